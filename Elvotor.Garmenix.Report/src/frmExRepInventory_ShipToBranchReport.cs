/*
 * Builds the ship-to-branch report screen and its Excel output. The constructor puts four items on
 * the toolbar: a date range that defaults to the current month, a branch picker, a report-language
 * choice and an execute button. Clicking execute runs QueryData on a worker thread while the UI
 * thread keeps pumping messages. QueryData reads the date and branch editors that CreateMenuBar
 * stored in fields, runs one SQL batch and hands its two result tables to
 * PxReportSheet.WriteBranchSheets. The worker thread gets the UI culture, so its text and number
 * formatting match the screen.
 */
namespace Elvotor.Garmenix.Report {
    using Elvotor.User;
using System.Data;
using System.Threading;
using System;
    using System.Windows.Forms;
    using Elvotor.Controls;
    using Elvotor.Util;
    using Elvotor.Data;
    using FastReport;
    using DevExpress.XtraBars;

    using Elvotor.Resource;
    
    public partial class frmExRepInventory_ShipToBranchReport : frmReportUI {
        /// <summary>
        /// Resource key used twice: for the window caption in the UI language and for the sheet
        /// title in the chosen report language.
        /// </summary>
        private string reportName;

        private BarEditItem editDate;
        private BarEditItem editBranch;

        private BarButtonItem buttonExecute;

        private System.ComponentModel.IContainer components;

        public void GetAppearanceLanguage() {
            this.Text = reportName.GetStringReport();
        }

        public frmExRepInventory_ShipToBranchReport() {
            InitializeComponent();
            this.ReportKind = ReportKinds.Extra;

            reportName = "Inventory_ShipToBranchReport";
            CreateMenuBar();

            this.Load += new EventHandler(frmExRepInventory_ShipToBranchReport_Load);
        }

        private void CreateMenuBar() {
            BarEditItem iDate = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iDate));
            editDate = iDate;

            // For any day in March this gives 1 March to 31 March.
            SetStartDate(iDate, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(iDate, PxDate.LastDayOfMonth(DateTime.Today));

            BarEditItem iBranch = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iBranch));
            editBranch = iBranch;

            CreateEditReportLanguage();

            BarButtonItem iExecute = CreateButtonExecute();
            iExecute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            // The true argument starts a new link group, which draws a separator before the
            // execute button.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iExecute, true));
            buttonExecute = iExecute;
        }

        private void frmExRepInventory_ShipToBranchReport_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();
        }

        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.StartReport();
            // QueryData runs on a worker thread. The UI thread keeps pumping messages until that
            // thread has ended, then ends the report.
            System.Threading.Thread thread = new System.Threading.Thread(QueryData);
            // Copying the UI culture makes resource lookups and date or number formatting on the
            // worker thread match the form.
            thread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            thread.Start();
            // ExecuteReport does not return until the query and the Excel output have finished, so
            // StopReport runs only after that.
            while (thread.IsAlive) {
                System.Windows.Forms.Application.DoEvents();
            }
            this.StopReport();
        }

        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Goods shipped (transfer-out documents, voided ones left out) from the
        /// chosen branches, per receiving branch and product: a Summary sheet and one sheet per branch.
        /// </summary>
        private void QueryData()
        {
            // The batch starts with the output of BranchSql, which the later SQL relies on for
            // @TableBH_Id. The end-date test is less than the next day, so documents dated at any
            // time on the end day count. Each line quantity is scaled by its UMRatio, with null
            // counted as 1: 2 × 12 gives 24. Result table 0 lists the sending branches found, and
            // table 1 lists the rows per receiving branch and product.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + @"
                DECLARE @SDate date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"
                DECLARE @EDate date = " + PxSQL.ToDate(GetEndDate(editDate)) + @"
                DECLARE @Voided int = -1
                
                DECLARE @Table TABLE (BH_Id int, BH_Id_TR int, MP_Id int, Qty decimal(19,6), Val decimal(19,6))
                INSERT  @Table
                SELECT  H.BH_Id, H.BH_Id_TR, I.MP_Id, SUM(I.Qty * ISNULL(I.UMRatio, 1)), SUM(I.Val)
                FROM    DOC_ST_ST H INNER JOIN DOC_SX_I I ON I.DocId = H.Id AND I.DocType = H.DocType
                WHERE   H.DocType = 'ST_TO' AND ISNULL(H.DocStatus, 0) <> @Voided AND
                        H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id) AND
                        H.DocDate >= @SDate AND H.DocDate < DATEADD(day, 1, @EDate)
                GROUP   BY H.BH_Id, H.BH_Id_TR, I.MP_Id

                -- branches --
                SELECT  DISTINCT T.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName FROM @Table T LEFT OUTER JOIN MAS_BH BH ON BH.Id = T.BH_Id ORDER BY BHName

                -- rows --
                SELECT  T.BH_Id, BT." + ReportLanguagePrefix + @"BHName BHName_TR, MP.MPCode, MP." + ReportLanguagePrefix + @"MPName MPName, UM." + ReportLanguagePrefix + @"LUName UMName, T.Qty, T.Val
                FROM    @Table T LEFT OUTER JOIN MAS_BH BT ON BT.Id = T.BH_Id_TR
                                 LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
                                 LEFT OUTER JOIN MAS_LU UM ON UM.Id = MP.UM_Id_SU
                ORDER   BY T.BH_Id, BT." + ReportLanguagePrefix + @"BHName, MP.MPCode";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // With no data set the worker thread ends here, so the wait loop exits and the report
            // stops with no output.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // An empty rows table raises the no-data alert and stops before Excel is opened.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // Table 0 gives the branches for the per-branch sheets, and table 1 gives their rows
            // by BH_Id. Column specs are name, kind and width, and Sum marks the quantity and
            // value columns for totals.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "BHName_TR:Text:18", "MPCode:Text:14", "MPName:Text:30", "UMName:Text:8", "Qty:Qty:10:Sum", "Val:Val:12:Sum"));
            xl.Show();
        }

        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }

    }
}
