/*
 * Builds a per-employee sales report in one of three layouts: totals per employee, rows per
 * employee and date, or product-level rows per employee. The report type combo value ("Employee",
 * "Date" or "Sku") chooses two things. It picks the FastReport form file, which is rebuilt each
 * time the value changes, and it picks the SummaryBy argument and the result columns of the SQL
 * batch in QueryData. On execute, QueryData runs on a worker thread while ExecuteReport pumps
 * messages on the UI thread. ExecuteReport shows the preview only if the worker set queryOk.
 */
using System;
using System.Data;
using System.Threading;

using Elvotor.Util;
using Elvotor.Garmenix.Report;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Controls;
using Elvotor.Garmenix.LicenseServer;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Elvotor.Garmenix.Report
{
    public partial class frmRepSales_EmployeeReport : frmReportUI_Fx
    {
        /// <summary>
        /// Base name for the title lookup and the ReportName parameter, and the stem of the three
        /// form files, such as Sales_EmployeeReport_ByEmployee.frx.
        /// </summary>
        private string reportName = "Sales_EmployeeReport";        

        public frmRepSales_EmployeeReport()
        {
            InitializeComponent();

            ReportKind = frmReportUI.ReportKinds.General; 
            
            CreateMenuBar();
                       
            // Assigned after CreateMenuBar has attached the change handler, which turns this value
            // into the initial form path ending in \Sales_EmployeeReport_ByEmployee.frx.
            editReportType.EditValue = "Employee"; 

            this.Load += new EventHandler(frmRepSales_EmployeeReport_Load);
        }
        public void GetAppearanceLanguage() 
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        private DevExpress.XtraBars.BarEditItem    editDate;
        private DevExpress.XtraBars.BarEditItem    editBranch;
        private DevExpress.XtraBars.BarEditItem    editEmployee;
        private DevExpress.XtraBars.BarEditItem    editReportType;
        private void CreateMenuBar()
        {
            DevExpress.XtraBars.BarEditItem         edit;

            edit = CreateEditDateRange();
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
            editDate = edit;
            SetStartDate(edit, Elvotor.Util.PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(edit, Elvotor.Util.PxDate.LastDayOfMonth(DateTime.Today));

            edit = CreateEditGetBranch(true);
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
            editBranch = edit;

            // Employee picker; QueryData fills the employee id table from MAS_ST with every id
            // when the picker is empty, else only the selected ids.
            edit = CreateEditGetEmployee(true);
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
            editEmployee = edit;

            // The second argument of each item is the value stored in EditValue. The captions are
            // localized, but the code compares only these three values.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repo = new RepositoryItemImageComboBox();
            repo.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(PxResource.GetStringReport("SummaryByEmployee"), "Employee"),
                new ImageComboBoxItem(PxResource.GetStringReport("SeparateByDate"), "Date"),        
                new ImageComboBoxItem(PxResource.GetStringReport("SeparateBySku"), "Sku")
            });
            edit = new BarEditItem(this.barManager, repo);
            edit.Width = 160;
            edit.Tag = "%Report";
            edit.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The true argument starts a new group in the toolbar before the report type combo.
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit, true));
            editReportType = edit;
            this.editReportType.EditValueChanged += new EventHandler(editReportType_EditValueChanged);
                      
            CreateEditReportLanguage();
            
            DevExpress.XtraBars.BarButtonItem by = CreateButtonExecute();
            by.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(by, true));
            ExucuteBarItem = by;                
        }
        private void editReportType_EditValueChanged(object sender, EventArgs e) {
            // Builds the form path from the combo value, e.g. "Date" gives FR_ReportFormFolder
            // followed by \Sales_EmployeeReport_ByDate.frx, so each layout needs its own form
            // file.
            string reportType = editReportType.EditValue.ToString();
            FR_ReportFormFileName = FR_ReportFormFolder + "\\" + reportName + "_By"+ reportType + ".frx"; 
        }

        private void frmRepSales_EmployeeReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            // In a front session the branch is fixed to the current one and its picker is hidden,
            // so only the employee and type choices stay open to the user.
            if (IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }
        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StartReport();
            Thread th = new Thread(new ThreadStart(QueryData));
            // Copies the UI culture so any culture-dependent lookups made on the worker match the
            // form's thread.
            th.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            th.Start();
            // Pumps messages while waiting, and ends once the worker has ended.
            while (th.IsAlive)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            
            StopReport();
            // queryOk is set only at the very end of QueryData; an empty result, a failed form
            // load or an aborted worker leaves it unset by that run.
            if (!queryOk)
            {
                return;
            }

            try
            {
                // With AutoShrink off, the auto-shrink settings are cleared and the report is
                // prepared before preview.
                if (!AutoShrink)
                {
                    Elvotor.Base.Document.PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                report.Preview = previewControl;
                report.Show();
                previewControl.Focus();
                System.Windows.Forms.SendKeys.Send("{DOWN}");
            }
            catch (Exception)
            {
                // If preparing or showing fails, the current type's form file is reloaded and
                // opened in the designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }
        private void QueryData()
        {
            string SQLString = string.Empty;
            
            // Each layout declares @Table to match the columns sp_Rep_Sales returns for its
            // SummaryBy mode. INSERT EXEC fails when the column count or order differs, so a
            // change to the procedure's output for a mode needs the matching declaration here.
            if (editReportType.EditValue.ToString() == "Employee")
            {
                // Totals per branch and employee, with no date column; the argument becomes
                // 'SummaryBy=Employee_Employee'. The final SELECT puts BHName and STName first,
                // taken from the T or E column pair that ReportLanguagePrefix must name, followed
                // by every @Table column.
                SQLString = @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
               (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 
                INSERT	@TableXX_Id SELECT Id FROM MAS_ST " +
                (GetEmployeeIsEmpty(editEmployee) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetEmployeeSelectedIds(editEmployee)) + ")") + @"

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                (
                        BH_Id		int, 
		                TBHName		varchar(20), 
		                EBHName		varchar(20), 
		                ST_Id		int,
		                TSTName		varchar(100), 
		                ESTName		varchar(100),  
		                Qty			decimal(19,6),
		                Subtotal	decimal(19,6),
		                DiscountAmt	decimal(19,6),
		                Total		decimal(19,6),
		                VatAmt		decimal(19,6),
		                Net			decimal(19,6),
		                Val			decimal(19,6),
		                ValReturn	decimal(19,6),
		                QtySale		decimal(19,6),	
		                TransSales	decimal(19,6),
		                TransReturn	decimal(19,6) 	
	                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Sales "
                    + Elvotor.Data.PxSQL.ToDate(GetStartDate(editDate)) + " , "
                    + Elvotor.Data.PxSQL.ToDate(GetEndDate(editDate)) + ","+
                @"
                @TableBH_Id, 
                @TableXX_Id, 
                @TableU_MP, 
                'SummaryBy=Employee_" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + "BHName BHName," + ReportLanguagePrefix + "STName STName, * FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName, BH_Id, " + ReportLanguagePrefix + @"STName, ST_Id";
            }
            else if (editReportType.EditValue.ToString() == "Date")
            {
                // Same filters as the Employee layout plus a WorkDate column, with the argument
                // 'SummaryBy=Employee_Date'. Rows are ordered by date within each employee, so
                // each employee lists one row per date the procedure returns.
                SQLString = @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
               (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 
                INSERT	@TableXX_Id SELECT Id FROM MAS_ST " +
                (GetEmployeeIsEmpty(editEmployee) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetEmployeeSelectedIds(editEmployee)) + ")") + @"

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                (
		                BH_Id		int, 
		                TBHName		varchar(20), 
		                EBHName		varchar(20), 
		                ST_Id		int,
		                TSTName		varchar(100), 
		                ESTName		varchar(100),  
		                WorkDate	date,
		                Qty			decimal(19,6),
		                Subtotal	decimal(19,6),
		                DiscountAmt	decimal(19,6),
		                Total		decimal(19,6),
		                VatAmt		decimal(19,6),
		                Net			decimal(19,6),
		                Val			decimal(19,6),
		                ValReturn	decimal(19,6),
		                QtySale		decimal(19,6),	
		                TransSales	decimal(19,6),
		                TransReturn	decimal(19,6) 		 
	                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Sales "
                    + Elvotor.Data.PxSQL.ToDate(GetStartDate(editDate)) + " , "
                    + Elvotor.Data.PxSQL.ToDate(GetEndDate(editDate)) + ","+
                @"
                @TableBH_Id, 
                @TableXX_Id, 
                @TableU_MP, 
                'SummaryBy=Employee_" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + "BHName BHName," + ReportLanguagePrefix + "STName STName, * FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName, BH_Id, " + ReportLanguagePrefix + @"STName, ST_Id, WorkDate";
            }
            else if (editReportType.EditValue.ToString() == "Sku")
            {
                // Product-level rows with product, barcode, unit, price and unit ratio columns,
                // and only Qty, Total, Discount, Net and Val as amounts; the VAT, return and
                // transaction columns of the other layouts are absent. Branch, employee, product
                // and unit names are aliased after the * list, and rows sort by product code, then
                // unit ratio, within each employee.
                SQLString = @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
               (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 
                INSERT	@TableXX_Id SELECT Id FROM MAS_ST " + 
                (GetEmployeeIsEmpty(editEmployee) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetEmployeeSelectedIds(editEmployee)) + ")") + @"

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
                (
	                BH_Id		int,  
	                TBHName		varchar(20), 
	                EBHName		varchar(20), 
	                ST_Id		int,
	                TSTName		varchar(100), 
	                ESTName		varchar(100), 
	                MP_Id		int,
	                BC_Id		int,
	                UM_Id		int,
	                UMRatio		decimal(19,6),
	                Price		decimal(19,6),		
	                MPType		int,
	                MPCode		varchar(20),
	                BCCode		varchar(20),
	                TMPName		varchar(100),
	                EMPName		varchar(100),				
	                TUMName		varchar(100),
	                EUMName		varchar(100),		   
	                Qty			decimal(19,6), 
	                Total		decimal(19,6),
	                Discount	decimal(19,6), 
	                Net			decimal(19,6),
	                Val			decimal(19,6)
                )	
                INSERT  @Table
                EXEC    sp_Rep_Sales "
                    + Elvotor.Data.PxSQL.ToDate(GetStartDate(editDate)) + " , "
                    + Elvotor.Data.PxSQL.ToDate(GetEndDate(editDate)) + "," +
                @"
                @TableBH_Id, 
                @TableXX_Id, 
                @TableU_MP, 
                'SummaryBy=Employee_" + editReportType.EditValue.ToString() + @"' 

                SELECT  *,
                        " + ReportLanguagePrefix + @"BHName BHName, " + ReportLanguagePrefix + @"STName STName, 
                        " + ReportLanguagePrefix + @"MPName MPName, " + ReportLanguagePrefix + @"UMName UMName                        
                FROM    @Table 
                ORDER   BY " + ReportLanguagePrefix + @"BHName, BH_Id, " + ReportLanguagePrefix + @"STName, ST_Id, MPCode, UMRatio ";
            }

            PxDb db = new PxDb();
            PxData datLib = new PxData(db);
            // The batch runs as one call; its final SELECT is the only result set and becomes
            // Tables[0].
            DataSet data = datLib.GetDataSet(SQLString);
            
            // A null result or zero rows ends the worker. PxReport.AlertNoReportData gets the
            // empty check and the form title, and a true return aborts the thread before queryOk
            // is set.
            if ((data == null) || (PxReport.AlertNoReportData(data.Tables[0].Rows.Count == 0, this.Text)))
            {
                Thread.CurrentThread.Abort();
                return;
            }

            // Loads the form for the current report type; on failure the worker returns without
            // setting queryOk.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
            {
                return;
            }

            DataTable dt = data.Tables[0];
            // MASTER is the name the data source is enabled by below, whatever the layout.
            dt.TableName = "MASTER";

            report.RegisterData(data);

            // The language goes in as its integer value, and the title is looked up in the report
            // language rather than the UI language.
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);                
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));

            SetReportElementText(((FastReport.Base)report).ChildObjects, ReportLanguage);

            report.GetDataSource("MASTER").Enabled = true;
            // Set last, after data, parameters and element texts are in place, which is what
            // ExecuteReport waits on before showing the preview.
            queryOk = true;

        }
    }
}
