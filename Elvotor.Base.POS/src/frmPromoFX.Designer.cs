namespace Elvotor.Base.POS
{
    partial class frmPromoFX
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPromoFX));
            this.panelSpace = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelGroup_ = new DevExpress.XtraEditors.PanelControl();
            this.panelMenuBar_ = new DevExpress.XtraEditors.PanelControl();
            this.sbRemove_ = new DevExpress.XtraEditors.SimpleButton();
            this.sbSeparator_ = new DevExpress.XtraEditors.SimpleButton();
            this.sbBarcode_ = new DevExpress.XtraEditors.SimpleButton();
            this.sbText_ = new DevExpress.XtraEditors.SimpleButton();
            this.sbImage_ = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelSpace)).BeginInit();
            this.panelSpace.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGroup_)).BeginInit();
            this.panelGroup_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMenuBar_)).BeginInit();
            this.panelMenuBar_.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSpace
            // 
            this.panelSpace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelSpace.Controls.Add(this.xtraScrollableControl1);
            this.panelSpace.Location = new System.Drawing.Point(12, 12);
            this.panelSpace.Name = "panelSpace";
            this.panelSpace.Size = new System.Drawing.Size(316, 529);
            this.panelSpace.TabIndex = 10;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.panelGroup_);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraScrollableControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.xtraScrollableControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(312, 525);
            this.xtraScrollableControl1.TabIndex = 12;
            // 
            // panelGroup_
            // 
            this.panelGroup_.Appearance.BackColor = System.Drawing.Color.FloralWhite;
            this.panelGroup_.Appearance.Options.UseBackColor = true;
            this.panelGroup_.Controls.Add(this.panelMenuBar_);
            this.panelGroup_.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGroup_.Location = new System.Drawing.Point(0, 0);
            this.panelGroup_.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelGroup_.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelGroup_.Name = "panelGroup_";
            this.panelGroup_.Size = new System.Drawing.Size(312, 71);
            this.panelGroup_.TabIndex = 1;
            // 
            // panelMenuBar_
            // 
            this.panelMenuBar_.Controls.Add(this.sbRemove_);
            this.panelMenuBar_.Controls.Add(this.sbSeparator_);
            this.panelMenuBar_.Controls.Add(this.sbBarcode_);
            this.panelMenuBar_.Controls.Add(this.sbText_);
            this.panelMenuBar_.Controls.Add(this.sbImage_);
            this.panelMenuBar_.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMenuBar_.Location = new System.Drawing.Point(3, 3);
            this.panelMenuBar_.Name = "panelMenuBar_";
            this.panelMenuBar_.Size = new System.Drawing.Size(306, 23);
            this.panelMenuBar_.TabIndex = 0;
            // 
            // sbRemove_
            // 
            this.sbRemove_.AllowFocus = false;
            this.sbRemove_.Appearance.Font = new System.Drawing.Font("Tahoma", 7.78F);
            this.sbRemove_.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
            this.sbRemove_.Appearance.Options.UseFont = true;
            this.sbRemove_.Appearance.Options.UseForeColor = true;
            this.sbRemove_.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbRemove_.Location = new System.Drawing.Point(249, 2);
            this.sbRemove_.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.sbRemove_.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbRemove_.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbRemove_.Name = "sbRemove_";
            this.sbRemove_.Size = new System.Drawing.Size(55, 19);
            this.sbRemove_.TabIndex = 8;
            this.sbRemove_.Text = "Remove";
            // 
            // sbSeparator_
            // 
            this.sbSeparator_.AllowFocus = false;
            this.sbSeparator_.Location = new System.Drawing.Point(150, 4);
            this.sbSeparator_.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.sbSeparator_.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbSeparator_.Name = "sbSeparator_";
            this.sbSeparator_.Size = new System.Drawing.Size(57, 15);
            this.sbSeparator_.TabIndex = 7;
            this.sbSeparator_.Text = "Separator";
            // 
            // sbBarcode_
            // 
            this.sbBarcode_.AllowFocus = false;
            this.sbBarcode_.Location = new System.Drawing.Point(99, 4);
            this.sbBarcode_.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.sbBarcode_.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbBarcode_.Name = "sbBarcode_";
            this.sbBarcode_.Size = new System.Drawing.Size(48, 15);
            this.sbBarcode_.TabIndex = 6;
            this.sbBarcode_.Text = "Barcode";
            // 
            // sbText_
            // 
            this.sbText_.AllowFocus = false;
            this.sbText_.Location = new System.Drawing.Point(52, 4);
            this.sbText_.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.sbText_.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbText_.Name = "sbText_";
            this.sbText_.Size = new System.Drawing.Size(44, 15);
            this.sbText_.TabIndex = 5;
            this.sbText_.Text = "Text";
            // 
            // sbImage_
            // 
            this.sbImage_.AllowFocus = false;
            this.sbImage_.Location = new System.Drawing.Point(5, 4);
            this.sbImage_.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.sbImage_.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbImage_.Name = "sbImage_";
            this.sbImage_.Size = new System.Drawing.Size(44, 15);
            this.sbImage_.TabIndex = 2;
            this.sbImage_.Text = "Image";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(343, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(270, 501);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // frmPromoFX
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 553);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelSpace);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmPromoFX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ชื่อโปรโมชั่น";
            ((System.ComponentModel.ISupportInitialize)(this.panelSpace)).EndInit();
            this.panelSpace.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGroup_)).EndInit();
            this.panelGroup_.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMenuBar_)).EndInit();
            this.panelMenuBar_.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelSpace;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelGroup_;
        private DevExpress.XtraEditors.PanelControl panelMenuBar_;
        private DevExpress.XtraEditors.SimpleButton sbSeparator_;
        private DevExpress.XtraEditors.SimpleButton sbBarcode_;
        private DevExpress.XtraEditors.SimpleButton sbText_;
        private DevExpress.XtraEditors.SimpleButton sbImage_;
        private DevExpress.XtraEditors.SimpleButton sbRemove_;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
