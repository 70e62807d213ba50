// Stand-in for DevExpress WinForms editors used by the POS screens (lookup, time, check button,
// scrollable panel, progress panel, memo-ex, persistent repository, editor validation in grids).
// Not the real library: each is the nearest WinForms control doing the work the POS code asks of it.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A button that stays down while Checked; a click toggles it (not below none when
    /// AllowAllUnchecked is false and it is the checked one of its group).</summary>
    public partial class CheckButton : SimpleButton
    {
        private bool isChecked;

        public event EventHandler CheckedChanged;

        public bool AllowAllUnchecked { get; set; }
        /// <summary>
        /// CheckButton.Checked does not uncheck other buttons that share its GroupIndex here.
        /// DevExpress does that for grouped check buttons. In this stub a change only switches
        /// FlatStyle and raises CheckedChanged.
        /// </summary>
        public int GroupIndex { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                this.FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                if (CheckedChanged != null)
                    CheckedChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!isChecked || AllowAllUnchecked || GroupIndex < 0)
                Checked = !isChecked;
            base.OnClick(e);
        }
    }

    /// <summary>A panel that scrolls its controls.</summary>
    public partial class XtraScrollableControl : PanelControl
    {
        public XtraScrollableControl()
        {
            this.AutoScroll = true;
        }
    }

    /// <summary>A time editor: Time holds the value (EditValue) as a DateTime.</summary>
    public partial class TimeEdit : ButtonEdit
    {
        public DateTime Time
        {
            get
            {
                object value = EditValue;
                if (value is DateTime)
                    return (DateTime)value;
                if (value is TimeSpan)
                    return DateTime.MinValue.Add((TimeSpan)value);
                DateTime parsed;
                if (value != null && DateTime.TryParse(Convert.ToString(value), out parsed))
                    return parsed;
                return DateTime.MinValue;
            }
            set { EditValue = value; }
        }

        public new RepositoryItemTimeEdit Properties
        {
            get { return (RepositoryItemTimeEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTimeEdit();
        }
    }

    /// <summary>
    /// A lookup over Properties.DataSource: its value is the ValueMember of the chosen row and it
    /// shows that row's DisplayMember; the popup lists the rows.
    /// </summary>
    public partial class LookUpEdit : PopupBaseEdit
    {
        private object chosenValue;

        public LookUpEdit()
        {
            this.ButtonClick += delegate(object sender, ButtonPressedEventArgs e)
            {
                if (IsPopupOpen)
                    ClosePopupCore(false);
                else
                    ShowPopup();
            };
        }

        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        protected override bool LooksUpRows
        {
            get { return true; }
        }

        /// <summary>The data row (or list item) whose ValueMember equals the value.</summary>
        public object GetSelectedDataRow()
        {
            return Properties.FindRow(EditValue);
        }

        public override void ShowPopup()
        {
            chosenValue = EditValue;
            ShowPopupWindow();
        }

        public override void ClosePopup()
        {
            ClosePopupCore(false);
        }

        /// <summary>
        /// The popup here is a plain list that shows only each row's DisplayMember text, and a row
        /// is chosen with a mouse click. DevExpress shows the lookup's columns in a grid-like
        /// drop-down.
        /// </summary>
        protected override Form CreatePopupWindow()
        {
            Form form = new Form();
            form.FormBorderStyle = FormBorderStyle.None;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.Manual;
            ListBox list = new ListBox();
            list.Dock = DockStyle.Fill;
            list.IntegralHeight = false;
            foreach (object row in Properties.GetRows())
                list.Items.Add(new LookUpListItem(row, Properties));
            list.Click += delegate
            {
                LookUpListItem item = list.SelectedItem as LookUpListItem;
                if (item != null)
                {
                    chosenValue = Properties.GetRowValue(item.Row, Properties.ValueMember);
                    ClosePopupCore(true);
                }
            };
            form.Controls.Add(list);
            form.Size = new Size(Math.Max(this.Width, 120), 160);
            return form;
        }

        protected override object GetPopupValue()
        {
            return chosenValue;
        }

        protected override string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return Properties.NullText ?? "";
            object row = Properties.FindRow(value);
            if (row == null)
                return base.FormatValue(value);
            return Convert.ToString(Properties.GetRowValue(row, Properties.DisplayMember));
        }

        private class LookUpListItem
        {
            private readonly RepositoryItemLookUpEdit properties;

            public LookUpListItem(object row, RepositoryItemLookUpEdit properties)
            {
                this.Row = row;
                this.properties = properties;
            }

            public object Row { get; private set; }

            public override string ToString()
            {
                return Convert.ToString(properties.GetRowValue(Row, properties.DisplayMember));
            }
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A panel telling that work is going on: caption above description.</summary>
    public partial class ProgressPanel : Panel
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();
        private readonly AppearanceObject appearanceDescription = new AppearanceObject();

        public ProgressPanel()
        {
            ShowCaption = true;
            Caption = "Please Wait";
            Description = "Loading ...";
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }
        public AppearanceObject AppearanceDescription { get { return appearanceDescription; } }
        public bool ShowCaption { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// This stub paints only the caption and description as one block of centred text, in the
        /// control's Font and ForeColor. It draws no animated wait image, unlike the DevExpress
        /// panel. Appearance, AppearanceCaption and AppearanceDescription are not used for drawing.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = (ShowCaption ? Caption + Environment.NewLine : "") + Description;
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemLookUpEdit
    {
        /// <summary>The rows of DataSource (a DataTable, DataView or list).</summary>
        public IList GetRows()
        {
            object source = DataSource;
            IListSource listSource = source as IListSource;
            if (listSource != null)
                return listSource.GetList();
            return source as IList ?? new object[0];
        }

        public object GetRowValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return row;
            DataRowView rowView = row as DataRowView;
            if (rowView != null)
                return rowView.Row.Table.Columns.Contains(member) ? rowView[member] : null;
            DataRow dataRow = row as DataRow;
            if (dataRow != null)
                return dataRow.Table.Columns.Contains(member) ? dataRow[member] : null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? null : property.GetValue(row);
        }

        /// <summary>The row whose ValueMember equals the value, or null.</summary>
        public object FindRow(object value)
        {
            if (value == null || value == DBNull.Value)
                return null;
            foreach (object row in GetRows())
            {
                object key = GetRowValue(row, ValueMember);
                if (Equals(key, value) || (key != null && Convert.ToString(key) == Convert.ToString(value)))
                    return row;
            }
            return null;
        }
    }

    /// <summary>Settings of a memo with a drop-down text box.</summary>
    public partial class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
    {
        public bool ShowIcon { get; set; }
    }

    /// <summary>Repository items shared by several editors of a form.</summary>
    public partial class PersistentRepository : Component
    {
        private readonly RepositoryItemCollection items = new RepositoryItemCollection();

        public PersistentRepository()
        {
        }

        public PersistentRepository(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public RepositoryItemCollection Items { get { return items; } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    /// <summary>An edited value before a grid takes it; Valid = false keeps the editor open with ErrorText.</summary>
    public partial class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
            Valid = true;
        }

        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        private BaseContainerValidateEditorEventHandler validatingEditor;

        /// <summary>Raised with the value typed into a cell, before the grid takes it.</summary>
        public event BaseContainerValidateEditorEventHandler ValidatingEditor
        {
            add
            {
                validatingEditor += value;
                // A handler added while the view has no GridControl is stored but is not hooked to
                // CellValidating by this add. DevExpress raises ValidatingEditor for every
                // subscribed handler.
                if (GridControl != null)
                    GridControl.HookValidatingEditor();
            }
            remove { validatingEditor -= value; }
        }

        internal bool RaiseValidatingEditor(object value, out string errorText)
        {
            errorText = null;
            if (validatingEditor == null)
                return true;
            BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(value);
            validatingEditor(this, e);
            errorText = e.ErrorText;
            return e.Valid;
        }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        private bool validatingEditorHooked;

        internal void HookValidatingEditor()
        {
            if (validatingEditorHooked)
                return;
            validatingEditorHooked = true;
            this.CellValidating += delegate(object sender, DataGridViewCellValidatingEventArgs e)
            {
                DevExpress.XtraGrid.Views.Base.ColumnView view = mainView as DevExpress.XtraGrid.Views.Base.ColumnView;
                if (view == null || e.RowIndex < 0 || !this.IsCurrentCellInEditMode)
                    return;
                string errorText;
                // Handlers get the cell's formatted value, usually the text as typed, not the edit
                // value DevExpress passes. A failure cancels the edit and shows ErrorText on the
                // whole row rather than at the cell editor.
                if (!view.RaiseValidatingEditor(e.FormattedValue, out errorText))
                {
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
