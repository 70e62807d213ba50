// Stand-in for DevExpress grid events the master-data screens handle (a stand-in written from the project's
// callers): row/cell style and display text go through the grid's cell formatting, row and cell clicks through
// its cell clicks, and a row that fails ValidateRow raises InvalidRowException.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Controls
{
    public enum ExceptionMode
    {
        DisplayError,
        ThrowException,
        NoAction,
        Ignore
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public partial class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText)
        {
            RowHandle = rowHandle;
            Row = row;
            ErrorText = errorText;
            WindowCaption = "Error";
            ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public Exception Exception { get; set; }
        public DevExpress.XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; }
    }

    public partial class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int listSourceRowIndex, GridColumn column, object value, string displayText)
        {
            ListSourceRowIndex = listSourceRowIndex;
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public int ListSourceRowIndex { get; private set; }
        /// <summary>
        /// GroupRowHandle is always 0 and IsForGroupRow always false in this stub, which raises the
        /// event only for data cells. DevExpress also raises it for group rows, with IsForGroupRow
        /// true and the group row's handle.
        /// </summary>
        public int GroupRowHandle { get { return 0; } }
        public bool IsForGroupRow { get { return false; } }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public partial class ColumnView
    {
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        /// <summary>Raised when ValidateRow found a row not valid; true when the row must stay focused.</summary>
        internal bool RaiseInvalidRowException(int rowHandle, string errorText)
        {
            InvalidRowExceptionEventArgs e = new InvalidRowExceptionEventArgs(rowHandle, GetRow(rowHandle), errorText);
            if (InvalidRowException != null)
                InvalidRowException(this, e);
            if (e.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.Ignore)
                return false;
            if (e.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError && !string.IsNullOrEmpty(e.ErrorText))
                MessageBox.Show(e.ErrorText, e.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (e.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.ThrowException)
                throw e.Exception ?? new Exception(e.ErrorText);
            return true;
        }

        internal string RaiseCustomColumnDisplayText(int rowHandle, GridColumn column, object value, string text)
        {
            if (CustomColumnDisplayText == null || column == null)
                return text;
            CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(GetDataSourceRowIndex(rowHandle), column, value, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options)
        {
            // The options are ignored, and the grid writes an .xlsx through ExportToXlsx at the
            // path given, whatever its extension. DevExpress's ExportToXls writes the older XLS
            // format and applies options such as ShowGridLines and SheetName. Nothing is written
            // when the view is on no grid.
            if (GridControl != null)
                GridControl.ExportToXlsx(filePath);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public partial class RowCellStyleEventArgs : EventArgs
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public RowCellStyleEventArgs(int rowHandle, GridColumn column, GridRowCellState state, Font font)
        {
            RowHandle = rowHandle;
            Column = column;
            State = state;
            appearance.Font = font;
            appearance.Options.UseFont = false;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public GridRowCellState State { get; private set; }
        public object CellValue { get; internal set; }
        public AppearanceObject Appearance { get { return appearance; } }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public partial class RowStyleEventArgs : EventArgs
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public RowStyleEventArgs(int rowHandle, GridRowCellState state, Font font)
        {
            RowHandle = rowHandle;
            State = state;
            appearance.Font = font;
            appearance.Options.UseFont = false;
        }

        public int RowHandle { get; private set; }
        public GridRowCellState State { get; private set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public bool HighPriority { get; set; }
    }

    public partial class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
        public bool Handled { get; set; }
    }

    public partial class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public bool Handled { get; set; }
    }

    public partial class GridView
    {
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;

        internal bool HasStyleHandlers
        {
            get { return RowStyle != null || RowCellStyle != null; }
        }

        internal void RaiseRowStyle(RowStyleEventArgs e)
        {
            if (RowStyle != null)
                RowStyle(this, e);
        }

        internal void RaiseRowCellStyle(RowCellStyleEventArgs e)
        {
            if (RowCellStyle != null)
                RowCellStyle(this, e);
        }

        internal bool RaiseRowClick(RowClickEventArgs e)
        {
            if (RowClick != null)
                RowClick(this, e);
            return e.Handled;
        }

        internal void RaiseRowCellClick(RowCellClickEventArgs e)
        {
            if (RowCellClick != null)
                RowCellClick(this, e);
        }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        /// <summary>Row and cell styles and display texts of the main view's handlers applied as each cell is formatted.</summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            ColumnView columnView = mainView as ColumnView;
            if (columnView == null || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            GridColumn column = this.Columns[e.ColumnIndex].Tag as GridColumn;
            if (this.Columns[e.ColumnIndex] is DataGridViewImageColumn && (e.Value == null || e.Value == DBNull.Value))
            {
                // An empty image cell shows no picture (null where Mono's grid shows a row the list has not, as it may for
                // a moment after a row is committed: its image converter, given null, ended the program).
                e.Value = null;
                e.FormattingApplied = true;
                return;
            }
            if (this.Rows[e.RowIndex].IsNewRow)
            {
                // The new-item row shows its text (the view's, else the usual one) in its first text cell.
                GridView newRowView = mainView as GridView;
                DataGridViewColumn firstText = this.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                while (firstText != null && !(firstText is DataGridViewTextBoxColumn))
                    firstText = this.Columns.GetNextColumn(firstText, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                if (newRowView != null && firstText == this.Columns[e.ColumnIndex])
                {
                    e.Value = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo(newRowView).GetNewItemRowText();
                    e.FormattingApplied = true;
                }
                return;
            }
            string text = Convert.ToString(e.Value);
            string shown = columnView.RaiseCustomColumnDisplayText(e.RowIndex, column, e.Value, FormatDisplayText(column, e.Value, text));
            DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit link = column == null ? null : column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit;
            if (link != null)
                shown = link.RaiseCustomDisplayText(link, e.Value, shown);
            // An image combo editor shows its item's description for the value.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageCombo = column == null ? null : column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox;
            DevExpress.XtraEditors.Controls.ImageComboBoxItem imageItem = imageCombo == null ? null : imageCombo.Items.GetItem(e.Value);
            if (imageItem != null)
                shown = imageItem.Description;
            if (shown != text)
            {
                e.Value = shown;
                e.FormattingApplied = true;
            }
            GridView view = mainView as GridView;
            if (view == null || !view.HasStyleHandlers)
                return;
            Font font = e.CellStyle.Font ?? this.Font;
            // The state given to the style handlers is only Selected or Default here. DevExpress
            // also sets flags such as Focused and FocusedCell for the focused row and cell, so a
            // handler that tests those flags never sees them in this stub.
            GridRowCellState state = this.Rows[e.RowIndex].Selected ? GridRowCellState.Selected : GridRowCellState.Default;
            RowStyleEventArgs rowArgs = new RowStyleEventArgs(e.RowIndex, state, font);
            view.RaiseRowStyle(rowArgs);
            RowCellStyleEventArgs cellArgs = new RowCellStyleEventArgs(e.RowIndex, column, state, rowArgs.Appearance.Font);
            cellArgs.CellValue = e.Value;
            if (!rowArgs.Appearance.BackColor.IsEmpty)
                cellArgs.Appearance.BackColor = rowArgs.Appearance.BackColor;
            if (!rowArgs.Appearance.ForeColor.IsEmpty)
                cellArgs.Appearance.ForeColor = rowArgs.Appearance.ForeColor;
            view.RaiseRowCellStyle(cellArgs);
            if (cellArgs.Appearance.Font != font)
                e.CellStyle.Font = cellArgs.Appearance.Font;
            if (!cellArgs.Appearance.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = cellArgs.Appearance.ForeColor;
            if (!cellArgs.Appearance.BackColor.IsEmpty)
                e.CellStyle.BackColor = cellArgs.Appearance.BackColor;
        }

        /// <summary>
        /// The text of a cell before the view's handlers see it: a lookup's display member for its key,
        /// a composite display format ("{0:...}") filled in.
        /// </summary>
        private static string FormatDisplayText(GridColumn column, object value, string text)
        {
            if (column == null || value == null || value == DBNull.Value)
                return text;
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp = column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit;
            if (lookUp != null && !string.IsNullOrEmpty(lookUp.DisplayMember))
            {
                object row = lookUp.FindRow(value);
                return row == null ? text : Convert.ToString(lookUp.GetRowValue(row, lookUp.DisplayMember));
            }
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gridLookUp = column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit;
            if (gridLookUp != null && !string.IsNullOrEmpty(gridLookUp.DisplayMember))
            {
                object row = gridLookUp.GetRowByKeyValue(value);
                return row == null ? text : Convert.ToString(gridLookUp.GetRowValue(row, gridLookUp.DisplayMember));
            }
            string format = column.DisplayFormat.FormatString;
            // Only a format string with a brace, as "{0:n2}", is applied here. DevExpress also
            // applies a plain format string, as "n2", according to the display format's format
            // type, where this stub leaves the raw text.
            return !string.IsNullOrEmpty(format) && format.Contains("{") ? string.Format(format, value) : text;
        }

        /// <summary>
        /// A lookup column's cell (either lookup kind): the text typed is a row's display text, taken as that row's key
        /// (Mono's grid parses the text as the key's type first, and refused a name for a number key).
        /// </summary>
        internal sealed class LookupCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
            {
                object key = ParseDisplayText(this.OwningColumn == null ? null : this.OwningColumn.Tag as GridColumn, formattedValue);
                return ReferenceEquals(key, formattedValue) ? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter) : key;
            }
        }

        /// <summary>
        /// The key of the lookup row (of a grid lookup or a lookup) whose display member is the typed text (a code typed
        /// into the cell picks its row, as the lookup's popup does), else the text.
        /// </summary>
        internal static object ParseDisplayText(GridColumn column, object text)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gridLookUp = column == null ? null : column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit;
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp = column == null ? null : column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit;
            System.Collections.IList rows = gridLookUp != null && !string.IsNullOrEmpty(gridLookUp.DisplayMember) ? gridLookUp.GetList()
                : lookUp != null && !string.IsNullOrEmpty(lookUp.DisplayMember) ? lookUp.GetRows() : null;
            foreach (object row in rows ?? new object[0])
            {
                object shown = gridLookUp != null ? gridLookUp.GetRowValue(row, gridLookUp.DisplayMember) : lookUp.GetRowValue(row, lookUp.DisplayMember);
                if (string.Equals(Convert.ToString(shown), Convert.ToString(text).Trim(), StringComparison.OrdinalIgnoreCase))
                    return gridLookUp != null ? gridLookUp.GetKeyValue(row) : lookUp.GetRowValue(row, lookUp.ValueMember);
            }
            return text;
        }

        private Point pressedCell = new Point(-1, -1);
        private Point pressedPoint;

        /// <summary>
        /// The cell pressed and the point in it: Mono's grid scrolls a cell clicked in another row into view as
        /// it moves there, then hit-tests the click again at the pointer (a first click on a cell button only
        /// focused and scrolled its row); the click goes to the cell pressed, as on Windows.
        /// </summary>
        private void NotePressedCell(MouseEventArgs e)
        {
            HitTestInfo hit = this.HitTest(e.X, e.Y);
            Rectangle bounds = hit.Type == DataGridViewHitTestType.Cell ? this.GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false) : Rectangle.Empty;
            pressedCell = hit.Type == DataGridViewHitTestType.Cell ? new Point(hit.ColumnIndex, hit.RowIndex) : new Point(-1, -1);
            pressedPoint = new Point(e.X - bounds.X, e.Y - bounds.Y);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            HitTestInfo hit = this.HitTest(e.X, e.Y);
            if (pressedCell.X >= 0 && pressedCell.X < this.Columns.Count && pressedCell.Y < this.Rows.Count && (hit.ColumnIndex != pressedCell.X || hit.RowIndex != pressedCell.Y))
            {
                Rectangle bounds = this.GetCellDisplayRectangle(pressedCell.X, pressedCell.Y, false);
                e = new MouseEventArgs(e.Button, e.Clicks, bounds.X + pressedPoint.X, bounds.Y + pressedPoint.Y, e.Delta);
            }
            base.OnMouseClick(e);
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            GridView view = mainView as GridView;
            if (view == null || e.RowIndex < 0)
                return;
            int handle = ToRowHandle(e.RowIndex);
            MouseEventArgs me = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            if (e.ColumnIndex >= 0)
            {
                GridColumn column = this.Columns[e.ColumnIndex].Tag as GridColumn;
                view.RaiseRowCellClick(new RowCellClickEventArgs(me, handle, column, view.GetRowCellValue(handle, column)));
                PressCellButton(column, e);
            }
            view.RaiseRowClick(new RowClickEventArgs(me, handle));
        }

        /// <summary>
        /// A click on a button editor's cell presses its first button: anywhere in the cell when the
        /// item shows no text editor, else on the button at the cell's right end.
        /// </summary>
        private void PressCellButton(GridColumn column, DataGridViewCellMouseEventArgs e)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit item = column == null ? null : column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            if (item == null || item is DevExpress.XtraEditors.Repository.RepositoryItemPopupBase || item.Buttons.Count == 0 || e.Button != MouseButtons.Left)
                return;
            int width = this.Columns[e.ColumnIndex].Width;
            if (item.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.Standard && e.X < width - 20)
                return;
            // After the grid's own mouse handling, as a check box's click (the button's handler may remove the row clicked).
            this.BeginInvoke((MethodInvoker)delegate
            {
                using (DevExpress.XtraEditors.ButtonEdit editor = new DevExpress.XtraEditors.ButtonEdit())
                {
                    // Only the first button is pressed, whichever button area was clicked, and the
                    // sender is a new ButtonEdit disposed once the handlers return. DevExpress
                    // passes the cell's active editor and the button actually clicked.
                    item.RaiseButtonClick(editor, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(item.Buttons[0]));
                }
            });
        }

        /// <summary>
        /// A button editor's column shown with its buttons always (ShowButtonMode.ShowAlways) draws its
        /// first button in each cell, where a click presses it (PressCellButton).
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            GridColumn column = e.ColumnIndex >= 0 ? this.Columns[e.ColumnIndex].Tag as GridColumn : null;
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit item = column == null ? null : column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            if (e.Handled || e.RowIndex < 0 || item == null || item is DevExpress.XtraEditors.Repository.RepositoryItemPopupBase || item.Buttons.Count == 0
                || column.ShowButtonMode != DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways || this.Rows[e.RowIndex].IsNewRow)
                return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            Rectangle button = Rectangle.Inflate(e.CellBounds, -2, -2);
            if (item.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.Standard)
                button = new Rectangle(button.Right - 18, button.Top, 18, button.Height);
            // Only the first button is drawn, as a plain push button with its caption. DevExpress
            // draws every visible button of the item, and its kind's glyph when it has no caption.
            ControlPaint.DrawButton(e.Graphics, button, ButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, item.Buttons[0].Caption, this.Font, button, SystemColors.ControlText);
            e.Handled = true;
        }

        protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDoubleClick(e);
            GridView view = mainView as GridView;
            if (view == null || e.RowIndex < 0)
                return;
            view.RaiseRowClick(new RowClickEventArgs(new MouseEventArgs(e.Button, 2, e.X, e.Y, e.Delta), ToRowHandle(e.RowIndex)));
        }

        protected override void OnRowValidating(DataGridViewCellCancelEventArgs e)
        {
            base.OnRowValidating(e);
            ColumnView view = mainView as ColumnView;
            if (e.Cancel && view != null && e.RowIndex >= 0)
                e.Cancel = view.RaiseInvalidRowException(e.RowIndex, this.Rows[e.RowIndex].ErrorText);
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public partial class XlsExportOptions
    {
        public XlsExportOptions()
        {
        }

        public bool ShowGridLines { get; set; }
        public string SheetName { get; set; }
    }

    public partial class XlsxExportOptions
    {
        public bool ShowGridLines { get; set; }
        public string SheetName { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Printing
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    internal static class NamespaceHolder { }
}
