/*
 * Builds a profit-and-loss preview per branch and day for a chosen date range. The constructor
 * builds the toolbar: a date range that defaults to the current month, a branch picker, the report
 * language and the execute button. Load sets the caption and, on front-end use, pins the branch.
 * ExecuteReport checks the cost right, runs QueryData on a worker thread while pumping UI
 * messages, and shows the preview only if QueryData set queryOk. QueryData reads editDate and
 * editBranch from that worker thread and fills the shared report object.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;
using FastReport;
using FastReport.Data;

using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// Profit and loss per branch and day: net sales, cost and profit of the posted sales
    /// documents of the period (sp_Rep_ProfitNLoss by document, summed per day). Needs the
    /// right to see costs.
    /// </summary>
    public partial class frmRepFin_ProfitNLossReport : frmReportUI_Fx
    {
        private BarEditItem editDate;
        private BarEditItem editBranch;

        /// <summary>
        /// This is the resource key for the titles and also the form file name, giving
        /// FR_ReportFormFolder + "\Finance_ProfitNLossReport.frx".
        /// </summary>
        private string reportName = "Finance_ProfitNLossReport";

        /// <summary>
        /// This is read once when the form is constructed, so a later change to the user's cost
        /// right only takes effect in a newly opened form.
        /// </summary>
        private bool costVisible = PxUser.CurrentUser.CostVisible;

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        private void CreateMenuBar()
        {
            BarEditItem itemDate = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemDate));
            this.editDate = itemDate;
            SetStartDate(itemDate, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(itemDate, PxDate.LastDayOfMonth(DateTime.Today));

            BarEditItem itemBranch = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemBranch));
            this.editBranch = itemBranch;

            CreateEditReportLanguage();

            BarButtonItem itemButton = CreateButtonExecute();
            itemButton.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemButton, true));
            this.ExucuteBarItem = itemButton;
        }

        public frmRepFin_ProfitNLossReport()
        {
            this.ReportKind = ReportKinds.General;
            // The toolbar is built here, before Load, because the Load handler and QueryData use
            // editDate and editBranch.
            CreateMenuBar();
            this.FR_ReportFormFileName = this.FR_ReportFormFolder + @"\" + reportName + ".frx";
            this.Load += new EventHandler(frmRepFin_ProfitNLossReport_Load);
        }

        private void frmRepFin_ProfitNLossReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // On front-end use the report is locked to the user's own branch and the picker is
            // hidden.
            if (IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            // The right is checked before StartReport, so a refused user starts nothing and no
            // query runs.
            if (!this.costVisible)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            StartReport();

            // The worker copies the UI culture so resource text built in QueryData matches the
            // screen, and the DoEvents loop keeps the form painting until the thread ends.
            Thread t = new Thread(new ThreadStart(QueryData));
            t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            t.Start();
            while (t.IsAlive) { Application.DoEvents(); }

            StopReport();
            // queryOk is set only at the very end of QueryData, so any earlier exit (no rows, or a
            // form file that did not load) stops here without a preview.
            if (!this.queryOk)
            {
                return;
            }

            try
            {
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                report.Preview = previewControl;
                report.Show();
                previewControl.Focus();
            }
            catch
            {
                // If preparing or showing fails, the form file is reloaded and opened in the
                // designer instead.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }

        /// <summary>
    /// Runs on a worker thread: stock cards are brought up to date, then the documents of
    /// the period are summed per branch and day into MASTER.
        /// </summary>
        private void QueryData()
        {
            // The branch table holds every MAS_BH id when the picker is empty, and otherwise only
            // the selected ids placed in IN(...). Pending stock-card processing runs before
            // sp_Rep_ProfitNLoss in the same batch. The @Table columns must match the procedure's
            // result set in number and order, as INSERT ... EXEC requires. The final SELECT sums
            // documents per branch and day: two documents of branch 1 on one day with Net 100 and
            // 50 give one row with Net 150.
            string sql = @"
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableU_MP TableTypeU_MP

                EXEC    sp_StockCardProcessAllPending

                DECLARE	@Table TABLE
	                (
		                BH_Id		int,
		                WorkDate	date,
		                DocOrder	int,
		                DocType		varchar(10),
		                TDocDesc	varchar(40),
		                EDocDesc	varchar(40),
		                DocNo		varchar(20),
		                CT_Id		int,
		                Qty			decimal(20,4),
		                Subtotal	decimal(20,4),
		                DiscountAmt	decimal(20,4),
		                Total		decimal(20,4),
		                VatAmt		decimal(20,4),
		                Net			decimal(20,4),
		                Val			decimal(20,4),
		                Cost		decimal(20,4),
		                ProfitNLoss	decimal(20,4)
	                )

                INSERT	@Table
                EXEC    sp_Rep_ProfitNLoss " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableU_MP, 'SummaryBy=Doc'

                SELECT  R.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName, R.WorkDate,
                        SUM(R.Net) Net, SUM(R.Val) Val, SUM(R.Cost) Cost, SUM(R.ProfitNLoss) ProfitNLoss
                FROM    @Table R LEFT OUTER JOIN MAS_BH BH ON BH.Id = R.BH_Id
                GROUP   BY R.BH_Id, BH." + ReportLanguagePrefix + @"BHName, R.WorkDate
                ORDER   BY BH." + ReportLanguagePrefix + @"BHName, R.BH_Id, R.WorkDate";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // With no data set or no rows the user is alerted and the worker aborts, which ends
            // the IsAlive loop in ExecuteReport with queryOk unset.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text)) { Thread.CurrentThread.Abort(); return; }

            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) return;

            // The name MASTER must match the data source enabled below and the one the .frx form
            // binds to.
            ds.Tables[0].TableName = "MASTER";

            report.RegisterData(ds);
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            SetReportElementText(report.ChildObjects, ReportLanguage);
            report.GetDataSource("MASTER").Enabled = true;
            // This flag is set last, after the data and parameters are in place, because
            // ExecuteReport shows the report only when it is true.
            this.queryOk = true;
        }
    }
}
