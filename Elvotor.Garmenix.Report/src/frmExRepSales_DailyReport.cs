/*
 * Builds an Excel workbook of sales per branch per day over a date range. ExecuteReport starts one
 * of two queries on a worker thread, chosen by PxConfigDb.IsCustom_Dradato at click time.
 * QueryData takes day totals from sp_Rep_Sales 'SummaryBy=Date' and puts them on one Sales sheet.
 * QueryData_WithTreatment sums POS_PI lines itself in two groups, a general one and one of
 * @TreatmentSingle and @TreatmentCourse items, each on its own sheet when it has rows. Both paths
 * hand a branch list and BH_Id/WorkDate/Qty/Net rows to GenReport, which writes the title, a
 * header of branch column pairs and one row per distinct day in date order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraBars;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepSales_DailyReport : frmReportUI
    {
        #region The Designed Desktop

        /// <summary>
        /// Date range; its bounds go into both queries and its text onto each sheet.
        /// </summary>
        private BarEditItem editDate;
        /// <summary>
        /// Branch selection; when it is empty, every Id of MAS_BH is used.
        /// </summary>
        private BarEditItem editBranch;
        private BarButtonItem buttonExecute;

        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Caption only; it is looked up without a language argument, so it can differ from the
        /// report language used on the sheets.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);

        }

        private void CreateMenuBar()
        {
            BarEditItem itemEdit;

            itemEdit = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemEdit));
            this.editDate = itemEdit;
            // Opens on the current month, as given by PxDate's first-day and last-day helpers
            // applied to today.
            SetStartDate(itemEdit, PxDate.FirstDayOfMonth(System.DateTime.Today));
            SetEndDate(itemEdit, PxDate.LastDayOfMonth(System.DateTime.Today));

            itemEdit = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemEdit));
            editBranch = itemEdit;

            CreateEditReportLanguage();

            BarButtonItem itemExecute= CreateButtonExecute();
            itemExecute.ItemClick += new ItemClickEventHandler(ExecuteReport);
            // The true argument starts a new link group before Execute.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemExecute, true));
            this.buttonExecute= itemExecute;

        }

        /// <summary>
        /// Resource key for the caption and for the title line written by GenReport.
        /// </summary>
        private string reportName = "Sales_DailyReport";
        #region frmExRepSales_DailyReport

        /// <summary>
        /// The toolbar is built once here, so the Load handler only sets the caption.
        /// </summary>
        public frmExRepSales_DailyReport()
        {
            InitializeComponent();
            ReportKind = ReportKinds.Extra;
            CreateMenuBar();

            this.Load += new EventHandler(frmExRepSales_DailyReport_Load);
        }

        private void frmExRepSales_DailyReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }
        #endregion
     
        /// <summary>
        /// Only the started method differs between the two cases; the copied culture, the DoEvents
        /// wait and StopReport are shared.
        /// </summary>
        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();

            Thread threadShowDytFX;

            if (PxConfigDb.IsCustom_Dradato)
            {
                threadShowDytFX = new Thread(new ThreadStart(QueryData_WithTreatment));
            }
            else
            {
                threadShowDytFX = new Thread(new ThreadStart(QueryData));
            }

            // The new thread gets this thread's UI culture, so resource lookups inside either
            // query method use the same language.
            threadShowDytFX.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            threadShowDytFX.Start();
            while (threadShowDytFX.IsAlive) Application.DoEvents();
            StopReport();
        }

        private void QueryData_WithTreatment()
        {
            #region Data
            // Both passes keep lines with AbbStatus 'N', not voided, ItemAu 'False' or a set
            // ItemNo_PS, and AbbDate from @SDate to @EDate inclusive. The comma join plus the
            // BH_Id equality limits them to chosen branches. The first pass drops the four
            // declared set and treatment codes; the second keeps only the two treatment codes, so
            // its raw-material clause always holds. Net adds PR_Net, with null counted as 0: Net
            // 100 and PR_Net NULL give 100, while PR_Net -10 gives 90. Grouping by branch and
            // AbbDate yields one row per branch per day.
            string sql =
                @"

            DECLARE @TableBH_Id TableTypeBH_Id
            INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

            --DECLARE @TableU_MP TableTypeU_MP 
       
	        DECLARE	@MPType_FixedSet int = 102
	        DECLARE	@MPType_NonFixedSet int = 103
	        DECLARE	@TreatmentSingle int = 105
	        DECLARE	@TreatmentCourse int = 106
	        DECLARE	@MPType_RawMaterial int = 4
	 
            DECLARE @SDate date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"
            DECLARE @EDate date = " + PxSQL.ToDate(GetEndDate(editDate)) + @"
	 

            DECLARE	@Table TABLE
                (
	                BH_Id		int, 
	                TBHName		varchar(20), 
	                EBHName		varchar(20), 
	                WorkDate	date,
	                Qty			decimal(19,6), 
	                Net			decimal(19,6) 
                )	

            INSERT  @Table
            SELECT	PI.BH_Id, BH.TBHName, BH.EBHName, PI.AbbDate WorkDate, SUM(PI.Qty) Qty, SUM(PI.Net+ISNULL(PI.PR_Net,0)) Net
	        FROM	POS_PI PI LEFT OUTER JOIN MAS_MP MP ON MP.Id = PI.MP_Id
					          LEFT OUTER JOIN MAS_BH BH ON BH.Id = PI.BH_Id,
                    @TableBH_Id T_BH
	        WHERE	(PI.AbbStatus = 'N' AND PI.ItemVoided = 'False' AND (PI.ItemAu = 'False' OR PI.ItemNo_PS IS NOT NULL)) AND 
        			(PI.AbbDate	BETWEEN @SDate AND @EDate) AND PI.BH_Id = T_BH.BH_Id AND 
			      --  (NOT EXISTS(SELECT TOP 1 * FROM @TableU_MP) OR PI.MP_Id IN (SELECT MP_Id FROM tv_TTU_MP2MP(@TableU_MP))) AND
			        (PI.MPType NOT IN (@MPType_FixedSet,@MPType_NonFixedSet,@TreatmentSingle,@TreatmentCourse)) 			
			        AND	-- RawMaterial 
			        (
				        (PI.MPType <> @MPType_RawMaterial) -- วัตถุดิบที่ประกอบในปรุงสด จะไม่แสดงในรายงานขาย  แต่ถ้า ขายวัตถุดิบโดยตรง ไม่ได้เป็นส่วนประกอบของปรุงสด ให้แสดงในรายงานขาย
				        OR
				        (PI.MPType = @MPType_RawMaterial AND PI.ItemNo_PS IS NULL)			
			        )						
	        GROUP BY PI.BH_Id, BH.TBHName, BH.EBHName, PI.AbbDate
 
            -- dt_BHName --  For General Product
            SELECT  DISTINCT BH_Id, " + ReportLanguagePrefix + @"BHName BHName FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName

            -- dt_Data --    For General Product
            SELECT  * FROM @Table ORDER BY BH_Id, WorkDate 

            -------------------------------------------------------------

            DELETE  @Table
            INSERT  @Table
            SELECT	PI.BH_Id, BH.TBHName, BH.EBHName, PI.AbbDate WorkDate, SUM(PI.Qty) Qty, SUM(PI.Net+ISNULL(PI.PR_Net,0)) Net
	        FROM	POS_PI PI LEFT OUTER JOIN MAS_MP MP ON MP.Id = PI.MP_Id
					          LEFT OUTER JOIN MAS_BH BH ON BH.Id = PI.BH_Id,
                    @TableBH_Id T_BH
	        WHERE	(PI.AbbStatus = 'N' AND PI.ItemVoided = 'False' AND (PI.ItemAu = 'False' OR PI.ItemNo_PS IS NOT NULL)) AND 
        			(PI.AbbDate	BETWEEN @SDate AND @EDate) AND PI.BH_Id = T_BH.BH_Id AND 
			        (PI.MPType IN (@TreatmentSingle,@TreatmentCourse)) 			
			        AND	-- RawMaterial 
			        (
				        (PI.MPType <> @MPType_RawMaterial) -- วัตถุดิบที่ประกอบในปรุงสด จะไม่แสดงในรายงานขาย  แต่ถ้า ขายวัตถุดิบโดยตรง ไม่ได้เป็นส่วนประกอบของปรุงสด ให้แสดงในรายงานขาย
				        OR
				        (PI.MPType = @MPType_RawMaterial AND PI.ItemNo_PS IS NULL)			
			        )						
	        GROUP BY PI.BH_Id, BH.TBHName, BH.EBHName, PI.AbbDate
 
            -- dt_BHName -- For Treatment
            SELECT  DISTINCT BH_Id, " + ReportLanguagePrefix + @"BHName BHName FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName

            -- dt_Data --   For Treatment
            SELECT  * FROM @Table ORDER BY BH_Id, WorkDate ";

            PxDb db = new PxDb();
            PxData glData = new PxData(db);
            DataSet dataSet = glData.GetDataSet(sql);
            // With no DataSet the worker aborts itself, and ExecuteReport's wait loop ends and
            // calls StopReport.
            if (dataSet == null) { Thread.CurrentThread.Abort(); return; }

            #endregion

            // Result sets arrive in SELECT order: 0 and 1 are the general branches and rows, 2 and
            // 3 the treatment pair.
            DataTable dtRptBranchs = dataSet.Tables[0];
            DataTable dtRptData = dataSet.Tables[1];

            DataTable dtRptBranchs_Treatment = dataSet.Tables[2];
            DataTable dtRptData_Treatment = dataSet.Tables[3];

            // The alert fires only when both groups are empty; with 0 general rows and 5 treatment
            // rows, the workbook still opens, with only the Treatment sheet.
            if (PxReport.AlertNoReportData(dtRptData.Rows.Count + dtRptData_Treatment.Rows.Count==0, this.Text)) return;

            #region Export Excel
            PxExcel excel = new PxExcel(false);
            string langPrefix = ReportLanguagePrefix;
            // Each group gets a sheet only when it has rows, and GenReport writes to whatever
            // excel.oWS holds, so oWS is set to the new sheet first.
            if (dtRptData_Treatment.Rows.Count > 0)
            {
                excel.oWS = this.Excel_CreateNewSheet(excel.oWB, "Treatment");
                GenReport(excel, dtRptBranchs_Treatment, dtRptData_Treatment);
            }
            if (dtRptData.Rows.Count > 0)
            {
                excel.oWS = this.Excel_CreateNewSheet(excel.oWB, "General");
                GenReport(excel, dtRptBranchs, dtRptData);
            }

            #region Delete Worksheet Other
            // The default sheets are deleted only after the report sheets exist. The no-data check
            // guarantees at least one report sheet, so the workbook keeps a sheet, as Excel
            // requires.
            foreach (Excel.Worksheet worksheet in excel.oWB.Sheets)
            {
                if (worksheet.Name == "Sheet1" 
                    || worksheet.Name == "Sheet2" 
                    || worksheet.Name == "Sheet3"
                    )
                    worksheet.Delete();

            }
            #endregion
            excel.Show();
            #endregion
        }

        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Sales of the chosen branches per day (sp_Rep_Sales by Date)
        /// go into one sheet: a row per day, a Qty/Net pair per branch and a Total pair.
        /// </summary>
        private void QueryData()
        {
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
	                WorkDate	date,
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
            EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Date'

            -- dt_BHName --
            SELECT  DISTINCT BH_Id, " + ReportLanguagePrefix + @"BHName BHName FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName

            -- dt_Data --
            SELECT  BH_Id, TBHName, EBHName, WorkDate, Qty, Net FROM @Table ORDER BY BH_Id, WorkDate ";

            PxDb db = new PxDb();
            PxData glData = new PxData(db);
            DataSet dataSet = glData.GetDataSet(sql);
            // With no DataSet the worker aborts, and no workbook is opened.
            if (dataSet == null) { Thread.CurrentThread.Abort(); return; }

            DataTable dtRptBranchs = dataSet.Tables[0];
            DataTable dtRptData = dataSet.Tables[1];
            // Only the day rows are checked; the branch list is built from the same @Table, so it
            // is empty exactly when they are.
            if (PxReport.AlertNoReportData(dtRptData.Rows.Count == 0, this.Text)) return;

            PxExcel excel = new PxExcel(false);
            // PxReportSheet.UseFirstSheet prepares the sheet named Sales; GenReport then writes to
            // excel.oWS.
            PxReportSheet.UseFirstSheet(excel, "Sales");
            GenReport(excel, dtRptBranchs, dtRptData);
            excel.Show();
        }

        /// <summary>
        /// Writes the current sheet of excel: the report name and dates, then a row per day of
        /// dtRptData (BH_Id, WorkDate, Qty, Net) with a Qty/Net pair per branch of dtRptBranchs
        /// and a Total pair, and a total row.
        /// </summary>
        private void GenReport(PxExcel excel, DataTable dtRptBranchs, DataTable dtRptData)
        {
            // Rows 1 and 2 take the title in the chosen language and the date range text.
            PxResource.Languages lang = ReportLanguage;
            excel.SetText(1, 1, PxResource.GetStringReport(reportName, lang), 14, true);
            excel.SetText(2, 1, GetDateString(editDate), 10, false);

            // The header goes on row 4, with the date label in column 1 and the branch pairs from
            // column 2 on; day rows start two rows lower, at hRow + 2 = 6.
            hRow = 4;
            excel.oWS.Cells[hRow, 1] = PxResource.GetStringControls("Date", lang);
            excel.SetColumnWidth(1, 12);
            excel.SetColumnNumberFormat(1, excel.NumberFormat_Date);
            Excel_Header_Branch_Qty_Val_With_Total(excel.oWS, hRow, 2, dtRptBranchs);

            // Collects each distinct day once, in first-seen order, keyed by its yyyyMMdd text;
            // labels keeps the matching DateTime for column 1, which carries the date format.
            List<string> keys = new List<string>();
            List<object> labels = new List<object>();
            foreach (DataRow dr in dtRptData.Rows)
            {
                // .Date drops any time part, so two rows of one day with different times share a
                // key.
                DateTime workDate = PxConvert.ToDateTime(dr["WorkDate"]).Date;
                string key = workDate.ToString("yyyyMMdd");
                if (!keys.Contains(key)) { keys.Add(key); labels.Add(workDate); }
            }
            // Sorting an index list instead of the two lists keeps each key paired with its label.
            // Ordinal order of yyyyMMdd text is calendar order, because each part has a fixed
            // width and the year comes first: day 03 sorts before day 28 of the same month. The
            // keys are distinct, so ties never occur.
            List<int> order = new List<int>();
            for (int i = 0; i < keys.Count; i++) order.Add(i);
            order.Sort((a, b) => string.CompareOrdinal(keys[a], keys[b]));
            List<string> sortedKeys = order.ConvertAll(i => keys[i]);
            List<object> sortedLabels = order.ConvertAll(i => labels[i]);

            // The key selector must build the same yyyyMMdd text as above, so each data row lands
            // on its day's row; Qty and Net name the value columns written in each branch pair.
            PxReportSheet.WriteBranchPivot(excel, hRow + 2, dtRptBranchs, sortedKeys, sortedLabels, dtRptData,
                dr => PxConvert.ToDateTime(dr["WorkDate"]).Date.ToString("yyyyMMdd"), "Qty", "Net");
        }

        #endregion

        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Only the components container is disposed here; the rest is left to the base form.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
      }
        #endregion
    }
}
