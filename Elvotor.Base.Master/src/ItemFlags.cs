/*
 * Draws a colored flag box in one grid column, tracks which flag cell the mouse is over, and lets
 * the user clear a flag or open the flag menu. MouseMove and MouseLeave record the hovered cell in
 * HotTrackRow and HotTrackColumn, and RowCellStyle reads them to tint that cell. CustomDrawCell
 * paints each flagged cell from the row's FG_Color value. A left click clears the flag and posts
 * the row, a right click shows popupFlag, and the tooltip handler explains both actions and adds a
 * line for each missing permission. Every handler here acts only on the column named by fieldName.
 */
using System;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Util;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.Utils;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class ItemFlags
        {
            /// <summary>
            /// Records the hovered flag cell. Any position outside a cell of the flag column sets
            /// HotTrackRow to int.MinValue, which is used here to mean no hovered row, so
            /// RowCellStyle then tints nothing.
            /// </summary>
            private void view_MouseMove(object sender, MouseEventArgs e)
            {
                GridView view = sender as GridView;
                GridHitInfo hi = view.CalcHitInfo(new Point(e.X, e.Y));
                if (hi.InRowCell && hi.Column.FieldName == fieldName)
                {
                    HotTrackRow = hi.RowHandle;
                    HotTrackColumn = hi.Column;
                }
                else HotTrackRow = int.MinValue;
            }
            /// <summary>
            /// Opens the flag popup at the screen cursor position when the right button is released
            /// over a flag cell. The new-item row is checked first, so it never gets the menu.
            /// </summary>
            private void view_MouseUp(object sender, MouseEventArgs e)
            {
                GridHitInfo gridHitInfo = view.CalcHitInfo(e.Location);
                if (view.IsNewItemRow(gridHitInfo.RowHandle)) return;
                if (gridHitInfo.InRow || gridHitInfo.InRowCell)
                {
                    if (e.Button == MouseButtons.Right && gridHitInfo.Column != null && gridHitInfo.Column.FieldName == fieldName)
                    {
                        popupFlag.ShowPopup(Control.MousePosition);
                    }
                }
            }
            /// <summary>
            /// Replaces the default painting of a flag cell that holds a value with a filled
            /// rectangle in the row's FG_Color and a darker border. Null or DBNull cells fall
            /// through to normal drawing.
            /// </summary>
            private void view_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
            {
                if (e.Column.FieldName == fieldName && e.CellValue != null && e.CellValue != DBNull.Value)
                {
                    // Insets the box by 3 pixels on the left and right and by 2 pixels on the top
                    // and bottom. For bounds at (10, 5) sized 100 x 20, the box is drawn at (13,
                    // 7) sized 94 x 16.
                    Rectangle rRect = e.Bounds;
                    rRect.Width -= 6;
                    rRect.Height -= 4;
                    rRect.X += 3;
                    rRect.Y += 2;
                    // FG_Color is read from the same row as an integer and passed to
                    // Color.FromArgb as a packed ARGB value. The shade therefore comes from that
                    // column, not from the cell value itself.
                    Color flagColor = Color.FromArgb(PxConvert.ToInt32(view.GetRowCellValue(e.RowHandle, "FG_Color")));
                    Color vistaColor = ControlPaint.Dark(flagColor);
                    SolidBrush b = new SolidBrush(flagColor);
                    e.Graphics.FillRectangle(b, rRect);
                    ControlPaint.DrawBorder(e.Graphics, rRect, vistaColor, ButtonBorderStyle.Solid);
                    // Clearing the text and setting Handled stops the grid from drawing the cell
                    // value over the painted box.
                    e.DisplayText = "";
                    e.Handled = true;
                }
            }
            /// <summary>
            /// Tints only the cell recorded by MouseMove. Once HotTrackRow is int.MinValue, no row
            /// handle matches it, so nothing is tinted.
            /// </summary>
            private void view_RowCellStyle(object sender, RowCellStyleEventArgs e)
            {
                if (e.RowHandle == HotTrackRow && e.Column == hotTrackColumn)
                {
                    e.Appearance.BackColor = Color.PaleGoldenrod;
                }
            }
            /// <summary>
            /// A left click on a flag cell removes the flag. The flag id, the color and the
            /// displayed field are set to DBNull, and the row is written out at once.
            /// </summary>
            private void view_RowCellClick(object sender, RowCellClickEventArgs e)
            {
                // Without posting permission the click is ignored entirely, so the flag stays as
                // it is.
                if (!allowPosting) return;
                if (e.Button == MouseButtons.Left && e.Column.FieldName == fieldName)
                {
                    int rowHandle = e.RowHandle;
                    DataRow row = view.GetDataRow(rowHandle);
                    if (row == null) return;
                    // Only a row that already has a flag is changed. Clicking an empty flag cell
                    // does nothing in this handler.
                    if (row["FG_Id"] != DBNull.Value)
                    {
                        row["FG_Id"] = DBNull.Value;
                        row["FG_Color"] = DBNull.Value;
                        row[fieldName] = DBNull.Value;
                        PxBaseMas.Data.PostDataRow(row);
                        // AcceptChanges runs after PostDataRow, so once the row has been saved it
                        // is no longer marked as modified.
                        row.AcceptChanges();
                    }
                }
            }
            /// <summary>
            /// Leaving the grid clears the hover state, because MouseMove stops firing once the
            /// pointer is outside the grid.
            /// </summary>
            private void grid_MouseLeave(object sender, EventArgs e)
            {
                HotTrackRow = int.MinValue;
            }
            /// <summary>
            /// Supplies the tooltip for flag cells of this grid. Other controls, and positions
            /// outside a flag cell, leave e.Info unchanged.
            /// </summary>
            private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
            {
                if (e.SelectedControl != grid) return;
                DevExpress.Utils.ToolTipControlInfo info = null;
                GridView view = grid.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null) return;
                GridHitInfo hi;
                hi = view.CalcHitInfo(e.ControlMousePosition);
                if (hi.HitTest == GridHitTest.RowCell && hi.Column.FieldName == fieldName)
                {
                    // The tooltip key combines the hit-test name with the row handle. Each row
                    // therefore gets its own tooltip object, and the tip is refreshed when the
                    // pointer moves to another row.
                    object o = hi.HitTest.ToString() + hi.RowHandle.ToString();
                    info = new ToolTipControlInfo(o, "Click to toggle Quick Click flags" + "\nRight-click for all options");
                    // Each missing permission adds its own warning line, so a user who lacks both
                    // sees both lines after the two usage hints.
                    if (!allowPosting) info.Text += "\n" + "*** You does not have a permission for Posting a Flag!";
                    if (!allowSetting) info.Text += "\n" + "*** You does not have a permission for Setting a Flag!";
                }
                if (info != null) e.Info = info;
            }
        }
    }
}
