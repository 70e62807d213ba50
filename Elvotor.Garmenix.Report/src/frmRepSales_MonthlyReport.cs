/*
 * Builds a monthly sales report for a month-year range and a set of branches. The constructor
 * builds the toolbar and sets the report form path, and Load applies the title and, when IsFront
 * is set, fixes the branch. ExecuteReport runs QueryData on a worker thread. QueryData calls
 * sp_Rep_Sales summarised by month, shifts years for the Thai Buddhist calendar when that calendar
 * is in use, loads the report form and registers the result as MASTER. The report is previewed
 * only if QueryData set queryOk.
 */
using Elvotor.Base.Document;
using Elvotor.Garmenix.Report;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using System.ComponentModel;
using System.Data;
using System.Threading;
namespace Elvotor.Garmenix.Report
{
    //--------------------------
    public class frmRepSales_MonthlyReport : frmReportUI_Fx
    //--------------------------
    {
        //Members
        string reportName = "Sales_MonthlyReport";

        //-------------------------------
        public void GetAppearanceLanguage()
        //-------------------------------
        {
            // Uses the overload without ReportLanguage, while QueryData passes ReportLanguage for
            // the ReportName parameter.
            Text = PxResource.GetStringReport(reportName);
        }

        //--------------------------
        private void CreateMenuBar()
        //--------------------------
        {


            //MonthYear
            editMonthYear = CreateEditMonthYearRange();
            // The start and end dates of this month-year range bound the sp_Rep_Sales call.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editMonthYear));

            //Branch
            editBranch = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editBranch));

            //Language
            CreateEditReportLanguage();

            //Execute
            DevExpress.XtraBars.BarButtonItem btn = CreateButtonExecute();
            // The button runs ExecuteReport when clicked and is also stored in ExucuteBarItem.
            btn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(btn, true));
            ExucuteBarItem = btn;
        }
        public frmRepSales_MonthlyReport()
        {
            // Creates the components container that Dispose later releases.
            InitializeComponent();

            ReportKind = ReportKinds.General;
            CreateMenuBar();
            // The same .frx path is loaded in QueryData and reopened in the designer when the
            // preview fails.
            FR_ReportFormFileName = FR_ReportFormFolder + @"\" + reportName + @".frx";
            Load += new System.EventHandler(this.frmRepSales_MonthlyReport_Load);
        }

        private void frmRepSales_MonthlyReport_Load(object sender, System.EventArgs e)
        {
            GetAppearanceLanguage();
            // When IsFront is set, the branch editor is set to the current branch, disabled and
            // hidden.
            if (IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            }
        }

        #region QueryReport
        //--------------------------------------------------
        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        //--------------------------------------------------
        {
            StartReport();

            // The worker thread copies the UI culture so localized text built during the query
            // matches the form. DoEvents keeps the window responsive until the thread has
            // ended.
            System.Threading.Thread newThread = new System.Threading.Thread(new System.Threading.ThreadStart(QueryData));
            newThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            newThread.Start();
            while (newThread.IsAlive)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            StopReport();
            // queryOk is set only at the very end of QueryData, so any early return there skips
            // the preview.
            if (!queryOk)
            {
                return;
            }

            try
            {
                // With AutoShrink off, shrink settings are cleared on every report object and the
                // report is prepared before Show.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                report.Preview = previewControl;
                report.Show();
                previewControl.Focus();
                System.Windows.Forms.SendKeys.Send("{DOWN}");
            }
            catch
            {
                // Any exception in the preview reloads the form file and opens it in the designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }
        //----------------------------
        private void QueryData()
        //----------------------------
        {
            // Every branch goes into the branch table when none is selected; otherwise only the
            // selected ids go in, as a comma list. The XX and U_MP tables go to sp_Rep_Sales
            // empty, and the monthly rows are captured in @Table.
            string strSql = @" 
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : @" WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + @")") +
                            @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP 
            
                DECLARE	@Table TABLE
	            (
		            BH_Id		int, 
		            TBHName		varchar(20), 
		            EBHName		varchar(20), 
		            AYear		int,
		            AMonth		int,
		            TMonth		varchar(30),
		            EMonth		varchar(30),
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
                INSERT  @Table
                EXEC    sp_Rep_Sales " + @PxSQL.ToDate(GetStartDate(editMonthYear)) + @" , " + @PxSQL.ToDate(GetEndDate(editMonthYear)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Month' ";

            if (PxResource.CalendarType == PxResource.CalendarTypes.ThaiBuddhistCalendar)
            {
                // Applies the fixed 543-year offset of the Thai Buddhist calendar, so 2024 becomes
                // 2567 before sorting and display.
                strSql += @" UPDATE @Table SET AYear = AYear + 543 ";
            }

            // The prefix selects the branch and month name columns, so prefix E reads EBHName and
            // EMonth. Rows are sorted by branch name, branch id, year and month.
            strSql += @"

                SELECT  " + ReportLanguagePrefix + "BHName BHName, " + ReportLanguagePrefix + "Month MonthName, * FROM @Table ORDER BY " + ReportLanguagePrefix + "BHName, BH_Id, AYear, AMonth," + ReportLanguagePrefix + "Month ";
            PxDb oDb = new PxDb();
            PxData oData = new PxData(oDb);
            DataSet ds = oData.GetDataSet(strSql);
            // A null dataset, or an empty first table for which AlertNoReportData returns true,
            // ends the worker thread without setting queryOk.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, Text))
            {
                Thread.CurrentThread.Abort();
                return;
            }
            // If the form file cannot be loaded, queryOk stays unset and no preview follows.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
            {
                return;
            }

            DataTable tbl = ds.Tables[0];
            // The name must match the MASTER data source enabled after registration.
            tbl.TableName = "MASTER";

            report.RegisterData(ds);
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            // The report date comes from the month-year editor rather than a plain date range.
            report.SetParameterValue("ReportDate", GetMonthYearString(editMonthYear));
            SetReportElementText(report.ChildObjects, ReportLanguage);
            report.GetDataSource("MASTER").Enabled = true;
            // Set last, so ExecuteReport previews only after every step has finished.
            queryOk = true;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the container from InitializeComponent before the base form disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        //Members

        DevExpress.XtraBars.BarEditItem editMonthYear;
        /// <summary>
        /// Created in CreateMenuBar and read by QueryData on the worker thread.
        /// </summary>
        DevExpress.XtraBars.BarEditItem editBranch;
        private IContainer components;
    }
}
