namespace Elvotor.Data
{
    partial class frmSetCustomizeVersion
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
            this.Ixrenex = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Nature = new DevExpress.XtraEditors.SimpleButton();
            this.NonCustomize = new DevExpress.XtraEditors.SimpleButton();
            this.Fenlerio = new DevExpress.XtraEditors.SimpleButton();
            this.Obvalin = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // Ixrenex
            // 
            this.Ixrenex.Location = new System.Drawing.Point(12, 40);
            this.Ixrenex.Name = "Ixrenex";
            this.Ixrenex.Size = new System.Drawing.Size(119, 23);
            this.Ixrenex.TabIndex = 0;
            this.Ixrenex.Text = "Ixrenex";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(521, 29);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "labelControl1";
            // 
            // Nature
            // 
            this.Nature.Location = new System.Drawing.Point(12, 69);
            this.Nature.Name = "Nature";
            this.Nature.Size = new System.Drawing.Size(119, 23);
            this.Nature.TabIndex = 2;
            this.Nature.Text = "Nature";
            // 
            // NonCustomize
            // 
            this.NonCustomize.Location = new System.Drawing.Point(390, 12);
            this.NonCustomize.Name = "NonCustomize";
            this.NonCustomize.Size = new System.Drawing.Size(119, 23);
            this.NonCustomize.TabIndex = 3;
            this.NonCustomize.Text = "Non-Customize";
            this.NonCustomize.Click += new System.EventHandler(this.NonCustomize_Click);
            // 
            // Fenlerio
            // 
            this.Fenlerio.Location = new System.Drawing.Point(149, 40);
            this.Fenlerio.Name = "Fenlerio";
            this.Fenlerio.Size = new System.Drawing.Size(119, 23);
            this.Fenlerio.TabIndex = 4;
            this.Fenlerio.Text = "Fenlerio";
            // 
            // Obvalin
            // 
            this.Obvalin.Location = new System.Drawing.Point(149, 69);
            this.Obvalin.Name = "Obvalin";
            this.Obvalin.Size = new System.Drawing.Size(119, 23);
            this.Obvalin.TabIndex = 5;
            this.Obvalin.Text = "Obvalin";
            // 
            // frmSetCustomizeVersion
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 222);
            this.Controls.Add(this.Obvalin);
            this.Controls.Add(this.Fenlerio);
            this.Controls.Add(this.NonCustomize);
            this.Controls.Add(this.Nature);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.Ixrenex);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetCustomizeVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton Ixrenex;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton Nature;
        private DevExpress.XtraEditors.SimpleButton NonCustomize;
        private DevExpress.XtraEditors.SimpleButton Fenlerio;
        private DevExpress.XtraEditors.SimpleButton Obvalin;

    }
}
