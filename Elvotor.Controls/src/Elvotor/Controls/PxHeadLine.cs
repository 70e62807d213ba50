using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Elvotor.Controls
{
    /// <summary>
    /// Section heading of a form: the caption in the control's font and colour, followed on the
    /// same line by a thin rule that runs to the right edge.
    /// </summary>
    public class PxHeadLine : Control
    {
        public PxHeadLine()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.TabStop = false;
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                this.Invalidate();
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            this.Invalidate();
        }

        /// <summary>
        /// The caption is drawn at the left; the rule starts 4 pixels after it, centred on the
        /// caption's height. An empty caption leaves the whole width to the rule.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Size textSize = Size.Empty;
            if (!string.IsNullOrEmpty(this.Text))
            {
                textSize = TextRenderer.MeasureText(e.Graphics, this.Text, this.Font,
                    new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPadding | TextFormatFlags.SingleLine);
                TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Point(0, 0), this.ForeColor,
                    TextFormatFlags.NoPadding | TextFormatFlags.SingleLine);
            }

            int lineHeight = textSize.Height > 0 ? textSize.Height : this.Font.Height;
            int y = Math.Min(lineHeight / 2, Math.Max(0, this.Height - 1));
            int x = textSize.Width > 0 ? textSize.Width + 4 : 0;
            if (x < this.Width)
            {
                using (Pen pen = new Pen(SystemColors.ControlDark))
                {
                    e.Graphics.DrawLine(pen, x, y, this.Width - 1, y);
                }
            }
        }
    }
}
