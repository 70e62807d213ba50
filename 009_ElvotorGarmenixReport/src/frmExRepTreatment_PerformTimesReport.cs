using System;
using System.Windows.Forms;
using System.Threading;

using DevExpress.XtraBars;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepTreatment_PerformTimesReport: Elvotor.Garmenix.Report.frmReportUI
    {
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editEmployee;

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        private void CreateMenuBar()
        {
            BarEditItem edit;

            edit = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editDate = edit;
            // Dates filter perform dates. The defaults cover the current month.
            this.editDate.Tag = "%PerformDate";
            this.SetStartDate(edit, PxDate.FirstDayOfMonth(DateTime.Today));
            this.SetEndDate(edit, PxDate.LastDayOfMonth(DateTime.Today));

            edit = CreateEditGetBranch(true);
            // Branches filter the branch where treatments were performed.
            edit.Tag = "%PerformBranch";
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editBranch = edit;

            // Adds the employee picker to the toolbar after the branch picker.
            edit = CreateEditGetEmployee(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editEmployee = edit;

            CreateEditReportLanguage();

            DevExpress.XtraBars.BarButtonItem iExecute = CreateButtonExecute();
            iExecute.ItemClick += new ItemClickEventHandler(this.ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(iExecute, true));      

    }

        #region  Constructor

        string reportName = "Treatment_PerformTimesReport";

        public frmExRepTreatment_PerformTimesReport()
        {
            InitializeComponent();

            this.ReportKind = Elvotor.Garmenix.Report.frmReportUI.ReportKinds.Extra;
            this.CreateMenuBar();

            this.Load += new EventHandler(this.frmExRepTreatment_PerformTimesReport_Load);
        }

        #endregion

        private void frmExRepTreatment_PerformTimesReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            this.StartReport();
                
            System.Threading.Thread repThread;
            // The report runs on a worker thread carrying the form's UI culture.
            repThread = new System.Threading.Thread(this.QueryData);
            repThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

            repThread.Start();

            // Pumps messages until the worker leaves the Running state, then StopReport runs.
            while (repThread.ThreadState == System.Threading.ThreadState.Running)
            {
                Application.DoEvents();
            }

            this.StopReport();
        }
    }
}
