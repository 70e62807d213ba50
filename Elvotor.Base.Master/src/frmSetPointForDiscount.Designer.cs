namespace Elvotor.Base.Master
{
    partial class frmSetPointForDiscount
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetPointForDiscount));
            this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new CustomGrid.PxGridControl();
            this.viewPR = new CustomGrid.PxGridView();
            this.gridColumn_I_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Point = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_PRType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).BeginInit();
            this.pc_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Bottom
            // 
            this.pc_Bottom.Controls.Add(this.sbCancel);
            this.pc_Bottom.Controls.Add(this.sbOK);
            this.pc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pc_Bottom.Location = new System.Drawing.Point(4, 232);
            this.pc_Bottom.Name = "pc_Bottom";
            this.pc_Bottom.Size = new System.Drawing.Size(442, 44);
            this.pc_Bottom.TabIndex = 18;
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(355, 7);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 27);
            this.sbCancel.TabIndex = 2;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOK.Location = new System.Drawing.Point(274, 7);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(75, 27);
            this.sbOK.TabIndex = 1;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl.Location = new System.Drawing.Point(4, 4);
            this.gridControl.MainView = this.viewPR;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControl.Size = new System.Drawing.Size(442, 228);
            this.gridControl.TabIndex = 23;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPR});
            // 
            // viewPR
            // 
            this.viewPR.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewPR.Appearance.FooterPanel.Options.UseFont = true;
            this.viewPR.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewPR.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewPR.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.viewPR.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewPR.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewPR.Appearance.Row.Options.UseFont = true;
            this.viewPR.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            this.viewPR.Appearance.VertLine.Options.UseBackColor = true;
            this.viewPR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_I_Id,
            this.gridColumn_I_Point,
            this.gridColumn_I_PRType,
            this.gridColumn_I_Discount});
            this.viewPR.GridControl = this.gridControl;
            this.viewPR.IndicatorWidth = 40;
            this.viewPR.Name = "viewPR";
            this.viewPR.NewItemRowActAsBarButton = false;
            this.viewPR.NumberRowIndicator = false;
            this.viewPR.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPR.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPR.OptionsNavigation.AutoFocusNewRow = true;
            this.viewPR.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewPR.OptionsSelection.InvertSelection = true;
            this.viewPR.OptionsSelection.MultiSelect = true;
            this.viewPR.OptionsView.EnableAppearanceEvenRow = true;
            this.viewPR.OptionsView.EnableAppearanceOddRow = true;
            this.viewPR.OptionsView.ShowFooter = true;
            this.viewPR.OptionsView.ShowGroupPanel = false;
            this.viewPR.PreviewFieldName = "Remark";
            this.viewPR.RowHeight = 25;
            // 
            // gridColumn_I_Id
            // 
            this.gridColumn_I_Id.Caption = "Id";
            this.gridColumn_I_Id.FieldName = "Id";
            this.gridColumn_I_Id.Name = "gridColumn_I_Id";
            this.gridColumn_I_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_I_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Id.Tag = "%Price3";
            this.gridColumn_I_Id.Width = 74;
            // 
            // gridColumn_I_Point
            // 
            this.gridColumn_I_Point.Caption = "คะแนนที่ใช้";
            this.gridColumn_I_Point.DisplayFormat.FormatString = "#,##0.####  PV  ";
            this.gridColumn_I_Point.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Point.FieldName = "Point";
            this.gridColumn_I_Point.Name = "gridColumn_I_Point";
            this.gridColumn_I_Point.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_I_Point.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Point.Tag = "%UsePoint";
            this.gridColumn_I_Point.Visible = true;
            this.gridColumn_I_Point.VisibleIndex = 0;
            this.gridColumn_I_Point.Width = 146;
            // 
            // gridColumn_I_PRType
            // 
            this.gridColumn_I_PRType.Caption = "ประเภทส่วนลด";
            this.gridColumn_I_PRType.FieldName = "PRType";
            this.gridColumn_I_PRType.Name = "gridColumn_I_PRType";
            this.gridColumn_I_PRType.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_PRType.OptionsColumn.AllowMove = false;
            this.gridColumn_I_PRType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_I_PRType.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_PRType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_PRType.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_PRType.Tag = "";
            this.gridColumn_I_PRType.Visible = true;
            this.gridColumn_I_PRType.VisibleIndex = 1;
            this.gridColumn_I_PRType.Width = 126;
            // 
            // gridColumn_I_Discount
            // 
            this.gridColumn_I_Discount.Caption = "ส่วนลด";
            this.gridColumn_I_Discount.FieldName = "Discount";
            this.gridColumn_I_Discount.Name = "gridColumn_I_Discount";
            this.gridColumn_I_Discount.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Discount.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Discount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Discount.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Discount.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Discount.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Discount.Tag = "%Discount";
            this.gridColumn_I_Discount.Visible = true;
            this.gridColumn_I_Discount.VisibleIndex = 2;
            this.gridColumn_I_Discount.Width = 126;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.repositoryItemCheckEdit2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureChecked")));
            this.repositoryItemCheckEdit2.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureUnchecked")));
            // 
            // frmSetPointForDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 280);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.pc_Bottom);
            this.Name = "frmSetPointForDiscount";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%PointForDiscountSetting";
            this.Text = "กำหนดคะแนนแลกส่วนลด";
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).EndInit();
            this.pc_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pc_Bottom;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private CustomGrid.PxGridControl gridControl;
        private CustomGrid.PxGridView viewPR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Point;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_PRType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Id;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
    }
}
