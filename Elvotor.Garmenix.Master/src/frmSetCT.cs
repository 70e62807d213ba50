/*
 * Shows the customer list in a grid and serves as the hub for the actions done on those customers.
 * The constructor runs the designer layout, then CreateMenuBar, then the item-flag, member-card
 * and image editor setup, then wires the grid events. The Load handler applies the language and
 * does the first read. Every read goes through a PxBaseMas.Customer data method and replaces
 * gridCT.DataSource as a whole; this happens for refresh, find, clear, read-top and read-all. The
 * fields readTopValue, readType and popupInRowCell carry state between the toolbar editors, the
 * ReadType setter, the mouse handler and the popup handler.
 */
namespace Elvotor.Garmenix.Master
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using Elvotor.Base.Master;
    using Elvotor.Base.FingerPrint;
    using Elvotor.Forms;
    using static Elvotor.Forms.PxForm;
    using Elvotor.Resource;
    using Elvotor.User;
    using Elvotor.Util;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmSetCT : XtraForm
    {
        /// <summary>
        /// Created by CreateMenuBar and null until then. GetAppearanceLanguage, the Load handler
        /// and FindNow all use its FindBar, so CreateMenuBar has to run first.
        /// </summary>
        private MenuBar menu;
        private PopupMenu popupMenu;
        private BarSubItem menuFlags;
        /// <summary>
        /// The value 0 is ReadTop, the first member of ReadTypes. So SetReadTypeMenuCaption shows
        /// the top-N caption before the user picks a read type.
        /// </summary>
        private ReadTypes readType = 0;
        /// <summary>
        /// These initializers create placeholder items so that later handlers can set Enabled or
        /// Visibility without null checks. CreateMenuBar swaps in the real items. The import,
        /// delete and permission buttons are swapped only in the back application; otherwise the
        /// placeholders stay.
        /// </summary>
        private BarButtonItem buttonPermissionSetting = new BarButtonItem();
        private BarButtonItem buttonOpenSelectedItems = new BarButtonItem();
        private BarButtonItem buttonDelete = new BarButtonItem();
        private BarButtonItem buttonImport = new BarButtonItem();
        private BarButtonItem buttonSelectAll = new BarButtonItem();
        private BarButtonItem buttonPrint = new BarButtonItem();
        private BarButtonItem buttonMoveToGroup = new BarButtonItem();
        private BarButtonItem buttonEnrollFingerprint = new BarButtonItem();
        private BarButtonItem buttonShowFindBar = new BarButtonItem();
        private BarEditItem editMemberCard = new BarEditItem();
        private BarSubItem menuPurchaseHistory = new BarSubItem();
        private BarButtonItem buttonPurchaseHistory_All = new BarButtonItem();
        private BarButtonItem buttonPurchaseHistory_CustomDate = new BarButtonItem();
        private BarButtonItem buttonMemberCardHistory = new BarButtonItem();
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Set by pxGridView1_MouseUp just before the popup opens, and read by popupMenu_Popup to
        /// choose which row actions to show.
        /// </summary>
        private bool popupInRowCell = false;
        /// <summary>
        /// 0x3e8 is 1000, the same as the designer's EditValue for bbi_ReadTop. This is the row
        /// limit passed to data reads. ReadAllButton_ItemClick sets it to -1.
        /// </summary>
        private int readTopValue = 0x3e8;

        /// <summary>
        /// Called from the Load handler, after the constructor has built the menu and any member
        /// card columns. It localizes captions, builds the column list the find bar searches, and
        /// shows only the name columns for the current language. It also attaches the group and
        /// branch lookup editors and refreshes the read-type caption.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridCT);
            // The form Tag is "%Customers". Remove(0, 1) drops the leading '%' to get the resource
            // key. Stripping '&' removes the access-key markers from the menu string before it is
            // used as the window title.
            base.Text = PxResource.GetStringMenu(base.Tag.ToString().Remove(0, 1)).Replace("&", "");
            this.bsi_Caption.Caption = this.Text;
            this.viewCT.NewItemRowText = PxResource.GetStringControls("AddNewCustomer");
            List<GridColumn> findUnderColumns = new List<GridColumn>();
            findUnderColumns.Add(this.viewCT.Columns["CTCode"]);
            findUnderColumns.Add(this.viewCT.Columns["TCTName"]);
            findUnderColumns.Add(this.viewCT.Columns["TFullName"]);
            findUnderColumns.Add(this.viewCT.Columns["ECTName"]);
            findUnderColumns.Add(this.viewCT.Columns["EFullName"]);
            findUnderColumns.Add(this.viewCT.Columns["Phone"]);
            findUnderColumns.Add(this.viewCT.Columns["Keyword"]);
            // Any member card columns added in the constructor are searchable too. The member card
            // search in FindNow later keeps only entries with this prefix.
            foreach (GridColumn gridColumn in this.viewCT.Columns)
            {
                if (gridColumn.FieldName.StartsWith("MemberCardNo_"))
                {
                    findUnderColumns.Add(gridColumn);
                }
            }
            {
                string findUnderItemCaptions = string.Empty;
                foreach (GridColumn column in findUnderColumns)
                {
                    // Joins the field names with ", ", for example "CTCode, TCTName, TFullName".
                    // FindNow splits the find-under value on ',' and trims each part, so it
                    // depends on this format and on field names having no commas.
                    findUnderItemCaptions = findUnderItemCaptions + ((findUnderItemCaptions != string.Empty) ? ", " : "") + column.FieldName;
                }
                this.menu.FindBar.SetFindUnderItems(findUnderColumns.ToArray(), findUnderItemCaptions);
                // Only the pair of name columns for the current language is shown. If the language
                // is neither Thai nor EnglishUS, all four name columns are hidden.
                this.gridColumn_CT_TCTName.Visible = (PxResource.Language == PxResource.Languages.Thai);
                this.gridColumn_CT_TFullName.Visible = (PxResource.Language == PxResource.Languages.Thai);
                this.gridColumn_CT_ECTName.Visible = (PxResource.Language == PxResource.Languages.EnglishUS);
                this.gridColumn_CT_EFullName.Visible = (PxResource.Language == PxResource.Languages.EnglishUS);
                // The visible pair always takes indexes 2 and 3, right after ClientType (0) and
                // FG_Name (1), whichever language is active.
                if (this.gridColumn_CT_TCTName.Visible)
                {
                    this.gridColumn_CT_TCTName.VisibleIndex = 2;
                }
                if (this.gridColumn_CT_TFullName.Visible)
                {
                    this.gridColumn_CT_TFullName.VisibleIndex = 3;
                }
                if (this.gridColumn_CT_ECTName.Visible)
                {
                    this.gridColumn_CT_ECTName.VisibleIndex = 2;
                }
                if (this.gridColumn_CT_EFullName.Visible)
                {
                    this.gridColumn_CT_EFullName.VisibleIndex = 3;
                }
                (this.bbi_ReadTop.Edit as RepositoryItemButtonEdit).Buttons[0].Caption = PxResource.GetStringControls("OK");
                // Only Thai and EnglishUS get a display format here; any other language keeps the
                // designer's format string.
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    this.bbi_ReadTop.Edit.DisplayFormat.FormatString = "{0} รายการแรก";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    this.bbi_ReadTop.Edit.DisplayFormat.FormatString = "Top {0} rows";
                }
                // Replaces the plain GX_Id and BH_Id_BL cells with lookup editors built by the
                // customer group and branch classes. The branch lookup covers all branches.
                this.gridColumn_CT_GX_Id.ColumnEdit = new PxBaseMas.Customer.Group().GetRepositoryItemLookUpEdit_Group();
                this.gridColumn_CT_BH_Id_BL.ColumnEdit = new PxBaseMas.Company.Branch().GetRepositoryItemLookUpEdit_Branch(PxBaseMas.Company.Branch.ActiveViews.AllBranches);
                // Runs after the display format is set, so the caption uses the localized "top N
                // rows" text.
                this.SetReadTypeMenuCaption();
                this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font(this.bsi_Caption.ItemAppearance.Normal.Font.FontFamily, 12f, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Builds every menu, toolbar and popup item once, from the constructor. Items that exist
        /// only in the back application are the import, delete, group-list, export and permission
        /// buttons. The popup menu reuses the same item objects as the main menus, so changing
        /// Enabled or Visibility on one item affects both places.
        /// </summary>
        public void CreateMenuBar()
        {
            this.menu = new MenuBar(this.barManager, this.mainMenu, this.tools);
            this.menu.CreateMenuFileEditViewAction();
            if (PxShare.IsBackApplication)
            {
                BarButtonItem Import = this.menu.CreateButtonImport();
                Import.ItemClick += (sender, e) => PxBaseMas.Customer.Import();
                this.menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(Import));
                this.tools.LinksPersistInfo.Add(new LinkPersistInfo(Import, true));
                this.buttonImport = Import;
            }
            BarButtonItem OpenSelectedItems = this.menu.CreateButtonOpenSelectedItems();
            OpenSelectedItems.ItemClick += new ItemClickEventHandler(this.OpenSelectedItems_ItemClick);
            this.buttonOpenSelectedItems = OpenSelectedItems;
            BarSubItem PurchaseHistory = new BarSubItem(this.menu.Manager, "Purchase History");
            PurchaseHistory.Tag = "%PurchaseHistory";
            this.menuPurchaseHistory = PurchaseHistory;
            BarButtonItem PurchaseHistory_All = new BarButtonItem(this.menu.Manager, "All Date");
            PurchaseHistory_All.Tag = "%All";
            this.menuPurchaseHistory.LinksPersistInfo.Add(new LinkPersistInfo(PurchaseHistory_All));
            this.buttonPurchaseHistory_All = PurchaseHistory_All;
            // Reads the focused row's Id when the item is clicked, not when it is built. It passes
            // null as the date range for the whole-history report.
            PurchaseHistory_All.ItemClick += (sender, e) =>
            {
                int customerId = PxConvert.ToInt32(viewCT.GetRowCellValue(viewCT.FocusedRowHandle, "Id"));
                PxBaseMas.Customer.CustomerPurchaseHistoryReport(null, customerId);
            };
            // Captured by the custom-date handler below. It starts as today–today, and the loop
            // further down replaces it with the newest stored range before any click can happen.
            PxDate.DateRanges rangeCustom = new PxDate.DateRanges(DateTime.Today, DateTime.Today);
            BarButtonItem PurchaseHistory_CustomDate = new BarButtonItem(this.menu.Manager, "Custom Date");
            PurchaseHistory_CustomDate.Tag = "%Custom";
            this.menuPurchaseHistory.LinksPersistInfo.Add(new LinkPersistInfo(PurchaseHistory_CustomDate));
            this.buttonPurchaseHistory_CustomDate = PurchaseHistory_CustomDate;
            PurchaseHistory_CustomDate.ItemClick += (sender, e) =>
            {
                frmGetDate frmDate = new frmGetDate(rangeCustom, "", false);
                frmDate.ShowDialog();
                if (frmDate.DialogResult == DialogResult.OK)
                {
                    this.buttonPurchaseHistory_CustomDate.Tag = frmDate.DateRange;
                    int customerId = PxConvert.ToInt32(viewCT.GetRowCellValue(viewCT.FocusedRowHandle, "Id"));
                    PxBaseMas.Customer.CustomerPurchaseHistoryReport(rangeCustom, customerId);
                }
            };
            BarButtonItem MemberCardHistory = new BarButtonItem(this.menu.Manager, "Member Card History");
            MemberCardHistory.Tag = "%MemberCardHistory";
            MemberCardHistory.ItemClick += (sender, e) =>
            {
                int customerId = PxConvert.ToInt32(viewCT.GetRowCellValue(viewCT.FocusedRowHandle, "Id"));
                frmMemberCardHistory frm = new frmMemberCardHistory(customerId);
                frm.Show();
            };
            this.buttonMemberCardHistory = MemberCardHistory;
            // Reads the ten newest rows of MAS_CT_DT by S_Date. Each row becomes a submenu item
            // holding its S_Date–E_Date range. The first (newest) row is placed after a separator
            // and also becomes rangeCustom.
            DataTable dtDate = PxBaseMas.Data.GetDataTable("SELECT TOP 10 * FROM MAS_CT_DT ORDER BY S_Date DESC");
            foreach (DataRow row in dtDate.Rows)
            {
                PxDate.DateRanges range = new PxDate.DateRanges(PxConvert.ToDateTime(row["S_Date"]), PxConvert.ToDateTime(row["E_Date"]));
                if (row == dtDate.Rows[0])
                {
                    rangeCustom = range;
                }
                BarButtonItem btnDate = new BarButtonItem(this.menu.Manager, "");
                btnDate.Tag = range;
                btnDate.Caption = PxDate.GetDateRangeText(range, PxResource.Language);
                btnDate.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                this.menuPurchaseHistory.LinksPersistInfo.Add(new LinkPersistInfo(btnDate, row == dtDate.Rows[0]));
                // The range is read back from the clicked item's Tag rather than from the loop
                // variable. A new DateRanges is built from its start and end dates.
                btnDate.ItemClick += (sender, e) =>
                {
                    int customerId = PxConvert.ToInt32(viewCT.GetRowCellValue(viewCT.FocusedRowHandle, "Id"));
                    PxDate.DateRanges r = new PxDate.DateRanges(((PxDate.DateRanges)e.Item.Tag).StartDate, ((PxDate.DateRanges)e.Item.Tag).EndDate);
                    PxBaseMas.Customer.CustomerPurchaseHistoryReport(r, customerId);
                };
            }
            if (PxShare.IsBackApplication)
            {
                BarButtonItem deleteBar = this.menu.CreateButtonDelete();
                deleteBar.ItemClick += new ItemClickEventHandler(this.Delete_ItemClick);
                this.menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(deleteBar));
                this.buttonDelete = deleteBar;
            }
            BarButtonItem selectAllBar = this.menu.CreateButtonSelectAll();
            selectAllBar.ItemClick += new ItemClickEventHandler(this.SelectAll_ItemClick);
            this.menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(selectAllBar, true));
            this.buttonSelectAll = selectAllBar;
            BarButtonItem moveToGroupBar = this.menu.CreateButtonMoveToGroup();
            moveToGroupBar.ItemClick += new ItemClickEventHandler(this.MoveToGroup_ItemClick);
            this.menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(moveToGroupBar, true));
            this.buttonMoveToGroup = moveToGroupBar;
            {
                ImageCollection images = new PxCollection().ImageCollection16;
                BarSubItem flags = new BarSubItem(this.menu.Manager, "ItemFlags");
                flags.Glyph = images.Images["ItemFlags"];
                flags.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                flags.Tag = "%ItemFlag";
                this.menuFlags = flags;
                BarButtonItem EnrollFingerprint = new BarButtonItem(this.menu.Manager, "Enroll Fingerprint");
                EnrollFingerprint.Tag = "%EnrollFingerprint";
                EnrollFingerprint.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                EnrollFingerprint.ItemClick += new ItemClickEventHandler(this.EnrollFingerprint_ItemClick);
                this.menu.MenuEdit.LinksPersistInfo.Add(new LinkPersistInfo(EnrollFingerprint, true));
                this.buttonEnrollFingerprint = EnrollFingerprint;
                // Enroll Fingerprint is added to the Edit menu and to the popup, but it is hidden
                // with Visibility.Never, so neither menu shows it.
                this.buttonEnrollFingerprint.Visibility = BarItemVisibility.Never;
                BarButtonItem refreshBar = this.menu.CreateButtonRefresh();
                refreshBar.ItemClick += new ItemClickEventHandler(this.Refresh_ItemClick);
                this.menu.MenuView.LinksPersistInfo.Add(new LinkPersistInfo(refreshBar, true));
                BarButtonItem findBar = this.menu.CreateButtonFind();
                this.menu.FindBar.FindNow.ItemClick += new ItemClickEventHandler(this.FindNow_ItemClick);
                this.menu.FindBar.FindClear.ItemClick += new ItemClickEventHandler(this.FindClear_ItemClick);
                this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(findBar, true));
                this.tools.LinksPersistInfo.Add(new LinkPersistInfo(findBar, true));
                this.buttonShowFindBar = findBar;
                {
                    BarEditItem findType = new BarEditItem(this.menu.Manager);
                    findType.Tag = "%MemberCard";
                    findType.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
                    findType.Appearance.Options.UseFont = true;
                    findType.Width = 120;
                    findType.Hint = "กดปุ่ม CTRL+R";
                    findType.ItemShortcut = new BarShortcut(Keys.Control | Keys.R);
                    findType.PaintStyle = BarItemPaintStyle.Caption;
                    // Inserts the member card editor at position 4 of the find bar's links. This
                    // depends on the find bar already holding at least four links when this runs.
                    this.menu.FindBar.Bar.LinksPersistInfo.Insert(4, new LinkPersistInfo(findType, true));
                    this.editMemberCard = findType;
                    {
                        RepositoryItemMRUEdit MemberCardEdit = new RepositoryItemMRUEdit();
                        findType.Edit = MemberCardEdit;
                        MemberCardEdit.AutoHeight = false;
                        // Pressing Enter in this editor runs FindByMemberCard, which starts a
                        // search limited to the member card columns.
                        MemberCardEdit.KeyDown += new KeyEventHandler(this.FindByMemberCard);
                        if (PxShare.IsBackApplication)
                        {
                            BarButtonItem groupList = new BarButtonItem(this.menu.Manager, "Manage Customer Group List..");
                            groupList.Tag = "%ManageCustomerGroups";
                            groupList.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                            groupList.ItemClick += new ItemClickEventHandler(this.GroupList_ItemClick);
                            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(groupList));
                            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(groupList, true));
                            BarButtonItem exportExcel = this.menu.CreateButtonExportToExcel();
                            exportExcel.ItemClick += new ItemClickEventHandler(this.ExportToExcel_ItemClick);
                            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(exportExcel, true));
                            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(exportExcel, true));
                            BarButtonItem permissionSetting = this.menu.CreateButtonPermissionSetting();
                            permissionSetting.ItemClick += (sender, e) =>
                            {
                                new PxBaseMas.Customer.UserRights().OpenUserRightSettingForm();
                            };
                            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(permissionSetting, true));
                            this.buttonPermissionSetting = permissionSetting;
                        }
                        this.mainMenu.ItemLinks.Add(this.menu.MenuFile);
                        this.mainMenu.ItemLinks.Add(this.menu.MenuEdit);
                        this.mainMenu.ItemLinks.Add(this.menu.MenuView);
                        this.mainMenu.ItemLinks.Add(this.menu.MenuAction);
                        BarButtonItem deleteBar = this.menu.CreateButtonDelete();
                        // popupMenu_Popup runs each time this menu opens and hides the
                        // row-specific items when the right-click was not on a row.
                        this.popupMenu = new PopupMenu(this.barManager);
                        this.popupMenu.Popup += new EventHandler(this.popupMenu_Popup);
                        this.popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonOpenSelectedItems));
                        this.popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.menuPurchaseHistory));
                        this.popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonMemberCardHistory));
                        if (PxShare.IsBackApplication)
                        {
                            this.popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonImport));
                        }
                        this.popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonSelectAll));
                        this.popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonMoveToGroup, true));
                        this.popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.menuFlags, true));
                        this.popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonEnrollFingerprint, true));
                        if (PxShare.IsBackApplication)
                        {
                            this.popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonDelete, true));
                            this.popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonPermissionSetting, true));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The order of steps matters. InitializeComponent creates the controls. CreateMenuBar must
        /// come before ItemFlags, which is given menuFlags, and before Load, which uses
        /// menu.FindBar. Any member card columns must exist before Load builds the find-under list.
        /// </summary>
        public frmSetCT()
        {
            this.InitializeComponent();
            this.CreateMenuBar();
            new PxBaseMas.ItemFlags("MAS_CT", this.viewCT, this.menuFlags);
            PxBaseMas.Customer.CreateMemberCardGridColumn(this.viewCT, false, 3);
            ImageCollection images = new PxCollection().ImageCollection16;
            RepositoryItemImageComboBox repositoryItemImageComboBox = new RepositoryItemImageComboBox();
            // ClientType value 0 shows the Person1 image and value 1 shows the Customer image.
            // Other values match no item.
            repositoryItemImageComboBox.Items.AddRange(new ImageComboBoxItem[]
                {
                    new ImageComboBoxItem(0, images.Images.IndexOf(images.Images["Person1"])),
                    new ImageComboBoxItem(1, images.Images.IndexOf(images.Images["Customer"]))
                });
            repositoryItemImageComboBox.SmallImages = images;
            repositoryItemImageComboBox.GlyphAlignment = HorzAlignment.Center;
            this.gridColumn_CT_ClientType.ColumnEdit = repositoryItemImageComboBox;
            this.gridColumn_CT_FG_Name.Image = new PxCollection().ImageCollection12.Images["DocumentFlags"];
            this.gridColumn_CT_FG_Name.VisibleIndex = 1;
            this.gridColumn_CT_Addr_Trouble.ColumnEdit = this.rxItem.GetRepositoryItemImageComboBox_WarningFlag();
            this.gridColumn_CT_Sex.ColumnEdit = this.rxItem.GetRepositoryItemImageComboBox_Sex(false);
            this.gridColumn_CT_Active.ColumnEdit = this.rxItem.GetRepositoryItemImageComboBox_Active();
            (this.bbi_ReadTop.Edit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(this.ReadTopEdit_ButtonClick);
            this.bbi_ReadTop.Edit.KeyDown += new KeyEventHandler(this.ReadTopEdit_KeyDown);
            this.bbi_ReadAll.ItemClick += new ItemClickEventHandler(this.ReadAllButton_ItemClick);
            this.viewCT.MouseUp += new MouseEventHandler(this.pxGridView1_MouseUp);
            this.viewCT.KeyDown += new KeyEventHandler(this.pxGridView1_KeyDown);
            this.viewCT.DoubleClick += new EventHandler(this.pxGridView1_DoubleClick);
            this.viewCT.SelectionChanged += new SelectionChangedEventHandler(this.pxGridView1_SelectionChanged);
            // Also runs the selection handler when the row count changes, for example after the
            // data source is replaced or a row is removed. This keeps the Delete, Open and Move
            // buttons matched to the current selection.
            this.viewCT.RowCountChanged += (sender, e) => this.pxGridView1_SelectionChanged(null, new SelectionChangedEventArgs());
            // With KeyPreview set, the form sees Ctrl+N in frmSetCT_KeyDown even when the grid or
            // an editor has focus.
            base.KeyPreview = true;
            base.Load += new EventHandler(this.frmSetCT_Load);
            base.KeyDown += new KeyEventHandler(this.frmSetCT_KeyDown);
        }

        /// <summary>
        /// Runs after construction. It localizes the UI, sets the find mode to Contain, and loads
        /// the preview with readTopValue rows, which is 1000 at this point.
        /// </summary>
        private void frmSetCT_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
            this.menu.FindBar.FindOption = FindBar.FindOptions.Contain;
            this.gridCT.DataSource = PxBaseMas.Customer.GetPreviewDataTable(this.readTopValue, PxBaseMas.Customer.MemberCardAppearances.CutOffFrontChar);
            if (PxShare.IsPOSApplication)
            {
                this.mainMenu.Visible = false;
                this.buttonShowFindBar.Visibility = BarItemVisibility.Never;
                this.menu.FindBar.Bar.Visible = true;
                this.mainMenu.Visible = true;
            }
        }

        private void frmSetCT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                PxBaseMas.Customer.NewItem();
            }
        }

        private void OpenSelectedItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.OpenSelectedItems();
        }

        /// <summary>
        /// Opens each selected data row, but only when 1 to 10 rows are selected. With none or more
        /// than ten it does nothing. This is the same limit pxGridView1_SelectionChanged uses to
        /// enable the Open button.
        /// </summary>
        private void OpenSelectedItems()
        {
            int[] rows = this.viewCT.GetSelectedRowsOfDataRow();
            if ((rows.Length > 0) && (rows.Length <= 10))
            {
                for (int row = 0; row < rows.Length; row++)
                {
                    PxBaseMas.Customer.OpenItem(this.viewCT.GetDataRow(rows[row]));
                }
            }
        }

        private void Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Delete();
        }

        /// <summary>
        /// Passes every selected data row to the customer delete routine in one call.
        /// </summary>
        private void Delete()
        {
            int[] rows = this.viewCT.GetSelectedRowsOfDataRow();
            PxBaseMas.Customer.Delete(this.viewCT.GetDataRows(rows), true);
        }

        private void SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SelectAll();
        }

        private void SelectAll()
        {
            this.viewCT.SelectAll();
        }

        private void MoveToGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.MoveToGroup();
        }

        /// <summary>
        /// Refuses in the POS application and for users without the Edit right. Otherwise it shows
        /// the group tree with a description column in the current language. On OK it moves all
        /// selected rows to the chosen group Id.
        /// </summary>
        private void MoveToGroup()
        {
            if (PxShare.IsPOSApplication)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else if (!new PxBaseMas.Customer.UserRights().CurrentUserHasRight(PxBaseMas.Customer.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else
            {
                frmGroupList frm = new frmGroupList(false, frmGroupList.TitleCaption.GroupListOfCustomer);
                frm.ButtonNew.Click += new EventHandler(this.MoveToGroup_ButtonNew_Click);
                frm.TreeList.DataSource = PxBaseMas.Customer.Group.Table;
                TreeListColumn idColumn = frm.TreeList.Columns.Add();
                idColumn.FieldName = "Id";
                idColumn.Visible = false;
                {
                    TreeListColumn descColumn = frm.TreeList.Columns.Add();
                    // If the language is neither Thai nor EnglishUS, the description column gets
                    // no FieldName and shows nothing.
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        descColumn.FieldName = "TFullName";
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        descColumn.FieldName = "EFullName";
                    }
                    descColumn.VisibleIndex = 1;
                }
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    int[] rows = this.viewCT.GetSelectedRowsOfDataRow();
                    PxBaseMas.Customer.MoveToGroup(this.viewCT.GetDataRows(rows), (int)frm.Id);
                }
            }
        }

        /// <summary>
        /// Handles the New button inside the group dialog, with the same permission checks as
        /// MoveToGroup. When a group is added, it locates the new node by Id in the dialog's tree
        /// and focuses it, so OK picks the new group.
        /// </summary>
        private void MoveToGroup_ButtonNew_Click(object sender, EventArgs e)
        {
            if (PxShare.IsPOSApplication)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else if (!new PxBaseMas.Customer.UserRights().CurrentUserHasRight(PxBaseMas.Customer.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else
            {
                DataRow newRow = PxBaseMas.Customer.Group.Add();
                if (newRow != null)
                {
                    frmGroupList frm = (sender as SimpleButton).FindForm() as frmGroupList;
                    TreeList tree = frm.TreeList;
                    TreeListNode gnNode = tree.FindNodeByFieldValue("Id", newRow["Id"]);
                    tree.FocusedNode = gnNode;
                }
            }
        }

        private void EnrollFingerprint_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.EnrollFingerprint();
        }

        /// <summary>
        /// Needs the Edit right and a focused data row. Any existing MAS_CT_FP row for the customer
        /// supplies the finger mask and ten templates; a DBNull template becomes null. After a
        /// successful enrollment, the result is written with an INSERT when no row existed, or
        /// otherwise with an UPDATE.
        /// </summary>
        private void EnrollFingerprint()
        {
            if (!new PxBaseMas.Customer.UserRights().CurrentUserHasRight(PxBaseMas.Customer.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else
            {
                int rowHandle = this.viewCT.FocusedRowHandle;
                if (this.viewCT.IsDataRow(rowHandle))
                {
                    int customerId = PxConvert.ToInt32(this.viewCT.GetRowCellValue(rowHandle, "Id"));
                    DataTable dtFP = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_CT_FP WHERE CT_Id = " + customerId);
                    int fingersMask = 0;
                    // Holds ten slots, Template0 to Template9. When the customer has no stored
                    // row, every slot stays null and fingersMask stays 0.
                    PxFingerPrint.TemplateConverter[] templates = new PxFingerPrint.TemplateConverter[10];
                    DataRow row = null;
                    if (dtFP.Rows.Count > 0)
                    {
                        row = dtFP.Rows[0];
                        fingersMask = PxConvert.ToInt32(row["FingersMask"]);
                        for (int i = 0; i < 10; i++)
                        {
                            string columnName = "Template" + i.ToString();
                            byte[] template = row[columnName] != DBNull.Value ? (byte[])row[columnName] : null;
                            templates[i] = new PxFingerPrint.TemplateConverter(template);
                        }
                    }

                    PxFingerPrint.FingersData data = new PxFingerPrint.FingersData(fingersMask, templates);
                    if (PxFingerPrint.Enrollment(ref data))
                    {
                        string commandText = string.Empty;
                        if (row == null)
                        {
                            // This INSERT has no column list. It therefore depends on MAS_CT_FP
                            // having exactly these twelve columns in this order: CT_Id,
                            // FingersMask, then Template0 to Template9.
                            commandText = @"
                    INSERT  INTO MAS_CT_FP 
                    VALUES  (@CT_Id,@FingersMask,@Template0,@Template1,@Template2,@Template3,@Template4,@Template5,@Template6,@Template7,@Template8,@Template9)";
                        }
                        else
                        {
                            commandText = @"
                    UPDATE  MAS_CT_FP   SET     
                            FingersMask = @FingersMask,
                            Template0 = @Template0, Template1 = @Template1, Template2 = @Template2, Template3 = @Template3, Template4 = @Template4, 
                            Template5 = @Template5, Template6 = @Template6, Template7 = @Template7, Template8 = @Template8, Template9 = @Template9
                    WHERE   CT_Id = @CT_Id";
                        }
                        using (SqlCommand cmd = new SqlCommand(commandText, PxBaseMas.Db.Connection))
                        {
                            cmd.Parameters.AddWithValue("@CT_Id", customerId);
                            cmd.Parameters.AddWithValue("@FingersMask", data.FingersMask);
                            for (int i = 0; i < 10; i++)
                            {
                                // An empty slot is sent as DBNull with size 0. A filled slot is
                                // sent as VarBinary sized to its byte length; for example, a
                                // 512-byte template gives size 512.
                                byte[] template = data.TemplateConverter[i] != null ? data.TemplateConverter[i].TemplateBytes : null;
                                int templateSize = (template != null) ? template.Length : 0;
                                SqlParameter param = cmd.Parameters.Add("@Template" + i.ToString(), SqlDbType.VarBinary, templateSize);
                                param.Value = template ?? (object)DBNull.Value;
                            }
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        private void Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefreshData();
        }

        /// <summary>
        /// Re-runs the customer class's last select command. It then restores the focus and
        /// selection by row handle. Handles are positions in the new data, so if rows were added or
        /// removed, other rows may end up selected.
        /// </summary>
        public void RefreshData()
        {
            int[] rows = this.viewCT.GetSelectedRows();
            int rowHandle = this.viewCT.FocusedRowHandle;
            this.gridCT.DataSource = PxBaseMas.Customer.GetDataTable(PxBaseMas.Customer.LastSqlSelectCommand);
            this.viewCT.FocusedRowHandle = rowHandle;
            this.viewCT.ClearSelection();
            foreach (int row in rows)
            {
                this.viewCT.SelectRow(row);
            }
        }

        private void GroupList_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ManageGroupList();
        }

        private void ManageGroupList()
        {
            PxBaseMas.Customer.Group.ManageGroupList();
        }

        private void ExportToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExportToExcel();
        }

        private void ExportToExcel()
        {
            if (!new PxBaseMas.Customer.UserRights().CurrentUserHasRight(PxBaseMas.Customer.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else
            {
                string filename = this.Text;
                PxFile.OpenSaveActions a = PxFile.GetOpenSaveAction(filename, PxFile.OpenSaveIcons.Excel);
                if (a == PxFile.OpenSaveActions.Open)
                {
                    string fillPath = PxFile.Directories.AppPath + @"\" + PxFile.RemoveSpecialCharOfFileName(filename) + ".xls";
                    viewCT.ExportToXls(fillPath, new XlsExportOptions());
                    System.Diagnostics.Process.Start(fillPath);
                }
                else if (a == PxFile.OpenSaveActions.Save)
                {
                    string path = PxFile.SaveExcelFile(System.Environment.GetFolderPath(Environment.SpecialFolder.MyComputer),
                        PxFile.RemoveSpecialCharOfFileName(filename));
                    if (path != null)
                    {
                        viewCT.ExportToXls(path, new XlsExportOptions());
                    }
                }
            }
        }

        private void FindNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.FindNow(this.menu.FindBar.FindText);
        }

        private void FindClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.FindClear();
        }

        /// <summary>
        /// Enter closes the active bar editor first so that its typed text is committed to
        /// EditValue, then searches the member card columns. The Down arrow moves focus into the
        /// grid.
        /// </summary>
        private void FindByMemberCard(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.menu.Manager.ActiveEditItemLink != null)
                {
                    this.menu.Manager.ActiveEditItemLink.CloseEditor();
                    this.FindNow(this.editMemberCard);
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                this.viewCT.Focus();
            }
        }

        public GridView GridView
        {
            get
            {
                return this.viewCT;
            }
        }

        /// <summary>
        /// The sender is the BarEditItem whose value is searched, either the find text or the
        /// member card editor. It builds an OR of LIKE tests over the chosen columns. The default
        /// customer is excluded and at most 1000 rows are read. For example, searching "abc" under
        /// "CTCode, Phone" in Contain mode produces ((CTCode Like N'%abc%') OR (REPLACE(...) Like
        /// N'%abc%')).
        /// </summary>
        private void FindNow(object sender)
        {
            BarEditItem findText = sender as BarEditItem;
            object findValue = findText.EditValue;
            object findOnlyEnabled = this.menu.FindBar.FindUnder.EditValue;
            string[] columnNames = null;
            if (sender == this.menu.FindBar.FindText)
            {
                // A text search needs a non-empty find-under list and a value; without them it
                // returns and leaves the grid unchanged.
                if ((findOnlyEnabled == null) || (findOnlyEnabled.ToString() == string.Empty) || (findValue == null))
                {
                    return;
                }
                columnNames = findOnlyEnabled.ToString().Split(new char[] { ',' });
            }
            else if (sender == this.editMemberCard)
            {
                // From the find-under list, the member card search keeps only the MemberCardNo_
                // entries. If none are selected, it warns the user and returns.
                string[] menuCaptions = findOnlyEnabled.ToString().Split(new char[] { ',' });
                List<string> columns = new List<string>();
                foreach (string menuCaption in menuCaptions)
                {
                    if (menuCaption.Trim().StartsWith("MemberCardNo_"))
                    {
                        columns.Add(menuCaption.Trim());
                    }
                }
                columnNames = new string[columns.Count];
                columns.CopyTo(columnNames);
                if (columnNames.Length == 0)
                {
                    MessageBox.Show(PxResource.SetText_TH_EN("ไม่มีการเลือกประเภทบัตรสมาชิกที่ค้นหา!", "No any type of member card are selected."),
                        PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            {
                // Doubles each single quote so that the value stays inside the N'...' literal
                // built below. The Contain and StartsWith options then add the % wildcards.
                string str = findValue.ToString().Trim().Replace("'", "''");
                if (this.menu.FindBar.FindOption == FindBar.FindOptions.StartsWith)
                {
                    str = str + "%";
                }
                else if (this.menu.FindBar.FindOption == FindBar.FindOptions.Contain)
                {
                    str = "%" + str + "%";
                }
                {
                    string findCommandText = "(";
                    int conditionCount = 0;
                    for (int i = 0; i < columnNames.Length; i++)
                    {
                        string ColumnName = columnNames[i].Trim();
                        // Skips names with no matching grid column. If every name is skipped,
                        // conditionCount stays 0 and the method returns without reloading.
                        if (this.viewCT.Columns[ColumnName] == null)
                        {
                            continue;
                        }
                        if (ColumnName.StartsWith("MemberCardNo_"))
                        {
                            // A member card column is queried as <FieldName>.CardNo, so the select
                            // built by GetDataTable needs a source with that name.
                            ColumnName += ".CardNo";
                        }
                        else if (ColumnName == "Phone")
                        {
                            // The Phone entry searches phone, fax and mobile together, with
                            // hyphens removed from the stored values. For example, "0812" matches
                            // a stored "081-2345". A search text that contains hyphens will not
                            // match.
                            ColumnName = "REPLACE(ISNULL(Phone,''),'-','')+' '+REPLACE(ISNULL(Fax,''),'-','')+' '+REPLACE(ISNULL(Mobile,''),'-','')";
                        }
                        findCommandText = findCommandText + ((conditionCount > 0) ? " OR " : "") + "(" + ColumnName + " Like N'" + str + "')";
                        conditionCount++;
                    }
                    if (conditionCount == 0)
                    {
                        return;
                    }
                    findCommandText = findCommandText + ")";
                    this.gridCT.DataSource = PxBaseMas.Customer.GetDataTable(findCommandText + "AND (CT.Id <> " + PxBaseMas.Customer.DefaultCustomerId + ")", 0x3e8, PxBaseMas.Customer.MemberCardAppearances.CutOffFrontChar);
                    this.viewCT.Focus();
                    if (this.menu.FindBar.IsPressedEnterKey)
                    {
                        SendKeys.Send("{ESC}{TAB}");
                    }
                }
            }
        }

        /// <summary>
        /// Reloads every customer except the default one. It always uses a 1000-row limit, not
        /// readTopValue.
        /// </summary>
        private void FindClear()
        {
            this.gridCT.DataSource = PxBaseMas.Customer.GetDataTable("CT.Id <> " + PxBaseMas.Customer.DefaultCustomerId, 0x3e8, PxBaseMas.Customer.MemberCardAppearances.CutOffFrontChar);
        }

        /// <summary>
        /// Every assignment reloads the grid, even when the value is unchanged. The caption is
        /// updated before the reload.
        /// </summary>
        private ReadTypes ReadType
        {
            get
            {
                return this.readType;
            }
            set
            {
                this.readType = value;
                this.SetReadTypeMenuCaption();
                this.gridCT.DataSource = PxBaseMas.Customer.GetDataTable("CT.Id <> " + PxBaseMas.Customer.DefaultCustomerId, readTopValue, PxBaseMas.Customer.MemberCardAppearances.CutOffFrontChar);
            }
        }

        /// <summary>
        /// Closes the open menu, then checks the entered count. A null, blank, zero or non-numeric
        /// value becomes 1000; for example, "abc" makes Convert throw and the catch sets 1000. A
        /// valid entry such as 250 becomes readTopValue and triggers a reload through the ReadType
        /// setter.
        /// </summary>
        private void ReadTopEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.barManager.CloseMenus();
            try
            {
                if ((this.bbi_ReadTop.EditValue == null) || (this.bbi_ReadTop.EditValue.ToString().Trim() == string.Empty) || (Convert.ToInt32(this.bbi_ReadTop.EditValue) == 0))
                {
                    this.bbi_ReadTop.EditValue = 0x3e8;
                }
            }
            catch
            {
                this.bbi_ReadTop.EditValue = 0x3e8;
            }
            this.readTopValue = Convert.ToInt32(this.bbi_ReadTop.EditValue);
            this.ReadType = ReadTypes.ReadTop;
        }

        private void ReadAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // -1 is passed as the row limit to the data read that the ReadType setter performs.
            this.readTopValue = -1;
            this.ReadType = ReadTypes.ReadAll;
        }

        private void ReadTopEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same logic as the OK button. The handler ignores the event
                // argument, so an empty ButtonPressedEventArgs is enough.
                this.ReadTopEdit_ButtonClick(sender, new ButtonPressedEventArgs(null));
            }
        }

        private void SetReadTypeMenuCaption()
        {
            if (this.ReadType == ReadTypes.ReadTop)
            {
                // Builds the caption from the Read caption plus the formatted count. For example,
                // with "Top {0} rows" and readTopValue 1000, it shows "<Read caption> Top 1000
                // rows".
                this.bsi_ReadType.Caption = this.bbi_ReadTop.Caption + " " + (this.bbi_ReadTop.Edit as RepositoryItemButtonEdit).GetDisplayText(readTopValue);
            }
            else if (this.ReadType == ReadTypes.ReadAll)
            {
                this.bsi_ReadType.Caption = this.bbi_ReadAll.Caption;
            }
        }

        /// <summary>
        /// Ignores clicks on the new-item row, on headers, and on the column, filter and group
        /// panels. A right-click anywhere else opens the popup, except on the FG_Name column. It
        /// records whether the click landed on a row, for popupMenu_Popup to use.
        /// </summary>
        private void pxGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = this.viewCT.CalcHitInfo(e.Location);
            if (!(this.viewCT.IsNewItemRow(hitInfo.RowHandle) || hitInfo.InColumn || (hitInfo.InColumnPanel || hitInfo.InFilterPanel) || (hitInfo.InGroupColumn || hitInfo.InGroupPanel)))
            {
                if (e.Button == MouseButtons.Right)
                {
                    if ((hitInfo.Column == null) || (hitInfo.Column.FieldName != "FG_Name"))
                    {
                        this.popupInRowCell = hitInfo.InRow || hitInfo.InRowCell;
                        this.popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// A right-click on empty grid space hides the row actions. Items not listed here stay as
        /// they were, such as import, flags and permission.
        /// </summary>
        private void popupMenu_Popup(object sender, EventArgs e)
        {
            this.buttonOpenSelectedItems.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
            this.buttonDelete.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
            this.buttonSelectAll.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
            this.buttonPrint.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
            this.buttonMoveToGroup.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
            this.menuPurchaseHistory.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
            this.buttonMemberCardHistory.Visibility = PxHelper.GetBarItemVisibility(this.popupInRowCell);
        }

        /// <summary>
        /// Enter opens the selected rows, with the same 1–10 limit as before. The Delete key
        /// deletes all selected rows.
        /// </summary>
        private void pxGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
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
            // DoubleClick gives no coordinates, so the mouse position is converted to grid
            // coordinates. Only double-clicks on a data cell open items.
            Point pp = this.gridCT.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = this.viewCT.CalcHitInfo(pp);
            if (hitInfo.InRowCell)
            {
                this.OpenSelectedItems();
            }
        }

        private void pxGridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int[] rows = this.viewCT.GetSelectedRowsOfDataRow();
            this.buttonDelete.Enabled = rows.Length > 0;
            this.buttonOpenSelectedItems.Enabled = (rows.Length > 0) && (rows.Length <= 10);
            this.buttonMoveToGroup.Enabled = rows.Length > 0;
        }

        /// <summary>
        /// The designer places a new-item row at the top and makes it act as a button, with row
        /// adding turned off. Clicking it starts a new customer instead of editing in the grid.
        /// </summary>
        private void pxGridView1_RowClick(object sender, RowClickEventArgs e)
        {
            if (this.viewCT.IsNewItemRow(e.RowHandle))
            {
                PxBaseMas.Customer.NewItem();
            }
        }

        /// <summary>
        /// Finds the row whose Id equals customerId, searching from handle 0. When no row matches,
        /// GetDataRow returns null and nothing is removed.
        /// </summary>
        public void RemoveItem(long customerId)
        {
            int i = this.viewCT.LocateByValue(0, this.viewCT.Columns["Id"], customerId);
            DataRow row = this.viewCT.GetDataRow(i);
            if (row != null)
            {
                ((DataTable)this.gridCT.DataSource).Rows.Remove(row);
            }
        }

        /// <summary>
        /// When the customer is already listed, it re-reads that one customer, limited to 1 row. It
        /// copies the fresh values into the existing row and calls AcceptChanges so the row is not
        /// left marked as modified. Otherwise it imports a copy of the given row into the bound
        /// table.
        /// </summary>
        public void UpdateItem(DataRow row)
        {
            int id = PxConvert.ToInt32(row["Id"]);
            int i = this.viewCT.LocateByValue(0, this.viewCT.Columns["Id"], id);
            DataRow row1 = this.viewCT.GetDataRow(i);
            if (row1 != null)
            {
                string findCommandText = "CT.Id = " + id;
                DataTable dtTemp = PxBaseMas.Customer.GetDataTable(findCommandText, 1, PxBaseMas.Customer.MemberCardAppearances.CutOffFrontChar);
                if (dtTemp.Rows.Count > 0)
                {
                    row = dtTemp.Rows[0];
                    PxBaseMas.Data.CopyRowData(row1, row, null);
                    row1.AcceptChanges();
                }
            }
            else
            {
                ((DataTable)this.gridCT.DataSource).ImportRow(row);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ReadTop must stay the first member, because the readType field starts at 0 and relies on
        /// that meaning ReadTop.
        /// </summary>
        private enum ReadTypes
        {
            ReadTop,
            ReadAll
        }
    }
}
