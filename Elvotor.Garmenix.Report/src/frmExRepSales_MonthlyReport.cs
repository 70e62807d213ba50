/*
 * Builds a monthly sales workbook in Excel for the chosen month-year range and branches, with one
 * row per month and a Qty/Net column pair per branch. The constructor builds the toolbar, and the
 * Execute button runs one of two query methods on a worker thread, chosen by
 * PxConfigDb.IsCustom_Dradato. Both query methods read the toolbar editors, pull the DataTables
 * for branch names, month names and data, and pass them to GenReport to fill a sheet. The
 * treatment variant writes separate sheets for treatment items and general items.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepSales_MonthlyReport : frmReportUI
    {
        #region Construction
        /// <summary>
        /// Sets the window title from the report resource for reportName. The title is also passed
        /// to the no-data alert, so it must be set on Load before a report can run.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }
        /// <summary>
        /// Adds toolbar links in this order: month-year range, branch picker, report language, then
        /// Execute. The month-year and branch editors are kept in fields because the query methods
        /// later read the dates and branch Ids from them.
        /// </summary>
        private void CreateMenuBar()
        {
            BarEditItem eMMYYRange = CreateEditMonthYearRange();
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(eMMYYRange));
            this.editMonthYear = eMMYYRange;
            BarEditItem eBranch = CreateEditGetBranch(true);
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(eBranch));
            this.editBranch = eBranch;
            CreateEditReportLanguage();
            // Clicking Execute is the only entry into the report flow.
            BarButtonItem buton = CreateButtonExecute();
            buton.ItemClick += new ItemClickEventHandler(ExecuteReport);
            // The second argument starts a new link group, so Execute appears visually apart from
            // the editors.
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buton,true));
        }
        #endregion
        /// <summary>
        /// This resource key supplies both the window title and the title written in cell A1 of
        /// each sheet.
        /// </summary>
        string reportName = "Sales_MonthlyReport";
        /// <summary>
        /// Assigned in CreateMenuBar and read by GetStartDate, GetEndDate and the branch helpers
        /// when the SQL is built.
        /// </summary>
        private BarEditItem editMonthYear;
        private BarEditItem editBranch;
        private IContainer components = null;

        //----------------[ Form Event ]------------------//
        public frmExRepSales_MonthlyReport()
        {
            InitializeComponent();
            this.ReportKind = ReportKinds.Extra;
            // CreateMenuBar must run after InitializeComponent, and before the form is shown, so
            // the editors exist when Execute is clicked.
            CreateMenuBar(); 
            this.Load += new EventHandler(frmExRepSales_MonthlyReport_Load);     
        }
        private void frmExRepSales_MonthlyReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }


        //----------------[ Report ]------------------//
        private void ExecuteReport(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // StartReport is called before the worker starts and StopReport after it ends, so they
            // bracket the whole query and Excel build.
            this.StartReport();

            Thread t;
            // The custom configuration uses the split treatment/general query; otherwise the
            // stored-procedure query runs.
            if (PxConfigDb.IsCustom_Dradato)
                 t = new Thread(new ThreadStart(QueryData_WithTreatment));   //-- Treatment -- 
            else t = new Thread(new ThreadStart(QueryData));                 //-- Normal --
                 
            // The worker copies the UI culture so resource strings looked up on that thread come
            // out in the same language as the form.
            t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            // After starting the worker, the loop pumps window messages until it finishes, so the
            // form keeps repainting while ExecuteReport blocks. StopReport then runs whether the
            // worker completed, returned early on no data, or aborted.
            t.Start();
            while (t.IsAlive) Application.DoEvents();            
            // Reached only after the worker thread is no longer alive.
            this.StopReport();
        }
        /// <summary>
        /// Sends one SQL batch that returns six result sets and writes a Treatment sheet and a
        /// General sheet, each only when it has rows.
        /// </summary>
        private void QueryData_WithTreatment()
        {
            // With no branch picked, every MAS_BH Id goes into @TableBH_Id; otherwise only the
            // comma-joined selected Ids do. Both halves fill the same @Table. The first half keeps
            // MPType values outside the set and treatment codes, the second keeps only the two
            // treatment codes, and DELETE empties @Table in between so the second three result
            // sets carry treatment rows only. Net adds PR_Net, with NULL counted as zero.
            // ReportLanguagePrefix is joined onto BHName and Month, so it must produce one of the
            // existing TBHName/EBHName and TMonth/EMonth column names.
            string sql = @"        
            DECLARE @TableBH_Id TableTypeBH_Id
            INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

	        DECLARE	@MPType_FixedSet int = 102
	        DECLARE	@MPType_NonFixedSet int = 103
	        DECLARE	@TreatmentSingle int = 105
	        DECLARE	@TreatmentCourse int = 106
	        DECLARE	@MPType_RawMaterial int = 4
	
            DECLARE @SDate date = " + PxSQL.ToDate(GetStartDate(this.editMonthYear)) + @"
            DECLARE @EDate date = " + PxSQL.ToDate(GetEndDate(this.editMonthYear)) + @"
	
            DECLARE	@Table TABLE
	            (
		            BH_Id		int, 
		            TBHName		varchar(20), 
		            EBHName		varchar(20), 
		            AYear		int,
		            AMonth		int,
		            TMonth		varchar(30),
		            EMonth		varchar(30),
		            Qty			decimal(19,6), 
		            Net			decimal(19,6) 
	            )	 	
	
            INSERT  @Table
	        SELECT  BH_Id,TBHName,EBHName,AYear,AMonth,
		        CASE AMonth
			        WHEN  1 THEN 'มกราคม'
			        WHEN  2 THEN 'กุมภาพันธ์'
			        WHEN  3 THEN 'มีนาคม'
			        WHEN  4 THEN 'เมษายน'
			        WHEN  5 THEN 'พฤษภาคม'
			        WHEN  6 THEN 'มิถุนายน'
			        WHEN  7 THEN 'กรกฏาคม'
			        WHEN  8 THEN 'สิงหาคม'
			        WHEN  9 THEN 'กันยายน'
			        WHEN 10 THEN 'ตุลาคม'
			        WHEN 11 THEN 'พฤศจิกายน'
			        WHEN 12 THEN 'ธันวาคม'
		        END TMonth,

		        DateName(mm,CAST(STR(AYear)+'/'+STR(AMonth)+'/01' AS DateTime)) EMonth,
		        Qty, Net 	
	        FROM 
	        ( 
	                SELECT	PI.BH_Id, BH.TBHName, BH.EBHName, YEAR(AbbDate) AYear, MONTH(AbbDate) AMonth,  SUM(PI.Qty) Qty, SUM(PI.Net+ISNULL(PI.PR_Net,0)) Net 
	                FROM	POS_PI PI LEFT OUTER JOIN MAS_MP MP ON MP.Id = PI.MP_Id
					                LEFT OUTER JOIN MAS_BH BH ON BH.Id = PI.BH_Id
	                WHERE	(PI.AbbStatus = 'N' AND PI.ItemVoided = 'False' AND (PI.ItemAu = 'False' OR PI.ItemNo_PS IS NOT NULL)) AND 
        			        (PI.AbbDate	BETWEEN @SDate AND @EDate) AND PI.BH_Id IN (SELECT BH_Id FROM @TableBH_Id) AND
			                (PI.MPType NOT IN (@MPType_FixedSet,@MPType_NonFixedSet,@TreatmentSingle,@TreatmentCourse)) 			
			                AND	-- RawMaterial 
			                (
				                (PI.MPType <> @MPType_RawMaterial) -- วัตถุดิบที่ประกอบในปรุงสด จะไม่แสดงในรายงานขาย  แต่ถ้า ขายวัตถุดิบโดยตรง ไม่ได้เป็นส่วนประกอบของปรุงสด ให้แสดงในรายงานขาย
				                OR
				                (PI.MPType = @MPType_RawMaterial AND PI.ItemNo_PS IS NULL)			
			                )						
	                GROUP BY PI.BH_Id, BH.TBHName, BH.EBHName, YEAR(AbbDate), MONTH(AbbDate)
	        )	R 
 
            -- dt_BHName --  For General Product
            SELECT  DISTINCT BH_Id, " + this.ReportLanguagePrefix + "BHName BHName FROM @Table ORDER BY " + this.ReportLanguagePrefix + @"BHName

            -- dt_MMName --  For General Product
            SELECT  DISTINCT  AYear, AMonth, " + this.ReportLanguagePrefix + "Month MonthName FROM @Table ORDER BY AYear, AMonth," + this.ReportLanguagePrefix + @"Month 

            -- dt_Data --    For General Product
            SELECT  * FROM @Table ORDER BY BH_Id, AYear, AMonth 

            -----------------------------------------------------------------------

            DELETE  @Table
            INSERT  @Table
	        SELECT  BH_Id,TBHName,EBHName,AYear,AMonth,
		        CASE AMonth
			        WHEN  1 THEN 'มกราคม'
			        WHEN  2 THEN 'กุมภาพันธ์'
			        WHEN  3 THEN 'มีนาคม'
			        WHEN  4 THEN 'เมษายน'
			        WHEN  5 THEN 'พฤษภาคม'
			        WHEN  6 THEN 'มิถุนายน'
			        WHEN  7 THEN 'กรกฏาคม'
			        WHEN  8 THEN 'สิงหาคม'
			        WHEN  9 THEN 'กันยายน'
			        WHEN 10 THEN 'ตุลาคม'
			        WHEN 11 THEN 'พฤศจิกายน'
			        WHEN 12 THEN 'ธันวาคม'
		        END TMonth,

		        DateName(mm,CAST(STR(AYear)+'/'+STR(AMonth)+'/01' AS DateTime)) EMonth,
		        Qty, Net 	
	        FROM 
	        ( 
	                SELECT	PI.BH_Id, BH.TBHName, BH.EBHName, YEAR(AbbDate) AYear, MONTH(AbbDate) AMonth,  SUM(PI.Qty) Qty, SUM(PI.Net+ISNULL(PI.PR_Net,0)) Net 
	                FROM	POS_PI PI LEFT OUTER JOIN MAS_MP MP ON MP.Id = PI.MP_Id
					                LEFT OUTER JOIN MAS_BH BH ON BH.Id = PI.BH_Id
	                WHERE	(PI.AbbStatus = 'N' AND PI.ItemVoided = 'False' AND (PI.ItemAu = 'False' OR PI.ItemNo_PS IS NOT NULL)) AND 
        			        (PI.AbbDate	BETWEEN @SDate AND @EDate) AND PI.BH_Id IN (SELECT BH_Id FROM @TableBH_Id) AND
			                (PI.MPType IN (@TreatmentSingle,@TreatmentCourse)) 			
			                AND	-- RawMaterial 
			                (
				                (PI.MPType <> @MPType_RawMaterial) -- วัตถุดิบที่ประกอบในปรุงสด จะไม่แสดงในรายงานขาย  แต่ถ้า ขายวัตถุดิบโดยตรง ไม่ได้เป็นส่วนประกอบของปรุงสด ให้แสดงในรายงานขาย
				                OR
				                (PI.MPType = @MPType_RawMaterial AND PI.ItemNo_PS IS NULL)			
			                )						
	                GROUP BY PI.BH_Id, BH.TBHName, BH.EBHName, YEAR(AbbDate), MONTH(AbbDate)
	        )	R 
 
            -- dt_BHName --  For Treatment
            SELECT  DISTINCT BH_Id, " + this.ReportLanguagePrefix + "BHName BHName FROM @Table ORDER BY " + this.ReportLanguagePrefix + @"BHName

            -- dt_MMName --  For Treatment
            SELECT  DISTINCT  AYear, AMonth, " + this.ReportLanguagePrefix + "Month MonthName FROM @Table ORDER BY AYear, AMonth," + this.ReportLanguagePrefix + @"Month 

            -- dt_Data --    For Treatment
            SELECT  * FROM @Table ORDER BY BH_Id, AYear, AMonth ";


            // Runs the whole batch in one call, so all six SELECTs arrive as tables of one
            // DataSet.
            PxDb db = new PxDb();
            PxData pxData = new PxData(db);
            DataSet ds = pxData.GetDataSet(sql);
            // A null DataSet aborts the worker, so no workbook is created.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }

            // These indexes follow the order of the SELECTs in the batch. Adding or reordering a
            // SELECT shifts every table after it.
            DataTable dt_BHName = ds.Tables[0];
            DataTable dt_MMName = ds.Tables[1];
            DataTable dt_Data = ds.Tables[2];

            // Tables 3 to 5 come from the treatment half of the batch.
            DataTable dt_BHNameTreatment = ds.Tables[3];
            DataTable dt_MMNameTreatment = ds.Tables[4];
            DataTable dt_DataTreatment = ds.Tables[5];

            // The no-data alert fires only when both halves are empty. Example: 0 general rows and
            // 4 treatment rows still produce a workbook with just the Treatment sheet.
            if (PxReport.AlertNoReportData(dt_Data.Rows.Count + dt_DataTreatment.Rows.Count == 0, this.Text)) { return; }

            PxExcel oXL = new PxExcel(false);
            PxResource.Languages ReportLanguage = this.ReportLanguage;

            // GenReport writes into oXL.oWS, so the new sheet must be assigned there before each
            // call.
            if (dt_DataTreatment.Rows.Count > 0)
            {
                oXL.oWS = Excel_CreateNewSheet(oXL.oWB, "Treatment");
                GenReport(oXL, dt_BHNameTreatment, dt_MMNameTreatment, dt_DataTreatment);
            }

            if (dt_Data.Rows.Count > 0)
            {
                oXL.oWS = Excel_CreateNewSheet(oXL.oWB, "General");
                GenReport(oXL, dt_BHName, dt_MMName, dt_Data);
            }


            // Removes the workbook's default sheets by name, leaving only the report sheets
            // created above.
            foreach (Microsoft.Office.Interop.Excel._Worksheet sh in oXL.oWB.Sheets)
            {
                if (sh.Name == "Sheet1" || sh.Name == "Sheet2" || sh.Name == "Sheet3")
                {
                    sh.Delete();
                }
            }

            // Hands the finished workbook to the user only after every sheet is written.
            oXL.Show();
        }

        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Sales of the chosen branches per month (sp_Rep_Sales by Month)
        /// go into one sheet: a row per month, a Qty/Net pair per branch and a Total pair.
        /// </summary>
        private void QueryData()
        {
            // INSERT ... EXEC needs @Table's columns to match sp_Rep_Sales's output for
            // 'SummaryBy=Month'. @TableXX_Id and @TableU_MP are passed empty. Only Qty and Net
            // from the procedure's many columns reach dt_Data.
            string sql = @"
            DECLARE @TableBH_Id TableTypeBH_Id
            INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

            DECLARE @TableXX_Id TableTypeXX_Id
            DECLARE @TableU_MP TableTypeU_MP

            DECLARE	@Table TABLE
                (
	                BH_Id		int,
	                TBHName		varchar(20),
	                EBHName		varchar(20),
	                AYear		int,
	                AMonth		int,
	                TMonth		nvarchar(30),
	                EMonth		varchar(30),
	                Qty			decimal(19,6),
	                Subtotal	decimal(19,6),
	                DiscountAmt	decimal(19,6),
	                Total		decimal(19,6),
	                VatAmt		decimal(19,6),
	                Net			decimal(19,6),
	                Val			decimal(19,6),
	                ValReturn	decimal(19,6),
	                QtySales	decimal(19,6),
	                TransSales	decimal(19,6),
	                TransReturn	decimal(19,6)
                )

            INSERT  @Table
            EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(this.editMonthYear)) + " , " + PxSQL.ToDate(GetEndDate(this.editMonthYear)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Month'

            -- dt_BHName --
            SELECT  DISTINCT BH_Id, " + this.ReportLanguagePrefix + "BHName BHName FROM @Table ORDER BY " + this.ReportLanguagePrefix + @"BHName

            -- dt_MMName --
            SELECT  DISTINCT AYear, AMonth, " + this.ReportLanguagePrefix + "Month MonthName FROM @Table ORDER BY AYear, AMonth, " + this.ReportLanguagePrefix + @"Month

            -- dt_Data --
            SELECT  BH_Id, TBHName, EBHName, AYear, AMonth, TMonth, EMonth, Qty, Net FROM @Table ORDER BY BH_Id, AYear, AMonth ";

            PxDb db = new PxDb();
            PxData glData = new PxData(db);
            DataSet ds = glData.GetDataSet(sql);
            // A null DataSet aborts the worker before any Excel object is created.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }

            DataTable dt_BHName = ds.Tables[0];
            DataTable dt_MMName = ds.Tables[1];
            DataTable dt_Data = ds.Tables[2];
            // Returns after the alert when the range and branches have no sales, so Excel is never
            // opened.
            if (PxReport.AlertNoReportData(dt_Data.Rows.Count == 0, this.Text)) { return; }

            PxExcel oXL = new PxExcel(false);
            // Reuses the workbook's first sheet, named Sales, so this path produces a single-sheet
            // workbook.
            PxReportSheet.UseFirstSheet(oXL, "Sales");
            GenReport(oXL, dt_BHName, dt_MMName, dt_Data);
            oXL.Show();
        }

        /// <summary>
        /// Writes the current sheet of oXL: the report name and months, then a row per month of
        /// dt_MMName (AYear, AMonth, MonthName) with a Qty/Net pair per branch of dt_BHName and a
        /// Total pair, and a total row.
        /// </summary>
        private void GenReport(PxExcel oXL, DataTable dt_BHName, DataTable dt_MMName, DataTable dt_Data)
        {
            // Titles and headers use the language picked on the toolbar, which can differ from the
            // UI language.
            PxResource.Languages lang = this.ReportLanguage;
            oXL.SetText(1, 1, PxResource.GetStringReport(reportName, lang), 14, true);
            oXL.SetText(2, 1, GetMonthYearString(this.editMonthYear), 10, false);

            // Row 4 holds the header, and branch column pairs start at column 2 after the Month
            // column.
            hRow = 4;
            oXL.oWS.Cells[hRow, 1] = PxResource.GetStringControls("Month", lang);
            oXL.SetColumnWidth(1, 16);
            // Column 1 is formatted as text so labels such as a month name followed by a year are
            // not reinterpreted by Excel.
            oXL.SetColumnNumberFormat(1, oXL.NumberFormat_Text);
            Excel_Header_Branch_Qty_Val_With_Total(oXL.oWS, hRow, 2, dt_BHName);

            // Each key is AYear, a slash and AMonth without zero padding, so month 3 gives a key
            // ending in "/3". The label is MonthName, a space and the year. Keys must be built
            // exactly as in the selector passed below, or data rows find no matching month row.
            List<string> keys = new List<string>();
            List<object> labels = new List<object>();
            foreach (DataRow dr in dt_MMName.Rows)
            {
                keys.Add(PxConvert.ToInt32(dr["AYear"]) + "/" + PxConvert.ToInt32(dr["AMonth"]));
                labels.Add(PxConvert.ToString(dr["MonthName"]) + " " + PxConvert.ToInt32(dr["AYear"]));
            }

            // Data rows start at row 6, two rows below the header row. Each dt_Data row is placed
            // by its month key and its BH_Id, filling the Qty and Net columns.
            PxReportSheet.WriteBranchPivot(oXL, hRow + 2, dt_BHName, keys, labels, dt_Data,
                dr => PxConvert.ToInt32(dr["AYear"]) + "/" + PxConvert.ToInt32(dr["AMonth"]), "Qty", "Net");
        }

        #endregion

        /// <summary>
        /// Disposes the component container only on an explicit dispose and when it was created,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates only the component container that Dispose releases. The toolbar is built
        /// separately in CreateMenuBar.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }


}
