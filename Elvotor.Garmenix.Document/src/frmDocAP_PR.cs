/*
 * A DevExpress form that shows one document held in Doc, with supplier and employee lookups, an
 * items grid, an order-information grid and totals fields. GetAppearanceLanguage sets captions to
 * the current language, titles the window with the branch name from Doc.BH_Id, refreshes the
 * status header and fills the lookup and VAT-type editors. DisplayDocDesc builds that header from
 * the document description and the status flags held in the fields. CreateMenuBar builds the File,
 * View and Action menus and the toolbar, and wires each click to a form method. Doc must be set
 * before GetAppearanceLanguage or DisplayDocDesc runs, and barManager, mainMenu, tools and image16
 * must exist before CreateMenuBar runs.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using static Elvotor.Forms.PxForm;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Base.Document;
using Elvotor.Base.Master;

using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_PR : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the MenuBar created in CreateMenuBar, whose File and Action menus are filled
        /// there.
        /// </summary>
        MenuBar menu;
        /// <summary>
        /// References to items created in CreateMenuBar; most of them are added to the toolbar
        /// after the menus, so menu and toolbar share the same item objects.
        /// </summary>
        BarButtonItem buttonEdit;
        BarButtonItem buttonApprove;
        BarButtonItem buttonCreateOrder;
        BarButtonItem buttonReject;
        BarButtonItem buttonImport;
        BarSubItem menuPrint;
        BarSubItem menuExportToExcel;
        BarButtonItem buttonConvertToPermanentSupplier;

        /// <summary>
        /// Supplies the Approve, Reject and Create Purchase Order glyphs, looked up by the keys
        /// "Approve", "Reject" and "PurchaseOrder".
        /// </summary>
        DevExpress.Utils.ImageCollection image16;

        bool isOpen;
        /// <summary>
        /// Status flags read by DisplayDocDesc in the order approved, rejected, partially ordered,
        /// ordered; when more than one is true, only the first one in that order shows.
        /// </summary>
        bool isApproved;
        bool isRejected;
        bool isPartiallyOrder;
        bool isOrdered;

        /// <summary>
        /// The document shown by the form; GetAppearanceLanguage reads its BH_Id and DisplayDocDesc
        /// reads its DocParam, so it must be assigned first.
        /// </summary>
        public PxDocAP_PR Doc;

        /// <summary>
        /// Applies the current language to menus, controls, layout items and grid captions, then
        /// sets the data-driven texts and editor sources that this relabelling does not cover.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // Each layout control is relabelled through its root items, so all three layouts need
            // their own call.
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this.Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl2.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);

            PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridInfo);
            // Chooses between the Thai and English captions passed here, based on the current
            // language.
            xtraTabPage_MoreInfo.Text = PxResource.SetText_TH_EN("รายละเอียดใบสั่งซื้อ", "Order Tracking");

            // The branch row is looked up by the document's BH_Id, and its name column is chosen
            // by prefixing PxResource.Prefix to "BHName", so the title follows the
            // language-specific column.
            this.Text = PxBaseMas.Company.Branch
                .GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();

            // Runs after ChangeControlText, so the status description it writes to label_DocDesc
            // is the last text set on that label in this method.
            DisplayDocDesc();
            PxBaseMas.Supplier.SetRepositoryItemPxGridLookUpEdit(px_SP_Id.Properties);
            PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id.Properties, new long[] { 1024L });
            // Assign replaces the current items, so calling this method again does not add
            // duplicate VAT types.
            icbe_VatType.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_VatType());
        }

        DevExpress.XtraBars.PopupMenu docItemsPopupMenu;
        BarButtonItem docItemsButtonEditRemark;
        BarButtonItem docItemsButtonPreviewRemark;
        BarButtonItem docItemsButtonInsert;
        BarButtonItem docItemsButtonDelete;

        System.ComponentModel.IContainer components;
        BarManager barManager;
        Bar tools;
        Bar mainMenu;
        BarDockControl barDockControlTop;
        BarDockControl barDockControlBottom;
        BarDockControl barDockControlLeft;
        BarDockControl barDockControlRight;
        PanelControl panel_Title;
        PanelControl panel_Items;
        LayoutControl layoutControl1;
        LayoutControlGroup layoutControlGroup1;
        LabelControl label_DocDesc;
        PxDateEdit px_DocDate;
        TextEdit te_DocNo;
        PxGridLookUpEdit px_ST_Id;
        PxGridLookupEdit_CustomGridView pxGridLookUpEdit2View;
        PxGridLookUpEdit px_SP_Id;
        PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
        LayoutControlGroup layoutControlGroup2;
        LayoutControlItem lci_SP_Id;
        LayoutControlGroup layoutControlGroup3;
        EmptySpaceItem emptySpaceItem1;
        LayoutControlItem lci_ST_Id;
        PxHeadLine pxHeadLine1;
        LayoutControlItem lci_HeaderSupplier;
        PxHeadLine pxHeadLine3;
        EmptySpaceItem emptySpaceItem2;
        LayoutControlItem lci_HeaderEmployee;
        EmptySpaceItem emptySpaceItem3;
        LabelControl label_DocNo;
        EmptySpaceItem emptySpaceItem4;
        MemoEdit me_SupplierInfo;
        LayoutControlItem lci_SupplierInfo;
        XtraTabControl xtraTabControl1;
        XtraTabPage xtraTabPage1;
        XtraTabPage xtraTabPage_MoreInfo;
        PanelControl panel_Footer;
        CustomGrid.PxGridControl gridItems;
        CustomGrid.PxGridView viewItems;
        GridColumn gridColumn_I_MPCode;
        GridColumn gridColumn_I_BC_Id;
        GridColumn gridColumn_I_MP_Id;
        GridColumn gridColumn_I_BCCode;
        GridColumn gridColumn_I_UM_Id;
        GridColumn gridColumn_I_UMRaio;
        GridColumn gridColumn_I_Vatable;
        RepositoryItemCheckEdit repositoryItemCheckEdit2;
        PanelControl panel_Remark;
        LayoutControl layoutControl2;
        TextEdit te_Qty1;
        LayoutControlGroup lcg_Total;
        LayoutControlItem lci_Qty;
        TextEdit te_VatRate;
        LayoutControlItem lci_DiscountStr;
        LayoutControlItem lci_VatRate;
        TextEdit textEdit8;
        LayoutControlItem lci_Net1;
        TextEdit te_Net;
        TextEdit te_VatAmt;
        TextEdit te_DiscountAmt;
        TextEdit te_Subtotal;
        LayoutControlItem lci_Subtotal;
        LayoutControlItem lci_DiscountAmt;
        LayoutControlItem lci_VatAmt;
        LayoutControlItem lci_Net;
        TextEdit te_Val;
        LayoutControlItem lci_ProductValue;
        LayoutControl layoutControl3;
        MemoEdit me_Remark;
        LayoutControlGroup layoutControlGroup4;
        LayoutControlItem lci_Remark;
        TextEdit te_Reference;
        LayoutControlItem lci_Reference;
        EmptySpaceItem emptySpaceItem6;
        GridColumn gridColumn_I_Description;
        GridColumn gridColumn_I_UnitPrice;
        GridColumn gridColumn_I_WH_Id;
        GridColumn gridColumn_I_DiscountAmt;
        GridColumn gridColumn_I_DiscountStr;
        GridColumn gridColumn_I_Total;
        GridColumn gridColumn_I_Qty;
        ImageComboBoxEdit icbe_VatType;
        LayoutControlItem lci_VatType;
        PxHeadLine pxHeadLine2;
        LayoutControlItem lci_HeaderVat;
        EmptySpaceItem emptySpaceItem7;
        PanelControl panelControl1;
        LayoutControlItem lci_PanelSpace;
        TextEdit te_ValueInfo;
        LayoutControlItem lci_ProductValue1;
        GridColumn gridColumn_I_DocId;
        GridColumn gridColumn_I_ItemId;
        GridColumn gridColumn_I_ItemNo;
        PxDiscountEdit px_DiscountStr;
        GridColumn gridColumn_I_Remark;
        GridColumn gridColumn_I_ListPrice;
        GridColumn gridColumn_I_Qty_Ord;
        TextEdit textEdit6;
        TextEdit textEdit5;
        TextEdit textEdit4;
        TextEdit te_Total;
        TextEdit te_Qty;
        LayoutControlItem layoutControlItem2;
        LayoutControlItem layoutControlItem3;
        LayoutControlItem layoutControlItem4;
        LayoutControlItem layoutControlItem5;
        LayoutControlItem layoutControlItem6;
        GridColumn gridColumn_I_MPType;
        CustomGrid.PxGridControl gridInfo;
        CustomGrid.PxGridView viewInfo;
        GridColumn gridColumn3;
        GridColumn gridColumn7;
        GridColumn gridColumn4;
        GridColumn gridColumn1;
        GridColumn gridColumn2;
        GridColumn gridColumn6;
        GridColumn gridColumn5;
        RepositoryItemCheckEdit repositoryItemCheckEdit1;
        PanelControl panel_Flag;
        LabelControl label_Flag;

        /// <summary>
        /// Builds the header text from the description and at most one bracketed status; with no
        /// flag set, the text is the description followed by a trailing space.
        /// </summary>
        public void DisplayDocDesc()
        {
            // The trailing space separates the description from the bracketed status; for example,
            // with isRejected true the text becomes the description, a space, then the localized
            // "Rejected" in brackets.
            string msg = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";

            if (isApproved)
            {
                msg += PxString.AddRoundBracket(PxResource.GetStringControls("Approved"));
            }
            else if (isRejected)
            {
                msg += PxString.AddRoundBracket(PxResource.GetStringControls("Rejected"));
            }
            else if (isPartiallyOrder)
            {
                msg += PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyOrder"));
            }
            else if (isOrdered)
            {
                msg += PxString.AddRoundBracket(PxResource.GetStringControls("Ordered"));
            }

            this.label_DocDesc.Text = msg;
        }


        /// <summary>
        /// Each call creates new items and adds new links, so it is meant to run once per form;
        /// click handlers are lambdas that call the form's action methods.
        /// </summary>
        public void CreateMenuBar()
        {
            BarButtonItem button;
            BarSubItem subItem;

            // Wraps the form's bar manager, main menu bar and tool bar; the next call creates the
            // File, Edit, View and Action menus that the code below fills.
            menu = new MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            //Menu File

            subItem = new DevExpress.XtraBars.BarSubItem(menu.Manager, "New");
            subItem.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem));

            button = menu.CreateButtonImport();
            button.ItemClick += (sender, e) => Import();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button));
            buttonImport = button;

            button = new BarButtonItem(menu.Manager, "Copy and Edit");
            button.Tag = "%CopyAndEdit";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.ItemClick += (sender, e) => CopyAndEdit();
            // The true argument makes this link start a new group, drawing a separator above it.
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));

            // Delete is created only for this edition; the toolbar step at the end checks the same
            // flag, so buttonDelete is only linked when it was created here.
            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                button = menu.CreateButtonDelete();
                button.ItemClick += (sender, e) => Delete();
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
                buttonDelete = button;
            }

            subItem = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem));
            menuPrint = subItem;

            button = menu.CreateButtonClose();
            button.ItemClick += (sender, e) => this.Close();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));

            //Menu Action

            button = menu.CreateButtonEdit();
            button.ItemClick += (sender, e) => Edit();
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The PaintStyle user define makes this menu link draw as CaptionInMenu, while the
            // item's own CaptionGlyph style applies to its toolbar link, which is added without
            // overrides.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button,"",true,true,true,0,null,BarItemPaintStyle.CaptionInMenu));
            buttonEdit = button;

            button = new BarButtonItem(menu.Manager, "Approve");
            button.ItemClick += (sender, e) => Approve();
            button.Tag = "%Approve";
            // The glyph comes from image16 by key, so that collection must be filled before this
            // method runs.
            button.Glyph = image16.Images["Approve"];
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonApprove = button;

            button = new BarButtonItem(menu.Manager, "Reject");
            button.ItemClick += (sender, e) => Reject();
            button.Tag = "%Reject";
            button.Glyph = image16.Images["Reject"];
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonReject = button;

            button = new BarButtonItem(menu.Manager, "Create Purchase Order");
            button.ItemClick += (sender, e) => CreateOrder();
            button.Tag = "%CreatePurchaseOrder";
            button.Glyph = image16.Images["PurchaseOrder"];
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonCreateOrder = button;

            button = new BarButtonItem(menu.Manager, "Convert to permanent supplier");
            button.ItemClick += (sender, e) => ConvertToPermanentSupplier();
            button.Tag = "%ConvertToPermanentSupplier";
            // This item gets no glyph, unlike the three actions above it, and is not placed on the
            // toolbar.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonConvertToPermanentSupplier = button;

            subItem = menu.CreateSubItemExportToExcel();
            // The handler is attached to the sub item itself, so clicking the menu entry calls
            // ExportToExcel.
            subItem.ItemClick += (sender, e) => ExportToExcel();
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(subItem, true));
            menuExportToExcel = subItem;
            // Visibility is set on the item, so both its Action menu link and its toolbar link
            // stay hidden until code changes it.
            menuExportToExcel.Visibility = BarItemVisibility.Never;

            // The order of these calls sets the menu order to File, View, Action; the Edit menu
            // created earlier is not added to the main menu here.
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            //ToolBar

            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonApprove));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonReject));
            // The true arguments start new toolbar groups before Create Purchase Order, Edit,
            // Export and Delete, which separates the approval actions from the editing and output
            // ones.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonCreateOrder, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonEdit, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuPrint));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuExportToExcel, true));

            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonDelete, true));
            }

        }
    }
}
