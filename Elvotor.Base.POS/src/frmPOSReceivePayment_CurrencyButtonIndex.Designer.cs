namespace Elvotor.Base.POS
{
    partial class frmPOSReceivePayment_CurrencyButtonIndex
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbSetting;
        private DevExpress.XtraEditors.SimpleButton sb_Cash15;
        private DevExpress.XtraEditors.SimpleButton sb_Cash14;
        private DevExpress.XtraEditors.SimpleButton sb_Cash13;
        private DevExpress.XtraEditors.SimpleButton sb_Cash12;
        private DevExpress.XtraEditors.SimpleButton sb_Cash11;
        private DevExpress.XtraEditors.SimpleButton sb_Cash10;
        private DevExpress.XtraEditors.SimpleButton sb_Cash9;
        private DevExpress.XtraEditors.SimpleButton sb_Cash8;
        private DevExpress.XtraEditors.SimpleButton sb_Cash7;
        private DevExpress.XtraEditors.SimpleButton sb_Cash6;
        private DevExpress.XtraEditors.SimpleButton sb_Cash5;
        private DevExpress.XtraEditors.SimpleButton sb_Cash4;
        private DevExpress.XtraEditors.SimpleButton sb_Cash3;
        private DevExpress.XtraEditors.SimpleButton sb_Cash2;
        private DevExpress.XtraEditors.SimpleButton sb_Cash1;

        public void GetAppearanceLanguage()
        {
            Elvotor.Util.PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            Elvotor.Util.PxAppearanceLanguage.ChangeControlText(this);

            sbSetting.Text = Elvotor.Resource.PxResource.SetText_TH_EN("รายการสกุลเงิน", "Currency Items");
        }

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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sbSetting = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.sb_Cash15 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash14 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash13 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash12 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash11 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash10 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash9 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash8 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash7 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash6 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash5 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash4 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash3 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash2 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.sbSetting);
            this.panelControl1.Controls.Add(this.sbOK);
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 285);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(541, 57);
            this.panelControl1.TabIndex = 16;
            // 
            // sbSetting
            // 
            this.sbSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbSetting.Appearance.Options.UseFont = true;
            this.sbSetting.Location = new System.Drawing.Point(19, 6);
            this.sbSetting.Name = "sbSetting";
            this.sbSetting.Size = new System.Drawing.Size(201, 38);
            this.sbSetting.TabIndex = 9;
            this.sbSetting.Tag = "";
            this.sbSetting.Text = "รายการสกุลเงิน";
            this.sbSetting.Click += new System.EventHandler(this.sbSetting_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Location = new System.Drawing.Point(344, 6);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(89, 38);
            this.sbOK.TabIndex = 8;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.Location = new System.Drawing.Point(439, 6);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(84, 38);
            this.sbCancel.TabIndex = 7;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(541, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 342);
            this.barDockControlBottom.Size = new System.Drawing.Size(541, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 340);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(543, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 340);
            // 
            // sb_Cash15
            // 
            this.sb_Cash15.AllowFocus = false;
            this.sb_Cash15.Appearance.Options.UseImage = true;
            this.sb_Cash15.Appearance.Options.UseTextOptions = true;
            this.sb_Cash15.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash15.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash15.Location = new System.Drawing.Point(425, 148);
            this.sb_Cash15.Name = "sb_Cash15";
            this.sb_Cash15.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash15.TabIndex = 201;
            // 
            // sb_Cash14
            // 
            this.sb_Cash14.AllowFocus = false;
            this.sb_Cash14.Appearance.Options.UseImage = true;
            this.sb_Cash14.Appearance.Options.UseTextOptions = true;
            this.sb_Cash14.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash14.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash14.Location = new System.Drawing.Point(324, 148);
            this.sb_Cash14.Name = "sb_Cash14";
            this.sb_Cash14.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash14.TabIndex = 200;
            // 
            // sb_Cash13
            // 
            this.sb_Cash13.AllowFocus = false;
            this.sb_Cash13.Appearance.Options.UseImage = true;
            this.sb_Cash13.Appearance.Options.UseTextOptions = true;
            this.sb_Cash13.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash13.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash13.Location = new System.Drawing.Point(223, 148);
            this.sb_Cash13.Name = "sb_Cash13";
            this.sb_Cash13.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash13.TabIndex = 199;
            // 
            // sb_Cash12
            // 
            this.sb_Cash12.AllowFocus = false;
            this.sb_Cash12.Appearance.Options.UseImage = true;
            this.sb_Cash12.Appearance.Options.UseTextOptions = true;
            this.sb_Cash12.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash12.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash12.Location = new System.Drawing.Point(122, 148);
            this.sb_Cash12.Name = "sb_Cash12";
            this.sb_Cash12.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash12.TabIndex = 198;
            // 
            // sb_Cash11
            // 
            this.sb_Cash11.AllowFocus = false;
            this.sb_Cash11.Appearance.Options.UseImage = true;
            this.sb_Cash11.Appearance.Options.UseTextOptions = true;
            this.sb_Cash11.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash11.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash11.Location = new System.Drawing.Point(21, 148);
            this.sb_Cash11.Name = "sb_Cash11";
            this.sb_Cash11.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash11.TabIndex = 197;
            // 
            // sb_Cash10
            // 
            this.sb_Cash10.AllowFocus = false;
            this.sb_Cash10.Appearance.Options.UseImage = true;
            this.sb_Cash10.Appearance.Options.UseTextOptions = true;
            this.sb_Cash10.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash10.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash10.Location = new System.Drawing.Point(425, 83);
            this.sb_Cash10.Name = "sb_Cash10";
            this.sb_Cash10.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash10.TabIndex = 196;
            // 
            // sb_Cash9
            // 
            this.sb_Cash9.AllowFocus = false;
            this.sb_Cash9.Appearance.Options.UseImage = true;
            this.sb_Cash9.Appearance.Options.UseTextOptions = true;
            this.sb_Cash9.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash9.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash9.Location = new System.Drawing.Point(324, 83);
            this.sb_Cash9.Name = "sb_Cash9";
            this.sb_Cash9.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash9.TabIndex = 195;
            // 
            // sb_Cash8
            // 
            this.sb_Cash8.AllowFocus = false;
            this.sb_Cash8.Appearance.Options.UseImage = true;
            this.sb_Cash8.Appearance.Options.UseTextOptions = true;
            this.sb_Cash8.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash8.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash8.Location = new System.Drawing.Point(223, 83);
            this.sb_Cash8.Name = "sb_Cash8";
            this.sb_Cash8.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash8.TabIndex = 194;
            // 
            // sb_Cash7
            // 
            this.sb_Cash7.AllowFocus = false;
            this.sb_Cash7.Appearance.Options.UseImage = true;
            this.sb_Cash7.Appearance.Options.UseTextOptions = true;
            this.sb_Cash7.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash7.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash7.Location = new System.Drawing.Point(122, 83);
            this.sb_Cash7.Name = "sb_Cash7";
            this.sb_Cash7.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash7.TabIndex = 193;
            // 
            // sb_Cash6
            // 
            this.sb_Cash6.AllowFocus = false;
            this.sb_Cash6.Appearance.Options.UseImage = true;
            this.sb_Cash6.Appearance.Options.UseTextOptions = true;
            this.sb_Cash6.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash6.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash6.Location = new System.Drawing.Point(21, 83);
            this.sb_Cash6.Name = "sb_Cash6";
            this.sb_Cash6.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash6.TabIndex = 192;
            // 
            // sb_Cash5
            // 
            this.sb_Cash5.AllowFocus = false;
            this.sb_Cash5.Appearance.Options.UseTextOptions = true;
            this.sb_Cash5.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash5.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash5.Location = new System.Drawing.Point(425, 18);
            this.sb_Cash5.Name = "sb_Cash5";
            this.sb_Cash5.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash5.TabIndex = 191;
            // 
            // sb_Cash4
            // 
            this.sb_Cash4.AllowFocus = false;
            this.sb_Cash4.Appearance.Options.UseImage = true;
            this.sb_Cash4.Appearance.Options.UseTextOptions = true;
            this.sb_Cash4.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash4.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash4.Location = new System.Drawing.Point(324, 18);
            this.sb_Cash4.Name = "sb_Cash4";
            this.sb_Cash4.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash4.TabIndex = 190;
            // 
            // sb_Cash3
            // 
            this.sb_Cash3.AllowFocus = false;
            this.sb_Cash3.Appearance.Options.UseImage = true;
            this.sb_Cash3.Appearance.Options.UseTextOptions = true;
            this.sb_Cash3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash3.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash3.Location = new System.Drawing.Point(223, 18);
            this.sb_Cash3.Name = "sb_Cash3";
            this.sb_Cash3.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash3.TabIndex = 189;
            // 
            // sb_Cash2
            // 
            this.sb_Cash2.AllowFocus = false;
            this.sb_Cash2.Appearance.Options.UseImage = true;
            this.sb_Cash2.Appearance.Options.UseTextOptions = true;
            this.sb_Cash2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash2.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash2.Location = new System.Drawing.Point(122, 18);
            this.sb_Cash2.Name = "sb_Cash2";
            this.sb_Cash2.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash2.TabIndex = 188;
            // 
            // sb_Cash1
            // 
            this.sb_Cash1.AllowFocus = false;
            this.sb_Cash1.Appearance.Options.UseImage = true;
            this.sb_Cash1.Appearance.Options.UseTextOptions = true;
            this.sb_Cash1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash1.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sb_Cash1.Location = new System.Drawing.Point(21, 18);
            this.sb_Cash1.Name = "sb_Cash1";
            this.sb_Cash1.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash1.TabIndex = 187;
            // 
            // frmPOSReceivePayment_CurrencyButtonIndex
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 344);
            this.Controls.Add(this.sb_Cash15);
            this.Controls.Add(this.sb_Cash14);
            this.Controls.Add(this.sb_Cash13);
            this.Controls.Add(this.sb_Cash12);
            this.Controls.Add(this.sb_Cash11);
            this.Controls.Add(this.sb_Cash10);
            this.Controls.Add(this.sb_Cash9);
            this.Controls.Add(this.sb_Cash8);
            this.Controls.Add(this.sb_Cash7);
            this.Controls.Add(this.sb_Cash6);
            this.Controls.Add(this.sb_Cash5);
            this.Controls.Add(this.sb_Cash4);
            this.Controls.Add(this.sb_Cash3);
            this.Controls.Add(this.sb_Cash2);
            this.Controls.Add(this.sb_Cash1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmPOSReceivePayment_CurrencyButtonIndex";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
