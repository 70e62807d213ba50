namespace Elvotor.Base.POS
{
    partial class frmTranRemark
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranRemark));
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.rPictureEdit_Picture = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.imageCollection48 = new DevExpress.Utils.ImageCollection(this.components);
            this.lc1 = new DevExpress.XtraEditors.LabelControl();
            this.sbKeyboard = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.comboRemark = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rPictureEdit_Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rPictureEdit_Picture});
            // 
            // rPictureEdit_Picture
            // 
            this.rPictureEdit_Picture.CustomHeight = 100;
            this.rPictureEdit_Picture.Name = "rPictureEdit_Picture";
            this.rPictureEdit_Picture.NullText = "ไม่มีรูป";
            this.rPictureEdit_Picture.ShowMenu = false;
            this.rPictureEdit_Picture.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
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
            // lc1
            // 
            this.lc1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc1.Location = new System.Drawing.Point(18, 14);
            this.lc1.Name = "lc1";
            this.lc1.Size = new System.Drawing.Size(69, 19);
            this.lc1.TabIndex = 6;
            this.lc1.Tag = "";
            this.lc1.Text = "ระบุเหตุผล";
            // 
            // sbKeyboard
            // 
            this.sbKeyboard.AllowFocus = false;
            this.sbKeyboard.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbKeyboard.Appearance.Options.UseFont = true;
            this.sbKeyboard.Location = new System.Drawing.Point(537, 71);
            this.sbKeyboard.LookAndFeel.SkinName = "Money Twins";
            this.sbKeyboard.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbKeyboard.Name = "sbKeyboard";
            this.sbKeyboard.Size = new System.Drawing.Size(97, 37);
            this.sbKeyboard.TabIndex = 2;
            this.sbKeyboard.TabStop = false;
            this.sbKeyboard.Tag = "%Keyboard";
            this.sbKeyboard.Text = "คีย์บอร์ด";
            this.sbKeyboard.Click += new System.EventHandler(this.sbKeyboard_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Enabled = false;
            this.sbOK.Location = new System.Drawing.Point(537, 188);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(97, 37);
            this.sbOK.TabIndex = 3;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // comboRemark
            // 
            this.comboRemark.Location = new System.Drawing.Point(18, 39);
            this.comboRemark.Name = "comboRemark";
            this.comboRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboRemark.Properties.Appearance.Options.UseFont = true;
            this.comboRemark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRemark.Size = new System.Drawing.Size(616, 26);
            this.comboRemark.TabIndex = 7;
            this.comboRemark.EditValueChanged += new System.EventHandler(this.te_Remark_EditValueChanged);
            // 
            // frmTranRemark
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 237);
            this.Controls.Add(this.comboRemark);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbKeyboard);
            this.Controls.Add(this.lc1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTranRemark";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            this.Load += new System.EventHandler(this.frmTranRemark_Load);
            this.Shown += new System.EventHandler(this.frmTranRemark_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTranRemark_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rPictureEdit_Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRemark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit rPictureEdit_Picture;
        private DevExpress.Utils.ImageCollection imageCollection48;
        private DevExpress.XtraEditors.LabelControl lc1;
        private DevExpress.XtraEditors.SimpleButton sbKeyboard;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.ComboBoxEdit comboRemark;
    }
}
