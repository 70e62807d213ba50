/*
 * Runs the licence service, the web update client and the database synchronization window through
 * their non-public members. ServicesTests runs in a non-parallel collection because the licence
 * service writes its log to the working folder. Each instance creates a temp folder, makes it
 * current, and restores and deletes it in Dispose. The web update tests serve a version file from
 * a local UpdateServer on a free port and unpack a zip over an application folder. ServicesDbTests
 * uses fresh SQL Server databases for the keylock check and for sync passes, restoring the shared
 * connection and ConfigDb state those passes change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Elvotor.App.Database.Connection;
using Elvotor.App.WebUpdate;
using Elvotor.Util;
using Ionic.Zip;
using WebUpdateServer;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The service's log is written to the working folder, which the tests change: no other test runs
    /// beside them.
    /// </summary>
    [CollectionDefinition("Working folder", DisableParallelization = true)]
    public class WorkingFolderCollection
    {
    }

    /// <summary>
    /// The jobs of 005 (licence service) and 006 (web update).
    /// </summary>
    [Collection("Working folder")]
    public class ServicesTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so each test gets its own uniquely named folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "Elvotor.ServicesTests." + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured when the field is initialized, before the constructor changes the working
        /// folder.
        /// </summary>
        private readonly string savedDirectory = Environment.CurrentDirectory;

        public ServicesTests()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = savedDirectory;
            Directory.Delete(folder, true);
        }

        private static Type LicenseServiceProgram
        {
            // The Program type is looked up by name in the assembly of the service's PxDb, and
            // true makes a missing type throw.
            get { return typeof(Elvotor.App.LicenseService.PxDb).Assembly.GetType("Elvotor.App.LicenseService.Program", true); }
        }

        private static object Call(object owner, string method, params object[] args)
        {
            // Every argument must be non-null, since its runtime type picks the overload; only
            // non-public instance methods are found.
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, Array.ConvertAll(args, a => a.GetType()), null).Invoke(owner, args);
        }

        [Fact]
        public void LicenceServiceWithNoKeylockLogsTheReasonAndBroadcastsNothing()
        {
            object service = Activator.CreateInstance(LicenseServiceProgram, true);
            // The empty string[] is wrapped in an object[] so that params passes it as the single
            // argument.
            Call(service, "OnStart", new object[] { new string[0] });
            // After OnStop the service's timer is also stopped directly, so it cannot fire again
            // once the folder is deleted.
            Call(service, "OnStop");
            ((System.Timers.Timer)LicenseServiceProgram.GetField("timer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service)).Stop();

            // The log is read from the temp folder, which shows the service wrote it relative to
            // the working folder.
            string log = File.ReadAllText(Path.Combine(folder, "Elvotor.License.Log.txt"));
            Assert.Contains("*ERROR* No Keylock attatch to this machine!!!", log);
            Assert.DoesNotContain("\t", log);
            DataTable keylocks = (DataTable)LicenseServiceProgram.GetField("tableKL", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service);
            // With no keylock attached, the service's keylock table stays empty.
            Assert.Equal(0, keylocks.Rows.Count);
        }

        [Fact]
        public void LicenceServiceRefusesAKeylockWithoutDatabaseBeforeAnyBroadcast()
        {
            object service = Activator.CreateInstance(LicenseServiceProgram, true);
            // A hand-built keylock table with string columns and a bool Connected column; its one
            // row has an empty connection string.
            DataTable keylocks = new DataTable();
            foreach (string column in new[] { "ID", "Drive", "DBConnectionString", "ProductEditionCode", "ProductUnlockCode", "License", "Message", "Company" })
            {
                keylocks.Columns.Add(column, typeof(string));
            }
            keylocks.Columns.Add("Connected", typeof(bool));
            DataRow removed = keylocks.Rows.Add("K-1", "E:", "", "STD", "", "", "", "", false);

            // The empty connection string is refused with this message, and no log file is created
            // by the refusal.
            Assert.Equal("DB Connection has not been set.", Call(service, "BroadcastMessage", removed));
            Assert.False(File.Exists(Path.Combine(folder, "Elvotor.License.Log.txt")));
        }

        [Fact]
        public void WebUpdateReadsTheVersionRowFromTheUpdateServer()
        {
            string site = Path.Combine(folder, "site");
            Directory.CreateDirectory(Path.Combine(site, "Main"));
            File.WriteAllText(Path.Combine(site, "Main", "Version.txt"),
                "Elvotor;1.2.0.0;2026-11-30 (08:15);packages/;Elvotor.Update.zip\r\nDevExpress;12.2.5.0;2026-11-01 (10:00);http://other.example/dx/;DevExpress.zip\r\n");

            // The server binds the port FreePort found free and is disposed when the using block
            // ends.
            using (UpdateServer server = new UpdateServer(FreePort(), site))
            {
                server.Start();
                // Index 0 selects the first line of Version.txt, whose semicolon-separated fields
                // fill the list. Its relative package folder is joined to the base URL, so
                // "packages/" becomes server.Url + "Main/packages/".
                List<string> info = update.getUpdateInfo(server.Url + "Main", "Version.txt", folder + "\\", 0);
                Assert.Equal("2026-11-30 (08:15)", info[2]);
                Assert.Equal(server.Url + "Main/packages/", info[3]);
                Assert.Equal("Elvotor.Update.zip", info[4]);

                // Index 1 reads the second line, while index 2 lies past the two lines and gives
                // null, as does a folder the server does not have.
                Assert.Equal("12.2.5.0", update.getUpdateInfo(server.Url + "Main", "Version.txt", folder, 1)[1]);
                Assert.Null(update.getUpdateInfo(server.Url + "Main", "Version.txt", folder, 2));
                Assert.Null(update.getUpdateInfo(server.Url + "Missing", "Version.txt", folder, 0));
            }
        }

        [Fact]
        public void WebUpdateUnpacksThePackageOverTheApplicationFolder()
        {
            string application = Path.Combine(folder, "app");
            Directory.CreateDirectory(application);
            File.WriteAllText(Path.Combine(application, "Elvotor.dll"), "old");
            string package = Path.Combine(folder, "Elvotor.Update.zip");
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("Elvotor.dll", "new");
                zip.AddEntry("Config/ReleaseNote.txt", "notes");
                zip.Save(package);
            }

            // The package's entries are extracted over the application folder: the existing
            // Elvotor.dll is replaced and the nested Config folder is created.
            update.unpackRestart(new[] { package }, application, "Elvotor.App.WebUpdate.NotRunning", "/bin/true", "/B updated");

            Assert.Equal("new", File.ReadAllText(Path.Combine(application, "Elvotor.dll")));
            Assert.Equal("notes", File.ReadAllText(Path.Combine(application, "Config", "ReleaseNote.txt")));
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port, and the listener is stopped at
            // once so the update server can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}

namespace Elvotor.Tests
{
    /// <summary>
    /// The licence service's keylock check against a shop database: it writes no licence row for a
    /// keylock that is not activated or whose unlock code is not the vendor's.
    /// </summary>
    [Collection("SqlServer")]
    public class ServicesDbTests
    {
        private readonly SqlServerFixture server;

        public ServicesDbTests(SqlServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void LicenceServiceWritesNoLicenceRowWithoutAValidUnlockCode()
        {
            string connectionString = this.server.NewDatabase();
            // Same lookup as in ServicesTests; the keylock field gets a Keylock built from a test
            // key, so the check has one to read.
            Type type = typeof(Elvotor.App.LicenseService.PxDb).Assembly.GetType("Elvotor.App.LicenseService.Program", true);
            object service = Activator.CreateInstance(type, true);
            type.GetField("keylock", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(service, new Elvotor.KinNumChar.Keylock("test-key"));
            // The overload is picked by its single DataRow parameter.
            MethodInfo check = type.GetMethod("BroadcastMessage", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(DataRow) }, null);

            DataTable keylocks = new DataTable();
            foreach (string column in new[] { "ID", "Drive", "DBConnectionString", "ProductEditionCode", "ProductUnlockCode", "License", "Message", "Company" })
            {
                keylocks.Columns.Add(column, typeof(string));
            }
            keylocks.Columns.Add("Connected", typeof(bool));
            // The row has a real connection string but empty edition and unlock codes.
            DataRow row = keylocks.Rows.Add("K-1", "E:", connectionString, "", "", "", "", "", false);

            // The row is refused as not activated, yet Company no longer holds the empty string it
            // was added with, so the database was read before the refusal.
            Assert.Equal("Keylock is not activate.", check.Invoke(service, new object[] { row }));
            Assert.NotEqual("", row["Company"]);

            // The standard edition's code is set, and the unlock code given with it must then be
            // refused as invalid.
            row["ProductEditionCode"] = Elvotor.KinNumChar.Product.ElvotorStandard.Code;
            row["ProductUnlockCode"] = Convert.ToBase64String(new byte[256]);
            Assert.Equal("Invalid Unlock code of Product Edition.", check.Invoke(service, new object[] { row }));

            Elvotor.App.LicenseService.PxDb db = new Elvotor.App.LicenseService.PxDb(connectionString);
            // Neither refusal leaves a row in SYS_LCC.
            Assert.Equal(0, Convert.ToInt32(db.GetScalar("SELECT COUNT(*) FROM SYS_LCC")));
        }

        [Fact]
        public void DbSynchronizePassCopiesRowsBetweenTheBranchAndTheCentralDatabase()
        {
            // The builders expose the server, catalog and credentials that the central setting is
            // saved with.
            SqlConnectionStringBuilder central = new SqlConnectionStringBuilder(this.server.NewDatabase());
            SqlConnectionStringBuilder local = new SqlConnectionStringBuilder(this.server.NewDatabase());
            Elvotor.Data.PxDb centralDb = new Elvotor.Data.PxDb(central.ConnectionString);
            Elvotor.Data.PxDb localDb = new Elvotor.Data.PxDb(local.ConnectionString);
            // The branch and its warehouse as the back office adds them centrally; the local database is that branch's.
            Assert.Null(centralDb.ExecQuery("INSERT MAS_BH (Id, BHCode, TBHName, EBHName) VALUES (1, '001', N'Branch', 'Branch') INSERT MAS_WH (Id, WHCode, AbbName, FullName, BH_Id) VALUES (1000001, '001-1', '001-1', '001-1', 1)"));
            Assert.Null(localDb.ExecQuery("UPDATE ConfigDb SET BH_Id = 1"));
            // A lookup row that only central has, expected to be copied down to local.
            Assert.Null(centralDb.ExecQuery("INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000999, N'Sync', N'Sync', 'Sync', 'Sync', 5003, 5)"));
            // UpdateDt moves five minutes later centrally, so the central copy is the newer one
            // and its name is expected locally.
            Assert.Null(centralDb.ExecQuery("UPDATE MAS_LU SET ELUName = 'Day (central)', UpdateDt = DATEADD(mi, 5, UpdateDt) WHERE Id = 100000045"));
            // A lookup row that only local has, expected to be removed by the pass.
            Assert.Null(localDb.ExecQuery("INSERT MAS_LU (Id, TLUName, TFullName, ELUName, EFullName, LUType, SubType) VALUES (100000998, N'Gone', N'Gone', 'Gone', 'Gone', 5003, 5)"));
            // A customer made at the branch, expected to be copied up to central.
            Assert.Null(localDb.ExecQuery("INSERT MAS_CT (Id, CTCode) VALUES (100000501, 'C501')"));
            // A ticket file's numbering changed at the branch since the central copy.
            Assert.Null(centralDb.ExecQuery("INSERT DOC_DR (BH_Id, DPCode, DocMask, UpdateDt) VALUES (1, '911000', 'RCyy(e)mm9999', '2026-01-01')"));
            // The local row has the later UpdateDt, so its mask is the one expected centrally
            // after the pass.
            Assert.Null(localDb.ExecQuery("INSERT DOC_DR (BH_Id, DPCode, DocMask, UpdateDt) VALUES (1, '911000', 'RByy(e)mm9999', '2026-01-02')"));
            // The merges listed centrally are matched with local customers through tv_SplitValue (none here).
            Assert.Null(centralDb.ExecQuery("INSERT REC_MRG (ATable, Id_From, Id_To, SQLParams) VALUES ('MAS_CT', '100000901,100000902', '100000903', 'Table=MAS_CT;Id_From=100000901,100000902;Id_To=100000903')"));

            // The pass points the program's connection and ConfigDb at the branch; both are put back for the other tests.
            string savedConnection = PxFile.File.DatabaseConnection;
            // PxConfigDb keeps its data and row in static non-public fields; both are saved here
            // and put back in finally.
            FieldInfo[] configDb = { typeof(Elvotor.Data.PxConfigDb).GetField("data", BindingFlags.Static | BindingFlags.NonPublic), typeof(Elvotor.Data.PxConfigDb).GetField("row", BindingFlags.Static | BindingFlags.NonPublic) };
            object[] savedConfigDb = Array.ConvertAll(configDb, f => f.GetValue(null));
            DataTable steps;
            try
            {
                // The local connection (the connection tool's profile) and the central one (Open Setting).
                SqlServerFixture.SaveConnectionProfile(local.ConnectionString);
                // One path goes to both the sync class and the connection window: the profile
                // file's path with its extension changed to ".central.xml".
                Elvotor.App.Database.Synchronize.PxDBSynchronize.FilePath = frmDbConnection.CentralDB_FilePath = Path.ChangeExtension(PxFile.File.DatabaseConnection, ".central.xml");
                // The central settings are written to that file before the window is created, so
                // its Load can read them.
                Elvotor.App.Database.Synchronize.PxDBSynchronize.SaveSetting(central.DataSource, central.InitialCatalog, central.UserID, central.Password, false, false, 0, "M");

                using (Elvotor.App.Database.Synchronize.frmDBSync form = new Elvotor.App.Database.Synchronize.frmDBSync())
                {
                    // With no licence row the program says so in a message box; it is closed as the user would.
                    Timer closer = new Timer { Interval = 200 };
                    closer.Tick += delegate
                    {
                        foreach (Form open in Application.OpenForms)
                        {
                            if (open != form && open.Modal)
                            {
                                open.BeginInvoke((MethodInvoker)open.Close);
                            }
                        }
                    };
                    closer.Start();
                    // The program shows the window hidden in the tray (its Load reads the settings); its handle is what the
                    // steps post their log to. A shown window would outlive the test under Mono.
                    Assert.NotEqual(IntPtr.Zero, form.Handle);
                    // Load runs before the Synchronize click so the settings are read before the
                    // pass starts.
                    form.GetType().GetMethod("frmDBSync_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                    form.GetType().GetMethod("sbSynchronize_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    closer.Stop();
                    // dtProcess holds one row per step, with its status, name, error text and SQL.
                    steps = (DataTable)form.GetType().GetField("dtProcess", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                }
            }
            finally
            {
                // Restored even if the pass throws, because other tests share the connection
                // profile and ConfigDb.
                PxFile.File.DatabaseConnection = savedConnection;
                configDb[0].SetValue(null, savedConfigDb[0]);
                configDb[1].SetValue(null, savedConfigDb[1]);
            }

            foreach (DataRow step in steps.Rows)
            {
                // Every step must end with status 2; the message names a failing step with its
                // error and SQL.
                Assert.True(Convert.ToInt32(step["ProcessStatus"]) == 2, step["ProcessName"] + ": " + step["ErrorText"] + " " + step["SQLCommand"]);
            }
            // Each check answers one setup row: the warehouse and central-only lookup copied down,
            // the local-only lookup removed, the newer central name taken, and the branch customer
            // and newer mask copied up.
            Assert.Equal(1, Convert.ToInt32(localDb.GetScalar("SELECT COUNT(*) FROM MAS_WH WHERE BH_Id = 1")));
            Assert.Equal(1, Convert.ToInt32(localDb.GetScalar("SELECT COUNT(*) FROM MAS_LU WHERE Id = 100000999")));
            Assert.Equal(0, Convert.ToInt32(localDb.GetScalar("SELECT COUNT(*) FROM MAS_LU WHERE Id = 100000998")));
            Assert.Equal("Day (central)", localDb.GetScalar("SELECT ELUName FROM MAS_LU WHERE Id = 100000045"));
            Assert.Equal(1, Convert.ToInt32(centralDb.GetScalar("SELECT COUNT(*) FROM MAS_CT WHERE Id = 100000501")));
            Assert.Equal("RByy(e)mm9999", centralDb.GetScalar("SELECT DocMask FROM DOC_DR WHERE BH_Id = 1 AND DPCode = '911000'"));
            // SYS_SITE's Process for branch 1 must read "  Complete", leading spaces included.
            Assert.Equal("  Complete", centralDb.GetScalar("SELECT Process FROM SYS_SITE WHERE BH_Id = 1"));
        }

        /// <summary>
        /// Test Connect at a branch whose central server is not set yet, run on a worker thread as a pass runs it: the
        /// window's labels are written on the window's own thread (cross-thread checks on, as under a debugger).
        /// </summary>
        [Fact]
        public void DbSynchronizeTestConnectOnItsWorkerShowsTheUnsetServerThroughTheWindowsThread()
        {
            SqlServerFixture.SaveConnectionProfile(this.server.NewDatabase());
            string savedCentral = frmDbConnection.CentralDB_FilePath;
            // A fresh file path, so no central server setting can be read from it.
            frmDbConnection.CentralDB_FilePath = Path.Combine(Path.GetTempPath(), "Elvotor.Test." + Guid.NewGuid().ToString("N") + ".central.xml");
            // With cross-thread checks on, writing the label from the worker would throw; finally
            // turns the checks off again.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                using (Elvotor.App.Database.Synchronize.frmDBSync form = new Elvotor.App.Database.Synchronize.frmDBSync())
                {
                    // The window and its label made on this thread, as the window shown has them.
                    Label serverName = (Label)BackofficeTests.Field(form, "lc_ServerName");
                    Assert.NotEqual(IntPtr.Zero, form.Handle);
                    // Both handles are created here, which ties the window and the label to this
                    // thread.
                    Assert.NotEqual(IntPtr.Zero, serverName.Handle);
                    object result = null;
                    // The lookup runs on another thread and must finish within 30 seconds; its
                    // label update has to reach the window through the window's own thread.
                    PosTests.RunWithin(TimeSpan.FromSeconds(30), () => result = form.GetType().GetMethod("GetCentralDbConnection", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { true }));
                    // DoEvents runs any update the worker queued to this thread before the label
                    // is read.
                    Application.DoEvents();
                    Assert.Equal("( not been set )", result);
                    Assert.Equal("( not been set )", serverName.Text);
                }
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                frmDbConnection.CentralDB_FilePath = savedCentral;
            }
        }

        /// <summary>
        /// The end of a pass reports the branch status to a central database that has no site table: the Test Connect
        /// row shows that failure instead of Complete.
        /// </summary>
        [Fact]
        public void DbSynchronizeFinalStatusThatFailsShowsOnTheTestConnectRow()
        {
            SqlConnectionStringBuilder central = new SqlConnectionStringBuilder(this.server.NewDatabase());
            // Dropping SYS_SITE centrally makes the pass's final status write fail.
            Assert.Null(new Elvotor.Data.PxDb(central.ConnectionString).ExecQuery("DROP TABLE SYS_SITE"));
            // The central server and database are set directly on the static properties instead of
            // through a settings file.
            Elvotor.App.Database.Synchronize.PxDBSynchronize.CentralDB_ServerName = central.DataSource;
            Elvotor.App.Database.Synchronize.PxDBSynchronize.CentralDB_DatabaseName = central.InitialCatalog;
            string local = this.server.NewDatabase();
            SqlServerFixture.SaveConnectionProfile(local);
            using (Elvotor.App.Database.Synchronize.frmDBSync form = new Elvotor.App.Database.Synchronize.frmDBSync())
            {
                Assert.NotEqual(IntPtr.Zero, form.Handle);
                // The static db field is set to the local database by reflection before the step
                // list is built.
                form.GetType().GetField("db", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new Elvotor.Data.PxDb(local));
                // CreateProcessList fills dtProcess, whose first row is Test Connect, and
                // StopProcess then runs the end of the pass.
                form.GetType().GetMethod("CreateProcessList", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                form.GetType().GetMethod("StopProcess", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                DataRow testConnect = ((DataTable)BackofficeTests.Field(form, "dtProcess")).Rows[0];
                // Status 3 marks the failure, and the error text names the missing table.
                Assert.Equal(3, Convert.ToInt32(testConnect["ProcessStatus"]));
                Assert.Contains("SYS_SITE", Convert.ToString(testConnect["ErrorText"]));
            }
        }
    }
}
