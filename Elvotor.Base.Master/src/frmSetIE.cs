/*
 * Lists income or expense codes in a DevExpress grid and runs the list actions from a bar menu, a
 * popup menu and grid events. The constructor builds the designer controls, sets Tag from ieType
 * and builds the menus; Load then sets the captions and clicks the Active view button, which binds
 * the first data. Every reload goes through PxBaseMas.Income or PxBaseMas.Expense with activeView,
 * a find expression or the last select command. Activation, group moves and deletes go through the
 * shared BaseIE members on the selected rows. RemoveItem and UpdateItem are public so a saved or
 * removed row can be synced into the grid from outside.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Data;
using Elvotor.Resource;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CustomGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Elvotor.Util;
using Elvotor.User;
using static Elvotor.Base.Master.PxBaseMas;
using static Elvotor.Forms.PxForm;



namespace Elvotor.Base.Master
{
    /// <summary>
    /// Lists the income or expense codes chosen by ieType, with view switching, search, group
    /// moves, export and a right-click menu. Every data call branches on ieType, and a value other
    /// than Income or Expense leaves those calls unmade.
    /// </summary>
    public class frmSetIE : DevExpress.XtraEditors.XtraForm
    {
        #region Field

        /// <summary>
        /// Built by CreateMenuBar; it holds the menus and the FindBar whose controls the find
        /// handlers read.
        /// </summary>
        private MenuBar menu;
        private PopupMenu popupMenu;
        /// <summary>
        /// These items are kept so SelectionChanged can enable or disable them and the popup menu
        /// can link to the same objects.
        /// </summary>
        private BarButtonItem buttonPermissionSetting;
        private BarButtonItem buttonOpenSelectedItems;
        private BarButtonItem buttonDelete;
        private BarButtonItem buttonSelectAll;
        private BarButtonItem buttonPrint;
        private BarButtonItem buttonMakeActive;
        private BarButtonItem buttonMakeInactive;
        private BarButtonItem buttonMoveToGroup;
        /// <summary>
        /// Set once in the constructor. It decides whether the Income or the Expense members of
        /// PxBaseMas are used, and which resource keys the captions get.
        /// </summary>
        public IETypes ieType;
        /// <summary>
        /// The view last picked from the current-view menu. FindNow, FindClear and UpdateItem read
        /// it, so it must match the rows on screen.
        /// </summary>
        private BaseIE.ActiveViews activeView;
        /// <summary>
        /// Supplies the image combo box editor that the constructor gives to the Active column.
        /// </summary>
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();

        #endregion

        #region Designer Field

        private System.ComponentModel.IContainer components;
        private BarManager barManager;
        private Bar tools;
        private Bar mainMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar currentView;
        private PxGridControl gridIE;
        private PxGridView viewIE;
        private GridColumn gridColumn_IE_Id;
        private GridColumn gridColumn_IE_IECode;
        private GridColumn gridColumn_IE_TIEName;
        private GridColumn gridColumn_IE_GX_Id;
        private GridColumn gridColumn_IE_EIEName;
        private GridColumn gridColumn_IE_Vatable;
        private GridColumn gridColumn_IE_Active;
        private BarStaticItem bsi_Caption;
        private GridColumn gridColumn_IE_BCCode;

        #endregion


        /// <summary>
        /// Applies resource captions to the menus, controls and grid columns, then sets the texts
        /// and editors that depend on ieType and the language. Load calls it first.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridIE);

            // Tag holds a resource key with a leading '%'. Remove(0, 1) drops that sign and
            // Replace strips '&' from the caption, so "%IncomeCode" looks up "IncomeCode". Tag
            // must be non-null here, which the designer and the constructor provide.
            this.Text = PxResource.GetStringMenu(this.Tag.ToString().Remove(0, 1)).Replace("&", "");
            // The bold caption in the bar repeats the form text.
            this.bsi_Caption.Caption = this.Text;

            if (ieType == IETypes.Income)
            {
                this.viewIE.NewItemRowText = PxResource.GetStringControls("AddNewIncome");
            }
            else if (ieType == IETypes.Expense)
            {
                this.viewIE.NewItemRowText = PxResource.GetStringControls("AddNewExpense");
            }

            // The names in the string must be column field names. FindNow splits it on commas and
            // looks each name up in viewIE.Columns.
            menu.FindBar.SetFindUnderItems(
                new GridColumn[]{
                    viewIE.Columns["IECode"], viewIE.Columns["BCCode"], 
                    viewIE.Columns["TIEName"], viewIE.Columns["EIEName"]},
                "IECode, BCCode, TIEName, EIEName");

            // Only one description column is shown, matching the UI language. A language other
            // than Thai or English hides both.
            gridColumn_IE_TIEName.Visible = (PxResource.Language == PxResource.Languages.Thai);
            gridColumn_IE_EIEName.Visible = (PxResource.Language == PxResource.Languages.EnglishUS);

            // Both columns get VisibleIndex 3 because at most one of them is visible at a time.
            if (gridColumn_IE_TIEName.Visible == true)
                gridColumn_IE_TIEName.VisibleIndex = 3;

            if (gridColumn_IE_EIEName.Visible == true)
                gridColumn_IE_EIEName.VisibleIndex = 3;

            // The group column gets a lookup editor for the matching group list, so the stored
            // GX_Id is shown through that lookup.
            if (ieType == IETypes.Income)
            {
                this.gridColumn_IE_GX_Id.ColumnEdit = new PxBaseMas.Income.Group().GetRepositoryItemLookUpEdit_Group();
            }
            else if (ieType == IETypes.Expense)
            {
                this.gridColumn_IE_GX_Id.ColumnEdit = new PxBaseMas.Expense.Group().GetRepositoryItemLookUpEdit_Group();
            }
        }

        public void CreateMenuBar()
        {
            // Built in the constructor, before Load, because GetAppearanceLanguage and the Load
            // handler both use menu.FindBar.
            menu = new MenuBar(this.barManager, this.mainMenu, this.tools);

            // Creates the File, Edit, View and Action menus that the code below fills in.
            menu.CreateMenuFileEditViewAction();

            BarButtonItem item;

            #region MenuFile

            item = menu.CreateButtonPageSetup();
            item.ItemClick += new ItemClickEventHandler(PageSetup_ItemClick);
            // The true argument of LinkPersistInfo starts a new group, drawn with a separator
            // before the item.
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item, true));

            item = menu.CreateButtonPrintPreview();
            item.ItemClick += new ItemClickEventHandler(PrintPreview_ItemClick);
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item));

            item = menu.CreateButtonPrint();
            item.ItemClick += new ItemClickEventHandler(Print_ItemClick);
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item));
            // Kept so the popup menu can link to the same print item.
            this.buttonPrint = item;

            // Not linked into any menu here, so it shows only in the popup menu.
            item = menu.CreateButtonOpenSelectedItems();
            item.ItemClick += new ItemClickEventHandler(OpenSelectedItems_ItemClick);
            this.buttonOpenSelectedItems = item;

            item = menu.CreateButtonDelete();
            item.ItemClick += new ItemClickEventHandler(Delete_ItemClick);
            menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(item));
            this.buttonDelete = item;

            item = menu.CreateButtonSelectAll();
            item.ItemClick += new ItemClickEventHandler(SelectAll_ItemClick);
            menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            this.buttonSelectAll = item;

            item = menu.CreateButtonMakeActive();
            item.ItemClick += new ItemClickEventHandler(MakeActive_ItemClick);
            menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            this.buttonMakeActive = item;

            item = menu.CreateButtonMakeInactive();
            item.ItemClick += new ItemClickEventHandler(MakeInactive_ItemClick);
            menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(item));
            this.buttonMakeInactive = item;

            item = menu.CreateButtonMoveToGroup();
            item.ItemClick += new ItemClickEventHandler(MoveToGroup_ItemClick);
            menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            this.buttonMoveToGroup = item;

            

            #endregion


            #region MenuView

            // The View menu holds the active-view submenu, followed by Refresh in its own group.
            var menuActiveView = menu.CreateMenuActiveView();
            menu.MenuView.LinksPersistInfo.Add(new LinkPersistInfo(menuActiveView));

            item = menu.CreateButtonRefresh();
            item.ItemClick += new ItemClickEventHandler(Refresh_ItemClick);
            menu.MenuView.LinksPersistInfo.Add(new LinkPersistInfo(item, true));

            #endregion


            #region MenuAction

            // The Find item is linked into the Action menu; its Find Now and Clear controls live
            // on FindBar and are wired here.
            item = menu.CreateButtonFind();
            menu.FindBar.FindNow.ItemClick += new ItemClickEventHandler(FindNow_ItemClick);
            menu.FindBar.FindClear.ItemClick += new ItemClickEventHandler(FindClear_ItemClick);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            // Each action item is also linked into the tools bar, which the designer hides.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(item, true));

            // The Tag uses the same '%'-prefixed key form as the other items, with a different key
            // for income and for expense.
            item = new BarButtonItem(menu.Manager, "Manage IE Group List..");

            if (ieType == IETypes.Income)
            {
                item.Tag = "%ManageIncomeGroups";
            }
            else if (ieType == IETypes.Expense)
            {
                item.Tag = "%ManageExpenseGroups";
            }
            
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            item.ItemClick += new ItemClickEventHandler(GroupList_ItemClick);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(item));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(item, true));

            item = menu.CreateButtonExportToExcel();
            item.ItemClick += new ItemClickEventHandler(ExportToExcel_ItemClick);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            
            // Opens the user-rights settings for income and expense codes from the Action menu and
            // the popup menu.
            item = menu.CreateButtonPermissionSetting();
            item.ItemClick += (object sender, ItemClickEventArgs e) =>
            {
                new BaseIE.UserRights().OpenUserRightSettingForm();
            };

            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            this.buttonPermissionSetting = item;

            #endregion


            // The menus appear in the main bar in this order.
            this.mainMenu.ItemLinks.Add(menu.MenuFile);
            this.mainMenu.ItemLinks.Add(menu.MenuEdit);
            this.mainMenu.ItemLinks.Add(menu.MenuView);
            this.mainMenu.ItemLinks.Add(menu.MenuAction);

            // The current-view menu sits at the right of its own bar and offers Active, Inactive
            // and All.
            var menuCurrentView = menu.CreateMenuCurrentView();
            menuCurrentView.Alignment = BarItemLinkAlignment.Right;
            menuCurrentView.ItemLinks.Add(menu.ButtonCurrentView_Active);
            menuCurrentView.ItemLinks.Add(menu.ButtonCurrentView_Inactive);
            menuCurrentView.ItemLinks.Add(menu.ButtonCurrentView_All);

            menu.ButtonCurrentView_Active.ItemClick += new ItemClickEventHandler(ButtonCurrentView_Active_ItemClick);
            menu.ButtonCurrentView_Inactive.ItemClick += new ItemClickEventHandler(ButtonCurrentView_Inactive_ItemClick);
            menu.ButtonCurrentView_All.ItemClick += new ItemClickEventHandler(ButtonCurrentView_All_ItemClick);

            // The current-view menu goes into the currentView bar, which is a separate bar from
            // the main menu.
            currentView.LinksPersistInfo.Add(new LinkPersistInfo(menuCurrentView));

            item = menu.CreateButtonDelete();

            // The popup links reuse the same BarButtonItem objects as the main menu. Enabling or
            // disabling them in SelectionChanged therefore changes both menus.
            popupMenu = new PopupMenu(barManager);
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonOpenSelectedItems));
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonPrint));
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonSelectAll));
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonMakeActive, true));
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonMakeInactive));
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonMoveToGroup, true));
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonDelete, true));
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonPermissionSetting, true));
        }

        /// <summary>
        /// The bar-click handlers below only forward to the methods further down, which the key and
        /// mouse handlers also call.
        /// </summary>
        private void PageSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            PageSetup();
        }

        private void PrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintPreview();
        }

        private void Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            Print();
        }

        private void OpenSelectedItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenSelectedItems();
        }

        private void Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            Delete();
        }

        private void SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            SelectAll();
        }

        private void ButtonCurrentView_Active_ItemClick(object sender, ItemClickEventArgs e)
        {
            // All three current-view buttons share CurrentViewChanged, which tells them apart by
            // e.Item.
            CurrentViewChanged(e.Item);
        }

        private void ButtonCurrentView_Inactive_ItemClick(object sender, ItemClickEventArgs e)
        {
            CurrentViewChanged(e.Item);
        }

        private void ButtonCurrentView_All_ItemClick(object sender, ItemClickEventArgs e)
        {
            CurrentViewChanged(e.Item);
        }

        private void MakeActive_ItemClick(object sender, ItemClickEventArgs e)
        {
            MakeActive();
        }

        private void MakeInactive_ItemClick(object sender, ItemClickEventArgs e)
        {
            MakeInactive();
        }

        private void MoveToGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            MoveToGroup();
        }

        private void Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void GroupList_ItemClick(object sender, ItemClickEventArgs e)
        {
            ManageGroupList();
        }

        private void ExportToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToExcel();
        }

        private void FindNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            FindNow();
        }

        private void FindClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            FindClear();
        }

        /// <summary>
        /// Exposes the grid view outside the form.
        /// </summary>
        public GridView GridView
        {
            get { return this.viewIE; }
        }

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first so the fields exist. Tag must be set before
        /// CreateMenuBar and before Load reads it.
        /// </summary>
        public frmSetIE(IETypes ieType)
        {
            InitializeComponent();
            this.ieType = ieType;

            // For any other ieType the designer Tag "%Incomes" stays in place.
            if (ieType == IETypes.Income)
            {
                this.Tag = "%IncomeCode";
            }
            else if (ieType == IETypes.Expense)
            {
                this.Tag = "%ExpenseCode";
            }

            CreateMenuBar();

            // The Active column shows its value through the image combo box from rxItem.
            this.gridColumn_IE_Active.ColumnEdit = rxItem.GetRepositoryItemImageComboBox_Active();

            // Mouse, key, double-click and selection events are wired here, while RowClick is
            // wired in InitializeComponent.
            this.viewIE.MouseUp += new MouseEventHandler(pxGridView1_MouseUp);
            this.viewIE.KeyDown += new KeyEventHandler(pxGridView1_KeyDown);
            this.viewIE.DoubleClick += new EventHandler(pxGridView1_DoubleClick);
            this.viewIE.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(pxGridView1_SelectionChanged);
            this.Load += new EventHandler(frmSetIE_Load);
        }

        #endregion


        void frmSetIE_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            // Clicking Active runs CurrentViewChanged, which binds the first data. The form
            // therefore always opens on the Active view.
            menu.ButtonCurrentView_Active.PerformClick();

            // With this option FindNow wraps the search text in '%' on both sides.
            menu.FindBar.FindOption = FindBar.FindOptions.BehindAndAnywhere;
        }

        private void PageSetup()
        {
            this.Text = "Test";
        }

        private void PrintPreview()
        {
            GetAppearanceLanguage();
        }

        private void Print()
        {
        }

        /// <summary>
        /// Opens each selected data row in its own item form through Income.OpenItem or
        /// Expense.OpenItem.
        /// </summary>
        private void OpenSelectedItems()
        {
            int[] selectedRows = this.viewIE.GetSelectedRowsOfDataRow();

            // Only 1 to 10 selected rows are opened. A larger selection opens nothing, in line
            // with the enabled rule in SelectionChanged.
            if (selectedRows.Length > 0 && selectedRows.Length <= 10)
            {
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    if (ieType == IETypes.Income)
                    {
                        PxBaseMas.Income.OpenItem(viewIE.GetDataRow(selectedRows[i]));
                    }
                    else if (ieType == IETypes.Expense)
                    {
                        PxBaseMas.Expense.OpenItem(viewIE.GetDataRow(selectedRows[i]));
                    }
                }
            }
        }

        /// <summary>
        /// The Delete key and the Delete buttons in both menus come here. The grid is not reloaded
        /// by this method.
        /// </summary>
        private void Delete()
        {
            int[] selectedRows = this.viewIE.GetSelectedRowsOfDataRow();

            if (ieType == IETypes.Income)
            {
                PxBaseMas.BaseIE.Delete(viewIE.GetDataRows(selectedRows), true);
            }
            else if (ieType == IETypes.Expense)
            {
                PxBaseMas.BaseIE.Delete(viewIE.GetDataRows(selectedRows), true);
            }
        }

        /// <summary>
        /// Selecting all raises SelectionChanged, which then updates the buttons.
        /// </summary>
        private void SelectAll()
        {
            this.viewIE.SelectAll();
        }

        /// <summary>
        /// An item that matches none of the three buttons keeps the previous activeView but still
        /// reloads the data.
        /// </summary>
        private void CurrentViewChanged(BarItem item)
        {
            if (item == menu.ButtonCurrentView_Active)
            {
                this.activeView = PxBaseMas.BaseIE.ActiveViews.Active;
            }
            else if (item == menu.ButtonCurrentView_Inactive)
            {
                this.activeView = PxBaseMas.BaseIE.ActiveViews.Inactive;
            }
            else if (item == menu.ButtonCurrentView_All)
            {
                this.activeView = PxBaseMas.BaseIE.ActiveViews.All;
            }

            // The new table replaces the grid's DataSource, so any find filter applied before is
            // dropped.
            if (ieType == IETypes.Income)
            {
                this.gridIE.DataSource = PxBaseMas.Income.GetDataTable(activeView);
            }
            else if (ieType == IETypes.Expense)
            {
                this.gridIE.DataSource = PxBaseMas.Expense.GetDataTable(activeView);
            }
        }

        private void MakeActive()
        {
            // The selection is read while updates are suspended, so the view does not redraw while
            // the rows change.
            this.viewIE.BeginDataUpdate();
            {
                // The selected rows are read as DataRows while updates are suspended, before the
                // reload that follows.
                int[] selectedRows = this.viewIE.GetSelectedRowsOfDataRow();
                PxBaseMas.BaseIE.MakeActive(viewIE.GetDataRows(selectedRows));
            }
            this.viewIE.EndDataUpdate();
            // RefreshData reruns the last select command, so any active find filter survives. Its
            // restored selection is then cleared on the next line.
            RefreshData();
            this.viewIE.ClearSelection();
        }

        /// <summary>
        /// Works the same way as MakeActive, using BaseIE.MakeInactive.
        /// </summary>
        private void MakeInactive()
        {
            this.viewIE.BeginDataUpdate();
            {
                int[] selectedRows = this.viewIE.GetSelectedRowsOfDataRow();
                PxBaseMas.BaseIE.MakeInactive(viewIE.GetDataRows(selectedRows));
            }
            this.viewIE.EndDataUpdate();
            RefreshData();
            this.viewIE.ClearSelection();
        }

        private void MoveToGroup()
        {
            // Moving needs the GroupSetting right. Adding a group from inside the dialog is
            // checked separately against Edit.
            if (new BaseIE.UserRights().CurrentUserHasRight(BaseIE.UserRights.ActionValue.GroupSetting) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // The false first argument is the multi-select flag, as in frmGetDP, so only one group
            // can be picked.
            frmGroupList f = new frmGroupList(false, frmGroupList.TitleCaption.MoveToGroup);
            f.ButtonNew.Click += new EventHandler(MoveToGroup_ButtonNew_Click);
            // The tree is bound to the group table of the current ieType. The hidden Id column is
            // what the dialog returns as f.Id.
            if (ieType == IETypes.Expense)
            {
                f.TreeList.DataSource = Expense.Group.Table;
            }
            else
            {
                f.TreeList.DataSource = Income.Group.Table;
            }
            // The Id column is added but hidden.
            var column = f.TreeList.Columns.Add();
            column.FieldName = "Id";
            column.Visible = false;

            column = f.TreeList.Columns.Add();

            // The visible name column follows the UI language, using the Thai or English full
            // name.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                column.FieldName = "TFullName";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                column.FieldName = "EFullName";
            }

            column.VisibleIndex = 1;

            f.ShowDialog();

            // The selection is read only after the dialog closes with OK. Rows selected at that
            // moment are the ones moved.
            if (f.DialogResult == DialogResult.OK)
            {
                int[] selectedRows = this.viewIE.GetSelectedRowsOfDataRow();
                // Moves the rows selected after the dialog closes into the group whose Id the
                // dialog returns.
                PxBaseMas.BaseIE.MoveToGroup(viewIE.GetDataRows(selectedRows), (int)f.Id);
            }
        }

        private void MoveToGroup_ButtonNew_Click(object sender, EventArgs e)
        {
            // Adding a new group from the move dialog needs the Edit right, not GroupSetting.
            if (new BaseIE.UserRights().CurrentUserHasRight(BaseIE.UserRights.ActionValue.Edit) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Only when Add returns a row does the new group get focus in the tree, so a null row
            // leaves the dialog as it was.
            var row = (ieType == IETypes.Expense) ? Expense.Group.Add() : Income.Group.Add();

            if (row != null)
            {
                // sender is a button inside the group dialog. FindForm gives that dialog so its
                // tree can be reached.
                frmGroupList form = (sender as DevExpress.XtraEditors.SimpleButton).FindForm() as frmGroupList;
                DevExpress.XtraTreeList.TreeList treeGroup = form.TreeList;
                treeGroup.FocusedNode = treeGroup.FindNodeByFieldValue("Id", row["Id"]);
            }
        }

        private void RefreshData()
        {
            // Selection and focus are saved as row handles, which are positions, not Ids. After
            // the reload the same positions are selected again, even if the rows at them have
            // changed.
            int[] selectedRows = this.viewIE.GetSelectedRows();
            int focusedRowHandle = this.viewIE.FocusedRowHandle;

            if (ieType == IETypes.Income)
            {
                // Reruns the select command last recorded on BaseIE, so the current view and any
                // find filter are reapplied.
                this.gridIE.DataSource = PxBaseMas.Income.GetDataTable(PxBaseMas.BaseIE.LastSqlSelectCommand);
            }
            else if (ieType == IETypes.Expense)
            {
                this.gridIE.DataSource = PxBaseMas.Expense.GetDataTable(PxBaseMas.BaseIE.LastSqlSelectCommand);
            }

            // Focus is restored first, then the selection is cleared and rebuilt. For example, if
            // the rows at handles 2 and 5 were selected, the rows now at 2 and 5 are selected.
            this.viewIE.FocusedRowHandle = focusedRowHandle;
            this.viewIE.ClearSelection();

            for (int i = 0; i < selectedRows.Length; i++)
            {
                this.viewIE.SelectRow(selectedRows[i]);
            }
        }

        private void ManageGroupList()
        {
            // Opens the group management for the matching type; the grid is not reloaded here.
            if (ieType == IETypes.Income)
            {
                PxBaseMas.Income.Group.ManageGroupList();
            }
            else if (ieType == IETypes.Expense)
            {
                PxBaseMas.Expense.Group.ManageGroupList();
            }
        }

        private void ExportToExcel()
        {
            string path;
            GridView view = viewIE;
            string fileName = this.Text;
            // The user chooses to open or to save the export; any other answer exports nothing.
            var action = PxFile.GetOpenSaveAction(fileName, PxFile.OpenSaveIcons.Excel);

            if (action == PxFile.OpenSaveActions.Open)
            {
                // The file name comes from the form caption with special characters removed, in
                // the application folder. Each automatic export reuses that same name.
                path = PxFile.Directories.AppPath + @"\" + PxFile.RemoveSpecialCharOfFileName(fileName) + ".xls";
                view.ExportToXls(path, new DevExpress.XtraPrinting.XlsExportOptions());
                // Opens the written file with the program registered for .xls files.
                System.Diagnostics.Process.Start(path);
            }
            else if (action == PxFile.OpenSaveActions.Save)
            {
                // The save dialog starts at the MyComputer special folder and suggests the cleaned
                // caption as the file name.
                path = PxFile.SaveExcelFile(Environment.GetFolderPath(Environment.SpecialFolder.MyComputer), PxFile.RemoveSpecialCharOfFileName(fileName));

                // Nothing is written when SaveExcelFile returns null.
                if (path != null)
                {
                    view.ExportToXls(path, new DevExpress.XtraPrinting.XlsExportOptions());
                }
            }
        }

        private void FindNow()
        {
            object text = menu.FindBar.FindText.EditValue;
            object underItems = menu.FindBar.FindUnder.EditValue;

            // An empty column list or a null text leaves the grid as it is. Empty text is still
            // searched, and with BehindAndAnywhere it becomes '%%'.
            if (underItems == null || underItems.ToString() == string.Empty || text == null)
            {
                return;
            }


            // The column list is split on commas; spaces left by ", " are trimmed when each name
            // is looked up.
            string[] underArray = underItems.ToString().Split(',');
            string textWith1Char;

            // Single quotes are doubled for the filter literal. For example, O'Neil becomes
            // O''Neil, then '%O''Neil%' under BehindAndAnywhere.
            textWith1Char = text.ToString().Trim().Replace("'", "''");

            if (this.menu.FindBar.FindOption == FindBar.FindOptions.BehindOnly)
            {
                // With BehindOnly, "AB" becomes "AB%" and matches values that start with AB. Any
                // other option keeps the text without wildcards, so Like needs the whole value to
                // match.
                textWith1Char = textWith1Char + "%";
            }
            else if (this.menu.FindBar.FindOption == FindBar.FindOptions.BehindAndAnywhere)
            {
                textWith1Char = "%" + textWith1Char + "%";
            }

            string expression = "";

            for (int i = 0; i < underArray.Length; i++)
            {
                // Names with no matching column are skipped silently.
                GridColumn column = viewIE.Columns[underArray[i].Trim()];

                if (column == null)
                {
                    continue;
                }

                // For the text A1 over IECode and BCCode this gives (IECode Like '%A1%') OR
                // (BCCode Like '%A1%').
                expression = expression + (expression.Length > 0 ? " OR " : "") + "(" + column.FieldName + " Like " + "'" + textWith1Char + "')";
            }

            // When no listed column exists there is no filter, so the current data is kept.
            if (expression.Length == 0)
            {
                return;
            }

            if (ieType == IETypes.Income)
            {
                // The filter is applied within the current view, so a search in the Active view
                // finds only active codes.
                this.gridIE.DataSource = PxBaseMas.Income.GetDataTable(this.activeView, expression);
            }
            else if (ieType == IETypes.Expense)
            {
                this.gridIE.DataSource = PxBaseMas.Expense.GetDataTable(this.activeView, expression);
            }
        }

        private void FindClear()
        {
            // Reloads the current view without a filter.
            if (ieType == IETypes.Income)
            {
                this.gridIE.DataSource = PxBaseMas.Income.GetDataTable(this.activeView);
            }
            else if (ieType == IETypes.Expense)
            {
                this.gridIE.DataSource = PxBaseMas.Expense.GetDataTable(this.activeView);
            }
        }

        #region PxGridView Event

        void pxGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            // The new-item row is excluded first, so right-clicking it never shows the popup.
            GridHitInfo hitInfo = (GridHitInfo)this.viewIE.CalcHitInfo(e.Location);

            if (this.viewIE.IsNewItemRow(hitInfo.RowHandle) == true)
                return;

            // The popup opens only on a right-click over a row or a cell, at the screen position
            // of the mouse.
            if (hitInfo.InRow == true || hitInfo.InRowCell == true)
            {
                if (e.Button == MouseButtons.Right)
                {
                    popupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        void pxGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the selection, as a double-click does, and Delete deletes it.
            if (e.KeyCode == Keys.Return)
            {
                OpenSelectedItems();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                Delete();
            }
        }

        void pxGridView1_DoubleClick(object sender, EventArgs e)
        {
            // DoubleClick carries no position, so the current mouse position is converted to grid
            // coordinates. Only a double-click on a cell opens items.
            GridHitInfo hitInfo = (GridHitInfo)this.viewIE.CalcHitInfo(gridIE.PointToClient(Control.MousePosition));

            if (hitInfo.InRowCell == true)
            {
                OpenSelectedItems();
            }
        }

        void pxGridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            int[] selectedRows = this.viewIE.GetSelectedRowsOfDataRow();
            this.buttonDelete.Enabled = (selectedRows.Length > 0);
            // The limit of 10 matches the check in OpenSelectedItems.
            this.buttonOpenSelectedItems.Enabled = (selectedRows.Length > 0 && selectedRows.Length <= 10);
            this.buttonMoveToGroup.Enabled = (selectedRows.Length > 0);

            bool haveActive = false;
            bool haveInactive = false;

            for (int i = 0; i < selectedRows.Length; i++)
            {
                // Active is read through PxConvert.ToBoolean for each selected row, so each row
                // counts as either active or inactive.
                bool active = PxConvert.ToBoolean(this.viewIE.GetRowCellValue(selectedRows[i], "Active"));

                if (active == true)
                {
                    haveActive = true;
                }
                else
                {
                    haveInactive = true;
                }
            }

            // Make Active needs at least one inactive row and Make Inactive at least one active
            // row. A mixed selection enables both, and an empty one disables both.
            this.buttonMakeActive.Enabled = haveInactive;
            this.buttonMakeInactive.Enabled = haveActive;
        }

        void pxGridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The grid is read-only and allows no added rows. The top new-item row acts as a
            // button that opens the new-item entry instead.
            if (viewIE.IsNewItemRow(e.RowHandle) == true)
            {
                if (ieType == IETypes.Income)
                {
                    PxBaseMas.Income.NewItem();
                }
                else if (ieType == IETypes.Expense)
                {
                    PxBaseMas.Expense.NewItem();
                }
            }
        }

        #endregion

        /// <summary>
        /// Removes the row with this Id from the bound table. When no row has that Id, row is null
        /// and nothing changes. DataSource must be a DataTable.
        /// </summary>
        public void RemoveItem(int ie_id)
        {
            // Searches the Id column from the first row; a negative handle means the Id is not in
            // the list.
            var loc = viewIE.LocateByValue(0, viewIE.Columns["Id"], ie_id);
            DataRow row = viewIE.GetDataRow(loc);

            if (row != null)
            {
                ((DataTable)gridIE.DataSource).Rows.Remove(row);
            }
        }

        /// <summary>
        /// Keeps the grid in step with a saved row. The row is updated or added when its Active
        /// value fits the current view, and removed otherwise.
        /// </summary>
        public void UpdateItem(DataRow row)
        {
            // The saved row is matched to a grid row by Id, and a negative handle gives a null
            // oldRow.
            int ieId = PxConvert.ToInt32(row["Id"]);
            var loc = viewIE.LocateByValue(0, viewIE.Columns["Id"], ieId);

            DataRow oldRow = viewIE.GetDataRow(loc);

            // Equals compares the boxed value, so a DBNull Active matches neither true nor false.
            // Such a row is kept only in the All view.
            if ((activeView == BaseIE.ActiveViews.All) ||
                (row["Active"].Equals(true) && activeView == BaseIE.ActiveViews.Active) ||
                (row["Active"].Equals(false) && activeView == BaseIE.ActiveViews.Inactive))
            {
                if (oldRow != null)
                {
                    PxBaseMas.Data.CopyRowData(oldRow, row);
                    // AcceptChanges stops the copied values from showing as pending edits in the
                    // table.
                    oldRow.AcceptChanges();
                }
                else
                {
                    ((DataTable)gridIE.DataSource).ImportRow(row);
                }
            }
            else
            {
                if (oldRow != null)
                {
                    ((DataTable)gridIE.DataSource).Rows.Remove(oldRow);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the bar manager and the other designer components, which are
            // disposed with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: three top bars, a grid with eight columns of which Id and Vatable are
        /// not visible, and initial captions and '%' key Tags that GetAppearanceLanguage later
        /// replaces from resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.currentView = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bsi_Caption = new DevExpress.XtraBars.BarStaticItem();
            this.gridIE = new CustomGrid.PxGridControl();
            this.viewIE = new CustomGrid.PxGridView();
            this.gridColumn_IE_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IE_Active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IE_IECode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IE_TIEName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IE_EIEName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IE_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IE_Vatable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IE_GX_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIE)).BeginInit();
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
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsi_Caption});
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 22;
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
            this.currentView.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.currentView.BarAppearance.Normal.Options.UseFont = true;
            this.currentView.BarName = "CurrentView";
            this.currentView.DockCol = 0;
            this.currentView.DockRow = 1;
            this.currentView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.currentView.OptionsBar.AllowQuickCustomization = false;
            this.currentView.OptionsBar.AllowRename = true;
            this.currentView.OptionsBar.DrawDragBorder = false;
            this.currentView.OptionsBar.UseWholeRow = true;
            this.currentView.Text = "CurrentView";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(802, 80);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 525);
            this.barDockControlBottom.Size = new System.Drawing.Size(802, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 80);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 445);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(802, 80);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 445);
            // 
            // bsi_Caption
            // 
            this.bsi_Caption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bsi_Caption.Caption = "รหัสรายได้";
            this.bsi_Caption.Id = 21;
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Caption.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_Caption.Name = "bsi_Caption";
            this.bsi_Caption.Tag = "%IncomeCode";
            this.bsi_Caption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // gridIE
            // 
            this.gridIE.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridIE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIE.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridIE.Location = new System.Drawing.Point(0, 80);
            this.gridIE.MainView = this.viewIE;
            this.gridIE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridIE.MenuManager = this.barManager;
            this.gridIE.Name = "gridIE";
            this.gridIE.Size = new System.Drawing.Size(802, 445);
            this.gridIE.TabIndex = 10;
            this.gridIE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewIE});
            // 
            // viewIE
            // 
            this.viewIE.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewIE.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewIE.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewIE.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewIE.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewIE.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewIE.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewIE.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewIE.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewIE.Appearance.Row.Options.UseFont = true;
            this.viewIE.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewIE.Appearance.VertLine.Options.UseBackColor = true;
            this.viewIE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewIE.ColumnPanelRowHeight = 24;
            this.viewIE.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_IE_Id,
            this.gridColumn_IE_Active,
            this.gridColumn_IE_IECode,
            this.gridColumn_IE_TIEName,
            this.gridColumn_IE_EIEName,
            this.gridColumn_IE_BCCode,
            this.gridColumn_IE_Vatable,
            this.gridColumn_IE_GX_Id});
            this.viewIE.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewIE.GridControl = this.gridIE;
            this.viewIE.Name = "viewIE";
            this.viewIE.NewItemRowActAsBarButton = true;
            this.viewIE.NewItemRowText = "Add a new Income or Expense";
            this.viewIE.NumberRowIndicator = false;
            this.viewIE.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewIE.OptionsBehavior.Editable = false;
            this.viewIE.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewIE.OptionsSelection.MultiSelect = true;
            this.viewIE.OptionsView.EnableAppearanceEvenRow = true;
            this.viewIE.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewIE.OptionsView.ShowFooter = true;
            this.viewIE.OptionsView.ShowGroupPanel = false;
            this.viewIE.OptionsView.ShowIndicator = false;
            this.viewIE.RowHeight = 22;
            this.viewIE.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_IE_IECode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewIE.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.pxGridView1_RowClick);
            // 
            // gridColumn_IE_Id
            // 
            this.gridColumn_IE_Id.Caption = "Id";
            this.gridColumn_IE_Id.FieldName = "Id";
            this.gridColumn_IE_Id.Name = "gridColumn_IE_Id";
            this.gridColumn_IE_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_IE_Id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn_IE_Active
            // 
            this.gridColumn_IE_Active.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_IE_Active.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_IE_Active.Caption = "ใช้งาน";
            this.gridColumn_IE_Active.FieldName = "Active";
            this.gridColumn_IE_Active.Name = "gridColumn_IE_Active";
            this.gridColumn_IE_Active.OptionsColumn.AllowSize = false;
            this.gridColumn_IE_Active.OptionsColumn.FixedWidth = true;
            this.gridColumn_IE_Active.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_IE_Active.Tag = "%Active";
            this.gridColumn_IE_Active.Visible = true;
            this.gridColumn_IE_Active.VisibleIndex = 0;
            this.gridColumn_IE_Active.Width = 58;
            // 
            // gridColumn_IE_IECode
            // 
            this.gridColumn_IE_IECode.Caption = "รหัส";
            this.gridColumn_IE_IECode.FieldName = "IECode";
            this.gridColumn_IE_IECode.Name = "gridColumn_IE_IECode";
            this.gridColumn_IE_IECode.OptionsColumn.ReadOnly = true;
            this.gridColumn_IE_IECode.Tag = "%Code";
            this.gridColumn_IE_IECode.Visible = true;
            this.gridColumn_IE_IECode.VisibleIndex = 1;
            this.gridColumn_IE_IECode.Width = 91;
            // 
            // gridColumn_IE_TIEName
            // 
            this.gridColumn_IE_TIEName.Caption = "คำอธิบาย (ไทย)";
            this.gridColumn_IE_TIEName.FieldName = "TIEName";
            this.gridColumn_IE_TIEName.Name = "gridColumn_IE_TIEName";
            this.gridColumn_IE_TIEName.Tag = "%DescriptionThai";
            this.gridColumn_IE_TIEName.Visible = true;
            this.gridColumn_IE_TIEName.VisibleIndex = 2;
            this.gridColumn_IE_TIEName.Width = 168;
            // 
            // gridColumn_IE_EIEName
            // 
            this.gridColumn_IE_EIEName.Caption = "คำอธิบาย (อังกฤษ)";
            this.gridColumn_IE_EIEName.FieldName = "EIEName";
            this.gridColumn_IE_EIEName.Name = "gridColumn_IE_EIEName";
            this.gridColumn_IE_EIEName.Tag = "%EIEName";
            this.gridColumn_IE_EIEName.Visible = true;
            this.gridColumn_IE_EIEName.VisibleIndex = 3;
            this.gridColumn_IE_EIEName.Width = 168;
            // 
            // gridColumn_IE_BCCode
            // 
            this.gridColumn_IE_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_IE_BCCode.FieldName = "BCCode";
            this.gridColumn_IE_BCCode.Name = "gridColumn_IE_BCCode";
            this.gridColumn_IE_BCCode.Tag = "%Barcode";
            this.gridColumn_IE_BCCode.Visible = true;
            this.gridColumn_IE_BCCode.VisibleIndex = 4;
            this.gridColumn_IE_BCCode.Width = 124;
            // 
            // gridColumn_IE_Vatable
            // 
            this.gridColumn_IE_Vatable.Caption = "Vat";
            this.gridColumn_IE_Vatable.FieldName = "Vatable";
            this.gridColumn_IE_Vatable.Name = "gridColumn_IE_Vatable";
            this.gridColumn_IE_Vatable.Tag = "%Vatable";
            this.gridColumn_IE_Vatable.Width = 92;
            // 
            // gridColumn_IE_GX_Id
            // 
            this.gridColumn_IE_GX_Id.Caption = "กลุ่ม";
            this.gridColumn_IE_GX_Id.FieldName = "GX_Id";
            this.gridColumn_IE_GX_Id.Name = "gridColumn_IE_GX_Id";
            this.gridColumn_IE_GX_Id.Tag = "%Group";
            this.gridColumn_IE_GX_Id.Visible = true;
            this.gridColumn_IE_GX_Id.VisibleIndex = 5;
            this.gridColumn_IE_GX_Id.Width = 171;
            // 
            // frmSetIE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 525);
            this.Controls.Add(this.gridIE);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmSetIE";
            this.Tag = "%Incomes";
            this.Text = "รหัสรายได้, ค่าใช้จ่าย";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIE)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
