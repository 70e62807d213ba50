namespace Elvotor.Base.POS
{
    partial class frmTranCT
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranCT));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.rPictureEdit_Picture = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.imageCollection48 = new DevExpress.Utils.ImageCollection(this.components);
            this.lc_Search_MemberCardNo = new DevExpress.XtraEditors.LabelControl();
            this.sbSearch = new DevExpress.XtraEditors.SimpleButton();
            this.be_CardNo = new DevExpress.XtraEditors.ButtonEdit();
            this.be_PhoneNo = new DevExpress.XtraEditors.ButtonEdit();
            this.be_FullName = new DevExpress.XtraEditors.ButtonEdit();
            this.lc_Search_PhoneNo = new DevExpress.XtraEditors.LabelControl();
            this.lc_Search_FullName = new DevExpress.XtraEditors.LabelControl();
            this.sbNewCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lc_PointTotal = new DevExpress.XtraEditors.LabelControl();
            this.lc_xPointTotal = new DevExpress.XtraEditors.LabelControl();
            this.lc_CDName = new DevExpress.XtraEditors.LabelControl();
            this.lc_Mobile = new DevExpress.XtraEditors.LabelControl();
            this.lc_Fax = new DevExpress.XtraEditors.LabelControl();
            this.lc_Tel = new DevExpress.XtraEditors.LabelControl();
            this.lc_CTName = new DevExpress.XtraEditors.LabelControl();
            this.lc_CardNo = new DevExpress.XtraEditors.LabelControl();
            this.lc_EditPhoneNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lc_BirthDayInThisMonth = new DevExpress.XtraEditors.LabelControl();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lc_Msg = new DevExpress.XtraEditors.LabelControl();
            this.be_PeopleId = new DevExpress.XtraEditors.ButtonEdit();
            this.lc_Search_PeopleId = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.rPictureEdit_Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_PhoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_FullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.be_PeopleId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rPictureEdit_Picture});
            // 
            // rPictureEdit_Picture
            // 
            this.rPictureEdit_Picture.Name = "rPictureEdit_Picture";
            this.rPictureEdit_Picture.NullText = "ไม่มีรูป";
            this.rPictureEdit_Picture.ShowMenu = false;
            this.rPictureEdit_Picture.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.rPictureEdit_Picture.CustomHeight = 100;
            // 
            // imageCollection48
            // 
            this.imageCollection48.ImageSize = new System.Drawing.Size(48, 48);
            this.imageCollection48.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection48.ImageStream")));
            this.imageCollection48.Images.SetKeyName(0, "AP_AE");
            this.imageCollection48.Images.SetKeyName(1, "AP_BR");
            this.imageCollection48.Images.SetKeyName(2, "AP_CP");
            this.imageCollection48.Images.SetKeyName(3, "AP_GR");
            this.imageCollection48.Images.SetKeyName(4, "AP_HP");
            this.imageCollection48.Images.SetKeyName(5, "AP_OE");
            this.imageCollection48.Images.SetKeyName(6, "AP_PO");
            this.imageCollection48.Images.SetKeyName(7, "AP_PR");
            this.imageCollection48.Images.SetKeyName(8, "AP_PS");
            this.imageCollection48.Images.SetKeyName(9, "AP_RR");
            this.imageCollection48.Images.SetKeyName(10, "AR_AI");
            this.imageCollection48.Images.SetKeyName(11, "AR_BI");
            this.imageCollection48.Images.SetKeyName(12, "AR_DR");
            this.imageCollection48.Images.SetKeyName(13, "AR_HS");
            this.imageCollection48.Images.SetKeyName(14, "AR_IV");
            this.imageCollection48.Images.SetKeyName(15, "AR_OI");
            this.imageCollection48.Images.SetKeyName(16, "AR_QT");
            this.imageCollection48.Images.SetKeyName(17, "AR_RE");
            this.imageCollection48.Images.SetKeyName(18, "AR_SO");
            this.imageCollection48.Images.SetKeyName(19, "AR_SR");
            this.imageCollection48.Images.SetKeyName(20, "ST_AJ");
            this.imageCollection48.Images.SetKeyName(21, "ST_RO");
            this.imageCollection48.Images.SetKeyName(22, "ST_SC");
            this.imageCollection48.Images.SetKeyName(23, "ST_SW");
            this.imageCollection48.Images.SetKeyName(24, "ST_TR");
            this.imageCollection48.Images.SetKeyName(25, "ST_XI");
            this.imageCollection48.Images.SetKeyName(26, "ST_XO");
            // 
            // lc_Search_MemberCardNo
            // 
            this.lc_Search_MemberCardNo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Search_MemberCardNo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lc_Search_MemberCardNo.Appearance.Image")));
            this.lc_Search_MemberCardNo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_Search_MemberCardNo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_Search_MemberCardNo.Location = new System.Drawing.Point(18, 4);
            this.lc_Search_MemberCardNo.Margin = new System.Windows.Forms.Padding(4);
            this.lc_Search_MemberCardNo.Name = "lc_Search_MemberCardNo";
            this.lc_Search_MemberCardNo.Size = new System.Drawing.Size(141, 36);
            this.lc_Search_MemberCardNo.TabIndex = 6;
            this.lc_Search_MemberCardNo.Tag = "%MemberCardNo";
            this.lc_Search_MemberCardNo.Text = " เลขบัตรสมาชิก";
            // 
            // sbSearch
            // 
            this.sbSearch.AllowFocus = false;
            this.sbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbSearch.Appearance.Options.UseFont = true;
            this.sbSearch.Location = new System.Drawing.Point(129, 306);
            this.sbSearch.LookAndFeel.SkinName = "Money Twins";
            this.sbSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbSearch.Margin = new System.Windows.Forms.Padding(4);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.Size = new System.Drawing.Size(103, 40);
            this.sbSearch.TabIndex = 3;
            this.sbSearch.TabStop = false;
            this.sbSearch.Tag = "%Find";
            this.sbSearch.Text = "ค้นหา";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            // 
            // be_CardNo
            // 
            this.be_CardNo.EditValue = "";
            this.be_CardNo.Location = new System.Drawing.Point(18, 39);
            this.be_CardNo.Margin = new System.Windows.Forms.Padding(4);
            this.be_CardNo.Name = "be_CardNo";
            this.be_CardNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_CardNo.Properties.Appearance.Options.UseFont = true;
            this.be_CardNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("be_CardNo.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.be_CardNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.be_CardNo.Size = new System.Drawing.Size(297, 30);
            this.be_CardNo.TabIndex = 0;
            this.be_CardNo.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.be_CardNo_ButtonPressed);
            this.be_CardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.be_CardNo_KeyDown);
            // 
            // be_PhoneNo
            // 
            this.be_PhoneNo.Location = new System.Drawing.Point(18, 113);
            this.be_PhoneNo.Margin = new System.Windows.Forms.Padding(4);
            this.be_PhoneNo.Name = "be_PhoneNo";
            this.be_PhoneNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_PhoneNo.Properties.Appearance.Options.UseFont = true;
            this.be_PhoneNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("be_PhoneNo.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.be_PhoneNo.Size = new System.Drawing.Size(295, 30);
            this.be_PhoneNo.TabIndex = 1;
            this.be_PhoneNo.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.be_PhoneNo_ButtonPressed);
            this.be_PhoneNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.be_PhoneNoNFullNameNPeopleId_KeyDown);
            // 
            // be_FullName
            // 
            this.be_FullName.Location = new System.Drawing.Point(18, 187);
            this.be_FullName.Margin = new System.Windows.Forms.Padding(4);
            this.be_FullName.Name = "be_FullName";
            this.be_FullName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_FullName.Properties.Appearance.Options.UseFont = true;
            this.be_FullName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("be_FullName.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.be_FullName.Size = new System.Drawing.Size(297, 30);
            this.be_FullName.TabIndex = 2;
            this.be_FullName.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.be_FullName_ButtonPressed);
            this.be_FullName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.be_PhoneNoNFullNameNPeopleId_KeyDown);
            // 
            // lc_Search_PhoneNo
            // 
            this.lc_Search_PhoneNo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Search_PhoneNo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lc_Search_PhoneNo.Appearance.Image")));
            this.lc_Search_PhoneNo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_Search_PhoneNo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_Search_PhoneNo.Location = new System.Drawing.Point(18, 79);
            this.lc_Search_PhoneNo.Margin = new System.Windows.Forms.Padding(4);
            this.lc_Search_PhoneNo.Name = "lc_Search_PhoneNo";
            this.lc_Search_PhoneNo.Size = new System.Drawing.Size(132, 36);
            this.lc_Search_PhoneNo.TabIndex = 141;
            this.lc_Search_PhoneNo.Tag = "%PhoneNo";
            this.lc_Search_PhoneNo.Text = " เบอร์โทรศัพท์";
            // 
            // lc_Search_FullName
            // 
            this.lc_Search_FullName.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Search_FullName.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lc_Search_FullName.Appearance.Image")));
            this.lc_Search_FullName.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_Search_FullName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_Search_FullName.Location = new System.Drawing.Point(18, 152);
            this.lc_Search_FullName.Margin = new System.Windows.Forms.Padding(4);
            this.lc_Search_FullName.Name = "lc_Search_FullName";
            this.lc_Search_FullName.Size = new System.Drawing.Size(125, 36);
            this.lc_Search_FullName.TabIndex = 142;
            this.lc_Search_FullName.Tag = "%Name-Surname";
            this.lc_Search_FullName.Text = " ชื่อ-นามสกุล";
            // 
            // sbNewCustomer
            // 
            this.sbNewCustomer.AllowFocus = false;
            this.sbNewCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbNewCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbNewCustomer.Appearance.Options.UseFont = true;
            this.sbNewCustomer.Location = new System.Drawing.Point(18, 306);
            this.sbNewCustomer.LookAndFeel.SkinName = "Money Twins";
            this.sbNewCustomer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbNewCustomer.Margin = new System.Windows.Forms.Padding(4);
            this.sbNewCustomer.Name = "sbNewCustomer";
            this.sbNewCustomer.Size = new System.Drawing.Size(103, 40);
            this.sbNewCustomer.TabIndex = 4;
            this.sbNewCustomer.TabStop = false;
            this.sbNewCustomer.Tag = "%NewCustomer";
            this.sbNewCustomer.Text = "ลูกค้าใหม่";
            this.sbNewCustomer.Click += new System.EventHandler(this.sbNewCustomer_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.lc_PointTotal);
            this.panelControl1.Controls.Add(this.lc_xPointTotal);
            this.panelControl1.Controls.Add(this.lc_CDName);
            this.panelControl1.Controls.Add(this.lc_Mobile);
            this.panelControl1.Controls.Add(this.lc_Fax);
            this.panelControl1.Controls.Add(this.lc_Tel);
            this.panelControl1.Controls.Add(this.lc_CTName);
            this.panelControl1.Controls.Add(this.lc_CardNo);
            this.panelControl1.Controls.Add(this.lc_EditPhoneNo);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.lc_BirthDayInThisMonth);
            this.panelControl1.Location = new System.Drawing.Point(346, 13);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(385, 333);
            this.panelControl1.TabIndex = 144;
            // 
            // lc_PointTotal
            // 
            this.lc_PointTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_PointTotal.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lc_PointTotal.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_PointTotal.Location = new System.Drawing.Point(122, 223);
            this.lc_PointTotal.Margin = new System.Windows.Forms.Padding(4);
            this.lc_PointTotal.Name = "lc_PointTotal";
            this.lc_PointTotal.Size = new System.Drawing.Size(90, 19);
            this.lc_PointTotal.TabIndex = 20;
            this.lc_PointTotal.Text = "คะแนนสะสม";
            // 
            // lc_xPointTotal
            // 
            this.lc_xPointTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_xPointTotal.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lc_xPointTotal.Appearance.Image")));
            this.lc_xPointTotal.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_xPointTotal.Location = new System.Drawing.Point(11, 223);
            this.lc_xPointTotal.Margin = new System.Windows.Forms.Padding(4);
            this.lc_xPointTotal.Name = "lc_xPointTotal";
            this.lc_xPointTotal.Size = new System.Drawing.Size(99, 20);
            this.lc_xPointTotal.TabIndex = 19;
            this.lc_xPointTotal.Tag = "%PointTotal";
            this.lc_xPointTotal.Text = "คะแนนสะสม:";
            // 
            // lc_CDName
            // 
            this.lc_CDName.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_CDName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lc_CDName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_CDName.Location = new System.Drawing.Point(122, 43);
            this.lc_CDName.Margin = new System.Windows.Forms.Padding(4);
            this.lc_CDName.Name = "lc_CDName";
            this.lc_CDName.Size = new System.Drawing.Size(92, 13);
            this.lc_CDName.TabIndex = 18;
            this.lc_CDName.Text = "ประเภทบัตรสมาชิก:";
            // 
            // lc_Mobile
            // 
            this.lc_Mobile.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Mobile.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lc_Mobile.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_Mobile.Location = new System.Drawing.Point(122, 160);
            this.lc_Mobile.Margin = new System.Windows.Forms.Padding(4);
            this.lc_Mobile.Name = "lc_Mobile";
            this.lc_Mobile.Size = new System.Drawing.Size(37, 17);
            this.lc_Mobile.TabIndex = 17;
            this.lc_Mobile.Text = "มือถือ:";
            // 
            // lc_Fax
            // 
            this.lc_Fax.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Fax.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lc_Fax.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_Fax.Location = new System.Drawing.Point(122, 136);
            this.lc_Fax.Margin = new System.Windows.Forms.Padding(4);
            this.lc_Fax.Name = "lc_Fax";
            this.lc_Fax.Size = new System.Drawing.Size(41, 17);
            this.lc_Fax.TabIndex = 16;
            this.lc_Fax.Text = "แฟกซ์:";
            // 
            // lc_Tel
            // 
            this.lc_Tel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Tel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lc_Tel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_Tel.Location = new System.Drawing.Point(122, 114);
            this.lc_Tel.Margin = new System.Windows.Forms.Padding(4);
            this.lc_Tel.Name = "lc_Tel";
            this.lc_Tel.Size = new System.Drawing.Size(57, 17);
            this.lc_Tel.TabIndex = 15;
            this.lc_Tel.Text = "โทรศัพท์:";
            // 
            // lc_CTName
            // 
            this.lc_CTName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_CTName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lc_CTName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_CTName.Location = new System.Drawing.Point(122, 74);
            this.lc_CTName.Margin = new System.Windows.Forms.Padding(4);
            this.lc_CTName.Name = "lc_CTName";
            this.lc_CTName.Size = new System.Drawing.Size(77, 17);
            this.lc_CTName.TabIndex = 14;
            this.lc_CTName.Text = "ชื่อ-นามสกุล:";
            // 
            // lc_CardNo
            // 
            this.lc_CardNo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_CardNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lc_CardNo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_CardNo.Location = new System.Drawing.Point(122, 26);
            this.lc_CardNo.Margin = new System.Windows.Forms.Padding(4);
            this.lc_CardNo.Name = "lc_CardNo";
            this.lc_CardNo.Size = new System.Drawing.Size(70, 17);
            this.lc_CardNo.TabIndex = 13;
            this.lc_CardNo.Text = "บัตรสมาชิก:";
            // 
            // lc_EditPhoneNo
            // 
            this.lc_EditPhoneNo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_EditPhoneNo.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.lc_EditPhoneNo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_EditPhoneNo.Location = new System.Drawing.Point(122, 184);
            this.lc_EditPhoneNo.Margin = new System.Windows.Forms.Padding(4);
            this.lc_EditPhoneNo.Name = "lc_EditPhoneNo";
            this.lc_EditPhoneNo.Size = new System.Drawing.Size(112, 17);
            this.lc_EditPhoneNo.TabIndex = 12;
            this.lc_EditPhoneNo.Tag = "%EditPhoneNo";
            this.lc_EditPhoneNo.Text = "แก้ไขเบอร์โทรศัพท์";
            this.lc_EditPhoneNo.Click += new System.EventHandler(this.lc_EditPhoneNo_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.Appearance.Image")));
            this.labelControl8.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl8.Location = new System.Drawing.Point(11, 158);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(58, 20);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Tag = "%Mobile";
            this.labelControl8.Text = "มือถือ:";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl7.Location = new System.Drawing.Point(11, 136);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.labelControl7.Size = new System.Drawing.Size(63, 17);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Tag = "%Fax";
            this.labelControl7.Text = "แฟกซ์:";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.Appearance.Image")));
            this.labelControl6.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl6.Location = new System.Drawing.Point(11, 114);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(78, 20);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Tag = "%Phone";
            this.labelControl6.Text = "โทรศัพท์:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl5.Location = new System.Drawing.Point(11, 74);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(95, 17);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Tag = "%Name-Surname";
            this.labelControl5.Text = "ชื่อ-นามสกุล:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl4.Location = new System.Drawing.Point(11, 23);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(91, 20);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Tag = "%MemberCard";
            this.labelControl4.Text = "บัตรสมาชิก:";
            // 
            // lc_BirthDayInThisMonth
            // 
            this.lc_BirthDayInThisMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lc_BirthDayInThisMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lc_BirthDayInThisMonth.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lc_BirthDayInThisMonth.Appearance.Image")));
            this.lc_BirthDayInThisMonth.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lc_BirthDayInThisMonth.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_BirthDayInThisMonth.Location = new System.Drawing.Point(18, 235);
            this.lc_BirthDayInThisMonth.Margin = new System.Windows.Forms.Padding(4);
            this.lc_BirthDayInThisMonth.Name = "lc_BirthDayInThisMonth";
            this.lc_BirthDayInThisMonth.Size = new System.Drawing.Size(256, 92);
            this.lc_BirthDayInThisMonth.TabIndex = 19;
            this.lc_BirthDayInThisMonth.Text = "วันเกิดลูกค้า: 25/11/1973\r\nHappy Birthday ลูกค้าด้วยค่ะ";
            this.lc_BirthDayInThisMonth.Visible = false;
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Enabled = false;
            this.sbOK.Location = new System.Drawing.Point(517, 373);
            this.sbOK.Margin = new System.Windows.Forms.Padding(4);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(103, 40);
            this.sbOK.TabIndex = 3;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(628, 373);
            this.sbCancel.Margin = new System.Windows.Forms.Padding(4);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(103, 40);
            this.sbCancel.TabIndex = 4;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // lc_Msg
            // 
            this.lc_Msg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lc_Msg.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Msg.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lc_Msg.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_Msg.Location = new System.Drawing.Point(21, 376);
            this.lc_Msg.Margin = new System.Windows.Forms.Padding(4);
            this.lc_Msg.Name = "lc_Msg";
            this.lc_Msg.Size = new System.Drawing.Size(56, 16);
            this.lc_Msg.TabIndex = 145;
            this.lc_Msg.Tag = "";
            this.lc_Msg.Text = "XXXXXXX";
            // 
            // be_PeopleId
            // 
            this.be_PeopleId.Location = new System.Drawing.Point(18, 260);
            this.be_PeopleId.Margin = new System.Windows.Forms.Padding(4);
            this.be_PeopleId.Name = "be_PeopleId";
            this.be_PeopleId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_PeopleId.Properties.Appearance.Options.UseFont = true;
            this.be_PeopleId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("be_PeopleId.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.be_PeopleId.Size = new System.Drawing.Size(297, 30);
            this.be_PeopleId.TabIndex = 146;
            this.be_PeopleId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.be_PeopleId_ButtonClick);
            this.be_PeopleId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.be_PhoneNoNFullNameNPeopleId_KeyDown);
            // 
            // lc_Search_PeopleId
            // 
            this.lc_Search_PeopleId.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Search_PeopleId.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lc_Search_PeopleId.Appearance.Image")));
            this.lc_Search_PeopleId.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_Search_PeopleId.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_Search_PeopleId.Location = new System.Drawing.Point(18, 229);
            this.lc_Search_PeopleId.Margin = new System.Windows.Forms.Padding(4);
            this.lc_Search_PeopleId.Name = "lc_Search_PeopleId";
            this.lc_Search_PeopleId.Size = new System.Drawing.Size(158, 26);
            this.lc_Search_PeopleId.TabIndex = 147;
            this.lc_Search_PeopleId.Tag = "%PeopleId";
            this.lc_Search_PeopleId.Text = " เลขบัตรประชาชน";
            // 
            // frmTranCT
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(744, 426);
            this.Controls.Add(this.be_PeopleId);
            this.Controls.Add(this.lc_Search_PeopleId);
            this.Controls.Add(this.lc_Msg);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.be_PhoneNo);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.sbNewCustomer);
            this.Controls.Add(this.be_FullName);
            this.Controls.Add(this.lc_Search_FullName);
            this.Controls.Add(this.be_CardNo);
            this.Controls.Add(this.lc_Search_PhoneNo);
            this.Controls.Add(this.sbSearch);
            this.Controls.Add(this.lc_Search_MemberCardNo);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTranCT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%Customer/Member";
            this.Text = "ลูกค้า/สมาชิก";
            this.Load += new System.EventHandler(this.frmTranCT_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTranCT_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rPictureEdit_Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_PhoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_FullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.be_PeopleId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit rPictureEdit_Picture;
        private DevExpress.Utils.ImageCollection imageCollection48;
        private DevExpress.XtraEditors.LabelControl lc_Search_MemberCardNo;
        private DevExpress.XtraEditors.SimpleButton sbSearch;
        private DevExpress.XtraEditors.ButtonEdit be_CardNo;
        private DevExpress.XtraEditors.ButtonEdit be_PhoneNo;
        private DevExpress.XtraEditors.ButtonEdit be_FullName;
        private DevExpress.XtraEditors.LabelControl lc_Search_PhoneNo;
        private DevExpress.XtraEditors.LabelControl lc_Search_FullName;
        private DevExpress.XtraEditors.SimpleButton sbNewCustomer;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lc_CDName;
        private DevExpress.XtraEditors.LabelControl lc_Mobile;
        private DevExpress.XtraEditors.LabelControl lc_Fax;
        private DevExpress.XtraEditors.LabelControl lc_Tel;
        private DevExpress.XtraEditors.LabelControl lc_CTName;
        private DevExpress.XtraEditors.LabelControl lc_CardNo;
        private DevExpress.XtraEditors.LabelControl lc_EditPhoneNo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lc_BirthDayInThisMonth;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.LabelControl lc_Msg;
        private DevExpress.XtraEditors.LabelControl lc_xPointTotal;
        private DevExpress.XtraEditors.LabelControl lc_PointTotal;
        private DevExpress.XtraEditors.ButtonEdit be_PeopleId;
        private DevExpress.XtraEditors.LabelControl lc_Search_PeopleId;
    }
}
