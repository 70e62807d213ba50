/*
 * Builds the warehouse sales report in one of three layouts. The toolbar holds a date range, a
 * branch picker, a report-type combo, a language choice and an execute button, and changing the
 * type also changes the layout file name. ExecuteReport runs QueryData on a worker thread.
 * QueryData builds a T-SQL batch that fills a branch table, runs sp_Rep_Sales with a SummaryBy
 * option taken from the type, and binds the one result set to the report as MASTER. The two
 * methods share report, FR_ReportFormFileName and queryOk, which tells ExecuteReport whether there
 * is a bound report to preview.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;

using FastReport;
using FastReport.Data;

using Elvotor.Data;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// Sales per warehouse in one of three layouts, chosen by editReportType: a warehouse summary,
    /// split by date, or split by product.
    /// </summary>
    public class frmRepSales_WarehouseReport : frmReportUI_Fx
    {
        /// <summary>
        /// QueryData reads all three editors from the worker thread. editReportType holds one of
        /// the strings "Warehouse", "Date" or "Sku" once the constructor has run.
        /// </summary>
        private BarEditItem editDate, editBranch, editReportType;
        private System.ComponentModel.IContainer components;
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }
        private void CreateMenuBar()
        {
            BarEditItem EditItem;

            EditItem = this.CreateEditDateRange();
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(EditItem));
            this.editDate = EditItem;

            // The range defaults to the whole current month, so any day in a 31-day month gives
            // day 1 to day 31.
            this.SetStartDate(EditItem, PxDate.FirstDayOfMonth(DateTime.Today));
            this.SetEndDate(EditItem, PxDate.LastDayOfMonth(DateTime.Today));


            // An empty selection in this editor makes QueryData take every row of MAS_BH.
            // Otherwise only the selected ids go into @TableBH_Id.
            EditItem = this.CreateEditGetBranch(true);
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(EditItem));
            this.editBranch = EditItem;

            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ImageComboBox;
            ImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            // Each item's value ("Warehouse", "Date", "Sku") serves three purposes. It selects the
            // QueryData branch, completes the SummaryBy option, and names the layout file.
            ImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("SummaryByWarehouse"), "Warehouse"), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("SeparateByDate"), "Date"), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("SeparateBySku"), "Sku") });
            // The combo gets no EditValue here. The constructor sets it, after the change handler
            // is attached.
            EditItem = new DevExpress.XtraBars.BarEditItem(this.barManager, ImageComboBox);
            EditItem.Width = 160;
            EditItem.Tag = "%Report";
            EditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(EditItem, true));
            this.editReportType = EditItem;
            // Every later change of type replaces FR_ReportFormFileName, so the next run loads the
            // layout that matches the chosen type.
            this.editReportType.EditValueChanged += new EventHandler(editReportType_EditValueChanged);
          
            this.CreateEditReportLanguage();

            BarButtonItem ButtonItem;

            ButtonItem = this.CreateButtonExecute();
            ButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExecuteReport);
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(ButtonItem, true));
            this.ExucuteBarItem = ButtonItem;
        }
        /// <summary>
        /// The layout file follows the report type. For example, "Date" gives
        /// Sales_WarehouseReport_ByDate.frx.
        /// </summary>
        private void editReportType_EditValueChanged(object sender, EventArgs e)
        {
            String ReportType = editReportType.EditValue.ToString();
            this.FR_ReportFormFileName = this.FR_ReportFormFolder + @"\" + reportName + "_By" + ReportType + ".frx";
        }
        /// <summary>
        /// Serves as the resource key for the form title and the ReportName parameter, and as the
        /// stem of every layout file name.
        /// </summary>
        private string reportName = "Sales_WarehouseReport";
        public frmRepSales_WarehouseReport()
        {
            InitializeComponent();
            this.ReportKind = frmReportUI.ReportKinds.General;
            CreateMenuBar();
            // This must come after CreateMenuBar, which creates the editor and attaches the change
            // handler. The assignment is what sets the first layout file name.
            this.editReportType.EditValue = "Warehouse";
            this.Load += new System.EventHandler(this.frmRepSales_WarehouseReport_Load);
        }
        private void frmRepSales_WarehouseReport_Load(object sender, EventArgs e)
        {

            GetAppearanceLanguage();

            // Front stores are locked to their own branch, and the branch picker is hidden.
            if (IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }
        /// <summary>
        /// Runs QueryData on a worker thread while this thread pumps messages. The UI culture is
        /// copied so resource strings in the worker resolve in the same language.
        /// </summary>
        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // StartReport runs before the worker starts, and StopReport runs after the loop ends,
            // whether or not the query succeeded.
            StartReport();
            Thread runThread = new Thread(QueryData);
            runThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            runThread.Start();
            while (runThread.IsAlive) Application.DoEvents();
            StopReport();
            // QueryData sets queryOk only after the data is bound. If the worker stopped early, no
            // preview is shown.
            if (!this.queryOk) return;

            try
            {
                // With AutoShrink off, shrink settings are cleared and the report is prepared
                // here, before Show.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                // The preview control is assigned before Show, so the report renders inside this
                // form. The DOWN key then goes to the focused preview.
                report.Preview = this.previewControl;
                report.Show();
                this.previewControl.Focus();
                SendKeys.Send("{DOWN}");
            }
            catch (Exception ex)
            {
                // Any failure in preparing or showing reloads the layout file and opens the
                // designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }
        private void QueryData()
        {
            // A type value other than the three leaves this empty, and the empty batch is still
            // sent to GetDataSet.
            String sqlCommand = string.Empty;

            // Any value other than the three leaves sqlCommand empty.
            if (((object)editReportType.EditValue).ToString() == "Warehouse")
            {
                // @TableXX_Id and @TableU_MP are declared but never filled, so the procedure gets
                // empty tables for them. For this type the option reads
                // 'SummaryBy=Warehouse_Warehouse'. INSERT ... EXEC fills @Table by position, so
                // its columns must match what the procedure returns for that option.
                sqlCommand += @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
                                (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                (
	                    BH_Id		int, 
		                TBHName		varchar(20), 
		                EBHName		varchar(20), 
		                WH_Id		int,
		                TWHName		varchar(100), 
		                EWHName		varchar(100),  
		                Qty			decimal(19,6),
		                Subtotal	decimal(19,6),
		                DiscountAmt	decimal(19,6),
		                Total		decimal(19,6), 
		                Net			decimal(19,6),
		                Val			decimal(19,6),
		                ValReturn	decimal(19,6),
		                QtySale		decimal(19,6)  	
	                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Warehouse_" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + @"BHName BHName," + ReportLanguagePrefix + @"WHName WHName, * FROM @Table ORDER BY " + ReportLanguagePrefix + "BHName, BH_Id, " + ReportLanguagePrefix + "WHName, WH_Id";
            }
            else if (((object)editReportType.EditValue).ToString() == "Date")
            {
                // Same batch as the summary plus a WorkDate column, and sorting by WorkDate last
                // lists each warehouse's days in order. The option sent is
                // 'SummaryBy=Warehouse_Date', so @Table must match that result shape.
                sqlCommand += @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
                                (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                (
                        BH_Id		int, 
		                TBHName		varchar(20), 
		                EBHName		varchar(20),  
		                WH_Id		int,
		                TWHName		varchar(100), 
		                EWHName		varchar(100), 
		                WorkDate	date, 
		                Qty			decimal(19,6), 
		                Subtotal	decimal(19,6),
		                DiscountAmt	decimal(19,6),
		                Total		decimal(19,6), 
		                Net			decimal(19,6),
		                Val			decimal(19,6),
		                ValReturn	decimal(19,6),
		                QtySale		decimal(19,6) 

	                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Warehouse_" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + @"BHName BHName," + ReportLanguagePrefix + @"WHName WHName, * FROM @Table ORDER BY " + ReportLanguagePrefix + "BHName, BH_Id, " + ReportLanguagePrefix + "WHName, WH_Id, WorkDate";
            }
            else if (((object)editReportType.EditValue).ToString() == "Sku")
            {
                // Adds product, barcode and unit columns, and rows are ordered by MPCode then
                // UMRatio within each warehouse. Selecting * alongside the aliases keeps both
                // language columns and adds the chosen BHName, WHName, MPName and UMName.
                sqlCommand += @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
                                  (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                ( 
	                    BH_Id		int,  
		                TBHName		varchar(20), 
		                EBHName		varchar(20), 
		                WH_Id		int,
		                TWHName		varchar(100), 
		                EWHName		varchar(100), 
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
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Warehouse_" + editReportType.EditValue.ToString() + @"' 

                SELECT  *,
                        " + ReportLanguagePrefix + @"BHName BHName, " + ReportLanguagePrefix + @"WHName WHName, 
                        " + ReportLanguagePrefix + @"MPName MPName, " + ReportLanguagePrefix + @"UMName UMName                        
                FROM    @Table 
                ORDER   BY " + ReportLanguagePrefix + "BHName, BH_Id, " + ReportLanguagePrefix + @"WHName, WH_Id, MPCode, UMRatio ";
            }
           
            PxDb db = new PxDb();
            PxData dm = new PxData(db);
            // All three batches end with a single SELECT, so the data set is expected to hold one
            // table at index 0.
            DataSet ds = dm.GetDataSet(sqlCommand);
            // If the data set is null or empty, an alert is shown and the worker thread is
            // aborted. Abort raises ThreadAbortException, so the return below is not reached.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text))
            {
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }
            // If the layout cannot be loaded, nothing is bound.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) return;

            // A single result set, MASTER, feeds every layout, and no relation is needed.
            DataTable dtHeader = ds.Tables[0]; dtHeader.TableName = "MASTER";
            // Registration comes after the rename, so the report sees the table under the name
            // MASTER.
            report.RegisterData(ds);
            // The layouts read the language as an int, the localized report title and the
            // formatted date range as parameters.
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(this.reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            // Report element texts are localized after the layout is loaded, in the same language
            // as the parameters.
            SetReportElementText(report.ChildObjects, ReportLanguage);
            // A registered source starts disabled for the report, so it must be enabled before
            // Show.
            report.GetDataSource("MASTER").Enabled = true;
            this.queryOk = true;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and is disposed only on an explicit
            // dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
