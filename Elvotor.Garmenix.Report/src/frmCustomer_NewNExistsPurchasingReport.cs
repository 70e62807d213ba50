/*
 * Summarises member purchases in the chosen branches and period, split into new and existing
 * members, and writes them to Excel. The constructor builds a toolbar with a date range, a branch
 * selector, a report language and one execute button. ExecuteReport runs QueryData on a worker
 * thread while pumping UI messages. QueryData sends one SQL batch that returns a branch list and
 * per-branch rows, then hands both tables to PxReportSheet to write the sheets.
 */
using System.Data;
using System;
using System.Windows.Forms;
using System.Threading;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Forms;
using DevExpress.XtraBars;


namespace Elvotor.Garmenix.Report
{
    public partial class frmCustomer_NewNExistsPurchasingReport : frmReportUI
    {
        private string reportName = "Customer_NewNExistsPurchasingReport";

        private BarEditItem editDate = null;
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
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editDate = editItem;

            // Defaults to the whole current month.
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
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonItem, true));
        }
        #endregion

        #region frmCustomer_NewNExistsPurchasingReport()
        /// <summary>
        /// Builds the toolbar at construction; the caption is set later in the Load handler.
        /// </summary>
        public frmCustomer_NewNExistsPurchasingReport()
        {
            InitializeComponent();

            ReportKind = ReportKinds.Extra;

            CreateMenuBar();
            
            Load += new EventHandler(frmCustomer_NewNExistsPurchasingReport_Load);
        }
        #endregion

        #region frmCustomer_NewNExistsPurchasingReport_Load()
        void frmCustomer_NewNExistsPurchasingReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }
        #endregion

        #region ExecuteReport()
        void ExecuteReport(Object sender, ItemClickEventArgs e)
        {
            // StartReport and StopReport bracket the worker run.
            StartReport();
            Thread thread = new Thread(QueryData);
            // Copies the UI culture so resource strings read on the worker use the form's
            // language.
            thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            
            thread.Start();
            // This loop pumps messages until the worker has finished.
            while (thread.IsAlive)
            {
                // Holds the handler until QueryData has finished, while DoEvents keeps the form
                // repainting.
                Application.DoEvents();
            }

            StopReport();
        }
        #endregion

        #region Dispose()
        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Purchases of members in the chosen branches in the period, split into
        /// new members (registered in the period) and existing ones: members, purchase and points of each
        /// kind. A Summary sheet and one sheet per branch.
        /// </summary>
        private void QueryData()
        {
            // The batch begins with PxReportSheet.BranchSql, and the query relies on it for
            // @TableBH_Id. The end bound is the day after @EDate and excluded, so purchases at any
            // time on the last day count. Grouping first by branch, kind and customer gives one
            // @Table row per customer, so COUNT(*) later counts customers: a member with three
            // purchases in branch 1 counts once, with summed Purchase and Point. Kind is New when
            // RegisDate is on or after @SDate, otherwise Exists, and ORDER BY Kind DESC puts New
            // before Exists.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + @"
                DECLARE @SDate date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"
                DECLARE @EDate date = " + PxSQL.ToDate(GetEndDate(editDate)) + @"

                DECLARE @Table TABLE (BH_Id int, Kind varchar(10), CT_Id int, Purchase decimal(19,2), Point decimal(19,2))
                INSERT  @Table
                SELECT  PN.BH_Id, CASE WHEN CT.RegisDate >= @SDate THEN 'New' ELSE 'Exists' END, PN.CT_Id, SUM(PN.Purchase), SUM(PN.Point)
                FROM    MAS_CT_PN PN INNER JOIN MAS_CT CT ON CT.Id = PN.CT_Id
                WHERE   PN.ADate >= @SDate AND PN.ADate < DATEADD(day, 1, @EDate) AND PN.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
                GROUP   BY PN.BH_Id, CASE WHEN CT.RegisDate >= @SDate THEN 'New' ELSE 'Exists' END, PN.CT_Id

                -- branches --
                SELECT  DISTINCT T.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName FROM @Table T LEFT OUTER JOIN MAS_BH BH ON BH.Id = T.BH_Id ORDER BY BHName

                -- rows --
                SELECT  T.BH_Id, T.Kind, COUNT(*) Customers, SUM(T.Purchase) Purchase, SUM(T.Point) Point
                FROM    @Table T
                GROUP   BY T.BH_Id, T.Kind
                ORDER   BY T.BH_Id, T.Kind DESC";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // A null data set aborts the worker thread; when the rows table is empty an alert is
            // shown and nothing is written.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            // Tables[0] is the branch list and Tables[1] the per-branch rows; each column spec
            // string starts with the name of a column of Tables[1].
            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "Kind:Text:12", "Customers:Int:10:Sum", "Purchase:Val:14:Sum", "Point:Val:12:Sum"));
            // Shows the workbook once every sheet has been written.
            xl.Show();
        }

        #endregion

        /// <summary>
        /// Disposes the component container before the base form.
        /// </summary>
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
