/*
 * Keeps a branch's local SQL Server database and a central database in step, table by table.
 * Batch-style steps run one T-SQL batch on the local connection and reach central tables through
 * four-part names built from CentralDB_ServerName and CentralDB_DatabaseName, which
 * AddLinkedServer makes resolvable. Row-style steps instead load DataTables from the local Db and
 * the direct CentralDb connection and write differing rows one by one. Most steps compare
 * SUM(CHECKSUM(UpdateDT)) on both sides first and copy only when the sums differ. Synchronize's
 * static Db, Data, CentralDb and SyncForm must be set before any step runs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

using AMS.Profile;

using Elvotor.Data;
using Elvotor.Util;

namespace Elvotor.App.Database.Synchronize
{
    /// <summary>
    /// Holds the profile-backed settings, the connection test and the SQL text builders for the
    /// central SYS_SITE row; the nested Synchronize class does the actual table copying. All
    /// members are static, so the central server and database names are shared by every caller in
    /// the process.
    /// </summary>
    public static class PxDBSynchronize
    {
        /// <summary>
        /// Central server and database names used only through CentralDB_SQLServerFormatName.
        /// Nothing here assigns them, so they must be set before any SQL that names a central table
        /// is built. If they are still null, string concatenation turns them into empty text and
        /// the prefix becomes "[].[].dbo".
        /// </summary>
        public static string CentralDB_ServerName;
        public static string CentralDB_DatabaseName;

        /// <summary>
        /// XML profile file read by GetGeneralSettingInfo and written by SaveSetting; each call
        /// opens its own AMS.Profile.Xml on this path.
        /// </summary>
        public static string FilePath = Elvotor.Util.PxFile.File.DBSync_Setting;
        public static string CentralDB_ProfileSection = "ConnectionString";
        /// <summary>
        /// Key handed to PxEncDec.Encrypt when SaveSetting stores the central password. It is read
        /// once, when this static class is initialised, so a later change to the field it comes
        /// from is not seen here.
        /// </summary>
        public static string CentralDB_EncryptPassword = Elvotor.App.Database.Connection.frmDbConnection.CentralDB_EncryptPassword;
        public static string GeneralSetting_ProfileSection = "GeneralSetting";

        /// <summary>
        /// Builds the prefix every central table name is appended to. For CentralDB_ServerName "HQ"
        /// and CentralDB_DatabaseName "Shop" it yields "[HQ].[Shop].dbo", and callers then add
        /// ".SYS_SITE", ".ConfigDb" and so on. The brackets let server names containing a backslash
        /// or dash appear in the four-part name.
        /// </summary>
        private static string CentralDB_SQLServerFormatName
        {
            get
            {
                return "[" + CentralDB_ServerName + "].[" + CentralDB_DatabaseName + "].dbo";
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted T-SQL literal: "O'Brien"
        /// becomes "O''Brien". A null stays null, and when it is concatenated into the SQL text it
        /// contributes nothing, so the literal becomes ''.
        /// </summary>
        private static string ToSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads the four general settings from the profile on every call. A key missing from the
        /// file yields its default: auto start true, periodic sync enabled true, interval 1 and
        /// time unit "M".
        /// </summary>
        public static void GetGeneralSettingInfo(out bool autoStart, out bool syncEveryEnable, out int syncEveryValue, out string syncEveryTimeUnit)
        {
            AMS.Profile.Xml profile = new AMS.Profile.Xml(FilePath);

            autoStart = profile.GetValue(GeneralSetting_ProfileSection, "Auto Start", true);
            syncEveryEnable = profile.GetValue(GeneralSetting_ProfileSection, "Sync Every Enable", true);
            syncEveryValue = profile.GetValue(GeneralSetting_ProfileSection, "Sync Every Value", 1);
            syncEveryTimeUnit = profile.GetValue(GeneralSetting_ProfileSection, "Sync Every TimeUnit", "M");
        }

        /// <summary>
        /// Writes the central connection keys and the general settings into the same profile file.
        /// The connection keys are stored under the names SqlClient uses in a connection string, in
        /// their own section, apart from the general settings.
        /// </summary>
        public static void SaveSetting(string server, string database, string login, string password, bool autoStart, bool syncEveryEnable, int syncEveryValue, string syncEveryTimeUnit)
        {
            AMS.Profile.Xml profile = new AMS.Profile.Xml(FilePath);

            // The password must not be null, since Trim is called on it directly. A non-blank
            // password is trimmed and encrypted before storing; a blank or whitespace-only one is
            // stored exactly as passed, for example "  " stays "  ", so no encrypted text is
            // written for it.
            if (password.Trim() != "")
            {
                password = PxEncDec.Encrypt(password.Trim(), CentralDB_EncryptPassword);
            }

            profile.SetValue(CentralDB_ProfileSection, "Data Source", server);
            profile.SetValue(CentralDB_ProfileSection, "Initial Catalog", database);
            profile.SetValue(CentralDB_ProfileSection, "User ID", login);
            profile.SetValue(CentralDB_ProfileSection, "Password", password);

            profile.SetValue(GeneralSetting_ProfileSection, "Auto Start", autoStart);
            profile.SetValue(GeneralSetting_ProfileSection, "Sync Every Enable", syncEveryEnable);
            profile.SetValue(GeneralSetting_ProfileSection, "Sync Every Value", syncEveryValue);
            profile.SetValue(GeneralSetting_ProfileSection, "Sync Every TimeUnit", syncEveryTimeUnit);
        }

        /// <summary>
        /// Registers the given name as a linked server of product 'SQL Server' on the local
        /// connection, which lets the four-part names from CentralDB_SQLServerFormatName resolve
        /// there. The command runs through Synchronize.Db, so that field must already be assigned;
        /// its result is not checked here.
        /// </summary>
        public static void AddLinkedServer(string server)
        {
            string sqlCmd = "EXEC sp_addlinkedserver '" + ToSqlText(server) + "', N'SQL Server'";

            Synchronize.Db.ExecQuery(sqlCmd);
        }

        /// <summary>
        /// Builds an upsert for this branch's row in the central SYS_SITE table, marking the start
        /// of a process: Process is set, Progress is reset to 0 and Start takes the given value
        /// through PxSQL.ToValues. bh_id is an int, so it is concatenated directly into the
        /// DECLARE.
        /// </summary>
        public static string GetSqlUpdateSiteInfo(int bh_id, string process, object start)
        {
            string centralDbSqlFormat = CentralDB_SQLServerFormatName;
            string siteTable = centralDbSqlFormat + ".SYS_SITE";

            // IF NOT EXISTS chooses INSERT for a branch seen for the first time and UPDATE
            // otherwise, so there is one row per BH_Id. The trailing SELECT runs after either
            // branch, so the caller gets the Blocked value back. On INSERT, Blocked takes whatever
            // default the table supplies.
            string sqlCmd =
                "  DECLARE @BH_Id int = " + bh_id + @"
                    IF NOT EXISTS(SELECT 1 FROM " + siteTable + @" WHERE BH_Id = @BH_Id)
                    BEGIN
	                    INSERT	" + siteTable + @"(BH_Id,Process,Progress,[Start])
	                    VALUES	(@BH_Id,'" + ToSqlText(process) + "',0," + PxSQL.ToValues(start) + @")
                    END ELSE BEGIN
	                    UPDATE	" + siteTable + " SET Process = '" + ToSqlText(process) + "', Progress = 0, [Start] = " + PxSQL.ToValues(start) + @"
                        WHERE   BH_Id = @BH_Id 
                    END 

                    SELECT  Blocked FROM " + siteTable + @" WHERE BH_Id = @BH_Id 
                    ";

            return sqlCmd;
        }

        /// <summary>
        /// Same upsert as the other overloads but touches only Process, leaving Progress, Start and
        /// Stop as they are. Used for intermediate status text while a sync is running.
        /// </summary>
        public static string GetSqlUpdateSiteInfo(int bh_id, string process)
        {
            string centralDbSqlFormat = CentralDB_SQLServerFormatName;
            string siteTable = centralDbSqlFormat + ".SYS_SITE";

            string sqlCmd =
                "  DECLARE @BH_Id int = " + bh_id + @"
                    IF NOT EXISTS(SELECT 1 FROM " + siteTable + @" WHERE BH_Id = @BH_Id)
                    BEGIN
	                    INSERT	" + siteTable + @"(BH_Id,Process)
	                    VALUES	(@BH_Id,'" + ToSqlText(process) + @"')
                    END ELSE BEGIN
	                    UPDATE	" + siteTable + " SET Process = '" + ToSqlText(process) + @"'
                        WHERE   BH_Id = @BH_Id 
                    END 

                    SELECT  Blocked FROM " + siteTable + @" WHERE BH_Id = @BH_Id 
                    ";

            return sqlCmd;
        }

        /// <summary>
        /// Upsert that records the end of a step: Progress and Stop are written, Process is left
        /// alone. progress is an int and goes into the text unquoted; stop is rendered through
        /// PxSQL.ToValues.
        /// </summary>
        public static string GetSqlUpdateSiteInfo(int bh_id, int progress, object stop)
        {
            string centralDbSqlFormat = CentralDB_SQLServerFormatName;
            string siteTable = centralDbSqlFormat + ".SYS_SITE";

            string sqlCmd =
                "  DECLARE @BH_Id int = " + bh_id + @"
                    IF NOT EXISTS(SELECT 1 FROM " + siteTable + @" WHERE BH_Id = @BH_Id)
                    BEGIN
	                    INSERT	" + siteTable + @"(BH_Id,Progress,[Stop])
	                    VALUES	(@BH_Id," + progress + "," + PxSQL.ToValues(stop) + @")
                    END ELSE BEGIN
	                    UPDATE	" + siteTable + " SET Progress = " + progress + ", [Stop] = " + PxSQL.ToValues(stop) + @"
                        WHERE   BH_Id = @BH_Id 
                    END 

                    SELECT  Blocked FROM " + siteTable + @" WHERE BH_Id = @BH_Id 
                    ";

            return sqlCmd;
        }

        /// <summary>
        /// Upsert that sets Process, Progress and Stop together, combining the previous two
        /// overloads; like them it ends by selecting Blocked for the branch.
        /// </summary>
        public static string GetSqlUpdateSiteInfo(int bh_id, string process, int progress, object stop)
        {
            string centralDbSqlFormat = CentralDB_SQLServerFormatName;
            string siteTable = centralDbSqlFormat + ".SYS_SITE";

            string sqlCmd =
                "  DECLARE @BH_Id int = " + bh_id + @"
                    IF NOT EXISTS(SELECT 1 FROM " + siteTable + @" WHERE BH_Id = @BH_Id)
                    BEGIN
	                    INSERT	" + siteTable + @"(BH_Id,Process,Progress,[Stop])
	                    VALUES	(@BH_Id,'" + ToSqlText(process) + "'," + progress + "," + PxSQL.ToValues(stop) + @")
                    END ELSE BEGIN
	                    UPDATE	" + siteTable + " SET  Process = '" + ToSqlText(process) + "', Progress = " + progress + ", [Stop] = " + PxSQL.ToValues(stop) + @"
                        WHERE   BH_Id = @BH_Id 
                    END 

                    SELECT  Blocked FROM " + siteTable + @" WHERE BH_Id = @BH_Id 
                    ";

            return sqlCmd;
        }

        /// <summary>
        /// Opens a throwaway connection to check the central database credentials. It returns an
        /// empty string on success or a text holding the SqlException error code and message. The
        /// connection string is built with SqlConnectionStringBuilder, so values with semicolons or
        /// quotes cannot break its syntax.
        /// </summary>
        public static string TestConnectCentralDb(string server, string database, string login, string password)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            // The builder's properties do not accept null, so missing values are replaced by empty
            // strings; an empty server or login then fails in Open rather than here.
            builder.DataSource = server ?? string.Empty;
            builder.InitialCatalog = database ?? string.Empty;
            builder.UserID = login ?? string.Empty;
            builder.Password = password ?? string.Empty;

            string connectionString = builder.ConnectionString;

            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    // Shows the WinForms wait cursor while the retries below block the UI thread;
                    // it is reset on both the success path and the SqlException path.
                    Cursor.Current = Cursors.WaitCursor;

                    int retry = 0;

                    // Retry loop: every failed Open is swallowed, counted and followed by a
                    // one-second pause. Trace: after the 11th failure retry is 11, which exceeds
                    // 10, so the loop breaks; that is eleven attempts and about eleven seconds of
                    // waiting.
                    while (connection.State != ConnectionState.Open)
                    {
                        try
                        {
                            connection.Open();
                        }
                        catch
                        {
                            retry++;
                            Thread.Sleep(1000);

                            if (retry > 10)
                            {
                                break;
                            }
                        }
                    }

                    // If the retries never succeeded, one last Open is made outside the inner
                    // catch, so its SqlException now reaches the outer handler and becomes the
                    // returned message. Exceptions of other types are not caught here and
                    // propagate to the caller.
                    if (connection.State != ConnectionState.Open)
                    {
                        connection.Open();
                    }

                    connection.Close();

                    Cursor.Current = Cursors.Default;

                    return string.Empty;
                }
            }
            catch (SqlException ex)
            {
                Cursor.Current = Cursors.Default;
                // Result format: "SqlException Handle : {" + ErrorCode + "}" then a newline and
                // the server's message. An empty string is reserved for success, so callers can
                // test for empty.
                return "SqlException Handle : {" + ex.ErrorCode.ToString() + "}\n" + ex.Message;
            }
        }

        #region Class Synchronize ---------------------------

        /// <summary>
        /// Static container for the sync steps. Each public step returns a PxErrorMsg on the first
        /// error it meets, or null, and callers are expected to stop on a non-null result. Steps
        /// that write SYC_RPC rows must run before ReprocessStockCard, which turns those rows into
        /// stock reprocessing entries.
        /// </summary>
        public class Synchronize
        {                        
            /// <summary>
            /// Db and Data address the local database; CentralDb is a direct connection to the
            /// central one and is used wherever rows are loaded into DataTables rather than reached
            /// through the linked server. SyncForm receives every progress line through WriteLog.
            /// None of these is assigned here.
            /// </summary>
            public static PxDb Db;
            public static PxData Data;

            public static PxDb CentralDb;
            public static frmDBSync SyncForm;

            // return isBlocked 
            public static bool UpdateSiteInfo(int bh_id, string process, object start, out PxErrorMsg errMsg)
            {
                bool isBlocked = false;
                errMsg = new PxErrorMsg();

                string sqlCmd = PxDBSynchronize.GetSqlUpdateSiteInfo(bh_id, process, start);

                SqlDataReader dr = Db.GetSqlDataReader(sqlCmd, errMsg);

                if (errMsg.errorText == null || errMsg.errorText == string.Empty)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Only the first row is read; the upsert's SELECT returns a single row for
                        // the branch, and PxConvert.ToBoolean turns the Blocked column into the
                        // result.
                        isBlocked = PxConvert.ToBoolean(dr["Blocked"]);
                    }
                    dr.Close();
                }
                return isBlocked;
            }

            // return isBlocked 
            public static bool UpdateSiteInfo(int bh_id, string process, out PxErrorMsg errMsg)
            {
                bool isBlocked = false;
                errMsg = new PxErrorMsg();

                string sqlCmd = PxDBSynchronize.GetSqlUpdateSiteInfo(bh_id, process);

                SqlDataReader dr = Db.GetSqlDataReader(sqlCmd, errMsg);

                if (errMsg.errorText == null || errMsg.errorText == string.Empty)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        isBlocked = PxConvert.ToBoolean(dr["Blocked"]);
                    }
                    dr.Close();
                }
                return isBlocked;
            }

            // return isBlocked 
            public static bool UpdateSiteInfo(int bh_id, int progress, object stop, out PxErrorMsg errMsg)
            {
                bool isBlocked = false;
                errMsg = new PxErrorMsg();

                string sqlCmd = PxDBSynchronize.GetSqlUpdateSiteInfo(bh_id, progress, stop);

                SqlDataReader dr = Db.GetSqlDataReader(sqlCmd, errMsg);

                if (errMsg.errorText == null || errMsg.errorText == string.Empty)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        isBlocked = PxConvert.ToBoolean(dr["Blocked"]);
                    }
                    dr.Close();
                }
                return isBlocked;
            }

            // return isBlocked 
            public static bool UpdateSiteInfo(int bh_id, string process, int progress, object stop, out PxErrorMsg errMsg)
            {
                bool isBlocked = false;
                errMsg = new PxErrorMsg();

                string sqlCmd = PxDBSynchronize.GetSqlUpdateSiteInfo(bh_id, process, progress, stop);

                SqlDataReader dr = Db.GetSqlDataReader(sqlCmd, errMsg);

                if (errMsg.errorText == null || errMsg.errorText == string.Empty)
                {
                    if (!dr.IsClosed)
                    {
                        if (dr.HasRows)
                        {
                            dr.Read();
                            isBlocked = PxConvert.ToBoolean(dr["Blocked"]);
                        }
                        dr.Close();
                    }
                }
                return isBlocked;
            }

            /// <summary>
            /// Returns true only when the central and local ConfigDb rows carry the same DBVersion.
            /// The query cross-joins both ConfigDb tables and reads just the first row, so both are
            /// expected to hold a single row. Either table being empty leaves no rows, and an error
            /// leaves errMsg set; both cases return false.
            /// </summary>
            public static bool IsEqualDBVersion()
            {
                bool bRet = false;

                PxErrorMsg errMsg = new PxErrorMsg();

                string centralDbSqlFormat = PxDBSynchronize.CentralDB_SQLServerFormatName;

                // V is 1 when the versions differ and 0 when they match, so "V == 0" below means
                // equal. A NULL DBVersion on either side makes the <> comparison unknown, which
                // the CASE treats as a match (V = 0).
                string sqlCmd = "SELECT CASE WHEN C.DBVersion <> L.DBVersion THEN 1 ELSE 0 END V "
                              + "FROM " + centralDbSqlFormat + ".ConfigDb C, ConfigDb L";

                SqlDataReader dr = Db.GetSqlDataReader(sqlCmd, errMsg);

                if (errMsg.errorText == null || errMsg.errorText == string.Empty)
                {
                    if (!dr.IsClosed)
                    {
                        if (dr.HasRows)
                        {
                            dr.Read();
                            bRet = PxConvert.ToInt32(dr["V"]) == 0;
                        }
                        dr.Close();
                    }
                }
                return bRet;
            }

            /// <summary>
            /// Same shape as IsEqualDBVersion but compares DBSignature. ISNULL maps a missing
            /// signature to '0', so NULL against NULL, and NULL against '0', both count as equal.
            /// </summary>
            public static bool IsEqualDBSignature()
            {
                bool bRet = false;

                PxErrorMsg errMsg = new PxErrorMsg();

                string centralDbSqlFormat = PxDBSynchronize.CentralDB_SQLServerFormatName;

                string sqlCmd = "SELECT CASE WHEN ISNULL(C.DBSignature,'0') <> ISNULL(L.DBSignature,'0') THEN 1 ELSE 0 END V "
                              + "FROM " + centralDbSqlFormat + ".ConfigDb C, ConfigDb L";

                SqlDataReader dr = Db.GetSqlDataReader(sqlCmd, errMsg);

                if (errMsg.errorText == null || errMsg.errorText == string.Empty)
                {
                    if (!dr.IsClosed)
                    {
                        if (dr.HasRows)
                        {
                            dr.Read();
                            bRet = PxConvert.ToInt32(dr["V"]) == 0;
                        }
                        dr.Close();
                    }
                }
                return bRet;
            }

            /// <summary>
            /// Fills in local ConfigDb values from central ones: DBSignature only where it is NULL
            /// or '0', CustomizeVersion only where it is NULL, so values already set locally are
            /// kept. Each scalar subquery must return at most one central row. A failure is shown
            /// through ShowError rather than returned.
            /// </summary>
            public static void UpdateConfigDb_SET_CustomerId_AND_CustomizeVersion()
            {                
                PxErrorMsg msg = new PxErrorMsg();
                string centralDbSqlFormat = PxDBSynchronize.CentralDB_SQLServerFormatName;

                string sqlCmd = " UPDATE ConfigDb SET DBSignature =  (SELECT DBSignature FROM " + centralDbSqlFormat + ".ConfigDb) WHERE DBSignature IS NULL OR DBSignature = '0'"
                              + " UPDATE ConfigDb SET CustomizeVersion =  (SELECT CustomizeVersion FROM " + centralDbSqlFormat + ".ConfigDb) WHERE CustomizeVersion IS NULL";

                msg = Db.ExecQuery(sqlCmd);

                if (msg != null)
                {
                    msg.ShowError();
                }
            }

            /// <summary>
            /// Rebuilds the named index when it exists on the table. Rebuilding is what brings an
            /// index disabled by DisableIndex back into use, and it is skipped when nothing matches
            /// so a missing index raises no error.
            /// </summary>
            private static void EnableIndex(string tableName, string indexName)
            {
                string sqlCmd = " "
                              + " IF EXISTS(SELECT 1 FROM SYS.INDEXES WHERE NAME = '" + indexName + "' AND OBJECT_ID = OBJECT_ID('" + tableName + "'))"
                              + " BEGIN"
                              + "	 ALTER INDEX [" + indexName + "] ON [dbo].[" + tableName + "] REBUILD " 
                              + " END "
                              + " ";

                PxErrorMsg msg = Db.ExecQuery(sqlCmd);

                if (msg != null)
                {
                    msg.ShowError();
                }
            }

            /// <summary>
            /// Disables the conventional code index of a table and returns its name, or an empty
            /// string when no such index exists. The name is derived from the table name: "MAS_MP"
            /// gives the part after the last underscore, "MP", so the index is "IX_MAS_MP_MPCode".
            /// A name without an underscore uses the whole name, since LastIndexOf returns -1 and
            /// Substring(0) keeps everything.
            /// </summary>
            private static string DisableIndex(string tableName)
            {
                string indexName = string.Empty;
                string keyName = tableName.Substring(tableName.LastIndexOf('_') + 1) + "Code";
                string idxName = "IX_" + tableName + "_" + keyName;

                // The batch reports through its single result row whether it disabled anything:
                // Result 1 after ALTER INDEX ... DISABLE, Result 0 when the index was not found.
                // Only a 1 makes the method return the index name, so EnableIndex is called only
                // for indexes this method disabled.
                string sqlCmd = " "
                              + " IF EXISTS(SELECT 1 FROM SYS.INDEXES WHERE NAME = '" + idxName + "' AND OBJECT_ID = OBJECT_ID('" + tableName + "'))"
                              + " BEGIN"
                              + "	 ALTER INDEX [" + idxName + "] ON [dbo].[" + tableName + "] DISABLE"
                              + "	 SELECT 1 Result "
                              + " END ELSE BEGIN"
                              + "	 SELECT 0 Result "
                              + " END "
                              + " ";

                SqlDataReader dr = Db.GetSqlDataReader(sqlCmd);

                if (dr.HasRows)
                {
                    dr.Read();
                    if (PxConvert.ToInt32(dr["Result"]) == 1)
                    {
                        indexName = idxName;
                    }
                }
                dr.Close();

                return indexName;
            }

            /// <summary>
            /// Copies whole master tables from central to local, one table per batch, in the order
            /// given. A bh_id of -1 means no branch filter; any other value restricts the delete
            /// and insert to rows of that branch. The code index is disabled around each table's
            /// copy and rebuilt once that table's batch succeeds.
            /// </summary>
            public static PxErrorMsg UpdateMaster(int bh_id, params string[] tables)
            {                
                // Left empty for bh_id -1. Otherwise it is appended inside the DELETE subquery, so
                // a local row is kept only when its central match belongs to the branch, and after
                // the INSERT's NOT EXISTS, so only the branch's central rows are added.
                string uniqueKeyCriteria = (bh_id != -1 ) ? " AND BH_Id = @BH_Id " : "";
                string centralDbSqlFormat = PxDBSynchronize.CentralDB_SQLServerFormatName;
                
                foreach (string tableName in tables)
                {
                    SyncForm.WriteLog("Update " + tableName + " ..");

                    string indexName = DisableIndex(tableName);
                    // Both fragments come from Db.Command: a SET list copying every column from
                    // alias C, and a join of aliases L and C on the table's primary key. They are
                    // read from the local table, so both sides must share the same key and
                    // columns.
                    string sql_UPDATE_SET = Db.Command.GetSQL_UPDATE_SET_BetweenTable(tableName, "C");
                    string sql_JoinWithPkey = Db.Command.GetSQL_JoinWithPrimaryKey(tableName, "L", "C");
                        
                    string centralTableName = centralDbSqlFormat + "." + tableName;

                    // The sums are cast to bigint before SUM so many rows cannot overflow an int
                    // total, and ISNULL makes an empty table sum to 0. Equal sums are taken as
                    // 'already in sync' and skip all changes. The DELETE sits in an empty
                    // TRY/CATCH, so a failed delete, for instance one blocked by a referencing
                    // row, lets the INSERT and UPDATE still run. UPDATE takes the central row
                    // whenever UpdateDt differs in either direction.
                    string sqlCmd =

                      " DECLARE @BH_Id int = " + bh_id + @"
                        DECLARE	@localSUM bigint 
						DECLARE	@centrSUM bigint 

                        SET @localSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + tableName + @"),0)
						SET @centrSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + centralTableName + @"),0)

                        IF	@localSUM <> @centrSUM
                        BEGIN
                            BEGIN TRY
							    DELETE " + tableName + " FROM " + tableName + " L WHERE NOT EXISTS (SELECT 1 FROM " + centralTableName + " C WHERE " + sql_JoinWithPkey + uniqueKeyCriteria + @")	    
						    END TRY BEGIN CATCH END	CATCH	

                            INSERT " + tableName + " SELECT * FROM " + centralTableName + " C WHERE NOT EXISTS (SELECT 1 FROM " + tableName + " L WHERE " + sql_JoinWithPkey + ") " + uniqueKeyCriteria + @" 		
                    	
									        
                            UPDATE " + tableName + " SET " + sql_UPDATE_SET + " FROM " + tableName + " L, " + centralTableName + " C WHERE " + sql_JoinWithPkey + @" AND L.UpdateDt <> C.UpdateDt
                        END ";

                    
                    PxErrorMsg msg = Db.ExecQuery(sqlCmd);

                    if (msg != null)
                    {
                        return msg;
                    }

                    if (indexName != string.Empty)
                    {
                        EnableIndex(tableName, indexName);
                    }
                }

                return null;
            }

            /// <summary>
            /// Copies ConfigPOS rows for this branch plus the shared rows with BH_Id -1 from
            /// central to local. Rows are only inserted and updated, never deleted. Example with
            /// bh_id 7: the sums cover BH_Id 7 and -1 on both sides, and the batch changes nothing
            /// when they match.
            /// </summary>
            public static PxErrorMsg UpdateConfigPOS(int bh_id)
            {
                string process = "Update ConfigPOS ..";
                SyncForm.WriteLog(process);

                string centralDbSqlFormat = PxDBSynchronize.CentralDB_SQLServerFormatName;
                string table = "ConfigPOS";

                string sql_SET = Db.Command.GetSQL_UPDATE_SET_BetweenTable(table, "C");
                string centralTableName = centralDbSqlFormat + "." + table;

                // A central row is inserted when no local row has its BH_Id, so the table is
                // expected to hold one row per BH_Id. The two UPDATEs refresh the branch row and
                // the shared row by joining on BH_Id; they overwrite every column from central
                // without comparing UpdateDt.
                string sqlCmd =

                      @" 
					    DECLARE	@BH_Id int = " + bh_id + @"
						DECLARE	@localSUM bigint 
						DECLARE	@centrSUM bigint  

						SET @localSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + table + @" WHERE BH_Id = @BH_Id OR BH_Id = -1),0)
						SET @centrSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + centralTableName + @" WHERE BH_Id = @BH_Id OR BH_Id = -1),0)

						IF	@localSUM <> @centrSUM
						BEGIN
						    INSERT " + table + " SELECT * FROM " + centralTableName + " C WHERE (BH_Id = @BH_Id OR BH_Id = -1) AND BH_Id NOT IN (SELECT BH_Id FROM " + table + @" WHERE BH_Id = @BH_Id OR BH_Id = -1) 
						    UPDATE " + table + " SET "+ sql_SET + " FROM " + table + " L, " + centralTableName + @" C WHERE C.BH_Id = L.BH_Id AND C.BH_Id = @BH_Id
						    UPDATE " + table + " SET " + sql_SET + " FROM " + table + " L, " + centralTableName + @" C WHERE C.BH_Id = L.BH_Id AND C.BH_Id = -1
						END ";

                PxErrorMsg msg = Db.ExecQuery(sqlCmd);

                return msg;
            }

            /// <summary>
            /// Copies MAS_MP_PX rows, which carry a Picture column, from central to local row by
            /// row, so the binary value can go in as an SqlParameter instead of SQL text. Only
            /// central rows are walked, so local-only rows stay, and the method returns null in
            /// every path.
            /// </summary>
            public static PxErrorMsg UpdateMAS_MP_PX()
            {
                string process = "Update MAS_MP_PX ..";
                SyncForm.WriteLog(process);

                // The same scalar query runs on each connection separately rather than through the
                // linked server; equal totals end the step early.
                string sqlCmd = "SELECT ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) Value FROM MAS_MP_PX),0) ";
                long phaClientSum = PxConvert.ToInt64(Db.GetScalar(sqlCmd));
                long phaServerSum = PxConvert.ToInt64(CentralDb.GetScalar(sqlCmd));

                if(phaClientSum == phaServerSum)
                {
                    return null;
                }
        
                PxData cData = new PxData(CentralDb);

                // CHECKSUM(*) gives a per-row fingerprint, so only key columns and that number are
                // loaded to decide which rows need copying. The local table gets MP_Id and PxNo as
                // its primary key so Rows.Find can look up each central row.
                sqlCmd = "SELECT MP_Id, PxNo, CHECKSUM (*) CheckSum FROM  MAS_MP_PX ";
                DataTable cTable = cData.GetDataTable(sqlCmd);
                DataTable lTable = Data.GetDataTable(sqlCmd);
                lTable.PrimaryKey = new DataColumn[] { lTable.Columns["MP_Id"], lTable.Columns["PxNo"] };
            
                int nInsert = 0;
                int nUpdate = 0;

                foreach (DataRow cRow in cTable.Rows)
                {
                    int MP_Id = PxConvert.ToInt32(cRow["MP_Id"]);
                    int PxNo = PxConvert.ToInt32(cRow["PxNo"]);

                    object image = null;

                    SqlParameter[] sqlPara = null;

                    DataRow lRow = lTable.Rows.Find(new object[] { MP_Id, PxNo });

                    if (lRow == null)
                    {                                               
                        // The full row is fetched only now, for rows that are missing or changed,
                        // so unchanged pictures are never transferred. Rows[0] expects the central
                        // row to still exist between the two queries.
                        DataRow row = cData.GetDataTable("SELECT * FROM MAS_MP_PX WHERE MP_Id=" + MP_Id + " AND PxNo=" + PxNo, "MAS_MP_PX", false, true).Rows[0];
                       
                        image = row["Picture", DataRowVersion.Current];
                        sqlPara = new SqlParameter[] {
                                        new System.Data.SqlClient.SqlParameter("@image", image)    
                        };

                        // The VALUES list is positional: MP_Id, PxNo, the picture parameter, then
                        // CreateDt and UpdateDt, so it depends on the table's column order
                        // matching.
                        sqlCmd = " INSERT  MAS_MP_PX VALUES(" + MP_Id + "," + PxNo + ",@image," + PxSQL.ToValues(row["CreateDt"], row["UpdateDt"]) + ")";                       
                        
                        Db.ExecQuery(sqlCmd, sqlPara);
                        nInsert++;
                    }
                    else if (PxConvert.ToInt64(lRow["CheckSum"]) != PxConvert.ToInt64(cRow["CheckSum"]))
                    {
                        DataRow row = cData.GetDataTable("SELECT * FROM MAS_MP_PX WHERE MP_Id=" + MP_Id + " AND PxNo=" + PxNo, "MAS_MP_PX", false, true).Rows[0];
                        image = row["Picture", DataRowVersion.Current];
                        sqlPara = new SqlParameter[] {
                                        new System.Data.SqlClient.SqlParameter("@image", image)    
                        };

                        sqlCmd =
                        " UPDATE  MAS_MP_PX SET " +
                        "                       Picture = @image, " +
                        "                       CreateDt = " + PxSQL.ToValues(row["CreateDt"]) + ", " +
                        "                       UpdateDt = " + PxSQL.ToValues(row["UpdateDt"]) +
                        "               WHERE   MP_Id = " + MP_Id + " AND PxNo = " + PxNo;

                        Db.ExecQuery(sqlCmd, sqlPara);
                        nUpdate++;
                    }
                    
                    // image stays null only when the row needed no write; a written row holds the
                    // Picture value, which is DBNull rather than null for an empty picture, so
                    // this logs once per inserted or updated row with the running totals.
                    if (image != null)
                    {
                        SyncForm.WriteLog(process + "  Insert(" + nInsert + ") | Update(" + nUpdate + ")", true);
                    }
                }

                return null;
            }

            public static PxErrorMsg UpdateMAS_MP_MM(int bh_id)
            {
                string process = "Update MAS_MP_MM ..";
                SyncForm.WriteLog(process);

                string centralDbSqlFormat = PxDBSynchronize.CentralDB_SQLServerFormatName;
                string table = "MAS_MP_MM";

                string sql_SET = Db.Command.GetSQL_UPDATE_SET_BetweenTable(table, "C");
                string centralTableName = centralDbSqlFormat + "." + table;
                string sql_JoinWithPkey = Db.Command.GetSQL_JoinWithPrimaryKey(table, "L", "C");

                // Only the sums and the INSERT use the warehouse list. The DELETE removes any
                // local row with no central match whatever its warehouse, and the UPDATE takes the
                // central values for any matching row whose UpdateDt differs. Unlike UpdateMaster,
                // this DELETE is not wrapped in TRY/CATCH, so its failure ends the batch with an
                // error.
                string sqlCmd =
                      @" 
						
					    DECLARE	@BH_Id int = " + bh_id + @"
						DECLARE	@TableWH_Id TableTypeWH_Id
						INSERT	@TableWH_Id SELECT Id FROM MAS_WH WHERE BH_Id = @BH_Id

						DECLARE	@localSUM bigint 
						DECLARE	@centrSUM bigint  

						SET @localSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + table + @" WHERE WH_Id IN (SELECT WH_Id FROM @TableWH_Id)),0)
						SET @centrSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + centralTableName + @" WHERE WH_Id IN (SELECT WH_Id FROM @TableWH_Id)),0)

						IF	@localSUM <> @centrSUM
						BEGIN
						    DELETE " + table + " FROM " + table + " L WHERE NOT EXISTS (SELECT 1 FROM " + centralTableName + " C WHERE " + sql_JoinWithPkey + @")	

                            INSERT " + table + " SELECT * FROM " + centralTableName + " C WHERE NOT EXISTS (SELECT 1 FROM " + table + " L WHERE " + sql_JoinWithPkey + @" AND L.WH_Id IN (SELECT WH_Id FROM @TableWH_Id)) AND C.WH_Id IN (SELECT WH_Id FROM @TableWH_Id)		
                    	
						    UPDATE " + table + " SET " + sql_SET + " FROM " + table + " L, " + centralTableName + " C WHERE " + sql_JoinWithPkey + @" AND L.UpdateDt <> C.UpdateDt

                        END ";

                PxErrorMsg msg = Db.ExecQuery(sqlCmd);

                return msg;
            }

            /// <summary>
            /// Replays customer merges recorded centrally. REC_MRG rows for MAS_CT are read from
            /// central, copied into a table variable on the local side and kept only when the
            /// comma-separated Id_From holds an Id of a local customer. Example: Id_From "12,15" is
            /// kept when local MAS_CT has Id 15. DISTINCT drops the repeats a multi-Id match would
            /// produce.
            /// </summary>
            public static PxErrorMsg MergeCustomerRecord()
            {
                PxData cData = new PxData(CentralDb);
                PxData lData = new PxData(Db);

                string query = "SELECT * FROM REC_MRG WHERE ATable = 'MAS_CT'";

                DataTable recTable = cData.GetDataTable(query, "REC_MRG", false, true);

                // The local query starts with a table variable declaration and gains one INSERT
                // per central row, so the batch grows with the number of merge records; the final
                // SELECT orders by CreateDt so merges are replayed in the order they were
                // recorded.
                query = " DECLARE	@REC_MRG TABLE(Id_From varchar(800), Id_To varchar(50), SQLParams varchar(MAX), CreateDt datetime) ";

                foreach(DataRow row in recTable.Rows)
                {
                    query += "INSERT @REC_MRG VALUES(" + PxSQL.ToValues(row["Id_From"], row["Id_To"], row["SQLParams"], row["CreateDt"]) + ") ";
                }

                query +=
                   " SELECT  DISTINCT R.Id_From,R.Id_To,R.SQLParams,R.CreateDt " +
                   " FROM    @REC_MRG R, MAS_CT CT WHERE CT.Id IN (SELECT Value FROM tv_SplitValue(R.Id_From,',')) " +
                   " ORDER   BY R.CreateDt ";

                DataTable queryTable = lData.GetDataTable(query);

                foreach (DataRow row in queryTable.Rows)
                {
                    SyncForm.WriteLog("Merge Customer Record ..");

                    string sqlParams = PxConvert.ToString(row["SQLParams"]);

                    // Each kept record runs sp_MergeRecord with its stored SQLParams in a
                    // transaction on a PxDb created just for it. A failure rolls back that record
                    // only and returns; records already committed stay merged.
                    query = "EXEC sp_MergeRecord " + PxSQL.ToValues(sqlParams, false);

                    PxDb db = new PxDb();
                    db.BeginTransaction();
                    PxErrorMsg msg = db.ExecQuery(query);

                    if(msg != null)
                    {
                        db.RollbackTransaction();
                        return msg;
                    }
                    
                    db.CommitTransaction();
                    db.Connection.Close();
                }

                return null;
            }

            /// <summary>
            /// Copies one table's rows matching criteria from readData to writeData in pages. The
            /// sums compared first span both databases through Db and CentralDb, whichever way the
            /// copy runs. A row is inserted when the target lacks its primary key and updated when
            /// the source UpdateDt is newer, so an older source never overwrites.
            /// </summary>
            public static PxErrorMsg UpdateCustomerRecord(string table, PxData readData, PxData writeData, string criteria)
            {                
                string sqlCmd = " " +
                              " SELECT ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) Value FROM " + table + " WHERE " + criteria + "),0) ";
                long phaClientSum = PxConvert.ToInt64(Db.GetScalar(sqlCmd));
                long phaServerSum = PxConvert.ToInt64(CentralDb.GetScalar(sqlCmd));

                PxData lData = new PxData(Db);

                bool isLocalCentral = Db == writeData.Db;

                if (phaClientSum != phaServerSum)
                {
                    sqlCmd = "SELECT COUNT(*) FROM  " + table + " H WHERE " + criteria;
                    int iCount = PxConvert.ToInt32(readData.Db.GetScalar(sqlCmd));

                    DataTable metaTable = readData.GetMetaTable(table);
                    // The primary key columns are turned into a comma list with quotes stripped,
                    // giving a valid ORDER BY list for ROW_NUMBER so pages come back in a stable
                    // order.
                    string sqlPkey = PxConvert.ToStringComma(metaTable.PrimaryKey).Replace("'","");

                    int nStep = 1;
                    int nRowPerStep = 1000;

                    // Pages run 1000 rows apart with an inclusive BETWEEN. Trace with iCount 2500:
                    // pages are rows 1-1001, 1001-2001 and 2001-3001, then nStep 3001 exceeds 2500
                    // and the loop stops. Rows 1001 and 2001 are sent twice; the second time the
                    // key already exists, so they are only updated if newer.
                    while (nStep <= iCount)
                    {
                        sqlCmd = " SELECT * FROM (SELECT *, ROW_NUMBER() OVER(ORDER BY " + sqlPkey + ") RowNo FROM  " + table + " WHERE " + criteria + ") H WHERE RowNo BETWEEN " + nStep + " AND " + (nStep + nRowPerStep);
                        
                        DataTable readTable = readData.GetDataTable(sqlCmd, table, true, true);
                        // RowNo is a helper column from the paging query; removing it leaves
                        // exactly the table's columns so "SELECT * FROM @Table" matches the target
                        // for INSERT.
                        readTable.Columns.Remove("RowNo");

                        // The page is turned into a DECLARE of a table variable filled with the
                        // page's values, so the insert and update below run entirely on the write
                        // side without a linked server.
                        sqlCmd = Db.Command.GetSQL_DECLARE_VariableTable(readTable, "@Table", true, true);

                        SyncForm.WriteLog(table + " [" + readData.Db.Connection.Database + "->" + writeData.Db.Connection.Database + "] Sent to compare(" + readTable.Rows.Count + ") N:" + iCount.ToString() + " Step:" + nStep.ToString() + "-" + (nStep + nRowPerStep).ToString(), true);

                        string bhIdUpdateCondition = string.Empty;
                        if (table != "MAS_CT")
                        {
                            // For child tables a row is inserted only when its customer (T.CT_Id)
                            // exists on the target, so these tables need a CT_Id column. MAS_CT
                            // itself is copied without this filter, and updates are not filtered
                            // either.
                            bhIdUpdateCondition = " AND EXISTS(SELECT 1 FROM MAS_CT CT WHERE CT.Id = T.CT_Id) ";
                        }

                        sqlCmd +=
                        " INSERT  " + table + " SELECT * FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM " + table + " MAS WHERE " + Db.Command.GetSQL_JoinWithPrimaryKey(table, "MAS", "T") + ") " + bhIdUpdateCondition + @"
                        UPDATE	" + table + @"  SET " + Db.Command.GetSQL_UPDATE_SET_BetweenTable(table, "T") + " FROM " + table + " MAS, @Table T " +
                                      " WHERE" + Db.Command.GetSQL_JoinWithPrimaryKey(table, "MAS", "T") + @" AND T.UpdateDt > MAS.UpdateDt ";

                        PxErrorMsg msg = writeData.Db.ExecQuery(sqlCmd);

                        if (msg != null)
                        {
                            return msg;
                        }
                        SyncForm.WriteLog(".....");
                        
                        nStep += nRowPerStep;                        
                    }
                }
                
                return null;
            }

            /// <summary>
            /// Runs UpdateCustomerRecord for each table over 61 date windows, local to central
            /// first and, when getBack is set, central to local afterwards. Style 110 renders the
            /// date as mm-dd-yyyy, so the cast drops the time and gives today's midnight.
            /// </summary>
            public static PxErrorMsg UpdateCustomerRecords(bool getBack, params string[] tables)
            {
                PxErrorMsg msg = null;
                
                string whereCaluse = "";
                PxData cData = new PxData(CentralDb);
                PxData lData = new PxData(Db);
                foreach (string table in tables)
                {                   
                    // Window i = -1 takes rows updated after midnight two days ago. Windows 0 to
                    // 59 are whole days: i = 0 is from yesterday's midnight to today's, i = 59 is
                    // from 60 days back to 59. Rows updated today fall only in the first window,
                    // and BETWEEN repeats boundary instants in two windows.
                    for (int i = -1; i < 60; i++)
                    {
                        if (i == -1)
                        {
                            whereCaluse = " UpdateDt > cast(convert(varchar(10), getdate(), 110) as datetime)- 2";
                        }
                        else
                        {
                            whereCaluse = " UpdateDt BETWEEN cast(convert(varchar(10), getdate(), 110) as datetime) - " + (i + 1) + " AND cast(convert(varchar(10), getdate(), 110) as datetime)-" + i;
                        }

                        SyncForm.WriteLog("Update " + table + " .. " + whereCaluse + "\r\n");

                        msg = UpdateCustomerRecord(table, lData, cData, whereCaluse);

                        if (msg != null)
                        {
                            return msg;
                        }

                        if (getBack)
                        {
                            msg = UpdateCustomerRecord(table, cData, lData, whereCaluse);

                            if (msg != null)
                            {
                                return msg;
                            }
                        }
                    }                    
                }

                return null;
            }

            /// <summary>
            /// Copies MAS_CT_PN rows matching dateCriteria row by row, in two passes. The first
            /// pass brings other branches' rows from central to local, the second sends this
            /// branch's rows from local to central. Within each pass a row with a different
            /// UpdateDt is overwritten by the source, whichever side is newer.
            /// </summary>
            public static PxErrorMsg UpdateCustomerPoint(int bh_id, string dateCriteria)
            {
                #region [ B -> F ]

                PxData cData = new PxData(CentralDb);
                PxData lData = new PxData(Db);

                string table = "MAS_CT_PN";
                string filterCriteria = string.Empty;

                filterCriteria = "  BH_Id <> " + bh_id + " AND " + dateCriteria;

                string sqlCmd = " " +
                              " SELECT ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) Value FROM " + table + " WHERE " + filterCriteria + "),0) ";
                long phaClientSum = PxConvert.ToInt64(Db.GetScalar(sqlCmd));
                long phaServerSum = PxConvert.ToInt64(CentralDb.GetScalar(sqlCmd));

                if (phaClientSum != phaServerSum)
                {
                    sqlCmd = "SELECT *  FROM  " + table + " WHERE " + filterCriteria;

                    // sTable is the source side and dTable the target. Both are loaded with the
                    // same query, and Rows.Find on dTable relies on the primary key set on the
                    // loaded table.
                    DataTable sTable = cData.GetDataTable(sqlCmd, table, true, true);
                    DataTable dTable = Data.GetDataTable(sqlCmd, table, true, true);

                    PxErrorMsg msg = null;

                    int nInsert = 0;
                    int nUpdate = 0;

                    bool found = false;
                    object[] pkey = new object[sTable.PrimaryKey.Length];

                    foreach (DataRow sRow in sTable.Rows)
                    {
                        for (int i = 0; i < sTable.PrimaryKey.Length; i++)
                        {
                            // The key values are taken by position, so the table's primary key
                            // columns must be its leading columns in key order. The array is
                            // reused from row to row because Find reads it only during the call.
                            pkey[i] = sRow[i];
                        }

                        found = false;

                        DataRow dRow = dTable.Rows.Find(pkey);


                        if (dRow == null)
                        {                            
                            // New rows are written with a positional INSERT built by
                            // PxSQL.ToValues from the whole source row.
                            sqlCmd = " INSERT " + table + " VALUES(" + PxSQL.ToValues(sRow) + ") ";

                            msg = lData.Db.ExecQuery(sqlCmd);

                            //Force update in case a foreign key or primary key dependence blocks the insert
                            if (msg != null && (msg.exception.ToString().Contains("FOREIGN KEY") || msg.exception.ToString().Contains("PRIMARY KEY")))
                            {
                                // When the INSERT fails on a foreign or primary key, the row is
                                // posted as an update instead. AcceptChanges followed by
                                // SetModified leaves the new row Modified rather than Added, and
                                // the result of that post is discarded so the loop carries on.
                                // Other INSERT errors keep msg set, are counted as inserts and end
                                // the method below.
                                dRow = dTable.NewRow();

                                lData.CopyRowData(dRow, sRow);
                                dTable.Rows.Add(dRow);
                                dRow.AcceptChanges();
                                dRow.SetModified();

                                msg = lData.PostDataRow(dRow, true);
                                msg = null;
                                nUpdate++;

                                found = true;
                            }
                            else
                            {
                                nInsert++;
                                found = true;
                            }
                        }
                        else if (PxConvert.ToDateTime(dRow["UpdateDt"]) != PxConvert.ToDateTime(sRow["UpdateDt"]))
                        {
                            lData.CopyRowData(dRow, sRow);
                            msg = lData.PostDataRow(dRow, true);
                            nUpdate++;
                            found = true;
                        }

                        // msg only stays non-null from a failed INSERT with another cause or from
                        // a failed update post; rows needing no change leave the previous value,
                        // which is null because any non-null value has already returned.
                        if (msg != null)
                        {
                            return msg;
                        }

                        if (found)
                        {
                            SyncForm.WriteLog(table + " [B->F] Insert(" + nInsert + ") | Update(" + nUpdate + ")", true);
                        }
                    }
                }
                #endregion [ B -> F ]

                #region [ F -> B ]

                // Second pass, front to back: the same comparison for this branch's rows, with
                // local Data as the source and central cData as the target.
                sqlCmd = " " +
                               " SELECT ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) Value FROM " + table + " WHERE " + " BH_Id = " + bh_id + " AND " + dateCriteria + "),0) ";

                phaClientSum = PxConvert.ToInt64(Db.GetScalar(sqlCmd));
                phaServerSum = PxConvert.ToInt64(CentralDb.GetScalar(sqlCmd));

                if (phaClientSum != phaServerSum)
                {
                    sqlCmd = "SELECT *  FROM  " + table + " WHERE " + " BH_Id = " + bh_id + " AND " + dateCriteria;

                    DataTable sTable = Data.GetDataTable(sqlCmd, table, true, true);
                    DataTable dTable = cData.GetDataTable(sqlCmd, table, true, true);

                    PxErrorMsg msg = null;

                    int nInsert = 0;
                    int nUpdate = 0;

                    bool found = false;
                    object[] pkey = new object[sTable.PrimaryKey.Length];

                    foreach (DataRow sRow in sTable.Rows)
                    {
                        for (int i = 0; i < sTable.PrimaryKey.Length; i++)
                        {
                            pkey[i] = sRow[i];
                        }

                        found = false;

                        DataRow dRow = dTable.Rows.Find(pkey);

                        if (dRow == null)
                        {
                            sqlCmd = " INSERT " + table + " VALUES(" + PxSQL.ToValues(sRow) + ") ";
                         
                            msg = cData.Db.ExecQuery(sqlCmd);

                            //Force update in case a foreign key or primary key dependence blocks the insert
                            if (msg != null && (msg.exception.ToString().Contains("FOREIGN KEY") || msg.exception.ToString().Contains("PRIMARY KEY")))
                            {
                                dRow = dTable.NewRow();

                                cData.CopyRowData(dRow, sRow);
                                dTable.Rows.Add(dRow);
                                dRow.AcceptChanges();
                                dRow.SetModified();

                                msg = cData.PostDataRow(dRow, true);
                                msg = null;
                                nUpdate++;

                                found = true;
                            }
                            else
                            {
                                nInsert++;
                                found = true;
                            }
                        }
                        else if (PxConvert.ToDateTime(dRow["UpdateDt"]) != PxConvert.ToDateTime(sRow["UpdateDt"]))
                        {
                            cData.CopyRowData(dRow, sRow);
                            msg = cData.PostDataRow(dRow, true);
                            nUpdate++;
                            found = true;
                        }

                        if (msg != null)
                        {
                            return msg;
                        }

                        if (found)
                        {
                            SyncForm.WriteLog(table + " [F->B] Insert(" + nInsert + ") | Update(" + nUpdate + ")", true);
                        }
                    }
                }
                #endregion [ F -> B ]

                return null;
            }

            /// <summary>
            /// Runs UpdateCustomerPoint over 61 windows and stops at the first error. Window -1
            /// uses UpdateDt after midnight two days ago; windows 0 to 59 use CreateDt in five-day
            /// steps, i = 0 covering today-5 to today and i = 59 covering today-300 to today-295.
            /// </summary>
            public static PxErrorMsg UpdateCustomerPoints(int bh_id)
            {
                string whereCaluse = "";               
                string table = "MAS_CT_PN";
                PxErrorMsg msg = null;

                for (int i = -1; i < 60; i++)
                {
                    if (i == -1)
                    {
                        whereCaluse = " UpdateDt > cast(convert(varchar(10), getdate(), 110) as datetime)- 2";
                    }
                    else
                    {
                        whereCaluse = " CreateDt BETWEEN cast(convert(varchar(10), getdate(), 110) as datetime) - " + (i + 1) * 5 + " AND cast(convert(varchar(10), getdate(), 110) as datetime)-" + i * 5;
                    }

                    SyncForm.WriteLog("Update " + table + " .. " + whereCaluse + "\r\n");

                    msg = UpdateCustomerPoint(bh_id, whereCaluse);

                    if (msg != null)
                    {
                        return msg;
                    }
                }               

                return null;
            }

            /// <summary>
            /// Copies promotion tables from central to local in a single batch: the variables are
            /// declared once and each table appends its own sum check, delete, insert and update.
            /// The whole table is compared with no branch filter.
            /// </summary>
            public static PxErrorMsg UpdatePromotionSetting(int bh_id, params string[] tables)
            {
                string sqlCmd =
                    " " +
                    " DECLARE	@BH_Id int = " + bh_id +
                    " DECLARE	@localSUM bigint " +
                    " DECLARE	@centrSUM bigint ";

                string centralDbSqlFormat = PxDBSynchronize.CentralDB_SQLServerFormatName;

                foreach (string tableName in tables)
                {
                    string centralTableName = centralDbSqlFormat + "." + tableName;
                    string sql_UPDATE_SET = Db.Command.GetSQL_UPDATE_SET_BetweenTable(tableName, "C");
                    string whereBh_PX = tableName == "PX_PROMO" ? " (SELECT Id FROM " + centralDbSqlFormat + ".PX_PROMO WHERE BHLimit = 0 OR Id IN (SELECT DISTINCT PX_Id FROM " + centralDbSqlFormat + ".PX_BH WHERE BH_Id = @BH_Id)) " : "";
                    string sql_JoinWithPkey = Db.Command.GetSQL_JoinWithPrimaryKey(tableName, "L", "C");

                    // Both the DELETE and the INSERT sit in empty TRY/CATCH blocks, so a failure
                    // in either is swallowed and the UPDATE still runs; the UPDATE takes central
                    // values whenever UpdateDt differs.
                    sqlCmd +=
                    @" 
                    
                    SET @localSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + tableName + @"),0)
                    SET @centrSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + centralTableName + @"),0)
 
                    IF	@localSUM <> @centrSUM
                    BEGIN                                               
                        BEGIN TRY
                            DELETE " + tableName + " FROM " + tableName + " L WHERE NOT EXISTS (SELECT 1 FROM " + centralTableName + " C WHERE " + sql_JoinWithPkey + @")	
					    END TRY BEGIN CATCH END	CATCH	

                        BEGIN TRY
                        INSERT " + tableName + " SELECT * FROM " + centralTableName + " C WHERE NOT EXISTS (SELECT 1 FROM " + tableName + " L WHERE " + sql_JoinWithPkey + @")		
					    END TRY BEGIN CATCH END	CATCH	
                    	
                        UPDATE " + tableName + " SET " + sql_UPDATE_SET + " FROM " + tableName + " L, " + centralTableName + " C WHERE " + sql_JoinWithPkey + @" AND L.UpdateDt <> C.UpdateDt

                    END ";
                 }
                
                PxErrorMsg msg = Db.ExecQuery(sqlCmd);

                return msg;
            }

            /// <summary>
            /// Sends this branch's POS_TM rows from local to central only: missing rows are
            /// inserted, rows with a different UpdateDt are overwritten by the local version, and
            /// nothing is deleted on either side.
            /// </summary>
            public static PxErrorMsg UpdatePOS_TM(int bh_id)
            {
                string centralDbSqlFormat = PxDBSynchronize.CentralDB_SQLServerFormatName;
                string tableName = "POS_TM";

                // The SET list is built with the placeholder "#" and the placeholder is swapped
                // for L, so central columns take local values. The join uses aliases C and L in
                // that order to match the central-first UPDATE.
                string sql_SET_BetweenTables = Db.Command.GetSQL_UPDATE_SET_BetweenTable(tableName, "#");
                string centralTableName = centralDbSqlFormat + "." + tableName;
                string sql_JoinKeyBetweenTable = Db.Command.GetSQL_JoinWithPrimaryKey(tableName, "L", "C");
                string sql_InverseJoinKeyBetweenTables = Db.Command.GetSQL_JoinWithPrimaryKey(tableName, "C", "L");

                SyncForm.WriteLog("Update " + tableName + " ..");

                string sqlCmd = " " +
                      @"                
                    DECLARE	@BH_Id int = " + bh_id + @"

                    DECLARE	@localSUM bigint 
                    DECLARE	@centrSUM bigint   
                    
                    SET @localSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + tableName + @" WHERE BH_Id = @BH_Id),0)
                    SET @centrSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + centralTableName + @" WHERE BH_Id = @BH_Id),0)

                    IF	@localSUM <> @centrSUM
                    BEGIN                        
                        -- Sync all insert/update of data --

                        -- Front(This Branch) -- > Back --
                        INSERT " + centralTableName + " SELECT * FROM " + tableName + " L WHERE NOT EXISTS (SELECT 1 FROM " + centralTableName + " C WHERE " + sql_InverseJoinKeyBetweenTables + @") AND L.BH_Id = @BH_Id
                        UPDATE " + centralTableName + " SET " + sql_SET_BetweenTables.Replace("#", "L") + " FROM " + centralTableName + " C, " + tableName + " L WHERE " + sql_InverseJoinKeyBetweenTables + @" AND C.UpdateDt <> L.UpdateDt AND L.BH_Id = @BH_Id

                    END ";

                PxErrorMsg msg = Db.ExecQuery(sqlCmd);

                return msg;
            }

            /// <summary>
            /// Same one-way local-to-central copy as UpdatePOS_TM, applied to POS_PT_EX rows of
            /// this branch.
            /// </summary>
            public static PxErrorMsg UpdatePOS_PT_EX(int bh_id)
            {
                string centralDbSqlFormat = PxDBSynchronize.CentralDB_SQLServerFormatName;
                string tableName = "POS_PT_EX";

                string sql_SET_BetweenTables = Db.Command.GetSQL_UPDATE_SET_BetweenTable(tableName, "#");
                string centralTableName = centralDbSqlFormat + "." + tableName;
                string sql_JoinKeyBetweenTable = Db.Command.GetSQL_JoinWithPrimaryKey(tableName, "L", "C");
                string sql_InverseJoinKeyBetweenTables = Db.Command.GetSQL_JoinWithPrimaryKey(tableName, "C", "L");

                SyncForm.WriteLog("Update " + tableName + " ..");

                string sqlCmd = " " +
                      @"                
                    DECLARE	@BH_Id int = " + bh_id + @"

                    DECLARE	@localSUM bigint 
                    DECLARE	@centrSUM bigint   
                    
                    SET @localSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + tableName + @" WHERE BH_Id = @BH_Id),0)
                    SET @centrSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + centralTableName + @" WHERE BH_Id = @BH_Id),0)

                    IF	@localSUM <> @centrSUM
                    BEGIN                        
                        -- Sync all insert/update of data --

                        -- Front(This Branch) -- > Back --
                        INSERT " + centralTableName + " SELECT * FROM " + tableName + " L WHERE NOT EXISTS (SELECT 1 FROM " + centralTableName + " C WHERE " + sql_InverseJoinKeyBetweenTables + @") AND L.BH_Id = @BH_Id
                        UPDATE " + centralTableName + " SET " + sql_SET_BetweenTables.Replace("#", "L") + " FROM " + centralTableName + " C, " + tableName + " L WHERE " + sql_InverseJoinKeyBetweenTables + @" AND C.UpdateDt <> L.UpdateDt AND L.BH_Id = @BH_Id

                    END ";

                
                PxErrorMsg msg = Db.ExecQuery(sqlCmd);

                return msg;
            }

            /// <summary>
            /// Copies one transaction table for one date window. With getBack set, other branches'
            /// rows first come from central to local; then this branch's rows always go from local
            /// to central. Both passes compare rows by primary key and UpdateDt, and the source
            /// wins on any difference.
            /// </summary>
            public static PxErrorMsg UpdatePOSTransaction(int bh_id, bool getBack, string table, string dateCriteria)
            {
                PxData cData = new PxData(CentralDb);
                PxData lData = new PxData(Db);

                string sqlCmd = string.Empty;

                {

                    if (getBack)
                    {
                        // The two passes use complementary filters, BH_Id <> bh_id and BH_Id =
                        // bh_id, so no row is copied in both directions.
                        sqlCmd = " " +
                                      " SELECT ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) Value FROM " + table + " WHERE " + " BH_Id <> " + bh_id + " AND " + dateCriteria + "),0) ";
                        long cTableSum = PxConvert.ToInt64(Db.GetScalar(sqlCmd));
                        long lTableSum = PxConvert.ToInt64(CentralDb.GetScalar(sqlCmd));

                        if (cTableSum != lTableSum)
                        {
                            sqlCmd = "SELECT *  FROM  " + table + " WHERE " + "  BH_Id <> " + bh_id + " AND " + dateCriteria;

                            DataTable serverTable = cData.GetDataTable(sqlCmd, table, true, true);
                            DataTable localTable = Data.GetDataTable(sqlCmd, table, true, true);
                            
                            PxErrorMsg msg = null;

                            int nInsert = 0;
                            int nUpdate = 0;

                            bool isProcessed = false;
                            object[] pkey = new object[serverTable.PrimaryKey.Length];

                            foreach (DataRow sRow in serverTable.Rows)
                            {
                                for( int i  = 0 ; i < serverTable.PrimaryKey.Length ; i++ )
                                {
                                    pkey[i] = sRow[i];
                                }

                                isProcessed = false;

                                DataRow lRow = localTable.Rows.Find(pkey);
                                
                                if (lRow == null)
                                {
                                    // A missing row is first deleted by key and then inserted. The
                                    // local table was loaded with the date filter, so a row with
                                    // the same key but outside the window may still exist locally;
                                    // the DELETE clears it so the INSERT does not hit the key.
                                    sqlCmd = " DELETE " + table + " WHERE ";

                                    for (int i = 0; i < serverTable.PrimaryKey.Length; i++)
                                    {
                                        sqlCmd += serverTable.PrimaryKey[i].ColumnName + " = " + PxSQL.ToValues(pkey[i]);

                                        if (i < serverTable.PrimaryKey.Length - 1)
                                        {
                                            sqlCmd += " AND ";
                                        }
                                    }
                                    sqlCmd += " INSERT " + table + " VALUES(" + PxSQL.ToValues(sRow) + ")";

                                    msg = lData.Db.ExecQuery(sqlCmd);

                                    //Force update in case a foreign key or primary key dependence blocks the insert
                                    if (msg != null && (msg.exception.ToString().Contains("FOREIGN KEY") || msg.exception.ToString().Contains("PRIMARY KEY")))
                                    {
                                        lRow = localTable.NewRow();

                                        lData.CopyRowData(lRow, sRow);
                                        localTable.Rows.Add(lRow);
                                        lRow.AcceptChanges();
                                        lRow.SetModified();
                                        msg = lData.PostDataRow(lRow, true);
                                        msg = null;
                                        nUpdate++;

                                        isProcessed = true;
                                    }
                                    else
                                    {
                                        nInsert++;
                                        isProcessed = true;
                                    }
                                }
                                else if (PxConvert.ToDateTime(lRow["UpdateDt"]) != PxConvert.ToDateTime(sRow["UpdateDt"]))
                                {                                    
                                    lData.CopyRowData(lRow, sRow);
                                    msg = lData.PostDataRow(lRow, true);
                                    nUpdate++;
                                    isProcessed = true;
                                }

                                if (msg != null)
                                {
                                    return msg;
                                }

                                if (isProcessed)
                                {
                                    SyncForm.WriteLog(table + " [B->F] Insert(" + nInsert + ") | Update(" + nUpdate + ")", true);
                                }
                            }
                        }
                    }
                }
                
                sqlCmd = " " +
                        " SELECT ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) Value FROM " + table + " WHERE " + " BH_Id = " + bh_id + " AND " + dateCriteria + "),0) ";
                long lTableSum_1 = PxConvert.ToInt64(Db.GetScalar(sqlCmd));
                long hTableSum_1 = PxConvert.ToInt64(CentralDb.GetScalar(sqlCmd));

                if (lTableSum_1 != hTableSum_1)
                {
                    // For POS_PI both the SELECT and the INSERT use a column list from
                    // GetColumnList built with the "X_*" pattern instead of "*"; other tables are
                    // copied with all columns.
                    string fixColumns = "*";

                    if (table == "POS_PI")
                    {
                        PxSQL.Command cmd = new PxSQL.Command(Db);
                        fixColumns = cmd.GetColumnList("POS_PI", true, "X_*");
                    }


                    sqlCmd = "SELECT " + fixColumns + " FROM  " + table + " WHERE " + " BH_Id = " + bh_id + " AND " + dateCriteria;

                    DataTable sTable = Data.GetDataTable(sqlCmd, table, true, true);
                    DataTable dTable = cData.GetDataTable(sqlCmd, table, true, true);

                    PxErrorMsg msg = null;

                    int nInsert = 0;
                    int nUpdate = 0;

                    bool found = false;
                    object[] pkey = new object[sTable.PrimaryKey.Length];

                    foreach (DataRow sRow in sTable.Rows)
                    {
                        for( int i = 0 ; i < sTable.PrimaryKey.Length ; i++ )
                        {
                            pkey[i] = sRow[i];
                        }

                        found = false;

                        DataRow dRow = dTable.Rows.Find(pkey);

                        if (dRow == null)
                        {
                            if (table == "POS_PI")
                            {
                                sqlCmd = " INSERT " + table + "(" + fixColumns + ") VALUES(" + PxSQL.ToValues(sRow) + ") ";
                            }
                            else
                            {
                                sqlCmd = " INSERT " + table + " VALUES(" + PxSQL.ToValues(sRow) + ") ";
                            }

                            msg = cData.Db.ExecQuery(sqlCmd);

                            //Force update in case a foreign key or primary key dependence blocks the insert
                            if (msg != null && (msg.exception.ToString().Contains("FOREIGN KEY") || msg.exception.ToString().Contains("PRIMARY KEY")))
                            {
                                dRow = dTable.NewRow();

                                cData.CopyRowData(dRow, sRow);
                                dTable.Rows.Add(dRow);
                                dRow.AcceptChanges();
                                dRow.SetModified();

                                msg = cData.PostDataRow(dRow, true);
                                msg = null;
                                nUpdate++;

                                found = true;
                            }
                            else
                            {
                                nInsert++;
                                found = true;
                            }
                        }
                        else if (PxConvert.ToDateTime(dRow["UpdateDt"]) != PxConvert.ToDateTime(sRow["UpdateDt"]))
                        {
                            cData.CopyRowData(dRow, sRow);
                            msg = cData.PostDataRow(dRow, true);
                            nUpdate++;
                            found = true;
                        }

                        if (msg != null)
                        {
                            return msg;
                        }

                        if (found)
                        {
                            // Each POS_PI row written to central also queues its BH_Id, WH_Id and
                            // MP_Id in the local SYC_RPC table, which ReprocessStockCard later
                            // turns into central STK_PPC entries.
                            if (table == "POS_PI")
                            {
                               sqlCmd = " INSERT SYC_RPC VALUES(" + PxSQL.ToValues(sRow["BH_Id"], sRow["WH_Id"], sRow["MP_Id"]) + ")";
                               msg = Db.ExecQuery(sqlCmd);

                               if (msg != null)
                               {
                                   return msg;
                               }
                            }

                            SyncForm.WriteLog(table + " [F->B] Insert(" + nInsert + ") | Update(" + nUpdate + ")", true);
                        }
                    }
                }


                return null;
            }

            /// <summary>
            /// Runs UpdatePOSTransaction for each table over 11 windows and stops at the first
            /// error: window -1 uses UpdateDt after midnight two days ago, windows 0 to 9 use
            /// CreateDt in five-day steps back to 50 days.
            /// </summary>
            public static PxErrorMsg UpdatePOSTransactions(int bh_id, bool getBack, params string[] tables)
            {               
                string whereCaluse = "";
                PxErrorMsg msg = null;

                foreach (string table in tables)
                {
                    for (int i = -1; i < 10; i++)
                    {
                        if (i == -1)
                        {
                            whereCaluse = " UpdateDt > cast(convert(varchar(10), getdate(), 110) as datetime)- 2";
                        }
                        else
                        {
                            whereCaluse = " CreateDt BETWEEN cast(convert(varchar(10), getdate(), 110) as datetime) - " + (i + 1) * 5 + " AND cast(convert(varchar(10), getdate(), 110) as datetime)-" + i * 5;
                        }

                        SyncForm.WriteLog("Update " + table + " .. " + whereCaluse + "\r\n");

                        msg = UpdatePOSTransaction(bh_id, getBack, table, whereCaluse);

                        if (msg != null)
                        {
                            return msg;
                        }
                    }
                }

                return null;
            }

            /// <summary>
            /// Syncs this branch's DOC_DR rows in both directions, split by DPCode. Rows whose
            /// DPCode is outside posDPCodeList come from central to local, rows with one of those
            /// codes go from local to central. DocNextNo is passed to both the SET builder and the
            /// column list builder, and that column list is used for the inserts in both
            /// directions.
            /// </summary>
            public static PxErrorMsg UpdateDOC_DR(int bh_id)
            {
                string sql_Where_AND_BH_Id = " AND BH_Id = @BH_Id ";                
                string centralDbSqlFormat = PxDBSynchronize.CentralDB_SQLServerFormatName;
                string tableName = "DOC_DR";
                SyncForm.WriteLog("Update " + tableName + " ..");

                string sql_UPDATE_SET = Db.Command.GetSQL_UPDATE_SET_BetweenTable(tableName, "#", "DocNextNo");
                string sql_JoinWithPkey = Db.Command.GetSQL_JoinWithPrimaryKey(tableName, "L", "C");
                string centralTableName = centralDbSqlFormat + "." + tableName;

                string columnList = Db.Command.GetColumnList(tableName, "DocNextNo");

                string posDPCodeList = "'911000','921000','931000','941000'";
                // The local DELETE touches only rows outside posDPCodeList whose central match for
                // this branch is gone, and runs in an empty TRY/CATCH so a failure lets the rest
                // run. Updates copy whichever side owns the code whenever UpdateDt differs.
                string sqlCmd =
                      @"                
                    DECLARE @BH_Id int = " + bh_id + @"

                    DECLARE	@localSUM bigint 
                    DECLARE	@centrSUM bigint 

                    SET @localSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + tableName + @" WHERE BH_Id = @BH_Id),0)
                    SET @centrSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + centralTableName + @" WHERE BH_Id = @BH_Id),0)

                    IF	@localSUM <> @centrSUM
                    BEGIN
                        BEGIN TRY
                            DELETE " + tableName + " FROM " + tableName + " L WHERE  DPCode NOT IN (" + posDPCodeList + @") AND NOT EXISTS (SELECT 1 FROM " + centralTableName + " C WHERE " + sql_JoinWithPkey + sql_Where_AND_BH_Id + @")	    
						END TRY BEGIN CATCH END	CATCH	

                        -- Get all from Backoffice except Ticket DPCode NOT IN ( posDPCodeList )
                        INSERT " + tableName + "(" + columnList + ") SELECT " + columnList + " FROM " + centralTableName + " C WHERE C.DPCode NOT IN (" + posDPCodeList + @") AND NOT EXISTS (SELECT 1 FROM " + tableName + " L WHERE " + sql_JoinWithPkey + ") " + sql_Where_AND_BH_Id + @" 		                    	
                        UPDATE " + tableName + " SET " + sql_UPDATE_SET.Replace("#", "C") + @"  FROM " + tableName + " L, " + centralTableName + " C WHERE C.DPCode NOT IN (" + posDPCodeList + ") AND " + sql_JoinWithPkey + @" AND L.BH_Id = @BH_Id AND L.UpdateDt <> C.UpdateDt

                        -- Insert/Update Only Ticket from Front to Backoffice 
                        INSERT " + centralTableName + "(" + columnList + ") SELECT " + columnList + " FROM " + tableName + " L WHERE L.DPCode IN (" + posDPCodeList + ") AND NOT EXISTS (SELECT 1 FROM " + centralTableName + " C WHERE " + sql_JoinWithPkey + ") " + sql_Where_AND_BH_Id + @" 		                    	
                        UPDATE " + centralTableName + " SET " + sql_UPDATE_SET.Replace("#", "L") + @"  FROM " + centralTableName + " C, " + tableName + " L WHERE L.DPCode IN (" + posDPCodeList + ") AND " + sql_JoinWithPkey + @" AND L.BH_Id = @BH_Id AND L.UpdateDt <> C.UpdateDt

                    END ";

                PxErrorMsg msg = Db.ExecQuery(sqlCmd);

                if (msg != null)
                {
                    return msg;
                }

                return null;
            }

            /// <summary>
            /// Merges DOC_LG rows for this branch, matching either BH_Id or BH_Id_Action, by
            /// inserting what each side lacks. Nothing is updated or deleted. Central rows are
            /// copied down first, so the upward INSERT then skips them because they now exist
            /// locally.
            /// </summary>
            public static PxErrorMsg UpdateDOC_LG(int bh_id)
            {
                string sql_Where_AND_BH_Id = " AND ( BH_Id = @BH_Id or BH_Id_Action = @BH_Id )";                
                string centralDbSqlFormat = PxDBSynchronize.CentralDB_SQLServerFormatName;
                string tableName = "DOC_LG";
                SyncForm.WriteLog("Update " + tableName + " ..");

                string sql_JoinWithPkey = Db.Command.GetSQL_JoinWithPrimaryKey(tableName, "L", "C");                
                string centralTableName = centralDbSqlFormat + "." + tableName;

                string sqlCmd =
                      @"                
                    DECLARE @BH_Id int = " + bh_id + @"

                    DECLARE	@localSUM bigint 
                    DECLARE	@centrSUM bigint 

                    SET @localSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + tableName + @" WHERE BH_Id = @BH_Id or BH_Id_Action = @BH_Id ),0)
                    SET @centrSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + centralTableName + @" WHERE BH_Id = @BH_Id or BH_Id_Action = @BH_Id ),0)

                    IF	@localSUM <> @centrSUM
                    BEGIN                        
                        INSERT " + tableName + " SELECT * FROM " + centralTableName + " C WHERE NOT EXISTS (SELECT 1 FROM " + tableName + " L WHERE " + sql_JoinWithPkey + ") " + sql_Where_AND_BH_Id + @" 		
                        INSERT " + centralTableName + " SELECT * FROM " + tableName + " L WHERE NOT EXISTS (SELECT 1 FROM " + centralTableName + " C WHERE " + sql_JoinWithPkey + ") " + sql_Where_AND_BH_Id + @" 		
                    END ";

                PxErrorMsg msg = Db.ExecQuery(sqlCmd);

                if (msg != null)
                {
                    return msg;
                }

                return null;
            }

            /// <summary>
            /// Sends DOC_SX_I rows of DocType 'CB' in this branch's warehouses from local to
            /// central for one date window. Changes are detected with CHECKSUM over the listed
            /// business columns instead of UpdateDT, so differences in those columns are what
            /// trigger a write.
            /// </summary>
            public static PxErrorMsg UpdateTreatmentRawMatUsed(int bh_id, string dateCriteria)
            {
                PxData cData = new PxData(CentralDb);
                PxData lData = new PxData(Db);

                DataTable tbWH = Data.GetDataTable("SELECT Id FROM MAS_WH WHERE BH_Id = " + bh_id);
                // The warehouse list comes from local MAS_WH and is spliced into IN (...) for both
                // the sum and the row queries.
                string whList = PxConvert.ToStringComma(tbWH, "Id");

                string table = "DOC_SX_I";
                string criteriaKeys = "DocNo,DocDate,DocStatus,ItemNo,BC_Id,MP_Id,MPType,UM_Id,UMRatio,WH_Id,Qty";

                string sqlCmd = " " +
                      " SELECT ISNULL((SELECT SUM(CAST(CHECKSUM(" + criteriaKeys + ") as bigint)) Value FROM " + table + " WHERE " + " WH_Id IN (" + whList + ") AND DocType = 'CB' AND " + dateCriteria + "),0) ";
                
                long clientSum = PxConvert.ToInt64(Db.GetScalar(sqlCmd));
                long serverSum = PxConvert.ToInt64(CentralDb.GetScalar(sqlCmd));

                if (clientSum != serverSum)
                {
                    string fixedColumns = new Elvotor.Data.PxSQL.Command(Db).GetColumnList("DOC_SX_I", true, "X_*");

                    // Each loaded row carries its own CheckSUM column, so changed rows are found
                    // by comparing one number per key. The column is left out of the INSERT and of
                    // CopyRowData because the table has no such column.
                    sqlCmd = "SELECT " + fixedColumns + ",CAST(CHECKSUM(" + criteriaKeys + ") as bigint) CheckSUM FROM  " + table + " WHERE " + " WH_Id IN (" + whList + ") AND DocType = 'CB' AND " + dateCriteria;

                    DataTable sTable = Data.GetDataTable(sqlCmd, table, true, true);
                    DataTable dTable = cData.GetDataTable(sqlCmd, table, true, true);

                    PxErrorMsg msg = null;

                    int nInsert = 0;
                    int nUpdate = 0;

                    bool found = false;
                    object[] pkey = new object[sTable.PrimaryKey.Length];

                    foreach (DataRow sRow in sTable.Rows)
                    {
                        for (int i = 0; i < sTable.PrimaryKey.Length; i++)
                        {
                            pkey[i] = sRow[i];
                        }

                        found = false;
                        
                        DataRow dRow = dTable.Rows.Find(pkey);

                        if (dRow == null)
                        {
                            sqlCmd = " INSERT " + table + "(" + fixedColumns + ") VALUES(" + PxSQL.ToValues(sRow, "CheckSUM") + ") ";
                            msg = cData.Db.ExecQuery(sqlCmd);
                            nInsert++;
                            found = true;
                        }
                        else if (PxConvert.ToInt64(sRow["CheckSUM"]) != PxConvert.ToInt64(dRow["CheckSUM"]))
                        {
                            cData.CopyRowData(dRow, sRow, "CheckSUM");
                            msg = cData.PostDataRow(dRow, true);
                            nUpdate++;                            
                            found = true;
                        }

                        if (msg != null)
                        {
                            return msg;
                        }

                        if (found)
                        {
                            // Every row written queues bh_id, WH_Id and MP_Id in the local SYC_RPC
                            // table so ReprocessStockCard schedules central stock reprocessing for
                            // that item and warehouse.
                            sqlCmd = " INSERT SYC_RPC VALUES(" + PxSQL.ToValues(bh_id, sRow["WH_Id"], sRow["MP_Id"]) + ")";
                            msg = Db.ExecQuery(sqlCmd);

                            if (msg != null)
                            {
                                return msg;
                            }

                            SyncForm.WriteLog(table + " [F->B] Insert(" + nInsert + ") | Update(" + nUpdate + ")", true);
                        }                   
                    }
                }


                return null;
            }

            /// <summary>
            /// Calls UpdateTreatmentRawMatUsed for four rolling windows: the last day, 1 to 7 days,
            /// 7 to 30 days and 30 to 365 days back. GETDATE keeps the time of day, so the
            /// boundaries move with the clock, and BETWEEN repeats boundary instants in two
            /// windows.
            /// </summary>
            public static PxErrorMsg UpdateTreatmentRawMatUseds(int bh_id)
            {
                string whereCaluse = "";                               
                PxErrorMsg msg = null;

                for (int i = 0; i < 4; i++)
                {
                    if (i == 0)
                    {
                        whereCaluse = " DocDate > GETDATE()-1 ";
                    }
                    else if (i == 1)
                    {
                        whereCaluse = " DocDate BETWEEN GETDATE()-7 AND GETDATE()-1 ";
                    }
                    else if (i == 2)
                    {
                        whereCaluse = " DocDate BETWEEN GETDATE()-30 AND GETDATE()-7 ";
                    }
                    else if (i == 3)
                    {
                        whereCaluse = " DocDate BETWEEN GETDATE()-365 AND GETDATE()-30 ";
                    }

                    SyncForm.WriteLog("Update DOC_SX_I (UpdateTreatmentRawMatUseds) .. " + whereCaluse + "\r\n");

                    msg = UpdateTreatmentRawMatUsed(bh_id, whereCaluse);

                    if (msg != null)
                    {
                        return msg;
                    }
                }

                return null;
            }

            /// <summary>
            /// Copies the document headers and items of one doctype from readData to writeData.
            /// Headers are chosen by comparison with the target's Id and UpdateDt pairs; a missing
            /// header is inserted, and a newer one replaces the target's header. The items of every
            /// copied header are deleted on the target and then re-inserted, and when the target is
            /// local, other branches' documents are removed from it afterwards.
            /// </summary>
            public static PxErrorMsg UpdateDocumentations(int bh_id, string doctype, PxData readData, PxData writeData)
            {
                string table = Elvotor.Base.Document.DocParams.GetTableName(doctype);
                string detailTable = Elvotor.Base.Document.DocParams.GetDetailTableName(doctype);

                // Transfer documents in DOC_ST_ST belong to a branch as sender or receiver, so
                // both BH_Id and BH_Id_TR are matched. The three tables shared by several doctypes
                // also get a DocType filter, written with "#" and replaced by the alias needed in
                // each query.
                string bhIdCirteria = table == "DOC_ST_ST" ? " (H.BH_Id = " + bh_id + " OR H.BH_Id_TR = " + bh_id + ") " : " (H.BH_Id = " + bh_id + ") ";
                bool isHaveDocType = table == "DOC_ST_ST" || table == "DOC_AR_AR" || table == "DOC_AP_AP";
                string docTypeCriteria = (isHaveDocType ? " #.DocType = " + PxSQL.ToValues(doctype) + " " : " 1=1 ");
              
                string documentItemClumnList = "I.*";

                if (isHaveDocType)
                {
                    // For the shared item table the item columns are listed explicitly with the
                    // "I." prefix: "A,B" becomes "I.A,I.B".
                    documentItemClumnList = new Elvotor.Data.PxSQL.Command(Db).GetColumnList("DOC_SX_I", true, "X_*");
                    documentItemClumnList = "I." + documentItemClumnList.Replace(",", ",I.");
                }

                Db.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
                CentralDb.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);

                // Run on both sides, this batch moves UpdateDt back one day on posted headers
                // (DocStatus <> 0) that have no items. The other side's copy of such a header then
                // counts as newer, so it and its items are sent here. The same batch ends by
                // returning the header sum that is compared next.
                string sqlCmd = @"

                    UPDATE	" + table + @" SET UpdateDt = DateAdd(dd,-1,UpdateDt) -- Force Update from another site when no have item in document items
                    FROM	" + table + @" H
                    WHERE   " + bhIdCirteria + " AND " + docTypeCriteria.Replace("#", "H") + @" AND H.DocStatus <> 0  AND 
                            NOT EXISTS(SELECT 1 FROM " + detailTable + @" I WHERE H.Id = I.DocId AND " + docTypeCriteria.Replace("#", "I") + @")

                    SELECT ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) Value FROM " + table + @" H WHERE " + bhIdCirteria + " AND " + docTypeCriteria.Replace("#", "H") + " ),0) ";
                
                long clientSum = PxConvert.ToInt64(Db.GetScalar(sqlCmd));
                long serverSum = PxConvert.ToInt64(CentralDb.GetScalar(sqlCmd));

                Db.CommitTransaction();
                CentralDb.CommitTransaction();

                if (clientSum != serverSum)
                {
                    sqlCmd = "SELECT Id, UpdateDt FROM  " + table + " H WHERE " + bhIdCirteria + " AND " + docTypeCriteria.Replace("#", "H");
                    DataTable cPkeysTable = writeData.GetDataTable(sqlCmd, doctype, true, true);
                    
                    // The target's header keys and dates are written into a table variable in the
                    // read-side batch. The first result set then lists headers missing on the
                    // target (RowState 'I') and headers newer than the target's (RowState 'U');
                    // the second lists all items of those headers, and the UNION there drops
                    // duplicate item rows.
                    sqlCmd = " DECLARE @Table TABLE(DocId bigint, UpdateDt datetime) \r\n";

                    foreach (DataRow row in cPkeysTable.Rows)
                    {
                        sqlCmd += "INSERT @Table VALUES(" + PxSQL.ToValues(row["Id"], row["UpdateDt"]) + ")\r\n";
                    }

                    // Get Document records between terminal
                    sqlCmd +=
                        @" 
                        -- DOCUMENT ------------------------------------
                        -- Get Data for Insert  
                        SELECT H.*,'I' RowState FROM " + table + @" H			WHERE " + bhIdCirteria + " AND " + docTypeCriteria.Replace("#", "H") + @" AND H.DocStatus <> 0 AND NOT EXISTS(SELECT 1 FROM @Table T WHERE T.DocId = H.Id)

                        UNION   ALL

                        -- Get Data for Update  
                        SELECT H.*,'U' RowState FROM " + table + " H, @Table T	WHERE  " + docTypeCriteria.Replace("#", "H") + @" AND H.DocStatus <> 0 AND T.DocId = H.Id AND H.UpdateDt > T.UpdateDt 


                        -- DOCUMENT ITEMS ------------------------------
                        -- Get Doc Items for Update by (delete and insert)

                        SELECT " + documentItemClumnList + " FROM " + table + " H, " + detailTable + @" I	        WHERE " + bhIdCirteria + " AND " + docTypeCriteria.Replace("#", "H") + @" AND H.DocStatus <> 0 AND NOT EXISTS(SELECT 1 FROM @Table T WHERE T.DocId = H.Id) AND
																				                                                H.Id = I.DocId AND " + docTypeCriteria.Replace("#", "I") +@"
                        UNION   

                        SELECT " + documentItemClumnList + " FROM " + table + " H, @Table T, " + detailTable + @" I	WHERE " + bhIdCirteria + " AND " + docTypeCriteria.Replace("#", "H") + @" AND H.DocStatus <> 0 AND T.DocId = H.Id AND
																								                                                        H.Id = I.DocId AND " + docTypeCriteria.Replace("#", "I") + " AND H.UpdateDt > T.UpdateDt " + @"
                        ";

                    PxErrorMsg msg = null;

                    {
                        readData.Db.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
                    }

                    // A null DataSet means the read failed; the read transaction is rolled back
                    // and an error carrying the SQL text is returned.
                    DataSet sDataSet = readData.GetDataSet(sqlCmd, true, false);
                    
                    if (sDataSet == null)
                    {
                        {
                            readData.Db.RollbackTransaction();
                        }
                        
                        msg = new PxErrorMsg();
                        msg.sqlError = sqlCmd;
                        msg.errorText = "Cannot load data..";
                        return msg;
                    }
                    else
                    {
                        {
                            readData.Db.CommitTransaction();
                        }
                    }

                    DataTable sTable = sDataSet.Tables[0];
                    sTable.TableName = table;
                    sTable.PrimaryKey = new DataColumn[] { sTable.Columns["Id"] };

                    DataTable sItemTable = sDataSet.Tables[1];
                    sItemTable.TableName = detailTable;
                    // Item keys: DOC_SX_I holds several doctypes, so DocType is part of its key
                    // together with DocId and ItemId; other detail tables use DocId and ItemId.
                    if( detailTable == "DOC_SX_I" )
                    {
                        sItemTable.PrimaryKey = new DataColumn[] { sItemTable.Columns["DocId"], sItemTable.Columns["DocType"], sItemTable.Columns["ItemId"] };
                    }
                    else
                    {
                        sItemTable.PrimaryKey = new DataColumn[] { sItemTable.Columns["DocId"], sItemTable.Columns["ItemId"] };
                    }

                    writeData.Db.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);

                    // Before any write, StopAllTriggers is set and the tg_<table>_UpdateDt trigger
                    // is disabled on the target table; both are restored by the matching statement
                    // after the items, inside the same transaction.
                    sqlCmd = " UPDATE ConfigDb SET StopAllTriggers = 'True';\r\n" + // Disable POST Trigger Update Process
                              " DISABLE TRIGGER tg_" + table + "_UpdateDt ON " + table;
                    
                    msg = writeData.Db.ExecQuery(sqlCmd);

                    if (msg != null)
                    {
                        writeData.Db.RollbackTransaction();
                        return msg;
                    }

                    // RowState from the query chooses the DataRow state, Added for 'I' and
                    // Modified for 'U', which PostDataRow then writes. SetAdded and SetModified
                    // only work on Unchanged rows, so the data set must come back with its changes
                    // accepted.
                    foreach (DataRow row in sTable.Rows)
                    {
                        if (PxConvert.ToString(row["RowState"]) == "I")
                        {
                            row.SetAdded();
                        }
                        else if (PxConvert.ToString(row["RowState"]) == "U")
                        {
                            row.SetModified();
                        }

                        msg = writeData.PostDataRow(row,true);

                        if (msg != null)
                        {
                            writeData.Db.RollbackTransaction();
                            return msg;
                        }
                    }

                    // Items are replaced wholesale: for every copied header, new or changed, the
                    // target's items are deleted by DocId (and DocType for DOC_SX_I) and the
                    // loaded items are posted as new rows. If no items were loaded, existing items
                    // are left in place.
                    if (sItemTable.Rows.Count > 0)
                    {
                        string idList = PxConvert.ToStringComma(sTable, "Id");
                        sqlCmd = " DELETE " + detailTable + " WHERE DocId IN (" + idList + ")" + ((detailTable == "DOC_SX_I") ? (" AND DocType = " + PxSQL.ToValues(doctype)) : "");
                        msg = writeData.Db.ExecQuery(sqlCmd);

                        if (msg != null)
                        {
                            writeData.Db.RollbackTransaction();
                            return msg;
                        }
                    }

                    // True when the target is the local database. SYC_RPC is always written on the
                    // local side, with BH_Id -1 when local stock changed and bh_id when central
                    // stock changed; ReprocessStockCard routes the two kinds to local and central
                    // STK_PPC respectively.
                    bool isTransactionAlreadyRun = Db == writeData.Db;
                    
                    foreach (DataRow row in sItemTable.Rows)
                    {
                        row.SetAdded();
                        msg = writeData.PostDataRow(row);
                        
                        if (msg != null)
                        {
                            writeData.Db.RollbackTransaction();
                            return msg;
                        }

                        if (detailTable == "DOC_SX_I")
                        {
                            sqlCmd = " INSERT SYC_RPC VALUES(" + PxSQL.ToValues(isTransactionAlreadyRun ? -1 : bh_id, row["WH_Id"], row["MP_Id"]) + ")";

                            if (row["WH_Id_TR"] != System.DBNull.Value)
                            {
                                sqlCmd += " INSERT SYC_RPC VALUES(" + PxSQL.ToValues(isTransactionAlreadyRun ? -1 : bh_id, row["WH_Id_TR"], row["MP_Id"]) + ")";
                            }
                            
                            msg = Db.ExecQuery(sqlCmd);

                            if (msg != null)
                            {
                                writeData.Db.RollbackTransaction();
                                return msg;
                            }
                        }
                    }

                    sqlCmd = " UPDATE ConfigDb SET StopAllTriggers = 'False';\r\n" + // Enable POST Trigger Update Process
                             " ENABLE TRIGGER tg_" + table + "_UpdateDt ON " + table;
                    
                    msg = writeData.Db.ExecQuery(sqlCmd);

                    if (msg != null)
                    {
                        writeData.Db.RollbackTransaction();
                        return msg;
                    }

                    writeData.Db.CommitTransaction();

                    if (isTransactionAlreadyRun)
                    {                        
                        // After copying into the local database, headers of other branches are
                        // deleted; for transfer doctypes a header is kept when this branch is its
                        // receiver through BH_Id_TR.
                        if (doctype == Elvotor.Base.Document.DocTypes.ST_TO || doctype == Elvotor.Base.Document.DocTypes.ST_TI)
                        {
                            sqlCmd = "DELETE  " + table + " WHERE BH_Id <> " + bh_id + " AND BH_Id_TR <> " + bh_id + ((detailTable == "DOC_SX_I") ? (" AND DocType = " + PxSQL.ToValues(doctype)) : "");
                        }
                        else
                        {
                            sqlCmd = "DELETE  " + table + " WHERE BH_Id <> " + bh_id + ((detailTable == "DOC_SX_I") ? (" AND DocType = " + PxSQL.ToValues(doctype)) : "");
                        }

                        // For each of the three doctype families, item rows whose header no longer
                        // exists are first queued in SYC_RPC and then deleted. @@ROWCOUNT refers
                        // to that INSERT, so the DELETE runs only when orphans were found.
                        sqlCmd +=
                            @"
                            INSERT	SYC_RPC 
                            SELECT	" + bh_id + @", WH_Id, MP_Id
                            FROM    DOC_SX_I I
                            WHERE	DocId > 0 AND  DocType LIKE 'ST_%' AND 
	                                NOT EXISTS( SELECT 1 FROM DOC_ST_ST H WHERE H.Id = I.DocId AND H.DocType = I.DocType )

                            IF  @@ROWCOUNT > 0
                            BEGIN
                                DELETE 	DOC_SX_I 
                                FROM    DOC_SX_I I
                                WHERE	DocId > 0 AND  DocType LIKE 'ST_%' AND 
	                                    NOT EXISTS( SELECT 1 FROM DOC_ST_ST H WHERE H.Id = I.DocId AND H.DocType = I.DocType )
                            END

                            ------------------------------

                            INSERT	SYC_RPC 
                            SELECT	" + bh_id + @", WH_Id, MP_Id
                            FROM    DOC_SX_I I
                            WHERE	DocId > 0 AND  DocType LIKE 'AR_%' AND 
	                                NOT EXISTS( SELECT 1 FROM DOC_AR_AR H WHERE H.Id = I.DocId AND H.DocType = I.DocType )

                            IF  @@ROWCOUNT > 0
                            BEGIN
                                DELETE 	DOC_SX_I 
                                FROM    DOC_SX_I I
                                WHERE	DocId > 0 AND  DocType LIKE 'AR_%' AND 
	                                    NOT EXISTS( SELECT 1 FROM DOC_AR_AR H WHERE H.Id = I.DocId AND H.DocType = I.DocType )
                            END

                            ------------------------------

                            INSERT	SYC_RPC 
                            SELECT	" + bh_id + @", WH_Id, MP_Id
                            FROM    DOC_SX_I I
                            WHERE	DocId > 0 AND  DocType LIKE 'AP_%' AND 
	                                NOT EXISTS( SELECT 1 FROM DOC_AP_AP H WHERE H.Id = I.DocId AND H.DocType = I.DocType )

                            IF  @@ROWCOUNT > 0
                            BEGIN
                                DELETE 	DOC_SX_I 
                                FROM    DOC_SX_I I
                                WHERE	DocId > 0 AND  DocType LIKE 'AP_%' AND 
	                                    NOT EXISTS( SELECT 1 FROM DOC_AP_AP H WHERE H.Id = I.DocId AND H.DocType = I.DocType )
                            END ";

                        msg = Db.ExecQuery(sqlCmd);

                        if (msg != null)
                        {
                            return msg;
                        }
                    }

                    {                        
                        SyncForm.WriteLog(table + " [" + readData.Db.Connection.Database + "->" + writeData.Db.Connection.Database + "] Insert/Update(H:" + sTable.Rows.Count + ",I:" + sItemTable.Rows.Count + ")", true);
                    }
                } // if Client != Server

                return null;
            }

            /// <summary>
            /// For each doctype, brings central documents down first and then sends local ones up,
            /// stopping at the first error. Running the download first lets the header-date
            /// adjustment in the per-doctype method pull the central version of an item-less header
            /// before the upload compares dates.
            /// </summary>
            public static PxErrorMsg UpdateDocumentations(int bh_id, params string[] doctypes)
            {
                string whereCaluse = "";

                PxErrorMsg msg = null;
                PxData cData = new PxData(CentralDb);
                PxData lData = new PxData(Db);

                foreach (string doctype in doctypes)
                {
                    SyncForm.WriteLog("Update " + doctype + " .. " + whereCaluse + "\r\n");

                    
                    msg = UpdateDocumentations(bh_id, doctype, cData, lData);//CentralDb
                    if (msg != null)
                    {
                        return msg;
                    }
                    
                    msg = UpdateDocumentations(bh_id, doctype, lData, cData);//Db
                    if (msg != null)
                    {
                        return msg;
                    }
                }

                return null;
            }

            /// <summary>
            /// Brings STK_BAL from central to local: missing rows are inserted, and existing rows
            /// are updated only when the central UpdateDt is later, never deleted. For this
            /// branch's warehouses only the BF columns and dates are taken, so locally maintained
            /// balance columns stay; for other warehouses every column is taken.
            /// </summary>
            public static PxErrorMsg UpdateSTK_BAL(int bh_id)
            {                
                SyncForm.WriteLog("Update STK_BAL ..");

                string centralDbSqlFormat = PxDBSynchronize.CentralDB_SQLServerFormatName;
                string tableName = "STK_BAL";

                string centralTableName = centralDbSqlFormat + "." + tableName;
                string sql_UPDATE_SET_BetweenTable = Db.Command.GetSQL_UPDATE_SET_BetweenTable(tableName, "#");
                string sql_JoinKeyBetweenTable = Db.Command.GetSQL_JoinWithPrimaryKey(tableName, "L", "C");
                string sql_InverseJoinKeyBetweenTables = Db.Command.GetSQL_JoinWithPrimaryKey(tableName, "C", "L");

                string sqlCmd =
                      @"                
                    DECLARE	@BH_Id int = " + bh_id + @"

                    DECLARE	@localSUM bigint 
                    DECLARE	@centrSUM bigint 

                    SET @localSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + tableName + @"),0)
                    SET @centrSUM = ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) FROM " + centralTableName + @"),0)
                    
                    IF	@localSUM <> @centrSUM
                    BEGIN                        

                        -- Back -- > Front -- 

                        INSERT  " + tableName + @"
                        SELECT  * FROM " + centralTableName + " C WHERE NOT EXISTS (SELECT 1 FROM " + tableName + " L WHERE " + sql_JoinKeyBetweenTable + @") 

                        -- Update STK_BAL ของสาขานี้ จาก Backoffice ไม่ต้องเอา Bal_Qty, Bal_UnitPrice, Bal_Val เข้ามา
                        UPDATE  " + tableName + " SET BF_Qty=C.BF_Qty, BF_Val=C.BF_Val, CreateDt=C.CreateDt, UpdateDt=C.UpdateDt" + @"
                        FROM    " + tableName + " L, " + centralTableName + " C WHERE " + sql_JoinKeyBetweenTable + @" AND L.WH_Id IN (SELECT Id FROM MAS_WH WHERE BH_Id = @BH_Id) AND L.UpdateDt < C.UpdateDt 

                        -- Update STK_BAL ของสาขาอื่น จาก Backoffice ต้องเอา Bal_Qty, Bal_UnitPrice, Bal_Val เข้ามา เพราะต้องการดูสต็อกสาขาอื่น
                        UPDATE  " + tableName + " SET " + sql_UPDATE_SET_BetweenTable.Replace("#", "C") + @"
                        FROM    " + tableName + " L, " + centralTableName + " C WHERE " + sql_JoinKeyBetweenTable + @" AND L.WH_Id IN (SELECT Id FROM MAS_WH WHERE BH_Id <> @BH_Id) AND L.UpdateDt < C.UpdateDt 

                    END ";

                PxErrorMsg msg = Db.ExecQuery(sqlCmd);

              
                return msg;
            }

            /// <summary>
            /// Copies NCB rows matching criteria from readData to writeData through a table
            /// variable inside a transaction. The sum check covers the whole table, not just the
            /// window. Rows go in when their key is missing and are updated when the source
            /// UpdateDt is newer.
            /// </summary>
            public static PxErrorMsg UpdateTreatments(int bh_id, string table, PxData readData, PxData writeData, string criteria)
            {
                string sqlCmd = " " +
                              " SELECT ISNULL((SELECT SUM(CAST(CHECKSUM(UpdateDT) as bigint)) Value FROM " + table + "),0) ";
                long phaClientSum = PxConvert.ToInt64(Db.GetScalar(sqlCmd));
                long phaServerSum = PxConvert.ToInt64(CentralDb.GetScalar(sqlCmd));

                PxData lData = new PxData(Db);

                bool isLocalCentral = Db == writeData.Db;
                
                // True when the target is central; only rows whose BH_Id_Update is this branch are
                // then sent up, while the downward copy takes every row in the window.
                bool isLocalBack = !isLocalCentral;

                if (phaClientSum != phaServerSum)
                {
                    sqlCmd = "SELECT * FROM  " + table + " H WHERE " + (isLocalBack ? "BH_Id_Update = " + bh_id : "1=1") + " AND " + criteria;
                    DataTable iTable = readData.GetDataTable(sqlCmd, table, true, true);

                    sqlCmd = Db.Command.GetSQL_DECLARE_VariableTable(iTable, "@Table", true, true);

                    sqlCmd +=
                        @"
                        INSERT	" + table + " SELECT * FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM " + table + " NCB WHERE " + Db.Command.GetSQL_JoinWithPrimaryKey(table, "NCB", "T") + ")"
                     + @"       
                        UPDATE	" + table + @"  SET " + Db.Command.GetSQL_UPDATE_SET_BetweenTable(table, "T") + " FROM " + table + " NCB, @Table T " +
                                      " WHERE" + Db.Command.GetSQL_JoinWithPrimaryKey(table, "NCB", "T") + @" AND T.UpdateDt > NCB.UpdateDt ";

                    writeData.Db.BeginTransaction();
                    PxErrorMsg msg = writeData.Db.ExecQuery(sqlCmd);

                    if (msg != null)
                    {
                        writeData.Db.RollbackTransaction();
                        return msg;
                    }
                    
                    writeData.Db.CommitTransaction();

                    SyncForm.WriteLog(table + " [" + readData.Db.Connection.Database + "->" + writeData.Db.Connection.Database + "] Send to compare(" + iTable.Rows.Count + ")", true);
                }

                return null;
            }

            /// <summary>
            /// Runs the NCB copy for four tables over six windows by UpdateDt: the last day, then
            /// 1-10, 10-20, 20-30, 30-60 and 60-120 days back. Each window goes local to central
            /// and then central to local.
            /// </summary>
            public static PxErrorMsg UpdateTreatments(int bh_id)
            {
                string whereCaluse = "";
                PxErrorMsg msg = null;

                PxData cData = new PxData(CentralDb);
                PxData lData = new PxData(Db);

                string[] tables = new string[]{"NCB_CB", "NCB_CI","NCB_PF", "NCB_PI"};

                foreach (string table in tables)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        if (i == 0)
                        {
                            whereCaluse = " UpdateDt > GETDATE()-1 ";
                        }
                        else if (i == 1)
                        {
                            whereCaluse = " UpdateDt BETWEEN GETDATE()-10 AND GETDATE()-1 ";
                        }
                        else if (i == 2)
                        {
                            whereCaluse = " UpdateDt BETWEEN GETDATE()-20 AND GETDATE()-10 ";
                        }
                        else if (i == 3)
                        {
                            whereCaluse = " UpdateDt BETWEEN GETDATE()-30 AND GETDATE()-20 ";
                        }
                        else if (i == 4)
                        {
                            whereCaluse = " UpdateDt BETWEEN GETDATE()-60 AND GETDATE()-30 ";
                        }
                        else if (i == 5)
                        {
                            whereCaluse = " UpdateDt BETWEEN GETDATE()-120 AND GETDATE()-60 ";
                        }

                        SyncForm.WriteLog("Update " + table + " .. " + whereCaluse + "\r\n");

                        msg = UpdateTreatments(bh_id, table, lData, cData, whereCaluse);//cData
                        if (msg != null)
                        {
                            return msg;
                        }
                        msg = UpdateTreatments(bh_id, table, cData, lData, whereCaluse);//lData
                        if (msg != null)
                        {
                            return msg;
                        }
                    }
                }

                return null;
            }

            /// <summary>
            /// Turns queued SYC_RPC entries into stock reprocessing work and then empties SYC_RPC.
            /// Entries with BH_Id -1 go into local STK_PPC and entries with this branch's Id into
            /// central STK_PPC, both limited to this branch's warehouses in local MAS_WH and
            /// skipping pairs already queued. Local STK_PPC rows for other branches' warehouses are
            /// removed, so this must follow the steps that fill SYC_RPC.
            /// </summary>
            public static PxErrorMsg ReprocessStockCard(int bh_id)
            {
                SyncForm.WriteLog("Process StockCard ..");

                string centralDbSqlFormat = PxDBSynchronize.CentralDB_SQLServerFormatName;

                string sqlCmd =
                      @"                

                -- Add List of Pending Process Front StockCard --------------------------------------------

	            -- front effected sku
	            INSERT	STK_PPC 
	            SELECT	DISTINCT WH_Id, MP_Id FROM SYC_RPC S WHERE S.BH_Id = -1 AND EXISTS(SELECT 1 FROM MAS_WH WH WHERE WH.BH_Id = " + bh_id + @" AND WH.Id = S.WH_Id) AND
                        NOT EXISTS(SELECT 1 FROM STK_PPC P WHERE P.WH_Id = S.WH_Id AND P.MP_Id = S.MP_Id) 

                -- Process Backoffice StockCard ------------------------------------------

	            -- office effected sku	 
	            INSERT	" + centralDbSqlFormat + @".STK_PPC 
	            SELECT	DISTINCT WH_Id, MP_Id FROM SYC_RPC S WHERE S.BH_Id = " + bh_id + @" AND EXISTS(SELECT 1 FROM MAS_WH WH WHERE WH.BH_Id = " + bh_id + @" AND WH.Id = S.WH_Id) AND
                        NOT EXISTS(SELECT 1 FROM " + centralDbSqlFormat + @".STK_PPC P WHERE P.WH_Id = S.WH_Id AND P.MP_Id = S.MP_Id) 

                -- Delete garbage if exists --
                DELETE  STK_PPC WHERE WH_Id NOT IN (SELECT Id FROM MAS_WH WHERE BH_Id = " + bh_id + @")

                DELETE  SYC_RPC 

                ";

                PxErrorMsg msg = Db.ExecQuery(sqlCmd);

                return msg;
            }
        }
        #endregion Class Synchronize

    }
}
