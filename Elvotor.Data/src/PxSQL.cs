using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Elvotor.Data
{
    /// <summary>
    /// Builds pieces of T-SQL text: literals (through Cv.Value), criteria, and through the nested
    /// Command the INSERT/UPDATE statements, joins and table variables that PxData and the
    /// synchronizer post.
    /// </summary>
    public class PxSQL
    {
        #region Literals

        public static string ToValue(object value)
        {
            return Cv.Value(value);
        }

        public static string ToValues(object value)
        {
            return Cv.Value(value);
        }

        /// <summary>
        /// The values as a comma separated list, e.g. for VALUES(...) or an EXEC argument list.
        /// </summary>
        public static string ToValues(params object[] values)
        {
            if (values == null) return Cv.Value(null);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < values.Length; i++)
            {
                if (i > 0) sb.Append(",");
                sb.Append(Cv.Value(values[i]));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Every column value of the row, in column order.
        /// </summary>
        public static string ToValues(DataRow row)
        {
            return ToValues(row, null);
        }

        /// <summary>
        /// Every column value of the row, in column order, leaving out the column exceptColumn.
        /// </summary>
        public static string ToValues(DataRow row, string exceptColumn)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataColumn col in row.Table.Columns)
            {
                if (exceptColumn != null && string.Equals(col.ColumnName, exceptColumn, StringComparison.OrdinalIgnoreCase)) continue;
                if (sb.Length > 0) sb.Append(",");
                sb.Append(Cv.Value(row[col]));
            }
            return sb.ToString();
        }

        /// <summary>
        /// The date part only, as 'yyyy.MM.dd'.
        /// </summary>
        public static string ToDate(object value)
        {
            if (value == null || Convert.IsDBNull(value)) return "NULL";

            DateTime dt = Convert.ToDateTime(value);
            return "'" + dt.Year.ToString("0000") + dt.ToString(".MM.dd", CultureInfo.InvariantCulture) + "'";
        }

        public static string ToDateTime(object value)
        {
            if (value == null || Convert.IsDBNull(value)) return "NULL";

            return Cv.Value(Convert.ToDateTime(value));
        }

        /// <summary>
        /// Text quoted as it is (not trimmed), single quotes doubled. Also used in DataTable.Select
        /// filters, which quote the same way.
        /// </summary>
        public static string ToVarchar(object value)
        {
            if (value == null || Convert.IsDBNull(value)) return "NULL";

            return "'" + value.ToString().Replace("'", "''") + "'";
        }

        /// <summary>
        /// Joins the non-empty criteria with AND, each in brackets: "(a) AND (b)". All empty gives
        /// an empty string.
        /// </summary>
        public static string CreateAndCriteria(params string[] criteria)
        {
            StringBuilder sb = new StringBuilder();
            if (criteria == null) return string.Empty;

            foreach (string c in criteria)
            {
                if (c == null || c.Trim() == string.Empty) continue;
                if (sb.Length > 0) sb.Append(" AND ");
                sb.Append("(" + c + ")");
            }
            return sb.ToString();
        }

        #endregion

        #region class Command

        /// <summary>
        /// Statements built from a table's structure as the database reports it (PxData.GetMetaTable,
        /// with CreateDt/UpdateDt). A template holds {{Column}} for the current value and {{=Column}}
        /// for the original value of a key column.
        /// </summary>
        public class Command
        {
            private PxDb db;
            private static readonly Regex placeHolder = new Regex(@"\{\{(=?)([^{}]+)\}\}");

            public Command(PxDb db)
            {
                this.db = db;
            }

            private DataTable GetMetaTable(string tableName, bool with_CreateDt_UpdateDt)
            {
                return new PxData(this.db).GetMetaTable(tableName, with_CreateDt_UpdateDt);
            }

            private static bool IsWritable(DataColumn metaColumn)
            {
                // Identity, computed and rowversion columns come back AutoIncrement or ReadOnly.
                return !metaColumn.AutoIncrement && !metaColumn.ReadOnly;
            }

            private static DataColumn[] GetKeys(DataTable table, DataTable meta)
            {
                return table.PrimaryKey.Length > 0 ? table.PrimaryKey : meta.PrimaryKey;
            }

            private static bool Matches(string columnName, string pattern)
            {
                if (pattern.EndsWith("*"))
                    return columnName.StartsWith(pattern.Substring(0, pattern.Length - 1), StringComparison.OrdinalIgnoreCase);
                return string.Equals(columnName, pattern, StringComparison.OrdinalIgnoreCase);
            }

            private static bool IsExcepted(string columnName, string[] exceptColumns)
            {
                if (exceptColumns == null) return false;
                foreach (string pattern in exceptColumns)
                {
                    if (pattern != null && Matches(columnName, pattern)) return true;
                }
                return false;
            }

            #region INSERT / UPDATE

            /// <summary>
            /// "INSERT tableName([A],[B]) VALUES({{A}},{{B}})" over the writable columns of the
            /// database table that the DataTable also has.
            /// </summary>
            public string GetSQL_INSERT_Template(DataTable table, string tableName, bool post_CreateDt_UpdateDt_From_DataRowValue)
            {
                DataTable meta = GetMetaTable(tableName, post_CreateDt_UpdateDt_From_DataRowValue);
                List<string> cols = new List<string>();

                foreach (DataColumn metaCol in meta.Columns)
                {
                    int idx = table.Columns.IndexOf(metaCol.ColumnName);
                    if (idx == -1 || !IsWritable(metaCol) || table.Columns[idx].AutoIncrement) continue;
                    cols.Add(table.Columns[idx].ColumnName);
                }

                StringBuilder names = new StringBuilder();
                StringBuilder values = new StringBuilder();
                foreach (string col in cols)
                {
                    if (names.Length > 0) { names.Append(","); values.Append(","); }
                    names.Append("[" + col + "]");
                    values.Append("{{" + col + "}}");
                }
                return " INSERT " + tableName + "(" + names + ") VALUES(" + values + ")\n";
            }

            /// <summary>
            /// Fills an INSERT template with the row's values. A null value takes the column's
            /// DefaultValue, as GetInsertUpdateDeleteSQL does.
            /// </summary>
            public string GetSQL_INSERT_Command(DataRow row, string sqlTemplate)
            {
                return placeHolder.Replace(sqlTemplate, delegate (Match m)
                {
                    DataColumn col = row.Table.Columns[m.Groups[2].Value];
                    object value = row[col];
                    if (value == DBNull.Value) value = col.DefaultValue;
                    return Cv.Value(value);
                });
            }

            /// <summary>
            /// "UPDATE tableName SET [A]={{A}} WHERE ([K]={{=K}})": every writable column the
            /// DataTable has (a changed key included), keyed by the primary key's original values
            /// (the DataTable's key, else the database's).
            /// </summary>
            public string GetSQL_UPDATE_Template(DataTable table, string tableName, bool post_CreateDt_UpdateDt_From_DataRowValue)
            {
                DataTable meta = GetMetaTable(tableName, post_CreateDt_UpdateDt_From_DataRowValue);
                DataColumn[] keys = GetKeys(table, meta);

                StringBuilder set = new StringBuilder();
                foreach (DataColumn metaCol in meta.Columns)
                {
                    int idx = table.Columns.IndexOf(metaCol.ColumnName);
                    if (idx == -1 || !IsWritable(metaCol) || table.Columns[idx].AutoIncrement) continue;

                    string col = table.Columns[idx].ColumnName;
                    if (set.Length > 0) set.Append(",");
                    set.Append("[" + col + "]={{" + col + "}}");
                }

                StringBuilder where = new StringBuilder();
                foreach (DataColumn key in keys)
                {
                    if (where.Length > 0) where.Append(" AND ");
                    where.Append("([" + key.ColumnName + "]={{=" + key.ColumnName + "}})");
                }

                if (set.Length == 0) return string.Empty;
                return " UPDATE " + tableName + " SET " + set + " WHERE " + where + "\n";
            }

            public string GetSQL_UPDATE_Command(DataRow row, string sqlTemplate)
            {
                return placeHolder.Replace(sqlTemplate, delegate (Match m)
                {
                    DataColumn col = row.Table.Columns[m.Groups[2].Value];
                    bool original = m.Groups[1].Value == "=" && row.HasVersion(DataRowVersion.Original);
                    return Cv.Value(original ? row[col, DataRowVersion.Original] : row[col]);
                });
            }

            #endregion

            #region Between tables

            /// <summary>
            /// "[A]=alias.[A],[B]=alias.[B]" for every writable non-key column of the table
            /// (CreateDt and UpdateDt included), for UPDATE ... SET ... FROM.
            /// </summary>
            public string GetSQL_UPDATE_SET_BetweenTable(string tableName, string alias, params string[] exceptColumns)
            {
                DataTable meta = GetMetaTable(tableName, true);
                List<string> keyNames = new List<string>();
                foreach (DataColumn key in meta.PrimaryKey) keyNames.Add(key.ColumnName.ToLowerInvariant());

                StringBuilder set = new StringBuilder();
                foreach (DataColumn col in meta.Columns)
                {
                    if (!IsWritable(col) || keyNames.Contains(col.ColumnName.ToLowerInvariant())) continue;
                    if (IsExcepted(col.ColumnName, exceptColumns)) continue;

                    if (set.Length > 0) set.Append(",");
                    set.Append("[" + col.ColumnName + "]=" + alias + ".[" + col.ColumnName + "]");
                }
                return set.ToString();
            }

            /// <summary>
            /// " (a.[K1]=b.[K1]) AND (a.[K2]=b.[K2]) " over the table's primary key. It starts
            /// with a space, as callers write "WHERE" + join.
            /// </summary>
            public string GetSQL_JoinWithPrimaryKey(string tableName, string alias1, string alias2)
            {
                DataTable meta = GetMetaTable(tableName, true);

                StringBuilder join = new StringBuilder();
                foreach (DataColumn key in meta.PrimaryKey)
                {
                    if (join.Length > 0) join.Append(" AND ");
                    join.Append("(" + alias1 + ".[" + key.ColumnName + "]=" + alias2 + ".[" + key.ColumnName + "])");
                }
                return " " + join + " ";
            }

            /// <summary>
            /// The table's columns as "A,B,C", leaving out the named ones.
            /// </summary>
            public string GetColumnList(string tableName, params string[] exceptColumns)
            {
                return GetColumnList(tableName, false, exceptColumns);
            }

            /// <summary>
            /// The table's columns as "A,B,C". With usePattern, an excepted name ending in "*"
            /// leaves out every column starting with what stands before it ("X_*").
            /// </summary>
            public string GetColumnList(string tableName, bool usePattern, params string[] exceptColumns)
            {
                DataTable meta = GetMetaTable(tableName, true);

                StringBuilder list = new StringBuilder();
                foreach (DataColumn col in meta.Columns)
                {
                    bool excepted = usePattern
                        ? IsExcepted(col.ColumnName, exceptColumns)
                        : Array.Exists(exceptColumns ?? new string[0], x => string.Equals(x, col.ColumnName, StringComparison.OrdinalIgnoreCase));
                    if (excepted) continue;

                    if (list.Length > 0) list.Append(",");
                    list.Append(col.ColumnName);
                }
                return list.ToString();
            }

            #endregion

            #region Table variables

            /// <summary>
            /// "DECLARE @Table TABLE(...)" with the DataTable's columns (types from the columns'
            /// DataType and MaxLength), followed when withData is set by one INSERT per row.
            /// </summary>
            public string GetSQL_DECLARE_VariableTable(DataTable table, string variableName, bool withData, bool with_CreateDt_UpdateDt)
            {
                List<DataColumn> cols = new List<DataColumn>();
                foreach (DataColumn col in table.Columns)
                {
                    if (!with_CreateDt_UpdateDt && (col.ColumnName == "CreateDt" || col.ColumnName == "UpdateDt")) continue;
                    cols.Add(col);
                }

                StringBuilder sql = new StringBuilder();
                sql.Append(" DECLARE " + variableName + " TABLE(");
                for (int i = 0; i < cols.Count; i++)
                {
                    if (i > 0) sql.Append(", ");
                    sql.Append("[" + cols[i].ColumnName + "] " + GetSqlTypeName(cols[i]));
                }
                sql.Append(")\n");

                if (withData)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted) continue;

                        sql.Append(" INSERT " + variableName + " VALUES(");
                        for (int i = 0; i < cols.Count; i++)
                        {
                            if (i > 0) sql.Append(",");
                            sql.Append(ToLiteral(row[cols[i]]));
                        }
                        sql.Append(")\n");
                    }
                }
                return sql.ToString();
            }

            public string GetSQL_DECLARE_VariableTable_From_DataTable_ColumnStructure(DataTable table, string variableName, bool withData)
            {
                return GetSQL_DECLARE_VariableTable(table, variableName, withData, true);
            }

            private static string GetSqlTypeName(DataColumn col)
            {
                Type t = col.DataType;
                if (t == typeof(int)) return "int";
                if (t == typeof(long)) return "bigint";
                if (t == typeof(short)) return "smallint";
                if (t == typeof(byte)) return "tinyint";
                if (t == typeof(bool)) return "bit";
                if (t == typeof(decimal)) return "decimal(38,10)";
                if (t == typeof(double)) return "float";
                if (t == typeof(float)) return "real";
                if (t == typeof(DateTime)) return "datetime";
                if (t == typeof(TimeSpan)) return "time";
                if (t == typeof(Guid)) return "uniqueidentifier";
                if (t == typeof(byte[])) return "varbinary(max)";
                if (t == typeof(string) || t == typeof(char))
                    return (col.MaxLength > 0 && col.MaxLength <= 4000) ? "nvarchar(" + col.MaxLength + ")" : "nvarchar(max)";
                return "sql_variant";
            }

            /// <summary>
            /// Cv.Value, except that binary values are written out (0x...) because a table
            /// variable has no second posting step for them.
            /// </summary>
            private static string ToLiteral(object value)
            {
                byte[] bytes = value as byte[];
                if (bytes == null) return Cv.Value(value);

                StringBuilder hex = new StringBuilder("0x", 2 + bytes.Length * 2);
                foreach (byte b in bytes) hex.Append(b.ToString("X2"));
                return hex.ToString();
            }

            #endregion
        }

        #endregion
    }
}
