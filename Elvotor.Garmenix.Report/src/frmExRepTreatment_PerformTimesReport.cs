/*
 * Builds an Excel report of how often each employee performed each treatment in a chosen
 * perform-date range and branch set, and for how many distinct customers. The constructor lays out
 * date, branch, employee and language pickers plus an Execute button. Execute runs QueryData on a
 * worker thread while the UI thread pumps messages. QueryData runs one SQL batch that returns a
 * branch table and a grouped row table. It then passes both, with a column spec, to
 * PxReportSheet.WriteBranchSheets and shows the workbook.
 */
using Elvotor.User;
using System.Data;
using System;
using System.Windows.Forms;
using System.Threading;

using DevExpress.XtraBars;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepTreatment_PerformTimesReport: Elvotor.Garmenix.Report.frmReportUI
    {
        /// <summary>
        /// Toolbar editors set in CreateMenuBar. QueryData reads all three of them from the worker
        /// thread.
        /// </summary>
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editEmployee;

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        /// <summary>
        /// The toolbar order follows the Add calls. The Execute button is the last link and is
        /// added with a begin-group flag.
        /// </summary>
        private void CreateMenuBar()
        {
            BarEditItem edit;

            edit = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editDate = edit;
            // Dates filter perform dates. The defaults cover the current month.
            this.editDate.Tag = "%PerformDate";
            this.SetStartDate(edit, PxDate.FirstDayOfMonth(DateTime.Today));
            this.SetEndDate(edit, PxDate.LastDayOfMonth(DateTime.Today));

            edit = CreateEditGetBranch(true);
            // Branches filter the branch where treatments were performed.
            edit.Tag = "%PerformBranch";
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editBranch = edit;

            // Adds the employee picker to the toolbar after the branch picker.
            edit = CreateEditGetEmployee(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editEmployee = edit;

            CreateEditReportLanguage();

            DevExpress.XtraBars.BarButtonItem iExecute = CreateButtonExecute();
            iExecute.ItemClick += new ItemClickEventHandler(this.ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(iExecute, true));      

    }

        #region  Constructor

        /// <summary>
        /// Resource key for both the window caption and the sheet title.
        /// </summary>
        string reportName = "Treatment_PerformTimesReport";

        public frmExRepTreatment_PerformTimesReport()
        {
            InitializeComponent();

            this.ReportKind = Elvotor.Garmenix.Report.frmReportUI.ReportKinds.Extra;
            this.CreateMenuBar();

            this.Load += new EventHandler(this.frmExRepTreatment_PerformTimesReport_Load);
        }

        #endregion

        private void frmExRepTreatment_PerformTimesReport_Load(object sender, EventArgs e)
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
        /// Runs off the UI thread. How many times each employee (the chosen ones, every one when none is)
        /// performed each treatment in the chosen branches in the period, and for how many customers. A
        /// Summary sheet and one sheet per branch.
        /// </summary>
        private void QueryData()
        {
            // Each NCB_PI row of a non-cancelled perform counts once in Times, grouped by perform
            // branch, employee and treatment. Customers counts distinct course owners, so one
            // customer treated 3 times by one employee gives Times 3 and Customers 1. The inner
            // joins leave out performs that have no items or no matching course. The employee IN
            // list is added only when some employees are picked. Items with a NULL ST_Id form
            // their own group, whose code and name come out NULL.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + @"
                DECLARE @SDate date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"
                DECLARE @EDate date = " + PxSQL.ToDate(GetEndDate(editDate)) + @"

                DECLARE @Table TABLE (BH_Id int, ST_Id int, MP_Id int, Times int, Customers int)
                INSERT  @Table
                SELECT  PF.BH_Id, PI.ST_Id, PI.MP_Id, COUNT(*), COUNT(DISTINCT CB.CT_Id)
                FROM    NCB_PF PF INNER JOIN NCB_PI PI ON PI.PF_Id = PF.Id
                                  INNER JOIN NCB_CB CB ON CB.Id = PF.CB_Id
                WHERE   PF.CancelDt IS NULL AND PF.PFDate BETWEEN @SDate AND @EDate AND PF.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)" + (GetEmployeeIsEmpty(editEmployee) ? "" : " AND PI.ST_Id IN (" + PxConvert.ToStringComma(GetEmployeeSelectedIds(editEmployee)) + ")") + @"
                GROUP   BY PF.BH_Id, PI.ST_Id, PI.MP_Id

                -- branches --
                SELECT  DISTINCT T.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName FROM @Table T LEFT OUTER JOIN MAS_BH BH ON BH.Id = T.BH_Id ORDER BY BHName

                -- rows --
                SELECT  T.BH_Id, ST.STCode, ST." + ReportLanguagePrefix + @"STName STName, MP.MPCode, MP." + ReportLanguagePrefix + @"MPName MPName, T.Times, T.Customers
                FROM    @Table T LEFT OUTER JOIN MAS_ST ST ON ST.Id = T.ST_Id
                                 LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
                ORDER   BY T.BH_Id, ST.STCode, MP.MPCode";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            // Tables[0] holds the distinct branches ordered by name. Tables[1] holds the grouped
            // rows ordered by branch, employee code and treatment code.
            DataSet ds = data.GetDataSet(sql);
            // A null DataSet aborts the worker, so the wait loop in ExecuteReport ends.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // If there are no grouped rows, the user is alerted and the method returns before
            // Excel is started.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // The spec names are the row set's aliases, each followed by a format and a width, and
            // Times and Customers carry Sum. Customers is distinct only within one branch,
            // employee and treatment group. Adding it across groups therefore counts a customer
            // once for each group they appear in.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "STCode:Text:10", "STName:Text:24", "MPCode:Text:14", "MPName:Text:30", "Times:Int:10:Sum", "Customers:Int:10:Sum"));
            xl.Show();
        }

        #endregion

    }
}
