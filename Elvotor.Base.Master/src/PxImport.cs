/*
 * Turns an .xlsx or CSV file into a list of string arrays, one array per row, and then passes that
 * list to Fill. Fill matches the header cells to the table's columns and adds each further
 * non-empty row to the table. The Excel reader writes dates and numbers as invariant text so that
 * Fill can parse them back with the invariant culture. Bad files and unmatched headers end in the
 * shared RaiseInvalidFileFormat warning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Elvotor.Resource;

namespace Elvotor.Util
{
    /// <summary>
    /// Import of Excel (.xlsx, read with ClosedXML) and CSV files into the tables the import screens fill: the
    /// first row names the columns (by column name or caption), each further row becomes a row of the table.
    /// A value that does not fit its column marks the row with an error instead of stopping the import.
    /// </summary>
    public static class PxImport
    {
        /// <summary>The choices of an import screen's "import from" radio group, one per file type.</summary>
        public static RadioGroupItem[] CreateRadioGroupItemImportFroms(params PxFile.FileTypes[] fileTypes)
        {
            List<RadioGroupItem> items = new List<RadioGroupItem>();
            foreach (PxFile.FileTypes fileType in fileTypes)
            {
                // Excel and Csv get resource captions, and any other type shows its enum name. The
                // item value is the enum's int, so the chosen value can be cast back to FileTypes.
                string text = fileType == PxFile.FileTypes.Excel ? PxResource.GetStringControls("ImportFromExcel")
                    : fileType == PxFile.FileTypes.Csv ? PxResource.GetStringControls("ImportFromCsv")
                    : fileType.ToString();
                items.Add(new RadioGroupItem((int)fileType, text));
            }
            return items.ToArray();
        }

        public static void RaiseInvalidFileFormat()
        {
            MessageBox.Show(PxResource.GetStringMessages("InvalidFileFormat"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Adds the rows (header first) to the table; false when no column of the file is in the table.</summary>
        internal static bool Fill(DataTable table, IList<string[]> lines)
        {
            // A file with no rows at all, not even a header, only warns.
            if (lines.Count == 0)
            {
                RaiseInvalidFileFormat();
                return false;
            }
            string[] header = lines[0];
            // columns[c] holds the table column for file column c, or null when no column matches.
            // Matching ignores case and checks the name or the caption, and the first match wins.
            // For example, the header "*Code" is trimmed to "Code" and matches a column named or
            // captioned "code".
            DataColumn[] columns = new DataColumn[header.Length];
            bool any = false;
            for (int c = 0; c < header.Length; c++)
            {
                // The sample files (PxExport.CreateExcelFile) mark a required column's name with "*".
                string name = (header[c] ?? string.Empty).Trim().TrimStart('*');
                foreach (DataColumn column in table.Columns)
                {
                    if (string.Equals(column.ColumnName, name, StringComparison.OrdinalIgnoreCase) || string.Equals(column.Caption, name, StringComparison.OrdinalIgnoreCase))
                    {
                        columns[c] = column;
                        any = true;
                        break;
                    }
                }
            }
            // If not one header cell matches a column, nothing is imported.
            if (!any)
            {
                RaiseInvalidFileFormat();
                return false;
            }
            // Between BeginLoadData and EndLoadData, constraint checks are held off, so rows that
            // lack a required value can still be added.
            table.BeginLoadData();
            try
            {
                for (int r = 1; r < lines.Count; r++)
                {
                    string[] line = lines[r];
                    // A row whose cells are all null or empty is skipped, and a blank CSV line
                    // splits into one empty field, so it is skipped as well.
                    bool empty = true;
                    foreach (string v in line)
                        if (!string.IsNullOrEmpty(v))
                            empty = false;
                    if (empty)
                        continue;
                    DataRow row = table.NewRow();
                    // Cells past the header's width are ignored, and a short row leaves its
                    // trailing columns unset.
                    for (int c = 0; c < columns.Length && c < line.Length; c++)
                    {
                        if (columns[c] == null)
                            continue;
                        string text = line[c];
                        // Empty cells are not written, so the column keeps the new row's default.
                        if (string.IsNullOrEmpty(text))
                            continue;
                        try
                        {
                            // Strings are stored as read, and other types are parsed with the
                            // invariant culture. For example, "12.5" goes into a decimal column as
                            // 12.5 whatever the UI culture is.
                            row[columns[c]] = columns[c].DataType == typeof(string) ? text
                                : columns[c].DataType == typeof(DateTime) ? (object)Convert.ToDateTime(text, System.Globalization.CultureInfo.InvariantCulture)
                                : Convert.ChangeType(text, columns[c].DataType, System.Globalization.CultureInfo.InvariantCulture);
                        }
                        catch (Exception ex)
                        {
                            // Only conversion failures are caught, and anything else is rethrown.
                            // A failing cell stays unset and keeps its text as the column error.
                            // RowError is overwritten, so it names the last failing cell of the
                            // row.
                            if (!(ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException))
                                throw;
                            row.SetColumnError(columns[c], text);
                            row.RowError = columns[c].Caption + ": " + text;
                        }
                    }
                    // Rows with errors are still added so that the screen can show their errors.
                    table.Rows.Add(row);
                }
            }
            finally
            {
                try
                {
                    // EndLoadData turns the constraint checks back on and may throw
                    // ConstraintException when a row breaks a constraint.
                    table.EndLoadData();
                }
                catch (ConstraintException)
                {
                    // The table has marked each row that breaks a constraint (an empty required value) with its error;
                    // the import's own check of each row refuses them.
                }
            }
            // The result is true even when no data rows were added or some rows carry errors.
            return true;
        }

        public static class ImportExcel
        {
            /// <summary>Reads the first worksheet of an .xlsx file into the table.</summary>
            public static bool FillDataTable(DataTable table, string fileName)
            {
                List<string[]> lines = new List<string[]>();
                try
                {
                    using (ClosedXML.Excel.XLWorkbook book = new ClosedXML.Excel.XLWorkbook(fileName))
                    {
                        // Only the first worksheet is read.
                        ClosedXML.Excel.IXLWorksheet sheet = book.Worksheet(1);
                        ClosedXML.Excel.IXLRange used = sheet.RangeUsed();
                        // RangeUsed is null on an empty sheet, so lines stays empty and Fill shows
                        // the warning.
                        if (used != null)
                        {
                            // Every line gets the used range's width, so cells line up by their
                            // position inside the range even when the range does not start at
                            // column A.
                            int columnCount = used.ColumnCount();
                            foreach (ClosedXML.Excel.IXLRangeRow xlRow in used.Rows())
                            {
                                string[] line = new string[columnCount];
                                for (int c = 0; c < columnCount; c++)
                                {
                                    ClosedXML.Excel.IXLCell cell = xlRow.Cell(c + 1);
                                    // Dates become sortable "s" text (yyyy-MM-ddTHH:mm:ss), and
                                    // numbers become invariant text, so both round-trip through
                                    // Fill's parsing. Other cells use their displayed text.
                                    line[c] = cell.IsEmpty() ? null
                                        : cell.DataType == ClosedXML.Excel.XLDataType.DateTime ? cell.GetDateTime().ToString("s")
                                        : cell.DataType == ClosedXML.Excel.XLDataType.Number ? cell.GetDouble().ToString(System.Globalization.CultureInfo.InvariantCulture)
                                        : cell.GetFormattedString();
                                }
                                lines.Add(line);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Unreadable or missing files show the warning and return false, and any other
                    // exception is rethrown.
                    if (!(ex is IOException || ex is InvalidDataException || ex is ArgumentException || ex is NotSupportedException))
                        throw;
                    RaiseInvalidFileFormat();
                    return false;
                }
                return Fill(table, lines);
            }
        }

        public static class ImportCsv
        {
            public static bool FillDataTable(DataTable table, string fileName)
            {
                return FillDataTable(table, fileName, true);
            }

            /// <summary>Reads a comma-separated file (quoted fields may hold commas and doubled quotes).</summary>
            public static bool FillDataTable(DataTable table, string fileName, bool firstRowIsHeader)
            {
                List<string[]> lines = new List<string[]>();
                // Without a header row, the table's own column names stand in as the header, so
                // the file's fields map to the table's columns in order.
                if (!firstRowIsHeader)
                {
                    string[] names = new string[table.Columns.Count];
                    for (int i = 0; i < names.Length; i++)
                        names[i] = table.Columns[i].ColumnName;
                    lines.Add(names);
                }
                // The file is read as UTF-8, and each text line is parsed as one record.
                foreach (string text in File.ReadAllLines(fileName, Encoding.UTF8))
                    lines.Add(SplitLine(text));
                return Fill(table, lines);
            }

            /// <summary>
            /// Splits on commas outside quotes, and no whitespace is trimmed. For example,
            /// a,"b,""c""",d gives the three fields a, b,"c" and d. A quote opens quoted mode
            /// anywhere in a field, and characters after a closing quote join the same field.
            /// </summary>
            private static string[] SplitLine(string text)
            {
                List<string> fields = new List<string>();
                StringBuilder field = new StringBuilder();
                bool quoted = false;
                for (int i = 0; i < text.Length; i++)
                {
                    char ch = text[i];
                    if (quoted)
                    {
                        if (ch == '"' && i + 1 < text.Length && text[i + 1] == '"')
                        {
                            field.Append('"');
                            i++;
                        }
                        else if (ch == '"')
                            quoted = false;
                        else
                            field.Append(ch);
                    }
                    else if (ch == '"')
                        quoted = true;
                    else if (ch == ',')
                    {
                        fields.Add(field.ToString());
                        // Clearing the builder's length lets it be reused for the next field.
                        field.Length = 0;
                    }
                    else
                        field.Append(ch);
                }
                // The last field is added after the loop, so "a," gives two fields and an empty
                // line gives one empty field.
                fields.Add(field.ToString());
                return fields.ToArray();
            }
        }
    }
}
