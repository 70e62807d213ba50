// Stand-in for DevExpress WinForms: where Mono's Windows Forms differ from the library's controls. Not the real
// library: a SimpleButton draws its caption as the library's button does (Mono's Button leaves out a caption whose
// line, a Thai one or a larger font, is taller than its button less 8 pixels); a form keeps a hidden control's
// right and bottom anchors (Mono does not move a hidden control when its form is resized).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class SimpleButton
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(this.Text) || TextRenderer.MeasureText(this.Text, this.Font).Height <= this.ClientSize.Height - 8)
                return;
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.Enabled ? this.ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.HidePrefix);
        }
    }

    public partial class XtraForm
    {
        /// <summary>Each child's gap to the right and bottom edges, as last placed.</summary>
        private readonly Dictionary<Control, Size> anchorGaps = new Dictionary<Control, Size>();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Control c = e.Control;
            System.EventHandler keepGap = delegate { this.anchorGaps[c] = new Size(this.ClientSize.Width - c.Right, this.ClientSize.Height - c.Bottom); };
            keepGap(c, System.EventArgs.Empty);
            c.LocationChanged += keepGap;
            c.SizeChanged += keepGap;
            c.VisibleChanged += delegate
            {
                if (!c.Visible || c.Dock != DockStyle.None || !this.anchorGaps.TryGetValue(c, out Size gap)) return;
                int x = (c.Anchor & (AnchorStyles.Left | AnchorStyles.Right)) == AnchorStyles.Right ? this.ClientSize.Width - gap.Width - c.Width : c.Left;
                int y = (c.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == AnchorStyles.Bottom ? this.ClientSize.Height - gap.Height - c.Height : c.Top;
                c.Location = new Point(x, y);
            };
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            this.anchorGaps.Remove(e.Control);
        }
    }
}
