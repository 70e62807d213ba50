// Stand-in for DevExpress bar pieces the document engine (012) and the Garmenix master screens (008) use
// (a stand-in written from the project's callers): a dock control placed anywhere on a form that holds the
// bars pointed at it, a check item that toggles on a click, and the alert popup (a small window near the form).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A dock control placed by the form itself; the bars whose StandaloneBarDockControl
    /// points at it are shown in it.</summary>
    public partial class StandaloneBarDockControl : BarDockControl
    {
        public bool AutoSize { get; set; }
    }

    public partial class Bar
    {
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
    }

    /// <summary>A menu item with a check mark; a click toggles Checked, then raises ItemClick.</summary>
    public partial class BarCheckItem : BarItem
    {
        private bool isChecked;

        public BarCheckItem()
        {
        }

        public BarCheckItem(BarManager manager, bool check)
        {
            Register(manager, null);
            this.isChecked = check;
        }

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                if (CheckedChanged != null)
                    CheckedChanged(this, new ItemClickEventArgs(this, null));
            }
        }

        protected internal override void OnClick(BarItemLink link)
        {
            if (Enabled)
                Checked = !Checked;
            base.OnClick(link);
        }

        protected internal override ToolStripItem CreateMenuItem(BarItemLink link)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)base.CreateMenuItem(link);
            menuItem.Checked = isChecked;
            CheckedChanged += delegate { menuItem.Checked = isChecked; };
            return menuItem;
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }

    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    public partial class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(Form alertForm, Point location)
        {
            AlertForm = alertForm;
            Location = location;
        }

        public Form AlertForm { get; private set; }
        public Point Location { get; set; }
    }

    /// <summary>Shows a short message in a small window without a frame near the owner form.</summary>
    public partial class AlertControl : Component
    {
        public AlertFormLocation FormLocation { get; set; }
        public event AlertFormEventHandler BeforeFormShow;

        /// <summary>
        /// FormLocation and hotTrackedText are ignored in this stub. The window opens at the
        /// owner's location (or the screen origin without an owner) and stays open until it is
        /// closed. In DevExpress, the alert is placed near a screen corner chosen by FormLocation
        /// and closes by itself after a delay.
        /// </summary>
        public void Show(Form owner, string caption, string text, string hotTrackedText)
        {
            Form alert = new Form();
            alert.Text = caption;
            alert.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            alert.StartPosition = FormStartPosition.Manual;
            alert.ShowInTaskbar = false;
            alert.Size = new Size(250, 120);
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = text;
            alert.Controls.Add(label);
            Point location = owner == null ? Point.Empty : owner.Location;
            AlertFormEventArgs e = new AlertFormEventArgs(alert, location);
            if (BeforeFormShow != null)
                BeforeFormShow(this, e);
            alert.Location = e.Location;
            if (owner != null)
                alert.Show(owner);
            else
                alert.Show();
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public partial class BeforeFocusNodeEventArgs : CancelEventArgs
    {
        public BeforeFocusNodeEventArgs(DevExpress.XtraTreeList.Nodes.TreeListNode oldNode, DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
            CanFocus = true;
        }

        public DevExpress.XtraTreeList.Nodes.TreeListNode OldNode { get; private set; }
        public DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; private set; }
        public bool CanFocus { get; set; }
    }

    public partial class TreeList
    {
        /// <summary>Adds a node holding the values and the tag given.</summary>
        public DevExpress.XtraTreeList.Nodes.TreeListNode AppendNode(object nodeData, DevExpress.XtraTreeList.Nodes.TreeListNode parentNode, object tag)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = AppendNode(nodeData, parentNode);
            node.Tag = tag;
            return node;
        }

        /// <summary>Raised before another node takes the focus; CanFocus = false keeps the old one.</summary>
        public event BeforeFocusNodeEventHandler BeforeFocusNode;

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (BeforeFocusNode == null || e.Cancel)
                return;
            BeforeFocusNodeEventArgs args = new BeforeFocusNodeEventArgs(FocusedNode, e.Node == null ? null : e.Node.Tag as DevExpress.XtraTreeList.Nodes.TreeListNode);
            BeforeFocusNode(this, args);
            e.Cancel = !args.CanFocus;
        }
    }
}

namespace DevExpress.XtraBars
{
    [Flags]
    public enum BarCanDockStyle
    {
        None = 0,
        Floating = 1,
        Left = 2,
        Top = 4,
        Right = 8,
        Bottom = 16,
        Standalone = 32,
        All = 63
    }

    /// <summary>When a click handler runs: at once, or after the menu has closed (here always at once).</summary>
    public enum BarItemEventFireMode { Default, Immediate, Postponed, PostponedAsync }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width,
            System.Drawing.Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefine, item, keyTip, beginGroup, visible, mostRecentlyUsed, width)
        {
            this.PaintStyle = paintStyle;
        }
    }

    public partial class Bar
    {
        public int BarItemHorzIndent { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
    }

    public partial class BarItem
    {
        public BarItemEventFireMode ItemClickFireMode { get; set; }
    }

    public partial class MenuAppearance
    {
        private readonly StateAppearances appearanceMenu = new StateAppearances();

        /// <summary>The menu items' appearance in each state (kept as set).</summary>
        public StateAppearances AppearanceMenu { get { return appearanceMenu; } }
    }

    public partial class StateAppearances
    {
        public DevExpress.Utils.AppearanceObject Normal { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Hovered { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Pressed { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Disabled { get; } = new DevExpress.Utils.AppearanceObject();
    }
}

namespace DevExpress.XtraTreeList
{
    public partial class TreeListAppearanceCollection
    {
        private readonly DevExpress.Utils.AppearanceObject fixedLine = new DevExpress.Utils.AppearanceObject();
        private readonly DevExpress.Utils.AppearanceObject groupButton = new DevExpress.Utils.AppearanceObject();
        private readonly DevExpress.Utils.AppearanceObject groupFooter = new DevExpress.Utils.AppearanceObject();
        private readonly DevExpress.Utils.AppearanceObject horzLine = new DevExpress.Utils.AppearanceObject();
        private readonly DevExpress.Utils.AppearanceObject preview = new DevExpress.Utils.AppearanceObject();
        private readonly DevExpress.Utils.AppearanceObject treeLine = new DevExpress.Utils.AppearanceObject();
        private readonly DevExpress.Utils.AppearanceObject vertLine = new DevExpress.Utils.AppearanceObject();

        public DevExpress.Utils.AppearanceObject FixedLine { get { return fixedLine; } }
        public DevExpress.Utils.AppearanceObject GroupButton { get { return groupButton; } }
        public DevExpress.Utils.AppearanceObject GroupFooter { get { return groupFooter; } }
        public DevExpress.Utils.AppearanceObject HorzLine { get { return horzLine; } }
        public DevExpress.Utils.AppearanceObject Preview { get { return preview; } }
        public DevExpress.Utils.AppearanceObject TreeLine { get { return treeLine; } }
        public DevExpress.Utils.AppearanceObject VertLine { get { return vertLine; } }
    }
}

namespace DevExpress.XtraBars
{
    public partial class BarItemLinkCollection
    {
        /// <summary>Puts a link of the item at the position given.</summary>
        public BarItemLink Insert(int index, BarItem item, bool beginGroup)
        {
            BarItemLink link = Add(item, beginGroup);
            links.Remove(link);
            links.Insert(Math.Max(0, Math.Min(index, links.Count)), link);
            return link;
        }
    }

    public partial class LinksInfo
    {
        /// <summary>Puts the item's link at the position given.</summary>
        public void Insert(int index, LinkPersistInfo info)
        {
            infos.Insert(Math.Max(0, Math.Min(index, infos.Count)), info);
            if (info.Item != null)
                links.Insert(index, info.Item, info.BeginGroup);
        }
    }

    public partial class BarManager
    {
        /// <summary>Closes the menus of the manager that are open (the stand-in's menus close as
        /// their item is clicked, so none stays open).</summary>
        public void CloseMenus()
        {
            foreach (BarItem item in Items)
            {
                item.HideDropDowns();
            }
        }
    }

    public partial class BarItem
    {
        /// <summary>Closes the drop-down menus the item shows.</summary>
        internal void HideDropDowns()
        {
            foreach (ToolStripItem shown in shownItems.ToArray())
            {
                ToolStripMenuItem menuItem = shown as ToolStripMenuItem;
                if (menuItem != null && menuItem.DropDown.Visible)
                    menuItem.HideDropDown();
            }
        }
    }
}

namespace DevExpress.XtraTab
{
    public partial class XtraTabPageAppearance
    {
        private readonly DevExpress.Utils.AppearanceObject headerHotTracked = new DevExpress.Utils.AppearanceObject();

        public DevExpress.Utils.AppearanceObject HeaderHotTracked { get { return headerHotTracked; } }
    }
}
