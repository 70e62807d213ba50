namespace Elvotor.Forms
{
    partial class frmScrollPad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScrollPad));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.simpleButton63 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton64 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton65 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton62 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton66 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton67 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton68 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton69 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton70 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton71 = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Eng");
            this.imageCollection1.Images.SetKeyName(1, "Thai");
            this.imageCollection1.Images.SetKeyName(2, "CapsOn");
            this.imageCollection1.Images.SetKeyName(3, "CapsOff");
            // 
            // simpleButton63
            // 
            this.simpleButton63.AllowFocus = false;
            this.simpleButton63.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton63.Appearance.Options.UseFont = true;
            this.simpleButton63.Location = new System.Drawing.Point(263, 0);
            this.simpleButton63.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton63.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton63.Name = "simpleButton63";
            this.simpleButton63.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton63.Size = new System.Drawing.Size(47, 46);
            this.simpleButton63.TabIndex = 101;
            this.simpleButton63.TabStop = false;
            this.simpleButton63.Tag = "{PGUP}";
            this.simpleButton63.Text = "PgUp";
            this.simpleButton63.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton63.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton64
            // 
            this.simpleButton64.AllowFocus = false;
            this.simpleButton64.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton64.Appearance.Options.UseFont = true;
            this.simpleButton64.Location = new System.Drawing.Point(215, 0);
            this.simpleButton64.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton64.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton64.Name = "simpleButton64";
            this.simpleButton64.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton64.Size = new System.Drawing.Size(47, 46);
            this.simpleButton64.TabIndex = 100;
            this.simpleButton64.TabStop = false;
            this.simpleButton64.Tag = "{HOME}";
            this.simpleButton64.Text = "Home";
            this.simpleButton64.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton64.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton65
            // 
            this.simpleButton65.AllowFocus = false;
            this.simpleButton65.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton65.Appearance.Options.UseFont = true;
            this.simpleButton65.Location = new System.Drawing.Point(167, 0);
            this.simpleButton65.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton65.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton65.Name = "simpleButton65";
            this.simpleButton65.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton65.Size = new System.Drawing.Size(47, 46);
            this.simpleButton65.TabIndex = 99;
            this.simpleButton65.TabStop = false;
            this.simpleButton65.Tag = "{INSERT}";
            this.simpleButton65.Text = "Ins";
            this.simpleButton65.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton65.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton62
            // 
            this.simpleButton62.AllowFocus = false;
            this.simpleButton62.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton62.Appearance.Options.UseFont = true;
            this.simpleButton62.Location = new System.Drawing.Point(263, 47);
            this.simpleButton62.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton62.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton62.Name = "simpleButton62";
            this.simpleButton62.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton62.Size = new System.Drawing.Size(47, 46);
            this.simpleButton62.TabIndex = 104;
            this.simpleButton62.TabStop = false;
            this.simpleButton62.Tag = "{PGDN}";
            this.simpleButton62.Text = "PgDn";
            this.simpleButton62.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton62.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton66
            // 
            this.simpleButton66.AllowFocus = false;
            this.simpleButton66.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton66.Appearance.Options.UseFont = true;
            this.simpleButton66.Location = new System.Drawing.Point(215, 47);
            this.simpleButton66.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton66.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton66.Name = "simpleButton66";
            this.simpleButton66.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton66.Size = new System.Drawing.Size(47, 46);
            this.simpleButton66.TabIndex = 103;
            this.simpleButton66.TabStop = false;
            this.simpleButton66.Tag = "{END}";
            this.simpleButton66.Text = "End";
            this.simpleButton66.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton66.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton67
            // 
            this.simpleButton67.AllowFocus = false;
            this.simpleButton67.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton67.Appearance.Options.UseFont = true;
            this.simpleButton67.Location = new System.Drawing.Point(167, 47);
            this.simpleButton67.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton67.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton67.Name = "simpleButton67";
            this.simpleButton67.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton67.Size = new System.Drawing.Size(47, 46);
            this.simpleButton67.TabIndex = 102;
            this.simpleButton67.TabStop = false;
            this.simpleButton67.Tag = "{DELETE}";
            this.simpleButton67.Text = "Del";
            this.simpleButton67.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton67.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton68
            // 
            this.simpleButton68.AllowFocus = false;
            this.simpleButton68.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton68.Appearance.Options.UseFont = true;
            this.simpleButton68.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton68.Image")));
            this.simpleButton68.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButton68.Location = new System.Drawing.Point(97, 47);
            this.simpleButton68.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton68.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton68.Name = "simpleButton68";
            this.simpleButton68.Size = new System.Drawing.Size(47, 46);
            this.simpleButton68.TabIndex = 108;
            this.simpleButton68.TabStop = false;
            this.simpleButton68.Tag = "{RIGHT}";
            this.simpleButton68.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton68.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton69
            // 
            this.simpleButton69.AllowFocus = false;
            this.simpleButton69.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton69.Appearance.Options.UseFont = true;
            this.simpleButton69.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton69.Image")));
            this.simpleButton69.Location = new System.Drawing.Point(49, 47);
            this.simpleButton69.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton69.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton69.Name = "simpleButton69";
            this.simpleButton69.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton69.Size = new System.Drawing.Size(47, 46);
            this.simpleButton69.TabIndex = 107;
            this.simpleButton69.TabStop = false;
            this.simpleButton69.Tag = "{DOWN}";
            this.simpleButton69.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton69.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton70
            // 
            this.simpleButton70.AllowFocus = false;
            this.simpleButton70.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton70.Appearance.Options.UseFont = true;
            this.simpleButton70.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton70.Image")));
            this.simpleButton70.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButton70.Location = new System.Drawing.Point(1, 47);
            this.simpleButton70.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton70.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton70.Name = "simpleButton70";
            this.simpleButton70.Size = new System.Drawing.Size(47, 46);
            this.simpleButton70.TabIndex = 106;
            this.simpleButton70.TabStop = false;
            this.simpleButton70.Tag = "{LEFT}";
            this.simpleButton70.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton70.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // simpleButton71
            // 
            this.simpleButton71.AllowFocus = false;
            this.simpleButton71.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton71.Appearance.Options.UseFont = true;
            this.simpleButton71.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton71.Image")));
            this.simpleButton71.Location = new System.Drawing.Point(49, 0);
            this.simpleButton71.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton71.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton71.Name = "simpleButton71";
            this.simpleButton71.Size = new System.Drawing.Size(47, 46);
            this.simpleButton71.TabIndex = 105;
            this.simpleButton71.TabStop = false;
            this.simpleButton71.Tag = "{UP}";
            this.simpleButton71.MouseDown += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseDown);
            this.simpleButton71.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton_MouseUp);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(12, 12);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "Lock");
            // 
            // frmScrollPad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(310, 92);
            this.Controls.Add(this.simpleButton68);
            this.Controls.Add(this.simpleButton69);
            this.Controls.Add(this.simpleButton70);
            this.Controls.Add(this.simpleButton71);
            this.Controls.Add(this.simpleButton62);
            this.Controls.Add(this.simpleButton66);
            this.Controls.Add(this.simpleButton67);
            this.Controls.Add(this.simpleButton63);
            this.Controls.Add(this.simpleButton64);
            this.Controls.Add(this.simpleButton65);
            this.KeyPreview = true;
            this.Name = "frmScrollPad";
            this.Text = "frmScrollPad";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmScrollPad_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton63;
        private DevExpress.XtraEditors.SimpleButton simpleButton64;
        private DevExpress.XtraEditors.SimpleButton simpleButton65;
        private DevExpress.XtraEditors.SimpleButton simpleButton62;
        private DevExpress.XtraEditors.SimpleButton simpleButton66;
        private DevExpress.XtraEditors.SimpleButton simpleButton67;
        private DevExpress.XtraEditors.SimpleButton simpleButton68;
        private DevExpress.XtraEditors.SimpleButton simpleButton69;
        private DevExpress.XtraEditors.SimpleButton simpleButton70;
        private DevExpress.XtraEditors.SimpleButton simpleButton71;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ImageCollection imageCollection2;
    }
}
