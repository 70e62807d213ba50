/*
 * Runs as a Windows service that checks each keylock reported by a Keylock object and writes a
 * broadcast row for its branch into the SYS_LCC table of the keylock's database. On start it loads
 * the keylock table into tableKL and validates every row. It then keeps the table current in two
 * ways. WMI watchers for USB controller events compare the keylock drive list before and after
 * each event and pass the drive that changed to insert or remove handling. A timer also
 * rebroadcasts every cached row each MessageUpdatingIntervalMinute minutes. The watcher handlers
 * and the timer share tableKL, drives and keylock under syncRoot, and progress and errors go to a
 * text log kept to its newest 2000 lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Management;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using Elvotor.KinNumChar;
using AMS.Profile;
using Elvotor.Util;

namespace Elvotor.App.LicenseService
{
    class Program : ServiceBase
    {
        #region Static Variables/Properties

        /// <summary>
        /// The installer below reads these same two fields, so the registered service name matches
        /// the ServiceName set in the constructor.
        /// </summary>
        public static string MyServiceName = "Elvotor.License.Server";
        public static string MyDisplayName = "ELVOTOR 2012 License";

        #endregion
        /// <summary>
        /// Minutes between timer refreshes; OnStart multiplies it by 60000, so 2 gives an interval
        /// of 120000 ms. It is read only in OnStart, so changing it later does not change a timer
        /// that is already running.
        /// </summary>
        public int MessageUpdatingIntervalMinute = 2;

        #region Constructor...Main
        public Program()
        {
            this.ServiceName = MyServiceName;
        }
        private AutoResetEvent mStop = new AutoResetEvent(false);

        static void Main(string[] args)
        {
            ServiceBase.Run(new Program());
        }
        #endregion
        #region Device Un/Plug Operations
        /// <summary>
        /// Stays true until OnStart reaches its end. While it is true, BroadcastMessage writes only
        /// the SYS_LCC row and skips the stored procedures and the CPU sampling.
        /// </summary>
        private bool onStart = true;

        #region My Declarations
        /// <summary>
        /// Set on every read of BranchId.
        /// </summary>
        int bh_id;
        public static string AppPath
        {
            get
            {
                return Path.GetDirectoryName(Application.ExecutablePath);
            }
        }
        /// <summary>
        /// Creates the Config folder under the executable's folder on first read, so callers can
        /// write into the returned path at once.
        /// </summary>
        public static string AppConfigPath
        {
            get
            {
                string Path = AppPath + "\\Config";
                if (!Directory.Exists(Path)) { Directory.CreateDirectory(Path); }
                return Path;
            }
        }
        /// <summary>
        /// Elvotor folder under the common documents folder, created on first read; BranchId reads
        /// the client profile from here.
        /// </summary>
        public static string AppProfilePath
        {
            get
            {
                string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "Elvotor");
                if (!Directory.Exists(path)) 
                    Directory.CreateDirectory(path); 
                return path;
            }
        }
        /// <summary>
        /// The WMI queries and watchers are built in OnStart and stopped in OnStop; a watcher stays
        /// null if building it throws before assignment.
        /// </summary>
        WqlEventQuery remove;
        WqlEventQuery insert;
        ManagementEventWatcher watchRemove;
        ManagementEventWatcher watchInsert;
        System.Timers.Timer timer;

        #endregion
        #region Functions
        /// <summary>
        /// Creates the log with a header line if needed and appends the text. It then reads the
        /// whole file back and rewrites it through RemoveOldest, so each call costs a full read and
        /// write of up to 2000 lines.
        /// </summary>
        private void UpdateLog(string text)
        {
            string path = @"c:\Elvotor.License.Log.txt";
            // There is no drive c: off Windows: the log goes to the working folder there.
            if (Path.DirectorySeparatorChar != '\\') path = "Elvotor.License.Log.txt";
            if (!File.Exists(path))
            {
                using (StreamWriter sw = File.CreateText(path))
                {
                    sw.WriteLine("ELVOTOR.net License Service Log");
                }
            }
            using (StreamWriter sw = File.AppendText(path))
            {
                sw.WriteLine(text);
                sw.Close();
            }

            FileInfo info = new FileInfo(path);
            long length = info.Length;
            // The file holds at least the new text at this point, so trimming runs on every call.
            if (length > 0)
            {
                string[] lines = File.ReadAllLines(path);
                var newLines = RemoveOldest(lines);
                File.WriteAllLines(path, newLines);
            }
        }
        /// <summary>
        /// Drops lines from the front, oldest first. For example, 2005 lines give removeCount 5, so
        /// entries 0 to 4 go (the header among them) and 2000 remain. With 2000 lines or fewer, the
        /// same array is returned unchanged.
        /// </summary>
        private static string[] RemoveOldest(string[] values)
        {
            int NUMBER_OF_LINE = 2000;
            int ln = values.Length;
            if (ln > NUMBER_OF_LINE)
            {
                int removeCount = ln - NUMBER_OF_LINE;
                var earlier = new System.Collections.Generic.List<string>(values);
                earlier.RemoveRange(0, removeCount);
                string[] result = new string[earlier.Count];
                earlier.CopyTo(result);
                return result;
            }
            return values;
        }

        #region TimerTest
        /// <summary>
        /// Writes the broadcast record for one keylock row. The vericode is the current time
        /// encrypted with the keylock's password, and the upsert targets SYS_LCC for the branch id
        /// read from ConfigDb in that database. After start-up it also runs sp_UpdateData, and
        /// sp_StockCardProcessPending when total CPU is under 30 percent. db's connection is closed
        /// at the end on every path through this method.
        /// </summary>
        public void BroadcastMessage(Keylock keylock, PxDb db, DataRow row)
        {
            DateTime dt = DateTime.Now;
            // The time is formatted with the th-TH culture's date format rather than the machine's
            // current culture.
            string vericode = EncDec.Encrypt(dt.ToString(System.Globalization.CultureInfo.GetCultureInfo("th-TH").DateTimeFormat), keylock.EncryptPassword);
            string keylockId = PxConvert.ToString(row["ID"]);
            int edition_id = Product.GetProductID(row["ProductEditionCode"].ToString());
            string license = PxConvert.ToString(row["License"]);
            string message = PxConvert.ToString(row["Message"]);
            bool connnected = PxConvert.ToBoolean(row["Connected"]);

            string sql = @"

                DECLARE @BH_Id int = (SELECT BH_Id FROM ConfigDb)";
            // Only for the ElvotorFront edition: when ConfigDb holds 100, the SQL variable is
            // replaced by BranchId, the branch last logged on in the client profile (itself 100
            // when none is recorded).
            if (edition_id == Product.ElvotorFront.ID)
            {
                sql += @"
                IF  @BH_Id = 100 -- Is CentralDb --
                    SET @BH_Id = " + BranchId;
            }

            // Updates the branch's row if it exists, else inserts one. PxSQL turns each value into
            // SQL literal text that is joined into the batch.
            sql += @"
                IF  EXISTS(SELECT 1 FROM SYS_LCC WHERE BH_Id = @BH_Id)
                BEGIN
                    UPDATE  SYS_LCC SET Broadcast   = " + PxSQL.ToValue(dt) + @", 
                                        Vericode    = " + PxSQL.ToValue(vericode) + @",  
                                        KeylockID   = " + PxSQL.ToValue(keylockId) + @", 
                                        EditionID   = " + PxSQL.ToValue(edition_id) + @", 
                                        License     = " + PxSQL.ToValue(license) + @", 
                                        Message     = " + PxSQL.ToValue(message) + @", 
                                        Connected   = " + PxSQL.ToValue(connnected) + @"
                    WHERE   BH_Id = @BH_Id
                END ELSE BEGIN
                    INSERT  SYS_LCC(BH_Id,Broadcast,Vericode,KeylockID,EditionID,License,Message,Connected)
                    VALUES  (@BH_Id," + PxSQL.ToValues(new object[] { dt, vericode, keylockId, edition_id, license, message, connnected }) + @")            
                END 
                ";
            // ExecQuery gives back an error object, or null on success; either way exactly one log
            // line is written.
            var error = db.ExecQuery(sql);
            if (error != null)
            {
                UpdateLog("*ERROR * " + error.errorText + "\n\n" + error.exception);
            }
            else
            {
                UpdateLog(dt.ToString() + "\t" + keylockId + "\t" + edition_id + "\t" + message + "\t" + connnected);
            }
            if (!onStart)
            {
                // Waits 5 seconds before the follow-up procedures on the calling thread; from the
                // timer and watcher paths that thread holds syncRoot the whole time.
                Thread.Sleep(5000);
                UpdateLog(DateTime.Now.ToString() + "  EXEC sp_UpdateData   ..");
                error = db.ExecQuery(" EXEC sp_UpdateData ");
                if (error != null)
                {
                    UpdateLog("*ERROR * " + error.errorText + "\n\n" + error.exception);
                }

                int processorTime = 0;
                try
                {
                    // The first NextValue of a processor counter has no previous sample to compare
                    // against. So it is sampled once, the thread waits one second, and the second
                    // reading is used as the CPU percent over that second.
                    PerformanceCounter CpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
                    CpuCounter.NextValue();
                    Thread.Sleep(1000);
                    processorTime = (int)CpuCounter.NextValue();
                }
                catch
                {
                    // If the counter cannot be created or read, 100 is assumed, which skips the
                    // stock-card step below.
                    processorTime = 100;
                }
                // Pending stock-card work runs only when load is below 30 percent; for example, a
                // reading of 29.7 casts to 29 and passes, while 30.2 casts to 30 and does not.
                if (processorTime < 30)
                {
                    UpdateLog(DateTime.Now.ToString() + "    EXEC sp_StockCardProcessPending 100");
                    error = db.ExecQuery("EXEC sp_StockCardProcessPending 100");
                    if (error != null)
                    {
                        UpdateLog("*ERROR * " + error.errorText + "\n\n" + error.exception);
                    }
                }
            }
            db.Connection.Close();
        }
        
        /// <summary>
        /// Reads LastLogOnBH_Id from the LogOn section of the client profile. When the key is
        /// missing, the -1 default makes it write 100 back to the profile and return 100, so later
        /// reads return 100 until something else changes that value.
        /// </summary>
        private int BranchId
        {
            get
            {
                string path = System.IO.Path.Combine(AppProfilePath, @"Elvotor.Client.Profile.xml");
                Xml profile = new Xml(path);
                bh_id = profile.GetValue("LogOn", "LastLogOnBH_Id", -1);
                if (bh_id == -1)
                {
                    bh_id = 100; // CentralDB !!
                    profile.SetValue("LogOn", "LastLogOnBH_Id", bh_id);
                }
                return bh_id;
            }
        }
        /// <summary>
        /// One row per keylock known to the service, with Connected, Company, Message and
        /// KeylockState added on load. UpdateInsertedKeylock looks rows up with Rows.Find, which
        /// needs the table returned by GetConnectedKeylockTableInfo to carry a primary key.
        /// </summary>
        DataTable tableKL;
        /// <summary>
        /// Created in OnStart and used by every handler.
        /// </summary>
        Keylock keylock;
        
        #region My Declarations
        /// <summary>
        /// Validates one keylock row and returns an empty string once the broadcast has been
        /// written, or text naming the first failed check. The checks run in this order: license
        /// file on the drive (only while connected), connection string, database reachable, edition
        /// code, unlock code. On success the overload above writes the record and closes the
        /// connection.
        /// </summary>
        private string BroadcastMessage(DataRow row)
        {
            PxDb db = null;
            string drive = row["Drive"].ToString();
            // A removed keylock skips the license-file check, so RemoveDevice can still broadcast
            // its disconnected state.
            if (row["Connected"].Equals(true))
            {
                string path = drive + "\\" + keylock.LicenseFolder + "\\" + "License.xml";
                if (!File.Exists(path))
                {
                    return "No License information, Keylock has not been activate.";
                }
            }

            if (row["DBConnectionString"].Equals(string.Empty))
            {
                return "DB Connection has not been set.";
            }

            try
            {
                db = new PxDb(row["DBConnectionString"].ToString());
                PxData table = new PxData(db);
                // The MAS_BH row with ID 100 supplies the company name stored in the row's Company
                // column.
                SqlCommand sqlCommand = new SqlCommand("SELECT * FROM MAS_BH WHERE ID = 100", db.Connection);
                if (db.Connection.State != ConnectionState.Open)
                {
                    db.Connection.Open();
                }
                SqlDataReader dataReader = sqlCommand.ExecuteReader();
                if (dataReader.HasRows)
                {
                    dataReader.Read();
                    row["Company"] = dataReader["TFullName"];
                }
                dataReader.Close();
            }
            catch (SqlException ex)
            {
                
                // Only SqlException is caught here; any other exception goes to the caller.
                return "Cannot connect to " + db.Connection.Database + "  " + ex.Message;
            }

            if (row["ProductEditionCode"].Equals(string.Empty))
            {
                // Early returns close the connection themselves, because the overload that closes
                // it is not reached.
                db.Connection.Close();
                return "Keylock is not activate.";
            }
            int editionId = Product.GetProductID(row["ProductEditionCode"].ToString());
            if (!keylock.IsValidUnlockCode(row["ID"].ToString(),
                                            editionId ,
                                            row["ProductUnlockCode"].ToString()))
            {
                db.Connection.Close();
                return "Invalid Unlock code of Product Edition.";
            }
            BroadcastMessage(keylock, db, row);
            return string.Empty;
        }
        #endregion
        /// <summary>
        /// Clears, then recomputes Message for every cached row, broadcasting each one. It is
        /// called from the timer under syncRoot and at the end of UpdateInsertedKeylock.
        /// </summary>
        public void RefreshMessage()
        {
            foreach (DataRow RowKL in tableKL.Rows)
            {
                RowKL["Message"] = "";
                RowKL["Message"] = BroadcastMessage(RowKL);
            }
        }
        #region Load Keylock information
        /// <summary>
        /// Each row is marked connected, broadcast, and its drive's volume label set to the keylock
        /// ID. A failure to set the label is logged and the loop goes on to the next row.
        /// </summary>
        private void LoadConnectedKeylockInfo()
        {
            tableKL = keylock.GetConnectedKeylockTableInfo();
            tableKL.Columns.AddRange(new DataColumn[] { 
                new DataColumn("Connected",typeof(bool)), 
                new DataColumn("Company",typeof(string)), 
                new DataColumn("Message",typeof(string)),
                new DataColumn("KeylockState",typeof(int)),
            });
            if (tableKL.Rows.Count == 0)
            {
                // tableKL keeps its added columns with no rows, so the later handlers still have a
                // table to search.
                UpdateLog("*ERROR* No Keylock attatch to this machine!!!");
                return;
            }
            foreach (DataRow row in tableKL.Rows)
            {
                row["Connected"] = true;
                row["Message"] = string.Empty;
                string mesage = BroadcastMessage(row);
                row["Message"] = mesage;
                if (mesage != string.Empty) { UpdateLog("*ERROR* " + mesage); }

                try
                {
                    keylock.SetDriveVolumnLabel(PxConvert.ToString(row["Drive"]),
                                                PxConvert.ToString(row["ID"]));
                }
                catch
                {
                    UpdateLog("*ERROR* Cannot SetDriveVolumnLabel!!!");
                }
            }
        }
        #endregion

        /// <summary>
        /// Rereads the keylock table and looks up the inserted keylock by ID both there and in the
        /// cache. A cached row is refreshed and broadcast; an uncached row that is found is added
        /// and broadcast. If neither is found, only the final refresh runs. RefreshMessage then
        /// rebroadcasts every row, the inserted one included.
        /// </summary>
        private void UpdateInsertedKeylock(string drive)
        {
            string keylockId = keylock.GetKeyLockID(drive);

            PxData tl = new PxData(new PxDb());
            DataTable tableDb = keylock.GetConnectedKeylockTableInfo();
            DataRow rowDb = tableDb.Rows.Find(keylockId);

            DataRow rowCache = tableKL.Rows.Find(keylockId);

            if (rowCache != null)
            {
                // As in the new-row branch, the first argument is the row that receives the data.
                tl.CopyRowData(rowCache, rowDb);
                // Drive is set from the event's drive text after the copy.
                rowCache["Drive"] = drive;
                rowCache["Connected"] = true;
                rowCache["Message"] = string.Empty;
                string mesage = BroadcastMessage(rowCache);
                rowCache["Message"] = mesage;
                if (mesage != string.Empty) { UpdateLog("*ERROR* " + mesage); }

            }
            else if (rowDb != null)
            {
                // The row is added before its Message is set, so RefreshMessage at the end of this
                // method broadcasts it as well.
                rowCache = tableKL.NewRow();
                tl.CopyRowData(rowCache, rowDb);
                rowCache["Connected"] = true;
                tableKL.Rows.Add(rowCache);
                rowCache["Message"] = string.Empty;
                string mesage = BroadcastMessage(rowCache);
                rowCache["Message"] = mesage;
                if (mesage != string.Empty) { UpdateLog("*ERROR* " + mesage); }
            }

            RefreshMessage();
        }
        /// <summary>
        /// Drives that keylock.IsKeylock rejects are ignored.
        /// </summary>
        private void ReadDevice(string drive)
        {
            if (keylock.IsKeylock(drive))
            {
                UpdateInsertedKeylock(drive);
            }
        }
        /// <summary>
        /// Only the first cached row on that drive is marked disconnected and broadcast. Its
        /// Message keeps the removal text, because the returned text is only logged here, unlike
        /// the other paths. An unmatched drive changes nothing.
        /// </summary>
        private void RemoveDevice(string drive)
        {
            // The Drive column is compared as text with the value passed in, which
            // DriveStateChanged has stripped of backslashes.
            DataRow[] rows = tableKL.Select("Drive='" + drive + "'");
            if (rows.Length > 0)
            {
                DataRow row = rows[0];
                row["Connected"] = false;
                row["Message"] = "Keylock has been removed.";
                string mesage = BroadcastMessage(row);
                if (mesage != string.Empty) { UpdateLog("*ERROR* " + mesage); }
            }
        }
        #endregion
        #endregion
        #endregion
        #region Override Service Methods
        #region USB insert/remove
        /// <summary>
        /// Keylock drive list as of the last event; each handler compares it with a fresh list to
        /// find which drive appeared or went away.
        /// </summary>
        private List<string> drives;
        /// <summary>
        /// Serialises the watcher callbacks and timer ticks, which can arrive on different threads.
        /// </summary>
        private readonly object syncRoot = new object();
        private static readonly string CR = Environment.NewLine;

        /// <summary>
        /// Reports only the first drive in the new list that is missing from the old one, then
        /// replaces the list. For example, old [E:] and new [E:, F:] report F:; if two keylocks
        /// appear in one event, only the first is handled.
        /// </summary>
        void USBInserted(object sender, EventArrivedEventArgs e)
        {
            lock (syncRoot)
            {
                List<string> newDrives = keylock.GetConnectedKeylockDrives();
                for (int i = 0; i < newDrives.Count; i++)
                {
                    if (drives.IndexOf(newDrives[i]) == -1)
                    {
                        string drive = newDrives[i];
                        DriveStateChanged(drive, DriveState.Insert);
                        break;
                    }
                }
                drives = newDrives;
            }
        }
        /// <summary>
        /// The mirror of USBInserted: the first old drive missing from the new list is reported as
        /// removed, then the list is replaced.
        /// </summary>
        void USBRemoved(object sender, EventArrivedEventArgs e)
        {
            lock (syncRoot)
            {
                List<string> newDrives = keylock.GetConnectedKeylockDrives();
                for (int i = 0; i < drives.Count; i++)
                {
                    if (newDrives.IndexOf(drives[i]) == -1)
                    {
                        string drive = drives[i];
                        DriveStateChanged(drive, DriveState.Remove);
                        break;
                    }
                }
                drives = newDrives;
            }
        }

		public enum DriveState{Insert,Remove}
		/// <summary>
		/// Backslashes are stripped before handling; for example, "F:\" becomes "F:". The log line
		/// keeps the text as received.
		/// </summary>
		private void DriveStateChanged(string drive, DriveState state)
		{
			switch(state)
			{
					case DriveState.Insert:
					ReadDevice(drive.Replace("\\",""));
					UpdateLog("USB Insert" + drive + CR);
					break;
					case DriveState.Remove:
					RemoveDevice(drive.Replace("\\",""));
					UpdateLog("USB Remove" + drive + CR);
					break;
			}
		}
		#endregion
        /// <summary>
        /// When implemented in a derived class, executes when a Start command is sent to the
        /// service by the Service Control Manager (SCM) or when the operating system starts
        /// (for a service that starts automatically). Specifies actions to take when the
        /// service starts.
        /// </summary>
        /// <param name="args">Data passed by the start command.</param>
        protected override void OnStart(string[] args)
        {
            base.OnStart(args);
            UpdateLog("Initial USB");
            // Both watchers share this root\CIMV2 scope.
            ManagementScope scope = new ManagementScope(@"root\CIMV2");
            try
            {
                // Mono has no WMI (it throws NotImplementedException): the watchers stay off and
                // the timer alone repeats the check.
                scope.Options.EnablePrivileges = true;
                insert = new WqlEventQuery();
                insert.EventClassName = "__InstanceCreationEvent";
                // WMI polls for these events every 3 seconds, so a change is seen after up to
                // about that long.
                insert.WithinInterval = new TimeSpan(0, 0, 3);
                // Matches any USB controller device change, not only keylocks; the handlers narrow
                // it by comparing keylock drive lists.
                insert.Condition = "TargetInstance ISA 'Win32_USBControllerdevice'";
                watchInsert = new ManagementEventWatcher(scope, insert);
                watchInsert.EventArrived += new EventArrivedEventHandler(USBInserted);
                watchInsert.Start();
            }
            catch
            {
                // A watcher that fails to build or start is stopped and left off; start-up
                // continues.
                if (watchInsert != null) watchInsert.Stop();
            }
            try
            {
                remove = new WqlEventQuery();
                remove.EventClassName = "__InstanceDeletionEvent";
                remove.WithinInterval = new TimeSpan(0, 0, 3);
                remove.Condition = "TargetInstance ISA 'Win32_USBControllerdevice'";
                watchRemove = new ManagementEventWatcher(scope, remove);
                watchRemove.EventArrived += new EventArrivedEventHandler(USBRemoved);
                watchRemove.Start();
            }
            catch
            {
                if (watchRemove != null) watchRemove.Stop();
            }
            #region Add Timer Codes
            UpdateLog("Create keylock object");
            keylock = new Keylock("KEYLOCK_PASSWORD_PLACEHOLDER");
            

            UpdateLog("Create timer object");
            timer = new System.Timers.Timer();
            
            UpdateLog("GetConnectedKeylockDrives()");
            // Taken before the first load, so the watchers' first comparison starts from the
            // drives present at start.
            drives = keylock.GetConnectedKeylockDrives();

            UpdateLog("LoadConnectedKeylockInfo()");
            LoadConnectedKeylockInfo();

            UpdateLog("Set timer event");
            // Each tick runs RefreshMessage under syncRoot, so a tick never overlaps insert or
            // remove handling.
            timer.Elapsed += (delegate(object sender, ElapsedEventArgs e) {
                lock (syncRoot)
                {
                    RefreshMessage();
                }
            });
            timer.Interval = 60000 * MessageUpdatingIntervalMinute;
            timer.Enabled = true;
            UpdateLog("Start timer");
            timer.Start();
            UpdateLog("End");

            // From here on, BroadcastMessage also runs the stored procedures and the CPU check.
            onStart = false;
            #endregion
        }

        /// <summary>
        /// When implemented in a derived class, executes when a Stop command is sent to the
        /// service by the Service Control Manager (SCM). Specifies actions to take when a
        /// service stops running.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            // The watchers are null when building them threw before assignment, hence the checks.
            if (watchInsert != null) watchInsert.Stop();
            if (watchRemove != null) watchRemove.Stop();
        }
        #endregion

        #region Backup Database
        /// <summary>
        /// Backs up the database of every keylock row that has a connection string and logs the
        /// rows that do not. It replaces tableKL with the raw table, which lacks the Connected,
        /// Company, Message and KeylockState columns.
        /// </summary>
        private void BackupDb()
        {
            tableKL = keylock.GetConnectedKeylockTableInfo();
            if (tableKL.Rows.Count == 0)
            {
                UpdateLog("*ERROR* No Keylock attatch to this machine!!!");
                return;
            }
            foreach (DataRow row in tableKL.Rows)
            {
                if (row["DBConnectionString"].Equals(string.Empty))
                {
                    UpdateLog("*ERROR* Cannot Backup DB. No Keylock attatch to this machine!!!");
                }
                else
                {
                    BackupDb(row);
                }
            }
        }
        /// <summary>
        /// Backs up one keylock's database into an Auto Backup Service folder next to its data
        /// file. The file name holds the catalog and the date with the hour, and an existing file
        /// skips the run. Since "hh" is the 12-hour clock, 01:00 and 13:00 on one day produce the
        /// same name, so only the first of the two runs.
        /// </summary>
        private void BackupDb(DataRow row)
        {
            string constr = row["DBConnectionString"].ToString();
            PxDb db = new PxDb(constr);
            string folder = Path.Combine(Path.GetDirectoryName(db.Database_Data_FilePath), "Auto Backup Service"); ;
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            var cons = new SqlConnectionStringBuilder();
            cons.ConnectionString = constr;
            string fileName = Path.Combine(folder,
                                            cons.InitialCatalog + ".Backup." +
                                            DateTime.Now.ToString("yyyy.MM.dd-hh") + ".bak");
            if (File.Exists(fileName)) 
                return;

            UpdateLog("Start Backup Database.. " + fileName);

            // Doubling ] keeps the name valid inside square brackets; doubling ' does the same for
            // the path inside the N'...' literal.
            var dbName = db.Connection.Database.Replace("]", "]]");
            // With TRUNCATEONLY, SHRINKDATABASE only releases free space at the end of the files
            // and ignores the 10 percent target; the backup follows in the same batch.
            string sql = @"
                DBCC SHRINKDATABASE ([" + dbName + @"],10,TRUNCATEONLY)
                BACKUP DATABASE [" + dbName + @"] TO DISK = N'" + fileName.Replace("'", "''") + @"' 
                ";
            
            var error = db.ExecQuery(sql);
            if (error != null) { UpdateLog(error.errorText); }

            db.Connection.Close();
            UpdateLog("Finished Backup Database.. " + fileName);
        }
        #endregion
    }

    /// <summary>
    /// Installs the service under LocalSystem with automatic start, using the names held in
    /// Program.
    /// </summary>
    [RunInstaller(true)]
    public class ServiceInstaller : Installer
    {
        public ServiceInstaller()
        {
            ServiceProcessInstaller process;
            System.ServiceProcess.ServiceInstaller service;

            process = new ServiceProcessInstaller();
            process.Account = ServiceAccount.LocalSystem;
            service = new System.ServiceProcess.ServiceInstaller();
            service.DisplayName = Program.MyDisplayName;
            service.StartType = ServiceStartMode.Automatic;
            service.ServiceName = Program.MyServiceName;
            bool thereIs = false;
            ServiceController[] scServices;
            scServices = ServiceController.GetServices();

            foreach (ServiceController scTemp in scServices)
            {
                if (scTemp.ServiceName.Equals(Program.MyServiceName))
                {
                    thereIs = true;
                    break;
                }
            }
            // When a service with this name is already registered, no installers are added, so
            // installing again changes nothing. They are added only when uninstalling.
            if (!thereIs)
            {
                Installers.Add(process);
                Installers.Add(service);
                // Starts the service as soon as installation finishes.
                AfterInstall += (sender, e) =>
                {
                    ServiceController sc = new ServiceController(service.ServiceName);
                    sc.Start();
                };
            }
            else
            {
                BeforeUninstall += (sender, e) =>
                {
                    Installers.Add(process);
                    Installers.Add(service);
                };
            }
        }
    }
}
