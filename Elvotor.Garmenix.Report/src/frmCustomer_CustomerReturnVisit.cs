/*
 * Builds a per-branch, per-member report of purchases made in a chosen date range: how many
 * distinct days each member bought on, the first and last such day, and the purchase and point
 * totals. The constructor builds the menu bar, which stores the date and branch editors in fields
 * that QueryData later reads. The execute button runs QueryData on a worker thread while the form
 * thread keeps pumping messages. QueryData sends one SQL batch, gets back a branch list and the
 * member rows, and passes both to PxReportSheet.WriteBranchSheets for Excel.
 */
using Elvotor.User;
using System.Data;
using System;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Base.Master;
using Elvotor.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Elvotor.Garmenix.Report
{
    public partial class frmCustomer_CustomerReturnVisit : frmReportUI
    {
        /// <summary>
        /// Resource key for the window title.
        /// </summary>
        private string reportName = "Customer_CustomerReturnVisit";

        /// <summary>
        /// Set once by CreateMenuBar and read on the worker thread by QueryData for the start and
        /// end dates.
        /// </summary>
        private BarEditItem editDate = null;
        /// <summary>
        /// QueryData passes both its empty flag and its selected ids to BranchSql.
        /// </summary>
        private BarEditItem editBranch = null;

        private System.ComponentModel.IContainer components = null;

        #region GetAppearanceLanguage()
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);

        }
        #endregion

        #region CreateMenuBar()
        private void CreateMenuBar()
        {
            BarEditItem editItem = null;
            BarButtonItem buttonItem = null;

            // editDate -------------------------------------
            editItem = CreateEditDateRange();
            editItem.Tag = null;
            // This date range is captioned as the first-purchase period.
            editItem.Caption = PxResource.SetText_TH_EN("ซื้อครั้งแรกในช่วงวันที่:", "First time on:");
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editDate = editItem;

            // The period defaults to the whole current month.
            SetStartDate(editItem, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(editItem, PxDate.LastDayOfMonth(DateTime.Today));


            // editBranch -------------------------------------
            editItem = CreateEditGetBranch(true);
            editItem.Tag = "%AmountOfBranch";
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editBranch = editItem;

            // editReportLanguage -------------------------------------
            CreateEditReportLanguage();

            // buttonExecute -------------------------------------
            buttonItem = CreateButtonExecute();
            buttonItem.ItemClick += new ItemClickEventHandler(ExecuteReport);
            // The true argument begins a new link group, so a separator comes before the execute
            // button.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonItem, true));
        }
        #endregion

        #region frmCustomer_CustomerReturnVisit()
        /// <summary>
        /// InitializeComponent runs first so the components container exists before the menu bar is
        /// built. The title is set on Load.
        /// </summary>
        public frmCustomer_CustomerReturnVisit()
        {
            InitializeComponent();

            ReportKind = ReportKinds.Extra;

            CreateMenuBar();
            
            Load += new EventHandler(frmCustomer_CustomerReturnVisit_Load);
        }
        #endregion

        #region frmCustomer_CustomerReturnVisit_Load()
        void frmCustomer_CustomerReturnVisit_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }
        #endregion

        #region ExecuteReport()
        /// <summary>
        /// Starts the query on a worker thread that carries the form's UI culture.
        /// </summary>
        void ExecuteReport(Object sender, ItemClickEventArgs e)
        {
            StartReport();
            Thread thread = new Thread(QueryData);
            // The report title and column captions are looked up on the worker, so it needs the
            // form's UI culture.
            thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            
            thread.Start();
            // This loop pumps messages until the worker has finished.
            while (thread.IsAlive)
            {
                // The loop busy-polls, so ExecuteReport does not return until QueryData has ended.
                // StopReport therefore runs only after the query and the Excel output are done.
                Application.DoEvents();
            }

            StopReport();
        }
        #endregion

        #region Dispose()
        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Members who bought in the chosen branches in the period, with the number
        /// of visits (days with a purchase), so returning members stand out: visits, purchase and points
        /// per member. A Summary sheet and one sheet per branch.
        /// </summary>
        private void QueryData()
        {
            // The BranchSql prefix must declare @TableBH_Id, which the WHERE clause reads. The end
            // date is made exclusive by adding a day, so a purchase at any time on the last day
            // still counts: for 1 to 31 March, ADate must be earlier than 1 April. Visits counts
            // distinct calendar days, so two purchases on one day count once. Grouping by branch
            // and member gives a member who bought in two branches one row in each.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + @"
                DECLARE @SDate date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"
                DECLARE @EDate date = " + PxSQL.ToDate(GetEndDate(editDate)) + @"

                DECLARE @Table TABLE (BH_Id int, CT_Id int, Visits int, FirstDate date, LastDate date, Purchase decimal(19,2), Point decimal(19,2))
                INSERT  @Table
                SELECT  PN.BH_Id, PN.CT_Id, COUNT(DISTINCT CAST(PN.ADate AS date)), MIN(CAST(PN.ADate AS date)), MAX(CAST(PN.ADate AS date)), SUM(PN.Purchase), SUM(PN.Point)
                FROM    MAS_CT_PN PN
                WHERE   PN.ADate >= @SDate AND PN.ADate < DATEADD(day, 1, @EDate) AND PN.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
                GROUP   BY PN.BH_Id, PN.CT_Id

                -- branches --
                SELECT  DISTINCT T.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName FROM @Table T LEFT OUTER JOIN MAS_BH BH ON BH.Id = T.BH_Id ORDER BY BHName

                -- rows --
                SELECT  T.BH_Id, CT.CTCode, CT." + ReportLanguagePrefix + @"CTName CTName, T.Visits, T.FirstDate, T.LastDate, T.Purchase, T.Point
                FROM    @Table T LEFT OUTER JOIN MAS_CT CT ON CT.Id = T.CT_Id
                ORDER   BY T.BH_Id, T.Visits DESC, CT.CTCode";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // Abort raises ThreadAbortException on this worker, which ends QueryData and lets the
            // polling loop in ExecuteReport finish.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // The check uses table 1, the member rows. When AlertNoReportData returns true, the
            // method stops before any Excel is created.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            // The report language is chosen separately from the UI culture. It picks the caption
            // language, and ReportLanguagePrefix picks the name columns in the SQL.
            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // Table 0 holds the branches sorted by localized name, and table 1 holds the rows
            // sorted by branch, visits descending, then customer code. Each column spec gives a
            // table 1 column, a format and a width; Visits, Purchase and Point also carry Sum.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "CTCode:Text:12", "CTName:Text:24", "Visits:Int:8:Sum", "FirstDate:Date:11", "LastDate:Date:11", "Purchase:Val:12:Sum", "Point:Val:10:Sum"));
            xl.Show();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent()
        /// <summary>
        /// Only the container is created, because the form has no designer controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
