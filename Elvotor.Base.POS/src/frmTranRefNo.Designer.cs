namespace Elvotor.Base.POS
{
    partial class frmTranRefNo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranRefNo));
            this.lc_RefNo = new DevExpress.XtraEditors.LabelControl();
            this.pc_NumPad = new DevExpress.XtraEditors.PanelControl();
            this.image1 = new DevExpress.Utils.ImageCollection(this.components);
            this.te_RefNo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.image1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_RefNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lc_RefNo
            // 
            this.lc_RefNo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lc_RefNo.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lc_RefNo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lc_RefNo.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lc_RefNo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_RefNo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_RefNo.Location = new System.Drawing.Point(13, 5);
            this.lc_RefNo.Margin = new System.Windows.Forms.Padding(4);
            this.lc_RefNo.Name = "lc_RefNo";
            this.lc_RefNo.Size = new System.Drawing.Size(85, 19);
            this.lc_RefNo.TabIndex = 1;
            this.lc_RefNo.Tag = "%ReferenceNo";
            this.lc_RefNo.Text = "เลขที่อ้างอิง";
            // 
            // pc_NumPad
            // 
            this.pc_NumPad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_NumPad.Location = new System.Drawing.Point(13, 62);
            this.pc_NumPad.Margin = new System.Windows.Forms.Padding(4);
            this.pc_NumPad.Name = "pc_NumPad";
            this.pc_NumPad.Size = new System.Drawing.Size(493, 289);
            this.pc_NumPad.TabIndex = 1;
            // 
            // image1
            // 
            this.image1.ImageSize = new System.Drawing.Size(32, 32);
            this.image1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("image1.ImageStream")));
            this.image1.Images.SetKeyName(0, "CashIn");
            this.image1.Images.SetKeyName(1, "CashOut");
            // 
            // te_RefNo
            // 
            this.te_RefNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.te_RefNo.Location = new System.Drawing.Point(13, 30);
            this.te_RefNo.Name = "te_RefNo";
            this.te_RefNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.te_RefNo.Properties.Appearance.Options.UseFont = true;
            this.te_RefNo.Size = new System.Drawing.Size(493, 26);
            this.te_RefNo.TabIndex = 0;
            // 
            // frmTranRefNo
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 362);
            this.ControlBox = false;
            this.Controls.Add(this.te_RefNo);
            this.Controls.Add(this.pc_NumPad);
            this.Controls.Add(this.lc_RefNo);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTranRefNo";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            this.Text = " ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTranRefNo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.image1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_RefNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lc_RefNo;
        private DevExpress.XtraEditors.PanelControl pc_NumPad;
        private DevExpress.Utils.ImageCollection image1;
        private DevExpress.XtraEditors.TextEdit te_RefNo;
    }
}
