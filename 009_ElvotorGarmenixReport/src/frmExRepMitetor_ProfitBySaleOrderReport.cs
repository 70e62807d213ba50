using System;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Base.Master;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepMitetor_ProfitBySaleOrderReport : frmReportUI
    {
        #region Variable

        private string reportName = "Mitetor_ProfitBySaleOrderReport";

        private BarEditItem editDate;

        #endregion

        #region Initailize

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }


        /// <summary>
        /// Only a date range and the report language are offered; there is no branch or item
        /// filter.
        /// </summary>
        private void CreateMenuBar()
        {
            //Edit Date
            BarEditItem ibeDate = CreateEditDateRange();
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibeDate));
            this.editDate = ibeDate;

            // The default range is the current calendar month; any day in March gives 1 March to
            // 31 March.
            SetStartDate(ibeDate, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(ibeDate, PxDate.LastDayOfMonth(DateTime.Today));


            CreateEditReportLanguage();

            //Create Execute
            BarButtonItem ibExecute = CreateButtonExecute();
            ibExecute.ItemClick += new ItemClickEventHandler(this.ExecuteReport);
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibExecute, true));
        }

        #endregion

        #region Constructor


        public frmExRepMitetor_ProfitBySaleOrderReport()
            : base()
        {
            InitializeComponent();

            this.ReportKind = ReportKinds.Extra;
            this.CreateMenuBar();

            this.Load += new EventHandler(this.frmExRepManeey_ProfitBySaleOrderReport_Load);
        }

        private void frmExRepManeey_ProfitBySaleOrderReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        #endregion

        #region Utility

        #endregion

        #region Button Execute report

        /// <summary>
        /// The query runs on a worker thread. Messages are pumped until it leaves the Running
        /// state, then StopReport is called.
        /// </summary>
        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            this.StartReport();

            Thread th = new Thread(this.QueryData);
            // Copies the UI culture so the worker uses the form's resource language.
            th.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            th.Start();

            while (th.ThreadState == ThreadState.Running)
            {
                Application.DoEvents();
            }

            this.StopReport();
        }

        #endregion
    }
}
