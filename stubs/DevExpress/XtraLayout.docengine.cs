// Stand-in for DevExpress layout, tooltip, vertical-grid and tree-list pieces the Garmenix master screens (008)
// use (a stand-in written from the project's callers): captions' images and alignments kept as set, caption
// locations of layout items, the super tooltip of a tooltip, hit information of the vertical grid, tree
// columns copied to another tree, and a drag-and-drop of tree nodes raising AfterDragNode.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils
{
    public enum Locations { Default, Top, Bottom, Left, Right }

    public static class MouseButtonsExtensions
    {
        public static bool IsLeft(this MouseButtons buttons)
        {
            return (buttons & MouseButtons.Left) == MouseButtons.Left;
        }

        public static bool IsRight(this MouseButtons buttons)
        {
            return (buttons & MouseButtons.Right) == MouseButtons.Right;
        }
    }

    public partial class ToolTipTitleItem
    {
        public Image Image { get; set; }
    }

    public partial class SuperToolTip
    {
        private readonly List<ToolTipItem> items = new List<ToolTipItem>();

        public List<ToolTipItem> Items { get { return items; } }

        /// <summary>The tooltip's lines as one text.</summary>
        public override string ToString()
        {
            List<string> lines = new List<string>();
            foreach (ToolTipItem item in items)
                lines.Add(item.Text);
            return string.Join(Environment.NewLine, lines.ToArray());
        }
    }
}

namespace DevExpress.Utils
{
    public partial class ToolTipControlInfo
    {
        public SuperToolTip SuperTip { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public partial class LayoutControlGroup
    {
        public Image CaptionImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
    }

    public partial class TabbedControlGroup
    {
        private readonly DevExpress.XtraTab.XtraTabPageAppearance appearanceTabPage = new DevExpress.XtraTab.XtraTabPageAppearance();

        public DevExpress.XtraTab.XtraTabPageAppearance AppearanceTabPage { get { return appearanceTabPage; } }
    }

    public partial class TabbedGroupPageCollection
    {
        /// <summary>Adds the groups among the items given as pages.</summary>
        public void AddRange(BaseLayoutItem[] range)
        {
            foreach (BaseLayoutItem item in range)
            {
                LayoutGroup page = item as LayoutGroup;
                if (page != null)
                    Add(page);
            }
        }
    }

    public partial class LayoutControlItem
    {
        /// <summary>Where the caption stands beside the control (kept as set).</summary>
        public new DevExpress.Utils.Locations TextLocation { get; set; }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public partial class VGridHitInfo
    {
        public DevExpress.XtraVerticalGrid.Rows.BaseRow Row { get; internal set; }
        public int CellIndex { get; internal set; }
        public int RecordIndex { get; internal set; }
    }

    public partial class VGridControl
    {
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }

        /// <summary>The row and value cell under a point of the grid (each row shows the focused
        /// record's value in its second column).</summary>
        public VGridHitInfo CalcHitInfo(Point pt)
        {
            VGridHitInfo info = new VGridHitInfo();
            info.CellIndex = -1;
            info.RecordIndex = -1;
            ListViewHitTestInfo hit = this.HitTest(pt);
            if (hit.Item == null)
                return info;
            info.Row = hit.Item.Tag as DevExpress.XtraVerticalGrid.Rows.BaseRow;
            if (info.Row != null)
                info.Row.VisibleIndex = hit.Item.Index;
            if (hit.SubItem != null && hit.Item.SubItems.IndexOf(hit.SubItem) > 0)
            {
                info.CellIndex = 0;
                info.RecordIndex = FocusedRecord;
            }
            return info;
        }
    }

}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public partial class BaseRow
    {
        /// <summary>The row's place among the rows shown (set where the grid last found it).</summary>
        public int VisibleIndex { get; internal set; }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum TreeListDragNodesMode { None, Standard, Advanced }

    public partial class TreeListOptionsBehavior
    {
        /// <summary>Takes the options of another tree.</summary>
        public void Assign(TreeListOptionsBehavior options)
        {
            Editable = options.Editable;
            AutoFocusNewNode = options.AutoFocusNewNode;
            DragNodes = options.DragNodes;
            EnableFiltering = options.EnableFiltering;
            AllowExpandOnDblClick = options.AllowExpandOnDblClick;
            ImmediateEditor = options.ImmediateEditor;
        }
    }

    public partial class TreeList
    {
        private TreeListDragNodesMode dragNodesMode;

        /// <summary>Raised after the user dropped a dragged node onto another (the node now under it).</summary>
        public event NodeEventHandler AfterDragNode;

        public TreeListDragNodesMode DragNodesMode
        {
            get { return dragNodesMode; }
            set
            {
                dragNodesMode = value;
                this.AllowDrop = value != TreeListDragNodesMode.None;
            }
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (dragNodesMode != TreeListDragNodesMode.None && e.Item is TreeNode)
                this.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            if (dragNodesMode != TreeListDragNodesMode.None && e.Data.GetDataPresent(typeof(TreeNode)))
                e.Effect = DragDropEffects.Move;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            if (dragNodesMode == TreeListDragNodesMode.None || !e.Data.GetDataPresent(typeof(TreeNode)))
                return;
            TreeNode dragged = (TreeNode)e.Data.GetData(typeof(TreeNode));
            TreeNode target = this.GetNodeAt(this.PointToClient(new Point(e.X, e.Y)));
            if (dragged == null || dragged.TreeView != this || target == null || target == dragged)
                return;
            for (TreeNode p = target; p != null; p = p.Parent)
            {
                if (p == dragged)
                    return;
            }
            dragged.Remove();
            target.Nodes.Add(dragged);
            if (AfterDragNode != null)
                AfterDragNode(this, new NodeEventArgs(dragged.Tag as DevExpress.XtraTreeList.Nodes.TreeListNode));
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumnCollection
    {
        /// <summary>Copies these columns (field, caption, width, visibility) into another collection.</summary>
        public void AssignTo(TreeListColumnCollection target)
        {
            foreach (TreeListColumn column in this)
            {
                TreeListColumn copy = target.Add();
                copy.FieldName = column.FieldName;
                copy.Caption = column.Caption;
                copy.Width = column.Width;
                copy.Visible = column.Visible;
                copy.VisibleIndex = column.VisibleIndex;
            }
        }
    }
}
