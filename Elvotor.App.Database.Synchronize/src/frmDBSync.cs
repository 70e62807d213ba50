/*
 * Runs a tray-resident window that copies data between a local database and a central SQL Server
 * database in a fixed series of steps, each shown as a row in a status grid. A pass can start from
 * the Synchronize button, from a row's context menu or from the interval timer. On first use,
 * StartProcess sets up the shared local PxDb and the row table, then calls DoProcess once per
 * step. DoProcess reports status to the central site, starts a new worker thread for one Sync_
 * method and pumps UI messages until that worker ends. Workers report only through the shared
 * errMsg field, which SetError turns into the row's status. StopProcess then sends the final site
 * report and restarts the schedule.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using IWshRuntimeLibrary;
using Elvotor.App.Database.Connection;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Data;
using Elvotor.Util;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Elvotor.App.Database.Synchronize
{
    /// <summary>
    /// Tray form that runs the sync pass step by step, each step on its own worker thread, while
    /// the UI thread waits in a DoEvents loop.
    /// </summary>
    public class frmDBSync : Form
    {
        /// <summary>
        /// Set once, during the first sync. The feature checks elsewhere in the form read the
        /// static PxLicenseInfo.Features, not this instance.
        /// </summary>
        private PxLicenseInfo licInfo;

        /// <summary>
        /// Both delegate types match their timer handlers' signatures, so a handler can re-invoke
        /// itself on the UI thread through Control.Invoke.
        /// </summary>
        private delegate void processTimer_ElapsedDelegate(object sender, ElapsedEventArgs e);
        private delegate void timer_ElapsedDelegate(object sender, ElapsedEventArgs e);

        /// <summary>
        /// Forms the first line of the tray tooltip, which is rebuilt from it on every connection
        /// change and on version or signature failures.
        /// </summary>
        public string AppCaption = "Elvotor DB Synchronize";

        /// <summary>
        /// Created in InitSysTrayApp and visible from construction on, so it stays reachable while
        /// the form is hidden; only OnExit hides it.
        /// </summary>
        public NotifyIcon TrayIcon;
        public ContextMenu TrayMenu;

        /// <summary>
        /// Cleared at the start of each pass and set by a Stop click. Both the wait loop in
        /// DoProcess and the step chain in StartProcess check it.
        /// </summary>
        bool userRequestStop;
        /// <summary>
        /// Comes from the general settings but is forced to false when the interval value is zero,
        /// so every later check can trust it alone.
        /// </summary>
        bool syncEveryEnable;
        /// <summary>
        /// Raw interval count from the settings, counted in hours when syncEveryTimeUnit is "H" and
        /// in minutes otherwise.
        /// </summary>
        int syncEveryValue;
        /// <summary>
        /// The interval converted to minutes, from which GetSettingInfo derives the timer interval
        /// in milliseconds.
        /// </summary>
        int syncEveryTimes = 0;
        string syncEveryTimeUnit;
        /// <summary>
        /// Counts full passes started since launch, including passes that end early. Single-step
        /// runs do not add to it.
        /// </summary>
        int processTimes = 0;
        /// <summary>
        /// Counts failed steps since launch, over all passes. SetError adds one for each error it
        /// records.
        /// </summary>
        int errorTimes = 0;
        /// <summary>
        /// Local database shared by the worker steps. It is put back into the synchronizer before
        /// each step and at the end of a pass.
        /// </summary>
        private static PxDb db;
        /// <summary>
        /// Data access over the shared local db. It is built on the first sync and handed to
        /// PxConfigDb before the configuration loads.
        /// </summary>
        private static PxData data;
        enum ConnectionStates { Connecting, Connected, Disconnect }
        /// <summary>
        /// Starts at Disconnect, so the first Connecting change from a test always posts a label
        /// and icon update.
        /// </summary>
        private ConnectionStates connectionState = ConnectionStates.Disconnect;
        /// <summary>
        /// Backing field for InProcess. Changes go through SetInProcess so that the button caption
        /// follows the flag.
        /// </summary>
        bool inProcess;

        /// <summary>
        /// Result slot shared between the UI thread and the worker of the running step; null means
        /// success.
        /// </summary>
        private PxErrorMsg errMsg = null;

        Thread thread_TestConnect = null;
        Thread thread_LookupData = null;
        Thread thread_CompanyNBranch = null;
        Thread thread_UsersNPermission = null;
        Thread thread_SupplierRecord = null;
        Thread thread_EmployeeRecord = null;
        Thread thread_ProductRecord = null;
        Thread thread_PromotionSetting = null;
        Thread thread_POSTransactions = null;
        Thread thread_Documentations = null;
        Thread thread_Treatments = null;
        Thread thread_ProductSN = null;
        Thread thread_InventoryData = null;

        /// <summary>
        /// Only OnExit sets this. It is the one thing that lets a user-initiated close actually end
        /// the form.
        /// </summary>
        bool exitFromMenu = false;

        /// <summary>
        /// The values double as ProcessId keys in dtProcess and are cast to int for every lookup.
        /// DoProcess treats 0 as the connect step, and None (-1) asks StartProcess for the whole
        /// pass, so those two values must not move.
        /// </summary>
        enum Process
        {
            None = -1,
            TestConnect,
            LookupData,
            CompanyNBranch,
            UsersNPermission,
            SupplierRecord,
            EmployeeRecord,
            ProductRecord,
            CustomerRecord,
            PromotionSetting,
            POSTransactions,
            Documentations,
            Treatments,
            ProductSN,
            InventoryData
        }
        /// <summary>
        /// Stored as ints in the ProcessStatus column. The image combo in CreateProcessList maps
        /// each value to its caption and icon.
        /// </summary>
        enum ProcessStatus { Queuing, Processing, Complete, Error, ServerBlocking }
        /// <summary>
        /// Stays null until CreateProcessList runs inside the first StartProcess.
        /// </summary>
        private DataTable dtProcess = null;
        /// <summary>
        /// Branch id read from ConfigDb on first sync. It filters the SQL_RUN queue and identifies
        /// this site in every UpdateSiteInfo call.
        /// </summary>
        private int bh_id;
        /// <summary>
        /// Set by DoProcess as each step begins. processTimer_Elapsed measures from it.
        /// </summary>
        private DateTime startTime;
        private System.Timers.Timer processTimer;
        /// <summary>
        /// Schedule timer for automatic passes. Its interval is set only in GetSettingInfo, which
        /// the Load handler calls.
        /// </summary>
        private System.Timers.Timer timer = null;

        /// <summary>
        /// Builds the tray icon and timers and wires events. No database work happens here; that
        /// waits for the first StartProcess.
        /// </summary>
        public frmDBSync()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the tray exists before any state change tries
            // to swap its icon.
            InitSysTrayApp();

            // When both IsTrialVersion and IsCustom_Dradato hold, promotion, treatment and two
            // branches are turned on. This must come before CreateProcessList, which reads
            // HasTreatment.
            if (PxTrialVersion.IsTrialVersion && PxConfigDb.IsCustom_Dradato)
            {
                PxLicenseInfo.Features.HasPromotion = true;
                PxLicenseInfo.Features.HasTreatment = true;
                PxLicenseInfo.Features.NumberOfBranch = 2;
            }

            this.thread_TestConnect = new Thread(new ThreadStart(Sync_TestConnect));
            this.thread_LookupData = new Thread(new ThreadStart(Sync_LookupData));
            this.thread_CompanyNBranch = new Thread(new ThreadStart(Sync_CompanyNBranch));
            this.thread_UsersNPermission = new Thread(new ThreadStart(Sync_UsersNPermission));
            this.thread_SupplierRecord = new Thread(new ThreadStart(Sync_SupplierRecord));
            this.thread_EmployeeRecord = new Thread(new ThreadStart(Sync_EmployeeRecord));
            this.thread_ProductRecord = new Thread(new ThreadStart(Sync_ProductRecord));
            this.thread_PromotionSetting = new Thread(new ThreadStart(Sync_PromotionSetting));
            this.thread_POSTransactions = new Thread(new ThreadStart(Sync_POSTransactions));
            this.thread_Documentations = new Thread(new ThreadStart(Sync_Documentations));
            this.thread_Treatments = new Thread(new ThreadStart(Sync_Treatments));
            this.thread_ProductSN = new Thread(new ThreadStart(Sync_ProductSN));
            this.thread_InventoryData = new Thread(new ThreadStart(Sync_InventoryData));

            this.processTimer = new System.Timers.Timer();
            // Half-second refresh of the running step's elapsed time.
            this.processTimer.Interval = 500;
            this.processTimer.Elapsed += new ElapsedEventHandler(processTimer_Elapsed);

            this.timer = new System.Timers.Timer();
            // The interval is left unset here. GetSettingInfo sets it and enables the timer only
            // when auto sync is on.
            this.timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);

            // Both labels stay blank until SetError writes them after the first step finishes.
            this.lc_LastProcessTime.Text = "";
            this.lc_NextProcessTime.Text = "";

            // The Load handler hides the window and reads settings, so the form never appears on
            // startup.
            this.Load += new EventHandler(frmDBSync_Load);
            // A user close only hides the window to the tray. It is cancelled unless Exit in the
            // tray menu set exitFromMenu. Closes for other reasons, such as a Windows shutdown, go
            // through.
            this.FormClosing += delegate (Object sender, FormClosingEventArgs e)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = exitFromMenu == false;
                    this.WindowState = FormWindowState.Minimized;
                    this.Hide();
                }
            };

            // Grid input handlers are hooked now. CustomDrawCell is hooked later in StartProcess,
            // once the row table exists.
            this.viewProcess.DoubleClick += new EventHandler(viewProcess_DoubleClick);
            this.viewProcess.MouseUp += new MouseEventHandler(viewProcess_MouseUp);
            this.toolStripMenuItem1.Click += new EventHandler(toolStripMenuItem1_Click);
        }

        /// <summary>
        /// Reads the license row for the branch. With no row, a message is shown and licInfo stays
        /// null.
        /// </summary>
        private void InitializeElvotorLicense(PxDb db, PxData data, int bh_id)
        {
            // When several rows come back, only the first is used.
            DataTable dt = data.GetDataTable(PxDataAlertor.GetSelectSQL_SYS_LCC(bh_id));
            if (dt.Rows.Count > 0)
            {
                DataRow drLic = dt.Rows[0];
                this.licInfo = new PxLicenseInfo(drLic);
            }
            else
            {
                MessageBox.Show("Cannot read your license information!");
            }
        }

        public void RestoreApplication()
        {
            // Show comes before the state change so that a window hidden while minimized comes
            // back at normal size.
            this.Show();
            WindowState = FormWindowState.Normal;
            // Bring our user's attention to our window when we're shown
            StartPosition = FormStartPosition.CenterScreen;
            this.BringToFront();
        }

        //SysTray Menu
        private void InitSysTrayApp()
        {
            // Menu items appear in the order Restore, Open Setting, Exit, each bound to a handler
            // below.
            TrayMenu = new ContextMenu();
            TrayMenu.MenuItems.Add("Restore", new EventHandler(OnRestore));
            TrayMenu.MenuItems.Add("Open Setting", new EventHandler(OnOpenSetting));
            TrayMenu.MenuItems.Add("Exit", new EventHandler(OnExit));
            TrayIcon = new NotifyIcon();
            TrayIcon.Text = AppCaption;
            // The icon is built at 16 by 16 from a resource. SetConnectionState replaces it as the
            // state changes.
            TrayIcon.Icon = new System.Drawing.Icon(Properties.Resources.Connected, 16, 16);
            TrayIcon.DoubleClick += new EventHandler(trayIcon_DoubleClick);
            TrayIcon.ContextMenu = TrayMenu;
            // Made visible before the form loads, because the Load handler hides the window and
            // the tray becomes the only entry point.
            TrayIcon.Visible = true;
        }

        void trayIcon_DoubleClick(object sender, EventArgs e)
        {
            this.RestoreApplication();
            // Lets the restored window repaint at once, before the double-click handler returns.
            Application.DoEvents();
        }

        void OnRestore(object sender, EventArgs e)
        {
            this.RestoreApplication();
        }

        void OnOpenSetting(object sender, EventArgs e)
        {
            this.OpenSetting();
        }

        void OnExit(object sender, EventArgs e)
        {
            // Must be set before Application.Exit, because the FormClosing handler reads it to
            // decide whether to cancel.
            exitFromMenu = true;
            // Hides the icon before the message loop ends, so it does not stay behind in the
            // notification area.
            TrayIcon.Visible = false;
            Application.Exit();
        }


        private ConnectionStates ConnectionState
        {
            // Reading returns the field directly. Only writes go through SetConnectionState and
            // reach the UI.
            get { return connectionState; }
            set { SetConnectionState(value); }
        }

        /// <summary>
        /// Reached from the TestConnect worker thread, so label and tray icon changes are posted to
        /// the UI thread with BeginInvoke. Nothing is posted when the state is unchanged.
        /// </summary>
        private void SetConnectionState(ConnectionStates value)
        {
            // The comparison and the field update happen on the calling thread; only the visual
            // update is deferred to the UI thread.
            if (connectionState != value)
            {
                connectionState = value;
                MethodInvoker updateUI = null;
                if (updateUI == null)
                {
                    updateUI = delegate
                    {
                        // The delegate captures value, so the posted update shows the state passed
                        // here even if connectionState changes again before it runs.
                        if (value == ConnectionStates.Connecting)
                        {
                            this.lc_ConnectionStatus.Text = "Connecting..";
                            this.lc_ConnectionStatus.Appearance.Font = new System.Drawing.Font(lc_ConnectionStatus.Font, FontStyle.Regular);
                            TrayIcon.Icon = new System.Drawing.Icon(Properties.Resources.Connecting, 16, 16);
                        }
                        else if (value == ConnectionStates.Connected)
                        {
                            this.lc_ConnectionStatus.Text = "Connected";
                            this.lc_ConnectionStatus.ForeColor = Color.Black;
                            this.lc_ConnectionStatus.Appearance.Font = new System.Drawing.Font(lc_ConnectionStatus.Font, FontStyle.Bold);
                            TrayIcon.Icon = new System.Drawing.Icon(Properties.Resources.Connected, 16, 16);
                        }
                        else if (value == ConnectionStates.Disconnect)
                        {
                            this.lc_ConnectionStatus.Text = "Disconnect";
                            this.lc_ConnectionStatus.ForeColor = Color.Red;
                            this.lc_ConnectionStatus.Appearance.Font = new System.Drawing.Font(lc_ConnectionStatus.Font, FontStyle.Regular);
                            TrayIcon.Icon = new System.Drawing.Icon(Properties.Resources.Disconnect, 16, 16);
                        }
                        // The tooltip gets two lines: the caption, then the new status text.
                        TrayIcon.Text = AppCaption + "\n" + this.lc_ConnectionStatus.Text;
                    };
                }
                // BeginInvoke returns without waiting, so the TestConnect worker carries on with
                // the connection test while the UI catches up.
                this.BeginInvoke(updateUI);
            }
        }

        private bool InProcess
        {
            // Read from the UI thread by the button handler, the timer handler and StartProcess to
            // decide whether a pass is running.
            get { return inProcess; }
            set { SetInProcess(value); }
        }

        private void SetInProcess(bool value)
        {
            // Only real changes touch the caption. StartProcess and StopProcess both run on the UI
            // thread, so the button can be updated directly.
            if (inProcess != value)
            {
                inProcess = value;
                if (inProcess == false)
                {
                    this.sbSynchronize.Text = "&Synchronize";
                }
                else
                {
                    this.sbSynchronize.Text = "&Stop";
                }
            }
        }

        /// <summary>
        /// Runs once, when the form is first shown through the message loop.
        /// </summary>
        void frmDBSync_Load(object sender, EventArgs e)
        {
            // The form starts hidden and out of the taskbar, so the tray icon is the entry point.
            this.Visible = false;
            this.ShowInTaskbar = false;
            this.Update();
            // Loads the server label and the schedule without testing the connection; the first
            // test happens in the first pass.
            GetSettingInfo();
        }

        /// <summary>
        /// Ticks every 500 ms during a step to show its elapsed time in that step's row.
        /// System.Timers.Timer raises it off the UI thread, hence the Invoke.
        /// </summary>
        void processTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new processTimer_ElapsedDelegate(processTimer_Elapsed), new object[] { sender, e });
                return;
            }

            // Elapsed time is now minus startTime. For example, 75 seconds after the step began
            // the cell reads "Process time: 00:01:15".
            DateTime endTime = DateTime.Now;
            TimeSpan tp = endTime.Subtract(this.startTime);
            string processTime = "Process time: "
                               + tp.TotalHours.ToString("00")
                               + ":" + tp.Minutes.ToString("00")
                               + ":" + tp.Seconds.ToString("00");
            int processId = (int)CurrentProcess;
            // The row is looked up by ProcessId each tick, so the grid's row order has no effect.
            DataRow drProcess = dtProcess.Rows.Find(processId);
            drProcess["ProcessTime"] = processTime;
        }

        void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Reads the step from the focused row, the same row whose name viewProcess_MouseUp
            // placed in the menu text.
            int rowhandle = this.viewProcess.FocusedRowHandle;
            Process process = (Process)(int)this.viewProcess.GetRowCellValue(rowhandle, "ProcessId");
            // Runs only this step, with none of the earlier steps before it, through the same
            // start and stop path as a full pass.
            StartProcess(process);
        }

        private void viewProcess_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int rowhandle = e.RowHandle;
            // The cell value is unboxed straight to int, which depends on every row having a
            // status.
            ProcessStatus status = (ProcessStatus)(int)this.viewProcess.GetRowCellValue(rowhandle, "ProcessStatus");
            if (status == ProcessStatus.Processing)
            {
                // Only the row of the running step is drawn bold. CurrentProcess sets that status
                // and SetError replaces it.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
        }

        private void viewProcess_DoubleClick(object sender, EventArgs e)
        {
            // EventArgs carries no location, so the current mouse position is converted into grid
            // coordinates to find what was hit.
            GridHitInfo info = this.viewProcess.CalcHitInfo(this.viewProcess.GridControl.PointToClient(MousePosition));
            if (info.InRowCell)
            {
                int rowhandle = this.viewProcess.FocusedRowHandle;
                // Filled from the row's stored error columns and shown with ShowError, so the
                // details match what SetError saved.
                PxErrorMsg err = new PxErrorMsg();
                // Details open only for rows in Error. Empty columns show as empty text.
                ProcessStatus status = (ProcessStatus)Convert.ToInt32(this.viewProcess.GetRowCellValue(rowhandle, "ProcessStatus"));
                if (status == ProcessStatus.Error)
                {
                    err.errorText = this.viewProcess.GetRowCellValue(rowhandle, "ErrorText").ToString();
                    err.sqlError = this.viewProcess.GetRowCellValue(rowhandle, "SQLCommand").ToString();
                    err.exception.AppendLine(this.viewProcess.GetRowCellValue(rowhandle, "Exception").ToString());
                    err.ShowError();
                }
            }
        }

        private void viewProcess_MouseUp(object sender, MouseEventArgs e)
        {
            // MouseEventArgs already carries grid-relative coordinates, so no conversion is needed
            // here, unlike the double-click handler.
            GridHitInfo hi = this.viewProcess.CalcHitInfo(e.Location);
            if (hi.InRow || hi.InRowCell)
            {
                // A right-click on a row offers to run only that step; toolStripMenuItem1_Click
                // starts it.
                if (e.Button == MouseButtons.Right)
                {
                    int rowhandle = this.viewProcess.FocusedRowHandle;
                    // Trim strips the two leading spaces that AddProcess puts before each name.
                    this.toolStripMenuItem1.Text = "Synchronize "
                                                + "  \""
                                                + this.viewProcess.GetRowCellValue(rowhandle, "ProcessName").ToString().Trim()
                                                + "\"";
                    // Opens at the screen mouse position; the item's click handler then reads the
                    // focused row again.
                    this.contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        private void lc_Setting_Click(object sender, EventArgs e)
        {
            // Same dialog as the tray's Open Setting item. Accepting it reloads the settings and
            // the schedule.
            this.OpenSetting();
        }

        private void sbSynchronize_Click(object sender, EventArgs e)
        {
            // InProcess decides what the one button does: start a full pass, or stop the current
            // one.
            if (this.InProcess == false)
            {
                StartProcess();
            }
            else
            {
                // During a pass, this click arrives through the DoEvents loop in DoProcess. The
                // flag ends the wait and the pass, and StartProcess calls StopProcess again as it
                // unwinds.
                userRequestStop = true;
                StopProcess();
            }
        }

        /// <summary>
        /// Raised on a thread-pool thread; the call is replayed on the UI thread through Invoke.
        /// </summary>
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // While the Disable box is ticked, ticks are dropped without stopping the timer, so
            // the check runs again one interval later.
            if (this.ce_TemporaryDisableAutoSync.Checked)
                return;

            if (this.InvokeRequired)
            {
                // Invoke blocks this thread-pool thread until the handler returns on the UI
                // thread, and with it the whole pass that StartProcess runs.
                this.Invoke(new timer_ElapsedDelegate(timer_Elapsed), new object[] { sender, e });
                return;
            }

            // Stopping the schedule keeps another tick from arriving while this pass runs.
            // StopProcess starts it again when auto sync is on.
            this.timer.Stop();
            // When a manual pass is already running, the tick only stops the timer; that pass's
            // StopProcess starts it again.
            if (this.InProcess == false)
            {
                StartProcess();
            }
        }

        private void AddProcess(Process process, string name)
        {
            DataRow drProcess = this.dtProcess.NewRow();
            // Stored as a plain int because the primary key and every Rows.Find lookup use int
            // keys.
            drProcess["ProcessId"] = (int)process;
            // The two leading spaces become part of the name sent as site status text; the context
            // menu trims them.
            drProcess["ProcessName"] = "  " + name;
            // With ProcessId as the primary key, adding the same step twice would throw a
            // ConstraintException.
            this.dtProcess.Rows.Add(drProcess);
        }

        /// <summary>
        /// Builds the status table behind the grid, keyed by ProcessId so rows are found by step
        /// rather than position. The row order here matches the pass order in StartProcess, not the
        /// enum order.
        /// </summary>
        private void CreateProcessList()
        {
            dtProcess = new DataTable();
            // The grid columns in the view are bound to these names through FieldName, so renaming
            // a column here breaks that binding.
            dtProcess.Columns.Add("ProcessId", typeof(Int32));
            dtProcess.Columns.Add("ProcessName", typeof(String));
            dtProcess.Columns.Add("SQLCommand", typeof(String));
            dtProcess.Columns.Add("ErrorText", typeof(String));
            dtProcess.Columns.Add("Exception", typeof(String));
            dtProcess.Columns.Add("ProcessTime", typeof(String));
            dtProcess.Columns.Add("ProcessStatus", typeof(Int32));
            // New rows start at 0 (Queuing), so the status cell never holds DBNull.
            dtProcess.Columns["ProcessStatus"].DefaultValue = 0;
            // The primary key is what makes Rows.Find work in CurrentProcess, SetError, DoProcess
            // and the elapsed-time tick.
            dtProcess.PrimaryKey = new DataColumn[] { dtProcess.Columns["ProcessId"] };

            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repoItemImageCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repoItemImageCombo.SmallImages = this.imageCollection1;
            // Item values 0 to 4 follow the ProcessStatus order, so change both together.
            repoItemImageCombo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
                                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Processing..", 1, -1),
                                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Complete", 2, 0),
                                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Error", 3, 1),
                                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Server Blocking", 4, 2)});
            // Shows the status int as a caption and icon from imageCollection1 instead of a
            // number.
            this.viewProcess.Columns["ProcessStatus"].ColumnEdit = repoItemImageCombo;

            AddProcess(Process.TestConnect, "Test Connect");
            AddProcess(Process.LookupData, "Lookup Data");
            AddProcess(Process.CompanyNBranch, "Company & Branch");
            AddProcess(Process.UsersNPermission, "Users & Permission");
            AddProcess(Process.SupplierRecord, "Supplier Record");
            AddProcess(Process.EmployeeRecord, "Employee Record");
            AddProcess(Process.ProductRecord, "Product Record");
            AddProcess(Process.CustomerRecord, "Customer Record");
            AddProcess(Process.PromotionSetting, "Promotion Setting");
            AddProcess(Process.Documentations, "Documentations");
            AddProcess(Process.POSTransactions, "POS Transactions");
            // Every step a pass can run needs a row here, since CurrentProcess and SetError look
            // rows up with Rows.Find.
            if (PxLicenseInfo.Features.HasTreatment)
            {
                AddProcess(Process.Treatments, "Treatments");
            }
            AddProcess(Process.ProductSN, "Product S/N");
            AddProcess(Process.InventoryData, "Inventory Data");

            // Binding happens last, after all rows exist, so the grid first appears already
            // filled.
            this.gridControl1.DataSource = this.dtProcess;
        }

        private void OpenSetting()
        {
            // Modal, so the pass and timer handlers do not run on the UI thread until it closes.
            frmSetting setting = new frmSetting();
            setting.ShowDialog();
            if (setting.DialogResult == DialogResult.OK)
            {
                // Only OK reloads the settings, which updates the server label and resets the
                // timer interval.
                GetSettingInfo();
            }
        }

        /// <summary>
        /// Fills the server labels (posted to the UI thread when the TestConnect worker calls it)
        /// and, when asked, tests the central database; an empty result means connected. With an
        /// empty server name, it returns the label text and skips the test.
        /// </summary>
        private string GetCentralDbConnection(bool withTestConnect)
        {
            // Stays empty when no test is requested, so a call without a test returns empty unless
            // the server name is unset.
            string errorText = string.Empty;

            // The central connection string is split into its parts so that the host can be
            // swapped before testing.
            SqlConnectionStringBuilder ConnSb = new SqlConnectionStringBuilder(PxDatabaseConnection.GetCentralDbConnectionString());
            // Server and database names are kept on PxDBSynchronize, where the retry in DoProcess
            // reads the server name.
            PxDBSynchronize.CentralDB_ServerName = ConnSb.DataSource;
            PxDBSynchronize.CentralDB_DatabaseName = ConnSb.InitialCatalog;
            // The credentials are used only in this method, to run the test and to build the
            // stored connection string.
            string CentralDB_Password = ConnSb.Password;
            string CentralDB_UserID = ConnSb.UserID;

            if (PxDBSynchronize.CentralDB_ServerName == string.Empty)
            {
                MethodInvoker showNotSet = delegate
                {
                    this.lc_ServerName.Text = "( not been set )";
                    this.lc_ConnectionStatus.Text = "";
                };
                // Called from the TestConnect worker, the label changes are posted; called from
                // GetSettingInfo on the UI thread, they are applied at once.
                if (this.InvokeRequired)
                    this.BeginInvoke(showNotSet);
                else
                    showNotSet();
                // The non-empty return makes Sync_TestConnect treat an unset server as a failed
                // connection.
                return "( not been set )";
            }
            else
            {
                MethodInvoker showServer = delegate
                {
                    this.lc_ServerName.Text = PxDBSynchronize.CentralDB_ServerName;
                };
                if (this.InvokeRequired)
                    this.BeginInvoke(showServer);
                else
                    showServer();
            }

            if (withTestConnect)
            {
                // Posting Connecting before the blocking test lets the tray show that state while
                // the test runs.
                ConnectionState = ConnectionStates.Connecting;

                // The test, the stored connection string and the linked server all use the host
                // from ToElvotorDnsIP rather than the configured name.
                string host = PxDatabaseConnection.ToElvotorDnsIP(PxDBSynchronize.CentralDB_ServerName);
                errorText = PxDBSynchronize.TestConnectCentralDb(host, PxDBSynchronize.CentralDB_DatabaseName, CentralDB_UserID, CentralDB_Password);
                // Only an empty error text from TestConnectCentralDb counts as success.
                bool hasConnection = (errorText == string.Empty);
                if (hasConnection)
                {
                    string connectionString = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};",
                        host,
                        PxDBSynchronize.CentralDB_DatabaseName,
                        CentralDB_UserID,
                        CentralDB_Password);
                    // Replaced on every successful test. Sync_TestConnect reads it right after
                    // this method returns, to fetch queued commands.
                    PxDBSynchronize.Synchronize.CentralDb = new PxDb(connectionString);
                    // Runs again on every successful test.
                    PxDBSynchronize.AddLinkedServer(host);

                    ConnectionState = ConnectionStates.Connected;
                }
                else
                {
                    // A failed test only changes the state; the error text goes back to the
                    // worker, which stores it in errMsg.
                    ConnectionState = ConnectionStates.Disconnect;
                }
            }
            return errorText;
        }

        private void GetSettingInfo()
        {
            // false skips the connection test, so opening the program or changing settings never
            // contacts the server.
            GetCentralDbConnection(false);

            bool disableWhenTemporarilyClosed;
            PxDBSynchronize.GetGeneralSettingInfo(out disableWhenTemporarilyClosed, out syncEveryEnable, out syncEveryValue, out syncEveryTimeUnit);
            // A zero interval turns auto sync off, whatever the enable setting says.
            if (syncEveryValue == 0)
                syncEveryEnable = false;
            if (syncEveryEnable)
            {
                this.lc_SyncEvery.Text = "Synchronize every: " + syncEveryValue + (syncEveryTimeUnit == "H" ? " Hour(s)" : " Minute(s)");
                // syncEveryTimes is in minutes, and any unit other than "H" counts as minutes.
                // Example: 2 with "H" gives 120 minutes, so the interval is 1000 * 120 * 60 =
                // 7,200,000 ms.
                syncEveryTimes = syncEveryValue * (syncEveryTimeUnit == "H" ? 60 : 1);
                this.timer.Interval = 1000 * syncEveryTimes * 1 * 60;
                this.timer.Enabled = true;
                // The first tick arrives one full interval after this call, not immediately, so no
                // pass starts on launch.
                this.timer.Start();
            }
            else
            {
                this.lc_SyncEvery.Text = "Synchronize every: ( Disable )";
                // With the timer off, SetError shows no next-process time.
                this.timer.Enabled = false;
            }
        }

        /// <summary>
        /// Setting this marks the step's row Processing, so the step must have a row.
        /// </summary>
        private frmDBSync.Process CurrentProcess
        {
            get { return this.currentProcess; }
            set
            {
                // Stored first so that processTimer_Elapsed, which reads CurrentProcess, finds
                // this same row on its next tick.
                this.currentProcess = value;
                int processId = (int)this.currentProcess;
                DataRow drProcess = this.dtProcess.Rows.Find(processId);
                drProcess["ProcessStatus"] = ProcessStatus.Processing;
            }
        }

        /// <summary>
        /// Resets every row to Queuing with no error details. errMsg itself is left as it is, and
        /// each worker overwrites it.
        /// </summary>
        private void ClearError()
        {
            foreach (DataRow drProcess in this.dtProcess.Rows)
            {
                // Runs before every pass and every single-step run, so rows from a previous run
                // never keep Complete or Error.
                drProcess["ProcessStatus"] = ProcessStatus.Queuing;
                {
                    drProcess["SQLCommand"] = DBNull.Value;
                    drProcess["ErrorText"] = DBNull.Value;
                    drProcess["Exception"] = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Records success as well as failure: a null errMsg marks the row Complete and clears its
        /// details. Each error adds to errorTimes and raises a tray balloon. Always returns true.
        /// </summary>
        private bool SetError(Process process)
        {
            // Called once per step from DoProcess, and again from StopProcess when the final site
            // report fails.
            int processId = (int)process;
            DataRow drProcess = this.dtProcess.Rows.Find(processId);
            if (this.errMsg != null)
            {
                drProcess["ProcessStatus"] = ProcessStatus.Error;
                drProcess["SQLCommand"] = this.errMsg.sqlError;
                drProcess["ErrorText"] = this.errMsg.errorText;
                drProcess["Exception"] = this.errMsg.exception.ToString();
                // Incremented for every recorded error, including a failed final site report in
                // StopProcess.
                errorTimes++;

                string text = AppCaption + "\n" + ".. You have some Error .. !!!";
                // The tray balloon is given a 3000 ms timeout.
                TrayIcon.ShowBalloonTip(3000, text, "กรุณาติดต่อผู้ดูแลระบบ (Please contact your system admin)", ToolTipIcon.Info);
            }
            else
            {
                drProcess["ProcessStatus"] = ProcessStatus.Complete;
                drProcess["SQLCommand"] = DBNull.Value;
                drProcess["ErrorText"] = DBNull.Value;
                drProcess["Exception"] = DBNull.Value;
            }

            // T counts full passes and E counts failed steps since the program started.
            this.lc_LastProcessTime.Text = "Last  Process: " + DateTime.Now.ToString("HH:mm:ss") + "  (T:" + processTimes.ToString() + ",  E:" + errorTimes.ToString() + ")";
            if (this.syncEveryEnable == true)
            {
                if (this.syncEveryValue > 0)
                {
                    // The next time is estimated from now plus the interval. With a 1,800,000 ms
                    // interval at 10:00:00, it shows 10:30:00.
                    this.lc_NextProcessTime.Text = "Next Process: " + DateTime.Now.AddMilliseconds(timer.Interval).ToString("HH:mm:ss");
                }
                else
                {
                    this.lc_LastProcessTime.Text = "( Manual )";
                }
            }
            return true;
        }

        public void WriteLog(string text)
        {
            // Appends a new line; use the two-argument form to overwrite the last line instead.
            WriteLog(text, false);
        }

        /// <summary>
        /// Callable from any thread, since the change is posted to the UI thread. replaceLastLine
        /// overwrites the last memo line instead of appending a new one.
        /// </summary>
        public void WriteLog(string text, bool replaceLastLine)
        {
            this.BeginInvoke((MethodInvoker)delegate
            {
                if (replaceLastLine)
                {
                    string[] lines = this.memoEdit1.Lines;
                    lines[lines.Length - 1] = text;
                    this.memoEdit1.Lines = lines;
                }
                else
                {
                    // A newline is added before the text, so the first entry in an empty memo
                    // follows a blank line.
                    this.memoEdit1.Text = this.memoEdit1.Text + "\r\n" + text;
                }
                // Moves the caret to the end and scrolls, so the newest line stays in view.
                this.memoEdit1.SelectionStart = this.memoEdit1.Text.Length;
                this.memoEdit1.ScrollToCaret();
            });
        }

        private void StartProcess()
        {
            // None asks for the full pass of every step in order.
            StartProcess(Process.None);
        }

        /// <summary>
        /// Process.None runs the full pass; any other value runs only that step. Only full passes
        /// count toward the T figure in the last-process label.
        /// </summary>
        private void StartProcess(Process process)
        {
            // Repaints before the setup and the first step block the UI thread.
            this.Update();
            // Setup waits until the first sync. If the database is not Local-DB, it returns before
            // firstStart is cleared, so the check repeats on every attempt.
            if (this.firstStart)
            {
                // db and data are static and shared by all worker steps. They are created only
                // here, on first start.
                db = new PxDb();
                data = new PxData(db);

                PxConfigDb.SetData(data);
                // The configuration must be loaded before DbType and the feature flags below are
                // read.
                PxConfigDb.LoadData();

                if (PxConfigDb.DbType != PxType.DbType.LocalDb)
                {
                    string text = "Database connection must be set to Local-DB.";
                    MessageBox.Show(text, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Hooked inside the first-start block so it is added only once. The handler casts
                // the ProcessStatus cell to int, which relies on the column default of 0.
                this.viewProcess.CustomDrawCell += new RowCellCustomDrawEventHandler(viewProcess_CustomDrawCell);

                // The cast needs ConfigDb to hold an int BH_Id; the value is used for the rest of
                // the program's life.
                bh_id = (int)db.GetScalar("SELECT BH_Id FROM ConfigDb");
                // The synchronizer gets its own PxDb here, but DoProcess and every worker point it
                // back at the shared db before use.
                PxDBSynchronize.Synchronize.Db = new PxDb();
                PxDBSynchronize.Synchronize.Data = new PxData(PxDBSynchronize.Synchronize.Db);
                // Gives the synchronizer a reference to this form.
                PxDBSynchronize.Synchronize.SyncForm = this;

                this.InitializeElvotorLicense(PxDBSynchronize.Synchronize.Db, PxDBSynchronize.Synchronize.Data, bh_id);

                // Must run after the license features are settled, since it adds the Treatments
                // row only when HasTreatment is set.
                CreateProcessList();
                this.firstStart = false;
            }

            // A call made while a pass is already running does nothing.
            if (this.InProcess == false)
            {
                // The spinner runs for the length of the pass and StopProcess hides it.
                this.loadingCircle.Visible = true;
                this.loadingCircle.Active = true;
                this.InProcess = true;
                // Cleared before any step, so a Stop from the previous pass cannot end this one at
                // once.
                userRequestStop = false;
                this.Update();

                // Both the full pass and a single-step run reset every row first.
                ClearError();
                // A single step skips TestConnect, so it uses whatever CentralDb the last
                // successful test set.
                if (process != Process.None)
                {
                    if (DoProcess(process) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                }
                else
                {
                    // Steps run in this fixed order, and the pass ends at the first failed step or
                    // a user stop. Treatments runs only when licensed, which matches the row list.
                    processTimes++;
                    if (DoProcess(Process.TestConnect) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                    if (DoProcess(Process.LookupData) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                    if (DoProcess(Process.CompanyNBranch) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                    if (DoProcess(Process.UsersNPermission) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                    if (DoProcess(Process.SupplierRecord) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                    if (DoProcess(Process.EmployeeRecord) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                    if (DoProcess(Process.ProductRecord) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                    if (DoProcess(Process.CustomerRecord) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                    if (DoProcess(Process.PromotionSetting) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                    if (DoProcess(Process.Documentations) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                    if (DoProcess(Process.POSTransactions) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                    if (PxLicenseInfo.Features.HasTreatment)
                    {
                        if (DoProcess(Process.Treatments) == false || userRequestStop)
                        {
                            StopProcess();
                            return;
                        }
                    }
                    if (DoProcess(Process.ProductSN) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                    if (DoProcess(Process.InventoryData) == false || userRequestStop)
                    {
                        StopProcess();
                        return;
                    }
                }
                // Reached after a successful single step or a full pass; within this block, each
                // path calls StopProcess once.
                StopProcess();
            }
        }

        /// <summary>
        /// Ends every pass, whether it finished, failed, was blocked or was stopped by the user,
        /// and reports the branch status to the central site.
        /// </summary>
        private void StopProcess()
        {
            // The spinner is stopped before the site report, which can block while the central
            // server answers.
            this.loadingCircle.Active = false;
            this.loadingCircle.Visible = false;
            // Turns the button caption back to Synchronize.
            this.InProcess = false;
            // Points the synchronizer back at the shared local database before the final status
            // report.
            PxDBSynchronize.Synchronize.Db = db;
            // Receives the result of the final report; a set errorText means the report failed.
            PxErrorMsg err = new PxErrorMsg();
            if (serverBlocking == false)
            {
                // Every end other than server blocking, including a failed step or a user stop,
                // reports "  Complete" with 100.
                PxDBSynchronize.Synchronize.UpdateSiteInfo(this.bh_id, "  Complete", 100, DateTime.Now, out err);
            }
            else
            {
                // progress holds the value the last finished step reached, which DoProcess keeps.
                PxDBSynchronize.Synchronize.UpdateSiteInfo(this.bh_id, "  Stop", progress, DateTime.Now, out err);
            }
            // A failed final report is passed to SetError for the TestConnect row.
            if (err.errorText != null)
            {
                errMsg = err;
                SetError(Process.TestConnect);
            }
            // Resumes the schedule that timer_Elapsed stopped.
            if (this.syncEveryEnable == true)
            {
                // When the pass was manual and the timer never stopped, Start just keeps it
                // running.
                this.timer.Start();
            }
        }

        /// <summary>
        /// Stays true until first-start setup finishes, so a non-Local-DB configuration is checked
        /// again on every attempt.
        /// </summary>
        private bool firstStart = true;
        /// <summary>
        /// Set by DoProcess when the server blocks this branch, and cleared when each pass starts
        /// at TestConnect. StopProcess reads it to choose the final report.
        /// </summary>
        private bool serverBlocking = false;
        /// <summary>
        /// Overall pass progress from 0 to 100, reset at TestConnect and reported to the central
        /// site after each successful step.
        /// </summary>
        private int progress = 0;
        private Process currentProcess = Process.None;
        /// <summary>
        /// The worker for the running step. DoProcess replaces it for each step and polls its
        /// IsAlive in the wait loop.
        /// </summary>
        private Thread currentThread;
        /// <summary>
        /// Runs one step on a fresh worker thread, since a Thread can be started only once. Returns
        /// false when the step errors, the server blocks the branch, or the progress report fails;
        /// callers end the pass on false.
        /// </summary>
        private bool DoProcess(Process process)
        {
            // Marks the row Processing before any check, so a row that fails before its worker
            // starts still shows as the current step.
            this.CurrentProcess = process;
            this.startTime = DateTime.Now;
            // Started before the status report, so the time spent reporting counts toward the
            // step's elapsed time.
            this.processTimer.Start();
            // Points the synchronizer back at the shared local db before the status report and the
            // worker use it.
            PxDBSynchronize.Synchronize.Db = db;

            int processId = (int)process;
            DataRow drProcess = this.dtProcess.Rows.Find(processId);
            // The name, with its leading spaces, is sent as the site status text for this step.
            string processName = PxConvert.ToString(drProcess["ProcessName"]);

            PxErrorMsg err = new PxErrorMsg();
            // Step 0 (TestConnect) opens every pass. It resets progress and the blocking flag,
            // then checks version and signature before any data moves. A mismatch ends the pass
            // before the worker thread starts.
            if ((int)process == 0)
            {
                // Resetting here makes progress and the blocking flag cover one pass at a time.
                progress = 0;
                serverBlocking = false;
                WriteLog("---------------------------------");
                WriteLog("Start Synchronize Database");
                WriteLog("---------------------------------");
                // This overload reports the "Connecting.." status text along with a timestamp.
                PxDBSynchronize.Synchronize.UpdateSiteInfo(this.bh_id, "Connecting..", DateTime.Now, out err);
                // On the first failed status report, the linked server is registered again and the
                // report is retried once. A second failure ends the pass as an error on this row.
                if (err.errorText != null)
                {
                    PxDBSynchronize.AddLinkedServer(PxDBSynchronize.CentralDB_ServerName);
                    PxDBSynchronize.Synchronize.UpdateSiteInfo(this.bh_id, "Connecting..", DateTime.Now, out err);
                }
                if (err.errorText != null)
                {
                    // errMsg must hold the error before SetError runs, because SetError reads only
                    // that field.
                    errMsg = err;
                    SetError(process);
                    return false;
                }

                // The TestConnect worker is created here but started only after both checks below
                // pass.
                currentThread = new Thread(new ThreadStart(Sync_TestConnect));

                // Writes the customer id and customized version into ConfigDb before the version
                // and signature checks.
                PxDBSynchronize.Synchronize.UpdateConfigDb_SET_CustomerId_AND_CustomizeVersion();

                bool IsEqualDBVersion = PxDBSynchronize.Synchronize.IsEqualDBVersion();
                // A version mismatch also launches the update tool. A signature mismatch below
                // only shows a modal message, and the pass waits until it is dismissed.
                if (IsEqualDBVersion == false)
                {
                    errMsg = new PxErrorMsg();
                    errMsg.errorText = "DB Version is not match. Please update your application.\n"
                                     + "เวอร์ชันฐานข้อมูลไม่ตรงกันกับที่เครื่องแม่ข่าย(Server) โปรดอัพเดทโปรแกรม";
                    // Refreshes the tooltip with the current connection status.
                    TrayIcon.Text = AppCaption + "\n" + this.lc_ConnectionStatus.Text;
                    SetError(process);

                    TrayIcon.ShowBalloonTip(100000, this.Text + " (Application out of Update!)",
                        errMsg.errorText, ToolTipIcon.Warning);

                    // The updater is launched only when it is not already running and the
                    // front-end executable is present.
                    ShowUpdateProgramDialog();
                    return false;
                }

                bool IsEqualDBSignature = PxDBSynchronize.Synchronize.IsEqualDBSignature();
                if (IsEqualDBSignature == false)
                {
                    errMsg = new PxErrorMsg();
                    errMsg.errorText = "DB Signature is not match. Please update your application.\n"
                                     + "ลายเซ็นต์ฐานข้อมูลไม่ตรงกันกับที่เครื่องแม่ข่าย(Server) โปรดตรวจสอบ";
                    TrayIcon.Text = AppCaption + "\n" + this.lc_ConnectionStatus.Text;
                    SetError(process);

                    TrayIcon.ShowBalloonTip(100000, this.Text + " (DB Signature is not match!)",
                        errMsg.errorText, ToolTipIcon.Warning);

                    MessageBox.Show(errMsg.errorText, TrayIcon.BalloonTipTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                // A true result means the server is blocking this branch. The row shows Server
                // Blocking and the pass ends, and StopProcess then reports "  Stop" with the
                // current progress instead of "  Complete" with 100.
                if (PxDBSynchronize.Synchronize.UpdateSiteInfo(this.bh_id, processName, out err) == true)
                {
                    // processTimer is stopped here because this early return skips the stop after
                    // the wait loop. SetError is not called, so the row keeps the ServerBlocking
                    // status.
                    serverBlocking = true;
                    drProcess["ProcessStatus"] = ProcessStatus.ServerBlocking;
                    this.processTimer.Stop();
                    return false;
                }
                if (err.errorText != null)
                {
                    this.errMsg = err;
                    SetError(process);
                    return false;
                }

                // TestConnect's worker was already chosen above, so this chain covers only the
                // other steps.
                if (process == Process.LookupData)
                {
                    currentThread = new Thread(new ThreadStart(Sync_LookupData));
                }
                else if (process == Process.CompanyNBranch)
                {
                    currentThread = new Thread(new ThreadStart(Sync_CompanyNBranch));
                }
                else if (process == Process.UsersNPermission)
                {
                    currentThread = new Thread(new ThreadStart(Sync_UsersNPermission));
                }
                else if (process == Process.SupplierRecord)
                {
                    currentThread = new Thread(new ThreadStart(Sync_SupplierRecord));
                }
                else if (process == Process.EmployeeRecord)
                {
                    currentThread = new Thread(new ThreadStart(Sync_EmployeeRecord));
                }
                else if (process == Process.ProductRecord)
                {
                    currentThread = new Thread(new ThreadStart(Sync_ProductRecord));
                }
                else if (process == Process.CustomerRecord)
                {
                    currentThread = new Thread(new ThreadStart(Sync_CustomerRecord));
                }
                else if (process == Process.PromotionSetting)
                {
                    currentThread = new Thread(new ThreadStart(Sync_PromotionSetting));
                }
                else if (process == Process.POSTransactions)
                {
                    currentThread = new Thread(new ThreadStart(Sync_POSTransactions));
                }
                else if (process == Process.Documentations)
                {
                    currentThread = new Thread(new ThreadStart(Sync_Documentations));
                }
                else if (process == Process.Treatments)
                {
                    currentThread = new Thread(new ThreadStart(Sync_Treatments));
                }
                else if (process == Process.ProductSN)
                {
                    currentThread = new Thread(new ThreadStart(Sync_ProductSN));
                }
                else if (process == Process.InventoryData)
                {
                    currentThread = new Thread(new ThreadStart(Sync_InventoryData));
                }
            }

            // Each step gets a fresh Thread object, because a Thread can be started only once.
            currentThread.Start();
            // The UI thread loops here, pumping messages, so the form stays responsive and a Stop
            // click can set userRequestStop while the worker runs. The loop ends as soon as the
            // worker has ended or a stop is requested (a worker waiting on the database is alive but
            // not Running, and the next step must not share its connection yet).
            while (currentThread != null &&
                  (userRequestStop == false && currentThread.IsAlive))
            {
                // DoEvents lets Stop clicks, grid drawing, the elapsed-time Invoke calls and the
                // workers' BeginInvoke posts run while the step is in progress.
                Application.DoEvents();
            }
            // Abort happens only on a user stop. A worker that has already finished is left alone,
            // and SetError below reads the errMsg it left.
            if (userRequestStop && currentThread.IsAlive)
            {
                currentThread.Abort();
            }
            // Stops the elapsed-time tick, so the row keeps the last time shown.
            this.processTimer.Stop();
            // Workers report only through the shared errMsg field, so SetError must run after the
            // wait. A null errMsg marks the row Complete; anything else marks it Error.
            SetError(process);

            // Progress grows by the integer 100 / 12 = 8 per step and snaps to 100 once less than
            // 12 remains. After 11 steps it is 88, with 12 left, so it is kept. After the 12th it
            // is 96, with 4 left, so it becomes 100.
            int totalProcess = 12;
            progress = progress + PxConvert.ToInt32(100 / totalProcess);
            if (PxConvert.ToInt32(100 - progress) < totalProcess)
                progress = 100;

            // Progress is reported to the central site only for a successful step. If that report
            // fails, the step becomes an error.
            if (this.errMsg == null)
            {
                // This overload reports the new progress with DBNull in place of a time.
                PxDBSynchronize.Synchronize.UpdateSiteInfo(this.bh_id, progress, DBNull.Value, out err);
                if (err.errorText != null)
                {
                    errMsg = err;
                    SetError(process);
                    return false;
                }
            }
            // True only when the step, and the progress report after it, both left errMsg null.
            return this.errMsg == null;
        }

        /// <summary>
        /// Reads a shortcut's target path through Windows Script Host. CreateShortcut loads the
        /// existing link, and nothing is saved.
        /// </summary>
        public string GetShortcutTargetFile(string shortcutFilename)
        {
            var shell = new WshShell();
            IWshShortcut link = (IWshShortcut)shell.CreateShortcut(shortcutFilename);
            return link.TargetPath;
        }

        private void ShowUpdateProgramDialog()
        {
            if (System.Diagnostics.Process.GetProcessesByName("Elvotor.App.WebUpdate").Length == 0) // run only single instance
            {
                // Only checked for existence; the process actually started is the updater.
                string dummyFormExe = Path.Combine(Application.StartupPath, "Elvotor.App.Front.exe");

                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WorkingDirectory = Application.StartupPath;
                startInfo.FileName = "Elvotor.App.WebUpdate.exe";
                // The updater starts only when Elvotor.App.Front.exe is in the application
                // folder.
                if (System.IO.File.Exists(dummyFormExe))
                {
                    // The updater is started with " /F" as its argument, from the application's
                    // startup folder.
                    startInfo.Arguments = " /F";
                    System.Diagnostics.Process.Start(startInfo);
                }
            }
        }

        /**
        ** Thread process
        **/

        private void Sync_TestConnect()
        {
            // Closes and reopens the shared local connection, so the commands below run on a
            // freshly opened connection.
            db.Connection.Close();
            db.Connection.Open();
            string errorText = GetCentralDbConnection(true);
            // A non-empty result is an error. An unset server name comes back as "( not been set
            // )" and is reported as that error text.
            if (errorText != string.Empty)
            {
                if (errMsg == null)
                    errMsg = new PxErrorMsg();
                errMsg.errorText = errorText;
                return;
            }
            else
                errMsg = null;

            //运行路程CentralDB SQL_RUN
            {
                PxDb centralDb = PxDBSynchronize.Synchronize.CentralDb;
                PxData data = new PxData(centralDb);
                // bh_id is an int read from ConfigDb and is put directly into the query text.
                DataTable dtRun = data.GetDataTable("SELECT * FROM SQL_RUN"
                                                  + " WHERE BH_Id = " + bh_id
                                                  + " ORDER BY RunIndex");

                // Pending commands for this branch run against the local database in RunIndex
                // order. The first failure returns at once and leaves every row in SQL_RUN, so the
                // whole batch, including commands already applied, runs again next pass.
                foreach (DataRow drRun in dtRun.Rows)
                {
                    string query = PxConvert.ToString(drRun["SQLCommand"]);
                    // ExecQuery returns null on success, so after a clean loop errMsg is null.
                    errMsg = db.ExecQuery(query);
                    if (errMsg != null)
                    {
                        return;
                    }
                }
                // Rows are deleted only after all of them succeeded, and the result of the DELETE
                // becomes the step result.
                if (dtRun.Rows.Count > 0)
                {
                    errMsg = centralDb.ExecQuery("DELETE SQL_RUN WHERE BH_Id = " + bh_id);
                }
            }
        }

        // process id = 1
        private void Sync_LookupData()
        {
            // Points the synchronizer at the shared local db on this worker thread, as every Sync_
            // step does before its first call.
            PxDBSynchronize.Synchronize.Db = db;
            // The listed tables are passed together in one UpdateMaster call, in this order.
            errMsg = PxDBSynchronize.Synchronize.UpdateMaster(-1,
            new string[] {"ConfigPolicy",
                        "MAS_LU",
                        "MAS_FG",
                        "MAS_IE",
                        "MAS_PM",
                        "MAS_CD",
                        "REC_UID",
                        "POS_TCH_TH",
                        "POS_TCH_PG",
                        "POS_TCH_BT",
                        "POS_TCH_MP"});

            // The extra tables load only when IsCustom_Dradato is set and the first batch
            // succeeded.
            if (PxConfigDb.IsCustom_Dradato == true)
            {
                if (errMsg == null)
                {
                    errMsg = PxDBSynchronize.Synchronize.UpdateMaster(-1,
                    new string[] {"MAS_CD_PF",
                                "MAS_CD_NO"});
                }
            }

            if (errMsg == null)
            {
                // Runs only after every table update succeeded, and it is the only call in this
                // step that takes the branch id.
                errMsg = PxDBSynchronize.Synchronize.UpdateConfigPOS(bh_id);
            }
        }

        // process id = 2
        private void Sync_CompanyNBranch()
        {
            PxDBSynchronize.Synchronize.Db = db;
            // Two tables, updated together in one call.
            errMsg = PxDBSynchronize.Synchronize.UpdateMaster(-1,
                new string[] {"MAS_BH",
                            "MAS_WH"});
        }

        // process id = 3
        private void Sync_UsersNPermission()
        {
            PxDBSynchronize.Synchronize.Db = db;
            // Three tables, updated together in one call.
            errMsg = PxDBSynchronize.Synchronize.UpdateMaster(-1,
                new string[] {"MAS_US",
                            "MAS_UG",
                            "MAS_UR"});
        }

        // process id = 4
        private void Sync_SupplierRecord()
        {
            PxDBSynchronize.Synchronize.Db = db;
            // A single-table step.
            errMsg = PxDBSynchronize.Synchronize.UpdateMaster(-1,
                new string[] {"MAS_SP"});
        }

        // process id = 5
        private void Sync_EmployeeRecord()
        {
            PxDBSynchronize.Synchronize.Db = db;
            // Four tables, updated together in one call.
            errMsg = PxDBSynchronize.Synchronize.UpdateMaster(-1,
                new string[] {"MAS_ST",
                            "MAS_ST_PX",
                            "MAS_ST_FG",
                            "MAS_ST_FS"});
        }

        // process id = 6
        private void Sync_ProductRecord()
        {
            PxDBSynchronize.Synchronize.Db = db;

            // The two product calls after this run only while errMsg is still null, and the last
            // takes the branch id.
            errMsg = PxDBSynchronize.Synchronize.UpdateMaster(-1,
                new string[] {"MAS_MP_GX",
                            "MAS_MP",
                            "MAS_MP_BC",
                            "MAS_MP_GM",
                            "MAS_MP_PS",
                            "MAS_MP_RW",
                            "MAS_MP_CB"});
            if (errMsg == null)
            {
                errMsg = PxDBSynchronize.Synchronize.UpdateMAS_MP_PX();
            }
            if (errMsg == null)
            {
                errMsg = PxDBSynchronize.Synchronize.UpdateMAS_MP_MM(bh_id);
            }
        }

        // process id = 7
        private void Sync_CustomerRecord()
        {
            PxDBSynchronize.Synchronize.Db = db;

            // The two master tables come first, then the merge, a local update query, and the
            // customer record update.
            errMsg = PxDBSynchronize.Synchronize.UpdateMaster(-1,
                new string[] {"MAS_CT_DT",
                            "MAS_CT_PR"});

            //**ทำ - Merge MAS_CT to MAS_CT_CD
            if (errMsg == null)
            {
                // Runs only when the master update succeeded.
                errMsg = PxDBSynchronize.Synchronize.MergeCustomerRecord();
            }

            if (errMsg == null)
            {
                string query =
                @"
                        UPDATE MAS_CT_CD SET CreateDt = DateIssue, UpdateDt = DateIssue WHERE CreateDt = '2015-01-12 12:45:35.380'
                        UPDATE MAS_CT SET CreateDt = RegisDate, UpdateDt = RegisDate WHERE CreateDt = '2015-01-12 12:45:24.727' ";
                // Its result is not kept in errMsg, so the step goes on to UpdateCustomerRecords
                // whatever it returns.
                db.ExecQuery(query);
                // The last call's result becomes the step result.
                errMsg = PxDBSynchronize.Synchronize.UpdateCustomerRecords(true,
                    new string[] {"MAS_CT",
                                "MAS_CT_CD",
                                "MAS_CT_AF",
                                "MAS_CT_CP" });
            }
        }

        // process id = 8
        private void Sync_PromotionSetting()
        {
            PxDBSynchronize.Synchronize.Db = db;
            // Runs in every full pass; StartProcess does not check HasPromotion before this step.
            errMsg = PxDBSynchronize.Synchronize.UpdatePromotionSetting(bh_id,
                new string[] {"PX_PROMO",
                              "PX_BH",
                              "PX_FPRINT",

                              "PX_PNT_HD",
                              "PX_PNT_MX",
                              "PX_PNT_MP",
                              "PX_CVC",
                              "PX_CVC_NO",

                              "PX_STD_HD",
                              "PX_STD_IC",
                              "PX_STD_MP"});
        }

        // process id = 9
        private void Sync_POSTransactions()
        {
            PxDBSynchronize.Synchronize.Db = db;
            // Stages run in order, and each runs only after the previous one left errMsg null.
            errMsg = PxDBSynchronize.Synchronize.UpdatePOS_TM(bh_id);

            if (errMsg == null)
            {
                // The two UpdatePOSTransactions calls differ only in the boolean and the table
                // list.
                errMsg = PxDBSynchronize.Synchronize.UpdatePOSTransactions(bh_id, true,
                    new string[] {"POS_PT",
                                  "POS_PI"});
            }
            if (errMsg == null)
            {
                errMsg = PxDBSynchronize.Synchronize.UpdatePOSTransactions(bh_id, false,
                    new string[] {"POS_PY",
                                  "POS_LG",
                                  "POS_PR",
                                  "POS_DE"});
            }
            if (errMsg == null)
            {
                // Customer points are updated last, after all transaction tables succeeded.
                errMsg = PxDBSynchronize.Synchronize.UpdateCustomerPoints(bh_id);
            }
        }

        // process id = 10
        private void Sync_Documentations()
        {
            PxDBSynchronize.Synchronize.Db = db;
            // Each of the calls after this one runs only while errMsg is still null, so the first
            // failure skips the rest.
            errMsg = PxDBSynchronize.Synchronize.UpdateMaster(-1,
                new string[] {"DOC_FG",
                              "DOC_DF",
                              "DOC_FX"});

            if (errMsg == null)
            {
                errMsg = PxDBSynchronize.Synchronize.UpdateDOC_DR(bh_id);
            }
            if (errMsg == null)
            {
                errMsg = PxDBSynchronize.Synchronize.UpdateDOC_LG(bh_id);
            }

            if (errMsg == null)
            {
                // Three UpdateDocumentations calls follow, for the AP, AR and ST table groups in
                // turn.
                errMsg = PxDBSynchronize.Synchronize.UpdateDocumentations(bh_id,
                    new string[] {"AP_AE",
                                  "AP_PR",
                                  "AP_PO",
                                  "AP_HP",
                                  "AP_OE",
                                  "AP_BR",
                                  "AP_CP",
                                  "AP_GR",
                                  "AP_PS"});
            }
            if (errMsg == null)
            {
                errMsg = PxDBSynchronize.Synchronize.UpdateDocumentations(bh_id,
                        new string[] {"AR_AI",
                                      "AR_QT",
                                      "AR_SO",
                                      "AR_HS",
                                      "AR_OI",
                                      "AR_BI",
                                      "AR_DR",
                                      "AR_SR",
                                      "AR_RE"});
            }
            if (errMsg == null)
            {
                errMsg = PxDBSynchronize.Synchronize.UpdateDocumentations(bh_id,
                        new string[] {"ST_SC",
                                      "ST_AJ",
                                      "ST_CJ",
                                      "ST_TI",
                                      "ST_TO",
                                      "ST_SW",
                                      "ST_XI",
                                      "ST_XO",
                                      "ST_RO"});
            }

            if (errMsg == null)
            {
                // Runs in this step whether or not the Treatments step is licensed.
                errMsg = PxDBSynchronize.Synchronize.UpdateTreatmentRawMatUseds(bh_id);
            }
        }

        // process id = 11
        private void Sync_Treatments()
        {
            PxDBSynchronize.Synchronize.Db = db;
            // StartProcess runs this step only when HasTreatment is set.
            errMsg = PxDBSynchronize.Synchronize.UpdateTreatments(bh_id);
        }


        // process id = 12
        private void Sync_ProductSN()
        {
        }

        // process id = 13
        private void Sync_InventoryData()
        {
            PxDBSynchronize.Synchronize.Db = db;
            // In a full pass, errMsg is null here because the pass ends at any earlier error.
            if (errMsg == null)
            {
                // ReprocessStockCard receives the branch id.
                errMsg = PxDBSynchronize.Synchronize.ReprocessStockCard(bh_id);
            }
        }

        /**
        ** END Thread process
        **/


        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds imageCollection1 and contextMenuStrip1, which were
            // created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBSync));
            this.sbSynchronize = new DevExpress.XtraEditors.SimpleButton();
            this.lc_Setting = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.loadingCircle = new MRG.Controls.UI.LoadingCircle();
            this.lc_ConnectionStatus = new DevExpress.XtraEditors.LabelControl();
            this.lc_SyncEvery = new DevExpress.XtraEditors.LabelControl();
            this.ce_TemporaryDisableAutoSync = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lc_ServerName = new DevExpress.XtraEditors.LabelControl();
            this.lc_LastProcessTime = new DevExpress.XtraEditors.LabelControl();
            this.lc_NextProcessTime = new DevExpress.XtraEditors.LabelControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.viewProcess = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_TemporaryDisableAutoSync.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbSynchronize
            // 
            this.sbSynchronize.AllowFocus = false;
            this.sbSynchronize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSynchronize.Location = new System.Drawing.Point(429, 506);
            this.sbSynchronize.Name = "sbSynchronize";
            this.sbSynchronize.Size = new System.Drawing.Size(122, 23);
            this.sbSynchronize.TabIndex = 1;
            this.sbSynchronize.Text = "&Synchronize";
            this.sbSynchronize.Click += new System.EventHandler(this.sbSynchronize_Click);
            // 
            // lc_Setting
            // 
            this.lc_Setting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lc_Setting.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lc_Setting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lc_Setting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_Setting.Location = new System.Drawing.Point(15, 63);
            this.lc_Setting.Name = "lc_Setting";
            this.lc_Setting.Size = new System.Drawing.Size(34, 13);
            this.lc_Setting.TabIndex = 2;
            this.lc_Setting.Text = "Setting";
            this.lc_Setting.Click += new System.EventHandler(this.lc_Setting_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Complete");
            this.imageCollection1.Images.SetKeyName(1, "Error");
            // 
            // loadingCircle
            // 
            this.loadingCircle.Active = false;
            this.loadingCircle.Color = System.Drawing.Color.DarkGray;
            this.loadingCircle.InnerCircleRadius = 5;
            this.loadingCircle.Location = new System.Drawing.Point(433, 52);
            this.loadingCircle.Name = "loadingCircle";
            this.loadingCircle.NumberSpoke = 12;
            this.loadingCircle.OuterCircleRadius = 11;
            this.loadingCircle.RotationSpeed = 120;
            this.loadingCircle.Size = new System.Drawing.Size(31, 22);
            this.loadingCircle.SpokeThickness = 2;
            this.loadingCircle.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle.TabIndex = 3;
            this.loadingCircle.Text = "loadingCircle1";
            this.loadingCircle.Visible = false;
            // 
            // lc_ConnectionStatus
            // 
            this.lc_ConnectionStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lc_ConnectionStatus.Location = new System.Drawing.Point(121, 31);
            this.lc_ConnectionStatus.Name = "lc_ConnectionStatus";
            this.lc_ConnectionStatus.Size = new System.Drawing.Size(108, 13);
            this.lc_ConnectionStatus.TabIndex = 4;
            this.lc_ConnectionStatus.Tag = "Connection status: ";
            this.lc_ConnectionStatus.Text = "Connection status: ";
            // 
            // lc_SyncEvery
            // 
            this.lc_SyncEvery.Location = new System.Drawing.Point(201, 64);
            this.lc_SyncEvery.Name = "lc_SyncEvery";
            this.lc_SyncEvery.Size = new System.Drawing.Size(93, 13);
            this.lc_SyncEvery.TabIndex = 5;
            this.lc_SyncEvery.Tag = "Synchronize every:";
            this.lc_SyncEvery.Text = "Synchronize every:";
            // 
            // ce_TemporaryDisableAutoSync
            // 
            this.ce_TemporaryDisableAutoSync.Location = new System.Drawing.Point(55, 62);
            this.ce_TemporaryDisableAutoSync.Name = "ce_TemporaryDisableAutoSync";
            this.ce_TemporaryDisableAutoSync.Properties.Caption = "Disable DB Synchronize";
            this.ce_TemporaryDisableAutoSync.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.ce_TemporaryDisableAutoSync.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_TemporaryDisableAutoSync.Size = new System.Drawing.Size(140, 17);
            this.ce_TemporaryDisableAutoSync.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl5.Location = new System.Drawing.Point(458, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(75, 67);
            this.labelControl5.TabIndex = 8;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.loadingCircle);
            this.panelControl1.Controls.Add(this.lc_ConnectionStatus);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.lc_Setting);
            this.panelControl1.Controls.Add(this.lc_SyncEvery);
            this.panelControl1.Controls.Add(this.lc_ServerName);
            this.panelControl1.Controls.Add(this.ce_TemporaryDisableAutoSync);
            this.panelControl1.Location = new System.Drawing.Point(12, 10);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(539, 88);
            this.panelControl1.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Tag = "Central Server:";
            this.labelControl2.Text = "Central Server:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(94, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Tag = "Connection status: ";
            this.labelControl1.Text = "Connection status: ";
            // 
            // lc_ServerName
            // 
            this.lc_ServerName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lc_ServerName.Location = new System.Drawing.Point(121, 10);
            this.lc_ServerName.Name = "lc_ServerName";
            this.lc_ServerName.Size = new System.Drawing.Size(85, 13);
            this.lc_ServerName.TabIndex = 7;
            this.lc_ServerName.Tag = "Central Server:";
            this.lc_ServerName.Text = "Central Server:";
            // 
            // lc_LastProcessTime
            // 
            this.lc_LastProcessTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lc_LastProcessTime.Location = new System.Drawing.Point(15, 494);
            this.lc_LastProcessTime.Name = "lc_LastProcessTime";
            this.lc_LastProcessTime.Size = new System.Drawing.Size(81, 13);
            this.lc_LastProcessTime.TabIndex = 10;
            this.lc_LastProcessTime.Tag = "";
            this.lc_LastProcessTime.Text = "Last  process: .. ";
            // 
            // lc_NextProcessTime
            // 
            this.lc_NextProcessTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lc_NextProcessTime.Location = new System.Drawing.Point(15, 513);
            this.lc_NextProcessTime.Name = "lc_NextProcessTime";
            this.lc_NextProcessTime.Size = new System.Drawing.Size(78, 13);
            this.lc_NextProcessTime.TabIndex = 11;
            this.lc_NextProcessTime.Tag = "";
            this.lc_NextProcessTime.Text = "Next process: .."; 
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 26);
            this.contextMenuStrip1.Text = "Synchronize ";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem1.Text = "Synchronize \"...\"";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.gridControl1);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Location = new System.Drawing.Point(12, 102);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(539, 384);
            this.panelControl2.TabIndex = 12;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControl1.MainView = this.viewProcess;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(539, 307);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewProcess});
            // 
            // viewProcess
            // 
            this.viewProcess.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn0,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn3});
            this.viewProcess.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.viewProcess.GridControl = this.gridControl1;
            this.viewProcess.Name = "viewProcess";
            this.viewProcess.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewProcess.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewProcess.OptionsBehavior.AutoPopulateColumns = false;
            this.viewProcess.OptionsBehavior.Editable = false;
            this.viewProcess.OptionsCustomization.AllowColumnMoving = false;
            this.viewProcess.OptionsCustomization.AllowFilter = false;
            this.viewProcess.OptionsCustomization.AllowGroup = false;
            this.viewProcess.OptionsCustomization.AllowQuickHideColumns = false;
            this.viewProcess.OptionsCustomization.AllowSort = false;
            this.viewProcess.OptionsMenu.EnableColumnMenu = false;
            this.viewProcess.OptionsMenu.EnableFooterMenu = false;
            this.viewProcess.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewProcess.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewProcess.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewProcess.OptionsView.ShowGroupPanel = false;
            this.viewProcess.OptionsView.ShowIndicator = false;
            this.viewProcess.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn0
            // 
            this.gridColumn0.Caption = "ProcessId";
            this.gridColumn0.FieldName = "ProcessId";
            this.gridColumn0.Name = "gridColumn0";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.Caption = "ProcessName";
            this.gridColumn1.FieldName = "ProcessName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 295;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "SQLCommand";
            this.gridColumn2.FieldName = "SQLCommand";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "ErrorText";
            this.gridColumn4.FieldName = "ErrorText";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Exception";
            this.gridColumn5.FieldName = "Exception";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Process Time";
            this.gridColumn6.FieldName = "ProcessTime";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.ShowCaption = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 160;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Status";
            this.gridColumn3.FieldName = "ProcessStatus";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 119;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 307);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(539, 2);
            this.panelControl4.TabIndex = 4;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl3.Controls.Add(this.memoEdit1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 309);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Padding = new System.Windows.Forms.Padding(4);
            this.panelControl3.Size = new System.Drawing.Size(539, 75);
            this.panelControl3.TabIndex = 2;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(6, 6);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit1.Size = new System.Drawing.Size(527, 63);
            this.memoEdit1.TabIndex = 0;
            this.memoEdit1.UseOptimizedRendering = true;
            // 
            // frmDBSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 544);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.lc_NextProcessTime);
            this.Controls.Add(this.lc_LastProcessTime);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.sbSynchronize);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(550, 520);
            this.Name = "frmDBSync";
            this.Text = "ELVOTOR Database Synchronize";
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_TemporaryDisableAutoSync.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container passed to the components that take one, and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One button that both starts and stops a pass; SetInProcess changes its caption.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbSynchronize;
        private DevExpress.XtraEditors.LabelControl lc_Setting;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Shown and spun only while a pass runs.
        /// </summary>
        private MRG.Controls.UI.LoadingCircle loadingCircle;
        private DevExpress.XtraEditors.LabelControl lc_ConnectionStatus;
        private DevExpress.XtraEditors.LabelControl lc_SyncEvery;
        /// <summary>
        /// Read by timer_Elapsed on each tick; when ticked, scheduled passes are skipped.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_TemporaryDisableAutoSync;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Shows the configured central server, or "( not been set )" when none is set.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lc_ServerName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lc_LastProcessTime;
        private DevExpress.XtraEditors.LabelControl lc_NextProcessTime;
        /// <summary>
        /// Shown on a right-click over a grid row, with toolStripMenuItem1 as its only item.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Grid view over dtProcess, read by the mouse handlers through focused row handles.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView viewProcess;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        /// <summary>
        /// Log memo written only through WriteLog, which always posts to the UI thread.
        /// </summary>
        public DevExpress.XtraEditors.MemoEdit memoEdit1;

        #endregion
    }
}
