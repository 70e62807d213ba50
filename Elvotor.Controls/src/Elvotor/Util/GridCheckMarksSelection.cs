using System.Collections;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Elvotor.Util
{
    /// <summary>
    /// Check-box row selection for a grid view: an unbound check column is added in front of the
    /// view's columns, and the rows whose box is ticked are kept, in the order they were ticked,
    /// as the row objects of the data source (DataRowView for a DataTable). A click on a row's box
    /// (or Space in the focused row) ticks or unticks the row, a click on the column's header ticks
    /// all rows or, when all are ticked, none; the box takes no cell edit, so this works in read-only
    /// views too.
    /// </summary>
    public class GridCheckMarksSelection
    {
        #region Local variables
        protected GridView view;
        protected ArrayList selection;
        private GridColumn column;
        private RepositoryItemCheckEdit edit;
        #endregion

        public GridCheckMarksSelection(GridView view)
        {
            this.view = view;
            this.selection = new ArrayList();
            this.view.CustomUnboundColumnData += new CustomColumnDataEventHandler(view_CustomUnboundColumnData);
            this.view.MouseDown += new MouseEventHandler(view_MouseDown);
            this.view.KeyDown += new KeyEventHandler(view_KeyDown);
            this.CreateCheckMarkColumn();
        }

        #region Properties
        /// <summary>
        /// The check column; it is added visible, callers may hide or show it.
        /// </summary>
        public GridColumn CheckMarkColumn
        {
            get { return this.column; }
        }

        public int SelectedCount
        {
            get { return this.selection.Count; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The index-th ticked row (0 = the first ticked), as the data source's row object.
        /// </summary>
        public object GetSelectedRow(int index)
        {
            return this.selection[index];
        }

        public void SelectRow(int rowHandle, bool select)
        {
            object row = this.view.GetRow(rowHandle);
            if (row == null) return;
            this.SelectRow(row, select);
            this.Invalidate();
        }

        public void ClearSelection()
        {
            this.selection.Clear();
            this.Invalidate();
        }

        private void SelectRow(object row, bool select)
        {
            if (this.IsRowObjectSelected(row) == select) return;
            if (select)
                this.selection.Add(row);
            else
                this.selection.Remove(row);
        }

        private bool IsRowObjectSelected(object row)
        {
            return this.selection.IndexOf(row) != -1;
        }

        private void Invalidate()
        {
            this.view.RefreshData();
        }

        private void CreateCheckMarkColumn()
        {
            this.edit = new RepositoryItemCheckEdit();
            this.view.GridControl.RepositoryItems.Add(this.edit);

            this.column = this.view.Columns.Add();
            this.column.FieldName = "CheckMarkSelection";
            this.column.Caption = " ";
            this.column.UnboundType = UnboundColumnType.Boolean;
            this.column.ColumnEdit = this.edit;
            this.column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column.OptionsColumn.AllowEdit = false;
            this.column.Width = 30;
            this.column.VisibleIndex = 0;
        }

        private void view_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            GridHitInfo info = this.view.CalcHitInfo(e.Location);
            if (info.Column != this.column) return;
            if (info.InColumn)
            {
                bool all = this.SelectedCount == this.view.DataRowCount;
                for (int i = 0; i < this.view.DataRowCount; i++)
                    this.SelectRow(this.view.GetRow(i), !all);
                this.Invalidate();
            }
            else if (info.InRowCell && this.view.IsDataRow(info.RowHandle))
            {
                this.SelectRow(info.RowHandle, !this.IsRowObjectSelected(this.view.GetRow(info.RowHandle)));
            }
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            int rowHandle = this.view.FocusedRowHandle;
            if (e.KeyCode != Keys.Space || !this.view.IsDataRow(rowHandle)) return;
            this.SelectRow(rowHandle, !this.IsRowObjectSelected(this.view.GetRow(rowHandle)));
            e.Handled = true;
        }

        /// <summary>
        /// The column's value is the row's ticked state; a value set in the column (SetRowCellValue)
        /// writes through here.
        /// </summary>
        private void view_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column != this.column) return;
            if (e.IsGetData)
            {
                e.Value = this.IsRowObjectSelected(e.Row);
            }
            else if (e.IsSetData)
            {
                this.SelectRow(e.Row, e.Value is bool && (bool)e.Value);
            }
        }
        #endregion
    }
}
