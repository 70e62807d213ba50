using Elvotor.Base.Document;
using Elvotor.Forms;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Elvotor.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Elvotor.Base.Master;
using System.Drawing;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepCustomObvalin_SellThruOnhandReport : frmReportUI
    {
        /// <summary>
        /// Filter toolbar for the sell-through and on-hand report. The query runs in QueryData on a
        /// worker thread.
        /// </summary>
        public frmExRepCustomObvalin_SellThruOnhandReport()
        {
            InitializeComponent();
            this.ReportKind = frmReportUI.ReportKinds.Extra;
			this.CreateMenuBar();
            this.Load += new System.EventHandler(this.frmExRepCustomObvalin_SellThruOnhandReport_Load);
        }

        private string reportName = "CustomObvalin_SellThruOnhandReport";
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editProductModelList;
        private BarEditItem editProductBrand;
        private BarEditItem editProductColor;
        private BarEditItem editReportType;
        private BarEditItem editRankBy;
        private BarEditItem editOnlySoldItems;
        private System.ComponentModel.IContainer components;

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
            (this.editOnlySoldItems.Edit as RepositoryItemCheckEdit).Caption = PxResource.SetText_TH_EN("เฉพาะที่มีการขาย", "Only Sold Items");
        }

        private void CreateMenuBar()
        {
			BarEditItem edit;

			// Date
			edit = CreateEditDateRange();
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
			editDate = edit;
			SetStartDate(edit, PxDate.FirstDayOfMonth(System.DateTime.Today));
			SetEndDate(edit, PxDate.LastDayOfMonth(System.DateTime.Today));

			// Branch
			edit = CreateEditGetBranch(true);
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
			editBranch = edit;

			// Product Model List
			edit = CreateEditProductModelList(GetDataTableTypeU_MD());
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
			editProductModelList = edit;

			// Product Brand
			edit = CreateEditProductBrand();
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
			editProductBrand = edit;

			// Product Color
			edit = CreateEditProductColor();
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
			editProductColor = edit;

            // Only Sold Items
            RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            // A null value is shown as unchecked rather than as the grey indeterminate state.
            repositoryItemCheckEdit.NullStyle = StyleIndeterminate.Unchecked;
            repositoryItemCheckEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            editOnlySoldItems = new BarEditItem(barManager, repositoryItemCheckEdit);
            editOnlySoldItems.Width = 120;
            editOnlySoldItems.Appearance.Font = PxStyle.FontTahoma8_75pt_Regular;
            // Only sold items are included by default.
            editOnlySoldItems.EditValue = true;
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editOnlySoldItems, true));


			// Type
			RepositoryItemImageComboBox repType = new RepositoryItemImageComboBox();
			// The edit values are integers: 0 for model-color, 1 for model-color-size. The queries
			// compare these numbers, not the captions.
			repType.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem(PxResource.SetText_TH_EN("รุ่น-สี", "Model-Color"), 0), new ImageComboBoxItem(PxResource.SetText_TH_EN("รุ่น-สี-ขนาด", "Model-Color-Size"), 1)});

			edit = new BarEditItem(barManager, repType);
			edit.Width = 140;
			edit.Tag = "%Report";
			edit.PaintStyle = BarItemPaintStyle.CaptionInMenu;
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit, true));
            editReportType = edit;

            // Rank By
            RepositoryItemImageComboBox repRankBy = new RepositoryItemImageComboBox();
			// The edit values are 0 for model code order, 1 for ranking by sold quantity, and 2
			// for ranking by sold retail.
			repRankBy.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem(PxResource.SetText_TH_EN("เรียงตามรหัสรุ่นสินค้า", "Sort by Model Code"), 0), new ImageComboBoxItem(PxResource.SetText_TH_EN("จัดอันดับตามจำนวนขาย", "Ranking by Sold Qty."), 1), new ImageComboBoxItem(PxResource.SetText_TH_EN("จัดอันดับตามยอดขาย", "Ranking by Sold Retail"), 2) });

			edit = new BarEditItem(barManager, repRankBy);
			edit.Width = 140;
			edit.PaintStyle = BarItemPaintStyle.CaptionInMenu;
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
			editRankBy = edit;

			// Report Language
			this.CreateEditReportLanguage();

			// Button Execute
            BarButtonItem button = CreateButtonExecute();
			button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
        }

        private void frmExRepCustomObvalin_SellThruOnhandReport_Load(object sender, System.EventArgs e)
        {
            GetAppearanceLanguage();

            // Both combo boxes start on their first item, so the query never sees a null type or
            // rank.
            this.editReportType.EditValue = 0;
            this.editRankBy.EditValue = 0;
        }


        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StartReport();

            // The worker gets the UI culture so resource strings match the form's language. This
            // thread pumps messages until the worker finishes.
            Thread thrQuery = new Thread(new ThreadStart(QueryData));
            thrQuery.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            thrQuery.Start();

            while (thrQuery.ThreadState == ThreadState.Running)
                Application.DoEvents();

            StopReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
