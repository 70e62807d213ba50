namespace Elvotor.Base.Master
{
    partial class frmSetLU_UnitMeasure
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
            this.te_TFullName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.te_ELUName = new DevExpress.XtraEditors.TextEdit();
            this.te_TLUName = new DevExpress.XtraEditors.TextEdit();
            this.te_EFullName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_TFullName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_EFullName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_TLUName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ELUName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.sb_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.te_TFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_ELUName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_TLUName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_EFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_EFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TLUName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ELUName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // te_TFullName
            // 
            this.te_TFullName.EnterMoveNextControl = true;
            this.te_TFullName.Location = new System.Drawing.Point(48, 46);
            this.te_TFullName.Name = "te_TFullName";
            this.te_TFullName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_TFullName.Properties.Appearance.Options.UseFont = true;
            this.te_TFullName.Size = new System.Drawing.Size(330, 22);
            this.te_TFullName.StyleController = this.layoutControl1;
            this.te_TFullName.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.te_ELUName);
            this.layoutControl1.Controls.Add(this.te_TLUName);
            this.layoutControl1.Controls.Add(this.te_TFullName);
            this.layoutControl1.Controls.Add(this.te_EFullName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(390, 202);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // te_ELUName
            // 
            this.te_ELUName.EnterMoveNextControl = true;
            this.te_ELUName.Location = new System.Drawing.Point(48, 91);
            this.te_ELUName.Name = "te_ELUName";
            this.te_ELUName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_ELUName.Properties.Appearance.Options.UseFont = true;
            this.te_ELUName.Size = new System.Drawing.Size(330, 22);
            this.te_ELUName.StyleController = this.layoutControl1;
            this.te_ELUName.TabIndex = 2;
            // 
            // te_TLUName
            // 
            this.te_TLUName.EnterMoveNextControl = true;
            this.te_TLUName.Location = new System.Drawing.Point(48, 20);
            this.te_TLUName.Name = "te_TLUName";
            this.te_TLUName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_TLUName.Properties.Appearance.Options.UseFont = true;
            this.te_TLUName.Size = new System.Drawing.Size(330, 22);
            this.te_TLUName.StyleController = this.layoutControl1;
            this.te_TLUName.TabIndex = 0;
            // 
            // te_EFullName
            // 
            this.te_EFullName.EnterMoveNextControl = true;
            this.te_EFullName.Location = new System.Drawing.Point(48, 117);
            this.te_EFullName.Name = "te_EFullName";
            this.te_EFullName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_EFullName.Properties.Appearance.Options.UseFont = true;
            this.te_EFullName.Size = new System.Drawing.Size(330, 22);
            this.te_EFullName.StyleController = this.layoutControl1;
            this.te_EFullName.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_TFullName,
            this.lci_EFullName,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.lci_TLUName,
            this.lci_ELUName,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(390, 202);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_TFullName
            // 
            this.lci_TFullName.Control = this.te_TFullName;
            this.lci_TFullName.CustomizationFormText = "layoutControlItem1";
            this.lci_TFullName.Location = new System.Drawing.Point(0, 34);
            this.lci_TFullName.Name = "lci_TFullName";
            this.lci_TFullName.Size = new System.Drawing.Size(370, 26);
            this.lci_TFullName.Tag = "%TFullName";
            this.lci_TFullName.Text = "ชื่อเต็ม";
            this.lci_TFullName.TextSize = new System.Drawing.Size(32, 13);
            // 
            // lci_EFullName
            // 
            this.lci_EFullName.Control = this.te_EFullName;
            this.lci_EFullName.CustomizationFormText = "lci_EFullName";
            this.lci_EFullName.Location = new System.Drawing.Point(0, 105);
            this.lci_EFullName.Name = "lci_EFullName";
            this.lci_EFullName.Size = new System.Drawing.Size(370, 26);
            this.lci_EFullName.Tag = "%EFullName";
            this.lci_EFullName.Text = "ชื่อเต็ม";
            this.lci_EFullName.TextSize = new System.Drawing.Size(32, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 131);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(370, 51);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(370, 8);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_TLUName
            // 
            this.lci_TLUName.Control = this.te_TLUName;
            this.lci_TLUName.CustomizationFormText = "ชื่อย่อ";
            this.lci_TLUName.Location = new System.Drawing.Point(0, 8);
            this.lci_TLUName.Name = "lci_TLUName";
            this.lci_TLUName.Size = new System.Drawing.Size(370, 26);
            this.lci_TLUName.Tag = "%TAbbName";
            this.lci_TLUName.Text = "ชื่อย่อ";
            this.lci_TLUName.TextSize = new System.Drawing.Size(32, 13);
            // 
            // lci_ELUName
            // 
            this.lci_ELUName.Control = this.te_ELUName;
            this.lci_ELUName.CustomizationFormText = "ชื่อย่อ";
            this.lci_ELUName.Location = new System.Drawing.Point(0, 79);
            this.lci_ELUName.Name = "lci_ELUName";
            this.lci_ELUName.Size = new System.Drawing.Size(370, 26);
            this.lci_ELUName.Tag = "%EAbbName";
            this.lci_ELUName.Text = "ชื่อย่อ";
            this.lci_ELUName.TextSize = new System.Drawing.Size(32, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 60);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(370, 19);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.sb_Cancel);
            this.panelControl1.Controls.Add(this.sb_OK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 202);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(390, 42);
            this.panelControl1.TabIndex = 6;
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_Cancel.Location = new System.Drawing.Point(305, 9);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(75, 23);
            this.sb_Cancel.TabIndex = 1;
            this.sb_Cancel.Tag = "%Cancel";
            this.sb_Cancel.Text = "ยกเลิก";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // sb_OK
            // 
            this.sb_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_OK.Location = new System.Drawing.Point(224, 9);
            this.sb_OK.Name = "sb_OK";
            this.sb_OK.Size = new System.Drawing.Size(75, 23);
            this.sb_OK.TabIndex = 0;
            this.sb_OK.Tag = "%OK";
            this.sb_OK.Text = "ตกลง";
            this.sb_OK.Click += new System.EventHandler(this.sb_OK_Click);
            // 
            // frmSetLU_UnitMeasure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sb_Cancel;
            this.ClientSize = new System.Drawing.Size(390, 244);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetLU_UnitMeasure";
            this.Tag = "%UnitMeasure";
            this.Text = "frmSetLU_UnitMeasure";
            ((System.ComponentModel.ISupportInitialize)(this.te_TFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_ELUName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_TLUName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_EFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_EFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TLUName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ELUName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit te_TFullName;
        private DevExpress.XtraEditors.TextEdit te_EFullName;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lci_TFullName;
        private DevExpress.XtraLayout.LayoutControlItem lci_EFullName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;
        private DevExpress.XtraEditors.SimpleButton sb_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit te_ELUName;
        private DevExpress.XtraEditors.TextEdit te_TLUName;
        private DevExpress.XtraLayout.LayoutControlItem lci_TLUName;
        private DevExpress.XtraLayout.LayoutControlItem lci_ELUName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
