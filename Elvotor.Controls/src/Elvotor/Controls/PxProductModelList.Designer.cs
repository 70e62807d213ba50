#pragma warning disable 1591

namespace Elvotor.Controls
{
    partial class PxProductModelList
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PxProductModelList));
            this.p_Toolbar = new System.Windows.Forms.Panel();
            this.b_Entire = new System.Windows.Forms.Button();
            this.b_Scope = new System.Windows.Forms.Button();
            this.l_LabelText = new System.Windows.Forms.Label();
            this.b_Clear = new System.Windows.Forms.Button();
            this.b_Remove = new System.Windows.Forms.Button();
            this.b_Group = new System.Windows.Forms.Button();
            this.b_ProductModel = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.gridControl = new CustomGrid.PxGridControl();
            viewMD = new CustomGrid.PxGridView();
            gridColumn_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_UseField = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            gridColumn_MPName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_Price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.p_Toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // p_Toolbar
            // 
            this.p_Toolbar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_Toolbar.Controls.Add(this.b_Entire);
            this.p_Toolbar.Controls.Add(this.b_Scope);
            this.p_Toolbar.Controls.Add(this.l_LabelText);
            this.p_Toolbar.Controls.Add(this.b_Clear);
            this.p_Toolbar.Controls.Add(this.b_Remove);
            this.p_Toolbar.Controls.Add(this.b_Group);
            this.p_Toolbar.Controls.Add(this.b_ProductModel);
            this.p_Toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Toolbar.Location = new System.Drawing.Point(0, 0);
            this.p_Toolbar.Name = "p_Toolbar";
            this.p_Toolbar.Size = new System.Drawing.Size(600, 36);
            this.p_Toolbar.TabIndex = 2;
            // 
            // b_Entire
            // 
            this.b_Entire.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Entire.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Entire.Location = new System.Drawing.Point(274, 6);
            this.b_Entire.Name = "b_Entire";
            this.b_Entire.Size = new System.Drawing.Size(54, 23);
            this.b_Entire.TabIndex = 7;
            this.b_Entire.Text = "ทั้งหมด";
            this.b_Entire.UseVisualStyleBackColor = true;
            this.b_Entire.Visible = false;
            // 
            // b_Scope
            // 
            this.b_Scope.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Scope.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Scope.Location = new System.Drawing.Point(329, 6);
            this.b_Scope.Name = "b_Scope";
            this.b_Scope.Size = new System.Drawing.Size(54, 23);
            this.b_Scope.TabIndex = 6;
            this.b_Scope.Text = "เขต";
            this.b_Scope.UseVisualStyleBackColor = true;
            this.b_Scope.Visible = false;
            // 
            // l_LabelText
            // 
            this.l_LabelText.AutoSize = true;
            this.l_LabelText.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_LabelText.Location = new System.Drawing.Point(12, 10);
            this.l_LabelText.Name = "l_LabelText";
            this.l_LabelText.Size = new System.Drawing.Size(77, 14);
            this.l_LabelText.TabIndex = 5;
            this.l_LabelText.Text = "รายการสินค้า";
            // 
            // b_Clear
            // 
            this.b_Clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Clear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Clear.ForeColor = System.Drawing.Color.DarkRed;
            this.b_Clear.Location = new System.Drawing.Point(549, 6);
            this.b_Clear.Name = "b_Clear";
            this.b_Clear.Size = new System.Drawing.Size(40, 23);
            this.b_Clear.TabIndex = 4;
            this.b_Clear.Text = "ล้าง";
            this.b_Clear.UseVisualStyleBackColor = true;
            // 
            // b_Remove
            // 
            this.b_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Remove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Remove.ForeColor = System.Drawing.Color.DarkRed;
            this.b_Remove.Location = new System.Drawing.Point(494, 6);
            this.b_Remove.Name = "b_Remove";
            this.b_Remove.Size = new System.Drawing.Size(54, 23);
            this.b_Remove.TabIndex = 3;
            this.b_Remove.Text = "ลบ";
            this.b_Remove.UseVisualStyleBackColor = true;
            // 
            // b_Group
            // 
            this.b_Group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Group.Location = new System.Drawing.Point(384, 6);
            this.b_Group.Name = "b_Group";
            this.b_Group.Size = new System.Drawing.Size(54, 23);
            this.b_Group.TabIndex = 1;
            this.b_Group.Text = "กลุ่ม";
            this.b_Group.UseVisualStyleBackColor = true;
            // 
            // b_ProductModel
            // 
            this.b_ProductModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_ProductModel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_ProductModel.Location = new System.Drawing.Point(439, 6);
            this.b_ProductModel.Name = "b_ProductModel";
            this.b_ProductModel.Size = new System.Drawing.Size(54, 23);
            this.b_ProductModel.TabIndex = 2;
            this.b_ProductModel.Text = "รุ่นสินค้า";
            this.b_ProductModel.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "AL");
            this.imageList1.Images.SetKeyName(1, "SX");
            this.imageList1.Images.SetKeyName(2, "GX");
            this.imageList1.Images.SetKeyName(3, "BC");
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl.EmbeddedNavigator
            // 
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Location = new System.Drawing.Point(0, 36);
            this.gridControl.MainView = viewMD;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(600, 214);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            viewMD});
            // 
            // viewMD
            // 
            viewMD.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            viewMD.Appearance.FocusedRow.Options.UseBackColor = true;
            viewMD.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            viewMD.Appearance.HorzLine.Options.UseBackColor = true;
            viewMD.Appearance.OddRow.BackColor = System.Drawing.SystemColors.InactiveBorder;
            viewMD.Appearance.OddRow.Options.UseBackColor = true;
            viewMD.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.5F);
            viewMD.Appearance.Row.Options.UseFont = true;
            viewMD.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            viewMD.Appearance.VertLine.Options.UseBackColor = true;
            viewMD.ColumnPanelRowHeight = 20;
            viewMD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn_MPCode,
            gridColumn_UseField,
            gridColumn_MPName,
            gridColumn_BCCode,
            gridColumn_Price1});
            viewMD.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            viewMD.GridControl = this.gridControl;
            viewMD.Name = "viewMD";
            viewMD.NewItemRowActAsBarButton = false;
            viewMD.NewItemRowText = "Add a new Item";
            viewMD.NumberRowIndicator = false;
            viewMD.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            viewMD.OptionsBehavior.Editable = false;
            viewMD.OptionsNavigation.EnterMoveNextColumn = true;
            viewMD.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewMD.OptionsSelection.MultiSelect = true;
            viewMD.OptionsView.EnableAppearanceOddRow = true;
            viewMD.OptionsView.ShowGroupPanel = false;
            viewMD.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            viewMD.OptionsView.ShowIndicator = false;
            viewMD.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            viewMD.RowHeight = 22;
            // 
            // gridColumn_MPCode
            // 
            gridColumn_MPCode.Caption = "รหัส";
            gridColumn_MPCode.DisplayFormat.FormatString = " {0:@}";
            gridColumn_MPCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn_MPCode.FieldName = "MDCode";
            gridColumn_MPCode.Name = "gridColumn_MPCode";
            gridColumn_MPCode.OptionsColumn.AllowEdit = false;
            gridColumn_MPCode.OptionsColumn.AllowFocus = false;
            gridColumn_MPCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn_MPCode.OptionsColumn.AllowMove = false;
            gridColumn_MPCode.OptionsColumn.ReadOnly = true;
            gridColumn_MPCode.OptionsFilter.AllowAutoFilter = false;
            gridColumn_MPCode.OptionsFilter.AllowFilter = false;
            gridColumn_MPCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "MPCode", "{0:#,##0} Rows")});
            gridColumn_MPCode.Tag = "%Code";
            gridColumn_MPCode.Visible = true;
            gridColumn_MPCode.VisibleIndex = 0;
            gridColumn_MPCode.Width = 113;
            // 
            // gridColumn_UseField
            // 
            gridColumn_UseField.Caption = "UseField";
            gridColumn_UseField.ColumnEdit = repositoryItemImageComboBox1;
            gridColumn_UseField.FieldName = "UseField";
            gridColumn_UseField.MinWidth = 10;
            gridColumn_UseField.Name = "gridColumn_UseField";
            gridColumn_UseField.OptionsColumn.AllowEdit = false;
            gridColumn_UseField.OptionsColumn.AllowFocus = false;
            gridColumn_UseField.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumn_UseField.OptionsColumn.AllowIncrementalSearch = false;
            gridColumn_UseField.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn_UseField.OptionsColumn.AllowMove = false;
            gridColumn_UseField.OptionsColumn.AllowSize = false;
            gridColumn_UseField.OptionsColumn.FixedWidth = true;
            gridColumn_UseField.OptionsColumn.ReadOnly = true;
            gridColumn_UseField.OptionsColumn.ShowCaption = false;
            gridColumn_UseField.OptionsColumn.TabStop = false;
            gridColumn_UseField.OptionsFilter.AllowAutoFilter = false;
            gridColumn_UseField.OptionsFilter.AllowFilter = false;
            gridColumn_UseField.Visible = true;
            gridColumn_UseField.VisibleIndex = 1;
            gridColumn_UseField.Width = 24;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "AL", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "SX", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "GX", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "BC", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "MP", 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList1;
            // 
            // gridColumn_MPName
            // 
            gridColumn_MPName.Caption = "คำอธิบาย";
            gridColumn_MPName.DisplayFormat.FormatString = " {0:@}";
            gridColumn_MPName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn_MPName.FieldName = "MDName";
            gridColumn_MPName.Name = "gridColumn_MPName";
            gridColumn_MPName.OptionsColumn.AllowEdit = false;
            gridColumn_MPName.OptionsColumn.AllowFocus = false;
            gridColumn_MPName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn_MPName.OptionsColumn.AllowMove = false;
            gridColumn_MPName.OptionsColumn.ReadOnly = true;
            gridColumn_MPName.OptionsFilter.AllowAutoFilter = false;
            gridColumn_MPName.OptionsFilter.AllowFilter = false;
            gridColumn_MPName.Tag = "%MPName";
            gridColumn_MPName.Visible = true;
            gridColumn_MPName.VisibleIndex = 2;
            gridColumn_MPName.Width = 226;
            // 
            // gridColumn_BCCode
            // 
            gridColumn_BCCode.Caption = "ยี่ห้อ";
            gridColumn_BCCode.DisplayFormat.FormatString = " {0:@}";
            gridColumn_BCCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn_BCCode.FieldName = "BD_Id";
            gridColumn_BCCode.Name = "gridColumn_BCCode";
            gridColumn_BCCode.OptionsColumn.AllowEdit = false;
            gridColumn_BCCode.OptionsColumn.AllowFocus = false;
            gridColumn_BCCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn_BCCode.OptionsColumn.AllowMove = false;
            gridColumn_BCCode.OptionsColumn.ReadOnly = true;
            gridColumn_BCCode.OptionsFilter.AllowAutoFilter = false;
            gridColumn_BCCode.OptionsFilter.AllowFilter = false;
            gridColumn_BCCode.Tag = "%Brand";
            gridColumn_BCCode.Visible = true;
            gridColumn_BCCode.VisibleIndex = 3;
            gridColumn_BCCode.Width = 128;
            // 
            // gridColumn_Price1
            // 
            gridColumn_Price1.Caption = "ราคาขาย";
            gridColumn_Price1.DisplayFormat.FormatString = "#,##0.00##   ";
            gridColumn_Price1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn_Price1.FieldName = "Price1";
            gridColumn_Price1.Name = "gridColumn_Price1";
            gridColumn_Price1.OptionsColumn.AllowEdit = false;
            gridColumn_Price1.OptionsColumn.AllowFocus = false;
            gridColumn_Price1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn_Price1.OptionsColumn.AllowMove = false;
            gridColumn_Price1.OptionsColumn.ReadOnly = true;
            gridColumn_Price1.OptionsFilter.AllowAutoFilter = false;
            gridColumn_Price1.OptionsFilter.AllowFilter = false;
            gridColumn_Price1.Tag = "%SalePrice";
            gridColumn_Price1.Visible = true;
            gridColumn_Price1.VisibleIndex = 4;
            gridColumn_Price1.Width = 107;
            // 
            // PxProductModelList
            // 
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.p_Toolbar);
            this.Location = new System.Drawing.Point(-89, 77);
            this.Name = "PxProductModelList";
            this.Size = new System.Drawing.Size(600, 250);
            this.p_Toolbar.ResumeLayout(false);
            this.p_Toolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(viewMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel p_Toolbar;
        private System.Windows.Forms.Label l_LabelText;
        private System.Windows.Forms.Button b_Clear;
        private System.Windows.Forms.Button b_Remove;
        private System.Windows.Forms.Button b_Group;
        private System.Windows.Forms.Button b_ProductModel;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button b_Scope;
        private CustomGrid.PxGridControl gridControl;
        private CustomGrid.PxGridView viewMD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UseField;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Price1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private System.Windows.Forms.Button b_Entire;
    }
}

#pragma warning restore 1591
