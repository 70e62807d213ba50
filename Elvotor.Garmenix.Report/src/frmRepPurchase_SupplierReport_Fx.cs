/*
 * Runs a purchase-by-supplier report: a toolbar collects a date range, branches, suppliers, a
 * report type and a language, and the execute button runs the query on a worker thread. The report
 * type chooses both the FastReport layout file and the summary mode passed to sp_Rep_Purchase.
 * QueryData builds one T-SQL batch, loads the layout, registers the result as MASTER and sets
 * queryOk, which ExecuteReport checks before previewing. CreateMenuBar must run before any
 * handler, since every handler reads the toolbar fields it fills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using FastReport;
using FastReport.Utils;

using Elvotor.Base.Document;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report {
    public partial class frmRepPurchase_SupplierReport : frmReportUI_Fx {
        /// <summary>
        /// Filled by CreateMenuBar and read later by QueryData on the worker thread.
        /// </summary>
        BarEditItem editDate, editBranch, editSupplier, editReportType;

        public frmRepPurchase_SupplierReport() {
            InitializeComponent();
            ReportKind = ReportKinds.General;
            CreateMenuBar();
            // CreateMenuBar has already wired EditValueChanged, so this default also sets the
            // initial layout file name to the BySupplier form.
            editReportType.EditValue = "Supplier";
            this.Load += new EventHandler(frmRepPurchase_SupplierReport_Load);
        }

        /// <summary>
        /// Serves as the resource key for titles and as the base of the .frx file name.
        /// </summary>
        private string reportName = "Purchase_SupplierReport";
        public void GetAppearanceLanguage() {                        
            this.Text = PxResource.GetStringReport(reportName);
        }

        void frmRepPurchase_SupplierReport_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();            
            // In front mode the report is locked to the current branch, and the editor shows only
            // while the toolbar is being customized.
            if (IsFront) {
                SetBranchEditToCurrentBranchId(editBranch);                
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.OnlyInCustomizing;
            }
        }

        private void CreateMenuBar() {
            // date
            BarEditItem tmp = CreateEditDateRange();
            // Each link is added in order, so the sequence of these blocks is the left-to-right
            // toolbar order.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(tmp));
            editDate = tmp;
            // The range defaults to the whole current month, from its first day to its last day.
            SetStartDate(tmp, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(tmp, PxDate.LastDayOfMonth(DateTime.Today));

            // branchs
            tmp = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(tmp));
            editBranch = tmp;

            // suppliers
            tmp = CreateEditGetSupplier(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(tmp));
            editSupplier = tmp;

            // SeparateBySupplier
            RepositoryItemImageComboBox ri = new RepositoryItemImageComboBox();
            // Each item shows localized text but stores "Supplier", "Date" or "Sku", which becomes
            // both the layout file suffix and the SummaryBy argument.
            ri.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem( PxResource.GetStringReport("SummaryBySupplier"), "Supplier"),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem( PxResource.GetStringReport("SeparateByDate"), "Date"),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem( PxResource.GetStringReport("SeparateBySku"), "Sku")});
            tmp = new BarEditItem(barManager, ri);
            tmp.Width = 160;
            tmp.Tag = "%Report";
            tmp.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The true argument starts a new group before this editor.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(tmp, true));
            editReportType = tmp;

            editReportType.EditValueChanged += new EventHandler(editReportType_EditValueChanged);
            
            // language
            CreateEditReportLanguage();

            // btRes
            BarButtonItem buttonExecute = CreateButtonExecute();
            buttonExecute.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonExecute, true));
            ExucuteBarItem = buttonExecute;
        }

        void editReportType_EditValueChanged(object sender, EventArgs e) {
            string editor = editReportType.EditValue.ToString();                      
            // For example, the value "Date" gives
            // FR_ReportFormFolder\Purchase_SupplierReport_ByDate.frx.
            FR_ReportFormFileName = FR_ReportFormFolder + "\\" + reportName + "_By" + editor + ".frx";        
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e) {
            this.StartReport();
            Thread t = new Thread(new ThreadStart(QueryData));
            // Copying the UI culture keeps resource lookups on the worker thread in the same
            // language as the form.
            t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            t.Start();            
            // Pumping messages while the worker runs keeps the form responsive, and the method
            // continues only once the query has ended.
            while (t.IsAlive) {
                Application.DoEvents();
            }
            this.StopReport();
            // queryOk is set only on the last line of QueryData, so an empty result or a layout
            // that fails to load skips the preview.
            if (!this.queryOk) {
                return;
            }
            try {
                // When AutoShrink is off, shrink settings are cleared from every child object and
                // the report is prepared again.
                if (!AutoShrink) {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                report.Preview = previewControl;                
                report.Show();
                previewControl.Focus();
                SendKeys.Send("{DOWN}");
            }
            catch {
                report.Load(FR_ReportFormFileName);
                report.Design();                
            }
        }

        private void QueryData() {
            // An empty selection adds no filter, so every row of MAS_BH and MAS_SP is passed to
            // the procedure.
            string sBranchIds = (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")");
            string sSupplierIds = (GetSupplierIsEmpty(editSupplier) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetSupplierSelectedIds(editSupplier)) + ")");

            string sql = string.Empty;
            // The three branches differ only in the column list of @Table, the ORDER BY and the
            // mode string. INSERT ... EXEC maps columns by position, so each column list must
            // match what sp_Rep_Purchase returns for that mode.
            if (editReportType.EditValue.ToString() == "Supplier") {
                sql = @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + sBranchIds + @"

                DECLARE @TableXX_Id TableTypeXX_Id 
                INSERT	@TableXX_Id SELECT Id FROM MAS_SP " + sSupplierIds + @"

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                (
                        BH_Id		int, 
		                TBHName		varchar(20), 
		                EBHName		varchar(20),  
		                SP_Id		int,
		                TSPName		varchar(100), 
		                ESPName		varchar(100),  
		                Qty			decimal(19,6), 
		                Net			decimal(19,6),
		                Val			decimal(19,6) 
	                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Purchase " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Supplier_" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + @"BHName BHName," + ReportLanguagePrefix + @"SPName SPName, * FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName, BH_Id, " + ReportLanguagePrefix + @"SPName, SP_Id";
            }
            else if (editReportType.EditValue.ToString() == "Date") {
                // Adds WorkDate to the columns and to the sort, so rows fall under each supplier
                // by date.
                sql = @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + sBranchIds + @"

                DECLARE @TableXX_Id TableTypeXX_Id 
                INSERT	@TableXX_Id SELECT Id FROM MAS_SP " + sSupplierIds + @"

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                (
                        BH_Id		int, 
		                TBHName		varchar(20), 
		                EBHName		varchar(20),  
		                SP_Id		int,
		                TSPName		varchar(100), 
		                ESPName		varchar(100), 
		                WorkDate	date, 
		                Qty			decimal(19,6), 
		                Net			decimal(19,6),
		                Val			decimal(19,6) 
	                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Purchase " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Supplier_" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + @"BHName BHName," + ReportLanguagePrefix + @"SPName SPName, * FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName, BH_Id, " + ReportLanguagePrefix + @"SPName, SP_Id, WorkDate";
            }
            else if (editReportType.EditValue.ToString() == "Sku") {
                // Adds item, barcode, unit, price and discount columns. SELECT * comes first here,
                // and the language aliases follow it.
                sql = @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + sBranchIds + @"

                DECLARE @TableXX_Id TableTypeXX_Id 
                INSERT	@TableXX_Id SELECT Id FROM MAS_SP " + sSupplierIds + @"

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                (
		                BH_Id		int,  
		                TBHName		varchar(20), 
		                EBHName		varchar(20), 
		                SP_Id		int,
		                TSPName		varchar(100), 
		                ESPName		varchar(100), 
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
                EXEC    sp_Rep_Purchase " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Supplier_" + editReportType.EditValue.ToString() + @"' 

                SELECT  *,
                        " + ReportLanguagePrefix + @"BHName BHName, " + ReportLanguagePrefix + @"SPName SPName, 
                        " + ReportLanguagePrefix + @"MPName MPName, " + ReportLanguagePrefix + @"UMName UMName                        
                FROM    @Table 
                ORDER   BY " + ReportLanguagePrefix + @"BHName, BH_Id, " + ReportLanguagePrefix + @"SPName, SP_Id, MPCode, UMRatio ";
            }
            
            // Runs on the worker thread, so the database call does not block the form.
            PxDb db = new PxDb();
            PxData da = new PxData(db);
            DataSet ds = da.GetDataSet(sql);
            // A null DataSet, or a no-data alert, aborts the worker. ExecuteReport's wait loop
            // then ends without a preview.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text)) {
                // cancal thread
                Thread.CurrentThread.Abort();
                return;
            }          

            // If the layout file fails to load, the method returns before queryOk is set.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) {
                return;
            }

            DataTable dt = ds.Tables[0];
            // Renaming the table to MASTER matches the data source name that is enabled below.
            dt.TableName = "MASTER";
            report.RegisterData(ds);

            // Passes the language as its integer value, together with the localized title and the
            // date text, into the layout's parameters.
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);

            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));

            // Localizes the text elements of the loaded layout for the chosen language.
            SetReportElementText(report.ChildObjects, ReportLanguage);

            report.GetDataSource("MASTER").Enabled = true;
            // ExecuteReport reads this flag after the thread ends to decide whether to show the
            // report.
            this.queryOk = true;
        }
    }
}
