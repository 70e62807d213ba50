/*
 * Checks the Elvotor.Data layer as the programs use it: PxSQL's literal and criteria text,
 * PxErrorMsg's message, and PxDb/PxData reading, posting, transactions and the SQL built for
 * copying rows between databases. Further tests cover what is loaded from a database's own rows:
 * the trial period, user rights, the ConfigDb row and a licence row. The first class needs no
 * server; the second joins the "SqlServer" collection and gets a new database from NewDatabase for
 * each test, so T_LU can be created afresh every time. The culture, trial data, profile path and
 * licence edition are set back in finally blocks.
 */
using System;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
using System.Threading;
using Elvotor.Data;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Elvotor.Data's SQL text building, as the programs concatenate it into their statements.
    /// </summary>
    public class DataLayerTests
    {
        [Fact]
        public void Literals_keep_the_gregorian_year_and_the_point_under_a_thai_thread()
        {
            // The thread culture is static for the thread and restored in finally, so later tests
            // run under their own culture.
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            try
            {
                CultureInfo thai = new CultureInfo("th-TH");
                // Under th-TH with the Buddhist calendar the year would print 543 higher (2567)
                // and the decimal separator is set to ",", so the checks show the literals ignore
                // the thread culture.
                thai.DateTimeFormat.Calendar = new ThaiBuddhistCalendar();
                thai.NumberFormat.NumberDecimalSeparator = ",";
                Thread.CurrentThread.CurrentCulture = thai;

                // 250 milliseconds, which the date-time literal keeps as ".250".
                DateTime when = new DateTime(2024, 3, 5, 14, 7, 9, 250);
                // Quoted year.month.day with the time to milliseconds.
                Assert.Equal("'2024.03.05 14:07:09.250'", PxSQL.ToValues(when));
                // ToDate keeps only the date part.
                Assert.Equal("'2024.03.05'", PxSQL.ToDate(when));
                Assert.Equal("12.5", PxSQL.ToValues(12.5m));
                // Strings are trimmed and a single quote doubled: " O'Brien " becomes 'O''Brien'.
                Assert.Equal("'O''Brien'", PxSQL.ToValues(" O'Brien "));
                // Several values are joined by commas with no spaces: DBNull as NULL, a bool as
                // quoted 'True', a byte unquoted.
                Assert.Equal("NULL,'True',7", PxSQL.ToValues(DBNull.Value, true, (byte)7));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void Row_values_follow_column_order_and_leave_out_the_excepted_column()
        {
            DataTable table = new DataTable("DOC_SX_I");
            table.Columns.Add("WH_Id", typeof(int));
            table.Columns.Add("CheckSUM", typeof(long));
            table.Columns.Add("DocNo", typeof(string));
            table.Rows.Add(3, 99L, "A1");

            // The named column is left out and the rest follow column order, so CheckSUM's 99
            // drops out and strings are quoted.
            Assert.Equal("3,'A1'", PxSQL.ToValues(table.Rows[0], "CheckSUM"));
            Assert.Equal("3,99,'A1'", PxSQL.ToValues(table.Rows[0]));
        }

        [Fact]
        public void And_criteria_skip_empty_filters()
        {
            // Null and empty filters are dropped; each remaining one is wrapped in parentheses and
            // joined with AND.
            Assert.Equal("(MP.Active = 1) AND (MP.MPType <> 100)", PxSQL.CreateAndCriteria("MP.Active = 1", "", null, "MP.MPType <> 100"));
            // With no non-empty filter the result is empty, without a stray AND.
            Assert.Equal(string.Empty, PxSQL.CreateAndCriteria(string.Empty));
        }

        [Fact]
        public void Error_message_joins_the_caller_text_and_the_server_errors()
        {
            PxErrorMsg error = new PxErrorMsg();
            error.errorText = "การบันทึกข้อมูลล้มเหลว\n";
            error.exception.Append("Index #0\nMessage: Invalid object name 'X'.\n");

            // ErrorMessage is errorText followed by the exception text with its last newline
            // dropped; errorText's own newline separates the two.
            Assert.Equal("การบันทึกข้อมูลล้มเหลว\nIndex #0\nMessage: Invalid object name 'X'.", error.ErrorMessage);
        }
    }
}

namespace Elvotor.Tests
{
    using System.IO;
    using Elvotor.App.Database.Connection;
    using Elvotor.Garmenix.LicenseServer;
    using Elvotor.Util;

    /// <summary>
    /// PxDb/PxData against the SQL Server stand-in, as the programs use them.
    /// </summary>
    [Collection("SqlServer")]
    public class DataLayerDbTests
    {
        private readonly SqlServerFixture server;

        public DataLayerDbTests(SqlServerFixture server)
        {
            this.server = server;
        }

        private PxDb NewDb()
        {
            // Each call makes a new database; T_LU has an identity key and two GETDATE() timestamp
            // defaults.
            PxDb db = new PxDb(this.server.NewDatabase());
            Assert.Null(db.ExecQuery(
                "CREATE TABLE T_LU (Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, LUName nvarchar(50) NOT NULL, Qty decimal(19,6) NULL, " +
                "CreateDt datetime NULL DEFAULT GETDATE(), UpdateDt datetime NULL DEFAULT GETDATE())"));
            return db;
        }

        [Fact]
        public void Posted_rows_are_read_back_and_a_new_identity_reaches_the_row()
        {
            PxDb db = NewDb();
            PxData data = new PxData(db);

            DataTable table = data.GetDataTable("SELECT * FROM T_LU", "T_LU");
            DataRow row = table.NewRow();
            row["LUName"] = "O'Box";
            row["Qty"] = 1.5m;
            table.Rows.Add(row);
            // PostDataRow inserts the Added row and returns null on success; the identity the
            // server assigns is written back to the row's Id.
            Assert.Null(data.PostDataRow(row));
            Assert.True((int)row["Id"] > 0);

            // AcceptChanges makes the row Unchanged, so the change below leaves it Modified and
            // the second post updates the same row: one row with Qty 2.25 is read back.
            row.AcceptChanges();
            row["Qty"] = 2.25m;
            Assert.Null(data.PostDataRow(row));

            DataTable read = data.GetDataTable("SELECT * FROM T_LU WHERE Id = " + row["Id"], "T_LU");
            Assert.Single(read.Rows);
            Assert.Equal("O'Box", read.Rows[0]["LUName"]);
            Assert.Equal(2.25m, (decimal)read.Rows[0]["Qty"]);
            // The two-argument GetDataTable leaves UpdateDt out of SELECT *; the four-argument
            // call in the copy test keeps it.
            Assert.False(read.Columns.Contains("UpdateDt"));
        }

        [Fact]
        public void Insert_in_a_rolled_back_transaction_leaves_no_row()
        {
            PxDb db = NewDb();
            PxData data = new PxData(db);

            db.BeginTransaction();
            Assert.Null(db.ExecQuery("INSERT T_LU(LUName) VALUES(" + PxSQL.ToValues("Box") + ")"));
            // The count runs on the same connection as the open transaction, so it sees the
            // uncommitted row.
            Assert.Equal(1, (int)db.GetScalar("SELECT COUNT(*) FROM T_LU"));
            db.RollbackTransaction();

            // After the rollback the row is gone.
            Assert.Equal(0, (int)db.GetScalar("SELECT COUNT(*) FROM T_LU"));
        }

        [Fact]
        public void Stored_procedure_rows_come_back_as_a_table()
        {
            PxDb db = NewDb();
            Assert.Null(db.ExecQuery("CREATE PROCEDURE sp_T_LU_Add @Name nvarchar(50), @Qty decimal(19,6) AS " +
                                     "BEGIN INSERT T_LU(LUName, Qty) VALUES(@Name, @Qty) SELECT Id, LUName, Qty FROM T_LU WHERE Id = SCOPE_IDENTITY() END"));

            // ToValues("Carton", 12m) gives the argument list 'Carton',12 for the EXEC; the
            // procedure's final SELECT is what the table holds.
            DataTable result = new PxData(db).GetDataTable("EXEC sp_T_LU_Add " + PxSQL.ToValues("Carton", 12m));

            Assert.Single(result.Rows);
            Assert.Equal("Carton", result.Rows[0]["LUName"]);
            Assert.Equal(12m, (decimal)result.Rows[0]["Qty"]);
        }

        [Fact]
        public void A_sql_error_reaches_the_caller_as_PxErrorMsg()
        {
            PxDb db = NewDb();
            string sql = "UPDATE T_Missing SET LUName = 'x'";

            // A failing statement is returned as a PxErrorMsg, not thrown; sqlError holds the
            // statement text.
            PxErrorMsg error = db.ExecQuery(sql);

            Assert.NotNull(error);
            Assert.Equal(sql, error.sqlError);
            Assert.Contains("T_Missing", error.ErrorMessage);
        }

        [Fact]
        public void Table_variable_copies_rows_once_with_their_update_time_and_carries_later_changes()
        {
            PxDb db = NewDb();
            PxData data = new PxData(db);
            // Row B gets a fixed UpdateDt; T_CP has the same columns with a plain, non-identity
            // key, so copied Ids can be inserted as they are.
            Assert.Null(db.ExecQuery("INSERT T_LU(LUName, Qty) VALUES('A', 1) INSERT T_LU(LUName, Qty) VALUES('B', 2.5) " +
                                     "UPDATE T_LU SET UpdateDt = " + PxSQL.ToDateTime(new DateTime(2024, 1, 2, 3, 4, 5, 670)) + " WHERE LUName = 'B' " +
                                     "CREATE TABLE T_CP (Id int NOT NULL PRIMARY KEY, LUName nvarchar(50) NOT NULL, Qty decimal(19,6) NULL, CreateDt datetime NULL, UpdateDt datetime NULL)"));

            // As the synchronizer sends rows from one database to the other.
            DataTable rows = data.GetDataTable("SELECT * FROM T_LU", "T_LU", true, true);
            // The table variable is declared and filled with the rows read; the insert keeps only
            // rows whose primary key T_CP lacks, so running it twice still leaves 2 rows.
            string sql = db.Command.GetSQL_DECLARE_VariableTable(rows, "@Table", true, true) +
                         " INSERT T_CP SELECT * FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM T_CP MAS WHERE" + db.Command.GetSQL_JoinWithPrimaryKey("T_CP", "MAS", "T") + ")";
            Assert.Null(db.ExecQuery(sql));
            Assert.Null(db.ExecQuery(sql));

            Assert.Equal(2, (int)db.GetScalar("SELECT COUNT(*) FROM T_CP"));
            Assert.Equal(2.5m, (decimal)db.GetScalar("SELECT Qty FROM T_CP WHERE LUName = 'B'"));
            // 670 milliseconds is a time SQL Server's datetime stores exactly (it rounds to steps
            // of .000, .003 and .007), so the copied value compares equal.
            Assert.Equal(new DateTime(2024, 1, 2, 3, 4, 5, 670), ((DateTime)db.GetScalar("SELECT UpdateDt FROM T_CP WHERE LUName = 'B'")));

            // A later change is carried over by the newer UpdateDt.
            Assert.Null(db.ExecQuery("UPDATE T_LU SET Qty = 9, UpdateDt = GETDATE() WHERE LUName = 'B'"));
            // Read again so the table variable carries B's new Qty and UpdateDt.
            rows = data.GetDataTable("SELECT * FROM T_LU", "T_LU", true, true);
            // The SET list copies T_CP's columns from T only where T's UpdateDt is newer: B's is
            // now later than its fixed time, while A's equals the copied one, so A keeps Qty 1.
            Assert.Null(db.ExecQuery(db.Command.GetSQL_DECLARE_VariableTable(rows, "@Table", true, true) +
                " UPDATE T_CP SET " + db.Command.GetSQL_UPDATE_SET_BetweenTable("T_CP", "T") + " FROM T_CP MAS, @Table T " +
                " WHERE" + db.Command.GetSQL_JoinWithPrimaryKey("T_CP", "MAS", "T") + " AND T.UpdateDt > MAS.UpdateDt "));
            Assert.Equal(9m, (decimal)db.GetScalar("SELECT Qty FROM T_CP WHERE LUName = 'B'"));
            Assert.Equal(1m, (decimal)db.GetScalar("SELECT Qty FROM T_CP WHERE LUName = 'A'"));
        }

        [Fact]
        public void Update_from_the_same_table_of_the_central_database_changes_the_local_joined_row_only()
        {
            SqlConnectionStringBuilder central = new SqlConnectionStringBuilder(this.server.NewDatabase());
            PxDb db = new PxDb(this.server.NewDatabase());
            // Both new databases hold the seeded MAS_BH row 100; only this local one gets 101.
            Assert.Null(db.ExecQuery("INSERT MAS_BH (Id, BHCode, TBHName, EBHName) VALUES (101, '001', N'Branch', 'Branch')"));

            // As the synchronizer updates a master table from the central one (UpdateMaster).
            Assert.Null(db.ExecQuery("UPDATE MAS_BH SET TBHName = C.TBHName + '*' FROM MAS_BH L, [" + central.DataSource + "].[" + central.InitialCatalog + "].dbo.MAS_BH C WHERE L.Id = C.Id AND L.Id = 100"));

            // The four-part name [server].[database].dbo.MAS_BH reaches the other database; only
            // row 100, present in both, is joined, so one TBHName ends in "*" and 101 keeps its
            // name.
            Assert.Equal(1, (int)db.GetScalar("SELECT COUNT(*) FROM MAS_BH WHERE TBHName LIKE '%*'"));
            Assert.Equal("Branch", db.GetScalar("SELECT TBHName FROM MAS_BH WHERE Id = 101"));
        }

        [Fact]
        public void The_saved_connection_profile_is_what_PxDb_connects_to()
        {
            SqlConnectionStringBuilder target = new SqlConnectionStringBuilder(this.server.NewDatabase());
            // The current profile path is kept and set back in finally, so this test's temp
            // profile is used only here.
            string saved = PxFile.File.DatabaseConnection;
            string path = Path.Combine(Path.GetTempPath(), "Elvotor.Data." + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // The profile file path is pointed at a temp file before the profile is built from
                // DefaultFilePath and saved there.
                PxFile.File.DatabaseConnection = path;
                PxDatabaseConnection.Profiles profile = new PxDatabaseConnection.Profiles(PxDatabaseConnection.Profiles.DefaultFilePath);
                profile.Server = target.DataSource;
                profile.Database = target.InitialCatalog;
                profile.Login = target.UserID;
                profile.Password = target.Password;
                profile.SaveProfile();

                // The parameterless PxDb connects through the saved profile, reaching the target
                // database.
                PxDb db = new PxDb();

                Assert.Equal(target.InitialCatalog, db.Connection.Database);
                Assert.Equal(1, (int)db.GetScalar("SELECT 1"));
            }
            finally
            {
                PxFile.File.DatabaseConnection = saved;
                // The temp profile is deleted once the path is set back.
                File.Delete(path);
            }
        }

        [Fact]
        public void A_database_without_a_licence_row_runs_as_an_unexpired_trial_until_one_is_written()
        {
            PxDb db = NewDb();
            try
            {
                // A new database has no SYS_LCC row, so it counts as a trial that has not expired.
                PxTrialVersion.SetData(db);
                Assert.True(PxTrialVersion.IsTrialVersion);
                Assert.False(PxTrialVersion.IsExpired);

                // Trial age runs from MAS_BH row 100's CreateDt; moving it TrialPeriodDays plus 1
                // days back makes it expired, and IsExpired shows this without another SetData
                // call.
                Assert.Null(db.ExecQuery("UPDATE MAS_BH SET CreateDt = " + PxSQL.ToDateTime(DateTime.Now.AddDays(-(PxTrialVersion.TrialPeriodDays + 1))) + " WHERE Id = 100"));
                Assert.True(PxTrialVersion.IsExpired);

                // Only a test's own call writes a licence row (DESIGN section 4).
                Assert.Null(db.ExecQuery("INSERT SYS_LCC(BH_Id, Broadcast, Connected) VALUES(100, GETDATE(), 'True')"));
                // SetData is called again to read the new licence row.
                PxTrialVersion.SetData(db);
                Assert.False(PxTrialVersion.IsTrialVersion);
            }
            finally
            {
                // Clears the trial data set above for later tests.
                PxTrialVersion.SetData(null);
            }
        }

        /// <summary>
        /// Sets only ModuleId, so a right can be looked up for any module number such as 9001.
        /// </summary>
        private class ModuleRight : Elvotor.User.PxUser.BaseUserRight
        {
            public ModuleRight(int moduleId)
            {
                this.ModuleId = moduleId;
            }
        }

        [Fact]
        public void Users_are_seeded_and_a_users_right_is_its_own_row_else_what_all_its_groups_allow()
        {
            PxDb db = NewDb();
            Elvotor.User.PxUser.SetData(new PxData(db));
            // Loading a new database's users finds the seeded ones, Admin among them.
            Elvotor.User.PxUser.LoadData();

            Assert.True(Elvotor.User.PxUser.VerifyUser("Admin", "elvotor"));
            // A wrong password fails.
            Assert.False(Elvotor.User.PxUser.VerifyUser("Admin", "admin"));

            // Admin (4) belongs to Administrators (2); put it in Sales (8) too.
            Assert.Null(db.ExecQuery("INSERT MAS_UG(Group_Id, US_Id) VALUES(8, 4) " +
                                     "INSERT MAS_UR(Id, US_Id, RightValue) VALUES(9001, 2, 7) " +
                                     "INSERT MAS_UR(Id, US_Id, RightValue) VALUES(9001, 8, 3)"));
            // Admin has no row of its own for module 9001, so its right is the AND of its groups'
            // values: 7 & 3 = 3 (binary 111 & 011).
            Assert.Equal(7 & 3, new ModuleRight(9001).GetUserRightValue(4));

            Assert.Null(db.ExecQuery("INSERT MAS_UR(Id, US_Id, RightValue) VALUES(9001, 4, 4)"));
            // A user's own row wins over its groups: 4, though 4 & 7 & 3 would give 0.
            Assert.Equal(4, new ModuleRight(9001).GetUserRightValue(4));
        }

        [Fact]
        public void The_config_row_tells_a_central_database_from_a_branch_and_the_customer_variant()
        {
            PxDb db = NewDb();
            PxConfigDb.SetData(new PxData(db));
            PxConfigDb.LoadData();
            // The seeded ConfigDb row marks a central database.
            Assert.Equal(PxType.DbType.ConnectToServer, PxConfigDb.DbType);

            Assert.Null(db.ExecQuery("UPDATE ConfigDb SET BH_Id = 101, CustomizeVersion = 'Nature'"));
            PxConfigDb.LoadData();
            // With BH_Id set to 101 the same row makes a branch database.
            Assert.Equal(PxType.DbType.LocalDb, PxConfigDb.DbType);
            // The value 'Nature' sets IsCustom_Dradato and not IsCustom_Ixrenex.
            Assert.True(PxConfigDb.IsCustom_Dradato);
            Assert.False(PxConfigDb.IsCustom_Ixrenex);
        }

        [Fact]
        public void A_current_licence_row_sets_the_edition_and_the_licensed_features()
        {
            // A new database has no licence row, so this gives an empty table with SYS_LCC's
            // columns; the row is built in memory and never inserted.
            DataTable lcc = new PxData(NewDb()).GetDataTable(PxDataAlertor.GetSelectSQL_SYS_LCC(100));
            DataRow row = lcc.NewRow();
            row["BH_Id"] = 100;
            // A broadcast two minutes ago with Connected true makes the row current.
            row["Broadcast"] = DateTime.Now.AddMinutes(-2);
            row["Connected"] = true;
            row["EditionID"] = Elvotor.KinNumChar.Product.ElvotorStandard.ID;
            // Features as semicolon-separated Name=Value pairs: promotions on, 3 POS, BOM off.
            row["License"] = "HasPromotion=True;NumberOfPOS=3;HasBOM=False";
            try
            {
                // Building the info sets the static ProductEdition and Features, which the asserts
                // read.
                PxLicenseInfo info = new PxLicenseInfo(row);

                Assert.Equal(PxLicenseInfo.Editions.Standard, info.Edition);
                Assert.True(PxLicenseInfo.ProductEdition.IsExpressStandard);
                Assert.False(PxLicenseInfo.ProductEdition.IsEnterprise);
                Assert.True(PxLicenseInfo.Features.HasPromotion);
                Assert.False(PxLicenseInfo.Features.HasBOM);
                Assert.Equal(3, PxLicenseInfo.Features.NumberOfPOS);
            }
            finally
            {
                // Sets the static edition and features back to none, so later tests do not inherit
                // this licence.
                PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.None);
                PxLicenseInfo.Features.Set(string.Empty);
            }
        }
    }
}
