// Stand-in for DevExpress.XtraEditors (forms, buttons, labels, panels and editors): a small working replacement on
// Windows Forms, written from the project's callers. Each editor is a host control around the nearest WinForms
// control (TextBox, ComboBox, CheckBox, PictureBox, RadioButtons); EditValue, EditValueChanged, data binding on
// "EditValue", the editor buttons (ButtonClick) and the popup query (QueryPopUp) work for real. Appearance, look and
// feel and style controllers are plain settings, except Font/ForeColor/BackColor which are applied.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        Default,
        TopCenter,
        TopLeft,
        TopRight,
        MiddleCenter,
        MiddleLeft,
        MiddleRight,
        BottomCenter,
        BottomLeft,
        BottomRight
    }

    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    public enum ImageAlignToText
    {
        None,
        LeftTop,
        LeftCenter,
        LeftBottom,
        RightTop,
        RightCenter,
        RightBottom,
        TopLeft,
        TopCenter,
        TopRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    /// <summary>
    /// Applies an appearance's font and colours to a WinForms control when they are set.
    /// </summary>
    internal static partial class AppearanceLink
    {
        public static AppearanceObject Create(Control control)
        {
            AppearanceObject appearance = new AppearanceObject();
            appearance.Changed += delegate
            {
                if (appearance.HasFont)
                    control.Font = appearance.Font;
                if (!appearance.ForeColor.IsEmpty)
                    control.ForeColor = appearance.ForeColor;
                if (!appearance.BackColor.IsEmpty && (appearance.BackColor.A == 255 || control is Form == false))
                {
                    try
                    {
                        control.BackColor = appearance.BackColor;
                    }
                    catch (ArgumentException)
                    {
                    }
                }
            };
            return appearance;
        }
    }

    public partial class XtraForm : Form
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly AppearanceObject appearance;

        public XtraForm()
        {
            appearance = AppearanceLink.Create(this);
        }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public bool AllowFormSkin { get; set; }

        /// <summary>
        /// Forms keep the designed pixel layout: the fonts the designers measured (Tahoma) are mostly
        /// missing here and the wider fallback would scale every control past the form's fixed size.
        /// </summary>
        public new AutoScaleMode AutoScaleMode
        {
            get { return base.AutoScaleMode; }
            set { base.AutoScaleMode = value == AutoScaleMode.Font ? AutoScaleMode.None : value; }
        }

        /// <summary>
        /// Closing validates the focused editor first when it was changed, as a form closed on Windows
        /// does, so that what was typed into it is taken.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            for (Control control = this.ActiveControl; control != null && control != this; control = control.Parent)
            {
                BaseEdit edit = control as BaseEdit;
                if (edit != null)
                {
                    if (edit.IsModified)
                        edit.DoValidate();
                    break;
                }
            }
            base.OnFormClosing(e);
        }
    }

    public partial class XtraUserControl : UserControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly AppearanceObject appearance;

        public XtraUserControl()
        {
            appearance = AppearanceLink.Create(this);
        }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get { return appearance; } }

        /// <summary>
        /// Keeps the designed pixel layout, as XtraForm does.
        /// </summary>
        public new AutoScaleMode AutoScaleMode
        {
            get { return base.AutoScaleMode; }
            set { base.AutoScaleMode = value == AutoScaleMode.Font ? AutoScaleMode.None : value; }
        }
    }

    /// <summary>
    /// Shared appearance settings for editors; kept, not painted.
    /// </summary>
    public partial class StyleController : Component, ISupportInitialize
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceFocused = new AppearanceObject();
        private readonly AppearanceObject appearanceDisabled = new AppearanceObject();
        private readonly AppearanceObject appearanceDropDown = new AppearanceObject();

        public StyleController()
        {
        }

        public StyleController(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceFocused { get { return appearanceFocused; } }
        public AppearanceObject AppearanceDisabled { get { return appearanceDisabled; } }
        public AppearanceObject AppearanceDropDown { get { return appearanceDropDown; } }
        public BorderStyles BorderStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public partial class SimpleButton : Button
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly AppearanceObject appearance;

        public SimpleButton()
        {
            appearance = AppearanceLink.Create(this);
        }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get { return appearance; } }
        /// <summary>
        /// ButtonStyle, StyleController, ImageLocation and ImageList are only stored and change
        /// nothing on screen here, whereas DevExpress uses them to style the button and to place
        /// its image.
        /// </summary>
        public DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get { return this.GetStyle(ControlStyles.Selectable); } set { this.SetStyle(ControlStyles.Selectable, value); } }
        public StyleController StyleController { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public object ImageList { get; set; }

        /// <summary>A button that takes no focus (AllowFocus false) is clicked all the same (Mono's clicks only a selectable one).</summary>
        public new void PerformClick()
        {
            this.OnClick(EventArgs.Empty);
        }
    }

    public partial class LabelControl : Label
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly AppearanceObject appearance;
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            appearance = AppearanceLink.Create(this);
            this.AutoSize = true;
        }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get { return appearance; } }
        /// <summary>
        /// ImageAlignToText, BorderStyle and AllowHtmlString are only stored in this stub: HTML
        /// tags in the text show as typed and no border is drawn, unlike the DevExpress label,
        /// which renders its markup when AllowHtmlString is true.
        /// </summary>
        public ImageAlignToText ImageAlignToText { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool AllowHtmlString { get; set; }
        public StyleController StyleController { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                // Vertical turns auto-size off here, so the label keeps its size; the DevExpress
                // label in Vertical mode wraps the text to its width and grows in height instead.
                this.AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical;
            }
        }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly AppearanceObject appearance;
        private Image contentImage;

        public PanelControl()
        {
            appearance = AppearanceLink.Create(this);
        }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get { return appearance; } }
        /// <summary>
        /// ContentImageAlignment is stored but not applied, and ContentImage is drawn unscaled at
        /// the top left whatever it says, unlike the DevExpress panel, which places the image by
        /// this alignment.
        /// </summary>
        public ContentAlignment ContentImageAlignment { get; set; }

        /// <summary>
        /// Every border style but NoBorder becomes a single line here and reads back as Default, so
        /// a Simple or Style3D setting is lost; the DevExpress property returns the style that was
        /// set.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public Image ContentImage
        {
            get { return contentImage; }
            set
            {
                contentImage = value;
                this.BackgroundImage = value;
                this.BackgroundImageLayout = ImageLayout.None;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public partial class GroupControl : PanelControl
    {
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();

        public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }
        /// <summary>
        /// ShowCaption and AppearanceCaption change nothing in this stub: the group draws no
        /// caption bar and its Text is not shown, whereas the DevExpress GroupControl draws its
        /// Text as a caption at the top.
        /// </summary>
        public bool ShowCaption { get; set; }
    }

    /// <summary>
    /// The base of the editors: a host control holding one inner WinForms control, with EditValue.
    /// A change of EditValue raises EditValueChanged and writes an "EditValue" binding through at once.
    /// </summary>
    [DefaultBindingProperty("EditValue")]
    public partial class BaseEdit : Control, ISupportInitialize
    {
        private RepositoryItem properties;
        private object editValue;
        private Control inner;
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private int updating;

        public BaseEdit()
        {
            this.SetStyle(ControlStyles.Selectable, false);
            this.Size = new Size(100, 20);
            // A binding taken off the editor (DataBindings.Clear or Remove) moves no value any more, as on
            // Windows; Mono's stays joined to the editor and its old list (a record window bound again to
            // its next record wrote the record shown before into it).
            this.DataBindings.CollectionChanging += delegate(object sender, CollectionChangeEventArgs e)
            {
                if (e.Action == CollectionChangeAction.Add)
                    return;
                foreach (Binding binding in e.Action == CollectionChangeAction.Refresh ? new ArrayList(this.DataBindings) : new ArrayList { e.Element })
                {
                    binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    binding.ControlUpdateMode = ControlUpdateMode.Never;
                }
            };
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        /// <summary>
        /// ParseEditValue and FormatEditValue are never raised in this stub, so handlers that
        /// convert the value between what is shown and what is stored do not run; DevExpress raises
        /// them when it shows and when it parses the value.
        /// </summary>
        public event DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler ParseEditValue;
        public event DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler FormatEditValue;

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public StyleController StyleController { get; set; }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// ErrorText is only stored: no error icon appears next to the editor, unlike DevExpress,
        /// where a non-empty ErrorText shows one.
        /// </summary>
        public string ErrorText { get; set; } = string.Empty;
        public bool IsModified { get; set; }
        /// <summary>
        /// EnterMoveNextControl is ignored here, so Enter does not move focus to the next control,
        /// which DevExpress does when it is true.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }

        public RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = CreateRegisteredRepositoryItem() ?? CreateRepositoryItem();
                    properties.SetOwnerEdit(this);
                }
                return properties;
            }
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        /// <summary>
        /// The WinForms control that shows the value; made on first use.
        /// </summary>
        protected internal Control InnerControl
        {
            get
            {
                if (inner == null)
                {
                    inner = CreateInnerControl();
                    if (inner != null)
                    {
                        inner.Dock = DockStyle.Fill;
                        inner.KeyDown += delegate(object s, KeyEventArgs e) { this.OnKeyDown(e); };
                        inner.KeyUp += delegate(object s, KeyEventArgs e) { this.OnKeyUp(e); };
                        inner.KeyPress += delegate(object s, KeyPressEventArgs e) { this.OnKeyPress(e); };
                        inner.Click += delegate(object s, EventArgs e) { this.OnClick(e); };
                        inner.DoubleClick += delegate(object s, EventArgs e) { this.OnDoubleClick(e); };
                        inner.MouseDown += delegate(object s, MouseEventArgs e) { this.OnMouseDown(e); };
                        inner.MouseUp += delegate(object s, MouseEventArgs e) { this.OnMouseUp(e); };
                        inner.Font = this.Font;
                        this.Controls.Add(inner);
                        Properties.ApplyTo(this);
                    }
                }
                return inner;
            }
        }

        protected virtual Control CreateInnerControl()
        {
            return null;
        }

        protected override void OnCreateControl()
        {
            Control created = InnerControl;
            base.OnCreateControl();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (InnerControl != null && InnerControl.CanFocus)
                InnerControl.Focus();
        }

        public new bool Focus()
        {
            Control control = InnerControl;
            return control != null ? control.Focus() : base.Focus();
        }

        public override bool Focused
        {
            get { return base.Focused || (inner != null && inner.ContainsFocus); }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (inner != null)
                inner.Font = this.Font;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// True while the editor itself moves a value between EditValue and the inner control.
        /// </summary>
        protected bool IsUpdatingInner
        {
            get { return updating > 0; }
        }

        protected void UpdateInner(Action action)
        {
            updating++;
            try
            {
                action();
            }
            finally
            {
                updating--;
            }
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>
        /// Stores a new value; showValue puts it into the inner control (false when the value came from it,
        /// that is from the user, which alone marks the editor modified).
        /// </summary>
        protected void SetEditValue(object value, bool showValue)
        {
            if (Equals(editValue, value) && !(value == null && editValue != null))
            {
                if (showValue)
                    UpdateInner(delegate { ShowEditValue(value); });
                return;
            }
            if (EditValueChanging != null)
            {
                ChangingEventArgs changing = new ChangingEventArgs(editValue, value);
                EditValueChanging(this, changing);
                if (changing.Cancel)
                {
                    UpdateInner(delegate { ShowEditValue(editValue); });
                    return;
                }
                value = changing.NewValue;
            }
            editValue = value;
            if (showValue)
                UpdateInner(delegate { ShowEditValue(value); });
            else
                IsModified = true;
            OnEditValueChanged();
        }

        protected virtual void ShowEditValue(object value)
        {
        }

        /// <summary>Shows the value again (after the settings it is shown by changed).</summary>
        internal void ShowEditValueAgain()
        {
            if (inner != null)
                UpdateInner(delegate { ShowEditValue(editValue); });
        }

        protected virtual void OnEditValueChanged()
        {
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
            foreach (Binding binding in DataBindings)
            {
                if (binding.PropertyName == "EditValue" && binding.DataSourceUpdateMode != DataSourceUpdateMode.Never && binding.IsBinding)
                {
                    try
                    {
                        binding.WriteValue();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        public virtual void SelectAll()
        {
        }

        public virtual void Reset()
        {
            EditValue = null;
        }

        public bool DoValidate()
        {
            CancelEventArgs e = new CancelEventArgs();
            this.OnValidating(e);
            if (!e.Cancel)
            {
                this.OnValidated(EventArgs.Empty);
                IsModified = false;
            }
            return !e.Cancel;
        }

        /// <summary>
        /// SendKey has an empty body in this stub, so a key handed to the editor is dropped;
        /// DevExpress delivers it to the editor as if it had been typed there.
        /// </summary>
        public virtual void SendKey(object message, KeyPressEventArgs e)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A text box editor; EditValue follows the typed text.
    /// </summary>
    public partial class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Control created = InnerControl;
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        protected virtual TextBoxBase TextBox
        {
            get { return InnerControl as TextBoxBase; }
        }

        protected override Control CreateInnerControl()
        {
            TextBox box = new TextBoxMaskBox();
            box.TextChanged += delegate
            {
                if (!IsUpdatingInner)
                    OnTextTyped(box.Text);
                this.OnTextChanged(EventArgs.Empty);
            };
            box.GotFocus += delegate { ShowNullValuePrompt(); };
            box.LostFocus += delegate { ShowNullValuePrompt(); };
            box.SizeChanged += delegate { ShowNullValuePrompt(); };
            return box;
        }

        private Label promptLabel;

        /// <summary>
        /// Shows Properties.NullValuePrompt in grey over the text box while the value is empty and
        /// the box is not focused.
        /// </summary>
        private void ShowNullValuePrompt()
        {
            TextBoxBase box = InnerControl as TextBoxBase;
            object value = EditValue;
            bool empty = value == null || value == DBNull.Value || (Properties.NullValuePromptShowForEmptyValue && Convert.ToString(value).Length == 0);
            if (box == null || string.IsNullOrEmpty(Properties.NullValuePrompt) || !empty || box.Focused)
            {
                if (promptLabel != null)
                    promptLabel.Visible = false;
                return;
            }
            if (promptLabel == null)
            {
                promptLabel = new Label();
                promptLabel.ForeColor = SystemColors.GrayText;
                promptLabel.TextAlign = ContentAlignment.MiddleLeft;
                promptLabel.Click += delegate { box.Focus(); };
                this.Controls.Add(promptLabel);
            }
            promptLabel.Text = Properties.NullValuePrompt;
            promptLabel.Font = this.Font;
            promptLabel.BackColor = box.BackColor;
            promptLabel.Bounds = Rectangle.Inflate(box.Bounds, -2, -2);
            promptLabel.Visible = true;
            promptLabel.BringToFront();
        }

        /// <summary>The user changed the text: it becomes the value.</summary>
        protected virtual void OnTextTyped(string text)
        {
            SetEditValue(text, false);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && Properties.ValidateOnEnterKey)
                DoValidate();
        }

        protected override void ShowEditValue(object value)
        {
            if (InnerControl != null)
                InnerControl.Text = RaiseCustomDisplayText(value, FormatValue(value));
            ShowNullValuePrompt();
        }

        /// <summary>
        /// The value is formatted by DisplayFormat even while the editor has focus, and EditFormat
        /// is not used; a null or DBNull value shows as an empty box rather than
        /// Properties.NullText, which DevExpress shows for an empty value.
        /// </summary>
        protected virtual string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            string format = Properties.DisplayFormat.FormatString;
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(format))
                return formattable.ToString(format, null);
            return Convert.ToString(value);
        }

        public override string Text
        {
            get { return InnerControl != null ? InnerControl.Text : base.Text; }
            set { EditValue = value; }
        }

        public int SelectionStart
        {
            get { return TextBox == null ? 0 : TextBox.SelectionStart; }
            set { if (TextBox != null) TextBox.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return TextBox == null ? 0 : TextBox.SelectionLength; }
            set { if (TextBox != null) TextBox.SelectionLength = value; }
        }

        public string SelectedText
        {
            get { return TextBox == null ? "" : TextBox.SelectedText; }
            set { if (TextBox != null) TextBox.SelectedText = value; }
        }

        public override void SelectAll()
        {
            if (TextBox != null)
                TextBox.SelectAll();
        }

        public void DeselectAll()
        {
            SelectionLength = 0;
        }
    }

    /// <summary>
    /// A text editor with buttons at its right; pressing one raises ButtonClick with it.
    /// </summary>
    public partial class ButtonEdit : TextEdit
    {
        private readonly List<Button> shownButtons = new List<Button>();

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Shows the buttons its Properties start with (a lookup made in code has its combo button).</summary>
        public ButtonEdit()
        {
            ShowButtons();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        /// <summary>
        /// Kinds of button the inner control already shows (the combo arrow of a combo box).
        /// </summary>
        protected virtual bool IsDrawnByInner(EditorButton button)
        {
            return false;
        }

        /// <summary>
        /// Rebuilds the small buttons docked at the right from Properties.Buttons.
        /// </summary>
        internal void ShowButtons()
        {
            foreach (Button old in shownButtons)
            {
                this.Controls.Remove(old);
                old.Dispose();
            }
            shownButtons.Clear();
            EditorButtonCollection buttons = Properties.Buttons;
            for (int i = buttons.Count - 1; i >= 0; i--)
            {
                EditorButton button = buttons[i];
                // Buttons with IsLeft set are still docked at the right, each is 22 pixels wide
                // whatever its Width says, and Shortcut and ToolTip are not used; DevExpress puts
                // IsLeft buttons at the left and sizes a button by a positive Width.
                if (!button.Visible || IsDrawnByInner(button))
                    continue;
                Button shown = new Button();
                shown.Dock = DockStyle.Right;
                shown.Width = 22;
                shown.TabStop = false;
                shown.Enabled = button.Enabled;
                shown.Image = button.Image;
                shown.Text = button.Image == null ? (string.IsNullOrEmpty(button.Caption) ? ButtonText(button.Kind) : button.Caption) : "";
                shown.Click += delegate { PerformClick(button); };
                shownButtons.Add(shown);
                this.Controls.Add(shown);
            }
            if (InnerControl != null)
                InnerControl.BringToFront();
        }

        private static string ButtonText(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Delete: return "x";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Combo:
                case ButtonPredefines.DropDown: return "v";
                default: return "";
            }
        }

        /// <summary>
        /// Raises ButtonPressed and ButtonClick for a button, as pressing it does.
        /// </summary>
        public void PerformClick(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            if (ButtonPressed != null)
                ButtonPressed(this, e);
            Properties.RaiseButtonPressed(this, e);
            if (ButtonClick != null)
                ButtonClick(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    /// <summary>
    /// The base of editors with a drop-down: QueryPopUp fires before it opens and can cancel it.
    /// </summary>
    public partial class PopupBaseEdit : ButtonEdit
    {
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;
        /// <summary>
        /// QueryCloseUp is never raised here and Closed always reports PopupCloseMode.Normal, so a
        /// handler cannot keep the drop-down open or tell how it was closed, as it can in
        /// DevExpress.
        /// </summary>
        public event CancelEventHandler QueryCloseUp;

        public new RepositoryItemPopupBase Properties
        {
            get { return (RepositoryItemPopupBase)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupBase();
        }

        /// <summary>
        /// Raises QueryPopUp; false when a handler cancelled it.
        /// </summary>
        protected bool RaiseQueryPopUp()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (QueryPopUp != null)
                QueryPopUp(this, e);
            Properties.RaiseQueryPopUp(this, e);
            return !e.Cancel;
        }

        protected void RaisePopup()
        {
            if (Popup != null)
                Popup(this, EventArgs.Empty);
        }

        protected void RaiseClosed()
        {
            if (Closed != null)
                Closed(this, new ClosedEventArgs(PopupCloseMode.Normal));
        }

        public virtual void ShowPopup()
        {
        }

        public virtual void ClosePopup()
        {
        }

        public bool IsPopupOpen { get; protected set; }

        /// <summary>A lookup: typed text picks no row, a cleared box is no value unless AllowNullInput is False:
        /// DBNull.Value where it is bound to a data column (the callers' document handlers test for it), else null.</summary>
        protected virtual bool LooksUpRows
        {
            get { return false; }
        }

        protected override void OnTextTyped(string text)
        {
            if (!LooksUpRows)
                base.OnTextTyped(text);
            else if (text.Length == 0 && Properties.AllowNullInput != DevExpress.Utils.DefaultBoolean.False)
                SetEditValue(DataBindings.Count > 0 ? DBNull.Value : null, false);
        }

        /// <summary>On leaving, a lookup shows the chosen row's text again.</summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (LooksUpRows)
                ShowEditValueAgain();
        }
    }

    /// <summary>
    /// A combo box editor over Properties.Items; typing is allowed unless TextEditStyle forbids it.
    /// </summary>
    public partial class ComboBoxEdit : PopupBaseEdit
    {
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        protected ComboBox ComboBox
        {
            get { return InnerControl as ComboBox; }
        }

        protected override bool IsDrawnByInner(EditorButton button)
        {
            return button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown;
        }

        protected override Control CreateInnerControl()
        {
            ComboBox box = new ComboBox();
            box.DropDownStyle = ComboBoxStyle.DropDown;
            // Mono draws no item text higher than the item (Thai, with its marks above and below): drawn here.
            box.DrawMode = DrawMode.OwnerDrawFixed;
            box.DrawItem += delegate(object sender, DrawItemEventArgs e)
            {
                e.DrawBackground();
                if (e.Index >= 0)
                    TextRenderer.DrawText(e.Graphics, box.GetItemText(box.Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            };
            box.TextChanged += delegate
            {
                if (!IsUpdatingInner && box.SelectedIndex < 0)
                    SetEditValue(box.Text, false);
                this.OnTextChanged(EventArgs.Empty);
            };
            box.SelectedIndexChanged += delegate
            {
                if (!IsUpdatingInner && box.SelectedIndex >= 0)
                    SetEditValue(ItemValue(box.SelectedItem), false);
                if (SelectedIndexChanged != null)
                    SelectedIndexChanged(this, EventArgs.Empty);
                if (SelectedValueChanged != null)
                    SelectedValueChanged(this, EventArgs.Empty);
            };
            box.DropDown += delegate
            {
                if (!RaiseQueryPopUp())
                {
                    this.BeginInvoke(new MethodInvoker(delegate { box.DroppedDown = false; }));
                    return;
                }
                IsPopupOpen = true;
                RaisePopup();
            };
            box.DropDownClosed += delegate
            {
                IsPopupOpen = false;
                RaiseClosed();
            };
            return box;
        }

        protected virtual object ItemValue(object item)
        {
            return item;
        }

        /// <summary>The items the drop-down lists.</summary>
        protected virtual IEnumerable ListItems
        {
            get { return Properties.Items; }
        }

        /// <summary>
        /// Refills the inner combo box from Properties.Items, keeping the value shown.
        /// </summary>
        internal void RefreshItems()
        {
            ComboBox box = ComboBox;
            if (box == null)
                return;
            UpdateInner(delegate
            {
                box.BeginUpdate();
                box.Items.Clear();
                foreach (object item in ListItems)
                {
                    box.Items.Add(item);
                }
                box.EndUpdate();
                ShowEditValue(EditValue);
            });
        }

        protected override void ShowEditValue(object value)
        {
            ComboBox box = ComboBox;
            if (box == null)
                return;
            int index = -1;
            for (int i = 0; i < box.Items.Count; i++)
            {
                if (Equals(ItemValue(box.Items[i]), value))
                {
                    index = i;
                    break;
                }
            }
            box.SelectedIndex = index;
            if (index < 0)
                box.Text = FormatValue(value);
        }

        public int SelectedIndex
        {
            get { return ComboBox == null ? -1 : ComboBox.SelectedIndex; }
            set
            {
                if (ComboBox != null)
                    ComboBox.SelectedIndex = value;
            }
        }

        public object SelectedItem
        {
            get { return ComboBox == null ? null : ComboBox.SelectedItem; }
            set { EditValue = ItemValue(value); }
        }

        public override void ShowPopup()
        {
            if (ComboBox != null)
            {
                if (!ComboBox.IsHandleCreated)
                    return;
                ComboBox.DroppedDown = true;
            }
        }

        public override void ClosePopup()
        {
            if (ComboBox != null && ComboBox.IsHandleCreated)
                ComboBox.DroppedDown = false;
        }
    }

    public partial class MemoEdit : TextEdit
    {
        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        /// <summary>The text box fills the memo (Mono's docking leaves it one line high).</summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (InnerControl != null)
                InnerControl.Size = this.ClientSize;
        }

        protected override Control CreateInnerControl()
        {
            TextBox box = (TextBox)base.CreateInnerControl();
            box.Multiline = true;
            box.ScrollBars = ScrollBars.Vertical;
            box.AcceptsReturn = true;
            return box;
        }

        /// <summary>
        /// Mono's TextBox lays all of its text out again when Text is set (seconds for a long log),
        /// so a text that starts as the shown one does replaces only the part after that start.
        /// </summary>
        protected override void ShowEditValue(object value)
        {
            TextBox box = (TextBox)InnerControl;
            string text = RaiseCustomDisplayText(value, FormatValue(value)), shown = box.Text;
            int same = 0;
            while (same < shown.Length && same < text.Length && shown[same] == text[same])
                same++;
            if (same < 1000)
            {
                base.ShowEditValue(value);
                return;
            }
            box.Select(same, shown.Length - same);
            box.SelectedText = text.Substring(same);
        }

        public string[] Lines
        {
            get { return ((TextBox)InnerControl).Lines; }
            set { EditValue = string.Join(Environment.NewLine, value); }
        }
    }

    /// <summary>
    /// A check box editor: EditValue is the checked value (true/false unless ValueChecked/ValueUnchecked say otherwise).
    /// </summary>
    public partial class CheckEdit : BaseEdit
    {
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public CheckEdit()
        {
            Control created = InnerControl;
            SetEditValue(Properties.ValueUnchecked, false);
        }

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        protected CheckBox CheckBox
        {
            get { return InnerControl as CheckBox; }
        }

        protected override Control CreateInnerControl()
        {
            CheckBox box = new CheckBox();
            box.CheckedChanged += delegate
            {
                if (!IsUpdatingInner)
                    SetEditValue(box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked, false);
                if (CheckedChanged != null)
                    CheckedChanged(this, EventArgs.Empty);
                if (CheckStateChanged != null)
                    CheckStateChanged(this, EventArgs.Empty);
            };
            return box;
        }

        protected override void ShowEditValue(object value)
        {
            if (CheckBox != null)
                CheckBox.Checked = IsCheckedValue(value);
        }

        private bool IsCheckedValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return false;
            if (Equals(value, Properties.ValueChecked))
                return true;
            if (value is bool)
                return (bool)value;
            try
            {
                return Convert.ToBoolean(value);
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public bool Checked
        {
            get { return CheckBox != null && CheckBox.Checked; }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }
    }

    /// <summary>
    /// A picture editor: EditValue is the image or its bytes; Image reads and writes the image.
    /// </summary>
    public partial class PictureEdit : BaseEdit
    {
        public PictureEdit()
        {
            Control created = InnerControl;
        }

        public new RepositoryItemPictureEdit Properties
        {
            get { return (RepositoryItemPictureEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPictureEdit();
        }

        protected override Control CreateInnerControl()
        {
            PictureBox box = new PictureBox();
            box.SizeMode = PictureBoxSizeMode.Zoom;
            return box;
        }

        protected override void ShowEditValue(object value)
        {
            PictureBox box = InnerControl as PictureBox;
            if (box != null)
                box.Image = ToImage(value);
        }

        private static Image ToImage(object value)
        {
            Image image = value as Image;
            if (image != null)
                return image;
            byte[] bytes = value as byte[];
            if (bytes != null && bytes.Length > 0)
            {
                try
                {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(bytes))
                    {
                        return new Bitmap(Image.FromStream(stream));
                    }
                }
                catch (ArgumentException)
                {
                }
            }
            return null;
        }

        public Image Image
        {
            get { return ToImage(EditValue); }
            set { EditValue = value; }
        }

        public void LoadImage()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Image files|*.jpg;*.jpeg;*.gif;*.bmp;*.png;*.ico";
                if (dialog.ShowDialog() == DialogResult.OK)
                    Image = Image.FromFile(dialog.FileName);
            }
        }
    }

    /// <summary>
    /// A group of radio buttons over Properties.Items; EditValue is the chosen item's Value.
    /// </summary>
    public partial class RadioGroup : BaseEdit
    {
        public event EventHandler SelectedIndexChanged;

        public RadioGroup()
        {
            Control created = InnerControl;
        }

        public new RepositoryItemRadioGroup Properties
        {
            get { return (RepositoryItemRadioGroup)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemRadioGroup();
        }

        protected override Control CreateInnerControl()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.WrapContents = true;
            return panel;
        }

        /// <summary>
        /// One radio button per item.
        /// </summary>
        internal void RefreshItems()
        {
            Control panel = InnerControl;
            if (panel == null)
                return;
            UpdateInner(delegate
            {
                panel.Controls.Clear();
                foreach (RadioGroupItem item in Properties.Items)
                {
                    RadioButton button = new RadioButton();
                    button.Text = item.Description;
                    button.AutoSize = true;
                    button.Tag = item;
                    button.Enabled = item.Enabled;
                    button.CheckedChanged += delegate
                    {
                        if (button.Checked && !IsUpdatingInner)
                        {
                            SetEditValue(((RadioGroupItem)button.Tag).Value, false);
                            if (SelectedIndexChanged != null)
                                SelectedIndexChanged(this, EventArgs.Empty);
                        }
                    };
                    panel.Controls.Add(button);
                }
                ShowEditValue(EditValue);
            });
        }

        protected override void ShowEditValue(object value)
        {
            Control panel = InnerControl;
            if (panel == null)
                return;
            foreach (Control control in panel.Controls)
            {
                RadioButton button = control as RadioButton;
                if (button != null)
                    button.Checked = Equals(((RadioGroupItem)button.Tag).Value, value);
            }
        }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (Equals(Properties.Items[i].Value, EditValue))
                        return i;
                }
                return -1;
            }
            set
            {
                EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                if (SelectedIndexChanged != null)
                    SelectedIndexChanged(this, EventArgs.Empty);
            }
        }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public enum ButtonStyles
    {
        Default,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003
    }

    public enum ButtonPredefines
    {
        Glyph,
        Close,
        Right,
        Left,
        Up,
        Down,
        Ok,
        OK = Ok,
        Plus,
        Minus,
        Redo,
        Undo,
        Combo,
        SpinUp,
        SpinDown,
        SpinRight,
        SpinLeft,
        Ellipsis,
        Delete,
        DropDown,
        Search,
        Clear,
        Calendar
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    public enum PopupCloseMode
    {
        Normal,
        Cancel,
        Immediate,
        ButtonClick,
        CloseUpKey
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            this.Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public partial class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode)
        {
            this.CloseMode = closeMode;
        }

        public PopupCloseMode CloseMode { get; private set; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public partial class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value)
        {
            this.Value = value;
        }

        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>
    /// A button of a button editor; Index is its place in the editor's Buttons.
    /// </summary>
    public partial class EditorButton
    {
        public EditorButton()
        {
            this.Visible = true;
            this.Enabled = true;
            this.Width = -1;
        }

        public EditorButton(ButtonPredefines kind) : this()
        {
            this.Kind = kind;
        }

        /// <summary>
        /// The appearance, super tip and image transparency arguments are dropped in this stub;
        /// DevExpress keeps them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            DevExpress.XtraEditors.ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency) : this(kind)
        {
            this.Caption = caption;
            this.Width = width;
            this.Enabled = enabled;
            this.Visible = visible;
            this.IsLeft = isLeft;
            this.ImageLocation = imageLocation;
            this.Image = image;
            this.Shortcut = shortcut;
            this.ToolTip = toolTip;
            this.Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public DevExpress.XtraEditors.ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool IsDefaultButton { get; set; }

        internal EditorButtonCollection Collection { get; set; }

        public int Index
        {
            get { return Collection == null ? -1 : Collection.IndexOf(this); }
        }
    }

    public partial class EditorButtonCollection : IEnumerable
    {
        private readonly List<EditorButton> buttons = new List<EditorButton>();

        public event EventHandler CollectionChanged;

        public int Count { get { return buttons.Count; } }
        public EditorButton this[int index] { get { return buttons[index]; } }

        public int Add(EditorButton button)
        {
            button.Collection = this;
            buttons.Add(button);
            OnChanged();
            return buttons.Count - 1;
        }

        public void AddRange(EditorButton[] range)
        {
            RemoveUntouchedDefault();
            foreach (EditorButton button in range)
            {
                button.Collection = this;
                buttons.Add(button);
            }
            OnChanged();
        }

        public void Insert(int index, EditorButton button)
        {
            button.Collection = this;
            buttons.Insert(index, button);
            OnChanged();
        }

        public void Remove(EditorButton button)
        {
            buttons.Remove(button);
            OnChanged();
        }

        public void RemoveAt(int index)
        {
            buttons.RemoveAt(index);
            OnChanged();
        }

        public void Clear()
        {
            buttons.Clear();
            OnChanged();
        }

        public int IndexOf(EditorButton button)
        {
            return buttons.IndexOf(button);
        }

        private void OnChanged()
        {
            if (CollectionChanged != null)
                CollectionChanged(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator()
        {
            return buttons.GetEnumerator();
        }
    }

    /// <summary>
    /// The items of a combo box editor.
    /// </summary>
    public partial class ComboBoxItemCollection : IEnumerable
    {
        private readonly List<object> items = new List<object>();
        private int updates;

        public event EventHandler CollectionChanged;

        public int Count { get { return items.Count; } }

        public object this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; OnChanged(); }
        }

        public int Add(object item)
        {
            items.Add(item);
            OnChanged();
            return items.Count - 1;
        }

        public void AddRange(object[] range)
        {
            items.AddRange(range);
            OnChanged();
        }

        public void AddRange(ICollection range)
        {
            foreach (object item in range)
            {
                items.Add(item);
            }
            OnChanged();
        }

        public void Insert(int index, object item)
        {
            items.Insert(index, item);
            OnChanged();
        }

        public void Remove(object item)
        {
            items.Remove(item);
            OnChanged();
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
            OnChanged();
        }

        public void Clear()
        {
            items.Clear();
            OnChanged();
        }

        public bool Contains(object item)
        {
            return items.Contains(item);
        }

        public int IndexOf(object item)
        {
            return items.IndexOf(item);
        }

        public void BeginUpdate()
        {
            updates++;
        }

        public void EndUpdate()
        {
            updates--;
            OnChanged();
        }

        private void OnChanged()
        {
            if (updates == 0 && CollectionChanged != null)
                CollectionChanged(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public partial class RadioGroupItem
    {
        public RadioGroupItem()
        {
            this.Enabled = true;
        }

        public RadioGroupItem(object value, string description) : this()
        {
            this.Value = value;
            this.Description = description;
        }

        public RadioGroupItem(object value, string description, bool enabled) : this(value, description)
        {
            this.Enabled = enabled;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
    }

    public partial class RadioGroupItemCollection : IEnumerable
    {
        private readonly List<RadioGroupItem> items = new List<RadioGroupItem>();

        public event EventHandler CollectionChanged;

        public int Count { get { return items.Count; } }
        public RadioGroupItem this[int index] { get { return items[index]; } }

        public int Add(RadioGroupItem item)
        {
            items.Add(item);
            OnChanged();
            return items.Count - 1;
        }

        public void AddRange(RadioGroupItem[] range)
        {
            items.AddRange(range);
            OnChanged();
        }

        public void Clear()
        {
            items.Clear();
            OnChanged();
        }

        public int GetItemIndexByValue(object value)
        {
            return items.FindIndex(i => Equals(i.Value, value));
        }

        private void OnChanged()
        {
            if (CollectionChanged != null)
                CollectionChanged(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class FormatInfo
    {
        public string FormatString { get; set; }
        public DevExpress.Utils.FormatType FormatType { get; set; }
    }

    /// <summary>
    /// The settings of an editor; an editor's Properties, or a grid column's editor.
    /// </summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceFocused = new AppearanceObject();
        private readonly AppearanceObject appearanceDisabled = new AppearanceObject();
        private readonly AppearanceObject appearanceReadOnly = new AppearanceObject();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly FormatInfo editFormat = new FormatInfo();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private bool readOnly;

        public RepositoryItem()
        {
            this.AutoHeight = true;
            // Only the font of Appearance reaches the owner editor; its colours and the Focused,
            // Disabled and ReadOnly appearances are not applied here, while DevExpress paints the
            // editor with them.
            appearance.Changed += delegate
            {
                if (OwnerEdit != null && appearance.HasFont)
                    OwnerEdit.Font = appearance.Font;
            };
        }

        public event EventHandler EditValueChanged;

        public DevExpress.XtraEditors.BaseEdit OwnerEdit { get; private set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; }
        public string NullText { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceFocused { get { return appearanceFocused; } }
        public AppearanceObject AppearanceDisabled { get { return appearanceDisabled; } }
        public AppearanceObject AppearanceReadOnly { get { return appearanceReadOnly; } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo EditFormat { get { return editFormat; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                if (OwnerEdit != null)
                    ApplyTo(OwnerEdit);
            }
        }

        internal void SetOwnerEdit(DevExpress.XtraEditors.BaseEdit edit)
        {
            OwnerEdit = edit;
            edit.EditValueChanged += RaiseEditValueChanged;
        }

        /// <summary>The owner's value changed, or a grid cell's editor took another value.</summary>
        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }

        /// <summary>
        /// Puts the settings that show on screen into the owner's inner control.
        /// </summary>
        protected internal virtual void ApplyTo(DevExpress.XtraEditors.BaseEdit edit)
        {
            // ReadOnly reaches only a text box here (and a check box's AutoCheck in its own
            // ApplyTo); a combo box or radio group stays changeable by the user, unlike
            // DevExpress, where a read-only editor takes no edits.
            TextBoxBase box = edit.InnerControl as TextBoxBase;
            if (box != null)
                box.ReadOnly = readOnly;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// BeginUpdate and EndUpdate have empty bodies in this stub, so each setting takes effect
        /// at once; DevExpress holds the changes back until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        private CharacterCasing characterCasing;

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; Apply(); }
        }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; Apply(); }
        }

        public CharacterCasing CharacterCasing
        {
            get { return characterCasing; }
            set { characterCasing = value; Apply(); }
        }

        /// <summary>
        /// UseSystemPasswordChar and TextAlign are stored but not applied to the text box, unlike
        /// DevExpress, which masks and aligns the text by them.
        /// </summary>
        public bool UseSystemPasswordChar { get; set; }
        public HorzAlignment TextAlign { get; set; }

        private void Apply()
        {
            if (OwnerEdit != null)
                ApplyTo(OwnerEdit);
        }

        protected internal override void ApplyTo(DevExpress.XtraEditors.BaseEdit edit)
        {
            base.ApplyTo(edit);
            TextBox box = edit.InnerControl as TextBox;
            if (box != null)
            {
                box.MaxLength = maxLength > 0 ? maxLength : 32767;
                box.PasswordChar = passwordChar;
                box.CharacterCasing = characterCasing;
            }
        }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();

        public RepositoryItemButtonEdit()
        {
            if (GetType() == typeof(RepositoryItemButtonEdit))
                buttons.AddDefault(new EditorButton(ButtonPredefines.Ellipsis));
            buttons.CollectionChanged += delegate
            {
                DevExpress.XtraEditors.ButtonEdit edit = OwnerEdit as DevExpress.XtraEditors.ButtonEdit;
                if (edit != null)
                    edit.ShowButtons();
            };
        }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public EditorButtonCollection Buttons { get { return buttons; } }
        /// <summary>
        /// TextEditStyle takes effect only in the combo box's ApplyTo; a plain button editor stays
        /// typeable under DisableTextEditor or HideTextEditor, where DevExpress blocks typing or
        /// hides the text.
        /// </summary>
        public TextEditStyles TextEditStyle { get; set; }

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonClick != null)
                ButtonClick(sender, e);
        }

        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonPressed != null)
                ButtonPressed(sender, e);
        }
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase()
        {
            Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }

        public event CancelEventHandler QueryPopUp;

        public bool ShowPopupShadow { get; set; }
        public Size PopupFormSize { get; set; }

        internal void RaiseQueryPopUp(object sender, CancelEventArgs e)
        {
            if (QueryPopUp != null)
                QueryPopUp(sender, e);
        }
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();

        public RepositoryItemComboBox()
        {
            this.DropDownRows = 7;
            items.CollectionChanged += delegate
            {
                DevExpress.XtraEditors.ComboBoxEdit edit = OwnerEdit as DevExpress.XtraEditors.ComboBoxEdit;
                if (edit != null)
                    edit.RefreshItems();
            };
        }

        public ComboBoxItemCollection Items { get { return items; } }
        public int DropDownRows { get; set; }
        /// <summary>
        /// Sorted is stored but the list keeps the order the items were added in, unlike
        /// DevExpress, which shows the items sorted when it is true.
        /// </summary>
        public bool Sorted { get; set; }

        protected internal override void ApplyTo(DevExpress.XtraEditors.BaseEdit edit)
        {
            base.ApplyTo(edit);
            ComboBox box = edit.InnerControl as ComboBox;
            if (box != null)
            {
                box.MaxDropDownItems = Math.Max(1, Math.Min(100, DropDownRows));
                box.DropDownStyle = TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
            DevExpress.XtraEditors.ComboBoxEdit combo = edit as DevExpress.XtraEditors.ComboBoxEdit;
            if (combo != null)
                combo.RefreshItems();
        }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// None of these settings reaches the text box here: a memo always wraps, scrolls
        /// vertically and accepts Return, and Tab moves focus, whatever ScrollBars, WordWrap,
        /// AcceptsReturn, AcceptsTab and LinesCount say; DevExpress applies them.
        /// </summary>
        public ScrollBars ScrollBars { get; set; }
        public bool WordWrap { get; set; }
        public bool AcceptsTab { get; set; }
        public bool AcceptsReturn { get; set; }
        public int LinesCount { get; set; }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public RepositoryItemCheckEdit()
        {
            this.ValueChecked = true;
            this.ValueUnchecked = false;
        }

        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public object ValueGrayed { get; set; }
        /// <summary>
        /// AllowGrayed and ValueGrayed are ignored in this stub: the check box has two states and
        /// CheckState never reads Indeterminate, whereas DevExpress shows the grayed state when
        /// AllowGrayed is true.
        /// </summary>
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                if (OwnerEdit != null && OwnerEdit.InnerControl != null)
                    OwnerEdit.InnerControl.Text = caption;
            }
        }

        protected internal override void ApplyTo(DevExpress.XtraEditors.BaseEdit edit)
        {
            base.ApplyTo(edit);
            CheckBox box = edit.InnerControl as CheckBox;
            if (box != null)
            {
                box.Text = caption;
                box.AutoCheck = !ReadOnly;
            }
        }
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        /// <summary>
        /// SizeMode and PictureAlignment are not applied, as the picture box always zooms, and
        /// ShowMenu brings up no menu, unlike the DevExpress picture editor with its context menu.
        /// </summary>
        public DevExpress.XtraEditors.Controls.PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; }
        public ContentAlignment PictureAlignment { get; set; }
    }

    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        Squeeze,
        StretchHorizontal,
        StretchVertical
    }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly RadioGroupItemCollection items = new RadioGroupItemCollection();

        public RepositoryItemRadioGroup()
        {
            items.CollectionChanged += delegate
            {
                DevExpress.XtraEditors.RadioGroup edit = OwnerEdit as DevExpress.XtraEditors.RadioGroup;
                if (edit != null)
                    edit.RefreshItems();
            };
        }

        public RadioGroupItemCollection Items { get { return items; } }
        /// <summary>
        /// Columns is ignored here: the radio buttons flow and wrap by their own widths instead of
        /// being laid out in the given number of columns as in DevExpress.
        /// </summary>
        public int Columns { get; set; }
    }
}

namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    /// <summary>
    /// A filter editor; kept as a plain holder of its filter text here.
    /// </summary>
    public partial class FilterControl : Control
    {
        public string FilterString { get; set; }
    }
}

namespace DevExpress.Data.Linq
{
    /// <summary>
    /// A server-mode source; here it only hands its query result on as the data source.
    /// </summary>
    public partial class LinqServerModeSource : Component
    {
        public object QueryableSource { get; set; }
        public string KeyExpression { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        /// <summary>
        /// Validates the focused control and the controls holding it (a changed editor's Validating, a grid
        /// posting its row), as Windows does; Mono's ContainerControl.Validate does nothing. An editor
        /// validated counts as unchanged until it changes again.
        /// </summary>
        public new bool Validate()
        {
            Control control = this.ActiveControl;
            while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
                control = ((ContainerControl)control).ActiveControl;
            System.Reflection.MethodInfo onValidating = typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            for (; control != null && control != this; control = control.Parent)
            {
                BaseEdit edit = control as BaseEdit ?? control.Parent as BaseEdit;
                if (edit != null && !edit.IsModified)
                    continue;
                CancelEventArgs e = new CancelEventArgs();
                onValidating.Invoke(control, new object[] { e });
                if (e.Cancel)
                    return false;
                if (control == edit)
                    edit.IsModified = false;
            }
            return true;
        }
    }
}
