namespace Elvotor.Controls {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Elvotor.Data;
    using Elvotor.Resource;
    using Elvotor.Util;
    using CustomGrid;
    using DevExpress.XtraEditors;

    public partial class PxProductList : System.Windows.Forms.UserControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PxProductList));
            this.p_Toolbar = new System.Windows.Forms.Panel();
            this.b_Entire = new System.Windows.Forms.Button();
            this.b_Scope = new System.Windows.Forms.Button();
            this.l_LabelText = new System.Windows.Forms.Label();
            this.b_Clear = new System.Windows.Forms.Button();
            this.b_Remove = new System.Windows.Forms.Button();
            this.b_Group = new System.Windows.Forms.Button();
            this.b_Product = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gridControl = new CustomGrid.PxGridControl();
            this.viewMP = new CustomGrid.PxGridView();
            this.gridColumn_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_UseField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn_MPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.p_Toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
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
            this.p_Toolbar.Controls.Add(this.b_Product);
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
            // b_Product
            // 
            this.b_Product.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Product.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Product.Location = new System.Drawing.Point(439, 6);
            this.b_Product.Name = "b_Product";
            this.b_Product.Size = new System.Drawing.Size(54, 23);
            this.b_Product.TabIndex = 2;
            this.b_Product.Text = "สินค้า";
            this.b_Product.UseVisualStyleBackColor = true;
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
            this.gridControl.MainView = this.viewMP;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(600, 214);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMP});
            // 
            // viewMP
            // 
            this.viewMP.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.viewMP.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewMP.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewMP.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewMP.Appearance.OddRow.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.viewMP.Appearance.OddRow.Options.UseBackColor = true;
            this.viewMP.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.viewMP.Appearance.Row.Options.UseFont = true;
            this.viewMP.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewMP.Appearance.VertLine.Options.UseBackColor = true;
            this.viewMP.ColumnPanelRowHeight = 20;
            this.viewMP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_MPCode,
            this.gridColumn_UseField,
            this.gridColumn_MPName,
            this.gridColumn_BCCode,
            this.gridColumn_Price1});
            this.viewMP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewMP.GridControl = this.gridControl;
            this.viewMP.Name = "viewMP";
            this.viewMP.NewItemRowActAsBarButton = false;
            this.viewMP.NewItemRowText = "Add a new Item";
            this.viewMP.NumberRowIndicator = false;
            this.viewMP.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewMP.OptionsBehavior.Editable = false;
            this.viewMP.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewMP.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewMP.OptionsSelection.MultiSelect = true;
            this.viewMP.OptionsView.EnableAppearanceOddRow = true;
            this.viewMP.OptionsView.ShowGroupPanel = false;
            this.viewMP.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewMP.OptionsView.ShowIndicator = false;
            this.viewMP.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewMP.RowHeight = 22;
            // 
            // gridColumn_MPCode
            // 
            this.gridColumn_MPCode.Caption = "รหัส";
            this.gridColumn_MPCode.DisplayFormat.FormatString = " {0:@}";
            this.gridColumn_MPCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_MPCode.FieldName = "MPCode";
            this.gridColumn_MPCode.Name = "gridColumn_MPCode";
            this.gridColumn_MPCode.OptionsColumn.AllowEdit = false;
            this.gridColumn_MPCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_MPCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_MPCode.OptionsColumn.AllowMove = false;
            this.gridColumn_MPCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_MPCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_MPCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "MPCode", "{0:#,##0} Rows")});
            this.gridColumn_MPCode.Tag = "%Code";
            this.gridColumn_MPCode.Visible = true;
            this.gridColumn_MPCode.VisibleIndex = 0;
            this.gridColumn_MPCode.Width = 113;
            // 
            // gridColumn_UseField
            // 
            this.gridColumn_UseField.Caption = "UseField";
            this.gridColumn_UseField.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn_UseField.FieldName = "UseField";
            this.gridColumn_UseField.MinWidth = 10;
            this.gridColumn_UseField.Name = "gridColumn_UseField";
            this.gridColumn_UseField.OptionsColumn.AllowEdit = false;
            this.gridColumn_UseField.OptionsColumn.AllowFocus = false;
            this.gridColumn_UseField.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_UseField.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_UseField.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_UseField.OptionsColumn.AllowMove = false;
            this.gridColumn_UseField.OptionsColumn.AllowSize = false;
            this.gridColumn_UseField.OptionsColumn.FixedWidth = true;
            this.gridColumn_UseField.OptionsColumn.ReadOnly = true;
            this.gridColumn_UseField.OptionsColumn.ShowCaption = false;
            this.gridColumn_UseField.OptionsColumn.TabStop = false;
            this.gridColumn_UseField.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_UseField.OptionsFilter.AllowFilter = false;
            this.gridColumn_UseField.Visible = true;
            this.gridColumn_UseField.VisibleIndex = 1;
            this.gridColumn_UseField.Width = 24;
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
            this.gridColumn_MPName.Caption = "คำอธิบาย";
            this.gridColumn_MPName.DisplayFormat.FormatString = " {0:@}";
            this.gridColumn_MPName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_MPName.FieldName = "MPName";
            this.gridColumn_MPName.Name = "gridColumn_MPName";
            this.gridColumn_MPName.OptionsColumn.AllowEdit = false;
            this.gridColumn_MPName.OptionsColumn.AllowFocus = false;
            this.gridColumn_MPName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_MPName.OptionsColumn.AllowMove = false;
            this.gridColumn_MPName.OptionsColumn.ReadOnly = true;
            this.gridColumn_MPName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_MPName.OptionsFilter.AllowFilter = false;
            this.gridColumn_MPName.Tag = "%MPName";
            this.gridColumn_MPName.Visible = true;
            this.gridColumn_MPName.VisibleIndex = 2;
            this.gridColumn_MPName.Width = 226;
            // 
            // gridColumn_BCCode
            // 
            this.gridColumn_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_BCCode.DisplayFormat.FormatString = " {0:@}";
            this.gridColumn_BCCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_BCCode.FieldName = "BCCode";
            this.gridColumn_BCCode.Name = "gridColumn_BCCode";
            this.gridColumn_BCCode.OptionsColumn.AllowEdit = false;
            this.gridColumn_BCCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_BCCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BCCode.OptionsColumn.AllowMove = false;
            this.gridColumn_BCCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_BCCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_BCCode.Tag = "%Barcode";
            this.gridColumn_BCCode.Visible = true;
            this.gridColumn_BCCode.VisibleIndex = 3;
            this.gridColumn_BCCode.Width = 128;
            // 
            // gridColumn_Price1
            // 
            this.gridColumn_Price1.Caption = "ราคาขาย";
            this.gridColumn_Price1.DisplayFormat.FormatString = "#,##0.00##   ";
            this.gridColumn_Price1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Price1.FieldName = "Price1";
            this.gridColumn_Price1.Name = "gridColumn_Price1";
            this.gridColumn_Price1.OptionsColumn.AllowEdit = false;
            this.gridColumn_Price1.OptionsColumn.AllowFocus = false;
            this.gridColumn_Price1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Price1.OptionsColumn.AllowMove = false;
            this.gridColumn_Price1.OptionsColumn.ReadOnly = true;
            this.gridColumn_Price1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Price1.OptionsFilter.AllowFilter = false;
            this.gridColumn_Price1.Tag = "%SalePrice";
            this.gridColumn_Price1.Visible = true;
            this.gridColumn_Price1.VisibleIndex = 4;
            this.gridColumn_Price1.Width = 107;
            // 
            // PxProductList
            // 
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.p_Toolbar);
            this.Location = new System.Drawing.Point(-89, 77);
            this.Name = "PxProductList";
            this.Size = new System.Drawing.Size(600, 250);
            this.p_Toolbar.ResumeLayout(false);
            this.p_Toolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Panel p_Toolbar;
        private Label l_LabelText;
        private Button b_Clear;
        private Button b_Remove;
        private Button b_Group;
        private Button b_Product;
        private ImageList imageList1;
        private Button b_Scope;
        private PxGridControl gridControl;
        private PxGridView viewMP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UseField;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Price1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private Button b_Entire;
    }
}
