namespace Elvotor.Base.POS
{
    partial class frmLogOnPOS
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogOnPOS));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ddb_Language = new DevExpress.XtraEditors.DropDownButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pc_Client = new DevExpress.XtraEditors.PanelControl();
            this.sbKeyboard = new DevExpress.XtraEditors.SimpleButton();
            this.pc_NumPad = new DevExpress.XtraEditors.PanelControl();
            this.lc_BranchName = new DevExpress.XtraEditors.LabelControl();
            this.lc_OpenDevice = new DevExpress.XtraEditors.LabelControl();
            this.sbSetDevice = new DevExpress.XtraEditors.SimpleButton();
            this.lue_TMCode = new DevExpress.XtraEditors.LookUpEdit();
            this.lc_TMCode = new DevExpress.XtraEditors.LabelControl();
            this.lc_DbType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lc_ErrMsg = new DevExpress.XtraEditors.LabelControl();
            this.lc_WorkDate = new DevExpress.XtraEditors.LabelControl();
            this.de_WorkDate = new DevExpress.XtraEditors.DateEdit();
            this.sbLogOn = new DevExpress.XtraEditors.SimpleButton();
            this.te_Password = new DevExpress.XtraEditors.TextEdit();
            this.lc_Cashier = new DevExpress.XtraEditors.LabelControl();
            this.te_STCode = new DevExpress.XtraEditors.TextEdit();
            this.label_SoundOpen = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Client)).BeginInit();
            this.pc_Client.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_TMCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_WorkDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_WorkDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_STCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Coral;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl1.ContentImage")));
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl1.Controls.Add(this.ddb_Language);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(488, 79);
            this.panelControl1.TabIndex = 15;
            // 
            // ddb_Language
            // 
            this.ddb_Language.AllowFocus = false;
            this.ddb_Language.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.ddb_Language.Location = new System.Drawing.Point(440, 22);
            this.ddb_Language.MenuManager = this.barManager1;
            this.ddb_Language.Name = "ddb_Language";
            this.ddb_Language.Size = new System.Drawing.Size(31, 27);
            this.ddb_Language.TabIndex = 33;
            this.ddb_Language.Text = "TH";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(488, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 309);
            this.barDockControlBottom.Size = new System.Drawing.Size(488, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 309);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(488, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 309);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl6.Location = new System.Drawing.Point(350, 49);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(121, 24);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "Point Of Sale";
            // 
            // pc_Client
            // 
            this.pc_Client.ContentImage = ((System.Drawing.Image)(resources.GetObject("pc_Client.ContentImage")));
            this.pc_Client.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.pc_Client.Controls.Add(this.sbKeyboard);
            this.pc_Client.Controls.Add(this.pc_NumPad);
            this.pc_Client.Controls.Add(this.lc_BranchName);
            this.pc_Client.Controls.Add(this.lc_OpenDevice);
            this.pc_Client.Controls.Add(this.sbSetDevice);
            this.pc_Client.Controls.Add(this.lue_TMCode);
            this.pc_Client.Controls.Add(this.lc_TMCode);
            this.pc_Client.Controls.Add(this.lc_DbType);
            this.pc_Client.Controls.Add(this.labelControl4);
            this.pc_Client.Controls.Add(this.lc_ErrMsg);
            this.pc_Client.Controls.Add(this.lc_WorkDate);
            this.pc_Client.Controls.Add(this.de_WorkDate);
            this.pc_Client.Controls.Add(this.sbLogOn);
            this.pc_Client.Controls.Add(this.te_Password);
            this.pc_Client.Controls.Add(this.lc_Cashier);
            this.pc_Client.Controls.Add(this.te_STCode);
            this.pc_Client.Controls.Add(this.label_SoundOpen);
            this.pc_Client.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc_Client.Location = new System.Drawing.Point(0, 79);
            this.pc_Client.Name = "pc_Client";
            this.pc_Client.Size = new System.Drawing.Size(488, 230);
            this.pc_Client.TabIndex = 0;
            // 
            // sbKeyboard
            // 
            this.sbKeyboard.AllowFocus = false;
            this.sbKeyboard.Location = new System.Drawing.Point(287, 185);
            this.sbKeyboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbKeyboard.Name = "sbKeyboard";
            this.sbKeyboard.Size = new System.Drawing.Size(91, 28);
            this.sbKeyboard.TabIndex = 33;
            this.sbKeyboard.Tag = "%Keyboard";
            this.sbKeyboard.Text = "คีย์บอร์ด";
            this.sbKeyboard.Click += new System.EventHandler(this.sbKeyboard_Click);
            // 
            // pc_NumPad
            // 
            this.pc_NumPad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_NumPad.Location = new System.Drawing.Point(33, 238);
            this.pc_NumPad.Margin = new System.Windows.Forms.Padding(4);
            this.pc_NumPad.Name = "pc_NumPad";
            this.pc_NumPad.Size = new System.Drawing.Size(438, 289);
            this.pc_NumPad.TabIndex = 32;
            // 
            // lc_BranchName
            // 
            this.lc_BranchName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_BranchName.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lc_BranchName.AutoEllipsis = true;
            this.lc_BranchName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_BranchName.Location = new System.Drawing.Point(287, 18);
            this.lc_BranchName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lc_BranchName.Name = "lc_BranchName";
            this.lc_BranchName.Size = new System.Drawing.Size(150, 16);
            this.lc_BranchName.TabIndex = 31;
            this.lc_BranchName.Tag = "";
            this.lc_BranchName.Text = "ชื่อสาขา";
            // 
            // lc_OpenDevice
            // 
            this.lc_OpenDevice.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_OpenDevice.Appearance.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.lc_OpenDevice.Location = new System.Drawing.Point(287, 114);
            this.lc_OpenDevice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lc_OpenDevice.Name = "lc_OpenDevice";
            this.lc_OpenDevice.Size = new System.Drawing.Size(75, 14);
            this.lc_OpenDevice.TabIndex = 30;
            this.lc_OpenDevice.Text = "เตรียมอุปกรณ์ :";
            this.lc_OpenDevice.Visible = false;
            // 
            // sbSetDevice
            // 
            this.sbSetDevice.AllowFocus = false;
            this.sbSetDevice.Appearance.BackColor = System.Drawing.Color.White;
            this.sbSetDevice.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.sbSetDevice.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.sbSetDevice.Appearance.Options.UseBackColor = true;
            this.sbSetDevice.Appearance.Options.UseFont = true;
            this.sbSetDevice.Appearance.Options.UseForeColor = true;
            this.sbSetDevice.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbSetDevice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbSetDevice.Location = new System.Drawing.Point(399, 95);
            this.sbSetDevice.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbSetDevice.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbSetDevice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbSetDevice.Name = "sbSetDevice";
            this.sbSetDevice.Size = new System.Drawing.Size(72, 20);
            this.sbSetDevice.TabIndex = 29;
            this.sbSetDevice.Text = "ตั้งค่าอุปกรณ์";
            this.sbSetDevice.Click += new System.EventHandler(this.sbSetDevice_Click);
            // 
            // lue_TMCode
            // 
            this.lue_TMCode.Location = new System.Drawing.Point(287, 45);
            this.lue_TMCode.Name = "lue_TMCode";
            this.lue_TMCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lue_TMCode.Properties.Appearance.Options.UseFont = true;
            this.lue_TMCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_TMCode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TMCode", "Name1")});
            this.lue_TMCode.Properties.NullText = "<กำหนดจุดขาย>";
            this.lue_TMCode.Properties.ShowHeader = false;
            this.lue_TMCode.Properties.ShowLines = false;
            this.lue_TMCode.Size = new System.Drawing.Size(184, 22);
            this.lue_TMCode.TabIndex = 7;
            // 
            // lc_TMCode
            // 
            this.lc_TMCode.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_TMCode.Location = new System.Drawing.Point(208, 48);
            this.lc_TMCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lc_TMCode.Name = "lc_TMCode";
            this.lc_TMCode.Size = new System.Drawing.Size(37, 16);
            this.lc_TMCode.TabIndex = 28;
            this.lc_TMCode.Tag = "%TMCode";
            this.lc_TMCode.Text = "จุดขาย";
            // 
            // lc_DbType
            // 
            this.lc_DbType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_DbType.Appearance.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lc_DbType.Location = new System.Drawing.Point(12, 206);
            this.lc_DbType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lc_DbType.Name = "lc_DbType";
            this.lc_DbType.Size = new System.Drawing.Size(131, 13);
            this.lc_DbType.TabIndex = 26;
            this.lc_DbType.Text = "Online Database | Version: ";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl4.Location = new System.Drawing.Point(12, 185);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(122, 14);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "http://www.elvotor.example";
            // 
            // lc_ErrMsg
            // 
            this.lc_ErrMsg.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_ErrMsg.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lc_ErrMsg.Location = new System.Drawing.Point(209, 162);
            this.lc_ErrMsg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lc_ErrMsg.Name = "lc_ErrMsg";
            this.lc_ErrMsg.Size = new System.Drawing.Size(36, 14);
            this.lc_ErrMsg.TabIndex = 22;
            this.lc_ErrMsg.Text = "errMsg";
            // 
            // lc_WorkDate
            // 
            this.lc_WorkDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_WorkDate.Location = new System.Drawing.Point(208, 73);
            this.lc_WorkDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lc_WorkDate.Name = "lc_WorkDate";
            this.lc_WorkDate.Size = new System.Drawing.Size(58, 16);
            this.lc_WorkDate.TabIndex = 21;
            this.lc_WorkDate.Tag = "%WorkDate";
            this.lc_WorkDate.Text = "วันทีทำการ";
            // 
            // de_WorkDate
            // 
            this.de_WorkDate.EditValue = new System.DateTime(2010, 1, 11, 17, 41, 23, 422);
            this.de_WorkDate.Location = new System.Drawing.Point(287, 70);
            this.de_WorkDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.de_WorkDate.Name = "de_WorkDate";
            this.de_WorkDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.de_WorkDate.Properties.Appearance.Options.UseFont = true;
            this.de_WorkDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_WorkDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.de_WorkDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_WorkDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_WorkDate.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.de_WorkDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_WorkDate.Size = new System.Drawing.Size(184, 22);
            this.de_WorkDate.TabIndex = 8;
            this.de_WorkDate.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // sbLogOn
            // 
            this.sbLogOn.Location = new System.Drawing.Point(384, 185);
            this.sbLogOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbLogOn.Name = "sbLogOn";
            this.sbLogOn.Size = new System.Drawing.Size(87, 28);
            this.sbLogOn.TabIndex = 2;
            this.sbLogOn.Tag = "%LogOn";
            this.sbLogOn.Text = "เข้าสู่ระบบ";
            this.sbLogOn.Click += new System.EventHandler(this.sbLogOn_Click);
            // 
            // te_Password
            // 
            this.te_Password.Location = new System.Drawing.Point(384, 136);
            this.te_Password.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.te_Password.Name = "te_Password";
            this.te_Password.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Password.Properties.Appearance.Options.UseFont = true;
            this.te_Password.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.te_Password.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.te_Password.Properties.NullValuePrompt = "<รหัสผ่าน>";
            this.te_Password.Size = new System.Drawing.Size(87, 20);
            this.te_Password.TabIndex = 1;
            this.te_Password.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            this.te_Password.Enter += new System.EventHandler(this.te_Password_Enter);
            // 
            // lc_Cashier
            // 
            this.lc_Cashier.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Cashier.Location = new System.Drawing.Point(208, 138);
            this.lc_Cashier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lc_Cashier.Name = "lc_Cashier";
            this.lc_Cashier.Size = new System.Drawing.Size(72, 16);
            this.lc_Cashier.TabIndex = 16;
            this.lc_Cashier.Tag = "%CashierCode";
            this.lc_Cashier.Text = "รหัสแคชเชียร์";
            // 
            // te_STCode
            // 
            this.te_STCode.EnterMoveNextControl = true;
            this.te_STCode.Location = new System.Drawing.Point(287, 136);
            this.te_STCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.te_STCode.Name = "te_STCode";
            this.te_STCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_STCode.Properties.Appearance.Options.UseFont = true;
            this.te_STCode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.te_STCode.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.te_STCode.Size = new System.Drawing.Size(91, 20);
            this.te_STCode.TabIndex = 0;
            this.te_STCode.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // label_SoundOpen
            // 
            this.label_SoundOpen.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label_SoundOpen.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("label_SoundOpen.Appearance.Image")));
            this.label_SoundOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_SoundOpen.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.label_SoundOpen.Location = new System.Drawing.Point(208, 187);
            this.label_SoundOpen.Name = "label_SoundOpen";
            this.label_SoundOpen.Size = new System.Drawing.Size(21, 20);
            this.label_SoundOpen.TabIndex = 34;
            this.label_SoundOpen.ToolTip = "เสียงเงินทอน";
            // 
            // frmLogOnPOS
            // 
            this.AcceptButton = this.sbLogOn;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 309);
            this.Controls.Add(this.pc_Client);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmLogOnPOS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Client)).EndInit();
            this.pc_Client.ResumeLayout(false);
            this.pc_Client.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_TMCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_WorkDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_WorkDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_STCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pc_Client;
        private DevExpress.XtraEditors.LabelControl lc_ErrMsg;
        private DevExpress.XtraEditors.LabelControl lc_WorkDate;
        private DevExpress.XtraEditors.DateEdit de_WorkDate;
        private DevExpress.XtraEditors.SimpleButton sbLogOn;
        private DevExpress.XtraEditors.TextEdit te_Password;
        private DevExpress.XtraEditors.LabelControl lc_Cashier;
        private DevExpress.XtraEditors.TextEdit te_STCode;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lc_DbType;
        private DevExpress.XtraEditors.LabelControl lc_TMCode;
        private DevExpress.XtraEditors.LookUpEdit lue_TMCode;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton sbSetDevice;
        private DevExpress.XtraEditors.LabelControl lc_OpenDevice;
        private DevExpress.XtraEditors.LabelControl lc_BranchName;
        private DevExpress.XtraEditors.DropDownButton ddb_Language;
        private DevExpress.XtraEditors.PanelControl pc_NumPad;
        private DevExpress.XtraEditors.SimpleButton sbKeyboard;
        private DevExpress.XtraEditors.LabelControl label_SoundOpen;
    }
}
