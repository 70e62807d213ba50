/*
 * Builds a FastReport report of debtor movements for a date range, a branch filter and a customer
 * list. The constructor calls CreateMenuBar to add the editors and the execute button. The Load
 * handler sets the caption and, in front mode, pins the branch. Pressing execute runs QueryData on
 * a worker thread while the UI thread pumps messages, and the report is shown in the preview only
 * if QueryData reaches its end and sets queryOk. QueryData builds one SQL batch that feeds the
 * movement procedure, then registers its single result as MASTER.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.Utils;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Base.Document;
using FastReport;


namespace Elvotor.Garmenix.Report
{
    public class frmRepDebtor_DebtorMovementReport : frmReportUI_Fx
    {
        private string reportName = "Debtor_DebtorMovementReport";
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editCustomerList;
        private IContainer components;

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        private void CreateMenuBar()
        {
            BarEditItem editItem;

            editItem = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editDate = editItem;
            // The range starts as PxDate.FirstDayOfMonth and LastDayOfMonth of today; QueryData
            // reads it back through GetStartDate and GetEndDate.
            SetStartDate(editItem, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(editItem, PxDate.LastDayOfMonth(DateTime.Today));

            editItem = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            this.editBranch = editItem;

            // The editor is created from GetDataTableTypeU_CT's table. QueryData later reads the
            // editor's CustomerList data source as a DataTable with GX_Id, CT_Id and UseField
            // columns.
            editItem = CreateEditCustomerList(GetDataTableTypeU_CT());
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            this.editCustomerList = editItem;

            CreateEditReportLanguage();

            BarButtonItem buttonItem = CreateButtonExecute();
            buttonItem.ItemClick += new ItemClickEventHandler(ExecuteReport);

            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonItem, true));
            this.ExucuteBarItem = buttonItem;
        }

        public frmRepDebtor_DebtorMovementReport()
        {
            InitializeComponent();

            this.ReportKind = ReportKinds.General;
            CreateMenuBar();

            this.FR_ReportFormFileName = FR_ReportFormFolder + @"\" + reportName + ".frx";

            this.Load += new EventHandler(Creditor_CreditorMovementReport_Load);
        }

        private void Creditor_CreditorMovementReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // Front mode sets the branch to the current one, then disables and hides the editor,
            // so the query is limited to that branch.
            if (IsFront) {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        private void ExecuteReport(Object sender, ItemClickEventArgs e)
        {
            StartReport();

            // Threading
            var t = new System.Threading.Thread(QueryData);
            // Copies the form thread's UI culture, so code on the worker that reads
            // CurrentUICulture sees the same culture.
            t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            t.Start();
            // Keeps the form responsive until the worker has ended; only then is
            // the preview built.
            while (t.IsAlive)
            {
                Application.DoEvents();
            }

            StopReport();
            // queryOk is assigned only at QueryData's last line; its abort and its early return
            // both skip it.
            if (!this.queryOk)
            {
                return;
            }

            try
            {
                if (!this.AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(this.report.ChildObjects);
                    this.report.Prepare();
                }
                this.report.Preview = this.previewControl;
                this.report.Show();
                this.previewControl.Focus();
                // Sends a Down key press to the preview, which has just received focus.
                SendKeys.Send("{DOWN}");
            }
            catch
            {
                // Any failure while preparing or showing reloads the form file and opens the
                // FastReport designer instead; the exception is discarded.
                this.report.Load(FR_ReportFormFileName);
                this.report.Design();
            }
        }
        
        void QueryData()
        {
            string sql;

            // The user's start and end dates become @SDate and @EDate through PxSQL.ToDate and go
            // to the movement procedure. The branch table takes every MAS_BH id, or only the
            // selected ones.
            sql = @"         

                DECLARE @SDate date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"
                DECLARE @EDate date = " + PxSQL.ToDate(GetEndDate(editDate)) + @"

                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
    (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")");

            sql += @"

                DECLARE @TableU_CT TableTypeU_CT ";

            // One INSERT is appended per customer-list row, with its GX_Id, CT_Id and UseField
            // formatted by PxSQL.ToValues. For example, three rows give three INSERTs, and an
            // empty list leaves @TableU_CT empty.
            DataTable dtCustomer = (DataTable)((RepositoryItemPxCustomerListEdit)editCustomerList.Edit).CustomerList.DataSource;
            foreach (DataRow dr in dtCustomer.Rows) {
                sql += @"INSERT	@TableU_CT(GX_Id,CT_Id,UseField) 
                         VALUES(" + PxSQL.ToValues(dr["GX_Id"], dr["CT_Id"], dr["UseField"]) + ")";
            }

            // Rows are ordered by branch name, branch id, customer name, customer id, then DocDate
            // and DocOrder. Each customer's movements therefore come in date order, and the ids
            // separate equal names. ReportLanguagePrefix picks the name columns, which are aliased
            // back to BHName and CTName. IsCredit 1 shows as 'Cr'.
            sql += @"         

	            DECLARE	@Table TABLE
	            (
		            X_RowNo int, BH_Id int, CT_Id int, DocOrder int, DocType varchar(10), DocNo varchar(250), DocDate date, IsCredit bit, RdebtMethod int, Remark varchar(max),
		            Net decimal(19,6), 
		            PaidAmount decimal(19,6), 
		            RevStatus varchar(100),		
		            X_Trn_Amount decimal(19,6),
		            X_Inc_Amount decimal(19,6),
		            X_Dec_Amount decimal(19,6),
		            X_Rev_Amount decimal(19,6),
		            X_Balance decimal(19,6)
	            )
	
                INSERT	@Table 
                EXEC	sp_Rep_AR_Movement @TableBH_Id, @TableU_CT, @SDate, @EDate
 
                SELECT  R.*, BH." + ReportLanguagePrefix + @"BHName BHName, CT.CTCode, CT." + ReportLanguagePrefix + @"CTName CTName,
                        CASE IsCredit WHEN 'True' THEN 'Cr' ELSE NULL END IsCreditStatus 

                FROM    @Table R    LEFT OUTER JOIN MAS_CT CT ON CT.Id = R.CT_Id
                                    LEFT OUTER JOIN MAS_BH BH ON BH.Id = R.BH_Id

	            ORDER BY BH." + ReportLanguagePrefix + @"BHName, R.BH_Id, CT." + ReportLanguagePrefix + @"CTName, R.CT_Id, R.DocDate, R.DocOrder";

            PxDb db;
            PxData pd;
            DataTable dt;

            db = new PxDb();
            pd = new PxData(db);

            // The single result is fetched straight into a table named MASTER, the data source
            // name enabled below.
            dt = pd.GetDataTable(sql, "MASTER");
            // A null table aborts the worker at once. Otherwise a true result from
            // AlertNoReportData for an empty table aborts it. Both paths end the thread before
            // queryOk is set.
            if (dt == null || PxReport.AlertNoReportData(dt.Rows.Count == 0, this.Text)) {
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }

            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
                return;

            // RegisterData takes a DataSet, so the one table is wrapped in a new one.
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            report.RegisterData(ds);

            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            // ReportDate carries the editor's range as text from GetDateString.
            report.SetParameterValue("ReportDate", GetDateString(editDate));

            SetReportElementText(report.ChildObjects, ReportLanguage);

            FastReport.Data.DataComponentBase dc;
            dc = report.GetDataSource("MASTER");
            dc.Enabled = true;
            // Set last, so it is true only when every step above has succeeded.
            this.queryOk = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
