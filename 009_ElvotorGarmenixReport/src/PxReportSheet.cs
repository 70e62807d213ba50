using System;
using System.Collections.Generic;
using System.Data;
using Elvotor.Data;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// Writes one Extra report table on the current sheet of a PxExcel: the report name in row 1,
    /// the criteria in row 2, column captions in row 4, one row per data row from row 5 and a
    /// total row under the data for the columns that sum.
    /// </summary>
    public class PxReportSheet
    {
        public const int HeaderRow = 4;

        /// <summary>
        /// One column of the sheet: the data field, its caption, the number format, the width and
        /// whether the total row sums it.
        /// </summary>
        public class Column
        {
            public string Field;
            public string Caption;
            public string Format;
            public int Width;
            public bool Sum;

            public Column(string field, string caption, string format, int width, bool sum)
            {
                this.Field = field;
                this.Caption = caption;
                this.Format = format;
                this.Width = width;
                this.Sum = sum;
            }
        }

        /// <summary>
        /// Writes the report name in row 1, the criteria in row 2 and the table from row 4 on;
        /// returns the row of the total line.
        /// </summary>
        public static int Write(PxExcel xl, string title, string criteria, IList<DataRow> rows, IList<Column> columns)
        {
            xl.SetText(1, 1, title, 14, true);
            if (!string.IsNullOrEmpty(criteria)) xl.SetText(2, 1, criteria, 10, false);
            return WriteTable(xl, HeaderRow, 1, rows, columns);
        }

        /// <summary>
        /// Writes the column captions in row hRow from column sCol, one row per data row under
        /// them and a total row for the columns that sum; returns the row of the total line. A
        /// column's total is the sum of the values written, so the figures on the sheet add up.
        /// </summary>
        public static int WriteTable(PxExcel xl, int hRow, int sCol, IList<DataRow> rows, IList<Column> columns)
        {
            int eCol = sCol + columns.Count - 1;
            for (int c = 0; c < columns.Count; c++)
            {
                xl.CreateColumnHeader(hRow, sCol + c, columns[c].Caption, columns[c].Format, columns[c].Width);
            }
            xl.GetRange(hRow, sCol, hRow, eCol).Font.Bold = true;
            xl.SetRangeColor(xl.GetRange(hRow, sCol, hRow, eCol), xl.Color_Header_BackColor);

            int totalRow = hRow + 1 + rows.Count;
            decimal[] totals = new decimal[columns.Count];
            if (rows.Count > 0)
            {
                object[,] data = new object[rows.Count, columns.Count];
                for (int r = 0; r < rows.Count; r++)
                {
                    for (int c = 0; c < columns.Count; c++)
                    {
                        object value = rows[r].Table.Columns.Contains(columns[c].Field) ? rows[r][columns[c].Field] : null;
                        data[r, c] = value == DBNull.Value ? null : value;
                        if (columns[c].Sum) totals[c] += PxConvert.ToDecimal(value);
                    }
                }
                xl.GetRange(hRow + 1, sCol, totalRow - 1, eCol).Value2 = data;
            }

            for (int c = 0; c < columns.Count; c++)
            {
                if (columns[c].Sum) xl.GetRange(totalRow, sCol + c).Value2 = totals[c];
            }
            xl.GetRange(totalRow, sCol, totalRow, eCol).Font.Bold = true;
            xl.GetRange(hRow, sCol, totalRow, eCol).Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;

            return totalRow;
        }

        public static int Write(PxExcel xl, string title, string criteria, DataTable table, IList<Column> columns)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in table.Rows) rows.Add(row);
            return Write(xl, title, criteria, rows, columns);
        }

        /// <summary>
        /// Makes the sheet of a new branch/group page the last one of the workbook and the current
        /// one of xl.
        /// </summary>
        public static void AddSheet(PxExcel xl, string name)
        {
            Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)xl.oWB.Sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            sheet.Move(Type.Missing, xl.oWB.Sheets[xl.oWB.Sheets.Count]);
            sheet.Name = name.Length > 31 ? name.Substring(0, 31) : name;
            xl.oWS = sheet;
        }

        /// <summary>
        /// Names the first sheet and drops the others a new workbook starts with.
        /// </summary>
        public static void UseFirstSheet(PxExcel xl, string name)
        {
            foreach (Microsoft.Office.Interop.Excel.Worksheet sheet in xl.oWB.Sheets)
            {
                if (sheet.Name != "Sheet1") sheet.Delete();
            }
            xl.oWS.Name = name;
        }

        /// <summary>
        /// Writes a branch table from row sRow on: one row per key (its label in column 1), a
        /// Qty/Net column pair per branch of dtBranchs (BH_Id) and a Total pair, then a total
        /// row. keyOf gives the key of a data row. Returns the row of the total line.
        /// </summary>
        public static int WriteBranchPivot(PxExcel xl, int sRow, DataTable dtBranchs, IList<string> keys, IList<object> labels,
            DataTable dtData, Func<DataRow, string> keyOf, string qtyField, string netField)
        {
            int branchCount = dtBranchs.Rows.Count;
            int colCount = 1 + (branchCount + 1) * 2;
            Dictionary<string, int> rowOf = new Dictionary<string, int>();
            for (int i = 0; i < keys.Count; i++) rowOf[keys[i]] = i;
            Dictionary<int, int> colOf = new Dictionary<int, int>();
            for (int j = 0; j < branchCount; j++) colOf[PxConvert.ToInt32(dtBranchs.Rows[j]["BH_Id"])] = 1 + j * 2;

            decimal[,] sums = new decimal[keys.Count + 1, colCount];
            foreach (DataRow dr in dtData.Rows)
            {
                int i;
                int j;
                if (!rowOf.TryGetValue(keyOf(dr), out i) || !colOf.TryGetValue(PxConvert.ToInt32(dr["BH_Id"]), out j)) continue;
                decimal qty = PxConvert.ToDecimal(dr[qtyField]);
                decimal net = PxConvert.ToDecimal(dr[netField]);
                foreach (int r in new int[] { i, keys.Count })
                {
                    sums[r, j] += qty;
                    sums[r, j + 1] += net;
                    sums[r, colCount - 2] += qty;
                    sums[r, colCount - 1] += net;
                }
            }

            object[,] data = new object[keys.Count + 1, colCount];
            for (int i = 0; i <= keys.Count; i++)
            {
                data[i, 0] = i < keys.Count ? labels[i] : "Total";
                for (int j = 1; j < colCount; j++) data[i, j] = sums[i, j];
            }
            int totalRow = sRow + keys.Count;
            xl.GetRange(sRow, 1, totalRow, colCount).Value2 = data;
            xl.SetRowFontBold(totalRow);
            xl.GetRange(sRow - 2, 1, totalRow, colCount).Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
            return totalRow;
        }
    }
}
