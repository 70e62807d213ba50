/*
 * Sets up a sales-order document form whose state comes from the Doc object and three invoicing
 * flags. GetAppearanceLanguage applies localized captions to the menus, layouts and grid columns,
 * then fills the title and description label and configures the lookup editors. It reads Doc.BH_Id
 * and the invoicing flags through DisplayDocDesc, so Doc must be assigned and the flags set before
 * it runs. CreateMenuBar builds the File, View and Action menus and stores several created items
 * in fields. It then reuses those same items on the toolbar, so each button appears in both
 * places.
 */
namespace Elvotor.Garmenix.Document {
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors.Controls;
	using FastReport;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.XtraEditors.Repository;

	using CustomGrid;
	using Elvotor.Util;
	using Elvotor.Controls;
	using Elvotor.Data;
	using Elvotor.Resource;
	using static Elvotor.Forms.PxForm;

	using Elvotor.Base.Document;
	using Elvotor.Base.Master;
	using Elvotor.Base.Stock;
	using Elvotor.Garmenix.LicenseServer;

	//╞═════════════════════════ : ════════════════╡
	public partial class frmDocAR_SO: XtraForm {
		/// <summary>
		/// Translation runs first over the menu bar, the form's controls, all three layout roots
		/// and both grids. The explicit captions and texts that follow are then set on top of that
		/// pass.
		/// </summary>
		public void GetAppearanceLanguage() {
			PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
			PxAppearanceLanguage.ChangeControlText(this.Controls);
			PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
			PxAppearanceLanguage.ChangeLayoutControlText(layoutControl2.Root.Items);
			PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
			PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);
			PxAppearanceLanguage.ChangeGridColumnCaption(gridInfo);
			// SetText_TH_EN takes a Thai and an English text and returns the one for the current
			// language; these tab captions are set by hand.
			xtraTabPage_MoreInfo.Text = PxResource.SetText_TH_EN("รายละเอียดใบกำกับสินค้า", "Invoice Tracking");
			xtraTabPage_ReceivePayment.Text = PxResource.SetText_TH_EN("รายละเอียดการรับชำระ", "Received Payment");
			PxAppearanceLanguage.ChangeGridColumnCaption(viewItems_PS);
			// The window title is the branch name of the document's branch. The column is chosen
			// by gluing the language prefix in front of "BHName", so the branch table needs one
			// such column per prefix.
			Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();
			// Called after the localization pass so the description label is rebuilt in the newly
			// selected language.
			DisplayDocDesc();

			// Gives the first button of the customer-name editor the "Customer" icon and a
			// localized "Browse" caption, with the image at its default place.
			be_CTName.Properties.Buttons[0].Image = image16.Images["Customer"];
			be_CTName.Properties.Buttons[0].ImageLocation = ImageLocation.Default;
			be_CTName.Properties.Buttons[0].Caption = PxResource.GetStringControls("Browse");

			//กรอง Sale
			PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id.Properties, new long[] { 1024L });
			PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id_Rev.Properties, new long[] { 1024L, 2048L });
			//เงื่อนไขการชำระเงิน
			PxBaseMas.PaymentTerm.SetRepositoryItemPxGridLookUpEdit(px_PaymentTerm.Properties);
			//รูปแบบภาษีมูลค่าเพิ่ม
			icbe_VatType.Properties.Items.Assign(this.rxItem.GetImageComboBoxItemCollection_VatType());
			// The credit term shows as a whole number followed by the localized word for days. For
			// example, 30 renders as "30 " plus that word, and 0 renders as "0 " rather than blank
			// because of the "#0" pattern.
			te_CreditTerm.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			te_CreditTerm.Properties.DisplayFormat.FormatString = "#0 " + PxResource.GetStringControls("Days");
		}

		/// <summary>
		/// Builds the header label from the document type's description in the current language,
		/// followed by a space and a bracketed status. The flags are tested in the order
		/// uninvoiced, partially invoiced, invoiced, and the first true one wins. If none is set,
		/// the label is the description with a trailing space and no status.
		/// </summary>
		public void DisplayDocDesc() {
			string _DocDesc = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
			if (isUninvoiced) {
				_DocDesc += PxString.AddRoundBracket(PxResource.GetStringControls("SO_Uninvoiced"));
			} else if (isPartiallyInvoiced) {
				_DocDesc += PxString.AddRoundBracket(PxResource.GetStringControls("SO_PartiallyInvoiced"));
			} else if (isInvoiced) {
				_DocDesc += PxString.AddRoundBracket(PxResource.GetStringControls("SO_Invoiced"));
			}
			label_DocDesc.Text = _DocDesc;
		}
		//╞═════════════════════════ : ════════════════╡
		public PxDocAR_SO Doc;
		//╞═════════════════════════ : ════════════════╡
		public void CreateMenuBar() {
			BarSubItem obj = null;
			menu = new MenuBar(barManager, mainMenu, tools);
			// Creates the File, View and Action menus that the items below are added to and that
			// the main menu links at the end.
			menu.CreateMenuFileEditViewAction();
			
			//File
			obj = new BarSubItem(menu.Manager, "New");
			obj.Tag = "%New";
			menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(obj));

			BarButtonItem fobj = null;
			fobj = menu.CreateButtonImport();
			// Each click handler is an anonymous delegate that forwards to the form's own method,
			// so the menu and toolbar link of one item share the same handler.
			fobj.ItemClick += delegate(Object sender, ItemClickEventArgs e) {
				Import();
			};
			menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(fobj));
			buttonImport = fobj;


			//COPY _EDIT
			fobj = new BarButtonItem(menu.Manager, "Copy and Edit");
			fobj.Tag = "%CopyAndEdit";
			fobj.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			fobj.ItemClick += delegate(Object sender, ItemClickEventArgs e) {
				CopyAndEdit();
			};
			// The second LinkPersistInfo argument set to true starts a new group, drawing a
			// separator before Copy and Edit.
			menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(fobj, true));

			// The Delete item exists only in the Express Standard edition; otherwise buttonDelete
			// is never set here, which is why the toolbar adds it under the same test.
			if (PxLicenseInfo.ProductEdition.IsExpressStandard) {
				fobj = menu.CreateButtonDelete();
				fobj.ItemClick += delegate(Object sender, ItemClickEventArgs e) {
					Delete();
				};
				menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(fobj, true));
				buttonDelete = fobj;
			}
			
			//PRINT
			obj = menu.CreateSubItemPrint();
			menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(obj));
			// The print submenu is cast and kept so the same instance can be linked to the
			// toolbar.
			menuPrint = (BarSubItem)obj;

			fobj = menu.CreateButtonClose();
			fobj.ItemClick += delegate(Object sender, ItemClickEventArgs e) {
				Close();
			};
			menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(fobj, true));
			
			//Action
			fobj = menu.CreateButtonEdit();
			fobj.ItemClick += delegate(Object sender, ItemClickEventArgs e) {
				Edit();
			};
			fobj.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			// In the menu, the link overrides the paint style to CaptionInMenu. The toolbar links
			// made later use the item's own CaptionGlyph style, so the glyph appears there. The
			// boolean after the empty key tip begins a group, and Edit is the only Action link
			// here that sets it.
			menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, fobj
				, string.Empty, true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
			buttonEdit = fobj;

			fobj = new BarButtonItem(menu.Manager, "Create From Quote");
			fobj.ItemClick += delegate(Object sender, ItemClickEventArgs e) {
				CreateFromQuote();
			};
			fobj.Tag = "%CreateFromQuotation";
			fobj.PaintStyle = BarItemPaintStyle.CaptionGlyph;		
			menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, fobj
				, string.Empty, false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
			buttonCreateFromQuote = fobj;

			fobj = new BarButtonItem(menu.Manager, "Create Invoice");
			fobj.ItemClick += delegate(Object sender, ItemClickEventArgs e) {
				CreateInvoice();
			};
			fobj.Tag = "%CreateInvoice";
			fobj.Glyph = image16.Images["Invoice"];
			fobj.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, fobj
				, string.Empty, false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
			buttonCreateInvoice = fobj;

			// Receive Payment is created only when the database is a CleverRoute one, with Ctrl
			// plus the numeric keypad plus key as shortcut. Otherwise buttonReceivePayment stays
			// null, and the toolbar code checks for that.
			if (PxBaseDoc.Db.IsCleverRouteDB) {
				fobj = new BarButtonItem(menu.Manager, "Receive Payment");
				fobj.ItemClick += delegate(Object sender, ItemClickEventArgs e) {
					ReceivePayment();
				};
				fobj.Tag = "%ReceivePayment";
				fobj.Glyph = image16.Images["PayBill"];
				fobj.PaintStyle = BarItemPaintStyle.CaptionGlyph;
				fobj.ItemShortcut = new BarShortcut((Keys.Control | Keys.Add));
				menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, fobj
					, string.Empty, false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
				buttonReceivePayment = fobj;
			}
				
            // The Excel export submenu runs ExportToExcel on click but is hidden with Never.
            // Visibility belongs to the item, so its toolbar link added later is hidden as well.
            obj = menu.CreateSubItemExportToExcel();
			obj.ItemClick += delegate(Object sender, ItemClickEventArgs e) {
				ExportToExcel();
			};
			menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(obj, true));
			menuExportToExcel = (BarSubItem)obj;
			menuExportToExcel.Visibility = BarItemVisibility.Never;

			//Main
			mainMenu.ItemLinks.Add(menu.MenuFile);
			mainMenu.ItemLinks.Add(menu.MenuView);
			mainMenu.ItemLinks.Add(menu.MenuAction);
			
			//Tools
			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonCreateFromQuote));
			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonCreateInvoice, true));
			// Only the Receive Payment and Delete items can be missing, so they are the only
			// toolbar links guarded by a null or edition check.
			if (buttonReceivePayment != null) tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonReceivePayment, true));
			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonEdit, true));
			tools.LinksPersistInfo.Add(new LinkPersistInfo(menuPrint));
			tools.LinksPersistInfo.Add(new LinkPersistInfo(menuExportToExcel, true));
			if (PxLicenseInfo.ProductEdition.IsExpressStandard) {
				tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonDelete, true));
			}
		}
		
		PxBaseDoc.DocReceivePaymentItems docReceivePaymentItems;

		#region " Windows Form Designer generated code "
		private DevExpress.XtraEditors.TextEdit te_BillNo;
		private DevExpress.XtraLayout.LayoutControlItem lci_BillNo;
		private PxDateEdit px_BillDate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private PxHeadLine pxHeadLine4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private PxGridLookUpEdit px_ST_Id;
		private PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView1;
		private DevExpress.XtraLayout.LayoutControlItem lci_ST_Id;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.PanelControl panel_Flag;
		private DevExpress.XtraEditors.LabelControl label_Flag;
		/// <summary>
		/// This tab's caption is not left to the designer text; GetAppearanceLanguage sets it
		/// explicitly in the current language.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_ReceivePayment;
		private DevExpress.XtraLayout.LayoutControl layoutControl4;
		private PxDateEdit px_RevDate;
		private DevExpress.XtraEditors.PanelControl panel_ReceivePaymentItems;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_ReceivePayment;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
		private DevExpress.XtraLayout.LayoutControlItem lci_RevDate;
		/// <summary>
		/// Staff lookup on the receive-payment tab; GetAppearanceLanguage gives it the wider filter
		/// of two values.
		/// </summary>
		private PxGridLookUpEdit px_ST_Id_Rev;
		private PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
		private DevExpress.XtraLayout.LayoutControlItem lci_ST_Id_Rev;


		private System.ComponentModel.IContainer components;

		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.Bar tools;
		private DevExpress.XtraBars.Bar mainMenu;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;

		private MenuBar menu;
		/// <summary>
		/// These item fields are filled by CreateMenuBar. buttonReceivePayment can remain null when
		/// the database condition fails.
		/// </summary>
		private  BarButtonItem  buttonEdit;
		private  BarButtonItem  buttonCreateFromQuote;
		private  BarButtonItem  buttonCreateInvoice;
		private  BarButtonItem  buttonImport;
		private  BarSubItem    menuPrint;
        private  BarSubItem    menuExportToExcel;
		private  BarButtonItem  buttonReceivePayment;

		private frmDocList fDocList;

		private ImageCollection image16;

		private DataTable dTable;

		/// <summary>
		/// Read by DisplayDocDesc; when more than one is true, only the first in uninvoiced,
		/// partial, invoiced order affects the label.
		/// </summary>
		private bool isUninvoiced, isPartiallyInvoiced, isInvoiced;

		private PopupMenu docItemsPopupMenu;
		private BarButtonItem docItemsButtonEditRemark, docItemsButtonPreviewRemark, docItemsButtonInsert, docItemsButtonDelete;


		//╞═════════════════════════ : ════════════════╡
		//ตัวแปรสำหรับ Panel ต่างๆ
		private PanelControl panel_Title;
		private PanelControl panel_Items;
		//ตัวแปรสำหรับ LayoutControl
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		//ตัวแปรสำหรับ Header ของเอกสาร
		private DevExpress.XtraEditors.LabelControl label_DocDesc;
		private DevExpress.XtraEditors.LabelControl label_DocNo;
		private PxDateEdit px_DocDate;
		private DevExpress.XtraEditors.TextEdit te_DocNo, te_Reference;
		private DevExpress.XtraLayout.LayoutControlItem lci_Reference;
		private PxGridLookUpEdit px_PaymentTerm;
		private PxGridLookupEdit_CustomGridView pxGridLookUpEdit2View;
		//Group Unit
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem lci_CT_Id;
		//Group Customer
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem lci_PaymentTerm;
		private PxHeadLine pxHeadLine1, pxHeadLine3, pxHeadLine2;
		private DevExpress.XtraLayout.LayoutControlItem lci_HeaderCustomer;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem lci_HeaderEmployee;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraEditors.MemoEdit me_CustomerInfo;
		private DevExpress.XtraLayout.LayoutControlItem lci_CustomerInfo;
		//ตัวแปรสำหรับ XtraTabPage
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_MoreInfo;
		//ตัวแปรสำหรับ Panel Footer
		private PanelControl panel_Footer;
		//ตัวแปรสำหรับ Grid Items
		private PxGridControl gridItems;
		private PxGridView viewItems;
		private GridColumn gridColumn_I_MPCode, gridColumn_I_BC_Id, gridColumn_I_MP_Id;
		private GridColumn gridColumn_I_BCCode, gridColumn_I_UM_Id, gridColumn_I_UMRaio;
		private GridColumn gridColumn_I_Vatable;
		//ตัวแปรสำหรับ Remark
		private PanelControl panel_Remark;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private TextEdit te_Subtotal1;
		private DevExpress.XtraLayout.LayoutControlGroup lcg_Total;
		private DevExpress.XtraLayout.LayoutControlItem lci_Qty;
		private DevExpress.XtraEditors.TextEdit te_VatRate;
		private DevExpress.XtraLayout.LayoutControlItem lci_VatRate;
		private DevExpress.XtraEditors.TextEdit te_Net1;
		private DevExpress.XtraLayout.LayoutControlItem lci_Net1;
		private TextEdit te_Net, te_VatAmt, te_DiscountAmt, te_Subtotal;
		private DevExpress.XtraLayout.LayoutControlItem lci_Subtotal;
		private DevExpress.XtraLayout.LayoutControlItem lci_DiscountAmt;
		private DevExpress.XtraLayout.LayoutControlItem lci_VatAmt;
		private DevExpress.XtraLayout.LayoutControlItem lci_Net;
		private DevExpress.XtraEditors.TextEdit te_Val;
		private DevExpress.XtraLayout.LayoutControlItem lci_ProductValue;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraEditors.MemoEdit me_Remark;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem lci_Remark;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		private GridColumn gridColumn_I_Description;
		private GridColumn gridColumn_I_UnitPrice;
		private GridColumn gridColumn_I_WH_Id;
		private GridColumn gridColumn_I_DiscountAmt;
		private GridColumn gridColumn_I_DiscountStr;
		private GridColumn gridColumn_I_Total;
		private GridColumn gridColumn_I_Qty;
		private ImageComboBoxEdit icbe_VatType;
		private DevExpress.XtraLayout.LayoutControlItem lci_VatType;
		private DevExpress.XtraLayout.LayoutControlItem lci_HeaderVat;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
		private PanelControl panelControl1;
		private DevExpress.XtraLayout.LayoutControlItem lci_PanelSpace;
		private TextEdit te_ValueInfo;
		private DevExpress.XtraLayout.LayoutControlItem lci_ProductValue1;
		private GridColumn gridColumn_I_DocId;
		private GridColumn gridColumn_I_ItemId;
		private GridColumn gridColumn_I_ItemNo;
		private GridColumn gridColumn_I_Remark;
		private GridColumn gridColumn_I_ListPrice;
		private PxDateEdit px_DueDate;
		private DevExpress.XtraLayout.LayoutControlItem lci_DueDate;
		/// <summary>
		/// Its display format, a number plus a localized day word, is set at runtime in
		/// GetAppearanceLanguage rather than here.
		/// </summary>
		private TextEdit te_CreditTerm;
		private DevExpress.XtraLayout.LayoutControlItem lci_CreditTerm;
		private PxDateEdit px_ShipDate;
		private DevExpress.XtraLayout.LayoutControlItem lci_ShipDate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private GridColumn gridColumn_I_Qty_Inv;
		private PxDiscountEdit px_DiscountStr;
		private DevExpress.XtraLayout.LayoutControlItem lci_DiscountStr;
		private GridColumn gridColumn_D_DocId;
		private GridColumn gridColumn_D_ItemId;
		private GridColumn gridColumn_D_ItemNo;
		private GridColumn gridColumn_D_BC_Id;
		private GridColumn gridColumn_D_MP_Id;
		private GridColumn gridColumn_D_MPCode;
		private GridColumn gridColumn_D_BCCode;
		private GridColumn gridColumn_D_Description;
		private GridColumn gridColumn_D_Vatable;
		private GridColumn gridColumn_D_WH_Id;
		private GridColumn gridColumn_D_ListPrice;
		private GridColumn gridColumn_D_UnitPrice;
		private GridColumn gridColumn_D_Qty;
		private GridColumn gridColumn_D_UM_Id;
		private GridColumn gridColumn_D_UMRatio;
		private GridColumn gridColumn_D_DiscountAmt;
		private GridColumn gridColumn_D_DiscountStr;
		private GridColumn gridColumn_D_Total;
		private GridColumn gridColumn_D_Remark;
		private GridColumn gridColumn_D_MPType;
		private GridColumn gridColumn_D_ControlSN;
		private GridColumn gridColumn_I_MPType;
		private DevExpress.XtraEditors.ComboBoxEdit cbe_CT_ContactName;
		private DevExpress.XtraLayout.LayoutControlItem lci_CT_ContactName;
		private ButtonEdit be_CTName;
		/// <summary>
		/// Column captions of this view are translated directly in GetAppearanceLanguage, while
		/// gridInfo below is translated through its grid control.
		/// </summary>
		private PxGridView viewItems_PS;
		private PxGridControl gridInfo;
		private GridColumn gridColumn_I_QT_DocNo;
		private DevExpress.XtraEditors.TextEdit textEdit4;
		private DevExpress.XtraEditors.TextEdit te_Total;
		private DevExpress.XtraEditors.TextEdit te_Qty;
		private PxGridView viewInfo;
		private GridColumn gridColumn3;
		private GridColumn gridColumn7;
		private GridColumn gridColumn4;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn6;
		private GridColumn gridColumn5;
		private DevExpress.XtraEditors.TextEdit textEdit6;
		private DevExpress.XtraEditors.TextEdit textEdit5;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		#endregion
	}
}
