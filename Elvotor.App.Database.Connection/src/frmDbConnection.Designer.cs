namespace Elvotor.App.Database.Connection
{
    partial class frmDbConnection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDbConnection));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Local = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.te_lc_Password = new DevExpress.XtraEditors.TextEdit();
            this.te_lc_UserID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_lc_Database = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_lc_ServerName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage_Central = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.te_ct_Password = new DevExpress.XtraEditors.TextEdit();
            this.te_ct_UserID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_ct_Database = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_ct_ServerName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbTest = new DevExpress.XtraEditors.SimpleButton();
            this.panel_Footer = new DevExpress.XtraEditors.PanelControl();
            this.sbSetKeylockDBNRestartService = new DevExpress.XtraEditors.SimpleButton();
            this.sbAttachDB = new DevExpress.XtraEditors.SimpleButton();
            this.lc_Info = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Local.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_lc_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_lc_UserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_lc_Database.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_lc_ServerName.Properties)).BeginInit();
            this.xtraTabPage_Central.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_ct_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ct_UserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_ct_Database.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_ct_ServerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).BeginInit();
            this.panel_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(128, 128, 255);
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl1.ContentImage")));
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(434, 45);
            this.panelControl1.TabIndex = 15;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(434, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 413);
            this.barDockControlBottom.Size = new System.Drawing.Size(434, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 413);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(434, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 413);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 55);
            this.xtraTabControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Local;
            this.xtraTabControl1.Size = new System.Drawing.Size(434, 200);
            this.xtraTabControl1.TabIndex = 21;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Local,
            this.xtraTabPage_Central});
            // 
            // xtraTabPage_Local
            // 
            this.xtraTabPage_Local.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xtraTabPage_Local.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage_Local.Controls.Add(this.panelControl2);
            this.xtraTabPage_Local.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_Local.Image")));
            this.xtraTabPage_Local.Name = "xtraTabPage_Local";
            this.xtraTabPage_Local.Size = new System.Drawing.Size(434, 159);
            this.xtraTabPage_Local.Text = "Local Database";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.panelControl2.Controls.Add(this.te_lc_Password);
            this.panelControl2.Controls.Add(this.te_lc_UserID);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.cbe_lc_Database);
            this.panelControl2.Controls.Add(this.cbe_lc_ServerName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(434, 159);
            this.panelControl2.TabIndex = 17;
            // 
            // te_lc_Password
            // 
            this.te_lc_Password.Location = new System.Drawing.Point(153, 108);
            this.te_lc_Password.Name = "te_lc_Password";
            this.te_lc_Password.Size = new System.Drawing.Size(266, 20);
            this.te_lc_Password.TabIndex = 25;
            // 
            // te_lc_UserID
            // 
            this.te_lc_UserID.Location = new System.Drawing.Point(153, 82);
            this.te_lc_UserID.Name = "te_lc_UserID";
            this.te_lc_UserID.Size = new System.Drawing.Size(266, 20);
            this.te_lc_UserID.TabIndex = 24;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelControl4.Location = new System.Drawing.Point(88, 107);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 15);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "Password:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelControl3.Location = new System.Drawing.Point(88, 81);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 15);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "Login:";
            // 
            // cbe_lc_Database
            // 
            this.cbe_lc_Database.Location = new System.Drawing.Point(94, 45);
            this.cbe_lc_Database.Name = "cbe_lc_Database";
            this.cbe_lc_Database.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.cbe_lc_Database.Properties.Appearance.Options.UseFont = true;
            this.cbe_lc_Database.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("cbe_lc_Database.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.cbe_lc_Database.Properties.DropDownRows = 25;
            this.cbe_lc_Database.Size = new System.Drawing.Size(325, 22);
            this.cbe_lc_Database.TabIndex = 21;
            this.cbe_lc_Database.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cbe_lc_Database_QueryPopUp);
            this.cbe_lc_Database.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbe_lc_Database_ButtonClick);
            // 
            // cbe_lc_ServerName
            // 
            this.cbe_lc_ServerName.Location = new System.Drawing.Point(94, 18);
            this.cbe_lc_ServerName.Name = "cbe_lc_ServerName";
            this.cbe_lc_ServerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.cbe_lc_ServerName.Properties.Appearance.Options.UseFont = true;
            this.cbe_lc_ServerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("cbe_lc_ServerName.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.cbe_lc_ServerName.Size = new System.Drawing.Size(325, 22);
            this.cbe_lc_ServerName.TabIndex = 20;
            this.cbe_lc_ServerName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cbe_lc_ServerName_QueryPopUp);
            this.cbe_lc_ServerName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbe_lc_ServerName_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelControl2.Location = new System.Drawing.Point(10, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 15);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "Database:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelControl1.Location = new System.Drawing.Point(10, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 15);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "SQL Server:";
            // 
            // xtraTabPage_Central
            // 
            this.xtraTabPage_Central.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.xtraTabPage_Central.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage_Central.Controls.Add(this.panelControl3);
            this.xtraTabPage_Central.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_Central.Image")));
            this.xtraTabPage_Central.Name = "xtraTabPage_Central";
            this.xtraTabPage_Central.Size = new System.Drawing.Size(434, 159);
            this.xtraTabPage_Central.Text = "Central Database";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.panelControl3.Appearance.Options.UseFont = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.panelControl3.Controls.Add(this.te_ct_Password);
            this.panelControl3.Controls.Add(this.te_ct_UserID);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.cbe_ct_Database);
            this.panelControl3.Controls.Add(this.cbe_ct_ServerName);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(434, 159);
            this.panelControl3.TabIndex = 17;
            // 
            // te_ct_Password
            // 
            this.te_ct_Password.Location = new System.Drawing.Point(153, 108);
            this.te_ct_Password.Name = "te_ct_Password";
            this.te_ct_Password.Size = new System.Drawing.Size(266, 20);
            this.te_ct_Password.TabIndex = 25;
            // 
            // te_ct_UserID
            // 
            this.te_ct_UserID.Location = new System.Drawing.Point(153, 82);
            this.te_ct_UserID.Name = "te_ct_UserID";
            this.te_ct_UserID.Size = new System.Drawing.Size(266, 20);
            this.te_ct_UserID.TabIndex = 24;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelControl7.Location = new System.Drawing.Point(88, 107);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(57, 15);
            this.labelControl7.TabIndex = 23;
            this.labelControl7.Text = "Password:";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelControl8.Location = new System.Drawing.Point(88, 81);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(34, 15);
            this.labelControl8.TabIndex = 22;
            this.labelControl8.Text = "Login:";
            // 
            // cbe_ct_Database
            // 
            this.cbe_ct_Database.Location = new System.Drawing.Point(94, 45);
            this.cbe_ct_Database.Name = "cbe_ct_Database";
            this.cbe_ct_Database.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.cbe_ct_Database.Properties.Appearance.Options.UseFont = true;
            this.cbe_ct_Database.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("cbe_ct_Database.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.cbe_ct_Database.Properties.DropDownRows = 25;
            this.cbe_ct_Database.Size = new System.Drawing.Size(325, 22);
            this.cbe_ct_Database.TabIndex = 21;
            // 
            // cbe_ct_ServerName
            // 
            this.cbe_ct_ServerName.Location = new System.Drawing.Point(94, 18);
            this.cbe_ct_ServerName.Name = "cbe_ct_ServerName";
            this.cbe_ct_ServerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.cbe_ct_ServerName.Properties.Appearance.Options.UseFont = true;
            this.cbe_ct_ServerName.Properties.AutoHeight = false;
            this.cbe_ct_ServerName.Size = new System.Drawing.Size(325, 22);
            this.cbe_ct_ServerName.TabIndex = 20;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelControl9.Location = new System.Drawing.Point(10, 46);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(56, 15);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "Database:";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.labelControl10.Location = new System.Drawing.Point(10, 19);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(65, 15);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "SQL Server:";
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(332, 120);
            this.sbCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.sbCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(85, 26);
            this.sbCancel.TabIndex = 4;
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Location = new System.Drawing.Point(241, 120);
            this.sbOK.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.sbOK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(85, 26);
            this.sbOK.TabIndex = 3;
            this.sbOK.Text = "OK";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbTest
            // 
            this.sbTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbTest.Location = new System.Drawing.Point(18, 120);
            this.sbTest.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.sbTest.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbTest.Name = "sbTest";
            this.sbTest.Size = new System.Drawing.Size(135, 26);
            this.sbTest.TabIndex = 2;
            this.sbTest.Text = "&Test Connection";
            this.sbTest.Click += new System.EventHandler(this.sbTest_Click);
            // 
            // panel_Footer
            // 
            this.panel_Footer.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_Footer.Appearance.Options.UseBackColor = true;
            this.panel_Footer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Footer.Controls.Add(this.sbSetKeylockDBNRestartService);
            this.panel_Footer.Controls.Add(this.sbAttachDB);
            this.panel_Footer.Controls.Add(this.lc_Info);
            this.panel_Footer.Controls.Add(this.sbTest);
            this.panel_Footer.Controls.Add(this.sbOK);
            this.panel_Footer.Controls.Add(this.sbCancel);
            this.panel_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Footer.Location = new System.Drawing.Point(0, 255);
            this.panel_Footer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panel_Footer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panel_Footer.Name = "panel_Footer";
            this.panel_Footer.Size = new System.Drawing.Size(434, 158);
            this.panel_Footer.TabIndex = 22;
            // 
            // sbSetKeylockDBNRestartService
            // 
            this.sbSetKeylockDBNRestartService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSetKeylockDBNRestartService.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.sbSetKeylockDBNRestartService.Appearance.Options.UseFont = true;
            this.sbSetKeylockDBNRestartService.Location = new System.Drawing.Point(155, 42);
            this.sbSetKeylockDBNRestartService.LookAndFeel.SkinName = "Glass Oceans";
            this.sbSetKeylockDBNRestartService.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbSetKeylockDBNRestartService.Name = "sbSetKeylockDBNRestartService";
            this.sbSetKeylockDBNRestartService.Size = new System.Drawing.Size(264, 51);
            this.sbSetKeylockDBNRestartService.TabIndex = 29;
            this.sbSetKeylockDBNRestartService.Text = "Keylock DB && Restart Service";
            this.sbSetKeylockDBNRestartService.Visible = false;
            // 
            // sbAttachDB
            // 
            this.sbAttachDB.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.sbAttachDB.Appearance.Options.UseFont = true;
            this.sbAttachDB.Location = new System.Drawing.Point(18, 42);
            this.sbAttachDB.LookAndFeel.SkinName = "Glass Oceans";
            this.sbAttachDB.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbAttachDB.Name = "sbAttachDB";
            this.sbAttachDB.Size = new System.Drawing.Size(135, 51);
            this.sbAttachDB.TabIndex = 28;
            this.sbAttachDB.Text = "Attach DB";
            this.sbAttachDB.Visible = false;
            // 
            // lc_Info
            // 
            this.lc_Info.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.lc_Info.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_Info.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
            this.lc_Info.AutoEllipsis = true;
            this.lc_Info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_Info.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_Info.Location = new System.Drawing.Point(16, 6);
            this.lc_Info.Name = "lc_Info";
            this.lc_Info.Size = new System.Drawing.Size(403, 30);
            this.lc_Info.TabIndex = 27;
            this.lc_Info.Text = "ELVOTOR.NET Database connection setting is alway use  \r\nSQL Server Authentication mode to connect to the database.";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 45);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(434, 10);
            this.panelControl5.TabIndex = 27;
            // 
            // frmDbConnection
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 413);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panel_Footer);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmDbConnection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Connection";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_Local.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_lc_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_lc_UserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_lc_Database.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_lc_ServerName.Properties)).EndInit();
            this.xtraTabPage_Central.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_ct_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ct_UserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_ct_Database.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_ct_ServerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).EndInit();
            this.panel_Footer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Local;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit te_lc_Password;
        private DevExpress.XtraEditors.TextEdit te_lc_UserID;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_lc_Database;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_lc_ServerName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Central;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit te_ct_Password;
        private DevExpress.XtraEditors.TextEdit te_ct_UserID;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_ct_Database;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_ct_ServerName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl panel_Footer;
        private DevExpress.XtraEditors.SimpleButton sbTest;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl lc_Info;
        private DevExpress.XtraEditors.SimpleButton sbSetKeylockDBNRestartService;
        private DevExpress.XtraEditors.SimpleButton sbAttachDB;
    }
}
