// Stand-in for DevExpress.XtraLayout members used by Elvotor.Garmenix.Document (a stand-in, written from the
// callers): an item's tool tip, a click on an item, hit testing by point, and the designers' init calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public partial class BaseLayoutItem : ISupportInitialize
    {
        private readonly BaseLayoutItemOptionsToolTip optionsToolTip = new BaseLayoutItemOptionsToolTip();

        /// <summary>The hint of the item (shown on the item's control).</summary>
        public BaseLayoutItemOptionsToolTip OptionsToolTip { get { return optionsToolTip; } }
    }

    public partial class LayoutControlItem
    {
        private EventHandler click;
        private Control clickSource;

        /// <summary>Raised when the user clicks the item's control.</summary>
        public event EventHandler Click
        {
            add
            {
                click += value;
                if (Control != null && clickSource != Control)
                {
                    clickSource = Control;
                    clickSource.Click += delegate(object sender, EventArgs e)
                    {
                        if (click != null)
                            click(this, e);
                    };
                }
            }
            remove { click -= value; }
        }
    }

    public partial class LayoutHitInfo
    {
        public LayoutHitInfo(BaseLayoutItem item)
        {
            Item = item;
        }

        public BaseLayoutItem Item { get; private set; }
    }

    public partial class LayoutControl
    {
        /// <summary>The smallest visible item (not a group) whose bounds hold the point.</summary>
        public LayoutHitInfo CalcHitInfo(Point pt)
        {
            BaseLayoutItem found = null;
            foreach (BaseLayoutItem item in Items)
            {
                if (item.IsGroup || !item.Visible)
                    continue;
                Rectangle bounds = new Rectangle(item.Location, item.Size);
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem != null && controlItem.Control != null && controlItem.Control.Parent == this)
                    bounds = Rectangle.Union(bounds, controlItem.Control.Bounds);
                if (!bounds.Contains(pt))
                    continue;
                if (found == null || item.Size.Width * item.Size.Height < found.Size.Width * found.Size.Height)
                    found = item;
            }
            return new LayoutHitInfo(found);
        }
    }
}
