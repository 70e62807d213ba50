// Stand-in for the DevExpress XtraGrid painting and view-registration types (painters, draw arguments,
// view infos, view registrators) that the custom grids of Elvotor.Controls derive from or call: a small
// working replacement written from those callers. A grid creates its views by name through the
// registrators its control registers; painting itself is done by the stand-in grid control, so the
// painter members are the overridable hooks with plain drawing, and view infos hold plain rectangles.
using System;
using System.Collections;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>
    /// Ties a view name to the view and painter a grid creates for it.
    /// </summary>
    public partial class BaseInfoRegistrator
    {
        public virtual string ViewName
        {
            get { return "BaseView"; }
        }

        public virtual BaseView CreateView(GridControl grid)
        {
            return null;
        }

        public virtual BaseViewPainter CreatePainter(BaseView view)
        {
            return new BaseViewPainter(view);
        }
    }

    public partial class GridInfoRegistrator : BaseInfoRegistrator
    {
        public GridInfoRegistrator()
        {
        }

        public override string ViewName
        {
            get { return "GridView"; }
        }

        public override BaseView CreateView(GridControl grid)
        {
            return new GridView(grid);
        }

        public override BaseViewPainter CreatePainter(BaseView view)
        {
            return new GridPainter(view as GridView);
        }
    }

    public partial class BandedGridInfoRegistrator : GridInfoRegistrator
    {
        public BandedGridInfoRegistrator()
        {
        }

        public override string ViewName
        {
            get { return "BandedGridView"; }
        }

        public override BaseView CreateView(GridControl grid)
        {
            return new BandedGridView(grid);
        }

        public override BaseViewPainter CreatePainter(BaseView view)
        {
            return new BandedGridPainter(view as BandedGridView);
        }
    }

    /// <summary>
    /// The registrators a grid control knows, found by view name; adding one with a name already
    /// present replaces the earlier one.
    /// </summary>
    public partial class InfoCollection : CollectionBase
    {
        public void Add(BaseInfoRegistrator info)
        {
            if (info == null) return;
            BaseInfoRegistrator old = this[info.ViewName];
            if (old != null) List.Remove(old);
            List.Add(info);
        }

        public BaseInfoRegistrator this[int index]
        {
            get { return (BaseInfoRegistrator)List[index]; }
        }

        public BaseInfoRegistrator this[string viewName]
        {
            get
            {
                foreach (BaseInfoRegistrator info in List)
                {
                    if (info.ViewName == viewName) return info;
                }
                return null;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    public partial class GridColumnInfoArgs
    {
        public GridColumnInfoArgs(GridColumn column, Rectangle bounds)
        {
            this.Column = column;
            this.Bounds = bounds;
        }

        public GridColumn Column { get; set; }
        public Rectangle Bounds { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridRowCellState
    {
        Default = 0,
        Focused = 1,
        Selected = 2,
        GridFocused = 4,
        Dirty = 8,
        Hot = 16,
        Pressed = 32,
        FocusedCell = 64
    }

    /// <summary>
    /// Draws a view; the grid's registrator creates one per view.
    /// </summary>
    public partial class BaseViewPainter
    {
        private readonly BaseView view;

        public BaseViewPainter(BaseView view)
        {
            this.view = view;
        }

        public BaseView View
        {
            get { return this.view; }
        }

        /// <summary>
        /// Fills a rectangle with the appearance's back colour (nothing when it has none).
        /// </summary>
        protected void StyleFillRectangle(GraphicsCache cache, AppearanceObject appearance, Rectangle r)
        {
            if (cache == null || appearance == null || r.IsEmpty || appearance.BackColor.IsEmpty) return;
            using (SolidBrush brush = new SolidBrush(appearance.BackColor))
            {
                cache.Graphics.FillRectangle(brush, r);
            }
        }
    }

    public partial class ColumnViewPainter : BaseViewPainter
    {
        public ColumnViewPainter(BaseView view)
            : base(view)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    [Flags]
    public enum GridRowCellState
    {
        Default = 0,
        Focused = 1,
        Selected = 2,
        GridFocused = 4,
        Dirty = 8,
        Hot = 16,
        Pressed = 32,
        FocusedCell = 64
    }

    /// <summary>
    /// Areas of a grid view, in client coordinates of its grid control.
    /// </summary>
    public partial class GridViewRects
    {
        public Rectangle Bounds { get; set; }
        public Rectangle Rows { get; set; }
        public Rectangle EmptyRows { get; set; }
        public Rectangle FixedLeft { get; set; }
        public Rectangle FixedRight { get; set; }
        public int ColumnPanelLeft { get; set; }
        public int DataRectRight { get; set; }
    }

    public partial class GridRowInfo
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public int RowHandle { get; set; }
        public Rectangle Bounds { get; set; }
        public Rectangle DataBounds { get; set; }
        public GridRowCellState RowState { get; set; }

        public AppearanceObject Appearance
        {
            get { return this.appearance; }
        }
    }

    public partial class GridCellInfo
    {
        private readonly BaseEditViewInfo viewInfo = new BaseEditViewInfo();

        public GridCellInfo(GridRowInfo rowInfo, GridColumn column, Rectangle bounds)
        {
            this.RowInfo = rowInfo;
            this.Column = column;
            this.Bounds = bounds;
        }

        public GridRowInfo RowInfo { get; private set; }
        public GridColumn Column { get; private set; }
        public Rectangle Bounds { get; set; }
        public DevExpress.XtraGrid.Views.Base.GridRowCellState State { get; set; }

        public int RowHandle
        {
            get { return this.RowInfo == null ? int.MinValue : this.RowInfo.RowHandle; }
        }

        /// <summary>
        /// The cell editor's view info (matched text to highlight, ...).
        /// </summary>
        public BaseEditViewInfo ViewInfo
        {
            get { return this.viewInfo; }
        }
    }

    public partial class GridViewInfo
    {
        private readonly GridView view;
        private readonly GridViewRects viewRects = new GridViewRects();
        private readonly ArrayList columnsInfo = new ArrayList();

        public GridViewInfo(GridView view)
        {
            this.view = view;
        }

        public GridView View
        {
            get { return this.view; }
        }

        public GridViewRects ViewRects
        {
            get { return this.viewRects; }
        }

        /// <summary>
        /// One GridColumnInfoArgs per visible column.
        /// </summary>
        public ArrayList ColumnsInfo
        {
            get { return this.columnsInfo; }
        }

        public int MinRowHeight
        {
            get { return System.Windows.Forms.Control.DefaultFont.Height + 4; }
        }

        /// <summary>
        /// Text of the new-item row ("Click here to add a new row" unless the view sets its own).
        /// </summary>
        public string GetNewItemRowText()
        {
            string text = this.view == null ? null : this.view.NewItemRowText;
            return string.IsNullOrEmpty(text) ? "Click here to add a new row" : text;
        }

        /// <summary>
        /// Sets the cell's appearance from its state: the row's appearance for a default cell.
        /// </summary>
        public void UpdateCellAppearance(GridCellInfo cell)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public partial class GridViewDrawArgs
    {
        public GridViewDrawArgs(GraphicsCache cache, GridViewInfo viewInfo, Rectangle bounds)
        {
            this.Cache = cache;
            this.ViewInfo = viewInfo;
            this.Bounds = bounds;
        }

        public GraphicsCache Cache { get; private set; }
        public GridViewInfo ViewInfo { get; private set; }
        public Rectangle Bounds { get; private set; }

        public Graphics Graphics
        {
            get { return this.Cache == null ? null : this.Cache.Graphics; }
        }
    }

    /// <summary>
    /// Painter of a GridView. Each part is drawn by an overridable member; the new-item row is
    /// filled with its appearance and labelled with the view's new-item text.
    /// </summary>
    public partial class GridPainter : ColumnViewPainter
    {
        public GridPainter(GridView view)
            : base(view)
        {
        }

        public new GridView View
        {
            get { return base.View as GridView; }
        }

        public virtual void Draw(GridViewDrawArgs e)
        {
            this.DrawRows(e);
        }

        protected virtual void DrawRows(GridViewDrawArgs e)
        {
        }

        /// <summary>
        /// Returns true when the row needs no further drawing.
        /// </summary>
        protected virtual bool DrawNewItemRow(GridViewDrawArgs e, GridRowInfo ri)
        {
            this.StyleFillRectangle(e.Cache, ri.Appearance, ri.DataBounds);
            if (e.Graphics != null)
            {
                using (SolidBrush brush = new SolidBrush(ri.Appearance.ForeColor.IsEmpty ? Color.Gray : ri.Appearance.ForeColor))
                {
                    e.Graphics.DrawString(e.ViewInfo.GetNewItemRowText(), ri.Appearance.Font, brush, ri.DataBounds.Location);
                }
            }
            return true;
        }

        protected virtual void DrawRowCell(GridViewDrawArgs e, GridCellInfo cell)
        {
        }

        protected virtual void DrawRowIndent(GridViewDrawArgs e, GridRowInfo ri)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.Drawing
{
    public partial class BandedGridPainter : GridPainter
    {
        public BandedGridPainter(BandedGridView view)
            : base(view)
        {
        }

        public new BandedGridView View
        {
            get { return base.View as BandedGridView; }
        }
    }
}
