// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program that can't be had here): a plain stand-in
// written from the project's callers. A workbook keeps the cells written (values, number formats, fonts, fills,
// merges, comments); SaveAs writes them to an .xlsx file with ClosedXML, and making the application visible
// writes each open workbook to a file in the temporary folder instead of showing Excel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignCenterAcrossSelection = 7,
        xlHAlignDistributed = -4117,
        xlHAlignFill = 5,
        xlHAlignGeneral = 1,
        xlHAlignJustify = -4130,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152
    }

    public enum XlVAlign
    {
        xlVAlignBottom = -4107,
        xlVAlignCenter = -4108,
        xlVAlignDistributed = -4117,
        xlVAlignJustify = -4130,
        xlVAlignTop = -4160
    }

    public enum XlWindowState
    {
        xlMaximized = -4137,
        xlMinimized = -4140,
        xlNormal = -4143
    }

    /// <summary>
    /// The stand-in application: a list of workbooks.
    /// </summary>
    public partial class Application
    {
        private bool visible;

        public Application()
        {
            this.Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; private set; }
        /// <summary>
        /// UserControl, WindowState, DisplayAlerts and ScreenUpdating are only stored here and
        /// nothing reads them, whereas in Excel they change the running program.
        /// </summary>
        public bool UserControl { get; set; }
        public XlWindowState WindowState { get; set; }
        public bool DisplayAlerts { get; set; }
        public bool ScreenUpdating { get; set; }

        /// <summary>
        /// There is no Excel window: showing the application writes its workbooks to files.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                // There is no Excel window here. Showing the application writes each open workbook
                // to a timestamped .xlsx in the temp folder, and hiding it does nothing more.
                if (value)
                {
                    foreach (Workbook workbook in Workbooks)
                    {
                        workbook.SaveShown();
                    }
                }
            }
        }

        public Workbook ActiveWorkbook
        {
            // The last workbook added or opened always counts as the active one.
            get { return Workbooks.Count == 0 ? null : Workbooks[Workbooks.Count]; }
        }

        /// <summary>
        /// Does nothing here, where Excel would close its process.
        /// </summary>
        public void Quit()
        {
        }
    }

    public partial class Workbooks : IEnumerable
    {
        private readonly List<Workbook> books = new List<Workbook>();
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        public int Count { get { return books.Count; } }

        /// <summary>
        /// 1-based, as in Excel.
        /// </summary>
        public Workbook this[object index]
        {
            get { return books[Convert.ToInt32(index) - 1]; }
        }

        public Workbook Add(object template = null)
        {
            // The template argument is ignored, and a new workbook always starts with one sheet,
            // whatever Excel's setting for new workbooks is.
            Workbook book = new Workbook(application, "Book" + (books.Count + 1));
            book.Worksheets.Add();
            books.Add(book);
            if (application.Visible)
                book.SaveShown();
            return book;
        }

        /// <summary>
        /// Reads an .xlsx file's cell values (through ClosedXML) into a new workbook.
        /// </summary>
        public Workbook Open(string filename, object updateLinks = null, object readOnly = null, object format = null, object password = null,
            object writeResPassword = null, object ignoreReadOnlyRecommended = null, object origin = null, object delimiter = null,
            object editable = null, object notify = null, object converter = null, object addToMru = null, object local = null, object corruptLoad = null)
        {
            // Only sheet names and cell values are read. Formats, merges and comments in the file
            // are dropped, and every argument but the file name is ignored, including readOnly and
            // password.
            Workbook book = new Workbook(application, Path.GetFileName(filename));
            book.FullName = filename;
            using (XLWorkbook xl = new XLWorkbook(filename))
            {
                foreach (IXLWorksheet xs in xl.Worksheets)
                {
                    Worksheet sheet = book.Worksheets.Add();
                    sheet.Name = xs.Name;
                    foreach (IXLCell cell in xs.CellsUsed())
                    {
                        object value;
                        switch (cell.DataType)
                        {
                            case XLDataType.Number: value = cell.GetDouble(); break;
                            case XLDataType.Boolean: value = cell.GetBoolean(); break;
                            case XLDataType.DateTime: value = cell.GetDateTime(); break;
                            default: value = cell.GetFormattedString(); break;
                        }
                        sheet.GetCell(cell.Address.RowNumber, cell.Address.ColumnNumber).Value = value;
                    }
                }
            }
            books.Add(book);
            return book;
        }

        public IEnumerator GetEnumerator()
        {
            return books.GetEnumerator();
        }
    }

    public partial interface _Workbook
    {
        object ActiveSheet { get; }
        Sheets Sheets { get; }
        Sheets Worksheets { get; }
        string Name { get; }
        void SaveAs(object filename = null, object fileFormat = null, object password = null, object writeResPassword = null,
            object readOnlyRecommended = null, object createBackup = null, object accessMode = null, object conflictResolution = null,
            object addToMru = null, object textCodepage = null, object textVisualLayout = null, object local = null);
        void Close(object saveChanges = null, object filename = null, object routeWorkbook = null);
    }

    /// <summary>
    /// A workbook: its sheets and where it was last written.
    /// </summary>
    public partial class Workbook : _Workbook
    {
        private readonly Sheets sheets;
        private readonly Application application;

        internal Workbook(Application application, string name)
        {
            this.application = application;
            this.Name = name;
            this.sheets = new Sheets(this);
        }

        public string Name { get; private set; }
        public string FullName { get; internal set; }
        public Sheets Sheets { get { return sheets; } }
        public Sheets Worksheets { get { return sheets; } }
        public Application Application { get { return application; } }
        internal Worksheet Active { get; set; }

        public object ActiveSheet
        {
            get { return Active; }
        }

        public void SaveAs(object filename = null, object fileFormat = null, object password = null, object writeResPassword = null,
            object readOnlyRecommended = null, object createBackup = null, object accessMode = null, object conflictResolution = null,
            object addToMru = null, object textCodepage = null, object textVisualLayout = null, object local = null)
        {
            // Always writes .xlsx through ClosedXML. fileFormat, the passwords and the other
            // arguments are ignored, unlike Excel, which saves in the format asked for.
            string path = Convert.ToString(filename);
            using (XLWorkbook xl = new XLWorkbook())
            {
                foreach (Worksheet sheet in sheets)
                {
                    sheet.WriteTo(xl.Worksheets.Add(sheet.Name));
                }
                xl.SaveAs(path);
            }
            FullName = path;
        }

        public void Save()
        {
            // A workbook that was never saved goes to the current directory as Name.xlsx.
            SaveAs(FullName ?? Path.Combine(Directory.GetCurrentDirectory(), Name + ".xlsx"));
        }

        /// <summary>
        /// What a visible workbook shows is written to %TEMP%\Elvotor.Excel\Name.xlsx.
        /// </summary>
        internal void SaveShown()
        {
            string folder = Path.Combine(Path.GetTempPath(), "Elvotor.Excel");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, Path.GetFileNameWithoutExtension(Name) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture) + ".xlsx");
            SaveAs(path);
        }

        public void Close(object saveChanges = null, object filename = null, object routeWorkbook = null)
        {
            // The workbook stays in Workbooks after closing, unlike in Excel, where Close removes
            // it.
            if (saveChanges is bool && (bool)saveChanges)
                SaveAs(filename ?? FullName);
        }
    }

    public partial class Sheets : IEnumerable
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();
        private readonly Workbook workbook;

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count { get { return sheets.Count; } }

        /// <summary>
        /// By 1-based number or by name.
        /// </summary>
        public object this[object index]
        {
            get
            {
                // An unknown sheet name gives null here, where Excel throws.
                string name = index as string;
                if (name != null)
                    return sheets.Find(s => s.Name == name);
                return sheets[Convert.ToInt32(index) - 1];
            }
        }

        public Worksheet Add(object before = null, object after = null, object count = null, object type = null)
        {
            // before, after, count and type are ignored. One sheet is always appended at the end,
            // whereas Excel by default inserts it before the active sheet.
            Worksheet sheet = new Worksheet(workbook, "Sheet" + (sheets.Count + 1));
            sheets.Add(sheet);
            workbook.Active = sheet;
            return sheet;
        }

        public IEnumerator GetEnumerator()
        {
            return new List<Worksheet>(sheets).GetEnumerator();
        }
    }

    public partial interface _Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
        RangeIndexer Range { get; }
        Range get_Range(object cell1, object cell2 = null);
        void Activate();
    }

    /// <summary>
    /// The cells written, keyed by row and column, and the formats set on whole rows and columns.
    /// </summary>
    public partial class Worksheet : _Worksheet
    {
        private readonly Dictionary<long, CellData> cells = new Dictionary<long, CellData>();
        internal readonly Dictionary<int, CellData> ColumnFormats = new Dictionary<int, CellData>();
        internal readonly Dictionary<int, CellData> RowFormats = new Dictionary<int, CellData>();
        internal readonly List<int[]> Merges = new List<int[]>();
        private readonly Workbook workbook;

        internal Worksheet(Workbook workbook, string name)
        {
            this.workbook = workbook;
            this.Name = name;
        }

        public string Name { get; set; }

        public Range Cells
        {
            get { return new Range(this, 1, 1, 1048576, 16384); }
        }

        public RangeIndexer Range
        {
            get { return new RangeIndexer(this); }
        }

        public Range get_Range(object cell1, object cell2 = null)
        {
            return Range[cell1, cell2 ?? cell1];
        }

        public void Activate()
        {
            workbook.Active = this;
        }

        internal CellData GetCell(int row, int column)
        {
            long key = ((long)row << 20) | (uint)column;
            CellData cell;
            if (!cells.TryGetValue(key, out cell))
            {
                cell = new CellData();
                cells[key] = cell;
            }
            return cell;
        }

        internal CellData FindCell(int row, int column)
        {
            CellData cell;
            cells.TryGetValue(((long)row << 20) | (uint)column, out cell);
            return cell;
        }

        internal static CellData GetFormat(Dictionary<int, CellData> formats, int index)
        {
            CellData format;
            if (!formats.TryGetValue(index, out format))
            {
                format = new CellData();
                formats[index] = format;
            }
            return format;
        }

        /// <summary>
        /// Writes the kept cells and formats to a ClosedXML sheet.
        /// </summary>
        internal void WriteTo(IXLWorksheet xs)
        {
            foreach (KeyValuePair<int, CellData> column in ColumnFormats)
            {
                IXLColumn xc = xs.Column(column.Key);
                if (column.Value.Width != null)
                    xc.Width = Convert.ToDouble(column.Value.Width, CultureInfo.InvariantCulture);
                column.Value.ApplyStyle(xc.Style);
            }
            foreach (KeyValuePair<int, CellData> row in RowFormats)
            {
                IXLRow xr = xs.Row(row.Key);
                if (row.Value.Height != null)
                    xr.Height = Convert.ToDouble(row.Value.Height, CultureInfo.InvariantCulture);
                row.Value.ApplyStyle(xr.Style);
            }
            foreach (KeyValuePair<long, CellData> entry in cells)
            {
                IXLCell xcell = xs.Cell((int)(entry.Key >> 20), (int)(entry.Key & 0xFFFFF));
                CellData cell = entry.Value;
                object value = cell.Value;
                if (value is DateTime)
                    xcell.Value = (DateTime)value;
                else if (value is bool)
                    xcell.Value = (bool)value;
                else if (value != null && value != DBNull.Value && (value is IConvertible) && !(value is string) && !(value is char))
                    xcell.Value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                else if (value != null && value != DBNull.Value)
                    xcell.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
                cell.ApplyStyle(xcell.Style);
                if (cell.Comment != null)
                    xcell.CreateComment().AddText(cell.Comment.Text);
            }
            foreach (int[] merge in Merges)
            {
                xs.Range(merge[0], merge[1], merge[2], merge[3]).Merge();
            }
            foreach (KeyValuePair<int, CellData> column in ColumnFormats)
            {
                if (column.Value.AutoFit)
                    xs.Column(column.Key).AdjustToContents();
            }
        }
    }

    /// <summary>
    /// ws.Range[cell1, cell2]: the rectangle between two cells.
    /// </summary>
    public partial class RangeIndexer
    {
        private readonly Worksheet sheet;

        internal RangeIndexer(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public Range this[object cell1, object cell2 = null]
        {
            get
            {
                Range a = ToRange(cell1);
                Range b = cell2 == null ? a : ToRange(cell2);
                return new Range(sheet, Math.Min(a.Row, b.Row), Math.Min(a.Column, b.Column), Math.Max(a.LastRow, b.LastRow), Math.Max(a.LastColumn, b.LastColumn));
            }
        }

        private Range ToRange(object cell)
        {
            Range range = cell as Range;
            if (range != null)
                return range;
            // An A1-style address such as "B3".
            string address = Convert.ToString(cell).Replace("$", "").ToUpperInvariant();
            // Only a single-cell address is understood. A range address such as "A1:B2" or a
            // defined name, which Excel accepts, makes int.Parse throw here.
            int column = 0, i = 0;
            while (i < address.Length && char.IsLetter(address[i]))
            {
                column = column * 26 + (address[i] - 'A' + 1);
                i++;
            }
            int row = int.Parse(address.Substring(i), CultureInfo.InvariantCulture);
            return new Range(sheet, row, column, row, column);
        }
    }

    /// <summary>
    /// What is kept for one cell, row or column.
    /// </summary>
    internal class CellData
    {
        public object Value;
        public object NumberFormat;
        public object FontSize;
        public object FontBold;
        public object FontName;
        public object FontColor;
        public object FillColor;
        public object HAlign;
        public object VAlign;
        public object Width;
        public object Height;
        public object Orientation;
        public bool AutoFit;
        public Comment Comment;

        public void ApplyStyle(IXLStyle style)
        {
            if (NumberFormat != null && Convert.ToString(NumberFormat).Trim() != "")
                style.NumberFormat.Format = Convert.ToString(NumberFormat);
            if (FontSize != null)
                style.Font.FontSize = Convert.ToDouble(FontSize, CultureInfo.InvariantCulture);
            if (FontBold != null)
                style.Font.Bold = Convert.ToBoolean(FontBold);
            if (FontName != null)
                style.Font.FontName = Convert.ToString(FontName);
            if (FontColor != null)
                style.Font.FontColor = FromOle(FontColor);
            if (FillColor != null)
                style.Fill.BackgroundColor = FromOle(FillColor);
            if (Orientation != null)
                style.Alignment.TextRotation = Convert.ToInt32(Orientation);
            if (HAlign != null)
            {
                switch ((XlHAlign)Convert.ToInt32(HAlign))
                {
                    case XlHAlign.xlHAlignCenter: style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center; break;
                    case XlHAlign.xlHAlignLeft: style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left; break;
                    case XlHAlign.xlHAlignRight: style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right; break;
                }
            }
            if (VAlign != null)
            {
                switch ((XlVAlign)Convert.ToInt32(VAlign))
                {
                    case XlVAlign.xlVAlignCenter: style.Alignment.Vertical = XLAlignmentVerticalValues.Center; break;
                    case XlVAlign.xlVAlignTop: style.Alignment.Vertical = XLAlignmentVerticalValues.Top; break;
                    case XlVAlign.xlVAlignBottom: style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom; break;
                }
            }
        }

        private static XLColor FromOle(object ole)
        {
            int value = Convert.ToInt32(ole);
            return XLColor.FromArgb(value & 0xFF, (value >> 8) & 0xFF, (value >> 16) & 0xFF);
        }
    }

    /// <summary>
    /// A rectangle of cells (1-based). Cells[row, col] reads a one-cell Range and writes a cell's value.
    /// </summary>
    public partial class Range : IEnumerable
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            this.Row = row;
            this.Column = column;
            this.LastRow = lastRow;
            this.LastColumn = lastColumn;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
        internal int LastRow { get; private set; }
        internal int LastColumn { get; private set; }

        private bool IsWholeColumn { get { return Row == 1 && LastRow == 1048576; } }
        private bool IsWholeRow { get { return Column == 1 && LastColumn == 16384; } }

        public dynamic this[object row, object column]
        {
            get
            {
                int r = Row + Convert.ToInt32(row) - 1;
                int c = Column + Convert.ToInt32(column) - 1;
                return new Range(sheet, r, c, r, c);
            }
            set
            {
                int r = Row + Convert.ToInt32(row) - 1;
                int c = Column + Convert.ToInt32(column) - 1;
                Range range = value as Range;
                sheet.GetCell(r, c).Value = range != null ? range.Value2 : (object)value;
            }
        }

        /// <summary>
        /// Each kept record the range covers: the column or row format for a whole column or row,
        /// else each cell.
        /// </summary>
        private IEnumerable<CellData> Targets()
        {
            if (IsWholeColumn)
            {
                for (int c = Column; c <= LastColumn; c++)
                    yield return Worksheet.GetFormat(sheet.ColumnFormats, c);
            }
            else if (IsWholeRow)
            {
                for (int r = Row; r <= LastRow; r++)
                    yield return Worksheet.GetFormat(sheet.RowFormats, r);
            }
            else
            {
                for (int r = Row; r <= LastRow; r++)
                    for (int c = Column; c <= LastColumn; c++)
                        yield return sheet.GetCell(r, c);
            }
        }

        internal void Set(Action<CellData> set)
        {
            foreach (CellData data in Targets())
            {
                set(data);
            }
        }

        private CellData First
        {
            get
            {
                foreach (CellData data in Targets())
                {
                    return data;
                }
                return new CellData();
            }
        }

        public object Value2
        {
            get
            {
                // Only the top-left cell is read, even for a range of many cells, where Excel
                // returns a two-dimensional array.
                CellData cell = sheet.FindCell(Row, Column);
                return cell == null ? null : cell.Value;
            }
            set
            {
                // An array fills the range cell by cell from its top-left cell, as Excel does.
                object[,] array = value as object[,];
                if (array == null)
                {
                    Set(d => d.Value = value);
                    return;
                }
                // The whole array is written from the top-left cell, whatever the range's size,
                // whereas Excel fills only the range itself.
                for (int r = 0; r < array.GetLength(0); r++)
                    for (int c = 0; c < array.GetLength(1); c++)
                        sheet.GetCell(Row + r, Column + c).Value = array[r, c];
            }
        }

        public object Value
        {
            get { return Value2; }
            set { Value2 = value; }
        }

        public object Text
        {
            get { return Convert.ToString(Value2); }
        }

        public Range EntireColumn
        {
            get { return new Range(sheet, 1, Column, 1048576, LastColumn); }
        }

        public Range EntireRow
        {
            get { return new Range(sheet, Row, 1, LastRow, 16384); }
        }

        public object NumberFormat
        {
            get { return First.NumberFormat; }
            set { Set(d => d.NumberFormat = value); }
        }

        public object ColumnWidth
        {
            get { return First.Width; }
            set { Set(d => d.Width = value); }
        }

        public object RowHeight
        {
            get { return First.Height; }
            set { Set(d => d.Height = value); }
        }

        public object HorizontalAlignment
        {
            get { return First.HAlign; }
            set { Set(d => d.HAlign = value); }
        }

        public object VerticalAlignment
        {
            get { return First.VAlign; }
            set { Set(d => d.VAlign = value); }
        }

        public object Orientation
        {
            get { return First.Orientation; }
            set { Set(d => d.Orientation = value); }
        }

        /// <summary>
        /// IndentLevel and WrapText are kept on this Range object only and are never written to the
        /// saved file.
        /// </summary>
        public object IndentLevel { get; set; }
        public object WrapText { get; set; }

        public Font Font
        {
            get { return new Font(this); }
        }

        public Interior Interior
        {
            get { return new Interior(this); }
        }

        public Comment Comment
        {
            get { return sheet.GetCell(Row, Column).Comment; }
        }

        /// <summary>
        /// Only marks columns to be fitted when the workbook is saved. Rows are never fitted, and
        /// Excel would fit them at once.
        /// </summary>
        public object AutoFit()
        {
            for (int c = Column; c <= LastColumn; c++)
                Worksheet.GetFormat(sheet.ColumnFormats, c).AutoFit = true;
            return true;
        }

        public object Merge(object across = null)
        {
            // The across argument is ignored, so a range is always merged as one block, never row
            // by row as Excel does when across is true.
            sheet.Merges.Add(new[] { Row, Column, LastRow, LastColumn });
            return null;
        }

        public Comment AddComment(object text = null)
        {
            Comment comment = new Comment(Convert.ToString(text));
            sheet.GetCell(Row, Column).Comment = comment;
            return comment;
        }

        public object Select()
        {
            // Nothing is selected.
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            for (int r = Row; r <= LastRow; r++)
                for (int c = Column; c <= LastColumn; c++)
                    yield return new Range(sheet, r, c, r, c);
        }
    }

    public partial class Font
    {
        private readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        /// <summary>
        /// Reading any font property gives null here, where Excel returns the range's font
        /// settings. Only the setters have an effect.
        /// </summary>
        public object Size { get { return null; } set { range.Set(d => d.FontSize = value); } }
        public object Bold { get { return null; } set { range.Set(d => d.FontBold = value); } }
        public object Name { get { return null; } set { range.Set(d => d.FontName = value); } }
        public object Color { get { return null; } set { range.Set(d => d.FontColor = value); } }
    }

    public partial class Interior
    {
        private readonly Range range;

        internal Interior(Range range)
        {
            this.range = range;
        }

        /// <summary>
        /// Reading the fill colour gives null, unlike Excel.
        /// </summary>
        public object Color { get { return null; } set { range.Set(d => d.FillColor = value); } }
    }

    public partial class Comment
    {
        internal Comment(string text)
        {
            this.Text = text;
            this.Shape = new Shape();
        }

        public string Text { get; private set; }
        public Shape Shape { get; private set; }
    }

    public partial class Shape
    {
        public Shape()
        {
            this.TextFrame = new TextFrame();
        }

        public TextFrame TextFrame { get; private set; }
    }

    public partial class TextFrame
    {
        /// <summary>
        /// AutoSize is stored only and has no effect on the saved comment.
        /// </summary>
        public bool AutoSize { get; set; }
    }
}
