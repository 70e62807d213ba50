/*
 * Drives the employee list form. Menu items, keys and mouse events on the grid are routed to
 * actions that load employee tables from PxBaseMas.Employee into gridST, either for an Active,
 * Inactive or All view or for a search filter, or that act on the selected data rows. The
 * constructor must run InitializeComponent before CreateMenuBar, because the menu is built on the
 * designer's bar manager and bars. Load then applies language texts and clicks the Active view
 * button, which performs the first data load. activeView is shared state: it is written only by
 * CurrentViewChanged and read by the search, clear and UpdateItem paths. popupInRowCell carries
 * the right-click location from MouseUp to the popup's visibility handler. Edit, import, group and
 * export actions are created only when PxShare.IsBackApplication is true.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTreeList.Columns;

using Elvotor.User;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Controls;
using static Elvotor.Forms.PxForm;
using Elvotor.Base.Master;
using Elvotor.Base.FingerPrint;

namespace Elvotor.Garmenix.Master
{
    public partial class frmSetST : DevExpress.XtraEditors.XtraForm
    {
        #region Deceleration Tools-Button

        /// <summary>
        /// Stays null until CreateMenuBar runs in the constructor; GetAppearanceLanguage, Load and
        /// every find and current-view handler dereference it, so none of them may run earlier.
        /// </summary>
        private MenuBar menu;
        /// <summary>
        /// Each button field starts as a detached BarButtonItem. SelectionChanged and
        /// popupMenu_Popup can then set Enabled or Visibility on it even when CreateMenuBar skips
        /// the back-application branch that would replace it.
        /// </summary>
        private BarButtonItem buttonPermissionSetting = new BarButtonItem();

        /// <summary>
        /// Always replaced in CreateMenuBar, and linked only into the popup menu; Enter and
        /// double-click reach the same action through OpenSelectedItems.
        /// </summary>
        private BarButtonItem buttonOpenSelectedItems = new BarButtonItem();
        /// <summary>
        /// Built at the end of CreateMenuBar and shown by a right-click in pxGridView1_MouseUp.
        /// </summary>
        private PopupMenu popupMenu;
        private BarButtonItem buttonDelete = new BarButtonItem();
        private BarButtonItem buttonImport = new BarButtonItem();
        private BarButtonItem buttonSelectAll = new BarButtonItem();
        private BarButtonItem buttonPrint = new BarButtonItem();
        private BarButtonItem buttonMakeActive = new BarButtonItem();
        private BarButtonItem buttonMakeInactive = new BarButtonItem();
        private BarButtonItem buttonMoveToGroup = new BarButtonItem();
        /// <summary>
        /// Linked into the Edit menu and the popup, but CreateMenuBar sets its Visibility to Never,
        /// and popupMenu_Popup never changes it.
        /// </summary>
        private BarButtonItem buttonEnrollFingerprint = new BarButtonItem();
        #endregion

        /// <summary>
        /// Supplies the image combo editors that the constructor attaches to the Sex and Active
        /// columns.
        /// </summary>
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// The view most recently chosen through CurrentViewChanged. Before the first Load click it
        /// holds the enum's default value. FindNow and FindClear use it to scope their reloads, and
        /// UpdateItem uses it to decide whether a row belongs in the grid.
        /// </summary>
        private PxBaseMas.Employee.ActiveViews activeView;
        /// <summary>
        /// Set in MouseUp just before the popup opens, then read by popupMenu_Popup. It is true
        /// only when the click landed on a row or a row cell.
        /// </summary>
        private bool popupInRowCell = false;

        #region Methods

        /*==========<< BEGIN >>===============================================================================================Method*/

        /*
         * Method    : GetAppearanceLanguage                                                                                   Method
         * Arguments : None                                                                                                    Arguments
         */
        public void GetAppearanceLanguage()
        {
            // These generic translation passes run first, so the specific assignments below
            // override whatever they set for the form caption and the new-item row text.
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridST);

            // Tag is "%Employees" from the designer. Remove(0, 1) drops the leading '%' to give
            // the resource key "Employees", and Replace strips '&' mnemonic markers from the
            // returned menu string.
            this.Text = PxResource.GetStringMenu(Tag.ToString().Remove(0, 1)).Replace("&", "");
            bsi_Caption.Caption = this.Text;

            viewST.NewItemRowText = PxResource.GetStringControls("AddNewEmployee");

            #region SetFindBarFindUnder
            // The field list string must name the same FieldName values as the columns. FindNow
            // splits the FindUnder value on commas and abandons the search if any name is not a
            // column of viewST.
            menu.FindBar.SetFindUnderItems(new GridColumn[] 
                { 
                    viewST.Columns["STCode"],
                    viewST.Columns["TSTName"], 
                    viewST.Columns["TFullName"], 
                    viewST.Columns["ESTName"], 
                    viewST.Columns["EFullName"]
                },
                "STCode, TSTName, TFullName, ESTName, EFullName"
            );
            #endregion
            #region GridST
            //เปลี่ยนชื่อแสดง ตามภาษาที่เลือก
            gridColumn_ST_TSTName.Visible = (PxResource.Language == PxResource.Languages.Thai);
            // With the line above and the two below, exactly one name pair is shown when the
            // language is Thai or EnglishUS. For any other language, all four name columns end up
            // hidden.
            gridColumn_ST_TFullName.Visible = (PxResource.Language == PxResource.Languages.Thai);

            gridColumn_ST_ESTName.Visible = (PxResource.Language == PxResource.Languages.EnglishUS);
            gridColumn_ST_EFullName.Visible = (PxResource.Language == PxResource.Languages.EnglishUS);

            // Making a column visible can place it at the end of the grid. Setting VisibleIndex 3
            // and 4 puts the shown name pair right after the Code column at index 2. Both pairs
            // can use the same indexes because only one pair is ever visible.
            if (gridColumn_ST_TSTName.Visible) { gridColumn_ST_TSTName.VisibleIndex = 3; }
            if (gridColumn_ST_TFullName.Visible) { gridColumn_ST_TFullName.VisibleIndex = 4; }

            if (gridColumn_ST_ESTName.Visible) { gridColumn_ST_ESTName.VisibleIndex = 3; }
            if (gridColumn_ST_EFullName.Visible) { gridColumn_ST_EFullName.VisibleIndex = 4; }


            // Pins Sex and Active back to the first two positions after the visibility changes
            // above have shifted the other columns.
            gridColumn_ST_Sex.VisibleIndex = 0;
            gridColumn_ST_Active.VisibleIndex = 1;
            // Replaces the raw Id cells of the group, branch and job columns with lookup editors
            // from the Group, Branch and JobTitle helpers; the branch lookup is built for all
            // branches. New editors are created on every call of this method.
            gridColumn_ST_GX_Id.ColumnEdit = new PxBaseMas.Employee.Group().GetRepositoryItemLookUpEdit_Group();
            gridColumn_ST_BH_Id.ColumnEdit = new PxBaseMas.Company.Branch().GetRepositoryItemLookUpEdit_Branch(PxBaseMas.Company.Branch.ActiveViews.All);
            gridColumn_ST_Job_Id.ColumnEdit = new PxBaseMas.Employee.JobTitle().GetRepositoryItemLookUpEdit_JobTitle();
            #endregion
            // Keeps the caption's font family but enlarges it to 12 point bold, overriding the
            // designer's 9.75 point setting.
            bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font(bsi_Caption.ItemAppearance.Normal.Font.FontFamily,
                12.0F, System.Drawing.FontStyle.Bold);
        }//GetAppearanceLanguage

        /*
         * Method    : CreateMenuBar                                                                                           Method
         * Arguments : None                                                                                                    Arguments
         */
        public void CreateMenuBar()
        {
            // The menu is built on the designer's barManager, mainMenu and tools bars.
            // CreateMenuFileEditViewAction is called before any MenuFile, MenuEdit, MenuView or
            // MenuAction access below.
            menu = new MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            #region Import
            // In a front application this block is skipped, so buttonImport stays the detached
            // placeholder that the popup code still refers to.
            if (PxShare.IsBackApplication)
            {
                #region Button_Import
                // The same item is linked both into the File menu and into the tools bar. The
                // second LinkPersistInfo argument, true, starts a new group with a separator.
                BarButtonItem button = menu.CreateButtonImport();
                button.ItemClick += delegate (object sender, ItemClickEventArgs e) { PxBaseMas.Employee.Import(); };
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button));
                tools.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
                buttonImport = button;
                #endregion
            }
            #endregion
            #region Open
            // One local btn is reused for every button below; each result is copied into its field
            // before btn is overwritten.
            BarButtonItem btn;
            btn = menu.CreateButtonOpenSelectedItems();
            btn.ItemClick += new ItemClickEventHandler(OpenSelectedItems_ItemClick);
            buttonOpenSelectedItems = btn;
            #endregion
            #region Delete
            if (PxShare.IsBackApplication)
            {
                // Delete is also reachable through the Delete key, and Delete() repeats the
                // back-application check for that path.
                btn = menu.CreateButtonDelete();
                btn.ItemClick += new ItemClickEventHandler(Delete_ItemClick);
                menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(btn));
                buttonDelete = btn;
            }
            #endregion
            #region SelectAll
            if (PxShare.IsBackApplication)
            {
                // Linked with a group separator so Select All starts its own section of the Edit
                // menu.
                btn = menu.CreateButtonSelectAll();
                btn.ItemClick += new ItemClickEventHandler(SelectAll_ItemClick);
                menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(btn, true));
                buttonSelectAll = btn;
            }
            #endregion
            #region Buttons
            if (PxShare.IsBackApplication)
            {
                #region Button_MakActive
                // Make Active and Make Inactive are enabled by pxGridView1_SelectionChanged,
                // depending on the Active values of the selected rows.
                btn = menu.CreateButtonMakeActive();
                btn.ItemClick += new ItemClickEventHandler(MakeActive_ItemClick);
                menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(btn, true));
                buttonMakeActive = btn;
                #endregion
                #region Button_MakeInactive
                btn = menu.CreateButtonMakeInactive();
                btn.ItemClick += new ItemClickEventHandler(MakeInactive_ItemClick);
                menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(btn));
                buttonMakeInactive = btn;
                #endregion
                #region Button_MoveToGroup
                // Move To Group opens a group picker dialog; see MoveToGroup.
                btn = menu.CreateButtonMoveToGroup();
                btn.ItemClick += new ItemClickEventHandler(MoveToGroup_ItemClick);
                menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(btn, true));
                buttonMoveToGroup = btn;
                #endregion
            }
            #endregion
            #region Add Enroll Fingerprint
            if (PxShare.IsBackApplication)
            {
                // Built directly on menu.Manager instead of through a MenuBar factory method; its
                // Tag follows the same '%' key form as the designer items.
                btn = new BarButtonItem(menu.Manager, "Enroll Fingerprint");
                btn.Tag = "%EnrollFingerprint";
                btn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                btn.ItemClick += new ItemClickEventHandler(EnrollFingerprint_ItemClick);
                menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(btn, true));
                buttonEnrollFingerprint = btn;

                buttonEnrollFingerprint.Visibility = BarItemVisibility.Never;  // ปิดไปก่อน รอสรุปแนวทาง
            }
            #endregion

            #region View
            BarSubItem bs;
            // The active-view submenu goes into the View menu; Refresh follows it after a group
            // separator.
            bs = menu.CreateMenuActiveView();
            menu.MenuView.LinksPersistInfo.Add(new LinkPersistInfo(bs));

            // Refresh re-runs PxBaseMas.Employee.LastSqlSelectCommand rather than querying by
            // activeView; see RefreshData.
            btn = menu.CreateButtonRefresh();
            btn.ItemClick += new ItemClickEventHandler(Refresh_ItemClick);
            menu.MenuView.LinksPersistInfo.Add(new LinkPersistInfo(btn, true));
            #endregion
            #region Action
            // btn only supplies the menu and toolbar link. The search itself is driven by the
            // FindBar's own FindNow and FindClear items, which get the handlers.
            btn = menu.CreateButtonFind();
            menu.FindBar.FindNow.ItemClick += new ItemClickEventHandler(FindNow_ItemClick);
            menu.FindBar.FindClear.ItemClick += new ItemClickEventHandler(FindClear_ItemClick);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(btn, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(btn, true));

            if (PxShare.IsBackApplication)
            {
                #region Group_List
                // Opens the group maintenance screen through
                // PxBaseMas.Employee.Group.ManageGroupList.
                btn = new BarButtonItem(menu.Manager, "Manage Employee Group List..");
                btn.Tag = "%ManageEmployeeGroups";
                btn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                btn.ItemClick += new ItemClickEventHandler(GroupList_ItemClick);
                menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(btn));
                tools.LinksPersistInfo.Add(new LinkPersistInfo(btn, true));
                #endregion
                #region Export
                // Export checks the Export right when clicked, not when the button is created.
                btn = menu.CreateButtonExportToExcel();
                btn.ItemClick += new ItemClickEventHandler(ExportToExcel_ItemClick);
                menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(btn, true));
                tools.LinksPersistInfo.Add(new LinkPersistInfo(btn, true));
                #endregion
                #region Permission Setting
                btn = menu.CreateButtonPermissionSetting();
                // The permission button has no field-level handler; the lambda opens the
                // user-rights form directly.
                btn.ItemClick += delegate (object sender, ItemClickEventArgs e) { new PxBaseMas.Employee.UserRights().OpenUserRightSettingForm(); };
                menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(btn, true));
                buttonPermissionSetting = btn;
                #endregion
            }
            #endregion

            // This order sets the left-to-right order of the top-level menus: File, Edit, View,
            // Action.
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuEdit);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            #region CurrentView
            //CreateBarCurrentView and AddContainsItem
            bs = menu.CreateMenuCurrentView();
            // The view selector is right-aligned on the CurrentView bar. All three buttons route
            // to CurrentViewChanged, which tells them apart by reference.
            bs.Alignment = BarItemLinkAlignment.Right;
            bs.ItemLinks.Add(menu.ButtonCurrentView_Active);
            bs.ItemLinks.Add(menu.ButtonCurrentView_Inactive);
            bs.ItemLinks.Add(menu.ButtonCurrentView_All);
            //Event_ItemClickForButtonCurrentView_Active_Inactive_All
            menu.ButtonCurrentView_Active.ItemClick += new ItemClickEventHandler(ButtonCurrentView_Active_ItemClick);
            menu.ButtonCurrentView_Inactive.ItemClick += new ItemClickEventHandler(ButtonCurrentView_Inactive_ItemClick);
            menu.ButtonCurrentView_All.ItemClick += new ItemClickEventHandler(ButtonCurrentView_All_ItemClick);
            //Add_Bar
            currentView.LinksPersistInfo.Add(new LinkPersistInfo(bs));
            #endregion
            #region Process PopupMenu
            btn = menu.CreateButtonDelete();
            // The popup links the same item objects used in the menus, so Enabled changes made in
            // SelectionChanged show in both places.
            popupMenu = new PopupMenu(barManager);
            // Visibility is recomputed each time the popup opens, from popupInRowCell.
            popupMenu.Popup += new EventHandler(popupMenu_Popup);
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonOpenSelectedItems));

            // In a front application the popup holds only the Open item.
            if (PxShare.IsBackApplication)
            {
                popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonImport));
                popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonSelectAll));
                popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonMakeActive, true));
                popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonMakeInactive));
                popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonMoveToGroup, true));
                popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonEnrollFingerprint, true));
                popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonDelete, true));
                popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonPermissionSetting, true));
            }
            #endregion
        }//CreateMenuBar

        #region Methods_button
        /*
         * Method    : PageSetup_ItemClick                                                                                     Method
         * Arguments : None                                                                                                    Arguments
         */
        private void PageSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            PageSetup();
        }//PageSetup_ItemClick
        /*
         * Method    : PrintPreview_ItemClick                                                                                  Method
         * Arguments : None                                                                                                    Arguments
         */
        private void PrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintPreview();
        }//PrintPreview_ItemClick
        /*
         * Method    : Print_ItemClick                                                                                         Method
         * Arguments : None                                                                                                    Arguments
         */
        private void Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            Print();
        }//Print_ItemClick
        /*
         * Method    : OpenSelectedItems_ItemClick                                                                             Method
         * Arguments : None                                                                                                    Arguments
         */
        private void OpenSelectedItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenSelectedItems();
        }//OpenSelectedItems_ItemClick
        /*
         * Method    : Delete_ItemClick                                                                                        Method
         * Arguments : None                                                                                                    Arguments
         */
        private void Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            Delete();
        }//Delete_ItemClick
        /*
         * Method    : SelectAll_ItemClick                                                                                     Method
         * Arguments : None                                                                                                    Arguments
         */
        private void SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            SelectAll();
        }//SelectAll_ItemClick
        /*
         * Method    : ButtonCurrentView_Active_ItemClick                                                                      Method
         * Arguments : None                                                                                                    Arguments
         */
        private void ButtonCurrentView_Active_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the clicked item so CurrentViewChanged can compare it against the menu's
            // three view buttons.
            CurrentViewChanged(e.Item);
        }//ButtonCurrentView_Active_ItemClick
        /*
         * Method    : ButtonCurrentView_Inactive_ItemClick                                                                    Method
         * Arguments : None                                                                                                    Arguments
         */
        private void ButtonCurrentView_Inactive_ItemClick(object sender, ItemClickEventArgs e)
        {
            CurrentViewChanged(e.Item);
        }//ButtonCurrentView_Inactive_ItemClick
        /*
         * Method    : ButtonCurrentView_All_ItemClick                                                                         Method
         * Arguments : None                                                                                                    Arguments
         */
        private void ButtonCurrentView_All_ItemClick(object sender, ItemClickEventArgs e)
        {
            CurrentViewChanged(e.Item);
        }//ButtonCurrentView_All_ItemClick
        /*
         * Method    : MakeActive_ItemClick                                                                                    Method
         * Arguments : None                                                                                                    Arguments
         */
        private void MakeActive_ItemClick(object sender, ItemClickEventArgs e)
        {
            MakeActive();
        }//MakeActive_ItemClick
        /*
         * Method    : MakeInactive_ItemClick                                                                                  Method
         * Arguments : None                                                                                                    Arguments
         */
        private void MakeInactive_ItemClick(object sender, ItemClickEventArgs e)
        {
            MakeInactive();
        }//MakeInactive_ItemClick
        /*
         * Method    : MoveToGroup_ItemClick                                                                                   Method
         * Arguments : None                                                                                                    Arguments
         */
        private void MoveToGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            MoveToGroup();
        }//MoveToGroup_ItemClick

        /// <summary>
        /// Linked to a button whose Visibility is Never, so this handler does not run from the
        /// menus as they are set up.
        /// </summary>
        private void EnrollFingerprint_ItemClick(object sender, ItemClickEventArgs e)
        {
            EnrollFingerprint();
        }
        /*
         * Method    : Refresh_ItemClick                                                                                       Method
         * Arguments : None                                                                                                    Arguments
         */
        private void Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delegates to RefreshData, which keeps the focused row and the selected rows by
            // handle.
            RefreshData();
        }//Refresh_ItemClick
        /*
         * Method    : GroupList_ItemClick                                                                                     Method
         * Arguments : None                                                                                                    Arguments
         */
        private void GroupList_ItemClick(object sender, ItemClickEventArgs e)
        {
            ManageGroupList();
        }//GroupList_ItemClick
        /*
         * Method    : ExportToExcel_ItemClick                                                                                 Method
         * Arguments : None                                                                                                    Arguments
         */
        private void ExportToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToExcel();
        }//ExportToExcel_ItemClick
        /*
         * Method    : FindNow_ItemClick                                                                                       Method
         * Arguments : None                                                                                                    Arguments
         */
        private void FindNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            FindNow();
        }//FindNow_ItemClick
        /*
         * Method    : FindClear_ItemClick                                                                                     Method
         * Arguments : None                                                                                                    Arguments
         */
        private void FindClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            FindClear();
        }
        #endregion

        #endregion

        /// <summary>
        /// Exposes viewST to code outside the form.
        /// </summary>
        public GridView GridView
        {
            get { return viewST; }
        }

        public frmSetST()
        {
            // Must come before CreateMenuBar, which needs barManager, mainMenu, tools and
            // currentView to exist.
            InitializeComponent();
            CreateMenuBar();

            // rxItem provides the editors; the false argument is passed through unchanged.
            gridColumn_ST_Sex.ColumnEdit = rxItem.GetRepositoryItemImageComboBox_Sex(false);
            gridColumn_ST_Active.ColumnEdit = rxItem.GetRepositoryItemImageComboBox_Active();

            // These view events are wired here; RowClick is wired in the designer code.
            viewST.MouseUp += new MouseEventHandler(pxGridView1_MouseUp);
            viewST.KeyDown += new KeyEventHandler(pxGridView1_KeyDown);
            viewST.DoubleClick += new EventHandler(pxGridView1_DoubleClick);
            viewST.SelectionChanged += new SelectionChangedEventHandler(pxGridView1_SelectionChanged);
            // Reuses the selection handler with a null sender and empty arguments, which it
            // ignores. Button states are therefore recomputed whenever a data source swap or a row
            // removal changes the row count.
            viewST.RowCountChanged += delegate(object sender, System.EventArgs e) { 
                pxGridView1_SelectionChanged(null, new SelectionChangedEventArgs()); 
            };
            // Lets the form's KeyDown see Ctrl+N before the focused grid handles the key.
            this.KeyPreview = true;
            this.Load += new EventHandler(frmSetST_Load);
            this.KeyDown += new KeyEventHandler(frmSetST_KeyDown);

        }//frmSetST

        #region Event
        private void frmSetST_Load(System.Object sender, System.EventArgs e)
        {
            // Order matters here. Language texts are applied first, then PerformClick raises the
            // Active button's ItemClick, which runs CurrentViewChanged. That sets activeView and
            // binds the first data table.
            GetAppearanceLanguage();
            menu.ButtonCurrentView_Active.PerformClick();
            // Somewhere makes FindNow wrap the search text as %text% for a contains-match.
            menu.FindBar.FindOption = FindBar.FindOptions.Somewhere;

            // กำหนดสถานะเพื่อ ซ่อน - แสดง Button บนหน้าจอ BackApplication
            DisableOnFrontApplication();
        }

        /// <summary>
        /// In a front application the designer's top new-item row is removed, and it no longer acts
        /// as a button.
        /// </summary>
        private void DisableOnFrontApplication()
        {
            if (PxShare.IsFrontApplication)
            {
                viewST.NewItemRowActAsBarButton = false;
                viewST.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            }
        }

        private void frmSetST_KeyDown(object sender, KeyEventArgs e)
        {
            // Compares the whole KeyData, so only Ctrl+N matches; Ctrl+Shift+N does not.
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                // Creating the employee is left to PxBaseMas.Employee; this form does not reload
                // the grid here.
                PxBaseMas.Employee.NewItem();
            }
        }//frmSetST_KeyDown

        /*
         * Method    : PageSetup                                                                                               Method
         * Arguments : None                                                                                                    Arguments
         */
        private void PageSetup()
        {
            this.Text="Test";
        }//PageSetup
        /*
         * Method    : PrintPreview                                                                                            Method
         * Arguments : None                                                                                                    Arguments
         */
        private void PrintPreview()
        {
            GetAppearanceLanguage();
        }//PrintPreview
        /*
         * Method    : Print                                                                                                   Method
         * Arguments : None                                                                                                    Arguments
         */
        private void Print()
        {
        }//Print
        /*
         * Method    : OpenSelectedItems                                                                                       Method
         * Arguments : None                                                                                                    Arguments
         */
        private void OpenSelectedItems()
        {
            // Opens nothing unless between 1 and 10 data rows are selected; with 11 or more it
            // returns silently. This matches the Enabled rule for the Open button in
            // SelectionChanged.
            int[] selectedRow = viewST.GetSelectedRowsOfDataRow();

            if (selectedRow.Length > 0 && selectedRow.Length <= 10)
            {
                for (int i = 0; i < selectedRow.Length; i++)
                {
                    PxBaseMas.Employee.OpenItem(viewST.GetDataRow(selectedRow[i]));
                }
            }
        }//OpenSelectedItems
        /*
         * Method    : Delete                                                                                                  Method
         * Arguments : None                                                                                                    Arguments
         */
        private void Delete()
        {
            // The Delete key reaches this method in any application, so this check is what keeps
            // deletion to the back application.
            if (PxShare.IsBackApplication)
            {
                // The grid is not reloaded here; rows leave the grid only through
                // PxBaseMas.Employee or RemoveItem.
                int[] selectedRow = viewST.GetSelectedRowsOfDataRow();
                DataRow[] rows = viewST.GetDataRows(selectedRow);
                PxBaseMas.Employee.Delete(rows, true);
            }
        }//Delete
        /*
         * Method    : SelectAll                                                                                               Method
         * Arguments : None                                                                                                    Arguments
         */
        private void SelectAll()
        {
            // Selecting rows raises SelectionChanged, which re-enables the row buttons.
            viewST.SelectAll();
        }//SelectAll

        /*
         * CurrentViewChanged                                                                                                  Method
         */
        private void CurrentViewChanged(BarItem item)
        {
            #region Check what do you need..?
            // If the item matches none of the three buttons, activeView keeps its previous value
            // and the data is reloaded for that view.
            if (item == menu.ButtonCurrentView_Active) { activeView = PxBaseMas.Employee.ActiveViews.Active; }
            else if (item == menu.ButtonCurrentView_Inactive) { activeView = PxBaseMas.Employee.ActiveViews.Inactive; }
            else if (item == menu.ButtonCurrentView_All) { activeView = PxBaseMas.Employee.ActiveViews.All; }
            #endregion
            //Change data for show
            gridST.DataSource = PxBaseMas.Employee.GetDataTable(activeView);
            //Focus to view for display
            viewST.Focus();
            //Refresh
            System.Windows.Forms.SendKeys.Send("{ESC}{TAB}");
            // activeView.ToString() gives the enum member name as a resource key. With the Active
            // view the caption becomes the text for "Employee", two spaces, then the text for
            // "Active" in parentheses.
            bsi_Caption.Caption = PxResource.GetStringControls("Employee") + "  (" + PxResource.GetStringControls(activeView.ToString()) + ")";
        }//CurrentViewChanged
        /*
         * MakeActive                                                                                                          Method
         */
        private void MakeActive()
        {
            // The begin/end pair suspends grid updates while the rows are changed. The selection
            // is read inside the pair, before RefreshData reloads the data.
            viewST.BeginDataUpdate();                                                   //Suspend update for performance.
            int[] rowSelected = viewST.GetSelectedRowsOfDataRow();                      //Get Selected Rows
            PxBaseMas.Employee.MakeActive(viewST.GetDataRows(rowSelected));             //MakeActive
            // RefreshData restores the old selection by handle, and ClearSelection then drops it.
            // The net effect is that the focused row is kept with nothing selected, which disables
            // both Make buttons through SelectionChanged.
            viewST.EndDataUpdate();
            //Refresh
            RefreshData();
            viewST.ClearSelection();
        }//MakeActive
        /*
         * MakeInactive                                                                                                        Method
         */
        private void MakeInactive()
        {
            // Same sequence as MakeActive: update inside Begin/EndDataUpdate, reload, then clear
            // the selection.
            viewST.BeginDataUpdate();                                                   //Suspend update for performance
            int[] rowSelected = viewST.GetSelectedRowsOfDataRow();                      //Get Selected Rows
            PxBaseMas.Employee.MakeInactive(viewST.GetDataRows(rowSelected));           //MakeInactive
            viewST.EndDataUpdate();
            //Refresh
            RefreshData();
            viewST.ClearSelection();
        }//MakeInactive
        /*
         * MoveToGroup                                                                                                         Method
         */

        private void MoveToGroup()
        {
            // ตรวจสอบสิทธิ์ผู้ใช้ระดับ Action
            if (!new PxBaseMas.Employee.UserRights().CurrentUserHasRight(PxBaseMas.Employee.UserRights.ActionValue.Edit))
            {
                // Without the Edit right the dialog is never shown.
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Clicking New in the picker runs MoveToGroup_ButtonNew_Click, which adds a group and
            // focuses it in this same dialog.
            frmGroupList frm = new frmGroupList(false, frmGroupList.TitleCaption.Group);
            frm.ButtonNew.Click += new EventHandler(MoveToGroup_ButtonNew_Click);
            // The tree is bound to the group table, and its columns are added by hand below.
            frm.TreeList.DataSource = PxBaseMas.Employee.Group.Table;
            //กำหนด Field
            TreeListColumn tt1 = frm.TreeList.Columns.Add();
            // The Id column is bound but hidden, so only the description shows.
            tt1.FieldName = "Id";
            tt1.Visible = false;
            //กำหนด Description
            TreeListColumn tt2 = frm.TreeList.Columns.Add();
            // For a language other than Thai or EnglishUS, the description column keeps no
            // FieldName.
            if (PxResource.Language == PxResource.Languages.Thai) { tt2.FieldName = "TFullName"; }
            else if (PxResource.Language == PxResource.Languages.EnglishUS) { tt2.FieldName = "EFullName"; }
            tt2.VisibleIndex = 1;
            // Modal; only an OK result moves the rows.
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                int[] rowSelected = viewST.GetSelectedRowsOfDataRow();                  //Get Selected Rows
                // The selection is read after the dialog closes. The chosen group Id is cast to
                // int, and the grid is not reloaded here.
                PxBaseMas.Employee.MoveToGroup(viewST.GetDataRows(rowSelected), (int)frm.Id);     //MoveToGroup
            }
        }//MoveToGroup
        /*
         * MoveToGroup_ButtonNew_Click                                                                                         Method
         */
        private void MoveToGroup_ButtonNew_Click(object sender, EventArgs e)
        {
            // ตรวจสอบสิทธิ์ผู้ใช้ระดับ Action
            if (!new PxBaseMas.Employee.UserRights().CurrentUserHasRight(PxBaseMas.Employee.UserRights.ActionValue.Edit))
            {
                // The Edit right is checked again, since this handler runs from inside the dialog.
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // A null row leaves the dialog's focus unchanged.
            DataRow row = PxBaseMas.Employee.Group.Add();
            if (row != null)
            {
                // Finds the open picker through the clicked button's form, so sender must be a
                // SimpleButton on a frmGroupList.
                frmGroupList frm = ((sender as SimpleButton).FindForm() as frmGroupList);
                DevExpress.XtraTreeList.TreeList treeList = frm.TreeList;
                // Focuses the tree node whose Id equals the new group's Id, so OK then picks the
                // new group.
                treeList.FocusedNode = treeList.FindNodeByFieldValue("Id", row["Id"]);
            }
        }//MoveToGroup_ButtonNew_Click

        private void EnrollFingerprint()
        {
            // ตรวจสอบสิทธิ์ผู้ใช้ระดับ Action
            if (!new PxBaseMas.Employee.UserRights().CurrentUserHasRight(PxBaseMas.Employee.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            //Open and init columns
            int focusedRowHandle = viewST.FocusedRowHandle;
            // Returns when the focused handle is not a data row, for example the new-item row or
            // no focus at all.
            if (!viewST.IsDataRow(focusedRowHandle)) return;
            // The employee's Id from the focused row becomes ST_Id in the MAS_ST_FP query and
            // write.
            int stId = PxConvert.ToInt32(viewST.GetRowCellValue(focusedRowHandle, "Id"));

            //Load Db to Mem
            DataTable dtbl = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_ST_FP WHERE ST_Id = " + stId);

            // With no stored record, enrollment starts from mask 0 and ten null template slots,
            // one for each of Template0 to Template9.
            int FingersMask = 0;
            PxFingerPrint.TemplateConverter[] templateConverter = new PxFingerPrint.TemplateConverter[10];
            DataRow row = null;

            if (dtbl.Rows.Count > 0)
            {
                // Only the first matching row is used.
                row = dtbl.Rows[0];
                FingersMask = PxConvert.ToInt32(row["FingersMask"]);

                for (int i = 0; i < 10; i++)
                {
                    string fieldName = "Template" + i.ToString();
                    // A DBNull column becomes a null byte array before it is wrapped in a
                    // TemplateConverter.
                    byte[] templateBytes = (row[fieldName] != System.DBNull.Value ? (byte[])row[fieldName] : null);

                    templateConverter[i] = new PxFingerPrint.TemplateConverter(templateBytes);
                }
            }

            // Enrollment takes fingersData by ref. When it returns true, fingersData holds the new
            // mask and templates that are saved below.
            PxFingerPrint.FingersData fingersData = new PxFingerPrint.FingersData(FingersMask, templateConverter);
            if (PxFingerPrint.Enrollment(ref fingersData))
            {
                string sqlCmd = "";
                // No existing row means INSERT, otherwise UPDATE by ST_Id. stId and the mask are
                // integers placed into the text, while all ten templates go in as parameters.
                if (row == null)
                {
                    sqlCmd = @"                
                    INSERT  INTO MAS_ST_FP (ST_Id,FingersMask,Template0,Template1,Template2,Template3,Template4,Template5,Template6,Template7,Template8,Template9)
                    VALUES  (" + stId + "," + fingersData.FingersMask +
                        ",@Template0,@Template1,@Template2,@Template3,@Template4,@Template5,@Template6,@Template7,@Template8,@Template9)";
                }
                else
                {
                    sqlCmd = @"
                    UPDATE  MAS_ST_FP   SET     
                            FingersMask = " + fingersData.FingersMask + @",
                            Template0 = @Template0, Template1 = @Template1, Template2 = @Template2, Template3 = @Template3, Template4 = @Template4, 
                            Template5 = @Template5, Template6 = @Template6, Template7 = @Template7, Template8 = @Template8, Template9 = @Template9
                    WHERE   ST_Id = " + stId;
                }

                //Save Mem to Db
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sqlCmd, PxBaseMas.Db.Connection))
                {
                    // Adds all ten parameters: each is VarBinary sized to its template length,
                    // with length 0 and DBNull for an empty slot. Both statements reference every
                    // one of them.
                    for (int i = 0; i < 10; i++)
                    {
                        byte[] templateBytes = fingersData.TemplateConverter[i] != null ? fingersData.TemplateConverter[i].TemplateBytes : null;
                        int templateBytesLength = (templateBytes != null ? templateBytes.Length : 0);
                        cmd.Parameters.Add("@Template" + i.ToString(), SqlDbType.VarBinary, templateBytesLength).Value
                            = (templateBytes != null ? templateBytes : (object)DBNull.Value);
                    }
                    cmd.ExecuteNonQuery();    //อาจให้ Update ไม่ได้ถ้า TransBegin ที่ incomplete
                }
            }
        }
        /*
         * Method    : RefreshData                                                                                             Method
         * Arguments : None                                                                                                    Arguments
         */
        public void RefreshData()
        {
            // Captures the selected and focused handles before rebinding, then restores them by
            // position rather than by Id. If handles 2 and 5 were selected, the rows at handles 2
            // and 5 of the new table are selected, even if they are different employees.
            int[] selectedRows = viewST.GetSelectedRows();
            int focusedRowHandle = viewST.FocusedRowHandle;
            // Reloads from the last SELECT command recorded by PxBaseMas.Employee, not from
            // activeView.
            gridST.DataSource = PxBaseMas.Employee.GetDataTable(PxBaseMas.Employee.LastSqlSelectCommand);
            viewST.FocusedRowHandle = focusedRowHandle;
            // Clears any default selection first, so only the captured handles end up selected.
            viewST.ClearSelection();
            foreach (int row in selectedRows)
            {
                viewST.SelectRow(row);
            }
        }//RefreshData
        /*
         * Method    : ManageGroupList                                                                                         Method
         * Arguments : None                                                                                                    Arguments
         */
        private void ManageGroupList()
        {
            // The group maintenance screen is handled entirely by PxBaseMas.Employee.Group.
            PxBaseMas.Employee.Group.ManageGroupList();
        }//ManageGroupList
        /*
         * Method    : ExportToExcel                                                                                           Method
         * Arguments : None                                                                                                    Arguments
         */
        private void ExportToExcel()
        {
            // Export requires the Export right; otherwise the no-permission alert is shown.
            if (new PxBaseMas.Employee.UserRights().CurrentUserHasRight(PxBaseMas.Employee.UserRights.ActionValue.Export))
            {
                string title = this.Text;
                string fileName;
                
                // Open writes a fixed file and launches it; Save asks for a path. Any other action
                // does nothing.
                switch (PxFile.GetOpenSaveAction(title, PxFile.OpenSaveIcons.Excel))
                {
                    case PxFile.OpenSaveActions.Open:
                        // The title is passed through RemoveSpecialCharOfFileName. A title of
                        // "Employees" gives AppPath\Employees.xls, and a later Open export
                        // overwrites it.
                        fileName = PxFile.Directories.AppPath + @"\" + PxFile.RemoveSpecialCharOfFileName(title) + ".xls";
                        viewST.ExportToXls(fileName, new DevExpress.XtraPrinting.XlsExportOptions());
                        // Starts the file through the shell, so it opens in whatever program is
                        // associated with .xls files.
                        System.Diagnostics.Process.Start(fileName);
                        break;
                    case PxFile.OpenSaveActions.Save:
                        // The save dialog starts in the MyComputer folder; a null result means no
                        // file was chosen and nothing is exported.
                        fileName = PxFile.SaveExcelFile(Environment.GetFolderPath(Environment.SpecialFolder.MyComputer), PxFile.RemoveSpecialCharOfFileName(title));
                        if (fileName != null)
                        {
                            viewST.ExportToXls(fileName, new DevExpress.XtraPrinting.XlsExportOptions());
                        }
                        break;
                }
            }
            else
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            
        }//ExportToExcel
        /*
         * Method    : FindNow                                                                                                 Method
         * Arguments : None                                                                                                    Arguments
         */
        private void FindNow()
        {
            #region Check is nothing?
            // FindText holds the search text; FindUnder holds the comma-separated field list set
            // in GetAppearanceLanguage.
            object findThis = menu.FindBar.FindText.EditValue;
            object findOnFields = menu.FindBar.FindUnder.EditValue;

            // An empty field list or a null search text ends the search quietly, and the grid
            // stays as it is.
            if (findOnFields == null || findOnFields.ToString() == String.Empty) { return; }
            if (findThis == null) { return; }
            #endregion
            // For example, "STCode, TSTName" becomes ["STCode", "TSTName"] after the trimming
            // below. One blank name, or a name that is not a grid column, abandons the whole
            // search.
            string[] findOnFieldsArray = findOnFields.ToString().Split(',');
            for (int i = 0; i < findOnFieldsArray.Length; i++)
            {
                findOnFieldsArray[i] = findOnFieldsArray[i].Trim();
                if (findOnFieldsArray[i].Length == 0 || viewST.Columns[findOnFieldsArray[i]] == null) { return; }
            }
            // Trims the text and doubles single quotes for the SQL literal, so O'Neil becomes
            // O''Neil. Start then gives O''Neil%, Somewhere gives %O''Neil%, and any other option
            // matches exactly.
            string findThisText = findThis.ToString().Trim().Replace("'", "''");
            //FindThisText
            if (menu.FindBar.FindOption == FindBar.FindOptions.Start) { findThisText += "%"; }
            else if (menu.FindBar.FindOption == FindBar.FindOptions.Somewhere) { findThisText = "%" + findThisText + "%"; }
            //FindOnFieldOfArray
            string sqlFind = "";
            for (int i = 0; i < findOnFieldsArray.Length; i++)
            {
                // The clauses are joined with OR. With Somewhere and the text abc over two fields,
                // this gives (STCode Like '%abc%') OR (TSTName Like '%abc%'). The filter is
                // applied inside the current activeView.
                sqlFind += ((i > 0) ? " OR " : "") + "(" + findOnFieldsArray[i] + " Like '" + findThisText + "')";
            }
            //FindNow
            gridST.DataSource = PxBaseMas.Employee.GetDataTable(activeView, sqlFind);
            //Focus to view for display
            viewST.Focus();

            // The key sequence is sent only when the search was started with Enter, not by
            // clicking FindNow.
            if (menu.FindBar.IsPressedEnterKey)
            {
                System.Windows.Forms.SendKeys.Send("{ESC}{TAB}");
            }

            // The caption shows the "SearchResult" text in place of the view name until FindClear
            // or a view change resets it.
            bsi_Caption.Caption = PxResource.GetStringControls("Employee") + "  (" + PxResource.GetStringControls("SearchResult") + ")";
        }//FindNow
        /*
         * Method    : FindClear                                                                                               Method
         * Arguments : None                                                                                                    Arguments
         */
        private void FindClear()
        {
            // Reloads the current view without a filter. The caption below shows only the
            // "Employee" text, without the view suffix that CurrentViewChanged adds.
            gridST.DataSource = PxBaseMas.Employee.GetDataTable(activeView);
            //Focus to view for display
            viewST.Focus();

            System.Windows.Forms.SendKeys.Send("{ESC}{TAB}");

            bsi_Caption.Caption = PxResource.GetStringControls("Employee");
        }//FindClear
        #endregion

        #region Event
        private void pxGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info = viewST.CalcHitInfo(e.Location); //สร้าง info Object สำหรับค้นหา RowHandle, IsInField

            //ถ้า NewRow or ส่วนประกอบ gird ไม่ต้อง run
            if (viewST.IsNewItemRow(info.RowHandle) || info.InColumn || info.InColumnPanel || info.InFilterPanel || info.InGroupColumn || info.InGroupPanel)
            {
                // Clicks on the new-item row, headers, the column panel or the filter and group
                // panels never open the popup.
                return;
            }

            //right click 
            if (e.Button == MouseButtons.Right)
            {
                // A right-click in a column whose FieldName is "FG_Name" opens no popup.
                if (info.Column != null && info.Column.FieldName == "FG_Name") { return; }
                // A right-click on empty grid space opens the popup with this flag false, which
                // hides the row-specific items.
                popupInRowCell = info.InRow || info.InRowCell;
                // Control.MousePosition is in screen coordinates, which is what ShowPopup expects.
                popupMenu.ShowPopup(Control.MousePosition);
            }
        }

        // กำหนดการแสดง - ซ่อน รายการ Menu ใน popUpMenu
        private void popupMenu_Popup(object sender, EventArgs e)
        {
            // Only these seven items follow the flag. Import, Permission Setting and Enroll
            // Fingerprint are not touched, so on empty space the popup can still show Import and
            // Permission Setting.
            buttonOpenSelectedItems.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
            buttonDelete.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
            buttonSelectAll.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
            buttonPrint.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
            buttonMakeActive.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
            buttonMakeInactive.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
            buttonMoveToGroup.Visibility = PxHelper.GetBarItemVisibility(popupInRowCell);
        }

        //KeyDown On GridView
        private void pxGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens up to ten selected rows, and Delete deletes them; Delete() itself limits
            // deletion to the back application.
            if (e.KeyCode == Keys.Enter)
            {
                OpenSelectedItems();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                Delete();
            }
        }//pxGridView1_KeyDown

        private void pxGridView1_DoubleClick(object sender, System.EventArgs e)
        {
            //Get GridHitInfo of MouseCursor
            GridHitInfo info = viewST.CalcHitInfo(gridST.PointToClient(System.Windows.Forms.Control.MousePosition));

            // Hit-testing at the current cursor means a double-click on headers or empty space
            // does nothing; only a row cell opens rows.
            if (info.InRowCell)
            {
                OpenSelectedItems();
            }
        }

        /// <summary>
        /// Example: with three rows selected, two Active and one not, both Make buttons are
        /// enabled. With twelve rows, Open is disabled while Delete and Move stay enabled.
        /// </summary>
        private void pxGridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //Get Selected Rows
            int[] selectedRows = viewST.GetSelectedRowsOfDataRow();
            //Do not select to open..
            buttonDelete.Enabled = (selectedRows.Length > 0);
            // The upper bound of 10 matches the limit in OpenSelectedItems.
            buttonOpenSelectedItems.Enabled = (selectedRows.Length > 0 && (selectedRows.Length <= 10));
            buttonMoveToGroup.Enabled = (selectedRows.Length > 0);

            bool hasActive = false;
            bool hasInactive = false;

            for (int i = 0; i < selectedRows.Length; i++)
            {
                // The Active cell value of each selected row is converted with PxConvert.ToBoolean
                // to decide which Make buttons apply.
                bool CurrentActive = PxConvert.ToBoolean(viewST.GetRowCellValue(selectedRows[i], "Active"));
                if (CurrentActive) { hasActive = true; } else { hasInactive = true; }
            }
            // Make Active needs at least one inactive row, and Make Inactive needs at least one
            // active row; with no selection both are disabled.
            buttonMakeActive.Enabled = hasInactive;
            buttonMakeInactive.Enabled = hasActive;
        }

        private void pxGridView1_RowClick(object sender, RowClickEventArgs e)
        {
            //Add New
            if (viewST.IsNewItemRow(e.RowHandle))
            {
                // This is active only while the new-item row exists, that is, in the back
                // application; see DisableOnFrontApplication.
                PxBaseMas.Employee.NewItem();
            }
        }
        #endregion

        #region Updata Grid
        /// <summary>
        /// Finds the grid row by Id, searching from handle 0. If the Id is not in the grid, the
        /// null check skips the removal. The DataSource must be a DataTable for the cast.
        /// </summary>
        public void RemoveItem(int employeeId)
        {
            int handle = viewST.LocateByValue(0, viewST.Columns["Id"], employeeId);
            DataRow row = viewST.GetDataRow(handle);
            if (row != null)
            {
                ((DataTable)gridST.DataSource).Rows.Remove(row);
            }
        }
        /// <summary>
        /// Keeps the grid in step with an edited employee row passed in from outside.
        /// </summary>
        public void UpdateItem(DataRow row)
        {
            int employeeId = PxConvert.ToInt32(row["Id"]);

            // If no grid row has this Id, viewRow is null, and the row is imported or ignored
            // below.
            int handle = viewST.LocateByValue(0, viewST.Columns["Id"], employeeId);
            DataRow viewRow = viewST.GetDataRow(handle);

            // The row belongs in the grid when the view is All, or when its Active value is boxed
            // true for the Active view or boxed false for the Inactive view. A DBNull Active value
            // fits only the All view. For example, a row made inactive while the Active view is
            // shown is removed from the grid.
            if (activeView == PxBaseMas.Employee.ActiveViews.All || ((row["Active"].Equals(true) && activeView == PxBaseMas.Employee.ActiveViews.Active)
                  || (row["Active"].Equals(false) && activeView == PxBaseMas.Employee.ActiveViews.Inactive)))
            {
                if (viewRow != null)
                {
                    // Copies the values into the existing grid row, then accepts the changes so
                    // the bound table does not hold it as modified.
                    PxBaseMas.Data.CopyRowData(viewRow, row, null);
                    viewRow.AcceptChanges();
                }
                else
                {
                    ((DataTable)(gridST.DataSource)).ImportRow(row);
                }
            }
            else
            {
                if (viewRow != null)
                {
                    ((DataTable)(gridST.DataSource)).Rows.Remove(viewRow);
                }
            }
        }
        #endregion

    }
}
