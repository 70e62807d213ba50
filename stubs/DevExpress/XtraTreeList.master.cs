// Stand-in for DevExpress.XtraTreeList (a stand-in written from the project's callers): TreeList is a WinForms
// TreeView that builds its nodes from the bound table (KeyFieldName/ParentFieldName), shows the first visible
// column as the node text, keeps check boxes and the focused node, and raises the events the project handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum SummaryItemType
    {
        None,
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom
    }

    public enum TreeListState
    {
        Regular,
        Editing,
        NodePressed
    }

    public enum HitInfoType
    {
        None,
        Cell,
        Button,
        StateImage,
        SelectImage,
        Check,
        Column,
        Empty,
        RowIndicator
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public partial class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public partial class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
            : base(node)
        {
            OldNode = oldNode;
        }

        public TreeListNode OldNode { get; private set; }
    }

    public partial class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance)
            : base(node)
        {
            Column = column;
            Appearance = appearance;
        }

        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public partial class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public HitInfoType HitInfoType { get; set; }
    }

    public partial class TreeListOptionsView
    {
        private readonly TreeList owner;

        internal TreeListOptionsView(TreeList owner)
        {
            this.owner = owner;
        }

        public bool ShowCheckBoxes
        {
            get { return owner.CheckBoxes; }
            set { owner.CheckBoxes = value; }
        }

        /// <summary>
        /// These flags are stored only: the tree has no columns, grid lines, indicator or footer to
        /// show, while in DevExpress each one changes what is drawn.
        /// </summary>
        public bool ShowVertLines { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowColumns { get; set; }
        public bool ShowRoot { get; set; }
        public bool ShowSummaryFooter { get; set; }
        public bool ShowFocusedFrame { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public partial class TreeListOptionsBehavior
    {
        /// <summary>
        /// Stored only: this stub never edits, drags or filters nodes, unlike DevExpress, where
        /// each flag turns that behavior on.
        /// </summary>
        public bool Editable { get; set; }
        public bool AutoFocusNewNode { get; set; }
        public bool DragNodes { get; set; }
        public bool EnableFiltering { get; set; }
        public bool AllowExpandOnDblClick { get; set; }
        public bool ImmediateEditor { get; set; }
    }

    public partial class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        /// <summary>
        /// Stored only: at most one node is selected in this stub, whereas in DevExpress
        /// MultiSelect lets the user pick several.
        /// </summary>
        public bool MultiSelect { get; set; }
        public bool InvertSelection { get; set; }
    }

    public partial class TreeListAppearanceCollection
    {
        public TreeListAppearanceCollection()
        {
            FocusedCell = new AppearanceObject();
            FocusedRow = new AppearanceObject();
            Row = new AppearanceObject();
            HeaderPanel = new AppearanceObject();
            SelectedRow = new AppearanceObject();
            Empty = new AppearanceObject();
            EvenRow = new AppearanceObject();
            OddRow = new AppearanceObject();
            HideSelectionRow = new AppearanceObject();
            FooterPanel = new AppearanceObject();
        }

        public AppearanceObject FocusedCell { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject Empty { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject HideSelectionRow { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
    }

    /// <summary>
    /// A tree of records: with KeyFieldName and ParentFieldName each row of the bound table becomes a node under the
    /// row whose key equals its parent value (rows whose parent is not in the table are roots).
    /// </summary>
    public partial class TreeList : TreeView, ISupportInitialize
    {
        private object dataSource;
        private DataView view;
        private readonly TreeListColumnCollection columns;
        private readonly TreeListNodes nodes;
        private readonly TreeListOptionsView optionsView;
        private readonly TreeListOptionsBehavior optionsBehavior = new TreeListOptionsBehavior();
        private readonly TreeListOptionsSelection optionsSelection = new TreeListOptionsSelection();
        private readonly TreeListAppearanceCollection appearance = new TreeListAppearanceCollection();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private TreeListNode lastFocused;
        private int lockUpdate;

        public event NodeEventHandler AfterCheckNode;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        /// <summary>
        /// This stub never raises the event, so handlers set no cell colors; DevExpress raises it
        /// for each cell it paints.
        /// </summary>
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

        public TreeList()
        {
            columns = new TreeListColumnCollection(this);
            nodes = new TreeListNodes(this, null);
            optionsView = new TreeListOptionsView(this);
            HideSelection = false;
            KeyFieldName = "ID";
            ParentFieldName = "ParentID";
            ImageIndexFieldName = "ImageIndex";
        }

        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }
        public string PreviewFieldName { get; set; }
        /// <summary>
        /// Stored only and never read in this stub, where roots come from the parent values alone;
        /// in DevExpress it is the parent value that marks root rows.
        /// </summary>
        public object RootValue { get; set; }
        public object SelectImageList { get; set; }
        /// <summary>
        /// These lists are stored only and are not given to the TreeView, so no node images are
        /// drawn in this stub; DevExpress draws images from them.
        /// </summary>
        public object StateImageList { get; set; }
        public object ColumnsImageList { get; set; }
        public int TreeLevelWidth { get; set; }

        public TreeListColumnCollection Columns { get { return columns; } }
        public new TreeListNodes Nodes { get { return nodes; } }
        public TreeListOptionsView OptionsView { get { return optionsView; } }
        public TreeListOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public TreeListOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public TreeListAppearanceCollection Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        /// <summary>
        /// These values are fixed in this stub: the state is always Regular and ActiveEditor is
        /// null, because no cell editor ever opens; DevExpress reports the editing state and the
        /// open editor.
        /// </summary>
        public TreeListState State { get { return TreeListState.Regular; } }
        public Control ActiveEditor { get { return null; } }
        public TreeListColumn FocusedColumn { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                RefreshDataSource();
            }
        }

        /// <summary>
        /// Ignored in this stub: a DataSet always gives its first table, whereas DevExpress picks
        /// the table that this names.
        /// </summary>
        public string DataMember { get; set; }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode == null ? null : SelectedNode.Tag as TreeListNode; }
            set { SelectedNode = value == null ? null : value.TreeNode; }
        }

        public int AllNodesCount
        {
            get
            {
                int count = 0;
                foreach (TreeListNode node in EnumerateNodes(nodes))
                    count++;
                return count;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        public new void BeginUpdate() { lockUpdate++; base.BeginUpdate(); }
        public new void EndUpdate() { if (lockUpdate > 0) lockUpdate--; base.EndUpdate(); }
        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }
        public void ForceInitialize() { }
        /// <summary>
        /// These do nothing in this stub, which has no cell editor and no column widths; in
        /// DevExpress they post, close or open the cell editor and size the columns to fit their
        /// content.
        /// </summary>
        public void PostEditor() { }
        public void CloseEditor() { }
        public void ShowEditor() { }
        public void BestFitColumns() { }

        public void RefreshNode(TreeListNode node)
        {
            // A node added unbound (AppendNode, Id -1) shows its own value of the first visible column.
            if (node != null)
                node.TreeNode.Text = node.Id < 0 ? node.GetDisplayText((object)columns.FirstVisible ?? 0) : NodeText(node.Id);
        }

        /// <summary>The record behind a node: a DataRowView of the bound table, or the list item.</summary>
        public object GetDataRecordByNode(TreeListNode node)
        {
            if (node == null || view == null || node.Id < 0 || node.Id >= view.Count)
                return null;
            return view[node.Id];
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            foreach (TreeListNode node in EnumerateNodes(nodes))
            {
                object v = node.GetValue(fieldName);
                if (SameValue(v, value))
                    return node;
            }
            return null;
        }

        public TreeListNode FindNodeByKeyID(object keyValue)
        {
            return FindNodeByFieldValue(KeyFieldName, keyValue);
        }

        public TreeListNode FindNodeByID(int id)
        {
            foreach (TreeListNode node in EnumerateNodes(nodes))
                if (node.Id == id)
                    return node;
            return null;
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            TreeListHitInfo info = new TreeListHitInfo();
            TreeViewHitTestInfo hit = HitTest(pt);
            if (hit.Node != null)
            {
                info.Node = hit.Node.Tag as TreeListNode;
                info.Column = columns.FirstVisible;
                // Only parts of a node are told apart here. Column and RowIndicator hits never
                // occur, since there are no headers or indicator, and Column is always the first
                // visible column.
                switch (hit.Location)
                {
                    case TreeViewHitTestLocations.PlusMinus:
                        info.HitInfoType = HitInfoType.Button;
                        break;
                    case TreeViewHitTestLocations.StateImage:
                        info.HitInfoType = HitInfoType.Check;
                        break;
                    case TreeViewHitTestLocations.Image:
                        info.HitInfoType = HitInfoType.SelectImage;
                        break;
                    default:
                        info.HitInfoType = HitInfoType.Cell;
                        break;
                }
            }
            else
            {
                info.HitInfoType = HitInfoType.Empty;
            }
            return info;
        }

        /// <summary>
        /// In this stub the values stay with the node alone, which gets Id -1; in a bound
        /// DevExpress tree a new record is also added to the data source.
        /// </summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeNode tn = new TreeNode();
            TreeListNode node = new TreeListNode(this, tn, -1);
            if (nodeData is object[])
                node.UnboundValues = (object[])nodeData;
            tn.Tag = node;
            // The node shows its value of the first visible column.
            tn.Text = node.UnboundValues != null ? node.GetDisplayText((object)columns.FirstVisible ?? 0) : string.Empty;
            if (parentNode == null)
                base.Nodes.Add(tn);
            else
                parentNode.TreeNode.Nodes.Add(tn);
            return node;
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node != null)
                node.TreeNode.Remove();
        }

        public void ClearNodes()
        {
            base.Nodes.Clear();
        }

        /// <summary>Rebuilds the nodes from the bound table, keeping the focused record when it is still there (else the first).</summary>
        public void RefreshDataSource()
        {
            object focusedKey = FocusedNode == null ? null : FocusedNode.GetValue(KeyFieldName);
            view = ToView(dataSource);
            base.BeginUpdate();
            try
            {
                base.Nodes.Clear();
                if (view == null)
                    return;
                bool tree = !string.IsNullOrEmpty(KeyFieldName) && !string.IsNullOrEmpty(ParentFieldName)
                    && view.Table.Columns.Contains(KeyFieldName) && view.Table.Columns.Contains(ParentFieldName);
                Dictionary<string, TreeNode> byKey = new Dictionary<string, TreeNode>();
                List<TreeNode> all = new List<TreeNode>();
                for (int i = 0; i < view.Count; i++)
                {
                    // The node text comes from the first visible column only, and
                    // ImageIndexFieldName is never read, so rows get no images; DevExpress shows
                    // every visible column and takes each node's image from that field.
                    TreeNode tn = new TreeNode(NodeText(i));
                    TreeListNode node = new TreeListNode(this, tn, i);
                    tn.Tag = node;
                    all.Add(tn);
                    if (tree)
                    {
                        string key = Convert.ToString(view[i][KeyFieldName]);
                        if (!byKey.ContainsKey(key))
                            byKey.Add(key, tn);
                    }
                }
                for (int i = 0; i < all.Count; i++)
                {
                    TreeNode parent = null;
                    if (tree)
                    {
                        object p = view[i][ParentFieldName];
                        if (p != null && p != DBNull.Value && byKey.TryGetValue(Convert.ToString(p), out parent) && parent == all[i])
                            parent = null;
                    }
                    if (parent == null)
                        base.Nodes.Add(all[i]);
                    else
                        parent.Nodes.Add(all[i]);
                }
            }
            finally
            {
                base.EndUpdate();
            }
            TreeListNode focused = focusedKey == null ? null : FindNodeByFieldValue(KeyFieldName, focusedKey);
            // As the real tree does once its data is loaded, the first node takes the focus (and raises
            // FocusedNodeChanged) when no record was focused or the focused one is gone.
            if (focused == null)
                focused = nodes.FirstNode;
            if (focused != null)
                FocusedNode = focused;
        }

        public void ExpandAll(TreeListNode node)
        {
            if (node != null)
                node.TreeNode.ExpandAll();
        }

        public void SetFocusedNode(TreeListNode node)
        {
            FocusedNode = node;
        }

        public void MoveFirst()
        {
            FocusedNode = nodes.FirstNode;
        }

        internal IEnumerable<TreeListNode> EnumerateNodes(TreeListNodes list)
        {
            foreach (TreeListNode node in list)
            {
                yield return node;
                foreach (TreeListNode child in EnumerateNodes(node.Nodes))
                    yield return child;
            }
        }

        internal TreeNodeCollection RootTreeNodes { get { return base.Nodes; } }

        internal object GetRowValue(int id, string fieldName)
        {
            if (view == null || id < 0 || id >= view.Count || string.IsNullOrEmpty(fieldName) || !view.Table.Columns.Contains(fieldName))
                return null;
            return view[id][fieldName];
        }

        internal void SetRowValue(int id, string fieldName, object value)
        {
            if (view == null || id < 0 || id >= view.Count || !view.Table.Columns.Contains(fieldName))
                return;
            view[id][fieldName] = value ?? DBNull.Value;
        }

        internal string NodeText(int id)
        {
            TreeListColumn column = columns.FirstVisible;
            if (column == null || view == null)
                return string.Empty;
            return Convert.ToString(GetRowValue(id, column.FieldName));
        }

        internal void RefreshTexts()
        {
            foreach (TreeListNode node in EnumerateNodes(nodes))
                if (node.Id >= 0)
                    node.TreeNode.Text = NodeText(node.Id);
        }

        private static DataView ToView(object source)
        {
            if (source is DataView)
                return (DataView)source;
            if (source is DataTable)
                return ((DataTable)source).DefaultView;
            if (source is DataSet && ((DataSet)source).Tables.Count > 0)
                return ((DataSet)source).Tables[0].DefaultView;
            if (source is BindingSource)
                return ToView(((BindingSource)source).List);
            // Any other source, such as a plain list of objects, gives no view and therefore no
            // nodes in this stub; DevExpress also binds IList sources.
            return null;
        }

        private static bool SameValue(object a, object b)
        {
            if (a == null || a == DBNull.Value)
                return b == null || b == DBNull.Value;
            if (b == null || b == DBNull.Value)
                return false;
            if (a.Equals(b))
                return true;
            try
            {
                if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                    return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            }
            catch (Exception)
            {
            }
            return string.Equals(Convert.ToString(a), Convert.ToString(b));
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            if (e.Action != TreeViewAction.Unknown && BeforeCheckNode != null)
            {
                CheckState prev = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
                CheckNodeEventArgs args = new CheckNodeEventArgs(e.Node.Tag as TreeListNode, prev, e.Node.Checked ? CheckState.Unchecked : CheckState.Checked);
                BeforeCheckNode(this, args);
                // A handler that clears CanCheck keeps the node as it was.
                if (!args.CanCheck)
                    e.Cancel = true;
            }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            // Like the real tree, only the user's own clicks raise AfterCheckNode.
            if (e.Action != TreeViewAction.Unknown && AfterCheckNode != null)
                AfterCheckNode(this, new NodeEventArgs(e.Node.Tag as TreeListNode));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            TreeListNode node = e.Node == null ? null : e.Node.Tag as TreeListNode;
            TreeListNode old = lastFocused;
            lastFocused = node;
            // As the real tree does, the bound BindingSource follows the focused node's record.
            BindingSource source = dataSource as BindingSource;
            if (source != null && node != null && node.Id >= 0 && node.Id < source.Count)
                source.Position = node.Id;
            if (FocusedNodeChanged != null)
                FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, node));
        }

        private const int WM_DESTROY = 0x0002;

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Without its window Mono's tree answers the node selected before the window was made: once the
            // window is gone (a closed form) it is the last focused node, as the real tree keeps it.
            if (m.Msg == WM_DESTROY && !IsHandleCreated)
                SelectedNode = lastFocused == null ? null : lastFocused.TreeNode;
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            if (AfterExpand != null)
                AfterExpand(this, new NodeEventArgs(e.Node.Tag as TreeListNode));
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            if (AfterCollapse != null)
                AfterCollapse(this, new NodeEventArgs(e.Node.Tag as TreeListNode));
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>The nodes under one parent (or the roots).</summary>
    public partial class TreeListNodes : IEnumerable
    {
        private readonly TreeList treeList;
        private readonly TreeListNode owner;

        internal TreeListNodes(TreeList treeList, TreeListNode owner)
        {
            this.treeList = treeList;
            this.owner = owner;
        }

        private TreeNodeCollection Inner
        {
            get { return owner == null ? treeList.RootTreeNodes : owner.TreeNode.Nodes; }
        }

        public int Count { get { return Inner.Count; } }

        public TreeListNode this[int index] { get { return Inner[index].Tag as TreeListNode; } }

        public TreeListNode FirstNode { get { return Count == 0 ? null : this[0]; } }

        public TreeListNode LastNode { get { return Count == 0 ? null : this[Count - 1]; } }

        public TreeList TreeList { get { return treeList; } }

        public TreeListNode ParentNode { get { return owner; } }

        public int IndexOf(TreeListNode node)
        {
            return node == null ? -1 : Inner.IndexOf(node.TreeNode);
        }

        public void Clear()
        {
            Inner.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            List<TreeListNode> list = new List<TreeListNode>();
            foreach (TreeNode tn in Inner)
                list.Add(tn.Tag as TreeListNode);
            return list.GetEnumerator();
        }
    }

    /// <summary>One node: a record of the bound table (Id = its index in the table's view).</summary>
    public partial class TreeListNode
    {
        private readonly TreeList treeList;
        private readonly TreeNode treeNode;
        private readonly int id;
        private TreeListNodes nodes;

        internal TreeListNode(TreeList treeList, TreeNode treeNode, int id)
        {
            this.treeList = treeList;
            this.treeNode = treeNode;
            this.id = id;
        }

        internal TreeNode TreeNode { get { return treeNode; } }
        internal object[] UnboundValues { get; set; }

        public int Id { get { return id; } }
        public TreeList TreeList { get { return treeList; } }
        public int Level { get { return treeNode.Level; } }
        public object Tag { get; set; }
        public int ImageIndex { get { return treeNode.ImageIndex; } set { treeNode.ImageIndex = value; } }
        public int SelectImageIndex { get { return treeNode.SelectedImageIndex; } set { treeNode.SelectedImageIndex = value; } }
        public int StateImageIndex { get; set; }
        /// <summary>
        /// Stored only and false by default in this stub; DevExpress nodes are visible by default,
        /// and a false value hides them.
        /// </summary>
        public bool Visible { get; set; }

        public TreeListNodes Nodes
        {
            get
            {
                if (nodes == null)
                    nodes = new TreeListNodes(treeList, this);
                return nodes;
            }
        }

        public bool HasChildren { get { return treeNode.Nodes.Count > 0; } }

        public TreeListNode ParentNode { get { return treeNode.Parent == null ? null : treeNode.Parent.Tag as TreeListNode; } }

        public TreeListNode RootNode
        {
            get
            {
                TreeListNode node = this;
                while (node.ParentNode != null)
                    node = node.ParentNode;
                return node;
            }
        }

        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
        public TreeListNode LastNode { get { return Nodes.LastNode; } }
        public TreeListNode NextNode { get { return treeNode.NextNode == null ? null : treeNode.NextNode.Tag as TreeListNode; } }
        public TreeListNode PrevNode { get { return treeNode.PrevNode == null ? null : treeNode.PrevNode.Tag as TreeListNode; } }

        public bool Checked
        {
            get { return treeNode.Checked; }
            set { if (treeNode.Checked != value) treeNode.Checked = value; }
        }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            // This stub keeps only two states, so Indeterminate counts as checked; DevExpress
            // keeps a third, indeterminate state.
            set { Checked = value != CheckState.Unchecked; }
        }

        public bool Expanded
        {
            get { return treeNode.IsExpanded; }
            set { if (value) treeNode.Expand(); else treeNode.Collapse(); }
        }

        public bool Focused { get { return treeList.SelectedNode == treeNode; } }
        public bool Selected { get { return Focused; } set { if (value) treeList.SelectedNode = treeNode; } }

        public object this[object column]
        {
            get { return GetValue(column); }
            set { SetValue(column, value); }
        }

        public object GetValue(object column)
        {
            if (UnboundValues != null)
            {
                int index = ColumnIndex(column);
                return index >= 0 && index < UnboundValues.Length ? UnboundValues[index] : null;
            }
            return treeList.GetRowValue(id, FieldName(column));
        }

        public string GetDisplayText(object column)
        {
            // The value goes through plain Convert.ToString, and neither the column's Format nor
            // its ColumnEdit is applied; DevExpress returns the text as the cell would show it.
            return Convert.ToString(GetValue(column));
        }

        public void SetValue(object column, object value)
        {
            if (UnboundValues != null)
            {
                int index = ColumnIndex(column);
                if (index >= 0 && index < UnboundValues.Length)
                    UnboundValues[index] = value;
                treeList.RefreshNode(this);
                return;
            }
            treeList.SetRowValue(id, FieldName(column), value);
            treeList.RefreshNode(this);
        }

        public void ExpandAll()
        {
            treeNode.ExpandAll();
        }

        public void Collapse()
        {
            treeNode.Collapse();
        }

        private string FieldName(object column)
        {
            if (column is TreeListColumn)
                return ((TreeListColumn)column).FieldName;
            if (column is int)
            {
                int index = (int)column;
                return index >= 0 && index < treeList.Columns.Count ? treeList.Columns[index].FieldName : null;
            }
            string name = Convert.ToString(column);
            TreeListColumn byName = treeList.Columns.ColumnByName(name);
            if (byName != null && treeList.GetRowValue(id, name) == null && !string.IsNullOrEmpty(byName.FieldName))
                return byName.FieldName;
            return name;
        }

        private int ColumnIndex(object column)
        {
            if (column is int)
                return (int)column;
            if (column is TreeListColumn)
                return treeList.Columns.IndexOf((TreeListColumn)column);
            TreeListColumn c = treeList.Columns[Convert.ToString(column)];
            return c == null ? -1 : treeList.Columns.IndexOf(c);
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowSize { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public bool FixedWidth { get; set; }
    }

    public partial class TreeListColumn : Component
    {
        private bool visible;
        private string caption;
        private string fieldName;
        internal TreeList Owner { get; set; }

        public TreeListColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            OptionsColumn = new TreeListOptionsColumn();
            VisibleIndex = -1;
            Width = 75;
        }

        public string Name { get; set; }

        public string Caption
        {
            get { return caption ?? fieldName; }
            set { caption = value; }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; if (Owner != null) Owner.RefreshTexts(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && VisibleIndex < 0)
                    VisibleIndex = Owner == null ? 0 : Owner.Columns.VisibleCount;
                if (!value)
                    VisibleIndex = -1;
                if (Owner != null)
                    Owner.RefreshTexts();
            }
        }

        private int visibleIndex;

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                if (Owner != null)
                    Owner.RefreshTexts();
            }
        }

        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int AbsoluteIndex { get { return Owner == null ? -1 : Owner.Columns.IndexOf(this); } }
        /// <summary>
        /// Stored only: this stub computes no footer summaries, while DevExpress shows the summary
        /// in the footer when ShowSummaryFooter is on.
        /// </summary>
        public SummaryItemType SummaryFooter { get; set; }
        public string SummaryFooterStrFormat { get; set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public Type ColumnType { get; set; }
        public DevExpress.XtraEditors.Repository.FormatInfo Format { get; set; }
        public int ImageIndex { get; set; }
        public object Tag { get; set; }
        public TreeList TreeList { get { return Owner; } }
    }

    public partial class TreeListColumnCollection : IEnumerable
    {
        private readonly TreeList owner;
        private readonly List<TreeListColumn> list = new List<TreeListColumn>();

        internal TreeListColumnCollection(TreeList owner)
        {
            this.owner = owner;
        }

        public int Count { get { return list.Count; } }

        public TreeListColumn this[int index] { get { return list[index]; } }

        public TreeListColumn this[string fieldName]
        {
            get
            {
                foreach (TreeListColumn c in list)
                    if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                        return c;
                return ColumnByName(fieldName);
            }
        }

        internal int VisibleCount
        {
            get
            {
                int n = 0;
                foreach (TreeListColumn c in list)
                    if (c.Visible)
                        n++;
                return n;
            }
        }

        internal TreeListColumn FirstVisible
        {
            get
            {
                TreeListColumn first = null;
                foreach (TreeListColumn c in list)
                    if (c.Visible && c.VisibleIndex >= 0 && (first == null || c.VisibleIndex < first.VisibleIndex))
                        first = c;
                return first;
            }
        }

        public TreeListColumn ColumnByName(string name)
        {
            foreach (TreeListColumn c in list)
                if (c.Name == name)
                    return c;
            return null;
        }

        public TreeListColumn ColumnByFieldName(string fieldName)
        {
            foreach (TreeListColumn c in list)
                if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                    return c;
            return null;
        }

        public TreeListColumn Add()
        {
            TreeListColumn column = new TreeListColumn();
            Add(column);
            return column;
        }

        public void Add(TreeListColumn column)
        {
            column.Owner = owner;
            list.Add(column);
            owner.RefreshTexts();
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn c in columns)
                Add(c);
        }

        public int IndexOf(TreeListColumn column)
        {
            return list.IndexOf(column);
        }

        public void Remove(TreeListColumn column)
        {
            list.Remove(column);
            owner.RefreshTexts();
        }

        public void Clear()
        {
            list.Clear();
            owner.RefreshTexts();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraTreeList.Handler
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        /// <summary>Every node, parents before their children.</summary>
        public IEnumerable<TreeListNode> EnumerateAll()
        {
            return EnumerateNodes(Nodes);
        }
    }
}
