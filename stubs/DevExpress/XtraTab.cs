// Stand-in for DevExpress.XtraTab (tab control and pages): a small working replacement on the WinForms TabControl,
// written from the project's callers. Page images and header appearances are plain settings.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            this.PrevPage = prevPage;
            this.Page = page;
        }

        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private XtraTabPage lastPage;

        public XtraTabControl()
        {
            this.SelectedIndexChanged += delegate
            {
                XtraTabPage page = SelectedTabPage;
                if (SelectedPageChanged != null)
                    SelectedPageChanged(this, new TabPageChangedEventArgs(lastPage, page));
                lastPage = page;
            };
            // A hidden page is never selected.
            this.Selecting += delegate(object sender, TabControlCancelEventArgs e)
            {
                XtraTabPage page = e.TabPage as XtraTabPage;
                if (page != null && !page.PageVisible)
                    e.Cancel = true;
            };
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        /// <summary>
        /// Stored only, so the headers stay shown in this stub, while DevExpress hides them when
        /// this is False.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; }
        public object Images { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return this.SelectedTab as XtraTabPage; }
            set { this.SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return this.SelectedIndex; }
            set { this.SelectedIndex = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public partial class XtraTabPageAppearance
    {
        private readonly AppearanceObject header = new AppearanceObject();
        private readonly AppearanceObject headerActive = new AppearanceObject();
        private readonly AppearanceObject pageClient = new AppearanceObject();

        public AppearanceObject Header { get { return header; } }
        public AppearanceObject HeaderActive { get { return headerActive; } }
        public AppearanceObject PageClient { get { return pageClient; } }
    }

    public partial class XtraTabPage : TabPage
    {
        private readonly XtraTabPageAppearance appearance = new XtraTabPageAppearance();

        public XtraTabPageAppearance Appearance { get { return appearance; } }
        /// <summary>
        /// Stored only, so no image is drawn in the header, unlike DevExpress.
        /// </summary>
        public Image Image { get; set; }
        private bool pageVisible = true;

        /// <summary>A hidden page is not shown: its control moves to the first page still visible.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                // In this stub the header stays in the strip and only selecting it is blocked;
                // DevExpress removes the header of a hidden page.
                pageVisible = value;
                TabControl owner = this.Parent as TabControl;
                if (value || owner == null || owner.SelectedTab != this)
                    return;
                foreach (TabPage page in owner.TabPages)
                {
                    XtraTabPage other = page as XtraTabPage;
                    if (other == null || other.PageVisible)
                    {
                        owner.SelectedTab = page;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Stored only and false by default in this stub; DevExpress pages are enabled by default,
        /// and a disabled page cannot be used.
        /// </summary>
        public bool PageEnabled { get; set; }
        public string Tooltip { get; set; }

        /// <summary>
        /// When the page shows, its controls are stacked again in the order of Controls (the first
        /// on top): Mono stacks a control whose window is made late above the others.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!this.Visible || !this.IsHandleCreated)
                return;
            Control[] children = new Control[this.Controls.Count];
            this.Controls.CopyTo(children, 0);
            for (int i = children.Length - 1; i >= 0; i--)
                children[i].BringToFront();
        }
    }
}
