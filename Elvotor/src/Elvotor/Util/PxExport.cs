/*
 * Writes the rows of a DataTable either to a comma-separated text file or into a PxExcel
 * worksheet. The CSV path writes straight through a StreamWriter. The Excel path first builds a
 * header row whose cell formats, marks and comments come from the column metadata, then fills
 * values row by row and returns the PxExcel instance to the caller. Both paths walk the columns by
 * index, so header and value positions line up.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Elvotor.Util
{
    public static class PxExport
    {
        /// <summary>
        /// 資料表轉換成 CVS 檔案
        /// </summary>
        /// <param name="dt">資料表</param>
        /// <param name="fileName">產生檔案名稱</param>
        /// <param name="hasColumnName">CVS 第一行是否加上欄位代表里</param>
        /// <example>                         
        ///        PxExport.CreateCsvFile(dt, PxPath.DesktopFolder + @"\temp.csv", true);
        ///        PxExecute.RunTarget("temp.csv");
        /// </example>
        public static void CreateCsvFile(DataTable dt, string fileName, bool hasColumnName)
        {
            // Passing false for append replaces any existing file rather than adding to it.
            System.IO.StreamWriter excelDoc = new System.IO.StreamWriter(fileName, false, System.Text.Encoding.Default);

            int colCount = dt.Columns.Count;
            if (hasColumnName)
            {
                for (int i = 0; i < colCount; i++)
                {
                    // Header names are uppercased and written as they are, without the stripping
                    // applied to values below.
                    excelDoc.Write(dt.Columns[i].ColumnName.ToUpper());
                    // The separator goes only between fields, so three columns give "A,B,C" with
                    // no trailing comma.
                    if (i < (colCount - 1)) 
                    { 
                        excelDoc.Write(","); 
                    }
                }
                excelDoc.Write(excelDoc.NewLine);
            }
            
            foreach (DataRow row in dt.Rows)
            {
                for (int i = 0; i < colCount; i++)
                {
                    // Commas, quotes and line breaks are stripped from values rather than quoted, so a value never splits
                    // into extra fields; DBNull writes an empty field between the separators.
                    if (!System.Convert.IsDBNull(row[i])) { excelDoc.Write(row[i].ToString().Replace(",", "").Replace("\"", "").Replace("\r", " ").Replace("\n", " ")); }
                    if (i < (colCount - 1)) { excelDoc.Write(","); }
                }
                excelDoc.Write(excelDoc.NewLine);
            }
            // Closing flushes the buffered text; without it the file may be left short or empty.
            excelDoc.Close();
        }

        /// <summary>
        /// The same CSV with the column names in its first line, as the sample import files are written.
        /// </summary>
        public static void CreateCsvFile(DataTable dt, string fileName)
        {
            CreateCsvFile(dt, fileName, true);
        }

        /// <summary>
        /// 資料表轉換成 Excel 檔案
        /// </summary>
        /// <param name="dt">資料表</param>
        /// <param name="fileName">產生檔案名稱</param>
        public static PxExcel CreateExcelFile(System.Data.DataTable dt, string fileName)
        {
            Cursor.Current = Cursors.WaitCursor;
            PxExcel pxExcel = new PxExcel(false);
           
            int colCount = dt.Columns.Count;
            for (int i = 0; i < colCount; i++)
            {
                // Columns start with the text format. DateTime columns get the date format and
                // Decimal columns the quantity format; other types such as int keep the text
                // format.
                String format = pxExcel.NumberFormat_Text;
                if (dt.Columns[i].DataType == typeof(DateTime)) { format = pxExcel.NumberFormat_Date; }
                if (dt.Columns[i].DataType == typeof(Decimal)) { format = pxExcel.NumberFormat_Qty; }
                // Required columns (AllowDBNull false) get a "*" prefix and a bold header, so a
                // non-nullable "Qty" shows as "*Qty".
                String symbol = dt.Columns[i].AllowDBNull ? "" : "*";
                
                pxExcel.CreateColumnHeader(1, i + 1, symbol + dt.Columns[i].ColumnName, format);
                if (dt.Columns[i].AllowDBNull == false)
                {
                    pxExcel.GetRange(1, i + 1).Font.Bold = true;
                }

                // A caption that differs from the column name becomes a cell comment, auto-sized
                // to fit its text.
                if (dt.Columns[i].Caption != dt.Columns[i].ColumnName)
                {
                    pxExcel.GetRange(1, i + 1).AddComment(dt.Columns[i].Caption);
                    pxExcel.GetRange(1, i + 1).Comment.Shape.TextFrame.AutoSize = true;
                }
            }
            
            // Data starts on row 2 because row 1 holds the headers; worksheet cells are 1-based,
            // hence i + 1.
            int row = 2;
            foreach (DataRow datarow in dt.Rows)
            {
                for (int i = 0; i < colCount; i++)
                {
                    // DBNull values are skipped, so their cells stay empty.
                    if (!System.Convert.IsDBNull(datarow[i])) { pxExcel.oWS.Cells[row, i + 1] = datarow[i]; }
                }
                row++;
            }
            
            pxExcel.SetColumnAutoFit(1, colCount);
            // Only the header row, across all colCount columns, is shaded tan.
            pxExcel.SetRangeColor(pxExcel.GetRange(1, 1, 1, colCount), System.Drawing.Color.Tan);
            Cursor.Current = Cursors.Default;
            return pxExcel;
        }
    }
}
