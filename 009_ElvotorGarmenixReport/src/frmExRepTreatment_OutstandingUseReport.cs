using System;
using System.Windows.Forms;
using System.Threading;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepTreatment_OutstandingUseReport: Elvotor.Garmenix.Report.frmReportUI
    {
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editReportOption;
        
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
            // Dates filter by purchase date. The defaults cover the current month.
            this.editDate.Tag = "%PurchaseDate";
            this.SetStartDate(edit, PxDate.FirstDayOfMonth(DateTime.Today));
            this.SetEndDate(edit, PxDate.LastDayOfMonth(DateTime.Today));


            edit = CreateEditGetBranch(true);
            // Branches filter by the branch where the course was bought.
            edit.Tag = "%PurchaseBranch";
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editBranch = edit;

            // An option picker with three checked items keyed 0, 1 and 2. It shows no buttons, no
            // close button and no select-all item.
            edit = new DevExpress.XtraBars.BarEditItem(barManager);
            RepositoryItemCheckedComboBoxEdit g = new RepositoryItemCheckedComboBoxEdit();
            g.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "แสดงรายการที่ใช้ครบ"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "แสดงรายการที่รับคืน"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "แสดงรายการที่หมดอายุ")});
            g.ShowButtons = false;
            g.ShowPopupCloseButton = false;
            g.SelectAllItemVisible = false;
            edit.Edit = g;
            edit.Tag = "%Option";
            edit.PaintStyle = BarItemPaintStyle.Caption;
            edit.Width = 200;

            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editReportOption = edit;

            CreateEditReportLanguage();

            DevExpress.XtraBars.BarButtonItem iExecute = CreateButtonExecute();
            iExecute.ItemClick += new ItemClickEventHandler(this.ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(iExecute, true));      
        }

        #region  Constructor

        string reportName = "Treatment_OutstandingUseReport";

        public frmExRepTreatment_OutstandingUseReport()
        {
            InitializeComponent();

            this.ReportKind = Elvotor.Garmenix.Report.frmReportUI.ReportKinds.Extra;
            this.CreateMenuBar();

            // Must come after CreateMenuBar, which creates editReportOption. All three options
            // start checked.
            this.editReportOption.EditValue = "0, 1, 2";

            this.Load += new EventHandler(this.frmExRepTreatment_OutstandingUseReport_Load);
        }

        #endregion

        private void frmExRepTreatment_OutstandingUseReport_Load(object sender, EventArgs e)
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
