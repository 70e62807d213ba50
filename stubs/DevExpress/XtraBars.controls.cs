// Stand-in for the DevExpress XtraBars bars and bar editors that Elvotor.Forms builds (menu bars, tool
// bars, the find bar with its editors): a small working replacement on Windows Forms. A bar is a
// ToolStrip (the main menu a MenuStrip) shown in the manager's dock control of its side; an edit item
// hosts the editor of its repository item, so the item's events and EditValue work as on a form.
// Merging, alignment and bar options are plain settings that change nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarMenuMerge
    {
        Add,
        MergeItems,
        Replace,
        Remove
    }

    public enum BarItemLinkAlignment
    {
        Default,
        Left,
        Right
    }

    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone
    }

    public partial class BarOptions
    {
        public bool DrawDragBorder { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawSizeGrip { get; set; }
    }

    /// <summary>
    /// Appearance of a sub-item's drop-down menu.
    /// </summary>
    public partial class MenuAppearance
    {
        private readonly AppearanceObject menu = new AppearanceObject();
        private readonly AppearanceObject menuCaption = new AppearanceObject();

        public AppearanceObject MenuCaption
        {
            get { return this.menuCaption; }
        }

        public AppearanceObject Menu
        {
            get { return this.menu; }
        }
    }

    /// <summary>
    /// A tool bar (or the main menu) of a bar manager.
    /// </summary>
    [DesignTimeVisible(false)]
    public partial class Bar : Component
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private readonly LinksInfo linksPersistInfo;
        private readonly BarOptions optionsBar = new BarOptions();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private ToolStrip strip;
        private bool visible = true;

        public Bar()
        {
            this.linksPersistInfo = new LinksInfo(itemLinks);
            this.DockStyle = BarDockStyle.Top;
        }

        public Bar(BarManager manager, string name) : this()
        {
            this.BarName = name;
            this.Text = name;
            if (manager != null)
                manager.Bars.Add(this);
        }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public BarOptions OptionsBar { get { return optionsBar; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }

        internal bool IsMainMenu
        {
            get { return Manager != null && Manager.MainMenu == this; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                    Refresh();
                else if (strip != null)
                    strip.Visible = false;
            }
        }

        /// <summary>
        /// The strip that shows the bar (null until the bar is shown).
        /// </summary>
        public ToolStrip Strip
        {
            get { return strip; }
        }

        public BarItemLink AddItem(BarItem item)
        {
            return itemLinks.Add(item);
        }

        /// <summary>
        /// Builds (or rebuilds) the strip from the links and places it on the manager's form.
        /// </summary>
        internal void Refresh()
        {
            if (Manager == null)
                return;
            Control host = StandaloneBarDockControl != null ? StandaloneBarDockControl : Manager.GetDockHost(DockStyle);
            if (host == null)
                return;
            if (strip == null || strip.IsDisposed)
            {
                strip = IsMainMenu ? new BarMenuStrip() : new ToolStrip();
                strip.Dock = System.Windows.Forms.DockStyle.Top;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Tag = this;
                if (appearance.HasFont)
                    strip.Font = appearance.Font;
            }
            if (strip.Parent != host)
                host.Controls.Add(strip);
            BarItem.FillMenuItems(strip.Items, itemLinks);
            strip.Visible = visible;
            Manager.LayoutDockHost(host);
        }

        /// <summary>
        /// The main menu's strip. A menu closed with Escape leaves its strip in menu mode (Mono sends the
        /// application's keys and clicks to it); a strip being disposed (its form closed) ends that mode first.
        /// </summary>
        private sealed class BarMenuStrip : MenuStrip
        {
            protected override void Dispose(bool disposing)
            {
                if (disposing && !IsDisposed)
                    ProcessDialogKey(Keys.Escape);
                base.Dispose(disposing);
            }
        }
    }

    public partial class Bars : IEnumerable
    {
        private readonly List<Bar> bars = new List<Bar>();
        private readonly BarManager manager;

        internal Bars(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return bars.Count; } }
        public Bar this[int index] { get { return bars[index]; } }

        public Bar this[string barName]
        {
            get { return bars.Find(b => b.BarName == barName); }
        }

        public void Add(Bar bar)
        {
            if (bar == null || bars.Contains(bar))
                return;
            bars.Add(bar);
            bar.Manager = manager;
            if (manager.IsShown)
                bar.Refresh();
        }

        public void AddRange(Bar[] range)
        {
            foreach (Bar bar in range)
            {
                Add(bar);
            }
        }

        public void Remove(Bar bar)
        {
            bars.Remove(bar);
        }

        public IEnumerator GetEnumerator()
        {
            return bars.GetEnumerator();
        }
    }

    public partial class BarManager
    {
        private Bars bars;
        private Bar mainMenu;

        public Bars Bars
        {
            get
            {
                if (bars == null)
                    bars = new Bars(this);
                return bars;
            }
        }

        public Bar MainMenu
        {
            get { return mainMenu; }
            set { mainMenu = value; }
        }

        public Bar StatusBar { get; set; }

        /// <summary>
        /// The edit item link whose editor has (or last had) the focus; null when none.
        /// </summary>
        public BarEditItemLink ActiveEditItemLink { get; internal set; }

        /// <summary>
        /// True once a dock control (or the form) of the manager is on screen.
        /// </summary>
        internal bool IsShown
        {
            get
            {
                foreach (BarDockControl dock in DockControls)
                {
                    if (dock.IsHandleCreated)
                        return true;
                }
                return Form != null && Form.IsHandleCreated;
            }
        }

        /// <summary>
        /// The dock control of a side; the form itself when the manager has none.
        /// </summary>
        internal Control GetDockHost(BarDockStyle dockStyle)
        {
            System.Windows.Forms.DockStyle wanted = dockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                : dockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left
                : dockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right
                : System.Windows.Forms.DockStyle.Top;
            foreach (BarDockControl dock in DockControls)
            {
                if (dock.Dock == wanted && !(dock is StandaloneBarDockControl))
                    return dock;
            }
            return Form;
        }

        internal void LayoutDockHost(Control host)
        {
            BarDockControl dock = host as BarDockControl;
            if (dock == null)
                return;
            int size = 0;
            foreach (Control child in dock.Controls)
            {
                if (child.Visible)
                    size += dock.Dock == System.Windows.Forms.DockStyle.Left || dock.Dock == System.Windows.Forms.DockStyle.Right ? child.Width : child.Height;
            }
            if (dock.Dock == System.Windows.Forms.DockStyle.Left || dock.Dock == System.Windows.Forms.DockStyle.Right)
                dock.Width = size;
            else
                dock.Height = size;
        }

        internal void ShowBars()
        {
            foreach (Bar bar in Bars)
            {
                bar.Refresh();
            }
        }
    }

    public partial class BarDockControl
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Manager != null)
                Manager.ShowBars();
        }
    }

    public partial class BarDockControls
    {
        internal BarManager Owner { get; set; }
    }

    public partial class BarItem
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();

        public BarMenuMerge MergeType { get; set; }
        public int MergeOrder { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }

        /// <summary>
        /// The links that show this item (in bars, menus and sub-menus).
        /// </summary>
        public BarItemLink[] Links
        {
            get { return links.ToArray(); }
        }

        /// <summary>
        /// A new link of this item (an edit item's links can show its editor).
        /// </summary>
        protected internal virtual BarItemLink CreateLink()
        {
            return new BarItemLink(this);
        }

        internal void AddLink(BarItemLink link)
        {
            links.Add(link);
        }
    }

    public partial class BarSubItem
    {
        private readonly MenuAppearance menuAppearance = new MenuAppearance();

        public MenuAppearance MenuAppearance
        {
            get { return menuAppearance; }
        }
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup)
        {
            this.UserDefine = userDefine;
            this.KeyTip = keyTip;
            this.Visible = visible;
            this.Width = width;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width,
            Image glyph, BarItemPaintStyle paintStyle, string caption, string hint)
            : this(userDefine, item, keyTip, beginGroup, visible, mostRecentlyUsed, width)
        {
            this.PaintStyle = paintStyle;
        }

        public BarLinkUserDefines UserDefine { get; set; }
        public string KeyTip { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    /// <summary>
    /// A bar item with an editor made from its repository item (Edit); EditValue is the editor's
    /// value.
    /// </summary>
    public partial class BarEditItem : BarItem
    {
        private RepositoryItem edit;
        private object editValue;
        private readonly List<BaseEdit> editors = new List<BaseEdit>();

        public BarEditItem()
        {
        }

        public BarEditItem(BarManager manager)
        {
            Register(manager, "");
        }

        public BarEditItem(BarManager manager, RepositoryItem edit) : this(manager)
        {
            this.Edit = edit;
        }

        public event EventHandler EditValueChanged;

        public int Width { get; set; }

        public RepositoryItem Edit
        {
            get { return edit; }
            set { edit = value; }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                foreach (BaseEdit editor in editors)
                {
                    if (!Equals(editor.EditValue, value))
                        editor.EditValue = value;
                }
                if (EditValueChanged != null)
                    EditValueChanged(this, EventArgs.Empty);
            }
        }

        protected internal override BarItemLink CreateLink()
        {
            return new BarEditItemLink(this);
        }

        /// <summary>
        /// The editor of the item's repository item, hosted in the strip.
        /// </summary>
        protected internal override ToolStripItem CreateMenuItem(BarItemLink link)
        {
            BaseEdit editor = edit == null ? new TextEdit() : BaseEdit.CreateEditor(edit);
            editor.Width = Width > 0 ? Width : 150;
            editor.EditValue = editValue;
            editor.EditValueChanged += delegate { this.EditValue = editor.EditValue; };
            BarEditItemLink editLink = link as BarEditItemLink;
            if (editLink != null && editLink.Editor != null)
            {
                // The strip is being rebuilt: the link's earlier editor is no longer shown.
                editors.Remove(editLink.Editor);
                editLink.Editor.Dispose();
            }
            editor.Enter += delegate
            {
                if (Manager != null)
                    Manager.ActiveEditItemLink = editLink;
            };
            // The editor keeps the focus once its link's CloseEditor has run (a search's Enter): a key
            // pressed in it makes its link the active one again, before the item's KeyDown handlers run.
            editor.KeyDown += delegate
            {
                if (Manager != null)
                    Manager.ActiveEditItemLink = editLink;
            };
            editors.Add(editor);
            editor.Disposed += delegate { editors.Remove(editor); };
            if (editLink != null)
                editLink.Editor = editor;
            Control shown = editor;
            if (PaintStyle == BarItemPaintStyle.Caption && !string.IsNullOrEmpty(Caption))
            {
                FlowLayoutPanel panel = new FlowLayoutPanel();
                panel.WrapContents = false;
                panel.AutoSize = true;
                panel.Margin = Padding.Empty;
                Label label = new Label();
                label.Text = Caption;
                label.AutoSize = true;
                label.Padding = new Padding(0, 4, 0, 0);
                panel.Controls.Add(label);
                panel.Controls.Add(editor);
                panel.Size = panel.PreferredSize;
                shown = panel;
            }
            ToolStripControlHost host = new ToolStripControlHost(shown);
            host.AutoSize = false;
            host.Size = shown.Size;
            host.ToolTipText = Hint;
            Track(host);
            return host;
        }
    }

    /// <summary>
    /// A link of an edit item; it knows the editor shown for it.
    /// </summary>
    public partial class BarEditItemLink : BarItemLink
    {
        public BarEditItemLink(BarEditItem item)
            : base(item)
        {
        }

        public BaseEdit Editor { get; internal set; }

        public new BarEditItem Item
        {
            get { return (BarEditItem)base.Item; }
        }

        public object EditValue
        {
            get { return Item.EditValue; }
            set { Item.EditValue = value; }
        }

        /// <summary>
        /// Puts the focus into the link's editor.
        /// </summary>
        public void ShowEditor()
        {
            if (Editor != null)
            {
                if (Item.Manager != null)
                    Item.Manager.ActiveEditItemLink = this;
                Editor.Focus();
            }
        }

        /// <summary>
        /// Ends editing: the editor's value becomes the item's.
        /// </summary>
        public void CloseEditor()
        {
            if (Editor != null)
                Item.EditValue = Editor.EditValue;
            if (Item.Manager != null && Item.Manager.ActiveEditItemLink == this)
                Item.Manager.ActiveEditItemLink = null;
        }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class BaseEdit
    {
        /// <summary>
        /// An editor for a repository item, using that item as its Properties: the type registered
        /// for the item's class, else the editor class named like it (RepositoryItemXxx -> Xxx).
        /// </summary>
        public static BaseEdit CreateEditor(RepositoryItem item)
        {
            Type editorType = null;
            foreach (DevExpress.XtraEditors.Registrator.EditorClassInfo info in DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors)
            {
                if (info.PropertiesType == item.GetType())
                {
                    editorType = info.EditorType;
                    break;
                }
            }
            for (Type type = item.GetType(); editorType == null && type != null && type != typeof(RepositoryItem); type = type.BaseType)
            {
                string name = type.Name.StartsWith("RepositoryItem") ? type.Name.Substring("RepositoryItem".Length) : type.Name;
                editorType = typeof(BaseEdit).Assembly.GetType("DevExpress.XtraEditors." + name, false)
                    ?? typeof(BaseEdit).Assembly.GetType("DevExpress.XtraEditors." + name + "Edit", false);
                if (editorType != null && !typeof(BaseEdit).IsAssignableFrom(editorType))
                    editorType = null;
            }
            BaseEdit editor = (BaseEdit)Activator.CreateInstance(editorType ?? typeof(TextEdit));
            editor.SetProperties(item);
            return editor;
        }

        /// <summary>
        /// Makes a given repository item the editor's Properties.
        /// </summary>
        internal void SetProperties(RepositoryItem item)
        {
            properties = item;
            item.SetOwnerEdit(this);
            if (inner != null)
                item.ApplyTo(this);
            ButtonEdit buttonEdit = this as ButtonEdit;
            if (buttonEdit != null)
                buttonEdit.ShowButtons();
        }
    }
}

namespace DevExpress.XtraBars
{
    public partial class PopupMenu
    {
        private readonly MenuAppearance menuAppearance = new MenuAppearance();

        public MenuAppearance MenuAppearance
        {
            get { return menuAppearance; }
        }

        public bool ShowCaption { get; set; }
        public string MenuCaption { get; set; }

        /// <summary>
        /// True while the menu is open.
        /// </summary>
        public bool Opened
        {
            get { return Visible; }
        }
    }

    public partial class BarItems
    {
        /// <summary>
        /// A new button item of the manager with the caption.
        /// </summary>
        public BarButtonItem CreateButton(string caption)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = caption;
            Add(item);
            return item;
        }

        public void Clear()
        {
            items.Clear();
        }
    }
}
