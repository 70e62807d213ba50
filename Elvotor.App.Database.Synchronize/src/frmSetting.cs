/*
 * Lets a user view and edit the central database connection (server, database, login, password)
 * and the general synchronization options (auto start, interval and unit). On Load, the stored
 * central connection string is split into the four connection fields, and the sync options are
 * read from PxDBSynchronize.GetGeneralSettingInfo. The server and database combo boxes fill their
 * lists on demand: servers by enumerating SQL Server instances on the network, databases by
 * reading the schema of the server typed in. OK hands every value to PxDBSynchronize.SaveSetting
 * and PxShare.RegisterInStartup and closes with DialogResult.OK; Cancel closes without saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using Elvotor.Util;
using Elvotor.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using AMS.Profile;
using Elvotor.Data;
using Elvotor.App.Database.Connection;

namespace Elvotor.App.Database.Synchronize
{
    public class frmSetting : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit te_Password;
        private DevExpress.XtraEditors.TextEdit te_UserID;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Database;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_ServerName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbTest;
        private PxHeadLine pxHeadLine1;
        private PxHeadLine pxHeadLine2;
        private DevExpress.XtraEditors.CheckEdit ce_SyncEvery;
        /// <summary>
        /// Starts at decimal 0 from the designer; sbOK_Click converts whatever value it holds to
        /// int.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit se_SyncEvery;
        /// <summary>
        /// Designer items map the caption "Hour(s)" to the value "H" and "Minute(s)" to "M"; the
        /// value, not the caption, is what gets loaded and saved.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_SyncEvery;
        private DevExpress.XtraEditors.CheckEdit ce_AutoStart;


        public frmSetting()
        {
            InitializeComponent();
            // Set after InitializeComponent so the shared mask character overrides anything the
            // designer assigned.
            this.te_Password.Properties.PasswordChar = PxChar.PasswordChar;
            this.Load += new EventHandler(frmConnection_Load);
        }
 
        
        private void frmConnection_Load(object sender, EventArgs e)
        {
            // SqlConnectionStringBuilder returns empty strings for keys absent from the stored
            // string, so missing parts show as blank fields.
            SqlConnectionStringBuilder connectPass = new SqlConnectionStringBuilder(PxDatabaseConnection.GetCentralDbConnectionString());

            string serverName = connectPass.DataSource;
            string database = connectPass.InitialCatalog;
            string userId = connectPass.UserID;
            string password = connectPass.Password;

            this.cbe_ServerName.Text =  serverName;
            this.cbe_Database.Text = database;
            this.te_UserID.Text = userId;
            this.te_Password.Text = password;

            bool autoStart;
            bool isSyncEvery;
            int syncEveryValue;
            string syncEveryTime;
            PxDBSynchronize.GetGeneralSettingInfo(out autoStart, out isSyncEvery,
                                         out syncEveryValue, out syncEveryTime);
            this.ce_AutoStart.Checked = autoStart;
            this.ce_SyncEvery.Checked = isSyncEvery;
            this.se_SyncEvery.EditValue = syncEveryValue;
            this.icbe_SyncEvery.EditValue = syncEveryTime;
        }

        private void GetServers()
        {   

            this.Cursor = Cursors.WaitCursor;
            // Enumeration runs on the UI thread and blocks until the network query finishes, so
            // the wait cursor covers it.
            SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance; 
            DataTable serverTable = instance.GetDataSources();
            this.Cursor = Cursors.Default;
            // Cleared first so a refresh replaces the list instead of appending duplicates.
            this.cbe_ServerName.Properties.Items.Clear();
            foreach (DataRow row in serverTable.Rows)
            {              
                // Column 0 is the server name and column 1 the instance name; "DBHOST" with
                // instance "SQLEXPRESS" becomes "DBHOST\SQLEXPRESS", and a DBNull instance leaves
                // just "DBHOST".
                string serverResult = row[0].ToString();
                if (row[1] != System.DBNull.Value)                
                    serverResult = serverResult + "\\" + row[1].ToString();
                cbe_ServerName.Properties.Items.Add(serverResult);
            }
        }

        /// <summary>
        /// Lists databases on the server named in the text box, connecting with Windows
        /// authentication rather than the login and password fields.
        /// </summary>
        private void GetDatabase()
        {
            //open connection
            string connectionString =
                    "Data Source=" + this.cbe_ServerName.Text +
                    "; Integrated Security=True;";
            try
            {
                using (SqlConnection connect = new SqlConnection(connectionString))
                {
                    this.Cursor = Cursors.WaitCursor;
                    connect.Open();
                    // The "Databases" schema collection returns one row per database with its name
                    // in the database_name column.
                    DataTable table = connect.GetSchema("Databases");
                    connect.Close();
                    this.Cursor = Cursors.Default;
                    this.cbe_Database.Properties.Items.Clear();
                    foreach (DataRow row in table.Rows)
                    {
                        this.cbe_Database.Properties.Items.Add(row["database_name"]);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException eSql)
            {
                // Only SqlException is handled; the list is emptied so names from an earlier
                // server are not offered for one that failed.
                this.Cursor = Cursors.Default;
                this.cbe_Database.Properties.Items.Clear();
                MessageBox.Show("SqlException Handle : {" + eSql.ErrorCode.ToString() +"}\n" + eSql.Message
                                                , "ELVOTOR DB Synchronization", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }             
        }

        private void cbe_ServerName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Servers are enumerated only while the list is empty, so later popups reuse the first
            // result; the button at index 1 forces a refresh.
            if (this.cbe_ServerName.Properties.Items.Count == 0)
            {
                this.GetServers();  
            }
        }

        private void cbe_Database_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        { 
            // Re-read on every popup because the result depends on the server text, which may have
            // changed.
            GetDatabase();
        }

        private void cbe_ServerName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the button at index 1 triggers a refresh followed by an explicit popup; other
            // buttons keep their default behaviour.
            if (e.Button.Index == 1)
            {
                this.GetServers();
                this.cbe_ServerName.ShowPopup();
            }
        }

        private void cbe_Database_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {           
                this.GetDatabase();
                this.cbe_Database.ShowPopup();
            }
        }

        private void sbTest_Click(object sender, EventArgs e)
        {
            string result = PxDBSynchronize.TestConnectCentralDb(this.cbe_ServerName.Text,
                                this.cbe_Database.Text, this.te_UserID.Text, this.te_Password.Text);
            // The message appears only for an empty result string; a non-empty result shows
            // nothing from this handler.
            if (result == string.Empty)
                MessageBox.Show("Test Completed Successfully!", "Database Connection");         
        }

        private void sbOK_Click(object sender, EventArgs e)
        {            
            // The spin value is stored as an int (decimal converted with Convert.ToInt32) and the
            // unit as its "H"/"M" code string.
            PxDBSynchronize.SaveSetting(this.cbe_ServerName.Text, this.cbe_Database.Text, 
                this.te_UserID.Text, this.te_Password.Text, this.ce_AutoStart.Checked, this.ce_SyncEvery.Checked, 
                Convert.ToInt32(this.se_SyncEvery.EditValue), this.icbe_SyncEvery.EditValue.ToString());

            // Passes the checkbox state, so the startup registration under "Elvotor.Net" follows
            // what is saved.
            PxShare.RegisterInStartup("Elvotor.Net", this.ce_AutoStart.Checked);            
            // Set before Close so a caller using ShowDialog receives OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives sbCancel DialogResult.Cancel; setting it here keeps the
            // result explicit when the handler closes the form.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetting));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.te_Password = new DevExpress.XtraEditors.TextEdit();
            this.te_UserID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_Database = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_ServerName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbTest = new DevExpress.XtraEditors.SimpleButton();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            this.pxHeadLine2 = new Elvotor.Controls.PxHeadLine();
            this.ce_SyncEvery = new DevExpress.XtraEditors.CheckEdit();
            this.se_SyncEvery = new DevExpress.XtraEditors.SpinEdit();
            this.icbe_SyncEvery = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ce_AutoStart = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_UserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Database.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_ServerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_SyncEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_SyncEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SyncEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_AutoStart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl5.Location = new System.Drawing.Point(12, 158);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(326, 36);
            this.labelControl5.TabIndex = 38;
            this.labelControl5.Text = "Central Database connection setting is alway use  \r\nSQL Server Authentication mod" +
                "e to connect to the database.";
            // 
            // te_Password
            // 
            this.te_Password.Location = new System.Drawing.Point(189, 134);
            this.te_Password.Name = "te_Password";
            this.te_Password.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.te_Password.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.te_Password.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.te_Password.Size = new System.Drawing.Size(255, 20);
            this.te_Password.TabIndex = 37;
            // 
            // te_UserID
            // 
            this.te_UserID.Location = new System.Drawing.Point(189, 108);
            this.te_UserID.Name = "te_UserID";
            this.te_UserID.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.te_UserID.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.te_UserID.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.te_UserID.Size = new System.Drawing.Size(255, 20);
            this.te_UserID.TabIndex = 36;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelControl4.Location = new System.Drawing.Point(115, 135);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 15);
            this.labelControl4.TabIndex = 35;
            this.labelControl4.Text = "Password:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelControl3.Location = new System.Drawing.Point(115, 109);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 15);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "Login:";
            // 
            // cbe_Database
            // 
            this.cbe_Database.Location = new System.Drawing.Point(115, 70);
            this.cbe_Database.Name = "cbe_Database";
            this.cbe_Database.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.cbe_Database.Properties.Appearance.Options.UseFont = true;
            this.cbe_Database.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Database.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbe_Database.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbe_Database.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.cbe_Database.Size = new System.Drawing.Size(329, 20);
            this.cbe_Database.TabIndex = 33;
            this.cbe_Database.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cbe_Database_QueryPopUp);
            this.cbe_Database.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbe_Database_ButtonClick);
            // 
            // cbe_ServerName
            // 
            this.cbe_ServerName.Location = new System.Drawing.Point(115, 43);
            this.cbe_ServerName.Name = "cbe_ServerName";
            this.cbe_ServerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.cbe_ServerName.Properties.Appearance.Options.UseFont = true;
            this.cbe_ServerName.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbe_ServerName.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbe_ServerName.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.cbe_ServerName.Size = new System.Drawing.Size(329, 20);
            this.cbe_ServerName.TabIndex = 32;
            this.cbe_ServerName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cbe_ServerName_QueryPopUp);
            this.cbe_ServerName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbe_ServerName_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelControl2.Location = new System.Drawing.Point(33, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 15);
            this.labelControl2.TabIndex = 31;
            this.labelControl2.Text = "Database:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelControl1.Location = new System.Drawing.Point(33, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 15);
            this.labelControl1.TabIndex = 30;
            this.labelControl1.Text = "SQL Server:";
            // 
            // sbCancel
            // 
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(359, 332);
            this.sbCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.sbCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbCancel.LookAndFeel.UseWindowsXPTheme = true;
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(85, 26);
            this.sbCancel.TabIndex = 29;
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOK
            // 
            this.sbOK.Location = new System.Drawing.Point(268, 332);
            this.sbOK.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.sbOK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbOK.LookAndFeel.UseWindowsXPTheme = true;
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(85, 26);
            this.sbOK.TabIndex = 28;
            this.sbOK.Text = "OK";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbTest
            // 
            this.sbTest.Location = new System.Drawing.Point(342, 165);
            this.sbTest.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.sbTest.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbTest.LookAndFeel.UseWindowsXPTheme = true;
            this.sbTest.Name = "sbTest";
            this.sbTest.Size = new System.Drawing.Size(102, 26);
            this.sbTest.TabIndex = 27;
            this.sbTest.Text = "&Test Connection";
            this.sbTest.Click += new System.EventHandler(this.sbTest_Click);
            // 
            // pxHeadLine1
            // 
            this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new System.Drawing.Point(12, 12);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new System.Drawing.Size(432, 16);
            this.pxHeadLine1.TabIndex = 39;
            this.pxHeadLine1.Text = "Central Database Server";
            // 
            // pxHeadLine2
            // 
            this.pxHeadLine2.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine2.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine2.Location = new System.Drawing.Point(12, 212);
            this.pxHeadLine2.Name = "pxHeadLine2";
            this.pxHeadLine2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine2.Size = new System.Drawing.Size(432, 16);
            this.pxHeadLine2.TabIndex = 40;
            this.pxHeadLine2.Text = "General Setting";
            // 
            // ce_SyncEvery
            // 
            this.ce_SyncEvery.EditValue = true;
            this.ce_SyncEvery.Location = new System.Drawing.Point(30, 247);
            this.ce_SyncEvery.Name = "ce_SyncEvery";
            this.ce_SyncEvery.Properties.Caption = "Synchronize every:";
            this.ce_SyncEvery.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ce_SyncEvery.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_SyncEvery.Size = new System.Drawing.Size(123, 17);
            this.ce_SyncEvery.TabIndex = 41;
            // 
            // se_SyncEvery
            // 
            this.se_SyncEvery.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_SyncEvery.Location = new System.Drawing.Point(149, 247);
            this.se_SyncEvery.Name = "se_SyncEvery";
            this.se_SyncEvery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_SyncEvery.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.se_SyncEvery.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.se_SyncEvery.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.se_SyncEvery.Size = new System.Drawing.Size(83, 20);
            this.se_SyncEvery.TabIndex = 42;
            // 
            // icbe_SyncEvery
            // 
            this.icbe_SyncEvery.Location = new System.Drawing.Point(238, 247);
            this.icbe_SyncEvery.Name = "icbe_SyncEvery";
            this.icbe_SyncEvery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SyncEvery.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Hour(s)", "H", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Minute(s)", "M", -1)});
            this.icbe_SyncEvery.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.icbe_SyncEvery.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.icbe_SyncEvery.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.icbe_SyncEvery.Size = new System.Drawing.Size(100, 20);
            this.icbe_SyncEvery.TabIndex = 43;
            // 
            // ce_AutoStart
            // 
            this.ce_AutoStart.EditValue = true;
            this.ce_AutoStart.Location = new System.Drawing.Point(31, 280);
            this.ce_AutoStart.Name = "ce_AutoStart";
            this.ce_AutoStart.Properties.Caption = "Auto start on Windows startup";
            this.ce_AutoStart.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ce_AutoStart.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_AutoStart.Size = new System.Drawing.Size(201, 17);
            this.ce_AutoStart.TabIndex = 44;
            // 
            // frmSetting
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 384);
            this.Controls.Add(this.ce_AutoStart);
            this.Controls.Add(this.icbe_SyncEvery);
            this.Controls.Add(this.se_SyncEvery);
            this.Controls.Add(this.ce_SyncEvery);
            this.Controls.Add(this.pxHeadLine2);
            this.Controls.Add(this.pxHeadLine1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.te_Password);
            this.Controls.Add(this.te_UserID);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.cbe_Database);
            this.Controls.Add(this.cbe_ServerName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbTest);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Database Synchronize Setting";
            ((System.ComponentModel.ISupportInitialize)(this.te_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_UserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Database.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_ServerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_SyncEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_SyncEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SyncEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_AutoStart.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        
    }
}
