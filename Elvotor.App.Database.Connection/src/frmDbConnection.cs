/*
 * Edits SQL Server connection settings for two databases in a dialog. The local database is loaded
 * from and saved back through the PxDatabaseConnection profile or connection-string object that
 * the caller's storage choice selects. The central database is kept in an XML settings file, with
 * its password encrypted. A right-click popup menu stores and recalls named local setups as
 * sections of the client XML profile. The server and database drop-downs are filled on demand by
 * enumerating servers and reading a server's database list. A nested helper adds a stepwise setup:
 * dropping an .MDF file or pressing F8 checks the server, attaching the file moves to step 2, and
 * step 2 writes the connection string to a keylock drive, restarts the license service and
 * confirms the dialog through the OK button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using System.Data.SqlClient;
using System.Drawing;
using System.Net.Sockets;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.Data.Linq;
using DevExpress.XtraEditors.Filtering;
using AMS.Profile;

using DevExpress.XtraBars;
using System.Diagnostics;


namespace Elvotor.App.Database.Connection
{
    public partial class frmDbConnection : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in InitializeComponent with this form as its Form; CreateBarMenu uses it to own
        /// the popup menu and every item in it.
        /// </summary>
        private BarManager barManager;
        /// <summary>
        /// Every saved setup section is named with this prefix followed by server + ".." +
        /// database. The prefix itself ends in "..", so cutting through the first ".." leaves the
        /// caption "server..database", and putting the prefix back in front of a caption rebuilds
        /// the section name.
        /// </summary>
        private static string profileSectionPrefix = "Database.Connection.Save.Config.Profile..";
        /// <summary>
        /// Context menu for the whole form: its first two links are the save and remove commands,
        /// and each later link is one saved setup.
        /// </summary>
        private PopupMenu popupMenu;

        /// <summary>
        /// Set by the caller; in the constructor and in sbOK_Click it decides whether the local tab
        /// is read from and written to LocalDb_Profile or ConnetionString.
        /// </summary>
        private PxDatabaseConnection.Storage storage;
        /// <summary>
        /// Only the one of these two that matches storage is created; the other stays null. Both
        /// are public, so the values sbOK_Click puts into them stay reachable after the dialog
        /// closes.
        /// </summary>
        public PxDatabaseConnection.Profiles LocalDb_Profile;
        public PxDatabaseConnection.ConnectionStrings ConnetionString;

        /// <summary>
        /// XML profile file at ClientProfile that holds the saved-setup sections; it is a different
        /// object from LocalDb_Profile despite the similar name.
        /// </summary>
        private Profile localDb_profile;

        /// <summary>
        /// The central settings live in this file under one section, with keys named like
        /// connection-string keywords; the stored password is encrypted and decrypted with
        /// CentralDB_EncryptPassword.
        /// </summary>
        public static string CentralDB_FilePath = Elvotor.Util.PxFile.File.DBSync_Setting;
        public static string CentralDB_ProfileSection = "ConnectionString";
        public static string CentralDB_EncryptPassword = "<CENTRAL_DB_ENCRYPT_PASSWORD>";

        public string TitleText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        #region Create Bar SavedProfile List


        /// <summary>
        /// Builds the right-click menu. It must run after localDb_profile is opened, because the
        /// saved-setup items come from its section names. Example: a section
        /// Database.Connection.Save.Config.Profile..SRV..Sales gives an item captioned SRV..Sales.
        /// </summary>
        private void CreateBarMenu()
        {
            popupMenu = new DevExpress.XtraBars.PopupMenu(barManager);
            barManager.SetPopupContextMenu(this, popupMenu);

            DevExpress.XtraBars.BarButtonItem item;

            item = new BarButtonItem(barManager, "Save config as profile");
            item.ItemClick += new ItemClickEventHandler(SaveConfig);
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(item));

            item = new BarButtonItem(barManager, "Remove from config profile");
            item.ItemClick += new ItemClickEventHandler(RemoveConfig);
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(item));

            List<string> profileSection = GetDbSaveConfigProfileSection();

            foreach (string profile in profileSection)
            {
                string buttonCaption = profile.Remove(0, profile.IndexOf("..") + 2);
                item = new BarButtonItem(barManager, buttonCaption);
                item.ItemClick += new ItemClickEventHandler(ReadConfigFromProfile);
                // The first setup link starts a new group, which separates the saved setups from
                // the two commands; IndexOf gives the position reliably because section names are
                // unique.
                popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(item, profileSection.IndexOf(profile) == 0 ? true : false));
            }

        }


        #region BarMenu Event Handle

        /// <summary>
        /// Rebuilds the section name from the clicked item's caption and copies that section's four
        /// stored values into the local tab.
        /// </summary>
        private void ReadConfigFromProfile(object sender, ItemClickEventArgs e)
        {
            string section = profileSectionPrefix + ((e.Item as BarButtonItem).Caption);
            cbe_lc_ServerName.Text = Elvotor.Util.PxConvert.ToString(localDb_profile.GetValue(section, "ServerName"));
            cbe_lc_Database.Text = Elvotor.Util.PxConvert.ToString(localDb_profile.GetValue(section, "Database"));
            te_lc_UserID.Text = Elvotor.Util.PxConvert.ToString(localDb_profile.GetValue(section, "Login"));
            te_lc_Password.Text = Elvotor.Util.PxConvert.ToString(localDb_profile.GetValue(section, "Password"));
        }

        /// <summary>
        /// The section name comes from the trimmed server and database. Saving again for the same
        /// pair therefore overwrites the stored login and password instead of adding a second
        /// entry, and a menu item is added only when the section is new.
        /// </summary>
        private void SaveConfig(object sender, ItemClickEventArgs e)
        {
            string server = cbe_lc_ServerName.Text.Trim();
            string database = cbe_lc_Database.Text.Trim();
            string section = profileSectionPrefix + server + ".." + database;

            List<string> profileSection = GetDbSaveConfigProfileSection();
            if (profileSection.IndexOf(section) == -1)
            {
                string buttonCaption = section.Remove(0, section.IndexOf("..") + 2);
                BarButtonItem item = new BarButtonItem(barManager, buttonCaption);
                item.ItemClick += new ItemClickEventHandler(ReadConfigFromProfile);
                popupMenu.AddItem(item);
            }

            localDb_profile.SetValue(section, "ServerName", server);
            localDb_profile.SetValue(section, "Database", database);
            localDb_profile.SetValue(section, "Login", te_lc_UserID.Text.Trim());
            localDb_profile.SetValue(section, "Password", te_lc_Password.Text.Trim());
        }

        /// <summary>
        /// Removes the setup that matches the server and database currently typed, not the item
        /// that was clicked.
        /// </summary>
        private void RemoveConfig(object sender, ItemClickEventArgs e)
        {
            string server = cbe_lc_ServerName.Text.Trim();
            string database = cbe_lc_Database.Text.Trim();
            string section = profileSectionPrefix + server + ".." + database;
            localDb_profile.RemoveSection(section);

            // Walks from the end so that removing a link does not shift links not yet visited;
            // every link captioned server..database is removed.
            for (int i = popupMenu.ItemLinks.Count - 1; i >= 0; i--)
            {
                if (popupMenu.ItemLinks[i].Caption == server + ".." + database)
                {
                    popupMenu.ItemLinks.Remove(popupMenu.ItemLinks[i]);
                }
            }
        }

        /// <summary>
        /// Returns the client profile's section names that start with the prefix, in the order
        /// GetSectionNames gives them; the list is empty when that call yields null.
        /// </summary>
        public List<string> GetDbSaveConfigProfileSection()
        {
            string[] profileSection = localDb_profile.GetSectionNames();
            List<string> dbSC = new List<string>();

            if (profileSection != null)
            {
                foreach (string item in profileSection)
                {
                    if (item.StartsWith(profileSectionPrefix))
                    {
                        dbSC.Add(item);
                    }
                }
            }

            return dbSC;
        }
        #endregion
        #endregion

        public frmDbConnection(PxDatabaseConnection.Storage storage, string provideString)
        {
            InitializeComponent();

            // Starts at the compact height with the step buttons hidden; SetUIState later enlarges
            // the form to show them.
            this.Size = new System.Drawing.Size(455, 380);
            panel_Footer.Height = 95;

            // The helper stays alive through the handlers it attaches to this form, so the
            // instance is not stored. It reads the local tab fields filled further down only when
            // one of its events fires.
            new StepTo_SetupDatabaseFromDraggingFile(this);

            localDb_profile = new Xml(Elvotor.Util.PxFile.File.ClientProfile);

            // Any exception from testing the profile file is shown as a warning, and construction
            // then continues.
            try
            {
                System.Windows.Forms.Cursor waitCursor = Cursors.WaitCursor;
                Cursor.Current = waitCursor;
                using (waitCursor)
                {
                    localDb_profile.Test(true);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(Convert.ToString(ex), "Test Result", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            this.storage = storage;

            // provideString is parsed by the PxDatabaseConnection type that matches storage. For
            // any other storage value the local tab stays empty and neither object is created.
            if (this.storage == PxDatabaseConnection.Storage.LocalProfile)
            {
                LocalDb_Profile = new PxDatabaseConnection.Profiles(provideString);
                cbe_lc_ServerName.Text = LocalDb_Profile.Server;
                cbe_lc_Database.Text = LocalDb_Profile.Database;
                te_lc_UserID.Text = LocalDb_Profile.Login;
                te_lc_Password.Text = LocalDb_Profile.Password;
            }
            else if (this.storage == PxDatabaseConnection.Storage.ConnectionString)
            {
                ConnetionString = new PxDatabaseConnection.ConnectionStrings(provideString);
                cbe_lc_ServerName.Text = ConnetionString.Server;
                cbe_lc_Database.Text = ConnetionString.Database;
                te_lc_UserID.Text = ConnetionString.Login;
                te_lc_Password.Text = ConnetionString.Password;
            }

            te_lc_Password.Properties.PasswordChar = Elvotor.Util.PxChar.PasswordChar;

            CreateBarMenu();



            #region Central DB
            // The central settings are read from the file each time the dialog is built; a missing
            // key gives an empty string.
            Xml dbSetting = new Xml(CentralDB_FilePath);

            cbe_ct_ServerName.Text = dbSetting.GetValue(CentralDB_ProfileSection, "Data Source", "");
            cbe_ct_Database.Text = dbSetting.GetValue(CentralDB_ProfileSection, "Initial Catalog", "");
            te_ct_UserID.Text = dbSetting.GetValue(CentralDB_ProfileSection, "User ID", "");
            te_ct_Password.Text = dbSetting.GetValue(CentralDB_ProfileSection, "Password", "");

            // Only a non-empty stored value is decrypted, so a blank password stays blank.
            if (te_ct_Password.Text != "")
                te_ct_Password.Text = Elvotor.Util.PxEncDec.Decrypt(te_ct_Password.Text, CentralDB_EncryptPassword);

            te_ct_Password.Properties.PasswordChar = Elvotor.Util.PxChar.PasswordChar;
            #endregion

            this.Load += new EventHandler(frmDbConnection_Load);
        }

        void frmDbConnection_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the server list from the network enumeration of SQL Server instances. A row with
        /// an instance name becomes server\instance, e.g. PC1 with SQLEXPRESS gives PC1\SQLEXPRESS,
        /// while a default instance keeps the bare server name.
        /// </summary>
        private void GetServers()
        {
            this.Cursor = Cursors.WaitCursor;
            System.Data.Sql.SqlDataSourceEnumerator dseres = System.Data.Sql.SqlDataSourceEnumerator.Instance;
            DataTable dstable;
            try
            {
                dstable = dseres.GetDataSources();
            }
            catch (NotImplementedException)
            {
                // Mono has no SQL Server browser enumeration; the list then stays empty and the name is typed.
                dstable = new DataTable();
            }
            this.Cursor = Cursors.Default;

            // Clearing first keeps repeated refreshes from duplicating entries.
            cbe_lc_ServerName.Properties.Items.Clear();

            string sItem;
            foreach (DataRow row in dstable.Rows)
            {
                sItem = row[0].ToString();
                if (row[1] != DBNull.Value)
                {
                    sItem += @"\" + row[1].ToString();
                }

                cbe_lc_ServerName.Properties.Items.Add(sItem);

            }
        }

        /// <summary>
        /// Reads the database names from the server typed in the server box through its master
        /// database.
        /// </summary>
        private void GetDatabase()
        {

            string conn = "Data Source=" + cbe_lc_ServerName.Text + "; Integrated Security=True;";
            // Mono has no Windows authentication: with a login typed, the list is read with that login.
            if (te_lc_UserID.Text.Trim() != "")
                conn = PxDatabaseConnection.GetSQLConnection(cbe_lc_ServerName.Text, "master", te_lc_UserID.Text, te_lc_Password.Text).ConnectionString;

            try
            {
                using (SqlConnection cnn = new SqlConnection(conn))
                {
                    this.Cursor = Cursors.WaitCursor;

                    cnn.Open();
                    // The Databases schema collection has one row per database, with the name in
                    // the database_name column.
                    DataTable databases = cnn.GetSchema("Databases");
                    cnn.Close();

                    this.Cursor = Cursors.Default;

                    cbe_lc_Database.Properties.Items.Clear();
                    foreach (DataRow row in databases.Rows)
                    {
                        cbe_lc_Database.Properties.Items.Add(row["database_name"]);
                    }
                }
            }
            catch (SqlException ex)
            {
                this.Cursor = Cursors.Default;
                // On a SqlException the list is emptied, so names read earlier from another server
                // are not offered.
                cbe_lc_Database.Properties.Items.Clear();
                MessageBox.Show("SqlException Handle : {" + ex.ErrorCode.ToString() + "}\n" + ex.Message, "ELVOTOR.net",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        #region Event Handle

        /// <summary>
        /// Servers are enumerated only the first time the list opens, because enumeration is slow;
        /// the glyph button forces a refresh.
        /// </summary>
        private void cbe_lc_ServerName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbe_lc_ServerName.Properties.Items.Count == 0)
            {
                GetServers();
            }
        }

        /// <summary>
        /// Databases are re-read on every opening, so the list follows any change of server, login
        /// or password.
        /// </summary>
        private void cbe_lc_Database_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GetDatabase();
        }

        private void cbe_lc_ServerName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 1 is the glyph button added after the combo button in InitializeComponent; it
            // refreshes the list and then opens it.
            if (e.Button.Index == 1)
            {
                GetServers();
                cbe_lc_ServerName.ShowPopup();
            }
        }

        private void cbe_lc_Database_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                GetDatabase();
                cbe_lc_Database.ShowPopup();
            }
        }

        /// <summary>
        /// Tests the selected tab by opening and closing a connection that uses SQL Server
        /// authentication and is built from that tab's fields; nothing is saved. Only SqlException
        /// is caught here.
        /// </summary>
        private void sbTest_Click(object sender, EventArgs e)
        {
            string conStr = String.Empty;
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_Local)
            {
                conStr = @"
                    Data Source     = " + cbe_lc_ServerName.Text + "; " +
                                    @"Initial Catalog = " + cbe_lc_Database.Text + @";
                    User ID         = " + te_lc_UserID.Text + @";
                    Password        = " + te_lc_Password.Text + @";";

            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage_Central)
            {
                conStr = @"
                    Data Source     = " + cbe_ct_ServerName.Text + "; " +
                                    @"Initial Catalog = " + cbe_ct_Database.Text + @";
                    User ID         = " + te_ct_UserID.Text + @";
                    Password        = " + te_ct_Password.Text + @";";
            }

            try
            {

                using (SqlConnection cnn = new SqlConnection(conStr))
                {
                    this.Cursor = Cursors.WaitCursor;

                    cnn.Open();
                    cnn.Close();


                    this.Cursor = Cursors.Default;
                    MessageBox.Show("Test Completed Successfully!", "Database Connection");
                }
            }
            catch (SqlException ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("SqlException Handle : {" + ex.ErrorCode.ToString() + "}\n" + ex.Message, "ELVOTOR.net",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // Copies the local tab into the storage object chosen in the constructor. Only the
            // profile branch calls a save; the connection-string branch just sets the properties.
            if (this.storage == PxDatabaseConnection.Storage.LocalProfile)
            {
                LocalDb_Profile.Server = cbe_lc_ServerName.Text;
                LocalDb_Profile.Database = cbe_lc_Database.Text;
                LocalDb_Profile.Login = te_lc_UserID.Text;
                LocalDb_Profile.Password = te_lc_Password.Text.Trim();
                LocalDb_Profile.SaveProfile();
            }
            else if (this.storage == PxDatabaseConnection.Storage.ConnectionString)
            {
                ConnetionString.Server = cbe_lc_ServerName.Text;
                ConnetionString.Database = cbe_lc_Database.Text;
                ConnetionString.Login = te_lc_UserID.Text;
                ConnetionString.Password = te_lc_Password.Text.Trim();

            }


            #region Central DB
            // The central settings are written on every OK, whichever tab is selected.
            Xml dbSetting = new Xml(CentralDB_FilePath);

            // The password box is overwritten with its encrypted form before it is written, so the
            // file receives the encrypted text; an empty password is stored empty.
            if (te_ct_Password.Text.Trim() != "")
                te_ct_Password.Text = Elvotor.Util.PxEncDec.Encrypt(te_ct_Password.Text.Trim(), CentralDB_EncryptPassword);

            dbSetting.SetValue(CentralDB_ProfileSection, "Data Source", cbe_ct_ServerName.Text);
            dbSetting.SetValue(CentralDB_ProfileSection, "Initial Catalog", cbe_ct_Database.Text);
            dbSetting.SetValue(CentralDB_ProfileSection, "User ID", te_ct_UserID.Text);
            dbSetting.SetValue(CentralDB_ProfileSection, "Password", te_ct_Password.Text);
            #endregion

            // Setting DialogResult before Close lets a ShowDialog caller see OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion


        #region SetupDatabaseFromDraggingFile
        /// <summary>
        /// Drives the attach and keylock steps. Step 1 means the dropped file still needs
        /// attaching, step 2 means the database exists and the keylock can be set, and step 3 means
        /// the keylock was written. SetUIState enables the attach button only at step 1 and the
        /// keylock button only at step 2.
        /// </summary>
        public class StepTo_SetupDatabaseFromDraggingFile
        {
            private frmDbConnection form;
            public int ActiveStep
            {
                get { return activeStep; }
                set { activeStep = value; }
            }
            private int activeStep = 1;

            public StepTo_SetupDatabaseFromDraggingFile(frmDbConnection form)
            {
                this.form = form;

                // Handle drop from file.
                form.AllowDrop = true;
                form.DragEnter += new DragEventHandler(form_DragEnter);
                form.DragDrop += new DragEventHandler(form_DragDrop);

                // F8 reaches the form whichever control has focus, because KeyPreview is true; it
                // checks the typed database without any dropped file.
                form.KeyDown += delegate(object sender, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.F8)
                    {
                        RunShowingSqlError(SetupFromKeyDown);
                    }
                };

                form.sbAttachDB.Click += delegate(object sender, EventArgs e)
                {
                    AttachDB();
                };

                form.sbSetKeylockDBNRestartService.Click += delegate(object sender, EventArgs e)
                {
                    // The restart and OK run only when SetKeylockDB finished without a
                    // SqlException; OK then saves the settings and closes the dialog.
                    if (!RunShowingSqlError(SetKeylockDB))
                    {
                        return;
                    }
                    RestartLicenseService();

                    form.sbOK.PerformClick();
                };
            }

            private void form_DragEnter(object sender, DragEventArgs e)
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                    // Only a drop whose first file ends in .mdf, in any letter case, is accepted;
                    // any other files in the drop are ignored.
                    if (files.Length > 0 && files[0].ToUpper().EndsWith(".MDF"))
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
            }

            private void form_DragDrop(object sender, DragEventArgs e)
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                    if (files.Length > 0 && files[0].ToUpper().EndsWith(".MDF"))
                    {
                        RunShowingSqlError(() => SetupFromDraggingFile(files[0]));
                    }
                }

            }


            /// <summary>
            /// Runs a step against the server; a SqlException (a wrong login, a server out of reach) is shown
            /// and false returned.
            /// </summary>
            private static bool RunShowingSqlError(Action step)
            {
                try
                {
                    step();
                    return true;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("SqlException Handle : {" + ex.ErrorCode.ToString() + "}\n" + ex.Message, "ELVOTOR.net",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            /// <summary>
            /// Checks on master whether the database named in the local tab has any file rows; if
            /// it does, the setup moves to step 2. A SqlException from Open or from the query
            /// passes up to RunShowingSqlError.
            /// </summary>
            private void SetupFromKeyDown()
            {
                string server = form.cbe_lc_ServerName.Text;
                string dbname = form.cbe_lc_Database.Text;
                string userID = form.te_lc_UserID.Text;
                string passWd = form.te_lc_Password.Text;

                var cnn = PxDatabaseConnection.GetSQLConnection(server, "master", userID, passWd);
                cnn.Open();

                string sql = @"SELECT   M.*,D.name  
                                FROM    sys.master_files M LEFT OUTER JOIN sys.databases D ON D.database_id = M.database_id 
                                WHERE   D.name = @dbname";

                var cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@dbname", dbname);
                var reader = cmd.ExecuteReader();
                bool haveRows = reader.HasRows;
                reader.Close();
                cnn.Close();

                if (!haveRows)
                {
                    form.sbAttachDB.Enabled = false;
                    form.sbSetKeylockDBNRestartService.Enabled = false;
                }
                else
                {
                    activeStep = 2;
                }

                SetUIState();
            }

            /// <summary>
            /// Looks up whether the dropped path is already a file of an attached database. If it
            /// is, the database name goes into the info label and step 2 begins. If not, the path
            /// goes into the info label, where AttachDB later reads it, a free database name is
            /// chosen, and the setup stays at step 1.
            /// </summary>
            private void SetupFromDraggingFile(string filePath)
            {
                string server = form.cbe_lc_ServerName.Text;
                string userID = form.te_lc_UserID.Text;
                string passWd = form.te_lc_Password.Text;
                string attachedDB = String.Empty;

                string sql;
                sql = @"SELECT M.*,D.name dbname FROM sys.master_files M 
                        LEFT OUTER JOIN sys.databases D ON D.database_id = M.database_id 
                        WHERE M.physical_name = @physicalName";

                var cnn = PxDatabaseConnection.GetSQLConnection(server, "master", userID, passWd);
                cnn.Open();
                var cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@physicalName", filePath);
                var reader = cmd.ExecuteReader();

                bool haveRows = reader.HasRows;
                if (haveRows)
                {
                    reader.Read();
                    attachedDB = reader["dbname"].ToString();
                }
                reader.Close();
                cnn.Close();


                if (haveRows)
                {
                    form.lc_Info.Text = attachedDB;
                    form.lc_Info.Appearance.Font = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
                    form.lc_Info.Appearance.ForeColor = Color.DarkGreen;
                    activeStep = 2;
                }
                else
                {
                    form.lc_Info.Text = filePath;
                    form.lc_Info.Appearance.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
                    form.lc_Info.Appearance.ForeColor = Color.DarkRed;

                    string filenameW = Path.GetFileNameWithoutExtension(filePath);
                    // Reopens the connection closed above for the name search.
                    cnn.Open();

                    int postFix = 1;
                    bool repeatName = true;

                    // Tries the file name plus _1, then _2 and so on until no database has that
                    // name. The post-increment makes the first try _1, e.g. Sales.mdf with Sales_1
                    // taken and Sales_2 free yields Sales_2.
                    while (repeatName)
                    {
                        attachedDB = filenameW + '_' + postFix++;

                        sql = @"SELECT  M.*,D.name  
                                    FROM    sys.master_files M LEFT OUTER JOIN sys.databases D ON D.database_id = M.database_id 
                                    WHERE   D.name = @dbname";
                        cmd = new SqlCommand(sql, cnn);
                        cmd.Parameters.AddWithValue("@dbname", attachedDB);
                        reader = cmd.ExecuteReader();
                        repeatName = reader.HasRows;
                        reader.Close();
                    }

                    cnn.Close();
                    activeStep = 1;
                }

                // The found or chosen name becomes the local database, so AttachDB, SetKeylockDB
                // and OK all use it.
                form.cbe_lc_Database.Text = attachedDB;

                SetUIState();
            }

            /// <summary>
            /// Enlarges the form and footer to show both step buttons and enables them from
            /// activeStep; each step calls it after changing activeStep.
            /// </summary>
            private void SetUIState()
            {
                form.Size = new Size(form.Size.Width, 465);
                form.panel_Footer.Height = 175;

                form.sbAttachDB.Visible = true;
                form.sbSetKeylockDBNRestartService.Visible = true;

                form.sbAttachDB.Enabled = ActiveStep == 1;
                form.sbSetKeylockDBNRestartService.Enabled = ActiveStep == 2;
            }


            private void StepClick(object sender, EventArgs e)
            {
                if (ActiveStep == 1)
                {
                    AttachDB();
                }
                else if (ActiveStep == 2)
                {
                    SetKeylockDB();
                    RestartLicenseService();
                }
            }

            /// <summary>
            ///  Processe attaching a MDF file as new database.
            /// </summary>
            private void AttachDB()
            {
                string server = form.cbe_lc_ServerName.Text;
                string dbname = form.cbe_lc_Database.Text;
                string userID = form.te_lc_UserID.Text;
                string passWd = form.te_lc_Password.Text;
                // lc_Info must still hold the dropped path here; in the not-yet-attached case
                // SetupFromDraggingFile left it there.
                string filePath = form.lc_Info.Text;

                // sp_attach_single_file_db attaches the data file under the given name and builds
                // a new log file for it.
                string sql = "EXEC sp_attach_single_file_db @dbname, @physname";

                var cnn = PxDatabaseConnection.GetSQLConnection(server, "master", userID, passWd);
                try
                {
                    cnn.Open();

                    var cmd = new SqlCommand(sql, cnn);
                    cmd.Parameters.AddWithValue("@dbname", dbname);
                    cmd.Parameters.AddWithValue("@physname", filePath);
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("SqlException Handle : {" + ex.ErrorCode.ToString() + "}\n" + ex.Message, "ELVOTOR.net",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On failure the step stays at 1, so the attach can be tried again.
                    return;
                }
                finally
                {
                    cnn.Close();
                }

                // Running the lookup again now finds the path attached, shows the database name
                // and moves to step 2.
                SetupFromDraggingFile(filePath);
                SetUIState();
            }

            /// <summary>
            /// Uses ConfigDb to decide whether the selected database is a server or a front
            /// database. BH_Id 100 in its first row means server and any other value means front;
            /// with no rows it is neither, so nothing is written to a keylock.
            /// </summary>
            private void SetKeylockDB()
            {
                Elvotor.KinNumChar.Keylock keylockInfo = new Elvotor.KinNumChar.Keylock("<KEYLOCK_KEY>");

                // The builder produces the connection string that is written to the keylock.
                var dbConnStr = new SqlConnectionStringBuilder();
                dbConnStr.DataSource = form.cbe_lc_ServerName.Text;
                dbConnStr.InitialCatalog = form.cbe_lc_Database.Text;
                dbConnStr.UserID = form.te_lc_UserID.Text;
                dbConnStr.Password = form.te_lc_Password.Text;

                bool isServerDB = false;
                bool isFrontDB = false;

                var dbcnn = PxDatabaseConnection.GetSQLConnection(dbConnStr.DataSource, dbConnStr.InitialCatalog, dbConnStr.UserID, dbConnStr.Password);
                dbcnn.Open();

                var sql = new SqlCommand("SELECT * FROM ConfigDb", dbcnn);
                var reader = sql.ExecuteReader();

                bool haveRow = reader.HasRows;
                if (haveRow)
                {
                    reader.Read();
                    isServerDB = Convert.ToInt32(reader["BH_Id"]) == 100;
                    isFrontDB = !isServerDB;
                }
                reader.Close();

                bool isServerPC = false;
                bool isFrontPC = false;

                // Each connected keylock row is classified by product edition code: the three
                // server editions mark a server PC and the front edition marks a front PC. The
                // connection string goes to the drive of the first row where the PC kind matches
                // the database kind, and then the loop stops.
                DataTable keylockTable = keylockInfo.GetConnectedKeylockTableInfo();
                foreach (DataRow row in keylockTable.Rows)
                {
                    var productEditionCode = Elvotor.Util.PxConvert.ToString(row["ProductEditionCode"]);

                    if (productEditionCode == Elvotor.KinNumChar.Product.ElvotorExpress.Code || productEditionCode == Elvotor.KinNumChar.Product.ElvotorStandard.Code ||
                            productEditionCode == Elvotor.KinNumChar.Product.ElvotorEnterprise.Code)
                    {
                        isServerPC = true;
                    }
                    else if (productEditionCode == Elvotor.KinNumChar.Product.ElvotorFront.Code)
                    {
                        isFrontPC = true;
                    }

                    if ((isServerPC && isServerDB != false) || (isFrontPC && isFrontDB != false))
                    {
                        var drive = row["Drive"].ToString();

                        keylockInfo.WriteDBConnectionString(drive, dbConnStr.ConnectionString);
                        break;
                    }
                }
                dbcnn.Close();

                // Step 3 is set even when no drive received the string; both step buttons are then
                // disabled.
                activeStep = 3;
                SetUIState();
            }

            private void RestartLicenseService()
            {
                Elvotor.Util.PxShare.RestartLicenseService(ProcessWindowStyle.Normal);
                // Refreshes the buttons afterwards; the step itself is unchanged.
                SetUIState();
            }
        }
        #endregion

    }
}
