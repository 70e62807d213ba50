namespace Elvotor.Garmenix.Report {
    using System;
    using System.Windows.Forms;
    using Elvotor.Controls;
    using Elvotor.Util;
    using Elvotor.Data;
    using FastReport;
    using DevExpress.XtraBars;

    using Elvotor.Resource;
    
    public partial class frmExRepInventory_ShipToBranchReport : frmReportUI {
        private string reportName;

        private BarEditItem editDate;
        private BarEditItem editBranch;

        private BarButtonItem buttonExecute;

        private System.ComponentModel.IContainer components;

        public void GetAppearanceLanguage() {
            this.Text = reportName.GetStringReport();
        }

        /// <summary>
        /// Sets the report kind and builds the toolbar, so the toolbar editors exist before the
        /// form is shown.
        /// </summary>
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

            // Defaults the range to the whole current month: first day through last day.
            SetStartDate(iDate, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(iDate, PxDate.LastDayOfMonth(DateTime.Today));

            BarEditItem iBranch = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iBranch));
            editBranch = iBranch;

            CreateEditReportLanguage();

            BarButtonItem iExecute = CreateButtonExecute();
            iExecute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            // The second argument starts a new group, which puts a separator before the Execute
            // button.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iExecute, true));
            buttonExecute = iExecute;
        }

        private void frmExRepInventory_ShipToBranchReport_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();
        }

        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.StartReport();
            // QueryData runs on a worker thread. The UI thread keeps pumping messages until that
            // thread leaves the Running state, then ends the report.
            System.Threading.Thread thread = new System.Threading.Thread(QueryData);
            // Copies the UI culture so resource lookups on the worker thread use the form's
            // language.
            thread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            thread.Start();
            while (thread.ThreadState == System.Threading.ThreadState.Running) {
                System.Windows.Forms.Application.DoEvents();
            }
            this.StopReport();
        }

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
