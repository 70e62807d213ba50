/*
 * Runs a modal update-check dialog that compares the installed build with a remote version file,
 * checks the customer licence over a web API, and starts an external updater from an online or a
 * local package. WebUpdate.ShowCheckUpdateForm builds the dialog. The dialog's Load handler
 * prepares the controls, and its Shown handler runs CheckUpdate. CheckUpdate fills static fields
 * (download URL, file name, the devExpress package state) that the update button and the offline
 * shortcut later pass to update.installUpdateRestart. Database access reads connection settings
 * from an XML file on every call, and each web call blocks the UI thread until the response
 * arrives.
 */
using System.Windows.Forms;
using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using Ionic.Zip;
using System.ComponentModel;
using System.Data.SqlClient;
using System.ServiceProcess;
using System.Xml;
using System.Net.Http;
using Elvotor.Util;
namespace Elvotor.App.WebUpdate
{
    /// <summary>
    /// Define Function to find update application online
    /// </summary>
    public class WebUpdate
    {
        /// <summary>
        /// Show update resault
        /// </summary>
        /// <param name="appName">Process Name</param>
        /// <param name="downloadURL">URL path where application is located</param>
        /// <param name="version">version is current installed application</param>
        /// <param name="rowInVersionFile">represent row that say version of application is install</param>
        /// <param name="devExpressVersion">installed DevExpress version</param>
        /// <param name="devExpressLookupRowInVersionFile">row in version file that holds the DevExpress version</param>
        public static void ShowCheckUpdateForm(string appName, string downloadURL, string version, int rowInVersionFile, string devExpressVersion, int devExpressLookupRowInVersionFile)
        {
            // All arguments go straight to the dialog's constructor, and ShowDialog blocks the
            // caller until the dialog closes.
            frmCheckUpdate frmcheck = new frmCheckUpdate(appName, downloadURL, version, rowInVersionFile, devExpressVersion, devExpressLookupRowInVersionFile);
            frmcheck.ShowDialog();
        }

    }

    /// <summary>
    /// The update dialog; most of its state is static, so a second instance shares and overwrites
    /// the values set by the first.
    /// </summary>
    public class frmCheckUpdate : Form
    {
        public const string updaterPrefix = "M1234_";
        /// <summary>
        /// processToEnd holds the application name given to the constructor; postProcess is the
        /// matching .exe path in the startup folder, and both are handed to the updater.
        /// </summary>
        static string processToEnd;
        static string postProcess;

        /// <summary>
        /// Setting language
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // The Load handler calls this before unpackCommandline, so updateSuccess must be set
            // here before that method shows it.
            this.Update_bttn.Text = "  Update";
            updateSuccess = "Application has been successfully updated";
            updateCurrent = "No update available";
            updateInfoError = "Error in retrieving update information";
        }

        public string updateSuccess;
        public string updateCurrent;
        public string updateInfoError;

        /// <summary>
        /// The row of the version file that holds this application's entry, passed to
        /// update.getUpdateInfo in CheckUpdate.
        /// </summary>
        static int lookupRowInVersionfile;
        /// <summary>
        /// Static download fields stay unset until CheckUpdate gets version info; the install paths
        /// read them as CheckUpdate left them.
        /// </summary>
        static string downloadURL;
        static string downloadFileName;

        static string devExpressVersion;
        static int devExpressLookupRowInVersionFile;
        static string devExpressDownloadURL;
        static string devExpressDownloadFileName;

        /// <summary>
        /// Set only at the end of CheckUpdate, after the second version-file lookup; it is false if
        /// that lookup returns null.
        /// </summary>
        static bool devExpressHasUpdate;

        /// <summary>
        /// The web API's licence answer of the last check; the update shortcuts need it too.
        /// </summary>
        bool allowUpdate;

        /// <summary>
        /// The parameter downloadURL hides the static field of the same name; the constructor
        /// writes only the parameter and the downloadsurl text box, which CheckUpdate later uses as
        /// the base URL.
        /// </summary>
        public frmCheckUpdate(string appName, string downloadURL, string version, int lookupRowInVersionFile, string _devExpressVersion, int _devExpressLookupRowInVersionFile)
        {

            InitializeComponent();

            // Adds a trailing slash to the base URL shown in downloadsurl before CheckUpdate uses
            // it as the base address for the version file.
            if (!downloadURL.EndsWith("/")) downloadURL += "/";

            processToEnd = appName;
            // The executable path is built from the application name, so appName must be a file
            // name without an extension.
            postProcess = Application.StartupPath + "\\" + processToEnd + ".exe";
            lookupRowInVersionfile = lookupRowInVersionFile;

            devExpressVersion = _devExpressVersion;
            devExpressLookupRowInVersionFile = _devExpressLookupRowInVersionFile;

            downloadsurl.Text = downloadURL;
            try
            {
                // Converts the installed version from the form "yyyy-MM-dd (HH:mm)" to "dd MMM
                // yyyy HH:mm", the same display format CheckUpdate gives the latest version, so
                // the two strings can be compared directly; on a parse failure the text is empty,
                // so it never matches a parsed version.
                thisversion.Text = DateTime.ParseExact(version, "yyyy-MM-dd (HH:mm)", null).ToString("dd MMM yyyy HH:mm");
            }
            catch
            {
                thisversion.Text = "";
            }

            // KeyPreview lets the form's KeyDown handler see the shortcuts before the focused
            // control does.
            this.KeyPreview = true;
            // Shown fires after Load, so the window is already on screen when the blocking version
            // and licence checks run.
            this.Shown += (sender, e) =>
                {
                    CheckUpdate();
                };

            this.KeyDown += (sender, e) =>
                {
                    // Escape closes the dialog. Ctrl+O (offline file) and Ctrl+Shift+U (online
                    // update) need allowUpdate from the last check, but they still work when the
                    // versions match and the buttons are hidden. Ctrl+R has no such gate.
                    if (e.KeyCode == Keys.Escape) Close();
                    else if (e.KeyCode == Keys.O && e.Control && allowUpdate)
                    {
                        OfflineUpdate();
                    }
                    else if (e.KeyCode == Keys.R && e.Control)
                    {
                        // PerformClick raises Click only on a button that can be selected, so the
                        // hidden button is made visible first.
                        this.Release_btn.Visible = true;
                        this.Release_btn.PerformClick();
                    }
                    else if (e.KeyCode == Keys.U && e.Control && e.Shift && allowUpdate)
                    {
                        this.Update_bttn.Visible = true;
                        this.Update_bttn.PerformClick();
                    }
                };

        }

        #region Check TestMode
        private bool IsRunningFromNetwork
        {
            get
            {
                // Only the first character of the base directory is tested: a UNC path such as
                // \\server\share starts with a backslash, which is not a letter, so it counts as
                // network.
                string absolutePath = AppDomain.CurrentDomain.BaseDirectory;
                char driveLetter = absolutePath[0];
                // Off Windows a local path starts with '/' and has no drive letter.
                if (Path.DirectorySeparatorChar == '/') return false;

                // it's not a letter, must be a Network drive
                if (!Char.IsLetter(driveLetter)) return true;

                // check it it's a Network drive
                if (new DriveInfo(driveLetter.ToString()).DriveType == DriveType.Network) return true;


                // A local fixed or removable drive letter ends here as not network.
                return false;
            }
        }
        #endregion

        #region isReady
        /// <summary>
        /// Check that User is Administrator and run this application from Server Computer
        /// and all window of Elvotor are closed.
        /// </summary>
        /// <returns></returns>
        private bool IsReady()
        {
            // The checks run in a fixed order: administrator role, local drive, open forms,
            // logged-in POS terminals, then a running front-end process. The first failure shows a
            // warning and returns false.
            System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            System.Security.Principal.WindowsPrincipal securityprincipal = new System.Security.Principal.WindowsPrincipal(identity);
            bool isNotAdministrator = !securityprincipal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
            string Msg;
            if (isNotAdministrator)
            {
                Msg = "Update operation is require Administrators users logon!";
                MessageBox.Show(Msg, "ELVOTOR.net", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (IsRunningFromNetwork)
            {
                Msg = "Cannot update from client computer. You must run update on installation computer!";
                MessageBox.Show(Msg, "ELVOTOR.net", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

           
            // With this dialog and one other form open the count is 2 and the check passes; a
            // third open form blocks the update.
            if (Application.OpenForms.Count > 2)
            {
                Msg = "You must be close all of opened task before update an application.";
                MessageBox.Show(Msg, "ELVOTOR.net", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Any POS_TM row for this database's branch with LogStatus 'True' blocks the update.
            // The reader is closed right after HasRows is read.
            SqlDataReader rdr = ExecuteDataReader("SELECT * FROM POS_TM WHERE BH_Id = (SELECT BH_Id FROM ConfigDb) AND LogStatus = 'True'");
            bool unavailable = rdr.HasRows;
            rdr.Close();
            string msg2 = "คุณจะต้องปิดโปรแกรม ELVOTOR ทั้งหมดเสียก่อน จึงจะทำการอัพเดทโปรแกรมได้";
            if (unavailable)
            {
                MessageBox.Show(msg2, "ELVOTOR.net", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The same warning text msg2 is shown when a process with the name given here is still
            // running.
            if (Process.GetProcessesByName("Elvotor.App.Front").Length > 0)
            {
                MessageBox.Show(msg2, "ELVOTOR.net", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        #endregion

        private void Release_btn_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.elvotor.net/DownloadCenter/ReleaseTracking");
        }

        /// <summary>
        /// Method for Handle when update_bttn is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void update_bttn_Click(object sender, EventArgs e)
        {
            // The installation is refused unless every IsReady check passes.
            if (!IsReady()) return;

            // Shared open files are disconnected before the updater runs.
            SharedOpenFiles sof = new SharedOpenFiles();
            sof.DisconnectAllFile();

            // Uses the URL and file name saved by CheckUpdate. The third argument is the startup
            // path with an opening quote and a trailing backslash, and "updated" is the same
            // literal that unpackCommandline looks for. The dialog closes right after the call.
            update.installUpdateRestart(downloadURL, downloadFileName, "\"" + Application.StartupPath + "\\", processToEnd, postProcess, "updated", updater,
                devExpressHasUpdate, devExpressDownloadURL, devExpressDownloadFileName);

            Close();

        }

        private void OfflineUpdate()
        {


            if (!IsReady()) return;
            // The dialog proposes the package name taken from the last online check, so this path
            // depends on CheckUpdate having run first.
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.FileName = downloadFileName;
            DialogResult dialogResult = openfile.ShowDialog();
            if (dialogResult != DialogResult.OK) return;


            SharedOpenFiles sof = new SharedOpenFiles();
            sof.DisconnectAllFile();

            // Same call as the online button, except the first argument is the local file the user
            // picked instead of the download URL.
            update.installUpdateRestart(openfile.FileName, downloadFileName, "\"" + Application.StartupPath + "\\", processToEnd, postProcess, "updated", updater,
                devExpressHasUpdate, devExpressDownloadURL, devExpressDownloadFileName);

            Close();
        }

        private void labelUseFile_Click(object sender, EventArgs e)
        {
            OfflineUpdate();
        }

        private void unpackCommandline()
        {
            //do unpack from updater
            bool start = false;
            string arg = "";

            // Skips arguments until the first one that starts with "/", then joins that one and
            // every later argument with no separators.
            foreach (string actualValue in Environment.GetCommandLineArgs())
            {
                if (!start)
                {
                    start = actualValue.Trim().StartsWith("/");
                }
                if (start)
                {
                    arg += actualValue;
                }
            }
            if (start)
            {
                // Drops the first two characters of the joined text: for the arguments "/a" and
                // "updated" the text is "/aupdated", which becomes "updated" and shows the success
                // message.
                if (arg.Remove(0, 2) == "updated")
                {
                    updateResult.Visible = true;
                    updateResult.Text = updateSuccess;
                }
            }
        }

        /// <summary>
        /// Runs before Shown, so the buttons and the result label start hidden before CheckUpdate
        /// decides what to show.
        /// </summary>
        private void frmCheckUpdate_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            Release_btn.Visible = false;
            Update_bttn.Visible = false;
            updateResult.Visible = false;
            unpackCommandline();
        }

        private void CheckUpdate()
        {
            // The check refuses to run from a network drive and exits before any web or database
            // call.
            if (IsRunningFromNetwork)
            {
                updateResult.Text = "Updates must be run from server!";
                updateResult.Visible = true;
                return;
            }
            updateResult.Text = "Check for update..";
            updateResult.Visible = true;
            // Update and DoEvents repaint the form so the waiting text is shown before the
            // blocking calls below.
            Update();
            Application.DoEvents();
            
            // Reads the application's row from Version.txt under the base URL. From the returned
            // list this method uses index 2 (build date), 3 (download URL) and 4 (file name). A
            // null result shows the error text and skips every later step, including the licence
            // flags.
            info = update.getUpdateInfo(this.downloadsurl.Text, versionfilename, Application.StartupPath + "\\", lookupRowInVersionfile);
            updateResult.Visible = false;

            if (info == null)
            {
                Release_btn.Visible = false;
                Update_bttn.Visible = false;
                updateResult.Text = updateInfoError;
                updateResult.Visible = true;
                return;
            }


            // These static values are what the update button and Ctrl+O pass on later.
            downloadURL = info[3];
            downloadFileName = info[4];

            string current = this.thisversion.Text;
            string lastest = "Available";

            // If info[2] does not parse, lastest stays "Available", which never equals a formatted
            // date, so an update is offered.
            try
            {
                lastest = DateTime.ParseExact(info[2], "yyyy-MM-dd (HH:mm)", null).ToString("dd MMM yyyy HH:mm");
            }
            catch
            {
            }
            this.lastversion.Text = lastest;

            // AllowUpdate makes a blocking licence call and can throw on a failed HTTP status. Its
            // answer is saved in allowUpdate for the keyboard shortcuts.
            bool visible = AllowUpdate;
            allowUpdate = visible;

            // Any difference between the two display strings offers the update, but only when the
            // licence allows it. Equal strings hide all update controls and show the
            // current-version message on green.
            if (lastest != current)
            {
                this.label1.Visible = visible;
                this.downloadsurl.Visible = visible;
                this.Release_btn.Visible = visible;
                this.Update_bttn.Visible = visible;
                this.labelUseFile.Visible = visible;
                updateResult.Visible = false;
            }
            else
            {
                this.label1.Visible = false;
                this.downloadsurl.Visible = false;
                this.Release_btn.Visible = false;
                this.Update_bttn.Visible = false;
                this.labelUseFile.Visible = false;
                updateResult.Visible = true;
                this.updateResult.Text = updateCurrent;
                this.updateResult.BackColor = Color.Green;
            }
            //----------------------------

            string KeyLockID = string.Empty;

            // The KeylockID is read again here, separately from AllowUpdate; it stays empty if
            // SYS_LCC has no rows or the value is NULL.
            SqlDataReader dr_check = this.ExecuteDataReader("SELECT KeylockID FROM SYS_LCC");
            if (dr_check.HasRows)
            {
                dr_check.Read();
                if (dr_check["KeylockID"] != DBNull.Value)
                    KeyLockID = dr_check["KeylockID"].ToString();

            }
            dr_check.Close();

            // The SYS_ALT flag is refreshed on every successful check; the DNS name is synced only
            // when the program type is Backoffice.
            UpdateSYS_ALT(KeyLockID);
            if (Program.applicationType == Program.ApplicationTypes.Backoffice)
            {
                UpdateElvotorDnsName(KeyLockID);
            }

            // The second lookup overwrites the shared static info list with the devExpress row of
            // the same version file.
            info = update.getUpdateInfo(this.downloadsurl.Text, versionfilename, Application.StartupPath + "\\", devExpressLookupRowInVersionFile);

            if (info == null)
            {
                devExpressHasUpdate = false;
                return;
            }

            devExpressDownloadURL = info[3];
            devExpressDownloadFileName = info[4];

           // Here index 1 is compared as a plain string with the installed devExpressVersion, so
           // any difference, including a lower number, counts as an update.
           lastest = info[1];
           current = devExpressVersion;
           devExpressHasUpdate = (lastest != current);

        }

        #region Sever Data

        /// <summary>
        /// Load Database Configuration from Database.Connection.xml and Execute sql to get SqlDataReader,
        /// Remember to close SqlDataReader after process
        /// </summary>
        /// <param name="sql">sql Statement</param>
        /// <returns></returns>
        private SqlDataReader ExecuteDataReader(string sql)
        {
            string s = "DECRYPTION_KEY_PLACEHOLDER";
            string fDataSource;
            string fInitialCatalog;
            string fUserID;
            string fPassword;

            fDataSource = string.Empty;
            fInitialCatalog = string.Empty;
            fUserID = string.Empty;
            fPassword = string.Empty;

            // Connection settings come from Config\Database.Connection.xml in the startup folder.
            // Each entry element is matched by its name attribute, and the Password entry is
            // decrypted with PxEncDec.Decrypt using the key in s.
            string strConfigFile = System.IO.Path.Combine(System.IO.Path.Combine(Application.StartupPath, "Config"), "Database.Connection.xml");
            XmlTextReader reader = new XmlTextReader(strConfigFile);
            // With XmlResolver set to null, the reader does not fetch external resources that the
            // XML refers to.
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name == "entry")
                    {
                        if (reader.GetAttribute("name") == "Data Source")
                            fDataSource = reader.ReadString();

                        else if (reader.GetAttribute("name") == "Initial Catalog")
                            fInitialCatalog = reader.ReadString();

                        else if (reader.GetAttribute("name") == "User ID")
                            fUserID = reader.ReadString();

                        else if (reader.GetAttribute("name") == "Password")
                            fPassword = PxEncDec.Decrypt(reader.ReadString(), s);
                    }

                }
            }
            reader.Close();

            // Any entry missing from the file stays empty and is still written into the connection
            // string.
            SqlConnectionStringBuilder strConn = new SqlConnectionStringBuilder();
            strConn.DataSource = fDataSource;
            strConn.InitialCatalog = fInitialCatalog;
            strConn.UserID = fUserID;
            strConn.Password = fPassword;

            SqlConnection sqlCon = new SqlConnection(strConn.ConnectionString);
            SqlCommand saveCommand = new SqlCommand(sql, sqlCon);
            saveCommand.Connection.Open();
            SqlDataReader dr = saveCommand.ExecuteReader();
            // The caller gets an open reader on a new connection and must close the reader after
            // use, as the callers here do.
            return dr;
        }

        /// <summary>
        /// Load Database Configuration from Database.Connection.xml and Execute sql
        /// </summary>
        /// <param name="sql">sql Statement</param>
        private void ExecuteSql(string sql)
        {
            string s = "DECRYPTION_KEY_PLACEHOLDER";
            string fDataSource;
            string fInitialCatalog;
            string fUserID;
            string fPassword;

            fDataSource = string.Empty;
            fInitialCatalog = string.Empty;
            fUserID = string.Empty;
            fPassword = string.Empty;

            string strConfigFile = System.IO.Path.Combine(System.IO.Path.Combine(Application.StartupPath, "Config"), "Database.Connection.xml");
            XmlTextReader reader = new XmlTextReader(strConfigFile);
            reader.XmlResolver = null;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name == "entry")
                    {
                        if (reader.GetAttribute("name") == "Data Source")
                            fDataSource = reader.ReadString();

                        else if (reader.GetAttribute("name") == "Initial Catalog")
                            fInitialCatalog = reader.ReadString();

                        else if (reader.GetAttribute("name") == "User ID")
                            fUserID = reader.ReadString();

                        else if (reader.GetAttribute("name") == "Password")
                            fPassword = PxEncDec.Decrypt(reader.ReadString(), s);
                    }

                }
            }
            reader.Close();

            SqlConnectionStringBuilder strConn = new SqlConnectionStringBuilder();
            strConn.DataSource = fDataSource;
            strConn.InitialCatalog = fInitialCatalog;
            strConn.UserID = fUserID;
            strConn.Password = fPassword;

            // This opens its own connection from the same settings as ExecuteDataReader and runs
            // the statement without reading results.
            SqlConnection sqlCon = new SqlConnection(strConn.ConnectionString);
            SqlCommand saveCommand = new SqlCommand(sql, sqlCon);
            saveCommand.Connection.Open();
            saveCommand.ExecuteNonQuery();

        }


        #endregion

        /// <summary>
        /// Ask the license service whether the customer license has expired, If expired return false to disable update
        /// </summary>
        private bool AllowUpdate
        {
            // Returns true only when the web API reports the licence as not expired.
            get
            {
                string keylockID = string.Empty;


                // An empty key is sent when SYS_LCC has no row or a NULL KeylockID.
                SqlDataReader dr_check = this.ExecuteDataReader("SELECT KeylockID FROM SYS_LCC");
                if (dr_check.HasRows)
                {
                    dr_check.Read();
                    if (dr_check["KeylockID"] != DBNull.Value)
                        keylockID = dr_check["KeylockID"].ToString();

                }
                dr_check.Close();
                bool temp = true;
                using (var client = new HttpClient())
                {
                    // The base address comes from the WebApiAddress setting, with a built-in
                    // fallback when the setting is absent.
                    client.BaseAddress = new Uri(Program.GetSetting("WebApiAddress", "http://www.elvotor.net"));

                    string query = String.Format("api/GetCustomerLicenseIsExpired/{0}", keylockID);
                    HttpResponseMessage response = client.GetAsync(query).Result;  // Blocking call! Program will wait here until a response is received or a timeout occurs.
                    // A non-success status throws HttpRequestException here, and CheckUpdate does
                    // not catch it.
                    response.EnsureSuccessStatusCode();

                    temp = response.Content.ReadAsAsync<bool>().Result;
                }
                // The API answers true for an expired licence, so the value is inverted.
                return !temp;
            }

        }

        private void UpdateSYS_ALT(string keylockID)
        {
            // A boolean from the web API is written to SYS_ALT.Flag1.
            bool isAlt = false;
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(Program.GetSetting("WebApiAddress", "http://www.elvotor.net"));


                string query = String.Format("api/ElvotorWebApi/GetSYS_ALT/{0}", keylockID);
                HttpResponseMessage response = client.GetAsync(query).Result;  // Blocking call! Program will wait here until a response is received or a timeout occurs.
                response.EnsureSuccessStatusCode();

                isAlt = response.Content.ReadAsAsync<bool>().Result;
            }

            // Runs only if the SYS_ALT table exists. It inserts a single NULL row when the table
            // is empty, so the UPDATE always has a row to change. Only the fixed 'True' or 'False'
            // literals are put into the SQL.
            var sql1 = @"
                    IF OBJECT_ID (N'SYS_ALT', N'U') IS NOT NULL 
                    BEGIN 

	                    IF NOT EXISTS(SELECT 1 FROM SYS_ALT)
	                    BEGIN
		                    INSERT SYS_ALT VALUES(NULL) 
	                    END

                        UPDATE SYS_ALT SET Flag1 = " + (isAlt ? "'True'" : "'False'") + @"

                    END ";

            ExecuteSql(sql1);
        }

        /// <summary>
        /// Auto update dnsName in ConfigDb of branch with the dns name registered for HQ
        /// </summary>
        private void UpdateElvotorDnsName(string keylockID)
        {
            // Fetches the DNS name registered for this key from the web API.
            string dnsName = string.Empty;
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(Program.GetSetting("WebApiAddress", "http://www.elvotor.net"));

                string query = String.Format("api/ElvotorWebApi/GetElvotorDnsName/{0}", keylockID);
                HttpResponseMessage response = client.GetAsync(query).Result;  // Blocking call! Program will wait here until a response is received or a timeout occurs.
                response.EnsureSuccessStatusCode();

                dnsName = response.Content.ReadAsAsync<string>().Result;
            }

            // A null answer becomes empty, and single quotes are doubled for the SQL literal:
            // O'Hara becomes O''Hara.
            string safeDnsName = (dnsName ?? string.Empty).Replace("'", "''");

            // Runs only if ConfigDb has an HQ_DnsName column and changes only rows whose value
            // differs. Under SQL comparison rules, rows where HQ_DnsName is NULL do not match the
            // <> test.
            string strSql = @"
                IF EXISTS(SELECT * FROM sys.columns WHERE Name = N'HQ_DnsName' AND Object_ID = Object_ID(N'ConfigDb'))
                BEGIN
                    UPDATE ConfigDb SET HQ_DnsName = '" + safeDnsName + "' WHERE HQ_DnsName <> '" + safeDnsName + "'" + @"
                END ";

            ExecuteSql(strSql);
        }



        /// <summary>
        /// Disposes the designer container that holds toolTip1, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckUpdate));
            this.Update_bttn = new System.Windows.Forms.Button();
            this.downloadsurl = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.thisversion = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.updateResult = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lastversion = new System.Windows.Forms.TextBox();
            this.labelUseFile = new System.Windows.Forms.Label();
            this.Release_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Update_bttn
            // 
            this.Update_bttn.BackColor = System.Drawing.Color.Gold;
            this.Update_bttn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Update_bttn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Update_bttn.ForeColor = System.Drawing.Color.Navy;
            this.Update_bttn.Image = ((System.Drawing.Image)(resources.GetObject("Update_bttn.Image")));
            this.Update_bttn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Update_bttn.Location = new System.Drawing.Point(414, 161);
            this.Update_bttn.Name = "Update_bttn";
            this.Update_bttn.Size = new System.Drawing.Size(135, 59);
            this.Update_bttn.TabIndex = 1;
            this.Update_bttn.Text = "  Update";
            this.Update_bttn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Update_bttn.UseVisualStyleBackColor = false;
            this.Update_bttn.Click += new System.EventHandler(this.update_bttn_Click);
            // 
            // downloadsurl
            // 
            this.downloadsurl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.downloadsurl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.downloadsurl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downloadsurl.Location = new System.Drawing.Point(139, 24);
            this.downloadsurl.Name = "downloadsurl";
            this.downloadsurl.ReadOnly = true;
            this.downloadsurl.Size = new System.Drawing.Size(410, 23);
            this.downloadsurl.TabIndex = 0;
            this.downloadsurl.TabStop = false;
            this.downloadsurl.Text = "http://downloads.example/";
            this.downloadsurl.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Download URL";
            this.label1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(21, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "Current Update";
            // 
            // thisversion
            // 
            this.thisversion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.thisversion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.thisversion.Font = new System.Drawing.Font("Segoe UI Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thisversion.Location = new System.Drawing.Point(139, 59);
            this.thisversion.Name = "thisversion";
            this.thisversion.ReadOnly = true;
            this.thisversion.Size = new System.Drawing.Size(410, 25);
            this.thisversion.TabIndex = 2;
            this.thisversion.TabStop = false;
            this.thisversion.Text = "Checking..";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 100;
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 20;
            this.toolTip1.ToolTipTitle = "Tip:";
            // 
            // updateResult
            // 
            this.updateResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.updateResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.updateResult.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateResult.ForeColor = System.Drawing.Color.Gold;
            this.updateResult.Location = new System.Drawing.Point(0, 201);
            this.updateResult.Name = "updateResult";
            this.updateResult.Size = new System.Drawing.Size(574, 31);
            this.updateResult.TabIndex = 11;
            this.updateResult.Text = "Application has been successfully updated";
            this.updateResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.updateResult.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 16);
            this.label2.TabIndex = 13;
            this.label2.Text = "Lastest  Update  ";
            // 
            // lastversion
            // 
            this.lastversion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lastversion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lastversion.Font = new System.Drawing.Font("Segoe UI Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastversion.Location = new System.Drawing.Point(139, 93);
            this.lastversion.Name = "lastversion";
            this.lastversion.ReadOnly = true;
            this.lastversion.Size = new System.Drawing.Size(410, 25);
            this.lastversion.TabIndex = 12;
            this.lastversion.TabStop = false;
            this.lastversion.Text = "Checking..";
            // 
            // labelUseFile
            // 
            this.labelUseFile.AutoSize = true;
            this.labelUseFile.BackColor = System.Drawing.Color.Transparent;
            this.labelUseFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUseFile.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelUseFile.Location = new System.Drawing.Point(136, 134);
            this.labelUseFile.Name = "labelUseFile";
            this.labelUseFile.Size = new System.Drawing.Size(108, 15);
            this.labelUseFile.TabIndex = 14;
            this.labelUseFile.Text = "Use File to Update";
            this.labelUseFile.Visible = false;
            this.labelUseFile.Click += new System.EventHandler(this.labelUseFile_Click);
            // 
            // Release_btn
            // 
            this.Release_btn.BackColor = System.Drawing.Color.Gold;
            this.Release_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Release_btn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Release_btn.ForeColor = System.Drawing.Color.Navy;
            this.Release_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Release_btn.Location = new System.Drawing.Point(414, 127);
            this.Release_btn.Name = "Release_btn";
            this.Release_btn.Size = new System.Drawing.Size(135, 30);
            this.Release_btn.TabIndex = 15;
            this.Release_btn.Text = "  Release Tracking";
            this.Release_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Release_btn.UseVisualStyleBackColor = false;
            this.Release_btn.Click += new System.EventHandler(this.Release_btn_Click);
            // 
            // frmCheckUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Bisque;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(574, 232);
            this.Controls.Add(this.Release_btn);
            this.Controls.Add(this.labelUseFile);
            this.Controls.Add(this.Update_bttn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lastversion);
            this.Controls.Add(this.updateResult);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.thisversion);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.downloadsurl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(590, 312);
            this.MinimizeBox = false;
            this.Name = "frmCheckUpdate";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elvotor.Net Application Update";
            this.Load += new System.EventHandler(this.frmCheckUpdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion        

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Path of the updater executable in the startup folder, passed to installUpdateRestart.
        /// </summary>
        public static string updater = Application.StartupPath + "\\Elvotor.App.WebUpdate.exe";
        private Button Update_bttn;
        private TextBox downloadsurl;
        private Label label1;
        private Label label4;
        private TextBox thisversion;
        /// <summary>
        /// The version file name that both getUpdateInfo calls read under the base URL.
        /// </summary>
        private static string versionfilename = "Version.txt";
        private ToolTip toolTip1;
        private Label updateResult;
        private Label label2;
        private TextBox lastversion;
        private Label labelUseFile;
        private Button Release_btn;
        //File info which is filename,upateversion,download URL
        public static System.Collections.Generic.List<string> info = new System.Collections.Generic.List<string>();
    }
}
