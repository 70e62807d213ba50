/*
 * Shows a read-only grid of active inventory products with stock balances split into big-unit and
 * small-unit counts, totalled for this branch and for other branches, and an expandable per-branch
 * detail under each product. Searches start either from the find bar (FindNow) or from picking a
 * node in the product-group tree (treeList_FocusedNodeChanged). Both build a SQL WHERE fragment
 * and hand it to LoadData, which runs one batch that returns a master table and a detail table and
 * binds them through a relation. LoadData keeps the fragment in lastCriteria, so changing the
 * warehouse option reruns the same search. The constructor builds the menu bar before Load runs,
 * and the warehouse option is restored from and saved to the client profile XML.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CustomGrid;

using AMS.Profile;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.Base.Stock
{
	/// <summary>
	/// Stock balance browser form; the branch id and the on-screen keyboard flag come from the
	/// constructor and are fixed for the form's life.
	/// </summary>
	public class frmStockBalance : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Created in CreateMenuBar; its FindBar supplies the search text, the search columns and
        /// the match option that FindNow reads.
        /// </summary>
        private Elvotor.Forms.PxForm.MenuBar menu;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem buttonSelectAll;
        /// <summary>
        /// Combo whose EditValue is 0 or 1; LoadData casts it to int to choose which warehouses are
        /// summed.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem editWarehouseOption;

        /// <summary>
        /// Called from the Load handler, so the grid columns and the find bar already exist when
        /// captions and column visibility are applied.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // File Appearance Language Information
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridControl);
            PxAppearanceLanguage.ChangeGridColumnCaption(viewBL);

            // FindNow splits this comma-separated string and builds one LIKE per name, so each
            // entry must be a field of MAS_MP MP, except BCCode, which is matched through the
            // barcode table.
            menu.FindBar.SetFindUnderItems(new GridColumn[] { viewMP.Columns["MPCode"], viewMP.Columns["TMPName"], 
                viewMP.Columns["EMPName"], viewMP.Columns["BCCode"] } , "MPCode, TMPName, EMPName, BCCode");

            this.dockPanel1.Text = Elvotor.Resource.PxResource.GetStringControls("GroupName");

            // Other
            viewMP.BeginUpdate();
            // Only one product-name column stays visible, chosen by the UI language; for any
            // language other than Thai or EnglishUS, both are hidden.
            gridColumn_TMPName.Visible = (Elvotor.Resource.PxResource.Language == Resource.PxResource.Languages.Thai);
            gridColumn_EMPName.Visible = (Elvotor.Resource.PxResource.Language == Resource.PxResource.Languages.EnglishUS);
            gridColumn_MPType.ColumnEdit = new Elvotor.Base.Master.PxBaseMas.Product().GetRepositoryItemImageComboBox_MPType(false);
            viewMP.EndUpdate();
        }

	    /// <summary>
	    /// Must run before CreateOnScreenKeyboardUserInterface, which reads menu.FindBar.FindText.
	    /// </summary>
	    public void CreateMenuBar()
	    {
			// Create menuBar
			menu = new Elvotor.Forms.PxForm.MenuBar(barManager, this.mainMenu, this.tools);

            buttonSelectAll = menu.CreateButtonSelectAll();
            buttonSelectAll.ItemClick += new ItemClickEventHandler(SelectAll_ItemClick);

            // FindBar
            DevExpress.XtraBars.BarButtonItem buttonFind = menu.CreateButtonFind();
            menu.FindBar.FindNow.ItemClick += new ItemClickEventHandler(FindNow_ItemClick);
            menu.FindBar.FindClear.ItemClick += new ItemClickEventHandler(FindClear_ItemClick);
            // The Find button is hidden because the find bar itself is always shown on the next
            // line.
            buttonFind.Visibility = BarItemVisibility.Never;

            menu.FindBar.Bar.Visible = true;
            menu.FindBar.Bar.OptionsBar.DrawDragBorder = true;
            // Binds the find bar to the master product view.
            menu.FindBar.View = viewMP;

			// Create button: Update other branch stock
			DevExpress.XtraBars.BarButtonItem buttonUpdateOtherBranchStock = new DevExpress.XtraBars.BarButtonItem();
            buttonUpdateOtherBranchStock.Caption = Elvotor.Resource.PxResource.SetText_TH_EN("อัพเดทสต็อกต่างสาขา..", "Update other branchs inventory..");
            // After the branch stock update, FindNow reruns the current find-bar search so the
            // grid shows the new quantities; if the find text is null, FindNow loads nothing.
            buttonUpdateOtherBranchStock.ItemClick += new ItemClickEventHandler((object sender, ItemClickEventArgs e) =>
            {
                PxBaseStock.UpdateOtherBranchStock();
                this.FindNow();
            });
            buttonUpdateOtherBranchStock.PaintStyle = BarItemPaintStyle.CaptionGlyph; // กำหนดรูปแบบการแสดงข้อความ และ icon
            menu.FindBar.Bar.LinksPersistInfo.Add(new LinkPersistInfo(buttonUpdateOtherBranchStock, true));

			// Create combo box การแสดงสินค้าคงเหลือ ตามคลังสินค้าที่รับผิดชอบ ของ สาขานั้นๆ
			DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rEditWarehouseOption1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            // LoadData reads these item values: 0 sums only each branch's default warehouse
            // (MAS_BH.WH_Id_DF), and 1 sums every row of MAS_WH.
            rEditWarehouseOption1.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Elvotor.Resource.PxResource.SetText_TH_EN("แสดงยอดคงเหลือเฉพาะคลังหลัก", "Show balance from primary warehouse"), 0));  // แสดงคงเหลือที่คลังหลักของแต่ละสาขา
            rEditWarehouseOption1.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Elvotor.Resource.PxResource.SetText_TH_EN("แสดงยอดคงเหลือรวมคลังทั้งหมด", "Show balance of all warehouse"), 1));    // แสดงคงเหลือรวมคลังทั้งหมดของแต่ละสาขา

            DevExpress.XtraBars.BarEditItem barEditItemWarehouseOption = new BarEditItem(barManager, rEditWarehouseOption1);
            barEditItemWarehouseOption.Width = 200;
            barEditItemWarehouseOption.PaintStyle = BarItemPaintStyle.CaptionGlyph; // กำหนดรูปแบบการแสดงข้อความ และ icon
            menu.FindBar.Bar.LinksPersistInfo.Add(new LinkPersistInfo(barEditItemWarehouseOption, true));
            // Kept in a field so LoadProfile, SaveProfile, LoadData and the Load handler can reach
            // it.
            editWarehouseOption = barEditItemWarehouseOption;

			// Create pop-up menu
			DevExpress.Utils.ImageCollection iColImages16 = new Elvotor.Resource.PxCollection().ImageCollection16;
            popupMenu = new PopupMenu(barManager);
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonSelectAll));
    	}
        
        void SelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll();
        }
        void Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshData();
        }
        /// <summary>
        /// Find-bar buttons route to FindNow and FindClear.
        /// </summary>
        void FindNow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { FindNow(); }
        void FindClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { FindClear(); }

        public DevExpress.XtraGrid.Views.Grid.GridView GridView { get { return viewMP; } }
        /// <summary>
        /// Read once by the Shown handler to choose between focusing the grid and focusing the find
        /// box; the handler then resets it to false.
        /// </summary>
        private bool setFocusToGrid;
        private Elvotor.Base.Master.PxBaseMas.RepositoryItem rxItem = new Elvotor.Base.Master.PxBaseMas.RepositoryItem();
        private bool useOnScreenKeyboard;
        /// <summary>
        /// Master (tableMP) and detail (tableBL) tables from the most recent LoadData that returned
        /// rows.
        /// </summary>
        private DataTable tableMP, tableBL;
        private int bh_id;
        /// <summary>
        /// Null until the first search; the warehouse option handler skips reloading while it is
        /// null.
        /// </summary>
        private string lastCriteria;

		/// <summary>
		/// Form costructor
		/// </summary>
		public frmStockBalance(bool useOnScreenKeyboard, int bh_id) : base()
		{
			InitializeComponent();

            this.bh_id = bh_id;
            this.useOnScreenKeyboard = useOnScreenKeyboard;
            // The keyboard editor button is added only in keyboard mode; it reuses the find text
            // editor that CreateMenuBar created.
            CreateMenuBar();if (useOnScreenKeyboard) CreateOnScreenKeyboardUserInterface();
           
            this.treeList.SelectImageList = new Resource.PxCollection().ImageCollectionTreeListLevel;
            DevExpress.Utils.ImageCollection iColImages16 = new Elvotor.Resource.PxCollection().ImageCollection16;

            viewMP.MasterRowGetRelationDisplayCaption += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(viewMP_MasterRowGetRelationDisplayCaption);
            viewMP.DoubleClick += new EventHandler(viewMP_DoubleClick);

            // Form events
            InitProductGroups();
            this.Load += new EventHandler(frmStockBalance_Load);
            this.Shown += new EventHandler(frmStockBalance_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmStockBalance_FormClosing);
		}

        /// <summary>
        /// Adds a button captioned "Keyboard" to the find text editor and raises the product row
        /// height from the designer's 22 to 30. rFindText_ButtonClick matches on the same caption,
        /// so the two strings must stay equal.
        /// </summary>
        private void CreateOnScreenKeyboardUserInterface()
        {
            // The casts assume the find text editor is an MRU edit, which derives from a button
            // edit, so it can take extra buttons.
            RepositoryItemMRUEdit editor = (RepositoryItemMRUEdit)menu.FindBar.FindText.Edit;
            editor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(rFindText_ButtonClick);
            DevExpress.XtraEditors.Controls.EditorButton button = new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph);
            button.Image = new Resource.PxCollection().ImageCollection24.Images["Keyboard"];
            button.Caption = "Keyboard";
            button.Width = 40;
            ((RepositoryItemButtonEdit)editor).Buttons.Add(button);
            viewMP.RowHeight = 30;
        }

        void rFindText_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The handler fires for every button on the editor; only the keyboard button is acted
            // on.
            if (e.Button.Caption == "Keyboard")
            {
                BarEditItem barEditItem = menu.FindBar.FindText;
                object result = Forms.PxForm.Keyboard.GetTextEditValue(barEditItem.Caption, (TextEdit)null, true);
                // A null result leaves the find text and the grid unchanged; otherwise the entered
                // text is searched at once.
                if (result != null)
                {
                    barEditItem.EditValue = result;
                    FindNow();
                }
            }
        }

        /// <summary>
        /// The EditValueChanged handler is attached after LoadProfile, so restoring the saved
        /// warehouse option does not start a load before any search exists.
        /// </summary>
        private void frmStockBalance_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            menu.FindBar.FindOption = Forms.PxForm.FindBar.FindOptions.Contain;
            LoadProfile();

            // The other-branch quantity columns appear only in the Enterprise edition; the query
            // still returns their data.
            gridColumn_otQty_Big.Visible = PxLicenseInfo.ProductEdition.IsEnterprise;
            gridColumn_otQty_Sml.Visible = PxLicenseInfo.ProductEdition.IsEnterprise;

            editWarehouseOption.EditValueChanged += new EventHandler(editWarehouseOption_EditValueChanged);
        }

        void editWarehouseOption_EditValueChanged(object sender, EventArgs e)
        {
            // Reruns the last search so the totals reflect the newly chosen warehouse set.
            if (lastCriteria != null) LoadData(lastCriteria);
        }

        private void frmStockBalance_Shown(object sender, EventArgs e)
        {
            // Otherwise the find box editor is opened and focused; indexing [0] relies on FindText
            // having at least one link.
            if (this.setFocusToGrid)
            {
                base.ActiveControl = this.gridControl;
                this.gridControl.Focus(); this.gridControl.Show();
            }
            else
            {
                (((DevExpress.XtraBars.BarItemLinkReadOnlyCollection)menu.FindBar.FindText.Links)[0] as DevExpress.XtraBars.BarEditItemLink).ShowEditor();
                base.ActiveControl = (((DevExpress.XtraBars.BarItemLinkReadOnlyCollection)menu.FindBar.FindText.Links)[0] as DevExpress.XtraBars.BarEditItemLink).ActiveEditor;
            }
            this.setFocusToGrid = false;
        }

        private void frmStockBalance_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Persists the warehouse option so the next instance of the form restores it.
            SaveProfile();
        }

        private void SelectAll()
        {
            viewMP.SelectAll();
        }
        /// <summary>
        /// Reloads from Product.LastSqlSelectCommand and then restores focus and selection by row
        /// handle, which is the row position, not the product Id.
        /// </summary>
        private void RefreshData()
        {
            int[] rows = viewMP.GetSelectedRows();
            int rowHandle = viewMP.FocusedRowHandle;

            gridControl.DataSource = Elvotor.Base.Master.PxBaseMas.Product.GetDataTable(Elvotor.Base.Master.PxBaseMas.Product.LastSqlSelectCommand);

            viewMP.FocusedRowHandle = rowHandle;
            viewMP.ClearSelection();
            foreach (int rowIndex in rows) viewMP.SelectRow(rowIndex);
        }
        /// <summary>
        /// Example: with FindUnder "MPCode, TMPName, EMPName, BCCode", text "ab'c" and option
        /// Contain, the text becomes %ab''c%. The criteria become (MPCode Like '%ab''c%') OR (
        /// TMPName Like ...) OR ( EMPName Like ...) OR (MP.Id IN barcode subquery). The whole group
        /// is then ANDed with the active-inventory filter.
        /// </summary>
        private void FindNow()
        {
            object findWhat = menu.FindBar.FindText.EditValue;
            object findUnder = menu.FindBar.FindUnder.EditValue;
            // No search runs when no columns are chosen or the text is null; an empty text under
            // Contain becomes %% and matches every product.
            if (findUnder == null || findUnder.ToString() == string.Empty || findWhat == null) return;

            string[] columnNames = findUnder.ToString().Split(',');
            // Doubling single quotes keeps the text a valid SQL string literal.
            string txtSearch = findWhat.ToString().Trim().Replace("'", "''");
            // StartWith appends %, and Contain wraps the text in %. Any other option leaves no
            // wildcards, so LIKE matches the whole value.
            if (menu.FindBar.FindOption == Elvotor.Forms.PxForm.FindBar.FindOptions.StartWith) txtSearch = txtSearch + "%";
            else if (menu.FindBar.FindOption == Elvotor.Forms.PxForm.FindBar.FindOptions.Contain) txtSearch = "%" + txtSearch + "%";

            string findCriteria = "";
            for (int i = 0; i < columnNames.Length; i++)
            {
                findCriteria += (i > 0) ? " OR " : "";
                // Split leaves leading spaces on the names, so Trim is needed to recognise BCCode;
                // other names keep their spaces, which SQL ignores.
                if (columnNames[i].Trim() == "BCCode")
                {
                    findCriteria += "(MP.Id IN (SELECT MP_Id FROM MAS_MP_BC WHERE BCCode Like '" + txtSearch + "')) ";
                }
                else findCriteria += "(" + columnNames[i] + " Like '" + txtSearch + "') ";
            }
            string invItemCriteria = "Active = 'True' AND " + Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.InventoryItems;
            findCriteria = "(" + findCriteria + ") AND (" + invItemCriteria + ")";

            LoadData(findCriteria);

            viewMP.Focus();
            // When the search was started with Enter, Escape and then Tab are sent to the focused
            // control.
            if (menu.FindBar.IsPressedEnterKey) System.Windows.Forms.SendKeys.Send("{ESC}{TAB}");
            this.bsi_Caption.Caption = Elvotor.Resource.PxResource.GetStringControls("Product") + "  (" + Elvotor.Resource.PxResource.GetStringControls("SearchResult") + ")";
        }
        /// <summary>
        /// Re-applies the focused group's filter by calling the tree handler directly with the same
        /// node as old and new. With no focused node, focusing the first node fires
        /// FocusedNodeChanged itself; a level-0 node loads nothing.
        /// </summary>
        private void FindClear()
        {
            if (treeList.FocusedNode != null) this.treeList_FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(this.treeList.FocusedNode, this.treeList.FocusedNode));
            else treeList.FocusedNode = treeList.Nodes.FirstNode;
        }

        private void viewMP_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the focused row's branch detail only when the double-click lands on a row,
            // not on headers or empty space.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = viewMP.CalcHitInfo(gridControl.PointToClient(Cursor.Position));
            if (info.InRow) viewMP.SetMasterRowExpanded(viewMP.FocusedRowHandle, !viewMP.GetMasterRowExpanded(viewMP.FocusedRowHandle));
        }

        void viewMP_MasterRowGetRelationDisplayCaption(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // The detail relation caption shows the product code instead of the relation name.
            e.RelationName = viewMP.GetRowCellValue(rowHandle, "MPCode").ToString();
        }

        #region ListBox: Product Groups

        private DevExpress.XtraBars.PopupMenu productGroupsPopupMenu;
        private DevExpress.XtraBars.BarButtonItem productGroupsButtonCollapseAll;
        private DevExpress.XtraBars.BarButtonItem productGroupsButtonExpandAll;

        /// <summary>
        /// เข้าถึง Data Table ของ Product Groups
        /// </summary>
        private DataTable dtProductGroups { get { return (DataTable)treeList.DataSource; } }

        /// <summary>
        /// เริ่มต้นรายกาย Product Groups
        /// </summary>
        private void InitProductGroups()
        {
            treeList.DataSource = Elvotor.Base.Master.PxBaseMas.Product.Group.Table;

            treeList.OptionsBehavior.DragNodes = false;
            this.treeList.AllowDrop = false;

            //Event Handle
            treeList.MouseUp += new System.Windows.Forms.MouseEventHandler(treeList_MouseUp);
            treeList.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(treeList_NodeCellStyle);
            treeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList_FocusedNodeChanged);
            treeList.MouseMove += new MouseEventHandler(treeList_MouseMove);
            treeList.MouseLeave += new EventHandler(treeList_MouseLeave);

            #region POP-UP MENU
            //Image Images
            DevExpress.Utils.ImageCollection iColImages16 = new Elvotor.Resource.PxCollection().ImageCollection16;
            // The 16-pixel image collection becomes the bar manager's image list.
            barManager.Images = iColImages16;
            productGroupsPopupMenu = new PopupMenu(barManager);
            productGroupsButtonCollapseAll = new DevExpress.XtraBars.BarButtonItem(barManager, "CollapseAll");
            productGroupsButtonCollapseAll.Tag = "%CollapseAll";
            productGroupsButtonCollapseAll.ItemClick += new ItemClickEventHandler(productGroupsButtonCollapseAll_ItemClick);
            productGroupsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(productGroupsButtonCollapseAll, true));

            productGroupsButtonExpandAll = new DevExpress.XtraBars.BarButtonItem(barManager, "ExpandAll");
            productGroupsButtonExpandAll.Tag = "%ExpandAll";
            productGroupsButtonExpandAll.ItemClick += new ItemClickEventHandler(productGroupsButtonExpandAll_ItemClick);
            productGroupsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(productGroupsButtonExpandAll));
            #endregion
        }
        private void productGroupsButtonCollapseAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList.CollapseAll();
        }
        private void productGroupsButtonExpandAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeList.ExpandAll();
        }

        /// <summary>
        /// Level-0 nodes are roots and load nothing. Example with rootId 100: node 101 gives 1=1,
        /// which is every product. Node 102 gives the products not assigned to any group of root
        /// 100 whose Id is above 102. Node 105 gives only the products assigned directly to group
        /// 105.
        /// </summary>
        private void treeList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (treeList.FocusedNode == null || treeList.FocusedNode.Level == 0) return;

            int groupId = Convert.ToInt32(dtProductGroups.Rows[treeList.FocusedNode.Id]["Id"]);
            int rootId = Convert.ToInt32(dtProductGroups.Rows[treeList.FocusedNode.Id]["RootId"]);

            string findCriteria = string.Empty;
            if (groupId == rootId + 1) findCriteria = "1=1";
            else if (groupId == rootId + 2) findCriteria = "(MP.Id NOT IN (SELECT MP_Id FROM MAS_MP_GM GM " +
                    "LEFT OUTER JOIN MAS_MP_GX GX ON GX.Id = GM.GX_Id WHERE (GX.RootId = " + rootId + ") AND (GM.GX_Id > GX.RootId+2) ))";
            else findCriteria = "(MP.Id     IN (SELECT MP_Id FROM MAS_MP_GM GM " +
                    "LEFT OUTER JOIN MAS_MP_GX GX ON GX.Id = GM.GX_Id WHERE (GX.RootId = " + rootId +
                    ") AND (GX.Id = " + groupId + ") ))";

            // The same active-inventory filter as FindNow, so both search paths return the same
            // kind of products.
            string invItemCriteria = "Active = 'True' AND " + Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.InventoryItems;
            findCriteria = "(" + findCriteria + ") AND (" + invItemCriteria + ")";
            LoadData(findCriteria);

            string gxRootName = treeList.FocusedNode.RootNode["GXName"].ToString();
            string gxName = treeList.FocusedNode["GXName"].ToString();
            // The caption becomes the product label with the root name and the group name joined
            // by "..".
            this.bsi_Caption.Caption = Elvotor.Resource.PxResource.GetStringControls("Product") + "  (" + gxRootName + ".." + gxName + ")";
        }
        private void treeList_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Reacts only to a plain right click while the tree is not editing or dragging.
            if (e.Button == MouseButtons.Right && ModifierKeys == 0 && treeList.State == DevExpress.XtraTreeList.TreeListState.Regular)
            {
                System.Drawing.Point p = treeList.PointToClient(Control.MousePosition);
                TreeListHitInfo info = treeList.CalcHitInfo(p);
                    if (info.HitInfoType == HitInfoType.Cell || info.HitInfoType == HitInfoType.Empty)
                {
                    // A right click on a cell first focuses that node, which also loads its
                    // products. System groups get no popup; a click on empty space shows the popup
                    // without changing focus.
                    if (info.HitInfoType == HitInfoType.Cell)
                    {
                        treeList.FocusedNode = info.Node;
                        DataRow row = ((DataRowView)this.treeList.GetDataRecordByNode(info.Node)).Row;
                        if (Elvotor.Base.Master.PxBaseMas.Product.Group.IsSystemGroup(row)) return;
                    }
                    productGroupsPopupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Node under the mouse; set through TreeList_HotTrackNode so that repainting happens.
        /// </summary>
        private TreeListNode treeList_HotTrackNode;
        private TreeListNode TreeList_HotTrackNode
        {
            get { return this.treeList_HotTrackNode; }
            set
            {
                // When the node changes, any open editor is posted, then both the old and the new
                // node are refreshed so NodeCellStyle redraws the underline on each.
                if (this.treeList_HotTrackNode != value)
                {
                    TreeListNode lastNode = this.treeList_HotTrackNode;
                    this.treeList_HotTrackNode = value;
                    if (this.treeList.ActiveEditor != null) this.treeList.PostEditor();
                    this.treeList.RefreshNode(lastNode);
                    this.treeList.RefreshNode(this.treeList_HotTrackNode);
                }
            }
        }
        /// <summary>
        /// Underlines the hovered node, also bolds it when it is focused, and switches the form
        /// cursor to a hand; every other node resets the cursor to default.
        /// </summary>
        private void treeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            TreeListNode tNode = null;
            if (sender == treeList) tNode = treeList_HotTrackNode;
            
            if (e.Node == tNode)
            {
                if (e.Node.Focused)
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Underline);
                else e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
                this.Cursor = Cursors.Hand;
            }
            else this.Cursor = Cursors.Default;
        }
        private void treeList_MouseMove(object sender, MouseEventArgs e)
        {
            TreeList tView = sender as TreeList;
            TreeListHitInfo info = tView.CalcHitInfo(new Point(e.X, e.Y));
            if (sender == treeList)
            {
                // Only a cell hit makes a node hot; rows' empty areas and the background clear it.
                if (info.HitInfoType == HitInfoType.Cell) this.TreeList_HotTrackNode = info.Node;
                else this.TreeList_HotTrackNode = null;
            }
        }
        private void treeList_MouseLeave(object sender, EventArgs e)
        {
            if (sender == treeList) this.TreeList_HotTrackNode = null;
        }

        #endregion
        
        #region == PROFILE ==
        /// <summary>
        /// The section is "Form_" plus the form name; 1 (all warehouses) is the default when no
        /// value is stored.
        /// </summary>
        private void LoadProfile()
        {
            #region == SET PROFILE ==
            AMS.Profile.Xml xml = new AMS.Profile.Xml(Elvotor.Util.PxFile.File.ClientProfile);
            string sectionName = "Form_" + this.Name;
            editWarehouseOption.EditValue = xml.GetValue(sectionName, "editWarehouseOption", 1);
            #endregion
        }
        private void SaveProfile()
        {
            #region == SET PROFILE ==
            AMS.Profile.Xml xml = new AMS.Profile.Xml(Elvotor.Util.PxFile.File.ClientProfile);
            string sectionName = "Form_" + this.Name;
            // The cast requires EditValue to be a boxed int, which holds for both combo items and
            // for the profile default.
            xml.SetValue(sectionName, "editWarehouseOption", (int)editWarehouseOption.EditValue);
            #endregion
        }
        #endregion == PROFILE ==
        #region == LOAD DATA ==
        /// <summary>
        /// Builds and runs one T-SQL batch and binds its two result sets as master and detail; the
        /// criteria also go into lastCriteria for later reloads.
        /// </summary>
        private void LoadData(string criteria)
        {
            lastCriteria = criteria;
            string sqlGetTable = string.Empty;
            // Fills @TableWH_Id with either each branch's default warehouse (option 0) or every
            // warehouse (option 1).
            if ((int)editWarehouseOption.EditValue == 0) sqlGetTable += "DECLARE	@TableWH_Id TableTypeWH_Id" +
                " INSERT @TableWH_Id SELECT WH_Id_DF FROM MAS_BH WHERE WH_Id_DF IS NOT NULL ";
            else sqlGetTable += "DECLARE	@TableWH_Id TableTypeWH_Id" +
                    " INSERT @TableWH_Id SELECT Id FROM MAS_WH ";

            // The batch collects the matching product ids and returns with no result sets if there
            // are none, then calls the pending stock-card procedure and the balance function. It
            // splits each balance: Qty 27 with UM_Id_BU_UMRatio 12 gives Qty_Big 2 and Qty_Sml 3.
            // Without a big unit or a positive ratio it gives Qty_Big 0 and Qty_Sml 27. The master
            // sums warehouses inside @BH_Id as th columns and outside as ot columns; the detail
            // sums per product and branch name.
            sqlGetTable += @"
                DECLARE	@TableMP_Id TableTypeMP_Id	
                INSERT  @TableMP_Id 
                SELECT  Id FROM MAS_MP MP 
                WHERE   " + criteria + @"

                IF  NOT EXISTS(SELECT 1 FROM @TableMP_Id)
				    RETURN

                EXEC sp_StockCardProcessPartialPending @TableMP_Id

                DECLARE	@stock TABLE(WH_Id int, MP_Id int, Qty decimal(19,6), UnitPrice decimal(19,6), Val decimal(19,6))
				INSERT	@stock
                SELECT	* FROM	tv_StockBalance (null, @TableWH_Id, @TableMP_Id)
				
				DECLARE	@Table TABLE(WH_Id int, MP_Id int, UM_Id_BU int, UM_Id_BU_UMRatio decimal(19,6), UM_Id_SU int, Qty_Big decimal(19,6), Qty_Sml decimal(19,6), Qty decimal(19,6))
	
				INSERT	@Table(WH_Id, MP_Id,UM_Id_BU,UM_Id_BU_UMRatio,UM_Id_SU,Qty)
				SELECT	MQ.WH_Id, MQ.MP_Id, MP.UM_Id_BU, MP.UM_Id_BU_UMRatio, MP.UM_Id_SU, MQ.Qty
				FROM	@stock MQ, MAS_MP MP
				WHERE	MP.Id = MQ.MP_Id AND MP.Active = 'True'

				UPDATE	@Table SET	Qty_Big = 
										CASE WHEN UM_Id_BU IS NOT NULL AND ISNULL(UM_Id_BU_UMRatio,0) > 0 THEN Cast(Qty / UM_Id_BU_UMRatio as int) ELSE 0 END,	
										Qty_Sml = 
										CASE WHEN UM_Id_BU IS NOT NULL AND ISNULL(UM_Id_BU_UMRatio,0) > 0 THEN Qty % UM_Id_BU_UMRatio ELSE Qty END

                -- Master --

                DECLARE	@BH_Id int = " + bh_id.ToString() + @"

                SELECT  MP.Id, MP.MPCode, MP.TMPName, MP.EMPName, MP.MPType, BC.BCCode, BC." + Elvotor.Base.Master.PxBaseMas.Company.Branch.PriceX + @" SalePrice, BU.TLUName BUName, SU.TLUName SUName,
                        tBH.thQty_Big, oBH.otQty_Big, tBH.thQty_Sml, oBH.otQty_Sml 
                        
                FROM    MAS_MP MP
                        LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = MP.BC_Id_DF 
						LEFT OUTER JOIN MAS_LU BU ON BU.Id = MP.UM_Id_BU
						LEFT OUTER JOIN MAS_LU SU ON SU.Id = MP.UM_Id_SU       
                        LEFT OUTER JOIN (SELECT MP_Id, SUM(T.Qty_Big) thQty_Big, SUM(T.Qty_Sml) thQty_Sml FROM @Table T WHERE WH_Id IN (SELECT Id FROM MAS_WH WHERE BH_Id = @BH_Id) GROUP BY MP_Id ) tBH ON tBH.MP_Id = MP.Id
                        LEFT OUTER JOIN (SELECT MP_Id, SUM(T.Qty_Big) otQty_Big, SUM(T.Qty_Sml) otQty_Sml FROM @Table T WHERE WH_Id NOT IN (SELECT Id FROM MAS_WH WHERE BH_Id = @BH_Id) GROUP BY MP_Id ) oBH ON oBH.MP_Id = MP.Id
                WHERE   " + criteria + @" AND MP.Active = 'True'       
  
			 
                -- Detail --

				SELECT	T.MP_Id, BH.TBHName BHName, SUM(T.Qty_Big) Qty_Big, SUM(T.Qty_Sml) Qty_Sml
				FROM	@Table T 
                        LEFT OUTER JOIN MAS_WH WH ON WH.Id = T.WH_Id 
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = WH.BH_Id
                GROUP   BY T.MP_Id, BH.TBHName 
                ORDER   BY T.MP_Id, BH.TBHName
                ";

            this.Cursor = Cursors.WaitCursor;
            
            // No tables come back when the batch hits RETURN because no product matched; the grid
            // is then cleared.
            DataSet ds = PxBaseStock.Data.GetDataSet(sqlGetTable);
            if (ds.Tables.Count == 0)
            {
                gridControl.DataSource = null;
                this.Cursor = Cursors.Default;
                return;
            }

            // The order of the batch's SELECTs fixes the order here: master first, detail second.
            tableMP = ds.Tables[0];
            tableBL = ds.Tables[1];
            
            // The relation name "Relation" must match the level node added next, so the grid uses
            // viewBL as the detail view for MP_Id rows under each product Id.
            ds.Relations.Add("Relation", tableMP.Columns["Id"], tableBL.Columns["MP_Id"]);
            gridControl.LevelTree.Nodes.Add("Relation", viewBL);
            gridControl.DataSource = tableMP;
            
            this.Cursor = Cursors.Default;
        }
        #endregion == LOAD DATA ==
        #region == DISPOSE ==
        /// <summary>
        /// Cleans up all resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion == DISPOSE ==

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar currentView;
        private CustomGrid.PxGridControl gridControl;
        /// <summary>
        /// Status caption that FindNow and the group handler overwrite to describe the current
        /// result set.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem bsi_Caption;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn GXLevel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn GXName;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        /// <summary>
        /// Detail view shown under each product row, listing each branch with its big-unit and
        /// small-unit sums.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView viewBL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BL_BHName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BL_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BL_Qty_Big;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BL_Qty_Sml;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Main banded view: product identity columns, then big-unit and small-unit bands, each
        /// with this-branch and other-branch quantities.
        /// </summary>
        private CustomGrid.PxBandedGridView viewMP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_MP_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_MPType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_MPCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_TMPName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_BCCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SalePrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_BUName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SUName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_thQty_Big;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_otQty_Big;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_thQty_Sml;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_otQty_Sml;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_EMPName;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.viewBL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_BL_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BL_BHName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BL_Qty_Big = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BL_Qty_Sml = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new CustomGrid.PxGridControl();
            this.viewMP = new CustomGrid.PxBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_MP_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_MPType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_MPCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_TMPName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_BCCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SalePrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_thQty_Big = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_otQty_Big = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_BUName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_thQty_Sml = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_otQty_Sml = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SUName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_EMPName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.currentView = new DevExpress.XtraBars.Bar();
            this.bsi_Caption = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.GXLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.GXName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // viewBL
            // 
            this.viewBL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_BL_MP_Id,
            this.gridColumn_BL_BHName,
            this.gridColumn_BL_Qty_Big,
            this.gridColumn_BL_Qty_Sml,
            this.gridColumn1});
            this.viewBL.GridControl = this.gridControl;
            this.viewBL.Name = "viewBL";
            this.viewBL.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewBL.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewBL.OptionsBehavior.AutoPopulateColumns = false;
            this.viewBL.OptionsBehavior.Editable = false;
            this.viewBL.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewBL.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_BL_MP_Id
            // 
            this.gridColumn_BL_MP_Id.Caption = "MP_Id";
            this.gridColumn_BL_MP_Id.FieldName = "MP_Id";
            this.gridColumn_BL_MP_Id.Name = "gridColumn_BL_MP_Id";
            // 
            // gridColumn_BL_BHName
            // 
            this.gridColumn_BL_BHName.Caption = "สาขา";
            this.gridColumn_BL_BHName.FieldName = "BHName";
            this.gridColumn_BL_BHName.Name = "gridColumn_BL_BHName";
            this.gridColumn_BL_BHName.OptionsColumn.ShowCaption = false;
            this.gridColumn_BL_BHName.Tag = "";
            this.gridColumn_BL_BHName.Visible = true;
            this.gridColumn_BL_BHName.VisibleIndex = 0;
            this.gridColumn_BL_BHName.Width = 236;
            // 
            // gridColumn_BL_Qty_Big
            // 
            this.gridColumn_BL_Qty_Big.Caption = "หน่วยใหญ่";
            this.gridColumn_BL_Qty_Big.DisplayFormat.FormatString = "#,##0.#### ;-#,##0.#### ;";
            this.gridColumn_BL_Qty_Big.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_BL_Qty_Big.FieldName = "Qty_Big";
            this.gridColumn_BL_Qty_Big.Name = "gridColumn_BL_Qty_Big";
            this.gridColumn_BL_Qty_Big.Tag = "%StockBigUnit";
            this.gridColumn_BL_Qty_Big.Visible = true;
            this.gridColumn_BL_Qty_Big.VisibleIndex = 1;
            this.gridColumn_BL_Qty_Big.Width = 82;
            // 
            // gridColumn_BL_Qty_Sml
            // 
            this.gridColumn_BL_Qty_Sml.Caption = "หน่วยย่อย";
            this.gridColumn_BL_Qty_Sml.DisplayFormat.FormatString = "#,##0.#### ;-#,##0.#### ;";
            this.gridColumn_BL_Qty_Sml.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_BL_Qty_Sml.FieldName = "Qty_Sml";
            this.gridColumn_BL_Qty_Sml.Name = "gridColumn_BL_Qty_Sml";
            this.gridColumn_BL_Qty_Sml.Tag = "%StockSmallUnit";
            this.gridColumn_BL_Qty_Sml.Visible = true;
            this.gridColumn_BL_Qty_Sml.VisibleIndex = 2;
            this.gridColumn_BL_Qty_Sml.Width = 82;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 446;
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.viewBL;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(17, 73);
            this.gridControl.MainView = this.viewMP;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(991, 648);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMP,
            this.viewBL});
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
            this.viewMP.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.viewMP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewMP.ColumnPanelRowHeight = 24;
            this.viewMP.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn_MP_Id,
            this.gridColumn_MPType,
            this.gridColumn_MPCode,
            this.gridColumn_TMPName,
            this.gridColumn_EMPName,
            this.gridColumn_BCCode,
            this.gridColumn_SalePrice,
            this.gridColumn_BUName,
            this.gridColumn_SUName,
            this.gridColumn_thQty_Big,
            this.gridColumn_otQty_Big,
            this.gridColumn_thQty_Sml,
            this.gridColumn_otQty_Sml});
            this.viewMP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewMP.GridControl = this.gridControl;
            this.viewMP.Name = "viewMP";
            this.viewMP.NewItemRowActAsBarButton = false;
            this.viewMP.NewItemRowText = "Add a new Item";
            this.viewMP.NumberRowIndicator = false;
            this.viewMP.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewMP.OptionsBehavior.Editable = false;
            this.viewMP.OptionsDetail.ShowDetailTabs = false;
            this.viewMP.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewMP.OptionsSelection.MultiSelect = true;
            this.viewMP.OptionsView.EnableAppearanceEvenRow = true;
            this.viewMP.OptionsView.ShowFooter = true;
            this.viewMP.OptionsView.ShowGroupPanel = false;
            this.viewMP.OptionsView.ShowIndicator = false;
            this.viewMP.RowHeight = 22;
            this.viewMP.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_MPCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.gridColumn_MP_Id);
            this.gridBand1.Columns.Add(this.gridColumn_MPType);
            this.gridBand1.Columns.Add(this.gridColumn_MPCode);
            this.gridBand1.Columns.Add(this.gridColumn_TMPName);
            this.gridBand1.Columns.Add(this.gridColumn_EMPName);
            this.gridBand1.Columns.Add(this.gridColumn_BCCode);
            this.gridBand1.Columns.Add(this.gridColumn_SalePrice);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.ShowCaption = false;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 823;
            // 
            // gridColumn_MP_Id
            // 
            this.gridColumn_MP_Id.Caption = "Id";
            this.gridColumn_MP_Id.FieldName = "Id";
            this.gridColumn_MP_Id.Name = "gridColumn_MP_Id";
            this.gridColumn_MP_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_MP_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_MP_Id.Width = 52;
            // 
            // gridColumn_MPType
            // 
            this.gridColumn_MPType.Caption = "ประเภทสินค้า";
            this.gridColumn_MPType.FieldName = "MPType";
            this.gridColumn_MPType.Name = "gridColumn_MPType";
            this.gridColumn_MPType.OptionsColumn.AllowSize = false;
            this.gridColumn_MPType.OptionsColumn.FixedWidth = true;
            this.gridColumn_MPType.Visible = true;
            this.gridColumn_MPType.Width = 22;
            // 
            // gridColumn_MPCode
            // 
            this.gridColumn_MPCode.Caption = "รหัส";
            this.gridColumn_MPCode.FieldName = "MPCode";
            this.gridColumn_MPCode.Name = "gridColumn_MPCode";
            this.gridColumn_MPCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "MPCode", "{0:#,##0} Rows")});
            this.gridColumn_MPCode.Tag = "%MPCode";
            this.gridColumn_MPCode.Visible = true;
            this.gridColumn_MPCode.Width = 126;
            // 
            // gridColumn_TMPName
            // 
            this.gridColumn_TMPName.Caption = "ชื่อสินค้า";
            this.gridColumn_TMPName.FieldName = "TMPName";
            this.gridColumn_TMPName.Name = "gridColumn_TMPName";
            this.gridColumn_TMPName.Tag = "%TMPName";
            this.gridColumn_TMPName.Visible = true;
            this.gridColumn_TMPName.Width = 230;
            // 
            // gridColumn_BCCode
            // 
            this.gridColumn_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_BCCode.FieldName = "BCCode";
            this.gridColumn_BCCode.Name = "gridColumn_BCCode";
            this.gridColumn_BCCode.Tag = "%Barcode";
            this.gridColumn_BCCode.Visible = true;
            this.gridColumn_BCCode.Width = 131;
            // 
            // gridColumn_SalePrice
            // 
            this.gridColumn_SalePrice.Caption = "ราคาขาย";
            this.gridColumn_SalePrice.DisplayFormat.FormatString = "#,##0.00##   ";
            this.gridColumn_SalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_SalePrice.FieldName = "SalePrice";
            this.gridColumn_SalePrice.Name = "gridColumn_SalePrice";
            this.gridColumn_SalePrice.Tag = "%ListPrice";
            this.gridColumn_SalePrice.Visible = true;
            this.gridColumn_SalePrice.Width = 84;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand2.AppearanceHeader.Options.UseFont = true;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "หน่วยใหญ่";
            this.gridBand2.Columns.Add(this.gridColumn_thQty_Big);
            this.gridBand2.Columns.Add(this.gridColumn_otQty_Big);
            this.gridBand2.Columns.Add(this.gridColumn_BUName);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Tag = "%StockBigUnit";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 245;
            // 
            // gridColumn_thQty_Big
            // 
            this.gridColumn_thQty_Big.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn_thQty_Big.AppearanceCell.Options.UseFont = true;
            this.gridColumn_thQty_Big.Caption = "หน่วยใหญ่.ที่นี่";
            this.gridColumn_thQty_Big.DisplayFormat.FormatString = "#,##0.#### ;-#,##0.#### ;";
            this.gridColumn_thQty_Big.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_thQty_Big.FieldName = "thQty_Big";
            this.gridColumn_thQty_Big.Name = "gridColumn_thQty_Big";
            this.gridColumn_thQty_Big.Tag = "%ThisBranch";
            this.gridColumn_thQty_Big.Visible = true;
            this.gridColumn_thQty_Big.Width = 88;
            // 
            // gridColumn_otQty_Big
            // 
            this.gridColumn_otQty_Big.Caption = "หน่วยใหญ่.ที่อื่น";
            this.gridColumn_otQty_Big.DisplayFormat.FormatString = "#,##0.#### ;-#,##0.#### ;";
            this.gridColumn_otQty_Big.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_otQty_Big.FieldName = "otQty_Big";
            this.gridColumn_otQty_Big.Name = "gridColumn_otQty_Big";
            this.gridColumn_otQty_Big.Tag = "%OtherBranch";
            this.gridColumn_otQty_Big.Visible = true;
            this.gridColumn_otQty_Big.Width = 88;
            // 
            // gridColumn_BUName
            // 
            this.gridColumn_BUName.Caption = "หน่วยใหญ่";
            this.gridColumn_BUName.FieldName = "BUName";
            this.gridColumn_BUName.Name = "gridColumn_BUName";
            this.gridColumn_BUName.OptionsColumn.ShowCaption = false;
            this.gridColumn_BUName.Visible = true;
            this.gridColumn_BUName.Width = 69;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand3.AppearanceHeader.Options.UseFont = true;
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "หน่วยย่อย";
            this.gridBand3.Columns.Add(this.gridColumn_thQty_Sml);
            this.gridBand3.Columns.Add(this.gridColumn_otQty_Sml);
            this.gridBand3.Columns.Add(this.gridColumn_SUName);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Tag = "%StockSmallUnit";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 249;
            // 
            // gridColumn_thQty_Sml
            // 
            this.gridColumn_thQty_Sml.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn_thQty_Sml.AppearanceCell.Options.UseFont = true;
            this.gridColumn_thQty_Sml.Caption = "หน่วยย่อย.ที่นี่";
            this.gridColumn_thQty_Sml.DisplayFormat.FormatString = "#,##0.#### ;-#,##0.#### ;";
            this.gridColumn_thQty_Sml.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_thQty_Sml.FieldName = "thQty_Sml";
            this.gridColumn_thQty_Sml.Name = "gridColumn_thQty_Sml";
            this.gridColumn_thQty_Sml.Tag = "%ThisBranch";
            this.gridColumn_thQty_Sml.Visible = true;
            this.gridColumn_thQty_Sml.Width = 92;
            // 
            // gridColumn_otQty_Sml
            // 
            this.gridColumn_otQty_Sml.Caption = "หน่วยย่อย.ที่อื่น";
            this.gridColumn_otQty_Sml.DisplayFormat.FormatString = "#,##0.#### ;-#,##0.#### ;";
            this.gridColumn_otQty_Sml.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_otQty_Sml.FieldName = "otQty_Sml";
            this.gridColumn_otQty_Sml.Name = "gridColumn_otQty_Sml";
            this.gridColumn_otQty_Sml.Tag = "%OtherBranch";
            this.gridColumn_otQty_Sml.Visible = true;
            this.gridColumn_otQty_Sml.Width = 92;
            // 
            // gridColumn_SUName
            // 
            this.gridColumn_SUName.Caption = "หน่วยย่อย";
            this.gridColumn_SUName.FieldName = "SUName";
            this.gridColumn_SUName.Name = "gridColumn_SUName";
            this.gridColumn_SUName.OptionsColumn.ShowCaption = false;
            this.gridColumn_SUName.Visible = true;
            this.gridColumn_SUName.Width = 65;
            // 
            // gridColumn_EMPName
            // 
            this.gridColumn_EMPName.Caption = "ชื่อสินค้า";
            this.gridColumn_EMPName.FieldName = "EMPName";
            this.gridColumn_EMPName.Name = "gridColumn_EMPName";
            this.gridColumn_EMPName.Tag = "%EMPName";
            this.gridColumn_EMPName.Visible = true;
            this.gridColumn_EMPName.Width = 230;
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
            this.mainMenu.Visible = false;
            // 
            // currentView
            // 
            this.currentView.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.currentView.BarAppearance.Normal.Options.UseFont = true;
            this.currentView.BarName = "CurrentView";
            this.currentView.DockCol = 0;
            this.currentView.DockRow = 1;
            this.currentView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.currentView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Caption)});
            this.currentView.OptionsBar.AllowQuickCustomization = false;
            this.currentView.OptionsBar.AllowRename = true;
            this.currentView.OptionsBar.DrawDragBorder = false;
            this.currentView.OptionsBar.UseWholeRow = true;
            this.currentView.Text = "CurrentView";
            this.currentView.Visible = false;
            // 
            // bsi_Caption
            // 
            this.bsi_Caption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bsi_Caption.Caption = "ค้นหาสินค้า";
            this.bsi_Caption.Id = 21;
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Caption.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_Caption.Name = "bsi_Caption";
            this.bsi_Caption.Tag = "%FindProduct";
            this.bsi_Caption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 73);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 721);
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 73);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 648);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 73);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 648);
            // 
            // dockManager
            // 
            this.dockManager.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerLeft});
            this.dockManager.DockingOptions.FloatOnDblClick = false;
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(242)))));
            this.hideContainerLeft.Controls.Add(this.dockPanel1);
            this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Location = new System.Drawing.Point(0, 73);
            this.hideContainerLeft.Name = "hideContainerLeft";
            this.hideContainerLeft.Size = new System.Drawing.Size(17, 648);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.dockPanel1.Appearance.Options.UseBackColor = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("53eef508-40dc-4537-9b6d-a537aaa0dc24");
            this.dockPanel1.Location = new System.Drawing.Point(17, 73);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(200, 648);
            this.dockPanel1.Text = "dockPanel1";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.treeList);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 24);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(194, 621);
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
            this.treeList.Size = new System.Drawing.Size(194, 621);
            this.treeList.TabIndex = 8;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, " ตกลง ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemButtonEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemButtonEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemButtonEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // frmStockBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 721);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.hideContainerLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "frmStockBalance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%StockBalance";
            this.Text = "สินค้าคงเหลือ";
            ((System.ComponentModel.ISupportInitialize)(this.viewBL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.hideContainerLeft.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
