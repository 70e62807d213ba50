/*
 * Wraps an Excel automation session (application, workbook and its active worksheet) so report
 * code can write and style cells by 1-based row and column numbers. A constructor either starts a
 * blank workbook or opens a file, and stores the instance, workbook and active sheet in public
 * fields that the helpers read, so a constructor must succeed before any formatting call. Column
 * and row helpers reach whole columns or rows through a cell in row 1 or column 1. ColumnHeaders
 * writes a header label and keeps its position so merges and notes can be added to it later, and
 * Show hands the finished sheet to the user.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Elvotor.Resource;
using Microsoft.Office.Interop.Excel;

namespace Elvotor.Util {
    public class PxExcel {
        /// <summary>
        /// Reports whether a COM class is registered under the Excel.Application ProgID, without
        /// starting Excel. If the lookup throws, the message is shown in a dialog and the result is
        /// false, so callers always get a plain yes or no.
        /// </summary>
        public static bool Installed {
            get {
                try {
                    Type type = System.Type.GetTypeFromProgID("Excel.Application");
                    if (type == null) {
                        return false;
                    } else {
                        return true;
                    }
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Session state set by the constructors and used by the helpers; oWS is the sheet that was
        /// active when the workbook was created or opened, so the helpers write to that sheet
        /// unless a caller reassigns it.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Application oXL;
        public _Workbook oWB;
        public _Worksheet oWS;
        public Range oRange;

        /// <summary>
        /// Excel number formats with positive, negative, zero and text sections separated by
        /// semicolons; the zero section prints a dash, the integer, quantity and value formats show
        /// negatives in red, and the quantity format allows up to four optional decimals. They are
        /// meant for SetColumnNumberFormat or CreateColumnHeader.
        /// </summary>
        public string NumberFormat_Int = "_-* #,##0_-;[Red]-#,##0_-;_-* \"-\"??_-;_-@_-";
        public string NumberFormat_Qty = "_-* #,##0.####_-;[Red]-#,##0.####_-;_-* \"-\"??_-;_-@_-";
        public string NumberFormat_Val = "_-* #,##0.00_-;[Red]-#,##0.00_-;_-* \"-\"??_-;_-@_-";
        public string NumberFormat_Val3p = "_-* #,##0.000_-;[Red]-#,##0.000_-;_-* \"-\"??_-;_-@_-";
        public string NumberFormat_UMRatio = "_-* #,##0.####x_-;-#,##0.####x_-;_-* \"-\"??_-;_-@_-";
        public string NumberFormat_Percentage = "0.00% ";
        public string NumberFormat_Date = "[$-1070000]d/mm/yyyy ";
        public string NumberFormat_Text = " @ ";
        public string NumberFormat_General = "";

        /// <summary>
        /// Styling presets for callers to pass to the color setters, which convert them to OLE
        /// values before handing them to Excel.
        /// </summary>
        public Color Color_Column_EventBackColor_Brown = Color.FromArgb(255, 251, 239);
        public Color Color_Column_EventBackColor_Yellow = Color.FromArgb(255, 255, 192);
        public Color Color_Header_BackColor = Color.FromArgb(238, 236, 255);
        public Color Color_Header_SizeBackColor = Color.FromArgb(253, 233, 217);
        public Color Color_Header_SizeEvenBackColor = Color.FromArgb(219, 238, 243);
        public Color Color_Footer_GrandTotal = Color.FromArgb(191, 191, 191);
        public Color Color_Groups_FontColor = Color.FromArgb(0, 112, 192);
        public Color Color_ColumnQty_FontColor = Color.Blue;

        public Object Font_Data_Font_Name = "Arial";
        public Object Font_Data_Font_Size = 9;

        /// <summary>
        /// Starts a new Excel process with a blank workbook; unlike the file-opening constructor it
        /// does not check Installed first, so creating the COM object throws if Excel is not
        /// registered.
        /// </summary>
        public PxExcel(bool visible) {
            oXL = new Microsoft.Office.Interop.Excel.Application();
            oXL.Visible = visible;
            oWB = (_Workbook)(oXL.Workbooks.Add());
            oWS = (_Worksheet)oWB.ActiveSheet;
        }
        public PxExcel(bool visible, string fileName) : this(visible, fileName, false) { }
        public PxExcel(bool visible, string fileName, bool openReadonly) { // Open an existing Excel file
            // When Excel isn't registered, the user sees an error dialog and the constructor
            // returns with oXL, oWB and oWS still null, so any later helper call on this object
            // fails with a null reference.
            if (!Installed) {
                MessageBox.Show("No Excel install in this machine!", PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            oXL = new Microsoft.Office.Interop.Excel.Application();
            oXL.Visible = visible;
            // Positional Workbooks.Open arguments: links are not updated, openReadonly chooses
            // read-only mode, passwords are empty, tab is the delimiter for text files, and the
            // file is added to the recently used list.
            oWB = (_Workbook)(oXL.Workbooks.Open(fileName, 0, openReadonly, 5, "", "", true,
                    XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0));
            oWS = (_Worksheet)oWB.ActiveSheet;
        }

        public PxExcel.ColumnHeaders CreateColumnHeader(int rowIndex, int columnIndex, string text, string numberFormat) {
            return CreateColumnHeader(rowIndex, columnIndex, text, numberFormat, null, 0, Color.Transparent);
        }
        public PxExcel.ColumnHeaders CreateColumnHeader(int rowIndex, int columnIndex, string text, string numberFormat, object columnWidth) {
            return CreateColumnHeader(rowIndex, columnIndex, text, numberFormat, columnWidth, 0, Color.Transparent);
        }
        public PxExcel.ColumnHeaders CreateColumnHeader(int rowIndex, int columnIndex, string text, string numberFormat, Color cellColor) {
            return CreateColumnHeader(rowIndex, columnIndex, text, numberFormat, null, 0, cellColor);
        }
        public PxExcel.ColumnHeaders CreateColumnHeader(int rowIndex, int columnIndex, string text, string numberFormat, object columnWidth, int orientation) {
            return CreateColumnHeader(rowIndex, columnIndex, text, numberFormat, columnWidth, orientation, Color.Transparent);
        }
        /// <summary>
        /// Writes the label through the ColumnHeaders constructor, then applies the number format
        /// to the whole column, not only the header cell. Null width, orientation 0 and
        /// Color.Transparent each mean leave unchanged. For example, (2, 5, "Qty",
        /// NumberFormat_Qty, 12, 90, Color.Yellow) puts Qty in E2, formats column E, sets its width
        /// to 12, turns E2's text 90 degrees and fills E2 yellow.
        /// </summary>
        public PxExcel.ColumnHeaders CreateColumnHeader(int rowIndex, int columnIndex, string text, string numberFormat, object columnWidth, int orientation, Color cellColor) {
            PxExcel.ColumnHeaders ch = new PxExcel.ColumnHeaders(this, rowIndex, columnIndex, text);
            SetColumnNumberFormat(columnIndex, numberFormat);
            if (columnWidth != null) {
                SetColumnWidth(columnIndex, columnWidth);
            }
            if (orientation != 0) {
                GetRange(rowIndex, columnIndex).Orientation = orientation;
            }
            // ToOle produces the BGR integer that Excel's Color property expects; passing an ARGB
            // value instead would swap red and blue.
            if (cellColor != Color.Transparent) {
                GetRange(rowIndex, columnIndex).Interior.Color = ColorTranslator.ToOle(cellColor);
            }
            return ch;
        }

        public Range GetRange(int row, int col) {
            return oWS.Cells[row, col];
        }
        /// <summary>
        /// Builds the rectangle between two corner cells, both included; GetRange(1, 1, 3, 2)
        /// covers A1:B3.
        /// </summary>
        public Range GetRange(int sRow, int sCol, int eRow, int eCol) {
            return oWS.Range[oWS.Cells[sRow, sCol], oWS.Cells[eRow, eCol]];
        }
        public void SetText(int row, int col, string text, object fontSize, object fontBold) {
            SetText(row, col, text, fontSize, fontBold, 
                XlHAlign.xlHAlignGeneral, XlVAlign.xlVAlignCenter);
        }
        /// <summary>
        /// The Range fetched first still refers to the same cell after the value is written through
        /// the Cells indexer, so font and alignment apply to the new text. fontSize and fontBold
        /// are objects passed straight to Excel.
        /// </summary>
        public void SetText(int row, int col, string text, object fontSize, object fontBold, XlHAlign hAlign, XlVAlign vAlign) {
            Range rng = oWS.Cells[row, col];
            oWS.Cells[row, col] = text;
            rng.Font.Size = fontSize;
            rng.Font.Bold = fontBold;
            rng.HorizontalAlignment = hAlign;
            rng.VerticalAlignment = vAlign;
        }

        /// <summary>
        /// Reaches the whole row through its cell in column 1; the height is in points.
        /// </summary>
        public void SetRowHeight(int row, object height) {
            oWS.Cells[row, 1].EntireRow.RowHeight = height;
        }

        public void SetColumnWidth(int col, object width) {
            oWS.Cells[1, col].EntireColumn.ColumnWidth = width;
        }
        public void SetColumnAutoFit(int col) {
            oWS.Cells[1, col].EntireColumn.AutoFit();
        }
        /// <summary>
        /// The range is built from row 1 cells and widened with EntireColumn, so every column from
        /// sCol through eCol is fitted; the other range overloads below follow the same pattern.
        /// </summary>
        public void SetColumnAutoFit(int sCol, int eCol) {
            oWS.Range[oWS.Cells[1, sCol], oWS.Cells[1, eCol]].EntireColumn.AutoFit();
        }

        public void SetColumnNumberFormat(int col, string format) {
            oWS.Cells[1, col].EntireColumn.NumberFormat = format;
        }
        public void SetColumnNumberFormat(int sCol, int eCol, string format) {
            oWS.Range[oWS.Cells[1, sCol], oWS.Cells[1, eCol]].EntireColumn.NumberFormat = format;
        }

        public void SetColumnFontBold(int col) {
            oWS.Cells[1, col].EntireColumn.Font.Bold = true;
        }
        public void SetColumnFontBold(int sCol, int eCol) {
            oWS.Range[oWS.Cells[1, sCol], oWS.Cells[1, eCol]].EntireColumn.Font.Bold = true;
        }
        public void SetRowFontBold(int row) {
            oWS.Cells[row, 1].EntireRow.Font.Bold = true;
        }
        public void SetRowFontBold(int sRow, int eRow) {
            oWS.Range[oWS.Cells[sRow, 1], oWS.Cells[eRow, 1]].EntireRow.Font.Bold = true;
        }

        public void SetRowNumberFormat(int row, string format) {
            oWS.Cells[row, 1].EntireRow.NumberFormat = format;
        }
        public void SetRowNumberFormat(int sRow, int eRow, string format) {
            oWS.Range[oWS.Cells[sRow, 1], oWS.Cells[eRow, 1]].EntireRow.NumberFormat = format;
        }

        public void SetColumnFontColor(int col, Color color) {
            oWS.Cells[1, col].EntireColumn.Font.Color = ColorTranslator.ToOle(color);
        }
        public void SetColumnFontColor(int sCol, int eCol, Color color) {
            oWS.Range[oWS.Cells[1, sCol], oWS.Cells[1, eCol]].EntireColumn.Font.Color = ColorTranslator.ToOle(color);
        }

        public void SetColumnColor(int col, Color color) {
            oWS.Cells[1, col].EntireColumn.Interior.Color = ColorTranslator.ToOle(color);
        }

        public void SetRowFontColor(int row, Color color) {
            oWS.Cells[row, 1].EntireRow.Font.Color = ColorTranslator.ToOle(color);
        }
        public void SetRowFontColor(int sRow, int eRow, Color color) {
            oWS.Range[oWS.Cells[sRow, 1], oWS.Cells[eRow, 1]].EntireRow.Font.Color = ColorTranslator.ToOle(color);
        }

        public void SetRowColor(int row, Color color) {
            oWS.Cells[row, 1].EntireRow.Interior.Color = ColorTranslator.ToOle(color);
        }

        public void SetRangeColor(Range range, Color color) {
            range.Interior.Color = ColorTranslator.ToOle(color);
        }

        public void SetColumnAlingnment(int col, XlHAlign hAlign, XlVAlign vAlign) {
            oWS.Cells[1, col].HorizontalAlignment = hAlign;
            oWS.Cells[1, col].VerticalAlignment = vAlign;
        }

        public void SetRangeAlingnment(Range range, XlHAlign hAlign, XlVAlign vAlign) {
            range.HorizontalAlignment = hAlign;
            range.VerticalAlignment = vAlign;
        }

        /// <summary>
        /// The span counts extra rows beyond the start, so MergeRow(3, 2, 1) merges B3:B4 and a
        /// span of 0 covers a single cell; MergeColumn and MergeTo count columns the same way.
        /// </summary>
        public void MergeRow(int rowIndex, int columnIndex, int rowSpan) {
            oWS.Range[oWS.Cells[rowIndex, columnIndex], oWS.Cells[rowIndex + rowSpan, columnIndex]].Merge(Type.Missing);
        }
        public void MergeColumn(int rowIndex, int columnIndex, int colSpan) {
            oWS.Range[oWS.Cells[rowIndex, columnIndex], oWS.Cells[rowIndex, columnIndex + colSpan]].Merge(Type.Missing);
        }
        public void MergeTo(int rowIndex, int columnIndex, int rowSpan, int colSpan) {
            oWS.Range[oWS.Cells[rowIndex, columnIndex], oWS.Cells[rowIndex + rowSpan, columnIndex + colSpan]].Merge(Type.Missing);
        }

        /// <summary>
        /// Makes the instance visible, gives control to the user and restores a normal window, so a
        /// workbook filled while hidden can be shown once formatting is done.
        /// </summary>
        public void Show() {
            oXL.Visible = true;
            oXL.UserControl = true;
            oXL.WindowState = XlWindowState.xlNormal;
        }

        #region class ColumnHeaders
        /// <summary>
        /// Writes its label into the sheet as soon as it is built and remembers the cell, so
        /// comments and merges are anchored there later. Changing RowIndex or ColumnIndex afterward
        /// only moves where those later calls act, not the text already written.
        /// </summary>
        public class ColumnHeaders {
            public int RowIndex { get; set; }
            public int ColumnIndex { get; set; }
            public string Text { get; set; }

            private PxExcel xl;
            private _Worksheet ws;
            public ColumnHeaders(PxExcel xl, int rowIndex, int columnIndex, string text) {
                RowIndex = rowIndex;
                ColumnIndex = columnIndex;
                Text = text;
                this.xl = xl;
                ws = xl.oWS;
                ws.Cells[rowIndex, columnIndex] = text;
            }
            /// <summary>
            /// Attaches an Excel cell comment to the header cell.
            /// </summary>
            public void AddComment(string text) {
                xl.GetRange(RowIndex, ColumnIndex).AddComment(text);
            }

            /// <summary>
            /// Delegates to the outer merge helpers with this header's cell as the top-left corner;
            /// spans count extra rows or columns beyond it.
            /// </summary>
            public void MergeRow(int rowSpan) {
                xl.MergeRow(RowIndex, ColumnIndex, rowSpan);
            }
            public void MergeColumn(int colSpan) {
                xl.MergeColumn(RowIndex, ColumnIndex, colSpan);
            }
            public void MergeTo(int rowSpan, int colSpan) {
                xl.MergeTo(RowIndex, ColumnIndex, rowSpan, colSpan);
            }
        }
        #endregion
    }
}
