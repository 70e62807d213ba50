/*
 * Builds a quarterly sales report for one year and a set of branches. The constructor builds the
 * toolbar and sets the report form path, and Load applies the title and, when IsFront is set,
 * fixes the branch. ExecuteReport runs QueryData on a worker thread. QueryData calls sp_Rep_Sales
 * summarised by quarter for the whole chosen year, loads the report form and registers the result
 * as MASTER. The preview opens only if QueryData set queryOk.
 */
using Elvotor.Base.Document;
using Elvotor.Garmenix.Report;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
namespace Elvotor.Garmenix.Report
{
    //--------------------------
    public class frmRepSales_QuarterlyReport : frmReportUI_Fx
    //--------------------------
    {
        //Members
        string reportName = "Sales_QuarterlyReport";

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
            //Year
            editYear = CreateEditYear();
            // The chosen year sets both ends of the query range and the date text printed on the
            // report.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editYear));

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
        public frmRepSales_QuarterlyReport()
        {
            // Creates the components container that Dispose later releases.
            InitializeComponent();

            ReportKind = ReportKinds.General;
            CreateMenuBar();
            // The same .frx path is loaded in QueryData and reopened in the designer when the
            // preview fails.
            FR_ReportFormFileName = FR_ReportFormFolder + @"\" + reportName + @".frx";
            Load += new System.EventHandler(this.frmRepSales_QuarterlyReport_Load);
        }

        private void frmRepSales_QuarterlyReport_Load(object sender, System.EventArgs e)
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

            // The worker thread inherits the UI culture so resource strings match. The loop pumps
            // messages until the thread has ended.
            System.Threading.Thread newThread = new System.Threading.Thread(new System.Threading.ThreadStart(QueryData));
            newThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            newThread.Start();
            while (newThread.IsAlive)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            StopReport();
            // queryOk is set only as the last step of QueryData, so any early return there leaves
            // nothing to show.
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
            // The range covers the whole chosen year, so 2024 gives 1 January 2024 to 31 December
            // 2024, and editYear must hold an int for the casts. The branch table is filled from
            // MAS_BH, either with all branches or only the selected ids. The final SELECT picks
            // the branch and quarter name columns by prefix and sorts by branch name, branch id
            // and quarter.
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
		            AQuarter	int,
		            TQuarter    varchar(30),
		            EQuarter    varchar(30),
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
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(new DateTime((int)editYear.EditValue, 1, 1)) + @" , " + PxSQL.ToDate(new DateTime((int)editYear.EditValue, 12, 31)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Quarter'

                SELECT  " + ReportLanguagePrefix + "BHName BHName, " + ReportLanguagePrefix + "Quarter QuarterName, * FROM @Table ORDER BY " + ReportLanguagePrefix + "BHName, BH_Id, AQuarter," + ReportLanguagePrefix + "Quarter ";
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
            // The date text is the localized word for Year, two spaces, and the year as shown by
            // the year editor's own display format.
            report.SetParameterValue("ReportDate", PxResource.GetStringControls("Year", ReportLanguage) + "  " + (editYear.Edit as RepositoryItemPxYearEdit).GetDisplayText((int)editYear.EditValue));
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
        DevExpress.XtraBars.BarEditItem editYear;
        /// <summary>
        /// Created in CreateMenuBar and read by QueryData on the worker thread.
        /// </summary>
        DevExpress.XtraBars.BarEditItem editBranch;
        private IContainer components;
    }
}
