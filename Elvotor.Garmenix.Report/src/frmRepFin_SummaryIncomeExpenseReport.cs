/*
 * Builds an income-and-expense preview per branch and day for a chosen date range. Income is the
 * net of sales and expense is the net of purchases. The constructor builds the toolbar (date range
 * defaulting to the current month, branch picker, report language, execute button), and Load sets
 * the caption and, on front-end use, pins the branch. ExecuteReport runs QueryData on a worker
 * thread while pumping UI messages, then previews the report only if QueryData set queryOk. No
 * cost or other right is checked here before the query runs.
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
    /// Income and expense per branch and day: the net of the sales (sp_Rep_Sales by date) as
    /// income, the net of the purchases (sp_Rep_Purchase by date) as expense, and the balance.
    /// </summary>
    public partial class frmRepFin_SummaryIncomeExpenseReport : frmReportUI_Fx
    {
        private BarEditItem editDate;
        private BarEditItem editBranch;

        /// <summary>
        /// This is the resource key for the titles and also the form file name, giving
        /// FR_ReportFormFolder + "\Finance_SummaryIncomeExpenseReport.frx".
        /// </summary>
        private string reportName = "Finance_SummaryIncomeExpenseReport";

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

        public frmRepFin_SummaryIncomeExpenseReport()
        {
            this.ReportKind = ReportKinds.General;
            // The toolbar must exist before Load and before any click, because the Load handler
            // and QueryData read editDate and editBranch.
            CreateMenuBar();
            this.FR_ReportFormFileName = this.FR_ReportFormFolder + @"\" + reportName + ".frx";
            this.Load += new EventHandler(frmRepFin_SummaryIncomeExpenseReport_Load);
        }

        private void frmRepFin_SummaryIncomeExpenseReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // On front-end use the report is locked to the user's own branch, and the picker is
            // disabled and hidden.
            if (IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();

            // The worker copies the UI culture so resource text built in QueryData uses the
            // screen's language.
            Thread t = new Thread(new ThreadStart(QueryData));
            t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            t.Start();
            // This busy loop pumps window messages so the form keeps repainting until QueryData
            // has ended, whether it finished or aborted.
            while (t.IsAlive) { Application.DoEvents(); }

            StopReport();
            // queryOk is set only as the last step of QueryData, so an empty result or a form file
            // that failed to load ends here without a preview.
            if (!this.queryOk)
            {
                return;
            }

            try
            {
                // With AutoShrink off, the shrink settings are cleared from the report objects and
                // the report is prepared before it is shown.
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
    /// Runs on a worker thread: sales and purchases of the period are summed per branch and
    /// day into MASTER (Income, Expense, Balance = Income - Expense).
        /// </summary>
        private void QueryData()
        {
            // Sales and purchases are each summed by date into table variables whose columns must
            // match the procedures' result sets, as INSERT ... EXEC requires; @TableXX_Id and
            // @TableU_MP are passed empty. UNION ALL turns each sales row into (Net, 0) and each
            // purchase row into (0, Net), so grouping by branch and day puts them side by side.
            // For example, sales 1000 and purchases 400 for branch 1 on one day give Income 1000,
            // Expense 400 and Balance 600. A day with purchases only still appears, with Income 0
            // and a negative Balance.
            string sql = @"
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id
                DECLARE @TableU_MP TableTypeU_MP

                DECLARE	@Sales TABLE
	                (
		                BH_Id		int,
		                TBHName		varchar(20),
		                EBHName		varchar(20),
		                WorkDate	date,
		                Qty			decimal(19,6),
		                Subtotal	decimal(19,6),
		                DiscountAmt	decimal(19,6),
		                Total		decimal(19,6),
		                VatAmt		decimal(19,6),
		                Net			decimal(19,6),
		                Val			decimal(19,6),
		                ValReturn	decimal(19,6),
		                QtySales	decimal(19,6),
		                TransSales	decimal(19,6),
		                TransReturn	decimal(19,6)
	                )
                INSERT  @Sales
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Date'

                DECLARE	@Purchase TABLE
	                (
		                BH_Id		int,
		                TBHName		varchar(20),
		                EBHName		varchar(20),
		                WorkDate	date,
		                Qty			decimal(19,6),
		                Subtotal	decimal(19,6),
		                DiscountAmt	decimal(19,6),
		                Total		decimal(19,6),
		                VatAmt		decimal(19,6),
		                Net			decimal(19,6),
		                Val			decimal(19,6),
		                ValReturn	decimal(19,6),
		                QtyPurch	decimal(19,6),
		                TransSales	decimal(19,6),
		                TransReturn	decimal(19,6)
	                )
                INSERT  @Purchase
                EXEC    sp_Rep_Purchase " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Date'

                SELECT  R.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName, R.WorkDate,
                        SUM(R.Income) Income, SUM(R.Expense) Expense, SUM(R.Income) - SUM(R.Expense) Balance
                FROM    (
                        SELECT BH_Id, WorkDate, Net Income, CAST(0 AS decimal(19,6)) Expense FROM @Sales
                        UNION ALL
                        SELECT BH_Id, WorkDate, CAST(0 AS decimal(19,6)) Income, Net Expense FROM @Purchase
                        ) R LEFT OUTER JOIN MAS_BH BH ON BH.Id = R.BH_Id
                GROUP   BY R.BH_Id, BH." + ReportLanguagePrefix + @"BHName, R.WorkDate
                ORDER   BY BH." + ReportLanguagePrefix + @"BHName, R.BH_Id, R.WorkDate";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // With no data set or no rows the user is alerted and the worker aborts, which ends
            // the IsAlive loop in ExecuteReport with queryOk unset.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text)) { Thread.CurrentThread.Abort(); return; }

            // If the form file cannot be loaded, the method returns before queryOk is set, so no
            // preview is shown.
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
            // This flag is set last, after the data and parameters are registered, because
            // ExecuteReport previews only when it is true.
            this.queryOk = true;
        }
    }
}
