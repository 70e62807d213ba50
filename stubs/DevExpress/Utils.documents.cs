// Stand-in for DevExpress.Utils members used by Elvotor.Garmenix.Document (a stand-in, written from the
// callers): a hint shown beside a control, HTML text in hints (kept), super tips on editor buttons.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipLocation
    {
        Default,
        BottomLeft,
        BottomCenter,
        BottomRight,
        TopLeft,
        TopCenter,
        TopRight,
        LeftTop,
        LeftCenter,
        LeftBottom,
        RightTop,
        RightCenter,
        RightBottom
    }

    public partial class ToolTipController
    {
        public bool AllowHtmlText { get; set; }

        /// <summary>Shows a hint next to a control, on the side the location names.</summary>
        public void ShowHint(string toolTipText, Control control, ToolTipLocation location)
        {
            if (control == null)
                return;
            Rectangle r = control.RectangleToScreen(control.ClientRectangle);
            Point pt;
            switch (location)
            {
                case ToolTipLocation.TopLeft:
                case ToolTipLocation.TopCenter:
                case ToolTipLocation.TopRight:
                    pt = new Point(r.Left, r.Top - 20);
                    break;
                case ToolTipLocation.RightTop:
                case ToolTipLocation.RightCenter:
                case ToolTipLocation.RightBottom:
                    pt = new Point(r.Right, r.Top);
                    break;
                default:
                    pt = new Point(r.Left, r.Bottom);
                    break;
            }
            ShowHint(toolTipText, pt);
        }
    }

    /// <summary>A rich tool tip (its items are kept; the plain hint is used).</summary>
    public partial class SuperToolTip
    {
    }
}
