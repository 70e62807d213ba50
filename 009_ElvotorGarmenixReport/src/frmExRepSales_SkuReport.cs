using DevExpress.XtraBars;
using System;
using System.Threading;
using System.Windows.Forms;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepSales_SkuReport : frmReportUI
    {
        #region Construction
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }
        private void CreateMenuBar()
        {
            BarEditItem eDateRange = CreateEditDateRange();
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(eDateRange));
            this.editDate = eDateRange;
            // The date range defaults to the whole current month, from its first day to its last.
            SetStartDate(eDateRange, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(eDateRange, PxDate.LastDayOfMonth(DateTime.Today));

            // Editors are stored in fields so that QueryData can read the chosen filters when it
            // runs.
            BarEditItem eBranch = CreateEditGetBranch(true);
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(eBranch));
            this.editBranch = eBranch;

            // The product list editor is filled from GetDataTableTypeU_MP(false) once, when the
            // menu bar is built, not each time the report runs.
            BarEditItem eMPList = CreateEditProductList(GetDataTableTypeU_MP(false));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(eMPList));
            this.editProductList = eMPList;

            BarEditItem eProductRoot = CreateEditProductRoot();
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(eProductRoot));
            this.editProductRoot = eProductRoot;
                
            BarEditItem eProductSetReport = CreateEditProductSetReport();
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(eProductSetReport));
            this.editProductSetReport = eProductSetReport;

            CreateEditReportLanguage();
            BarButtonItem buton = CreateButtonExecute();
            buton.ItemClick += new ItemClickEventHandler(ExecuteReport);
            // The second argument starts a new toolbar group for the Execute button.
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buton,true));
        }
        #endregion
        /// <summary>
        /// Resource key for the window title, read on Load.
        /// </summary>
        string reportName = "Sales_SkuReport";
        private DevExpress.XtraBars.BarEditItem editDate;
        private DevExpress.XtraBars.BarEditItem editBranch;
        private DevExpress.XtraBars.BarEditItem editProductList;
        private DevExpress.XtraBars.BarEditItem editProductRoot;
        private DevExpress.XtraBars.BarEditItem editProductSetReport;
        private System.ComponentModel.IContainer components = null;


        //----------------[ Form Event ]------------------//
        public frmExRepSales_SkuReport()
        {
            InitializeComponent();
            this.ReportKind = ReportKinds.Extra;
            CreateMenuBar(); 
            this.Load += new EventHandler(frmExRepSales_SkuReport_Load);     
        }
        private void frmExRepSales_SkuReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }


        //----------------[ Report ]------------------//
        private void ExecuteReport(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.StartReport();
            // This report always runs QueryData. There is no treatment split here.
            Thread t = new Thread(new ThreadStart(QueryData));
            // The worker thread takes the caller's UI culture so that resource lookups and
            // formatting follow the form's language.
            t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            t.Start();
            while (t.ThreadState == ThreadState.Running) Application.DoEvents();            
            this.StopReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }


}
