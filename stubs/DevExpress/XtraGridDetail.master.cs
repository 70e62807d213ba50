// Stand-in for the DevExpress grid's master-detail levels and the marquee progress bar (a stand-in written from
// the project's callers): a grid keeps its level tree (relation name and the view of the detail level); an
// expanded master row shows its child rows of that relation in a small window titled by the view's
// MasterRowGetRelationDisplayCaption handlers. The marquee bar is a progress bar in marquee style.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public partial class GridLevelNode
    {
        private readonly GridLevelNodeCollection nodes = new GridLevelNodeCollection();

        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get { return nodes; } }
    }

    public partial class GridLevelNodeCollection : IEnumerable
    {
        private readonly List<GridLevelNode> list = new List<GridLevelNode>();

        public int Count { get { return list.Count; } }
        public GridLevelNode this[int index] { get { return list[index]; } }

        public GridLevelNode this[string relationName]
        {
            get { return list.Find(n => n.RelationName == relationName); }
        }

        /// <summary>Adds the level of a relation (a level of that name is replaced).</summary>
        public GridLevelNode Add(string relationName, BaseView template)
        {
            list.RemoveAll(n => n.RelationName == relationName);
            GridLevelNode node = new GridLevelNode { RelationName = relationName, LevelTemplate = template };
            list.Add(node);
            return node;
        }

        public void AddRange(GridLevelNode[] nodes)
        {
            list.AddRange(nodes);
        }

        public void Clear()
        {
            list.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public partial class GridLevelTree : GridLevelNode
    {
    }

    public partial class GridControl
    {
        private readonly GridLevelTree levelTree = new GridLevelTree();

        public GridLevelTree LevelTree { get { return levelTree; } }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    public partial class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex, string relationName)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
            RelationName = relationName;
        }

        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public string RelationName { get; set; }
    }

    public partial class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
        public bool AllowZoomDetail { get; set; }
        public bool SmartDetailExpand { get; set; }
    }

    public partial class GridView
    {
        private readonly Dictionary<int, Form> detailWindows = new Dictionary<int, Form>();

        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationDisplayCaption;

        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        public bool GetMasterRowExpanded(int rowHandle)
        {
            return detailWindows.ContainsKey(rowHandle);
        }

        /// <summary>Shows (or closes) the child rows of a master row, through the first relation of the grid's levels.</summary>
        public void SetMasterRowExpanded(int rowHandle, bool expand)
        {
            Form window;
            if (!expand)
            {
                if (detailWindows.TryGetValue(rowHandle, out window))
                    window.Close();
                return;
            }
            if (detailWindows.ContainsKey(rowHandle) || GridControl == null || GridControl.LevelTree.Nodes.Count == 0)
                return;
            DataRowView master = GetRow(rowHandle) as DataRowView;
            if (master == null)
                return;
            // Only the first level's relation name is read; when the table has no relation of that
            // name, the table's first child relation is used instead.
            string relationName = GridControl.LevelTree.Nodes[0].RelationName;
            DataRelation relation = master.Row.Table.ChildRelations[relationName];
            if (relation == null && master.Row.Table.ChildRelations.Count > 0)
                relation = master.Row.Table.ChildRelations[0];
            if (relation == null)
                return;
            MasterRowGetRelationNameEventArgs e = new MasterRowGetRelationNameEventArgs(rowHandle, 0, relation.RelationName);
            if (MasterRowGetRelationDisplayCaption != null)
                MasterRowGetRelationDisplayCaption(this, e);
            // Unlike DevExpress, which shows the detail inside the grid beneath the master row
            // through the level's LevelTemplate view, this stub ignores LevelTemplate and opens a
            // separate owned window with a read-only DataGridView of the child rows. The caption
            // handlers' RelationName becomes the window title. GetMasterRowExpanded stays true
            // only while that window is open, because closing it removes its entry.
            window = new Form();
            window.Text = e.RelationName;
            window.Size = new Size(600, 240);
            window.StartPosition = FormStartPosition.CenterParent;
            DataGridView detail = new DataGridView();
            detail.Dock = DockStyle.Fill;
            detail.ReadOnly = true;
            detail.AllowUserToAddRows = false;
            detail.DataSource = master.CreateChildView(relation);
            window.Controls.Add(detail);
            window.FormClosed += delegate { detailWindows.Remove(rowHandle); };
            detailWindows.Add(rowHandle, window);
            window.Show(GridControl.FindForm());
        }

        public void CollapseAllDetails()
        {
            foreach (Form window in new List<Form>(detailWindows.Values))
                window.Close();
        }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class MarqueeProgressBarControl : BaseEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar Properties
        {
            get { return (DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar)base.Properties; }
        }

        protected override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem()
        {
            return new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
        }

        protected override Control CreateInnerControl()
        {
            return new ProgressBar { Style = ProgressBarStyle.Marquee };
        }

        protected override void ShowEditValue(object value)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ProgressViewStyle
    {
        Solid,
        Broken
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public DevExpress.XtraEditors.Controls.ProgressViewStyle ProgressViewStyle { get; set; }
        public bool ShowTitle { get; set; }
        public int MarqueeAnimationSpeed { get; set; } = 100;
    }

    public partial class RepositoryItemProgressBar
    {
        public DevExpress.XtraEditors.Controls.ProgressViewStyle ProgressViewStyle { get; set; }
    }
}
