/*
 * Produces a profit-and-loss report per document for a date range and a set of branches. It is
 * open only to users whose cost visibility is on. ExecuteReport checks that permission, runs
 * QueryData on a worker thread while pumping UI messages, and previews the report only when
 * QueryData has set queryOk. QueryData runs one SQL batch that returns a branch list and the
 * document rows. It links them by branch id, registers them with the FastReport report and sets
 * its parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using FastReport;
using FastReport.Data;

using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
    public partial class frmRepFin_ProfitNLossByDocReport : frmReportUI_Fx
    {
        /// <summary>
        /// Toolbar editors created in CreateMenuBar and read by QueryData for the dates and branch
        /// filter.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem editDate;
        private DevExpress.XtraBars.BarEditItem editBranch;

        // Variable
        private string reportName = "Finance_ProfitNLossByDocReport";

        // User
        private bool costVisible = Elvotor.User.PxUser.CurrentUser.CostVisible;

        public void GetAppearanceLanguage()
        {
            this.Text = Elvotor.Resource.PxResource.GetStringReport(reportName);
        }

        private void CreateMenuBar()
        {
            // Edit Date Range
            DevExpress.XtraBars.BarEditItem itemDate = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(itemDate));
            this.editDate = itemDate;
            // The range defaults to the current month. Run today, it covers the first to the last
            // day of this month.
            SetStartDate(itemDate, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(itemDate, PxDate.LastDayOfMonth(DateTime.Today));

            // Edit Branch
            DevExpress.XtraBars.BarEditItem editGetBranch = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editGetBranch));
            this.editBranch = editGetBranch;
            
            // Edit Language
            CreateEditReportLanguage();

            // Button
            DevExpress.XtraBars.BarButtonItem itemButton = CreateButtonExecute();
            itemButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(itemButton, true));
            this.ExucuteBarItem = itemButton;
        }

        public frmRepFin_ProfitNLossByDocReport()
        {
            InitializeComponent();
            ReportKind = frmReportUI.ReportKinds.General;
            CreateMenuBar();
            // The form file name is built from reportName. For example, the folder plus
            // "\Finance_ProfitNLossByDocReport.frx".
            this.FR_ReportFormFileName = this.FR_ReportFormFolder + @"\" + reportName + ".frx";
            this.Load += new EventHandler(frmRepFin_ProfitNLossByDocReport_Load);
        }

        #region EVENT --------------------------------------------------------------------

        private void frmRepFin_ProfitNLossByDocReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // Check & Set Branch For Front 
            if (IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        #endregion EVENT -----------------------------------------------------------------

        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The cost-visibility flag is read when the form is created. Without it the user gets
            // a no-permission alert and no query runs.
            if (!this.costVisible)
            {
                Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                return;
            }

            StartReport();

            // Runs the query off the UI thread in the same UI culture, and keeps the form handling
            // messages until the thread ends.
            Thread t = new Thread(new ThreadStart(QueryData));
            t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture; // record as thread current
            t.Start();
            while (t.IsAlive)
            { Application.DoEvents(); }

            StopReport();
            // queryOk is set only at the end of a successful QueryData, so an aborted or failed
            // query shows nothing.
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
                this.report.Show();
                previewControl.Focus();
                SendKeys.Send("{DOWN}");
            }

            catch
            {
                // If preparing or showing fails, the form file is reloaded and opened in the
                // designer.
                report.Load(this.FR_ReportFormFileName);
                report.Design();
            }
        }

        private void QueryData()
        {

            string sql = "" +
                " \r\n" +
                "                DECLARE @TableBH_Id TableTypeBH_Id\r\n" +
                "                INSERT\t@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + "\r\n " +
                "\r\n                " +
                "DECLARE @TableU_MP TableTypeU_MP " +
                "            \r\n" +
                "               EXEC    sp_StockCardProcessAllPending\r\n" +
                "\r\n               " +
                "DECLARE\t@Table TABLE\r\n" +
	            "\t            (\r\n" +
		        "\t\t            BH_Id\t\tint, \r\n" +
		        "\t\t            WorkDate\tdate,\r\n" +
		        "\t\t            DocOrder\tint,\r\n" +
		        "\t\t            DocType\t\tvarchar(10),\r\n" +
		        "\t\t            TDocDesc\tvarchar(40),\r\n" +
		        "\t\t            EDocDesc\tvarchar(40),\r\n" +
		        "\t\t            DocNo\t\tvarchar(20),\r\n" +
		        "\t\t            CT_Id\t\tint, \t\r\n" +
		        "\t\t            Qty\t\t\tdecimal(20,4),\r\n" +
		        "\t\t            Subtotal\tdecimal(20,4),\r\n" +
		        "\t\t            DiscountAmt\tdecimal(20,4),\r\n" +
		        "\t\t            Total\t\tdecimal(20,4),\r\n" +
		        "\t\t            VatAmt\t\tdecimal(20,4),\r\n" +
		        "\t\t            Net\t\t\tdecimal(20,4),\r\n" +
		        "\t\t            Val\t\t\tdecimal(20,4),\r\n" +
		        "\t\t            Cost\t\tdecimal(20,4),\r\n" +
		        "\t\t            ProfitNLoss\tdecimal(20,4) \r\n" +
	            "\t            )\t\r\n" +
                "\r\n" +
	            "\t            INSERT\t@Table\r\n" +
                "                EXEC    sp_Rep_ProfitNLoss " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + ",@TableBH_Id, @TableU_MP, 'SummaryBy=Doc'" +
                " \r\n  " +
                "\r\n                " +
                "-- Query Result 1        \r\n" +
		        "\t\t        SELECT\tDISTINCT R.BH_Id, BH." + ReportLanguagePrefix + "BHName BHName \r\n" +
	            "\t            FROM    @Table R LEFT OUTER JOIN MAS_BH BH ON BH.Id = R.BH_Id\r\n" +
                "\r\n" +
                "                -- Query Result 2\r\n" +
		        "\t\t        SELECT  R.*, CT.CTCode, CT." + ReportLanguagePrefix + "CTName CTName\r\n" +
                "                FROM    @table R LEFT OUTER JOIN MAS_CT CT ON CT.Id = R.CT_Id\r\n" +
                "                ORDER   BY R.WorkDate, R.DocType, R.DocNo ";

            PxDb db = new PxDb();
            PxData da = new PxData(db);
            // The batch's two SELECTs arrive as ds.Tables[0] and ds.Tables[1], which are renamed
            // MASTER and DETAIL below.
            DataSet ds = da.GetDataSet(sql);

            // Stops the worker when the DataSet is null, or when AlertNoReportData returns true
            // for an empty branch list.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text))
            {
                Thread.CurrentThread.Abort();
                return;
            }

            // Load any report file *******************************************************************
            if (PxReport.LoadReportForm(report, this.FR_ReportFormFileName) == false)
            {
                // A form that fails to load leaves queryOk unset, so ExecuteReport skips the
                // preview.
                return;
            }
            
            DataTable masterDataTable = ds.Tables[0];
            masterDataTable.TableName = "MASTER";
            DataTable detailDataTable = ds.Tables[1];
            detailDataTable.TableName = "DETAIL";
            // MASTER is distinct on branch id and name, so each detail row's BH_Id matches exactly
            // one master row.
            ds.Relations.Add("MASTER_DETAIL",
                new DataColumn[] { masterDataTable.Columns["BH_Id"] },
                new DataColumn[] { detailDataTable.Columns["BH_Id"] });            

            // Send Parameter to ReportForm ***********************************************************
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", Elvotor.Resource.PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));

            // Register Data
            report.RegisterData(ds);
            SetReportElementText(report.ChildObjects, ReportLanguage);

            DataComponentBase dscb1 = report.GetDataSource("MASTER");
            dscb1.Enabled = true;
            DataComponentBase dscb2 = report.GetDataSource("DETAIL");
            dscb2.Enabled = true;
            // Setting this last tells ExecuteReport that data and parameters are all in place.
            this.queryOk = true;
        }
    }
}
