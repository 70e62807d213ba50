// Stand-in for DevExpress.XtraNavBar (navigation bar): a small working replacement on Windows Forms, written from
// the project's callers. The bar is a panel listing each visible group's caption and, under it, its item links as
// link labels; clicking a link raises LinkClicked on the item and on the bar.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Imitates a navigation bar as a WinForms panel. Groups and items sit in collections whose
    /// changes call RefreshView. RefreshView rebuilds a top-down flow of group captions and link
    /// labels, but skips the rebuild while any BeginInit or BeginUpdate call is still open.
    /// Clicking a caption makes that group active, and clicking a link raises the item's events and
    /// then the bar's.
    /// </summary>
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public partial class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            this.Link = link;
        }

        public NavBarItemLink Link { get; private set; }
    }

    public partial class NavElement : Component
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private string caption = "";

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public int SmallImageIndex { get; set; }
        public int LargeImageIndex { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        internal NavBarControl NavBar { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                if (NavBar != null)
                    NavBar.RefreshView();
            }
        }
    }

    public partial class NavBarItem : NavElement
    {
        public NavBarItem()
        {
            Visible = true;
            Enabled = true;
        }

        public NavBarItem(string caption) : this()
        {
            this.Caption = caption;
        }

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;

        public bool Visible { get; set; }
        public bool Enabled { get; set; }

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            // In this stub LinkPressed is raised just before LinkClicked on each click, while in
            // DevExpress it fires when the link is pressed with the mouse.
            if (LinkPressed != null)
                LinkPressed(this, new NavBarLinkEventArgs(link));
            if (LinkClicked != null)
                LinkClicked(this, new NavBarLinkEventArgs(link));
        }
    }

    public partial class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            this.Item = item;
        }

        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }

        public string Caption
        {
            get { return Item.Caption; }
        }
    }

    public partial class NavLinkCollection : IEnumerable
    {
        private readonly List<NavBarItemLink> links = new List<NavBarItemLink>();
        private readonly NavBarGroup group;

        internal NavLinkCollection(NavBarGroup group)
        {
            this.group = group;
        }

        public int Count { get { return links.Count; } }
        public NavBarItemLink this[int index] { get { return links[index]; } }

        public NavBarItemLink Add(NavBarItem item)
        {
            NavBarItemLink link = new NavBarItemLink(item);
            link.Group = group;
            links.Add(link);
            if (group.NavBar != null)
                group.NavBar.RefreshView();
            return link;
        }

        public void Remove(NavBarItemLink link)
        {
            links.Remove(link);
        }

        public void Clear()
        {
            links.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return links.GetEnumerator();
        }
    }

    public partial class NavBarGroup : NavElement
    {
        private readonly NavLinkCollection itemLinks;

        public NavBarGroup()
        {
            itemLinks = new NavLinkCollection(this);
            Visible = true;
        }

        public NavBarGroup(string caption) : this()
        {
            this.Caption = caption;
        }

        public NavLinkCollection ItemLinks { get { return itemLinks; } }
        /// <summary>
        /// Expanded is stored but ignored here: RefreshView lists the links of every visible group,
        /// while DevExpress hides a collapsed group's links.
        /// </summary>
        public bool Expanded { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// GroupStyle is stored but never read in this stub, so ControlContainer-style groups and
        /// icon layouts look like any other group; DevExpress changes the group's layout by this
        /// value.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public int GroupClientHeight { get; set; }
        public Control ControlContainer { get; set; }

        public NavBarItemLink AddItem()
        {
            NavBarItem item = new NavBarItem();
            if (NavBar != null)
                NavBar.Items.Add(item);
            return itemLinks.Add(item);
        }
    }

    public enum NavBarGroupStyle
    {
        Default,
        SmallIconsText,
        LargeIconsText,
        SmallIconsList,
        LargeIconsList,
        ControlContainer
    }

    public partial class NavElementCollection<T> : IEnumerable where T : NavElement
    {
        private readonly List<T> elements = new List<T>();
        private readonly NavBarControl navBar;

        internal NavElementCollection(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        public int Count { get { return elements.Count; } }
        public T this[int index] { get { return elements[index]; } }

        public T Add(T element)
        {
            element.NavBar = navBar;
            elements.Add(element);
            navBar.RefreshView();
            return element;
        }

        public void AddRange(T[] range)
        {
            foreach (T element in range)
            {
                element.NavBar = navBar;
                elements.Add(element);
            }
            navBar.RefreshView();
        }

        public void Remove(T element)
        {
            elements.Remove(element);
            navBar.RefreshView();
        }

        public void Clear()
        {
            elements.Clear();
            navBar.RefreshView();
        }

        public int IndexOf(T element)
        {
            return elements.IndexOf(element);
        }

        public IEnumerator GetEnumerator()
        {
            return elements.GetEnumerator();
        }
    }

    public partial class NavBarGroupCollection : NavElementCollection<NavBarGroup>
    {
        internal NavBarGroupCollection(NavBarControl navBar) : base(navBar)
        {
        }

        public NavBarGroup Add()
        {
            return Add(new NavBarGroup());
        }
    }

    public partial class NavBarItemCollection : NavElementCollection<NavBarItem>
    {
        internal NavBarItemCollection(NavBarControl navBar) : base(navBar)
        {
        }

        public NavBarItem Add()
        {
            return Add(new NavBarItem());
        }
    }

    /// <summary>
    /// A panel of group captions and their links.
    /// </summary>
    public partial class NavBarControl : Panel, ISupportInitialize
    {
        private readonly NavBarGroupCollection groups;
        private readonly NavBarItemCollection items;
        private readonly FlowLayoutPanel view = new FlowLayoutPanel();
        private int initializing;
        private NavBarGroup activeGroup;

        public NavBarControl()
        {
            groups = new NavBarGroupCollection(this);
            items = new NavBarItemCollection(this);
            view.Dock = DockStyle.Fill;
            view.FlowDirection = FlowDirection.TopDown;
            view.WrapContents = false;
            view.AutoScroll = true;
            this.Controls.Add(view);
        }

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarGroupEventHandler ActiveGroupChanged;

        public NavBarGroupCollection Groups { get { return groups; } }
        public NavBarItemCollection Items { get { return items; } }
        /// <summary>
        /// The image lists, paint style and view are kept as set but never drawn here, unlike
        /// DevExpress, which paints with them.
        /// </summary>
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public object PaintStyleKind { get; set; }
        public object View { get; set; }
        public int NavigationPaneGroupClientHeight { get; set; }

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set
            {
                activeGroup = value;
                if (ActiveGroupChanged != null)
                    ActiveGroupChanged(this, new NavBarGroupEventArgs(value));
                RefreshView();
            }
        }

        public void BeginInit()
        {
            initializing++;
        }

        public void EndInit()
        {
            initializing--;
            RefreshView();
        }

        public void BeginUpdate()
        {
            initializing++;
        }

        public void EndUpdate()
        {
            initializing--;
            RefreshView();
        }

        /// <summary>
        /// Rebuilds the captions and links.
        /// </summary>
        internal void RefreshView()
        {
            if (initializing > 0)
                return;
            view.SuspendLayout();
            foreach (Control old in new ArrayList(view.Controls))
            {
                if (!(old is NavBarGroupControlContainer))
                    ((Control)old).Dispose();
            }
            view.Controls.Clear();
            foreach (NavBarGroup group in groups)
            {
                if (!group.Visible)
                    continue;
                Label caption = new Label();
                caption.Text = group.Caption;
                caption.AutoSize = true;
                caption.Font = new Font(this.Font, FontStyle.Bold);
                caption.Margin = new Padding(4, 8, 4, 2);
                NavBarGroup captured = group;
                caption.Click += delegate { ActiveGroup = captured; };
                view.Controls.Add(caption);
                // The active group shows its control container under its caption.
                if (group == activeGroup && group.ControlContainer != null)
                {
                    group.ControlContainer.Size = new Size(Math.Max(40, view.ClientSize.Width - 8), group.GroupClientHeight > 0 ? group.GroupClientHeight : 200);
                    view.Controls.Add(group.ControlContainer);
                }
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    if (!link.Item.Visible)
                        continue;
                    LinkLabel label = new LinkLabel();
                    label.Text = link.Item.Caption;
                    label.AutoSize = true;
                    label.Enabled = link.Item.Enabled;
                    label.Margin = new Padding(16, 2, 4, 2);
                    NavBarItemLink clicked = link;
                    label.LinkClicked += delegate { OnLinkClicked(clicked); };
                    view.Controls.Add(label);
                }
            }
            view.ResumeLayout();
        }

        /// <summary>
        /// Raises LinkClicked on the item and on the bar, as clicking the link does.
        /// </summary>
        public void OnLinkClicked(NavBarItemLink link)
        {
            link.Item.RaiseLinkClicked(link);
            if (LinkPressed != null)
                LinkPressed(this, new NavBarLinkEventArgs(link));
            if (LinkClicked != null)
                LinkClicked(this, new NavBarLinkEventArgs(link));
        }
    }

    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public partial class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group)
        {
            this.Group = group;
        }

        public NavBarGroup Group { get; private set; }
    }
}
