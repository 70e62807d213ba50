/*
 * A modal picker for employee rows. It fills a grid from PxBaseMas.Employee and lets the user
 * narrow the list by clicking a group in an auto-hide tree or by typing into a find bar. Every
 * query it builds is ANDed with the caller's Filter. Callers open it through Execute, or through
 * ImmediateRead, which first tries an exact criterion and can return a lone match without showing
 * the form. Load applies language settings and loads all rows only if the grid is still empty.
 * Shown then focuses either the grid or the find text. The OK button copies the chosen rows into
 * Rows and closes with DialogResult.OK.
 */
namespace Elvotor.Garmenix.Master {
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Helpers;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using Elvotor.Base.Master;
    using Elvotor.Data;
    using Elvotor.Forms;
    using static Elvotor.Forms.PxForm;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class frmGetST : DevExpress.XtraEditors.XtraForm {
        private Elvotor.Forms.PxForm.MenuBar menu;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem buttonSelectAll;
        /// <summary>
        /// Created lazily by Execute on the first multi-select call, then reused; later
        /// single-select calls only hide its check-mark column.
        /// </summary>
        private Elvotor.Util.GridCheckMarksSelection selection;
        /// <summary>
        /// Set wherever data is bound before the form appears; the Shown handler reads it to choose
        /// the focus target and then resets it to false.
        /// </summary>
        private bool setFocusToGrid;
        private DevExpress.XtraBars.PopupMenu EmployeeGroupsPopupMenu;
        private DevExpress.XtraBars.BarButtonItem EmployeeGroupsButtonCollapseAll;
        private DevExpress.XtraBars.BarButtonItem EmployeeGroupsButtonExpandAll;
        /// <summary>
        /// The tree node under the mouse pointer, drawn underlined by treeList_NodeCellStyle;
        /// change it only through TreeList_HotTrackNode so the old and new nodes get repainted.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode treeList_HotTrackNode;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar currentView;
        private DevExpress.XtraBars.BarStaticItem bsi_Caption;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn GXName;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CustomGrid.PxGridControl gridControl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Sex;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_STCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TSTName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ESTName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Addr_Row1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Addr_Row2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Addr_Province;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Addr_ZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Mobile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Email;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Job_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GX_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_HireDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ReleaseDate;
        private CustomGrid.PxGridView viewST;

        /// <summary>
        /// The result read by the caller after the dialog closes; it is filled by sbOK_Click or by
        /// the single-match path of ImmediateRead.
        /// </summary>
        public DataRow[] Rows { get; set; }

        /// <summary>
        /// Returns the first of Rows, or null when the array is empty; Rows must already be set,
        /// because its Length is read without a null check.
        /// </summary>
        public DataRow Row {
            get {
                if (this.Rows.Length > 0L) {
                    return this.Rows[0];
                }
                return null;
            }
        }

        /// <summary>
        /// An extra criterion that is wrapped in parentheses and ANDed with the group filter, the
        /// find filter and the full load; null or empty means no restriction.
        /// </summary>
        public string Filter { get; set; }

        public bool MultiSelect { get; set; }

        /// <summary>
        /// Applies localized captions and limits the find bar to the five code and name columns. It
        /// then shows only the Thai or only the English name columns to match PxResource.Language;
        /// with any other language all four stay hidden. BeginUpdate and EndUpdate batch the four
        /// visibility changes into one redraw.
        /// </summary>
        public void GetAppearanceLanguage() {
            PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridControl);
            this.menu.FindBar.SetFindUnderItems(new GridColumn[] { this.viewST.Columns["STCode"], this.viewST.Columns["TSTName"], this.viewST.Columns["ESTName"], this.viewST.Columns["TFullName"], this.viewST.Columns["EFullName"] }, "STCode, TSTName, ESTName, TFullName, EFullName");
            this.dockPanel1.Text = PxResource.GetStringControls("GroupName");
            this.viewST.BeginUpdate();
            this.gridColumn_TSTName.Visible = PxResource.Language == PxResource.Languages.Thai;
            this.gridColumn_ESTName.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
            this.gridColumn_TFullName.Visible = PxResource.Language == PxResource.Languages.Thai;
            this.gridColumn_EFullName.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
            this.viewST.EndUpdate();
        }

        /// <summary>
        /// Needs barManager, mainMenu and tools from InitializeComponent. The stand-alone Find
        /// button is hidden, but the find bar itself stays visible and is bound to viewST, so
        /// searching is always available. The grid popup holds only Select All.
        /// </summary>
        public void CreateMenuBar() {
            this.menu = new MenuBar(this.barManager, this.mainMenu, this.tools);
            BarButtonItem barButtonSelectAll = this.menu.CreateButtonSelectAll();
            barButtonSelectAll.ItemClick += new ItemClickEventHandler(this.SelectAll_ItemClick);
            this.buttonSelectAll = barButtonSelectAll;
            BarButtonItem barButtonFind = this.menu.CreateButtonFind();
            this.menu.FindBar.FindNow.ItemClick += new ItemClickEventHandler(this.FindNow_ItemClick);
            this.menu.FindBar.FindClear.ItemClick += new ItemClickEventHandler(this.FindClear_ItemClick);
            barButtonFind.Visibility = BarItemVisibility.Never;
            this.menu.FindBar.Bar.Visible = true;
            this.menu.FindBar.Bar.OptionsBar.DrawDragBorder = true;
            this.menu.FindBar.View = this.viewST;
            DevExpress.Utils.ImageCollection imageCollection16 = new PxCollection().ImageCollection16;
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.barManager);
            this.popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonSelectAll));
        }

        private void SelectAll_ItemClick(object sender, ItemClickEventArgs e) {
            this.SelectAll();
        }

        private void Refresh_ItemClick(object sender, ItemClickEventArgs e) {
            this.RefreshData();
        }

        private void FindNow_ItemClick(object sender, ItemClickEventArgs e) {
            this.FindNow();
        }

        private void FindClear_ItemClick(object sender, ItemClickEventArgs e) {
            this.FindClear();
        }

        public GridView GridView {
            get {
                return this.viewST;
            }
        }

        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();

        /// <summary>
        /// The order matters: InitializeComponent creates the controls that CreateMenuBar and
        /// InitEmployeeGroups use. The Load and Shown handlers are attached here, so they run on
        /// each later ShowDialog.
        /// </summary>
        public frmGetST() {
            this.InitializeComponent();
            base.TopMost = true;
            this.CreateMenuBar();
            PxBaseMas.RepositoryItem repositoryItem = new PxBaseMas.RepositoryItem();
            this.gridColumn_Sex.ColumnEdit = repositoryItem.GetRepositoryItemImageComboBox_Sex(false);
            DevExpress.Utils.ImageCollection imageCollection16 = new PxCollection().ImageCollection16;
            this.viewST.DoubleClick += new EventHandler(this.pxGridView1_DoubleClick);
            this.viewST.KeyDown += new KeyEventHandler(this.pxGridView1_KeyDown);
            this.InitEmployeeGroups();
            base.Load += new EventHandler(this.frmGetMP_Load);
            base.Shown += new EventHandler(this.frmGetMP_Shown);
        }

        /// <summary>
        /// Runs the equal-operator criterion first. With exactly one hit, that row becomes Rows,
        /// DialogResult is set to OK and no dialog is shown. With zero hits and a non-empty
        /// like-operator criterion, the query is repeated with that criterion. The resulting rows
        /// are bound before Execute, so Load skips LoadAll. If both queries return nothing,
        /// RowCount is 0 at Load and all rows are loaded instead.
        /// </summary>
        public void ImmediateRead(bool multiSelect, string filter, string immediateReadFilter_EqualOp, string immediateReadFilter_LikeOp) {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dataTable = PxBaseMas.Employee.GetDataTable(PxBaseMas.Employee.ActiveViews.V1, PxSQL.CreateAndCriteria(filter, immediateReadFilter_EqualOp), new long[0]);
            Cursor.Current = Cursors.Default;
            if (dataTable.Rows.Count == 1L) {
                DataRow[] dataRowArray2 = new DataRow[1L];
                dataRowArray2[0L] = dataTable.Rows[0];
                this.Rows = dataRowArray2;
                base.DialogResult = DialogResult.OK;
            } else {
                if ((dataTable.Rows.Count == 0L) && (immediateReadFilter_LikeOp != string.Empty)) {
                    Cursor.Current = Cursors.WaitCursor;
                    dataTable = PxBaseMas.Employee.GetDataTable(PxBaseMas.Employee.ActiveViews.V1, PxSQL.CreateAndCriteria(filter, immediateReadFilter_LikeOp), new long[0]);
                    Cursor.Current = Cursors.Default;
                }
                this.setFocusToGrid = true;
                this.gridControl.DataSource = dataTable;
                this.Execute(multiSelect, filter);
            }
        }

        /// <summary>
        /// ShowDialog blocks until the user closes the form. The result comes back through Rows and
        /// DialogResult. The hint label is shown only in multi-select mode.
        /// </summary>
        public void Execute(bool multiSelect, string filter) {
            this.Filter = filter;
            this.MultiSelect = multiSelect;
            if (this.MultiSelect) {
                if (this.selection == null) {
                    this.selection = new GridCheckMarksSelection(this.viewST);
                }
            } else if (this.selection != null) {
                this.selection.CheckMarkColumn.Visible = false;
            }
            this.viewST.OptionsSelection.MultiSelect = multiSelect;
            this.labelControl1.Visible = multiSelect;
            base.ShowDialog();
        }

        /// <summary>
        /// Like2 makes FindNow wrap the text in wildcards on both sides. In multi-select mode the
        /// selection field is not null here, because Execute creates it before ShowDialog. Check
        /// marks and grid selection are cleared, so a reused form starts empty.
        /// </summary>
        private void frmGetMP_Load(object sender, EventArgs e) {
            this.GetAppearanceLanguage();
            this.menu.FindBar.FindOption = Elvotor.Forms.PxForm.FindBar.FindOptions.Like2;
            if (this.MultiSelect) {
                this.selection.ClearSelection();
                this.viewST.ClearSelection();
            }
            // Data already bound by ImmediateRead is kept; only an empty grid triggers a full
            // load.
            if (this.viewST.RowCount == 0L) {
                this.LoadAll();
            }
        }

        /// <summary>
        /// A non-empty Filter goes through the criteria overload inside parentheses; otherwise the
        /// unfiltered overload loads every row of view V1. The WaitCursor covers only the database
        /// call.
        /// </summary>
        private void LoadAll() {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dataTable = ((this.Filter != null) && (this.Filter != string.Empty)) ? PxBaseMas.Employee.GetDataTable(PxBaseMas.Employee.ActiveViews.V1, "(" + this.Filter + ")", new long[0]) : PxBaseMas.Employee.GetDataTable(PxBaseMas.Employee.ActiveViews.V1);
            Cursor.Current = Cursors.Default;
            this.setFocusToGrid = true;
            this.gridControl.DataSource = dataTable;
        }

        /// <summary>
        /// When data was loaded first, focus goes to the grid so the arrow keys and Enter work at
        /// once. Otherwise the in-place editor of the find text's first link is opened and made
        /// active, so typing starts a search.
        /// </summary>
        private void frmGetMP_Shown(object sender, EventArgs e) {
            if (this.setFocusToGrid) {
                base.ActiveControl = this.gridControl;
                this.gridControl.Focus();
                this.gridControl.Show();
            } else {
                (this.menu.FindBar.FindText.Links[0] as DevExpress.XtraBars.BarEditItemLink).ShowEditor();
                base.ActiveControl = (this.menu.FindBar.FindText.Links[0] as DevExpress.XtraBars.BarEditItemLink).ActiveEditor;
            }
            this.setFocusToGrid = false;
        }

        private void SelectAll() {
            this.viewST.SelectAll();
        }

        /// <summary>
        /// Re-runs PxBaseMas.Employee.LastSqlSelectCommand. Focus and selection are restored by row
        /// handle, which is a position in the view, so after the data changes the same handles may
        /// point at different employees.
        /// </summary>
        private void RefreshData() {
            int[] selectedRows = this.viewST.GetSelectedRows();
            int focusedRowHandle = this.viewST.FocusedRowHandle;
            this.gridControl.DataSource = PxBaseMas.Employee.GetDataTable(PxBaseMas.Employee.LastSqlSelectCommand);
            this.viewST.FocusedRowHandle = focusedRowHandle;
            this.viewST.ClearSelection();
            foreach (int handle in selectedRows) {
                this.viewST.SelectRow(handle);
            }
        }

        /// <summary>
        /// Builds one OR clause per comma-separated FindUnder field, then ANDs it with Filter.
        /// Example: fields "STCode,TSTName", text "ab'c", Like2 gives "(STCode Like '%ab''c%') OR
        /// (TSTName Like '%ab''c%')". Doubling the quote keeps it inside the SQL literal. With any
        /// other option no wildcard is added. A space after a comma stays in front of that field
        /// name.
        /// </summary>
        private void FindNow() {
            object findText = this.menu.FindBar.FindText.EditValue;
            object findUnder = this.menu.FindBar.FindUnder.EditValue;
            // Nothing happens when no fields are chosen or the find text is null.
            if (((findUnder != null) && (findUnder.ToString() != string.Empty)) && (findText != null)) {
                string[] findFields = findUnder.ToString().Split(new char[] { ',' });
                string pattern = findText.ToString().Trim().Replace("'", "''");
                if (this.menu.FindBar.FindOption == Elvotor.Forms.PxForm.FindBar.FindOptions.Like) {
                    pattern = pattern + "%";
                } else if (this.menu.FindBar.FindOption == Elvotor.Forms.PxForm.FindBar.FindOptions.Like2) {
                    pattern = "%" + pattern + "%";
                }
                string filter = "";
                for (int i = 0; i < findFields.Length; i++) {
                    filter = filter + ((i > 0L) ? " OR " : "") + "(" + findFields[i] + " Like '" + pattern + "')";
                }
                if ((this.Filter != null) && (this.Filter != string.Empty)) {
                    filter = "(" + filter + ") AND (" + this.Filter + ")";
                }
                this.Cursor = Cursors.WaitCursor;
                this.gridControl.DataSource = PxBaseMas.Employee.GetDataTable(PxBaseMas.Employee.ActiveViews.V1, filter, new long[0]);
                this.Cursor = Cursors.Default;
                this.viewST.Focus();
                // After a search started with Enter, Esc and Tab are sent to the active window.
                if (this.menu.FindBar.IsPressedEnterKey) {
                    System.Windows.Forms.SendKeys.Send("{ESC}{TAB}");
                }
                this.bsi_Caption.Caption = PxResource.GetStringControls("Employee") + "  (" + PxResource.GetStringControls("SearchResult") + ")";
            }
        }

        /// <summary>
        /// Clearing a search reapplies the group filter by calling the focus-change handler
        /// directly for the node that is already focused. If no node is focused, setting FirstNode
        /// raises the event instead. An empty tree leaves the grid unchanged.
        /// </summary>
        private void FindClear() {
            if (this.treeList.FocusedNode != null) {
                this.treeList_FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(this.treeList.FocusedNode, this.treeList.FocusedNode));
            } else {
                this.treeList.FocusedNode = this.treeList.Nodes.FirstNode;
            }
        }

        /// <summary>
        /// Only a double click inside a data cell confirms; clicks on headers, the footer or empty
        /// space are hit-tested away.
        /// </summary>
        private void pxGridView1_DoubleClick(object sender, EventArgs e) {
            if (this.viewST.CalcHitInfo(this.gridControl.PointToClient(Control.MousePosition)).InRowCell) {
                this.sbOK.PerformClick();
            }
        }

        private void pxGridView1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                this.sbOK.PerformClick();
            }
        }

        /// <summary>
        /// The group table bound in InitEmployeeGroups, read back through the tree's DataSource.
        /// </summary>
        private DataTable dtEmployeeGroups {
            get {
                return (DataTable)this.treeList.DataSource;
            }
        }

        /// <summary>
        /// Binds the group table and turns off node dragging, which overrides the AllowDrop = true
        /// set in InitializeComponent. It wires the hot-track and filter handlers and builds the
        /// Collapse All / Expand All popup. The barManager image list is assigned here for the
        /// whole form.
        /// </summary>
        private void InitEmployeeGroups() {
            this.treeList.DataSource = PxBaseMas.Employee.Group.Table;
            this.treeList.OptionsBehavior.DragNodes = false;
            this.treeList.AllowDrop = false;
            this.treeList.MouseUp += new MouseEventHandler(this.treeList_MouseUp);
            this.treeList.NodeCellStyle += new GetCustomNodeCellStyleEventHandler(this.treeList_NodeCellStyle);
            this.treeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            this.treeList.MouseMove += new MouseEventHandler(this.treeList_MouseMove);
            this.treeList.MouseLeave += new EventHandler(this.treeList_MouseLeave);
            DevExpress.Utils.ImageCollection imageCollection16 = new PxCollection().ImageCollection16;
            this.barManager.Images = imageCollection16;
            this.EmployeeGroupsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.barManager);
            this.EmployeeGroupsButtonCollapseAll = new BarButtonItem(this.barManager, "CollapseAll");
            this.EmployeeGroupsButtonCollapseAll.Tag = "%CollapseAll";
            this.EmployeeGroupsButtonCollapseAll.ItemClick += new ItemClickEventHandler(this.EmployeeGroupsButtonCollapseAll_ItemClick);
            this.EmployeeGroupsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.EmployeeGroupsButtonCollapseAll, true));
            this.EmployeeGroupsButtonExpandAll = new BarButtonItem(this.barManager, "ExpandAll");
            this.EmployeeGroupsButtonExpandAll.Tag = "%ExpandAll";
            this.EmployeeGroupsButtonExpandAll.ItemClick += new ItemClickEventHandler(this.EmployeeGroupsButtonExpandAll_ItemClick);
            this.EmployeeGroupsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.EmployeeGroupsButtonExpandAll));
        }

        private void EmployeeGroupsButtonCollapseAll_ItemClick(object sender, ItemClickEventArgs e) {
            this.treeList.CollapseAll();
        }

        private void EmployeeGroupsButtonExpandAll_ItemClick(object sender, ItemClickEventArgs e) {
            this.treeList.ExpandAll();
        }

        /// <summary>
        /// Uses the focused node's Id as a row index into the group table, so node Ids must match
        /// row positions. Example: node Id 3 whose row has Id 12, with Filter "X=1", gives "(GX_Id
        /// = 12) AND (X=1)". The caption then shows the group's TFullName.
        /// </summary>
        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e) {
            if (this.treeList.FocusedNode != null) {
                int groupId = Convert.ToInt32(this.dtEmployeeGroups.Rows[this.treeList.FocusedNode.Id]["Id"]);
                string filter = "GX_Id = " + groupId;
                if ((this.Filter != null) && (this.Filter != string.Empty)) {
                    filter = "(" + filter + ") AND (" + this.Filter + ")";
                }
                Cursor.Current = Cursors.WaitCursor;
                this.gridControl.DataSource = PxBaseMas.Employee.GetDataTable(PxBaseMas.Employee.ActiveViews.V1, filter, new long[0]);
                Cursor.Current = Cursors.Default;
                string groupName = this.treeList.FocusedNode["TFullName"].ToString();
                this.bsi_Caption.Caption = PxResource.GetStringControls("Employee") + "  (" + groupName + ")";
            }
        }

        /// <summary>
        /// The popup opens only for a plain right click while the tree is idle, and only over a
        /// cell or empty space, not over buttons or indicators.
        /// </summary>
        private void treeList_MouseUp(object sender, MouseEventArgs e) {
            if ((e.Button == MouseButtons.Right) && (Control.ModifierKeys == Keys.None)) {
                if (this.treeList.State == TreeListState.Regular) {
                    Point point1 = this.treeList.PointToClient(Control.MousePosition);
                    TreeListHitInfo info1 = this.treeList.CalcHitInfo(point1);
                    if ((info1.HitInfoType == HitInfoType.Cell) || (info1.HitInfoType == HitInfoType.Empty)) {
                        this.EmployeeGroupsPopupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// The setter does nothing when the value is unchanged. Otherwise it posts any open editor
        /// and then repaints both the previous and the new node, so the old underline disappears
        /// and the new one is drawn by NodeCellStyle.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode TreeList_HotTrackNode {
            get {
                return this.treeList_HotTrackNode;
            }
            set {
                if (this.treeList_HotTrackNode != value) {
                    DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode_HotTrackNode = this.treeList_HotTrackNode;
                    this.treeList_HotTrackNode = value;
                    if (this.treeList.ActiveEditor != null) {
                        this.treeList.PostEditor();
                    }
                    this.treeList.RefreshNode(treeListNode_HotTrackNode);
                    this.treeList.RefreshNode(this.treeList_HotTrackNode);
                }
            }
        }

        /// <summary>
        /// Runs for each painted cell. The hot node is underlined, and also bold when it is
        /// focused. The form cursor is switched to a hand over it and back to the default
        /// elsewhere.
        /// </summary>
        private void treeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e) {
            DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode_HotTrackNode = null;
            if (sender == this.treeList) {
                treeListNode_HotTrackNode = this.treeList_HotTrackNode;
            }
            if (e.Node == treeListNode_HotTrackNode) {
                if (e.Node.Focused) {
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Underline);
                } else {
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Underline);
                }
                this.Cursor = Cursors.Hand;
            } else {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Any position other than a cell, such as the gaps between nodes, clears hot tracking.
        /// </summary>
        private void treeList_MouseMove(object sender, MouseEventArgs e) {
            DevExpress.XtraTreeList.TreeList list = sender as DevExpress.XtraTreeList.TreeList;
            TreeListHitInfo info1 = list.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (sender == this.treeList) {
                if (info1.HitInfoType == HitInfoType.Cell) {
                    this.TreeList_HotTrackNode = info1.Node;
                } else {
                    this.TreeList_HotTrackNode = null;
                }
            }
        }

        private void treeList_MouseLeave(object sender, EventArgs e) {
            if (sender == this.treeList) {
                this.TreeList_HotTrackNode = null;
            }
        }

        /// <summary>
        /// Takes only the first selected data row. It returns null when nothing is selected, so
        /// sbOK_Click leaves the dialog open.
        /// </summary>
        private DataRow[] SelectSingleRow() {
            int[] selectedRowsOfDataRow = this.viewST.GetSelectedRowsOfDataRow();
            if (selectedRowsOfDataRow.Length > 0L) {
                DataRow dataRow = this.viewST.GetDataRow(selectedRowsOfDataRow[0L]);
                DataRow[] dataRowArray2 = new DataRow[] { dataRow };
                return dataRowArray2;
            }
            return null;
        }

        /// <summary>
        /// Checked rows are returned in the order the check-mark selection holds them. If nothing
        /// is checked, the focused data row is used instead. The result is null when focus is on a
        /// row without data, for example a group row.
        /// </summary>
        private DataRow[] SelectMultipleRow() {
            DataRow[] rows = new DataRow[this.selection.SelectedCount];
            if (rows.Length > 0L) {
                for (int i = 0; i < this.selection.SelectedCount; i++) {
                    rows[i] = (this.selection.GetSelectedRow(i) as DataRowView).Row;
                }
                return rows;
            }
            if (this.viewST.IsDataRow(this.viewST.FocusedRowHandle)) {
                return new DataRow[] { this.viewST.GetDataRow(this.viewST.FocusedRowHandle) };
            }
            return null;
        }

        /// <summary>
        /// The form closes only when some row was found; otherwise the click is ignored and the
        /// user can keep choosing.
        /// </summary>
        private void sbOK_Click(object sender, EventArgs e) {
            if (this.MultiSelect) {
                this.Rows = this.SelectMultipleRow();
            } else {
                this.Rows = this.SelectSingleRow();
            }
            if (this.Rows != null) {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Also wired as CancelButton and given DialogResult.Cancel in the designer, so Esc takes
        /// the same path.
        /// </summary>
        private void sbCancel_Click(object sender, EventArgs e) {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in this order: bars on top, the group tree in an auto-hide left panel,
        /// OK and Cancel in a bottom panel, and the grid filling the rest, sorted by STCode
        /// ascending. The MultiSelect value set here is overwritten by Execute.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.Utils.SerializableAppearanceObject obj1 = new SerializableAppearanceObject();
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
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.GXName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new CustomGrid.PxGridControl();
            this.viewST = new CustomGrid.PxGridView();
            this.gridColumn_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Sex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_STCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TSTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ESTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Addr_Row1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Addr_Row2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Addr_Province = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Addr_ZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Mobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Job_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_GX_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_HireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ReleaseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewST)).BeginInit();
            base.SuspendLayout();
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.tools, this.mainMenu, this.currentView });
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.bsi_Caption });
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 0x1a;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemTextEdit1, this.repositoryItemButtonEdit1 });
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 2;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.Text = "Tools";
            this.tools.Visible = false;
            this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            this.mainMenu.Visible = false;
            this.currentView.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.currentView.BarAppearance.Normal.Options.UseFont = true;
            this.currentView.BarName = "CurrentView";
            this.currentView.DockCol = 0;
            this.currentView.DockRow = 1;
            this.currentView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.currentView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Caption) });
            this.currentView.OptionsBar.AllowQuickCustomization = false;
            this.currentView.OptionsBar.AllowRename = true;
            this.currentView.OptionsBar.DrawDragBorder = false;
            this.currentView.OptionsBar.UseWholeRow = true;
            this.currentView.Text = "CurrentView";
            this.currentView.Visible = false;
            this.bsi_Caption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bsi_Caption.Caption = "ค้นหาพนักงาน";
            this.bsi_Caption.Id = 0x15;
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.bsi_Caption.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_Caption.Name = "bsi_Caption";
            this.bsi_Caption.Tag = "%FindEmployee";
            this.bsi_Caption.TextAlignment = StringAlignment.Near;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(0x31e, 0x49);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 0x230);
            this.barDockControlBottom.Size = new System.Drawing.Size(0x31e, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0x49);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 0x1e7);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(0x31e, 0x49);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 0x1e7);
            this.dockManager.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] { this.hideContainerLeft });
            this.dockManager.DockingOptions.FloatOnDblClick = false;
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.StatusBar", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl" });
            this.hideContainerLeft.BackColor = System.Drawing.Color.FromArgb(240, 0xf1, 0xf2);
            this.hideContainerLeft.Controls.Add(this.dockPanel1);
            this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Location = new System.Drawing.Point(0, 0x49);
            this.hideContainerLeft.Name = "hideContainerLeft";
            this.hideContainerLeft.Size = new System.Drawing.Size(0x11, 0x1e7);
            this.dockPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(0xf7, 0xf5, 0xf1);
            this.dockPanel1.Appearance.Options.UseBackColor = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("53eef508-40dc-4537-9b6d-a537aaa0dc24");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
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
            this.dockPanel1.Size = new System.Drawing.Size(200, 0x1e5);
            this.dockPanel1.Text = "dockPanel1";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.dockPanel1_Container.Controls.Add(this.treeList);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 0x19);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(0xc2, 0x1c5);
            this.dockPanel1_Container.TabIndex = 0;
            this.treeList.AllowDrop = true;
            this.treeList.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xc0);
            this.treeList.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.treeList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList.Appearance.FocusedCell.Options.UseFont = true;
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.GXName });
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.ImageIndexFieldName = "";
            this.treeList.KeyFieldName = "Id";
            this.treeList.Location = new System.Drawing.Point(0, 0);
            this.treeList.Margin = new Padding(3, 2, 3, 2);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.AutoFocusNewNode = true;
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsView.ShowColumns = false;
            this.treeList.OptionsView.ShowHorzLines = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.ParentFieldName = "";
            this.treeList.Size = new System.Drawing.Size(0xc2, 0x1c5);
            this.treeList.TabIndex = 8;
            this.GXName.Caption = "treeListColumn_GXName";
            this.GXName.FieldName = "TFullName";
            this.GXName.MinWidth = 0x1b;
            this.GXName.Name = "GXName";
            this.GXName.Visible = true;
            this.GXName.VisibleIndex = 0;
            this.GXName.Width = 0xce;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemButtonEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.repositoryItemButtonEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, " ตกลง ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), obj1, "", null, null, true) });
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemButtonEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemButtonEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemButtonEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Controls.Add(this.sbOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0x11, 0x204);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(0x30d, 0x2c);
            this.panelControl1.TabIndex = 0x10;
            this.labelControl1.Location = new System.Drawing.Point(0x17, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0x3f, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "%SpaceBarChecked";
            this.labelControl1.Text = "labelControl1";
            this.sbCancel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.sbCancel.DialogResult = DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(0x2b6, 9);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(0x4b, 0x1b);
            this.sbCancel.TabIndex = 1;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new EventHandler(this.sbCancel_Click);
            this.sbOK.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.sbOK.Location = new System.Drawing.Point(0x265, 9);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(0x4b, 0x1b);
            this.sbOK.TabIndex = 0;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new EventHandler(this.sbOK_Click);
            this.gridControl.Cursor = Cursors.Default;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.gridControl.Location = new System.Drawing.Point(0x11, 0x49);
            this.gridControl.MainView = this.viewST;
            this.gridControl.Margin = new Padding(3, 4, 3, 4);
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(0x30d, 0x1bb);
            this.gridControl.TabIndex = 0x16;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewST });
            this.viewST.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewST.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewST.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewST.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewST.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.viewST.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewST.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewST.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewST.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9f);
            this.viewST.Appearance.Row.Options.UseFont = true;
            this.viewST.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewST.Appearance.VertLine.Options.UseBackColor = true;
            this.viewST.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewST.ColumnPanelRowHeight = 0x18;
            this.viewST.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn_Id, this.gridColumn_Sex, this.gridColumn_STCode, this.gridColumn_TSTName, this.gridColumn_TFullName, this.gridColumn_ESTName, this.gridColumn_EFullName, this.gridColumn_Addr_Row1, this.gridColumn_Addr_Row2, this.gridColumn_Addr_Province, this.gridColumn_Addr_ZipCode, this.gridColumn_Phone, this.gridColumn_Mobile, this.gridColumn_Email, this.gridColumn_Job_Id, this.gridColumn_BH_Id, this.gridColumn_GX_Id, this.gridColumn_BirthDate, this.gridColumn_HireDate, this.gridColumn_ReleaseDate });
            this.viewST.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.viewST.GridControl = this.gridControl;
            this.viewST.Name = "viewST";
            this.viewST.NewItemRowActAsBarButton = false;
            this.viewST.NewItemRowText = "Add a new Branch";
            this.viewST.NumberRowIndicator = false;
            this.viewST.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewST.OptionsBehavior.Editable = false;
            this.viewST.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewST.OptionsSelection.MultiSelect = true;
            this.viewST.OptionsView.EnableAppearanceEvenRow = true;
            this.viewST.OptionsView.ShowFooter = true;
            this.viewST.OptionsView.ShowGroupPanel = false;
            this.viewST.OptionsView.ShowIndicator = false;
            this.viewST.RowHeight = 0x16;
            this.viewST.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_STCode, DevExpress.Data.ColumnSortOrder.Ascending) });
            this.gridColumn_Id.Caption = "Id";
            this.gridColumn_Id.FieldName = "Id";
            this.gridColumn_Id.Name = "gridColumn_Id";
            this.gridColumn_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_Sex.Caption = "เพศ";
            this.gridColumn_Sex.FieldName = "Sex";
            this.gridColumn_Sex.Name = "gridColumn_Sex";
            this.gridColumn_Sex.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Sex.OptionsColumn.AllowMove = false;
            this.gridColumn_Sex.OptionsColumn.AllowShowHide = false;
            this.gridColumn_Sex.OptionsColumn.AllowSize = false;
            this.gridColumn_Sex.OptionsColumn.FixedWidth = true;
            this.gridColumn_Sex.OptionsColumn.ShowCaption = false;
            this.gridColumn_Sex.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_Sex.Tag = "%Sex";
            this.gridColumn_Sex.Visible = true;
            this.gridColumn_Sex.VisibleIndex = 0;
            this.gridColumn_Sex.Width = 0x16;
            this.gridColumn_STCode.Caption = "รหัส";
            this.gridColumn_STCode.FieldName = "STCode";
            this.gridColumn_STCode.Name = "gridColumn_STCode";
            this.gridColumn_STCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_STCode.Tag = "%Code";
            this.gridColumn_STCode.Visible = true;
            this.gridColumn_STCode.VisibleIndex = 1;
            this.gridColumn_STCode.Width = 0x37;
            this.gridColumn_TSTName.Caption = "ชื่อพนักงาน (ไทย)";
            this.gridColumn_TSTName.FieldName = "TSTName";
            this.gridColumn_TSTName.Name = "gridColumn_TSTName";
            this.gridColumn_TSTName.Tag = "%TSTName";
            this.gridColumn_TSTName.Visible = true;
            this.gridColumn_TSTName.VisibleIndex = 2;
            this.gridColumn_TSTName.Width = 70;
            this.gridColumn_TFullName.Caption = "ชื่อเต็ม (ไทย)";
            this.gridColumn_TFullName.FieldName = "TFullName";
            this.gridColumn_TFullName.Name = "gridColumn_TFullName";
            this.gridColumn_TFullName.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_TFullName.Tag = "%TFullName";
            this.gridColumn_TFullName.Visible = true;
            this.gridColumn_TFullName.VisibleIndex = 3;
            this.gridColumn_TFullName.Width = 0x8e;
            this.gridColumn_ESTName.Caption = "ชื่อพนักงาน (อังกฤษ)";
            this.gridColumn_ESTName.FieldName = "ESTName";
            this.gridColumn_ESTName.Name = "gridColumn_ESTName";
            this.gridColumn_ESTName.Tag = "%ESTName";
            this.gridColumn_ESTName.Visible = true;
            this.gridColumn_ESTName.VisibleIndex = 4;
            this.gridColumn_ESTName.Width = 70;
            this.gridColumn_EFullName.Caption = "ชื่อเต็ม (อังกฤษ)";
            this.gridColumn_EFullName.FieldName = "EFullName";
            this.gridColumn_EFullName.Name = "gridColumn_EFullName";
            this.gridColumn_EFullName.Tag = "%EFullName";
            this.gridColumn_EFullName.Visible = true;
            this.gridColumn_EFullName.VisibleIndex = 5;
            this.gridColumn_EFullName.Width = 0x8e;
            this.gridColumn_Addr_Row1.Caption = "ที่อยู่ บรรทัด#1 (ไทย)";
            this.gridColumn_Addr_Row1.FieldName = "Addr_Row1";
            this.gridColumn_Addr_Row1.Name = "gridColumn_Addr_Row1";
            this.gridColumn_Addr_Row1.Tag = "%Addr_Row1";
            this.gridColumn_Addr_Row1.Width = 0x49;
            this.gridColumn_Addr_Row2.Caption = "ที่อยู่ บรรทัด#2 (ไทย)";
            this.gridColumn_Addr_Row2.FieldName = "Addr_Row2";
            this.gridColumn_Addr_Row2.Name = "gridColumn_Addr_Row2";
            this.gridColumn_Addr_Row2.Tag = "%Addr_Row2";
            this.gridColumn_Addr_Province.Caption = "จังหวัด  (ไทย)";
            this.gridColumn_Addr_Province.FieldName = "Addr_Province";
            this.gridColumn_Addr_Province.Name = "gridColumn_Addr_Province";
            this.gridColumn_Addr_Province.Tag = "%Addr_Province";
            this.gridColumn_Addr_ZipCode.Caption = "รหัสไปรษณีย์";
            this.gridColumn_Addr_ZipCode.FieldName = "Addr_ZipCode";
            this.gridColumn_Addr_ZipCode.Name = "gridColumn_Addr_ZipCode";
            this.gridColumn_Addr_ZipCode.Tag = "%Addr_ZipCode";
            this.gridColumn_Phone.Caption = "โทรศัพท์";
            this.gridColumn_Phone.FieldName = "Phone";
            this.gridColumn_Phone.Name = "gridColumn_Phone";
            this.gridColumn_Phone.Tag = "%Phone";
            this.gridColumn_Phone.Visible = true;
            this.gridColumn_Phone.VisibleIndex = 6;
            this.gridColumn_Phone.Width = 0x56;
            this.gridColumn_Mobile.Caption = "มือถือ";
            this.gridColumn_Mobile.FieldName = "Mobile";
            this.gridColumn_Mobile.Name = "gridColumn_Mobile";
            this.gridColumn_Mobile.Tag = "%Mobile";
            this.gridColumn_Mobile.Visible = true;
            this.gridColumn_Mobile.VisibleIndex = 7;
            this.gridColumn_Mobile.Width = 0x4a;
            this.gridColumn_Email.Caption = "อีเมล์";
            this.gridColumn_Email.FieldName = "Email";
            this.gridColumn_Email.Name = "gridColumn_Email";
            this.gridColumn_Email.Tag = "%Email";
            this.gridColumn_Email.Width = 0x4f;
            this.gridColumn_Job_Id.Caption = "ตำแหน่งงาน";
            this.gridColumn_Job_Id.FieldName = "Job_Id";
            this.gridColumn_Job_Id.Name = "gridColumn_Job_Id";
            this.gridColumn_Job_Id.Tag = "%Job_Id";
            this.gridColumn_Job_Id.Width = 0x34;
            this.gridColumn_BH_Id.Caption = "ประจำสาขา";
            this.gridColumn_BH_Id.FieldName = "BH_Id";
            this.gridColumn_BH_Id.Name = "gridColumn_BH_Id";
            this.gridColumn_BH_Id.Tag = "%ST_BH_Id";
            this.gridColumn_BH_Id.Width = 0x34;
            this.gridColumn_GX_Id.Caption = "กลุ่ม";
            this.gridColumn_GX_Id.FieldName = "GX_Id";
            this.gridColumn_GX_Id.Name = "gridColumn_GX_Id";
            this.gridColumn_GX_Id.Tag = "%Group";
            this.gridColumn_GX_Id.Visible = true;
            this.gridColumn_GX_Id.VisibleIndex = 8;
            this.gridColumn_GX_Id.Width = 70;
            this.gridColumn_BirthDate.Caption = "วันเกิด";
            this.gridColumn_BirthDate.FieldName = "BirthDate";
            this.gridColumn_BirthDate.Name = "gridColumn_BirthDate";
            this.gridColumn_BirthDate.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_BirthDate.Tag = "%BirthDate";
            this.gridColumn_BirthDate.Width = 0x6c;
            this.gridColumn_HireDate.Caption = "วันที่เริ่มงาน";
            this.gridColumn_HireDate.FieldName = "HireDate";
            this.gridColumn_HireDate.Name = "gridColumn_HireDate";
            this.gridColumn_HireDate.Tag = "%HireDate";
            this.gridColumn_HireDate.Width = 0x5c;
            this.gridColumn_ReleaseDate.Caption = "วันที่พ้นสภาพ";
            this.gridColumn_ReleaseDate.FieldName = "ReleaseDate";
            this.gridColumn_ReleaseDate.Name = "gridColumn_ReleaseDate";
            this.gridColumn_ReleaseDate.Tag = "%ReleaseDate";
            this.gridColumn_ReleaseDate.Width = 0x34;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.sbCancel;
            base.ClientSize = new System.Drawing.Size(0x31e, 0x230);
            base.Controls.Add(this.gridControl);
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.hideContainerLeft);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.MinimizeBox = false;
            base.Name = "frmGetST";
            base.StartPosition = FormStartPosition.CenterParent;
            base.Tag = "%FindEmployee";
            this.Text = "ค้นหาพนักงาน";
            base.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.hideContainerLeft.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewST)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
