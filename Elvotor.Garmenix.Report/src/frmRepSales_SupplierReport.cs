/*
 * Builds a sales-by-supplier report in one of three layouts picked from a combo box: a supplier
 * summary, a split by date or a split by SKU. Picking a layout switches the design to
 * Sales_SupplierReport_By plus that layout's value plus .frx. QueryData then builds the matching
 * T-SQL batch, which fills branch and supplier id tables and runs sp_Rep_Sales with
 * SummaryBy=Supplier_ plus the layout value. The batch returns one sorted table, registered as
 * MASTER. ExecuteReport runs QueryData on a worker thread while the UI pumps messages, then
 * prepares and previews the report if queryOk was set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// Report form on frmReportUI_Fx; the layout value read in editReportType decides the SQL, the
    /// procedure option and the design file together.
    /// </summary>
    public class frmRepSales_SupplierReport : frmReportUI_Fx
    {
        // Declare Menu Edit
        private DevExpress.XtraBars.BarEditItem editDate;
        /// <summary>
        /// Branch selector; an empty selection means every MAS_BH branch is queried.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem editBranch;
        private DevExpress.XtraBars.BarEditItem editSupplier;
        /// <summary>
        /// Layout picker whose value is Supplier, Date or Sku.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem editReportType;
        //---------------------

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Sets the window caption from the report resource for reportName; it is called on Load.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // Caption MainForm
            Text = PxResource.GetStringReport(reportName);
        }

        /// <summary>
        /// Adds the toolbar items in order and keeps each one in a field for QueryData; the date
        /// range starts as the current month.
        /// </summary>
        private void CreateMenuBar()
        {
            DevExpress.XtraBars.BarEditItem repositoryItemLookUpEdit_Date = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(repositoryItemLookUpEdit_Date));
            editDate = repositoryItemLookUpEdit_Date;
            SetStartDate(repositoryItemLookUpEdit_Date, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(repositoryItemLookUpEdit_Date, PxDate.LastDayOfMonth(DateTime.Today));

            DevExpress.XtraBars.BarEditItem repositoryItemLookUpEdit_Branch = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(repositoryItemLookUpEdit_Branch));
            editBranch = repositoryItemLookUpEdit_Branch;

            DevExpress.XtraBars.BarEditItem repositoryItemLookUpEdit_Supplier = CreateEditGetSupplier(true);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(repositoryItemLookUpEdit_Supplier));
            editSupplier = repositoryItemLookUpEdit_Supplier;

            // Item values Supplier, Date and Sku are reused in the .frx name, the SummaryBy option
            // and the choice of SQL, so a new layout needs all three.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox_ReportType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemImageComboBox_ReportType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {            
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("SummaryBySupplier"), "Supplier"),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("SeparateByDate"), "Date"),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("SeparateBySku"), "Sku")});
            DevExpress.XtraBars.BarEditItem barItem_ReportType = new DevExpress.XtraBars.BarEditItem(barManager, repositoryItemImageComboBox_ReportType);
            barItem_ReportType.Width = 160;
            barItem_ReportType.Tag = "%Report";
            barItem_ReportType.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // The true flag starts a new group in the bar before the layout picker.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(barItem_ReportType, true));
            editReportType = barItem_ReportType;
            // The handler is attached before the constructor assigns the first value, so that
            // assignment already sets the design file name.
            editReportType.EditValueChanged += new EventHandler(editReportType_EditValueChanged);

            // --- for Language
            CreateEditReportLanguage();
            //---

            DevExpress.XtraBars.BarButtonItem barItem_Execute = CreateButtonExecute();
            barItem_Execute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(barItem_Execute, true));
            ExucuteBarItem = barItem_Execute;
        }

        /// <summary>
        /// Rebuilds the design file path from the chosen layout; for example, Sku gives
        /// FR_ReportFormFolder\Sales_SupplierReport_BySku.frx.
        /// </summary>
        private void editReportType_EditValueChanged(object sender, EventArgs e)
        {
            string reportType = editReportType.EditValue.ToString();
            FR_ReportFormFileName = FR_ReportFormFolder + "\\" + reportName + "_By" + reportType + ".frx";
        }
        /// <summary>
        /// Key for the caption resource and the stem of each layout's design file name.
        /// </summary>
        private string reportName = "Sales_SupplierReport";

        /// <summary>
        /// Assigning Supplier to the layout picker after CreateMenuBar raises the change handler,
        /// and that handler is what first sets FR_ReportFormFileName in this form.
        /// </summary>
        public frmRepSales_SupplierReport()
        {
            InitializeComponent();

            ReportKind = frmReportUI.ReportKinds.General;

            //----- สร้าง menu bar -----
            CreateMenuBar();

            //- กำหนดชื่อรายงาน -
            editReportType.EditValue = "Supplier";

            Load += new EventHandler(frmRepSales_SupplierReport_Load);
        }

        /// <summary>
        /// In front mode the branch is fixed to the current one, then disabled and hidden.
        /// </summary>
        private void frmRepSales_SupplierReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            if (this.IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        //#####ใส่้คำสั่งตกแต่ง เกี่ยวกับการ query data #####
        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //----- เริ่มต้น report -----
            StartReport();

            //----- Call procudure , show wait message -----
            System.Threading.Thread t = new System.Threading.Thread(this.QueryData);
            // Copies the UI culture to the worker so its resource text matches the interface.
            t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            t.Start();
            // Window messages are pumped while the worker is alive, so the wait message keeps
            // repainting until the worker finishes or is aborted.
            while (t.IsAlive)// next statement after start
            {
                // process message window's event
                System.Windows.Forms.Application.DoEvents();
            }

            // Runs after the worker has stopped, however it ended.
            StopReport();
            // Only a QueryData run that reached its final step shows the report.
            if (!queryOk)
                return;

            try
            {
                // With AutoShrink off, shrink settings are removed and the report is prepared
                // before Show.
                if (!AutoShrink)
                {
                    Elvotor.Base.Document.PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }

                report.Preview = previewControl; //เอาไว้สำหรับเรียก Preview ต้องมีการรีเฟรทเอกสารใหม่ 
                report.Show();  // preview report

                previewControl.Focus();
                SendKeys.Send("{DOWN}");
            }
            catch
            {
                // If preparing or showing fails, the current layout's design is reopened in the
                // designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }

        /// <summary>
        /// Runs on the worker thread and reads the toolbar values that were set before Execute.
        /// </summary>
        private void QueryData()
        {
            // The three branches differ only in the @Table column list and the final ORDER BY. The
            // column list must match what sp_Rep_Sales returns for that SummaryBy option, because
            // INSERT EXEC requires it. A value other than the three layouts leaves sql empty. The
            // rows are sorted by localized branch name and then by supplier; Date adds WorkDate
            // and Sku adds MPCode and UMRatio. ReportLanguagePrefix selects the T or E name
            // columns and returns them under plain aliases.
            string sql = string.Empty;
            //#### ใส่ Query ######
            if (editReportType.EditValue.ToString() == "Supplier")
                sql = " " +
                        @"
                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 
                INSERT	@TableXX_Id SELECT Id FROM MAS_SP " + (GetSupplierIsEmpty(editSupplier) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetSupplierSelectedIds(editSupplier)) + ")") + @"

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
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Supplier_" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + "BHName BHName," + ReportLanguagePrefix +  @"SPName SPName, * FROM @Table ORDER BY " + ReportLanguagePrefix + "BHName, BH_Id, " + ReportLanguagePrefix + @"SPName, SP_Id";
            else if (editReportType.EditValue.ToString() == "Date")
                sql = " " +
                        @"
                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 
                INSERT	@TableXX_Id SELECT Id FROM MAS_SP " + (GetSupplierIsEmpty(editSupplier) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetSupplierSelectedIds(editSupplier)) + ")") + @"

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
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Supplier_" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + "BHName BHName," + ReportLanguagePrefix + @"SPName SPName, * FROM @Table ORDER BY " + ReportLanguagePrefix +  @"BHName, BH_Id, " + ReportLanguagePrefix + @"SPName, SP_Id, WorkDate";
            else if (editReportType.EditValue.ToString() == "Sku")
                sql = " " +
                        @"
                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 
                INSERT	@TableXX_Id SELECT Id FROM MAS_SP " + (GetSupplierIsEmpty(editSupplier) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetSupplierSelectedIds(editSupplier)) + ")") + @"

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
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Supplier_" + editReportType.EditValue.ToString() + @"' 

                SELECT  *,
                        " + ReportLanguagePrefix + "BHName BHName, " +  ReportLanguagePrefix + @"SPName SPName, 
                        " + ReportLanguagePrefix + @"MPName MPName, " + ReportLanguagePrefix + @"UMName UMName                        
                FROM    @Table 
                ORDER   BY " + ReportLanguagePrefix + "BHName, BH_Id, " + ReportLanguagePrefix + "SPName, SP_Id, MPCode, UMRatio ";

            // create OledbConnection
            PxDb db = new PxDb();
            // A new database object is created for each run.
            PxData dm = new PxData(db);

            // Load data to Dataset
            DataSet ds = dm.GetDataSet(sql);
            // With no DataSet or no rows, the worker is aborted, so queryOk stays false and no
            // preview follows.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, Text))
            {
                // Ends the worker thread here; ExecuteReport's wait loop then sees it is no longer
                // alive.
                System.Threading.Thread.CurrentThread.Abort();
                return; // Wait message window end
            }

            // Load Report Design File
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
                return;

            //--- Set DataSet Table Name ---
            DataTable tbMaster = ds.Tables[0];
			// This report has a single table and no relation; every layout's design binds to
			// MASTER.
			tbMaster.TableName = "MASTER";
			// Register data Source
			report.RegisterData(ds);

            //----------WorkAround------------------
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            // The title comes from the resource in the report language, which may differ from the
            // caption language.
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            // The date range is handed to the design as a display string.
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            //----------WorkAround------------------

            //--- Set Language 2013 10 04 ---
            SetReportElementText(report.ChildObjects, ReportLanguage);
            //-------------------------------

            //--- Project Script เรียกใช้ก่อน Prepare ---
            report.GetDataSource("MASTER").Enabled = true;
            // Marks success last, after the data source is enabled, so ExecuteReport previews only
            // a fully loaded report.
            queryOk = true;

            //***** ครั้งแรกให้ใส่ .frx ของรายงานมาก่อน  จากนั้น SAVE แล้วค่อย ใช้คำสั่ง report.Design() **** 
        }

        /// <summary>
        /// Releases the component container created in InitializeComponent, then the base form's
        /// resources.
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
        /// Creates the container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
