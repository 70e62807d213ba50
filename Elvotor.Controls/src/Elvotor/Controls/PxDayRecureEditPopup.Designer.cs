namespace Elvotor.Controls
{
    partial class PxDayRecureEditPopup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();                
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.te_Time = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.pxHeadLine4 = new Elvotor.Controls.PxHeadLine();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.sb_OK = new DevExpress.XtraEditors.SimpleButton();
            this.ce_Week4 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Week3 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Week2 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Week1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit37 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit36 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit29 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit30 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit31 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit32 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit33 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit34 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit35 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit22 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit23 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit24 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit25 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit26 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit27 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit28 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit15 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit16 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit17 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit18 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit19 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit20 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit21 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit13 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Sunday = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Saturday = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Friday = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Thursday = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Wednesday = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Tuesday = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Monday = new DevExpress.XtraEditors.CheckEdit();
            this.pxHeadLine3 = new Elvotor.Controls.PxHeadLine();
            this.pxHeadLine2 = new Elvotor.Controls.PxHeadLine();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_Time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Week4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Week3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Week2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Week1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Sunday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Saturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Friday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Thursday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Wednesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Tuesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Monday.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.te_Time);
            this.popupContainerControl1.Controls.Add(this.label1);
            this.popupContainerControl1.Controls.Add(this.pxHeadLine4);
            this.popupContainerControl1.Controls.Add(this.sb_Cancel);
            this.popupContainerControl1.Controls.Add(this.sb_OK);
            this.popupContainerControl1.Controls.Add(this.ce_Week4);
            this.popupContainerControl1.Controls.Add(this.ce_Week3);
            this.popupContainerControl1.Controls.Add(this.ce_Week2);
            this.popupContainerControl1.Controls.Add(this.ce_Week1);
            this.popupContainerControl1.Controls.Add(this.checkEdit37);
            this.popupContainerControl1.Controls.Add(this.checkEdit36);
            this.popupContainerControl1.Controls.Add(this.checkEdit29);
            this.popupContainerControl1.Controls.Add(this.checkEdit30);
            this.popupContainerControl1.Controls.Add(this.checkEdit31);
            this.popupContainerControl1.Controls.Add(this.checkEdit32);
            this.popupContainerControl1.Controls.Add(this.checkEdit33);
            this.popupContainerControl1.Controls.Add(this.checkEdit34);
            this.popupContainerControl1.Controls.Add(this.checkEdit35);
            this.popupContainerControl1.Controls.Add(this.checkEdit22);
            this.popupContainerControl1.Controls.Add(this.checkEdit23);
            this.popupContainerControl1.Controls.Add(this.checkEdit24);
            this.popupContainerControl1.Controls.Add(this.checkEdit25);
            this.popupContainerControl1.Controls.Add(this.checkEdit26);
            this.popupContainerControl1.Controls.Add(this.checkEdit27);
            this.popupContainerControl1.Controls.Add(this.checkEdit28);
            this.popupContainerControl1.Controls.Add(this.checkEdit15);
            this.popupContainerControl1.Controls.Add(this.checkEdit16);
            this.popupContainerControl1.Controls.Add(this.checkEdit17);
            this.popupContainerControl1.Controls.Add(this.checkEdit18);
            this.popupContainerControl1.Controls.Add(this.checkEdit19);
            this.popupContainerControl1.Controls.Add(this.checkEdit20);
            this.popupContainerControl1.Controls.Add(this.checkEdit21);
            this.popupContainerControl1.Controls.Add(this.checkEdit14);
            this.popupContainerControl1.Controls.Add(this.checkEdit13);
            this.popupContainerControl1.Controls.Add(this.checkEdit12);
            this.popupContainerControl1.Controls.Add(this.checkEdit11);
            this.popupContainerControl1.Controls.Add(this.checkEdit10);
            this.popupContainerControl1.Controls.Add(this.checkEdit9);
            this.popupContainerControl1.Controls.Add(this.checkEdit8);
            this.popupContainerControl1.Controls.Add(this.ce_Sunday);
            this.popupContainerControl1.Controls.Add(this.ce_Saturday);
            this.popupContainerControl1.Controls.Add(this.ce_Friday);
            this.popupContainerControl1.Controls.Add(this.ce_Thursday);
            this.popupContainerControl1.Controls.Add(this.ce_Wednesday);
            this.popupContainerControl1.Controls.Add(this.ce_Tuesday);
            this.popupContainerControl1.Controls.Add(this.ce_Monday);
            this.popupContainerControl1.Controls.Add(this.pxHeadLine3);
            this.popupContainerControl1.Controls.Add(this.pxHeadLine2);
            this.popupContainerControl1.Controls.Add(this.pxHeadLine1);
            this.popupContainerControl1.Location = new System.Drawing.Point(25, 12);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(440, 426);
            this.popupContainerControl1.TabIndex = 0;
            // 
            // te_Time
            // 
            this.te_Time.Location = new System.Drawing.Point(53, 337);
            this.te_Time.Name = "te_Time";
            this.te_Time.Size = new System.Drawing.Size(371, 20);
            this.te_Time.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(18, 336);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 16);
            this.label1.TabIndex = 48;
            this.label1.Text = "เวลา";
            // 
            // pxHeadLine4
            // 
            this.pxHeadLine4.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine4.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine4.Location = new System.Drawing.Point(17, 311);
            this.pxHeadLine4.Name = "pxHeadLine4";
            this.pxHeadLine4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine4.Size = new System.Drawing.Size(410, 16);
            this.pxHeadLine4.TabIndex = 47;
            this.pxHeadLine4.Text = "เวลาทำการ";
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.Location = new System.Drawing.Point(349, 384);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(75, 23);
            this.sb_Cancel.TabIndex = 46;
            this.sb_Cancel.Tag = "%Cancel";
            this.sb_Cancel.Text = "ยกเลิก";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // sb_OK
            // 
            this.sb_OK.Location = new System.Drawing.Point(268, 384);
            this.sb_OK.Name = "sb_OK";
            this.sb_OK.Size = new System.Drawing.Size(75, 23);
            this.sb_OK.TabIndex = 45;
            this.sb_OK.Tag = "%OK";
            this.sb_OK.Text = "ตกลง";
            this.sb_OK.Click += new System.EventHandler(this.sb_OK_Click);
            // 
            // ce_Week4
            // 
            this.ce_Week4.Location = new System.Drawing.Point(330, 269);
            this.ce_Week4.Name = "ce_Week4";
            this.ce_Week4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Week4.Properties.Appearance.Options.UseFont = true;
            this.ce_Week4.Properties.AutoWidth = true;
            this.ce_Week4.Properties.Caption = "สัปดาห์ที่ 4";
            this.ce_Week4.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ce_Week4.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Week4.Size = new System.Drawing.Size(77, 19);
            this.ce_Week4.TabIndex = 44;
            this.ce_Week4.Tag = "%Week4";
            this.ce_Week4.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // ce_Week3
            // 
            this.ce_Week3.Location = new System.Drawing.Point(225, 269);
            this.ce_Week3.Name = "ce_Week3";
            this.ce_Week3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Week3.Properties.Appearance.Options.UseFont = true;
            this.ce_Week3.Properties.AutoWidth = true;
            this.ce_Week3.Properties.Caption = "สัปดาห์ที่ 3";
            this.ce_Week3.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ce_Week3.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Week3.Size = new System.Drawing.Size(77, 19);
            this.ce_Week3.TabIndex = 43;
            this.ce_Week3.Tag = "%Week3";
            this.ce_Week3.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // ce_Week2
            // 
            this.ce_Week2.Location = new System.Drawing.Point(120, 269);
            this.ce_Week2.Name = "ce_Week2";
            this.ce_Week2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Week2.Properties.Appearance.Options.UseFont = true;
            this.ce_Week2.Properties.AutoWidth = true;
            this.ce_Week2.Properties.Caption = "สัปดาห์ที่ 2";
            this.ce_Week2.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ce_Week2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Week2.Size = new System.Drawing.Size(77, 19);
            this.ce_Week2.TabIndex = 42;
            this.ce_Week2.Tag = "%Week2";
            this.ce_Week2.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // ce_Week1
            // 
            this.ce_Week1.Location = new System.Drawing.Point(15, 269);
            this.ce_Week1.Name = "ce_Week1";
            this.ce_Week1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Week1.Properties.Appearance.Options.UseFont = true;
            this.ce_Week1.Properties.AutoWidth = true;
            this.ce_Week1.Properties.Caption = "สัปดาห์ที่ 1";
            this.ce_Week1.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ce_Week1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Week1.Size = new System.Drawing.Size(77, 19);
            this.ce_Week1.TabIndex = 41;
            this.ce_Week1.Tag = "%Week1";
            this.ce_Week1.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit37
            // 
            this.checkEdit37.Location = new System.Drawing.Point(72, 205);
            this.checkEdit37.Name = "checkEdit37";
            this.checkEdit37.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit37.Properties.Appearance.Options.UseFont = true;
            this.checkEdit37.Properties.Caption = "30";
            this.checkEdit37.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit37.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit37.Size = new System.Drawing.Size(53, 19);
            this.checkEdit37.TabIndex = 40;
            this.checkEdit37.Tag = "<Date>";
            this.checkEdit37.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit36
            // 
            this.checkEdit36.Location = new System.Drawing.Point(15, 205);
            this.checkEdit36.Name = "checkEdit36";
            this.checkEdit36.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit36.Properties.Appearance.Options.UseFont = true;
            this.checkEdit36.Properties.Caption = "29";
            this.checkEdit36.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit36.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit36.Size = new System.Drawing.Size(53, 19);
            this.checkEdit36.TabIndex = 39;
            this.checkEdit36.Tag = "<Date>";
            this.checkEdit36.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit29
            // 
            this.checkEdit29.Location = new System.Drawing.Point(363, 180);
            this.checkEdit29.Name = "checkEdit29";
            this.checkEdit29.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit29.Properties.Appearance.Options.UseFont = true;
            this.checkEdit29.Properties.Caption = "28";
            this.checkEdit29.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit29.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit29.Size = new System.Drawing.Size(53, 19);
            this.checkEdit29.TabIndex = 38;
            this.checkEdit29.Tag = "<Date>";
            this.checkEdit29.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit30
            // 
            this.checkEdit30.Location = new System.Drawing.Point(305, 180);
            this.checkEdit30.Name = "checkEdit30";
            this.checkEdit30.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit30.Properties.Appearance.Options.UseFont = true;
            this.checkEdit30.Properties.Caption = "27";
            this.checkEdit30.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit30.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit30.Size = new System.Drawing.Size(53, 19);
            this.checkEdit30.TabIndex = 37;
            this.checkEdit30.Tag = "<Date>";
            this.checkEdit30.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit31
            // 
            this.checkEdit31.Location = new System.Drawing.Point(247, 180);
            this.checkEdit31.Name = "checkEdit31";
            this.checkEdit31.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit31.Properties.Appearance.Options.UseFont = true;
            this.checkEdit31.Properties.Caption = "26";
            this.checkEdit31.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit31.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit31.Size = new System.Drawing.Size(53, 19);
            this.checkEdit31.TabIndex = 36;
            this.checkEdit31.Tag = "<Date>";
            this.checkEdit31.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit32
            // 
            this.checkEdit32.Location = new System.Drawing.Point(189, 180);
            this.checkEdit32.Name = "checkEdit32";
            this.checkEdit32.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit32.Properties.Appearance.Options.UseFont = true;
            this.checkEdit32.Properties.Caption = "25";
            this.checkEdit32.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit32.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit32.Size = new System.Drawing.Size(53, 19);
            this.checkEdit32.TabIndex = 35;
            this.checkEdit32.Tag = "<Date>";
            this.checkEdit32.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit33
            // 
            this.checkEdit33.Location = new System.Drawing.Point(131, 180);
            this.checkEdit33.Name = "checkEdit33";
            this.checkEdit33.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit33.Properties.Appearance.Options.UseFont = true;
            this.checkEdit33.Properties.Caption = "24";
            this.checkEdit33.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit33.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit33.Size = new System.Drawing.Size(53, 19);
            this.checkEdit33.TabIndex = 34;
            this.checkEdit33.Tag = "<Date>";
            this.checkEdit33.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit34
            // 
            this.checkEdit34.Location = new System.Drawing.Point(73, 180);
            this.checkEdit34.Name = "checkEdit34";
            this.checkEdit34.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit34.Properties.Appearance.Options.UseFont = true;
            this.checkEdit34.Properties.Caption = "23";
            this.checkEdit34.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit34.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit34.Size = new System.Drawing.Size(53, 19);
            this.checkEdit34.TabIndex = 33;
            this.checkEdit34.Tag = "<Date>";
            this.checkEdit34.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit35
            // 
            this.checkEdit35.Location = new System.Drawing.Point(15, 180);
            this.checkEdit35.Name = "checkEdit35";
            this.checkEdit35.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit35.Properties.Appearance.Options.UseFont = true;
            this.checkEdit35.Properties.Caption = "22";
            this.checkEdit35.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit35.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit35.Size = new System.Drawing.Size(53, 19);
            this.checkEdit35.TabIndex = 32;
            this.checkEdit35.Tag = "<Date>";
            this.checkEdit35.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit22
            // 
            this.checkEdit22.Location = new System.Drawing.Point(363, 155);
            this.checkEdit22.Name = "checkEdit22";
            this.checkEdit22.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit22.Properties.Appearance.Options.UseFont = true;
            this.checkEdit22.Properties.Caption = "21";
            this.checkEdit22.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit22.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit22.Size = new System.Drawing.Size(53, 19);
            this.checkEdit22.TabIndex = 31;
            this.checkEdit22.Tag = "<Date>";
            this.checkEdit22.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit23
            // 
            this.checkEdit23.Location = new System.Drawing.Point(305, 155);
            this.checkEdit23.Name = "checkEdit23";
            this.checkEdit23.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit23.Properties.Appearance.Options.UseFont = true;
            this.checkEdit23.Properties.Caption = "20";
            this.checkEdit23.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit23.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit23.Size = new System.Drawing.Size(53, 19);
            this.checkEdit23.TabIndex = 30;
            this.checkEdit23.Tag = "<Date>";
            this.checkEdit23.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit24
            // 
            this.checkEdit24.Location = new System.Drawing.Point(247, 155);
            this.checkEdit24.Name = "checkEdit24";
            this.checkEdit24.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit24.Properties.Appearance.Options.UseFont = true;
            this.checkEdit24.Properties.Caption = "19";
            this.checkEdit24.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit24.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit24.Size = new System.Drawing.Size(53, 19);
            this.checkEdit24.TabIndex = 29;
            this.checkEdit24.Tag = "<Date>";
            this.checkEdit24.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit25
            // 
            this.checkEdit25.Location = new System.Drawing.Point(189, 155);
            this.checkEdit25.Name = "checkEdit25";
            this.checkEdit25.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit25.Properties.Appearance.Options.UseFont = true;
            this.checkEdit25.Properties.Caption = "18";
            this.checkEdit25.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit25.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit25.Size = new System.Drawing.Size(53, 19);
            this.checkEdit25.TabIndex = 28;
            this.checkEdit25.Tag = "<Date>";
            this.checkEdit25.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit26
            // 
            this.checkEdit26.Location = new System.Drawing.Point(131, 155);
            this.checkEdit26.Name = "checkEdit26";
            this.checkEdit26.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit26.Properties.Appearance.Options.UseFont = true;
            this.checkEdit26.Properties.Caption = "17";
            this.checkEdit26.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit26.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit26.Size = new System.Drawing.Size(53, 19);
            this.checkEdit26.TabIndex = 27;
            this.checkEdit26.Tag = "<Date>";
            this.checkEdit26.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit27
            // 
            this.checkEdit27.Location = new System.Drawing.Point(73, 155);
            this.checkEdit27.Name = "checkEdit27";
            this.checkEdit27.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit27.Properties.Appearance.Options.UseFont = true;
            this.checkEdit27.Properties.Caption = "16";
            this.checkEdit27.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit27.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit27.Size = new System.Drawing.Size(53, 19);
            this.checkEdit27.TabIndex = 26;
            this.checkEdit27.Tag = "<Date>";
            this.checkEdit27.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit28
            // 
            this.checkEdit28.Location = new System.Drawing.Point(15, 155);
            this.checkEdit28.Name = "checkEdit28";
            this.checkEdit28.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit28.Properties.Appearance.Options.UseFont = true;
            this.checkEdit28.Properties.Caption = "15";
            this.checkEdit28.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit28.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit28.Size = new System.Drawing.Size(53, 19);
            this.checkEdit28.TabIndex = 25;
            this.checkEdit28.Tag = "<Date>";
            this.checkEdit28.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit15
            // 
            this.checkEdit15.Location = new System.Drawing.Point(362, 130);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit15.Properties.Appearance.Options.UseFont = true;
            this.checkEdit15.Properties.Caption = "14";
            this.checkEdit15.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit15.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit15.Size = new System.Drawing.Size(53, 19);
            this.checkEdit15.TabIndex = 24;
            this.checkEdit15.Tag = "<Date>";
            this.checkEdit15.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit16
            // 
            this.checkEdit16.Location = new System.Drawing.Point(304, 130);
            this.checkEdit16.Name = "checkEdit16";
            this.checkEdit16.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit16.Properties.Appearance.Options.UseFont = true;
            this.checkEdit16.Properties.Caption = "13";
            this.checkEdit16.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit16.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit16.Size = new System.Drawing.Size(53, 19);
            this.checkEdit16.TabIndex = 23;
            this.checkEdit16.Tag = "<Date>";
            this.checkEdit16.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit17
            // 
            this.checkEdit17.Location = new System.Drawing.Point(246, 130);
            this.checkEdit17.Name = "checkEdit17";
            this.checkEdit17.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit17.Properties.Appearance.Options.UseFont = true;
            this.checkEdit17.Properties.Caption = "12";
            this.checkEdit17.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit17.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit17.Size = new System.Drawing.Size(53, 19);
            this.checkEdit17.TabIndex = 22;
            this.checkEdit17.Tag = "<Date>";
            this.checkEdit17.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit18
            // 
            this.checkEdit18.Location = new System.Drawing.Point(188, 130);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit18.Properties.Appearance.Options.UseFont = true;
            this.checkEdit18.Properties.Caption = "11";
            this.checkEdit18.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit18.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit18.Size = new System.Drawing.Size(53, 19);
            this.checkEdit18.TabIndex = 21;
            this.checkEdit18.Tag = "<Date>";
            this.checkEdit18.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit19
            // 
            this.checkEdit19.Location = new System.Drawing.Point(130, 130);
            this.checkEdit19.Name = "checkEdit19";
            this.checkEdit19.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit19.Properties.Appearance.Options.UseFont = true;
            this.checkEdit19.Properties.Caption = "10";
            this.checkEdit19.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit19.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit19.Size = new System.Drawing.Size(53, 19);
            this.checkEdit19.TabIndex = 20;
            this.checkEdit19.Tag = "<Date>";
            this.checkEdit19.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit20
            // 
            this.checkEdit20.Location = new System.Drawing.Point(72, 130);
            this.checkEdit20.Name = "checkEdit20";
            this.checkEdit20.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit20.Properties.Appearance.Options.UseFont = true;
            this.checkEdit20.Properties.Caption = " 9";
            this.checkEdit20.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit20.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit20.Size = new System.Drawing.Size(53, 19);
            this.checkEdit20.TabIndex = 19;
            this.checkEdit20.Tag = "<Date>";
            this.checkEdit20.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit21
            // 
            this.checkEdit21.Location = new System.Drawing.Point(14, 130);
            this.checkEdit21.Name = "checkEdit21";
            this.checkEdit21.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit21.Properties.Appearance.Options.UseFont = true;
            this.checkEdit21.Properties.Caption = " 8";
            this.checkEdit21.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit21.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit21.Size = new System.Drawing.Size(53, 19);
            this.checkEdit21.TabIndex = 18;
            this.checkEdit21.Tag = "<Date>";
            this.checkEdit21.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit14
            // 
            this.checkEdit14.Location = new System.Drawing.Point(362, 105);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit14.Properties.Appearance.Options.UseFont = true;
            this.checkEdit14.Properties.Caption = " 7";
            this.checkEdit14.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit14.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit14.Size = new System.Drawing.Size(53, 19);
            this.checkEdit14.TabIndex = 17;
            this.checkEdit14.Tag = "<Date>";
            this.checkEdit14.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit13
            // 
            this.checkEdit13.Location = new System.Drawing.Point(304, 105);
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit13.Properties.Appearance.Options.UseFont = true;
            this.checkEdit13.Properties.Caption = " 6";
            this.checkEdit13.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit13.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit13.Size = new System.Drawing.Size(53, 19);
            this.checkEdit13.TabIndex = 16;
            this.checkEdit13.Tag = "<Date>";
            this.checkEdit13.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit12
            // 
            this.checkEdit12.Location = new System.Drawing.Point(246, 105);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit12.Properties.Appearance.Options.UseFont = true;
            this.checkEdit12.Properties.Caption = " 5";
            this.checkEdit12.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit12.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit12.Size = new System.Drawing.Size(53, 19);
            this.checkEdit12.TabIndex = 15;
            this.checkEdit12.Tag = "<Date>";
            this.checkEdit12.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit11
            // 
            this.checkEdit11.Location = new System.Drawing.Point(188, 105);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit11.Properties.Appearance.Options.UseFont = true;
            this.checkEdit11.Properties.Caption = " 4";
            this.checkEdit11.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit11.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit11.Size = new System.Drawing.Size(53, 19);
            this.checkEdit11.TabIndex = 14;
            this.checkEdit11.Tag = "<Date>";
            this.checkEdit11.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit10
            // 
            this.checkEdit10.Location = new System.Drawing.Point(130, 105);
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit10.Properties.Appearance.Options.UseFont = true;
            this.checkEdit10.Properties.Caption = " 3";
            this.checkEdit10.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit10.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit10.Size = new System.Drawing.Size(53, 19);
            this.checkEdit10.TabIndex = 13;
            this.checkEdit10.Tag = "<Date>";
            this.checkEdit10.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit9
            // 
            this.checkEdit9.Location = new System.Drawing.Point(72, 105);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit9.Properties.Appearance.Options.UseFont = true;
            this.checkEdit9.Properties.Caption = " 2";
            this.checkEdit9.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit9.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit9.Size = new System.Drawing.Size(53, 19);
            this.checkEdit9.TabIndex = 12;
            this.checkEdit9.Tag = "<Date>";
            this.checkEdit9.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // checkEdit8
            // 
            this.checkEdit8.Location = new System.Drawing.Point(14, 105);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.checkEdit8.Properties.Appearance.Options.UseFont = true;
            this.checkEdit8.Properties.Caption = " 1";
            this.checkEdit8.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkEdit8.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit8.Size = new System.Drawing.Size(53, 19);
            this.checkEdit8.TabIndex = 11;
            this.checkEdit8.Tag = "<Date>";
            this.checkEdit8.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // ce_Sunday
            // 
            this.ce_Sunday.Location = new System.Drawing.Point(363, 43);
            this.ce_Sunday.Name = "ce_Sunday";
            this.ce_Sunday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Sunday.Properties.Appearance.Options.UseFont = true;
            this.ce_Sunday.Properties.AutoWidth = true;
            this.ce_Sunday.Properties.Caption = "อา.";
            this.ce_Sunday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ce_Sunday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Sunday.Size = new System.Drawing.Size(38, 19);
            this.ce_Sunday.TabIndex = 10;
            this.ce_Sunday.Tag = "%Sun";
            this.ce_Sunday.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // ce_Saturday
            // 
            this.ce_Saturday.Location = new System.Drawing.Point(305, 43);
            this.ce_Saturday.Name = "ce_Saturday";
            this.ce_Saturday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Saturday.Properties.Appearance.Options.UseFont = true;
            this.ce_Saturday.Properties.AutoWidth = true;
            this.ce_Saturday.Properties.Caption = "ส.";
            this.ce_Saturday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ce_Saturday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Saturday.Size = new System.Drawing.Size(32, 19);
            this.ce_Saturday.TabIndex = 9;
            this.ce_Saturday.Tag = "%Sat";
            this.ce_Saturday.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // ce_Friday
            // 
            this.ce_Friday.Location = new System.Drawing.Point(247, 43);
            this.ce_Friday.Name = "ce_Friday";
            this.ce_Friday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Friday.Properties.Appearance.Options.UseFont = true;
            this.ce_Friday.Properties.AutoWidth = true;
            this.ce_Friday.Properties.Caption = "ศ.";
            this.ce_Friday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ce_Friday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Friday.Size = new System.Drawing.Size(32, 19);
            this.ce_Friday.TabIndex = 8;
            this.ce_Friday.Tag = "%Fri";
            this.ce_Friday.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // ce_Thursday
            // 
            this.ce_Thursday.Location = new System.Drawing.Point(188, 43);
            this.ce_Thursday.Name = "ce_Thursday";
            this.ce_Thursday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Thursday.Properties.Appearance.Options.UseFont = true;
            this.ce_Thursday.Properties.AutoWidth = true;
            this.ce_Thursday.Properties.Caption = "พฤ.";
            this.ce_Thursday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ce_Thursday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Thursday.Size = new System.Drawing.Size(39, 19);
            this.ce_Thursday.TabIndex = 7;
            this.ce_Thursday.Tag = "%Thu";
            this.ce_Thursday.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // ce_Wednesday
            // 
            this.ce_Wednesday.Location = new System.Drawing.Point(130, 43);
            this.ce_Wednesday.Name = "ce_Wednesday";
            this.ce_Wednesday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Wednesday.Properties.Appearance.Options.UseFont = true;
            this.ce_Wednesday.Properties.AutoWidth = true;
            this.ce_Wednesday.Properties.Caption = "พ.";
            this.ce_Wednesday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ce_Wednesday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Wednesday.Size = new System.Drawing.Size(32, 19);
            this.ce_Wednesday.TabIndex = 6;
            this.ce_Wednesday.Tag = "%Wed";
            this.ce_Wednesday.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // ce_Tuesday
            // 
            this.ce_Tuesday.Location = new System.Drawing.Point(72, 43);
            this.ce_Tuesday.Name = "ce_Tuesday";
            this.ce_Tuesday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Tuesday.Properties.Appearance.Options.UseFont = true;
            this.ce_Tuesday.Properties.AutoWidth = true;
            this.ce_Tuesday.Properties.Caption = "อ.";
            this.ce_Tuesday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ce_Tuesday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Tuesday.Size = new System.Drawing.Size(32, 19);
            this.ce_Tuesday.TabIndex = 5;
            this.ce_Tuesday.Tag = "%Tue";
            this.ce_Tuesday.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // ce_Monday
            // 
            this.ce_Monday.Location = new System.Drawing.Point(14, 43);
            this.ce_Monday.Name = "ce_Monday";
            this.ce_Monday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Monday.Properties.Appearance.Options.UseFont = true;
            this.ce_Monday.Properties.AutoWidth = true;
            this.ce_Monday.Properties.Caption = "จ.";
            this.ce_Monday.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ce_Monday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ce_Monday.Size = new System.Drawing.Size(32, 19);
            this.ce_Monday.TabIndex = 4;
            this.ce_Monday.Tag = "%Mon";
            this.ce_Monday.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
            // 
            // pxHeadLine3
            // 
            this.pxHeadLine3.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine3.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine3.Location = new System.Drawing.Point(15, 242);
            this.pxHeadLine3.Name = "pxHeadLine3";
            this.pxHeadLine3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine3.Size = new System.Drawing.Size(410, 16);
            this.pxHeadLine3.TabIndex = 3;
            this.pxHeadLine3.Text = "ทุกสัปดาห์ที่";
            // 
            // pxHeadLine2
            // 
            this.pxHeadLine2.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine2.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine2.Location = new System.Drawing.Point(14, 83);
            this.pxHeadLine2.Name = "pxHeadLine2";
            this.pxHeadLine2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine2.Size = new System.Drawing.Size(410, 16);
            this.pxHeadLine2.TabIndex = 2;
            this.pxHeadLine2.Text = "ทุกวันที่";
            // 
            // pxHeadLine1
            // 
            this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new System.Drawing.Point(14, 19);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new System.Drawing.Size(410, 16);
            this.pxHeadLine1.TabIndex = 1;
            this.pxHeadLine1.Text = "ทุกวัน";
            // 
            // PxDayRecureEditPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 494);
            this.Controls.Add(this.popupContainerControl1);
            this.Name = "PxDayRecureEditPopup";
            this.Text = "PxDayRecureEditPopup";
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            this.popupContainerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_Time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Week4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Week3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Week2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Week1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit37.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit34.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Sunday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Saturday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Friday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Thursday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Wednesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Tuesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Monday.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private PxHeadLine pxHeadLine3;
        private PxHeadLine pxHeadLine2;
        private PxHeadLine pxHeadLine1;
        private DevExpress.XtraEditors.CheckEdit ce_Wednesday;
        private DevExpress.XtraEditors.CheckEdit ce_Tuesday;
        private DevExpress.XtraEditors.CheckEdit ce_Monday;
        private DevExpress.XtraEditors.CheckEdit ce_Thursday;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit ce_Sunday;
        private DevExpress.XtraEditors.CheckEdit ce_Saturday;
        private DevExpress.XtraEditors.CheckEdit ce_Friday;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.CheckEdit checkEdit29;
        private DevExpress.XtraEditors.CheckEdit checkEdit30;
        private DevExpress.XtraEditors.CheckEdit checkEdit31;
        private DevExpress.XtraEditors.CheckEdit checkEdit32;
        private DevExpress.XtraEditors.CheckEdit checkEdit33;
        private DevExpress.XtraEditors.CheckEdit checkEdit34;
        private DevExpress.XtraEditors.CheckEdit checkEdit35;
        private DevExpress.XtraEditors.CheckEdit checkEdit22;
        private DevExpress.XtraEditors.CheckEdit checkEdit23;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraEditors.CheckEdit checkEdit26;
        private DevExpress.XtraEditors.CheckEdit checkEdit27;
        private DevExpress.XtraEditors.CheckEdit checkEdit28;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit19;
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit checkEdit37;
        private DevExpress.XtraEditors.CheckEdit checkEdit36;
        private DevExpress.XtraEditors.CheckEdit ce_Week4;
        private DevExpress.XtraEditors.CheckEdit ce_Week3;
        private DevExpress.XtraEditors.CheckEdit ce_Week2;
        private DevExpress.XtraEditors.CheckEdit ce_Week1;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;
        private DevExpress.XtraEditors.SimpleButton sb_OK;
        private DevExpress.XtraEditors.TextEdit te_Time;
        private PxHeadLine pxHeadLine4;


        public void GetAppearanceLanguage()
        {
            Elvotor.Util.PxAppearanceLanguage.ChangeControlText(this.popupContainerControl1.Controls);
            if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
            {
                this.pxHeadLine1.Text = "เฉพาะวัน";
                this.pxHeadLine2.Text = "เฉพาะวันที่";
                this.pxHeadLine3.Text = "เฉพาะสัปดาห์ที่";
                this.pxHeadLine4.Text = "เวลาทำการ";
            }
            else if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.EnglishUS)
            {
                this.pxHeadLine1.Text = "Only Days";
                this.pxHeadLine2.Text = "Only Dates";
                this.pxHeadLine3.Text = "Only Weeks";
                this.pxHeadLine4.Text = "Working Time";
            }
        }
    }
}
