/*
 * Lists every warehouse product whose stock quantity balance on the chosen date is below zero, in
 * a FastReport preview. The constructor builds the date and branch editors and the report file
 * path. On execute, QueryData runs on a worker thread: it sends one SQL batch, loads the form,
 * registers the single MASTER table and sets the parameters, setting queryOk last. ExecuteReport
 * then previews the report, or opens the designer if showing it fails.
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
    /// The products whose stock balance in a warehouse of the chosen branches is below zero
    /// on the chosen date (tv_StockBalance over the stock cards).
    /// </summary>
    public partial class frmRepChecking_StockCardMinusItemReport : frmReportUI_Fx
    {
        private BarEditItem editDate;
        private BarEditItem editBranch;

        private string reportName = "Checking_StockCardMinusItemReport";

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        private void CreateMenuBar()
        {
            BarEditItem itemDate = CreateEditDate();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemDate));
            this.editDate = itemDate;
            // The single date defaults to today and is both the balance date and the ReportDate
            // parameter.
            SetStartDate(itemDate, DateTime.Today);

            BarEditItem itemBranch = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemBranch));
            this.editBranch = itemBranch;

            CreateEditReportLanguage();

            BarButtonItem itemButton = CreateButtonExecute();
            itemButton.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemButton, true));
            // Hands the button to the base form as its execute item.
            this.ExucuteBarItem = itemButton;
        }

        public frmRepChecking_StockCardMinusItemReport()
        {
            this.ReportKind = ReportKinds.General;
            CreateMenuBar();
            this.FR_ReportFormFileName = this.FR_ReportFormFolder + @"\" + reportName + ".frx";
            this.Load += new EventHandler(frmRepChecking_StockCardMinusItemReport_Load);
        }

        private void frmRepChecking_StockCardMinusItemReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // Front mode locks the branch to the current one and hides the editor.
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

            Thread t = new Thread(new ThreadStart(QueryData));
            t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            t.Start();
            while (t.IsAlive) { Application.DoEvents(); }

            StopReport();
            // A null result, no rows or a failed form load all leave queryOk unset, so nothing is
            // shown.
            if (!queryOk) return;

            try
            {
                // With AutoShrink off, the shrink settings are cleared and the report is prepared
                // again before it is shown.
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
                // Any failure reloads the form file and opens the designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }

        /// <summary>
    /// Runs on a worker thread: stock cards are brought up to date, then every product and
    /// warehouse of the branches with a negative balance on the date goes into MASTER.
        /// </summary>
        private void QueryData()
        {
            // With no branch chosen, every branch, and so every warehouse, is used. Every product
            // is passed in, so the filter rests only on the balance. sp_StockCardProcessAllPending
            // runs before tv_StockBalance in the same batch. Bal_Qty < 0 is strict: a balance of
            // -2 is listed, one of 0 is not. The inner joins drop balances whose warehouse or
            // product is not found in the masters, while the left join keeps rows with no branch,
            // with a null name.
            string sql = @"
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @Date date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"

                DECLARE @TableWH_Id TableTypeWH_Id
                INSERT  @TableWH_Id SELECT Id FROM MAS_WH WHERE BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

                DECLARE @TableMP_Id TableTypeMP_Id
                INSERT  @TableMP_Id SELECT Id FROM MAS_MP

                EXEC    sp_StockCardProcessAllPending

                SELECT  WH.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName, B.WH_Id, WH.WHCode, WH." + ReportLanguagePrefix + @"WHName WHName,
                        B.MP_Id, MP.MPCode, MP." + ReportLanguagePrefix + @"MPName MPName, B.Bal_Qty, B.Bal_Val
                FROM    dbo.tv_StockBalance(@Date, @TableWH_Id, @TableMP_Id) B
                        INNER JOIN MAS_WH WH ON WH.Id = B.WH_Id
                        INNER JOIN MAS_MP MP ON MP.Id = B.MP_Id
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = WH.BH_Id
                WHERE   B.Bal_Qty < 0
                ORDER   BY WH.BH_Id, WH.WHCode, MP.MPCode";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // AlertNoReportData runs only for a non-null DataSet, and the thread ends before
            // queryOk is set.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text)) { Thread.CurrentThread.Abort(); return; }

            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) return;

            // Only one result set exists, so no relation is added.
            ds.Tables[0].TableName = "MASTER";

            report.RegisterData(ds);
            // These parameter names must match parameters defined in the .frx form.
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            SetReportElementText(report.ChildObjects, ReportLanguage);
            // The registered source is enabled explicitly so the form can bind to it.
            report.GetDataSource("MASTER").Enabled = true;
            queryOk = true;
        }
    }
}
