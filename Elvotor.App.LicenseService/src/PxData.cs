/*
 * Builds and runs SQL Server statements for rows held in ADO.NET DataTables, and fetches tables,
 * datasets, counts and change times through the PxDb it wraps. PostRecord and DeleteRecord first
 * get a schema-only table from GetMetaTable. They then build INSERT, UPDATE or DELETE text by
 * splicing each value through SqlLiteralFormatter.Value and run it with PxDb.ExecQuery. After an
 * insert, PostRecord reads back the identity value, and it then writes any Logo, Picture or Image
 * column separately as a parameter. Schema tables are cached in two static DataSets, so every
 * instance shares them. Every SQL read joins the PxDb's open transaction when one exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;

namespace Elvotor.App.LicenseService
{
    /// <summary>
    /// Every value spliced into generated SQL text in PxData passes through Value, so changing its
    /// output changes every statement built here.
    /// </summary>
    public static class SqlLiteralFormatter
    {
        public static string Value(Object oj)
        {
            // The service writes its literals as Elvotor.Data does (one implementation, Cv.Value).
            return Elvotor.Data.Cv.Value(oj);
        }


    }
    public class PxData
    {
        PxDb db;
        /// <summary>
        /// Process-wide cache of empty schema tables, keyed by table name, with CreateDt and
        /// UpdateDt removed; every PxData instance, whatever its PxDb, reads and fills the same
        /// cache.
        /// </summary>
        public static DataSet dsMetaData = new DataSet();
        /// <summary>
        /// Same cache as dsMetaData but keeping CreateDt and UpdateDt; filled only by
        /// GetMetaTable(name, true).
        /// </summary>
        public static DataSet dsMetaDataWithCreateDtUpdateDt = new DataSet();

        public PxData(PxDb db)
        {
            this.db = db;
        }
        public PxDb Db
        {
            get { return db; }
        }

        public string GetInsertStatement(DataRow row)
        {
            return this.GetInsertStatement(row, row.Table.TableName);
        }

        /// <summary>
        /// Walks the cached schema's columns in their stored order and keeps those the row's table
        /// also has, skipping AutoIncrement, ReadOnly, CreateDt and UpdateDt. Example: the schema
        /// has Id (AutoIncrement), Name and Qty, and Qty is DBNull with default 0. The result is
        /// "INSERT T(Name, Qty) VALUES(Value(Name), Value(0))".
        /// </summary>
        public string GetInsertStatement(DataRow row, string tableName)
        {
            DataTable meta = this.GetMetaTable(tableName);

            string field = "";
            string value = "";
            string sql = "";

            DataColumnCollection rCols = row.Table.Columns;
            for (int i = 0; i < meta.Columns.Count; i++)
            {
                int idx = rCols.IndexOf(meta.Columns[i].ColumnName);
                if (idx != -1 &&
                    !rCols[idx].AutoIncrement &&
                    !rCols[idx].ReadOnly &&
                    rCols[idx].ColumnName != "CreateDt" &&
                    rCols[idx].ColumnName != "UpdateDt")
                {
                    field += field == "" ? "" : ", ";
                    field += rCols[idx].ColumnName;
                    value += value == "" ? "" : ", ";
                    // A DBNull cell is replaced by the column's DefaultValue, so unset columns
                    // still send their in-memory default; if that default is itself DBNull, DBNull
                    // is formatted.
                    object z = row[idx];
                    if (z.Equals(System.DBNull.Value))
                        z = rCols[idx].DefaultValue;
                    value += SqlLiteralFormatter.Value(z);

                }

                // The statement is rebuilt on every pass, so the returned text is the one from the
                // last column; a schema with no columns returns an empty string.
                sql = "INSERT " + tableName + "(" + field + ") VALUES(" + value + ")";

            }

            return sql;
        }

        public string GetUpdateStatement(DataRow row)
        {
            return this.GetUpdateStatement(row, row.Table.TableName);
        }

        /// <summary>
        /// SET uses the same column filter as GetInsertStatement, so a non-AutoIncrement, writable
        /// key column is also written with its current value.
        /// </summary>
        public string GetUpdateStatement(DataRow row, string tableName)
        {
            DataTable meta = this.GetMetaTable(tableName);

            string field = "";
            string sql = "";

            //field
            DataColumnCollection rCols = row.Table.Columns;
            for (int i = 0; i < meta.Columns.Count; i++)
            {
                int idx = rCols.IndexOf(meta.Columns[i].ColumnName);
                if (idx != -1 &&
                    !rCols[idx].AutoIncrement &&
                    !rCols[idx].ReadOnly &&
                    rCols[idx].ColumnName != "CreateDt" &&
                    rCols[idx].ColumnName != "UpdateDt")
                {
                    field += field == "" ? "" : ", ";
                    field = field + rCols[idx].ColumnName + "=" + SqlLiteralFormatter.Value(row[idx]);
                }

            }


            // where : primary key
            DataColumn[] pkColumn = row.Table.PrimaryKey;
            string wpk = "";
            for (int i = 0; i < pkColumn.Length; i++)
            {
                object ov;
                // The key is matched on its Original version when the row has one, so a key edited
                // in memory still finds the stored row. Example: Id changed from 5 to 7 gives SET
                // Id=Value(7) … WHERE (Id=Value(5)). A row with no Original version uses its
                // current key.
                if (row.HasVersion(DataRowVersion.Original))
                    ov = row[pkColumn[i], DataRowVersion.Original];
                else
                    ov = row[pkColumn[i]];

                wpk += wpk == "" ? "" : " AND ";
                wpk += " (" + pkColumn[i].ColumnName + "=" + SqlLiteralFormatter.Value(ov) + ") ";
            }

            sql = "UPDATE " + tableName + " SET " + field + " WHERE " + wpk;

            return sql;

        }

        public string GetDeleteStatement(DataRow row)
        {
            return this.GetDeleteStatement(row, row.Table.TableName);
        }
        /// <summary>
        /// The key comes only from the Original version, so the row must have one, as deleted or
        /// accepted rows do; reading Original on a never-accepted Added row throws
        /// VersionNotFoundException.
        /// </summary>
        public string GetDeleteStatement(DataRow row, string tableName)
        {
            DataTable meta = this.GetMetaTable(tableName);
            string sql = "";
            ///where column
            DataColumnCollection rCols = row.Table.Columns;

            // where : primary key
            DataColumn[] pkColumn = row.Table.PrimaryKey;
            string wpk = "";
            for (int i = 0; i < pkColumn.Length; i++)
            {
                wpk += wpk == "" ? "" : " AND ";
                wpk += " (" + pkColumn[i].ColumnName + "=" + SqlLiteralFormatter.Value(row[pkColumn[i], DataRowVersion.Original]) + ") ";
            }

            sql = "DELETE " + tableName + " WHERE " + wpk;

            return sql;

        }

        /// <summary>
        /// Walks from the last column down so each removal leaves the indexes not yet visited
        /// unchanged. Columns with an Expression report ReadOnly, so computed columns are removed
        /// too. The passed table itself is changed and returned.
        /// </summary>
        public DataTable RemoveReadOnlyNComputedColumn(DataTable table)
        {
            for (int i = table.Columns.Count - 1; i >= 0; i--)
            {
                if (table.Columns[i].ReadOnly)
                {
                    table.Columns.Remove(table.Columns[i]);
                }
            }

            return table;
        }

        public DataTable GetMetaTable(string tableName)
        {
            return this.GetMetaTable(tableName, false);
        }
        /// <summary>
        /// On a cache miss it runs SELECT * … WHERE 1=0, which returns no rows but, with
        /// FillSchema, the column list, key and flags. It stores a copy under the table name. Later
        /// calls return the cached table without touching the database. If the query fails,
        /// GetDataTable returns null and Copy throws, so nothing is cached.
        /// </summary>
        public DataTable GetMetaTable(string tableName, bool with_CreateDt_UpdateDt)
        {
            DataSet dsMeta;
            if (!with_CreateDt_UpdateDt)
            {
                dsMeta = dsMetaData;
            }
            else
            {
                dsMeta = dsMetaDataWithCreateDtUpdateDt;
            }

            int tbCount = dsMeta.Tables.IndexOf(tableName);
            if (tbCount != -1)
                return dsMeta.Tables[tbCount];
            else
            {
                dsMeta.Tables.Add(GetDataTable("SELECT * FROM " + tableName + " WHERE 1=0", tableName, true, with_CreateDt_UpdateDt).Copy());
                DataTable dsMetaTable = dsMeta.Tables[dsMeta.Tables.Count - 1];
                return dsMetaTable;
            }

        }

        public int GetRowCount(string tableName)
        {
            // COUNT(*) comes back as a SQL int, which unboxes directly to int.
            object ob = db.GetScalar(" SELECT COUNT(*) FROM " + tableName);

            return (int)ob;

        }

        public DataTable GetDataTable(string sqlCmd)
        {
            return this.GetDataTable(sqlCmd, "", false, false);
        }

        public DataTable GetDataTable(string sqlCmd, string tableName)
        {
            // Asking for a named table turns on FillSchema, so the result carries the source's
            // primary key, AutoIncrement and ReadOnly flags.
            return this.GetDataTable(sqlCmd, tableName, tableName != "", false);
        }

        /// <summary>
        /// The command joins db.Transaction when there is one, since SqlClient rejects a command on
        /// a connection with a pending transaction unless it is enlisted. It opens the connection
        /// if needed and leaves it open for later calls. The timeout is 1000 seconds. A
        /// SqlException makes the method return null, so callers must check for null; other
        /// exceptions propagate.
        /// </summary>
        public DataTable GetDataTable(string sqlCmd, string tableName, bool fillSchema, bool with_CreateDt_UpdateDt)
        {
            // Display ErrorList
            StringBuilder errorMessages = new StringBuilder();

            try
            {
                SqlCommand sqlComm;
                if (db.Transaction != null)
                {
                    sqlComm = new SqlCommand(sqlCmd, db.Connection, db.Transaction);
                }
                else
                {
                    sqlComm = new SqlCommand(sqlCmd, db.Connection);
                }

                sqlComm.CommandTimeout = 1000;
                if (db.Connection.State != ConnectionState.Open)
                {
                    sqlComm.Connection.Open();
                }

                SqlDataAdapter sqlAdapter = new SqlDataAdapter(sqlComm);
                DataSet dset = new DataSet();

                // FillSchema runs first so the following Fill loads rows into the same named
                // table, with its keys and flags already set.
                if (fillSchema)
                {
                    sqlAdapter.FillSchema(dset, SchemaType.Source, tableName);
                }

                // Fill needs a table name, so an unnamed query falls back to "Table1"; either way
                // Tables[0] is the only table read.
                if (tableName == "") tableName = "Table1";
                sqlAdapter.Fill(dset, tableName);
                DataTable dt = dset.Tables[0].Copy();
                // The audit columns are dropped unless asked for, which is why schema tables from
                // GetMetaTable(name) never list CreateDt or UpdateDt.
                if (!with_CreateDt_UpdateDt)
                {
                    if (dt.Columns.IndexOf("CreateDt") != -1)
                        dt.Columns.Remove("CreateDt");
                    if (dt.Columns.IndexOf("UpdateDt") != -1)
                        dt.Columns.Remove("UpdateDt");
                }
                return dt;
            }
            catch (SqlException ex)
            {
                for (int z = 0; z < ex.Errors.Count; z++)
                {
                    errorMessages.Append("Index #" + z.ToString() + "\n" +
                    "Message: " + ex.Errors[z].Message + "\n" +
                    "LineNumber: " + ex.Errors[z].LineNumber + "\n" +
                    "Source: " + ex.Errors[z].Source + "\n" +
                    "Procedure: " + ex.Errors[z].Procedure + "\n");
                }

                PxErrorMsg em = new PxErrorMsg();
                em.errorText = errorMessages.ToString() + "\n" + sqlCmd;

                return null;
            }

        }

        public DataSet GetDataSet(string sqlCmd)
        {
            return this.GetDataSet(sqlCmd, false);
        }

        /// <summary>
        /// Same command setup and error handling as GetDataTable. Every result set becomes its own
        /// table, named by the adapter's defaults (Table, Table1, …), and CreateDt and UpdateDt are
        /// stripped from each unless requested. A SqlException returns null.
        /// </summary>
        public DataSet GetDataSet(string sqlCmd, bool with_CreateDt_UpdateDt)
        {
            // Display ErrorList
            StringBuilder errorMessages = new StringBuilder();

            try
            {
                SqlCommand sqlComm;
                if (db.Transaction != null)
                {
                    sqlComm = new SqlCommand(sqlCmd, db.Connection, db.Transaction);
                }
                else
                {
                    sqlComm = new SqlCommand(sqlCmd, db.Connection);
                }

                sqlComm.CommandTimeout = 1000;
                if (db.Connection.State != ConnectionState.Open)
                {
                    sqlComm.Connection.Open();
                }

                SqlDataAdapter sqlAdapter = new SqlDataAdapter(sqlComm);
                DataSet dset = new DataSet();

                sqlAdapter.Fill(dset);
                if (!with_CreateDt_UpdateDt)
                {
                    foreach (DataTable dt in dset.Tables)
                    {
                        if (dt.Columns.IndexOf("CreateDt") != -1)
                            dt.Columns.Remove("CreateDt");
                        if (dt.Columns.IndexOf("UpdateDt") != -1)
                            dt.Columns.Remove("UpdateDt");
                    }
                }
                return dset;
            }
            catch (SqlException ex)
            {
                for (int z = 0; z < ex.Errors.Count; z++)
                {
                    errorMessages.Append("Index #" + z.ToString() + "\n" +
                    "Message: " + ex.Errors[z].Message + "\n" +
                    "LineNumber: " + ex.Errors[z].LineNumber + "\n" +
                    "Source: " + ex.Errors[z].Source + "\n" +
                    "Procedure: " + ex.Errors[z].Procedure + "\n");
                }

                PxErrorMsg em = new PxErrorMsg();
                em.errorText = errorMessages.ToString() + "\n" + sqlCmd;

                return null;
            }

        }

        /// <summary>
        /// Writes one binary column on its own, as a parameter rather than spliced text. A null
        /// result means either that no write was needed or that ExecQuery reported no error.
        /// </summary>
        public PxErrorMsg UpdateImageField(DataRow dr, string imageFieldName)
        {
            if (dr.HasVersion(DataRowVersion.Original))
            {
                // == on two object values compares references, so the write is skipped only when
                // both versions hold the same object; an equal but separate array still triggers a
                // write. A row with no Original version, such as a new insert, always writes.
                if (dr[imageFieldName, DataRowVersion.Current] ==
                    dr[imageFieldName, DataRowVersion.Original])
                {
                    return null;
                }
            }
            PxErrorMsg em = null;
            DataTable dt = dr.Table;
            string tableName = dt.TableName;
            DataColumn[] pkColumn = dt.PrimaryKey;
            DataTable meta = this.GetMetaTable(tableName);

            string sql = "";
            string wpk = "";
            // where : primary key
            for (int i = 0; i < pkColumn.Length; i++)
            {
                wpk += wpk == "" ? "" : " AND ";
                // A deleted row's current values can't be read, so its key is taken from the
                // Original version.
                if (dr.RowState == DataRowState.Deleted)
                {

                    wpk += " (" + pkColumn[i].ColumnName + "=" + SqlLiteralFormatter.Value(dr[pkColumn[i], DataRowVersion.Original]) + ") ";
                }
                else
                {
                    wpk += " (" + pkColumn[i].ColumnName + "=" + SqlLiteralFormatter.Value(dr[pkColumn[i]]) + ") ";
                }
            }

            object img = dr[imageFieldName, DataRowVersion.Current];
            // DBNull is written as a literal NULL; any other value goes in through the @image
            // parameter.
            if (img == System.DBNull.Value)
            {
                sql = "UPDATE " + tableName + " SET " + imageFieldName + " = NULL WHERE " + wpk;
                em = db.ExecQuery(sql);
            }
            else
            {
                SqlParameter[] sqlParam ={
                        new SqlParameter("@image",img)
                    };
                // No space follows WHERE here; wpk always begins with " (", so the statement still
                // parses.
                sql = "UPDATE " + tableName + " SET " + imageFieldName + " = @image WHERE" + wpk;
                em = db.ExecQuery(sql, sqlParam);
            }

            if (em != null)
            {
                // ExecQuery's error text is replaced with a fixed failure message.
                em.errorText = "การบันทึกข้อมูลรูปภาพล้มเหลว\n";
            }

            return em;

        }

        public PxErrorMsg PostRecord(DataRow row)
        {
            return this.PostRecord(row, row.Table.TableName);
        }

        /// <summary>
        /// Only Added and Modified rows are written; any other state returns null without touching
        /// the database. This method doesn't call AcceptChanges, so the row keeps its state and the
        /// caller decides when to accept it.
        /// </summary>
        public PxErrorMsg PostRecord(DataRow row, string tableName)
        {
            if (row.RowState != DataRowState.Added &&
                row.RowState != DataRowState.Modified)
                return null;
            PxErrorMsg em = null;
            DataTable dt = row.Table;
            DataColumn[] pk = dt.PrimaryKey;
            DataTable meta = GetMetaTable(tableName); ;
            string sql = "";
            bool isAutoIncrement = false;
            DataColumn autoCol = null;
            if (row.RowState == DataRowState.Added)
            {
                sql = this.GetInsertStatement(row, tableName);
                // Finds which schema column is AutoIncrement in the in-memory table; if several
                // are, the last one found is filled.
                for (int i = 0; i < meta.Columns.Count; i++)
                {
                    int idx;
                    idx = dt.Columns.IndexOf(meta.Columns[i].ColumnName);
                    if (idx != -1)
                        if (dt.Columns[idx].AutoIncrement)
                        {
                            isAutoIncrement = true;
                            autoCol = dt.Columns[idx];
                        }
                }

                em = db.ExecQuery(sql);

                if (em == null)
                {
                    if (isAutoIncrement)
                    {
                        // The identity is read by a separate GetDataTable call on the same
                        // connection and transaction, then copied into the row.
                        DataTable dtx = GetDataTable("SELECT SCOPE_IDENTITY() AS Id ", tableName, false, false);
                        // ReadOnly is lifted for one assignment because a ReadOnly column rejects
                        // writes with ReadOnlyException; it is restored right after.
                        autoCol.ReadOnly = false;
                        row[autoCol.ColumnName] = dtx.Rows[0]["Id"];
                        autoCol.ReadOnly = true;
                    }
                }

            }
            else if (row.RowState == DataRowState.Modified)
            {
                sql = GetUpdateStatement(row, tableName);
                em = db.ExecQuery(sql);
            }

            if (em != null)
            {
                em.errorText = "การบันทึกข้อมูลล้มเหลว\n";
            }
            else
            {
                //logo exits
                if (meta.Columns.Contains("Logo"))
                {
                    em = UpdateImageField(row, "Logo");
                }
                //picture exits
                if (meta.Columns.Contains("Picture"))
                {
                    em = UpdateImageField(row, "Picture");
                }
                //image exits
                if (meta.Columns.Contains("Image"))
                {
                    em = UpdateImageField(row, "Image");
                }
            }
            return em;

        }

        public PxErrorMsg DeleteRecord(DataRow row)
        {
            return this.DeleteRecord(row, row.Table.TableName);
        }
        /// <summary>
        /// Takes the key from the Original version for a deleted row and from the current values
        /// otherwise, so it works both before and after row.Delete(). With no primary key the WHERE
        /// clause is empty.
        /// </summary>
        public PxErrorMsg DeleteRecord(DataRow row, string tableName)
        {
            DataTable dt = row.Table;
            PxErrorMsg em = null;
            DataColumn[] pkColumn = dt.PrimaryKey;

            DataTable meta = this.GetMetaTable(tableName);
            string sql = "";

            string wpk = "";
            for (int i = 0; i < pkColumn.Length; i++)
            {
                wpk += wpk == "" ? "" : " AND ";
                if (row.RowState == DataRowState.Deleted)
                {
                    wpk += " (" + pkColumn[i].ColumnName + "=" + SqlLiteralFormatter.Value(row[pkColumn[i], DataRowVersion.Original]) + ") ";
                }
                else
                {
                    wpk += " (" + pkColumn[i].ColumnName + "=" + SqlLiteralFormatter.Value(row[pkColumn[i]]) + ") ";
                }
            }

            sql = "DELETE " + tableName + " WHERE " + wpk;
            em = db.ExecQuery(sql);
            if (em != null)
            {
                em.errorText = "การลบข้อมูลล้มเหลว\n";
            }
            return em;
        }

        /// <summary>
        /// Returns one text batch with one statement per line. First comes every delete, then
        /// inserts and updates in row order. Inserts and updates skip only AutoIncrement columns;
        /// CreateDt and UpdateDt drop out because the schema from GetMetaTable(tableName) has them
        /// removed. Nothing is executed, and unchanged rows add nothing. An empty table gives "".
        /// </summary>
        public string GetInsertUpdateDeleteSQL(DataTable table)
        {
            string sql = "";
            string tableName = table.TableName;
            DataColumn[] pkColumn = table.PrimaryKey;

            DataTable meta = this.GetMetaTable(tableName);

            string field;
            string where;
            string value;

            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    where = "";
                    for (int i = 0; i < pkColumn.Length; i++)
                    {
                        where += where == "" ? "" : " AND ";
                        where += " (" + pkColumn[i].ColumnName + "=" + SqlLiteralFormatter.Value(row[pkColumn[i], DataRowVersion.Original]) + ") ";
                    }
                    sql += " DELETE " + tableName + " WHERE " + where + "\n";
                }
            }


            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    field = "";
                    value = "";
                    for (int i = 0; i < meta.Columns.Count; i++)
                    {
                        int idx = table.Columns.IndexOf(meta.Columns[i].ColumnName);
                        if (idx != -1 && !table.Columns[idx].AutoIncrement)
                        {
                            field += field == "" ? "" : ", ";
                            field += table.Columns[idx].ColumnName;
                            value += value == "" ? "" : ", ";
                            object z = row[idx];
                            if (z.Equals(System.DBNull.Value))
                                z = table.Columns[idx].DefaultValue;
                            value += SqlLiteralFormatter.Value(z);


                        }
                    }
                    sql += " INSERT " + tableName + "(" + field + ") VALUES(" + value + ")\n";
                }
                else if (row.RowState == DataRowState.Modified)
                {

                    value = "";
                    for (int i = 0; i < meta.Columns.Count; i++)
                    {
                        int idx = table.Columns.IndexOf(meta.Columns[i].ColumnName);
                        if (idx != -1 && !table.Columns[idx].AutoIncrement)
                        {
                            value += value == "" ? "" : ", ";
                            // Every non-AutoIncrement column is set, changed or not. Example: Id=3
                            // with Name edited gives " UPDATE T SET Id=Value(3), Name=Value(new)
                            // WHERE  (Id=Value(3)) ".
                            value = value + table.Columns[idx].ColumnName + "=" + SqlLiteralFormatter.Value(row[idx]);
                        }
                    }
                    where = "";
                    for (int i = 0; i < pkColumn.Length; i++)
                    {
                        where += where == "" ? "" : " AND ";
                        where += " (" + pkColumn[i].ColumnName + "=" + SqlLiteralFormatter.Value(row[pkColumn[i], DataRowVersion.Original]) + ") ";
                    }
                    sql += " UPDATE " + tableName + " SET " + value + " WHERE " + where + "\n";
                }

            }

            return sql;

        }

        /// <summary>
        /// Joins formatted literals with a bare comma, for use inside IN (...) or VALUES(...).
        /// Example: (1, "a") gives Value(1)+","+Value("a"). No arguments gives "".
        /// </summary>
        public string ObjectToString(params object[] values)
        {
            string sText = "";
            foreach (Object z in values)
            {
                sText += sText == "" ? "" : ",";
                sText += SqlLiteralFormatter.Value(z);
            }

            return sText;
        }

        /// <summary>
        /// Copies by column name from rightRow into leftRow. A column is copied only if it exists
        /// in both tables, is writable in leftRow's table and is not named in excColName; the name
        /// check is case-sensitive. BeginEdit/EndEdit hold back row events and constraint checks
        /// until every value is set.
        /// </summary>
        public void CopyRowData(DataRow leftRow, DataRow rightRow, params string[] excColName)
        {
            List<string> excluteColumns = null;
            if (excColName != null && excColName.Length > 0)
            {
                excluteColumns = new List<string>();
                excluteColumns.AddRange(excColName);
            }

            leftRow.BeginEdit();

            foreach (DataColumn c in leftRow.Table.Columns)
            {
                if (excluteColumns != null && excluteColumns.Contains(c.ColumnName))
                    continue;
                if (rightRow.Table.Columns.IndexOf(c.ColumnName) != -1 &&
                    !c.ReadOnly)
                {
                    leftRow[c.ColumnName] = rightRow[c.ColumnName];
                }
            }

            leftRow.EndEdit();
        }


        public DataRow GetCurrentDataRow(BindingSource bs)
        {
            if (bs.Current == null)
                return null;

            // The as cast yields null when Current isn't a DataRowView, and reading .Row then
            // throws, so the BindingSource must be bound to a DataTable or DataView.
            return (bs.Current as DataRowView).Row;
        }

        public bool TableExists(string tableName)
        {
            return this.TableExists(db.Connection.Database, tableName);
        }

        /// <summary>
        /// OBJECT_ID returns NULL when nothing resolves under the name. The ".." form takes the
        /// default schema. Quotes are doubled so both names stay inside the string literal. Only
        /// the first row of the reader is read.
        /// </summary>
        public bool TableExists(string dataBaseName, string tableName)
        {
            string sql = "SELECT object_id('[" + (dataBaseName ?? "").Replace("'", "''") + "].." + (tableName ?? "").Replace("'", "''") + "') Result";

            SqlDataReader dr = db.GetSqlDataReader(sql);
            dr.Read();
            object v = dr["Result"];
            return (v != DBNull.Value);


        }

        /// <summary>
        /// The ## prefix makes a global temporary table name, which lives in tempdb; that's why the
        /// check targets tempdb. Names run from ##Px0 to ##Px9999, and the loop retries until one
        /// isn't in use.
        /// </summary>
        public string GetTempTableName()
        {
            Random r = new Random();
            string tbName;
            do
            {
                tbName = "##Px" + r.Next(10000).ToString();
            } while (this.TableExists("tempdb", tbName));
            return tbName;
        }

        public DateTime GetModifedDateTime(string tableName)
        {
            // MAX over no matching rows returns NULL, mapped to DateTime.MinValue, so a table with
            // no SYS_MOD entries looks older than any real time.
            object ob = db.GetScalar("SELECT MAX(ModifiedDateTime) FROM SYS_MOD WHERE TableName = '" + (tableName ?? "").Replace("'", "''") + "'");
            if (ob == DBNull.Value)
            {
                return DateTime.MinValue;
            }
            else
            {
                return (DateTime)ob;
            }
        }



        /// <summary>
        /// Same lookup narrowed by TableFlag. The flag is an int, so concatenating it can't break
        /// out of the literal.
        /// </summary>
        public DateTime GetModifedDateTime(string tableName, int tableFlag)
        {
            object ob = db.GetScalar("SELECT MAX(ModifiedDateTime) FROM SYS_MOD WHERE TableName = '" + (tableName ?? "").Replace("'", "''") + "' AND TableFlag = " + tableFlag);
            if (ob == DBNull.Value)
            {
                return DateTime.MinValue;
            }
            else
            {
                return (DateTime)ob;
            }
        }







    }

    /// <summary>
    /// Error carrier returned by the write methods; callers in PxData treat a null instance as
    /// success and set errorText on failure.
    /// </summary>
    public class PxErrorMsg
    {
        public string errorText;
        public String sqlError;
        public StringBuilder exception = new StringBuilder();
    }



}
