// Stand-in for DevExpress.XtraCharts as the back office's Reminders screen uses it (a stand-in, written from the
// callers): a chart control holding named series of argument/value points, drawn as plain side-by-side bars; the
// diagram, axis and label options are kept as set and change nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Data.Summary
{
    /// <summary>Holds the namespace the callers import; nothing of it is used here.</summary>
    internal static class NamespaceHolder
    {
    }
}

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line, Pie, Area, Point }

    public enum NumericFormat { General, Currency, Number, Percent, Scientific, FixedPoint }

    public enum PointView { Argument, Values, ArgumentAndValues, SeriesName, Undefined }

    public partial class NumericOptions
    {
        public NumericFormat Format { get; set; }
    }

    public partial class PointOptions
    {
        private readonly NumericOptions valueNumericOptions = new NumericOptions();

        public NumericOptions ValueNumericOptions { get { return valueNumericOptions; } }
        public PointView PointView { get; set; }
    }

    public partial class SeriesLabelBase : ISupportInitialize
    {
        private readonly PointOptions pointOptions = new PointOptions();

        public PointOptions PointOptions { get { return pointOptions; } }
        public bool LineVisible { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class SideBySideBarSeriesLabel : SeriesLabelBase
    {
    }

    public partial class SeriesPoint
    {
        public SeriesPoint(object argument, double[] values)
        {
            this.Argument = argument;
            this.Values = values ?? new double[1];
        }

        public object Argument { get; private set; }
        public double[] Values { get; private set; }
    }

    public partial class SeriesPointCollection : List<SeriesPoint>
    {
    }

    public partial class SeriesBase
    {
        private SeriesLabelBase label = new SideBySideBarSeriesLabel();

        public SeriesLabelBase Label { get { return label; } set { label = value ?? new SideBySideBarSeriesLabel(); } }
        public DefaultBoolean LabelsVisibility { get; set; }
    }

    public partial class Series : SeriesBase, ISupportInitialize
    {
        private readonly SeriesPointCollection points = new SeriesPointCollection();

        public Series()
        {
        }

        public Series(string name, ViewType viewType)
        {
            this.Name = name;
            this.ViewType = viewType;
        }

        public string Name { get; set; }
        public string LegendText { get; set; }
        public ViewType ViewType { get; set; }
        public SeriesPointCollection Points { get { return points; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class SeriesCollection : List<Series>
    {
        private readonly ChartControl owner;

        internal SeriesCollection(ChartControl owner)
        {
            this.owner = owner;
        }

        /// <summary>The series with the name; null when none has it.</summary>
        public Series this[string name]
        {
            get { return Find(s => s.Name == name); }
        }

        public void BeginUpdate() { }

        public void EndUpdate()
        {
            owner.Invalidate();
        }
    }

    public partial class ScrollingRange
    {
        public bool SideMarginsEnabled { get; set; }
    }

    public partial class AxisRange
    {
        private readonly ScrollingRange scrollingRange = new ScrollingRange();

        public bool AlwaysShowZeroLevel { get; set; }
        public bool SideMarginsEnabled { get; set; }
        public ScrollingRange ScrollingRange { get { return scrollingRange; } }
    }

    public partial class Axis
    {
        private readonly AxisRange range = new AxisRange();

        public AxisRange Range { get { return range; } }
        public string VisibleInPanesSerializable { get; set; }
    }

    public partial class Diagram
    {
    }

    public partial class XYDiagram : Diagram, ISupportInitialize
    {
        private readonly Axis axisX = new Axis();
        private readonly Axis axisY = new Axis();

        public Axis AxisX { get { return axisX; } }
        public Axis AxisY { get { return axisY; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Draws each argument's values of all series as bars side by side, scaled to the largest
    /// value, with the argument below and the series names as a legend.
    /// </summary>
    public partial class ChartControl : Control, ISupportInitialize
    {
        private readonly SeriesCollection series;
        private readonly SeriesBase seriesTemplate = new SeriesBase();

        public ChartControl()
        {
            series = new SeriesCollection(this);
            this.DoubleBuffered = true;
            this.BackColor = Color.White;
        }

        public SeriesCollection Series { get { return series; } }
        public SeriesBase SeriesTemplate { get { return seriesTemplate; } }
        public Diagram Diagram { get; set; }
        public string PaletteName { get; set; }

        public Series[] SeriesSerializable
        {
            get { return series.ToArray(); }
            set
            {
                series.Clear();
                if (value != null)
                    series.AddRange(value);
            }
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// Every series is painted as bars from the first value of each of its points, whatever its
        /// ViewType, unlike DevExpress, which draws a Line, Pie, Area or Point series in that view.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (series.Count == 0)
                return;
            int groups = 0;
            double max = 0;
            foreach (Series s in series)
            {
                groups = Math.Max(groups, s.Points.Count);
                foreach (SeriesPoint p in s.Points)
                    max = Math.Max(max, p.Values.Length > 0 ? p.Values[0] : 0);
            }
            if (groups == 0)
                return;
            Color[] colors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod };
            int legendHeight = Font.Height + 4;
            int plotHeight = Math.Max(1, Height - 2 * legendHeight);
            float groupWidth = (float)Width / groups;
            float barWidth = Math.Max(1f, (groupWidth - 4) / series.Count);
            for (int i = 0; i < series.Count; i++)
            {
                using (Brush brush = new SolidBrush(colors[i % colors.Length]))
                {
                    for (int j = 0; j < series[i].Points.Count; j++)
                    {
                        double value = series[i].Points[j].Values.Length > 0 ? series[i].Points[j].Values[0] : 0;
                        float h = max > 0 ? (float)(value / max * plotHeight) : 0;
                        e.Graphics.FillRectangle(brush, j * groupWidth + 2 + i * barWidth, legendHeight + plotHeight - h, barWidth, h);
                    }
                    e.Graphics.FillRectangle(brush, 4 + i * 100, 2, 10, 10);
                    e.Graphics.DrawString(series[i].LegendText ?? series[i].Name, Font, Brushes.Black, 18 + i * 100, 0);
                }
            }
            for (int j = 0; j < groups; j++)
            {
                object argument = series[0].Points.Count > j ? series[0].Points[j].Argument : null;
                e.Graphics.DrawString(Convert.ToString(argument), Font, Brushes.Black, j * groupWidth + 2, legendHeight + plotHeight);
            }
        }
    }
}
