namespace Elvotor.Base.POS {
    partial class frmPromoSchedule {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.label5 = new System.Windows.Forms.Label();
            this.panelDays = new DevExpress.XtraEditors.PanelControl();
            this.ce_Sunday = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Saturday = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Friday = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Thursday = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Wednesday = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Tuesday = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Monday = new DevExpress.XtraEditors.CheckEdit();
            this.te_S_Time = new DevExpress.XtraEditors.TimeEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.te_E_Time = new DevExpress.XtraEditors.TimeEdit();
            this.p_TimeSetting = new System.Windows.Forms.Panel();
            this.rg_DateLimit = new DevExpress.XtraEditors.RadioGroup();
            this.rg_TimeLimit = new DevExpress.XtraEditors.RadioGroup();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.pxCalendar1 = new Elvotor.Controls.PxCalendar();
            ((System.ComponentModel.ISupportInitialize)(this.panelDays)).BeginInit();
            this.panelDays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Sunday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Saturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Friday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Thursday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Wednesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Tuesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Monday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_S_Time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_E_Time.Properties)).BeginInit();
            this.p_TimeSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_TimeLimit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(271, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 16);
            this.label5.TabIndex = 61;
            this.label5.Tag = "%ForDay";
            this.label5.Text = "เฉพาะวัน";
            // 
            // panelDays
            // 
            this.panelDays.Appearance.BackColor = System.Drawing.Color.White;
            this.panelDays.Appearance.Options.UseBackColor = true;
            this.panelDays.Controls.Add(this.ce_Sunday);
            this.panelDays.Controls.Add(this.ce_Saturday);
            this.panelDays.Controls.Add(this.ce_Friday);
            this.panelDays.Controls.Add(this.ce_Thursday);
            this.panelDays.Controls.Add(this.ce_Wednesday);
            this.panelDays.Controls.Add(this.ce_Tuesday);
            this.panelDays.Controls.Add(this.ce_Monday);
            this.panelDays.Location = new System.Drawing.Point(274, 140);
            this.panelDays.Name = "panelDays";
            this.panelDays.Size = new System.Drawing.Size(347, 87);
            this.panelDays.TabIndex = 2;
            // 
            // ce_Sunday
            // 
            this.ce_Sunday.Location = new System.Drawing.Point(275, 48);
            this.ce_Sunday.Name = "ce_Sunday";
            this.ce_Sunday.Properties.AllowFocused = false;
            this.ce_Sunday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Sunday.Properties.Appearance.Options.UseFont = true;
            this.ce_Sunday.Properties.Caption = "Sunday";
            this.ce_Sunday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_Sunday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Sunday.Size = new System.Drawing.Size(64, 17);
            this.ce_Sunday.TabIndex = 6;
            this.ce_Sunday.Tag = "1";
            // 
            // ce_Saturday
            // 
            this.ce_Saturday.Location = new System.Drawing.Point(204, 48);
            this.ce_Saturday.Name = "ce_Saturday";
            this.ce_Saturday.Properties.AllowFocused = false;
            this.ce_Saturday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Saturday.Properties.Appearance.Options.UseFont = true;
            this.ce_Saturday.Properties.Caption = "Saturday";
            this.ce_Saturday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_Saturday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Saturday.Size = new System.Drawing.Size(67, 17);
            this.ce_Saturday.TabIndex = 5;
            this.ce_Saturday.Tag = "64";
            // 
            // ce_Friday
            // 
            this.ce_Friday.Location = new System.Drawing.Point(275, 12);
            this.ce_Friday.Name = "ce_Friday";
            this.ce_Friday.Properties.AllowFocused = false;
            this.ce_Friday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Friday.Properties.Appearance.Options.UseFont = true;
            this.ce_Friday.Properties.Caption = "Friday";
            this.ce_Friday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_Friday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Friday.Size = new System.Drawing.Size(64, 17);
            this.ce_Friday.TabIndex = 4;
            this.ce_Friday.Tag = "32";
            // 
            // ce_Thursday
            // 
            this.ce_Thursday.Location = new System.Drawing.Point(204, 12);
            this.ce_Thursday.Name = "ce_Thursday";
            this.ce_Thursday.Properties.AllowFocused = false;
            this.ce_Thursday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Thursday.Properties.Appearance.Options.UseFont = true;
            this.ce_Thursday.Properties.Caption = "Thursday";
            this.ce_Thursday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_Thursday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Thursday.Size = new System.Drawing.Size(67, 17);
            this.ce_Thursday.TabIndex = 3;
            this.ce_Thursday.Tag = "16";
            // 
            // ce_Wednesday
            // 
            this.ce_Wednesday.Location = new System.Drawing.Point(147, 12);
            this.ce_Wednesday.Name = "ce_Wednesday";
            this.ce_Wednesday.Properties.AllowFocused = false;
            this.ce_Wednesday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Wednesday.Properties.Appearance.Options.UseFont = true;
            this.ce_Wednesday.Properties.Caption = "Wed..";
            this.ce_Wednesday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_Wednesday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Wednesday.Size = new System.Drawing.Size(56, 17);
            this.ce_Wednesday.TabIndex = 2;
            this.ce_Wednesday.Tag = "8";
            // 
            // ce_Tuesday
            // 
            this.ce_Tuesday.Location = new System.Drawing.Point(80, 12);
            this.ce_Tuesday.Name = "ce_Tuesday";
            this.ce_Tuesday.Properties.AllowFocused = false;
            this.ce_Tuesday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Tuesday.Properties.Appearance.Options.UseFont = true;
            this.ce_Tuesday.Properties.Caption = "Tuesday";
            this.ce_Tuesday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_Tuesday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Tuesday.Size = new System.Drawing.Size(64, 17);
            this.ce_Tuesday.TabIndex = 1;
            this.ce_Tuesday.Tag = "4";
            // 
            // ce_Monday
            // 
            this.ce_Monday.Location = new System.Drawing.Point(16, 12);
            this.ce_Monday.Name = "ce_Monday";
            this.ce_Monday.Properties.AllowFocused = false;
            this.ce_Monday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Monday.Properties.Appearance.Options.UseFont = true;
            this.ce_Monday.Properties.Caption = "Monday";
            this.ce_Monday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_Monday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Monday.Size = new System.Drawing.Size(64, 17);
            this.ce_Monday.TabIndex = 0;
            this.ce_Monday.Tag = "2";
            // 
            // te_S_Time
            // 
            this.te_S_Time.EditValue = new System.DateTime(2010, 5, 21, 0, 0, 0, 0);
            this.te_S_Time.EnterMoveNextControl = true;
            this.te_S_Time.Location = new System.Drawing.Point(58, 16);
            this.te_S_Time.Name = "te_S_Time";
            this.te_S_Time.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_S_Time.Properties.Appearance.Options.UseFont = true;
            this.te_S_Time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.te_S_Time.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.te_S_Time.Properties.DisplayFormat.FormatString = "{0:HH:mm}";
            this.te_S_Time.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.te_S_Time.Properties.EditFormat.FormatString = "{0:HH:mm}";
            this.te_S_Time.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.te_S_Time.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.te_S_Time.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.te_S_Time.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.te_S_Time.Size = new System.Drawing.Size(82, 22);
            this.te_S_Time.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 16);
            this.label2.TabIndex = 72;
            this.label2.Tag = "%Start";
            this.label2.Text = "เริ่มต้น";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(146, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 74;
            this.label3.Tag = "%End";
            this.label3.Text = "สิ้นสุด";
            // 
            // te_E_Time
            // 
            this.te_E_Time.EditValue = new System.DateTime(2010, 5, 21, 0, 0, 0, 0);
            this.te_E_Time.EnterMoveNextControl = true;
            this.te_E_Time.Location = new System.Drawing.Point(187, 16);
            this.te_E_Time.Name = "te_E_Time";
            this.te_E_Time.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_E_Time.Properties.Appearance.Options.UseFont = true;
            this.te_E_Time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.te_E_Time.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.te_E_Time.Properties.DisplayFormat.FormatString = "{0:HH:mm}";
            this.te_E_Time.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.te_E_Time.Properties.EditFormat.FormatString = "{0:HH:mm}";
            this.te_E_Time.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.te_E_Time.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.te_E_Time.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.te_E_Time.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.te_E_Time.Size = new System.Drawing.Size(83, 22);
            this.te_E_Time.TabIndex = 1;
            // 
            // p_TimeSetting
            // 
            this.p_TimeSetting.BackColor = System.Drawing.Color.Transparent;
            this.p_TimeSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_TimeSetting.Controls.Add(this.te_E_Time);
            this.p_TimeSetting.Controls.Add(this.label3);
            this.p_TimeSetting.Controls.Add(this.te_S_Time);
            this.p_TimeSetting.Controls.Add(this.label2);
            this.p_TimeSetting.Location = new System.Drawing.Point(274, 41);
            this.p_TimeSetting.Name = "p_TimeSetting";
            this.p_TimeSetting.Size = new System.Drawing.Size(347, 58);
            this.p_TimeSetting.TabIndex = 75;
            // 
            // rg_DateLimit
            // 
            this.rg_DateLimit.Location = new System.Drawing.Point(12, 13);
            this.rg_DateLimit.Name = "rg_DateLimit";
            this.rg_DateLimit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_DateLimit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rg_DateLimit.Properties.Appearance.Options.UseBackColor = true;
            this.rg_DateLimit.Properties.Appearance.Options.UseFont = true;
            this.rg_DateLimit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_DateLimit.Properties.Columns = 2;
            this.rg_DateLimit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "กำหนดช่วงวันที่"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "ตลอดเวลา")});
            this.rg_DateLimit.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.rg_DateLimit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rg_DateLimit.Size = new System.Drawing.Size(246, 25);
            this.rg_DateLimit.TabIndex = 3;
            this.rg_DateLimit.EditValueChanged += new System.EventHandler(this.rg_DateLimit_EditValueChanged);
            // 
            // rg_TimeLimit
            // 
            this.rg_TimeLimit.Location = new System.Drawing.Point(274, 13);
            this.rg_TimeLimit.Name = "rg_TimeLimit";
            this.rg_TimeLimit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_TimeLimit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rg_TimeLimit.Properties.Appearance.Options.UseBackColor = true;
            this.rg_TimeLimit.Properties.Appearance.Options.UseFont = true;
            this.rg_TimeLimit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_TimeLimit.Properties.Columns = 2;
            this.rg_TimeLimit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "กำหนดช่วงเวลา"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "ตลอดเวลา")});
            this.rg_TimeLimit.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.rg_TimeLimit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rg_TimeLimit.Size = new System.Drawing.Size(246, 25);
            this.rg_TimeLimit.TabIndex = 5;
            this.rg_TimeLimit.EditValueChanged += new System.EventHandler(this.rg_TimeLimit_EditValueChanged);
            // 
            // sbOK
            // 
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Location = new System.Drawing.Point(453, 268);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(81, 23);
            this.sbOK.TabIndex = 76;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "OK";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(540, 268);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(81, 23);
            this.sbCancel.TabIndex = 77;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // pxCalendar1
            // 
            this.pxCalendar1.BackColor = System.Drawing.Color.White;
            this.pxCalendar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pxCalendar1.EndDate = new System.DateTime(2014, 6, 27, 0, 0, 0, 0);
            this.pxCalendar1.HilightColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.pxCalendar1.Language = Elvotor.Controls.PxCalendar.Languages.Thai;
            this.pxCalendar1.Location = new System.Drawing.Point(12, 41);
            this.pxCalendar1.Name = "pxCalendar1";
            this.pxCalendar1.SelectedDateRangeText = "27 พฤษภาคม 2010  -  27 มิถุนายน 2014";
            this.pxCalendar1.SingleDate = false;
            this.pxCalendar1.Size = new System.Drawing.Size(246, 250);
            this.pxCalendar1.StartDate = new System.DateTime(2010, 5, 27, 0, 0, 0, 0);
            this.pxCalendar1.StartDateOfCalendar = false;
            this.pxCalendar1.StartOnSunday = false;
            this.pxCalendar1.TabIndex = 57;
            // 
            // frmPromoSchedule
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 309);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.pxCalendar1);
            this.Controls.Add(this.rg_TimeLimit);
            this.Controls.Add(this.rg_DateLimit);
            this.Controls.Add(this.p_TimeSetting);
            this.Controls.Add(this.panelDays);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmPromoSchedule";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.panelDays)).EndInit();
            this.panelDays.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_Sunday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Saturday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Friday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Thursday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Wednesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Tuesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Monday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_S_Time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_E_Time.Properties)).EndInit();
            this.p_TimeSetting.ResumeLayout(false);
            this.p_TimeSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_TimeLimit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.PanelControl panelDays;
        private DevExpress.XtraEditors.TimeEdit te_S_Time;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TimeEdit te_E_Time;
        private System.Windows.Forms.Panel p_TimeSetting;
        private DevExpress.XtraEditors.RadioGroup rg_DateLimit;
        private DevExpress.XtraEditors.RadioGroup rg_TimeLimit;
        private DevExpress.XtraEditors.CheckEdit ce_Tuesday;
        private DevExpress.XtraEditors.CheckEdit ce_Monday;
        private DevExpress.XtraEditors.CheckEdit ce_Thursday;
        private DevExpress.XtraEditors.CheckEdit ce_Wednesday;
        private DevExpress.XtraEditors.CheckEdit ce_Friday;
        private DevExpress.XtraEditors.CheckEdit ce_Sunday;
        private DevExpress.XtraEditors.CheckEdit ce_Saturday;
        private Controls.PxCalendar pxCalendar1;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
    }
}
