// Stand-in for the MRG LoadingCircle control (a spinning "busy" indicator), which can't be had
// here. A plain control: while Active it redraws a ring of spokes with one highlighted spoke that
// moves every RotationSpeed milliseconds.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MRG.Controls.UI
{
    /// <summary>
    /// StylePreset is only stored here and changes nothing that is drawn, unlike the MRG control,
    /// where choosing a preset sets the spoke count, radii and thickness.
    /// </summary>
    public class LoadingCircle : Control
    {
        public enum StylePresets { MacOSX, Firefox, IE7, Custom }

        private readonly Timer timer = new Timer();
        private int activeSpoke;

        public LoadingCircle()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            this.Color = Color.DarkGray;
            this.NumberSpoke = 12;
            this.InnerCircleRadius = 5;
            this.OuterCircleRadius = 11;
            this.SpokeThickness = 2;
            this.RotationSpeed = 80;
            this.timer.Tick += (sender, e) =>
            {
                this.activeSpoke = (this.activeSpoke + 1) % Math.Max(1, this.NumberSpoke);
                this.Invalidate();
            };
        }

        public Color Color { get; set; }
        public int InnerCircleRadius { get; set; }
        public int OuterCircleRadius { get; set; }
        public int NumberSpoke { get; set; }
        public int SpokeThickness { get; set; }
        public StylePresets StylePreset { get; set; }

        public int RotationSpeed
        {
            get { return this.timer.Interval; }
            set { this.timer.Interval = Math.Max(1, value); }
        }

        public bool Active
        {
            get { return this.timer.Enabled; }
            set
            {
                this.timer.Enabled = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!this.Active || this.NumberSpoke <= 0) return;
            PointF center = new PointF(this.Width / 2f, this.Height / 2f);
            for (int i = 0; i < this.NumberSpoke; i++)
            {
                double angle = 2 * Math.PI * i / this.NumberSpoke;
                PointF inner = new PointF(center.X + (float)(Math.Cos(angle) * this.InnerCircleRadius), center.Y + (float)(Math.Sin(angle) * this.InnerCircleRadius));
                PointF outer = new PointF(center.X + (float)(Math.Cos(angle) * this.OuterCircleRadius), center.Y + (float)(Math.Sin(angle) * this.OuterCircleRadius));
                using (Pen pen = new Pen(i == this.activeSpoke ? Color.Black : this.Color, this.SpokeThickness))
                {
                    e.Graphics.DrawLine(pen, inner, outer);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) this.timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
