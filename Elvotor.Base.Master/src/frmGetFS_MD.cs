/*
 * Lets the user pick one or more model rows from a grid and hands them back through Rows and Row.
 * The grid can be browsed by the product-group tree on the left or searched through the find bar.
 * Callers call Execute, or ImmediateRead, which can return a single match without showing the
 * form. Execute stores Filter and MultiSelect and then calls ShowDialog, so Load and Shown see
 * those values. FindNow, treeList_FocusedNodeChanged and Execute each replace the grid's data
 * source. A double-click, Enter and the OK button all end in sbOK_Click, which closes with OK only
 * when it found rows.
 */
using System;
using System.Drawing;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static Elvotor.Base.Master.PxBaseMas;
using Elvotor.Util;
using Elvotor.Forms;
using static Elvotor.Forms.PxForm;
using Elvotor.Data;
using Elvotor.Resource;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace Elvotor.Base.Master
{
    public partial class frmGetFS_MD : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Built by CreateMenuBar in the constructor. Its FindBar supplies the search text, the
        /// column list and the match option that FindNow reads.
        /// </summary>
        MenuBar menu;
        PopupMenu popupMenu;
        BarButtonItem buttonSelectAll;
        /// <summary>
        /// Created by Execute on the first multi-select call and kept after that. A later
        /// single-select call only hides its check column.
        /// </summary>
        GridCheckMarksSelection selection;
        /// <summary>
        /// Set by ImmediateRead when it shows results. Shown reads it once, moves focus to the grid
        /// and clears it.
        /// </summary>
        bool setFocusToGrid;
        bool useOnScreenKeyboard = false;

        #region " ResultOk "

        /// <summary>
        /// หลังจบการทำงาน จะเก็บค่า แถวที่เลือก
        /// </summary>
        public System.Data.DataRow[] Rows { get; set; }

        /// <summary>
        /// หลังจบการทำงาน จะเก็บค่า แถวแรก
        /// </summary>
        public System.Data.DataRow Row
        {
            get
            {
                // Rows is set only by sbOK_Click or ImmediateRead, so read Row only after the form
                // has closed with OK.
                if (Rows.Length > 0) return Rows[0];
                return null;
            }
        }

        /// <summary>
        /// หลังจบการทำงาน จะเก็บค่า เงื่อนไข
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        /// หลังจบการทำงาน จะเก็บค่า การเลือกหลายรายการ
        /// </summary>
        public bool MultiSelect { get; set; }

        #endregion

        #region " Procedure "

        /// <summary>
        /// Runs from the Load handler, so menu and the grid columns already exist. It applies the
        /// language texts and sets up the search columns and the BD_Id editor.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            Elvotor.Util.PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            Elvotor.Util.PxAppearanceLanguage.ChangeControlText( this );
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(gridMD);

            // FindNow splits this comma-separated list and uses each piece as a column name in a
            // LIKE term. Each name must therefore be a column of the query behind the grid.
            menu.FindBar.SetFindUnderItems(new GridColumn[] {
                viewMD.Columns["MDCode"],                
                viewMD.Columns["TMDName"],
                viewMD.Columns["EMDName"]
            }, "MDCode, TMDName, EMDName");

            dockPanel1.Text = PxResource.GetStringControls("GroupName");

            // Repository
            viewMD.BeginUpdate();

            var repositoryItemPxGridLookUpEdit1 = new Elvotor.Controls.RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.Brand.SetRepositoryItemPxGridLookUpEdit(repositoryItemPxGridLookUpEdit1);
            // The BD_Id column shows brand names through a lookup editor set up by
            // PxBaseMas.Product.Brand. The BeginUpdate/EndUpdate pair around it lets the view
            // redraw once.
            viewMD.Columns["BD_Id"].ColumnEdit = repositoryItemPxGridLookUpEdit1;

            viewMD.EndUpdate();
        }

        /// <summary>
        /// Must run before CreateOnScreenKeyboardUserInterface and GetAppearanceLanguage, since
        /// both read menu.FindBar.
        /// </summary>
        public void CreateMenuBar()
        {
            menu = new MenuBar(barManager, mainMenu, tools);

            // ButtonSelectAll
            BarButtonItem buttonNew = menu.CreateButtonSelectAll();
            buttonNew.ItemClick += new ItemClickEventHandler(SelectAll_ItemClick);
            buttonSelectAll = buttonNew;

            // ButtonFind
            buttonNew = menu.CreateButtonFind();
            menu.FindBar.FindNow.ItemClick += new ItemClickEventHandler(FindNow_ItemClick);
            menu.FindBar.FindClear.ItemClick += new ItemClickEventHandler(FindClear_ItemClick);
            // The find button itself is never shown. The find bar is always visible instead and is
            // tied to viewMD below.
            buttonNew.Visibility = BarItemVisibility.Never; menu.FindBar.Bar.Visible = true; menu.FindBar.Bar.OptionsBar.DrawDragBorder = true;
            menu.FindBar.View = viewMD;

            PxCollection c = new PxCollection();
            DevExpress.Utils.ImageCollection imageCollection16 = c.ImageCollection16;

            // PopupMenu
            popupMenu = new PopupMenu(barManager);
            // The popup holds only the select-all item, which selects every grid row.
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonSelectAll));
        }

        private void SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            SelectAll();
        }

        private void Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void FindNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            FindNow();
        }

        private void FindClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            FindClear();
        }
        #endregion

        #region " Get Grid View "

        /// <summary>
        /// Gives callers the grid view, so they can adjust columns before calling Execute.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return viewMD; }
        }
        #endregion


        PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        
        #region frmGetMP
        /// <summary>
        /// TopMost keeps the picker above other windows. Load and Shown are hooked last, and they
        /// run only when Execute calls ShowDialog.
        /// </summary>
        public frmGetFS_MD(bool useOnScreenKeyboard)
        {
            InitializeComponent();
            this.TopMost = true;
            this.useOnScreenKeyboard = useOnScreenKeyboard;
            
            // GroupSize
            viewMD.Columns["GroupSizeId"].ColumnEdit = PxBaseMas.Product.FashionItems.GetRepositoryItemLookUpEdit_GroupSize();

            // The price column's field comes from the branch setting PriceX, so which price column
            // is shown depends on that setting.
            gridColumn_PriceX.FieldName = PxBaseMas.Company.Branch.PriceX;

            CreateMenuBar();
            // Needs menu, so it must come after CreateMenuBar.
            if (useOnScreenKeyboard) CreateOnScreenKeyboardUserInterface();
            treeList.SelectImageList = new PxCollection().ImageCollectionTreeListLevel;
            PxCollection c = new PxCollection();
            DevExpress.Utils.ImageCollection imageCollection16 = c.ImageCollection16;
            viewMD.DoubleClick += new EventHandler(viewMD_DoubleClick);
            viewMD.KeyDown += new KeyEventHandler(viewMD_KeyDown);
            // Binds the group tree and hooks its events. Its FocusedNodeChanged handler is what
            // fills the grid when a group is chosen.
            InitProductGroups();
            this.Load += new System.EventHandler(this.frmGetMP_Load);
            this.Shown += new System.EventHandler(this.frmGetMP_Shown);
        }

        /// <summary>
        /// Adds a Keyboard button to the find text editor and makes rows 30 pixels high. The cast
        /// needs the find text editor to be a RepositoryItemMRUEdit.
        /// </summary>
        private void CreateOnScreenKeyboardUserInterface()
        {
            RepositoryItemMRUEdit rItem = (RepositoryItemMRUEdit)menu.FindBar.FindText.Edit;
            rItem.ButtonClick += new ButtonPressedEventHandler(rFindText_ButtonClick);

            EditorButton e = new EditorButton(ButtonPredefines.Glyph);
            e.Image = new PxCollection().ImageCollection24.Images["Keyboard"];
            e.Caption = "Keyboard";
            e.Width = 40;


            rItem.Buttons.Add(e);

            viewMD.RowHeight = 30;
        }

        void rFindText_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Matches the button by the caption "Keyboard" given above, so other buttons on the
            // editor are ignored.
            if (e.Button.Caption == "Keyboard")
            {
                BarEditItem editor = menu.FindBar.FindText;
                object v = PxForm.Keyboard.GetTextEditValue( editor.Caption,null, true);
                // A null value leaves the search text and the grid as they were. Otherwise the
                // value becomes the search text and the search runs at once.
                if (v != null)
                {
                    editor.EditValue = v;
                    FindNow();
                }
            }
        }

        /// <summary>
        /// Looks for an exact match first, using filter AND immediateReadFilter_EqualOp. Exactly
        /// one row sets Rows and DialogResult to OK without showing the form. With several exact
        /// matches the LIKE query is not run. With none, the LIKE criteria are tried, and whatever
        /// was found is shown with focus on the grid.
        /// </summary>
        public void ImmediateRead( bool multiSelect, string filter, string immediateReadFilter_EqualOp, string immediateReadFilter_LikeOp)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dt = PxBaseMas.Product.FashionItems.Model.GetDataTable(
                PxBaseMas.Product.ActiveViews.Active, PxSQL.CreateAndCriteria(filter, immediateReadFilter_EqualOp));
            Cursor.Current = Cursors.Default;
            if( dt.Rows.Count == 1 ){
                Rows = new DataRow[] { dt.Rows[0] }; this.DialogResult = DialogResult.OK;                
            }else{
                // If both queries find nothing and filter is empty, Execute sees an empty grid and
                // loads its default table instead.
                if (dt.Rows.Count == 0 && immediateReadFilter_LikeOp != string.Empty)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    dt = PxBaseMas.Product.FashionItems.Model.GetDataTable(
                       PxBaseMas.Product.ActiveViews.Active, PxSQL.CreateAndCriteria(filter, immediateReadFilter_LikeOp));
                    Cursor.Current = Cursors.Default;
                }

                this.setFocusToGrid = true;
                gridMD.DataSource = dt;  
                this.Execute(multiSelect, filter);
            }
        }

        /// <summary>
        /// Callers read this.DialogResult and Rows after Execute returns, because ShowDialog blocks
        /// until the form closes.
        /// </summary>
        public void Execute( bool multiSelect, string filter)
        {
            this.Filter = filter;

            this.MultiSelect = multiSelect;
            if (this.MultiSelect)
            {
                if (this.selection == null)
                {
                    this.selection = new GridCheckMarksSelection(viewMD);
                    this.selection.CheckMarkColumn.VisibleIndex = 0;
                    // The check-mark column is put at position 0 and MDCode moves to 1, so the
                    // check box comes first.
                    viewMD.Columns["MDCode"].VisibleIndex = 1;
                }
            }
            else
            {
                if (this.selection != null) this.selection.CheckMarkColumn.Visible = false;
            }

            viewMD.OptionsSelection.MultiSelect = multiSelect;
            this.labelControl1.Visible = multiSelect;

            // Loads a first table only when there is no caller filter and the grid is empty. Rows
            // already put in by ImmediateRead are kept. With a filter set, an empty grid stays
            // empty until a search or a group is chosen.
            if (filter == String.Empty && viewMD.RowCount == 0)
            {
                gridMD.DataSource = PxBaseMas.Product.FashionItems.Model.GetDataTable(PxBaseMas.Product.ActiveViews.Active, "", 100);
                gridMD.RefreshDataSource();
            }

            base.ShowDialog();
        }

        /// <summary>
        /// Raised inside ShowDialog, after Execute has set MultiSelect and created selection, so
        /// selection is not null when MultiSelect is true.
        /// </summary>
        private void frmGetMP_Load(object sender, System.EventArgs e)
        {
            this.GetAppearanceLanguage();
            // With Contains, FindNow wraps the text in % on both sides.
            menu.FindBar.FindOption = FindBar.FindOptions.Contains;

            if (this.MultiSelect)
            {
                this.selection.ClearSelection();
                this.viewMD.ClearSelection();
            }
        }

        /// <summary>
        /// Focuses the grid after ImmediateRead. Otherwise it opens the find text editor so typing
        /// goes straight into the search.
        /// </summary>
        private void frmGetMP_Shown(object sender, System.EventArgs e)
        {
            if (this.setFocusToGrid)
            {
                this.ActiveControl = gridMD;
                gridMD.Focus();
                gridMD.Show();
            }
            else
            {
                (menu.FindBar.FindText.Links[0] as BarEditItemLink).ShowEditor();
                this.ActiveControl = (menu.FindBar.FindText.Links[0] as BarEditItemLink).ActiveEditor;
            }

            this.setFocusToGrid = false;
        }

        private void SelectAll()
        {
            this.viewMD.SelectAll();
        }

        private void RefreshData()
        {
        }


        /// <summary>
        /// Builds one LIKE term per column and ORs them together. Example: text ab'c with columns
        /// "MDCode, TMDName" under Contains gives f = %ab''c%. The filter becomes (MDCode Like
        /// '%ab''c%') OR ( TMDName Like '%ab''c%'), and any caller Filter is then ANDed on.
        /// </summary>
        private void FindNow()
        {
            object eValue = menu.FindBar.FindText.EditValue;
            object uValue = menu.FindBar.FindUnder.EditValue;
            // Does nothing when there is no column list or the text is null. An empty string still
            // searches: under Contains it gives '%%'.
            if (uValue == null || uValue.ToString() == String.Empty || eValue == null) return;

            String[] s = uValue.ToString().Split(',');
            // Single quotes are doubled so the text stays inside the SQL string literal.
            String f = eValue.ToString().Trim().Replace("'", "''");
            if (menu.FindBar.FindOption == FindBar.FindOptions.StartWith)
            {
                f = f + "%";
            }
            else if (menu.FindBar.FindOption == FindBar.FindOptions.Contains)
            {
                f = "%" + f + "%";
            }
            String filter = "";

            for (int i = 0; i < s.Length; i++)
            {
                filter += ((i > 0) ? " OR " : "") + "(" + s[i] + " Like '" + f + "')";
            }

            if (this.Filter != null && this.Filter != String.Empty)
            {
                filter = "(" + filter + ") AND (" + this.Filter + ")";
            }
                        
            this.Cursor = Cursors.WaitCursor;            
            // The query uses ActiveViews.All, while the tree handler and ImmediateRead query
            // ActiveViews.Active.
            gridMD.DataSource = PxBaseMas.Product.FashionItems.Model.GetDataTable(PxBaseMas.Product.ActiveViews.All, filter);
            this.Cursor = Cursors.Default;

            this.viewMD.Focus();
            if (this.menu.FindBar.IsPressedEnterKey)
            {
                // When the search was started with Enter, Esc and then Tab are sent as keystrokes
                // to the focused window.
                System.Windows.Forms.SendKeys.Send("{ESC}{TAB}");
            }

            this.bsi_Caption.Caption = PxResource.GetStringControls("Product") + "  (" + PxResource.GetStringControls("SearchResult") + ")";
        }

        /// <summary>
        /// Reloads the focused group by calling the tree handler directly. With no focused node, it
        /// focuses the first node. That node is at level 0, so the handler returns and the grid
        /// stays as it was.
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
        #endregion

        private void viewMD_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click inside a row cell accepts. Clicks on headers or empty space are
            // ignored.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hittest = viewMD.CalcHitInfo(gridMD.PointToClient(Control.MousePosition));
            if (hittest.InRowCell)
            {
                sbOK.PerformClick();
            }
        }

        private void viewMD_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter anywhere in the grid runs the same path as the OK button.
            if (e.KeyCode == Keys.Enter) sbOK.PerformClick();
        }

        #region " Product Groups       "

        /// <summary>
        /// The tree's DataSource cast back to the group table set in InitProductGroups.
        /// </summary>
        DataTable dtProductGroups
        {
            get { return (DataTable)this.treeList.DataSource; }
        }

        void InitProductGroups()
        {
            // Node dragging and drop are turned off, so the tree can only be browsed, not
            // rearranged.
            this.treeList.DataSource = PxBaseMas.Product.Group.Table;
            this.treeList.OptionsBehavior.DragNodes = false;
            this.treeList.AllowDrop = false;

            this.treeList.MouseUp += new MouseEventHandler(treeList_MouseUp);
            this.treeList.NodeCellStyle += new GetCustomNodeCellStyleEventHandler(treeList_NodeCellStyle);
            this.treeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeList_FocusedNodeChanged);
            this.treeList.MouseMove += new MouseEventHandler(treeList_MouseMove);
            this.treeList.MouseLeave += new EventHandler(treeList_MouseLeave);

            barManager.Images = new PxCollection().ImageCollection16;
            this.productGroupsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.barManager);

            this.productGroupsButtonCollapseAll = new DevExpress.XtraBars.BarButtonItem(this.barManager, "CollapseAll");
            this.productGroupsButtonCollapseAll.Tag = "%CollapseAll";
            this.productGroupsButtonCollapseAll.ItemClick += new ItemClickEventHandler(productGroupsButtonCollapseAll_ItemClick);
            this.productGroupsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.productGroupsButtonCollapseAll, true));


            this.productGroupsButtonExpandAll = new DevExpress.XtraBars.BarButtonItem(this.barManager, "ExpandAll");
            this.productGroupsButtonExpandAll.Tag = "%ExpandAll";
            this.productGroupsButtonExpandAll.ItemClick += new ItemClickEventHandler(productGroupsButtonExpandAll_ItemClick);
            this.productGroupsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.productGroupsButtonExpandAll));
        }

        void productGroupsButtonCollapseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.treeList.CollapseAll();
        }

        void productGroupsButtonExpandAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.treeList.ExpandAll();
        }

        DevExpress.XtraBars.PopupMenu productGroupsPopupMenu;
        DevExpress.XtraBars.BarButtonItem productGroupsButtonCollapseAll;
        DevExpress.XtraBars.BarButtonItem productGroupsButtonExpandAll;


        /// <summary>
        /// Root nodes (level 0) load nothing. Otherwise the node's Id is used as a row index into
        /// the group table to get the group Id and its RootId. Example with RootId 100: group 101
        /// shows all active models. Group 102 shows models that have an item not placed in any
        /// group above 102 of that root. Group 105 shows models with an item in group 105.
        /// </summary>
        void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (this.treeList.FocusedNode == null) return;
            if (this.treeList.FocusedNode.Level == 0) return;

            int GXId = Convert.ToInt32(this.dtProductGroups.Rows[this.treeList.FocusedNode.Id]["Id"]);
            int RootId = Convert.ToInt32(this.dtProductGroups.Rows[this.treeList.FocusedNode.Id]["RootId"]);
            string filter = string.Empty;
            
            if (GXId == RootId + 1)
            {
                filter = "";
            }
            else if (GXId == RootId + 2)
            {
                // An item (MPType 1) is linked to a model through FXCode. The dashes become dots,
                // and PARSENAME part 3 is compared with MDCode. Example: M01-RED-L becomes
                // M01.RED.L, whose part 3 is M01.
                filter = @"(MD.Id IN (
                                    SELECT	MD.Id
                                    FROM	MAS_MP MP, MAS_FS_MD MD
                                    WHERE	MP.MPType = 1 AND parsename(replace(FXCode,'-','.'),3) = MD.MDCode AND 
                                            MP.Id NOT IN (SELECT MP_Id FROM MAS_MP_GM GM LEFT OUTER JOIN MAS_MP_GX GX ON GX.Id = GM.GX_Id WHERE (GX.RootId = " + RootId + ") AND (GM.GX_Id > GX.RootId+2) )))";
            }
            else
            {
                filter = @"(MD.Id IN (
                                    SELECT	MD.Id
                                    FROM	MAS_MP MP, MAS_FS_MD MD
                                    WHERE	MP.MPType = 1 AND parsename(replace(FXCode,'-','.'),3) = MD.MDCode AND 
                                            MP.Id IN (SELECT MP_Id FROM MAS_MP_GM GM LEFT OUTER JOIN MAS_MP_GX GX ON GX.Id = GM.GX_Id WHERE (GX.RootId = " + RootId + ") AND (GX.Id = " + GXId + ") )))";
            }

            Cursor.Current = Cursors.WaitCursor;
            gridMD.DataSource = PxBaseMas.Product.FashionItems.Model.GetDataTable(PxBaseMas.Product.ActiveViews.Active, filter);
            Cursor.Current = Cursors.Default;


            // The caption shows the root group and the focused group, for example "Product
            // (Root..Group)".
            string RootGroupName = this.treeList.FocusedNode.RootNode["GXName"].ToString();
            string GroupName = this.treeList.FocusedNode["GXName"].ToString();
            this.bsi_Caption.Caption = PxResource.GetStringControls("Product") + "  (" + RootGroupName + ".." + GroupName + ")";
        }

        /// <summary>
        /// Acts only on a plain right-click while the tree is in its regular state. On a cell it
        /// focuses that node and shows the collapse/expand menu, unless the row is a system group.
        /// On an expand button it shows the menu without moving focus.
        /// </summary>
        void treeList_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.None && this.treeList.State == TreeListState.Regular)
            {
                Point pt = this.treeList.PointToClient(Control.MousePosition);
                TreeListHitInfo hi = this.treeList.CalcHitInfo(pt);
                if (hi.HitInfoType == HitInfoType.Cell || hi.HitInfoType == HitInfoType.Button)
                {
                    if (hi.HitInfoType == HitInfoType.Cell)
                    {
                        this.treeList.FocusedNode = hi.Node; // Focus a clicked node

                        // ไม่ต้องเอา menuการจัดการ ของ system group
                        DataRow tRow = ((DataRowView)this.treeList.GetDataRecordByNode(hi.Node)).Row;
                        if (PxBaseMas.Product.Group.IsSystemGroup(tRow))
                        {
                            return;
                        }
                    }
                    this.productGroupsPopupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// The node under the mouse, drawn underlined by treeList_NodeCellStyle.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode treeList_HotTrackNode = null;

        TreeListNode TreeList_HotTrackNode
        {
            get { return treeList_HotTrackNode; }
            // Setting the same node again does nothing. A change redraws both the old and the new
            // node so both get restyled.
            set
            {
                if (treeList_HotTrackNode != value)
                {
                    TreeListNode prevNode = treeList_HotTrackNode;
                    treeList_HotTrackNode = value;
                    if (this.treeList.ActiveEditor != null) this.treeList.PostEditor(); // to avoid GridView editors flikering issue
                    this.treeList.RefreshNode(prevNode);
                    this.treeList.RefreshNode(treeList_HotTrackNode);
                }
            }
        }

        /// <summary>
        /// The hot node is underlined, and also bold when it has focus. The form cursor becomes a
        /// hand over it and the default cursor elsewhere.
        /// </summary>
        void treeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            TreeListNode hotTrackNode = null;
            if (sender == treeList)
                hotTrackNode = treeList_HotTrackNode;

            if (e.Node == hotTrackNode)
            {
                if (e.Node.Focused)
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Underline);
                else
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Over a cell the node under the mouse becomes the hot node. Anywhere else the hot node is
        /// cleared.
        /// </summary>
        void treeList_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList treeList = sender as DevExpress.XtraTreeList.TreeList;
            DevExpress.XtraTreeList.TreeListHitInfo hi = treeList.CalcHitInfo(new Point(e.X, e.Y));

            if (sender == this.treeList)
            {
                if (hi.HitInfoType == HitInfoType.Cell)
                    this.TreeList_HotTrackNode = hi.Node;
                else
                    this.TreeList_HotTrackNode = null;
            }
        }

        void treeList_MouseLeave(object sender, EventArgs e)
        {
            if (sender == this.treeList)
                this.TreeList_HotTrackNode = null;
        }
        #endregion
        

        /// <summary>
        /// Returns the first selected data row as a one-item array, or null when nothing is
        /// selected.
        /// </summary>
        private DataRow[] SelectSingleRow()
        {

            int[] indexes = viewMD.GetSelectedRowsOfDataRow();

            if (indexes.Length > 0)
                return new DataRow[] { viewMD.GetDataRow(indexes[0]) };

            return null;
        }

        /// <summary>
        /// Returns the checked rows in the order selection gives them. With none checked it falls
        /// back to the focused row. If the focused handle is not a data row, for example in an
        /// empty grid, it returns null.
        /// </summary>
        private DataRow[] SelectMultipleRow()
        {
            DataRow[] result = new DataRow[selection.SelectedCount];
            if (result.Length > 0)
            {
                for (int i = 0; i < selection.SelectedCount; i++)
                {

                    result[i] = (selection.GetSelectedRow(i) as DataRowView).Row;
                }
                return result;
            }
            else
            {
                if (viewMD.IsDataRow(viewMD.FocusedRowHandle))
                    return new DataRow[] { viewMD.GetDataRow(viewMD.FocusedRowHandle) };

                return null;
            }
        }

        /// <summary>
        /// A null Rows keeps the dialog open, so OK with nothing chosen has no effect.
        /// </summary>
        private void sbOK_Click(object sender, System.EventArgs e)
        {
            if (this.MultiSelect == true)
            {
                this.Rows = SelectMultipleRow();
            }
            else
            {
                this.Rows = SelectSingleRow();
            }

            if (this.Rows != null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Rows is not changed, so callers must check DialogResult rather than Rows.
        /// </summary>
        private void sbCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
