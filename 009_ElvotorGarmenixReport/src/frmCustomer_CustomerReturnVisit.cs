using System;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Base.Master;
using Elvotor.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Elvotor.Garmenix.Report
{
    public partial class frmCustomer_CustomerReturnVisit : frmReportUI
    {
        /// <summary>
        /// Resource key for the window title.
        /// </summary>
        private string reportName = "Customer_CustomerReturnVisit";

        private BarEditItem editDate = null;
        private BarEditItem editBranch = null;

        private System.ComponentModel.IContainer components = null;

        #region GetAppearanceLanguage()
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);

        }
        #endregion

        #region CreateMenuBar()
        private void CreateMenuBar()
        {
            BarEditItem editItem = null;
            BarButtonItem buttonItem = null;

            // editDate -------------------------------------
            editItem = CreateEditDateRange();
            editItem.Tag = null;
            // This date range is captioned as the first-purchase period.
            editItem.Caption = PxResource.SetText_TH_EN("ซื้อครั้งแรกในช่วงวันที่:", "First time on:");
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editDate = editItem;

            // The period defaults to the whole current month.
            SetStartDate(editItem, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(editItem, PxDate.LastDayOfMonth(DateTime.Today));


            // editBranch -------------------------------------
            editItem = CreateEditGetBranch(true);
            editItem.Tag = "%AmountOfBranch";
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editBranch = editItem;

            // editReportLanguage -------------------------------------
            CreateEditReportLanguage();

            // buttonExecute -------------------------------------
            buttonItem = CreateButtonExecute();
            buttonItem.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonItem, true));
        }
        #endregion

        #region frmCustomer_CustomerReturnVisit()
        /// <summary>
        /// InitializeComponent runs first so the components container exists before the menu bar is
        /// built. The title is set on Load.
        /// </summary>
        public frmCustomer_CustomerReturnVisit()
        {
            InitializeComponent();

            ReportKind = ReportKinds.Extra;

            CreateMenuBar();
            
            Load += new EventHandler(frmCustomer_CustomerReturnVisit_Load);
        }
        #endregion

        #region frmCustomer_CustomerReturnVisit_Load()
        void frmCustomer_CustomerReturnVisit_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }
        #endregion

        #region ExecuteReport()
        /// <summary>
        /// Starts the query on a worker thread that carries the form's UI culture.
        /// </summary>
        void ExecuteReport(Object sender, ItemClickEventArgs e)
        {
            StartReport();
            Thread thread = new Thread(QueryData);
            thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            
            thread.Start();
            // This loop pumps messages until the worker has finished.
            while (thread.ThreadState == System.Threading.ThreadState.Running)
            {
                Application.DoEvents();
            }

            StopReport();
        }
        #endregion

        #region Dispose()
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent()
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
