/*
 * Wraps one SQL Server connection and an optional transaction behind helpers that run readers,
 * scalars and non-query commands, turning SqlExceptions into PxErrorMsg text instead of throwing.
 * Each helper opens the shared connection on demand and enlists in the current transaction when
 * one exists; ExecQuery and GetScalar close the connection afterwards only when no transaction is
 * active, while readers stay open until the caller closes them. The nested UpdateWebDB copies
 * customer and contact rows from the local database to a fixed remote database. The nested
 * UpdateDBVersion raises the ConfigDb version towards LastDBVersion by running script files
 * through SMO. A transaction runs from BeginTransaction to CommitTransaction or
 * RollbackTransaction, and both of those also close the connection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraSplashScreen;
using Elvotor.App.Database.Connection;
using Elvotor.App.Database.Tools;

namespace Elvotor.Data
{
    public class PxDb
    {
        /// <summary>
        /// True only when the connected database name matches this exact, case-sensitive string;
        /// the default constructor uses it to decide whether UpdateWebDb is created.
        /// </summary>
        public bool IsCleverRouteDB
        {
            get { return this.Connection.Database == "PxBO-CR"; }
        }

        /// <summary>
        /// Shared by every helper in this class; the helpers open it when it is not already open,
        /// so it may be open or closed between calls.
        /// </summary>
        private SqlConnection sqlConn;
        /// <summary>
        /// Non-null only between BeginTransaction and Commit/RollbackTransaction, or after an
        /// external assignment through Transaction; while set, every command enlists in it and the
        /// auto-close steps are skipped.
        /// </summary>
        private SqlTransaction sqlTrans;
        private SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();

        /// <summary>
        /// Only set by the parameterless constructor, and only for the database tested in
        /// IsCleverRouteDB; otherwise it stays null.
        /// </summary>
        public UpdateWebDB  UpdateWebDb;
        public PxSQL.Command Command;

        #region Constructor

        public PxDb()
        {
            // Without the saved connection profile file, the user is shown the connection menu and
            // the process then ends, so no instance is ever built without a connection string.
            if (!File.Exists(PxDatabaseConnection.Profiles.DefaultFilePath))
            {
                MessageBox.Show("Database connection has not been set.", "ELVOTOR.NET 2012", MessageBoxButtons.OK, MessageBoxIcon.Information);
                PxDBTools.ShowMenu();

                Process.GetCurrentProcess().Kill();
                Application.Exit();
                Environment.Exit(0);
            }

            PxDatabaseConnection.Profiles profiles = new PxDatabaseConnection.Profiles(PxDatabaseConnection.Profiles.DefaultFilePath);
            // An unreachable server ends the process with exit code 1 instead of returning a
            // half-built object.
            if (!PxDatabaseConnection.TestConnect(profiles.ConnectionString)) Environment.Exit(1);

            this.sqlConn = new SqlConnection(profiles.ConnectionString);
            this.Command = new PxSQL.Command(this);

            // The other two constructors never create UpdateWebDb, so callers using them must not
            // rely on it.
            if (IsCleverRouteDB) this.UpdateWebDb = new UpdateWebDB(this);
        }
        public PxDb(string connStr)
        {
            this.sqlConn = new SqlConnection(connStr);
            this.Command = new PxSQL.Command(this);
        }
        /// <summary>
        /// The passed connection is used as is and is not copied, so this instance and the caller
        /// share its open/closed state.
        /// </summary>
        public PxDb(SqlConnection sqlConn)
        {
            this.sqlConn = sqlConn;
            this.Command = new PxSQL.Command(this);
        }

        #endregion

        #region DbProperties

        public SqlConnection Connection
        {
            get { return this.sqlConn; }
            // Replacing the connection while a transaction is pending leaves sqlTrans bound to the
            // old connection.
            set { this.sqlConn = value; }
        }
        public SqlTransaction Transaction
        {
            // Assigning a transaction here makes later commands enlist in it; it must belong to
            // the current Connection.
            get { return this.sqlTrans; }
            set { this.sqlTrans = value; }
        }

        #endregion

        #region Transaction

        public void BeginTransaction()
        {
            // The transaction needs an open connection; it stays open until CommitTransaction or
            // RollbackTransaction closes it.
            if (this.sqlConn.State != ConnectionState.Open) this.sqlConn.Open();
            this.sqlTrans = this.sqlConn.BeginTransaction();
        }
        public void BeginTransaction(IsolationLevel level)
        {
            if (this.sqlConn.State != ConnectionState.Open) this.sqlConn.Open();
            this.sqlTrans = this.sqlConn.BeginTransaction(level);
        }
        /// <summary>
        /// Calling this without a prior BeginTransaction throws because sqlTrans is null; after
        /// commit the connection is closed so the next helper call reopens it.
        /// </summary>
        public void CommitTransaction()
        {
            this.sqlTrans.Commit();
            this.sqlTrans = null;
            this.sqlConn.Close();
        }
        /// <summary>
        /// Same contract as CommitTransaction: the transaction is cleared and the connection
        /// closed, so ExecQuery and GetScalar resume auto-closing.
        /// </summary>
        public void RollbackTransaction()
        {
            this.sqlTrans.Rollback();
            this.sqlTrans = null;
            this.sqlConn.Close();
        }

        #endregion

        #region ExecuteQuery

        public SqlDataReader GetSqlDataReader(string sqlCmd)
        {
            // The cast picks the PxErrorMsg overload; passing null means errors are shown to the
            // user instead of being returned.
            return GetSqlDataReader(sqlCmd, (PxErrorMsg)null);
        }
        public SqlDataReader GetSqlDataReader(string sqlCmd, PxErrorMsg errorMsg)
        {
            return GetSqlDataReader(sqlCmd, CommandBehavior.Default, errorMsg);
        }
        /// <summary>
        /// On success the reader is returned with the connection left open, and the caller must
        /// close the reader; with CommandBehavior.CloseConnection that close also closes the
        /// connection. On SqlException the result is null, and the error text either goes into
        /// errorMsg or is shown immediately when errorMsg is null.
        /// </summary>
        public SqlDataReader GetSqlDataReader(string sqlCmd, CommandBehavior commandBehavior, PxErrorMsg errorMsg)
        {
            // Clearing the caller's message first means a non-null errorText after the call always
            // refers to this query.
            if (errorMsg != null) errorMsg.errorText = null;

            StringBuilder exceptMsg = new StringBuilder();
            try
            {
                SqlCommand sqlCommand;
                if (this.sqlTrans != null)
                    sqlCommand = new SqlCommand(sqlCmd, this.sqlConn, this.sqlTrans);
                else
                    sqlCommand = new SqlCommand(sqlCmd, this.sqlConn);
                // CommandTimeout is in seconds, so queries may run for about 16 minutes before
                // timing out.
                sqlCommand.CommandTimeout = 1000;
                if (this.sqlConn.State != ConnectionState.Open) sqlCommand.Connection.Open();
                SqlDataReader sqlReader = sqlCommand.ExecuteReader(commandBehavior);
                return sqlReader;
            }
            catch (SqlException ex)
            {
                // A single SqlException can carry several server errors; each becomes a numbered
                // block, e.g. two errors give "Index #0 ..." and "Index #1 ...", followed by the
                // SQL text.
                for (int i = 0; i < ex.Errors.Count; i++)
                {
                    exceptMsg.Append("Index #" + i + "\n" +
                        "Message: " + ex.Errors[i].Message + "\n" +
                        "LineNumber: " + ex.Errors[i].LineNumber + "\n" +
                        "Source: " + ex.Errors[i].Source + "\n" +
                        "Procedure: " + ex.Errors[i].Procedure + "\n");
                }
                if (errorMsg == null)
                {
                    PxErrorMsg errMsg = new PxErrorMsg();
                    errMsg.errorText = exceptMsg.ToString() + "\n" + sqlCmd;
                    errMsg.ShowError();
                    return null;
                }
                else
                {
                    errorMsg.errorText = exceptMsg.ToString() + "\n" + sqlCmd;
                    return null;
                }
            }
        }
        public PxErrorMsg ExecQuery(string sqlCmd)
        {
            return ExecQuery(sqlCmd, true, null);
        }
        public PxErrorMsg ExecQuery(string sqlCmd, SqlParameter[] sqlParams)
        {
            return ExecQuery(sqlCmd, true, sqlParams);
        }
        /// <summary>
        /// Returns null on success and a PxErrorMsg holding the server errors and the SQL text on
        /// failure; unlike GetScalar it does not show the error, so callers decide whether to call
        /// ShowError.
        /// </summary>
        public PxErrorMsg ExecQuery(string sqlCmd, bool autoCloseConnection, SqlParameter[] sqlParams)
        {
            try
            {
                SqlCommand sqlCommand;
                if (this.sqlTrans != null)
                    sqlCommand = new SqlCommand(sqlCmd, this.sqlConn, this.sqlTrans);
                else
                    sqlCommand = new SqlCommand(sqlCmd, this.sqlConn);
                sqlCommand.CommandTimeout = 0;// ให้รอนานสุด
                if (this.sqlConn.State != ConnectionState.Open) sqlCommand.Connection.Open();
                // Parameters are attached only after the command is built; passing the same
                // SqlParameter objects to another command later fails because a parameter belongs
                // to one collection.
                if (sqlParams != null) foreach (var param in sqlParams) sqlCommand.Parameters.Add(param);
                sqlCommand.ExecuteNonQuery();

                // Inside a transaction the connection must stay open until commit or rollback, so
                // closing is skipped then even when autoCloseConnection is true.
                if (autoCloseConnection && this.sqlTrans == null) sqlCommand.Connection.Close();
                return null;
            }
            catch (SqlException ex)
            {
                PxErrorMsg errorMsg = new PxErrorMsg();
                for (int i = 0; i < ex.Errors.Count; i++)
                {
                    errorMsg.exception.Append("Index #" + i + "\n" +
                        "Message: " + ex.Errors[i].Message + "\n" +
                        "LineNumber: " + ex.Errors[i].LineNumber + "\n" +
                        "Source: " + ex.Errors[i].Source + "\n" +
                        "Procedure: " + ex.Errors[i].Procedure + "\n");
                }
                errorMsg.sqlError = sqlCmd;
                return errorMsg;
            }
        }

        /// <summary>
        /// Returns the first column of the first row, null when there are no rows, DBNull when that
        /// value is NULL, and also null after a SqlException, which is shown to the user here. A
        /// null result therefore does not by itself tell an empty result from a failure.
        /// </summary>
        public object GetScalar(string sqlCmd)
        {
            try
            {
                SqlCommand sqlCommand;
                if (this.sqlTrans != null)
                    sqlCommand = new SqlCommand(sqlCmd, this.sqlConn, this.sqlTrans);
                else
                    sqlCommand = new SqlCommand(sqlCmd, this.sqlConn);
                sqlCommand.CommandTimeout = 1000;
                if (this.sqlConn.State != ConnectionState.Open) sqlCommand.Connection.Open();
                object val = sqlCommand.ExecuteScalar();

                // Closed only outside a transaction, for the same reason as in ExecQuery.
                if (this.sqlTrans == null) sqlCommand.Connection.Close();
                return val;
            }
            catch (SqlException ex)
            {
                PxErrorMsg errorMsg = new PxErrorMsg();
                for (int i = 0; i < ex.Errors.Count; i++)
                {
                    errorMsg.exception.Append("Index #" + i + "\n" +
                        "Message: " + ex.Errors[i].Message + "\n" +
                        "LineNumber: " + ex.Errors[i].LineNumber + "\n" +
                        "Source: " + ex.Errors[i].Source + "\n" +
                        "Procedure: " + ex.Errors[i].Procedure + "\n");
                }
                errorMsg.sqlError = sqlCmd;
                errorMsg.ShowError(); 
                return null;
            }
        }



        #endregion

        #region Others

        /// <summary>
        /// Returns true only when Service Broker was already enabled for the connected database.
        /// When it was off, it is re-enabled and the method still returns false, so a caller can
        /// tell that a change was made.
        /// </summary>
        public bool CheckEnabledServiceBroker(bool alert)
        {
            // The database name is embedded as a literal with single quotes doubled, e.g. O'Brien
            // becomes 'O''Brien'.
            string sqlCmd = "SELECT is_broker_enabled FROM sys.databases WHERE name = '" + this.Connection.Database.Replace("'", "''") + "'";
            SqlDataReader dr = this.GetSqlDataReader(sqlCmd);
            dr.Read();
            object is_broker_enabled = dr["is_broker_enabled"];
            dr.Close();

            // is_broker_enabled is a bit, read as a boxed bool; a DBNull value would not equal
            // false and would fall through to return true.
            if (is_broker_enabled.Equals(false))
            {
                if (alert) 
                    MessageBox.Show("Database Service Broker is disable!\nSystem is automatic enabled it.", "Db Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                // SINGLE_USER WITH ROLLBACK IMMEDIATE drops other sessions so the broker options
                // can be changed; NEW_BROKER assigns a fresh broker identity, and the final
                // MULTI_USER reopens the database. Closing brackets are doubled so the name stays
                // inside its [ ] quoting.
                sqlCmd = @"
                ALTER DATABASE [" + this.Connection.Database.Replace("]", "]]") + @"] SET SINGLE_USER WITH ROLLBACK IMMEDIATE
                ALTER DATABASE [" + this.Connection.Database.Replace("]", "]]") + @"] SET ENABLE_BROKER
                ALTER DATABASE [" + this.Connection.Database.Replace("]", "]]") + @"] SET DISABLE_BROKER
                ALTER DATABASE [" + this.Connection.Database.Replace("]", "]]") + @"] SET NEW_BROKER
                ALTER DATABASE [" + this.Connection.Database.Replace("]", "]]") + @"] SET MULTI_USER ";
                PxErrorMsg errorMsg = this.ExecQuery(sqlCmd);
                if (errorMsg != null)
                {
                    // If any step failed, the database may still be single-user, so MULTI_USER is
                    // attempted again before the error is shown.
                    this.ExecQuery("ALTER DATABASE [" + this.Connection.Database.Replace("]", "]]") + "] SET MULTI_USER");
                    errorMsg.ShowError();
                }
                return false;
            }
            return true;
        }
        public string ServiceName
        {
            get
            {
                SqlDataReader dr = this.GetSqlDataReader("select @@SERVICENAME name");
                dr.Read();
                string name = Convert.ToString(dr["name"]);
                dr.Close();

                // @@SERVICENAME is the instance name; the default instance keeps its name, while a
                // named instance such as INST1 becomes MSSQL$INST1, the form of its Windows
                // service name.
                return name == "MSSQLSERVER" ? name : "MSSQL$" + name;
            }
        }
        public string MachineName
        {
            get
            {
                SqlDataReader dr = this.GetSqlDataReader("select convert(nvarchar(128), serverproperty('MachineName')) name");
                dr.Read();
                string name = Convert.ToString(dr["name"]);
                dr.Close();
                return name;
            }
        }
        public string ServerName
        {
            get
            {
                SqlDataReader dr = this.GetSqlDataReader("select convert(nvarchar(128), serverproperty('servername')) name");
                dr.Read();
                string name = Convert.ToString(dr["name"]);
                dr.Close();
                return name;
            }
        }
        public string Database_Data_FilePath
        {
            get
            {
                // sys.database_files describes the connected database; type 0 rows are data files,
                // and only the first row is read, so a database with several data files reports
                // just one of them.
                SqlDataReader dr = this.GetSqlDataReader("select physical_name from sys.database_files where type = 0");
                dr.Read();
                string name = Convert.ToString(dr["physical_name"]);
                dr.Close();
                return name; 
            }
        }
        public string Database_Log_FilePath
        {
            get
            {
                // Type 1 rows are log files; as above, only the first row is returned.
                SqlDataReader dr = this.GetSqlDataReader("select physical_name from sys.database_files where type = 1");
                dr.Read();
                string name = Convert.ToString(dr["physical_name"]);
                dr.Close();
                return name;
            }
        }

        public bool DatabaseExists(string dbName)
        {
            bool exists = false;
            // A null name is treated as empty text and single quotes are doubled; existence is
            // decided only by whether any row comes back.
            SqlDataReader dr = this.GetSqlDataReader("select 1 from sys.databases where name = '" + (dbName ?? "").Replace("'", "''") + "'");
            exists = dr.HasRows;
            dr.Close();
            return exists;
        }

        #endregion

        #region class UpdateWebDB

        /// <summary>
        /// Mirrors local customer and contact rows into a fixed remote database. Each public method
        /// opens a fresh connection through GetWebDB, registers that server as a linked server on
        /// the local database, then runs one upsert or delete batch; on failure it shows a message
        /// and returns.
        /// </summary>
        public class UpdateWebDB
        {
            /// <summary>
            /// The local database that supplies contact names and receives the sp_addlinkedserver
            /// call.
            /// </summary>
            private PxDb localDB = null;
            /// <summary>
            /// Connection parts passed to GetWebDB by every update and remove method.
            /// </summary>
            private string dbServer = "webdb.example";
            private string dbName = "Elvotor";
            private string dbUserName = "elvotor";
            private string dbPassWord = "<web-db-password>";

            public UpdateWebDB(PxDb db)
            {
                localDB = db;
            }

            public void AddLinkedServer(string server)
            {
                // The error returned by ExecQuery is discarded, so a failure such as the server
                // already being registered does not stop the update that follows.
                string sqlCmd = "EXEC sp_addlinkedserver '" + (server ?? "").Replace("'", "''") + "', N'SQL Server'"; 
                localDB.ExecQuery(sqlCmd);
            }

            /// <summary>
            /// Probes the connection before returning: on each failed Open it waits one second, and
            /// after the eleventh failure (n becomes 11) it leaves the loop. One more Open outside
            /// the loop then either succeeds or throws, and a SqlException there is turned into a
            /// message and a null result. The returned PxDb gets a new, closed connection built
            /// from the same string.
            /// </summary>
            public PxDb GetWebDB(string server, string database, string login, string password)
            {
                string connstr = @"
                Data Source     = " + server + @"; 
                Initial Catalog = " + database + @";
                User ID         = " + login + @";
                Password        = " + password + @";";

                try
                {
                    // The probe connection is disposed here; it only proves the server is
                    // reachable.
                    using (SqlConnection conn = new SqlConnection(connstr))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        int n = 0;
                        while (conn.State != ConnectionState.Open)
                        {
                            try { conn.Open(); }
                            catch
                            {
                                n++;
                                System.Threading.Thread.Sleep(1000);
                                if (n > 10) break;
                            }
                        }
                        if (conn.State != ConnectionState.Open) conn.Open();

                        conn.Close();

                        Cursor.Current = Cursors.Default;
                        return new PxDb(connstr);
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("SqlException Handle : {" + ex.ErrorCode.ToString() + "}\n" + ex.Message);
                    return null;
                }
            }

            /// <summary>
            /// Joins the FullName values of the customer's contacts, e.g. rows "A" and "B" give ",
            /// A, B" from FOR XML PATH, and STUFF removes the first character, leaving " A, B". The
            /// aggregate returns NULL when there are no contacts, and the initial DBNull covers an
            /// empty result. FOR XML PATH also entity-encodes characters such as &amp; in the
            /// names.
            /// </summary>
            private object GetContactList(int ct_id)
            {
                object o = DBNull.Value;
                string sqlCmd = @"
                        SELECT  STUFF(( SELECT ', ' + FullName 
                            FROM MAS_CT_CP WHERE CT_Id = " + ct_id + @"
                          FOR
                            XML PATH('')
                          ), 1, 1, '') AS ContactList
                        ";
                SqlDataReader dr = localDB.GetSqlDataReader(sqlCmd);
                if (dr.HasRows)
                {
                    dr.Read();
                    o = dr["ContactList"];
                }
                dr.Close();

                return o;
            }

            /// <summary>
            /// Upserts one customer keyed by CustomerID. An existing row gets every profile column
            /// overwritten, but its password is written only while still NULL, so a password
            /// already set on the web side is kept. A new row is inserted with UserType 9 and the
            /// password from the local row.
            /// </summary>
            public void UpdateCustomers(DataRow row)
            {
                PxDb webdb = GetWebDB(dbServer, dbName, dbUserName, dbPassWord);
                if (webdb != null)
                {
                    object Id = row["Id"];                      object Web_UserName = row["Web_UserName"];
                    object Web_Password = row["Web_Password"];  object UserType = 9;
                    object TFullName = row["TFullName"];        object TCTName = row["TCTName"];
                    // (int) unboxes, so Id must be stored as Int32 in the row or this throws
                    // InvalidCastException.
                    object ContactName = GetContactList((int)Id);
                    object Keyword = row["Keyword"];            object Addr_Row1 = row["Addr_Row1"];
                    object Addr_Row2 = row["Addr_Row2"];        object Addr_Province = row["Addr_Province"];
                    object Addr_ZipCode = row["Addr_ZipCode"];  object Addr_Trouble = row["Addr_Trouble"];
                    object Phone = row["Phone"];                object Fax = row["Fax"];
                    object Mobile = row["Mobile"];              object Email = row["Email"];

                    AddLinkedServer(dbServer);
                    string sqlCmd = @" 
                        IF EXISTS(SELECT 1 FROM Customers WHERE CustomerID = " + PxSQL.ToValues(Id) + @")
                        BEGIN

                            UPDATE  Customers       SET  
                                    UserName        = " + PxSQL.ToValues(Web_UserName) + @",  
                                    CompanyName     = " + PxSQL.ToValues(TFullName) + @", 
                                    CustomerName    = " + PxSQL.ToValues(TCTName) + @", 
                                    ContactName     = " + PxSQL.ToValues(ContactName) + @", 
                                    Keyword         = " + PxSQL.ToValues(Keyword) + @", 
                                    Addr_Row1       = " + PxSQL.ToValues(Addr_Row1) + @", 
                                    Addr_Row2       = " + PxSQL.ToValues(Addr_Row2) + @", 
                                    Addr_Province   = " + PxSQL.ToValues(Addr_Province) + @", 
                                    Addr_ZipCode    = " + PxSQL.ToValues(Addr_ZipCode) + @", 
                                    Addr_Trouble    = " + PxSQL.ToValues(Addr_Trouble) + @", 
                                    Phone           = " + PxSQL.ToValues(Phone) + @", 
                                    Fax             = " + PxSQL.ToValues(Fax) + @", 
                                    Mobile          = " + PxSQL.ToValues(Mobile) + @", 
                                    Email           = " + PxSQL.ToValues(Email) + @"  

                            WHERE   CustomerID = " + PxSQL.ToValues(Id) + @"

                            UPDATE  Customers  SET Password = " + PxSQL.ToValues(Web_Password) + @"
                            WHERE   CustomerID = " + PxSQL.ToValues(Id) + @" AND Password IS NULL

                        END ELSE BEGIN

                            INSERT  Customers(  CustomerID,UserName,Password,UserType,CompanyName,CustomerName,ContactName,Keyword,
                                                Addr_Row1,Addr_Row2,Addr_Province,Addr_ZipCode,Addr_Trouble,Phone,Fax,Mobile,Email  )
                            VALUES  (" + PxSQL.ToValues(Id, Web_UserName, Web_Password, UserType, TFullName, TCTName, ContactName, Keyword,
                                                    Addr_Row1, Addr_Row2, Addr_Province, Addr_ZipCode, Addr_Trouble, Phone, Fax, Mobile, Email) + @")
                        END

                        
                    ";
                    PxErrorMsg errorMsg = webdb.ExecQuery(sqlCmd);
                    if (errorMsg != null) { errorMsg.ShowError(); return; }
                }
                else
                {
                    MessageBox.Show("Cannot connect to Web Database!\nแจ้งพี่เอด่วน !!!!!!!!!!!");
                }
            }
            /// <summary>
            /// Upserts one contact keyed by ContactID, moving it to the customer in CT_Id when it
            /// already exists.
            /// </summary>
            public void UpdateContacts(DataRow row)
            {
                PxDb webdb = GetWebDB(dbServer, dbName, dbUserName, dbPassWord);
                if (webdb != null)
                {
                    object Id = row["Id"];                          object CT_Id = row["CT_Id"];
                    object FullName = row["FullName"];              object Email = row["Email"];

                    AddLinkedServer(dbServer);
                    string sqlCmd = @" 
                        IF EXISTS(SELECT 1 FROM Contacts WHERE ContactID = " + PxSQL.ToValues(Id) + @")
                        BEGIN

                            UPDATE  Contacts    SET  

                                    CustomerID      = " + PxSQL.ToValues(CT_Id) + @", 
                                    ContactName    = " + PxSQL.ToValues(FullName) + @", 
                                    Email           = " + PxSQL.ToValues(Email) + @" 

                            WHERE   ContactID = " + PxSQL.ToValues(Id) + @"

                        END ELSE BEGIN

                            INSERT  Contacts(ContactID,CustomerID,ContactName,Email)
                            VALUES  (" + PxSQL.ToValues(Id, CT_Id, FullName, Email) + @")
                        END
                        ";
                    PxErrorMsg errorMsg = webdb.ExecQuery(sqlCmd);
                    if (errorMsg != null) { errorMsg.ShowError(); return; }
                }
                else
                {
                    MessageBox.Show("Cannot connect to Web Database!\nแจ้งพี่เอด่วน !!!!!!!!!!!");
                }
            }
            /// <summary>
            /// Deletes the web contact whose ContactID matches the row's Id; no row matching is not
            /// an error.
            /// </summary>
            public void RemoveContacts(DataRow row)
            {
                PxDb webdb = GetWebDB(dbServer, dbName, dbUserName, dbPassWord);
                if (webdb != null)
                {
                    object Id = row["Id"];

                    AddLinkedServer(dbServer);
                    string sqlCmd = @" 
                        DELETE Contacts WHERE ContactID = " + PxSQL.ToValues(Id);
                    PxErrorMsg errorMsg = webdb.ExecQuery(sqlCmd);
                    if (errorMsg != null) { errorMsg.ShowError(); return; }
                }
                else
                {
                    MessageBox.Show("Cannot connect to Web Database!\nแจ้งพี่เอด่วน !!!!!!!!!!!");
                }
            }

            public void UpdateCustomerLicenses(DataRow row)
            {
            }
        }

        #endregion

        #region class UpdateDBVersion

        /// <summary>
        /// Steps the database schema forward. funcs maps each target version to a builder that
        /// returns that version's SQL script, ending with an update of ConfigDB.DBVersion.
        /// StartUpdate runs every step whose target is above the stored version and stops at the
        /// first failure.
        /// </summary>
        public class UpdateDBVersion
        {
            private PxDb db;
            /// <summary>
            /// Target version compared against ConfigDb by IsUpdateAvailable.
            /// </summary>
            public static decimal LastDBVersion = 1.5M;

            private string BeginTran { get { return " BEGIN TRAN \n\r"; } }
            private string CommitTran { get { return " COMMIT TRAN \n\r"; } }
            /// <summary>
            /// GO is not T-SQL; SMO's ExecuteNonQuery in StartUpdate treats it as a batch
            /// separator, so the script file and the version update run as separate batches.
            /// </summary>
            private string GO { get { return "\n\r GO \n\r"; } }
            /// <summary>
            /// Builds the closing statement of each script, e.g. nextVersion 1.5 gives "UPDATE
            /// ConfigDB SET DBVersion = 1.5".
            /// </summary>
            private string SetDBVersion(decimal nextVersion)
            {
                return "UPDATE ConfigDB SET DBVersion = " + nextVersion + "\n\r";
            }
            private string GetSqlScript_1_0(decimal nextVersion)
            {
                return SetDBVersion(nextVersion);
            }
            private string GetSqlScript_1_1(decimal nextVersion)
            {
                // Script files are read from the "SQL Script" folder beside the executable; a
                // missing file throws, which StartUpdate reports as a failed step.
                string filePath = Path.Combine(Path.Combine(Application.StartupPath, "SQL Script"), "V1.1 sp_Rep_Vat.txt");
                string text = File.ReadAllText(filePath);
                return text + GO + SetDBVersion(nextVersion);
            }
            private string GetSqlScript_1_2(decimal nextVersion)
            {
                string filePath = Path.Combine(Path.Combine(Application.StartupPath, "SQL Script"), "V1.2 sp_Rep_ProfitNLoss.txt");
                string text = File.ReadAllText(filePath);
                return text + GO + SetDBVersion(nextVersion);
            }
            private string GetSqlScript_1_3(decimal nextVersion)
            {
                string filePath = Path.Combine(Path.Combine(Application.StartupPath, "SQL Script"), "V1.3 sp_PR_STD_xxx.txt");
                string text = File.ReadAllText(filePath);
                return text + GO + SetDBVersion(nextVersion);
            }
            private string GetSqlScript_1_4(decimal nextVersion)
            {
                string filePath = Path.Combine(Path.Combine(Application.StartupPath, "SQL Script"), "V1.4 tb_POS_TM.txt");
                string text = File.ReadAllText(filePath);
                return text + GO + SetDBVersion(nextVersion);
            }
            private string GetSqlScript_1_5(decimal nextVersion)
            {
                string filePath = Path.Combine(Path.Combine(Application.StartupPath, "SQL Script"), "V1.5 UpdateDB.txt");
                string text = File.ReadAllText(filePath);
                return text + GO + SetDBVersion(nextVersion);
            }

            public UpdateDBVersion(PxDb db)
            {
                this.db = db;

                // Each key must equal the version its script produces, because StartUpdate passes
                // the key to the builder, and the builder writes it as the new DBVersion.
                funcs.Add(1.5M, this.GetSqlScript_1_5);
            }

            public decimal CurrentVersion
            {
                get
                {
                    decimal currVersion = 0;
                    // A null reader means the query failed and its error was already shown;
                    // throwing lets StartUpdate stop instead of applying scripts against an
                    // unknown version.
                    SqlDataReader dr = db.GetSqlDataReader("SELECT DBVersion FROM ConfigDb");
                    if (dr == null) throw new InvalidOperationException("DBVersion could not be read from ConfigDb.");
                    if (dr.HasRows)
                    {
                        dr.Read();
                        object oCurrVersion = dr["DBVersion"];
                        // No row or a NULL value both read as 0, so such a database counts as
                        // older than every step.
                        currVersion = oCurrVersion == DBNull.Value ? 0 : Convert.ToDecimal(oCurrVersion);
                    }
                    dr.Close();
                    return currVersion;
                }
                set
                {
                    // The ExecQuery result is ignored, so a failed write is not reported here.
                    db.ExecQuery("UPDATE ConfigDb SET DBVersion = " + value);
                }
            }
            public bool IsUpdateAvailable
            {
                // E.g. a stored 1.4 against LastDBVersion 1.5 gives true; any value of 1.5 or more
                // gives false.
                get { return LastDBVersion > CurrentVersion; }
            }

            /// <summary>
            /// Public so callers can register more steps; StartUpdate walks them in the
            /// dictionary's enumeration order, which Dictionary does not define as sorted, so the
            /// key order is not guaranteed to be version order.
            /// </summary>
            public Dictionary<decimal, Func<decimal, string>> funcs = new Dictionary<decimal, Func<decimal, string>>();
            public void StartUpdate()
            {
                SplashScreenManager waitForm = new SplashScreenManager(null, typeof(WaitForm1), true, true);
                waitForm.ShowWaitForm();
                waitForm.SetWaitFormCaption("Update DB Version");
                waitForm.SetWaitFormDescription("Update in progress..");
                // The one-second pause keeps the wait form visible before the first script runs.
                System.Threading.Thread.Sleep(1000);
                foreach (var keyValue in funcs)
                {
                    decimal nextVersion = keyValue.Key;
                    decimal currVersion;
                    // The version is re-read before every step because each script updates
                    // DBVersion itself; a step at or below the stored version is skipped. An
                    // unreadable version ends the loop.
                    try { currVersion = this.CurrentVersion; }
                    catch (InvalidOperationException) { break; }
                    // E.g. stored 1.4 with a 1.5 step: 1.4 < 1.5, so the V1.5 script runs and sets
                    // DBVersion to 1.5.
                    if (currVersion < nextVersion)
                    {
                        try
                        {
                            string sqlScript = funcs[nextVersion].Invoke(nextVersion);
                            // A separate connection built from the same connection string is used
                            // so SMO can split GO batches; it does not enlist in this PxDb's
                            // transaction.
                            SqlConnection sqlConn = new SqlConnection(db.Connection.ConnectionString);
                            Microsoft.SqlServer.Management.Common.ServerConnection svrConn = new Microsoft.SqlServer.Management.Common.ServerConnection(sqlConn);
                            Microsoft.SqlServer.Management.Smo.Server svr = new Microsoft.SqlServer.Management.Smo.Server(svrConn);
                            svr.ConnectionContext.ExecuteNonQuery(sqlScript);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Error Update DB", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            MessageBox.Show("Fail to update DB to version: " + nextVersion + "\nPlease update application by Press Ctrl+U\nOr contact your software vendor\nCall: +66 2 5550100", "ELVOTOR.net", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            // Stopping at the first failure keeps later steps from running on a
                            // schema that missed an earlier one.
                            break;
                        }
                    }
                    
                }
                // Reached after the loop ends normally or through a break, so the wait form is
                // always closed at the end of a run.
                waitForm.CloseWaitForm();
            }
        }

        #endregion
    }
}
