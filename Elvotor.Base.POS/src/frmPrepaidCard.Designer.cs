namespace Elvotor.Base.POS
{
    partial class frmPrepaidCard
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrepaidCard));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pc_NumPad = new DevExpress.XtraEditors.PanelControl();
            this.image1 = new DevExpress.Utils.ImageCollection(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.sbCancel_New = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK_New = new DevExpress.XtraEditors.SimpleButton();
            this.be_CTName_New = new DevExpress.XtraEditors.ButtonEdit();
            this.pxDateEdit_DateExpire_New = new Elvotor.Controls.PxDateEdit();
            this.pxDateEdit_DateIssue_New = new Elvotor.Controls.PxDateEdit();
            this.te_Amount_New = new DevExpress.XtraEditors.TextEdit();
            this.te_CardNo_New = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lc_CardNo_New = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.te_Net_Refill = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.te_Amount_Refill = new DevExpress.XtraEditors.TextEdit();
            this.lc_Amount_Refill = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel_Refill = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK_Refill = new DevExpress.XtraEditors.SimpleButton();
            this.be_CTName_Refill = new DevExpress.XtraEditors.ButtonEdit();
            this.pxDateEdit_DateExpire_Refill = new Elvotor.Controls.PxDateEdit();
            this.pxDateEdit_DateIssue_Refill = new Elvotor.Controls.PxDateEdit();
            this.te_Balance_Refill = new DevExpress.XtraEditors.TextEdit();
            this.te_CardNo_Refill = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lc_CardNo_Refill = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.te_Net_UseCard = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.te_Amount_UseCard = new DevExpress.XtraEditors.TextEdit();
            this.lc_Amount_UseCard = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel_UseCard = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK_UseCard = new DevExpress.XtraEditors.SimpleButton();
            this.be_CTName_UseCard = new DevExpress.XtraEditors.ButtonEdit();
            this.pxDateEdit_DateExpire_UseCard = new Elvotor.Controls.PxDateEdit();
            this.pxDateEdit_DateIssue_UseCard = new Elvotor.Controls.PxDateEdit();
            this.te_Balance_UseCard = new DevExpress.XtraEditors.TextEdit();
            this.te_CardNo_UseCard = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lc_CardNo_UseCard = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.image1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName_New.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateExpire_New.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateExpire_New.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateIssue_New.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateIssue_New.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Amount_New.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CardNo_New.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net_Refill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Amount_Refill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName_Refill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateExpire_Refill.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateExpire_Refill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateIssue_Refill.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateIssue_Refill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Balance_Refill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CardNo_Refill.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net_UseCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Amount_UseCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName_UseCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateExpire_UseCard.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateExpire_UseCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateIssue_UseCard.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateIssue_UseCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Balance_UseCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CardNo_UseCard.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_NumPad
            // 
            this.pc_NumPad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_NumPad.Location = new System.Drawing.Point(64, 386);
            this.pc_NumPad.Margin = new System.Windows.Forms.Padding(4);
            this.pc_NumPad.Name = "pc_NumPad";
            this.pc_NumPad.Size = new System.Drawing.Size(449, 270);
            this.pc_NumPad.TabIndex = 2;
            // 
            // image1
            // 
            this.image1.ImageSize = new System.Drawing.Size(32, 32);
            this.image1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("image1.ImageStream")));
            this.image1.Images.SetKeyName(0, "CashIn");
            this.image1.Images.SetKeyName(1, "CashOut");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(16, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(490, 341);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.sbCancel_New);
            this.xtraTabPage1.Controls.Add(this.sbOK_New);
            this.xtraTabPage1.Controls.Add(this.be_CTName_New);
            this.xtraTabPage1.Controls.Add(this.pxDateEdit_DateExpire_New);
            this.xtraTabPage1.Controls.Add(this.pxDateEdit_DateIssue_New);
            this.xtraTabPage1.Controls.Add(this.te_Amount_New);
            this.xtraTabPage1.Controls.Add(this.te_CardNo_New);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.lc_CardNo_New);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(484, 302);
            this.xtraTabPage1.Text = "ขายบัตรใหม่";
            // 
            // sbCancel_New
            // 
            this.sbCancel_New.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sbCancel_New.Appearance.Options.UseFont = true;
            this.sbCancel_New.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel_New.Location = new System.Drawing.Point(389, 72);
            this.sbCancel_New.Name = "sbCancel_New";
            this.sbCancel_New.Size = new System.Drawing.Size(75, 30);
            this.sbCancel_New.TabIndex = 5;
            this.sbCancel_New.Tag = "%Cancel";
            this.sbCancel_New.Text = "ยกเลืก";
            this.sbCancel_New.Click += new System.EventHandler(this.sbCancel_New_Click);
            // 
            // sbOK_New
            // 
            this.sbOK_New.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sbOK_New.Appearance.Options.UseFont = true;
            this.sbOK_New.Image = ((System.Drawing.Image)(resources.GetObject("sbOK_New.Image")));
            this.sbOK_New.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbOK_New.Location = new System.Drawing.Point(389, 23);
            this.sbOK_New.Name = "sbOK_New";
            this.sbOK_New.Size = new System.Drawing.Size(75, 43);
            this.sbOK_New.TabIndex = 4;
            this.sbOK_New.Tag = "%OK";
            this.sbOK_New.Text = "ตกลง";
            this.sbOK_New.Click += new System.EventHandler(this.sbOK_New_Click);
            // 
            // be_CTName_New
            // 
            this.be_CTName_New.EnterMoveNextControl = true;
            this.be_CTName_New.Location = new System.Drawing.Point(159, 184);
            this.be_CTName_New.Name = "be_CTName_New";
            this.be_CTName_New.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.be_CTName_New.Properties.Appearance.Options.UseFont = true;
            this.be_CTName_New.Properties.AutoHeight = false;
            this.be_CTName_New.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "ค้นหา", 50, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "%Find", null, true)});
            this.be_CTName_New.Properties.ReadOnly = true;
            this.be_CTName_New.Size = new System.Drawing.Size(201, 26);
            this.be_CTName_New.TabIndex = 3;
            // 
            // pxDateEdit_DateExpire_New
            // 
            this.pxDateEdit_DateExpire_New.EditValue = null;
            this.pxDateEdit_DateExpire_New.EnterMoveNextControl = true;
            this.pxDateEdit_DateExpire_New.Location = new System.Drawing.Point(159, 138);
            this.pxDateEdit_DateExpire_New.Name = "pxDateEdit_DateExpire_New";
            this.pxDateEdit_DateExpire_New.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.pxDateEdit_DateExpire_New.Properties.Appearance.Options.UseFont = true;
            this.pxDateEdit_DateExpire_New.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Calendar)});
            this.pxDateEdit_DateExpire_New.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.pxDateEdit_DateExpire_New.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pxDateEdit_DateExpire_New.Properties.UseDefaultMode = true;
            this.pxDateEdit_DateExpire_New.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pxDateEdit_DateExpire_New.Size = new System.Drawing.Size(201, 26);
            this.pxDateEdit_DateExpire_New.TabIndex = 2;
            // 
            // pxDateEdit_DateIssue_New
            // 
            this.pxDateEdit_DateIssue_New.EditValue = null;
            this.pxDateEdit_DateIssue_New.Location = new System.Drawing.Point(159, 106);
            this.pxDateEdit_DateIssue_New.Name = "pxDateEdit_DateIssue_New";
            this.pxDateEdit_DateIssue_New.Properties.AllowFocused = false;
            this.pxDateEdit_DateIssue_New.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.pxDateEdit_DateIssue_New.Properties.Appearance.Options.UseFont = true;
            this.pxDateEdit_DateIssue_New.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Calendar, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.pxDateEdit_DateIssue_New.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.pxDateEdit_DateIssue_New.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pxDateEdit_DateIssue_New.Properties.ReadOnly = true;
            this.pxDateEdit_DateIssue_New.Properties.UseDefaultMode = true;
            this.pxDateEdit_DateIssue_New.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pxDateEdit_DateIssue_New.Size = new System.Drawing.Size(201, 26);
            this.pxDateEdit_DateIssue_New.TabIndex = 6;
            // 
            // te_Amount_New
            // 
            this.te_Amount_New.EnterMoveNextControl = true;
            this.te_Amount_New.Location = new System.Drawing.Point(159, 56);
            this.te_Amount_New.Margin = new System.Windows.Forms.Padding(4);
            this.te_Amount_New.Name = "te_Amount_New";
            this.te_Amount_New.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.te_Amount_New.Properties.Appearance.Options.UseFont = true;
            this.te_Amount_New.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Amount_New.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Amount_New.Properties.DisplayFormat.FormatString = "#,##0.## ";
            this.te_Amount_New.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Amount_New.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.te_Amount_New.Size = new System.Drawing.Size(201, 26);
            this.te_Amount_New.TabIndex = 1;
            // 
            // te_CardNo_New
            // 
            this.te_CardNo_New.EnterMoveNextControl = true;
            this.te_CardNo_New.Location = new System.Drawing.Point(159, 24);
            this.te_CardNo_New.Margin = new System.Windows.Forms.Padding(4);
            this.te_CardNo_New.Name = "te_CardNo_New";
            this.te_CardNo_New.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.te_CardNo_New.Properties.Appearance.Options.UseFont = true;
            this.te_CardNo_New.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_CardNo_New.Properties.MaxLength = 20;
            this.te_CardNo_New.Size = new System.Drawing.Size(201, 26);
            this.te_CardNo_New.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Location = new System.Drawing.Point(14, 187);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(57, 19);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "ชื่อลูกค้า";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(13, 141);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(86, 19);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Tag = "%CD_DateExpire";
            this.labelControl4.Text = "วันที่หมดอายุ";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(14, 109);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(85, 19);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Tag = "%CD_DateIssue";
            this.labelControl3.Text = "วันที่ออกบัตร";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(14, 59);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 19);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Tag = "%Amount";
            this.labelControl1.Text = "จำนวนเงิน";
            // 
            // lc_CardNo_New
            // 
            this.lc_CardNo_New.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_CardNo_New.Location = new System.Drawing.Point(14, 27);
            this.lc_CardNo_New.Margin = new System.Windows.Forms.Padding(4);
            this.lc_CardNo_New.Name = "lc_CardNo_New";
            this.lc_CardNo_New.Size = new System.Drawing.Size(116, 19);
            this.lc_CardNo_New.TabIndex = 5;
            this.lc_CardNo_New.Text = "หมายเลขบัตรใหม่";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.te_Net_Refill);
            this.xtraTabPage2.Controls.Add(this.labelControl11);
            this.xtraTabPage2.Controls.Add(this.te_Amount_Refill);
            this.xtraTabPage2.Controls.Add(this.lc_Amount_Refill);
            this.xtraTabPage2.Controls.Add(this.sbCancel_Refill);
            this.xtraTabPage2.Controls.Add(this.sbOK_Refill);
            this.xtraTabPage2.Controls.Add(this.be_CTName_Refill);
            this.xtraTabPage2.Controls.Add(this.pxDateEdit_DateExpire_Refill);
            this.xtraTabPage2.Controls.Add(this.pxDateEdit_DateIssue_Refill);
            this.xtraTabPage2.Controls.Add(this.te_Balance_Refill);
            this.xtraTabPage2.Controls.Add(this.te_CardNo_Refill);
            this.xtraTabPage2.Controls.Add(this.labelControl2);
            this.xtraTabPage2.Controls.Add(this.labelControl6);
            this.xtraTabPage2.Controls.Add(this.labelControl7);
            this.xtraTabPage2.Controls.Add(this.labelControl8);
            this.xtraTabPage2.Controls.Add(this.lc_CardNo_Refill);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(484, 302);
            this.xtraTabPage2.TabPageWidth = 84;
            this.xtraTabPage2.Text = "เติมเงิน";
            // 
            // te_Net_Refill
            // 
            this.te_Net_Refill.Location = new System.Drawing.Point(159, 120);
            this.te_Net_Refill.Margin = new System.Windows.Forms.Padding(4);
            this.te_Net_Refill.Name = "te_Net_Refill";
            this.te_Net_Refill.Properties.AllowFocused = false;
            this.te_Net_Refill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.te_Net_Refill.Properties.Appearance.Options.UseFont = true;
            this.te_Net_Refill.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Net_Refill.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Net_Refill.Properties.DisplayFormat.FormatString = "#,##0.## ";
            this.te_Net_Refill.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Net_Refill.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.te_Net_Refill.Properties.ReadOnly = true;
            this.te_Net_Refill.Size = new System.Drawing.Size(201, 26);
            this.te_Net_Refill.TabIndex = 9;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl11.Location = new System.Drawing.Point(14, 123);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(30, 19);
            this.labelControl11.TabIndex = 25;
            this.labelControl11.Tag = "%Net";
            this.labelControl11.Text = "สุทธิ";
            // 
            // te_Amount_Refill
            // 
            this.te_Amount_Refill.EnterMoveNextControl = true;
            this.te_Amount_Refill.Location = new System.Drawing.Point(159, 88);
            this.te_Amount_Refill.Margin = new System.Windows.Forms.Padding(4);
            this.te_Amount_Refill.Name = "te_Amount_Refill";
            this.te_Amount_Refill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.te_Amount_Refill.Properties.Appearance.Options.UseFont = true;
            this.te_Amount_Refill.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Amount_Refill.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Amount_Refill.Properties.DisplayFormat.FormatString = "#,##0.## ";
            this.te_Amount_Refill.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Amount_Refill.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.te_Amount_Refill.Size = new System.Drawing.Size(201, 26);
            this.te_Amount_Refill.TabIndex = 1;
            // 
            // lc_Amount_Refill
            // 
            this.lc_Amount_Refill.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_Amount_Refill.Location = new System.Drawing.Point(14, 91);
            this.lc_Amount_Refill.Margin = new System.Windows.Forms.Padding(4);
            this.lc_Amount_Refill.Name = "lc_Amount_Refill";
            this.lc_Amount_Refill.Size = new System.Drawing.Size(110, 19);
            this.lc_Amount_Refill.TabIndex = 23;
            this.lc_Amount_Refill.Tag = "";
            this.lc_Amount_Refill.Text = "จำนวนเงิน (เติม)";
            // 
            // sbCancel_Refill
            // 
            this.sbCancel_Refill.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sbCancel_Refill.Appearance.Options.UseFont = true;
            this.sbCancel_Refill.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel_Refill.Location = new System.Drawing.Point(389, 72);
            this.sbCancel_Refill.Name = "sbCancel_Refill";
            this.sbCancel_Refill.Size = new System.Drawing.Size(75, 30);
            this.sbCancel_Refill.TabIndex = 5;
            this.sbCancel_Refill.Tag = "%Cancel";
            this.sbCancel_Refill.Text = "ยกเลืก";
            this.sbCancel_Refill.Click += new System.EventHandler(this.sbCancel_Refill_Click);
            // 
            // sbOK_Refill
            // 
            this.sbOK_Refill.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sbOK_Refill.Appearance.Options.UseFont = true;
            this.sbOK_Refill.Image = ((System.Drawing.Image)(resources.GetObject("sbOK_Refill.Image")));
            this.sbOK_Refill.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbOK_Refill.Location = new System.Drawing.Point(389, 23);
            this.sbOK_Refill.Name = "sbOK_Refill";
            this.sbOK_Refill.Size = new System.Drawing.Size(75, 43);
            this.sbOK_Refill.TabIndex = 4;
            this.sbOK_Refill.Tag = "%OK";
            this.sbOK_Refill.Text = "ตกลง";
            this.sbOK_Refill.Click += new System.EventHandler(this.sbOK_Refill_Click);
            // 
            // be_CTName_Refill
            // 
            this.be_CTName_Refill.EnterMoveNextControl = true;
            this.be_CTName_Refill.Location = new System.Drawing.Point(159, 246);
            this.be_CTName_Refill.Name = "be_CTName_Refill";
            this.be_CTName_Refill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.be_CTName_Refill.Properties.Appearance.Options.UseFont = true;
            this.be_CTName_Refill.Properties.AutoHeight = false;
            this.be_CTName_Refill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "ค้นหา", 50, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", "%Find", null, true)});
            this.be_CTName_Refill.Properties.ReadOnly = true;
            this.be_CTName_Refill.Size = new System.Drawing.Size(201, 26);
            this.be_CTName_Refill.TabIndex = 3;
            // 
            // pxDateEdit_DateExpire_Refill
            // 
            this.pxDateEdit_DateExpire_Refill.EditValue = null;
            this.pxDateEdit_DateExpire_Refill.EnterMoveNextControl = true;
            this.pxDateEdit_DateExpire_Refill.Location = new System.Drawing.Point(159, 200);
            this.pxDateEdit_DateExpire_Refill.Name = "pxDateEdit_DateExpire_Refill";
            this.pxDateEdit_DateExpire_Refill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.pxDateEdit_DateExpire_Refill.Properties.Appearance.Options.UseFont = true;
            this.pxDateEdit_DateExpire_Refill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Calendar)});
            this.pxDateEdit_DateExpire_Refill.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.pxDateEdit_DateExpire_Refill.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pxDateEdit_DateExpire_Refill.Properties.UseDefaultMode = true;
            this.pxDateEdit_DateExpire_Refill.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pxDateEdit_DateExpire_Refill.Size = new System.Drawing.Size(201, 26);
            this.pxDateEdit_DateExpire_Refill.TabIndex = 2;
            // 
            // pxDateEdit_DateIssue_Refill
            // 
            this.pxDateEdit_DateIssue_Refill.EditValue = null;
            this.pxDateEdit_DateIssue_Refill.Location = new System.Drawing.Point(159, 168);
            this.pxDateEdit_DateIssue_Refill.Name = "pxDateEdit_DateIssue_Refill";
            this.pxDateEdit_DateIssue_Refill.Properties.AllowFocused = false;
            this.pxDateEdit_DateIssue_Refill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.pxDateEdit_DateIssue_Refill.Properties.Appearance.Options.UseFont = true;
            this.pxDateEdit_DateIssue_Refill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Calendar, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.pxDateEdit_DateIssue_Refill.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.pxDateEdit_DateIssue_Refill.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pxDateEdit_DateIssue_Refill.Properties.ReadOnly = true;
            this.pxDateEdit_DateIssue_Refill.Properties.UseDefaultMode = true;
            this.pxDateEdit_DateIssue_Refill.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pxDateEdit_DateIssue_Refill.Size = new System.Drawing.Size(201, 26);
            this.pxDateEdit_DateIssue_Refill.TabIndex = 10;
            // 
            // te_Balance_Refill
            // 
            this.te_Balance_Refill.Location = new System.Drawing.Point(159, 56);
            this.te_Balance_Refill.Margin = new System.Windows.Forms.Padding(4);
            this.te_Balance_Refill.Name = "te_Balance_Refill";
            this.te_Balance_Refill.Properties.AllowFocused = false;
            this.te_Balance_Refill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.te_Balance_Refill.Properties.Appearance.Options.UseFont = true;
            this.te_Balance_Refill.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Balance_Refill.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Balance_Refill.Properties.DisplayFormat.FormatString = "#,##0.## ";
            this.te_Balance_Refill.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Balance_Refill.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.te_Balance_Refill.Properties.ReadOnly = true;
            this.te_Balance_Refill.Size = new System.Drawing.Size(201, 26);
            this.te_Balance_Refill.TabIndex = 8;
            // 
            // te_CardNo_Refill
            // 
            this.te_CardNo_Refill.EnterMoveNextControl = true;
            this.te_CardNo_Refill.Location = new System.Drawing.Point(159, 24);
            this.te_CardNo_Refill.Margin = new System.Windows.Forms.Padding(4);
            this.te_CardNo_Refill.Name = "te_CardNo_Refill";
            this.te_CardNo_Refill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.te_CardNo_Refill.Properties.Appearance.Options.UseFont = true;
            this.te_CardNo_Refill.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_CardNo_Refill.Properties.MaxLength = 20;
            this.te_CardNo_Refill.Size = new System.Drawing.Size(201, 26);
            this.te_CardNo_Refill.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(14, 249);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 19);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "ชื่อลูกค้า";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Location = new System.Drawing.Point(13, 203);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(86, 19);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Tag = "%CD_DateExpire";
            this.labelControl6.Text = "วันที่หมดอายุ";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Location = new System.Drawing.Point(14, 171);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(85, 19);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Tag = "%CD_DateIssue";
            this.labelControl7.Text = "วันที่ออกบัตร";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl8.Location = new System.Drawing.Point(14, 59);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(53, 19);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Tag = "%Balance";
            this.labelControl8.Text = "คงเหลือ";
            // 
            // lc_CardNo_Refill
            // 
            this.lc_CardNo_Refill.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_CardNo_Refill.Location = new System.Drawing.Point(14, 27);
            this.lc_CardNo_Refill.Margin = new System.Windows.Forms.Padding(4);
            this.lc_CardNo_Refill.Name = "lc_CardNo_Refill";
            this.lc_CardNo_Refill.Size = new System.Drawing.Size(89, 19);
            this.lc_CardNo_Refill.TabIndex = 15;
            this.lc_CardNo_Refill.Text = "หมายเลขบัตร";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.te_Net_UseCard);
            this.xtraTabPage3.Controls.Add(this.labelControl9);
            this.xtraTabPage3.Controls.Add(this.te_Amount_UseCard);
            this.xtraTabPage3.Controls.Add(this.lc_Amount_UseCard);
            this.xtraTabPage3.Controls.Add(this.sbCancel_UseCard);
            this.xtraTabPage3.Controls.Add(this.sbOK_UseCard);
            this.xtraTabPage3.Controls.Add(this.be_CTName_UseCard);
            this.xtraTabPage3.Controls.Add(this.pxDateEdit_DateExpire_UseCard);
            this.xtraTabPage3.Controls.Add(this.pxDateEdit_DateIssue_UseCard);
            this.xtraTabPage3.Controls.Add(this.te_Balance_UseCard);
            this.xtraTabPage3.Controls.Add(this.te_CardNo_UseCard);
            this.xtraTabPage3.Controls.Add(this.labelControl12);
            this.xtraTabPage3.Controls.Add(this.labelControl13);
            this.xtraTabPage3.Controls.Add(this.labelControl14);
            this.xtraTabPage3.Controls.Add(this.labelControl15);
            this.xtraTabPage3.Controls.Add(this.lc_CardNo_UseCard);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(484, 302);
            this.xtraTabPage3.Text = "ชำระด้วยบัตรเติมเงิน";
            // 
            // te_Net_UseCard
            // 
            this.te_Net_UseCard.EnterMoveNextControl = true;
            this.te_Net_UseCard.Location = new System.Drawing.Point(159, 120);
            this.te_Net_UseCard.Margin = new System.Windows.Forms.Padding(4);
            this.te_Net_UseCard.Name = "te_Net_UseCard";
            this.te_Net_UseCard.Properties.AllowFocused = false;
            this.te_Net_UseCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.te_Net_UseCard.Properties.Appearance.Options.UseFont = true;
            this.te_Net_UseCard.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Net_UseCard.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Net_UseCard.Properties.DisplayFormat.FormatString = "#,##0.## ";
            this.te_Net_UseCard.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Net_UseCard.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.te_Net_UseCard.Properties.ReadOnly = true;
            this.te_Net_UseCard.Size = new System.Drawing.Size(201, 26);
            this.te_Net_UseCard.TabIndex = 40;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl9.Location = new System.Drawing.Point(14, 123);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(30, 19);
            this.labelControl9.TabIndex = 41;
            this.labelControl9.Tag = "%Net";
            this.labelControl9.Text = "สุทธิ";
            // 
            // te_Amount_UseCard
            // 
            this.te_Amount_UseCard.EnterMoveNextControl = true;
            this.te_Amount_UseCard.Location = new System.Drawing.Point(159, 88);
            this.te_Amount_UseCard.Margin = new System.Windows.Forms.Padding(4);
            this.te_Amount_UseCard.Name = "te_Amount_UseCard";
            this.te_Amount_UseCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.te_Amount_UseCard.Properties.Appearance.Options.UseFont = true;
            this.te_Amount_UseCard.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Amount_UseCard.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Amount_UseCard.Properties.DisplayFormat.FormatString = "#,##0.## ";
            this.te_Amount_UseCard.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Amount_UseCard.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.te_Amount_UseCard.Size = new System.Drawing.Size(201, 26);
            this.te_Amount_UseCard.TabIndex = 1;
            // 
            // lc_Amount_UseCard
            // 
            this.lc_Amount_UseCard.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_Amount_UseCard.Location = new System.Drawing.Point(14, 91);
            this.lc_Amount_UseCard.Margin = new System.Windows.Forms.Padding(4);
            this.lc_Amount_UseCard.Name = "lc_Amount_UseCard";
            this.lc_Amount_UseCard.Size = new System.Drawing.Size(111, 19);
            this.lc_Amount_UseCard.TabIndex = 39;
            this.lc_Amount_UseCard.Tag = "";
            this.lc_Amount_UseCard.Text = "จำนวนเงินที่ชำระ";
            // 
            // sbCancel_UseCard
            // 
            this.sbCancel_UseCard.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sbCancel_UseCard.Appearance.Options.UseFont = true;
            this.sbCancel_UseCard.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel_UseCard.Location = new System.Drawing.Point(389, 72);
            this.sbCancel_UseCard.Name = "sbCancel_UseCard";
            this.sbCancel_UseCard.Size = new System.Drawing.Size(75, 30);
            this.sbCancel_UseCard.TabIndex = 3;
            this.sbCancel_UseCard.Tag = "%Cancel";
            this.sbCancel_UseCard.Text = "ยกเลืก";
            this.sbCancel_UseCard.Click += new System.EventHandler(this.sbCancel_UseCard_Click);
            // 
            // sbOK_UseCard
            // 
            this.sbOK_UseCard.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sbOK_UseCard.Appearance.Options.UseFont = true;
            this.sbOK_UseCard.Image = ((System.Drawing.Image)(resources.GetObject("sbOK_UseCard.Image")));
            this.sbOK_UseCard.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbOK_UseCard.Location = new System.Drawing.Point(389, 23);
            this.sbOK_UseCard.Name = "sbOK_UseCard";
            this.sbOK_UseCard.Size = new System.Drawing.Size(75, 43);
            this.sbOK_UseCard.TabIndex = 2;
            this.sbOK_UseCard.Tag = "%OK";
            this.sbOK_UseCard.Text = "ตกลง";
            this.sbOK_UseCard.Click += new System.EventHandler(this.sbOK_UseCard_Click);
            // 
            // be_CTName_UseCard
            // 
            this.be_CTName_UseCard.EnterMoveNextControl = true;
            this.be_CTName_UseCard.Location = new System.Drawing.Point(159, 246);
            this.be_CTName_UseCard.Name = "be_CTName_UseCard";
            this.be_CTName_UseCard.Properties.AllowFocused = false;
            this.be_CTName_UseCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.be_CTName_UseCard.Properties.Appearance.Options.UseFont = true;
            this.be_CTName_UseCard.Properties.AutoHeight = false;
            this.be_CTName_UseCard.Properties.ReadOnly = true;
            this.be_CTName_UseCard.Size = new System.Drawing.Size(201, 26);
            this.be_CTName_UseCard.TabIndex = 29;
            // 
            // pxDateEdit_DateExpire_UseCard
            // 
            this.pxDateEdit_DateExpire_UseCard.EditValue = null;
            this.pxDateEdit_DateExpire_UseCard.EnterMoveNextControl = true;
            this.pxDateEdit_DateExpire_UseCard.Location = new System.Drawing.Point(159, 200);
            this.pxDateEdit_DateExpire_UseCard.Name = "pxDateEdit_DateExpire_UseCard";
            this.pxDateEdit_DateExpire_UseCard.Properties.AllowFocused = false;
            this.pxDateEdit_DateExpire_UseCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.pxDateEdit_DateExpire_UseCard.Properties.Appearance.Options.UseFont = true;
            this.pxDateEdit_DateExpire_UseCard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Calendar, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.pxDateEdit_DateExpire_UseCard.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.pxDateEdit_DateExpire_UseCard.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pxDateEdit_DateExpire_UseCard.Properties.ReadOnly = true;
            this.pxDateEdit_DateExpire_UseCard.Properties.UseDefaultMode = true;
            this.pxDateEdit_DateExpire_UseCard.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pxDateEdit_DateExpire_UseCard.Size = new System.Drawing.Size(201, 26);
            this.pxDateEdit_DateExpire_UseCard.TabIndex = 28;
            // 
            // pxDateEdit_DateIssue_UseCard
            // 
            this.pxDateEdit_DateIssue_UseCard.EditValue = null;
            this.pxDateEdit_DateIssue_UseCard.EnterMoveNextControl = true;
            this.pxDateEdit_DateIssue_UseCard.Location = new System.Drawing.Point(159, 168);
            this.pxDateEdit_DateIssue_UseCard.Name = "pxDateEdit_DateIssue_UseCard";
            this.pxDateEdit_DateIssue_UseCard.Properties.AllowFocused = false;
            this.pxDateEdit_DateIssue_UseCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.pxDateEdit_DateIssue_UseCard.Properties.Appearance.Options.UseFont = true;
            this.pxDateEdit_DateIssue_UseCard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Calendar, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.pxDateEdit_DateIssue_UseCard.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.pxDateEdit_DateIssue_UseCard.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.pxDateEdit_DateIssue_UseCard.Properties.ReadOnly = true;
            this.pxDateEdit_DateIssue_UseCard.Properties.UseDefaultMode = true;
            this.pxDateEdit_DateIssue_UseCard.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pxDateEdit_DateIssue_UseCard.Size = new System.Drawing.Size(201, 26);
            this.pxDateEdit_DateIssue_UseCard.TabIndex = 33;
            // 
            // te_Balance_UseCard
            // 
            this.te_Balance_UseCard.EnterMoveNextControl = true;
            this.te_Balance_UseCard.Location = new System.Drawing.Point(159, 56);
            this.te_Balance_UseCard.Margin = new System.Windows.Forms.Padding(4);
            this.te_Balance_UseCard.Name = "te_Balance_UseCard";
            this.te_Balance_UseCard.Properties.AllowFocused = false;
            this.te_Balance_UseCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.te_Balance_UseCard.Properties.Appearance.Options.UseFont = true;
            this.te_Balance_UseCard.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Balance_UseCard.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Balance_UseCard.Properties.DisplayFormat.FormatString = "#,##0.## ";
            this.te_Balance_UseCard.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Balance_UseCard.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.te_Balance_UseCard.Properties.ReadOnly = true;
            this.te_Balance_UseCard.Size = new System.Drawing.Size(201, 26);
            this.te_Balance_UseCard.TabIndex = 32;
            // 
            // te_CardNo_UseCard
            // 
            this.te_CardNo_UseCard.EnterMoveNextControl = true;
            this.te_CardNo_UseCard.Location = new System.Drawing.Point(159, 24);
            this.te_CardNo_UseCard.Margin = new System.Windows.Forms.Padding(4);
            this.te_CardNo_UseCard.Name = "te_CardNo_UseCard";
            this.te_CardNo_UseCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.te_CardNo_UseCard.Properties.Appearance.Options.UseFont = true;
            this.te_CardNo_UseCard.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_CardNo_UseCard.Properties.MaxLength = 20;
            this.te_CardNo_UseCard.Size = new System.Drawing.Size(201, 26);
            this.te_CardNo_UseCard.TabIndex = 0;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl12.Location = new System.Drawing.Point(14, 249);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(57, 19);
            this.labelControl12.TabIndex = 38;
            this.labelControl12.Text = "ชื่อลูกค้า";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl13.Location = new System.Drawing.Point(13, 203);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(86, 19);
            this.labelControl13.TabIndex = 37;
            this.labelControl13.Tag = "%CD_DateExpire";
            this.labelControl13.Text = "วันที่หมดอายุ";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl14.Location = new System.Drawing.Point(14, 171);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(85, 19);
            this.labelControl14.TabIndex = 36;
            this.labelControl14.Tag = "%CD_DateIssue";
            this.labelControl14.Text = "วันที่ออกบัตร";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl15.Location = new System.Drawing.Point(14, 59);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(53, 19);
            this.labelControl15.TabIndex = 35;
            this.labelControl15.Tag = "%Balance";
            this.labelControl15.Text = "คงเหลือ";
            // 
            // lc_CardNo_UseCard
            // 
            this.lc_CardNo_UseCard.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_CardNo_UseCard.Location = new System.Drawing.Point(14, 27);
            this.lc_CardNo_UseCard.Margin = new System.Windows.Forms.Padding(4);
            this.lc_CardNo_UseCard.Name = "lc_CardNo_UseCard";
            this.lc_CardNo_UseCard.Size = new System.Drawing.Size(89, 19);
            this.lc_CardNo_UseCard.TabIndex = 34;
            this.lc_CardNo_UseCard.Text = "หมายเลขบัตร";
            // 
            // frmPrepaidCard
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 667);
            this.ControlBox = false;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.pc_NumPad);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmPrepaidCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%PrepaidCard";
            this.Text = "บัตรเติมเงิน";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrepaidCard_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.image1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName_New.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateExpire_New.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateExpire_New.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateIssue_New.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateIssue_New.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Amount_New.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CardNo_New.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net_Refill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Amount_Refill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName_Refill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateExpire_Refill.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateExpire_Refill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateIssue_Refill.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateIssue_Refill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Balance_Refill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CardNo_Refill.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net_UseCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Amount_UseCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName_UseCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateExpire_UseCard.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateExpire_UseCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateIssue_UseCard.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateEdit_DateIssue_UseCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Balance_UseCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CardNo_UseCard.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pc_NumPad;
        private DevExpress.Utils.ImageCollection image1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lc_CardNo_New;
        private DevExpress.XtraEditors.ButtonEdit be_CTName_New;
        private Controls.PxDateEdit pxDateEdit_DateExpire_New;
        private Controls.PxDateEdit pxDateEdit_DateIssue_New;
        private DevExpress.XtraEditors.TextEdit te_Amount_New;
        private DevExpress.XtraEditors.TextEdit te_CardNo_New;
        private DevExpress.XtraEditors.SimpleButton sbOK_New;
        private DevExpress.XtraEditors.SimpleButton sbCancel_New;
        private DevExpress.XtraEditors.TextEdit te_Net_Refill;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit te_Amount_Refill;
        private DevExpress.XtraEditors.LabelControl lc_Amount_Refill;
        private DevExpress.XtraEditors.SimpleButton sbCancel_Refill;
        private DevExpress.XtraEditors.SimpleButton sbOK_Refill;
        private DevExpress.XtraEditors.ButtonEdit be_CTName_Refill;
        private Controls.PxDateEdit pxDateEdit_DateExpire_Refill;
        private Controls.PxDateEdit pxDateEdit_DateIssue_Refill;
        private DevExpress.XtraEditors.TextEdit te_Balance_Refill;
        private DevExpress.XtraEditors.TextEdit te_CardNo_Refill;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lc_CardNo_Refill;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.TextEdit te_Net_UseCard;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit te_Amount_UseCard;
        private DevExpress.XtraEditors.LabelControl lc_Amount_UseCard;
        private DevExpress.XtraEditors.SimpleButton sbCancel_UseCard;
        private DevExpress.XtraEditors.SimpleButton sbOK_UseCard;
        private DevExpress.XtraEditors.ButtonEdit be_CTName_UseCard;
        private Controls.PxDateEdit pxDateEdit_DateExpire_UseCard;
        private Controls.PxDateEdit pxDateEdit_DateIssue_UseCard;
        private DevExpress.XtraEditors.TextEdit te_Balance_UseCard;
        private DevExpress.XtraEditors.TextEdit te_CardNo_UseCard;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl lc_CardNo_UseCard;
    }
}
