namespace Elvotor.Base.Document
{
    partial class frmDocSetFlagItem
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
            this.te_TName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ce_Color = new DevExpress.XtraEditors.ColorEdit();
            this.te_EName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_TName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_EName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_Color = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.sb_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.te_TName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_EName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_EName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // te_TName
            // 
            this.te_TName.EnterMoveNextControl = true;
            this.te_TName.Location = new System.Drawing.Point(63, 20);
            this.te_TName.Name = "te_TName";
            this.te_TName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_TName.Properties.Appearance.Options.UseFont = true;
            this.te_TName.Size = new System.Drawing.Size(311, 22);
            this.te_TName.StyleController = this.layoutControl1;
            this.te_TName.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ce_Color);
            this.layoutControl1.Controls.Add(this.te_TName);
            this.layoutControl1.Controls.Add(this.te_EName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(386, 117);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ce_Color
            // 
            this.ce_Color.EditValue = System.Drawing.Color.Empty;
            this.ce_Color.Location = new System.Drawing.Point(63, 85);
            this.ce_Color.Name = "ce_Color";
            this.ce_Color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ce_Color.Properties.ShowSystemColors = false;
            this.ce_Color.Properties.ShowWebColors = false;
            this.ce_Color.Properties.StoreColorAsInteger = true;
            this.ce_Color.Size = new System.Drawing.Size(311, 20);
            this.ce_Color.StyleController = this.layoutControl1;
            this.ce_Color.TabIndex = 4;
            // 
            // te_EName
            // 
            this.te_EName.EnterMoveNextControl = true;
            this.te_EName.Location = new System.Drawing.Point(63, 46);
            this.te_EName.Name = "te_EName";
            this.te_EName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_EName.Properties.Appearance.Options.UseFont = true;
            this.te_EName.Size = new System.Drawing.Size(311, 22);
            this.te_EName.StyleController = this.layoutControl1;
            this.te_EName.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowCustomizeChildren = false;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_TName,
            this.lci_EName,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.lci_Color});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(386, 117);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_TName
            // 
            this.lci_TName.Control = this.te_TName;
            this.lci_TName.CustomizationFormText = "layoutControlItem1";
            this.lci_TName.Location = new System.Drawing.Point(0, 8);
            this.lci_TName.Name = "lci_TName";
            this.lci_TName.Size = new System.Drawing.Size(366, 26);
            this.lci_TName.Tag = "%TDescription";
            this.lci_TName.Text = "lci_TName";
            this.lci_TName.TextSize = new System.Drawing.Size(48, 13);
            // 
            // lci_EName
            // 
            this.lci_EName.Control = this.te_EName;
            this.lci_EName.CustomizationFormText = "lci_EFullName";
            this.lci_EName.Location = new System.Drawing.Point(0, 34);
            this.lci_EName.Name = "lci_EName";
            this.lci_EName.Size = new System.Drawing.Size(366, 26);
            this.lci_EName.Tag = "%EDescription";
            this.lci_EName.Text = "lci_EName";
            this.lci_EName.TextSize = new System.Drawing.Size(48, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 60);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(366, 13);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(366, 8);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_Color
            // 
            this.lci_Color.Control = this.ce_Color;
            this.lci_Color.CustomizationFormText = "lci_Color";
            this.lci_Color.Location = new System.Drawing.Point(0, 73);
            this.lci_Color.Name = "lci_Color";
            this.lci_Color.Size = new System.Drawing.Size(366, 24);
            this.lci_Color.Tag = "%Color";
            this.lci_Color.Text = "lci_Color";
            this.lci_Color.TextSize = new System.Drawing.Size(48, 13);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.sb_Cancel);
            this.panelControl1.Controls.Add(this.sb_OK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 117);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(386, 42);
            this.panelControl1.TabIndex = 6;
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_Cancel.Location = new System.Drawing.Point(301, 9);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(75, 23);
            this.sb_Cancel.TabIndex = 3;
            this.sb_Cancel.Tag = "%Cancel";
            this.sb_Cancel.Text = "ยกเลิก";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // sb_OK
            // 
            this.sb_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_OK.Location = new System.Drawing.Point(220, 9);
            this.sb_OK.Name = "sb_OK";
            this.sb_OK.Size = new System.Drawing.Size(75, 23);
            this.sb_OK.TabIndex = 2;
            this.sb_OK.Tag = "%OK";
            this.sb_OK.Text = "ตกลง";
            this.sb_OK.Click += new System.EventHandler(this.sb_OK_Click);
            // 
            // frmDocSetFlagItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sb_Cancel;
            this.ClientSize = new System.Drawing.Size(386, 159);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDocSetFlagItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            this.Text = "frmDocSetFlagItem";
            ((System.ComponentModel.ISupportInitialize)(this.te_TName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_Color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_EName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_EName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit te_TName;
        private DevExpress.XtraEditors.TextEdit te_EName;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lci_TName;
        private DevExpress.XtraLayout.LayoutControlItem lci_EName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;
        private DevExpress.XtraEditors.SimpleButton sb_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ColorEdit ce_Color;
        private DevExpress.XtraLayout.LayoutControlItem lci_Color;
    }
}
