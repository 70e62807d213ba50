/*
 * A master-data form that lists company branches in a grid and lets the user open, add, delete,
 * activate, deactivate, regroup and search them. The constructor builds the menus, applies license
 * limits and wires grid events; Load then localizes captions and clicks the Active view button,
 * which loads the first table. Every path that replaces the grid's DataSource (view change, find,
 * clear, refresh) then calls AddColumnBHType, so the icon column always has data. Selection
 * changes drive which Edit and popup buttons are enabled, and UpdateItem and RemoveItem let other
 * code keep the grid in step after edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Elvotor.Garmenix.LicenseServer;
using CustomGrid;
using static Elvotor.Forms.PxForm;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using static Elvotor.Base.Master.PxBaseMas;

namespace Elvotor.Base.Master
{
    public partial class frmSetBH : XtraForm
    {
        #region Variables
        /// <summary>
        /// Built in CreateMenuBar from the designer's barManager, mainMenu and tools bars; later
        /// code reaches the view buttons and find bar through it.
        /// </summary>
        private MenuBar menu;
        /// <summary>
        /// buttonCreateFrontDB starts as a non-null placeholder and is replaced in CreateMenuBar
        /// only for administrators. The others are filled from the menu builder and enabled or
        /// disabled by viewBH_SelectionChanged.
        /// </summary>
        private BarButtonItem
            buttonCreateFrontDB = new BarButtonItem(),
            buttonPermissionSetting,
            buttonOpenSelectedItems, 
            buttonDelete,
            buttonSelectAll,
            buttonMakeActive, buttonMakeInactive,
            buttonMoveToGroup;
        /// <summary>
        /// Set by CurrentViewChanged and read by the find, clear and UpdateItem paths. It keeps the
        /// enum's default value until the first view button click during Load.
        /// </summary>
        private Company.Branch.ActiveViews activeView;
        /// <summary>
        /// Right-click menu shown by viewBH_MouseUp. It reuses the same button items as the Edit
        /// and Action menus, so enabling a button affects both places.
        /// </summary>
        private PopupMenu popupMenu;

        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        #endregion

        #region Properties
        /// <summary>
        /// Exposes the branch grid view to callers outside the form.
        /// </summary>
        public GridView GridView
        {
            get { return viewBH; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Order matters: InitializeComponent must create barManager and the bars before
        /// CreateMenuBar, and menu must exist before Load uses it.
        /// </summary>
        public frmSetBH()
        {
            InitializeComponent();
            CreateMenuBar();

            // For licensed (non-trial) copies only the enterprise edition gets the clickable
            // new-item row at the top. A trial copy keeps the designer settings, where
            // AllowAddRows is False but the row sits at the top.
            if(!PxTrialVersion.IsTrialVersion)
            {
                viewBH.NewItemRowActAsBarButton = PxLicenseInfo.ProductEdition.IsEnterprise;
                viewBH.OptionsBehavior.AllowAddRows = PxConvert.ToDefaultBoolean(PxLicenseInfo.ProductEdition.IsEnterprise);
                viewBH.OptionsView.NewItemRowPosition = (PxLicenseInfo.ProductEdition.IsEnterprise ?
                                                        NewItemRowPosition.Top : 
                                                        NewItemRowPosition.None);
            }

            // Lookup editors turn the numeric BHType and Active cell values into images.
            gridColumn_BH_BHType.ColumnEdit = new Company().GetRepositoryItemImageComboBox_BHType();
            gridColumn_BH_Active.ColumnEdit = new PxBaseMas.RepositoryItem().GetRepositoryItemImageComboBox_Active();

            viewBH.MouseUp += new MouseEventHandler(viewBH_MouseUp);
            viewBH.KeyDown += new KeyEventHandler(viewBH_KeyDown);
            viewBH.DoubleClick += new EventHandler(viewBH_DoubleClick);
            viewBH.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(viewBH_SelectionChanged);
            // Adding or removing rows does not always raise SelectionChanged, so the
            // button-enabling logic is rerun here with a null sender and empty arguments.
            viewBH.RowCountChanged += new EventHandler(delegate
            {
                viewBH_SelectionChanged(null, new DevExpress.Data.SelectionChangedEventArgs());
            });
            viewBH.RowClick += new RowClickEventHandler(viewBH_RowClick);

            // Lets the form see Ctrl+N before the focused grid handles the key.
            KeyPreview = true;

            Load += new EventHandler(frmSetBH_Load);
            KeyDown += new KeyEventHandler(frmSetBH_KeyDown);
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Localizes first, then clicks the Active view button, which runs CurrentViewChanged and
        /// loads the first data table.
        /// </summary>
        private void frmSetBH_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            menu.ButtonCurrentView_Active.PerformClick();
            menu.FindBar.FindOption = FindBar.FindOptions.Contains;
        }
        /// <summary>
        /// Ctrl+N opens a new branch, the keyboard twin of clicking the new-item row.
        /// </summary>
        void frmSetBH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                Company.Branch.NewItem();
            }
        }
        void PageSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            PageSetup();
        }

        void PrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintPreview();
        }

        void Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            Print();
        }

        void OpenSelectedItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenSelectedItems();
        }

        void Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            Delete();
        }

        void SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            SelectAll();
        }

        /// <summary>
        /// The three view buttons share CurrentViewChanged, which tells them apart by the clicked
        /// item.
        /// </summary>
        private void ButtonCurrentView_Active_ItemClick(object sender, ItemClickEventArgs e)
        {
            CurrentViewChanged(e.Item);
        }

        void ButtonCurrentView_Inactive_ItemClick(object sender, ItemClickEventArgs e)
        {
            CurrentViewChanged(e.Item);
        }

        void ButtonCurrentView_All_ItemClick(object sender, ItemClickEventArgs e)
        {
            CurrentViewChanged(e.Item);
        }
        
        void MakeActive_ItemClick(object sender, ItemClickEventArgs e)
        {
            MakeActive();
        }

        void MakeInactive_ItemClick(object sender, ItemClickEventArgs e)
        {
            MakeInactive();
        }

        void MoveToGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            MoveToGroup();
        }

        void Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }
        void GroupList_ItemClick(object sender, ItemClickEventArgs e)
        {
            ManageGroupList();
        }

        void ExportToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToExcel();
        }

        void CreateBranchDatabase_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateBranchDatabase();
        }

        void FindNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            FindNow();
        }

        void FindClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            FindClear();
        }
        
        /// <summary>
        /// Right-click on a data row or cell opens the popup at the screen cursor; clicks on the
        /// new-item row, headers or empty space are ignored.
        /// </summary>
        private void viewBH_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo gridHitInfo = viewBH.CalcHitInfo(e.Location);
            if (viewBH.IsNewItemRow(gridHitInfo.RowHandle))
                return;
            if (gridHitInfo.InRow || gridHitInfo.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                {
                    popupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }
        /// <summary>
        /// Enter opens the selected branches and Delete deletes them, the same actions as the menu
        /// buttons.
        /// </summary>
        private void viewBH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                OpenSelectedItems();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                Delete();
            }
        }

        /// <summary>
        /// The mouse position is converted to grid coordinates, and only a double-click inside a
        /// cell opens the items, so header or border double-clicks do nothing.
        /// </summary>
        private void viewBH_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo gridHitInfo = viewBH.CalcHitInfo(gridBH.PointToClient(Control.MousePosition));
            if (gridHitInfo.InRowCell)
            {
                OpenSelectedItems();
            }
        }

        /// <summary>
        /// Recomputes button states from the selected data rows. Delete and Move To Group need at
        /// least one row; Open needs 1 to 10 rows, matching the limit in OpenSelectedItems.
        /// </summary>
        private void viewBH_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            int[] selected = viewBH.GetSelectedRowsOfDataRow();
            buttonDelete.Enabled = (selected.Length > 0);
            buttonOpenSelectedItems.Enabled = (selected.Length > 0 && selected.Length <= 10);

            buttonMoveToGroup.Enabled = selected.Length > 0;

            bool hasActiveItem = false;
            bool hasInactiveItem = false;

            // Example: selecting one active and one inactive branch sets both flags, so both Make
            // Active and Make Inactive are enabled; with nothing selected both stay disabled.
            for (int i = 0; i < selected.Length; i++)
            {
                bool active = PxConvert.ToBoolean(viewBH.GetRowCellValue(selected[i], "Active"));

                if (active)
                    hasActiveItem = true;
                else
                    hasInactiveItem = true;
            }

            buttonMakeActive.Enabled = hasInactiveItem;
            buttonMakeInactive.Enabled = hasActiveItem;
        }

        /// <summary>
        /// A click on the new-item row opens a new branch instead of adding a grid row, since the
        /// view is not editable.
        /// </summary>
        private void viewBH_RowClick(object sender, RowClickEventArgs e)
        {
            if (viewBH.IsNewItemRow(e.RowHandle))
            {
                Company.Branch.NewItem();
            }
        }
        #endregion

        #region Auxillary Methods

        /// <summary>
        /// Finds the row whose Id equals branchId, searching from row handle 0, and removes it from
        /// the bound table; when no row matches, nothing changes.
        /// </summary>
        public void RemoveItem(int branchId)
        {
            DataRow r = viewBH.GetDataRow(viewBH.LocateByValue(0, viewBH.Columns["Id"], branchId));
            if (r != null)
                ((DataTable)gridBH.DataSource).Rows.Remove(r);
        }

        /// <summary>
        /// Syncs the grid with a changed branch row from outside the form. The row is kept only if
        /// it belongs in the current view: All accepts any row, Active needs Active true, Inactive
        /// needs Active false.
        /// </summary>
        public void UpdateItem(DataRow row)
        {
            int id = PxConvert.ToInt32(row["Id"]);

            DataRow r = viewBH.GetDataRow(viewBH.LocateByValue(0, viewBH.Columns["Id"], id));
            if (activeView.Equals(Company.Branch.ActiveViews.All) ||
                (row["Active"].Equals(true) && activeView.Equals(Company.Branch.ActiveViews.Active)) ||
                (row["Active"].Equals(false) && activeView.Equals(Company.Branch.ActiveViews.Inactive)))
            {
                // An existing row gets the new values copied in and AcceptChanges marks it
                // unchanged; a branch not yet shown is imported as a new row.
                if (r != null)
                {
                    PxBaseMas.Data.CopyRowData(r, row, null);
                    r.AcceptChanges();
                }
                else
                {
                    ((DataTable)gridBH.DataSource).ImportRow(row);
                }
            }
            else
            {
                // Example: in the Active view, a branch saved as inactive no longer belongs, so
                // its row is dropped from the grid.
                if (r != null)
                    ((DataTable)gridBH.DataSource).Rows.Remove(r);
            }
        }
        #endregion

        #region MenuBar
        /// <summary>
        /// Applies the current UI language to menus, controls, column captions, the form title, the
        /// find bar and the column layout.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridBH);

            // Tag "%BranchAndWarehouse" loses its first character, so the resource key is
            // "BranchAndWarehouse"; any '&' accelerator markers are removed from the looked-up
            // text.
            this.Text = PxResource.GetStringMenu(Tag.ToString().Remove(0, 1)).Replace("&", "");
            bsi_Caption.Caption = this.Text;

            viewBH.NewItemRowText = PxResource.GetStringControls("AddNewBranch");

            // The find bar searches these five columns; the string is the column list FindNow
            // later splits on commas.
            menu.FindBar.SetFindUnderItems(
                    new GridColumn[] { 
                                        viewBH.Columns["BHCode"],
                                        viewBH.Columns["TBHName"],
                                        viewBH.Columns["TFullName"],
                                        viewBH.Columns["EBHName"], 
                                        viewBH.Columns["EFullName"] }, 
                    "BHCode, TBHName, TFullName, EBHName, EFullName");

            // Thai shows only the Thai name columns and EnglishUS only the English ones; any other
            // language hides all four.
            gridColumn_BH_TBHName.Visible = (PxResource.Language == PxResource.Languages.Thai);
            gridColumn_BH_TFullName.Visible = (PxResource.Language == PxResource.Languages.Thai);
            gridColumn_BH_EBHName.Visible = (PxResource.Language == PxResource.Languages.EnglishUS);
            gridColumn_BH_EFullName.Visible = (PxResource.Language == PxResource.Languages.EnglishUS);
            // Indexes are set after the Visible flags because changing visibility can shift column
            // positions; both language pairs take slots 3 and 4.
            if (gridColumn_BH_TBHName.Visible) gridColumn_BH_TBHName.VisibleIndex = 3;
            if (gridColumn_BH_TFullName.Visible) gridColumn_BH_TFullName.VisibleIndex = 4;
            if (gridColumn_BH_EBHName.Visible) gridColumn_BH_EBHName.VisibleIndex = 3;
            if (gridColumn_BH_EFullName.Visible) gridColumn_BH_EFullName.VisibleIndex = 4;

            gridColumn_BH_BHType.VisibleIndex = 0;
            gridColumn_BH_Active.VisibleIndex = 1;

            // The group lookup editor is rebuilt on each call, so group captions follow the
            // current language.
            gridColumn_BH_GX_Id.ColumnEdit = new Company.Group().GetRepositoryItemLookUpEdit_Group();

            // Enlarges the caption to 12 point bold, keeping the font family from the designer.
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font(this.bsi_Caption.ItemAppearance.Normal.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// Builds the File, Edit, View and Action menus, the Current View selector and the row
        /// popup, and stores the button items that selection logic and the popup use later.
        /// </summary>
        public void CreateMenuBar()
        {
            menu = new MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();
            
            // EDIT
            BarButtonItem item;

            #region Open Selected Company Details
            // Open is stored for the popup and for enabling, but it is not linked into the Edit
            // menu here.
            item = menu.CreateButtonOpenSelectedItems();
            item.ItemClick += new ItemClickEventHandler(OpenSelectedItems_ItemClick);
            buttonOpenSelectedItems = item;
            #endregion

            #region Delete
            item = menu.CreateButtonDelete();
            item.ItemClick += new ItemClickEventHandler(Delete_ItemClick);
            menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(item));
            buttonDelete = item;
            #endregion

            #region Select All
            item = menu.CreateButtonSelectAll();
            item.ItemClick += new ItemClickEventHandler(SelectAll_ItemClick);
            // The second LinkPersistInfo argument begins a group, drawing a separator before the
            // item.
            menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            buttonSelectAll = item;
            #endregion

            #region Make Active
            item = menu.CreateButtonMakeActive();
            item.ItemClick += new ItemClickEventHandler(MakeActive_ItemClick);
            menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            buttonMakeActive = item;
            #endregion

            #region Make Inactive
            item = menu.CreateButtonMakeInactive();
            item.ItemClick += new ItemClickEventHandler(MakeInactive_ItemClick);
            menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(item));
            buttonMakeInactive = item;
            #endregion

            #region Move To Group
            item = menu.CreateButtonMoveToGroup();
            item.ItemClick += new ItemClickEventHandler(MoveToGroup_ItemClick);
            menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            buttonMoveToGroup = item;
            #endregion


            // VIEW

            BarSubItem subitem;

            // The Active View submenu comes from the menu builder; this form does not attach
            // handlers to it here.
            subitem = menu.CreateMenuActiveView();
            menu.MenuView.LinksPersistInfo.Add(new LinkPersistInfo(subitem));

            #region Refresh
            item = menu.CreateButtonRefresh();
            item.ItemClick += new ItemClickEventHandler(Refresh_ItemClick);
            menu.MenuView.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            #endregion


            // ACTION

            #region Find Bar
            item = menu.CreateButtonFind();
            // Find Now and Clear buttons live inside the find bar, so their handlers attach there
            // instead of on the Find item.
            menu.FindBar.FindNow.ItemClick += new ItemClickEventHandler(FindNow_ItemClick);
            menu.FindBar.FindClear.ItemClick += new ItemClickEventHandler(FindClear_ItemClick);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            #endregion

            #region Manage Branch Group
            // Built by hand because the menu builder has no group-list button; the Tag key is used
            // by the language routines to replace the English caption.
            item = new BarButtonItem(menu.Manager, "Manage Branch Group List..");
            item.Tag = "%ManageBranchGroups";
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            item.ItemClick += new ItemClickEventHandler(GroupList_ItemClick);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(item));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            #endregion

            #region Export To Excel
            item = menu.CreateButtonExportToExcel();
            item.ItemClick += new ItemClickEventHandler(ExportToExcel_ItemClick);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            #endregion

            #region Create Front DB
            // Only administrators get a real Create Branch Database button; it is linked only into
            // the popup, not into a menu.
            if (PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id))
            {
                item = new BarButtonItem(menu.Manager, "Create Branch Database..");
                item.Tag = "%CreateBranchDatabase";
                item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                item.ItemClick += new ItemClickEventHandler(CreateBranchDatabase_ItemClick);
                buttonCreateFrontDB = item;
            }
            #endregion

            #region Permission Setting
            item = menu.CreateButtonPermissionSetting();
            // Opens the branch user-rights form directly; no separate handler method is needed.
            item.ItemClick += ((o, e) => { new Company.Branch.UserRights().OpenUserRightSettingForm(); });
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            buttonPermissionSetting = item;
            #endregion

            // Menus are added to the main bar only after all their items are linked, fixing the
            // File, Edit, View, Action order.
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuEdit);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);


            # region Current View

            // The view selector is right-aligned on the CurrentView bar, and its three buttons
            // feed CurrentViewChanged.
            subitem = menu.CreateMenuCurrentView();
            subitem.Alignment = BarItemLinkAlignment.Right;
            subitem.ItemLinks.Add(menu.ButtonCurrentView_Active);
            subitem.ItemLinks.Add(menu.ButtonCurrentView_Inactive);
            subitem.ItemLinks.Add(menu.ButtonCurrentView_All);

            menu.ButtonCurrentView_Active.ItemClick += new ItemClickEventHandler(ButtonCurrentView_Active_ItemClick);
            menu.ButtonCurrentView_Inactive.ItemClick += new ItemClickEventHandler(ButtonCurrentView_Inactive_ItemClick);
            menu.ButtonCurrentView_All.ItemClick += new ItemClickEventHandler(ButtonCurrentView_All_ItemClick);

            currentView.LinksPersistInfo.Add(new LinkPersistInfo(subitem));
            #endregion

            item = menu.CreateButtonDelete();

            #region Popup Menu
            // The popup links the same button items as the menus, so their enabled states from
            // selection changes carry over.
            popupMenu = new PopupMenu(barManager);
            ((PopupMenuBase)popupMenu).Popup += delegate 
            {
                // Runs each time the popup opens. For administrators, the Create Branch Database
                // item is hidden when the focused row's Id equals the head office Id.
                if (!PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id))
                    return;

                int rowHandle = viewBH.FocusedRowHandle;
                if (viewBH.IsDataRow(rowHandle))
                {
                    buttonCreateFrontDB.Visibility = PxHelper.GetBarItemVisibility(PxConvert.ToInt32(viewBH.GetRowCellValue(rowHandle, "Id")) != Company.HeadOffice.Id);
                }
            };
            ((PopupMenuBase)popupMenu).LinksPersistInfo.Add(new LinkPersistInfo(buttonOpenSelectedItems));
            ((PopupMenuBase)popupMenu).LinksPersistInfo.Add(new LinkPersistInfo(buttonSelectAll));
            // Matching the Popup handler, the database button link is added only for
            // administrators.
            if (PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id))
            {
                ((PopupMenuBase)popupMenu).LinksPersistInfo.Add(new LinkPersistInfo(buttonCreateFrontDB, true));
            }
            ((PopupMenuBase)popupMenu).LinksPersistInfo.Add(new LinkPersistInfo(buttonMakeActive, true));
            ((PopupMenuBase)popupMenu).LinksPersistInfo.Add(new LinkPersistInfo(buttonMakeInactive));
            ((PopupMenuBase)popupMenu).LinksPersistInfo.Add(new LinkPersistInfo(buttonMoveToGroup, true));
            ((PopupMenuBase)popupMenu).LinksPersistInfo.Add(new LinkPersistInfo(buttonDelete, true));
            ((PopupMenuBase)popupMenu).LinksPersistInfo.Add(new LinkPersistInfo(buttonPermissionSetting, true));
            #endregion
        }

        #endregion

        #region Functions

        void PageSetup()
        {
            Text = "Test";
        }

        /// <summary>
        /// Reapplies the language settings to the form.
        /// </summary>
        void PrintPreview()
        {
            GetAppearanceLanguage();
        }

        void Print()
        {
        }

        /// <summary>
        /// Opens each selected data row as its own item, but only for 1 to 10 rows; 11 or more
        /// selected rows open nothing.
        /// </summary>
        void OpenSelectedItems()
        {
            int[] selected = viewBH.GetSelectedRowsOfDataRow();
            if (selected.Length > 0 && selected.Length <= 10)
            {
                for (int i = 0; i < selected.Length; i++)
                    Company.Branch.OpenItem(viewBH.GetDataRow(selected[i]));
            }
        }

        /// <summary>
        /// Passes the selected data rows to the branch delete routine; the true argument is
        /// forwarded unchanged.
        /// </summary>
        void Delete()
        {
            int[] selected = viewBH.GetSelectedRowsOfDataRow();
            Company.Branch.Delete(viewBH.GetDataRows(selected), true);  
        }

        void SelectAll()
        {
            viewBH.SelectAll();
        }

        /// <summary>
        /// Maps the clicked view button to activeView, then reloads the grid for that view; an
        /// unknown item keeps the previous view but still reloads.
        /// </summary>
        void CurrentViewChanged(BarItem item)
        {
            if (item == menu.ButtonCurrentView_Active)
                activeView = Company.Branch.ActiveViews.Active;

            else if (item == menu.ButtonCurrentView_Inactive)
                activeView = Company.Branch.ActiveViews.Inactive;

            else if (item == menu.ButtonCurrentView_All)
                activeView = Company.Branch.ActiveViews.All;

            gridBH.DataSource = Company.Branch.GetDataTable(activeView);

            AddColumnBHType();
        }

        /// <summary>
        /// Adds a computed Int32 column to the freshly bound table: rows with Id 100 get 0 and all
        /// others get 1, which the BHType image editor draws. Each table must get it only once,
        /// since DataColumnCollection throws on a duplicate name.
        /// </summary>
        void AddColumnBHType()
        {
            System.Data.DataTable dt = (System.Data.DataTable)gridBH.DataSource;
            dt.Columns.Add("BHType", typeof(Int32), "IIF(Id=100, 0, 1)");
        }

        /// <summary>
        /// Data updates are batched between Begin/EndDataUpdate, then the grid is reloaded and the
        /// selection cleared so the states are rebuilt.
        /// </summary>
        void MakeActive()
        {
            viewBH.BeginDataUpdate();
            int[] selected = viewBH.GetSelectedRowsOfDataRow();
            Company.Branch.MakeActive(viewBH.GetDataRows(selected));
            viewBH.EndDataUpdate();

            RefreshData();
            viewBH.ClearSelection();
        }

        void MakeInactive()
        {
            viewBH.BeginDataUpdate();
            int[] selected = viewBH.GetSelectedRowsOfDataRow();
            Company.Branch.MakeInactive(viewBH.GetDataRows(selected));
            viewBH.EndDataUpdate();

            RefreshData();
            viewBH.ClearSelection();
        }
        /// <summary>
        /// Requires Edit rights. It then shows the group picker with a hidden Id column and a name
        /// column chosen by language, and moves the selected branches only when the dialog returns
        /// OK.
        /// </summary>
        void MoveToGroup()
        {
            if (!new Company.Branch.UserRights().CurrentUserHasRight(Company.Branch.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else
            {
                frmGroupList frm = new frmGroupList(false, frmGroupList.TitleCaption.MoveToGroup);
                frm.ButtonNew.Click += new EventHandler(MoveToGroup_ButtonNew_Click);
                frm.TreeList.DataSource = Company.Group.Table;

                DevExpress.XtraTreeList.Columns.TreeListColumn treeColumn = frm.TreeList.Columns.Add();
                treeColumn.FieldName = "Id";
                treeColumn.Visible = false;

                treeColumn = frm.TreeList.Columns.Add();

                // For languages other than Thai and EnglishUS the name column gets no field name.
                if (PxResource.Language == PxResource.Languages.Thai) 
                {
                    treeColumn.FieldName = "TFullName";
                } 
                else if (PxResource.Language == PxResource.Languages.EnglishUS) 
                {
                    treeColumn.FieldName = "EFullName";
                }
                treeColumn.VisibleIndex = 1;

                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    // The selection is read after the dialog closes, so it must still match what
                    // the user selected before opening it.
                    int[] selected = viewBH.GetSelectedRowsOfDataRow();
                    Company.Branch.MoveToGroup(viewBH.GetDataRows(selected), (int)frm.Id);
                }
            }
        }
        /// <summary>
        /// Handles New inside the group picker: after an Edit-rights check, adds a group and, if
        /// one was created, focuses its node in the picker's tree, found through the button's
        /// parent form.
        /// </summary>
        void MoveToGroup_ButtonNew_Click(object sender, EventArgs e)
        {
            if (!new Company.Branch.UserRights().CurrentUserHasRight(Company.Branch.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else
            {
                DataRow row = Company.Group.Add();
                if (row != null)
                {
                    DevExpress.XtraTreeList.TreeList tree = ((((sender as SimpleButton).FindForm()) as frmGroupList).TreeList);
                    tree.FocusedNode = tree.FindNodeByFieldValue("Id", row["Id"]);
                }
            }
        }

        /// <summary>
        /// Reruns the last branch query and restores focus and selection by row handle. Handles are
        /// positions, so after the data changes they may point at different branches.
        /// </summary>
        void RefreshData()
        {
            int[] selected = viewBH.GetSelectedRows();
            int rowHandle = viewBH.FocusedRowHandle;

            gridBH.DataSource = Company.Branch.GetDataTable(Company.Branch.LastSqlSelectCommand);
            AddColumnBHType();
            
            viewBH.FocusedRowHandle = rowHandle;
            viewBH.ClearSelection();
            foreach (int item in selected)
                viewBH.SelectRow(item);
        }

        void ManageGroupList()
        {
            Company.Group.ManageGroupList();
        }

        void ExportToExcel()
        {
        }

        /// <summary>
        /// Requires a focused data row, gathers the Id of every selected row, and passes the Id
        /// array to the branch database dialog.
        /// </summary>
        void CreateBranchDatabase()
        {
            int rowHandle = viewBH.FocusedRowHandle;
            if (viewBH.IsDataRow(rowHandle))
            {
                int[] selectedRowHandle = viewBH.GetSelectedRows();
                int[] selectedId = new int[selectedRowHandle.Length];
                for (int i = 0; i < viewBH.SelectedRowsCount; i++)
                {
                    selectedId[i] = PxConvert.ToInt32(viewBH.GetRowCellValue(selectedRowHandle[i], "Id"));
                }
                frmCreateFrontDatabase frm = new frmCreateFrontDatabase(selectedId);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Builds a LIKE filter over the find-bar columns and reloads the current view with it; no
        /// column list or null text means no search.
        /// </summary>
        void FindNow()
        {
            #region Find Bar
            object findText = menu.FindBar.FindText.EditValue;
            object findUnder = menu.FindBar.FindUnder.EditValue;

            if (findUnder == null || findUnder.ToString() == string.Empty || findText == null)
                return;
            
            string[] findColumns = findUnder.ToString().Split(',');
            // Single quotes are doubled for the filter string. Example: text "ab", Contains,
            // columns "BHCode, TBHName" gives "(BHCode Like '%ab%') OR ( TBHName Like '%ab%')".
            string match = findText.ToString().Trim().Replace("'", "''");

            if (menu.FindBar.FindOption == FindBar.FindOptions.BeginsWith)
                match += "%";
            else if (menu.FindBar.FindOption == FindBar.FindOptions.Contains)
                match = "%" + match + "%";

            string filter = "";
            for (int i = 0; i < findColumns.Length; i++)
                filter += (i > 0 ? " OR " : "") + "(" + findColumns[i] + " Like '" + match + "')";

            gridBH.DataSource = Company.Branch.GetDataTable(activeView, filter);
            AddColumnBHType();
            #endregion
        }

        /// <summary>
        /// Drops the filter by reloading the current view unfiltered.
        /// </summary>
        void FindClear()
        {
            gridBH.DataSource = Company.Branch.GetDataTable(activeView);
            AddColumnBHType();
        }
        #endregion
    }
}
