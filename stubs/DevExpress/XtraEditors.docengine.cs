// Stand-in for DevExpress editor pieces the document engine (012) and the Garmenix master screens (008) use
// (a stand-in written from the project's callers): hyperlink cells of the grid (OpenLink on a click, display
// text through CustomDisplayText), the colour editor, and namespaces those files import.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public partial class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue)
        {
            EditValue = editValue;
        }

        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public partial class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>A grid cell shown as a link; a click on it raises OpenLink.</summary>
    public partial class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        public event OpenLinkEventHandler OpenLink;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        public string Caption { get; set; }
        public bool SingleClick { get; set; }

        internal void RaiseOpenLink(object sender, object value)
        {
            if (OpenLink != null)
                OpenLink(sender, new OpenLinkEventArgs(value));
        }

        internal string RaiseCustomDisplayText(object sender, object value, string text)
        {
            if (CustomDisplayText == null)
                return text;
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(sender, e);
            return e.DisplayText;
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A colour editor: a text box holding the colour (a Color, or its ARGB value when the
    /// properties store colours as integers); its button opens the colour dialog.</summary>
    public partial class ColorEdit : PopupBaseEdit
    {
        public new RepositoryItemColorEdit Properties
        {
            get { return (RepositoryItemColorEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemColorEdit();
        }

        public Color Color
        {
            get
            {
                object v = EditValue;
                if (v is Color)
                    return (Color)v;
                if (v is int)
                    return Color.FromArgb((int)v);
                return Color.Empty;
            }
            set { EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value; }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = Color;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Color = dialog.Color;
            }
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraLayout.Helpers
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.Utils.Controls
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.Utils.Menu
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraPrintingLinks
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraReports.UI
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Localization
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Menu
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Views.Card.ViewInfo
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraTreeList.Menu
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraTreeList.Localization
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>The input mask of an editor (kept as set; the stand-in's text boxes take any text).</summary>
    public partial class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit
    {
        private readonly DevExpress.XtraEditors.Mask.MaskProperties mask = new DevExpress.XtraEditors.Mask.MaskProperties();

        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get { return mask; } }
    }
}

namespace DevExpress.XtraLayout
{
    public partial class LayoutControlItem
    {
        /// <summary>How the caption width is set (the item's text options hold it).</summary>
        public TextAlignModeItem TextAlignMode
        {
            get { return OptionsItemText.TextAlignMode; }
            set { OptionsItemText.TextAlignMode = value; }
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Mouse arguments that a handler can mark as handled.</summary>
    public partial class DXMouseEventArgs : System.Windows.Forms.MouseEventArgs
    {
        public DXMouseEventArgs(System.Windows.Forms.MouseButtons buttons, int clicks, int x, int y, int delta)
            : base(buttons, clicks, x, y, delta)
        {
        }

        public DXMouseEventArgs(System.Windows.Forms.MouseButtons buttons, int clicks, int x, int y, int delta, bool handled)
            : this(buttons, clicks, x, y, delta)
        {
            Handled = handled;
        }

        public bool Handled { get; set; }
    }

    public partial class ToolTipController
    {
        /// <summary>Shows a hint with a title next to a control.</summary>
        public void ShowHint(string toolTipText, string toolTipTitle, System.Windows.Forms.Control control, ToolTipLocation location)
        {
            ShowHint(string.IsNullOrEmpty(toolTipTitle) ? toolTipText : toolTipTitle + System.Environment.NewLine + toolTipText, control, location);
        }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class TextEdit
    {
        /// <summary>Takes back the last change of the text.</summary>
        public void Undo()
        {
            TextBoxBase box = TextBox;
            if (box != null)
                box.Undo();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemButtonEdit
    {
        /// <summary>The value as the editor shows it (through its display format when one is set).</summary>
        public string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue == System.DBNull.Value)
                return NullText ?? string.Empty;
            string format = DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(format))
                return format.Contains("{") ? string.Format(format, editValue) : string.Format("{0:" + format + "}", editValue);
            return System.Convert.ToString(editValue);
        }
    }
}
