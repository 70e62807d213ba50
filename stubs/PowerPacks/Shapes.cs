// Stand-in for the Visual Basic PowerPacks shapes (a plain stand-in written from the project's callers): a
// ShapeContainer control keeps its line and rectangle shapes and paints them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// Only two fill styles exist here; the PowerPacks FillStyle also has hatch patterns.
    /// </summary>
    public enum FillStyle
    {
        Transparent,
        Solid
    }

    public abstract partial class Shape : Component
    {
        private ShapeContainer parent;
        private bool visible = true;

        protected Shape()
        {
            BorderColor = Color.Black;
            BorderStyle = DashStyle.Solid;
            BorderWidth = 1;
        }

        protected Shape(ShapeContainer parent) : this()
        {
            if (parent != null)
                parent.Shapes.Add(this);
        }

        public string Name { get; set; }
        /// <summary>
        /// Unlike Visible and the geometry, changing the border color, style or width does not
        /// repaint the container; the PowerPacks shapes redraw at once.
        /// </summary>
        public Color BorderColor { get; set; }
        public DashStyle BorderStyle { get; set; }
        public int BorderWidth { get; set; }
        public object Tag { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Invalidate(); }
        }

        public ShapeContainer Parent
        {
            get { return parent; }
            set
            {
                if (parent == value)
                    return;
                if (parent != null)
                    parent.Shapes.Remove(this);
                if (value != null)
                    value.Shapes.Add(this);
            }
        }

        internal void SetParent(ShapeContainer container)
        {
            parent = container;
        }

        protected void Invalidate()
        {
            if (parent != null)
                parent.Invalidate();
        }

        internal abstract void Paint(Graphics g);

        protected Pen CreatePen()
        {
            Pen pen = new Pen(BorderColor, BorderWidth);
            pen.DashStyle = BorderStyle;
            return pen;
        }
    }

    public partial class LineShape : Shape
    {
        private int x1, y1, x2, y2;

        public LineShape()
        {
        }

        public LineShape(ShapeContainer parent) : base(parent)
        {
        }

        public int X1 { get { return x1; } set { x1 = value; Invalidate(); } }
        public int Y1 { get { return y1; } set { y1 = value; Invalidate(); } }
        public int X2 { get { return x2; } set { x2 = value; Invalidate(); } }
        public int Y2 { get { return y2; } set { y2 = value; Invalidate(); } }

        public Point StartPoint
        {
            get { return new Point(x1, y1); }
            set { x1 = value.X; y1 = value.Y; Invalidate(); }
        }

        public Point EndPoint
        {
            get { return new Point(x2, y2); }
            set { x2 = value.X; y2 = value.Y; Invalidate(); }
        }

        internal override void Paint(Graphics g)
        {
            using (Pen pen = CreatePen())
                g.DrawLine(pen, x1, y1, x2, y2);
        }
    }

    public partial class RectangleShape : Shape
    {
        private Point location;
        private Size size = new Size(75, 23);

        public RectangleShape()
        {
            FillStyle = FillStyle.Transparent;
        }

        public RectangleShape(ShapeContainer parent) : base(parent)
        {
            FillStyle = FillStyle.Transparent;
        }

        public Point Location { get { return location; } set { location = value; Invalidate(); } }
        public Size Size { get { return size; } set { size = value; Invalidate(); } }
        public int Left { get { return location.X; } set { Location = new Point(value, location.Y); } }
        public int Top { get { return location.Y; } set { Location = new Point(location.X, value); } }
        public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
        public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }
        public Color FillColor { get; set; }
        public Color BackColor { get; set; }
        public FillStyle FillStyle { get; set; }
        public BackStyle BackStyle { get; set; }
        public int CornerRadius { get; set; }

        /// <summary>
        /// CornerRadius, BackStyle and BackColor are not drawn, unlike the PowerPacks rectangle,
        /// which rounds its corners and can paint an opaque back; only a Solid fill and the border
        /// are painted.
        /// </summary>
        internal override void Paint(Graphics g)
        {
            Rectangle r = new Rectangle(location, size);
            if (FillStyle == FillStyle.Solid)
                using (Brush brush = new SolidBrush(FillColor))
                    g.FillRectangle(brush, r);
            using (Pen pen = CreatePen())
                g.DrawRectangle(pen, r);
        }
    }

    public enum BackStyle
    {
        Transparent,
        Opaque
    }

    public partial class ShapeCollection : IEnumerable
    {
        private readonly ShapeContainer owner;
        private readonly List<Shape> list = new List<Shape>();

        internal ShapeCollection(ShapeContainer owner)
        {
            this.owner = owner;
        }

        public int Count { get { return list.Count; } }
        public Shape this[int index] { get { return list[index]; } }

        public void Add(Shape shape)
        {
            if (list.Contains(shape))
                return;
            list.Add(shape);
            shape.SetParent(owner);
            owner.Invalidate();
        }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape s in shapes)
                Add(s);
        }

        public void Remove(Shape shape)
        {
            if (list.Remove(shape))
                shape.SetParent(null);
            owner.Invalidate();
        }

        public void Clear()
        {
            foreach (Shape s in list)
                s.SetParent(null);
            list.Clear();
            owner.Invalidate();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    /// <summary>The control that holds and paints shapes over its parent.</summary>
    public partial class ShapeContainer : UserControl
    {
        private readonly ShapeCollection shapes;

        public ShapeContainer()
        {
            shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public ShapeCollection Shapes { get { return shapes; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape s in shapes)
                if (s.Visible)
                    s.Paint(e.Graphics);
        }
    }
}

namespace Microsoft.VisualBasic.PowerPacks.Printing.Compatibility.VB6
{
    internal static class NamespaceHolder { }
}
