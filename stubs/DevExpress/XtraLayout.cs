// Stand-in for DevExpress.XtraLayout (layout control, groups and items): a small working replacement on Windows
// Forms, written from the project's callers. The layout control is a panel that places each item's control at the
// item's Location/Size (relative to its group, as the designer writes them), with the item's caption in a label at
// its left; a tabbed group shows the items of its selected page under a header of its pages' captions. Appearance
// and customization settings change nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility
    {
        Always,
        Never,
        OnlyInCustomization,
        OnlyInRuntime
    }

    public enum LayoutType
    {
        Horizontal,
        Vertical
    }

    public partial struct Padding
    {
        public Padding(int all) : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
        {
            this.Left = left;
            this.Right = right;
            this.Top = top;
            this.Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;

    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }

    public enum TextLocation
    {
        Default,
        Top,
        Left,
        Bottom,
        Right
    }

    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize,
        AlignInGroups
    }

    public partial class BaseLayoutItemOptionsToolTip
    {
        public string ToolTip { get; set; }
    }

    public partial class LayoutItemTextOptions
    {
        public TextAlignModeItem TextAlignMode { get; set; }
        public TextLocation TextLocation { get; set; }
    }

    /// <summary>
    /// The base of all layout items: place, size, caption and visibility.
    /// </summary>
    public partial class BaseLayoutItem : Component
    {
        private readonly AppearanceObject appearanceItemCaption = new AppearanceObject();
        private readonly LayoutItemTextOptions textOptions = new LayoutItemTextOptions();
        private LayoutVisibility visibility = LayoutVisibility.Always;
        private string text = "";

        public BaseLayoutItem()
        {
            TextVisible = true;
            Size = new Size(100, 24);
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public LayoutItemTextOptions TextLocation { get { return textOptions; } }
        public LayoutItemTextOptions OptionsItemText { get { return textOptions; } }
        public AppearanceObject AppearanceItemCaption { get { return appearanceItemCaption; } }
        public LayoutControlGroup Parent { get; internal set; }
        public bool AllowHotTrack { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }

        public virtual bool IsGroup
        {
            get { return false; }
        }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Owner_Changed(); }
        }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Owner_Changed(); }
        }

        public bool Visible
        {
            get { return visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime; }
        }

        public LayoutControl Owner
        {
            get
            {
                LayoutControlGroup group = this as LayoutControlGroup ?? Parent;
                while (group != null && group.Parent != null)
                    group = group.Parent;
                return group == null ? null : group.OwnerControl;
            }
        }

        protected void Owner_Changed()
        {
            LayoutControl owner = Owner;
            if (owner != null)
                owner.ArrangeItems();
        }

        /// <summary>
        /// Only sets Visibility to Never here, so the item keeps its place in its group and just
        /// stops being shown; DevExpress instead removes the item from the layout and moves it to
        /// the customization form's list of hidden items.
        /// </summary>
        public virtual void HideToCustomization()
        {
            Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Only sets Visibility back to Always and takes no target or insert position; DevExpress
        /// puts an item from the hidden items list back into the layout at a place given by its
        /// arguments.
        /// </summary>
        public virtual void RestoreFromCustomization()
        {
            Visibility = LayoutVisibility.Always;
        }
    }

    /// <summary>
    /// An item that holds a control.
    /// </summary>
    public partial class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        private Image image;
        private ContentAlignment imageAlignment = ContentAlignment.MiddleLeft;

        public LayoutControlItem()
        {
        }

        public LayoutControlItem(LayoutControl layoutControl, Control control)
        {
            this.Control = control;
            if (layoutControl != null)
                layoutControl.Root.AddItem(this);
        }

        public Control Control
        {
            get { return control; }
            set { control = value; Owner_Changed(); }
        }

        public Label CaptionLabel { get; internal set; }

        /// <summary>An image shown in the caption (at ImageAlignment).</summary>
        public Image Image
        {
            get { return image; }
            set { image = value; Owner_Changed(); }
        }

        public ContentAlignment ImageAlignment
        {
            get { return imageAlignment; }
            set { imageAlignment = value; Owner_Changed(); }
        }
    }

    public partial class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }

        public EmptySpaceItem(LayoutControlGroup parent) : this()
        {
            if (parent != null)
                parent.AddItem(this);
        }
    }

    public partial class SimpleLabelItem : BaseLayoutItem
    {
    }

    public partial class SimpleSeparator : BaseLayoutItem
    {
    }

    public partial class SplitterItem : BaseLayoutItem
    {
    }

    public partial class LayoutGroupItemCollection : IEnumerable
    {
        private readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        private readonly LayoutControlGroup owner;

        internal LayoutGroupItemCollection(LayoutControlGroup owner)
        {
            this.owner = owner;
        }

        public int Count { get { return items.Count; } }
        public BaseLayoutItem this[int index] { get { return items[index]; } }

        public void Add(BaseLayoutItem item)
        {
            if (items.Contains(item))
                return;
            item.Parent = owner;
            items.Add(item);
        }

        public void AddRange(BaseLayoutItem[] range)
        {
            foreach (BaseLayoutItem item in range)
            {
                Add(item);
            }
        }

        public void Remove(BaseLayoutItem item)
        {
            items.Remove(item);
        }

        public bool Contains(BaseLayoutItem item)
        {
            return items.Contains(item);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public partial class LayoutGroup : BaseLayoutItem
    {
        private readonly AppearanceObject appearanceGroup = new AppearanceObject();

        public AppearanceObject AppearanceGroup { get { return appearanceGroup; } }
        public bool GroupBordersVisible { get; set; }
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool AllowCustomizeChildren { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool ExpandOnDoubleClick { get; set; }
        public bool Expanded { get; set; }
        public DefaultBoolean AllowDrawBackground { get; set; }
        public LayoutType DefaultLayoutType { get; set; }
        public object ExpandButtonMode { get; set; }
        public object ExpandButtonLocation { get; set; }
        public object HeaderButtonsLocation { get; set; }
    }

    /// <summary>
    /// A group of items; the root group of a layout control, or a page of a tabbed group.
    /// </summary>
    public partial class LayoutControlGroup : LayoutGroup
    {
        private readonly LayoutGroupItemCollection items;

        public LayoutControlGroup()
        {
            items = new LayoutGroupItemCollection(this);
            GroupBordersVisible = true;
        }

        public override bool IsGroup
        {
            get { return true; }
        }

        internal LayoutControl OwnerControl { get; set; }
        public LayoutGroupItemCollection Items { get { return items; } }

        public LayoutControlItem AddItem()
        {
            LayoutControlItem item = new LayoutControlItem();
            items.Add(item);
            return item;
        }

        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            items.Add(item);
            Owner_Changed();
            return item;
        }

        public LayoutControlItem AddItem(string text, Control control)
        {
            LayoutControlItem item = new LayoutControlItem();
            item.Text = text;
            item.Control = control;
            return (LayoutControlItem)AddItem(item);
        }

        public LayoutControlGroup AddGroup()
        {
            LayoutControlGroup group = new LayoutControlGroup();
            items.Add(group);
            return group;
        }

        public TabbedControlGroup AddTabbedGroup()
        {
            TabbedControlGroup group = new TabbedControlGroup();
            items.Add(group);
            return group;
        }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            Owner_Changed();
        }
    }

    public partial class TabbedGroupPageCollection : IEnumerable
    {
        private readonly List<LayoutGroup> pages = new List<LayoutGroup>();
        private readonly TabbedControlGroup owner;

        internal TabbedGroupPageCollection(TabbedControlGroup owner)
        {
            this.owner = owner;
        }

        public int Count { get { return pages.Count; } }
        public LayoutGroup this[int index] { get { return pages[index]; } }

        public void Add(LayoutGroup page)
        {
            pages.Add(page);
            page.Parent = owner.Parent;
        }

        public void AddRange(LayoutGroup[] range)
        {
            foreach (LayoutGroup page in range)
            {
                Add(page);
            }
        }

        public int IndexOf(LayoutGroup page)
        {
            return pages.IndexOf(page);
        }

        public IEnumerator GetEnumerator()
        {
            return pages.GetEnumerator();
        }
    }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public partial class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page)
        {
            this.PrevPage = prevPage;
            this.Page = page;
        }

        public LayoutGroup PrevPage { get; private set; }
        public LayoutGroup Page { get; private set; }
    }

    /// <summary>
    /// A group of pages; only the selected page's items are shown.
    /// </summary>
    public partial class TabbedControlGroup : BaseLayoutItem
    {
        private readonly TabbedGroupPageCollection tabPages;
        private int selectedTabPageIndex;

        public TabbedControlGroup()
        {
            tabPages = new TabbedGroupPageCollection(this);
        }

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        public TabbedGroupPageCollection TabPages { get { return tabPages; } }

        public int SelectedTabPageIndex
        {
            get { return selectedTabPageIndex; }
            set
            {
                LayoutGroup previous = SelectedTabPage;
                selectedTabPageIndex = value;
                Owner_Changed();
                if (SelectedPageChanged != null && previous != SelectedTabPage)
                    SelectedPageChanged(this, new LayoutTabPageChangedEventArgs(previous, SelectedTabPage));
            }
        }

        public LayoutGroup SelectedTabPage
        {
            get { return selectedTabPageIndex >= 0 && selectedTabPageIndex < tabPages.Count ? tabPages[selectedTabPageIndex] : null; }
            set { SelectedTabPageIndex = tabPages.IndexOf(value); }
        }

        public LayoutControlGroup AddTabPage(string text)
        {
            LayoutControlGroup page = new LayoutControlGroup();
            page.Text = text;
            tabPages.Add(page);
            return page;
        }
    }

    public partial class OptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; }
        public bool HighlightFocusedItem { get; set; }
        public bool DrawItemBorders { get; set; }
    }

    public partial class OptionsCustomizationForm
    {
        public bool ShowPropertyGrid { get; set; }
    }

    /// <summary>
    /// A panel that places its items' controls, with their captions, where the items say.
    /// </summary>
    public partial class LayoutControl : Panel, ISupportInitialize
    {
        /// <summary>The height of a tabbed group's page header; its pages stand below it.</summary>
        private const int TabHeaderHeight = 26;

        private LayoutControlGroup root;
        private readonly List<Label> captions = new List<Label>();
        private readonly OptionsView optionsView = new OptionsView();
        private readonly OptionsCustomizationForm optionsCustomizationForm = new OptionsCustomizationForm();
        private int initializing;

        public LayoutControl()
        {
            this.Root = new LayoutControlGroup();
        }

        public bool AllowCustomizationMenu { get; set; }
        public OptionsView OptionsView { get { return optionsView; } }
        public OptionsCustomizationForm OptionsCustomizationForm { get { return optionsCustomizationForm; } }
        public Rectangle CustomizationFormBounds { get; set; }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                root = value;
                if (value != null)
                    value.OwnerControl = this;
                ArrangeItems();
            }
        }

        public IEnumerable<BaseLayoutItem> Items
        {
            get { return AllItems(root); }
        }

        private static IEnumerable<BaseLayoutItem> AllItems(LayoutControlGroup group)
        {
            if (group == null)
                yield break;
            foreach (BaseLayoutItem item in group.Items)
            {
                yield return item;
                if (item is LayoutControlGroup)
                {
                    foreach (BaseLayoutItem inner in AllItems((LayoutControlGroup)item))
                        yield return inner;
                }
                TabbedControlGroup tabbed = item as TabbedControlGroup;
                if (tabbed != null)
                {
                    foreach (LayoutGroup page in tabbed.TabPages)
                    {
                        yield return page;
                        foreach (BaseLayoutItem inner in AllItems(page as LayoutControlGroup))
                            yield return inner;
                    }
                }
            }
        }

        public LayoutControlItem GetItemByControl(Control control)
        {
            return Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);
        }

        public void BeginInit()
        {
            initializing++;
        }

        public void EndInit()
        {
            initializing--;
            ArrangeItems();
        }

        public void BeginUpdate()
        {
            initializing++;
        }

        public void EndUpdate()
        {
            initializing--;
            ArrangeItems();
        }

        public new void ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
            ArrangeItems();
        }

        /// <summary>
        /// Places every shown item's control and caption; controls of hidden items or pages are hidden.
        /// </summary>
        internal void ArrangeItems()
        {
            if (initializing > 0 || root == null)
                return;
            foreach (Label caption in captions)
            {
                this.Controls.Remove(caption);
                caption.Dispose();
            }
            captions.Clear();
            foreach (LayoutControlItem item in Items.OfType<LayoutControlItem>())
            {
                if (item.Control != null)
                    item.Control.Visible = false;
            }
            Arrange(root, Point.Empty, true);
        }

        private void Arrange(LayoutControlGroup group, Point origin, bool shown)
        {
            if (group == null)
                return;
            foreach (BaseLayoutItem item in group.Items)
            {
                bool itemShown = shown && item.Visible;
                Point at = new Point(origin.X + item.Location.X, origin.Y + item.Location.Y);
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem != null && controlItem.Control != null)
                {
                    Control control = controlItem.Control;
                    if (control.Parent != this)
                        this.Controls.Add(control);
                    Rectangle bounds = new Rectangle(at, item.Size);
                    if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
                    {
                        int captionWidth = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, this.Font).Width;
                        Label caption = new Label();
                        caption.Text = item.Text;
                        caption.AutoSize = false;
                        caption.TextAlign = ContentAlignment.MiddleLeft;
                        caption.Image = controlItem.Image;
                        caption.ImageAlign = controlItem.ImageAlignment;
                        caption.Bounds = new Rectangle(bounds.X + 2, bounds.Y, captionWidth, Math.Max(16, Math.Min(bounds.Height, 22)));
                        if (item.AppearanceItemCaption.HasFont)
                            caption.Font = item.AppearanceItemCaption.Font;
                        caption.Visible = itemShown;
                        controlItem.CaptionLabel = caption;
                        captions.Add(caption);
                        this.Controls.Add(caption);
                        int offset = captionWidth + 2 + Math.Max(item.TextToControlDistance, 5);
                        bounds = new Rectangle(bounds.X + offset, bounds.Y, Math.Max(10, bounds.Width - offset), bounds.Height);
                    }
                    control.Bounds = new Rectangle(bounds.X + 2, bounds.Y + 2, Math.Max(4, bounds.Width - 4), Math.Max(4, bounds.Height - 4));
                    control.Visible = itemShown;
                }
                else if (item is LayoutControlGroup)
                {
                    Arrange((LayoutControlGroup)item, at, itemShown);
                }
                else if (item is TabbedControlGroup)
                {
                    // A header of the shown pages' captions above them; a click selects its page.
                    TabbedControlGroup tabbed = (TabbedControlGroup)item;
                    int headerX = at.X;
                    foreach (LayoutGroup page in tabbed.TabPages)
                    {
                        Label header = new Label();
                        header.Text = page.Text;
                        header.AutoSize = false;
                        header.TextAlign = ContentAlignment.MiddleCenter;
                        header.BorderStyle = BorderStyle.FixedSingle;
                        if (page == tabbed.SelectedTabPage)
                            header.BackColor = SystemColors.Window;
                        header.Bounds = new Rectangle(headerX, at.Y, TextRenderer.MeasureText(page.Text, this.Font).Width + 16, TabHeaderHeight - 4);
                        header.Visible = itemShown && page.Visible;
                        LayoutGroup target = page;
                        header.Click += delegate { this.BeginInvoke((MethodInvoker)delegate { tabbed.SelectedTabPage = target; }); };
                        captions.Add(header);
                        this.Controls.Add(header);
                        headerX += page.Visible ? header.Width + 2 : 0;
                        Arrange(page as LayoutControlGroup, new Point(at.X + page.Location.X, at.Y + TabHeaderHeight + page.Location.Y), itemShown && page == tabbed.SelectedTabPage);
                    }
                }
            }
        }
    }
}
