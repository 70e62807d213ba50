// Stand-in for the ScrollingTextControl library (a scrolling banner). Not the real control: a
// plain WinForms control that moves its text right to left on a timer over its background brush.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScrollingTextControl
{
    public enum VerticleTextPosition { Top, Center, Botom }

    public class ScrollingText : Control
    {
        private readonly Timer timer = new Timer();
        private string scrollText = string.Empty;
        private int offset;
        private bool mouseOver;

        public ScrollingText()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            this.timer.Interval = 25;
            this.timer.Tick += delegate { this.Step(); };
            this.timer.Start();
            this.ShowBorder = true;
        }

        public string ScrollText
        {
            get { return scrollText; }
            set { scrollText = value ?? string.Empty; offset = this.Width; this.Invalidate(); }
        }

        public bool ShowBorder { get; set; }
        public bool StopScrollOnMouseOver { get; set; }
        public VerticleTextPosition VerticleTextPosition { get; set; }
        public Brush BackgroundBrush { get; set; }
        public Brush ForegroundBrush { get; set; }

        private void Step()
        {
            if (StopScrollOnMouseOver && mouseOver)
                return;
            offset -= 2;
            int textWidth = TextRenderer.MeasureText(scrollText, this.Font).Width;
            if (offset < -textWidth)
                offset = this.Width;
            this.Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            mouseOver = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouseOver = false;
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (BackgroundBrush != null)
                e.Graphics.FillRectangle(BackgroundBrush, this.ClientRectangle);
            else
                e.Graphics.Clear(this.BackColor);
            Size size = TextRenderer.MeasureText(scrollText, this.Font);
            int y = VerticleTextPosition == VerticleTextPosition.Top ? 0
                : VerticleTextPosition == VerticleTextPosition.Center ? (this.Height - size.Height) / 2
                : this.Height - size.Height;
            e.Graphics.DrawString(scrollText, this.Font, ForegroundBrush ?? new SolidBrush(this.ForeColor), offset, y);
            if (ShowBorder)
                ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Stop();
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
