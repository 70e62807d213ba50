// Stand-in members for the back office's main windows (a stand-in, written from the callers): a nav-bar group's
// control container (shown under the active group's caption), the group client-height event and the view-info and
// painter types its handler names; the tabbed-MDI manager (MDI children stay plain MDI windows here; its tab options
// are kept as set); the bar manager's merge event and a bar's merge of another bar's links.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    /// <summary>The panel a ControlContainer-style group shows its controls in.</summary>
    public partial class NavBarGroupControlContainer : Panel
    {
    }

    public delegate void NavBarCalcGroupClientHeightEventHandler(object sender, NavBarCalcGroupClientHeightEventArgs e);

    public partial class NavBarCalcGroupClientHeightEventArgs : EventArgs
    {
        public NavBarCalcGroupClientHeightEventArgs(NavBarGroup group, int height)
        {
            this.Group = group;
            this.Height = height;
        }

        public NavBarGroup Group { get; private set; }
        public int Height { get; set; }
    }

    public partial class NavBarGroup
    {
        /// <summary>
        /// Raised by a nav bar that computes group heights from its painter's view info; here a
        /// group's container takes the height the bar gives it (GroupClientHeight), so it is not
        /// raised.
        /// </summary>
        public event NavBarCalcGroupClientHeightEventHandler CalcGroupClientHeight;

        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public partial class NavGroupInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public Rectangle FooterBounds { get; set; }
    }

    public partial class NavBarViewInfo
    {
        private readonly System.Collections.ArrayList groups = new System.Collections.ArrayList();

        public System.Collections.ArrayList Groups { get { return groups; } }
        public Rectangle Client { get; set; }
    }

    public partial class ExplorerBarNavGroupPainter
    {
        public void CalcFooterBounds(NavGroupInfoArgs info, Rectangle bounds)
        {
            info.FooterBounds = new Rectangle(bounds.Left, bounds.Bottom, bounds.Width, 0);
        }
    }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InTabControlHeader }

    public enum TabPageImagePosition { Near, Far, Center, None }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// Shows a form's MDI children as tab pages in the real library; here the children stay
    /// plain MDI windows of MdiParent (made an MDI container), and the tab options are kept.
    /// </summary>
    public partial class XtraTabbedMdiManager : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private Form mdiParent;

        public XtraTabbedMdiManager()
        {
        }

        public XtraTabbedMdiManager(System.ComponentModel.IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }
        public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DevExpress.XtraTab.TabHeaderLocation HeaderLocation { get; set; }
        public DevExpress.XtraTab.TabPageImagePosition PageImagePosition { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                mdiParent = value;
                if (value != null)
                    value.IsMdiContainer = true;
            }
        }
    }
}

namespace DevExpress.XtraBars
{
    public delegate void BarManagerMergeEventHandler(object sender, BarManagerMergeEventArgs e);

    /// <summary>The bar manager of the MDI child whose bars merge into the parent's.</summary>
    public partial class BarManagerMergeEventArgs : EventArgs
    {
        public BarManagerMergeEventArgs(BarManager childManager)
        {
            this.ChildManager = childManager;
        }

        public BarManager ChildManager { get; private set; }
    }

    public partial class BarManager
    {
        public event BarManagerMergeEventHandler Merge;
        public event BarManagerMergeEventHandler UnMerge;
    }

    public partial class Bar
    {
        /// <summary>Adds the other bar's links to this bar.</summary>
        public void Merge(Bar bar)
        {
            foreach (LinkPersistInfo info in bar.LinksPersistInfo)
                LinksPersistInfo.Add(new LinkPersistInfo(info.Item, info.BeginGroup));
        }
    }
}

namespace DevExpress.XtraNavBar
{
    /// <summary>The nav bar's appearances of each element (kept as set).</summary>
    public partial class NavBarAppearances
    {
        public AppearanceObject Background { get; } = new AppearanceObject();
        public AppearanceObject Button { get; } = new AppearanceObject();
        public AppearanceObject ButtonDisabled { get; } = new AppearanceObject();
        public AppearanceObject ButtonHotTracked { get; } = new AppearanceObject();
        public AppearanceObject ButtonPressed { get; } = new AppearanceObject();
        public AppearanceObject GroupBackground { get; } = new AppearanceObject();
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderPressed { get; } = new AppearanceObject();
        public AppearanceObject Hint { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject ItemActive { get; } = new AppearanceObject();
        public AppearanceObject ItemDisabled { get; } = new AppearanceObject();
        public AppearanceObject ItemHotTracked { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
        public AppearanceObject LinkDropTarget { get; } = new AppearanceObject();
        public AppearanceObject NavPaneContentButton { get; } = new AppearanceObject();
        public AppearanceObject NavPaneContentButtonHotTracked { get; } = new AppearanceObject();
        public AppearanceObject NavPaneContentButtonPressed { get; } = new AppearanceObject();
        public AppearanceObject NavPaneContentButtonReleased { get; } = new AppearanceObject();
        public AppearanceObject NavigationPaneHeader { get; } = new AppearanceObject();
    }

    public partial class NavBarControl
    {
        private readonly NavBarAppearances appearance = new NavBarAppearances();

        public NavBarAppearances Appearance { get { return appearance; } }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>The nav bar's view kinds (the stand-in draws one plain view for all).</summary>
    public partial class BaseViewInfoRegistrator
    {
    }

    public partial class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator
    {
    }

    public partial class SkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator
    {
    }
}

namespace DevExpress.XtraBars
{
    public partial class BarItem
    {
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
    }

    public partial class BarButtonItem
    {
        public bool RememberLastCommand { get; set; }
    }

    public partial class BarSubItem
    {
        private readonly StateAppearances itemInMenuAppearance = new StateAppearances();

        public StateAppearances ItemInMenuAppearance { get { return itemInMenuAppearance; } }
        public string MenuCaption { get; set; }
    }

    public partial class MenuAppearance
    {
        private readonly AppearanceObject menuBar = new AppearanceObject();

        public AppearanceObject MenuBar { get { return menuBar; } }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum LineStyle { None, Percent50, Dark, Solid, Light, Wide, Large }

    public partial class TreeList
    {
        /// <summary>The editor border style (the tree view keeps its own border).</summary>
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public LineStyle TreeLineStyle { get; set; }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
    }

    public partial class TreeListAppearanceCollection
    {
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListOptionsColumn
    {
        public bool AllowMoveToCustomizationForm { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class SplitterControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
