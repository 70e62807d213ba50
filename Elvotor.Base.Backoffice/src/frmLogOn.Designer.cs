namespace Elvotor.Base.Backoffice
{
    partial class frmLogOn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogOn));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ddb_Language = new DevExpress.XtraEditors.DropDownButton();
            this.panelLogon = new DevExpress.XtraEditors.PanelControl();
            this.lc_DbType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lc_ErrMsg = new DevExpress.XtraEditors.LabelControl();
            this.lc_WorkDate = new DevExpress.XtraEditors.LabelControl();
            this.de_WorkDate = new DevExpress.XtraEditors.DateEdit();
            this.sbLogOn = new DevExpress.XtraEditors.SimpleButton();
            this.te_Password = new DevExpress.XtraEditors.TextEdit();
            this.lc_Password = new DevExpress.XtraEditors.LabelControl();
            this.lc_UserName = new DevExpress.XtraEditors.LabelControl();
            this.te_UserName = new DevExpress.XtraEditors.TextEdit();
            this.logo_Elvotor = new DevExpress.XtraEditors.LabelControl();
            this.logo_IxreNex = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.logo_Nature = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogon)).BeginInit();
            this.panelLogon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_WorkDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_WorkDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_UserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(128, 128, 255);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl1.ContentImage")));
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.panelControl1.Controls.Add(this.ddb_Language);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(520, 96);
            this.panelControl1.TabIndex = 15;
            // 
            // ddb_Language
            // 
            this.ddb_Language.AllowFocus = false;
            this.ddb_Language.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.ddb_Language.Location = new System.Drawing.Point(470, 31);
            this.ddb_Language.Name = "ddb_Language";
            this.ddb_Language.Size = new System.Drawing.Size(31, 28);
            this.ddb_Language.TabIndex = 34;
            this.ddb_Language.Text = "TH";
            // 
            // panelLogon
            // 
            this.panelLogon.Appearance.BackColor = System.Drawing.Color.White;
            this.panelLogon.Appearance.BackColor2 = System.Drawing.SystemColors.ButtonFace;
            this.panelLogon.Appearance.Options.UseBackColor = true;
            this.panelLogon.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelLogon.Controls.Add(this.lc_DbType);
            this.panelLogon.Controls.Add(this.labelControl4);
            this.panelLogon.Controls.Add(this.lc_ErrMsg);
            this.panelLogon.Controls.Add(this.lc_WorkDate);
            this.panelLogon.Controls.Add(this.de_WorkDate);
            this.panelLogon.Controls.Add(this.sbLogOn);
            this.panelLogon.Controls.Add(this.te_Password);
            this.panelLogon.Controls.Add(this.lc_Password);
            this.panelLogon.Controls.Add(this.lc_UserName);
            this.panelLogon.Controls.Add(this.te_UserName);
            this.panelLogon.Controls.Add(this.logo_Elvotor);
            this.panelLogon.Controls.Add(this.logo_Nature);
            this.panelLogon.Controls.Add(this.logo_IxreNex);
            this.panelLogon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLogon.Location = new System.Drawing.Point(0, 96);
            this.panelLogon.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelLogon.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelLogon.Name = "panelLogon";
            this.panelLogon.Size = new System.Drawing.Size(520, 224);
            this.panelLogon.TabIndex = 16;
            // 
            // lc_DbType
            // 
            this.lc_DbType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_DbType.Appearance.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lc_DbType.Location = new System.Drawing.Point(12, 198);
            this.lc_DbType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lc_DbType.Name = "lc_DbType";
            this.lc_DbType.Size = new System.Drawing.Size(131, 13);
            this.lc_DbType.TabIndex = 46;
            this.lc_DbType.Text = "Online Database | Version: ";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl4.Location = new System.Drawing.Point(12, 183);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(122, 14);
            this.labelControl4.TabIndex = 45;
            this.labelControl4.Text = "http://www.elvotor.example";
            // 
            // lc_ErrMsg
            // 
            this.lc_ErrMsg.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_ErrMsg.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lc_ErrMsg.Location = new System.Drawing.Point(249, 157);
            this.lc_ErrMsg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lc_ErrMsg.Name = "lc_ErrMsg";
            this.lc_ErrMsg.Size = new System.Drawing.Size(36, 14);
            this.lc_ErrMsg.TabIndex = 22;
            this.lc_ErrMsg.Text = "errMsg";
            // 
            // lc_WorkDate
            // 
            this.lc_WorkDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_WorkDate.Location = new System.Drawing.Point(249, 30);
            this.lc_WorkDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lc_WorkDate.Name = "lc_WorkDate";
            this.lc_WorkDate.Size = new System.Drawing.Size(64, 16);
            this.lc_WorkDate.TabIndex = 21;
            this.lc_WorkDate.Tag = "%WorkDate";
            this.lc_WorkDate.Text = "Work date:";
            // 
            // de_WorkDate
            // 
            this.de_WorkDate.EditValue = new System.DateTime(2010, 1, 11, 17, 41, 23, 422);
            this.de_WorkDate.Location = new System.Drawing.Point(336, 28);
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
            this.de_WorkDate.Size = new System.Drawing.Size(165, 22);
            this.de_WorkDate.TabIndex = 2;
            this.de_WorkDate.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // sbLogOn
            // 
            this.sbLogOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbLogOn.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbLogOn.Appearance.Options.UseFont = true;
            this.sbLogOn.Location = new System.Drawing.Point(414, 183);
            this.sbLogOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbLogOn.Name = "sbLogOn";
            this.sbLogOn.Size = new System.Drawing.Size(87, 28);
            this.sbLogOn.TabIndex = 5;
            this.sbLogOn.Tag = "%LogOn";
            this.sbLogOn.Text = "Login";
            this.sbLogOn.Click += new System.EventHandler(this.sbLogOn_Click);
            // 
            // te_Password
            // 
            this.te_Password.Location = new System.Drawing.Point(336, 104);
            this.te_Password.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.te_Password.Name = "te_Password";
            this.te_Password.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Password.Properties.Appearance.Options.UseFont = true;
            this.te_Password.Size = new System.Drawing.Size(165, 20);
            this.te_Password.TabIndex = 4;
            this.te_Password.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // lc_Password
            // 
            this.lc_Password.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Password.Location = new System.Drawing.Point(249, 106);
            this.lc_Password.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lc_Password.Name = "lc_Password";
            this.lc_Password.Size = new System.Drawing.Size(60, 16);
            this.lc_Password.TabIndex = 17;
            this.lc_Password.Tag = "%Password";
            this.lc_Password.Text = "Password:";
            // 
            // lc_UserName
            // 
            this.lc_UserName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_UserName.Location = new System.Drawing.Point(249, 76);
            this.lc_UserName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lc_UserName.Name = "lc_UserName";
            this.lc_UserName.Size = new System.Drawing.Size(67, 16);
            this.lc_UserName.TabIndex = 16;
            this.lc_UserName.Tag = "%UserName";
            this.lc_UserName.Text = "User name:";
            // 
            // te_UserName
            // 
            this.te_UserName.EnterMoveNextControl = true;
            this.te_UserName.Location = new System.Drawing.Point(336, 75);
            this.te_UserName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.te_UserName.Name = "te_UserName";
            this.te_UserName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_UserName.Properties.Appearance.Options.UseFont = true;
            this.te_UserName.Size = new System.Drawing.Size(165, 20);
            this.te_UserName.TabIndex = 3;
            this.te_UserName.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // logo_Elvotor
            // 
            this.logo_Elvotor.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("logo_Elvotor.Appearance.Image")));
            this.logo_Elvotor.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.logo_Elvotor.Location = new System.Drawing.Point(12, 9);
            this.logo_Elvotor.Name = "logo_Elvotor";
            this.logo_Elvotor.Size = new System.Drawing.Size(205, 188);
            this.logo_Elvotor.TabIndex = 48;
            this.logo_Elvotor.Visible = false;
            // 
            // logo_IxreNex
            // 
            this.logo_IxreNex.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("logo_IxreNex.Appearance.Image")));
            this.logo_IxreNex.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.logo_IxreNex.Location = new System.Drawing.Point(6, 7);
            this.logo_IxreNex.Name = "logo_IxreNex";
            this.logo_IxreNex.Size = new System.Drawing.Size(284, 184);
            this.logo_IxreNex.TabIndex = 47;
            this.logo_IxreNex.Visible = false;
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
            this.barDockControlTop.Size = new System.Drawing.Size(520, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 320);
            this.barDockControlBottom.Size = new System.Drawing.Size(520, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 320);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(520, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 320);
            // 
            // logo_Nature
            // 
            this.logo_Nature.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.logo_Nature.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.logo_Nature.Location = new System.Drawing.Point(14, 25);
            this.logo_Nature.Name = "logo_Nature";
            this.logo_Nature.Size = new System.Drawing.Size(205, 40);
            this.logo_Nature.TabIndex = 49;
            this.logo_Nature.Visible = false;
            // 
            // frmLogOn
            // 
            this.AcceptButton = this.sbLogOn;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 320);
            this.Controls.Add(this.panelLogon);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmLogOn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Shown += new System.EventHandler(this.frmLogOn_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogOn_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelLogon)).EndInit();
            this.panelLogon.ResumeLayout(false);
            this.panelLogon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_WorkDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_WorkDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_UserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelLogon;
        private DevExpress.XtraEditors.LabelControl lc_ErrMsg;
        private DevExpress.XtraEditors.LabelControl lc_WorkDate;
        private DevExpress.XtraEditors.DateEdit de_WorkDate;
        private DevExpress.XtraEditors.SimpleButton sbLogOn;
        private DevExpress.XtraEditors.TextEdit te_Password;
        private DevExpress.XtraEditors.LabelControl lc_Password;
        private DevExpress.XtraEditors.LabelControl lc_UserName;
        private DevExpress.XtraEditors.TextEdit te_UserName;
        private DevExpress.XtraEditors.DropDownButton ddb_Language;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl logo_IxreNex;
        private DevExpress.XtraEditors.LabelControl lc_DbType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl logo_Elvotor;
        private DevExpress.XtraEditors.LabelControl logo_Nature;
    }
}
