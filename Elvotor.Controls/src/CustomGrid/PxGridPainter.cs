/*
 * Paints a plain grid view with two changes to the stock painter. In bar-button mode, the new-item
 * row becomes a strip holding an "Add" image and the row text, underlined while the pointer is
 * over it. After the rows are painted, the empty area below them gets dotted column and row lines.
 * The view's hover flag and bar-button flag are read on each paint, and the view's mouse handler
 * refreshes the control when the hover flag changes.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomGrid
{
    public class PxGridPainter: GridPainter
    {
    	/// <summary>
    	/// Keyed on the grid control type; the "Add" image is read from it on each paint of the
    	/// new-item row.
    	/// </summary>
    	System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(PxGridControl));

        
        public PxGridPainter(GridView view)
            : base(view)
        {
        }

        #region Draw new item row

        protected override bool DrawNewItemRow(GridViewDrawArgs e, GridRowInfo ri)
        {
        	// The cast requires a PxGridView; outside bar-button mode the stock drawing runs.
        	if(!(e.ViewInfo.View as PxGridView).NewItemRowActAsBarButton)
        	{
                base.DrawNewItemRow(e, ri);
                // False when the Selected bit is set in the row state, true otherwise; bar-button
                // drawing always gives true.
                return (ri.RowState & DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowCellState.Selected) !=
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowCellState.Selected;
        	}

        	Rectangle r = ri.DataBounds;

            // Keeps the fill from starting left of the column panel.
            if (r.X < e.ViewInfo.ViewRects.ColumnPanelLeft)
                r.X = e.ViewInfo.ViewRects.ColumnPanelLeft;

            // Width is measured from the possibly moved X: X at 30 and rows ending at 400 give
            // 370.
            if (r.Right > e.ViewInfo.ViewRects.Rows.Right)
                r.Width = e.ViewInfo.ViewRects.Rows.Right - r.X;

            StyleFillRectangle(e.Cache, ri.Appearance, r);

            ri.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ri.Appearance.ForeColor = Color.DarkBlue;
            System.Drawing.Image newImage = (System.Drawing.Image)resources.GetObject("Add");
            // A 20-pixel row and a 16-pixel image put the image 2 pixels below the row's top and 2
            // pixels in from the left.
            System.Drawing.Point pt = new System.Drawing.Point(r.X + 2, r.Y + (r.Height - newImage.Height)/2);
            System.Drawing.Rectangle imgRect = new System.Drawing.Rectangle(pt, newImage.Size);
            e.Graphics.DrawImage(newImage, imgRect);
            Font rowFont = new Font("Tahoma", 9.25f);
            if ((View as PxGridView).NewItemRowMouseOvering)
                rowFont = new Font(rowFont, FontStyle.Underline);
            // The text begins 4 pixels past the image, centred vertically by the font height.
            pt = new System.Drawing.Point(r.X + newImage.Width + 4, r.Y + (r.Height - rowFont.Height)/2);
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
            // Runs after the base pass, so the lines go on top of it.
            DrawEmptyAreaLines(e);
        }
        
        protected virtual void DrawEmptyAreaLines(GridViewDrawArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewRects r = e.ViewInfo.ViewRects;
            Rectangle er = r.EmptyRows;
            if (er.IsEmpty) return;
            Pen pen = new Pen(Color.Gray);
            pen.DashStyle = DashStyle.Dot;
            pen.DashCap = DashCap.Triangle;
            // Lines are drawn unless the option is explicitly False.
            if (View.OptionsView.ShowVerticalLines != DevExpress.Utils.DefaultBoolean.False)
            {
                int i;
                foreach(DevExpress.XtraGrid.Drawing.GridColumnInfoArgs ci in e.ViewInfo.ColumnsInfo)
                {
                    Rectangle cir = ci.Bounds;
                    // One pixel inside the header's right edge: bounds from 40 with width 80 give
                    // 119.
                    i = cir.Right - 1;

                    // Fixed columns always get a line; a scrolling column is skipped when its edge
                    // falls at or before the fixed-left panel's right edge, or within 3 pixels of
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
                // The step is the larger of MinRowHeight and RowHeight and must be positive; top
                // 200, bottom 260 and step 18 give lines at 218, 236 and 254.
                int rightLast = e.ViewInfo.MinRowHeight;
                if (View.RowHeight > rightLast)
                    rightLast = View.RowHeight;
            
                int leftLast = er.Top + rightLast;
                while (leftLast < er.Bottom)
                {
                    e.Graphics.DrawLine(pen, er.Left, leftLast, r.DataRectRight - 1, leftLast);
                    leftLast += rightLast;
                }
            	// A solid black line runs along the top of the empty area.
            	e.Graphics.DrawLine(new Pen(Color.Black), er.Left, er.Top, r.DataRectRight - 1, er.Top);
            }

        }
        
    	#endregion
    }
}
