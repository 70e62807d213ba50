/*
 * Declares the state, menu items and layout controls of a DevExpress form for a PxDocAR_QT
 * document, builds its File and Action menus and toolbar, puts captions in the current language,
 * and shows how many memos the document has. CreateMenuBar creates every bar item and stores each
 * in a field, and each click delegates to one of the form's action methods such as Edit, Approve,
 * CreateOrder or SetQTStatus. GetAppearanceLanguage reads buttonMemo through UpdateMemoCount and
 * reads Doc directly, so CreateMenuBar must run and Doc must be assigned before it is called. The
 * isApproved, isPartiallyOrder and isOrdered flags decide the status suffix that DisplayDocDesc
 * appends to the document heading.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraBars;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_QT : DevExpress.XtraEditors.XtraForm
    {
        #region Variable

        /// <summary>
        /// Created in CreateMenuBar. Its MenuFile, MenuView and MenuAction submenus are attached to
        /// mainMenu at the end of that method.
        /// </summary>
        private Elvotor.Forms.PxForm.MenuBar menu;
        DevExpress.XtraBars.BarButtonItem buttonEdit;
        DevExpress.XtraBars.BarButtonItem buttonApprove;
        DevExpress.XtraBars.BarButtonItem buttonCreateOrder;
        DevExpress.XtraBars.BarButtonItem buttonImport;
        DevExpress.XtraBars.BarButtonItem buttonMemo;
        DevExpress.XtraBars.BarSubItem menuPrint;
        DevExpress.XtraBars.BarButtonItem buttonConvertToPermanentCustomer;
        DevExpress.XtraBars.BarSubItem menuExportToExcel;
        /// <summary>
        /// The three state buttons are check buttons sharing GroupIndex 1, so DevExpress lets at
        /// most one of them be checked at a time. They appear only on the toolbar.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem buttonQTState_Decision;
        DevExpress.XtraBars.BarButtonItem buttonQTState_Ordered;
        DevExpress.XtraBars.BarButtonItem buttonQTState_Rejected;
        DevExpress.Utils.ImageCollection image16;

        System.Data.DataTable dTable;

        /// <summary>
        /// Plain bools, so each of these flags starts false. DisplayDocDesc reads the first three
        /// to choose the heading suffix.
        /// </summary>
        bool isOpen;
        bool isApproved = false;
        bool isPartiallyOrder = false;
        bool isOrdered = false;
        bool isQTState_Decision = false;
        bool isQTState_Ordered = false;
        bool isQTState_Rejected = false;

        /// <summary>
        /// The document shown by this form. GetAppearanceLanguage, UpdateMemoCount and ShowMemo all
        /// dereference it, so it must be assigned before any of them runs.
        /// </summary>
        public PxDocAR_QT Doc;

        DevExpress.XtraBars.PopupMenu docItemsPopupMenu;
        DevExpress.XtraBars.BarButtonItem docItemsButtonEditRemark;
        DevExpress.XtraBars.BarButtonItem docItemsButtonPreviewRemark;
        DevExpress.XtraBars.BarButtonItem docItemsButtonInsert;
        DevExpress.XtraBars.BarButtonItem docItemsButtonDelete;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_Title;
        private DevExpress.XtraEditors.PanelControl panel_Items;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl label_DocDesc;
        private Elvotor.Controls.PxDateEdit px_DocDate;
        private DevExpress.XtraEditors.TextEdit te_DocNo;
        private Elvotor.Controls.PxGridLookUpEdit px_ST_Id;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookUpEdit2View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_Id;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_ST_Id;
        private Elvotor.Controls.PxHeadLine pxHeadLine1;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderCustomer;
        private Elvotor.Controls.PxHeadLine pxHeadLine3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderEmployee;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl label_DocNo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.MemoEdit me_CustomerInfo;
        private DevExpress.XtraLayout.LayoutControlItem lci_CustomerInfo;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_MoreInfo;
        private DevExpress.XtraEditors.PanelControl panel_Footer;
        private CustomGrid.PxGridControl gridItems;
        private CustomGrid.PxGridView viewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_BC_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UM_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UMRaio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Vatable;
        private DevExpress.XtraEditors.PanelControl panel_Remark;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit te_Qty1;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Total;
        private DevExpress.XtraLayout.LayoutControlItem lci_Qty;
        private DevExpress.XtraEditors.TextEdit te_VatRate;
        private DevExpress.XtraLayout.LayoutControlItem lci_DiscountStr;
        private DevExpress.XtraLayout.LayoutControlItem lci_VatRate;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraLayout.LayoutControlItem lci_Net1;
        private DevExpress.XtraEditors.TextEdit te_Net;
        private DevExpress.XtraEditors.TextEdit te_VatAmt;
        private DevExpress.XtraEditors.TextEdit te_DiscountAmt;
        private DevExpress.XtraEditors.TextEdit te_Subtotal;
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
        private DevExpress.XtraEditors.TextEdit te_Reference;
        private DevExpress.XtraLayout.LayoutControlItem lci_Reference;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_WH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DiscountAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Total;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Qty;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_VatType;
        private DevExpress.XtraLayout.LayoutControlItem lci_VatType;
        private Elvotor.Controls.PxHeadLine pxHeadLine2;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderVat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lci_PanelSpace;
        private DevExpress.XtraEditors.TextEdit te_ValueInfo;
        private DevExpress.XtraLayout.LayoutControlItem lci_ProductValue1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DocId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ItemId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ItemNo;
        private Elvotor.Controls.PxDiscountEdit px_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ListPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Qty_Ord;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit te_Total;
        private DevExpress.XtraEditors.TextEdit te_Qty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_CT_ContactName;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_ContactName;
        private DevExpress.XtraEditors.ButtonEdit be_CTName;
        /// <summary>
        /// A second view whose columns use the D_ prefix. GetAppearanceLanguage localizes its
        /// captions in a separate call from those of gridItems.
        /// </summary>
        private CustomGrid.PxGridView viewItems_PS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_DocId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_ItemId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_ItemNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_BC_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_Vatable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_WH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_ListPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_UM_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_UMRatio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_DiscountAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_Total;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_MPType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPType;
        private CustomGrid.PxGridControl gridInfo;
        private CustomGrid.PxGridView viewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.PanelControl panel_Flag;
        private DevExpress.XtraEditors.LabelControl label_Flag;

        #endregion

        #region Language

        /// <summary>
        /// Puts every visible text into the current language and refreshes the values that depend
        /// on Doc. It must run after CreateMenuBar, because UpdateMemoCount writes
        /// buttonMemo.Caption and buttonMemo is only assigned there.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // Localizes the bar items, the form's control tree and the items of all three layout
            // controls in turn. Each layout control is passed by its Root.Items, so a layout
            // control added later needs its own call here.
            Elvotor.Util.PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            Elvotor.Util.PxAppearanceLanguage.ChangeControlText(this.Controls);
            Elvotor.Util.PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            Elvotor.Util.PxAppearanceLanguage.ChangeLayoutControlText(layoutControl2.Root.Items);
            Elvotor.Util.PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);

            // Grid column captions are localized per grid. viewItems_PS is passed as a view in its
            // own call below.
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(gridInfo);
            // This tab title is set from two literal texts, one per language, rather than through
            // a resource key.
            xtraTabPage_MoreInfo.Text = Elvotor.Resource.PxResource.SetText_TH_EN("รายละเอียดใบสั่งขาย", "Order Tracking");
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(viewItems_PS);

            // The window title is the branch name for Doc.BH_Id. The column name is built by
            // prepending the resource Prefix to "BHName", so the title follows the current
            // language. This line depends on GetDataRow returning a row for that branch id.
            this.Text = Elvotor.Base.Master.PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[Elvotor.Resource.PxResource.Prefix + "BHName"].ToString();

            // Rebuilds the heading from the current flags, so it picks up the language just
            // applied.
            DisplayDocDesc();

            // Sets up the browse button on the customer-name editor: an icon from image16, the
            // default image placement, and a localized "Browse" caption.
            be_CTName.Properties.Buttons[0].Image = image16.Images["Customer"];
            be_CTName.Properties.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
            be_CTName.Properties.Buttons[0].Caption = Elvotor.Resource.PxResource.GetStringControls("Browse");

            // Fills the employee lookup's repository settings from the Employee master, passing a
            // one-element long array.
            Elvotor.Base.Master.PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id.Properties, new long[] { 1024 });

            // Assign replaces the VAT-type combo items with the returned collection, so calling
            // this method again does not add the entries twice.
            icbe_VatType.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_VatType());

            // Recomputes the memo caption after the language change, because the caption text
            // comes from a resource lookup.
            UpdateMemoCount();

        }
        /// <summary>
        /// Builds the heading as the document description in the current language, a space, and at
        /// most one status suffix. The checks are ordered, so approved wins over partially ordered,
        /// which wins over ordered. With isApproved and isOrdered both true, only the Approved
        /// suffix is shown. With no flag set, the text ends in the trailing space.
        /// </summary>
        public void DisplayDocDesc()
        {
            String desc = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";

            if (isApproved)
            {
                desc += Elvotor.Util.PxString.AddRoundBracket(Elvotor.Resource.PxResource.GetStringControls("Approved"));
            }
            else if (isPartiallyOrder)
            {
                desc += Elvotor.Util.PxString.AddRoundBracket(Elvotor.Resource.PxResource.GetStringControls("PartiallyOrder"));
            }
            else if (isOrdered)
            {
                desc += Elvotor.Util.PxString.AddRoundBracket(Elvotor.Resource.PxResource.GetStringControls("Ordered"));
            }

            // The heading is only updated when this method is called. Changing a flag alone does
            // not refresh the label.
            label_DocDesc.Text = desc;
        }

        #endregion

        #region Menu


        /// <summary>
        /// Creates every menu and toolbar item, wires each click to a form method, and stores the
        /// items in fields for later enabling, captioning and toolbar placement. A bar item can
        /// have several links, such as one in a menu and one on the toolbar. The links share the
        /// item's state, so disabling a stored button affects every place it appears.
        /// </summary>
        public void CreateMenuBar()
        {
            #region Menu

            menu = new Elvotor.Forms.PxForm.MenuBar(barManager, mainMenu, tools);
            // The later steps add links to menu.MenuFile and menu.MenuAction, so this call must
            // come first.
            menu.CreateMenuFileEditViewAction();  // Create All Menu. 

            //SubMenu "New"
            DevExpress.XtraBars.BarSubItem subNew = new DevExpress.XtraBars.BarSubItem(menu.Manager, "New");
            // Tags use the "%Key" form. UpdateMemoCount turns the same form into a resource key by
            // stripping the "%".
            subNew.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(subNew));

            //SubMenu "Import from"
            DevExpress.XtraBars.BarButtonItem buttonImportFromQT = menu.CreateButtonImport();
            // Each handler is an anonymous delegate that ignores its arguments and calls the form
            // method.
            buttonImportFromQT.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Import(); };
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonImportFromQT));
            // Kept in a field so the import action can be reached after this method returns.
            buttonImport = buttonImportFromQT;

            DevExpress.XtraBars.BarButtonItem buttonCopyedit = new DevExpress.XtraBars.BarButtonItem(menu.Manager, "Copy and Edit");
            buttonCopyedit.Tag = "%CopyAndEdit";
            buttonCopyedit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            buttonCopyedit.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { CopyAndEdit(); };
            // The true argument starts a new group, so a separator appears before Copy and Edit in
            // the File menu.
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonCopyedit, true));

            // Delete exists only in editions where IsExpressStandard is true. The toolbar section
            // below checks the same property, and the two checks must stay in step because that
            // section adds buttonDelete to the toolbar.
            if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                DevExpress.XtraBars.BarButtonItem buttonDeleteQT = menu.CreateButtonDelete();
                buttonDeleteQT.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Delete(); };
                menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonDeleteQT, true));

                // buttonDelete is assigned only here, so it stays unset for other editions.
                this.buttonDelete = buttonDeleteQT;
            }

            //SubMenu "Print"
            DevExpress.XtraBars.BarSubItem subMenuPrint = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(subMenuPrint));
            // Stored so the same print submenu can also be linked onto the toolbar below.
            this.menuPrint = subMenuPrint;

            DevExpress.XtraBars.BarButtonItem buttonClose = menu.CreateButtonClose();
            // Closing goes through Form.Close, so the form's normal closing events run.
            buttonClose.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.Close(); };
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonClose, true));

            DevExpress.XtraBars.BarButtonItem buttonEditQt = menu.CreateButtonEdit();
            buttonEditQt.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Edit(); }; 
            buttonEditQt.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // The Action-menu link is given its own paint style through
            // BarLinkUserDefines.PaintStyle and CaptionInMenu. The toolbar links added later use
            // the item's own CaptionGlyph style.
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, buttonEditQt, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            this.buttonEdit = buttonEditQt;

            DevExpress.XtraBars.BarButtonItem buttonMemoQt = menu.CreateButtonMemo();
            buttonMemoQt.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ShowMemo(); };
            buttonMemoQt.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, buttonMemoQt, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            // UpdateMemoCount rewrites this button's caption later from its Tag, so the Tag set by
            // CreateButtonMemo must hold a "%"-prefixed key.
            this.buttonMemo = buttonMemoQt;

            //Approve
            DevExpress.XtraBars.BarButtonItem buttonApproveQT = new DevExpress.XtraBars.BarButtonItem(menu.Manager, "Approve");
            buttonApproveQT.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Approve(); };
            buttonApproveQT.Tag = "%Approve";
            buttonApproveQT.Glyph = image16.Images["Approve"];
            buttonApproveQT.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // Unlike Edit and Memo, the Approve, Create Sale Order and Convert links pass false
            // for the group argument, so no separator is drawn before them in the Action menu.
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, buttonApproveQT, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            this.buttonApprove = buttonApproveQT;

            //Create Order
            DevExpress.XtraBars.BarButtonItem buttonCreateSaleOrder = new DevExpress.XtraBars.BarButtonItem(menu.Manager, "Create Sale Order");
            buttonCreateSaleOrder.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { CreateOrder(); };
            buttonCreateSaleOrder.Tag = "%CreateSaleOrder";
            buttonCreateSaleOrder.Glyph = image16.Images["SaleOrder"];
            buttonCreateSaleOrder.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, buttonCreateSaleOrder, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            this.buttonCreateOrder = buttonCreateSaleOrder;

            //Convert to permanent supplier
            DevExpress.XtraBars.BarButtonItem buttonAdvConvertToPermanentSupplier = new DevExpress.XtraBars.BarButtonItem(menu.Manager, "Convert to permanent supplier");
            // The click calls ConvertToPermanentCustomer, and the Tag key names that same action.
            buttonAdvConvertToPermanentSupplier.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ConvertToPermanentCustomer(); };
            buttonAdvConvertToPermanentSupplier.Tag = "%ConvertToPermanentCustomer";
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, buttonAdvConvertToPermanentSupplier, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            this.buttonConvertToPermanentCustomer = buttonAdvConvertToPermanentSupplier;

            DevExpress.XtraBars.BarSubItem subMenuExportToExcel = menu.CreateSubItemExportToExcel();
            subMenuExportToExcel.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ExportToExcel(); };
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(subMenuExportToExcel, true));
            menuExportToExcel = subMenuExportToExcel;
            // Visibility Never hides the item and every link to it, including the toolbar link
            // added below, until Visibility is changed. Its click handler stays attached.
            menuExportToExcel.Visibility = BarItemVisibility.Never;

            #region QT State

            // These captions are looked up once from resource keys at creation time, and the three
            // items are given no Tag.
            DevExpress.XtraBars.BarButtonItem buttonQtState_Decision = new DevExpress.XtraBars.BarButtonItem(menu.Manager, Elvotor.Resource.PxResource.GetStringControls("QTState_Decision"));
            buttonQtState_Decision.ButtonStyle = BarButtonStyle.Check;
            buttonQtState_Decision.Alignment = BarItemLinkAlignment.Right;
            // The shared GroupIndex makes the three check buttons behave as one choice. Each click
            // passes its own QTState value to SetQTStatus.
            buttonQtState_Decision.GroupIndex = 1;
            buttonQtState_Decision.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SetQTStatus(Elvotor.Base.Document.PxBaseDocAR_QT.QTState.Decision); };
            this.buttonQTState_Decision = buttonQtState_Decision;

            DevExpress.XtraBars.BarButtonItem buttonQtState_Ordered = new DevExpress.XtraBars.BarButtonItem(menu.Manager, Elvotor.Resource.PxResource.GetStringControls("QTState_Ordered"));
            buttonQtState_Ordered.ButtonStyle = BarButtonStyle.Check;
            buttonQtState_Ordered.Alignment = BarItemLinkAlignment.Right;
            buttonQtState_Ordered.GroupIndex = 1;
            buttonQtState_Ordered.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SetQTStatus(Elvotor.Base.Document.PxBaseDocAR_QT.QTState.Ordered); };
            this.buttonQTState_Ordered = buttonQtState_Ordered;

            DevExpress.XtraBars.BarButtonItem buttonQtState_Rejected = new DevExpress.XtraBars.BarButtonItem(menu.Manager, Elvotor.Resource.PxResource.GetStringControls("QTState_Rejected"));
            buttonQtState_Rejected.ButtonStyle = BarButtonStyle.Check;
            buttonQtState_Rejected.Alignment = BarItemLinkAlignment.Right;
            buttonQtState_Rejected.GroupIndex = 1;
            buttonQtState_Rejected.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SetQTStatus(Elvotor.Base.Document.PxBaseDocAR_QT.QTState.Rejected); };
            this.buttonQTState_Rejected = buttonQtState_Rejected;

            #endregion

            #endregion

            #region Assign

            // The order of these calls sets the top-level menu order: File, View, then Action.
            this.mainMenu.ItemLinks.Add(this.menu.MenuFile);
            this.mainMenu.ItemLinks.Add(this.menu.MenuView);
            this.mainMenu.ItemLinks.Add(this.menu.MenuAction);

            // Builds the toolbar from the stored fields, so every field used here must have been
            // assigned above in this method. Each true argument starts a new group with a
            // separator.
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonApprove));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonCreateOrder, true));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonEdit, true));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonMemo, true));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.menuPrint, true));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.menuExportToExcel, true));
            if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonDelete, true));
            }

            // The state buttons are linked only onto the toolbar. Their Right alignment places
            // them at the bar's far end.
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonQTState_Decision, true));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonQTState_Ordered, true));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonQTState_Rejected, true));

            #endregion
        }
        /// <summary>
        /// Asks the document layer how many memos exist for this DocId and DocType, then rebuilds
        /// the memo button caption. For example, a tag of "%Memo" and a count of 3 give the
        /// localized "Memo" text followed by " (3)". A count of 0 or less leaves just the localized
        /// text.
        /// </summary>
        private void UpdateMemoCount()
        {
            int count = Elvotor.Base.Document.PxBaseDoc.GetDocumentMemoCount(Doc.DocId, Doc.DocParam.DocType);
            buttonMemo.Caption = Elvotor.Resource.PxResource.GetStringControls(buttonMemo.Tag.ToString().Replace("%", "")) + (count > 0 ? " (" + count + ")" : "");
        }
        /// <summary>
        /// Opens the memo form for this document, passing its id, parameters, number, date and
        /// customer name. Show returns at once without waiting for the memo form to close, and this
        /// method does not call UpdateMemoCount.
        /// </summary>
        private void ShowMemo()
        {
            Elvotor.Base.Document.frmDocMemo frm = new Elvotor.Base.Document.frmDocMemo(Doc.DocId, Doc.DocParam, Doc.DocNo, Doc.DocDate, Doc.CTName);
            frm.Show();
        }

        #endregion
    }
}
