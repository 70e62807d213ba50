/*
 * Builds a Windows Forms output VAT report with a toolbar of filters: date range, branch, invoice
 * type and report language. The constructor creates the toolbar and sets defaults, and the Load
 * handler sets the caption and, in front mode, locks the branch. Pressing execute runs QueryData
 * on a worker thread while the UI thread keeps pumping messages. QueryData sends one SQL batch
 * that fills a table from sp_Rep_Vat in 'OutputVat' mode, optionally drops unwanted document types
 * and joins branch details. It then registers the data and parameters with the report, sets
 * queryOk, and ExecuteReport shows the preview once the thread ends.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using Elvotor.Base.Document;
using Elvotor.User;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Report
{
    public class frmRepVat_OutputVatReport : frmReportUI_Fx
    {
        /// <summary>
        /// The filter items are created and stored by CreateMenuBar and are read from the worker
        /// thread in QueryData.
        /// </summary>
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editReportType;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Called from the Load handler so the caption comes from the report resource under
        /// reportName.
        /// </summary>
        public void GetAppearanceLanguage() {
            Text                            = PxResource.GetStringReport(reportName);     
        }
        
        /// <summary>
        /// Items are linked in the order added, which fixes their order on the toolbar. The fields
        /// must be assigned here before the constructor sets editReportType.EditValue.
        /// </summary>
        private void CreateMenuBar()
        {
            #region  editDate
            BarEditItem editDate            = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editDate));
            this.editDate                   = editDate;            
            // Defaults to the current month; run on 15 March, the range is 1 March to 31 March.
            SetStartDate(editDate, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(editDate, PxDate.LastDayOfMonth(DateTime.Today));
            #endregion

            #region  editBranch
            BarEditItem editBranch          = CreateEditGetBranch(true);
            
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editBranch));
            this.editBranch                 = editBranch;
            #endregion

            #region  editReportType
            // Each item's value is either "All" or a list of quoted document type codes that
            // QueryData pastes into a NOT IN clause. For example, the credit note item yields NOT
            // IN ('POS-CN','AR_SR') and keeps both of those types.
            RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
            rep.Items.AddRange(new ImageComboBoxItem[] { 
                                    new ImageComboBoxItem(PxResource.SetText_TH_EN("ทุกประเภทใบกำกับ","All type of invoice"),"All"),
                                    new ImageComboBoxItem(PxResource.SetText_TH_EN("ใบกำกับภาษีอย่างย่อ(พอส)","Tax Invoice ABB (POS)"),"'POS-ABB'"),
                                    new ImageComboBoxItem(PxResource.SetText_TH_EN("ใบกำกับภาษีเต็มรูป","Tax Invoice"),"'POS-IV','AR_HS'"),
                                    new ImageComboBoxItem(PxResource.SetText_TH_EN("ใบลดหนี้/รับคืนสินค้า","Credit note/Refund"),"'POS-CN','AR_SR'"),
                                    new ImageComboBoxItem(PxResource.SetText_TH_EN("ใบรับเงินมัดจำ","Deposit Received"),"'AR_AI'")
                               });        

            BarEditItem editReportType    = new BarEditItem(barManager, rep);
            editReportType.Width          = 160;
            // The second argument, true, starts a new link group on the toolbar before this item.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editReportType, true));
            this.editReportType           = editReportType;
            #endregion

            #region CreateEditReportLanguage
            CreateEditReportLanguage();            
            #endregion
            #region  Button Execute
            BarButtonItem btnExcute       = CreateButtonExecute();
            btnExcute.ItemClick          += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(btnExcute, true));
            ExucuteBarItem                = btnExcute;
            #endregion
        }
        /// <summary>
        /// Copying the UI culture to the worker thread makes resource lookups inside QueryData use
        /// the same language as the form.
        /// </summary>
        private void ExecuteReport(object sender, ItemClickEventArgs e) 
        {
            StartReport();

            Thread threadReport             = new Thread(QueryData);
            threadReport.CurrentUICulture   = Thread.CurrentThread.CurrentUICulture;
            threadReport.Start();
            // This pumps window messages while QueryData runs, so the form keeps repainting until
            // the thread has ended.
            while (threadReport.IsAlive)
                Application.DoEvents();
            StopReport();
            // queryOk is set to true only by the last line of QueryData, so an empty result or a
            // failed form load leaves the preview step skipped.
            if (!queryOk) return;
            try
            {
                // When auto-shrink is off, shrink settings are cleared from every child object and
                // the report is prepared again so the layout reflects that.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                report.Preview              = previewControl;
                report.Show();
                previewControl.Focus();
                SendKeys.Send("{DOWN}");                
            }
            catch {
                report.Load(FR_ReportFormFileName);                               
                report.Design();
            }
        }
        private void QueryData()
        {
            DataTable dtCompany              = PxBaseDoc.Printing.GetDataTableCompanyAddress(PxUser.CurrentUser.BH_Id);

            // The branch table gets the selected ids, or every branch in MAS_BH when none is
            // selected. The stored procedure's rows go into @Table, whose columns must match its
            // result set.
            string sqlCmd = @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + GetBranchSelectedIds(editBranch).ToStringComma() + ")") + @"
 
                DECLARE	@Table TABLE
                (
	                BH_Id			int,
	                VatRate			decimal(19,6), 
	                DocDate			date,                	
	                DocNo			varchar(40), 
	                DocType			varchar(10), 
	                DocDesc			varchar(100), 
	           		CT_TaxId		varchar(20),	-- เลขประจำตัวผู้เสียภาษี
		            CT_BranchNo		varchar(20),	-- สาขาของลูกค้า
                    NonVat			decimal(15,2), 
	                ValVat			decimal(15,2), 
	                VatAmt			decimal(15,2), 
	                IsVoided		bit 
                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Vat " + GetStartDate(editDate).ToDate() + @" , " + GetEndDate(editDate).ToDate() + @",@TableBH_Id, 'OutputVat' ";

            // With "All" selected, no DELETE is added and every document type stays.
            if (editReportType.EditValue.ToString() != "All") {            
                sqlCmd                      +=" DELETE @Table WHERE DocType NOT IN ( "+editReportType.EditValue+")";
            }   
            // Total is ValVat plus VatAmt, so 1000.00 and 70.00 give 1070.00. ISNULL turns each
            // missing address part into an empty string so the joined address does not become
            // NULL. Rows are ordered by branch, then VAT rate, so the report can group on them.
            sqlCmd                          += @"
                SELECT  A.*, A.ValVat+A.VatAmt Total, 
                        BH." + ReportLanguagePrefix + @"BHName BHName, BH.BranchNo, 
                        ISNULL(BH.TAddr_Row1,'')+' '+ISNULL(BH.TAddr_Row2,'')+' '+ISNULL(BH.TAddr_Province,'')+' '+ISNULL(BH.Addr_ZipCode,'') BranchAddress 
                FROM    @Table A LEFT OUTER JOIN MAS_BH BH ON BH.Id = A.BH_Id
                ORDER   BY   BH_Id, VatRate, DocDate, DocNo ";
            
            PxDb dbConn                     = new PxDb();
        	PxData db                       = new PxData(dbConn);
            DataSet dsReport                = db.GetDataSet(sqlCmd);

            // With no data, the alert is shown and the worker thread is aborted before queryOk is
            // set.
            if (dsReport == null || PxReport.AlertNoReportData(dsReport.Tables[0].Rows.Count == 0, this.Text)) 
            {
    			Thread.CurrentThread.Abort();
                return;
    		}
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) return;

            // The name MASTER matches the data source that is enabled at the end of this method.
            dsReport.Tables[0].TableName    = "MASTER";
            dsReport.Tables.Add(dtCompany);
            report.RegisterData(dsReport);
            
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));           

            // Month and year parameters are taken from the range's start date, so 1 March to 31
            // March uses index 2 of monthFullNameTH.
            DateTime dEnd = ((RepositoryItemPxDateRangeEdit)editDate.Edit).StartDate;
            report.SetParameterValue("ReportMonth", PxDate.monthFullNameTH[dEnd.Month - 1]);
            report.SetParameterValue("ReportYear", PxDate.GetCultureYear(dEnd.Year));

            SetReportElementText(report.ChildObjects, ReportLanguage);

            report.GetDataSource("Company").Enabled  = true;
            report.GetDataSource("MASTER").Enabled   = true;
            queryOk                         = true;
        }
        /// <summary>
        /// Disposes the designer container, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        /// <summary>
        /// Serves as the resource key for the captions and as the stem of the report form file
        /// name.
        /// </summary>
        private String reportName                           = "Vat_OutputVatReport";
        public frmRepVat_OutputVatReport()
        {
            InitializeComponent();
            ReportKind                                      = ReportKinds.General;
            CreateMenuBar();
                       
            // For example, this gives the report form folder followed by
            // \Vat_OutputVatReport_Internal.frx.
            FR_ReportFormFileName                           = FR_ReportFormFolder+"\\" + reportName +"_Internal.frx";

            // Starting at "All" means QueryData adds no type filter unless the user picks one.
            editReportType.EditValue                        = "All";

            // When the config flag hides this item, its value stays "All" and the report always
            // covers every type.
            editReportType.Visibility                       = PxHelper.GetBarItemVisibility(PxConfigDb.IsCustom_Fenlerio);
            
            Load +=new EventHandler(frmRepVat_SaleReport_Load);
        }

        private void frmRepVat_SaleReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            #region SetControlGetBranchToCurrentBranch
            // In front mode the report is fixed to the user's current branch, and the branch
            // selector is disabled and hidden.
            if (IsFront) {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled              = false;
                editBranch.Visibility           = BarItemVisibility.Never;           
            }
            #endregion
        }
        
    }
}
