// Stand-in for the DevExpress XtraGrid painting and view-registration types (painters, draw arguments,
// view infos, view registrators) that the custom grids of Elvotor.Controls derive from or call: a small
// working replacement written from those callers. A grid creates its views by name through the
// registrators its control registers; painting itself is done by the stand-in grid control, so the
// painter members are the overridable hooks with plain drawing, and view infos hold plain rectangles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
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
            // This fills only a solid BackColor, so an empty BackColor draws nothing. Unlike
            // DevExpress, the appearance's second back colour and gradient mode are ignored.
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
            // DrawRows has an empty body here, and so do DrawRowCell and DrawRowIndent, so Draw
            // paints nothing itself. In DevExpress the painter draws the whole view.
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

namespace DevExpress.Utils.Drawing
{
    /// <summary>
    /// Drawing surface handed to painters and custom-draw handlers.
    /// </summary>
    public partial class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            this.Graphics = graphics;
        }

        public Graphics Graphics { get; private set; }
    }

    /// <summary>
    /// What a row indicator cell shows.
    /// </summary>
    public partial class IndicatorObjectInfoArgs
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public bool IsRowIndicator { get; set; }
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; }
        public Rectangle Bounds { get; set; }

        public AppearanceObject Appearance
        {
            get { return this.appearance; }
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Views by name: the control registers view registrators (RegisterAvailableViewsCore, which
    /// derived grids extend) and creates its views through them; a grid without a main view gets
    /// the one CreateDefaultView makes.
    /// </summary>
    public partial class GridControl
    {
        private DevExpress.XtraGrid.Registrator.InfoCollection availableViews;
        private bool creatingDefaultView;
        private bool rowIndicatorHooked;
        private bool unboundHooked;

        public DevExpress.XtraGrid.Registrator.InfoCollection AvailableViews
        {
            get
            {
                if (availableViews == null)
                {
                    availableViews = new DevExpress.XtraGrid.Registrator.InfoCollection();
                    RegisterAvailableViewsCore(availableViews);
                }
                return availableViews;
            }
        }

        protected virtual void RegisterAvailableViewsCore(DevExpress.XtraGrid.Registrator.InfoCollection collection)
        {
            collection.Add(new DevExpress.XtraGrid.Registrator.GridInfoRegistrator());
            collection.Add(new DevExpress.XtraGrid.Registrator.BandedGridInfoRegistrator());
        }

        /// <summary>
        /// A new view of the registered name for this grid, or null when no registrator has it.
        /// </summary>
        public BaseView CreateView(string viewName)
        {
            DevExpress.XtraGrid.Registrator.BaseInfoRegistrator info = AvailableViews[viewName];
            return info == null ? null : info.CreateView(this);
        }

        protected virtual BaseView CreateDefaultView()
        {
            return CreateView("GridView");
        }

        /// <summary>
        /// Gives the grid its default view when none has been set.
        /// </summary>
        private void EnsureMainView()
        {
            if (mainView != null || creatingDefaultView)
                return;
            creatingDefaultView = true;
            try
            {
                BaseView view = CreateDefaultView();
                if (view != null && mainView == null)
                {
                    MainView = view;
                    OnDataChanged();
                }
            }
            finally
            {
                creatingDefaultView = false;
            }
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            EnsureMainView();
            base.OnDataSourceChanged(e);
        }

        protected override void OnCreateControl()
        {
            EnsureMainView();
            base.OnCreateControl();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            GridView view = mainView as GridView;
            if (view != null)
                view.RaiseMouseMove(e);
        }

        /// <summary>
        /// Row headers show the text the view's CustomDrawRowIndicator handlers give them.
        /// </summary>
        internal void HookRowIndicator()
        {
            if (rowIndicatorHooked)
                return;
            rowIndicatorHooked = true;
            this.RowPostPaint += delegate(object sender, DataGridViewRowPostPaintEventArgs e)
            {
                GridView view = mainView as GridView;
                if (view == null || !this.RowHeadersVisible)
                    return;
                Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, this.RowHeadersWidth, e.RowBounds.Height);
                RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.RowIndex, bounds, this.Font);
                view.RaiseCustomDrawRowIndicator(args);
                // This draws DisplayText, right-aligned, only when no handler set Handled.
                // Info.ImageIndex is never painted, unlike the DevExpress indicator, which draws
                // the glyph it names.
                if (!args.Handled && !string.IsNullOrEmpty(args.Info.DisplayText))
                {
                    TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, args.Appearance.Font, bounds,
                        args.Info.Appearance.ForeColor.IsEmpty ? this.RowHeadersDefaultCellStyle.ForeColor : args.Info.Appearance.ForeColor,
                        TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                }
                // Here IndicatorWidth can only widen the row headers, and only while a row is
                // painted. In DevExpress the property sets the indicator width directly.
                if (view.IndicatorWidth > this.RowHeadersWidth)
                    this.RowHeadersWidth = view.IndicatorWidth;
            };
        }

        /// <summary>
        /// Cells of columns the data source lacks (unbound columns) read and write their values
        /// through the view.
        /// </summary>
        internal void HookUnboundColumns()
        {
            if (unboundHooked)
                return;
            unboundHooked = true;
            this.VirtualMode = true;
            this.CellValueNeeded += delegate(object sender, DataGridViewCellValueEventArgs e)
            {
                ColumnView view = mainView as ColumnView;
                GridColumn column = e.ColumnIndex >= 0 ? this.Columns[e.ColumnIndex].Tag as GridColumn : null;
                if (view != null && column != null)
                    e.Value = view.GetRowCellValue(e.RowIndex, column);
            };
            this.CellValuePushed += delegate(object sender, DataGridViewCellValueEventArgs e)
            {
                ColumnView view = mainView as ColumnView;
                GridColumn column = e.ColumnIndex >= 0 ? this.Columns[e.ColumnIndex].Tag as GridColumn : null;
                if (view != null && column != null)
                    view.SetRowCellValue(e.RowIndex, column, e.Value);
            };
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    /// <summary>
    /// Asks for (IsGetData) or hands on (IsSetData) the value of an unbound column in a row.
    /// </summary>
    public partial class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            this.Column = column;
            this.ListSourceRowIndex = listSourceRowIndex;
            this.Row = row;
            this.Value = value;
            this.IsGetData = isGetData;
        }

        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Row { get; private set; }
        public object Value { get; set; }
        public bool IsGetData { get; private set; }

        public bool IsSetData
        {
            get { return !this.IsGetData; }
        }
    }

    public partial class BaseView
    {
        /// <summary>
        /// The name the grid's registrators know this kind of view by.
        /// </summary>
        protected virtual string ViewName
        {
            get { return "BaseView"; }
        }

        protected void SetGridControl(GridControl grid)
        {
            this.GridControl = grid;
        }
    }

    /// <summary>
    /// Unbound columns: their values come from CustomUnboundColumnData handlers and are kept per
    /// row object when no handler takes them.
    /// </summary>
    public partial class ColumnView
    {
        private CustomColumnDataEventHandler customUnboundColumnData;
        private readonly Dictionary<object, Dictionary<string, object>> unboundValues = new Dictionary<object, Dictionary<string, object>>();

        public event CustomColumnDataEventHandler CustomUnboundColumnData
        {
            add
            {
                customUnboundColumnData += value;
                if (GridControl != null)
                    GridControl.HookUnboundColumns();
            }
            remove { customUnboundColumnData -= value; }
        }

        internal object GetUnboundValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (row == null || column == null)
                return null;
            object value = null;
            Dictionary<string, object> values;
            if (unboundValues.TryGetValue(row, out values))
                values.TryGetValue(fieldName, out value);
            if (customUnboundColumnData != null)
            {
                CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), row, value, true);
                customUnboundColumnData(this, e);
                value = e.Value;
            }
            return value;
        }

        internal void SetUnboundValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (row == null || column == null)
                return;
            Dictionary<string, object> values;
            if (!unboundValues.TryGetValue(row, out values))
            {
                values = new Dictionary<string, object>();
                unboundValues[row] = values;
            }
            values[fieldName] = value;
            if (customUnboundColumnData != null)
                customUnboundColumnData(this, new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), row, value, false));
            RaiseCellValueChanged(rowHandle, column, value);
            if (GridControl != null)
                GridControl.InvalidateRow(rowHandle);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>
    /// Lets a handler set the text (or draw the content) of a row's indicator cell.
    /// </summary>
    public partial class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        private readonly IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs();
        private readonly AppearanceObject appearance = new AppearanceObject();

        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, int rowHandle, Rectangle bounds, Font font)
        {
            this.Cache = cache;
            this.RowHandle = rowHandle;
            this.Bounds = bounds;
            this.info.IsRowIndicator = true;
            this.info.Bounds = bounds;
            this.info.ImageIndex = -1;
            this.appearance.Font = font;
        }

        public GraphicsCache Cache { get; private set; }
        public int RowHandle { get; private set; }
        public Rectangle Bounds { get; private set; }
        public bool Handled { get; set; }

        public Graphics Graphics
        {
            get { return this.Cache.Graphics; }
        }

        public IndicatorObjectInfoArgs Info
        {
            get { return this.info; }
        }

        public AppearanceObject Appearance
        {
            get { return this.appearance; }
        }
    }

    public partial class GridViewAppearances
    {
        public AppearanceObject HorzLine { get { return Get("HorzLine"); } }
        public AppearanceObject VertLine { get { return Get("VertLine"); } }
    }

    public partial class GridView
    {
        private RowIndicatorCustomDrawEventHandler customDrawRowIndicator;

        public event MouseEventHandler MouseMove;

        /// <summary>
        /// Raised for each row's indicator cell when the grid paints it.
        /// </summary>
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator
        {
            add
            {
                customDrawRowIndicator += value;
                // As with ValidatingEditor, CustomUnboundColumnData and ValidateRow, a handler
                // added while GridControl is null is not hooked by this add. DevExpress raises the
                // event for any subscribed handler.
                if (GridControl != null)
                    GridControl.HookRowIndicator();
            }
            remove { customDrawRowIndicator -= value; }
        }

        protected override string ViewName
        {
            get { return "GridView"; }
        }

        /// <summary>
        /// Text typed in a lookup editor that filters this (popup) view; null when none.
        /// </summary>
        public string ExtraFilterText { get; set; }

        internal void RaiseMouseMove(MouseEventArgs e)
        {
            if (MouseMove != null)
                MouseMove(this, e);
        }

        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e)
        {
            if (customDrawRowIndicator != null)
                customDrawRowIndicator(this, e);
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        /// <summary>
        /// The row and column under a point of the grid control.
        /// </summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo info = new GridHitInfo();
            info.HitPoint = pt;
            info.RowHandle = GridControl.InvalidRowHandle;
            if (GridControl == null)
                return info;
            DataGridView.HitTestInfo hit = GridControl.HitTest(pt.X, pt.Y);
            GridColumn column = hit.ColumnIndex >= 0 ? GridControl.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.HitTest = GridHitTest.RowCell;
                    info.RowHandle = GridControl.ToRowHandle(hit.RowIndex);
                    info.Column = column;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.HitTest = GridHitTest.RowIndicator;
                    info.RowHandle = GridControl.ToRowHandle(hit.RowIndex);
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    info.Column = column;
                    break;
                default:
                    // Every other DataGridView area, such as the top-left header cell, the scroll
                    // bars and space outside the cells, is reported as EmptyRow. DevExpress gives
                    // more of these areas their own GridHitTest value, for example None and the
                    // scroll bars.
                    info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return info;
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class BandedGridView
    {
        protected override string ViewName
        {
            get { return "BandedGridView"; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    /// <summary>
    /// Raised before a changed row is left; Valid = false keeps the focus in the row.
    /// </summary>
    public partial class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row)
        {
            this.RowHandle = rowHandle;
            this.Row = row;
            this.Valid = true;
        }

        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public partial class ColumnView
    {
        private ValidateRowEventHandler validateRow;

        public event ValidateRowEventHandler ValidateRow
        {
            add
            {
                validateRow += value;
                if (GridControl != null)
                    GridControl.HookValidateRow();
            }
            remove { validateRow -= value; }
        }

        /// <summary>
        /// Raises ValidateRow for a row; false when a handler found it not valid.
        /// </summary>
        internal bool RaiseValidateRow(int rowHandle, out string errorText)
        {
            errorText = null;
            if (validateRow == null)
                return true;
            ValidateRowEventArgs e = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            validateRow(this, e);
            errorText = e.ErrorText;
            // The errors set on the row go once it is valid.
            if (e.Valid)
                ClearColumnErrors();
            return e.Valid;
        }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        private bool validateRowHooked;

        internal void HookValidateRow()
        {
            if (validateRowHooked)
                return;
            validateRowHooked = true;
            this.RowValidating += delegate(object sender, DataGridViewCellCancelEventArgs e)
            {
                ColumnView view = mainView as ColumnView;
                if (view == null || e.RowIndex < 0 || !this.IsCurrentRowDirty)
                    return;
                string errorText;
                if (!view.RaiseValidateRow(e.RowIndex, out errorText))
                {
                    // An invalid row only cancels leaving it and puts ErrorText on the row. No
                    // message box is shown, unlike DevExpress's default handling of an invalid
                    // row.
                    e.Cancel = true;
                    this.Rows[e.RowIndex].ErrorText = errorText;
                }
                else
                {
                    this.Rows[e.RowIndex].ErrorText = "";
                }
            };
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A summary (count, sum, ...) of a column shown in the grid's footer.
    /// </summary>
    public partial class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            this.SummaryType = summaryType;
            this.FieldName = fieldName;
            this.DisplayFormat = displayFormat;
        }

        public DevExpress.Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public partial class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    public partial class GridColumnSummaryItemCollection : CollectionBase
    {
        public GridSummaryItem this[int index]
        {
            get { return (GridSummaryItem)List[index]; }
        }

        public int Add(GridSummaryItem item)
        {
            return List.Add(item);
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items)
            {
                Add(item);
            }
        }
    }

    public partial class GridControl
    {
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            GridView view = mainView as GridView;
            if (view != null)
                view.RaiseClick(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            GridView view = mainView as GridView;
            if (view != null)
                view.RaiseDoubleClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            GridView view = mainView as GridView;
            if (view != null)
                view.RaiseKeyDown(e);
            if (!e.Handled && ProcessEnterMoveNextColumn(e.KeyData))
                e.Handled = true;
            if (!e.Handled)
                base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            GridView view = mainView as GridView;
            if (view != null)
                view.RaiseKeyPress(e);
            if (!e.Handled)
                base.OnKeyPress(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class OptionsColumnFilter
    {
        public OptionsColumnFilter()
        {
            this.AllowFilter = true;
            this.AllowAutoFilter = true;
        }

        public bool AllowFilter { get; set; }
        public bool AllowAutoFilter { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowMRUFilterList { get; set; }
        public bool AllowColumnMRUFilterList { get; set; }
    }

    public partial class OptionsColumn
    {
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowIncrementalSearch { get; set; }
    }

    public partial class GridColumn
    {
        private readonly OptionsColumnFilter optionsFilter = new OptionsColumnFilter();
        private readonly GridColumnSummaryItemCollection summary = new GridColumnSummaryItemCollection();

        public OptionsColumnFilter OptionsFilter
        {
            get { return optionsFilter; }
        }

        public GridColumnSummaryItemCollection Summary
        {
            get { return summary; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsNavigation
    {
        public GridOptionsNavigation()
        {
            this.AutoMoveRowFocus = true;
        }

        public bool EnterMoveNextColumn { get; set; }
        public bool AutoMoveRowFocus { get; set; }
        public bool AutoFocusNewRow { get; set; }
        public bool UseTabKey { get; set; }
    }

    public partial class GridView
    {
        private readonly GridOptionsNavigation optionsNavigation = new GridOptionsNavigation();

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;

        public GridOptionsNavigation OptionsNavigation
        {
            get { return optionsNavigation; }
        }

        public int ColumnPanelRowHeight { get; set; }

        internal void RaiseClick(EventArgs e)
        {
            if (Click != null)
                Click(this, e);
        }

        internal void RaiseDoubleClick(EventArgs e)
        {
            if (DoubleClick != null)
                DoubleClick(this, e);
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            if (KeyDown != null)
                KeyDown(this, e);
        }

        internal void RaiseKeyPress(KeyPressEventArgs e)
        {
            if (KeyPress != null)
                KeyPress(this, e);
        }

        /// <summary>
        /// Rows that fit in the grid at once (at least one).
        /// </summary>
        private int PageRowCount
        {
            get
            {
                if (GridControl == null)
                    return 1;
                return Math.Max(1, GridControl.DisplayedRowCount(false));
            }
        }

        public void MoveNextPage()
        {
            MoveBy(PageRowCount);
        }

        public void MovePrevPage()
        {
            MoveBy(-PageRowCount);
        }

        /// <summary>
        /// The first row from startRowHandle on whose column text begins with the text (ignoring
        /// case); GridControl.InvalidRowHandle when none does.
        /// </summary>
        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++)
            {
                string display = GetRowCellDisplayText(i, column);
                if (display.StartsWith(text ?? "", StringComparison.CurrentCultureIgnoreCase))
                    return i;
            }
            return GridControl.InvalidRowHandle;
        }
    }
}
