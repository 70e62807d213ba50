// Stand-in for DevExpress XtraGrid (see DevExpress.csproj): what the DB synchronize program (004)
// uses: the cell custom-draw event (raised as the stand-in grid paints each cell: the handler draws
// the cell, or its font and colours are applied to it), the view's MouseUp (a right press focuses
// the row under it first and opens no editor, as the grid does), and the customization and menu options
// (plain settings).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public partial class RowCellCustomDrawEventArgs : EventArgs
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, Font font)
        {
            this.RowHandle = rowHandle;
            this.Column = column;
            this.CellValue = cellValue;
            this.appearance.Font = font;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }

        public AppearanceObject Appearance
        {
            get { return this.appearance; }
        }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        private bool customDrawCellHooked;
        private MouseButtons pressedButton;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            GridView view = mainView as GridView;
            HitTestInfo hit = this.HitTest(e.X, e.Y);
            pressedButton = e.Button;
            if (view != null && e.Button == MouseButtons.Right)
            {
                if (hit.RowIndex >= 0)
                    view.FocusedRowHandle = hit.RowIndex;
            }
            NotePressedCell(e);
            // A value refused in the cell in edit keeps it there when another cell is pressed (Mono's grid, ending the edit
            // there, ends the row's too: EndCellEdit).
            if (this.IsCurrentCellInEditMode && (hit.ColumnIndex != this.CurrentCell.ColumnIndex || hit.RowIndex != this.CurrentCell.RowIndex)
                && !this.CommitEdit(DataGridViewDataErrorContexts.Commit))
                return;
            // Ctrl+click in a multi-select view adds the row to the selection or takes it out, as in the real grid (Mono's grid,
            // moving to another row, selected that row alone and then took it out).
            int[] kept = view != null && view.OptionsSelection.MultiSelect && (Control.ModifierKeys & Keys.Control) != 0 && e.Button == MouseButtons.Left
                && hit.RowIndex >= 0 ? this.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToArray() : null;
            base.OnMouseDown(e);
            for (int i = 0; kept != null && i < this.Rows.Count; i++)
                this.Rows[i].Selected = kept.Contains(i) != (i == hit.RowIndex);
            if (view != null)
                view.RaiseMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            GridView view = mainView as GridView;
            if (view != null)
                view.RaiseMouseUp(e);
        }

        /// <summary>
        /// Each cell the grid paints goes through the main view's CustomDrawCell handlers, with the cell's
        /// graphics, bounds and display text; a handler that sets Handled has drawn the cell itself.
        /// </summary>
        internal void HookCustomDrawCell()
        {
            if (customDrawCellHooked)
                return;
            customDrawCellHooked = true;
            this.CellPainting += delegate(object sender, DataGridViewCellPaintingEventArgs e)
            {
                GridView view = mainView as GridView;
                if (view == null || e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                Font font = e.CellStyle.Font ?? this.Font;
                RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.RowIndex, this.Columns[e.ColumnIndex].Tag as GridColumn, e.Value, font);
                args.Graphics = e.Graphics;
                args.Bounds = e.CellBounds;
                args.DisplayText = Convert.ToString(e.FormattedValue);
                view.RaiseCustomDrawCell(args);
                e.Handled = args.Handled;
                if (args.Appearance.Font != font)
                    e.CellStyle.Font = args.Appearance.Font;
                if (!args.Appearance.ForeColor.IsEmpty)
                    e.CellStyle.ForeColor = args.Appearance.ForeColor;
                if (!args.Appearance.BackColor.IsEmpty)
                    e.CellStyle.BackColor = args.Appearance.BackColor;
            };
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        private RowCellCustomDrawEventHandler customDrawCell;
        private readonly GridOptionsCustomization optionsCustomization = new GridOptionsCustomization();
        private readonly GridOptionsMenu optionsMenu = new GridOptionsMenu();

        public event MouseEventHandler MouseUp;

        public GridOptionsCustomization OptionsCustomization
        {
            get { return optionsCustomization; }
        }

        public GridOptionsMenu OptionsMenu
        {
            get { return optionsMenu; }
        }

        internal void RaiseMouseUp(MouseEventArgs e)
        {
            if (MouseUp != null)
                MouseUp(this, e);
        }

        /// <summary>
        /// Raised for each cell when the grid formats it for painting.
        /// </summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell
        {
            add
            {
                customDrawCell += value;
                if (GridControl != null)
                    GridControl.HookCustomDrawCell();
                if (GridControl != null)
                    GridControl.Invalidate();
            }
            remove { customDrawCell -= value; }
        }

        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            if (customDrawCell != null)
                customDrawCell(this, e);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsCustomization
    {
        public GridOptionsCustomization()
        {
            AllowColumnMoving = true;
            AllowFilter = true;
            AllowGroup = true;
            AllowQuickHideColumns = true;
            AllowSort = true;
        }

        public bool AllowColumnMoving { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool AllowSort { get; set; }
    }

    public partial class GridOptionsMenu
    {
        public GridOptionsMenu()
        {
            EnableColumnMenu = true;
            EnableFooterMenu = true;
        }

        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
    }
}
