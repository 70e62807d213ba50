namespace Elvotor.Base.POS
{
    partial class frmTranCharge
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.te_Charge = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pc_NumPad = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.te_Charge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).BeginInit();
            this.SuspendLayout();
            // 
            // te_Charge
            // 
            this.te_Charge.Location = new System.Drawing.Point(18, 29);
            this.te_Charge.Margin = new System.Windows.Forms.Padding(4);
            this.te_Charge.Name = "te_Charge";
            this.te_Charge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.te_Charge.Properties.Appearance.Options.UseFont = true;
            this.te_Charge.Properties.DisplayFormat.FormatString = "##0.00\"%\"";
            this.te_Charge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Charge.Properties.EditFormat.FormatString = "##0.00";
            this.te_Charge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Charge.Size = new System.Drawing.Size(493, 26);
            this.te_Charge.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(18, 5);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 19);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "%Charge%";
            this.labelControl1.Text = "ชาร์จ %";
            // 
            // pc_NumPad
            // 
            this.pc_NumPad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_NumPad.Location = new System.Drawing.Point(18, 67);
            this.pc_NumPad.Margin = new System.Windows.Forms.Padding(4);
            this.pc_NumPad.Name = "pc_NumPad";
            this.pc_NumPad.Size = new System.Drawing.Size(493, 289);
            this.pc_NumPad.TabIndex = 2;
            // 
            // frmTranCharge
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 368);
            this.ControlBox = false;
            this.Controls.Add(this.pc_NumPad);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.te_Charge);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTranCharge";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTranCharge_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.te_Charge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit te_Charge;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl pc_NumPad;


    }
}
