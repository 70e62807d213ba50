/*
 * Builds an input-VAT report. A toolbar collects a date range, optional branches and a report
 * language. Clicking execute runs QueryData on a worker thread while the UI thread keeps pumping
 * messages until that thread ends. QueryData sends one SQL batch that gathers branch ids, runs
 * sp_Rep_Vat for 'InputVat' and joins branch and supplier names, then registers the rows as MASTER
 * beside the company address table and sets the report parameters. The queryOk flag and the shared
 * report object carry the outcome back to ExecuteReport, which shows the preview or, if showing
 * fails, opens the designer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using Elvotor.Data;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.User;

using FastReport;
using Elvotor.Base.Document;


namespace Elvotor.Garmenix.Report
{
    public partial class frmRepVat_InputVatReport : frmReportUI_Fx
    {
        /// <summary>
        /// Serves as the resource key for titles and as the base of the form file name, giving
        /// "Vat_InputVatReport_Internal.frx".
        /// </summary>
        string reportName = "Vat_InputVatReport";

        public void GetAppearanceLanguage()
        {
            // The window title uses the UI language, while the printed report name at the
            // ReportName parameter follows ReportLanguage.
            Text = PxResource.GetStringReport(reportName);
        }

        public frmRepVat_InputVatReport()
        {
            InitializeComponent();

            ReportKind = ReportKinds.General;

            CreateMenuBar();

            // Resolves to FR_ReportFormFolder joined to the .frx name with a backslash, and is
            // loaded again in QueryData and in the designer fallback.
            FR_ReportFormFileName = FR_ReportFormFolder + "\\" + reportName + "_Internal.frx";

            Load += new EventHandler(frmRepVat_SaleReport_Load);
        }

        private void CreateMenuBar()
        {
            // DATE RANGE
            BarEditItem item;

            // The default range is the current calendar month: in a 30-day month, the 1st through
            // the 30th.
            item = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(item));
            editDate = item;
            SetStartDate(item, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(item, PxDate.LastDayOfMonth(DateTime.Today));

            // BRANCH
            item = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(item));
            editBranch = item;


            CreateEditReportLanguage();


            // BUTTON
            BarButtonItem btnExecuteReport = CreateButtonExecute();
            btnExecuteReport.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(btnExecuteReport, true));

            ExucuteBarItem = btnExecuteReport;
        }

        private void frmRepVat_SaleReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // In front mode the branch filter is set to the current branch, then disabled and
            // hidden, so the user cannot widen the report.
            if (IsFront)
            {
                this.SetBranchEditToCurrentBranchId(editBranch);
                this.editBranch.Enabled = false;

                this.editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            // Load Report Data
            StartReport();
            System.Threading.Thread t = new System.Threading.Thread(
                new System.Threading.ThreadStart(QueryData));
            
            // Copies the UI culture so that resource lookups made on the worker thread match the
            // form's language.
            t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            t.Start();

            // This waits until the query finishes.
            while (t.IsAlive)
            {
                // Keeps the form repainting and responsive while the query runs.
                Application.DoEvents();
            }
            // Don't stop report until the thread is started
            StopReport();
            // queryOk is set true only on the last line of QueryData, so no data, a failed form
            // load or an aborted thread all end here.
            if (!queryOk)
            {
                return;
            }

            // Show Report
            try
            {
                // With AutoShrink off, shrinking is cleared from every child object and the report
                // is prepared explicitly before Show.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }

                report.Preview = previewControl;

                // Show report
                report.Show();

                previewControl.Focus();
                SendKeys.Send("{DOWN}");
            }
            catch
            {
                // Any failure while showing reloads the form file from disk and opens it in the
                // designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }

        //--------
        // Query
        //--------
        private void QueryData()
        {
            // Company
            DataTable tableCompany = PxBaseDoc.Printing.GetDataTableCompanyAddress(PxUser.CurrentUser.BH_Id);

            // An empty branch selection inserts every MAS_BH id, while a selection appends WHERE
            // Id IN with the comma-joined ids. The @Table columns must match what sp_Rep_Vat
            // returns for INSERT EXEC to work. Total adds ValVat and VatAmt: 1000.00 + 70.00 gives
            // 1070.00. ReportLanguagePrefix chooses which name columns are read.
            string strSQL = @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"
 
                DECLARE	@Table TABLE
                (
	                BH_Id			int,
	                VatRate			decimal(19,6), 
	                DocDate			date,                	
	                DocNo			varchar(40), 
	                DocType			varchar(5), 
	                DocDesc			varchar(100), 
                    SP_TaxId		varchar(20),	-- เลขประจำตัวผู้เสียภาษี
			        SP_BranchNo		varchar(20),	-- สาขาของผู้จำหน่าย
                    SP_Id           int,
	                NonVat			decimal(15,2), 
	                ValVat			decimal(15,2), 
	                VatAmt			decimal(15,2), 
	                IsVoided		bit 
                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Vat " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, 'InputVat' 

                SELECT  A.*, A.ValVat+A.VatAmt Total, 
                        BH." + ReportLanguagePrefix + @"BHName BHName, BH.BranchNo,
                        ISNULL(BH.TAddr_Row1,'')+' '+ISNULL(BH.TAddr_Row2,'')+' '+ISNULL(BH.TAddr_Province,'')+' '+ISNULL(BH.Addr_ZipCode,'') BranchAddress,
                        SP." + ReportLanguagePrefix + @"FullName SPName 
                FROM    @Table A LEFT OUTER JOIN MAS_BH BH ON BH.Id = A.BH_Id
                                 LEFT OUTER JOIN MAS_SP SP ON SP.Id = A.SP_Id   
                ORDER   BY   BH_Id, VatRate, DocDate ";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(strSQL);


            // Validate query data.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, Text))
            {
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }

            // Load Report Form from disk.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
            {
                return;
            }

            // Prepare report Data
            DataTable table = ds.Tables[0];
            // This name must match the MASTER data source enabled below.
            table.TableName = "MASTER";

            // Add Branch Information Table to DataSet.
            ds.Tables.Add(tableCompany);

            report.RegisterData(ds);

            // Parameter
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);

            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));

            // Month and year come from the start date only. monthFullNameTH is zero-based, so
            // March (3) reads index 2.
            DateTime startDate = (editDate.Edit as RepositoryItemPxDateRangeEdit).StartDate;

            report.SetParameterValue("ReportMonth", PxDate.monthFullNameTH[startDate.Month - 1]);
            report.SetParameterValue("ReportYear", PxDate.GetCultureYear(startDate.Year));

            SetReportElementText(report.ChildObjects, ReportLanguage);

            // Show data
            report.GetDataSource("Company").Enabled = true;
            report.GetDataSource("MASTER").Enabled = true;
            queryOk = true;

        }


#region VAT Criteria

        private BarEditItem editDate;
        private BarEditItem editBranch;
#endregion

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Disposes the container created in InitializeComponent before the base form releases
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
