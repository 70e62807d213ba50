// Stand-in for DevExpress.XtraBars (bar manager, bar items, popup menus): a small working replacement on Windows
// Forms, written from the project's callers. Menus are ContextMenuStrip/ToolStripMenuItem objects built from the
// item links each time they open; a click raises the item's ItemClick. Appearance settings change nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle
    {
        Default,
        DropDown,
        Check,
        CheckDropDown
    }

    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionInMenu,
        CaptionGlyph
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            this.Item = item;
            this.Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public partial class BarItemAppearance
    {
        private readonly AppearanceObject normal = new AppearanceObject();
        private readonly AppearanceObject hovered = new AppearanceObject();
        private readonly AppearanceObject pressed = new AppearanceObject();
        private readonly AppearanceObject disabled = new AppearanceObject();

        public AppearanceObject Normal { get { return normal; } }
        public AppearanceObject Hovered { get { return hovered; } }
        public AppearanceObject Pressed { get { return pressed; } }
        public AppearanceObject Disabled { get { return disabled; } }
    }

    /// <summary>
    /// The items a bar manager owns.
    /// </summary>
    public partial class BarItems : IEnumerable
    {
        private readonly List<BarItem> items = new List<BarItem>();

        public int Count { get { return items.Count; } }
        public BarItem this[int index] { get { return items[index]; } }

        public BarItem this[string name]
        {
            get { return items.Find(i => i.Name == name); }
        }

        /// <summary>
        /// The manager that owns the items (it becomes the manager of each item added without one).
        /// </summary>
        internal BarManager Owner { get; set; }

        public void Add(BarItem item)
        {
            if (!items.Contains(item))
                items.Add(item);
            if (item.Manager == null)
                item.Manager = Owner;
        }

        public void AddRange(BarItem[] range)
        {
            foreach (BarItem item in range)
            {
                Add(item);
            }
        }

        public void Remove(BarItem item)
        {
            items.Remove(item);
        }

        public bool Contains(BarItem item)
        {
            return items.Contains(item);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public partial class BarDockControls : IEnumerable
    {
        private readonly List<BarDockControl> controls = new List<BarDockControl>();

        public int Count { get { return controls.Count; } }
        public BarDockControl this[int index] { get { return controls[index]; } }

        public void Add(BarDockControl control)
        {
            controls.Add(control);
            if (control.Manager == null)
                control.Manager = Owner;
        }

        public IEnumerator GetEnumerator()
        {
            return controls.GetEnumerator();
        }
    }

    /// <summary>
    /// A place where bars dock; an empty strip here.
    /// </summary>
    public partial class BarDockControl : Panel
    {
        public BarDockControl()
        {
            this.Size = new Size(0, 0);
        }

        public BarManager Manager { get; set; }
    }

    /// <summary>
    /// Owns the bar items of a form and hands out context menus.
    /// </summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        private readonly BarItems items = new BarItems();
        private readonly BarDockControls dockControls = new BarDockControls();
        private Control form;

        public BarManager()
        {
            items.Owner = this;
            dockControls.Owner = this;
            AllowCustomization = true;
            AllowQuickCustomization = true;
            AllowShowToolbarsPopup = true;
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public BarItems Items { get { return items; } }
        public BarDockControls DockControls { get { return dockControls; } }

        /// <summary>
        /// The form the bars show on: without dock controls they show on it once its handle is made.
        /// </summary>
        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                if (form != null)
                    form.HandleCreated += delegate(object sender, EventArgs e)
                    {
                        if (sender == form && dockControls.Count == 0)
                            ShowBars();
                    };
            }
        }

        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool ShowScreenTipsInToolbars { get; set; }
        public Controller Controller { get; set; }

        internal int GetNewItemId()
        {
            return MaxItemId++;
        }

        /// <summary>
        /// Right-clicking the control opens the popup menu.
        /// </summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null)
                return;
            control.ContextMenuStrip = menu == null ? null : menu.GetContextMenuStrip();
        }

        public PopupMenu GetPopupContextMenu(Control control)
        {
            if (control == null || control.ContextMenuStrip == null)
                return null;
            return control.ContextMenuStrip.Tag as PopupMenu;
        }

        /// <summary>
        /// BeginInit, EndInit, BeginUpdate and EndUpdate do nothing in this stub. In DevExpress,
        /// changes made between BeginUpdate and EndUpdate are applied to the bars together when
        /// EndUpdate is called.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }
    }

    /// <summary>
    /// A bar and menu controller; its settings change nothing here.
    /// </summary>
    public partial class Controller : Component
    {
    }

    /// <summary>
    /// A link places an item in a menu, a sub-menu or a bar.
    /// </summary>
    public partial class BarItemLink
    {
        public BarItemLink(BarItem item)
        {
            this.Item = item;
            this.Visible = true;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }

        public string Caption
        {
            get { return Item == null ? null : Item.Caption; }
        }

        public BarItemLinkCollection Links { get; internal set; }
    }

    public partial class BarItemLinkCollection : IEnumerable
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();

        public int Count { get { return links.Count; } }
        public BarItemLink this[int index] { get { return links[index]; } }

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = item.CreateLink();
            item.AddLink(link);
            link.BeginGroup = beginGroup;
            link.Links = this;
            links.Add(link);
            return link;
        }

        public void Remove(BarItemLink link)
        {
            links.Remove(link);
        }

        public void RemoveAt(int index)
        {
            links.RemoveAt(index);
        }

        public void Clear()
        {
            links.Clear();
        }

        public bool Contains(BarItem item)
        {
            return links.Exists(l => l.Item == item);
        }

        public IEnumerator GetEnumerator()
        {
            return links.GetEnumerator();
        }
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            this.Item = item;
            this.BeginGroup = beginGroup;
        }

        /// <summary>
        /// The userDefine flags are ignored in this stub. In DevExpress, they mark which of the
        /// link's own settings override the item's.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup)
        {
        }

        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
    }

    [Flags]
    public enum BarLinkUserDefines
    {
        None = 0,
        Caption = 1,
        Glyph = 2,
        PaintStyle = 4,
        Width = 8,
        KeyTip = 16
    }

    /// <summary>
    /// The persisted links of a menu; each one added also becomes a link of the owner.
    /// </summary>
    public partial class LinksInfo : IEnumerable
    {
        private readonly List<LinkPersistInfo> infos = new List<LinkPersistInfo>();
        private readonly BarItemLinkCollection links;

        public LinksInfo(BarItemLinkCollection links)
        {
            this.links = links;
        }

        public int Count { get { return infos.Count; } }
        public LinkPersistInfo this[int index] { get { return infos[index]; } }

        public void Add(LinkPersistInfo info)
        {
            infos.Add(info);
            if (info.Item != null)
                links.Add(info.Item, info.BeginGroup).Visible = info.Visible;
        }

        public void AddRange(LinkPersistInfo[] range)
        {
            foreach (LinkPersistInfo info in range)
            {
                Add(info);
            }
        }

        public void Clear()
        {
            infos.Clear();
            links.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return infos.GetEnumerator();
        }
    }

    /// <summary>
    /// The base of every bar item: a caption, a tag and the ItemClick event.
    /// </summary>
    [DesignTimeVisible(false)]
    public partial class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarManager manager;
        private readonly BarItemAppearance itemAppearance = new BarItemAppearance();
        private readonly List<ToolStripItem> shownItems = new List<ToolStripItem>();

        public BarItem()
        {
            Visibility = BarItemVisibility.Always;
        }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event EventHandler CaptionChanged;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int ImageIndex { get; set; }
        public int LargeImageIndex { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        /// <summary>
        /// ItemShortcut is only stored in this stub, so pressing the key never raises ItemClick. In
        /// DevExpress, pressing the shortcut clicks the item.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public BarItemVisibility Visibility { get; set; }

        /// <summary>
        /// The manager that owns the item; setting it joins the item to the manager's items.
        /// </summary>
        public BarManager Manager
        {
            get { return manager; }
            set
            {
                manager = value;
                if (manager != null)
                    manager.Items.Add(this);
            }
        }

        public BarItemAppearance ItemAppearance
        {
            get { return itemAppearance; }
        }

        public AppearanceObject Appearance
        {
            get { return itemAppearance.Normal; }
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                foreach (ToolStripItem shown in shownItems)
                {
                    // An edit item's caption is not its editor's text (a host's Text is the control's).
                    if (!(shown is ToolStripControlHost))
                        shown.Text = caption;
                }
                if (CaptionChanged != null)
                    CaptionChanged(this, EventArgs.Empty);
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (ToolStripItem shown in shownItems)
                {
                    shown.Enabled = value;
                }
            }
        }

        protected void Register(BarManager manager, string caption)
        {
            this.Manager = manager;
            this.Caption = caption;
            if (manager != null)
                this.Id = manager.GetNewItemId();
        }

        /// <summary>
        /// Raises ItemClick as a click on the item does.
        /// </summary>
        public virtual void PerformClick()
        {
            OnClick(null);
        }

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!Enabled)
                return;
            if (ItemPress != null)
                ItemPress(this, new ItemClickEventArgs(this, link));
            if (ItemClick != null)
                ItemClick(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>
        /// The menu entry that shows this item in a menu strip.
        /// </summary>
        protected internal virtual ToolStripItem CreateMenuItem(BarItemLink link)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(Caption, Glyph);
            menuItem.Enabled = Enabled;
            menuItem.Click += delegate { OnClick(link); };
            Track(menuItem);
            return menuItem;
        }

        protected void Track(ToolStripItem shown)
        {
            shownItems.Add(shown);
            shown.Disposed += delegate { shownItems.Remove(shown); };
        }

        internal bool IsShown
        {
            get { return Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime; }
        }

        /// <summary>
        /// Fills a strip's item collection from links, in order, with separators where a group begins.
        /// </summary>
        internal static void FillMenuItems(ToolStripItemCollection target, BarItemLinkCollection links)
        {
            foreach (ToolStripItem old in new ArrayList(target))
            {
                old.Dispose();
            }
            target.Clear();
            foreach (BarItemLink link in links)
            {
                if (link.Item == null || !link.Visible || !link.Item.IsShown)
                    continue;
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateMenuItem(link));
            }
        }
    }

    public partial class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            this.Key = key;
        }

        public Keys Key { get; private set; }
    }

    /// <summary>
    /// A button item; in check style each click toggles Down, and the items of one GroupIndex act
    /// as a radio group.
    /// </summary>
    public partial class BarButtonItem : BarBaseButtonItem
    {
        private bool down;

        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Register(manager, caption);
        }

        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption)
        {
            this.ImageIndex = imageIndex;
        }

        public event ItemClickEventHandler DownChanged;

        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }
        public PopupMenu DropDownControl { get; set; }

        public bool Down
        {
            get { return down; }
            set
            {
                if (down == value)
                    return;
                down = value;
                if (down && GroupIndex != 0 && Manager != null)
                {
                    foreach (BarItem item in Manager.Items)
                    {
                        BarButtonItem other = item as BarButtonItem;
                        if (other != null && other != this && other.GroupIndex == GroupIndex)
                            other.Down = false;
                    }
                }
                if (DownChanged != null)
                    DownChanged(this, new ItemClickEventArgs(this, null));
            }
        }

        protected internal override void OnClick(BarItemLink link)
        {
            if (Enabled && (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown))
            {
                if (GroupIndex != 0 && !AllowAllUp)
                    Down = true;
                else
                    Down = !Down;
            }
            base.OnClick(link);
        }

        protected internal override ToolStripItem CreateMenuItem(BarItemLink link)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)base.CreateMenuItem(link);
            menuItem.Checked = Down;
            return menuItem;
        }
    }

    /// <summary>
    /// A caption shown on a bar (a status text).
    /// </summary>
    public partial class BarStaticItem : BarItem
    {
        public BarStaticItem()
        {
        }

        public BarStaticItem(BarManager manager, string caption)
        {
            Register(manager, caption);
        }

        public bool AutoSize { get; set; }
        public int Width { get; set; }
        public StringAlignment TextAlignment { get; set; }
    }

    /// <summary>
    /// An item that opens a sub-menu of links; Popup fires as the sub-menu opens.
    /// </summary>
    public partial class BarSubItem : BarLinkContainerItem
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private readonly LinksInfo linksPersistInfo;

        public BarSubItem()
        {
            linksPersistInfo = new LinksInfo(itemLinks);
        }

        public BarSubItem(BarManager manager, string caption) : this()
        {
            Register(manager, caption);
        }

        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }

        public BarItemLink AddItem(BarItem item)
        {
            return itemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                AddItem(item);
            }
        }

        protected internal override ToolStripItem CreateMenuItem(BarItemLink link)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(Caption, Glyph);
            menuItem.Enabled = Enabled;
            menuItem.DropDownItems.Add(new ToolStripMenuItem());
            menuItem.DropDownOpening += delegate
            {
                OnPopup();
                FillMenuItems(menuItem.DropDownItems, itemLinks);
            };
            menuItem.DropDownClosed += delegate
            {
                if (CloseUp != null)
                    CloseUp(this, EventArgs.Empty);
            };
            Track(menuItem);
            return menuItem;
        }

        protected internal void OnPopup()
        {
            if (Popup != null)
                Popup(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A context menu made of item links; shown through a ContextMenuStrip rebuilt as it opens.
    /// </summary>
    public partial class PopupMenu : PopupMenuBase
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private readonly LinksInfo linksPersistInfo;
        private ContextMenuStrip strip;

        public PopupMenu()
        {
            linksPersistInfo = new LinksInfo(itemLinks);
        }

        public PopupMenu(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public PopupMenu(BarManager manager) : this()
        {
            this.Manager = manager;
        }

        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }

        public bool Visible
        {
            get { return strip != null && strip.Visible; }
        }

        public BarItemLink AddItem(BarItem item)
        {
            return itemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                AddItem(item);
            }
        }

        public void ClearLinks()
        {
            itemLinks.Clear();
        }

        internal ContextMenuStrip GetContextMenuStrip()
        {
            if (strip == null)
            {
                strip = new ContextMenuStrip();
                strip.Tag = this;
                strip.Opening += delegate(object sender, CancelEventArgs e)
                {
                    if (BeforePopup != null)
                        BeforePopup(this, e);
                    if (e.Cancel)
                        return;
                    BarItem.FillMenuItems(strip.Items, itemLinks);
                    if (Popup != null)
                        Popup(this, EventArgs.Empty);
                    // An empty strip does not open; a menu without links shows nothing.
                    e.Cancel = strip.Items.Count == 0;
                };
                strip.Closed += delegate
                {
                    if (CloseUp != null)
                        CloseUp(this, EventArgs.Empty);
                };
            }
            return strip;
        }

        /// <summary>
        /// Opens the menu at a screen point.
        /// </summary>
        public void ShowPopup(Point screenPoint)
        {
            GetContextMenuStrip().Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            this.Manager = manager;
            ShowPopup(screenPoint);
        }

        public void HidePopup()
        {
            if (strip != null)
                strip.Close();
        }
    }
}
