namespace Elvotor.Base.DataCollector
{
    partial class frmSentLookup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSentLookup));
            this.icbe_SerialPort = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.sbSend = new DevExpress.XtraEditors.SimpleButton();
            this.cp = new AxCipherAGBLib.AxCipherAGB();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sbClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_BaudRate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_SentVia = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pxHeadLine2 = new Elvotor.Controls.PxHeadLine();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SerialPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_BaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SentVia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // icbe_SerialPort
            // 
            this.icbe_SerialPort.Location = new System.Drawing.Point(86, 264);
            this.icbe_SerialPort.Name = "icbe_SerialPort";
            this.icbe_SerialPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SerialPort.Size = new System.Drawing.Size(107, 20);
            this.icbe_SerialPort.TabIndex = 0;
            // 
            // sbSend
            // 
            this.sbSend.Location = new System.Drawing.Point(631, 87);
            this.sbSend.Name = "sbSend";
            this.sbSend.Size = new System.Drawing.Size(115, 85);
            this.sbSend.TabIndex = 1;
            this.sbSend.Text = "Sent Lookup";
            this.sbSend.Click += new System.EventHandler(this.sbSent_Click);
            // 
            // cp
            // 
            this.cp.Enabled = true;
            this.cp.Location = new System.Drawing.Point(-1, 0);
            this.cp.Name = "cp";
            this.cp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("cp.OcxState")));
            this.cp.Size = new System.Drawing.Size(40, 40);
            this.cp.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 267);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "COM Port:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl2.Location = new System.Drawing.Point(21, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(604, 163);
            this.labelControl2.TabIndex = 4;
            // 
            // sbClose
            // 
            this.sbClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbClose.Location = new System.Drawing.Point(662, 262);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new System.Drawing.Size(84, 23);
            this.sbClose.TabIndex = 5;
            this.sbClose.Tag = "%Close";
            this.sbClose.Text = "ปิด";
            this.sbClose.Click += new System.EventHandler(this.sbClose_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(209, 268);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Baud Rate:";
            // 
            // icbe_BaudRate
            // 
            this.icbe_BaudRate.EditValue = 115200;
            this.icbe_BaudRate.Location = new System.Drawing.Point(269, 265);
            this.icbe_BaudRate.Name = "icbe_BaudRate";
            this.icbe_BaudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_BaudRate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("115200", 115200, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("57600", 57600, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("38400", 38400, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("19200", 19200, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("9600", 9600, -1)});
            this.icbe_BaudRate.Size = new System.Drawing.Size(107, 20);
            this.icbe_BaudRate.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(394, 267);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Send Via:";
            // 
            // icbe_SentVia
            // 
            this.icbe_SentVia.EditValue = 1;
            this.icbe_SentVia.Location = new System.Drawing.Point(445, 264);
            this.icbe_SentVia.Name = "icbe_SendVia";
            this.icbe_SentVia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SentVia.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RS232 or IrDA", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cradle-IR", 1, -1)});
            this.icbe_SentVia.Size = new System.Drawing.Size(107, 20);
            this.icbe_SentVia.TabIndex = 8;
            // 
            // pxHeadLine2
            // 
            this.pxHeadLine2.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine2.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine2.Location = new System.Drawing.Point(21, 12);
            this.pxHeadLine2.Name = "pxHeadLine2";
            this.pxHeadLine2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine2.Size = new System.Drawing.Size(725, 16);
            this.pxHeadLine2.TabIndex = 11;
            this.pxHeadLine2.Text = "Step to process";
            // 
            // pxHeadLine1
            // 
            this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new System.Drawing.Point(21, 236);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new System.Drawing.Size(725, 16);
            this.pxHeadLine1.TabIndex = 10;
            this.pxHeadLine1.Text = "Communication Setting";
            // 
            // frmSentLookup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbClose;
            this.ClientSize = new System.Drawing.Size(768, 306);
            this.Controls.Add(this.pxHeadLine2);
            this.Controls.Add(this.pxHeadLine1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.icbe_SentVia);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.icbe_BaudRate);
            this.Controls.Add(this.sbClose);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cp);
            this.Controls.Add(this.sbSend);
            this.Controls.Add(this.icbe_SerialPort);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSentLookup";
            this.Text = "Sent Lookup";
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SerialPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_BaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SentVia.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_SerialPort;
        private DevExpress.XtraEditors.SimpleButton sbSend;
        private AxCipherAGBLib.AxCipherAGB cp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton sbClose;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_BaudRate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_SentVia;
        private Elvotor.Controls.PxHeadLine pxHeadLine1;
        private Elvotor.Controls.PxHeadLine pxHeadLine2;

    }
}
