namespace Elvotor.Base.Master {
    partial class frmGetBH {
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
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.Panel_Main = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbRemoveAll = new DevExpress.XtraEditors.SimpleButton();
            this.lv_SelectedBH = new System.Windows.Forms.ListView();
            this.sbRemove = new DevExpress.XtraEditors.SimpleButton();
            this.sbSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn_Id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_Level = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_BHName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_Main)).BeginInit();
            this.Panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            this.SuspendLayout();
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOK.Location = new System.Drawing.Point(542, 480);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(75, 23);
            this.sbOK.TabIndex = 0;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(623, 480);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 23);
            this.sbCancel.TabIndex = 1;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // Panel_Main
            // 
            this.Panel_Main.Controls.Add(this.labelControl2);
            this.Panel_Main.Controls.Add(this.labelControl1);
            this.Panel_Main.Controls.Add(this.sbRemoveAll);
            this.Panel_Main.Controls.Add(this.lv_SelectedBH);
            this.Panel_Main.Controls.Add(this.sbRemove);
            this.Panel_Main.Controls.Add(this.sbSelectAll);
            this.Panel_Main.Controls.Add(this.treeList);
            this.Panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Main.Location = new System.Drawing.Point(0, 0);
            this.Panel_Main.Name = "Panel_Main";
            this.Panel_Main.Size = new System.Drawing.Size(717, 517);
            this.Panel_Main.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(408, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "Selected Branchs";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(98, 13);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "All Available Branchs";
            // 
            // sbRemoveAll
            // 
            this.sbRemoveAll.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbRemoveAll.Appearance.Options.UseFont = true;
            this.sbRemoveAll.Location = new System.Drawing.Point(312, 171);
            this.sbRemoveAll.Name = "sbRemoveAll";
            this.sbRemoveAll.Size = new System.Drawing.Size(90, 23);
            this.sbRemoveAll.TabIndex = 21;
            this.sbRemoveAll.Tag = "%RemoveAll";
            this.sbRemoveAll.Text = "<< ลบทั้งหมด";
            // 
            // lv_SelectedBH
            // 
            this.lv_SelectedBH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lv_SelectedBH.Location = new System.Drawing.Point(408, 29);
            this.lv_SelectedBH.Name = "lv_SelectedBH";
            this.lv_SelectedBH.Size = new System.Drawing.Size(289, 434);
            this.lv_SelectedBH.TabIndex = 20;
            this.lv_SelectedBH.TileSize = new System.Drawing.Size(200, 15);
            this.lv_SelectedBH.UseCompatibleStateImageBehavior = false;
            this.lv_SelectedBH.View = System.Windows.Forms.View.Tile;
            // 
            // sbRemove
            // 
            this.sbRemove.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbRemove.Appearance.Options.UseFont = true;
            this.sbRemove.Location = new System.Drawing.Point(312, 142);
            this.sbRemove.Name = "sbRemove";
            this.sbRemove.Size = new System.Drawing.Size(90, 23);
            this.sbRemove.TabIndex = 19;
            this.sbRemove.Tag = "%Remove";
            this.sbRemove.Text = "<   ลบออก     ";
            // 
            // sbSelectAll
            // 
            this.sbSelectAll.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbSelectAll.Appearance.Options.UseFont = true;
            this.sbSelectAll.Location = new System.Drawing.Point(312, 98);
            this.sbSelectAll.Name = "sbSelectAll";
            this.sbSelectAll.Size = new System.Drawing.Size(90, 23);
            this.sbSelectAll.TabIndex = 18;
            this.sbSelectAll.Tag = "%SelectAll";
            this.sbSelectAll.Text = "เลือกทั้งหมด >>";
            // 
            // treeList
            // 
            this.treeList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeList.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeList.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList.Appearance.FocusedCell.Options.UseFont = true;
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn_Id,
            this.treeListColumn_Level,
            this.treeListColumn_BHName});
            this.treeList.ImageIndexFieldName = "Level";
            this.treeList.KeyFieldName = "Id";
            this.treeList.Location = new System.Drawing.Point(15, 29);
            this.treeList.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.treeList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.AutoFocusNewNode = true;
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsView.ShowCheckBoxes = true;
            this.treeList.OptionsView.ShowColumns = false;
            this.treeList.OptionsView.ShowHorzLines = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.ParentFieldName = "ParentId";
            this.treeList.Size = new System.Drawing.Size(291, 434);
            this.treeList.TabIndex = 17;
            // 
            // treeListColumn_Id
            // 
            this.treeListColumn_Id.Caption = "Id";
            this.treeListColumn_Id.FieldName = "Id";
            this.treeListColumn_Id.Name = "treeListColumn_Id";
            // 
            // treeListColumn_Level
            // 
            this.treeListColumn_Level.Caption = "Level";
            this.treeListColumn_Level.FieldName = "Level";
            this.treeListColumn_Level.Name = "treeListColumn_Level";
            // 
            // treeListColumn_BHName
            // 
            this.treeListColumn_BHName.Caption = "BHName";
            this.treeListColumn_BHName.FieldName = "BHName";
            this.treeListColumn_BHName.MinWidth = 35;
            this.treeListColumn_BHName.Name = "treeListColumn_BHName";
            this.treeListColumn_BHName.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Count;
            this.treeListColumn_BHName.Visible = true;
            this.treeListColumn_BHName.VisibleIndex = 0;
            this.treeListColumn_BHName.Width = 206;
            // 
            // frmGetBH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(717, 517);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.Panel_Main);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetBH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%SelectBranch";
            this.Text = "เลือกสาขา";
            ((System.ComponentModel.ISupportInitialize)(this.Panel_Main)).EndInit();
            this.Panel_Main.ResumeLayout(false);
            this.Panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbRemoveAll;
        private System.Windows.Forms.ListView lv_SelectedBH;
        private DevExpress.XtraEditors.SimpleButton sbRemove;
        private DevExpress.XtraEditors.SimpleButton sbSelectAll;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Id;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Level;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_BHName;
        public DevExpress.XtraEditors.PanelControl Panel_Main;
        public DevExpress.XtraEditors.SimpleButton sbOK;
    }
}
