using System.Collections;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Elvotor.Util
{
    /// <summary>
    /// Check-box row selection for a grid view: an unbound check column is added in front of the
    /// view's columns, and the rows whose box is ticked are kept, in the order they were ticked,
    /// as the row objects of the data source (DataRowView for a DataTable).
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
            this.column.Width = 30;
            this.column.VisibleIndex = 0;
        }

        /// <summary>
        /// The column's value is the row's ticked state; ticking or unticking the box in the grid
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
