/*
 * Reads and writes SQL Server tables through ADO.NET DataTables, using the connection and optional
 * transaction of the PxDb it is given. Reads go through GetDataTable and GetDataSet, which open
 * the connection when it is closed and close it again only when no transaction is active. Writes
 * turn row states into INSERT, UPDATE and DELETE text, built from db.Command templates or Cv.Value
 * literals, and run it with db.ExecQuery. Column lists come from schema-only tables cached per
 * table name in two static DataSets shared by every instance. The posting methods return a
 * PxErrorMsg, or null on success, and do not accept row changes, so callers do that themselves, as
 * Grid.RowUpdated does.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Elvotor.Data
{
    public class PxData
    {
        /// <summary>
        /// Every query and command of this instance runs on this PxDb's connection and, when set,
        /// its transaction.
        /// </summary>
        private PxDb db;

        public PxData(PxDb db)
        {
            this.db = db;
        }

        public PxDb Db
        {
            get { return db; }
        }

        /// <summary>
        /// Schema caches keyed by table name and shared by all PxData instances for the life of the
        /// process; this one holds the tables with CreateDt and UpdateDt removed.
        /// </summary>
        public static DataSet dsMetaData = new DataSet();
        /// <summary>
        /// The same cache with CreateDt and UpdateDt kept, used when posting takes those two
        /// columns from the row's own values.
        /// </summary>
        public static DataSet dsMetaDataWithCreateDtUpdateDt = new DataSet();

        #region Meta Table

        public DataTable GetMetaTable(string tableName)
        {
            return GetMetaTable(tableName, false);
        }

        /// <summary>
        /// Gives an empty table with the real table's columns and key schema, reading it once per
        /// table name and flag and returning the cached copy afterwards, so a column added to the
        /// database during the run is not seen.
        /// </summary>
        public DataTable GetMetaTable(string tableName, bool with_CreateDt_UpdateDt)
        {
            DataSet ds;

            if (with_CreateDt_UpdateDt == false)
            {
                ds = dsMetaData;
            }
            else
            {
                ds = dsMetaDataWithCreateDtUpdateDt;
            }

            // IndexOf gives -1 when the name is not cached yet.
            int idx = ds.Tables.IndexOf(tableName);

            if (idx != -1) return ds.Tables[idx];

            // WHERE 1=0 returns no rows but the full column list, and fillSchema true brings in
            // primary keys, AutoIncrement and ReadOnly. The copy is added because a DataTable may
            // belong to only one DataSet.
            ds.Tables.Add(GetDataTable("SELECT * FROM " + tableName + " WHERE 1=0", tableName, true, with_CreateDt_UpdateDt).Copy());

            DataTable dt = ds.Tables[ds.Tables.Count - 1];

            return dt;
        }
        #endregion

        /// <summary>
        /// Counts every row of the table; the name is pasted into the SQL as given.
        /// </summary>
        public int GetRowCount(string tableName)
        {
            return (int)db.GetScalar(" SELECT COUNT(*) FROM " + tableName);
        }

        #region GetDataTable

        public DataTable GetDataTable(string sqlCmd)
        {
            return GetDataTable(sqlCmd, "", false, false);
        }

        /// <summary>
        /// A named table also gets its schema filled, so its primary key and identity column are
        /// known; an empty name gives plain data columns only.
        /// </summary>
        public DataTable GetDataTable(string sqlCmd, string tableName)
        {
            return GetDataTable(sqlCmd, tableName, tableName != "", false);
        }

        public DataTable GetDataTable(string sqlCmd, string tableName, bool fillSchema)
        {
            return GetDataTable(sqlCmd, tableName, fillSchema, false);
        }

        /// <summary>
        /// Runs a query and returns the first result set as a table of its own, or null after
        /// showing the SQL Server errors and the SQL text when a SqlException is raised.
        /// </summary>
        public DataTable GetDataTable(string sqlCmd, string tableName, bool fillSchema, bool with_CreateDt_UpdateDt)
        {
            System.Text.StringBuilder sbErrors = new System.Text.StringBuilder();

            try
            {
                SqlCommand cmd;

                // Inside an open transaction the command must be enlisted in it, or SqlClient
                // refuses to run it on that connection.
                if (db.Transaction != null)
                {
                    cmd = new SqlCommand(sqlCmd, db.Connection, db.Transaction);
                }
                else
                {
                    cmd = new SqlCommand(sqlCmd, db.Connection);
                }
                // In seconds: long reports are allowed about 16 minutes before the query times
                // out.
                cmd.CommandTimeout = 1000;

                if (db.Connection.State != ConnectionState.Open)
                {
                    cmd.Connection.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();

                if (fillSchema)
                {
                    // Schema is read before the data so keys and AutoIncrement flags are set on
                    // the table Fill then loads.
                    da.FillSchema(ds, SchemaType.Source, tableName);
                }

                if (tableName == "")
                {
                    // Fill needs a source table name; "Table1" stands in when none is given.
                    tableName = "Table1";
                }
                da.Fill(ds, tableName);
                // With a transaction the connection stays open, since closing it would end the
                // transaction; otherwise it is closed even if it was open before the call.
                if (db.Transaction == null) cmd.Connection.Close();

                // The copy leaves the result free to be added to another DataSet, as GetMetaTable
                // does.
                DataTable dtResult = ds.Tables[0].Copy();

                // By default the two audit columns are dropped, so forms and posting never carry
                // them unless asked; for example a Product table with Id, Name, CreateDt, UpdateDt
                // comes back with Id and Name.
                if (with_CreateDt_UpdateDt == false)
                {
                    if (dtResult.Columns.IndexOf("CreateDt") != -1) dtResult.Columns.Remove("CreateDt");
                    if (dtResult.Columns.IndexOf("UpdateDt") != -1) dtResult.Columns.Remove("UpdateDt");
                }

                return dtResult;
            }
            catch (SqlException sqlError)
            {
                // Each SqlError is written as its index, message, line, source and procedure; a
                // batch that raised two errors gives two such blocks.
                for (int i = 0; i < sqlError.Errors.Count; i++)
                {
                    sbErrors.Append("Index #" + i + "\n" +
                        "Message: " + sqlError.Errors[i].Message + "\n" +
                        "LineNumber: " + sqlError.Errors[i].LineNumber + "\n" +
                        "Source: " + sqlError.Errors[i].Source + "\n" +
                        "Procedure: " + sqlError.Errors[i].Procedure + "\n");
                }
                PxErrorMsg errMsg = new PxErrorMsg();
                errMsg.errorText = sbErrors.ToString() + "\n" + sqlCmd;
                errMsg.ShowError();
                // Callers receive null after the message is shown and must check it before using
                // the table.
                return null;
            }
        }
        #endregion

        #region GetDataSet

        public DataSet GetDataSet(string sqlCmd)
        {
            return GetDataSet(sqlCmd, false);
        }

        public DataSet GetDataSet(string sqlCmd, bool with_CreateDt_UpdateDt)
        {
            return GetDataSet(sqlCmd, with_CreateDt_UpdateDt, true);
        }

        /// <summary>
        /// Like GetDataTable but keeps every result set of a multi-statement batch, named Table,
        /// Table1 and so on by Fill; showError false returns null on a SqlException with no
        /// message.
        /// </summary>
        public DataSet GetDataSet(string sqlCmd, bool with_CreateDt_UpdateDt, bool showError)
        {
            System.Text.StringBuilder sbErrors = new System.Text.StringBuilder();

            try
            {
                SqlCommand cmd;

                if (db.Transaction != null)
                {
                    cmd = new SqlCommand(sqlCmd, db.Connection, db.Transaction);
                }
                else
                {
                    cmd = new SqlCommand(sqlCmd, db.Connection);
                }
                cmd.CommandTimeout = 1000;

                if (db.Connection.State != ConnectionState.Open)
                {
                    cmd.Connection.Open();
                }

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();

                // No schema is filled here, so these tables have no primary keys and cannot be
                // posted through PostDataRow's key-based SQL.
                da.Fill(ds);
                if (db.Transaction == null) cmd.Connection.Close();

                if (with_CreateDt_UpdateDt == false)
                {
                    // The audit columns are removed from every result set, not only the first.
                    foreach (DataTable dtTemp in ds.Tables)
                    {
                        if (dtTemp.Columns.IndexOf("CreateDt") != -1) dtTemp.Columns.Remove("CreateDt");
                        if (dtTemp.Columns.IndexOf("UpdateDt") != -1) dtTemp.Columns.Remove("UpdateDt");
                    }
                }

                return ds;
            }
            catch (SqlException sqlError)
            {
                if (showError == true)
                {
                    for (int i = 0; i < sqlError.Errors.Count; i++)
                    {
                        sbErrors.Append("Index #" + i + "\n" +
                            "Message: " + sqlError.Errors[i].Message + "\n" +
                            "LineNumber: " + sqlError.Errors[i].LineNumber + "\n" +
                            "Source: " + sqlError.Errors[i].Source + "\n" +
                            "Procedure: " + sqlError.Errors[i].Procedure + "\n");
                    }
                    PxErrorMsg errMsg = new PxErrorMsg();
                    errMsg.errorText = sbErrors.ToString() + "\n" + sqlCmd;
                    errMsg.ShowError();
                }
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Writes one binary column of a row by its primary key after the row itself has been
        /// posted, since Cv.Value writes no literal for byte arrays. Returns null when nothing was
        /// written or the write succeeded.
        /// </summary>
        public PxErrorMsg UpdateImageField(DataRow row, string imageFieldName)
        {
            // == on two object values compares references, so this skips the write when current
            // and original are the same object, such as a DBNull that stayed DBNull.
            if (row.HasVersion(DataRowVersion.Original) && row[imageFieldName, DataRowVersion.Current] == row[imageFieldName, DataRowVersion.Original])
            {
                return null;
            }

            string sql = "";
            DataTable dt = row.Table;
            string tableName = dt.TableName;
            string whereClause = "";

            PxErrorMsg errMsg = null;
            DataColumnCollection columns = dt.Columns;
            DataColumn[] keys = dt.PrimaryKey;

            // Builds "Key=value AND " per key, then strips the last four characters; keys Id=5 and
            // BH_Id=100 give "Id=5 AND BH_Id=100 ".
            if (keys.Length > 0)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    // A deleted row has no current version, so its original key values are read
                    // instead.
                    object value = row[keys[i], (row.RowState == DataRowState.Deleted) ? DataRowVersion.Original : DataRowVersion.Current];
                    whereClause += keys[i].ColumnName + "=" + PxSQL.ToValues(value) + " AND ";
                }

                whereClause = whereClause.Remove(whereClause.Length - 4, 4);
            }

            object fieldValue = row[imageFieldName, DataRowVersion.Current];

            // A cleared image is written as a NULL literal, because a parameter holding DBNull
            // needs no data.
            if (fieldValue == DBNull.Value)
            {
                sql = "UPDATE " + tableName + " SET " + imageFieldName + " = NULL WHERE " + whereClause;

                errMsg = db.ExecQuery(sql);
            }
            else
            {
                // The image bytes travel as the @image parameter, so they are never turned into
                // SQL text.
                SqlParameter[] paras = new SqlParameter[]
                    {
                        new SqlParameter("@image",fieldValue),
                    };

                sql = "UPDATE " + tableName + " SET " + imageFieldName + " = @image WHERE " + whereClause;

                errMsg = db.ExecQuery(sql, paras);
            }

            if (errMsg != null)
            {
                // The database error text is replaced by this fixed message.
                errMsg.errorText = "การบันทึกข้อมูลรูปภาพล้มเหลว\n";
            }

            return errMsg;
        }

        #region PostDataTable

        public PxErrorMsg PostDataTable(DataTable table)
        {
            return PostDataTable(table, false, false);
        }

        /// <summary>
        /// oneTimePosting true joins every added and modified row into one batch and runs it with a
        /// single ExecQuery; that path skips deleted rows, reads back no identity values and does
        /// not post image columns. Otherwise rows go one by one through PostDataRow or
        /// DeleteDataRow.
        /// </summary>
        public PxErrorMsg PostDataTable(DataTable table, bool oneTimePosting, bool post_CreateDt_UpdateDt_From_DataRowValue)
        {
            if (oneTimePosting == true)
            {
                PxErrorMsg errMsg = null;
                DataColumn[] primaryKeys = table.PrimaryKey;
                string tableName = table.TableName;
                string insertSQL = string.Empty;
                string updateSQL = string.Empty;
                string postSQL = string.Empty;

                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        // Each template is built once, from the table's schema, the first time a
                        // row of that kind is met, and each row then fills it with its own values.
                        if (insertSQL == string.Empty)
                        {
                            insertSQL = db.Command.GetSQL_INSERT_Template(table, table.TableName, post_CreateDt_UpdateDt_From_DataRowValue);
                        }
                        postSQL += db.Command.GetSQL_INSERT_Command(row, insertSQL);
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        if (updateSQL == string.Empty)
                        {
                            updateSQL = db.Command.GetSQL_UPDATE_Template(table, table.TableName, post_CreateDt_UpdateDt_From_DataRowValue);
                        }
                        postSQL += db.Command.GetSQL_UPDATE_Command(row, updateSQL);
                    }
                }
                // A table with no added or modified rows sends nothing and returns null.
                if (postSQL != string.Empty)
                {
                    errMsg = db.ExecQuery(postSQL);
                    if (errMsg != null)
                    {
                        errMsg.errorText = "การบันทึกข้อมูลล้มเหลว\n";
                    }
                }
                return errMsg;
            }
            else
            {
                PxErrorMsg errMsg = null;

                // Rows are posted in table order and the loop stops at the first error; rows
                // already sent stay written unless the PxDb transaction is rolled back.
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                    {
                        errMsg = PostDataRow(row);
                    }
                    else if (row.RowState == DataRowState.Deleted)
                    {
                        errMsg = DeleteDataRow(row);
                    }

                    if (errMsg != null) break;
                }
                return errMsg;
            }
        }
        #endregion

        /// <summary>
        /// Same one-row-at-a-time posting as PostDataTable, for rows picked out of one or more
        /// tables; it also stops at the first failing row.
        /// </summary>
        public PxErrorMsg PostDataRows(DataRow[] rows)
        {
            PxErrorMsg errMsg = null;

            foreach (DataRow row in rows)
            {
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    errMsg = PostDataRow(row);
                }
                else if (row.RowState == DataRowState.Deleted)
                {
                    errMsg = DeleteDataRow(row);
                }

                if (errMsg != null) break;
            }
            return errMsg;
        }

        #region PostDataRow

        public PxErrorMsg PostDataRow(DataRow row)
        {
            return PostDataRow(row, row.Table.TableName, false);
        }

        public PxErrorMsg PostDataRow(DataRow row, bool post_CreateDt_UpdateDt_From_DataRowValue)
        {
            return PostDataRow(row, row.Table.TableName, post_CreateDt_UpdateDt_From_DataRowValue);
        }

        /// <summary>
        /// Inserts an added row or updates a modified one in tableName, then posts its Logo,
        /// Picture and Image columns when the table has them. Other row states return null with
        /// nothing sent.
        /// </summary>
        public PxErrorMsg PostDataRow(DataRow row, string tableName, bool post_CreateDt_UpdateDt_From_DataRowValue)
        {
            if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) return null;

            PxErrorMsg errMsg = null;
            DataTable dt = row.Table;
            DataColumn[] keys = dt.PrimaryKey;
            // The cached schema decides which of the row table's columns are real columns of the
            // target table, and whether the audit columns are posted.
            DataTable dtTable = GetMetaTable(tableName, post_CreateDt_UpdateDt_From_DataRowValue);
            string sql = "";
            bool hasAutoIdValue = false;
            DataColumn autoIdColumn = null;

            if (row.RowState == DataRowState.Added)
            {
                string sqlTemplate = db.Command.GetSQL_INSERT_Template(row.Table, tableName, post_CreateDt_UpdateDt_From_DataRowValue);
                sql = db.Command.GetSQL_INSERT_Command(row, sqlTemplate);

                // Looks for an AutoIncrement column among the columns both tables share; after
                // FillSchema this is the identity column, whose value the server assigns.
                for (int i = 0; i < dtTable.Columns.Count; i++)
                {
                    int modifiedTableColumnIndex = dt.Columns.IndexOf(dtTable.Columns[i].ColumnName);
                    if (modifiedTableColumnIndex != -1)
                    {
                        if (dt.Columns[modifiedTableColumnIndex].AutoIncrement == true)
                        {
                            hasAutoIdValue = true;
                            autoIdColumn = dt.Columns[modifiedTableColumnIndex];
                        }
                    }
                }

                // SCOPE_IDENTITY() read in a later batch is always NULL (another scope): the new Id is
                // read as @@IDENTITY on the same connection, which stays open for it.
                errMsg = db.ExecQuery(sql, !hasAutoIdValue, null);

                if (errMsg == null)
                {
                    if (hasAutoIdValue == true)
                    {
                        // This runs before GetDataTable closes the connection, so @@IDENTITY still
                        // belongs to the insert just made; for example a row inserted as Id -1 in
                        // the form gets the server's new Id.
                        DataTable dtID = GetDataTable("SELECT @@IDENTITY AS Id ", tableName, false, false);
                        // FillSchema marks identity columns read-only, so the flag is lifted just
                        // long enough to store the server's value.
                        autoIdColumn.ReadOnly = false;
                        row[autoIdColumn.ColumnName] = dtID.Rows[0]["Id"];
                        autoIdColumn.ReadOnly = true;
                    }
                }
            }
            else if (row.RowState == DataRowState.Modified)
            {
                // An UPDATE is built from the row's values and keys; a row whose key was changed
                // is located by what the db.Command template chooses.
                string sqlTemplate = db.Command.GetSQL_UPDATE_Template(row.Table, tableName, post_CreateDt_UpdateDt_From_DataRowValue);
                sql = db.Command.GetSQL_UPDATE_Command(row, sqlTemplate);
                errMsg = db.ExecQuery(sql);
            }

            if (errMsg != null)
            {
                errMsg.errorText = "การบันทึกข้อมูลล้มเหลว\n";
            }
            else
            {
                // Image columns are written only when the row posted without error, since they are
                // located by the row's key.
                if (dtTable.Columns.Contains("Logo"))
                {
                    errMsg = UpdateImageField(row, "Logo");
                }
                if (dtTable.Columns.Contains("Picture"))
                {
                    errMsg = UpdateImageField(row, "Picture");
                }
                if (dtTable.Columns.Contains("Image"))
                {
                    errMsg = UpdateImageField(row, "Image");
                }
            }

            return errMsg;
        }

        #endregion

        #region DeleteDataRow

        public PxErrorMsg DeleteDataRow(DataRow row)
        {
            return DeleteDataRow(row, row.Table.TableName);
        }

        /// <summary>
        /// Deletes one row by its primary key; a row that has been deleted in the DataTable is
        /// located by its original key values.
        /// </summary>
        public PxErrorMsg DeleteDataRow(DataRow row, string tableName)
        {
            DataTable dt = row.Table;
            PxErrorMsg errMsg = null;
            DataColumn[] keys = dt.PrimaryKey;
            string sql = "";
            string where = "";

            // Keys are joined as " (Key=value) " with AND; a single key Id of 7 gives "DELETE
            // Product WHERE  (Id=7) ".
            for (int i = 0; i < keys.Length; i++)
            {
                where += where == "" ? "" : " AND ";
                if (row.RowState == DataRowState.Deleted)
                {
                    where += " (" + keys[i].ColumnName + "=" + Cv.Value(row[keys[i], DataRowVersion.Original]) + ") ";
                }
                else
                {
                    where += " (" + keys[i].ColumnName + "=" + Cv.Value(row[keys[i]]) + ") ";
                }
            }
            // DELETE without FROM is valid T-SQL.
            sql = "DELETE " + tableName + " WHERE " + where;
            errMsg = db.ExecQuery(sql);
            if (errMsg != null)
            {
                errMsg.errorText = "การลบข้อมูลล้มเหลว\n";
            }

            return errMsg;
        }
        #endregion

        #region GetInsertUpdateDeleteSQL

        /// <summary>
        /// Returns, without running it, one batch for the whole table: all DELETE statements first,
        /// then an INSERT or UPDATE per added or modified row, one statement per line.
        /// </summary>
        public string GetInsertUpdateDeleteSQL(DataTable table)
        {
            string sql = "";
            string tableName = table.TableName;
            DataColumn[] keys = table.PrimaryKey;
            // Columns missing from the cached schema, including CreateDt and UpdateDt, are left
            // out of every statement.
            DataTable dtTable = GetMetaTable(tableName);
            string insertCols = "", insertValues = "", where = "";

            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    where = "";
                    for (int i = 0; i < keys.Length; i++)
                    {
                        where += where == "" ? "" : " AND ";
                        where += " (" + keys[i].ColumnName + "=" + Cv.Value(row[keys[i], DataRowVersion.Original]) + ") ";
                    }

                    sql += " DELETE " + tableName + " WHERE " + where + "\n";
                }
            }

            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    insertCols = "";
                    insertValues = "";

                    // The schema's column order sets the INSERT column order; identity columns are
                    // left to the server.
                    for (int i = 0; i < dtTable.Columns.Count; i++)
                    {
                        int modifiedTableColumnIndex = table.Columns.IndexOf(dtTable.Columns[i].ColumnName);
                        if (modifiedTableColumnIndex != -1)
                        {
                            if (table.Columns[modifiedTableColumnIndex].AutoIncrement == false)
                            {
                                insertCols += insertCols == "" ? "" : ", ";
                                insertCols += table.Columns[modifiedTableColumnIndex].ColumnName;

                                insertValues += insertValues == "" ? "" : ", ";
                                object value = row[modifiedTableColumnIndex];
                                // An empty cell takes the column's DefaultValue instead, which is
                                // itself DBNull and so NULL unless the DataTable sets one.
                                if (value.Equals(DBNull.Value) == true)
                                {
                                    value = table.Columns[modifiedTableColumnIndex].DefaultValue;
                                }

                                insertValues += Cv.Value(value);
                            }
                        }
                    }
                    sql += " INSERT " + tableName + "(" + insertCols + ") VALUES(" + insertValues + ")\n";
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    // Every non-identity column is written, changed or not, and the row is found
                    // by its original keys so a row whose key was edited is still matched.
                    insertValues = "";
                    for (int i = 0; i < dtTable.Columns.Count; i++)
                    {
                        int modifiedTableColumnIndex = table.Columns.IndexOf(dtTable.Columns[i].ColumnName);
                        if (modifiedTableColumnIndex != -1)
                        {

                            if (table.Columns[modifiedTableColumnIndex].AutoIncrement == false)
                            {
                                insertValues += insertValues == "" ? "" : ", ";
                                insertValues += table.Columns[modifiedTableColumnIndex].ColumnName + "=" + Cv.Value(row[modifiedTableColumnIndex]);
                            }
                        }
                    }

                    where = "";
                    for (int i = 0; i < keys.Length; i++)
                    {
                        where += where == "" ? "" : " AND ";
                        where += " (" + keys[i].ColumnName + "=" + Cv.Value(row[keys[i], DataRowVersion.Original]) + ") ";
                    }

                    sql += " UPDATE " + tableName + " SET " + insertValues + " WHERE " + where + "\n";
                }
            }

            return sql;
        }
        #endregion

        #region CopyRowData
        /** Copy field values from from 1 datarow to another
         * (by same column name between two datarow). But
         * it might not copy some column that:
         * 
         * - That column is readonly.
         * - That column exists in excColName parameter.
         **/

        public void CopyRowData(DataRow leftRow, DataRow rightRow, params string[] excColName)
        {
            List<string> excColNames = null;
            if (excColName != null && excColName.Length > 0)
            {
                excColNames = new List<string>();
                excColNames.AddRange(excColName);
            }

            // BeginEdit and EndEdit group the copies into one edit, so change events and
            // constraint checks run once when EndEdit is called.
            leftRow.BeginEdit();
            foreach (DataColumn col in leftRow.Table.Columns)
            {
                // Exclusion is by exact column name as passed.
                if (excColNames != null && excColNames.Contains(col.ColumnName)) continue;
                // Only columns present in both rows and writable in leftRow are copied; rightRow
                // is only read.
                if (rightRow.Table.Columns.IndexOf(col.ColumnName) != -1 && col.ReadOnly == false)
                {
                    leftRow[col.ColumnName] = rightRow[col.ColumnName];
                }
            }
            leftRow.EndEdit();
        }

        #endregion

        #region GetCurrentDataRow

        public DataRow GetCurrentDataRow(BindingSource bs)
        {
            // Mono raises PositionChanged at position -1 while a list is bound, and its Current
            // then throws instead of giving null.
            if (bs.Position >= 0 && bs.Current != null)
            {
                // The cast expects a BindingSource over a DataTable or DataView, whose items are
                // DataRowViews.
                DataRowView row = (bs.Current as DataRowView);
                return row.Row;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region TableExists

        public bool TableExists(string tableName)
        {
            return TableExists(db.Connection.Database, tableName);
        }

        /// <summary>
        /// object_id returns NULL when no such object exists, so a non-null result means the table
        /// is there; ".." takes the default schema of that database.
        /// </summary>
        public bool TableExists(string dataBaseName, string tableName)
        {
            bool result = false;
            string sql = "";

            sql = "SELECT object_id('[" + dataBaseName + "]" + ".." + tableName + "') Result";

            // The query always gives one row, NULL or an id; the reader is closed before returning
            // so the connection can run the next command.
            SqlDataReader rd = db.GetSqlDataReader(sql);

            if (rd.HasRows)
            {
                rd.Read();
                result = (rd["Result"] != DBNull.Value);
            }
            rd.Close();

            return result;
        }

        #endregion

        #region GetTempTableName

        /// <summary>
        /// Picks a free global temporary table name "##Px" plus a number from 0 to 9999, drawing
        /// again while tempdb already holds a table by that name.
        /// </summary>
        public string GetTempTableName()
        {
            Random RDM = new Random();
            string tableName;
            do
            {
                // A ## table is visible to every session on the server, which is why the name is
                // checked in tempdb rather than only in this session.
                tableName = "##Px" + RDM.Next(10000).ToString();
            } while (TableExists("tempdb", tableName) == true);

            return tableName;
        }

        #endregion

        #region GetModifedDateTime
        /// <summary>
        /// Gives the client machine's current local time.
        /// </summary>
        public DateTime GetModifedDateTime(string tableName)
        {
            return DateTime.Now;
        }

        public DateTime GetModifedDateTime(string tableName, int tableFlag)
        {
            return DateTime.Now;
        }
        #endregion

        /// <summary>
        /// Ends the whole program when table SYS_ALT exists and its first row has Flag1 set to
        /// true; without the table the IF batch returns no rows.
        /// </summary>
        public static void CheckDisableUse(PxDb db)
        {
            PxData pxData = new PxData(db);
            DataTable dt = pxData.GetDataTable(@"
                    IF OBJECT_ID (N'SYS_ALT', N'U') IS NOT NULL 
                    BEGIN 
                        SELECT * FROM SYS_ALT  
                    END
                    ");
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["Flag1"].Equals(true))
                {
                    // Kill ends the process at once, so the two Exit calls after it are a further
                    // way to stop it.
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                    Application.Exit();
                    Environment.Exit(0);
                }
            }

        }

        #region  class Grid

        public class Grid
        {
            /// <summary>
            /// Gathers the DataRows behind the grid's selected rows and hands them, with the table
            /// and the columns to display, to frmDeleteItem shown modally. Grids bound to anything
            /// but a BindingSource over a DataTable or a DataTable itself are ignored.
            /// </summary>
            public void DeleteSelectedRows(PxData data, object sender, string[] displayColumn)
            {
                ColumnView grid = sender as ColumnView;
                DataTable dt;

                if (grid.DataSource is BindingSource)
                {
                    dt = (grid.DataSource as BindingSource).DataSource as DataTable;
                }
                else if (grid.DataSource is DataTable)
                {
                    dt = (grid.DataSource as DataTable);
                }
                else
                {
                    return;
                }

                if (grid.SelectedRowsCount == 0) return;

                DataRow[] selectedRows = new DataRow[grid.SelectedRowsCount];
                for (int i = 0; i < grid.SelectedRowsCount; i++)
                {
                    // Selected handles are grid row positions; GetDataRow turns each into its
                    // DataRow, so sorting or grouping in the grid does not matter.
                    selectedRows[i] = grid.GetDataRow(grid.GetSelectedRows()[i]);
                }

                frmDeleteItem formDeleteItem = new frmDeleteItem(data, dt, displayColumn, selectedRows);
                formDeleteItem.ShowDialog();
            }

            /// <summary>
            /// Posts the row the user just finished editing in a grid; the data-source checks only
            /// make the handler return early for grids not bound to a table.
            /// </summary>
            public void RowUpdated(PxData data, object sender, RowObjectEventArgs e)
            {
                ColumnView grid = sender as ColumnView;

                DataTable dataTable;

                if (grid.DataSource is BindingSource)
                {
                    dataTable = (grid.DataSource as BindingSource).DataSource as DataTable;
                }
                else if (grid.DataSource is DataTable)
                {
                    dataTable = grid.DataSource as DataTable;
                }
                else if (grid.DataSource is DataView)
                {
                    dataTable = (grid.DataSource as DataView).Table;
                }
                else
                {
                    return;
                }

                DataRow row = (e.Row as DataRowView).Row;
                if (row != null)
                {
                    if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                    {
                        // A new row gets its server identity value here, through PostDataRow.
                        PxErrorMsg errMsg = data.PostDataRow(row);
                        if (errMsg != null)
                        {
                            errMsg.ShowError();
                        }
                        else
                        {
                            // AcceptChanges marks the row Unchanged, so the next edit updates it
                            // instead of inserting it again; on failure the row keeps its state
                            // and can be posted again.
                            row.AcceptChanges();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
