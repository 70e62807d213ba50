/*
 * Builds an Excel report of treatment courses bought in a chosen date range and branch set that
 * still have uses left. The constructor builds a toolbar of date, branch, option and language
 * pickers plus an Execute button. Clicking Execute starts QueryData on a worker thread and pumps
 * UI messages until it ends. QueryData reads the picker values and runs one SQL batch that returns
 * a branch table and a row table. It passes both, with a column spec, to
 * PxReportSheet.WriteBranchSheets and then shows the workbook.
 */
using Elvotor.User;
using System.Data;
using System;
using System.Windows.Forms;
using System.Threading;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepTreatment_OutstandingUseReport: Elvotor.Garmenix.Report.frmReportUI
    {
        /// <summary>
        /// Toolbar editors set in CreateMenuBar. QueryData reads editDate and editBranch from the
        /// worker thread.
        /// </summary>
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editReportOption;
        
        /// <summary>
        /// Called from the Load handler, so the caption is set just before the form is first shown.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        /// <summary>
        /// The order of the LinksPersistInfo.Add calls is the toolbar order: date range, branches,
        /// options, then CreateEditReportLanguage and the Execute button. The button is added with
        /// a begin-group flag.
        /// </summary>
        private void CreateMenuBar()
        {
            BarEditItem edit;

            edit = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editDate = edit;
            // Dates filter by purchase date. The defaults cover the current month.
            this.editDate.Tag = "%PurchaseDate";
            this.SetStartDate(edit, PxDate.FirstDayOfMonth(DateTime.Today));
            this.SetEndDate(edit, PxDate.LastDayOfMonth(DateTime.Today));


            edit = CreateEditGetBranch(true);
            // Branches filter by the branch where the course was bought.
            edit.Tag = "%PurchaseBranch";
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editBranch = edit;

            // An option picker with three checked items keyed 0, 1 and 2. It shows no buttons, no
            // close button and no select-all item.
            edit = new DevExpress.XtraBars.BarEditItem(barManager);
            // Each item's value is its key 0, 1 or 2. The captions are fixed text rather than
            // resource lookups, so they do not follow the report language.
            RepositoryItemCheckedComboBoxEdit g = new RepositoryItemCheckedComboBoxEdit();
            g.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "แสดงรายการที่ใช้ครบ"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "แสดงรายการที่รับคืน"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "แสดงรายการที่หมดอายุ")});
            g.ShowButtons = false;
            g.ShowPopupCloseButton = false;
            g.SelectAllItemVisible = false;
            edit.Edit = g;
            edit.Tag = "%Option";
            edit.PaintStyle = BarItemPaintStyle.Caption;
            edit.Width = 200;

            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editReportOption = edit;

            CreateEditReportLanguage();

            DevExpress.XtraBars.BarButtonItem iExecute = CreateButtonExecute();
            iExecute.ItemClick += new ItemClickEventHandler(this.ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(iExecute, true));      
        }

        #region  Constructor

        /// <summary>
        /// Resource key for both the window caption and the sheet title passed to
        /// WriteBranchSheets.
        /// </summary>
        string reportName = "Treatment_OutstandingUseReport";

        public frmExRepTreatment_OutstandingUseReport()
        {
            InitializeComponent();

            this.ReportKind = Elvotor.Garmenix.Report.frmReportUI.ReportKinds.Extra;
            this.CreateMenuBar();

            // Must come after CreateMenuBar, which creates editReportOption. All three options
            // start checked.
            this.editReportOption.EditValue = "0, 1, 2";

            this.Load += new EventHandler(this.frmExRepTreatment_OutstandingUseReport_Load);
        }

        #endregion

        private void frmExRepTreatment_OutstandingUseReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            this.StartReport();
                
            System.Threading.Thread repThread;
            // The report runs on a worker thread carrying the form's UI culture.
            repThread = new System.Threading.Thread(this.QueryData);
            repThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

            repThread.Start();

            // Pumps messages until the worker has ended, then StopReport runs.
            while (repThread.IsAlive)
            {
                Application.DoEvents();
            }

            this.StopReport();
        }
        #region QueryData

        /// <summary>
        /// Runs off the UI thread. The courses registered in the chosen branches in the period that still
        /// have times left (not refunded or voided): times bought, used and left, and the expiry date. A
        /// Summary sheet and one sheet per branch.
        /// </summary>
        private void QueryData()
        {
            // The batch reads @TableBH_Id, so the text from BranchSql has to declare and fill it.
            // Used counts the course's NCB_PF rows that have no CancelDt, and a NULL NTimes counts
            // as 0. The DELETE keeps only courses with uses left: NTimes 10 and Used 3 stays with
            // Balance 7, while NTimes 10 and Used 10 is dropped. A NULL Refunded or Voided counts
            // as not set. ReportLanguagePrefix picks which name columns are read.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + @"
                DECLARE @SDate date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"
                DECLARE @EDate date = " + PxSQL.ToDate(GetEndDate(editDate)) + @"

                DECLARE @Table TABLE (CB_Id bigint, BH_Id int, CT_Id int, MP_Id int, RegisDate date, ExpireDate date, NTimes int, Used int)
                INSERT  @Table
                SELECT  CB.Id, CB.BH_Id, CB.CT_Id, CB.MP_Id, CB.RegisDate, CB.ExpireDate, ISNULL(CB.NTimes, 0),
                        (SELECT COUNT(*) FROM NCB_PF PF WHERE PF.CB_Id = CB.Id AND PF.CancelDt IS NULL)
                FROM    NCB_CB CB
                WHERE   ISNULL(CB.Refunded, 0) = 0 AND ISNULL(CB.Voided, 0) = 0 AND
                        CB.RegisDate BETWEEN @SDate AND @EDate AND CB.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
                DELETE  @Table WHERE NTimes - Used <= 0

                -- branches --
                SELECT  DISTINCT T.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName FROM @Table T LEFT OUTER JOIN MAS_BH BH ON BH.Id = T.BH_Id ORDER BY BHName

                -- rows --
                SELECT  T.BH_Id, CT.CTCode, CT." + ReportLanguagePrefix + @"CTName CTName, MP.MPCode, MP." + ReportLanguagePrefix + @"MPName MPName,
                        T.RegisDate, T.ExpireDate, T.NTimes, T.Used, T.NTimes - T.Used Balance
                FROM    @Table T LEFT OUTER JOIN MAS_CT CT ON CT.Id = T.CT_Id
                                 LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
                ORDER   BY T.BH_Id, CT.CTCode, T.RegisDate";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            // Result sets come in batch order. Tables[0] holds the distinct branches ordered by
            // name, and Tables[1] holds the rows ordered by branch, customer code and purchase
            // date.
            DataSet ds = data.GetDataSet(sql);
            // A null DataSet aborts the worker, which ends the wait loop in ExecuteReport.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // The check is on the row table, so an empty result alerts the user and returns before
            // Excel is started.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            // The workbook is shown only after WriteBranchSheets has filled it.
            PxExcel xl = new PxExcel(false);
            // The spec names are the row set's column aliases, each followed by a format and a
            // width. Sum appears only on NTimes, Used and Balance.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "CTCode:Text:12", "CTName:Text:24", "MPCode:Text:14", "MPName:Text:30", "RegisDate:Date:11", "ExpireDate:Date:11", "NTimes:Int:8:Sum", "Used:Int:8:Sum", "Balance:Int:8:Sum"));
            xl.Show();
        }

        #endregion

    }
}
