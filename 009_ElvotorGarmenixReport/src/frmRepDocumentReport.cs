using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using FastReport;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
	public partial class frmRepDocumentReport : frmReportUI_Fx
	{
		string reportName = string.Empty;

		private BarEditItem editBranch;
		private BarEditItem editDate;
		private BarEditItem editDocNo;
		private BarEditItem editProductList;
		private BarEditItem editPrintDocItems;
		private BarEditItem editReportType;
		private BarEditItem editHSReportOption;
		private BarEditItem editSupplierList;
		private BarEditItem editCustomerList;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The report-type combo stores these values as EditValue, and reportType casts them back.
		/// EditValue must therefore always hold a ReportType, which the constructor sets.
		/// </summary>
		enum ReportType
		{
			SortByDocNo = 0,
			SortByDate = 1,
			SeparateBySupplier = 2,
			SeparateByCustomer = 3,
			GroupByEmployee = 4,
		}

		private ReportType reportType
		{
			get { return (ReportType)editReportType.EditValue; }
		}

		public DocParams DocParam { get; set; }

		public void GetAppearanceLanguage()
		{
			this.Text = DocParam.GetDocDescByCurrentLanguage();
		}

		private void CreateMenuBar()
		{
			// The branch picker lists branches by the current person and starts on the user's own
			// branch.
			var editBranch = new BarEditItem(barManager);
			Elvotor.Controls.RepositoryItemPxGridLookUpEdit repo = new RepositoryItemPxGridLookUpEdit();
			PxBaseMas.Company.Branch.SetRepositoryItemPxGridLookUpEdit(repo, PxBaseMas.Company.Branch.ActiveViews.Active);
			editBranch.Edit = repo;
			editBranch.Tag = "%Branch";
			editBranch.PaintStyle = BarItemPaintStyle.Caption;
			editBranch.Width = 150;
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editBranch));
			this.editBranch = editBranch;
			this.editBranch.EditValue = PxUser.CurrentUser.BH_Id;

			// The delete button lets the date range be cleared. The default is the current month:
			// any day in March gives 1 March to 31 March.
			var editReportRange = CreateEditDateRange();
			var rep = editReportRange.Edit as RepositoryItemPxDateRangeEdit;
			rep.ShowDeleteButton = true;
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editReportRange));
			this.editDate = editReportRange;
			this.SetStartDate(editReportRange, PxDate.FirstDayOfMonth(DateTime.Today));
			this.SetEndDate(editReportRange, PxDate.LastDayOfMonth(DateTime.Today));

			var editDocNoRange = CreateEditDocNoRange();
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editDocNoRange));
			this.editDocNo = editDocNoRange;

			// The partner filter follows the DocType prefix. AP gets a supplier list and AR a
			// customer list. Other prefixes get neither, so both fields stay null.
			if (DocParam.DocType.StartsWith("AP"))
			{
				var editSupplierList = this.CreateEditSupplierList(this.GetDataTableTypeU_SP());
				tools.LinksPersistInfo.Add(new LinkPersistInfo(editSupplierList, true));
				this.editSupplierList = editSupplierList;
			}
			else if (DocParam.DocType.StartsWith("AR"))
			{
				var editCustomerList = this.CreateEditCustomerList(this.GetDataTableTypeU_CT());
				tools.LinksPersistInfo.Add(new LinkPersistInfo(editCustomerList, true));
				this.editCustomerList = editCustomerList;
			}

			// A product filter is offered only for these document types, or when the details live
			// in DOC_SX_I. Otherwise editProductList stays null.
			if (DocParam.DocType == DocTypes.AP_PO || DocParam.DocType == DocTypes.AP_PR || DocParam.DocType == DocTypes.AR_SO || DocParam.DocType == DocTypes.AR_QT || DocParam.DocType == DocTypes.ST_RO || DocParam.DetailTableName == "DOC_SX_I")
			{
				var editProductList = CreateEditProductList(GetDataTableTypeU_MP(false));
				tools.LinksPersistInfo.Add(new LinkPersistInfo(editProductList));
				this.editProductList = editProductList;
			}

			// Item values are booleans. The Load handler selects true, which prints the document
			// items.
			RepositoryItemImageComboBox repoImageCbbPrintDocItems = new RepositoryItemImageComboBox();
			repoImageCbbPrintDocItems.Items.AddRange(new ImageComboBoxItem[] { 
					new ImageComboBoxItem(PxResource.SetText_TH_EN("พิมพ์รายการในเอกสาร", "Print items in document"), true),  
                    new ImageComboBoxItem(PxResource.SetText_TH_EN("ไม่ต้องพิมพ์รายการในเอกสาร", "Not Print items in document"), false)  }); 
			var editPrintDocItems = new BarEditItem(barManager, repoImageCbbPrintDocItems);
			editPrintDocItems.Width = 180;
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editPrintDocItems));
			this.editPrintDocItems = editPrintDocItems;

			RepositoryItemImageComboBox repoImageCbbReportType = new RepositoryItemImageComboBox();
			repoImageCbbReportType.Items.AddRange(new ImageComboBoxItem[] 
				{                     
                    new ImageComboBoxItem(PxResource.GetStringReport("SortByDocNo"), ReportType.SortByDocNo), 
                    new ImageComboBoxItem(PxResource.GetStringReport("SortByDate"), ReportType.SortByDate)
				});
			var editReportType = new BarEditItem(barManager, repoImageCbbReportType);
			editReportType.Width = 160;
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editReportType));
			this.editReportType = editReportType;

			// The separate-by option is added after the editor already holds the item list, so it
			// still appears, as the third choice.
			if (DocParam.DocType.StartsWith("AP"))
				repoImageCbbReportType.Items.Add(new ImageComboBoxItem(PxResource.GetStringReport("SeparateBySupplier"), ReportType.SeparateBySupplier));
            else if (DocParam.DocType.StartsWith("AR"))
				repoImageCbbReportType.Items.Add(new ImageComboBoxItem(PxResource.GetStringReport("SeparateByCustomer"), ReportType.SeparateByCustomer));

			// The sales options are checked items with values 0 (cash) and 1 (credit). Load checks
			// both with "0, 1".
			if (DocParam.DocType == DocTypes.AR_HS)
			{
				var editHSReportOption = new BarEditItem(barManager);
				RepositoryItemCheckedComboBoxEdit p2 = new RepositoryItemCheckedComboBoxEdit();
				p2.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] { 
                        new DevExpress.XtraEditors.Controls.CheckedListBoxItem( 0, PxResource.SetText_TH_EN("ขายสด", "Cash Selling")) ,
                        new DevExpress.XtraEditors.Controls.CheckedListBoxItem( 1, PxResource.SetText_TH_EN("ขายเชื่อ (เครดิต)", "Credit Selling") )  }); 
				p2.ShowButtons = false;
				p2.ShowPopupCloseButton = false;
				p2.SelectAllItemVisible = true;
				p2.SelectAllItemCaption = PxResource.GetStringControls("All");
				editHSReportOption.Edit = p2;
				editHSReportOption.Tag = "%Option";
				editHSReportOption.PaintStyle = BarItemPaintStyle.Caption;
				editHSReportOption.Width = 200;
				tools.LinksPersistInfo.Add(new LinkPersistInfo(editHSReportOption));
				this.editHSReportOption = editHSReportOption;
			}

			CreateEditReportLanguage();
			// The link added last, the report-language editor, loses its group separator so it
			// sits with the preceding items.
			tools.LinksPersistInfo[tools.LinksPersistInfo.Count - 1].BeginGroup = false;

			BarButtonItem buttonExecute = CreateButtonExecute();
			buttonExecute.ItemClick += new ItemClickEventHandler(ExecuteReport);
			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonExecute));
			this.ExucuteBarItem = buttonExecute;
		}

		/// <summary>
		/// DocParam must be set before CreateMenuBar, which reads DocType. The report type can only
		/// be set afterwards, once editReportType exists.
		/// </summary>
		public frmRepDocumentReport(DocParams docParam)
		{
			InitializeComponent();

			this.ReportKind = ReportKinds.General;
			this.DocParam = docParam;
			CreateMenuBar();
			editReportType.EditValue = ReportType.SortByDocNo;
			this.Load += new EventHandler(frmRepDocumentReport_Load);
		}

		void frmRepDocumentReport_Load(object sender, EventArgs e)
		{
			GetAppearanceLanguage();
			editPrintDocItems.EditValue = true;

			if (this.IsFront)
			{
				editBranch.EditValue = PxUser.CurrentUser.BH_Id;
				editBranch.Enabled = false;
				editBranch.Visibility = BarItemVisibility.Never;
			}

			if (DocParam.DocType == DocTypes.AR_HS)
			{
				editHSReportOption.EditValue = "0, 1";
			}
		}

		private void ExecuteReport(object sender, ItemClickEventArgs e)
		{
			// A cleared branch falls back to the user's branch before the query runs.
			if (editBranch.EditValue == null)
			{
				editBranch.EditValue = PxUser.CurrentUser.BH_Id;
			}

			StartReport();
			System.Threading.Thread t = new System.Threading.Thread(QueryData);
			t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
			t.Start();
			while (t.ThreadState == System.Threading.ThreadState.Running)
			{
				Application.DoEvents();
			}
			StopReport();
			try
			{
				if (!this.AutoShrink)
				{
					PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
					report.Prepare();
				}
				report.Preview = previewControl;
				report.Show();
				previewControl.Focus();
				SendKeys.Send("{DOWN}");
			}
			catch (Exception ex)
			{
				// On the named development machine a failure shows its message and opens the
				// layout in the designer. Elsewhere the exception propagates to the caller.
				if (Environment.MachineName.ToUpper().Equals("DEVBOX"))
				{
					MessageBox.Show(ex.Message);
					report.Load(FR_ReportFormFileName);
					report.Design();
				}
				else
				{
					throw ex;
				}
			}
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
			this.components = new System.ComponentModel.Container();
		}
	}
}
