/*
 * Lists products in a multi-select grid beside a docked tree of product groups, with menus to
 * filter, search, open, import, delete, activate, regroup and export them. The constructor builds
 * the controls, menus and tree handlers; Load applies captions, clicks the Active view to fill the
 * grid, and captures and restores layouts. Every reload calls PxBaseMas.Product.GetDataTable with
 * the shared activeView and criteria from the view buttons, the find bar or the focused group,
 * while RefreshData replays the last query. Dragging grid rows onto the tree regroups products;
 * dragging nodes re-parents groups, and modified group rows are then posted.
 */
namespace Elvotor.Garmenix.Master
{
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using Elvotor.Base.Master;
    using PxBaseMas = Elvotor.Base.Master.PxBaseMas;
    using PxForm = Elvotor.Forms.PxForm;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Elvotor.User;

    public class frmSetMP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every button field starts as a standalone BarButtonItem linked to no menu, so
        /// viewMP_SelectionChanged and popupMenu_Popup can set Enabled or Visibility without a null
        /// check. In the front application CreateMenuBar never reassigns the back-only ones, and
        /// those settings then land on items that sit in no menu.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem buttonAddGroupHierarchy = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonDelete = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonIngredientHistory = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonImportBarcode = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonMakeActive = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonMakeInactive = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonMoveToGroup = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonOpenSelectedItems = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonPermissionSetting = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonPrint = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonRecalculatePrice = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonSelectAll = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonStockReprocess = new DevExpress.XtraBars.BarButtonItem();
        /// <summary>
        /// Read once when the form is built; the constructor uses it only to decide whether the
        /// StandardCost column is offered in the grid's column customization list, while the column
        /// itself always starts hidden.
        /// </summary>
        private bool costVisible = PxUser.CurrentUser.CostVisible;
        /// <summary>
        /// Reassigned in CreateMenuBar to the File menu's import submenu in the back application;
        /// the grid popup links this field only under the same condition, so only the submenu built
        /// there is ever linked.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem menuImportProduct = new DevExpress.XtraBars.BarSubItem();
        /// <summary>
        /// The group-tree popup buttons follow the same pattern: InitProductGroups creates Add
        /// Group, Rename, Delete and Add Root only in the back application, yet treeList_MouseUp
        /// sets their captions, visibility and Enabled state in every application.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem productGroupsButtonAddGroup = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem productGroupsButtonAddRoot = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem productGroupsButtonCollapseAll = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem productGroupsButtonDelete = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem productGroupsButtonExpandAll = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem productGroupsButtonRename = new DevExpress.XtraBars.BarButtonItem();

        /// <summary>
        /// Runs from the Load handler, after CreateMenuBar has created menu, since the find bar is
        /// reached through it. The window title comes from the form Tag: "%Products" loses its
        /// first character to give the key "Products", and any '&amp;' in the looked-up menu text
        /// is dropped so no accelerator marker shows in the title or the caption bar.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridMP);
            this.Text = PxResource.GetStringMenu(base.Tag.ToString().Remove(0, 1)).Replace("&", "");
            this.bsi_Caption.Caption = this.Text;
            this.viewMP.NewItemRowText = PxResource.GetStringControls("AddNewProduct");
            // Offers the code, both name columns and the primary barcode as search fields. FindNow
            // later splits the chosen FindUnder value on commas and builds one LIKE term per
            // piece, so if the value is a field list like this one, the barcode term reads
            // BCCodeList rather than BCCode.
            this.menu.FindBar.SetFindUnderItems(new DevExpress.XtraGrid.Columns.GridColumn[] { this.viewMP.Columns["MPCode"], this.viewMP.Columns["TMPName"], this.viewMP.Columns["EMPName"], this.viewMP.Columns["BCCode"] }, "MPCode, TMPName, EMPName, BCCodeList");
            this.dockPanel1.Text = PxResource.GetStringControls("GroupName");
            // Only the name column for the current language stays visible; with a language other
            // than Thai or EnglishUS both are hidden. The shown one is moved to position 4, and
            // the type and Active columns are pinned to the first two slots.
            this.gridColumn_MP_TMPName.Visible = PxResource.Language == PxResource.Languages.Thai;
            this.gridColumn_MP_EMPName.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
            if (this.gridColumn_MP_TMPName.Visible)
            {
                this.gridColumn_MP_TMPName.VisibleIndex = 4;
            }
            if (this.gridColumn_MP_EMPName.Visible)
            {
                this.gridColumn_MP_EMPName.VisibleIndex = 4;
            }
            this.gridColumn_MP_MPType.VisibleIndex = 0;
            this.gridColumn_MP_Active.VisibleIndex = 1;
            // Lookup editors turn stored ids into display text. The supplier lookup is built with
            // ActiveViews.All rather than an active-only view, so ids of inactive suppliers can
            // still be shown, and both unit columns use the Small name form.
            this.gridColumn_MP_MPType.ColumnEdit = new Elvotor.Base.Master.PxBaseMas.Product().GetRepositoryItemImageComboBox_MPType(false);
            this.gridColumn_MP_SP_Id.ColumnEdit = new Elvotor.Base.Master.PxBaseMas.Supplier().GetRepositoryItemLookUpEdit_Supplier(Elvotor.Base.Master.PxBaseMas.Supplier.ActiveViews.All);
            this.gridColumn_MP_UM_Id_SU.ColumnEdit = new Elvotor.Base.Master.PxBaseMas.Product.UnitMeasure().GetRepositoryItemLookUpEdit_UnitMeasure(Elvotor.Base.Master.PxBaseMas.NameTypes.Small);
            this.gridColumn_MP_UM_Id_BU.ColumnEdit = new Elvotor.Base.Master.PxBaseMas.Product.UnitMeasure().GetRepositoryItemLookUpEdit_UnitMeasure(Elvotor.Base.Master.PxBaseMas.NameTypes.Small);
            // The caption bar text is enlarged to 12pt bold, keeping the font family already set
            // on it in InitializeComponent.
            this.bsi_Caption.ItemAppearance.Normal.Font = new Font(this.bsi_Caption.ItemAppearance.Normal.Font.FontFamily, 12f, FontStyle.Bold);
        }

        /// <summary>
        /// Builds the File, Edit, View and Action menus, the toolbar, the current-view menu and the
        /// grid popup through a PxForm.MenuBar, and stores the created items in fields that later
        /// handlers toggle. It must run after InitializeComponent, because it needs barManager,
        /// mainMenu, tools and currentView, and before Load, which uses menu. Items that change
        /// data are created only in the back application, and import items are further limited by
        /// license features.
        /// </summary>
        public void CreateMenuBar()
        {
            DevExpress.Utils.ImageCollection imageCollection16 = new PxCollection().ImageCollection16;
            this.menu = new PxForm.MenuBar(this.barManager, this.mainMenu, this.tools);
            this.menu.CreateMenuFileEditViewAction();
            if (PxShare.IsBackApplication)
            {
                this.menuImportProduct = new DevExpress.XtraBars.BarSubItem(this.menu.Manager, "Import Product");
                this.menuImportProduct.Tag = "%ImportProduct";
                this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.menuImportProduct));
                this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.menuImportProduct, true));
                // Each import item reads its own Tag when clicked, strips the '%' and looks the
                // rest up as a control string to pass as the import title;
                // "%ImportProduct_GeneralItem" becomes the key "ImportProduct_GeneralItem".
                // Because the Tag is read at click time, items whose Tag is assigned after the
                // handler, as further down, behave the same.
                DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Import");
                item.Glyph=imageCollection16.Images["GeneralItem"];
                item.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                item.Tag="%ImportProduct_GeneralItem";
                item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                    Elvotor.Base.Master.PxBaseMas.Product.Import(Elvotor.Base.Master.PxBaseMas.Product.MPTypes.General, PxResource.GetStringControls(e.Item.Tag.ToString().Replace("%", "")));
                });
                this.menuImportProduct.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item));
                item = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Import");
                item.Glyph=imageCollection16.Images["ServiceItem"];
                item.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                item.Tag="%ImportProduct_ServiceItem";
                item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                    Elvotor.Base.Master.PxBaseMas.Product.Import(Elvotor.Base.Master.PxBaseMas.Product.MPTypes.Service, PxResource.GetStringControls(e.Item.Tag.ToString().Replace("%", "")));
                });
                this.menuImportProduct.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item));
                item = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Import");
                item.Glyph=imageCollection16.Images["NonInventoryItem"];
                item.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                item.Tag="%ImportProduct_NonInventoryItem";
                item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                    Elvotor.Base.Master.PxBaseMas.Product.Import(Elvotor.Base.Master.PxBaseMas.Product.MPTypes.NonInventory, PxResource.GetStringControls(e.Item.Tag.ToString().Replace("%", "")));
                });
                this.menuImportProduct.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item));
                // BOM import appears only when the license has the BOM feature; the true argument
                // to LinkPersistInfo starts a new group in the submenu, so a separator precedes
                // the entry.
                if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasBOM)
                {
                    item = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Import");
                    item.Glyph=imageCollection16.Images["BOMItem"];
                    item.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                    item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                        Elvotor.Base.Master.PxBaseMas.Product.Import(Elvotor.Base.Master.PxBaseMas.Product.MPTypes.BOMItem, PxResource.GetStringControls(e.Item.Tag.ToString().Replace("%", "")));
                    });
                    item.Tag="%ImportProduct_BOMItem";
                    this.menuImportProduct.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item, true));
                }
                // Treatment licenses add single-item and course-item imports, the first again
                // opening a new group in the submenu.
                if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasTreatment)
                {
                    item = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Import");
                    item.Glyph=imageCollection16.Images["TreatmentSingleItem"];
                    item.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                    item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                        Elvotor.Base.Master.PxBaseMas.Product.Import(Elvotor.Base.Master.PxBaseMas.Product.MPTypes.TreatmentSingleItem, PxResource.GetStringControls(e.Item.Tag.ToString().Replace("%", "")));
                    });
                    item.Tag="%ImportProduct_TreatmentSingleItem";
                    this.menuImportProduct.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item, true));
                    item = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Import");
                    item.Glyph=imageCollection16.Images["TreatmentCourseItem"];
                    item.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                    item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                        Elvotor.Base.Master.PxBaseMas.Product.Import(Elvotor.Base.Master.PxBaseMas.Product.MPTypes.TreatmentCourseItem, PxResource.GetStringControls(e.Item.Tag.ToString().Replace("%", "")));
                    });
                    item.Tag="%ImportProduct_TreatmentCourseItem";
                    this.menuImportProduct.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item));
                }
                // Raw material items and formula import appear when either BOM or treatment is
                // licensed; the formula entry calls Import_BOM_Ingredient instead of Import with a
                // product type.
                if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasBOM || Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasTreatment)
                {
                    item = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Import");
                    item.Glyph=imageCollection16.Images["RawMaterialItem"];
                    item.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                    item.Tag="%ImportProduct_RawMaterialItem";
                    item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                        Elvotor.Base.Master.PxBaseMas.Product.Import(Elvotor.Base.Master.PxBaseMas.Product.MPTypes.Material, PxResource.GetStringControls(e.Item.Tag.ToString().Replace("%", "")));
                    });
                    this.menuImportProduct.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item, true));
                    item = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Import");
                    item.Glyph=imageCollection16.Images["RawMaterialFormulas"];
                    item.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                    item.Tag="%ImportProduct_RawMaterialFormulas";
                    item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                        Elvotor.Base.Master.PxBaseMas.Product.Import_BOM_Ingredient(PxResource.GetStringControls(e.Item.Tag.ToString().Replace("%", "")));
                    });
                    this.menuImportProduct.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item));
                }
                // Fashion shop licenses add imports for colors, size groups, brands, models and
                // SKU products; the brand and model items set no Glyph, so they show a caption
                // only.
                if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasFashionShop)
                {
                    item = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Import");
                    item.Glyph=imageCollection16.Images["Color"];
                    item.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                    item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                        Elvotor.Base.Master.PxBaseMas.Product.Import_Fashion_Color(PxResource.GetStringControls(e.Item.Tag.ToString().Replace("%", "")));
                    });
                    item.Tag="%ImportProduct_FashionItem_Color";
                    this.menuImportProduct.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item, true));
                    item = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Import");
                    item.Glyph=imageCollection16.Images["SizeXL"];
                    item.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                    item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                        Elvotor.Base.Master.PxBaseMas.Product.Import_Fashion_GroupSize(PxResource.GetStringControls(e.Item.Tag.ToString().Replace("%", "")));
                    });
                    item.Tag="%ImportProduct_FashionItem_GroupSize";
                    this.menuImportProduct.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item));
                    item = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Import");
                    item.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                    item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                        Elvotor.Base.Master.PxBaseMas.Product.Import_Fashion_Brand(PxResource.GetStringControls(e.Item.Tag.ToString().Replace("%", "")));
                    });
                    item.Tag="%ImportProduct_FashionItem_Brand";
                    this.menuImportProduct.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item));
                    item = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Import");
                    item.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                    item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                        Elvotor.Base.Master.PxBaseMas.Product.Import_Fashion_Model(PxResource.GetStringControls(e.Item.Tag.ToString().Replace("%", "")));
                    });
                    item.Tag="%ImportProduct_FashionItem_Model";
                    this.menuImportProduct.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item));
                    item = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Import");
                    item.Glyph=imageCollection16.Images["FashionItem"];
                    item.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                    item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                        Elvotor.Base.Master.PxBaseMas.Product.Import(Elvotor.Base.Master.PxBaseMas.Product.MPTypes.SKU, PxResource.GetStringControls(e.Item.Tag.ToString().Replace("%", "")));
                    });
                    item.Tag="%ImportProduct_FashionItem_SKU";
                    this.menuImportProduct.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item));
                }
                // The barcode import button comes from the menu helper and gets Ctrl+B; it is
                // linked in both the File menu and the toolbar and kept in buttonImportBarcode so
                // the grid popup reuses the same item.
                item = this.menu.CreateButtonImport();
                item.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                    Elvotor.Base.Master.PxBaseMas.Product.Barcode.Import();
                });
                item.Tag="%ImportBarcode";
                item.ItemShortcut= new DevExpress.XtraBars.BarShortcut( Keys.B | Keys.Control);
                this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item));
                this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item, true));
                this.buttonImportBarcode = item;
            }
            // Open Selected Items is created in both applications and kept in a field, because the
            // popup menu links it and viewMP_SelectionChanged enables it only for 1 to 10 selected
            // rows.
            DevExpress.XtraBars.BarButtonItem item2 = this.menu.CreateButtonOpenSelectedItems();
            item2.ItemClick+=(new ItemClickEventHandler(this.OpenSelectedItems_ItemClick));
            this.buttonOpenSelectedItems = item2;
            // Stock reprocess is built by hand rather than by a menu helper and exists in both
            // applications, reachable from the Edit menu and the grid popup.
            item2 = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Stock Reprocess");
            item2.Tag="%StockReprocess";
            item2.ItemClick+=(new ItemClickEventHandler(this.StockReprocess_ItemClick));
            this.menu.MenuEdit.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2));
            this.buttonStockReprocess=item2;
            // Delete, Select All, Make Active, Make Inactive and Move To Group exist only in the
            // back application; each is kept in its field so the popup and the selection handler
            // can reach it.
            if (PxShare.IsBackApplication)
            {
                item2 = this.menu.CreateButtonDelete();
                item2.ItemClick+=(new ItemClickEventHandler(this.Delete_ItemClick));
                this.menu.MenuEdit.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2));
                this.buttonDelete = item2;
                item2 = this.menu.CreateButtonSelectAll();
                item2.ItemClick+=(new ItemClickEventHandler(this.SelectAll_ItemClick));
                this.menu.MenuEdit.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
                this.buttonSelectAll = item2;
                item2 = this.menu.CreateButtonMakeActive();
                item2.ItemClick+=(new ItemClickEventHandler(this.MakeActive_ItemClick));
                this.menu.MenuEdit.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
                this.buttonMakeActive = item2;
                item2 = this.menu.CreateButtonMakeInactive();
                item2.ItemClick+=(new ItemClickEventHandler(this.MakeInactive_ItemClick));
                this.menu.MenuEdit.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2));
                this.buttonMakeInactive = item2;
                item2 = this.menu.CreateButtonMoveToGroup();
                item2.ItemClick+=(new ItemClickEventHandler(this.MoveToGroup_ItemClick));
                this.menu.MenuEdit.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
                this.buttonMoveToGroup = item2;
            }
            // The active-view submenu and Refresh go in the View menu; Refresh replays the last
            // query through RefreshData instead of rebuilding any criteria.
            DevExpress.XtraBars.BarSubItem item3 = this.menu.CreateMenuActiveView();
            this.menu.MenuView.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item3));
            item2 = this.menu.CreateButtonRefresh();
            item2.ItemClick+=(new ItemClickEventHandler(this.Refresh_ItemClick));
            this.menu.MenuView.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
            // The Find button goes in the Action menu and the toolbar, and the find bar's own Find
            // Now and Clear items are hooked here to FindNow and FindClear.
            item2 = this.menu.CreateButtonFind();
            this.menu.FindBar.FindNow.ItemClick+=(new ItemClickEventHandler(this.FindNow_ItemClick));
            this.menu.FindBar.FindClear.ItemClick+=(new ItemClickEventHandler(this.FindClear_ItemClick));
            this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
            // Restores the layout captured in memory during Load. Reading the stream moves its
            // position, so the Seek back to the start is what lets a second click restore the same
            // layout again.
            item2 = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Restore Default Layout");
            item2.Glyph=imageCollection16.Images["GridLayout"];
            item2.Tag="%RestoreGridDefaultLayout";
            item2.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
            item2.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                this.viewMP.RestoreLayoutFromStream(this.defaultLayout);
                this.defaultLayout.Seek(0L, SeekOrigin.Begin);
            });
            this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
            // Excel export sits in the Action menu and toolbar; the Export permission is checked
            // inside ExportToExcel when clicked, not when the button is built.
            item2 = this.menu.CreateButtonExportToExcel();
            item2.ItemClick+=(new ItemClickEventHandler(this.ExportToExcel_ItemClick));
            this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
            if (PxShare.IsBackApplication)
            {
                // Back-only actions: Change Price opens the price dialog with null passed, Reorder
                // Inventory simulates Ctrl+F7 with SendKeys so whichever handler owns that
                // shortcut in the focused window receives it, and Permission Setting opens the
                // product user-rights form.
                item2 = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Change Price");
                item2.Tag="%ChangeProductPrice";
                item2.Glyph=imageCollection16.Images["ChangeProductPrice"];
                item2.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                item2.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                    Elvotor.Base.Master.PxBaseMas.Product.ShowChangePrice(null);
                });
                this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
                this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
                item2 = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Reorder Inventory");
                item2.Tag="%ReorderItems";
                item2.Glyph=imageCollection16.Images["ReorderItems"];
                item2.PaintStyle=(BarItemPaintStyle.CaptionGlyph);
                item2.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                    SendKeys.Send("^{F7}");
                });
                this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
                this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
                item2 = this.menu.CreateButtonPermissionSetting();
                item2.ItemClick+=(delegate (object sender, ItemClickEventArgs e) {
                    new Elvotor.Base.Master.PxBaseMas.Product.UserRights().OpenUserRightSettingForm();
                });
                this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item2, true));
                this.buttonPermissionSetting = item2;
            }
            // Top-level menus are added in File, Edit, View, Action order, which is the order they
            // take on the main menu bar.
            this.mainMenu.ItemLinks.Add(this.menu.MenuFile);
            this.mainMenu.ItemLinks.Add(this.menu.MenuEdit);
            this.mainMenu.ItemLinks.Add(this.menu.MenuView);
            this.mainMenu.ItemLinks.Add(this.menu.MenuAction);
            // The current-view menu sits at the right end of the currentView bar next to the
            // caption; its three buttons all route to CurrentViewChanged, which tells them apart
            // by identity.
            item3 = this.menu.CreateMenuCurrentView();
            item3.Alignment=(BarItemLinkAlignment.Right);
            item3.ItemLinks.Add(this.menu.ButtonCurrentView_Active);
            item3.ItemLinks.Add(this.menu.ButtonCurrentView_Inactive);
            item3.ItemLinks.Add(this.menu.ButtonCurrentView_All);
            this.menu.ButtonCurrentView_Active.ItemClick+=(new ItemClickEventHandler(this.ButtonCurrentView_Active_ItemClick));
            this.menu.ButtonCurrentView_Inactive.ItemClick+=(new ItemClickEventHandler(this.ButtonCurrentView_Inactive_ItemClick));
            this.menu.ButtonCurrentView_All.ItemClick+=(new ItemClickEventHandler(this.ButtonCurrentView_All_ItemClick));
            this.currentView.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item3));
            item2 = this.menu.CreateButtonDelete();
            // The grid popup links the same item instances as the menus, so Enabled changes from
            // viewMP_SelectionChanged and visibility changes from popupMenu_Popup apply in both
            // places.
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.barManager);
            this.popupMenu.Popup+=(new EventHandler(this.popupMenu_Popup));
            this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonOpenSelectedItems));
            this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonStockReprocess, true));
            // These fields were reassigned to menu items under the same back-application test
            // above, so the popup links only items that were built for it.
            if (PxShare.IsBackApplication)
            {
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.menuImportProduct));
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonImportBarcode));
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonSelectAll));
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonMakeActive, true));
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonMakeInactive));
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonMoveToGroup));
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonDelete, true));
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonPermissionSetting, true));
            }
        }

        private void OpenSelectedItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.OpenSelectedItems();
        }

        private void Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Delete();
        }

        private void SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SelectAll();
        }

        /// <summary>
        /// All three view buttons share one path: CurrentViewChanged compares e.Item against the
        /// menu's buttons to pick the view.
        /// </summary>
        private void ButtonCurrentView_Active_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.CurrentViewChanged(e.Item);
        }

        private void ButtonCurrentView_Inactive_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.CurrentViewChanged(e.Item);
        }

        private void ButtonCurrentView_All_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.CurrentViewChanged(e.Item);
        }

        private void MakeActive_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.MakeActive();
        }

        private void MakeInactive_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.MakeInactive();
        }

        private void MoveToGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.MoveToGroup();
        }

        /// <summary>
        /// Works on the focused row only, not on the selection; IsDataRow excludes the new-item row
        /// and group rows, and the row's Id is converted to int and passed to the stock card
        /// routine with true as its second argument.
        /// </summary>
        private void StockReprocess_ItemClick(object sender, ItemClickEventArgs e)
        {
            int focusedRowHandle = this.viewMP.FocusedRowHandle;
            if (this.viewMP.IsDataRow(focusedRowHandle))
            {
                int productId = PxConvert.ToInt32(this.viewMP.GetRowCellValue(focusedRowHandle, "Id"));
                Elvotor.Base.Stock.PxBaseStock.StockCardProcess(productId, true);
            }
        }

        private void Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefreshData();
        }

        private void ExportToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExportToExcel();
        }

        private void FindNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.FindNow();
        }

        private void FindClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.FindClear();
        }

        /// <summary>
        /// Exposes the product grid view to callers outside the form.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                return this.viewMP;
            }
        }

        /// <summary>
        /// Construction.
        /// </summary>
        public frmSetMP()
        {
            // The wait cursor covers all of construction: controls first, then CreateMenuBar,
            // which needs the bar manager from InitializeComponent, then column editors, grid
            // events and InitProductGroups, which binds the tree before Load expands its first
            // node. Load, KeyDown and FormClosing are hooked last, and KeyPreview lets the form's
            // KeyDown see Ctrl+N whichever control has focus.
            Cursor.Current = Cursors.WaitCursor;

            InitializeComponent();
            this.CreateMenuBar();

            this.treeList.SelectImageList = (new PxCollection()).ImageCollectionTreeListLevel;

            DevExpress.Utils.ImageCollection gridImageCollection = (new PxCollection()).ImageCollection16;

            // StandardCost starts hidden for every user; costVisible decides only whether it
            // appears in the customization list from which a user could show it.
            this.gridColumn_MP_StandardCost.Visible = false;
            this.gridColumn_MP_StandardCost.OptionsColumn.ShowInCustomizationForm = costVisible;

            // Active gets the image combo from rxItem, while each yes/no column gets its own fresh
            // check editor instance.
            this.gridColumn_MP_Active.ColumnEdit = this.rxItem.GetRepositoryItemImageComboBox_Active();
            this.gridColumn_MP_Vatable.ColumnEdit = (new PxBaseMas.RepositoryItem().GetRepositoryItemCheckEdit());
            this.gridColumn_MP_AllowMinus.ColumnEdit = (new PxBaseMas.RepositoryItem().GetRepositoryItemCheckEdit());
            this.gridColumn_MP_ControlSN.ColumnEdit = (new PxBaseMas.RepositoryItem().GetRepositoryItemCheckEdit());
            this.gridColumn_MP_Discontinue.ColumnEdit = (new PxBaseMas.RepositoryItem().GetRepositoryItemCheckEdit());

            // MouseUp drives the grid popup, KeyDown and DoubleClick open or delete,
            // SelectionChanged keeps button states current, and MouseDown with MouseMove start
            // dragging rows to the group tree.
            this.viewMP.MouseUp += new MouseEventHandler(this.viewMP_MouseUp);
            this.viewMP.KeyDown += new KeyEventHandler(this.viewMP_KeyDown);
            this.viewMP.DoubleClick += new EventHandler(this.viewMP_DoubleClick);
            this.viewMP.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewMP_SelectionChanged);
            // Reloads change the row count; running the selection handler here keeps button states
            // in step with the new rows. The handler ignores its null sender and empty arguments
            // and reads only the current selection.
            this.viewMP.RowCountChanged += new EventHandler(delegate(object sender, EventArgs e)
            {
                this.viewMP_SelectionChanged(null, new DevExpress.Data.SelectionChangedEventArgs());
            });

            this.viewMP.MouseDown += new MouseEventHandler(viewMP_MouseDown);
            this.viewMP.MouseMove += new MouseEventHandler(viewMP_MouseMove);

            this.InitProductGroups();

            Cursor.Current = Cursors.Default;
            this.KeyPreview = true;
            this.Load += new EventHandler(this.frmSetMP_Load);
            this.KeyDown += new KeyEventHandler(this.frmSetMP_KeyDown);
            this.FormClosing += new FormClosingEventHandler(frmSetMP_FormClosing);
        }

        /// <summary>
        /// The file name is set only in Load, so closing before Load saves nothing; otherwise the
        /// grid layout is written on every close and read back in the next Load.
        /// </summary>
        private void frmSetMP_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (saveLayOutFileName != null)
            {
                viewMP.SaveLayoutToXml(saveLayOutFileName);
            }
        }

        /// <summary>
        /// Press point of a possible row drag: set on MouseDown, null when the press did not land
        /// on a row with a non-negative handle, and read by viewMP_MouseMove.
        /// </summary>
        private GridHitInfo hitInfo;
        private void viewMP_MouseDown(object sender, MouseEventArgs e)
        {
            hitInfo = viewMP.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.RowHandle < 0)
            {
                hitInfo = null;
            }
        }

        /// <summary>
        /// Starts dragging only with the left button held after a press on a row, once the pointer
        /// leaves a box of SystemInformation.DragSize centred on the press point. With a 4x4 drag
        /// size and a press at (100,50), the box spans x 98 to 101 and y 48 to 51, so moving to
        /// (103,50) starts the drag. The payload is the pressed row's DataRow, but
        /// treeList_DragDrop moves the grid's whole selection.
        /// </summary>
        private void viewMP_MouseMove(object sender, MouseEventArgs e)
        {
            if (hitInfo == null)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            Point moveInterval = hitInfo.HitPoint;

            Rectangle dragBox = new Rectangle(
                new Point(moveInterval.X - SystemInformation.DragSize.Width / 2,
                    hitInfo.HitPoint.Y - SystemInformation.DragSize.Height / 2),
                SystemInformation.DragSize);

            if (!dragBox.Contains(new Point(e.X, e.Y)))
            {
                DataRow row = viewMP.GetDataRow(hitInfo.RowHandle);
                if (row != null)
                {
                    gridMP.DoDragDrop(row, DragDropEffects.Copy);
                }
            }
        }


        /// <summary>
        /// Initialize frmSetMP.
        /// </summary>
        private void frmSetMP_Load(object sender, System.EventArgs e)
        {
            // Order matters: captions need the menu, the Active view click loads the first rows,
            // and the default layout is saved to memory before any saved user layout is restored
            // from the profile XML, so Restore Default Layout returns to the form's own layout.
            // The profile file name is built from the form and view names, giving
            // "Elvotor.Client.frmSetMP.viewMP.XML" under AppProfilePath.
            this.GetAppearanceLanguage();

            // Clicking the Active view runs CurrentViewChanged, which sets activeView and loads
            // the grid with no criteria.
            this.menu.ButtonCurrentView_Active.PerformClick();
            this.menu.FindBar.FindOption =  Elvotor.Forms.PxForm.FindBar.FindOptions.Contains;
            // Only the first top-level node is expanded; with no groups the tree stays empty and
            // this is skipped.
            if (treeList.Nodes.Count > 0)
            {
                treeList.Nodes.FirstNode.Expanded = true;
            }
            this.defaultLayout = new System.IO.MemoryStream();
            this.viewMP.SaveLayoutToStream(this.defaultLayout);
            this.defaultLayout.Seek(0, System.IO.SeekOrigin.Begin);
            saveLayOutFileName = System.IO.Path.Combine(Elvotor.Util.PxFile.Directories.AppProfilePath, "Elvotor.Client." + this.Name + "." + this.viewMP.Name) +  ".XML";
            if (File.Exists(saveLayOutFileName))
            {
                this.gridMP.ForceInitialize();
                this.viewMP.RestoreLayoutFromXml(saveLayOutFileName);
            }
            // DisableOnFrontApplication runs after InitProductGroups set AllowDrop to true, so its
            // false value wins in the front application.
            this.DisableOnFrontApplication();
            // Removes the price columns beyond the configured count, from Price10 down: with
            // NumSalePrice 3, j runs 10 to 4 and removes Price10 through Price4, leaving Price1 to
            // Price3; with 10 or more nothing is removed. This happens after the default layout
            // was captured and any saved layout restored.
            for (int i = Elvotor.Data.PxConfigPolicy.NumSalePrice, j = 10; j > i; j--)
            {
                this.viewMP.Columns.Remove(this.viewMP.Columns["Price" + j.ToString()]);
            }
        }

        /// <summary>
        /// In the front application the grid shows no new-item row and the group tree refuses
        /// drops, so products cannot be added from this grid or regrouped by dragging.
        /// </summary>
        private void DisableOnFrontApplication()
        {
            if (PxShare.IsFrontApplication)
            {
                this.viewMP.NewItemRowActAsBarButton = false;
                this.viewMP.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                this.treeList.AllowDrop = false;
            }
        }

        /// <summary>
        /// Ctrl+N creates a new product in either application; through KeyPreview it arrives here
        /// whichever control is focused.
        /// </summary>
        private void frmSetMP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                Elvotor.Base.Master.PxBaseMas.Product.NewItem();
            }
        }

        /// <summary>
        /// Opens each selected product in turn, but only when 1 to 10 rows are selected; with 11 or
        /// more nothing happens, matching the rule that enables the Open button.
        /// </summary>
        private void OpenSelectedItems()
        {
            int[] selectedRows = this.viewMP.GetSelectedRowsOfDataRow();
            if (selectedRows.Length > 0 && selectedRows.Length <= 10)
            {
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    PxBaseMas.Product.OpenItem(this.viewMP.GetDataRow(selectedRows[i]));
                }
            }
        }

        /// <summary>
        /// The Delete key reaches this in both applications, so the back-application test is made
        /// here; the selected DataRows go to Product.Delete with true as its second argument.
        /// </summary>
        private void Delete()
        {
            if (PxShare.IsBackApplication)
            {
                int[] selectedRows = this.viewMP.GetSelectedRowsOfDataRow();
                PxBaseMas.Product.Delete(viewMP.GetDataRows(selectedRows), true);
            }
        }

        private void SelectAll()
        {
            this.viewMP.SelectAll();
        }

        /// <summary>
        /// A button that is none of the three leaves activeView unchanged but still reloads. The
        /// grid is reloaded with empty criteria, so any group or search filter is dropped, and Esc
        /// then Tab are sent through SendKeys to the grid after it is focused. The caption uses the
        /// view name as a resource key: ActiveViews.Inactive looks up "Inactive" and shows it after
        /// the localized "Product" text.
        /// </summary>
        private void CurrentViewChanged(DevExpress.XtraBars.BarItem item)
        {
            if (item == this.menu.ButtonCurrentView_Active)
            {
                this.activeView = PxBaseMas.Product.ActiveViews.Active;
            }
            else if (item == this.menu.ButtonCurrentView_Inactive)
            {
                this.activeView = PxBaseMas.Product.ActiveViews.Inactive;
            }
            else if (item == this.menu.ButtonCurrentView_All)
            {
                this.activeView = PxBaseMas.Product.ActiveViews.All;
            }
            this.Cursor = Cursors.WaitCursor;
            this.gridMP.DataSource = PxBaseMas.Product.GetDataTable(this.activeView, "", true);
            this.Cursor = Cursors.Default;
            this.viewMP.Focus();
            SendKeys.Send("{ESC}{TAB}");
            this.bsi_Caption.Caption = PxResource.GetStringControls("Product") + "  (" + PxResource.GetStringControls(this.activeView.ToString()) + ")";
        }

        /// <summary>
        /// Flags change inside Begin/EndDataUpdate so the view updates once; RefreshData then
        /// reruns the last query, and ClearSelection also undoes the reselection RefreshData
        /// performed, so the user ends with nothing selected.
        /// </summary>
        private void MakeActive()
        {
            this.viewMP.BeginDataUpdate();
            int[] selectedRows = this.viewMP.GetSelectedRowsOfDataRow();
            PxBaseMas.Product.MakeActive(viewMP.GetDataRows(selectedRows));
            this.viewMP.EndDataUpdate();
            RefreshData();
            this.viewMP.ClearSelection();
        }

        /// <summary>
        /// Same flow as MakeActive, with the selected rows passed to MakeInactive.
        /// </summary>
        private void MakeInactive()
        {
            this.viewMP.BeginDataUpdate();
            int[] selectedRows = this.viewMP.GetSelectedRowsOfDataRow();
            PxBaseMas.Product.MakeInactive(viewMP.GetDataRows(selectedRows));
            this.viewMP.EndDataUpdate();
            RefreshData();
            this.viewMP.ClearSelection();
        }

        /// <summary>
        /// Needs the Edit right and at least one selected row. The picker's tree copies the main
        /// tree's key, parent and image fields, images, behavior and columns, and is bound to a
        /// DataView over the same group table that hides the '&lt;All&gt;' and '&lt;Ungroup&gt;'
        /// rows. OK stays disabled until the picker's focus handler approves a node. Since the view
        /// shares the table, groups added from the picker also become nodes in the main tree, so
        /// AutoFocusNewNode is off there meanwhile and is switched back on afterwards whatever the
        /// result.
        /// </summary>
        private void MoveToGroup()
        {
            if (!new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission); return;
            }

            int[] selectedRows = this.viewMP.GetSelectedRowsOfDataRow();
            if (selectedRows.Length == 0)
            {
                return;
            }
            DataRow[] selectRows = this.viewMP.GetDataRows(selectedRows);
            frmGroupList frmGroups = new frmGroupList(false,frmGroupList.TitleCaption.MoveToProduct);
            frmGroups.ButtonNew.Click += new EventHandler(this.MoveToGroup_ButtonNew_Click);
            frmGroups.TreeList.KeyFieldName = this.treeList.KeyFieldName;
            frmGroups.TreeList.ParentFieldName = this.treeList.ParentFieldName;
            frmGroups.TreeList.ImageIndexFieldName = this.treeList.ImageIndexFieldName;
            frmGroups.TreeList.SelectImageList = this.treeList.SelectImageList;
            frmGroups.TreeList.OptionsBehavior.Assign(this.treeList.OptionsBehavior);
            this.treeList.Columns.AssignTo(frmGroups.TreeList.Columns);
            this.treeList.OptionsBehavior.AutoFocusNewNode = false;
            DataView dv = new DataView(this.dtProductGroups);
            dv.RowFilter = "GXName NOT IN ('<All>','<Ungroup>')";                
            frmGroups.TreeList.DataSource = dv;
            frmGroups.TreeList.ForceInitialize();
            frmGroups.TreeList.Nodes.FirstNode.Expanded = true;
            frmGroups.TreeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.MoveToGroup_TreeList_FocusedNodeChanged);
            frmGroups.ButtonOK.Enabled=false;
            frmGroups.ShowDialog();
            if (frmGroups.DialogResult == DialogResult.OK)
            {
                this.viewMP.BeginDataUpdate();
                // Only OK moves the selection; the group id comes from the picker, and the grid is
                // not reloaded afterwards.
                PxBaseMas.Product.MoveToGroup(selectRows, (int)frmGroups.Id);
                this.viewMP.EndDataUpdate();
                
            }
            this.treeList.OptionsBehavior.AutoFocusNewNode = true;
        }

        /// <summary>
        /// OK is enabled only for groups that are neither roots nor system groups, the same rule
        /// treeList_DragOver applies to rows dragged from the grid.
        /// </summary>
        private void MoveToGroup_TreeList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs  e)
        {
            DevExpress.XtraTreeList.TreeList tree = sender as DevExpress.XtraTreeList.TreeList;
            DataRow row=((DataRowView)tree.GetDataRecordByNode(e.Node)).Row;
            ((frmGroupList)tree.FindForm()).ButtonOK.Enabled = !(PxBaseMas.Product.Group.IsRoot(row) || PxBaseMas.Product.Group.IsSystemGroup(row));
        }

        /// <summary>
        /// Adding a group from the picker needs the GroupSetting right rather than Edit; the new
        /// group goes under the picker's focused node.
        /// </summary>
        private void MoveToGroup_ButtonNew_Click(object sender, System.EventArgs e)
        {
            if (!new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.GroupSetting))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission); return;
            }
            DevExpress.XtraTreeList.TreeList tree = ((frmGroupList)((DevExpress.XtraEditors.SimpleButton)sender).FindForm()).TreeList;
            DataRow row = ((DataRowView)tree.GetDataRecordByNode(tree.FocusedNode)).Row;
            PxBaseMas.Product.Group.AddGroups(row);
            
        }

        /// <summary>
        /// Reruns Product.LastSqlSelectCommand, so the reload repeats whichever view, group or
        /// search query ran last. Focus and selection are restored by row handle, so after rows are
        /// added or removed the same handles pick whatever rows now occupy those positions.
        /// </summary>
        public void RefreshData()
        {
            int[] selectedRows = this.viewMP.GetSelectedRows();
            int topRowIndex = this.viewMP.FocusedRowHandle;
            this.gridMP.DataSource = PxBaseMas.Product.GetDataTable(PxBaseMas.Product.LastSqlSelectCommand);
            this.viewMP.FocusedRowHandle = topRowIndex;
            this.viewMP.ClearSelection();
            foreach (int index in selectedRows)
            {
                this.viewMP.SelectRow(index);
            }
        }

        /// <summary>
        /// Needs the Export right. Open writes the .xls under AppPath, named after the window title
        /// with special characters removed, and launches it through the shell; Save asks for a path
        /// starting at My Computer and exports only when a name comes back. Any other choice does
        /// nothing.
        /// </summary>
        private void ExportToExcel()
        {
            if (!new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission); return;
            }
            string fileName = this.Text;
            string excelFileName;
            GridView grid = viewMP;
            switch (PxFile.GetOpenSaveAction(fileName, PxFile.OpenSaveIcons.Excel))
            {
                case PxFile.OpenSaveActions.Open:
                    excelFileName = PxFile.Directories.AppPath + @"\" + PxFile.RemoveSpecialCharOfFileName(fileName) + ".xls";
                    grid.ExportToXls(excelFileName, new DevExpress.XtraPrinting.XlsExportOptions());
                    System.Diagnostics.Process.Start(excelFileName);
                    break;
                case PxFile.OpenSaveActions.Save:
                    if ((excelFileName = PxFile.SaveExcelFile(Environment.GetFolderPath(Environment.SpecialFolder.MyComputer), PxFile.RemoveSpecialCharOfFileName(fileName))) != null)
                    {
                        grid.ExportToXls(excelFileName, new DevExpress.XtraPrinting.XlsExportOptions());
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a LIKE filter from the find bar and reloads within the current view, ignoring the
        /// focused group. Quotes are doubled, so it's becomes it''s; BeginWith appends %, Contains
        /// wraps the text in %, and any other option keeps it as typed. For fields "MPCode,
        /// TMPName" and text abc with Contains, criteria is "(MPCode Like '%abc%') OR ( TMPName
        /// Like '%abc%')".
        /// </summary>
        private void FindNow()
        {
            object findTextValue = this.menu.FindBar.FindText.EditValue;
            object findUnderValue = this.menu.FindBar.FindUnder.EditValue;
            // Nothing runs without a field choice or a text value; an empty but non-null text
            // still searches.
            if (findUnderValue == null || findUnderValue.ToString() == string.Empty || findTextValue == null)
            {
                return;
            }
            string[] findUnderTexts = findUnderValue.ToString().Split(',');
            string findTexts = findTextValue.ToString().Trim().Replace("'", "''");
            if (this.menu.FindBar.FindOption == PxForm.FindBar.FindOptions.BeginWith)
            {
                findTexts = findTexts + "%";
            }
            else if (this.menu.FindBar.FindOption ==PxForm.FindBar.FindOptions.Contains)
            {
                findTexts = "%" + findTexts + "%";
            }
            string criteria = "";
            for (int i = 0; i < findUnderTexts.Length; i++)
            {
                criteria += ((i > 0) ? " OR " : "") + "(" + findUnderTexts[i] + " Like '" + findTexts + "')";
            }
            this.Cursor = Cursors.WaitCursor;
            this.gridMP.DataSource = PxBaseMas.Product.GetDataTable(this.activeView, criteria, true);
            this.Cursor = Cursors.Default;
            this.viewMP.Focus();
            // Esc and Tab are sent only when the find bar reports the search was started with
            // Enter; a click on Find Now skips them.
            if (this.menu.FindBar.IsPressedEnterKey)
            {
                SendKeys.Send("{ESC}{TAB}");
            }
            this.bsi_Caption.Caption = PxResource.GetStringControls("Product") + "  (" + PxResource.GetStringControls("SearchResult") + ")";
        }

        /// <summary>
        /// Returns to the group filter by rerunning the tree handler for the focused node; when
        /// nothing is focused, focusing the first node raises FocusedNodeChanged instead. For a
        /// node at level 0 the handler returns at once, and the grid keeps its current rows.
        /// </summary>
        private void FindClear()
        {
            if (this.treeList.FocusedNode != null)
            {
                this.treeList_FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(this.treeList.FocusedNode, this.treeList.FocusedNode));
            }
            else
            {
                this.treeList.FocusedNode = this.treeList.Nodes.FirstNode;
            }
        }

        /// <summary>
        /// Clicks on the new-item row, headers, or the filter and group panels are ignored. A right
        /// click elsewhere, except over the FG_Name column, shows the popup after recording whether
        /// it landed on a row for popupMenu_Popup.
        /// </summary>
        private void viewMP_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo gridHitInfo = this.viewMP.CalcHitInfo(e.Location);
            if (this.viewMP.IsNewItemRow(gridHitInfo.RowHandle) || gridHitInfo.InColumn || gridHitInfo.InColumnPanel || gridHitInfo.InFilterPanel || gridHitInfo.InGroupColumn || gridHitInfo.InGroupPanel)
            {
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                if (gridHitInfo.Column == null || gridHitInfo.Column.FieldName != "FG_Name")
                {
                    this.popupInRowCell = gridHitInfo.InRow || gridHitInfo.InRowCell;
                    this.popupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Row-only items show when the right click hit a row and hide otherwise; the import items
        /// and Permission Setting keep their visibility. Visibility belongs to the item, so its
        /// menu links are hidden too until a later popup shows it again.
        /// </summary>
        private void popupMenu_Popup(object sender, EventArgs e)
        {
            this.buttonOpenSelectedItems.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
            this.buttonDelete.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
            this.buttonSelectAll.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
            this.buttonPrint.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
            this.buttonMakeActive.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
            this.buttonMakeInactive.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
            this.buttonMoveToGroup.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
            this.buttonStockReprocess.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
        }

        /// <summary>
        /// Enter opens the selection, up to 10 rows, and Delete deletes it; the back-application
        /// test for deleting lives inside Delete.
        /// </summary>
        private void viewMP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OpenSelectedItems(); 
                return;
            }
            if (e.KeyCode == Keys.Delete)
            {
                Delete(); 
                return;
            }
        }

        /// <summary>
        /// Double-clicks outside a data cell are ignored; inside one the whole selection opens, not
        /// only the clicked row.
        /// </summary>
        private void viewMP_DoubleClick(object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = this.viewMP.CalcHitInfo(this.gridMP.PointToClient(Control.MousePosition));
            if (hi.InRowCell == false)
                return;
            this.OpenSelectedItems();
        }

        /// <summary>
        /// Delete and Move To Group need at least one selected row, Open needs 1 to 10. Make Active
        /// is enabled when any selected row is inactive and Make Inactive when any is active: two
        /// active rows and one inactive enable both, and an empty selection disables both.
        /// </summary>
        private void viewMP_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            int[] selectedRows = this.viewMP.GetSelectedRowsOfDataRow();
            this.buttonDelete.Enabled = selectedRows.Length > 0;
            this.buttonMoveToGroup.Enabled = selectedRows.Length > 0;
            this.buttonOpenSelectedItems.Enabled = selectedRows.Length > 0 && !(selectedRows.Length>10);
            bool hasActive = false, hasInactive = false;
            for (int i = 0; i < selectedRows.Length; i++)
            {
                bool active = PxConvert.ToBoolean(this.viewMP.GetRowCellValue(selectedRows[i], "Active"));
                if (active)
                {
                    hasActive = true;
                }
                else
                {
                    hasInactive = true;
                }
            }
            this.buttonMakeActive.Enabled = hasInactive;
            this.buttonMakeInactive.Enabled = hasActive;
        }

        /// <summary>
        /// The new-item row acts as a button, so a click on it creates a product; the front
        /// application hides that row, so this never fires there.
        /// </summary>
        private void viewMP_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (this.viewMP.IsNewItemRow(e.RowHandle))
            {
                PxBaseMas.Product.NewItem();
            }
        }

        /// <summary>
        /// Finds the row whose Id column equals the argument, searching from handle 0, and removes
        /// it from the DataTable bound to the grid; when no row matches, GetDataRow yields null and
        /// nothing changes.
        /// </summary>
        public void RemoveItem(long customerId)
        {
            int rowHandle = this.viewMP.LocateByValue(0, this.viewMP.Columns["Id"], customerId);
            DataRow row = this.viewMP.GetDataRow(rowHandle);
            if (row != null)
            {
                DataTable dataTable = (DataTable)this.gridMP.DataSource;
                dataTable.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Keeps the grid in step with a product changed elsewhere, testing only its Active flag
        /// against activeView; the group or search criteria behind the grid are not checked. A row
        /// that belongs is copied into the existing row, and AcceptChanges leaves it unmodified, or
        /// imported when absent; one that no longer belongs is removed, as when a product is made
        /// inactive while the Active view is shown. A DBNull Active equals neither true nor false,
        /// so outside the All view such a row is hidden.
        /// </summary>
        public void UpdateItem(DataRow row)
        {
            int id = PxConvert.ToInt32(row["Id"]);
            int rowHandle = this.viewMP.LocateByValue(0, this.viewMP.Columns["Id"], id);
            DataRow existingRow = this.viewMP.GetDataRow(rowHandle);
            if (this.activeView == PxBaseMas.Product.ActiveViews.All || //show all
                ((bool)row["Active"].Equals(true) && this.activeView == PxBaseMas.Product.ActiveViews.Active) || //show active if is active 
                ((bool)row["Active"].Equals(false) && this.activeView == PxBaseMas.Product.ActiveViews.Inactive))//show inactive if is inactive
            {
                if (existingRow != null)
                {
                    PxBaseMas.Data.CopyRowData(existingRow, row, null);
                    existingRow.AcceptChanges();
                }
                else
                {
                    DataTable dtProduct = (DataTable)this.gridMP.DataSource;
                    dtProduct.ImportRow(row);
                }
            }
            else //hide
            {
                if (existingRow != null)
                {
                    DataTable dataTable = (DataTable)this.gridMP.DataSource;
                    dataTable.Rows.Remove(existingRow);
                }
            }
        }

        #region  Code for Product Groups.

        /// <summary>
        /// The group row behind the focused tree node, or null when no node is focused.
        /// </summary>
        public DataRow ActiveProductGroup
        {
            get
            {
                return (this.treeList.FocusedNode != null) ? ((DataRowView)this.treeList.GetDataRecordByNode(this.treeList.FocusedNode)).Row : null;
            }
        }

        /// <summary>
        /// The tree's data source, which InitProductGroups sets to PxBaseMas.Product.Group.Table;
        /// the cast expects a DataTable.
        /// </summary>
        private DataTable dtProductGroups
        {
            get
            {
                return (DataTable)this.treeList.DataSource;
            }
        }

        /// <summary>
        /// Binds the group table, turns on standard node dragging and dropping, hooks the tree's
        /// mouse, style, drag and focus events, and builds the group popup. The bar manager's
        /// Images is set to the same collection the delete button's ImageIndex is taken from, so
        /// the index resolves to that image. Only Collapse All and Expand All are created in the
        /// front application.
        /// </summary>
        private void InitProductGroups()
        {
            this.treeList.DataSource = PxBaseMas.Product.Group.Table;
            this.treeList.OptionsBehavior.DragNodes = true;
            this.treeList.AllowDrop=true;
            this.treeList.DragNodesMode = DevExpress.XtraTreeList.TreeListDragNodesMode.Standard;
            this.treeList.MouseUp += new MouseEventHandler(this.treeList_MouseUp);
            this.treeList.NodeCellStyle += new GetCustomNodeCellStyleEventHandler(this.treeList_NodeCellStyle);
            this.treeList.DragOver += new DragEventHandler(this.treeList_DragOver);
            this.treeList.DragDrop += new DragEventHandler(this.treeList_DragDrop);
            this.treeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            this.treeList.MouseMove += new MouseEventHandler(this.treeList_MouseMove);
            this.treeList.MouseLeave += new EventHandler(this.treeList_MouseLeave);

            DevExpress.Utils.ImageCollection imageCollection16 = new PxCollection().ImageCollection16;
            this.barManager.Images = imageCollection16;
            this.productGroupsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.barManager);
            if (PxShare.IsBackApplication)
            {
                this.productGroupsButtonAddGroup = new BarButtonItem(this.barManager, "AddGroup");
                this.productGroupsButtonAddGroup.ItemClick+=(new ItemClickEventHandler(this.productGroupsButtonAddGroup_ItemClick));
                this.productGroupsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.productGroupsButtonAddGroup));
                this.productGroupsButtonRename = new BarButtonItem(this.barManager, "Rename");
                this.productGroupsButtonRename.ItemClick+=(new ItemClickEventHandler(this.productGroupsButtonRename_ItemClick));
                this.productGroupsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.productGroupsButtonRename));
                this.productGroupsButtonDelete = new BarButtonItem(this.barManager, "Delete");
                this.productGroupsButtonDelete.Tag="%Delete";
                this.productGroupsButtonDelete.ImageIndex=imageCollection16.Images.IndexOf(imageCollection16.Images["Delete"]);
                this.productGroupsButtonDelete.ItemClick+=(new ItemClickEventHandler(this.productGroupsButtonDelete_ItemClick));
                this.productGroupsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.productGroupsButtonDelete, true));
                this.productGroupsButtonAddRoot = new BarButtonItem(this.barManager, "AddRoot");
                this.productGroupsButtonAddRoot.Tag="%AddRoot";
                this.productGroupsButtonAddRoot.ItemClick+=(new ItemClickEventHandler(this.productGroupsButtonAddRoot_ItemClick));
                this.productGroupsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.productGroupsButtonAddRoot, true));
            }
            this.productGroupsButtonCollapseAll = new BarButtonItem(this.barManager, "CollapseAll");
            this.productGroupsButtonCollapseAll.Tag="%CollapseAll";
            this.productGroupsButtonCollapseAll.ItemClick+=(new ItemClickEventHandler(this.productGroupsButtonCollapseAll_ItemClick));
            this.productGroupsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.productGroupsButtonCollapseAll, true));
            this.productGroupsButtonExpandAll = new BarButtonItem(this.barManager, "ExpandAll");
            this.productGroupsButtonExpandAll.Tag="%ExpandAll";
            this.productGroupsButtonExpandAll.ItemClick+=(new ItemClickEventHandler(this.productGroupsButtonExpandAll_ItemClick));
            this.productGroupsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.productGroupsButtonExpandAll));
        }

        /// <summary>
        /// Uses the focused node, which treeList_MouseUp has just set to the right-clicked cell;
        /// this item is hidden when the click was not on a cell.
        /// </summary>
        private void productGroupsButtonAddGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Data.DataRow row = ((DataRowView)this.treeList.GetDataRecordByNode(this.treeList.FocusedNode)).Row;
            PxBaseMas.Product.Group.AddGroups(row);
        }

        /// <summary>
        /// AddRoot returns the new row or null; when a row comes back, its node is found by key,
        /// focused and expanded.
        /// </summary>
        private void productGroupsButtonAddRoot_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Data.DataRow row = PxBaseMas.Product.Group.AddRoot(this.dtProductGroups);
            if (row != null)
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode findNode = this.treeList.FindNodeByKeyID(PxConvert.ToInt32(row["Id"]));
                if (findNode != null)
                {
                    this.treeList.FocusedNode = findNode;
                    findNode.Expanded = true;
                }
            }
        }

        /// <summary>
        /// Renames the group behind the focused node, again the node treeList_MouseUp focused
        /// before showing the menu.
        /// </summary>
        private void productGroupsButtonRename_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Data.DataRow row = ((DataRowView)this.treeList.GetDataRecordByNode(this.treeList.FocusedNode)).Row;
            PxBaseMas.Product.Group.Rename(row);
        }

        /// <summary>
        /// Removes the node only when Group.Delete reports success. Focus is cleared before the
        /// node goes, so the tree is not left focusing a node being deleted and FocusedNodeChanged
        /// sees null and returns. AcceptChanges then commits every pending change in the table, not
        /// only the deletion.
        /// </summary>
        private void productGroupsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Data.DataRow row = ((DataRowView)this.treeList.GetDataRecordByNode(this.treeList.FocusedNode)).Row;
            if (PxBaseMas.Product.Group.Delete(row, true))
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode lastLocation = this.treeList.FocusedNode;
                this.treeList.FocusedNode = null;
                this.treeList.DeleteNode(lastLocation);
                this.dtProductGroups.AcceptChanges();
            }
        }

        private void productGroupsButtonCollapseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.treeList.CollapseAll();
        }

        private void productGroupsButtonExpandAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.treeList.ExpandAll();
        }

        /// <summary>
        /// Top-level nodes and deleted rows load nothing; the row is read at the index given by the
        /// node's Id. Group ids are read relative to the root: with RootId 100, group 101 gives no
        /// criteria, so the whole view loads; group 102 gives products not linked to any group of
        /// root 100 with an id above 102; any other group, say 105, gives products linked directly
        /// to 105, not to its children. The caption shows the root and group GXName joined by "..".
        /// </summary>
        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (this.treeList.FocusedNode == null || this.treeList.FocusedNode.Level == 0)
            {
                return;
            }
            if (dtProductGroups.Rows[treeList.FocusedNode.Id].RowState == DataRowState.Deleted)
            {
                return;
            }
            int groupId = Convert.ToInt32(dtProductGroups.Rows[treeList.FocusedNode.Id]["Id"]);
            int rootId = Convert.ToInt32(dtProductGroups.Rows[treeList.FocusedNode.Id]["RootId"]);
            string cri = string.Empty;
            if (groupId == rootId + 1)
            {
                cri = "";
            }
            else if (groupId == rootId + 2)
            {
                cri = "(MP.Id NOT IN (SELECT MP_Id FROM MAS_MP_GM GM LEFT OUTER JOIN MAS_MP_GX GX ON GX.Id = GM.GX_Id WHERE (GX.RootId = " + rootId + ") AND (GM.GX_Id > GX.RootId+2) ))";
            }
            else
            {
                cri = "(MP.Id     IN (SELECT MP_Id FROM MAS_MP_GM GM LEFT OUTER JOIN MAS_MP_GX GX ON GX.Id = GM.GX_Id WHERE (GX.RootId = " + rootId + ") AND (GX.Id = " + groupId + ") ))";
            }
            Cursor.Current = Cursors.WaitCursor;
            this.gridMP.DataSource = PxBaseMas.Product.GetDataTable(this.activeView, cri, true);
            Cursor.Current = Cursors.Default;
            string parentText = this.treeList.FocusedNode.RootNode["GXName"].ToString();
            string text = this.treeList.FocusedNode["GXName"].ToString();
            this.bsi_Caption.Caption = PxResource.GetStringControls("Product") + "  (" + parentText + ".." + text + ")";
        }

        /// <summary>
        /// Acts only on a plain right click while the tree is idle. On a cell the node is focused
        /// first, system groups get no menu, and Add Group is enabled below level 6, so a level-5
        /// node can take a child and a level-6 node cannot; the three group items quote the group's
        /// name. On empty space the group items are hidden and only Add Root is enabled, while
        /// Collapse and Expand All show in both cases.
        /// </summary>
        private void treeList_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (System.Windows.Forms.Control.ModifierKeys != 0) return;
                if (this.treeList.State != DevExpress.XtraTreeList.TreeListState.Regular) return;

                System.Drawing.Point pnt = this.treeList.PointToClient(Control.MousePosition);
                DevExpress.XtraTreeList.TreeListHitInfo hi = this.treeList.CalcHitInfo(pnt);
                if (hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell || hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Empty)
                {
                    if (hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
                    {
                        this.treeList.FocusedNode = hi.Node;
                        DataRow row = ((DataRowView)this.treeList.GetDataRecordByNode(hi.Node)).Row;
                        if (PxBaseMas.Product.Group.IsSystemGroup(row)) return;
                        this.productGroupsButtonAddGroup.Enabled = hi.Node.Level < 6;
                        this.productGroupsButtonAddGroup.Caption = string.Format(PxResource.GetStringControls("AddGroupUnder"), "\"" + row["GXName"].ToString() + "\"");
                        this.productGroupsButtonRename.Caption = PxResource.GetStringControls("Rename") + " " + "\"" + row["GXName"].ToString() + "\"" + "...";
                        this.productGroupsButtonDelete.Caption = PxResource.GetStringControls("Delete") + " " + "\"" + row["GXName"].ToString() + "\"" + "...";
                    }
                    this.productGroupsButtonAddGroup.Visibility = hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell ? BarItemVisibility.Always : BarItemVisibility.Never;
                    this.productGroupsButtonRename.Visibility = hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell ? BarItemVisibility.Always : BarItemVisibility.Never;
                    this.productGroupsButtonDelete.Visibility = hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell ? BarItemVisibility.Always : BarItemVisibility.Never;
                    this.productGroupsButtonAddRoot.Enabled = hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Empty;
                    this.productGroupsPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }
        
        /// <summary>
        /// Node under the mouse for hot tracking; the setter redraws only the old and new nodes,
        /// posting any open editor first, so treeList_NodeCellStyle can restyle them.
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode treeList_HotTrackNode;
        private DevExpress.XtraTreeList.Nodes.TreeListNode TreeList_HotTrackNode {
            get { return treeList_HotTrackNode; }
            set
            {
                if (treeList_HotTrackNode != value)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode prevNode = treeList_HotTrackNode;
                    treeList_HotTrackNode = value;
                    if (treeList.ActiveEditor != null)
                        treeList.PostEditor();
                    treeList.RefreshNode(prevNode);
                    treeList.RefreshNode(treeList_HotTrackNode);
                }
            }
        }
        /// <summary>
        /// The hot node is underlined, and bold as well when focused; each styled cell also sets
        /// the form cursor, to a hand on the hot node and to the default elsewhere.
        /// </summary>
        private void treeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode hotTrackNode = null;
            if (sender == this.treeList)
                hotTrackNode = TreeList_HotTrackNode;
            if (e.Node == hotTrackNode)
            {
                if (e.Node.Focused)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline | FontStyle.Bold);
                }
                else
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
                }
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Any cell under the pointer becomes the hot node; anywhere else clears hot tracking.
        /// </summary>
        private void treeList_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList tl = sender as DevExpress.XtraTreeList.TreeList;
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = tl.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                TreeList_HotTrackNode = hitInfo.Node;
            }
            else
            {
                TreeList_HotTrackNode = null;
            }
        }

        /// <summary>
        /// Leaving the tree clears hot tracking so no node stays underlined.
        /// </summary>
        private void treeList_MouseLeave(object sender, EventArgs e)
        {
            if (sender == this.treeList)
            {
                TreeList_HotTrackNode = null;
            }
        }

        /// <summary>
        /// Returns the deepest Level in the subtree, the node itself included, by walking every
        /// child recursively; a level-2 node whose deepest descendant sits at level 4 returns 4,
        /// and a leaf returns its own level.
        /// </summary>
        private int GetMaxLevelOfAllChild(DevExpress.XtraTreeList.Nodes.TreeListNode nestedNode)
        {
            int maxLevel = nestedNode.Level;
            int nodeLevel;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode childNode in nestedNode.Nodes)
            {
                nodeLevel = childNode.Level;
                if (nodeLevel > maxLevel)
                {
                    maxLevel = nodeLevel;
                }
                if (childNode.HasChildren)
                {
                    nodeLevel = GetMaxLevelOfAllChild(childNode);
                    if (nodeLevel > maxLevel)
                    {
                        maxLevel = nodeLevel;
                    }
                }
            }
            return maxLevel;
        }

        /// <summary>
        /// Sets each descendant's GXLevel to its parent's GXLevel plus one, depth first; the parent
        /// must already hold its new value, which is why treeList_DragDrop writes the dragged node
        /// first. GXLevel is also the tree's image index field, so icons follow the new depth.
        /// </summary>
        private void UpdateGXLevelOfAllChild(DevExpress.XtraTreeList.Nodes.TreeListNode parentNode)
        {
            for (int i = 0; i < parentNode.Nodes.Count; i++)
            {
                parentNode.Nodes[i]["GXLevel"] = PxConvert.ToInt32(parentNode["GXLevel"]) + 1;
                if (parentNode.Nodes[i].HasChildren)
                {
                    UpdateGXLevelOfAllChild(parentNode.Nodes[i]);
                }
            }
        }

        /// <summary>
        /// With no node under the pointer the effect is left as it was. System groups accept
        /// nothing; grid rows may land on any other group except a root, while dragged tree nodes
        /// are always shown as movable here and are checked only on drop.
        /// </summary>
        private void treeList_DragOver(object sender, DragEventArgs e)
        {
            DevExpress.XtraTreeList.TreeListHitInfo hit = treeList.CalcHitInfo(treeList.PointToClient(new Point(e.X, e.Y)));
            if (hit.Node == null)
            {
                return;
            }
            DevExpress.XtraTreeList.Nodes.TreeListNode parentNode = hit.Node;
            DataRow nestedRow =((DataRowView)treeList.GetDataRecordByNode(parentNode)).Row;
            if (PxBaseMas.Product.Group.IsSystemGroup(nestedRow))
            {
                e.Effect = DragDropEffects.None; 
                return;
            }
            if (e.Data.GetDataPresent(typeof(DataRow)))// From Grid
            {
                if (PxBaseMas.Product.Group.IsRoot(nestedRow))
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                else
                {
                    e.Effect = DragDropEffects.All;
                }
            }
            else if (e.Data.GetDataPresent(typeof(DevExpress.XtraTreeList.Nodes.TreeListNode)))// From TreeList
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Grid drops move the whole current selection, not only the dragged row, into the target
        /// group and then show a hint with the count MoveToGroup returns. Tree drops reject roots,
        /// system groups and moves into another root; a drop onto the dragged group's own root
        /// counts as the same root.
        /// </summary>
        private void treeList_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DataRow)))// From Grid
            {
                DevExpress.XtraTreeList.TreeListHitInfo hit = treeList.CalcHitInfo(treeList.PointToClient(new Point(e.X, e.Y)));
                DevExpress.XtraTreeList.Nodes.TreeListNode selectNode = hit.Node;
                int[] selectedRows = this.viewMP.GetSelectedRowsOfDataRow();
                if (selectNode == null || selectedRows.Length == 0 )
                {
                    return;
                }
                this.viewMP.BeginDataUpdate();
                DataRow[] selectRows = this.viewMP.GetDataRows(selectedRows);
                int movedRow = PxBaseMas.Product.MoveToGroup(selectRows, PxConvert.ToInt32(selectNode["Id"]));
                this.viewMP.EndDataUpdate();
                string text = PxResource.SetText_TH_EN("ย้ายทั้งสิ้น: ", "Total moved: ") + movedRow.ToString() + " " + PxResource.GetStringControls("Items");
                ToolTipController ctr = new ToolTipController();
                ctr.ShowHint(text, PxResource.GetStringControls("MoveToGroup"), treeList, ToolTipLocation.TopRight);
            }
            else if (e.Data.GetDataPresent(typeof(DevExpress.XtraTreeList.Nodes.TreeListNode)))// From TreeList
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode dragNode = e.Data.GetData(typeof(DevExpress.XtraTreeList.Nodes.TreeListNode)) as DevExpress.XtraTreeList.Nodes.TreeListNode;
                DataRow row = ((DataRowView)treeList.GetDataRecordByNode(dragNode)).Row;
                if (PxBaseMas.Product.Group.IsRoot(row) || PxBaseMas.Product.Group.IsSystemGroup(row))
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }

                DevExpress.XtraTreeList.TreeListHitInfo hit = treeList.CalcHitInfo(treeList.PointToClient(new Point(e.X, e.Y)));
                DevExpress.XtraTreeList.Nodes.TreeListNode selectNode = hit.Node;
                if (selectNode == null)
                {
                    return;
                }
                if (dragNode["RootId"].ToString() != selectNode["RootId"].ToString() && dragNode["RootId"].ToString() != selectNode["Id"].ToString())
                {
                    string message = string.Empty;
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        message = "ไม่สามารถย้ายกลุ่มไปยังรูทอื่น การย้ายกลุ่มจะต้องอยู่ภายในรูทเดียวกัน";
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        message = "A selected group can not be moved. Because the destination must in a same root.";
                    }
                    MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    e.Effect = DragDropEffects.None;
                    return;
                }
                // The subtree must fit after the move: deepest level minus dragged level plus
                // target level may be at most 5, so the deepest moved node ends at level 6 at
                // most, the same limit that disables Add Group. A level-3 group whose deepest
                // child is at level 4 dropped onto a level-4 target gives 4-3+4 = 5 and is
                // allowed; onto a level-5 target it gives 6 and is refused.
                int maxLevel = GetMaxLevelOfAllChild(dragNode);
                if (maxLevel - dragNode.Level + selectNode.Level > 5) // group level รูท=0 รูทจริง=1 รูทจริง+1=2 รูทจริง+2=3 รูทจริง+3=4
                {
                    string message = string.Empty;
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        message = "ไม่สามารถย้ายกลุุ่มได้ เนื่องจากเกินระดับสูงสุดที่กำหนดไว้ (ไม่เกิน 6 ระดับ)";
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        message = "A selected group can not be moved. Because the destination is over than the level limited. (limit to 6 level)";
                    }
                    MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    e.Effect = DragDropEffects.None;
                    return;
                }
                else
                {
                    // The dragged group's GXLevel becomes the target level plus one and its
                    // descendants are renumbered from it; these row edits are among the modified
                    // rows treeList_AfterDragNode then posts.
                    e.Effect = DragDropEffects.Move;
                    dragNode["GXLevel"] = selectNode.Level + 1;
                    if (dragNode.HasChildren)
                    {//* ทุก nodes level เพิ่มขึ้น 1 ระดับ
                        UpdateGXLevelOfAllChild(dragNode);
                    }
                }
            }
        }

        /// <summary>
        /// Hooked in InitializeComponent. After a node drag, every modified group row is posted and
        /// then accepted, so it is not posted again after a later drag; rows in other states are
        /// skipped.
        /// </summary>
        private void treeList_AfterDragNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            foreach (DataRow row in dtProductGroups.Rows)
            {
                if (row.RowState == DataRowState.Modified)
                {
                    PxBaseMas.Data.PostDataRow(row);
                    row.AcceptChanges();
                }
            }
        }
        #endregion
        #region Designer

        /// <summary>
        /// Menu helper created in CreateMenuBar; GetAppearanceLanguage, FindNow and the view
        /// handlers all read through it.
        /// </summary>
        private PxForm.MenuBar menu;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.PopupMenu productGroupsPopupMenu;
        /// <summary>
        /// In-memory copy of the grid layout taken in Load before any saved layout is applied;
        /// Restore Default Layout reads it and rewinds it.
        /// </summary>
        private System.IO.Stream defaultLayout;
        /// <summary>
        /// Profile path of the saved grid layout, set in Load; null until then, which tells
        /// frmSetMP_FormClosing not to save.
        /// </summary>
        private string saveLayOutFileName = null;
        /// <summary>
        /// Current active filter, set by CurrentViewChanged and passed to every reload except
        /// RefreshData; until the first view click it holds the enum's default value.
        /// </summary>
        private PxBaseMas.Product.ActiveViews activeView;
        /// <summary>
        /// Set by viewMP_MouseUp just before the popup shows and read by popupMenu_Popup to show or
        /// hide row-only items.
        /// </summary>
        private bool popupInRowCell;
        /// <summary>
        /// Supplies the Active column's image combo editor in the constructor.
        /// </summary>
        private Elvotor.Base.Master.PxBaseMas.RepositoryItem rxItem = new Elvotor.Base.Master.PxBaseMas.RepositoryItem();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar currentView;
        private CustomGrid.PxGridControl gridMP;
        private CustomGrid.PxGridView viewMP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_EMPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_AG_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_SP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_UM_Id_SU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_UM_Id_BU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_AllowMinus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Active;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_ControlSN;
        private DevExpress.XtraBars.BarStaticItem bsi_Caption;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_WarrantyTerm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_MPType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Vatable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_UM_Id_BU_UMRatio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_SalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_LaunchDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_StandardCost;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Discontinue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_BCCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_TMPName;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn GXLevel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn GXName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Price1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Price2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Price3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Price4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Price5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Price6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Price7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Price8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Price9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_Price10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MP_BCCodeList;
        #endregion
        #region Methods

        /// <summary>
        /// Releases the component container when disposing, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if ( components != null ) 
				{
					components.Dispose();
				}
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates and lays out the bars, the docked group tree and the product grid. The grid is
        /// read-only with multi-select, a new-item row at the top that acts as a button, sorting by
        /// MPCode and a row-count footer; Price1 to Price10 are added without being made visible.
        /// The tree keys on Id and ParentId, takes images from GXLevel, sorts by GXName and is not
        /// editable; the tools bar starts hidden, and RowClick and AfterDragNode are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.currentView = new DevExpress.XtraBars.Bar();
            this.bsi_Caption = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.GXLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.GXName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridMP = new CustomGrid.PxGridControl();
            this.viewMP = new CustomGrid.PxGridView();
            this.gridColumn_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_MPType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_TMPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_EMPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_BCCodeList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_SalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Price2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Price3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Price4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Price5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Price6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Price7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Price8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Price9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Price10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_AG_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_SP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_UM_Id_SU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_UM_Id_BU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_UM_Id_BU_UMRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Vatable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_AllowMinus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_ControlSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_WarrantyTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_LaunchDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_Discontinue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MP_StandardCost = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMP)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.mainMenu,
            this.currentView});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsi_Caption});
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 26;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1});
            // 
            // tools
            // 
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 2;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.Text = "Tools";
            this.tools.Visible = false;
            // 
            // mainMenu
            // 
            this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            // 
            // currentView
            // 
            this.currentView.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.currentView.BarAppearance.Normal.Options.UseFont = true;
            this.currentView.BarName = "CurrentView";
            this.currentView.DockCol = 0;
            this.currentView.DockRow = 1;
            this.currentView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.currentView.HideWhenMerging = DevExpress.Utils.DefaultBoolean.False;
            this.currentView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Caption)});
            this.currentView.OptionsBar.AllowQuickCustomization = false;
            this.currentView.OptionsBar.AllowRename = true;
            this.currentView.OptionsBar.DrawDragBorder = false;
            this.currentView.OptionsBar.UseWholeRow = true;
            this.currentView.Text = "CurrentView";
            // 
            // bsi_Caption
            // 
            this.bsi_Caption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bsi_Caption.Caption = "สินค้า";
            this.bsi_Caption.Id = 21;
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Caption.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_Caption.Name = "bsi_Caption";
            this.bsi_Caption.Tag = "%Products";
            this.bsi_Caption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1024, 73);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 525);
            this.barDockControlBottom.Size = new System.Drawing.Size(1024, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 73);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 452);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1024, 73);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 452);
            // 
            // dockManager
            // 
            this.dockManager.DockingOptions.FloatOnDblClick = false;
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.dockPanel1.Appearance.Options.UseBackColor = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("53eef508-40dc-4537-9b6d-a537aaa0dc24");
            this.dockPanel1.Location = new System.Drawing.Point(0, 73);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.Size = new System.Drawing.Size(200, 452);
            this.dockPanel1.Text = "dockPanel1";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.treeList);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 24);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(194, 425);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // treeList
            // 
            this.treeList.AllowDrop = true;
            this.treeList.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeList.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList.Appearance.FocusedCell.Options.UseFont = true;
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.GXLevel,
            this.GXName});
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.ImageIndexFieldName = "GXLevel";
            this.treeList.KeyFieldName = "Id";
            this.treeList.Location = new System.Drawing.Point(0, 0);
            this.treeList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.AutoFocusNewNode = true;
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsView.ShowColumns = false;
            this.treeList.OptionsView.ShowHorzLines = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.ParentFieldName = "ParentId";
            this.treeList.Size = new System.Drawing.Size(194, 425);
            this.treeList.TabIndex = 8;
            this.treeList.AfterDragNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList_AfterDragNode);
            // 
            // GXLevel
            // 
            this.GXLevel.Caption = "treeListColumn_GXLevel";
            this.GXLevel.FieldName = "GXLevel";
            this.GXLevel.Name = "GXLevel";
            this.GXLevel.Width = 92;
            // 
            // GXName
            // 
            this.GXName.Caption = "treeListColumn_GXName";
            this.GXName.FieldName = "GXName";
            this.GXName.MinWidth = 27;
            this.GXName.Name = "GXName";
            this.GXName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.GXName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.GXName.Visible = true;
            this.GXName.VisibleIndex = 0;
            this.GXName.Width = 206;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.repositoryItemButtonEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, " ตกลง ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemButtonEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemButtonEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemButtonEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // gridMP
            // 
            this.gridMP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gridMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMP.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridMP.Location = new System.Drawing.Point(200, 73);
            this.gridMP.MainView = this.viewMP;
            this.gridMP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridMP.MenuManager = this.barManager;
            this.gridMP.Name = "gridMP";
            this.gridMP.Size = new System.Drawing.Size(824, 452);
            this.gridMP.TabIndex = 10;
            this.gridMP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMP});
            // 
            // viewMP
            // 
            this.viewMP.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewMP.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewMP.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewMP.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewMP.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewMP.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewMP.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewMP.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewMP.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewMP.Appearance.Row.Options.UseFont = true;
            this.viewMP.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewMP.Appearance.VertLine.Options.UseBackColor = true;
            this.viewMP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewMP.ColumnPanelRowHeight = 24;
            this.viewMP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_MP_Id,
            this.gridColumn_MP_MPType,
            this.gridColumn_MP_Active,
            this.gridColumn_MP_MPCode,
            this.gridColumn_MP_TMPName,
            this.gridColumn_MP_EMPName,
            this.gridColumn_MP_BCCode,
            this.gridColumn_MP_BCCodeList,
            this.gridColumn_MP_SalePrice,
            this.gridColumn_MP_Price1,
            this.gridColumn_MP_Price2,
            this.gridColumn_MP_Price3,
            this.gridColumn_MP_Price4,
            this.gridColumn_MP_Price5,
            this.gridColumn_MP_Price6,
            this.gridColumn_MP_Price7,
            this.gridColumn_MP_Price8,
            this.gridColumn_MP_Price9,
            this.gridColumn_MP_Price10,
            this.gridColumn_MP_AG_Id,
            this.gridColumn_MP_SP_Id,
            this.gridColumn_MP_UM_Id_SU,
            this.gridColumn_MP_UM_Id_BU,
            this.gridColumn_MP_UM_Id_BU_UMRatio,
            this.gridColumn_MP_Vatable,
            this.gridColumn_MP_AllowMinus,
            this.gridColumn_MP_ControlSN,
            this.gridColumn_MP_WarrantyTerm,
            this.gridColumn_MP_LaunchDate,
            this.gridColumn_MP_Discontinue,
            this.gridColumn_MP_StandardCost});
            this.viewMP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewMP.GridControl = this.gridMP;
            this.viewMP.Name = "viewMP";
            this.viewMP.NewItemRowActAsBarButton = true;
            this.viewMP.NewItemRowText = "Add a new Item";
            this.viewMP.NumberRowIndicator = false;
            this.viewMP.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewMP.OptionsBehavior.Editable = false;
            this.viewMP.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewMP.OptionsSelection.MultiSelect = true;
            this.viewMP.OptionsView.ColumnAutoWidth = false;
            this.viewMP.OptionsView.EnableAppearanceEvenRow = true;
            this.viewMP.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewMP.OptionsView.ShowFooter = true;
            this.viewMP.OptionsView.ShowGroupPanel = false;
            this.viewMP.OptionsView.ShowIndicator = false;
            this.viewMP.RowHeight = 22;
            this.viewMP.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_MP_MPCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewMP.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewMP_RowClick);
            // 
            // gridColumn_MP_Id
            // 
            this.gridColumn_MP_Id.Caption = "Id";
            this.gridColumn_MP_Id.FieldName = "Id";
            this.gridColumn_MP_Id.Name = "gridColumn_MP_Id";
            this.gridColumn_MP_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_MP_Id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn_MP_MPType
            // 
            this.gridColumn_MP_MPType.Caption = "ประเภทสินค้า";
            this.gridColumn_MP_MPType.FieldName = "MPType";
            this.gridColumn_MP_MPType.Name = "gridColumn_MP_MPType";
            this.gridColumn_MP_MPType.OptionsColumn.AllowSize = false;
            this.gridColumn_MP_MPType.OptionsColumn.FixedWidth = true;
            this.gridColumn_MP_MPType.Tag = "%MPType";
            this.gridColumn_MP_MPType.Visible = true;
            this.gridColumn_MP_MPType.VisibleIndex = 0;
            this.gridColumn_MP_MPType.Width = 22;
            // 
            // gridColumn_MP_Active
            // 
            this.gridColumn_MP_Active.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_MP_Active.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_MP_Active.Caption = "ใช้งาน";
            this.gridColumn_MP_Active.FieldName = "Active";
            this.gridColumn_MP_Active.Name = "gridColumn_MP_Active";
            this.gridColumn_MP_Active.OptionsColumn.AllowSize = false;
            this.gridColumn_MP_Active.OptionsColumn.FixedWidth = true;
            this.gridColumn_MP_Active.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_MP_Active.Tag = "%Active";
            this.gridColumn_MP_Active.Visible = true;
            this.gridColumn_MP_Active.VisibleIndex = 1;
            this.gridColumn_MP_Active.Width = 58;
            // 
            // gridColumn_MP_MPCode
            // 
            this.gridColumn_MP_MPCode.Caption = "รหัส";
            this.gridColumn_MP_MPCode.FieldName = "MPCode";
            this.gridColumn_MP_MPCode.Name = "gridColumn_MP_MPCode";
            this.gridColumn_MP_MPCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "MPCode", "{0:#,##0} Row(s)")});
            this.gridColumn_MP_MPCode.Tag = "%Code";
            this.gridColumn_MP_MPCode.Visible = true;
            this.gridColumn_MP_MPCode.VisibleIndex = 2;
            this.gridColumn_MP_MPCode.Width = 100;
            // 
            // gridColumn_MP_TMPName
            // 
            this.gridColumn_MP_TMPName.Caption = "ชื่อสินค้า (ไทย)";
            this.gridColumn_MP_TMPName.FieldName = "TMPName";
            this.gridColumn_MP_TMPName.Name = "gridColumn_MP_TMPName";
            this.gridColumn_MP_TMPName.Tag = "%TMPName";
            this.gridColumn_MP_TMPName.Visible = true;
            this.gridColumn_MP_TMPName.VisibleIndex = 3;
            this.gridColumn_MP_TMPName.Width = 300;
            // 
            // gridColumn_MP_EMPName
            // 
            this.gridColumn_MP_EMPName.Caption = "ชื่อสินค้า (อังกฤษ)";
            this.gridColumn_MP_EMPName.FieldName = "EMPName";
            this.gridColumn_MP_EMPName.Name = "gridColumn_MP_EMPName";
            this.gridColumn_MP_EMPName.Tag = "%EMPName";
            this.gridColumn_MP_EMPName.Visible = true;
            this.gridColumn_MP_EMPName.VisibleIndex = 4;
            this.gridColumn_MP_EMPName.Width = 300;
            // 
            // gridColumn_MP_BCCode
            // 
            this.gridColumn_MP_BCCode.Caption = "บาร์โค้ดหลัก";
            this.gridColumn_MP_BCCode.FieldName = "BCCode";
            this.gridColumn_MP_BCCode.Name = "gridColumn_MP_BCCode";
            this.gridColumn_MP_BCCode.Tag = "%PrimaryBarcode";
            this.gridColumn_MP_BCCode.Visible = true;
            this.gridColumn_MP_BCCode.VisibleIndex = 5;
            this.gridColumn_MP_BCCode.Width = 120;
            // 
            // gridColumn_MP_BCCodeList
            // 
            this.gridColumn_MP_BCCodeList.Caption = "บาร์โค้ด (All)";
            this.gridColumn_MP_BCCodeList.FieldName = "BCCodeList";
            this.gridColumn_MP_BCCodeList.Name = "gridColumn_MP_BCCodeList";
            this.gridColumn_MP_BCCodeList.Tag = "%BarcodeAll";
            this.gridColumn_MP_BCCodeList.Visible = true;
            this.gridColumn_MP_BCCodeList.VisibleIndex = 7;
            // 
            // gridColumn_MP_SalePrice
            // 
            this.gridColumn_MP_SalePrice.Caption = "ราคาขาย";
            this.gridColumn_MP_SalePrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_MP_SalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_MP_SalePrice.FieldName = "SalePrice";
            this.gridColumn_MP_SalePrice.Name = "gridColumn_MP_SalePrice";
            this.gridColumn_MP_SalePrice.Tag = "%SalePrice";
            this.gridColumn_MP_SalePrice.Visible = true;
            this.gridColumn_MP_SalePrice.VisibleIndex = 6;
            this.gridColumn_MP_SalePrice.Width = 84;
            // 
            // gridColumn_MP_Price1
            // 
            this.gridColumn_MP_Price1.Caption = "Price1";
            this.gridColumn_MP_Price1.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_MP_Price1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_MP_Price1.FieldName = "Price1";
            this.gridColumn_MP_Price1.Name = "gridColumn_MP_Price1";
            this.gridColumn_MP_Price1.Tag = "%Price1";
            // 
            // gridColumn_MP_Price2
            // 
            this.gridColumn_MP_Price2.Caption = "Price2";
            this.gridColumn_MP_Price2.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_MP_Price2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_MP_Price2.FieldName = "Price2";
            this.gridColumn_MP_Price2.Name = "gridColumn_MP_Price2";
            this.gridColumn_MP_Price2.Tag = "%Price2";
            // 
            // gridColumn_MP_Price3
            // 
            this.gridColumn_MP_Price3.Caption = "Price3";
            this.gridColumn_MP_Price3.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_MP_Price3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_MP_Price3.FieldName = "Price3";
            this.gridColumn_MP_Price3.Name = "gridColumn_MP_Price3";
            this.gridColumn_MP_Price3.Tag = "%Price3";
            // 
            // gridColumn_MP_Price4
            // 
            this.gridColumn_MP_Price4.Caption = "Price4";
            this.gridColumn_MP_Price4.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_MP_Price4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_MP_Price4.FieldName = "Price4";
            this.gridColumn_MP_Price4.Name = "gridColumn_MP_Price4";
            this.gridColumn_MP_Price4.Tag = "%Price4";
            // 
            // gridColumn_MP_Price5
            // 
            this.gridColumn_MP_Price5.Caption = "Price5";
            this.gridColumn_MP_Price5.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_MP_Price5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_MP_Price5.FieldName = "Price5";
            this.gridColumn_MP_Price5.Name = "gridColumn_MP_Price5";
            this.gridColumn_MP_Price5.Tag = "%Price5";
            // 
            // gridColumn_MP_Price6
            // 
            this.gridColumn_MP_Price6.Caption = "Price6";
            this.gridColumn_MP_Price6.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_MP_Price6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_MP_Price6.FieldName = "Price6";
            this.gridColumn_MP_Price6.Name = "gridColumn_MP_Price6";
            this.gridColumn_MP_Price6.Tag = "%Price6";
            // 
            // gridColumn_MP_Price7
            // 
            this.gridColumn_MP_Price7.Caption = "Price7";
            this.gridColumn_MP_Price7.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_MP_Price7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_MP_Price7.FieldName = "Price7";
            this.gridColumn_MP_Price7.Name = "gridColumn_MP_Price7";
            this.gridColumn_MP_Price7.Tag = "%Price7";
            // 
            // gridColumn_MP_Price8
            // 
            this.gridColumn_MP_Price8.Caption = "Price8";
            this.gridColumn_MP_Price8.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_MP_Price8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_MP_Price8.FieldName = "Price8";
            this.gridColumn_MP_Price8.Name = "gridColumn_MP_Price8";
            this.gridColumn_MP_Price8.Tag = "%Price8";
            // 
            // gridColumn_MP_Price9
            // 
            this.gridColumn_MP_Price9.Caption = "Price9";
            this.gridColumn_MP_Price9.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_MP_Price9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_MP_Price9.FieldName = "Price9";
            this.gridColumn_MP_Price9.Name = "gridColumn_MP_Price9";
            this.gridColumn_MP_Price9.Tag = "%Price9";
            // 
            // gridColumn_MP_Price10
            // 
            this.gridColumn_MP_Price10.Caption = "Price10";
            this.gridColumn_MP_Price10.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_MP_Price10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_MP_Price10.FieldName = "Price10";
            this.gridColumn_MP_Price10.Name = "gridColumn_MP_Price10";
            this.gridColumn_MP_Price10.Tag = "%Price10";
            // 
            // gridColumn_MP_AG_Id
            // 
            this.gridColumn_MP_AG_Id.Caption = "กลุ่มบัญชีสินค้า";
            this.gridColumn_MP_AG_Id.FieldName = "AG_Id";
            this.gridColumn_MP_AG_Id.Name = "gridColumn_MP_AG_Id";
            this.gridColumn_MP_AG_Id.Tag = "%ProductAccountGroup";
            this.gridColumn_MP_AG_Id.Width = 73;
            // 
            // gridColumn_MP_SP_Id
            // 
            this.gridColumn_MP_SP_Id.Caption = "ผู้จำหน่าย";
            this.gridColumn_MP_SP_Id.FieldName = "SP_Id";
            this.gridColumn_MP_SP_Id.Name = "gridColumn_MP_SP_Id";
            this.gridColumn_MP_SP_Id.Tag = "%Supplier";
            // 
            // gridColumn_MP_UM_Id_SU
            // 
            this.gridColumn_MP_UM_Id_SU.Caption = "หน่วยย่อย";
            this.gridColumn_MP_UM_Id_SU.FieldName = "UM_Id_SU";
            this.gridColumn_MP_UM_Id_SU.Name = "gridColumn_MP_UM_Id_SU";
            this.gridColumn_MP_UM_Id_SU.Tag = "%StockSmallUnit";
            // 
            // gridColumn_MP_UM_Id_BU
            // 
            this.gridColumn_MP_UM_Id_BU.Caption = "หน่วยใหญ่";
            this.gridColumn_MP_UM_Id_BU.FieldName = "UM_Id_BU";
            this.gridColumn_MP_UM_Id_BU.Name = "gridColumn_MP_UM_Id_BU";
            this.gridColumn_MP_UM_Id_BU.Tag = "%StockBigUnit";
            // 
            // gridColumn_MP_UM_Id_BU_UMRatio
            // 
            this.gridColumn_MP_UM_Id_BU_UMRatio.Caption = "อัตราต่อหน่วยใหญ่";
            this.gridColumn_MP_UM_Id_BU_UMRatio.FieldName = "UM_Id_BU_UMRatio";
            this.gridColumn_MP_UM_Id_BU_UMRatio.Name = "gridColumn_MP_UM_Id_BU_UMRatio";
            this.gridColumn_MP_UM_Id_BU_UMRatio.Tag = "%StockBigUnitRatio";
            this.gridColumn_MP_UM_Id_BU_UMRatio.Width = 107;
            // 
            // gridColumn_MP_Vatable
            // 
            this.gridColumn_MP_Vatable.Caption = "สินค้าคิดภาษี(vat)";
            this.gridColumn_MP_Vatable.FieldName = "Vatable";
            this.gridColumn_MP_Vatable.Name = "gridColumn_MP_Vatable";
            this.gridColumn_MP_Vatable.Tag = "%Vatable";
            this.gridColumn_MP_Vatable.Width = 61;
            // 
            // gridColumn_MP_AllowMinus
            // 
            this.gridColumn_MP_AllowMinus.Caption = "สินค้าติดลบได้";
            this.gridColumn_MP_AllowMinus.FieldName = "AllowMinus";
            this.gridColumn_MP_AllowMinus.Name = "gridColumn_MP_AllowMinus";
            this.gridColumn_MP_AllowMinus.Tag = "%AllowMinus";
            this.gridColumn_MP_AllowMinus.Width = 133;
            // 
            // gridColumn_MP_ControlSN
            // 
            this.gridColumn_MP_ControlSN.Caption = "สินค้ามีทะเบียน/รับประกัน";
            this.gridColumn_MP_ControlSN.FieldName = "ControlSN";
            this.gridColumn_MP_ControlSN.Name = "gridColumn_MP_ControlSN";
            this.gridColumn_MP_ControlSN.Tag = "%ControlSN";
            this.gridColumn_MP_ControlSN.Width = 79;
            // 
            // gridColumn_MP_WarrantyTerm
            // 
            this.gridColumn_MP_WarrantyTerm.Caption = "ระยะเวลารับประกัน";
            this.gridColumn_MP_WarrantyTerm.DisplayFormat.FormatString = "{0} เดือน";
            this.gridColumn_MP_WarrantyTerm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_MP_WarrantyTerm.FieldName = "WarrantyTerm";
            this.gridColumn_MP_WarrantyTerm.Name = "gridColumn_MP_WarrantyTerm";
            this.gridColumn_MP_WarrantyTerm.Tag = "%WarrantyTerm";
            this.gridColumn_MP_WarrantyTerm.Width = 153;
            // 
            // gridColumn_MP_LaunchDate
            // 
            this.gridColumn_MP_LaunchDate.Caption = "วันที่เริ่มจำหน่าย";
            this.gridColumn_MP_LaunchDate.DisplayFormat.FormatString = "d";
            this.gridColumn_MP_LaunchDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_MP_LaunchDate.FieldName = "LaunchDate";
            this.gridColumn_MP_LaunchDate.Name = "gridColumn_MP_LaunchDate";
            this.gridColumn_MP_LaunchDate.Tag = "%LaunchDate";
            this.gridColumn_MP_LaunchDate.Width = 41;
            // 
            // gridColumn_MP_Discontinue
            // 
            this.gridColumn_MP_Discontinue.Caption = "สินค้าเลิกผลิต";
            this.gridColumn_MP_Discontinue.FieldName = "Discontinue";
            this.gridColumn_MP_Discontinue.Name = "gridColumn_MP_Discontinue";
            this.gridColumn_MP_Discontinue.Tag = "%Discontinue";
            this.gridColumn_MP_Discontinue.Width = 41;
            // 
            // gridColumn_MP_StandardCost
            // 
            this.gridColumn_MP_StandardCost.Caption = "ราคาทุนมาตรฐาน";
            this.gridColumn_MP_StandardCost.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_MP_StandardCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_MP_StandardCost.FieldName = "StandardCost";
            this.gridColumn_MP_StandardCost.Name = "gridColumn_MP_StandardCost";
            this.gridColumn_MP_StandardCost.Tag = "%StandardCost";
            this.gridColumn_MP_StandardCost.Width = 41;
            // 
            // frmSetMP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 525);
            this.Controls.Add(this.gridMP);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmSetMP";
            this.Tag = "%Products";
            this.Text = "สินค้า";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMP)).EndInit();
            this.ResumeLayout(false);
        }
        
        #endregion
    }
}
