/*
 * A DevExpress WinForms form for one purchase order document, held in Doc. CreateMenuBar builds
 * the File, View and Action menus and a toolbar, and wires each click to a form method such as
 * Import, CopyAndEdit, Edit, CreateFromRequest, CreateReceiveItem or Close. GetAppearanceLanguage
 * applies language-dependent captions, sets the window title from the document's branch, rebinds
 * the supplier and payment-term lookups and refreshes the status label through DisplayDocDesc. Doc
 * must be assigned before GetAppearanceLanguage or DisplayDocDesc runs, because both read it.
 * image16 must hold a "ReceiveItem" image before CreateMenuBar runs. The three receive flags
 * decide the status suffix shown after the document description.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Data;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Forms;
using static Elvotor.Forms.PxForm;
using Elvotor.Controls;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using Elvotor.Garmenix.LicenseServer;

using static Zayko.Finance.CurrencyConverter;

using Dev = DevExpress.XtraEditors;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_PO : XtraForm
    {
        /// <summary>
        /// Created in CreateMenuBar. Its MenuFile, MenuView and MenuAction submenus are added to
        /// mainMenu there, so they are empty until CreateMenuBar has run.
        /// </summary>
        private MenuBar menu;
        
        /// <summary>
        /// These item fields keep references so that the toolbar can link the same items that the
        /// menus use, sharing one click handler per command. buttonImport is linked only in the
        /// File menu.
        /// </summary>
        private BarButtonItem buttonEdit;
        private BarButtonItem buttonCreateFromRequest;
        private BarButtonItem buttonCreateReceiveItem;
        private BarButtonItem buttonImport;

        /// <summary>
        /// menuPrint and menuExportToExcel are stored so the toolbar can reuse them. The export
        /// submenu is set to hidden in CreateMenuBar.
        /// </summary>
        private BarSubItem menuPrint;
        private BarSubItem menuExportToExcel;
        
        private frmDocList fDocList;

        /// <summary>
        /// CreateMenuBar reads Images["ReceiveItem"] from this collection by key, so it must be
        /// filled first.
        /// </summary>
        private DevExpress.Utils.ImageCollection image16;
        
        /// <summary>
        /// DisplayDocDesc reads these flags in a fixed order of precedence. If all three are false,
        /// the label shows only the description and its trailing space.
        /// </summary>
        private bool isNotReceived;
        private bool isPartiallyReceived;
        private bool isReceived;

        /// <summary>
        /// Every localisation call here works on existing controls and layout items, so the
        /// designer setup has to have run first. It can be called again after a language change,
        /// because each step sets values rather than adding to them.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl2.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridInfo);

            // SetText_TH_EN picks one of the two given captions for the tab that tracks received
            // items.
            xtraTabPage_MoreInfo.Text = PxResource.SetText_TH_EN("รายละเอียดการรับสินค้า", "Items Received Tracking");

            // The title is the branch row's column whose name is PxResource.Prefix followed by
            // "BHName", so the prefix selects which name column is shown. Doc.BH_Id must match an
            // existing branch row.
            Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();

            // This is called again here so that the status suffix is rebuilt in the current
            // language together with the other captions.
            DisplayDocDesc();

            // Each lookup editor's repository settings are filled from its master (suppliers,
            // payment terms), so their dropdowns follow the current language.
            PxBaseMas.Supplier.SetRepositoryItemPxGridLookUpEdit(px_SP_Id.Properties);
            PxBaseMas.PaymentTerm.SetRepositoryItemPxGridLookUpEdit(px_PaymentTerm.Properties);

            // Assign replaces the combo's items instead of appending them, so repeated calls do
            // not create duplicate VAT types.
            icbe_VatType.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_VatType());

            // The "#0 " format prints the whole number followed by the localised word for days.
            // For example, 30 shows as "30" plus that word, and 0 shows as "0" rather than being
            // left blank.
            te_CreditTerm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            te_CreditTerm.Properties.DisplayFormat.FormatString = "#0 " + PxResource.GetStringControls("Days");
        }

        /// <summary>
        /// The purchase order shown by the form. It supplies BH_Id for the title and DocParam for
        /// the description label.
        /// </summary>
        public PxDocAP_PO Doc;

        public void DisplayDocDesc()
        {
            // The trailing space separates the description from the bracketed status that may be
            // added after it.
            String s = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";

            // The else-if chain means only one status is added. If both isPartiallyReceived and
            // isReceived are true, the label shows the partial status, because it is tested first.
            if (isNotReceived) s += PxString.AddRoundBracket(PxResource.GetStringControls("NotReceived"));
            else if (isPartiallyReceived) s += PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyReceived"));
            else if (isReceived) s += PxString.AddRoundBracket(PxResource.GetStringControls("Received"));

            label_DocDesc.Text = s;
        }

        private DevExpress.XtraBars.PopupMenu docItemsPopupMenu;

        private DevExpress.XtraBars.BarButtonItem docItemsButtonEditRemark;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonPreviewRemark;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonInsert;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonDelete;

        /// <summary>
        /// Items are added first to menu.MenuFile and menu.MenuAction, then those submenus are
        /// added to mainMenu. The same item objects are then linked into the tools bar. barManager,
        /// mainMenu, tools and image16 must exist before this runs.
        /// </summary>
        public void CreateMenuBar()
        {
            // Create MenuBar
            menu = new MenuBar(barManager, mainMenu, tools);
            // This has to run before MenuFile and MenuAction are used below, since it creates
            // them.
            menu.CreateMenuFileEditViewAction();

            // Menu File

            // Create MenuFile/New
            BarSubItem subItem = new BarSubItem(menu.Manager, "New");
            subItem.Tag = "%New";
            // The "New" submenu gets no child items in this method.
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem));

            // Create MenuFile/Import
            buttonImport = menu.CreateButtonImport();
            buttonImport.ItemClick += (object sender, ItemClickEventArgs e) =>
            {
                Import();
            }; menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(buttonImport));
            
            // Create MenuFile/Copy and Edit
            BarButtonItem button = new BarButtonItem(menu.Manager, "Copy and Edit");
            button.Tag = "%CopyAndEdit";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.ItemClick += (object sender, ItemClickEventArgs e) =>
            {
                CopyAndEdit();
            }; menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));

            // Create MenuMain/File/Delete
            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                buttonDelete = menu.CreateButtonDelete();
                buttonDelete.ItemClick += (object sender, ItemClickEventArgs e) =>
                {
                    Delete();
                };
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(buttonDelete, true));
            }
            
            // Create MenuFile/Print
            subItem = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem));
            // subItem is reused for several items, so the print submenu is saved here before the
            // variable is overwritten by the export submenu.
            menuPrint = subItem;

            // Create Close Button
            button = menu.CreateButtonClose();
            button.ItemClick += (object sender, ItemClickEventArgs e) =>
            {
                Close();
            }; menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));

            // Menu Action

            // Create Edit
            button = menu.CreateButtonEdit();
            button.ItemClick += (object sender, ItemClickEventArgs e) =>
            {
                Edit();
            };
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The PaintStyle user define makes this menu link show as CaptionInMenu, while the
            // item's own style stays CaptionGlyph for the toolbar link that reuses it.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonEdit = button;
            
            // Create Create From Request
            button = new BarButtonItem(menu.Manager, "Create From Request");
            button.ItemClick += (object sender, ItemClickEventArgs e) =>
            {
                CreateFromRequest();
            };
            button.Tag = "%CreateFromPurchaseRequest";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The same link setup as Edit, but with false in the begin-group position, so Create
            // From Request follows Edit without a separator.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonCreateFromRequest = button;

            // Create Create Receive Item
            button = new BarButtonItem(menu.Manager, "Create Receive Items");
            button.ItemClick += (object sender, ItemClickEventArgs e) =>
            {
                CreateReceiveItem();
            };
            button.Tag = "%CreateReceiveItem";
            // An image key missing from image16 would leave the button without a glyph.
            button.Glyph = image16.Images["ReceiveItem"];
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonCreateReceiveItem = button;

            // Create Export
            subItem = menu.CreateSubItemExportToExcel();
            // The handler is attached to the submenu itself. Because the item is set to Never
            // below, none of its links are shown.
            subItem.ItemClick += (object sender, ItemClickEventArgs e) =>
                {
                    ExportToExcel();
                };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(subItem, true));
            menuExportToExcel = subItem;

            // Set Invisible
            menuExportToExcel.Visibility = BarItemVisibility.Never;

            // Add Tabs
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);
            
            // Set Toolbar Buttons
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonCreateFromRequest));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonCreateReceiveItem, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonEdit, true));

            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuPrint));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuExportToExcel, true));
            // This repeats the edition check from the File menu, because buttonDelete is only
            // assigned when that check is true.
            if (PxLicenseInfo.ProductEdition.IsExpressStandard) tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonDelete, true));
        }

        #region Components

        /// <summary>
        /// The bar manager that owns tools and mainMenu. It is passed to MenuBar and to the caption
        /// localiser, so both work on the same set of bars.
        /// </summary>
        private BarManager barManager;
        private Bar tools;
        private Bar mainMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PanelControl panel_Title;
        private PanelControl panel_Items;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LabelControl label_DocDesc;
        private PxDateEdit px_DocDate;
        private TextEdit te_DocNo;
        private PxGridLookUpEdit px_PaymentTerm;
        private PxGridLookupEdit_CustomGridView pxGridLookUpEdit2View;
        private PxGridLookUpEdit px_SP_Id;
        private PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem lci_SP_Id;
        private LayoutControlGroup layoutControlGroup3;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem lci_PaymentTerm;
        private PxHeadLine pxHeadLine1;
        private LayoutControlItem lci_HeaderSupplier;
        private PxHeadLine pxHeadLine3;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem lci_HeaderEmployee;
        private EmptySpaceItem emptySpaceItem3;
        private Dev.LabelControl label_DocNo;
        private EmptySpaceItem emptySpaceItem4;
        private MemoEdit me_SupplierInfo;
        private LayoutControlItem lci_SupplierInfo;
        private EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_MoreInfo;
        private PanelControl panel_Footer;
        /// <summary>
        /// The items grid and gridInfo both have their column captions localised in
        /// GetAppearanceLanguage.
        /// </summary>
        private CustomGrid.PxGridControl gridItems;
        private CustomGrid.PxGridView viewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_BC_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UM_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UMRaio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Vatable;
        private PanelControl panel_Remark;
        private LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit te_Subtotal1;
        private LayoutControlGroup lcg_Total;
        private LayoutControlItem lci_Qty;
        private DevExpress.XtraEditors.TextEdit te_VatRate;
        private LayoutControlItem lci_VatRate;
        private DevExpress.XtraEditors.TextEdit te_Net1;
        private LayoutControlItem lci_Net1;
        private DevExpress.XtraEditors.TextEdit te_Net;
        private DevExpress.XtraEditors.TextEdit te_VatAmt;
        private DevExpress.XtraEditors.TextEdit te_DiscountAmt;
        private DevExpress.XtraEditors.TextEdit te_Subtotal;
        private LayoutControlItem lci_Subtotal;
        private LayoutControlItem lci_DiscountAmt;
        private LayoutControlItem lci_VatAmt;
        private LayoutControlItem lci_Net;
        private DevExpress.XtraEditors.TextEdit te_Val;
        private LayoutControlItem lci_ProductValue;
        private LayoutControl layoutControl3;
        private DevExpress.XtraEditors.MemoEdit me_Remark;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem lci_Remark;
        private DevExpress.XtraEditors.TextEdit te_Reference;
        private LayoutControlItem lci_Reference;
        private EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_WH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DiscountAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Total;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Qty;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_VatType;
        private LayoutControlItem lci_VatType;
        private PxHeadLine pxHeadLine2;
        private LayoutControlItem lci_HeaderVat;
        private EmptySpaceItem emptySpaceItem7;
        private PanelControl panelControl1;
        private LayoutControlItem lci_PanelSpace;
        private TextEdit te_ValueInfo;
        private LayoutControlItem lci_ProductValue1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DocId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ItemId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ItemNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ListPrice;
        private PxDateEdit px_DueDate;
        private LayoutControlItem lci_DueDate;
        /// <summary>
        /// Uses the numeric "#0 Days" display format set in GetAppearanceLanguage.
        /// </summary>
        private TextEdit te_CreditTerm;
        private LayoutControlItem lci_CreditTerm;
        private PxDateEdit px_ShipDate;
        private LayoutControlItem lci_ShipDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_PR_DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Qty_Rev;
        private TextEdit textEdit4;
        private TextEdit te_Total;
        private TextEdit te_Qty;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private TextEdit textEdit6;
        private TextEdit textEdit5;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private PxDiscountEdit px_DiscountStr;
        private LayoutControlItem lci_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPType;
        private CustomGrid.PxGridControl gridInfo;
        private CustomGrid.PxGridView viewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// A check-box editor for grid cells. How it is bound to columns is set outside the code in
        /// this file.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private PanelControl panel_Flag;
        private LabelControl label_Flag;
        private TextEdit te_ShipTo;
        private LayoutControlItem layoutControlItem6;
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
