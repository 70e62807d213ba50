namespace Elvotor.User
{
    partial class frmSetUR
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetUR));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.lc_ModuleName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlUR = new DevExpress.XtraGrid.GridControl();
            this.gridViewUR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.UR_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UR_USType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rImageComboBox_USType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.UR_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UR_FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbRemove_US = new DevExpress.XtraEditors.SimpleButton();
            this.sbAdd_US = new DevExpress.XtraEditors.SimpleButton();
            this.lc_RightOf = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.clbc_Action = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbEditMode = new DevExpress.XtraEditors.SimpleButton();
            this.sbClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_USType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clbc_Action)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Group");
            this.imageList1.Images.SetKeyName(1, "User");
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Location = new System.Drawing.Point(222, 386);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(75, 23);
            this.sbOK.TabIndex = 2;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.Location = new System.Drawing.Point(303, 386);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 23);
            this.sbCancel.TabIndex = 3;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // lc_ModuleName
            // 
            this.lc_ModuleName.Appearance.Font = new System.Drawing.Font("Tahoma", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_ModuleName.Appearance.Options.UseFont = true;
            this.lc_ModuleName.Location = new System.Drawing.Point(12, 10);
            this.lc_ModuleName.Name = "lc_ModuleName";
            this.lc_ModuleName.Size = new System.Drawing.Size(94, 17);
            this.lc_ModuleName.TabIndex = 4;
            this.lc_ModuleName.Text = "Module Name";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Tag = "%GroupOrUserName";
            this.labelControl2.Text = "ชื่อผู้ใช้หรือกลุ่ม";
            // 
            // gridControlUR
            // 
            this.gridControlUR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlUR.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlUR.Location = new System.Drawing.Point(12, 53);
            this.gridControlUR.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.gridControlUR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlUR.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlUR.MainView = this.gridViewUR;
            this.gridControlUR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlUR.Name = "gridControlUR";
            this.gridControlUR.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rImageComboBox_USType});
            this.gridControlUR.Size = new System.Drawing.Size(367, 129);
            this.gridControlUR.TabIndex = 6;
            this.gridControlUR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUR});
            // 
            // gridViewUR
            // 
            this.gridViewUR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.UR_Id,
            this.UR_USType,
            this.UR_Name,
            this.UR_FullName});
            this.gridViewUR.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewUR.GridControl = this.gridControlUR;
            this.gridViewUR.Name = "gridViewUR";
            this.gridViewUR.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewUR.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewUR.OptionsBehavior.Editable = false;
            this.gridViewUR.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUR.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewUR.OptionsSelection.MultiSelect = true;
            this.gridViewUR.OptionsView.ShowColumnHeaders = false;
            this.gridViewUR.OptionsView.ShowGroupPanel = false;
            this.gridViewUR.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewUR.OptionsView.ShowIndicator = false;
            this.gridViewUR.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewUR.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewUR_SelectionChanged);
            // 
            // UR_Id
            // 
            this.UR_Id.Caption = "US_Id";
            this.UR_Id.FieldName = "US_Id";
            this.UR_Id.Name = "UR_Id";
            // 
            // UR_USType
            // 
            this.UR_USType.Caption = "USType";
            this.UR_USType.ColumnEdit = this.rImageComboBox_USType;
            this.UR_USType.FieldName = "USType";
            this.UR_USType.Name = "UR_USType";
            this.UR_USType.OptionsColumn.AllowEdit = false;
            this.UR_USType.OptionsColumn.AllowFocus = false;
            this.UR_USType.OptionsColumn.AllowSize = false;
            this.UR_USType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.UR_USType.OptionsColumn.FixedWidth = true;
            this.UR_USType.OptionsColumn.ReadOnly = true;
            this.UR_USType.OptionsColumn.ShowCaption = false;
            this.UR_USType.Visible = true;
            this.UR_USType.VisibleIndex = 0;
            this.UR_USType.Width = 24;
            // 
            // rImageComboBox_USType
            // 
            this.rImageComboBox_USType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_USType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1)});
            this.rImageComboBox_USType.Name = "rImageComboBox_USType";
            this.rImageComboBox_USType.ReadOnly = true;
            this.rImageComboBox_USType.SmallImages = this.imageList1;
            // 
            // UR_Name
            // 
            this.UR_Name.Caption = "ชื่อ";
            this.UR_Name.FieldName = "Name";
            this.UR_Name.Name = "UR_Name";
            this.UR_Name.Visible = true;
            this.UR_Name.VisibleIndex = 1;
            this.UR_Name.Width = 115;
            // 
            // UR_FullName
            // 
            this.UR_FullName.Caption = "ชื่อเต็ม";
            this.UR_FullName.FieldName = "FullName";
            this.UR_FullName.Name = "UR_FullName";
            this.UR_FullName.Visible = true;
            this.UR_FullName.VisibleIndex = 2;
            this.UR_FullName.Width = 207;
            // 
            // sbRemove_US
            // 
            this.sbRemove_US.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRemove_US.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbRemove_US.Appearance.Options.UseFont = true;
            this.sbRemove_US.Enabled = false;
            this.sbRemove_US.Location = new System.Drawing.Point(318, 189);
            this.sbRemove_US.Name = "sbRemove_US";
            this.sbRemove_US.Size = new System.Drawing.Size(60, 23);
            this.sbRemove_US.TabIndex = 23;
            this.sbRemove_US.Tag = "%Remove";
            this.sbRemove_US.Text = "ลบออก";
            this.sbRemove_US.Click += new System.EventHandler(this.sbRemove_US_Click);
            // 
            // sbAdd_US
            // 
            this.sbAdd_US.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbAdd_US.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbAdd_US.Appearance.Options.UseFont = true;
            this.sbAdd_US.Location = new System.Drawing.Point(252, 189);
            this.sbAdd_US.Name = "sbAdd_US";
            this.sbAdd_US.Size = new System.Drawing.Size(60, 23);
            this.sbAdd_US.TabIndex = 22;
            this.sbAdd_US.Tag = "%Add";
            this.sbAdd_US.Text = "เพิ่ม";
            this.sbAdd_US.Click += new System.EventHandler(this.sbAdd_US_Click);
            // 
            // lc_RightOf
            // 
            this.lc_RightOf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_RightOf.Appearance.Options.UseFont = true;
            this.lc_RightOf.Location = new System.Drawing.Point(114, 215);
            this.lc_RightOf.Name = "lc_RightOf";
            this.lc_RightOf.Size = new System.Drawing.Size(63, 14);
            this.lc_RightOf.TabIndex = 25;
            this.lc_RightOf.Text = "สิทธิของ ...";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl1.Controls.Add(this.clbc_Action);
            this.panelControl1.Location = new System.Drawing.Point(12, 235);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(10);
            this.panelControl1.Size = new System.Drawing.Size(366, 137);
            this.panelControl1.TabIndex = 30;
            // 
            // clbc_Action
            // 
            this.clbc_Action.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clbc_Action.CheckOnClick = true;
            this.clbc_Action.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbc_Action.Enabled = false;
            this.clbc_Action.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", " AAAA"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", " BBBB"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", " CCCC")});
            this.clbc_Action.Location = new System.Drawing.Point(13, 13);
            this.clbc_Action.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.clbc_Action.LookAndFeel.UseDefaultLookAndFeel = false;
            this.clbc_Action.Name = "clbc_Action";
            this.clbc_Action.Size = new System.Drawing.Size(340, 111);
            this.clbc_Action.TabIndex = 30;
            this.clbc_Action.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clbc_RightValue_ItemCheck);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 215);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 14);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Tag = "%PermissionFor";
            this.labelControl1.Text = "สิทธิของ ";
            // 
            // sbEditMode
            // 
            this.sbEditMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbEditMode.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbEditMode.Appearance.Options.UseFont = true;
            this.sbEditMode.Location = new System.Drawing.Point(303, 189);
            this.sbEditMode.Name = "sbEditMode";
            this.sbEditMode.Size = new System.Drawing.Size(75, 23);
            this.sbEditMode.TabIndex = 32;
            this.sbEditMode.Tag = "%Edit";
            this.sbEditMode.Text = "แก้ไข";
            this.sbEditMode.Click += new System.EventHandler(this.sbEditMode_Click);
            // 
            // sbClose
            // 
            this.sbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbClose.Appearance.Options.UseFont = true;
            this.sbClose.Location = new System.Drawing.Point(303, 386);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new System.Drawing.Size(75, 23);
            this.sbClose.TabIndex = 33;
            this.sbClose.Tag = "%Close";
            this.sbClose.Text = "ปิด";
            this.sbClose.Click += new System.EventHandler(this.sbClose_Click);
            // 
            // frmSetUR
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 421);
            this.Controls.Add(this.sbClose);
            this.Controls.Add(this.sbEditMode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lc_RightOf);
            this.Controls.Add(this.sbRemove_US);
            this.Controls.Add(this.sbAdd_US);
            this.Controls.Add(this.gridControlUR);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lc_ModuleName);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetUR";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%PermissionSetting";
            this.Text = "กำหนดสิทธิการใช้งาน";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSetUR_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSetUR_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_USType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clbc_Action)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lc_ModuleName;
        private DevExpress.XtraGrid.GridControl gridControlUR;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUR;
        private DevExpress.XtraGrid.Columns.GridColumn UR_USType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rImageComboBox_USType;
        private DevExpress.XtraGrid.Columns.GridColumn UR_Name;
        private DevExpress.XtraGrid.Columns.GridColumn UR_FullName;
        private DevExpress.XtraEditors.SimpleButton sbRemove_US;
        private DevExpress.XtraEditors.SimpleButton sbAdd_US;
        private DevExpress.XtraGrid.Columns.GridColumn UR_Id;
        private DevExpress.XtraEditors.LabelControl lc_RightOf;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl clbc_Action;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbEditMode;
        private DevExpress.XtraEditors.SimpleButton sbClose;
    }
}
