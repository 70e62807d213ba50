/*
 * Paints a banded view like the stock painter, with two changes. In bar-button mode, the new-item
 * row is drawn as a strip that holds an "Add" image and the row's text. After the normal rows are
 * drawn, the empty area below them gets dotted column and row lines. On every paint the painter
 * reads the view's bar-button flag and hover flag; the view's mouse handler changes the hover flag
 * and refreshes the control to cause the repaint.
 */
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomGrid
{
    public class PxBandedGridPainter: BandedGridPainter
    {
        /// <summary>
        /// The "Add" image is read from these resources, keyed on the grid control type, each time
        /// the new-item row is painted.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(PxGridControl));


        public PxBandedGridPainter(BandedGridView view)
            : base(view)
        {
        }

        #region Draw new item row

        protected override bool DrawNewItemRow(GridViewDrawArgs e, GridRowInfo ri)
        {
            // The cast requires the view to be a PxBandedGridView; with bar-button mode off the
            // stock drawing is kept.
            if (!(e.ViewInfo.View as PxBandedGridView).NewItemRowActAsBarButton)
            {
                base.DrawNewItemRow(e, ri);
                // Gives false when the row state carries the Selected bit and true otherwise; the
                // bar-button branch below always gives true.
                return (ri.RowState & DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowCellState.Selected) !=
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowCellState.Selected;
            }

            Rectangle r = ri.DataBounds;
            if (r.X < e.ViewInfo.ViewRects.ColumnPanelLeft)
                r.X = e.ViewInfo.ViewRects.ColumnPanelLeft;

            // Width comes from the possibly moved X: X at 20 and rows ending at 300 give a width
            // of 280.
            if (r.Right > e.ViewInfo.ViewRects.Rows.Right)
                r.Width = e.ViewInfo.ViewRects.Rows.Right - r.X;

            StyleFillRectangle(e.Cache, ri.Appearance, r);

            ri.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ri.Appearance.ForeColor = Color.DarkBlue;
            Image newImage = (Image)resources.GetObject("Add");
            // Centres the image vertically, 2 pixels in from the left: a 24-pixel row and a
            // 16-pixel image put it 4 pixels below the top.
            Point pt = new Point(r.X + 2, r.Y + (r.Height - newImage.Height)/2);
            Rectangle imgRect = new Rectangle(pt, newImage.Size);
            e.Graphics.DrawImage(newImage, imgRect);
            Font rowFont = new Font("Tahoma", 9.25f);
            // The hover flag comes from the view's MouseMove handler and turns on the underline.
            if ((View as PxBandedGridView).NewItemRowMouseOvering)
                rowFont = new Font(rowFont, FontStyle.Underline);
            pt = new Point(r.X + newImage.Width + 4, r.Y + (r.Height - rowFont.Height)/2);
            e.Graphics.DrawString(e.ViewInfo.GetNewItemRowText(), rowFont,
                new SolidBrush(Color.DarkBlue), pt);
            DrawRowIndent(e, ri);
            return true;
        }

        #endregion

        #region DrawRows

        protected override void DrawRows(GridViewDrawArgs e)
        {
            base.DrawRows(e);
            // Called after the base pass so the lines are drawn over what it painted.
            DrawEmptyAreaLines(e);
        }

        protected virtual void DrawEmptyAreaLines(GridViewDrawArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewRects r = e.ViewInfo.ViewRects;
            Rectangle er = r.EmptyRows;
            // An empty rectangle means the rows fill the view and nothing is drawn.
            if (er.IsEmpty) return;
            Pen pen = new Pen(Color.Gray);
            pen.DashStyle = DashStyle.Dot;
            pen.DashCap = DashCap.Triangle;
            // Default counts as showing lines; only an explicit False turns them off.
            if (View.OptionsView.ShowVerticalLines != DevExpress.Utils.DefaultBoolean.False)
            {
                int i;
                foreach(DevExpress.XtraGrid.Drawing.GridColumnInfoArgs ci in e.ViewInfo.ColumnsInfo)
                {
                    Rectangle cir = ci.Bounds;
                    // Right minus one is the last pixel inside the header: X 50 and width 100 give
                    // a line at 149.
                    i = cir.Right - 1;

                    // Fixed columns always get a line; a scrolling column is skipped when its edge
                    // is at or left of the fixed-left panel's right edge, or within 3 pixels of
                    // the fixed-right panel's left edge.
                    if (ci.Column == null || ci.Column.Fixed == DevExpress.XtraGrid.Columns.FixedStyle.None)
                    {
                        if (!r.FixedLeft.IsEmpty)
                        {
                            if (i <= r.FixedLeft.Right) continue;
                        }
                        if (!r.FixedRight.IsEmpty)
                        {
                            if (i >= r.FixedRight.Left - 3) continue;
                        }
                    }
                    e.Graphics.DrawLine(pen, i, er.Top, i, er.Bottom);
                }
            
                if (!r.FixedRight.IsEmpty)
                {
                	e.Graphics.DrawLine(pen, r.FixedRight.Left - 1, er.Top, r.FixedRight.Left - 1, er.Bottom);
                }
            }
            
            if (View.OptionsView.ShowHorizontalLines != DevExpress.Utils.DefaultBoolean.False)
            {
                // The step is the larger of MinRowHeight and RowHeight and must be positive for
                // the loop to end; top 100, bottom 170 and step 22 give lines at 122, 144 and 166.
                int rightLast = e.ViewInfo.MinRowHeight;
                if (((DevExpress.XtraGrid.Views.Grid.GridView)View).RowHeight > rightLast)
                    rightLast = ((DevExpress.XtraGrid.Views.Grid.GridView)View).RowHeight;
            
                int leftLast = er.Top + rightLast;
                while (leftLast < er.Bottom)
                {
                    e.Graphics.DrawLine(pen, er.Left, leftLast, r.DataRectRight - 1, leftLast);
                    leftLast += rightLast;
                }
            	// A solid black line marks the top edge of the empty area.
            	e.Graphics.DrawLine(new Pen(Color.Black), er.Left, er.Top, r.DataRectRight - 1, er.Top);
            }

        }

        #endregion

    }
}
