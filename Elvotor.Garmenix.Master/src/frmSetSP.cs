/*
 * Shows suppliers in a read-only, multi-select grid and wires the menus, toolbar, popup menu and
 * keyboard shortcuts that act on the selected rows. The constructor builds the designer layout,
 * then the menu bar, then the cell editors and grid events; Load localises captions and clicks the
 * Active view button, which loads the first data. Every load goes through Supplier.GetDataTable
 * with a filter that leaves out Supplier.DefaultSupplierId, and activeView remembers which of
 * Active, Inactive or All is shown so search, clear and UpdateItem keep that filter. Buttons that
 * change data are built only when PxShare.IsBackApplication is set, and their enabled state
 * follows the current selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static Elvotor.Base.Master.PxBaseMas;
using static Elvotor.Forms.PxForm;
using Elvotor.Resource;
using Elvotor.Util;
using DevExpress.XtraGrid.Columns;

namespace Elvotor.Garmenix.Master
{
    public partial class frmSetSP : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration
        /// <summary>
        /// Helper that owns the File, Edit, View and Action menus, the find bar and the three
        /// current-view buttons; it is created in CreateMenuBar, so it is null until the
        /// constructor has run that method.
        /// </summary>
        MenuBar menu;
        /// <summary>
        /// Context menu shown on right click over the grid; its links are added in CreateMenuBar
        /// and its Popup event adjusts which buttons show.
        /// </summary>
        DevExpress.XtraBars.PopupMenu popupMenu;
        /// <summary>
        /// The view chosen last through CurrentViewChanged; FindNow, FindClear and UpdateItem read
        /// it so data loaded later uses the same Active, Inactive or All filter.
        /// </summary>
        Supplier.ActiveViews activeView;

        /// <summary>
        /// The button fields start as unlinked instances, so they are never null; CreateMenuBar
        /// replaces only those it builds, which keeps the Enabled and Visibility assignments in the
        /// selection and popup handlers from failing in the front application.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem buttonPermissionSetting = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonOpenSelectedItems = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonDelete = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonImport = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonSelectAll = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonPrint = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonMakeActive = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonMakeInactive = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonMoveToGroup = new DevExpress.XtraBars.BarButtonItem();

        /// <summary>
        /// Supplies the image combo box editor that the constructor puts on the Active column.
        /// </summary>
        private Elvotor.Base.Master.PxBaseMas.RepositoryItem rxItem = new Elvotor.Base.Master.PxBaseMas.RepositoryItem();
        #endregion Declaration

        #region ctor
        public frmSetSP()
        {
            // Must run before CreateMenuBar, because the menu helper is built on barManager,
            // mainMenu and tools, which only exist after the designer code has run.
            InitializeComponent();
            CreateMenuBar();

            #region ClientType
            // The ClientType column shows an icon instead of text: value 0 maps to the image named
            // Person1 and value 1 to the image named Supplier, both looked up by name in the
            // shared 16-pixel image collection and centred in the cell.
            var svg = new PxCollection().ImageCollection16;
            var repo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repo.Items.AddRange(new[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(0, svg.Images.IndexOf(svg.Images["Person1"])),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(1, svg.Images.IndexOf(svg.Images["Supplier"]))
            });
            repo.SmallImages = svg;
            repo.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn_SP_ClientType.ColumnEdit = repo;
            #endregion ClientType

            #region Active
            // Active values are shown through the shared editor from rxItem rather than as plain
            // true or false text.
            gridColumn_SP_Active.ColumnEdit = rxItem.GetRepositoryItemImageComboBox_Active();
            #endregion Active

            viewSP.MouseUp += new MouseEventHandler(pxGridView1_MouseUp);
            viewSP.KeyDown += new KeyEventHandler(pxGridView1_KeyDown);
            viewSP.DoubleClick += new EventHandler(pxGridView1_DoubleClick);
            // Selection changes drive which Edit buttons are enabled; see
            // pxGridView1_SelectionChanged.
            viewSP.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(pxGridView1_SelectionChanged);
            // Reloading the data source changes the row count without raising SelectionChanged, so
            // the same handler is rerun here with a null sender to bring button states up to date
            // after every reload, search or clear.
            viewSP.RowCountChanged += new EventHandler((sender, e) => { pxGridView1_SelectionChanged(null, new DevExpress.Data.SelectionChangedEventArgs()); });

            // Lets the form see Ctrl+N in frmSetSP_KeyDown before the focused grid handles the
            // key.
            KeyPreview = true;
            this.Load += new EventHandler(frmSetSP_Load);
            this.KeyDown += new KeyEventHandler(frmSetSP_KeyDown);
        }

        #endregion ctor

        #region Events

        #region ToolBar/MenuBar Events
        private void PageSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PageSetup();
        }

        private void PrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintPreview();
        }

        private void OpenSelectedItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenSelectedItems();
        }

        private void Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Delete();
        }

        private void SelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll();
        }

        private void ButtonCurrentView_Active_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentViewChanged(e.Item);
        }

        private void ButtonCurrentView_Inactive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentViewChanged(e.Item);
        }

        private void ButtonCurrentView_All_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentViewChanged(e.Item);
        }

        private void MakeActive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MakeActive();
        }

        private void MakeInactive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MakeInactive();
        }

        private void MoveToGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveToGroup();
        }

        private void Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void GroupList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ManageGroupList();
        }

        private void ExportToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToExcel();
        }

        private void FindNow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindNow();
        }

        private void FindClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FindClear();
        }
        #endregion ToolBar/MenuBar Events
       
        #region Form Events
        /// <summary>
        /// Load order matters: captions and the find bar's column list are set up first, then the
        /// simulated click on the Active button runs CurrentViewChanged, which loads the first rows
        /// and replaces the caption with the localised supplier name plus the view name.
        /// </summary>
        private void frmSetSP_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            ((DevExpress.XtraBars.BarButtonItem)(this.menu.ButtonCurrentView_Active)).PerformClick();
            // Searches match the typed text anywhere in a field by default; FindNow turns this
            // option into a leading and trailing % wildcard.
            this.menu.FindBar.FindOption = Elvotor.Forms.PxForm.FindBar.FindOptions.Contain;
            DisableOnFrontApplication();
        }

        /// <summary>
        /// In the front application the grid's new-item row is removed, so pxGridView1_RowClick has
        /// no new-item row to react to there.
        /// </summary>
        private void DisableOnFrontApplication()
        {
            if (PxShare.IsFrontApplication)
            {
                viewSP.NewItemRowActAsBarButton = false;
                viewSP.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            }
        }

        /// <summary>
        /// KeyData must equal Ctrl+N exactly, so a combination with extra modifiers such as
        /// Ctrl+Shift+N does nothing here.
        /// </summary>
        private void frmSetSP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                Supplier.NewItem();
            }
        }

        #endregion Form Events
        #endregion Events

        #region User Methods

        /// <summary>
        /// Applies the current UI language to menus, controls and column captions, then picks which
        /// name columns show. It is called on Load and again from PrintPreview.
        /// </summary>
        public void GetAppearanceLanguage()
        {

            Elvotor.Util.PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            Elvotor.Util.PxAppearanceLanguage.ChangeControlText(this);
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(this.gridSP);
            // The form Tag holds a resource key behind a leading %: "%Suppliers" loses its first
            // character to become "Suppliers", and any & in the menu text is stripped from the
            // window title.
            this.Text = PxResource.GetStringMenu(this.Tag.ToString().Remove(0, 1)).Replace("&", "");

            this.bsi_Caption.Caption = this.Text;
            this.viewSP.NewItemRowText = PxResource.GetStringControls("AddNewSupplier");
            // The five columns listed here are the ones the find bar offers; the comma-separated
            // string is what FindNow later splits into the column names of its LIKE filter.
            this.menu.FindBar.SetFindUnderItems(
                new GridColumn[] {
                    this.viewSP.Columns["SPCode"],
                    this.viewSP.Columns["TSPName"],
                    this.viewSP.Columns["TFullName"],
                    this.viewSP.Columns["ESPName"],
                    this.viewSP.Columns["EFullName"]
                },
                "SPCode, TSPName, TFullName, ESPName, EFullName"
            );

            #region Language Prefix - Column Management
            // Only the Thai name columns show in Thai and only the English ones in US English; in
            // any other language all four name columns are hidden.
            this.gridColumn_SP_TSPName.Visible = PxResource.Language == PxResource.Languages.Thai;
            this.gridColumn_SP_TFullName.Visible = PxResource.Language == PxResource.Languages.Thai;
            this.gridColumn_SP_ESPName.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
            this.gridColumn_SP_EFullName.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
            // Whichever pair is visible takes slots 3 and 4, right after the type, active and code
            // columns, so the two languages share the same layout.
            if (gridColumn_SP_TSPName.Visible)
            {
                gridColumn_SP_TSPName.VisibleIndex = 3;
            }
            if (gridColumn_SP_TFullName.Visible)
            {
                gridColumn_SP_TFullName.VisibleIndex = 4;
            }
            if (gridColumn_SP_ESPName.Visible)
            {
                gridColumn_SP_ESPName.VisibleIndex = 3;
            }
            if (gridColumn_SP_EFullName.Visible)
            {
                gridColumn_SP_EFullName.VisibleIndex = 4;
            }

            // Changing the visibility of the name columns can shift other visible indexes, so the
            // icon and active columns are pinned back to the first two slots afterwards.
            gridColumn_SP_ClientType.VisibleIndex = 0;
            gridColumn_SP_Active.VisibleIndex = 1;
            // Group ids are shown through a lookup editor, and VatType through an image combo box;
            // both editors are built fresh on every call.
            gridColumn_SP_GX_Id.ColumnEdit = (new Supplier.Group()).GetRepositoryItemLookUpEdit_Group();

            gridColumn_SP_VatType.ColumnEdit = (new Elvotor.Base.Master.PxBaseMas.RepositoryItem()).GetRepositoryItemImageComboBox_VatType();
            #endregion Language Prefix - Column Management

            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font(this.bsi_Caption.ItemAppearance.Normal.Font.FontFamily, 12, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// Builds every menu, toolbar button and popup link. Data-changing actions exist only in
        /// the back application; open, refresh, find and the current-view switch exist in both.
        /// Each button made here is also stored in the matching field so the popup and selection
        /// handlers work on the linked instance.
        /// </summary>
        public void CreateMenuBar()
        {
            menu = new Elvotor.Forms.PxForm.MenuBar(this.barManager, this.mainMenu, this.tools);
            menu.CreateMenuFileEditViewAction();

            #region MenuFile

            if (PxShare.IsBackApplication)
            {
                // The local variable shadows the field of the same name; the assignment at the end
                // of the block is what makes the popup menu link this button instead of the
                // unlinked placeholder.
                DevExpress.XtraBars.BarButtonItem buttonImport = menu.CreateButtonImport();
                buttonImport.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Supplier.Import(); };
                this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonImport));
                this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonImport, true));
                this.buttonImport = buttonImport;
            }
            #endregion MenuFile

            #region MenuEdit

            // Open is built in both applications but, unlike the others, is linked only into the
            // popup menu here.
            DevExpress.XtraBars.BarButtonItem buttonOpenSelectedItems = menu.CreateButtonOpenSelectedItems();
            buttonOpenSelectedItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OpenSelectedItems_ItemClick);
            this.buttonOpenSelectedItems = buttonOpenSelectedItems;

            if (PxShare.IsBackApplication)
            {
                DevExpress.XtraBars.BarButtonItem buttonDelete = menu.CreateButtonDelete();
                buttonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Delete_ItemClick);
                this.menu.MenuEdit.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonDelete));
                this.buttonDelete = buttonDelete;

                DevExpress.XtraBars.BarButtonItem buttonSelectAll = menu.CreateButtonSelectAll();
                buttonSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(SelectAll_ItemClick);
                this.menu.MenuEdit.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonSelectAll, true));
                this.buttonSelectAll = buttonSelectAll;

                DevExpress.XtraBars.BarButtonItem buttonMakeActive = menu.CreateButtonMakeActive();
                buttonMakeActive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(MakeActive_ItemClick);
                this.menu.MenuEdit.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonMakeActive, true));
                this.buttonMakeActive = buttonMakeActive;

                DevExpress.XtraBars.BarButtonItem buttonMakeInactive = menu.CreateButtonMakeInactive();
                buttonMakeInactive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(MakeInactive_ItemClick);
                this.menu.MenuEdit.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonMakeInactive));
                this.buttonMakeInactive = buttonMakeInactive;

                DevExpress.XtraBars.BarButtonItem buttonMoveToGroup = menu.CreateButtonMoveToGroup();
                buttonMoveToGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(MoveToGroup_ItemClick);
                this.menu.MenuEdit.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonMoveToGroup, true));
                this.buttonMoveToGroup = buttonMoveToGroup;
            }
            #endregion MenuEdit

            #region MenuView

            DevExpress.XtraBars.BarSubItem menuActiveView = menu.CreateMenuActiveView();
            this.menu.MenuView.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menuActiveView));

            DevExpress.XtraBars.BarButtonItem buttonRefresh = menu.CreateButtonRefresh();
            buttonRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Refresh_ItemClick);
            this.menu.MenuView.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonRefresh, true));
            #endregion MenuView

            #region MenuAction

            // The find button opens the find bar; searching itself runs through the bar's FindNow
            // and FindClear items, which go to FindNow and FindClear below.
            DevExpress.XtraBars.BarButtonItem buttonFind = menu.CreateButtonFind();
            this.menu.FindBar.FindNow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(FindNow_ItemClick);
            this.menu.FindBar.FindClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(FindClear_ItemClick);
            this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonFind, true));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonFind, true));

            #region ManageGroup
            if (PxShare.IsBackApplication)
            {
                // Created directly on the manager rather than through a menu helper; its caption
                // is replaced from the Tag key when GetAppearanceLanguage localises the menu bar.
                DevExpress.XtraBars.BarButtonItem buttonGroupList = new DevExpress.XtraBars.BarButtonItem(menu.Manager, "Manage Supplier Group List..");
                buttonGroupList.Tag = "%ManageSupplierGroups";
                buttonGroupList.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
                buttonGroupList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(GroupList_ItemClick);
                this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonGroupList));
                this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonGroupList, true));
            }
            #endregion ManageGroup

            if (PxShare.IsBackApplication)
            {
                DevExpress.XtraBars.BarButtonItem buttonExportToExcel = menu.CreateButtonExportToExcel();
                buttonExportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExportToExcel_ItemClick);
                this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonExportToExcel, true));
                this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonExportToExcel, true));
            }

            if (PxShare.IsBackApplication)
            {
                DevExpress.XtraBars.BarButtonItem buttonPermissionSetting = menu.CreateButtonPermissionSetting();
                buttonPermissionSetting.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { new Supplier.UserRights().OpenUserRightSettingForm(); };
                this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonPermissionSetting, true));
                this.buttonPermissionSetting = buttonPermissionSetting;
            }
            #endregion MenuAction

            #region MainMenu
            this.mainMenu.ItemLinks.Add(menu.MenuFile);
            this.mainMenu.ItemLinks.Add(menu.MenuEdit);
            this.mainMenu.ItemLinks.Add(menu.MenuView);
            this.mainMenu.ItemLinks.Add(menu.MenuAction);
            #endregion MainMenu

            #region CurrentView
            // The view switch sits right-aligned on the CurrentView bar, next to the caption item;
            // all three buttons go to CurrentViewChanged, which compares the clicked item to tell
            // them apart.
            DevExpress.XtraBars.BarSubItem menuCurrentView = menu.CreateMenuCurrentView();
            menuCurrentView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            menuCurrentView.ItemLinks.Add(this.menu.ButtonCurrentView_Active);
            menuCurrentView.ItemLinks.Add(this.menu.ButtonCurrentView_Inactive);
            menuCurrentView.ItemLinks.Add(this.menu.ButtonCurrentView_All);
            this.menu.ButtonCurrentView_Active.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ButtonCurrentView_Active_ItemClick);
            this.menu.ButtonCurrentView_Inactive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ButtonCurrentView_Inactive_ItemClick);
            this.menu.ButtonCurrentView_All.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ButtonCurrentView_All_ItemClick);
            this.currentView.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menuCurrentView));
            #endregion CurrentView


            #region Pop-Up Menu

            // A separate delete button is created here, but the popup links the buttonDelete field
            // instead.
            DevExpress.XtraBars.BarButtonItem buttonPopupDelete = menu.CreateButtonDelete();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.barManager);
            this.popupMenu.Popup += new EventHandler(popupMenu_Popup);
            this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonOpenSelectedItems));
            // In the front application the popup holds only the open button, so the Edit actions
            // cannot be reached by right click there.
            if (PxShare.IsBackApplication)
            {
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonImport));
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonSelectAll));
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonMakeActive, true));
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonMakeInactive));
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonMoveToGroup, true));
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonDelete, true));
                this.popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonPermissionSetting, true));
            }
            #endregion Pop-Up Menu
        }

        /// <summary>
        /// Gives other code access to the supplier grid view.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return this.viewSP; }
        }

        private void PageSetup()
        {

            this.Text = "Test";
        }

        private void PrintPreview()
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Opens each selected supplier with Supplier.OpenItem, one call per row. Nothing happens
        /// when the selection is empty or holds more than 10 rows, the same range in which the
        /// selection handler enables the open button.
        /// </summary>
        private void OpenSelectedItems()
        {
            int[] rows = this.viewSP.GetSelectedRowsOfDataRow();
            if (rows.Length > 0 && rows.Length <= 10)
            {
                DataRow row;
                for (int i = 0; i < rows.Length; i++)
                {
                    row = this.viewSP.GetDataRow(rows[i]);
                    Supplier.OpenItem(row);
                }
            }
        }

        /// <summary>
        /// Only the back application deletes; elsewhere the Delete key and the button do nothing.
        /// All selected rows go to Supplier.Delete in a single call.
        /// </summary>
        private void Delete()
        {
            if (PxShare.IsBackApplication)
            {
                int[] rows = this.viewSP.GetSelectedRowsOfDataRow();
                Supplier.Delete(this.viewSP.GetDataRows(rows), true);
            }
        }

        private void SelectAll()
        {
            this.viewSP.SelectAll();
        }

        /// <summary>
        /// Maps the clicked button to a view, reloads the grid with that view and the
        /// default-supplier exclusion, and shows the view in the caption. An item that matches none
        /// of the three buttons keeps the previous view but still reloads.
        /// </summary>
        private void CurrentViewChanged(DevExpress.XtraBars.BarItem item)
        {
            if (item == this.menu.ButtonCurrentView_Active)
            {
                this.activeView = Supplier.ActiveViews.Active;
            }
            else if (item == this.menu.ButtonCurrentView_Inactive)
            {
                this.activeView = Supplier.ActiveViews.Inactive;
            }
            else if (item == this.menu.ButtonCurrentView_All)
            {
                this.activeView = Supplier.ActiveViews.All;
            }
            this.gridSP.DataSource = Supplier.GetDataTable(this.activeView, "Id <> " + Supplier.DefaultSupplierId);
            this.viewSP.Focus();
            // When the reload was set off by Enter in the find bar, Esc then Tab are sent as
            // keystrokes to move input away from the find bar.
            if (this.menu.FindBar.IsPressedEnterKey)
            {
                SendKeys.Send("{ESC}{TAB}");
            }
            
            // The caption combines two localised strings, for example the Supplier text followed
            // by two spaces and the Inactive text in brackets; the enum name is used directly as
            // the resource key.
            this.bsi_Caption.Caption = PxResource.GetStringControls("Supplier") + "  (" + PxResource.GetStringControls(this.activeView.ToString()) + ")";
        }

        /// <summary>
        /// Rows are read and changed inside BeginDataUpdate and EndDataUpdate so the grid does not
        /// redraw per row. RefreshData then reloads from the last query, so rows that no longer fit
        /// the current view drop out, and the selection it restores is cleared afterwards.
        /// </summary>
        private void MakeActive()
        {
            this.viewSP.BeginDataUpdate();
            int[] rows = this.viewSP.GetSelectedRowsOfDataRow();
            Supplier.MakeActive(this.viewSP.GetDataRows(rows));
            this.viewSP.EndDataUpdate();
            this.RefreshData();
            this.viewSP.ClearSelection();
        }

        /// <summary>
        /// Same sequence as MakeActive, with the rows switched to inactive.
        /// </summary>
        private void MakeInactive()
        {
            this.viewSP.BeginDataUpdate();
            int[] rows = this.viewSP.GetSelectedRowsOfDataRow();
            Supplier.MakeInactive(this.viewSP.GetDataRows(rows));
            this.viewSP.EndDataUpdate();
            this.RefreshData();
            this.viewSP.ClearSelection();
        }

        private void MoveToGroup()
        {
            // The Edit right is checked before the group dialog opens. Without it nothing is
            // moved.
            if (!(new Supplier.UserRights()).CurrentUserHasRight(Supplier.UserRights.ActionValue.Edit))
            {
                Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                return;
            }

            // The group picker lists Supplier.Group.Table with a hidden Id column and one name
            // column whose field depends on the language; for a language other than Thai or US
            // English the name column is left without a field.
            Elvotor.Base.Master.frmGroupList frmGroupList = new Elvotor.Base.Master.frmGroupList(false, Elvotor.Base.Master.frmGroupList.TitleCaption.Default);
            frmGroupList.ButtonNew.Click += new EventHandler(MoveToGroup_ButtonNew_Click);
            frmGroupList.TreeList.DataSource = Supplier.Group.Table;
            DevExpress.XtraTreeList.Columns.TreeListColumn colId = frmGroupList.TreeList.Columns.Add();
            colId.FieldName = "Id";
            colId.Visible = false;
            DevExpress.XtraTreeList.Columns.TreeListColumn colName = frmGroupList.TreeList.Columns.Add();
            if (PxResource.Language == PxResource.Languages.Thai) colName.FieldName = "TFullName";
            else if (PxResource.Language == PxResource.Languages.EnglishUS) colName.FieldName = "EFullName";
            colName.VisibleIndex = 1;
            frmGroupList.ShowDialog();
            // The selected rows are read only after the dialog closes with OK, and all of them
            // move to the group id the dialog returns; any other result leaves them where they
            // are.
            if (frmGroupList.DialogResult == DialogResult.OK)
            {
                int[] rows = this.viewSP.GetSelectedRowsOfDataRow();
                Supplier.MoveToGroup(this.viewSP.GetDataRows(rows), (int)frmGroupList.Id);
            }
        }

        private void MoveToGroup_ButtonNew_Click(object sender, EventArgs e)
        {
            // Creating a group from inside the move dialog needs the GroupSetting right as well.
            if (!(new Supplier.UserRights()).CurrentUserHasRight(Supplier.UserRights.ActionValue.GroupSetting))
            {
                Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                return;
            }

            // A null row means no group was added, and the dialog stays as it is.
            System.Data.DataRow row = Supplier.Group.Add();
            if (row != null)
            {
                // The dialog is found through the clicked button's form, and the new group is
                // focused by its Id so that pressing OK moves the suppliers into it.
                Elvotor.Base.Master.frmGroupList frmGroupList = (sender as DevExpress.XtraEditors.SimpleButton).FindForm() as Elvotor.Base.Master.frmGroupList;
                DevExpress.XtraTreeList.TreeList treeList = frmGroupList.TreeList;
                treeList.FocusedNode = treeList.FindNodeByFieldValue("Id", row["Id"]);
            }
        }

        /// <summary>
        /// Reruns the last query through Supplier.LastSqlSelectCommand, so a search or view filter
        /// stays in force. Focus and selection are restored by row handle, that is by position, so
        /// when the reload adds or drops rows the same positions may hold other suppliers.
        /// </summary>
        public void RefreshData()
        {
            int[] selectedRows = viewSP.GetSelectedRows();
            int focusedRow = viewSP.FocusedRowHandle;
            gridSP.DataSource = Supplier.GetDataTable(Supplier.LastSqlSelectCommand);
            viewSP.FocusedRowHandle = focusedRow;
            viewSP.ClearSelection();
            foreach (int row in selectedRows) viewSP.SelectRow(row);

        }

        /// <summary>
        /// Opens the shared group management provided by Supplier.Group; this form does not reload
        /// its grid afterwards.
        /// </summary>
        private void ManageGroupList()
        {
            Supplier.Group.ManageGroupList();
        }

        private void ExportToExcel()
        {
            // Export requires the Export right, even though the button is only built for
            // the back application.
            if (!(new Supplier.UserRights()).CurrentUserHasRight(Supplier.UserRights.ActionValue.Export))
            {
                Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                return;
            }

            string fileName = this.Text;
            string fileExcel;

            DevExpress.XtraGrid.Views.Base.ColumnView view = this.viewSP;

            // The user picks Open or Save. Open writes an .xls file named after the window title,
            // with special characters removed, into the application folder and starts it with the
            // program that handles that extension; Save asks for a path, and a null path means the
            // user cancelled, so nothing is written.
            PxFile.OpenSaveActions action = Elvotor.Util.PxFile.GetOpenSaveAction(fileName, PxFile.OpenSaveIcons.Excel);
            if (action == PxFile.OpenSaveActions.Open)
            {
                fileExcel = PxFile.Directories.AppPath + "\\" + PxFile.RemoveSpecialCharOfFileName(fileName) + ".xls";
                view.ExportToXls(fileExcel);
                System.Diagnostics.Process.Start(fileExcel);
            }
            else if (action == PxFile.OpenSaveActions.Save)
            {
                fileExcel = PxFile.SaveExcelFile(Environment.GetFolderPath(Environment.SpecialFolder.MyComputer), PxFile.RemoveSpecialCharOfFileName(fileName));
                if (fileExcel != null) view.ExportToXls(fileExcel);
            }
        }

        /// <summary>
        /// Builds a LIKE filter from the find bar. It returns with no change when no columns are
        /// chosen or the search value is null; an empty search text still runs, and with the
        /// Contain option it matches every row.
        /// </summary>
        private void FindNow()
        {
            object expression = this.menu.FindBar.FindText.EditValue;
            object columnNames = this.menu.FindBar.FindUnder.EditValue;
            if (columnNames == null || columnNames.ToString() == String.Empty || expression == null) return;

            string[] arrColumnName = columnNames.ToString().Split(',');
            // Single quotes are doubled so the text stays inside the quoted LIKE value. With
            // Contain, typing ab'c gives %ab''c%; with StartWith it gives ab''c%; with any other
            // option the text is used as it is, without wildcards.
            string expr = expression.ToString().Trim().Replace("'", "''");
            if (this.menu.FindBar.FindOption == FindBar.FindOptions.StartWith)
            {
                expr = expr + "%";
            }
            else if (this.menu.FindBar.FindOption == FindBar.FindOptions.Contain)
            {
                expr = "%" + expr + "%";
            }

            // For the columns "SPCode, TSPName" and the text %x% this gives ((SPCode Like '%x%')
            // OR ( TSPName Like '%x%')); the space kept after each comma ends up in front of the
            // column name.
            string filterExpression = "(";
            for (int i = 0; i < arrColumnName.Length; i++)
            {
                filterExpression += (i > 0 ? " OR " : "") + "(" + arrColumnName[i] + " Like '" + expr + "')";
            }
            filterExpression += ")";

            // The search keeps the current view and also excludes the default supplier, the same
            // way CurrentViewChanged does.
            this.gridSP.DataSource = Supplier.GetDataTable(this.activeView, filterExpression + "AND (Id <> " + Supplier.DefaultSupplierId + ")");

            this.viewSP.Focus();
            if (this.menu.FindBar.IsPressedEnterKey)
            {
                SendKeys.Send("{ESC}{TAB}");
            }

            this.bsi_Caption.Caption = PxResource.GetStringControls("Supplier") + "  (" + PxResource.GetStringControls("SearchResult") + ")";
        }

        /// <summary>
        /// Reloads the current view without a search filter. Esc and Tab are always sent here,
        /// unlike in FindNow, and the caption falls back to the plain supplier text without the
        /// view name.
        /// </summary>
        private void FindClear()
        {
            this.gridSP.DataSource = Supplier.GetDataTable(this.activeView, "Id <> " + Supplier.DefaultSupplierId);
            this.viewSP.Focus();
            SendKeys.Send("{ESC}{TAB}");

            this.bsi_Caption.Caption = PxResource.GetStringControls("Supplier");
        }

        /// <summary>
        /// Right clicks on the new-item row, column headers, the filter panel or the group panel
        /// are ignored. Anywhere else, except a column whose field is FG_Name, the popup opens at
        /// the mouse; whether the click hit a row is remembered for popupMenu_Popup.
        /// </summary>
        private void pxGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info = this.viewSP.CalcHitInfo(e.Location);
            if (viewSP.IsNewItemRow(info.RowHandle) || info.InColumn || info.InColumnPanel || info.InFilterPanel || info.InGroupColumn || info.InGroupPanel) return;

            if (e.Button == MouseButtons.Right)
            {
                if (info.Column == null || info.Column.FieldName != "FG_Name")
                {
                    popupInRowCell = info.InRow || info.InRowCell;
                    this.popupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }
        
        /// <summary>
        /// Determine buttons in Popup Menu visibility.
        /// </summary>
        private bool popupInRowCell;
        /// <summary>
        /// Runs just before the popup shows: the row actions are shown only when it was opened over
        /// a row or cell, so a click on empty grid space hides them.
        /// </summary>
        void popupMenu_Popup(object sender, EventArgs e)
        {
            buttonOpenSelectedItems.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
            buttonDelete.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
            buttonSelectAll.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
            buttonPrint.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
            buttonMakeActive.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
            buttonMakeInactive.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
            buttonMoveToGroup.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
        }

        /// <summary>
        /// Enter opens the selection, subject to the 1 to 10 row limit, and Delete deletes it,
        /// which only happens in the back application.
        /// </summary>
        private void pxGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.OpenSelectedItems();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                this.Delete();
            }
        }

        private void pxGridView1_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is in screen coordinates, so it is converted to grid coordinates
            // before the hit test; only a double click on a data cell opens items.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = viewSP.CalcHitInfo(gridSP.PointToClient(Control.MousePosition));
            if (info.InRowCell)
            {
                this.OpenSelectedItems();
            }
        }

        /// <summary>
        /// Also called from RowCountChanged with null arguments, so it reads only the view and
        /// never its parameters. For three selected rows, two active and one inactive, both Make
        /// Active and Make Inactive are enabled; when all selected rows are active, only Make
        /// Inactive is.
        /// </summary>
        private void pxGridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            int[] rows = viewSP.GetSelectedRowsOfDataRow();
            buttonDelete.Enabled = rows.Length > 0;
            buttonOpenSelectedItems.Enabled = rows.Length > 0 && rows.Length <= 10;
            buttonMoveToGroup.Enabled = rows.Length > 0;
            bool hasActive = false, hasInactive = false;
            for (int i = 0; i < rows.Length; i++)
            {
                bool active = PxConvert.ToBoolean(viewSP.GetRowCellValue(rows[i], "Active"));
                if (active)
                {
                    hasActive = true;
                }
                else
                {
                    hasInactive = true;
                }
            }
            buttonMakeActive.Enabled = hasInactive;
            buttonMakeInactive.Enabled = hasActive;
        }

        private void pxGridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A click on the new-item row, which acts as a button at the top of the grid, starts a
            // new supplier.
            if (viewSP.IsNewItemRow(e.RowHandle)) Supplier.NewItem();
        }

        /// <summary>
        /// Searches from row handle 0 for the given Id. When no row matches, the row is null and
        /// the table is left unchanged.
        /// </summary>
        public void RemoveItem(int SupplierId)
        {
            System.Data.DataRow row = this.viewSP.GetDataRow(this.viewSP.LocateByValue(0, this.viewSP.Columns["Id"], SupplierId));
            if (row != null) (this.gridSP.DataSource as System.Data.DataTable).Rows.Remove(row);
        }
        /// <summary>
        /// Keeps the grid in step with a saved supplier without reloading it. When the row still
        /// fits the current view, it overwrites the matching grid row or imports it as a new one;
        /// otherwise it removes that row. For example, in the Active view a row saved with Active
        /// false disappears from the grid.
        /// </summary>
        public void UpdateItem(System.Data.DataRow row)
        {
            int SupplierId = PxConvert.ToInt32(row["Id"]);
            System.Data.DataRow rowOnGrid = this.viewSP.GetDataRow(this.viewSP.LocateByValue(0, this.viewSP.Columns["Id"], SupplierId));

            // Active is compared with boxed true and false, so a row whose Active holds neither
            // (for example DBNull) fits only the All view.
            if (this.activeView == Supplier.ActiveViews.All || (row["Active"].Equals(true) && this.activeView == Supplier.ActiveViews.Active || row["Active"].Equals(false) && this.activeView == Supplier.ActiveViews.Inactive))
            {
                if (rowOnGrid != null)
                {
                    Elvotor.Base.Master.PxBaseMas.Data.CopyRowData(rowOnGrid, row, null);
                    // AcceptChanges marks the copied values as unchanged, so the grid row does not
                    // count as modified after the copy.
                    rowOnGrid.AcceptChanges();
                }
                else (this.gridSP.DataSource as System.Data.DataTable).ImportRow(row);
            }
            else
            {
                if (rowOnGrid != null) (this.gridSP.DataSource as System.Data.DataTable).Rows.Remove(rowOnGrid);
            }
        }
        #endregion User Methods
    }
}
