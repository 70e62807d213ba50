/*
 * Builds a sales-per-employee workbook for the chosen period and branches. The toolbar editors
 * built in the constructor hold the criteria. Clicking execute runs QueryData on a worker thread
 * while the UI thread pumps messages. QueryData reads the editors, sends one SQL batch that fills
 * a table variable from sp_Rep_Sales, and writes the branch list and the employee rows to Excel
 * through PxReportSheet.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// Sales by employee (Extra): the sales of the chosen branches in the period per employee
    /// (sp_Rep_Sales by Employee_Employee), on a Summary sheet and one sheet per branch.
    /// </summary>
    public partial class frmExRepSales_EmployeeReport : frmReportUI
    {
        #region Variable

        /// <summary>
        /// Serves both as the resource key for the titles and as the report name on the sheets.
        /// </summary>
        private string reportName = "Sales_EmployeeReport";

        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editEmployee;

        #endregion

        #region Initailize

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        /// <summary>
        /// Editors go onto the toolbar in the order they are added, so the execute button ends up
        /// last.
        /// </summary>
        private void CreateMenuBar()
        {
            BarEditItem ibeDate = CreateEditDateRange();
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibeDate));
            this.editDate = ibeDate;
            // The default range is the whole current month; in April that is day 1 through day 30.
            SetStartDate(ibeDate, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(ibeDate, PxDate.LastDayOfMonth(DateTime.Today));

            BarEditItem ibeBranch = CreateEditGetBranch(true);
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibeBranch));
            this.editBranch = ibeBranch;

            BarEditItem ibeEmployee = CreateEditGetEmployee(true);
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibeEmployee));
            this.editEmployee = ibeEmployee;

            CreateEditReportLanguage();

            BarButtonItem ibExecute = CreateButtonExecute();
            ibExecute.ItemClick += new ItemClickEventHandler(this.ExecuteReport);
            // The true argument starts a new group, which sets the button apart from the editors.
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibExecute, true));
        }

        #endregion

        #region Constructor

        public frmExRepSales_EmployeeReport()
        {
            this.ReportKind = ReportKinds.Extra;
            // The field initializer for reportName has already run here, so the Load handler can
            // use it for the title.
            this.CreateMenuBar();
            this.Load += new EventHandler(this.frmExRepSales_EmployeeReport_Load);
        }

        private void frmExRepSales_EmployeeReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        #endregion

        #region Button Execute report

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            // StartReport and StopReport bracket the whole run on the UI thread.
            this.StartReport();

            Thread th = new Thread(this.QueryData);
            // Copying the UI culture makes text built on the worker thread follow the screen's
            // language.
            th.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            th.Start();
            // Busy-waits while letting the form repaint and handle input; the loop ends however
            // QueryData finishes, whether it returns or is aborted.
            while (th.IsAlive)
            {
                Application.DoEvents();
            }

            this.StopReport();
        }

        /// <summary>
        /// Runs on the worker thread: the sales per branch and employee (the chosen employees,
        /// every one when none is) go to a Summary sheet and one sheet per branch.
        /// </summary>
        private void QueryData()
        {
            // ReportLanguagePrefix is put in front of BHName and STName, so it must produce one of
            // the prefixed columns of @Table (TBHName/EBHName, TSTName/ESTName). The rows come out
            // ordered by branch and then employee code, the order in which they are written to the
            // sheets. @TableU_MP is passed to sp_Rep_Sales with no rows.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + @"
                DECLARE @TableXX_Id TableTypeXX_Id
                " + (GetEmployeeIsEmpty(editEmployee) ? "" : "INSERT @TableXX_Id SELECT Id FROM MAS_ST WHERE Id IN(" + PxConvert.ToStringComma(GetEmployeeSelectedIds(editEmployee)) + ")") + @"

                DECLARE @TableU_MP TableTypeU_MP

                DECLARE	@Table TABLE
	                (
                        BH_Id		int,
		                TBHName		varchar(20),
		                EBHName		varchar(20),
		                ST_Id		int,
		                TSTName		varchar(100),
		                ESTName		varchar(100),
		                Qty			decimal(19,6),
		                Subtotal	decimal(19,6),
		                DiscountAmt	decimal(19,6),
		                Total		decimal(19,6),
		                VatAmt		decimal(19,6),
		                Net			decimal(19,6),
		                Val			decimal(19,6),
		                ValReturn	decimal(19,6),
		                QtySale		decimal(19,6),
		                TransSales	decimal(19,6),
		                TransReturn	decimal(19,6)
	                )

                INSERT  @Table
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + @" , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Employee_Employee'

                -- branches --
                SELECT  DISTINCT BH_Id, " + ReportLanguagePrefix + @"BHName BHName FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName

                -- rows --
                SELECT  T.BH_Id, ST.STCode, T." + ReportLanguagePrefix + @"STName STName, T.Qty, T.Subtotal, T.DiscountAmt, T.Total, T.VatAmt, T.Net, T.TransSales, T.TransReturn
                FROM    @Table T LEFT OUTER JOIN MAS_ST ST ON ST.Id = T.ST_Id
                ORDER   BY T.BH_Id, ST.STCode";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // A null DataSet ends the worker thread at once, with no workbook.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // Only the rows result (table 1) is checked; the branch list comes from the same
            // @Table, so it is empty exactly when the rows are.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            // The language is read once, so the title and the column headers on the sheets use the
            // same one.
            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // Each column spec starts with a column name of the rows result; only the numeric
            // columns carry Sum.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "STCode:Text:10", "STName:Text:24", "Qty:Qty:10:Sum", "Subtotal:Val:12:Sum", "DiscountAmt:Val:12:Sum",
                    "Total:Val:12:Sum", "VatAmt:Val:12:Sum", "Net:Val:12:Sum", "TransSales:Int:8:Sum", "TransReturn:Int:8:Sum"));
            // The workbook is shown only after every sheet has been written.
            xl.Show();
        }

        #endregion
    }
}
