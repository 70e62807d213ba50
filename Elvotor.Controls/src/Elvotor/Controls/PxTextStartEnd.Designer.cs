namespace Elvotor.Controls
{
    partial class PxTextStartEnd
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.te_Start = new DevExpress.XtraEditors.TextEdit();
            this.te_End = new DevExpress.XtraEditors.TextEdit();
            this.lbStart = new DevExpress.XtraEditors.LabelControl();
            this.lbEnd = new DevExpress.XtraEditors.LabelControl();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.te_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_End.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // te_Start
            // 
            this.te_Start.Location = new System.Drawing.Point(99, 19);
            this.te_Start.Name = "te_Start";
            this.te_Start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.te_Start.Properties.Appearance.Options.UseFont = true;
            this.te_Start.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_Start.Size = new System.Drawing.Size(174, 20);
            this.te_Start.TabIndex = 0;
            // 
            // te_End
            // 
            this.te_End.Location = new System.Drawing.Point(99, 45);
            this.te_End.Name = "te_End";
            this.te_End.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.te_End.Properties.Appearance.Options.UseFont = true;
            this.te_End.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_End.Size = new System.Drawing.Size(174, 20);
            this.te_End.TabIndex = 1;
            // 
            // lbStart
            // 
            this.lbStart.Location = new System.Drawing.Point(25, 22);
            this.lbStart.Name = "lbStart";
            this.lbStart.Size = new System.Drawing.Size(63, 13);
            this.lbStart.TabIndex = 2;
            this.lbStart.Text = "labelControl1";
            // 
            // lbEnd
            // 
            this.lbEnd.Location = new System.Drawing.Point(25, 49);
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Size = new System.Drawing.Size(63, 13);
            this.lbEnd.TabIndex = 3;
            this.lbEnd.Text = "labelControl2";
            // 
            // sbOK
            // 
            this.sbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOK.Location = new System.Drawing.Point(153, 107);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(57, 23);
            this.sbOK.TabIndex = 4;
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(216, 107);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(57, 23);
            this.sbCancel.TabIndex = 5;
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // PxTextStartEnd
            // 
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.lbEnd);
            this.Controls.Add(this.lbStart);
            this.Controls.Add(this.te_End);
            this.Controls.Add(this.te_Start);
            this.Location = new System.Drawing.Point(-89, 77);
            this.Name = "PxTextStartEnd";
            this.Size = new System.Drawing.Size(290, 143);
            ((System.ComponentModel.ISupportInitialize)(this.te_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_End.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit te_Start;
        private DevExpress.XtraEditors.TextEdit te_End;
        private DevExpress.XtraEditors.LabelControl lbStart;
        private DevExpress.XtraEditors.LabelControl lbEnd;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
    }
}
