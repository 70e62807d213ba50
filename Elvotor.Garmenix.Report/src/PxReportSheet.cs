using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Elvotor.Data;
using Elvotor.Resource;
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
                xl.CreateColumnHeader(hRow, sCol + c, columns[c].Caption, ResolveFormat(xl, columns[c].Format), columns[c].Width);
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

        /// <summary>
        /// T-SQL that declares @TableBH_Id and fills it with the given branches, or with every
        /// branch when none is given.
        /// </summary>
        public static string BranchSql(bool allBranches, int[] branchIds)
        {
            return @"
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (allBranches ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(branchIds) + ")") + @"
";
        }

        /// <summary>
        /// T-SQL that declares @TableU_MP and fills it with the rows of a product list editor
        /// (GX_Id, MP_Id, UseField); an empty list means every product.
        /// </summary>
        public static string ProductListSql(DataTable productList)
        {
            StringBuilder sql = new StringBuilder(@"
                DECLARE @TableU_MP TableTypeU_MP
");
            if (productList != null)
            {
                foreach (DataRow dr in productList.Rows)
                {
                    sql.Append("                INSERT	@TableU_MP(GX_Id,MP_Id,UseField) VALUES(" + PxSQL.ToValues(dr["GX_Id"], dr["MP_Id"], dr["UseField"]) + ")\r\n");
                }
            }
            return sql.ToString();
        }

        /// <summary>
        /// Writes a Summary sheet with every row of dtData, then one sheet per branch of
        /// dtBranchs (BH_Id, BHName) with that branch's rows; the workbook's other sheets are
        /// dropped.
        /// </summary>
        public static void WriteBranchSheets(PxExcel xl, string title, string criteria, DataTable dtBranchs, DataTable dtData, IList<Column> columns)
        {
            UseFirstSheet(xl, "Summary");
            Write(xl, title, criteria, dtData, columns);
            foreach (DataRow drBH in dtBranchs.Rows)
            {
                string branchName = PxConvert.ToString(drBH["BHName"]);
                AddSheet(xl, branchName);
                DataRow[] rows = dtData.Select("BH_Id = " + PxConvert.ToInt32(drBH["BH_Id"]));
                Write(xl, title + " : " + branchName, criteria, rows, columns);
            }
        }

        /// <summary>
        /// Columns from short specs "Field:Format:Width[:Sum]", captioned by the control text of
        /// the field; Format is Text, Qty, Val, Int, Date or Percent (PxExcel's number formats).
        /// </summary>
        public static Column[] Columns(PxResource.Languages lang, params string[] specs)
        {
            Column[] columns = new Column[specs.Length];
            for (int i = 0; i < specs.Length; i++)
            {
                string[] part = specs[i].Split(':');
                string caption = PxResource.GetStringControls(part[0], lang);
                columns[i] = new Column(part[0], string.IsNullOrEmpty(caption) ? part[0] : caption, part[1], int.Parse(part[2]), part.Length > 3 && part[3] == "Sum");
            }
            return columns;
        }

        private static string ResolveFormat(PxExcel xl, string format)
        {
            switch (format)
            {
                case "Text": return xl.NumberFormat_Text;
                case "Qty": return xl.NumberFormat_Qty;
                case "Val": return xl.NumberFormat_Val;
                case "Int": return xl.NumberFormat_Int;
                case "Date": return xl.NumberFormat_Date;
                case "Percent": return xl.NumberFormat_Percentage;
                default: return format;
            }
        }
    }
}
