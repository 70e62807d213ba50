using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;

namespace Elvotor.Util
{
    /// <summary>
    /// Turns flags into the visibility values of bar items and layout items, and back.
    /// </summary>
    public static class PxHelper
    {
        public static BarItemVisibility GetBarItemVisibility(bool visible)
        {
            return visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        public static LayoutVisibility GetLayoutVisibility(bool visible)
        {
            return visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// True when a layout item with this visibility shows at run time.
        /// </summary>
        public static bool GetLayoutVisible(LayoutVisibility visibility)
        {
            return visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime;
        }
    }
}
