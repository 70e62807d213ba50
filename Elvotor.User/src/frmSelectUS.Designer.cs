namespace Elvotor.User
{
    partial class frmSelectUS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectUS));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_User = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlUser = new DevExpress.XtraGrid.GridControl();
            this.gridViewUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.User_AccountIsDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rImageComboBox_AccountIsDisabled = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionUser = new DevExpress.Utils.ImageCollection(this.components);
            this.User_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.User_FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.User_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.User_Checked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabPage_Group = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlGroup = new DevExpress.XtraGrid.GridControl();
            this.gridViewGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Group_AccountIsDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionGroup = new DevExpress.Utils.ImageCollection(this.components);
            this.Group_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Group_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Group_Checked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_User.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_AccountIsDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.xtraTabPage_Group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 13);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_User;
            this.xtraTabControl1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(525, 354);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_User,
            this.xtraTabPage_Group});
            this.xtraTabControl1.TabStop = false;
            // 
            // xtraTabPage_User
            // 
            this.xtraTabPage_User.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabPage_User.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabPage_User.Controls.Add(this.gridControlUser);
            this.xtraTabPage_User.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_User.Image")));
            this.xtraTabPage_User.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage_User.Name = "xtraTabPage_User";
            this.xtraTabPage_User.Size = new System.Drawing.Size(518, 307);
            this.xtraTabPage_User.TabPageWidth = 100;
            this.xtraTabPage_User.Tag = "%User";
            this.xtraTabPage_User.Text = "ผู้ใช้";
            // 
            // gridControlUser
            // 
            this.gridControlUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUser.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlUser.Location = new System.Drawing.Point(0, 0);
            this.gridControlUser.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.gridControlUser.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlUser.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlUser.MainView = this.gridViewUser;
            this.gridControlUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlUser.Name = "gridControlUser";
            this.gridControlUser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rImageComboBox_AccountIsDisabled,
            this.repositoryItemCheckEdit1});
            this.gridControlUser.Size = new System.Drawing.Size(518, 307);
            this.gridControlUser.TabIndex = 1;
            this.gridControlUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUser});
            // 
            // gridViewUser
            // 
            this.gridViewUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.User_AccountIsDisabled,
            this.User_Name,
            this.User_FullName,
            this.User_Description,
            this.User_Checked});
            this.gridViewUser.GridControl = this.gridControlUser;
            this.gridViewUser.Name = "gridViewUser";
            this.gridViewUser.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewUser.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewUser.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewUser.OptionsView.ShowGroupPanel = false;
            this.gridViewUser.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewUser.OptionsView.ShowIndicator = false;
            this.gridViewUser.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // User_AccountIsDisabled
            // 
            this.User_AccountIsDisabled.Caption = "AccountIsDisabled";
            this.User_AccountIsDisabled.ColumnEdit = this.rImageComboBox_AccountIsDisabled;
            this.User_AccountIsDisabled.FieldName = "AccountIsDisabled";
            this.User_AccountIsDisabled.Name = "User_AccountIsDisabled";
            this.User_AccountIsDisabled.OptionsColumn.AllowEdit = false;
            this.User_AccountIsDisabled.OptionsColumn.AllowFocus = false;
            this.User_AccountIsDisabled.OptionsColumn.AllowSize = false;
            this.User_AccountIsDisabled.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.User_AccountIsDisabled.OptionsColumn.FixedWidth = true;
            this.User_AccountIsDisabled.OptionsColumn.ReadOnly = true;
            this.User_AccountIsDisabled.OptionsColumn.ShowCaption = false;
            this.User_AccountIsDisabled.Visible = true;
            this.User_AccountIsDisabled.VisibleIndex = 1;
            this.User_AccountIsDisabled.Width = 24;
            // 
            // rImageComboBox_AccountIsDisabled
            // 
            this.rImageComboBox_AccountIsDisabled.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_AccountIsDisabled.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, 1)});
            this.rImageComboBox_AccountIsDisabled.Name = "rImageComboBox_AccountIsDisabled";
            this.rImageComboBox_AccountIsDisabled.ReadOnly = true;
            this.rImageComboBox_AccountIsDisabled.SmallImages = this.imageCollectionUser;
            // 
            // imageCollectionUser
            // 
            this.imageCollectionUser.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionUser.ImageStream")));
            this.imageCollectionUser.Images.SetKeyName(0, "User-16-BuildIn.png");
            this.imageCollectionUser.Images.SetKeyName(1, "User-16.png");
            // 
            // User_Name
            // 
            this.User_Name.Caption = "ชื่อผู้ใช้";
            this.User_Name.FieldName = "Name";
            this.User_Name.Name = "User_Name";
            this.User_Name.OptionsColumn.AllowEdit = false;
            this.User_Name.OptionsColumn.AllowFocus = false;
            this.User_Name.Tag = "%UserName";
            this.User_Name.Visible = true;
            this.User_Name.VisibleIndex = 2;
            this.User_Name.Width = 95;
            // 
            // User_FullName
            // 
            this.User_FullName.Caption = "ชื่อเต็ม";
            this.User_FullName.FieldName = "FullName";
            this.User_FullName.Name = "User_FullName";
            this.User_FullName.OptionsColumn.AllowEdit = false;
            this.User_FullName.OptionsColumn.AllowFocus = false;
            this.User_FullName.Tag = "%FullName";
            this.User_FullName.Visible = true;
            this.User_FullName.VisibleIndex = 3;
            this.User_FullName.Width = 120;
            // 
            // User_Description
            // 
            this.User_Description.Caption = "คำอธิบาย";
            this.User_Description.FieldName = "Description";
            this.User_Description.Name = "User_Description";
            this.User_Description.OptionsColumn.AllowEdit = false;
            this.User_Description.OptionsColumn.AllowFocus = false;
            this.User_Description.Tag = "%Description";
            this.User_Description.Visible = true;
            this.User_Description.VisibleIndex = 4;
            this.User_Description.Width = 247;
            // 
            // User_Checked
            // 
            this.User_Checked.Caption = "gridColumn1";
            this.User_Checked.ColumnEdit = this.repositoryItemCheckEdit1;
            this.User_Checked.FieldName = "Checked";
            this.User_Checked.Name = "User_Checked";
            this.User_Checked.OptionsColumn.AllowMove = false;
            this.User_Checked.OptionsColumn.FixedWidth = true;
            this.User_Checked.OptionsColumn.ShowCaption = false;
            this.User_Checked.Visible = true;
            this.User_Checked.VisibleIndex = 0;
            this.User_Checked.Width = 30;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // xtraTabPage_Group
            // 
            this.xtraTabPage_Group.Controls.Add(this.gridControlGroup);
            this.xtraTabPage_Group.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_Group.Image")));
            this.xtraTabPage_Group.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage_Group.Name = "xtraTabPage_Group";
            this.xtraTabPage_Group.Size = new System.Drawing.Size(518, 307);
            this.xtraTabPage_Group.TabPageWidth = 100;
            this.xtraTabPage_Group.Tag = "%Group";
            this.xtraTabPage_Group.Text = "กลุ่ม";
            // 
            // gridControlGroup
            // 
            this.gridControlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGroup.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlGroup.Location = new System.Drawing.Point(0, 0);
            this.gridControlGroup.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.gridControlGroup.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlGroup.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlGroup.MainView = this.gridViewGroup;
            this.gridControlGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlGroup.Name = "gridControlGroup";
            this.gridControlGroup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemCheckEdit2});
            this.gridControlGroup.Size = new System.Drawing.Size(518, 307);
            this.gridControlGroup.TabIndex = 1;
            this.gridControlGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGroup});
            // 
            // gridViewGroup
            // 
            this.gridViewGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Group_AccountIsDisabled,
            this.Group_Name,
            this.Group_Description,
            this.Group_Checked});
            this.gridViewGroup.GridControl = this.gridControlGroup;
            this.gridViewGroup.Name = "gridViewGroup";
            this.gridViewGroup.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewGroup.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewGroup.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewGroup.OptionsView.ShowGroupPanel = false;
            this.gridViewGroup.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewGroup.OptionsView.ShowIndicator = false;
            this.gridViewGroup.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // Group_AccountIsDisabled
            // 
            this.Group_AccountIsDisabled.Caption = "AccountIsDisabled";
            this.Group_AccountIsDisabled.ColumnEdit = this.repositoryItemImageComboBox1;
            this.Group_AccountIsDisabled.FieldName = "AccountIsDisabled";
            this.Group_AccountIsDisabled.Name = "Group_AccountIsDisabled";
            this.Group_AccountIsDisabled.OptionsColumn.AllowEdit = false;
            this.Group_AccountIsDisabled.OptionsColumn.AllowFocus = false;
            this.Group_AccountIsDisabled.OptionsColumn.AllowSize = false;
            this.Group_AccountIsDisabled.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Group_AccountIsDisabled.OptionsColumn.FixedWidth = true;
            this.Group_AccountIsDisabled.OptionsColumn.ReadOnly = true;
            this.Group_AccountIsDisabled.OptionsColumn.ShowCaption = false;
            this.Group_AccountIsDisabled.Visible = true;
            this.Group_AccountIsDisabled.VisibleIndex = 1;
            this.Group_AccountIsDisabled.Width = 24;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, 1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.ReadOnly = true;
            this.repositoryItemImageComboBox1.SmallImages = this.imageCollectionGroup;
            // 
            // imageCollectionGroup
            // 
            this.imageCollectionGroup.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionGroup.ImageStream")));
            this.imageCollectionGroup.Images.SetKeyName(0, "Group-16.png");
            this.imageCollectionGroup.Images.SetKeyName(1, "Group-16.png");
            // 
            // Group_Name
            // 
            this.Group_Name.Caption = "ชื่อกลุ่ม";
            this.Group_Name.FieldName = "Name";
            this.Group_Name.Name = "Group_Name";
            this.Group_Name.OptionsColumn.AllowEdit = false;
            this.Group_Name.OptionsColumn.AllowFocus = false;
            this.Group_Name.Tag = "%GroupName";
            this.Group_Name.Visible = true;
            this.Group_Name.VisibleIndex = 2;
            this.Group_Name.Width = 130;
            // 
            // Group_Description
            // 
            this.Group_Description.Caption = "คำอธิบาย";
            this.Group_Description.FieldName = "Description";
            this.Group_Description.Name = "Group_Description";
            this.Group_Description.OptionsColumn.AllowEdit = false;
            this.Group_Description.OptionsColumn.AllowFocus = false;
            this.Group_Description.Tag = "%Description";
            this.Group_Description.Visible = true;
            this.Group_Description.VisibleIndex = 3;
            this.Group_Description.Width = 332;
            // 
            // Group_Checked
            // 
            this.Group_Checked.Caption = "gridColumn1";
            this.Group_Checked.ColumnEdit = this.repositoryItemCheckEdit2;
            this.Group_Checked.FieldName = "Checked";
            this.Group_Checked.Name = "Group_Checked";
            this.Group_Checked.OptionsColumn.AllowMove = false;
            this.Group_Checked.OptionsColumn.FixedWidth = true;
            this.Group_Checked.OptionsColumn.ShowCaption = false;
            this.Group_Checked.Visible = true;
            this.Group_Checked.VisibleIndex = 0;
            this.Group_Checked.Width = 30;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Location = new System.Drawing.Point(376, 374);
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
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(457, 374);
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
            // frmSelectUS
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(548, 408);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectUS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%SelectUserOrGroup";
            this.Text = "เลือกผู้ใช้หรือกลุ่ม";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_User.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_AccountIsDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.xtraTabPage_Group.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_User;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Group;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraGrid.GridControl gridControlUser;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUser;
        private DevExpress.XtraGrid.Columns.GridColumn User_AccountIsDisabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rImageComboBox_AccountIsDisabled;
        private DevExpress.XtraGrid.Columns.GridColumn User_Name;
        private DevExpress.XtraGrid.Columns.GridColumn User_FullName;
        private DevExpress.XtraGrid.Columns.GridColumn User_Description;
        private DevExpress.XtraGrid.GridControl gridControlGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGroup;
        private DevExpress.XtraGrid.Columns.GridColumn Group_AccountIsDisabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn Group_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Group_Description;
        private DevExpress.Utils.ImageCollection imageCollectionGroup;
        private DevExpress.Utils.ImageCollection imageCollectionUser;
        private DevExpress.XtraGrid.Columns.GridColumn User_Checked;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn Group_Checked;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    }
}
