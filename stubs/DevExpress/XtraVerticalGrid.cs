// Stand-in for DevExpress.XtraVerticalGrid (a grid of property rows): a plain stand-in written from the project's
// callers. The control keeps its rows (caption, field name, tag) and lists them with the bound record's values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;
using System.Data;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public partial class RowProperties
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public object Value { get; set; }
    }

    public partial class BaseRow : Component
    {
        private readonly RowProperties properties = new RowProperties();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly VGridRows childRows = new VGridRows();

        public BaseRow()
        {
            Visible = true;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public int Height { get; set; }
        public bool Expanded { get; set; }
        public RowProperties Properties { get { return properties; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public VGridRows ChildRows { get { return childRows; } }
    }

    public partial class EditorRow : BaseRow
    {
    }

    public partial class CategoryRow : BaseRow
    {
        public CategoryRow()
        {
        }

        public CategoryRow(string caption)
        {
            Properties.Caption = caption;
        }
    }

    public partial class VGridRows : IEnumerable
    {
        private readonly List<BaseRow> rows = new List<BaseRow>();

        public int Count { get { return rows.Count; } }
        public BaseRow this[int index] { get { return rows[index]; } }

        public BaseRow this[string name]
        {
            get { return rows.Find(r => r.Name == name || r.Properties.FieldName == name); }
        }

        /// <summary>Raised when a row is added here or among the child rows of one of these rows.</summary>
        internal event EventHandler Changed;

        public BaseRow Add(BaseRow row)
        {
            rows.Add(row);
            row.ChildRows.Changed += OnChanged;
            OnChanged(this, EventArgs.Empty);
            return row;
        }

        public void AddRange(BaseRow[] range)
        {
            foreach (BaseRow row in range)
            {
                rows.Add(row);
                row.ChildRows.Changed += OnChanged;
            }
            OnChanged(this, EventArgs.Empty);
        }

        public void Clear()
        {
            rows.Clear();
            OnChanged(this, EventArgs.Empty);
        }

        private void OnChanged(object sender, EventArgs e)
        {
            if (Changed != null)
                Changed(this, e);
        }

        public IEnumerator GetEnumerator()
        {
            return rows.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>
    /// Lists its rows (category rows with their child rows under them) as caption/value pairs of the
    /// focused record of DataSource, which follows the position of DataSource's CurrencyManager (as
    /// other controls bound to the same list in the same binding context do). A click on a value, Enter or F2 opens the row's editor over the
    /// value; closing it writes the value into the record.
    /// </summary>
    public partial class VGridControl : ListView, ISupportInitialize
    {
        private readonly VGridRows rows = new VGridRows();
        private object dataSource;
        private CurrencyManager currencyManager;
        private int focusedRecord;
        private bool refreshing;
        private DevExpress.XtraEditors.BaseEdit editor;
        private BaseRow editorRow;

        public VGridControl()
        {
            this.View = System.Windows.Forms.View.Details;
            this.Columns.Add("", 140);
            this.Columns.Add("", 200);
            this.HeaderStyle = ColumnHeaderStyle.None;
            this.FullRowSelect = true;
            this.MultiSelect = false;
            this.HideSelection = false;
            // The rows are as high as an editor, so that an opened editor covers one row only.
            this.SmallImageList = new ImageList();
            this.SmallImageList.ImageSize = new Size(1, 22);
            rows.Changed += delegate { RefreshView(); };
            this.BindingContextChanged += delegate { AttachCurrencyManager(); RefreshView(); };
        }

        public VGridRows Rows { get { return rows; } }
        public int RecordWidth { get; set; }
        public int RowHeaderWidth { get; set; }
        public object LayoutStyle { get; set; }

        public int FocusedRecord
        {
            get { return focusedRecord; }
            set
            {
                CloseEditor();
                focusedRecord = value;
                // A position moved shows the record through the manager's PositionChanged.
                if (currencyManager != null && value >= 0 && value < currencyManager.Count && currencyManager.Position != value)
                    currencyManager.Position = value;
                else
                    RefreshView();
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                HideEditor();
                IBindingList bound = ListOf(dataSource) as IBindingList;
                if (bound != null)
                    bound.ListChanged -= DataSource_ListChanged;
                dataSource = value;
                bound = ListOf(dataSource) as IBindingList;
                if (bound != null)
                    bound.ListChanged += DataSource_ListChanged;
                AttachCurrencyManager();
                RefreshView();
            }
        }

        /// <summary>Listens to the position of DataSource's CurrencyManager in the control's binding context.</summary>
        private void AttachCurrencyManager()
        {
            CurrencyManager manager = null;
            if (dataSource != null && this.BindingContext != null)
            {
                try
                {
                    manager = this.BindingContext[dataSource] as CurrencyManager;
                }
                catch (ArgumentException)
                {
                }
            }
            if (manager == currencyManager)
                return;
            if (currencyManager != null)
                currencyManager.PositionChanged -= CurrencyManager_PositionChanged;
            currencyManager = manager;
            if (manager != null)
            {
                manager.PositionChanged += CurrencyManager_PositionChanged;
                focusedRecord = manager.Position;
            }
        }

        /// <summary>
        /// Another control bound to the list moved its position: that record is shown. A list read again raises this
        /// at the same position (the barcode grid, whose new row a click here posted, reads its rows again after the
        /// click): an editor opened on the record stays.
        /// </summary>
        private void CurrencyManager_PositionChanged(object sender, EventArgs e)
        {
            if (currencyManager.Position != focusedRecord)
                CloseEditor();
            focusedRecord = currencyManager.Position;
            RefreshView();
        }

        /// <summary>A value changed in the record shows at once.</summary>
        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!refreshing)
                RefreshView();
        }

        public object GetCellValue(BaseRow row, int recordIndex)
        {
            IList list = ListOf(dataSource);
            if (list == null || recordIndex < 0 || recordIndex >= list.Count || string.IsNullOrEmpty(row.Properties.FieldName))
                return row.Properties.Value;
            PropertyDescriptor property = TypeDescriptor.GetProperties(list[recordIndex]).Find(row.Properties.FieldName, true);
            return property == null ? null : property.GetValue(list[recordIndex]);
        }

        private static IList ListOf(object source)
        {
            DataTable table = source as DataTable;
            if (table != null)
                return table.DefaultView;
            IListSource listSource = source as IListSource;
            if (listSource != null)
                return listSource.GetList();
            return source as IList;
        }

        public void RefreshView()
        {
            BaseRow focused = FocusedRow;
            refreshing = true;
            this.BeginUpdate();
            this.Items.Clear();
            AddItems(rows, 0);
            this.EndUpdate();
            refreshing = false;
            if (focused != null)
                FocusedRow = focused;
            PlaceEditor();
        }

        /// <summary>Lists the visible rows and, under each, its child rows indented.</summary>
        private void AddItems(VGridRows list, int level)
        {
            foreach (BaseRow row in list)
            {
                if (!row.Visible)
                    continue;
                ListViewItem item = new ListViewItem(new string(' ', 4 * level) + (row.Properties.Caption ?? row.Properties.FieldName ?? ""));
                item.SubItems.Add(row is CategoryRow ? "" : DisplayText(row, GetCellValue(row, FocusedRecord)));
                item.Tag = row;
                if (row is CategoryRow)
                    item.Font = new Font(this.Font, FontStyle.Bold);
                ApplyCustomDraw(row, item);
                this.Items.Add(item);
                AddItems(row.ChildRows, level + 1);
            }
        }

        /// <summary>A value as the row shows it: an image combo item's description, else through the row's format.</summary>
        private static string DisplayText(BaseRow row, object value)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageCombo = row.Properties.RowEdit as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox;
            DevExpress.XtraEditors.Controls.ImageComboBoxItem imageItem = imageCombo == null ? null : imageCombo.Items.GetItem(value);
            if (imageItem != null)
                return imageItem.Description;
            string format = row.Properties.Format.FormatString;
            if (string.IsNullOrEmpty(format) && row.Properties.RowEdit != null)
                format = row.Properties.RowEdit.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(format) && value is DateTime)
                format = "d";
            if (string.IsNullOrEmpty(format) || value == null || value == DBNull.Value)
                return Convert.ToString(value);
            return format.Contains("{") ? string.Format(format, value) : string.Format("{0:" + format + "}", value);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            int width = this.ClientSize.Width;
            this.Columns[0].Width = RowHeaderWidth > 0 && RecordWidth > 0 ? width * RowHeaderWidth / (RowHeaderWidth + RecordWidth) : Math.Min(140, width / 2);
            this.Columns[1].Width = Math.Max(20, width - this.Columns[0].Width - 4);
            PlaceEditor();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // Closed once the list has done selecting: the value written lists the rows again,
            // and Mono's list fails on an item it is still selecting that was taken out.
            DevExpress.XtraEditors.BaseEdit open = editor;
            if (!refreshing && open != null && FocusedRow != editorRow)
                this.BeginInvoke(new MethodInvoker(delegate { if (editor == open) CloseEditor(); }));
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ListViewHitTestInfo hit = this.HitTest(e.Location);
            if (e.Button == MouseButtons.Left && hit.Item != null && e.X >= this.Columns[0].Width)
            {
                FocusedRow = hit.Item.Tag as BaseRow;
                ShowEditor();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2))
            {
                ShowEditor();
                e.Handled = editor != null;
            }
        }

        /// <summary>The editor of the focused row's value while one is open.</summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor
        {
            get { return editor; }
        }

        /// <summary>Opens the focused row's editor over its value, showing the record's value.</summary>
        public void ShowEditor()
        {
            BaseRow row = FocusedRow;
            if (row == editorRow && editor != null)
                return;
            CloseEditor();
            if (row == null || row is CategoryRow || row.Properties.ReadOnly || !OptionsBehavior.Editable)
                return;
            DevExpress.XtraEditors.BaseEdit edit = row.Properties.RowEdit == null ? new DevExpress.XtraEditors.TextEdit() : DevExpress.XtraEditors.BaseEdit.CreateEditor(row.Properties.RowEdit);
            edit.Font = this.Font;
            edit.EditValue = GetCellValue(row, FocusedRecord);
            edit.IsModified = false;
            edit.KeyDown += Editor_KeyDown;
            editor = edit;
            editorRow = row;
            this.Controls.Add(edit);
            PlaceEditor();
            edit.BringToFront();
            edit.Focus();
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                HideEditor();
                this.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                // Enter moves on to the next row's editor, as UseEnterAsTab asks.
                int index = FocusedRow == null ? -1 : Items.IndexOf(SelectedItems[0]);
                CloseEditor();
                e.Handled = true;
                if (index >= 0 && index + 1 < Items.Count && OptionsBehavior.UseEnterAsTab)
                {
                    FocusedRow = Items[index + 1].Tag as BaseRow;
                    ShowEditor();
                }
                else
                {
                    this.Focus();
                }
            }
        }

        /// <summary>Puts the open editor over its row's value cell.</summary>
        private void PlaceEditor()
        {
            if (editor == null)
                return;
            foreach (ListViewItem item in Items)
            {
                if (item.Tag == editorRow)
                {
                    Rectangle bounds = item.GetBounds(ItemBoundsPortion.Entire);
                    editor.Bounds = new Rectangle(this.Columns[0].Width, bounds.Top, Math.Max(20, this.ClientSize.Width - this.Columns[0].Width), Math.Max(bounds.Height, editor.Height));
                    return;
                }
            }
            HideEditor();
        }

        /// <summary>
        /// Writes the open editor's value into the record when the user changed it; false where the record's column can't
        /// hold it (text in a price), which leaves the record as it was.
        /// </summary>
        private bool PostActiveEditor()
        {
            if (editor == null)
                return true;
            // A popup still open takes its value first, as a click outside it (on another row, a bar button) does.
            editor.ClosePopup();
            if (!editor.IsModified)
                return true;
            editor.IsModified = false;
            try
            {
                SetCellValue(editorRow, FocusedRecord, editor.EditValue);
            }
            catch (ArgumentException)
            {
                editor.IsModified = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validating the control (focus leaving it, or the form's Validate) posts the open editor. The form's Validate
        /// has validated the editor first, which then counts as unchanged: a value other than the record's is posted too.
        /// A value the record can't hold keeps the focus in the editor, as the real editor does.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (e.Cancel || editor == null)
                return;
            object held = GetCellValue(editorRow, FocusedRecord);
            if (!Equals(editor.EditValue, held) && Convert.ToString(editor.EditValue) != Convert.ToString(held))
                editor.IsModified = true;
            e.Cancel = !PostActiveEditor();
        }

        /// <summary>Writes the editor's value into the record and closes the editor.</summary>
        public void CloseEditor()
        {
            PostActiveEditor();
            HideEditor();
        }

        /// <summary>Closes the editor, leaving the record as it is.</summary>
        public void HideEditor()
        {
            DevExpress.XtraEditors.BaseEdit edit = editor;
            if (edit == null)
                return;
            editor = null;
            editorRow = null;
            edit.KeyDown -= Editor_KeyDown;
            edit.Visible = false;
            this.Controls.Remove(edit);
            // It may be closed from one of its own handlers: it goes once they have run.
            if (this.IsHandleCreated)
                this.BeginInvoke(new MethodInvoker(edit.Dispose));
            else
                edit.Dispose();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RefreshView();
        }
    }
}
