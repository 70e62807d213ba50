// Stand-in for the DevExpress XtraEditors editor registration, editor painters and view infos that the
// custom editors of Elvotor.Controls register or derive from: a small working replacement written from
// those callers. The registry maps an editor type name to its editor and repository item types, so an
// editor (or a grid column) creates the repository item of the registered type; painters and view infos
// carry no drawing of their own (the stand-in editors are Windows Forms controls).
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>
    /// Names the static method that registers a repository item (read by designers only).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class UserRepositoryItemAttribute : Attribute
    {
        private readonly string registerMethodName;

        public UserRepositoryItemAttribute(string registerMethodName)
        {
            this.registerMethodName = registerMethodName;
        }

        public string RegisterMethodName
        {
            get { return this.registerMethodName; }
        }
    }

    /// <summary>
    /// One registered editor: its type name, editor type and repository item type.
    /// </summary>
    public partial class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType,
            DevExpress.XtraEditors.Drawing.BaseEditPainter painter, bool designTimeVisible)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, null)
        {
        }

        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType,
            DevExpress.XtraEditors.Drawing.BaseEditPainter painter, bool designTimeVisible, Image image)
        {
            this.Name = name;
            this.EditorType = editorType;
            this.PropertiesType = propertiesType;
            this.ViewInfoType = viewInfoType;
            this.Painter = painter;
            this.DesignTimeVisible = designTimeVisible;
            this.Image = image;
        }

        public string Name { get; private set; }
        public Type EditorType { get; private set; }
        public Type PropertiesType { get; private set; }
        public Type ViewInfoType { get; private set; }
        public DevExpress.XtraEditors.Drawing.BaseEditPainter Painter { get; private set; }
        public bool DesignTimeVisible { get; private set; }
        public Image Image { get; private set; }

        /// <summary>
        /// A new repository item of the registered type.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem()
        {
            return (DevExpress.XtraEditors.Repository.RepositoryItem)Activator.CreateInstance(this.PropertiesType);
        }
    }

    public partial class EditorClassInfoCollection : CollectionBase
    {
        /// <summary>
        /// A second registration under the same name replaces the first.
        /// </summary>
        public void Add(EditorClassInfo info)
        {
            if (info == null) return;
            EditorClassInfo old = this[info.Name];
            if (old != null) List.Remove(old);
            List.Add(info);
        }

        public EditorClassInfo this[int index]
        {
            get { return (EditorClassInfo)List[index]; }
        }

        public EditorClassInfo this[string name]
        {
            get
            {
                foreach (EditorClassInfo info in List)
                {
                    if (info.Name == name) return info;
                }
                return null;
            }
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }
    }

    /// <summary>
    /// The editors known by type name (Default is the one registry of the process).
    /// </summary>
    public partial class EditorRegistrationInfo
    {
        private static readonly EditorRegistrationInfo defaultInfo = new EditorRegistrationInfo();
        private readonly EditorClassInfoCollection editors = new EditorClassInfoCollection();

        public static EditorRegistrationInfo Default
        {
            get { return defaultInfo; }
        }

        public EditorClassInfoCollection Editors
        {
            get { return this.editors; }
        }

        /// <summary>
        /// A new repository item of the type registered for the editor name, or null when the
        /// name is not registered.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem(string editorTypeName)
        {
            EditorClassInfo info = this.editors[editorTypeName];
            return info == null ? null : info.CreateRepositoryItem();
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public partial class BaseEditPainter
    {
    }

    public partial class TextEditPainter : BaseEditPainter
    {
    }

    public partial class ButtonEditPainter : TextEditPainter
    {
    }

    public partial class ImageComboBoxEditPainter : ButtonEditPainter
    {
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>
    /// Display state of an editor; MatchedString is the text to mark in it (at the start, or
    /// anywhere when MatchedStringUseContains is set).
    /// </summary>
    public partial class BaseEditViewInfo
    {
        public string MatchedString { get; set; }
        public bool MatchedStringUseContains { get; set; }
    }

    public partial class TextEditViewInfo : BaseEditViewInfo
    {
    }

    public partial class ButtonEditViewInfo : TextEditViewInfo
    {
    }

    public partial class PopupBaseEditViewInfo : ButtonEditViewInfo
    {
    }

    public partial class PopupContainerEditViewInfo : PopupBaseEditViewInfo
    {
    }

    public partial class DateEditViewInfo : PopupBaseEditViewInfo
    {
    }

    public partial class GridLookUpEditBaseViewInfo : PopupBaseEditViewInfo
    {
    }

    public partial class ImageComboBoxEditViewInfo : PopupBaseEditViewInfo
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class EditorButton
    {
        public EditorButton(ButtonPredefines kind, string caption) : this(kind)
        {
            this.Caption = caption;
        }
    }

    public partial class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description, CheckState checkState)
            : this(value, description, checkState, true)
        {
        }
    }

    public enum PopupBorderStyles
    {
        Default,
        Simple,
        Flat,
        Style3D,
        NoBorder
    }

    public enum InplaceType
    {
        Standalone,
        Grid,
        Bars,
        Layout
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    /// <summary>
    /// Asks for the value an editor takes when its popup closes with acceptance.
    /// </summary>
    public partial class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs(object value)
        {
            this.Value = value;
        }

        public object Value { get; set; }
    }

    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    /// <summary>
    /// Asks for the text an editor shows for its value.
    /// </summary>
    public partial class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText)
        {
            this.EditValue = editValue;
            this.DisplayText = displayText;
        }

        public object EditValue { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    /// <summary>
    /// Raised when a popup closes: Value is the value it would give, AcceptValue whether the
    /// editor takes it.
    /// </summary>
    public partial class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode)
        {
            this.Value = value;
            this.AcceptValue = acceptValue;
            this.CloseMode = closeMode;
        }

        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    public enum BlobCloseButtonStyle
    {
        None,
        Caption,
        Glyph
    }

    /// <summary>
    /// The window a popup editor opens under itself: borderless, owned by the editor's form,
    /// closed again when it loses activation (unless the editor's settings keep it open).
    /// </summary>
    public partial class PopupBaseForm : Form, DevExpress.Utils.Win.IPopupControl
    {
        private readonly PopupBaseEdit ownerEdit;
        protected BlobCloseButtonStyle fCloseButtonStyle = BlobCloseButtonStyle.Glyph;

        public PopupBaseForm(PopupBaseEdit ownerEdit)
        {
            this.ownerEdit = ownerEdit;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.KeyPreview = true;
            this.Size = new Size(250, 200);
        }

        public PopupBaseEdit OwnerEdit
        {
            get { return this.ownerEdit; }
        }

        public Control PopupWindow
        {
            get { return this; }
        }

        public BlobCloseButtonStyle CloseButtonStyle
        {
            get { return this.fCloseButtonStyle; }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            RepositoryItemPopupBase properties = ownerEdit == null ? null : ownerEdit.Properties;
            if (this.Visible && properties != null && properties.CloseOnLostFocus)
                ownerEdit.ClosePopupCore(false);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape && ownerEdit != null)
            {
                ownerEdit.ClosePopupCore(false);
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// Popup of a grid lookup editor: the editor's view on a grid bound to the lookup's data
    /// source. Double-click or Enter on a row takes its value.
    /// </summary>
    public partial class PopupGridLookUpEditForm : PopupBaseForm
    {
        private readonly GridLookUpEdit owner;
        private readonly DevExpress.XtraGrid.GridControl grid;

        public PopupGridLookUpEditForm(GridLookUpEdit owner)
            : base(owner)
        {
            this.owner = owner;
            this.grid = owner.Properties.CreateGridControl();
            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            if (owner.Properties.View != null)
                this.grid.MainView = owner.Properties.View;
            this.grid.DataSource = owner.Properties.DataSource;
            this.grid.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex >= 0)
                    this.AcceptRow(e.RowIndex);
            };
            this.grid.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter && this.grid.CurrentRow != null)
                {
                    this.AcceptRow(this.grid.CurrentRow.Index);
                    e.Handled = true;
                }
            };
            this.Controls.Add(this.grid);
            Size size = owner.Properties.PopupFormSize;
            this.Size = new Size(Math.Max(size.Width, owner.Width), size.Height > 0 ? size.Height : 200);
        }

        public DevExpress.XtraGrid.GridControl Grid
        {
            get { return this.grid; }
        }

        /// <summary>
        /// Shows the lookup's data again (after the data source changed).
        /// </summary>
        public void RefreshData()
        {
            this.grid.DataSource = owner.Properties.DataSource;
        }

        private void AcceptRow(int rowHandle)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = this.grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view == null)
                return;
            view.FocusedRowHandle = rowHandle;
            owner.SelectedRowValue = owner.Properties.GetKeyValue(view.GetRow(rowHandle));
            owner.ClosePopupCore(true);
        }
    }
}

namespace DevExpress.Utils.Win
{
    /// <summary>
    /// An editor that opens a popup window.
    /// </summary>
    public interface IPopupControl
    {
        Control PopupWindow { get; }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class BaseEdit
    {
        /// <summary>
        /// The name the editor is registered under; a registered name gives the editor the
        /// repository item type registered with it.
        /// </summary>
        public virtual string EditorTypeName
        {
            get { return GetType().Name; }
        }

        public DevExpress.XtraEditors.Controls.InplaceType InplaceType
        {
            get { return DevExpress.XtraEditors.Controls.InplaceType.Standalone; }
        }

        /// <summary>
        /// The repository item registered for EditorTypeName, or null.
        /// </summary>
        private RepositoryItem CreateRegisteredRepositoryItem()
        {
            return DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.CreateRepositoryItem(EditorTypeName);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            Properties.RaiseValidating(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Properties.RaiseKeyDown(this, e);
        }

        protected virtual void OnLoaded()
        {
        }
    }

    /// <summary>
    /// Holds the control a PopupContainerEdit shows in its popup.
    /// </summary>
    public partial class PopupContainerControl : PanelControl
    {
        public PopupContainerControl()
        {
        }

        /// <summary>
        /// The settings of the editor this container is the popup of (null while it is none's).
        /// </summary>
        public RepositoryItemPopupContainerEdit PopupContainerProperties { get; internal set; }

        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    public partial class PopupBaseEdit : DevExpress.Utils.Win.IPopupControl
    {
        private Form popupForm;

        /// <summary>
        /// The drop-down button the item makes and the one a designer adds again show once.
        /// </summary>
        protected override bool IsDrawnByInner(EditorButton button)
        {
            if (button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown)
                return false;
            foreach (EditorButton earlier in Properties.Buttons)
            {
                if (earlier == button)
                    return false;
                if (earlier.Kind == button.Kind)
                    return true;
            }
            return false;
        }

        public event DevExpress.XtraEditors.Controls.CloseUpEventHandler CloseUp;

        public Control PopupWindow
        {
            get { return popupForm; }
        }

        /// <summary>
        /// The popup this editor opens; null for editors whose inner control drops down itself.
        /// </summary>
        protected virtual Form CreatePopupWindow()
        {
            return null;
        }

        /// <summary>
        /// The value the popup gives when it closes with acceptance.
        /// </summary>
        protected virtual object GetPopupValue()
        {
            return EditValue;
        }

        /// <summary>
        /// Opens the popup window under the editor (Popup is raised once it shows).
        /// </summary>
        protected bool ShowPopupWindow()
        {
            if (IsPopupOpen || !RaiseQueryPopUp())
                return false;
            if (popupForm == null || popupForm.IsDisposed)
                popupForm = CreatePopupWindow();
            if (popupForm == null)
                return false;
            Point location = this.IsHandleCreated ? this.PointToScreen(new Point(0, this.Height)) : Point.Empty;
            popupForm.Location = location;
            IsPopupOpen = true;
            Form owner = this.FindForm();
            if (owner != null && owner != popupForm && !owner.IsMdiChild)
                popupForm.Show(owner);
            else
                popupForm.Show();
            RaisePopup();
            Properties.RaisePopup(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Closes the popup; with accept the editor takes the popup's value (CloseUp handlers may
        /// change or refuse it).
        /// </summary>
        internal void ClosePopupCore(bool accept)
        {
            if (!IsPopupOpen)
                return;
            IsPopupOpen = false;
            DevExpress.XtraEditors.Controls.CloseUpEventArgs e = new DevExpress.XtraEditors.Controls.CloseUpEventArgs(
                accept ? GetPopupValue() : EditValue, accept,
                accept ? DevExpress.XtraEditors.Controls.PopupCloseMode.Normal : DevExpress.XtraEditors.Controls.PopupCloseMode.Cancel);
            if (CloseUp != null)
                CloseUp(this, e);
            Properties.RaiseCloseUp(this, e);
            if (popupForm != null)
                popupForm.Hide();
            if (e.AcceptValue)
            {
                IsModified = true;
                EditValue = e.Value;
                UpdateInner(delegate { ShowEditValue(EditValue); });
            }
            RaiseClosed();
        }
    }

    /// <summary>
    /// An editor whose popup shows a PopupContainerControl; the value it takes comes from
    /// QueryResultValue handlers and the text it shows from QueryDisplayText handlers.
    /// </summary>
    public partial class PopupContainerEdit : PopupBaseEdit
    {
        public event DevExpress.XtraEditors.Controls.QueryResultValueEventHandler QueryResultValue;
        public event DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler QueryDisplayText;

        public PopupContainerEdit()
        {
            this.ButtonClick += delegate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ||
                    e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)
                {
                    if (IsPopupOpen)
                        ClosePopup();
                    else
                        ShowPopup();
                }
            };
        }

        public new RepositoryItemPopupContainerEdit Properties
        {
            get { return (RepositoryItemPopupContainerEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupContainerEdit();
        }

        public override void ShowPopup()
        {
            ShowPopupWindow();
        }

        public override void ClosePopup()
        {
            ClosePopupCore(true);
        }

        public void CancelPopup()
        {
            ClosePopupCore(false);
        }

        protected override Form CreatePopupWindow()
        {
            PopupContainerControl control = Properties.PopupControl;
            if (control == null)
                return null;
            DevExpress.XtraEditors.Popup.PopupBaseForm form = new DevExpress.XtraEditors.Popup.PopupBaseForm(this);
            form.ClientSize = control.Size;
            control.OwnerEdit = this;
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            return form;
        }

        protected override object GetPopupValue()
        {
            DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e = new DevExpress.XtraEditors.Controls.QueryResultValueEventArgs(EditValue);
            if (QueryResultValue != null)
                QueryResultValue(this, e);
            Properties.RaiseQueryResultValue(this, e);
            return e.Value;
        }

        protected override string FormatValue(object value)
        {
            DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e = new DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs(value, base.FormatValue(value));
            if (QueryDisplayText != null)
                QueryDisplayText(this, e);
            Properties.RaiseQueryDisplayText(this, e);
            return e.DisplayText;
        }

        /// <summary>
        /// Shows the text for the value again (after the popup control's content changed).
        /// </summary>
        public void RefreshEditValue()
        {
            UpdateInner(delegate { ShowEditValue(EditValue); });
        }
    }

    /// <summary>
    /// A date editor on a DateTimePicker; an empty value (null/DBNull) shows a blank box.
    /// </summary>
    public partial class DateEdit : PopupBaseEdit
    {
        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        protected DateTimePicker Picker
        {
            get { return InnerControl as DateTimePicker; }
        }

        protected override bool IsDrawnByInner(EditorButton button)
        {
            return button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown;
        }

        protected override Control CreateInnerControl()
        {
            DateTimePicker picker = new DateTimePicker();
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = " ";
            picker.ValueChanged += delegate
            {
                if (!IsUpdatingInner)
                {
                    picker.CustomFormat = DateFormat;
                    SetEditValue(picker.Value.Date, false);
                }
                this.OnTextChanged(EventArgs.Empty);
            };
            picker.DropDown += delegate
            {
                IsPopupOpen = true;
                RaisePopup();
                Properties.RaisePopup(this, EventArgs.Empty);
            };
            picker.CloseUp += delegate
            {
                IsPopupOpen = false;
                RaiseClosed();
            };
            return picker;
        }

        private string DateFormat
        {
            get
            {
                string format = Properties.DisplayFormat.FormatString;
                return string.IsNullOrEmpty(format) ? "d" == format ? "dd/MM/yyyy" : "dd/MM/yyyy" : (format.Length == 1 ? "dd/MM/yyyy" : format);
            }
        }

        protected override void ShowEditValue(object value)
        {
            DateTimePicker picker = Picker;
            if (picker == null)
                return;
            if (value is DateTime)
            {
                DateTime date = (DateTime)value;
                if (date < picker.MinDate) date = picker.MinDate;
                if (date > picker.MaxDate) date = picker.MaxDate;
                picker.Value = date;
                picker.CustomFormat = DateFormat;
            }
            else
            {
                picker.CustomFormat = " ";
            }
        }

        /// <summary>
        /// The value as a date; DateTime.MinValue when the editor is empty.
        /// </summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return EditValue is DateTime ? ((DateTime)EditValue).ToString(DateFormat) : ""; }
            set
            {
                DateTime date;
                if (DateTime.TryParse(value, out date))
                    EditValue = date;
                else
                    EditValue = null;
            }
        }
    }

    /// <summary>
    /// A combo box of ImageComboBoxItems: it shows their descriptions and its value is the chosen
    /// item's Value.
    /// </summary>
    public partial class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties
        {
            get { return (RepositoryItemImageComboBox)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemImageComboBox();
        }

        protected override Control CreateInnerControl()
        {
            Control box = base.CreateInnerControl();
            ((ComboBox)box).DropDownStyle = ComboBoxStyle.DropDownList;
            return box;
        }

        protected override object ItemValue(object item)
        {
            ImageComboBoxItem imageItem = item as ImageComboBoxItem;
            return imageItem == null ? item : imageItem.Value;
        }

        protected override IEnumerable ListItems
        {
            get { return Properties.Items; }
        }
    }

    /// <summary>
    /// A lookup whose popup is a grid (Properties.View) over Properties.DataSource; its value is
    /// the ValueMember of the chosen row and it shows that row's DisplayMember.
    /// </summary>
    public partial class GridLookUpEdit : PopupBaseEdit
    {
        public GridLookUpEdit()
        {
            this.ButtonClick += delegate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ||
                    e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)
                {
                    if (IsPopupOpen)
                        ClosePopupCore(false);
                    else
                        ShowPopup();
                }
            };
        }

        internal object SelectedRowValue { get; set; }

        public new RepositoryItemGridLookUpEdit Properties
        {
            get { return (RepositoryItemGridLookUpEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemGridLookUpEdit();
        }

        protected virtual DevExpress.XtraEditors.Popup.PopupBaseForm CreatePopupForm()
        {
            return new DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm(this);
        }

        protected override Form CreatePopupWindow()
        {
            return CreatePopupForm();
        }

        public override void ShowPopup()
        {
            DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm form = PopupWindow as DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm;
            if (form != null && !form.IsDisposed)
                form.RefreshData();
            SelectedRowValue = EditValue;
            ShowPopupWindow();
        }

        public override void ClosePopup()
        {
            ClosePopupCore(false);
        }

        protected override object GetPopupValue()
        {
            return SelectedRowValue;
        }

        protected override bool LooksUpRows
        {
            get { return true; }
        }

        protected override string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return Properties.NullText ?? "";
            object row = Properties.GetRowByKeyValue(value);
            if (row == null)
                return base.FormatValue(value);
            return Convert.ToString(Properties.GetRowValue(row, Properties.DisplayMember));
        }
    }

    /// <summary>
    /// A combo of check boxes over Properties.Items; the value is the checked items' values joined
    /// by the separator.
    /// </summary>
    public partial class CheckedComboBoxEdit : PopupBaseEdit
    {
        /// <summary>The editor whose list is shown, if any.</summary>
        private static CheckedComboBoxEdit openEdit;

        static CheckedComboBoxEdit()
        {
            Application.AddMessageFilter(new ClickOutside());
        }

        public CheckedComboBoxEdit()
        {
            Control created = InnerControl;
            this.ButtonClick += delegate(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ||
                    e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)
                {
                    if (IsPopupOpen)
                        ClosePopupCore(true);
                    else
                        ShowPopup();
                }
            };
        }

        public new RepositoryItemCheckedComboBoxEdit Properties
        {
            get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckedComboBoxEdit();
        }

        protected override Control CreateInnerControl()
        {
            TextBox box = new TextBox();
            box.ReadOnly = true;
            return box;
        }

        /// <summary>
        /// Shows the description of each item whose value is in the value, joined by the separator and a space.
        /// </summary>
        protected override void ShowEditValue(object value)
        {
            if (InnerControl == null)
                return;
            List<string> texts = new List<string>();
            foreach (string part in (value == null || value == DBNull.Value ? "" : Convert.ToString(value)).Split(new char[] { Properties.SeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
            {
                string text = part.Trim();
                foreach (CheckedListBoxItem item in Properties.Items)
                {
                    if (Convert.ToString(item.Value) == text)
                    {
                        text = item.ToString();
                        break;
                    }
                }
                texts.Add(text);
            }
            InnerControl.Text = string.Join(Properties.SeparatorChar + " ", texts.ToArray());
        }

        /// <summary>
        /// Opens the list; the window, used again, comes up above the window clicked since it last showed.
        /// </summary>
        public override void ShowPopup()
        {
            if (ShowPopupWindow())
                PopupWindow.BringToFront();
        }

        public override void ClosePopup()
        {
            ClosePopupCore(true);
        }

        /// <summary>
        /// A list of the items with their check boxes; checking one updates the item at once. Each time it opens the
        /// items show the editor's value (the items follow the value, as SynchronizeEditValueWithCheckedItems keeps
        /// them): a vertical grid's record, or a bar editor's value set by code, not the ticks another record or a
        /// cancelled list left.
        /// </summary>
        protected override Form CreatePopupWindow()
        {
            DevExpress.XtraEditors.Popup.PopupBaseForm form = new DevExpress.XtraEditors.Popup.PopupBaseForm(this);
            CheckedListBox list = new CheckedListBox();
            list.Dock = DockStyle.Fill;
            list.CheckOnClick = true;
            form.Controls.Add(list);
            form.Size = new Size(Math.Max(this.Width, 150), 160);
            form.VisibleChanged += delegate
            {
                if (!form.Visible)
                {
                    if (openEdit == this)
                        openEdit = null;
                    return;
                }
                openEdit = this;
                list.Items.Clear();
                List<string> values = new List<string>(Array.ConvertAll(Convert.ToString(EditValue).Split(Properties.SeparatorChar), v => v.Trim()));
                foreach (CheckedListBoxItem item in Properties.Items)
                {
                    item.CheckState = values.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
                    list.Items.Add(item.Description ?? Convert.ToString(item.Value), item.CheckState == CheckState.Checked);
                }
            };
            list.ItemCheck += delegate(object sender, System.Windows.Forms.ItemCheckEventArgs e)
            {
                Properties.Items[e.Index].CheckState = e.NewValue;
            };
            return form;
        }

        /// <summary>
        /// The checked items' values joined by the separator and a space.
        /// </summary>
        protected override object GetPopupValue()
        {
            List<string> values = new List<string>();
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                    values.Add(Convert.ToString(item.Value));
            }
            return string.Join(Properties.SeparatorChar + " ", values.ToArray());
        }

        /// <summary>
        /// A mouse button pressed outside the shown list and its editor closes the list and takes its ticks, as a click
        /// outside does (the vertical grid closes it so before it posts). Mono with no window manager never deactivates
        /// the list: the window clicked covered it, still open, and the next press of the button closed it unseen.
        /// </summary>
        private sealed class ClickOutside : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                CheckedComboBoxEdit edit = openEdit;
                if ((m.Msg != 0x201 && m.Msg != 0x204) || edit == null)
                    return false;
                Control control = Control.FromHandle(m.HWnd);
                for (Control c = control; c != null; c = c.Parent)
                {
                    if (c == edit || c == edit.PopupWindow)
                        return false;
                }
                if (control != null)
                    edit.ClosePopup();
                return false;
            }
        }
    }

    /// <summary>
    /// A text editor that remembers the texts entered in it.
    /// </summary>
    public partial class MRUEdit : TextEdit
    {
        public new RepositoryItemMRUEdit Properties
        {
            get { return (RepositoryItemMRUEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMRUEdit();
        }
    }

    /// <summary>
    /// A progress bar whose EditValue is the position between Properties.Minimum and Maximum.
    /// </summary>
    public partial class ProgressBarControl : BaseEdit
    {
        public new RepositoryItemProgressBar Properties
        {
            get { return (RepositoryItemProgressBar)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemProgressBar();
        }

        protected override Control CreateInnerControl()
        {
            return new ProgressBar();
        }

        protected override void ShowEditValue(object value)
        {
            ProgressBar bar = InnerControl as ProgressBar;
            if (bar == null)
                return;
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            int position = value == null || value == DBNull.Value ? bar.Minimum : Convert.ToInt32(value);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, position));
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public event CancelEventHandler Validating;
        public event KeyEventHandler KeyDown;

        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }

        public virtual string EditorTypeName
        {
            get { return GetType().Name.StartsWith("RepositoryItem") ? GetType().Name.Substring("RepositoryItem".Length) : GetType().Name; }
        }

        /// <summary>
        /// Copies the settings of another item.
        /// </summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null)
                return;
            this.ReadOnly = item.ReadOnly;
            this.NullText = item.NullText;
            this.AutoHeight = item.AutoHeight;
            this.AllowFocused = item.AllowFocused;
            this.DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            this.DisplayFormat.FormatType = item.DisplayFormat.FormatType;
            this.EditFormat.FormatString = item.EditFormat.FormatString;
            this.EditFormat.FormatType = item.EditFormat.FormatType;
        }

        protected virtual void OnLoaded()
        {
        }

        /// <summary>The owner editor shows its value again by the changed settings.</summary>
        protected void ShowOwnerValue()
        {
            if (OwnerEdit != null)
                OwnerEdit.ShowEditValueAgain();
        }

        internal void RaiseValidating(object sender, CancelEventArgs e)
        {
            if (Validating != null)
                Validating(sender, e);
        }

        internal void RaiseKeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDown != null)
                KeyDown(sender, e);
        }
    }

    public partial class RepositoryItemTextEdit
    {
        private string nullValuePrompt;
        private bool nullValuePromptShowForEmptyValue;

        /// <summary>Enter validates the editor (its Validating and Validated handlers run).</summary>
        public bool ValidateOnEnterKey { get; set; }

        /// <summary>The grey text shown in place of an empty value while the editor is not focused.</summary>
        public string NullValuePrompt
        {
            get { return nullValuePrompt; }
            set { nullValuePrompt = value; ShowOwnerValue(); }
        }

        public bool NullValuePromptShowForEmptyValue
        {
            get { return nullValuePromptShowForEmptyValue; }
            set { nullValuePromptShowForEmptyValue = value; ShowOwnerValue(); }
        }
    }

    public partial class FormatInfo
    {
        public IFormatProvider Format { get; set; }
    }

    public partial class RepositoryItemCheckEdit
    {
        public bool AutoWidth { get; set; }
    }

    /// <summary>
    /// Settings of a lookup over a list: the row whose ValueMember equals the value shows its
    /// DisplayMember.
    /// </summary>
    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
    }

    /// <summary>
    /// The data of a lookup: a change of it shows the owner's value again by it.
    /// </summary>
    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string valueMember;
        private string displayMember;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; ShowOwnerValue(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; ShowOwnerValue(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; ShowOwnerValue(); }
        }
    }

    public partial class RepositoryItemPopupBase
    {
        public RepositoryItemPopupBase(bool addComboButton)
        {
        }

        public event EventHandler Popup;
        public event DevExpress.XtraEditors.Controls.CloseUpEventHandler CloseUp;

        public bool CloseOnLostFocus { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool PopupSizeable { get; set; } = true;

        internal void RaisePopup(object sender, EventArgs e)
        {
            if (Popup != null)
                Popup(sender, e);
        }

        internal void RaiseCloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (CloseUp != null)
                CloseUp(sender, e);
        }
    }

    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        private PopupContainerControl popupControl;

        public event DevExpress.XtraEditors.Controls.QueryResultValueEventHandler QueryResultValue;
        public event DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler QueryDisplayText;

        public new PopupContainerEdit OwnerEdit
        {
            get { return base.OwnerEdit as PopupContainerEdit; }
        }

        public PopupContainerControl PopupControl
        {
            get { return this.popupControl; }
            set
            {
                this.popupControl = value;
                if (value != null)
                    value.PopupContainerProperties = this;
            }
        }

        internal void RaiseQueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (QueryResultValue != null)
                QueryResultValue(sender, e);
        }

        internal void RaiseQueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            if (QueryDisplayText != null)
                QueryDisplayText(sender, e);
        }
    }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private readonly RepositoryItemTimeEdit calendarTimeProperties = new RepositoryItemTimeEdit();
        private readonly RepositoryItemTimeEdit vistaTimeProperties = new RepositoryItemTimeEdit();

        /// <summary>
        /// Settings of the time editor in the date popup (kept; the popup shows no time editor).
        /// </summary>
        public RepositoryItemTimeEdit CalendarTimeProperties
        {
            get { return calendarTimeProperties; }
        }

        public RepositoryItemTimeEdit VistaTimeProperties
        {
            get { return vistaTimeProperties; }
        }
    }

    public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public DevExpress.Utils.KeyShortcut CloseUpKey { get; set; }
    }

    /// <summary>
    /// Settings of a grid lookup: its data, the value and display fields, and the grid view the
    /// popup shows (made by CreateViewInstance on a grid made by CreateGrid).
    /// </summary>
    public partial class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        private DevExpress.XtraGrid.Views.Grid.GridView view;
        private TextEditStyles textEditStyle;

        public bool AutoComplete { get; set; }

        public new virtual TextEditStyles TextEditStyle
        {
            get { return this.textEditStyle; }
            set { this.textEditStyle = value; base.TextEditStyle = value; }
        }

        public DevExpress.XtraGrid.Views.Grid.GridView View
        {
            get
            {
                if (this.view == null)
                {
                    this.view = CreateViewInstance();
                    // The view belongs to the popup's grid (as in the real editor) before any popup shows.
                    CreateGrid().MainView = this.view;
                }
                return this.view;
            }
            set
            {
                this.view = value;
                // A view handed in (by a designer) joins the popup's grid the same way.
                if (value != null)
                    CreateGrid().MainView = value;
            }
        }

        protected virtual DevExpress.XtraGrid.Views.Grid.GridView CreateViewInstance()
        {
            return new DevExpress.XtraGrid.Views.Grid.GridView();
        }

        protected virtual DevExpress.XtraGrid.GridControl CreateGrid()
        {
            return new DevExpress.XtraGrid.GridControl();
        }

        internal DevExpress.XtraGrid.GridControl CreateGridControl()
        {
            return CreateGrid();
        }

        /// <summary>
        /// The rows of DataSource (a DataTable gives its DataRowViews).
        /// </summary>
        internal IList GetList()
        {
            object source = DataSource;
            System.Data.DataTable table = source as System.Data.DataTable;
            if (table != null)
                return table.DefaultView;
            IListSource listSource = source as IListSource;
            if (listSource != null)
                return listSource.GetList();
            return source as IList;
        }

        internal object GetRowValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? null : property.GetValue(row);
        }

        internal object GetKeyValue(object row)
        {
            return GetRowValue(row, ValueMember);
        }

        /// <summary>
        /// The row whose ValueMember equals the value (numbers compare by value), or null.
        /// </summary>
        public object GetRowByKeyValue(object keyValue)
        {
            IList list = GetList();
            if (list == null || keyValue == null || keyValue == DBNull.Value)
                return null;
            foreach (object row in list)
            {
                object value = GetKeyValue(row);
                if (Equals(value, keyValue))
                    return row;
                if (value is IConvertible && keyValue is IConvertible && !(value is string) && !(keyValue is string))
                {
                    try
                    {
                        if (Convert.ToDecimal(value) == Convert.ToDecimal(keyValue))
                            return row;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return null;
        }
    }

    public partial class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection(new CheckedListBoxControl());

        public CheckedListBoxItemCollection Items
        {
            get { return this.items; }
        }

        public string SelectAllItemCaption { get; set; }
        public char SeparatorChar { get; set; } = ',';
    }

    public partial class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public bool ShowTitle { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum DropDownArrowStyle
    {
        Default,
        Show,
        Hide,
        SplitButton
    }

    /// <summary>
    /// A button that opens its drop-down menu (a PopupMenu) under itself when clicked.
    /// </summary>
    public partial class LabelControl
    {
        private readonly ToolTip toolTip = new ToolTip();

        public string ToolTip
        {
            get { return toolTip.GetToolTip(this); }
            set { toolTip.SetToolTip(this, value); }
        }
    }

    public partial class DropDownButton : SimpleButton
    {
        public void ShowDropDown()
        {
            DevExpress.XtraBars.PopupMenu menu = DropDownControl as DevExpress.XtraBars.PopupMenu;
            if (menu != null && this.IsHandleCreated)
                menu.ShowPopup(this.PointToScreen(new Point(0, this.Height)));
        }

        public object DropDownControl { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public object MenuManager { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowDropDown();
        }
    }
}
