// Stand-in for DevExpress.XtraGrid (grid control, grid/banded views, columns): a small working replacement on the
// WinForms DataGridView, written from the project's callers. The grid shows the bound DataTable/DataView/list with the
// main view's visible columns. A row handle is the row's index in the bound list (after the list's own sort); the
// focused row follows the grid's CurrencyManager. Get/set of cell values, new and deleted rows, the new-item row
// (the grid's own new row, shown under the rows), selection and the events FocusedRowChanged, CellValueChanged,
// InitNewRow and RowCountChanged work for real. Appearance and paint options are plain settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public partial class ViewCollection : IEnumerable
    {
        private readonly List<BaseView> views = new List<BaseView>();
        private readonly GridControl grid;

        internal ViewCollection(GridControl grid)
        {
            this.grid = grid;
        }

        public int Count { get { return views.Count; } }
        public BaseView this[int index] { get { return views[index]; } }

        public void Add(BaseView view)
        {
            if (views.Contains(view))
                return;
            views.Add(view);
            view.GridControl = grid;
        }

        public void AddRange(BaseView[] range)
        {
            foreach (BaseView view in range)
            {
                Add(view);
            }
        }

        public void Remove(BaseView view)
        {
            views.Remove(view);
        }

        public IEnumerator GetEnumerator()
        {
            return views.GetEnumerator();
        }
    }

    /// <summary>
    /// The grid: a DataGridView bound to DataSource/DataMember, showing MainView's visible columns.
    /// </summary>
    public partial class GridControl : DataGridView, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private readonly ViewCollection views;
        private BaseView mainView;
        private CurrencyManager currencyManager;
        private readonly DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
        private int initializing;

        public GridControl()
        {
            views = new ViewCollection(this);
            this.AutoGenerateColumns = false;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.RowHeadersWidth = 24;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.BackgroundColor = SystemColors.Window;
            this.DataSourceChanged += delegate { OnDataChanged(); };
            this.DataMemberChanged += delegate { OnDataChanged(); };
            this.BindingContextChanged += delegate { OnDataChanged(); };
            this.CellValueChanged += delegate(object sender, DataGridViewCellEventArgs e)
            {
                ColumnView view = MainView as ColumnView;
                if (view != null && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    view.RaiseCellValueChanged(e.RowIndex, this.Columns[e.ColumnIndex].Tag as GridColumn, this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            };
            this.CurrentCellDirtyStateChanged += delegate
            {
                if (this.IsCurrentCellDirty && this.CurrentCell is DataGridViewCheckBoxCell)
                    this.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            this.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
        }

        public ViewCollection Views { get { return views; } }
        public ViewCollection ViewCollection { get { return views; } }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }

        public BaseView MainView
        {
            get { EnsureMainView(); return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                    views.Add(value);
                RefreshColumns();
            }
        }

        public BaseView DefaultView
        {
            get { return mainView; }
        }

        public BaseView FocusedView
        {
            get { return mainView; }
            set { }
        }

        public BaseView KeyboardFocusView
        {
            get { return mainView; }
        }

        /// <summary>
        /// The currency manager of DataSource/DataMember; row handles index its list.
        /// </summary>
        internal CurrencyManager CurrencyManager
        {
            get
            {
                if (this.DataSource == null)
                    return null;
                if (this.BindingContext == null)
                    this.BindingContext = new BindingContext();
                CurrencyManager manager = null;
                try
                {
                    manager = this.BindingContext[this.DataSource, this.DataMember] as CurrencyManager;
                }
                catch (ArgumentException)
                {
                }
                if (manager != currencyManager)
                {
                    if (currencyManager != null)
                    {
                        currencyManager.PositionChanged -= CurrencyManager_PositionChanged;
                        currencyManager.ListChanged -= CurrencyManager_ListChanged;
                    }
                    if (rowsTable != null)
                    {
                        rowsTable.RowDeleting -= RowsTable_RowDeleting;
                        rowsTable.RowDeleted -= RowsTable_RowDeleted;
                    }
                    currencyManager = manager;
                    // A table under a binding source too (the permission windows' users).
                    IList rows = manager == null ? null : manager.List is BindingSource ? ((BindingSource)manager.List).List : manager.List;
                    rowsTable = rows is DataView ? ((DataView)rows).Table : null;
                    if (manager != null)
                    {
                        manager.PositionChanged += CurrencyManager_PositionChanged;
                        manager.ListChanged += CurrencyManager_ListChanged;
                    }
                    if (rowsTable != null)
                    {
                        rowsTable.RowDeleting += RowsTable_RowDeleting;
                        rowsTable.RowDeleted += RowsTable_RowDeleted;
                    }
                }
                return manager;
            }
        }

        /// <summary>
        /// True while a row goes from the table: Mono's grid, whose current row goes, is put in its new-item row
        /// before its row goes and begins no row there (a line of defaults stood in place of a deleted last line).
        /// </summary>
        private bool rowDeleting;
        private DataTable rowsTable;
        private HashSet<DataGridViewRow> selectedBeforeDelete;

        private void RowsTable_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            rowDeleting = true;
            ColumnView multi = mainView as ColumnView;
            selectedBeforeDelete = multi != null && multi.OptionsSelection.MultiSelect ? new HashSet<DataGridViewRow>(this.SelectedRows.Cast<DataGridViewRow>()) : null;
            // An editor open on the row that goes goes with it (Mono's grid wrote its text into the row that moved up).
            DataRowView edited = this.IsCurrentCellInEditMode && !this.CurrentRow.IsNewRow ? this.CurrentRow.DataBoundItem as DataRowView : null;
            if (edited != null && edited.Row == e.Row)
                this.CancelEdit();
        }

        private void RowsTable_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            rowDeleting = false;
            // In a multi-select view the row gone leaves the selection and the rest stay as they were; the row that takes
            // the focus is not added, as in the real grid (Mono's grid selected it, so a loop removing selected rows went on).
            for (int i = 0; selectedBeforeDelete != null && i < this.Rows.Count; i++)
                this.Rows[i].Selected = selectedBeforeDelete.Contains(this.Rows[i]);
            selectedBeforeDelete = null;
        }

        private void CurrencyManager_PositionChanged(object sender, EventArgs e)
        {
            ColumnView view = mainView as ColumnView;
            if (view != null)
                view.OnPositionChanged();
        }

        private void CurrencyManager_ListChanged(object sender, ListChangedEventArgs e)
        {
            ColumnView view = mainView as ColumnView;
            if (view != null)
                view.OnListChanged(e);
            if (e.ListChangedType == ListChangedType.ItemAdded)
                ResyncRowsLater();
            else if (e.ListChangedType == ListChangedType.ItemDeleted && this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)DropDeletedNewRow);
        }

        /// <summary>
        /// A row begun in the new-item row and deleted from its table while Mono's grid still holds it as the row
        /// being added (posted from code, the cell kept) is dropped by the grid: Mono's grid, put in its new-item row,
        /// cancelled the row as the user left there and began a row of defaults (a purchase request's line deleted left
        /// a blank line, and the line posted when left ended the program). Mono cancels it here and begins none, and
        /// the row above is focused.
        /// </summary>
        private void DropDeletedNewRow()
        {
            ColumnView view = mainView as ColumnView;
            if (this.IsDisposed || view == null || this.CurrentCell == null || !this.Rows[this.CurrentCell.RowIndex].IsNewRow || this.IsCurrentCellInEditMode)
                return;
            // A row begun in the new-item row since is the user's.
            if (NewRowInList(view))
                return;
            int column = this.CurrentCell.ColumnIndex;
            addingRow = true;
            try
            {
                this.CancelEdit();
                ResyncRows();
                // The row above is focused, as the real grid focuses it when the last row is deleted.
                if (view.RowCount > 0 && this.CurrentCell != null && this.Rows[this.CurrentCell.RowIndex].IsNewRow)
                    this.CurrentCell = this.Rows[view.RowCount - 1].Cells[column];
            }
            finally
            {
                addingRow = false;
            }
        }

        private void OnDataChanged()
        {
            if (initializing > 0)
                return;
            ColumnView view = mainView as ColumnView;
            CurrencyManager manager = CurrencyManager;
            if (view != null)
            {
                if (view.Columns.Count == 0 && manager != null)
                    view.PopulateColumns();
                RefreshColumns();
                view.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
                view.OnPositionChanged();
            }
        }

        /// <summary>
        /// Rebuilds the DataGridView columns from the main view's visible columns, in VisibleIndex order.
        /// </summary>
        internal void RefreshColumns()
        {
            ColumnView view = mainView as ColumnView;
            if (view == null || initializing > 0)
                return;
            if (ValidatingCell && this.IsHandleCreated)
            {
                // A column shown from a cell's Validating (a serial-numbered product typed on a document line) is
                // shown after it: Mono's grid, cleared of its columns while it ends the row's edit, lost its rows.
                this.BeginInvoke((MethodInvoker)RefreshColumns);
                return;
            }
            this.Columns.Clear();
            foreach (GridColumn column in view.Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn shown;
                Type type = view.GetColumnType(column);
                // A bool field under a hyperlink editor shows the link's text (the S/N of a serial-numbered line), not a box a click ticks.
                if ((type == typeof(bool) && !(column.ColumnEdit is RepositoryItemHyperLinkEdit)) || column.ColumnEdit is RepositoryItemCheckEdit)
                    shown = new DataGridViewCheckBoxColumn();
                else if (type == typeof(byte[]) || type == typeof(Image))
                    shown = new DataGridViewImageColumn();
                else if (column.ColumnEdit is RepositoryItemLookUpEditBase)
                    shown = new DataGridViewTextBoxColumn { CellTemplate = new LookupCell() };
                else
                    shown = new DataGridViewTextBoxColumn();
                shown.Name = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
                shown.DataPropertyName = column.FieldName;
                shown.HeaderText = column.GetCaption();
                shown.Width = column.Width > 0 ? column.Width : 75;
                shown.ReadOnly = !view.IsColumnEditable(column);
                shown.Tag = column;
                // A composite format ("{0:...}") is filled in as the cell is formatted.
                if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString) && !column.DisplayFormat.FormatString.Contains("{"))
                    shown.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                this.Columns.Add(shown);
            }
            view.ApplyBehavior();
        }

        public void ForceInitialize()
        {
            OnDataChanged();
        }

        /// <summary>
        /// The view's handle of a grid row: NewItemRowHandle for the new-item row, else the row's index.
        /// </summary>
        internal int ToRowHandle(int rowIndex)
        {
            return rowIndex >= 0 && rowIndex < this.Rows.Count && this.Rows[rowIndex].IsNewRow ? NewItemRowHandle : rowIndex;
        }

        /// <summary>
        /// Moves the current cell to the column in the current row (after the running event, as a
        /// cell may not move while it is being validated).
        /// </summary>
        internal void FocusColumn(GridColumn column)
        {
            DataGridViewColumn shown = this.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (shown == null || this.CurrentCell == null || this.CurrentCell.ColumnIndex == shown.Index)
                return;
            // The cell of the row focused now (Mono's grid goes on to its new-item row when a new row's edit ends).
            int rowIndex = this.CurrentCell.RowIndex;
            MethodInvoker move = delegate
            {
                if (!this.IsDisposed && shown.Index >= 0 && shown.DataGridView == this && rowIndex < this.Rows.Count && !this.Rows[rowIndex].IsNewRow)
                    this.CurrentCell = this.Rows[rowIndex].Cells[shown.Index];
            };
            if (this.IsHandleCreated)
                this.BeginInvoke(move);
            else
                move();
        }

        /// <summary>
        /// A column that may not take the focus (OptionsColumn.AllowFocus) hands it to the next one in the row.
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            int next = columnIndex;
            while (next >= 0 && next < this.Columns.Count && this.Columns[next].Tag is GridColumn && !((GridColumn)this.Columns[next].Tag).OptionsColumn.AllowFocus)
                next++;
            if (next > columnIndex && next < this.Columns.Count && this.Columns[next].Visible)
                columnIndex = next;
            // A move to another cell of the row ends its edit first: the column's Validating may post the row
            // and the list's reset make the grid's rows anew, and Mono's grid entered the cell of the old row
            // it took before ending the edit (a code typed into the sticker list and Tab ended the program).
            if (this.CurrentCell != null && rowIndex == this.CurrentCell.RowIndex && columnIndex != this.CurrentCell.ColumnIndex
                && this.IsCurrentCellInEditMode && !ValidatingCell && !EndCellEdit())
                return false;
            // A click on the new-item row goes to it, wherever posting the row left put it (Mono's grid then begins a row there).
            bool toNewRow = rowIndex >= 0 && rowIndex == this.NewRowIndex;
            if (!LeaveRow(rowIndex))
                return false;
            if (toNewRow && !HasExtraRows())
                EndAdding();
            if (toNewRow && this.NewRowIndex >= 0)
                rowIndex = this.NewRowIndex;
            // A right press opens no editor, as in the real grid (Mono's grid opened one on a press on its current cell).
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick && pressedButton != MouseButtons.Right);
        }

        /// <summary>
        /// The user's change of the selection (a click, Ctrl+ or Shift+click, keys) raises the view's SelectionChanged, as the
        /// real grid does: once, after the grid is done with the mouse or key (Mono's grid selects row by row, and as it binds).
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (selectionChangedPending || !this.IsHandleCreated)
                return;
            selectionChangedPending = true;
            this.BeginInvoke((MethodInvoker)delegate
            {
                selectionChangedPending = false;
                ColumnView view = mainView as ColumnView;
                if (!this.IsDisposed && view != null)
                    view.OnSelectionChanged();
            });
        }

        private bool selectionChangedPending;

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            ColumnView view = mainView as ColumnView;
            if (view != null && this.CurrentCell != null)
                view.SetFocusedColumn(this.Columns[this.CurrentCell.ColumnIndex].Tag as GridColumn);
        }

        /// <summary>
        /// Typing in the new-item row has added a row to the list (the one above the new new-item row).
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // Mono's grid moves onto the added row while adding it, which would add a second one; a
            // view that may not be edited adds nothing (its new-item row is clicked, RowClick).
            ColumnView view = mainView as ColumnView;
            if (newRowEditEnded)
            {
                // Mono's grid moves on to its new-item row when a new row's edit ends; that starts no
                // row, and the row left is posted when whole (a row refused there is still being typed:
                // its errors show once the user leaves it).
                newRowEditEnded = false;
                DataRowView left = view == null ? null : view.GetFocusedRow() as DataRowView;
                if (left != null && left.IsNew && !view.UpdateCurrentRow())
                    view.ClearColumnErrors();
                return;
            }
            // Mono's grid, having lost its new-item row while adding one, takes the row begun there for
            // it: a click on another of its cells starts no second row.
            CurrencyManager manager = this.CurrencyManager;
            if (addingRow || rowDeleting || view == null || !view.OptionsBehavior.Editable || view.OptionsBehavior.ReadOnly || (manager != null && e.Row.Index < manager.Count))
                return;
            addingRow = true;
            int columnIndex = this.CurrentCell == null ? -1 : this.CurrentCell.ColumnIndex;
            try
            {
                base.OnUserAddedRow(e);
                // Mono's grid moves to the first column of the added row; the user stays in the cell clicked.
                if (columnIndex >= 0 && this.CurrentCell != null && this.CurrentCell.ColumnIndex != columnIndex)
                    this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells[columnIndex];
            }
            finally
            {
                addingRow = false;
            }
            view.RaiseInitNewRow(view.FocusedRowHandle);
            untypedRow = view.GetFocusedRow() as DataRowView;
        }

        /// <summary>
        /// The row begun in the new-item row while nothing is typed into it (null once a cell changes).
        /// </summary>
        private DataRowView untypedRow;

        /// <summary>
        /// Mono's grid adds a second row when a row added to a DataView is committed; the grid's rows
        /// are read again from the list once the running event is over.
        /// </summary>
        private void ResyncRowsLater()
        {
            if (!rowsResyncPending && this.IsHandleCreated)
            {
                rowsResyncPending = true;
                this.BeginInvoke((MethodInvoker)delegate
                {
                    rowsResyncPending = false;
                    ResyncRows();
                });
            }
        }

        private void ResyncRows()
        {
            CurrencyManager manager = this.CurrencyManager;
            if (!this.IsDisposed && manager != null && HasExtraRows() && !this.IsCurrentCellInEditMode)
            {
                // The user stays in the cell clicked or tabbed to (which ended the added row's edit).
                int column = this.CurrentCell == null ? -1 : this.CurrentCell.ColumnIndex;
                manager.Refresh();
                // After a row committed as a click leaves it for another (the second bank account), Mono's grid
                // keeps its rows at the first reset, showing a blank row above the new-item row: once more.
                if (HasExtraRows())
                    manager.Refresh();
                if (column >= 0 && this.CurrentCell != null && this.CurrentCell.ColumnIndex != column)
                    this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells[column];
            }
        }

        private bool rowsResyncPending;

        /// <summary>
        /// A row begun in the new-item row and saved from code leaves Mono's grid without a new-item
        /// row until the row is left; the grid gets it back (and its rows from the list) after the
        /// running event.
        /// </summary>
        internal void RestoreNewItemRowLater()
        {
            if (!this.AllowUserToAddRows || !this.IsHandleCreated || newItemRowPending || (this.Rows.Count > 0 && this.Rows[this.Rows.Count - 1].IsNewRow))
                return;
            newItemRowPending = true;
            this.BeginInvoke((MethodInvoker)delegate
            {
                newItemRowPending = false;
                CurrencyManager manager = this.CurrencyManager;
                if (this.IsDisposed || manager == null || this.IsCurrentCellInEditMode || !this.AllowUserToAddRows
                    || (this.Rows.Count > 0 && this.Rows[this.Rows.Count - 1].IsNewRow))
                    return;
                int position = manager.Position;
                this.AllowUserToAddRows = false;
                this.AllowUserToAddRows = true;
                manager.Refresh();
                if (position >= 0 && position < manager.Count)
                    manager.Position = position;
            });
        }

        private bool newItemRowPending;

        /// <summary>
        /// A row begun in the new-item row and posted from code while its cell was kept is no longer being added when
        /// the user comes into the new-item row: Mono's grid, which ends its adding only as it cancels a row in its
        /// new-item row, began no row there, and what was typed went to the row focused (a quantity typed into a
        /// purchase request's new-item row changed the line above).
        /// </summary>
        private void EndAdding()
        {
            ColumnView view = mainView as ColumnView;
            if (MonoNewRowEditing != null && (view == null || !NewRowInList(view)))
                MonoNewRowEditing.SetValue(this, false);
        }

        private static readonly System.Reflection.FieldInfo MonoNewRowEditing =
            typeof(DataGridView).GetField("new_row_editing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>The list's last row is one begun in the new-item row and not yet ended.</summary>
        private static bool NewRowInList(ColumnView view)
        {
            DataRowView last = view.GetRow(view.RowCount - 1) as DataRowView;
            return last != null && last.IsNew;
        }

        private bool HasExtraRows()
        {
            CurrencyManager manager = this.DataSource == null ? null : this.CurrencyManager;
            int shown = this.Rows.Count - (this.AllowUserToAddRows && this.Rows.Count > 0 && this.Rows[this.Rows.Count - 1].IsNewRow ? 1 : 0);
            return manager != null && shown > manager.Count;
        }

        /// <summary>
        /// A check box ticked in a cell is taken at once, as the real grid's check editor does.
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.ColumnIndex < 0 || !(this.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) || !this.IsHandleCreated)
                return;
            // After the click has ticked the box (Mono's check box cell does it after this event).
            this.BeginInvoke((MethodInvoker)delegate
            {
                if (!this.IsDisposed && this.CurrentCell is DataGridViewCheckBoxCell && this.IsCurrentCellInEditMode)
                    this.EndEdit();
            });
        }

        /// <summary>
        /// Mono's grid moving on to its new-item row as a new row's first edit ends posts the row when it
        /// is whole, and shows no error while it is not (Mono raises RowLeave for a cell of the same row
        /// too: a row left for another is validated and posted by LeaveRow).
        /// </summary>
        protected override void OnRowLeave(DataGridViewCellEventArgs e)
        {
            base.OnRowLeave(e);
            ColumnView view = mainView as ColumnView;
            if (view == null || e.RowIndex != editedRowIndex || ValidatingCell || !newRowEditEnded)
                return;
            editedRowIndex = -1;
            DataRowView row = view.GetRow(e.RowIndex) as DataRowView;
            if (row != null && row.IsNew && !view.UpdateCurrentRow())
                view.ClearColumnErrors();
        }

        /// <summary>
        /// The row the user leaves for another (the view's focused row while Mono's grid stands in its
        /// new-item row), changed or begun there and typed into, is validated (ValidateRow), ended and
        /// posted (RowUpdated) first, as the real grid does; a refused row keeps the focus
        /// (InvalidRowException). A row begun in the new-item row and not typed into is dropped unvalidated.
        /// </summary>
        private bool LeaveRow(int rowIndex)
        {
            ColumnView view = mainView as ColumnView;
            if (view == null || this.CurrentCell == null || rowIndex < 0 || ValidatingCell || addingRow || (newRowEditEnded && rowIndex == this.NewRowIndex)
                || rowIndex == RowLeft(view))
                return true;
            if (this.IsCurrentCellInEditMode && !EndCellEdit())
                return false;
            int left = RowLeft(view);
            DataRowView row = view.GetRow(left) as DataRowView;
            string errorText;
            if (row != null && row == untypedRow && left == view.FocusedRowHandle)
            {
                // Mono's grid cancels the row standing in its new-item row, as Escape does, and begins none
                // as it goes back to that row.
                untypedRow = null;
                addingRow = true;
                try
                {
                    if (this.CurrentCell.RowIndex != this.NewRowIndex)
                    {
                        // A row begun by a click on the new-item row from a row posted there stands above Mono's new-item
                        // row. Cancelled, it leaves Mono's grid in its new-item row still adding a row: the grid cancels that
                        // here, as it began another row there when the click moved on (a blank bank row, kept once another
                        // row was focused); the place-holder row it adds goes as its rows are read again.
                        view.CancelUpdateCurrentRow();
                        ResyncRowsLater();
                    }
                    this.CancelEdit();
                }
                finally
                {
                    addingRow = false;
                }
                return true;
            }
            // The focus moved from code (the list's position) is not held back.
            if (left == rowIndex || row == null || (left != editedRowIndex && !(row.IsNew && left != this.NewRowIndex)) || view.PostRow(left, out errorText)
                || view.FocusedRowHandle != left || !view.RaiseInvalidRowException(left, errorText))
                return true;
            if (this.CurrentCell.RowIndex != left)
                this.CurrentCell = this.Rows[left].Cells[this.CurrentCell.ColumnIndex];
            return false;
        }

        /// <summary>
        /// Ends the cell's edit; a value refused (one its cell cannot take, or its column's Validating refuses) keeps
        /// the cell in edit and the row's edit open: Mono's grid, its commit failing, ended the row's edit, and a new
        /// row went into the list unvalidated (a bank account type typed as no choice of its cell left a blank row).
        /// </summary>
        private bool EndCellEdit()
        {
            return this.CommitEdit(DataGridViewDataErrorContexts.Commit) && this.EndEdit();
        }

        private int RowLeft(ColumnView view)
        {
            return this.Rows[this.CurrentCell.RowIndex].IsNewRow ? view.FocusedRowHandle : this.CurrentCell.RowIndex;
        }

        /// <summary>
        /// The row whose cell the user last changed (-1 when none since it was left).
        /// </summary>
        internal int editedRowIndex = -1;

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                editedRowIndex = e.RowIndex;
            untypedRow = null;
            base.OnCellValueChanged(e);
        }

        /// <summary>
        /// Validating the grid (focus leaving it, or the form's Validate) posts the open editor and
        /// the focused row, a row begun in the new-item row included.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            ColumnView view = mainView as ColumnView;
            if (e.Cancel || view == null || this.CurrentCell == null)
                return;
            // An editor still open while the focus is in another window (a document's Delete asking Yes or No, its
            // window then closing) is cancelled, not posted: the line it edits is not saved again after its document is
            // gone, and no editor is left open for the window's closing code (it hides the new-item row as it saves).
            if (this.IsCurrentCellInEditMode && !this.ContainsFocus)
            {
                this.CancelEdit();
                return;
            }
            if (this.Rows[this.CurrentCell.RowIndex].IsNewRow)
                return;
            if (this.IsCurrentCellInEditMode && !EndCellEdit() && valueRefused)
            {
                // A value its column's Validating refused keeps the focus in the cell, as the real grid's editor does.
                e.Cancel = true;
                return;
            }
            DataRowView row = view.GetFocusedRow() as DataRowView;
            if (row != null && (row.IsNew || row.IsEdit))
                view.UpdateCurrentRow();
        }

        /// <summary>
        /// A dialog shown from a cell's Validating (a code several products match opens the product picker) gives the focus
        /// back to the window as it closes: Mono's grid took that for the focus leaving it and ended the edit being validated
        /// (the row went into the list without the product picked, and the grid's commit then lost its current cell). The
        /// edit stays with the Validating, as the real grid's editor does.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            if (!ValidatingCell)
                base.OnLeave(e);
        }

        /// <summary>
        /// True while a cell's editor value is checked by its repository item's Validating handlers.
        /// </summary>
        internal bool ValidatingCell { get; private set; }

        /// <summary>
        /// The value typed into a cell goes, in an editor of the column's repository item, to the
        /// item's Validating handlers; a cancel keeps the cell in edit.
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            GridColumn column = e.ColumnIndex >= 0 ? this.Columns[e.ColumnIndex].Tag as GridColumn : null;
            if (e.Cancel || ValidatingCell || column == null || column.ColumnEdit == null || !this.IsCurrentCellInEditMode)
                return;
            // Mono's grid ends the edit on Leave and again on Validating, and a click on a text box moves the
            // focus twice: a value refused is checked once for each thing the user does.
            if (valueRefused)
            {
                e.Cancel = true;
                return;
            }
            using (DevExpress.XtraEditors.TextEdit editor = column.ColumnEdit is RepositoryItemButtonEdit ? new DevExpress.XtraEditors.ButtonEdit() : new DevExpress.XtraEditors.TextEdit())
            {
                // Mono hands the value parsed for the cell's type: the lookup reads the text typed.
                object typed = this.EditingControl != null ? this.EditingControl.Text : e.FormattedValue;
                editor.EditValue = ParseDisplayText(column, typed);
                // Changed by its value parsed against the cell's (its text "-2" against the shown "-2 " counted as changed, a lookup's
                // key by the text typed): a value taken is in the cell, so Mono's grid committing it again as the edit ends checks it once.
                object held = this.CurrentCell.Value;
                editor.IsModified = !Equals(editor.EditValue, held) && Convert.ToString(editor.EditValue) != Convert.ToString(held) && !Equals(typed, textSetFromCode);
                CancelEventArgs cancel = new CancelEventArgs();
                ValidatingCell = true;
                try
                {
                    // The item's Validating is raised for a changed value only (BaseEdit.IsModified).
                    if (editor.IsModified && TakeLookUpText(column, editor, typed, cancel))
                        column.ColumnEdit.RaiseValidating(editor, cancel);
                }
                finally
                {
                    ValidatingCell = false;
                }
                e.Cancel = cancel.Cancel;
                if (e.Cancel && this.IsHandleCreated)
                {
                    valueRefused = true;
                    this.BeginInvoke((MethodInvoker)delegate { valueRefused = false; });
                }
                // A code typed into a lookup cell is kept as its row's key (set again once the cell took the text: Mono raises no CellParsing).
                lookupKey = !e.Cancel && !ReferenceEquals(editor.EditValue, typed) ? editor.EditValue : null;
                // A Validating that moved the focus (a stock adjustment's quantity of 0 or less goes on to the next line) or ended the
                // edit (the sticker list's line filled and posted, whose table then reset the grid's rows) had the value committed to the
                // cell edited as Mono's grid left it; the grid's commit into the cell now current is held back (it wrote the quantity into
                // the next line, the code typed over the product picked, or read a current cell no longer there), and the view's focused
                // column is the cell's now current (a column not shown, such as the line's DocId, took the count typed next).
                if (this.CurrentCell == null || this.CurrentCell.RowIndex != e.RowIndex || this.CurrentCell.ColumnIndex != e.ColumnIndex || !this.IsCurrentCellInEditMode)
                {
                    e.Cancel = true;
                    OnCurrentCellChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A lookup's changed cell (IsModified: its key other than the cell's) takes the display text of a row of its list
        /// only: other text is refused (the cell keeping its value), and a row's key raises the item's EditValueChanged, as
        /// a row picked in the lookup.
        /// </summary>
        private bool TakeLookUpText(GridColumn column, DevExpress.XtraEditors.BaseEdit editor, object typed, CancelEventArgs cancel)
        {
            RepositoryItemLookUpEdit lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
            if (lookUp == null || string.IsNullOrEmpty(lookUp.DisplayMember) || Convert.ToString(typed).Trim().Length == 0)
                return true;
            cancel.Cancel = ReferenceEquals(editor.EditValue, typed);
            if (!cancel.Cancel)
                lookUp.RaiseEditValueChanged(editor, EventArgs.Empty);
            return !cancel.Cancel;
        }

        private object lookupKey;
        private bool valueRefused;

        private bool addingRow;
        private bool newRowEditEnded;

        /// <summary>
        /// A value set from code into the cell in edit shows in its editor, as in the real grid, and counts as
        /// unchanged there (Mono's grid, ending the edit, wrote the editor's old text back: the first line filled
        /// from the documents' item picker, pressed on its code cell's button, lost its code), from the cell's own
        /// Validating too (the product picked for a code several products match took the code typed back).
        /// </summary>
        internal void ShowInEditor(GridColumn column, object value)
        {
            if (!this.IsCurrentCellInEditMode || this.EditingControl == null || this.CurrentCell.OwningColumn.Tag != column)
                return;
            textSetFromCode = FormatDisplayText(column, value, Convert.ToString(value));
            this.EditingControl.Text = textSetFromCode;
        }

        private string textSetFromCode;

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            textSetFromCode = null;
            object key = lookupKey;
            lookupKey = null;
            if (key != null && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = key;
            base.OnCellEndEdit(e);
            newRowEditEnded = this.AllowUserToAddRows && e.RowIndex == this.NewRowIndex;
        }

        public void RefreshDataSource()
        {
            CurrencyManager manager = CurrencyManager;
            if (manager != null)
                manager.Refresh();
            OnDataChanged();
        }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        public void BeginInit()
        {
            initializing++;
        }

        public void EndInit()
        {
            initializing--;
            OnDataChanged();
        }

        /// <summary>
        /// Writes the main view's visible columns and rows to an Excel workbook through ClosedXML.
        /// </summary>
        public void ExportToXlsx(string filePath)
        {
            ColumnView view = mainView as ColumnView;
            using (ClosedXML.Excel.XLWorkbook book = new ClosedXML.Excel.XLWorkbook())
            {
                ClosedXML.Excel.IXLWorksheet sheet = book.Worksheets.Add("Sheet1");
                if (view != null)
                {
                    List<GridColumn> columns = view.Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                    for (int c = 0; c < columns.Count; c++)
                    {
                        sheet.Cell(1, c + 1).Value = columns[c].GetCaption();
                        sheet.Cell(1, c + 1).Style.Font.Bold = true;
                    }
                    for (int r = 0; r < view.RowCount; r++)
                    {
                        for (int c = 0; c < columns.Count; c++)
                        {
                            object value = view.GetRowCellValue(r, columns[c]);
                            ClosedXML.Excel.IXLCell cell = sheet.Cell(r + 2, c + 1);
                            if (value == null || value == DBNull.Value || value is byte[])
                                continue;
                            if (value is DateTime)
                                cell.Value = (DateTime)value;
                            else if (value is bool)
                                cell.Value = (bool)value;
                            else if (value is string || value is char || !(value is IConvertible))
                                cell.Value = Convert.ToString(value);
                            else
                                cell.Value = Convert.ToDouble(value);
                        }
                    }
                }
                book.SaveAs(filePath);
            }
        }

        public void ExportToXls(string filePath)
        {
            ExportToXlsx(filePath);
        }

        public void ExportToExcelOld(string filePath)
        {
            ExportToXlsx(filePath);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public partial class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            this.PrevFocusedRowHandle = prevFocusedRowHandle;
            this.FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            this.RowHandle = rowHandle;
            this.Column = column;
            this.Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public partial class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn)
        {
            this.PrevFocusedColumn = prevFocusedColumn;
            this.FocusedColumn = focusedColumn;
        }

        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }

    /// <summary>
    /// What the user may do in a view; a change reaches the grid at once (Changed).
    /// </summary>
    public partial class ColumnViewOptionsBehavior
    {
        private bool editable = true;
        private bool readOnly;
        private DefaultBoolean allowAddRows = DefaultBoolean.Default;

        public ColumnViewOptionsBehavior()
        {
            AllowDeleteRows = DefaultBoolean.Default;
        }

        internal event EventHandler Changed;

        public bool Editable
        {
            get { return editable; }
            set { editable = value; OnChanged(); }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        public DefaultBoolean AllowAddRows
        {
            get { return allowAddRows; }
            set { allowAddRows = value; OnChanged(); }
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; }
        public bool FocusLeaveOnTab { get; set; }
    }

    public partial class ColumnViewOptionsSelection
    {
        private bool multiSelect;

        public ColumnViewOptionsSelection()
        {
            EnableAppearanceFocusedCell = true;
            EnableAppearanceFocusedRow = true;
        }

        internal event EventHandler Changed;

        public bool MultiSelect
        {
            get { return multiSelect; }
            set
            {
                multiSelect = value;
                if (Changed != null)
                    Changed(this, EventArgs.Empty);
            }
        }
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool EnableAppearanceHideSelection { get; set; }
        public bool InvertSelection { get; set; }
    }

    /// <summary>
    /// The base of all views.
    /// </summary>
    public partial class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public string LevelName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public virtual void BeginUpdate()
        {
        }

        public virtual void EndUpdate()
        {
        }

        public virtual void BeginDataUpdate()
        {
        }

        public virtual void EndDataUpdate()
        {
            RefreshData();
        }

        public virtual void RefreshData()
        {
            if (GridControl != null)
                GridControl.Invalidate();
        }

        public virtual void LayoutChanged()
        {
            if (GridControl != null)
                GridControl.RefreshColumns();
        }

        public void Focus()
        {
            if (GridControl != null)
                GridControl.Focus();
        }
    }

    /// <summary>
    /// A view of columns over the grid's data: row handles, the focused row, cell values, new and deleted rows.
    /// </summary>
    public partial class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns;
        private readonly ColumnViewOptionsBehavior optionsBehavior = new ColumnViewOptionsBehavior();
        private readonly ColumnViewOptionsSelection optionsSelection = new ColumnViewOptionsSelection();
        private readonly List<int> selectedRows = new List<int>();
        private int lastFocusedRowHandle = GridControl.InvalidRowHandle;
        private int lastRowCount;
        private GridColumn focusedColumn;

        public ColumnView()
        {
            columns = new GridColumnCollection(this);
            optionsBehavior.Changed += delegate { ApplyBehavior(); };
            optionsSelection.Changed += delegate { ApplyBehavior(); };
        }

        /// <summary>
        /// Puts the view's editing, adding and selection options into the grid showing it.
        /// </summary>
        internal void ApplyBehavior()
        {
            GridControl grid = GridControl;
            if (grid == null || grid.MainView != this)
                return;
            foreach (DataGridViewColumn shown in grid.Columns)
            {
                GridColumn column = shown.Tag as GridColumn;
                if (column != null)
                    shown.ReadOnly = !IsColumnEditable(column);
            }
            IBindingList list = List as IBindingList;
            grid.AllowUserToAddRows = ShowsNewItemRow && list != null && list.AllowNew;
            grid.MultiSelect = optionsSelection.MultiSelect;
        }

        /// <summary>
        /// True where the view shows a new-item row (a grid view whose NewItemRowPosition is not None).
        /// </summary>
        internal virtual bool ShowsNewItemRow
        {
            get { return false; }
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event InitNewRowEventHandler InitNewRow;
        public event EventHandler RowCountChanged;
        public event EventHandler ColumnFilterChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event RowObjectEventHandler RowUpdated;

        public GridColumnCollection Columns { get { return columns; } }
        public ColumnViewOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public ColumnViewOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public string ActiveFilterString { get; set; }

        internal CurrencyManager CurrencyManager
        {
            get { return GridControl == null ? null : GridControl.CurrencyManager; }
        }

        internal IList List
        {
            get
            {
                CurrencyManager manager = CurrencyManager;
                return manager == null ? null : manager.List;
            }
        }

        public int RowCount
        {
            get
            {
                IList list = List;
                return list == null ? 0 : list.Count;
            }
        }

        public int DataRowCount
        {
            get { return RowCount; }
        }

        public bool IsEmpty
        {
            get { return RowCount == 0; }
        }

        public bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount;
        }

        public bool IsDataRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle);
        }

        public bool IsNewItemRow(int rowHandle)
        {
            return rowHandle == GridControl.NewItemRowHandle;
        }

        public bool IsGroupRow(int rowHandle)
        {
            return false;
        }

        public int FocusedRowHandle
        {
            get
            {
                CurrencyManager manager = CurrencyManager;
                if (manager == null || manager.Count == 0)
                    return GridControl.InvalidRowHandle;
                return manager.Position;
            }
            set
            {
                CurrencyManager manager = CurrencyManager;
                if (manager != null && value >= 0 && value < manager.Count)
                    manager.Position = value;
            }
        }

        /// <summary>
        /// The column of the grid's current cell; setting it moves the current cell to the column.
        /// </summary>
        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                SetFocusedColumn(value);
                if (GridControl != null && value != null)
                    GridControl.FocusColumn(value);
            }
        }

        internal void SetFocusedColumn(GridColumn value)
        {
            GridColumn previous = focusedColumn;
            focusedColumn = value;
            if (previous != value && FocusedColumnChanged != null)
                FocusedColumnChanged(this, new FocusedColumnChangedEventArgs(previous, value));
        }

        /// <summary>Values were set in the focused row since it was focused.</summary>
        private bool focusedRowModified;

        internal void OnPositionChanged()
        {
            int handle = FocusedRowHandle;
            if (handle == lastFocusedRowHandle)
                return;
            int previous = lastFocusedRowHandle;
            lastFocusedRowHandle = handle;
            focusedRowModified = false;
            // Column errors belong to the focused row: they go when another row is focused.
            ClearColumnErrors();
            if (FocusedRowChanged != null)
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        internal void OnListChanged(ListChangedEventArgs e)
        {
            int count = RowCount;
            if (count != lastRowCount)
            {
                lastRowCount = count;
                selectedRows.RemoveAll(h => h >= count);
                if (RowCountChanged != null)
                    RowCountChanged(this, EventArgs.Empty);
            }
            OnPositionChanged();
        }

        internal Type GetColumnType(GridColumn column)
        {
            PropertyDescriptor property = GetProperty(column == null ? null : column.FieldName);
            if (property == null)
                return column == null || column.UnboundType == DevExpress.Data.UnboundColumnType.Bound ? typeof(object) : column.UnboundTypeToType();
            return Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        }

        internal virtual bool IsColumnEditable(GridColumn column)
        {
            return optionsBehavior.Editable && !optionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        private PropertyDescriptor GetProperty(string fieldName)
        {
            CurrencyManager manager = CurrencyManager;
            if (manager == null || string.IsNullOrEmpty(fieldName))
                return null;
            return manager.GetItemProperties().Find(fieldName, true);
        }

        /// <summary>
        /// Adds a visible column for each field of the data source.
        /// </summary>
        public virtual void PopulateColumns()
        {
            CurrencyManager manager = CurrencyManager;
            if (manager == null)
                return;
            foreach (PropertyDescriptor property in manager.GetItemProperties())
            {
                if (columns[property.Name] != null)
                    continue;
                GridColumn column = columns.AddField(property.Name);
                column.Visible = true;
            }
        }

        public object GetRow(int rowHandle)
        {
            IList list = List;
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView rowView = GetRow(rowHandle) as DataRowView;
            return rowView == null ? null : rowView.Row;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(FocusedRowHandle);
        }

        public int GetRowHandle(int dataSourceIndex)
        {
            return dataSourceIndex;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return rowHandle;
        }

        public int GetVisibleIndex(int rowHandle)
        {
            return rowHandle;
        }

        public int GetVisibleRowHandle(int visibleIndex)
        {
            return visibleIndex;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor property = GetProperty(fieldName);
            if (row == null || property == null)
                return row == null ? null : GetUnboundValue(rowHandle, fieldName);
            return property.GetValue(row);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            IFormattable formattable = value as IFormattable;
            if (formattable != null && column != null && (column.DisplayFormat.FormatString ?? "").Contains("{"))
                return string.Format(column.DisplayFormat.FormatString, value);
            if (formattable != null && column != null && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                return formattable.ToString(column.DisplayFormat.FormatString, null);
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return GetRowCellDisplayText(rowHandle, columns[fieldName] ?? new GridColumn { FieldName = fieldName });
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null)
                SetRowCellValue(rowHandle, column.FieldName, value);
        }

        /// <summary>
        /// Writes a value into the row and raises CellValueChanged, as an edit in the grid does.
        /// </summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor property = GetProperty(fieldName);
            if (row == null || property == null)
            {
                if (row != null)
                    SetUnboundValue(rowHandle, fieldName, value);
                return;
            }
            GridColumn column = columns[fieldName] ?? new GridColumn { FieldName = fieldName };
            if (CellValueChanging != null)
                CellValueChanging(this, new CellValueChangedEventArgs(rowHandle, column, value));
            object stored = value;
            if (stored == null)
                stored = DBNull.Value;
            else if (stored != DBNull.Value)
            {
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (type != typeof(object) && !type.IsInstanceOfType(stored) && stored is IConvertible)
                    stored = Convert.ChangeType(stored, type);
            }
            if (!(row is DataRowView) && stored == DBNull.Value)
                stored = null;
            property.SetValue(row, stored);
            if (rowHandle == FocusedRowHandle)
                focusedRowModified = true;
            if (GridControl != null && rowHandle >= 0 && GridControl.CurrentCell != null && GridControl.CurrentCell.RowIndex == rowHandle)
                GridControl.ShowInEditor(column, stored);
            RaiseCellValueChanged(rowHandle, column, value);
            // A row just added to the list may not be shown by the grid yet.
            if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count)
                GridControl.InvalidateRow(rowHandle);
        }

        internal void RaiseCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            if (CellValueChanged != null)
                CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(FocusedRowHandle, column);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(FocusedRowHandle, fieldName);
        }

        public string GetFocusedRowCellDisplayText(string fieldName)
        {
            return GetRowCellDisplayText(FocusedRowHandle, fieldName);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(FocusedRowHandle, column, value);
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            SetRowCellValue(FocusedRowHandle, fieldName, value);
        }

        public object GetFocusedValue()
        {
            return GetFocusedRowCellValue(FocusedColumn);
        }

        public void SetFocusedValue(object value)
        {
            SetFocusedRowCellValue(FocusedColumn, value);
        }

        /// <summary>
        /// Adds a row to the bound list, focuses it and raises InitNewRow.
        /// </summary>
        public virtual void AddNewRow()
        {
            CurrencyManager manager = CurrencyManager;
            if (manager == null)
                return;
            // The grid's new-item row is kept out while the row is added, so that the grid does not
            // take the added row for one the user began in it.
            GridControl grid = GridControl;
            bool newItemRow = grid != null && grid.AllowUserToAddRows;
            if (newItemRow)
                grid.AllowUserToAddRows = false;
            try
            {
                manager.AddNew();
            }
            finally
            {
                if (newItemRow)
                    grid.AllowUserToAddRows = true;
            }
            RaiseInitNewRow(manager.Position);
        }

        internal void RaiseInitNewRow(int rowHandle)
        {
            if (InitNewRow != null)
                InitNewRow(this, new InitNewRowEventArgs(rowHandle));
        }

        public virtual void DeleteRow(int rowHandle)
        {
            CurrencyManager manager = CurrencyManager;
            if (manager != null && rowHandle >= 0 && rowHandle < manager.Count)
                manager.RemoveAt(rowHandle);
        }

        public void DeleteSelectedRows()
        {
            int[] handles = SelectedRowHandles();
            Array.Sort(handles);
            for (int i = handles.Length - 1; i >= 0; i--)
                DeleteRow(handles[i]);
            selectedRows.Clear();
        }

        /// <summary>
        /// Ends the current edit of the focused row (a new row becomes part of the list).
        /// </summary>
        public virtual bool UpdateCurrentRow()
        {
            if (GridControl != null && GridControl.IsCurrentCellInEditMode && !GridControl.ValidatingCell)
                GridControl.EndEdit();
            string errorText;
            return PostRow(FocusedRowHandle, out errorText);
        }

        /// <summary>
        /// Validates a row with pending changes (ValidateRow), ends its edit and posts it (RowUpdated); false, with the
        /// error, where ValidateRow or the row's table refuses it.
        /// </summary>
        internal bool PostRow(int rowHandle, out string errorText)
        {
            errorText = null;
            CurrencyManager manager = CurrencyManager;
            if (manager != null && manager.Count > 0)
            {
                // Only a row with pending changes is validated and posted: values set outside an edit included, and values
                // set in the focused row since it was focused (the real grid's FocusedRowModified), as in a row code posted
                // and left Added.
                DataRowView row = GetRow(rowHandle) as DataRowView;
                if (row != null && !row.IsNew && !row.IsEdit && row.Row.RowState != DataRowState.Modified && !(focusedRowModified && rowHandle == FocusedRowHandle))
                    return true;
                focusedRowModified = false;
                if (!RaiseValidateRow(rowHandle, out errorText))
                    return false;
                try
                {
                    if (rowHandle == FocusedRowHandle)
                        manager.EndCurrentEdit();
                    else if (row != null)
                        row.EndEdit();
                }
                catch (DataException ex)
                {
                    // A row its table refuses (a column that allows no nulls left empty) is not valid, as one ValidateRow refuses.
                    errorText = ex.Message;
                    return false;
                }
                if (GridControl != null)
                    GridControl.RestoreNewItemRowLater();
                RaiseRowUpdated(rowHandle);
            }
            return true;
        }

        internal void RaiseRowUpdated(int rowHandle)
        {
            if (GridControl != null && GridControl.editedRowIndex == rowHandle)
                GridControl.editedRowIndex = -1;
            if (RowUpdated != null)
                RowUpdated(this, new RowObjectEventArgs(rowHandle, GetRow(rowHandle)));
        }

        public virtual void CancelUpdateCurrentRow()
        {
            CurrencyManager manager = CurrencyManager;
            if (manager != null)
                manager.CancelCurrentEdit();
        }

        public bool PostEditor()
        {
            if (GridControl != null && GridControl.IsCurrentCellInEditMode && !GridControl.ValidatingCell)
                return GridControl.EndEdit();
            return true;
        }

        public void CloseEditor()
        {
            PostEditor();
        }

        public void HideEditor()
        {
            if (GridControl != null && GridControl.IsCurrentCellInEditMode)
                GridControl.CancelEdit();
        }

        public void ShowEditor()
        {
            if (GridControl != null)
                GridControl.BeginEdit(true);
        }

        /// <summary>
        /// Checks the open editor's value with the ValidatingEditor handlers; the value stays in the editor.
        /// </summary>
        public bool ValidateEditor()
        {
            if (GridControl == null || !GridControl.IsCurrentCellInEditMode)
                return true;
            string errorText;
            return RaiseValidatingEditor(GridControl.CurrentCell.EditedFormattedValue, out errorText);
        }

        public bool IsEditing
        {
            get { return GridControl != null && GridControl.IsCurrentCellInEditMode; }
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        /// <summary>
        /// The selected rows' handles; a row still being added (begun in the new-item row, or by AddNewRow, and not yet
        /// posted) has the new-item row's handle, no data row's, as in the real grid, where it stands in the new-item row
        /// (Mono's grid shows it above its own new-item row).
        /// </summary>
        public int[] GetSelectedRows()
        {
            return SelectedRowHandles().Select(h => GetRow(h) is DataRowView && ((DataRowView)GetRow(h)).IsNew ? GridControl.NewItemRowHandle : h).ToArray();
        }

        /// <summary>
        /// The selected rows as the grid shows them (the rows selected from code while the grid
        /// shows none); without multi-select, the focused row.
        /// </summary>
        private int[] SelectedRowHandles()
        {
            if (!optionsSelection.MultiSelect)
            {
                int focused = FocusedRowHandle;
                return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
            }
            List<int> handles = new List<int>();
            if (GridControl != null && GridControl.Rows.Count >= RowCount)
            {
                foreach (DataGridViewRow row in GridControl.SelectedRows)
                {
                    if (!row.IsNewRow && IsValidRowHandle(row.Index))
                        handles.Add(row.Index);
                }
            }
            else
            {
                handles.AddRange(selectedRows);
            }
            handles.Sort();
            return handles.ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            if (IsValidRowHandle(rowHandle) && !selectedRows.Contains(rowHandle))
            {
                selectedRows.Add(rowHandle);
                if (GridControl != null && rowHandle < GridControl.Rows.Count)
                    GridControl.Rows[rowHandle].Selected = true;
                OnSelectionChanged();
            }
        }

        public void UnselectRow(int rowHandle)
        {
            selectedRows.Remove(rowHandle);
            if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count)
                GridControl.Rows[rowHandle].Selected = false;
            OnSelectionChanged();
        }

        public bool IsRowSelected(int rowHandle)
        {
            return Array.IndexOf(GetSelectedRows(), rowHandle) >= 0;
        }

        public void SelectAll()
        {
            for (int i = 0; i < RowCount; i++)
            {
                if (!selectedRows.Contains(i))
                    selectedRows.Add(i);
                if (GridControl != null && i < GridControl.Rows.Count)
                    GridControl.Rows[i].Selected = true;
            }
            OnSelectionChanged();
        }

        public void ClearSelection()
        {
            selectedRows.Clear();
            if (GridControl != null)
                GridControl.ClearSelection();
            OnSelectionChanged();
        }

        internal void OnSelectionChanged()
        {
            if (SelectionChanged != null)
                SelectionChanged(this, new DevExpress.Data.SelectionChangedEventArgs());
        }

        public void MoveFirst()
        {
            FocusedRowHandle = 0;
        }

        public void MovePrev()
        {
            if (FocusedRowHandle > 0)
                FocusedRowHandle = FocusedRowHandle - 1;
        }

        public void MoveNext()
        {
            FocusedRowHandle = FocusedRowHandle + 1;
        }

        public void MoveLast()
        {
            FocusedRowHandle = RowCount - 1;
        }

        public void MoveBy(int delta)
        {
            FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, FocusedRowHandle + delta));
        }

        /// <summary>
        /// The handle of the first row whose field holds the value, or InvalidRowHandle.
        /// </summary>
        public int LocateByValue(string fieldName, object value)
        {
            return LocateByValue(0, columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);
        }

        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++)
            {
                object cell = GetRowCellValue(i, column);
                if (Equals(cell, value) || (cell != null && value != null && cell != DBNull.Value && Convert.ToString(cell) == Convert.ToString(value)))
                    return i;
            }
            return GridControl.InvalidRowHandle;
        }

        public override void RefreshData()
        {
            CurrencyManager manager = CurrencyManager;
            if (manager != null)
                manager.Refresh();
            base.RefreshData();
        }

        public void RefreshRow(int rowHandle)
        {
            if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count)
                GridControl.InvalidateRow(rowHandle);
        }

        public void RefreshRowCell(int rowHandle, GridColumn column)
        {
            RefreshRow(rowHandle);
        }

        public void ClearColumnsFilter()
        {
            ActiveFilterString = null;
            if (ColumnFilterChanged != null)
                ColumnFilterChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Saves each column's visibility, order and width, and the view's options, to an XML file.
        /// </summary>
        public virtual void SaveLayoutToXml(string xmlFile)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Layout");
            root.SetAttribute("View", Name ?? "");
            doc.AppendChild(root);
            foreach (GridColumn column in columns)
            {
                XmlElement element = doc.CreateElement("Column");
                element.SetAttribute("FieldName", column.FieldName ?? "");
                element.SetAttribute("Name", column.Name ?? "");
                element.SetAttribute("Visible", column.Visible.ToString());
                element.SetAttribute("VisibleIndex", column.VisibleIndex.ToString());
                element.SetAttribute("Width", column.Width.ToString());
                root.AppendChild(element);
            }
            SaveOptions(root);
            doc.Save(xmlFile);
        }

        public virtual void RestoreLayoutFromXml(string xmlFile)
        {
            if (!File.Exists(xmlFile))
                return;
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            foreach (XmlElement element in doc.DocumentElement.SelectNodes("Column"))
            {
                GridColumn column = columns.ColumnByName(element.GetAttribute("Name")) ?? columns[element.GetAttribute("FieldName")];
                if (column == null)
                    continue;
                column.Width = int.Parse(element.GetAttribute("Width"));
                column.VisibleIndex = int.Parse(element.GetAttribute("VisibleIndex"));
                column.Visible = bool.Parse(element.GetAttribute("Visible"));
            }
            RestoreOptions(doc.DocumentElement);
            LayoutChanged();
        }

        protected virtual void SaveOptions(XmlElement root)
        {
        }

        protected virtual void RestoreOptions(XmlElement root)
        {
        }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public partial class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            this.RowHandle = rowHandle;
            this.Row = row;
        }

        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public partial class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle)
        {
            this.RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }

    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public partial class GridOptionsView
    {
        public GridOptionsView()
        {
            ShowGroupPanel = true;
            ShowIndicator = true;
            ShowColumnHeaders = true;
            ColumnAutoWidth = true;
            ShowHorizontalLines = DefaultBoolean.Default;
            ShowVerticalLines = DefaultBoolean.Default;
        }

        public event EventHandler Changed;

        private bool showColumnHeaders;
        private bool showIndicator;
        private bool columnAutoWidth;

        public bool ShowGroupPanel { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowDetailButtons { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowBands { get; set; }

        private NewItemRowPosition newItemRowPosition;

        /// <summary>
        /// Where the new-item row shows (the stand-in grid shows it under the rows for Top and Bottom alike).
        /// </summary>
        public NewItemRowPosition NewItemRowPosition
        {
            get { return newItemRowPosition; }
            set { newItemRowPosition = value; OnChanged(); }
        }

        public bool ShowColumnHeaders
        {
            get { return showColumnHeaders; }
            set { showColumnHeaders = value; OnChanged(); }
        }

        public bool ShowIndicator
        {
            get { return showIndicator; }
            set { showIndicator = value; OnChanged(); }
        }

        public bool ColumnAutoWidth
        {
            get { return columnAutoWidth; }
            set { columnAutoWidth = value; OnChanged(); }
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public partial class GridViewAppearances
    {
        private readonly Dictionary<string, AppearanceObject> parts = new Dictionary<string, AppearanceObject>();

        private AppearanceObject Get(string name)
        {
            AppearanceObject appearance;
            if (!parts.TryGetValue(name, out appearance))
            {
                appearance = new AppearanceObject();
                parts[name] = appearance;
            }
            return appearance;
        }

        public AppearanceObject Row { get { return Get("Row"); } }
        public AppearanceObject HeaderPanel { get { return Get("HeaderPanel"); } }
        public AppearanceObject FocusedRow { get { return Get("FocusedRow"); } }
        public AppearanceObject FocusedCell { get { return Get("FocusedCell"); } }
        public AppearanceObject SelectedRow { get { return Get("SelectedRow"); } }
        public AppearanceObject HideSelectionRow { get { return Get("HideSelectionRow"); } }
        public AppearanceObject EvenRow { get { return Get("EvenRow"); } }
        public AppearanceObject OddRow { get { return Get("OddRow"); } }
        public AppearanceObject FooterPanel { get { return Get("FooterPanel"); } }
        public AppearanceObject GroupRow { get { return Get("GroupRow"); } }
        public AppearanceObject GroupPanel { get { return Get("GroupPanel"); } }
        public AppearanceObject Preview { get { return Get("Preview"); } }
        public AppearanceObject Empty { get { return Get("Empty"); } }
        public AppearanceObject BandPanel { get { return Get("BandPanel"); } }
    }

    /// <summary>
    /// The usual table view.
    /// </summary>
    public partial class GridView : ColumnView
    {
        private readonly GridOptionsView optionsView = new GridOptionsView();
        private readonly GridViewAppearances appearance = new GridViewAppearances();

        public GridView()
        {
            optionsView.Changed += delegate { ApplyOptions(); };
        }

        public GridView(GridControl grid) : this()
        {
            this.GridControl = grid;
        }

        public GridOptionsView OptionsView { get { return optionsView; } }
        public GridViewAppearances Appearance { get { return appearance; } }
        public int RowHeight { get; set; }
        public int IndicatorWidth { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string NewItemRowText { get; set; }
        public string PreviewFieldName { get; set; }

        private void ApplyOptions()
        {
            if (GridControl == null)
                return;
            GridControl.ColumnHeadersVisible = optionsView.ShowColumnHeaders;
            GridControl.RowHeadersVisible = optionsView.ShowIndicator;
            GridControl.AutoSizeColumnsMode = optionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            ApplyBehavior();
        }

        internal override bool ShowsNewItemRow
        {
            get { return optionsView.NewItemRowPosition != NewItemRowPosition.None; }
        }

        /// <summary>
        /// A small window listing the columns with a check box each; unticking hides a column.
        /// </summary>
        public void ShowCustomization()
        {
            Form form = new Form();
            form.Text = "Customization";
            form.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            form.Size = new Size(220, 300);
            CheckedListBox list = new CheckedListBox();
            list.Dock = DockStyle.Fill;
            list.CheckOnClick = true;
            foreach (GridColumn column in Columns)
            {
                list.Items.Add(column.GetCaption(), column.Visible);
            }
            list.ItemCheck += delegate(object sender, ItemCheckEventArgs e)
            {
                Columns[e.Index].Visible = e.NewValue == CheckState.Checked;
                LayoutChanged();
            };
            form.Controls.Add(list);
            form.Show(GridControl == null ? null : GridControl.FindForm());
        }

        public void HideCustomization()
        {
        }

        public void BestFitColumns()
        {
            if (GridControl != null)
                GridControl.AutoResizeColumns();
        }

        public void ExpandAllGroups()
        {
        }

        public void CollapseAllGroups()
        {
        }

        protected override void SaveOptions(XmlElement root)
        {
            root.SetAttribute("ShowGroupPanel", optionsView.ShowGroupPanel.ToString());
            root.SetAttribute("ShowPreview", optionsView.ShowPreview.ToString());
            root.SetAttribute("ColumnAutoWidth", optionsView.ColumnAutoWidth.ToString());
            root.SetAttribute("ShowAutoFilterRow", optionsView.ShowAutoFilterRow.ToString());
            root.SetAttribute("ShowIndicator", optionsView.ShowIndicator.ToString());
            root.SetAttribute("ShowHorizontalLines", optionsView.ShowHorizontalLines.ToString());
            root.SetAttribute("ShowVerticalLines", optionsView.ShowVerticalLines.ToString());
        }

        protected override void RestoreOptions(XmlElement root)
        {
            if (!root.HasAttribute("ShowGroupPanel"))
                return;
            optionsView.ShowGroupPanel = bool.Parse(root.GetAttribute("ShowGroupPanel"));
            optionsView.ShowPreview = bool.Parse(root.GetAttribute("ShowPreview"));
            optionsView.ColumnAutoWidth = bool.Parse(root.GetAttribute("ColumnAutoWidth"));
            optionsView.ShowAutoFilterRow = bool.Parse(root.GetAttribute("ShowAutoFilterRow"));
            optionsView.ShowIndicator = bool.Parse(root.GetAttribute("ShowIndicator"));
            optionsView.ShowHorizontalLines = (DefaultBoolean)Enum.Parse(typeof(DefaultBoolean), root.GetAttribute("ShowHorizontalLines"));
            optionsView.ShowVerticalLines = (DefaultBoolean)Enum.Parse(typeof(DefaultBoolean), root.GetAttribute("ShowVerticalLines"));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        Row,
        RowCell,
        Column,
        RowIndicator,
        EmptyRow
    }

    /// <summary>
    /// What lies under a point of the grid.
    /// </summary>
    public partial class GridHitInfo
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }

        public bool InRow { get { return HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column; } }
        public bool InDataRow { get { return InRow && RowHandle >= 0; } }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class GridBand
    {
        private readonly AppearanceObject appearanceHeader = new AppearanceObject();
        private readonly GridBandCollection children = new GridBandCollection();
        private readonly List<BandedGridColumn> columns = new List<BandedGridColumn>();

        public GridBand()
        {
            Visible = true;
        }

        public string Caption { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceHeader { get { return appearanceHeader; } }
        public GridBandCollection Children { get { return children; } }
        public List<BandedGridColumn> Columns { get { return columns; } }
    }

    public partial class GridBandCollection : IEnumerable
    {
        private readonly List<GridBand> bands = new List<GridBand>();

        public int Count { get { return bands.Count; } }
        public GridBand this[int index] { get { return bands[index]; } }

        public GridBand Add(GridBand band)
        {
            bands.Add(band);
            return band;
        }

        public GridBand AddBand(string caption)
        {
            return Add(new GridBand { Caption = caption });
        }

        public void AddRange(GridBand[] range)
        {
            bands.AddRange(range);
        }

        public void Clear()
        {
            bands.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return bands.GetEnumerator();
        }
    }

    public partial class BandedGridColumn : GridColumn
    {
        private GridBand ownerBand;

        public int RowIndex { get; set; }
        public int ColVIndex { get; set; }
        public bool AutoFillDown { get; set; }

        public GridBand OwnerBand
        {
            get { return ownerBand; }
            set
            {
                if (ownerBand != null)
                    ownerBand.Columns.Remove(this);
                ownerBand = value;
                if (value != null && !value.Columns.Contains(this))
                    value.Columns.Add(this);
            }
        }
    }

    /// <summary>
    /// A grid view whose column headers sit under bands; shown as its columns here.
    /// </summary>
    public partial class BandedGridView : GridView
    {
        private readonly GridBandCollection bands = new GridBandCollection();

        public BandedGridView()
        {
        }

        public BandedGridView(GridControl grid) : base(grid)
        {
        }

        public GridBandCollection Bands { get { return bands; } }
    }

    public partial class AdvBandedGridView : BandedGridView
    {
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
            AllowFocus = true;
            AllowSort = DefaultBoolean.Default;
            ShowInCustomizationForm = true;
        }

        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowSize { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public bool TabStop { get; set; }
    }

    public enum FixedStyle
    {
        None,
        Left,
        Right
    }

    /// <summary>
    /// A column of a view, bound to a field of the data by FieldName.
    /// </summary>
    public partial class GridColumn : Component
    {
        private readonly AppearanceObject appearanceHeader = new AppearanceObject();
        private readonly AppearanceObject appearanceCell = new AppearanceObject();
        private readonly OptionsColumn optionsColumn = new OptionsColumn();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private string caption;
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;

        public string FieldName { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; }
        public int GroupIndex { get; set; }
        public FixedStyle Fixed { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public ColumnView View { get; internal set; }
        public AppearanceObject AppearanceHeader { get { return appearanceHeader; } }
        public AppearanceObject AppearanceCell { get { return appearanceCell; } }
        public OptionsColumn OptionsColumn { get { return optionsColumn; } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }

        public int AbsoluteIndex
        {
            get { return View == null ? -1 : View.Columns.IndexOf(this); }
        }

        public string Caption
        {
            get { return caption ?? ""; }
            set { caption = value; Changed(); }
        }

        public string GetCaption()
        {
            return string.IsNullOrEmpty(caption) ? (FieldName ?? "") : caption;
        }

        public string CustomizationCaption { get; set; }

        /// <summary>
        /// A visible column takes the next VisibleIndex; a hidden one has -1.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                if (value && visibleIndex < 0)
                    visibleIndex = View == null ? 0 : View.Columns.Cast<GridColumn>().Where(c => c != this && c.Visible).Select(c => c.VisibleIndex + 1).DefaultIfEmpty(0).Max();
                else if (!value)
                    visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        internal Type UnboundTypeToType()
        {
            switch (UnboundType)
            {
                case DevExpress.Data.UnboundColumnType.Boolean: return typeof(bool);
                case DevExpress.Data.UnboundColumnType.DateTime: return typeof(DateTime);
                case DevExpress.Data.UnboundColumnType.Decimal: return typeof(decimal);
                case DevExpress.Data.UnboundColumnType.Integer: return typeof(int);
                case DevExpress.Data.UnboundColumnType.String: return typeof(string);
                default: return typeof(object);
            }
        }

        private void Changed()
        {
            if (View != null && View.GridControl != null && View.GridControl.MainView == View)
                View.GridControl.RefreshColumns();
        }

        public void BestFit()
        {
        }
    }

    public partial class GridColumnCollection : IEnumerable
    {
        private readonly List<GridColumn> columns = new List<GridColumn>();
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public int Count { get { return columns.Count; } }
        public GridColumn this[int index] { get { return columns[index]; } }

        /// <summary>
        /// The column bound to a field (or, failing that, named so); null when there is none.
        /// </summary>
        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return columns.Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        public GridColumn ColumnByName(string name)
        {
            return string.IsNullOrEmpty(name) ? null : columns.Find(c => c.Name == name);
        }

        public GridColumn Add()
        {
            return Add(new GridColumn());
        }

        public GridColumn Add(GridColumn column)
        {
            column.View = view;
            columns.Add(column);
            Changed();
            return column;
        }

        public GridColumn AddField(string fieldName)
        {
            GridColumn column = view is DevExpress.XtraGrid.Views.BandedGrid.BandedGridView ? new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn() : new GridColumn();
            column.FieldName = fieldName;
            column.Name = "col" + fieldName;
            return Add(column);
        }

        public GridColumn AddVisible(string fieldName)
        {
            GridColumn column = AddField(fieldName);
            column.Visible = true;
            return column;
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn column = AddVisible(fieldName);
            column.Caption = caption;
            return column;
        }

        public void AddRange(GridColumn[] range)
        {
            foreach (GridColumn column in range)
            {
                column.View = view;
                columns.Add(column);
            }
            Changed();
        }

        public void Remove(GridColumn column)
        {
            columns.Remove(column);
            Changed();
        }

        public void Clear()
        {
            columns.Clear();
            Changed();
        }

        public int IndexOf(GridColumn column)
        {
            return columns.IndexOf(column);
        }

        public bool Contains(GridColumn column)
        {
            return columns.Contains(column);
        }

        private void Changed()
        {
            if (view.GridControl != null && view.GridControl.MainView == view)
                view.GridControl.RefreshColumns();
        }

        public IEnumerator GetEnumerator()
        {
            return columns.GetEnumerator();
        }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }

    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public enum SummaryItemType
    {
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom,
        None
    }
}
