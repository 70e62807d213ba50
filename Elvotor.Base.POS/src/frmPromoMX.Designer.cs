namespace Elvotor.Base.POS
{
    partial class frmPromoMX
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pxProductList1 = new Elvotor.Controls.PxProductList();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.viewMX = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.C_PX_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.C_RType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IC_ItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Multiply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IC_DType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rImageComboBox_DType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn_ConditionText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rTextEdit_Qty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.icbe_DType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.te_Amount = new DevExpress.XtraEditors.TextEdit();
            this.te_PointLimit = new DevExpress.XtraEditors.ButtonEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_DType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_Qty)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_DType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_PointLimit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pxProductList1
            // 
            this.pxProductList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pxProductList1.DataSource = null;
            this.pxProductList1.LabelText = "รายการสินค้า";
            this.pxProductList1.Language = Elvotor.Controls.PxProductList.Languages.Thai;
            this.pxProductList1.Location = new System.Drawing.Point(23, 280);
            this.pxProductList1.Name = "pxProductList1";
            this.pxProductList1.ReadOnly = false;
            this.pxProductList1.Size = new System.Drawing.Size(690, 240);
            this.pxProductList1.TabIndex = 10;
            this.pxProductList1.GroupButtonClick += new System.EventHandler(this.pxProductList1_GroupButtonClick);
            this.pxProductList1.ProductButtonClick += new System.EventHandler(this.pxProductList1_ProductButtonClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControl);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(23, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(491, 192);
            this.panel1.TabIndex = 11;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridControl.Location = new System.Drawing.Point(0, 39);
            this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControl.MainView = this.viewMX;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rImageComboBox_DType,
            this.rTextEdit_Qty,
            this.repositoryItemButtonEdit1});
            this.gridControl.Size = new System.Drawing.Size(491, 153);
            this.gridControl.TabIndex = 8;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMX});
            // 
            // viewMX
            // 
            this.viewMX.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.viewMX.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewMX.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
            this.viewMX.Appearance.Row.Options.UseFont = true;
            this.viewMX.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewMX.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.C_PX_Id,
            this.C_RType,
            this.IC_ItemId,
            this.gridColumn_Multiply,
            this.IC_DType,
            this.gridColumn_ConditionText});
            this.viewMX.GridControl = this.gridControl;
            this.viewMX.Name = "viewMX";
            this.viewMX.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewMX.OptionsNavigation.AutoFocusNewRow = true;
            this.viewMX.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewMX.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewMX.OptionsSelection.InvertSelection = true;
            this.viewMX.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.viewMX.OptionsView.ShowGroupPanel = false;
            this.viewMX.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView_InitNewRow);
            this.viewMX.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView_InvalidRowException);
            this.viewMX.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_ValidateRow);
            this.viewMX.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView_RowUpdated);
            this.viewMX.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // C_PX_Id
            // 
            this.C_PX_Id.Caption = "PX_Id";
            this.C_PX_Id.FieldName = "PX_Id";
            this.C_PX_Id.Name = "C_PX_Id";
            // 
            // C_RType
            // 
            this.C_RType.Caption = "RType";
            this.C_RType.FieldName = "RType";
            this.C_RType.Name = "C_RType";
            // 
            // IC_ItemId
            // 
            this.IC_ItemId.Caption = "Id";
            this.IC_ItemId.FieldName = "ItemId";
            this.IC_ItemId.Name = "IC_ItemId";
            // 
            // gridColumn_Multiply
            // 
            this.gridColumn_Multiply.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Multiply.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Multiply.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Multiply.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Multiply.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Multiply.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Multiply.Caption = "คะแนนเพิ่ม";
            this.gridColumn_Multiply.DisplayFormat.FormatString = "x ##0 ";
            this.gridColumn_Multiply.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Multiply.FieldName = "Multiply";
            this.gridColumn_Multiply.Name = "gridColumn_Multiply";
            this.gridColumn_Multiply.OptionsColumn.TabStop = false;
            this.gridColumn_Multiply.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Multiply.OptionsFilter.AllowFilter = false;
            this.gridColumn_Multiply.Tag = "%ExtraPoint";
            this.gridColumn_Multiply.Visible = true;
            this.gridColumn_Multiply.VisibleIndex = 0;
            this.gridColumn_Multiply.Width = 96;
            // 
            // IC_DType
            // 
            this.IC_DType.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.IC_DType.AppearanceCell.Options.UseFont = true;
            this.IC_DType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.IC_DType.AppearanceHeader.Options.UseFont = true;
            this.IC_DType.Caption = "ประเภทส่วนลด";
            this.IC_DType.ColumnEdit = this.rImageComboBox_DType;
            this.IC_DType.FieldName = "DType";
            this.IC_DType.Name = "IC_DType";
            this.IC_DType.OptionsFilter.AllowAutoFilter = false;
            this.IC_DType.OptionsFilter.AllowFilter = false;
            this.IC_DType.Width = 171;
            // 
            // rImageComboBox_DType
            // 
            this.rImageComboBox_DType.AutoHeight = false;
            this.rImageComboBox_DType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_DType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลดราคา", "P", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลด %", "R", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลดเงินสด", "B", -1)});
            this.rImageComboBox_DType.Name = "rImageComboBox_DType";
            // 
            // gridColumn_ConditionText
            // 
            this.gridColumn_ConditionText.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_ConditionText.AppearanceCell.Options.UseFont = true;
            this.gridColumn_ConditionText.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_ConditionText.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_ConditionText.Caption = "เงื่อนไข";
            this.gridColumn_ConditionText.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn_ConditionText.FieldName = "ConditionText";
            this.gridColumn_ConditionText.Name = "gridColumn_ConditionText";
            this.gridColumn_ConditionText.OptionsColumn.ReadOnly = true;
            this.gridColumn_ConditionText.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ConditionText.OptionsFilter.AllowFilter = false;
            this.gridColumn_ConditionText.Tag = "%Condition";
            this.gridColumn_ConditionText.Visible = true;
            this.gridColumn_ConditionText.VisibleIndex = 1;
            this.gridColumn_ConditionText.Width = 378;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // rTextEdit_Qty
            // 
            this.rTextEdit_Qty.AutoHeight = false;
            this.rTextEdit_Qty.EditFormat.FormatString = "##0.00";
            this.rTextEdit_Qty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rTextEdit_Qty.Name = "rTextEdit_Qty";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.icbe_DType);
            this.panel2.Controls.Add(this.te_Amount);
            this.panel2.Controls.Add(this.te_PointLimit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(491, 39);
            this.panel2.TabIndex = 0;
            // 
            // icbe_DType
            // 
            this.icbe_DType.Location = new System.Drawing.Point(13, 9);
            this.icbe_DType.Name = "icbe_DType";
            this.icbe_DType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_DType.Size = new System.Drawing.Size(176, 20);
            this.icbe_DType.TabIndex = 21;
            // 
            // te_Amount
            // 
            this.te_Amount.EnterMoveNextControl = true;
            this.te_Amount.Location = new System.Drawing.Point(200, 9);
            this.te_Amount.Name = "te_Amount";
            this.te_Amount.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.te_Amount.Properties.DisplayFormat.FormatString = "##0.00 บาท  ";
            this.te_Amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Amount.Size = new System.Drawing.Size(131, 20);
            this.te_Amount.TabIndex = 18;
            // 
            // te_PointLimit
            // 
            this.te_PointLimit.Location = new System.Drawing.Point(340, 9);
            this.te_PointLimit.Name = "te_PointLimit";
            this.te_PointLimit.Properties.Appearance.Options.UseTextOptions = true;
            this.te_PointLimit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.te_PointLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.te_PointLimit.Properties.DisplayFormat.FormatString = "##0 Point  ";
            this.te_PointLimit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_PointLimit.Properties.NullValuePrompt = "ไม่จำกัดคะแนน";
            this.te_PointLimit.Size = new System.Drawing.Size(131, 20);
            this.te_PointLimit.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(130, 291);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(266, 16);
            this.label3.TabIndex = 13;
            this.label3.Text = "(รายการที่ไม่นำมารวมเป็นยอดซื้อเพื่อคิดคะแนน)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(20, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(266, 16);
            this.label4.TabIndex = 14;
            this.label4.Tag = "";
            this.label4.Text = "*สะสมคะแนนจากยอดซื้อในระบบพอสเท่านั้น";
            // 
            // frmPromoMX
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 546);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pxProductList1);
            this.Controls.Add(this.panel1);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmPromoMX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ชื่อโปรโมชั่น";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_DType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_Qty)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icbe_DType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_PointLimit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Elvotor.Controls.PxProductList pxProductList1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView viewMX;
        private DevExpress.XtraGrid.Columns.GridColumn C_PX_Id;
        private DevExpress.XtraGrid.Columns.GridColumn C_RType;
        private DevExpress.XtraGrid.Columns.GridColumn IC_ItemId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Multiply;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn IC_DType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rImageComboBox_DType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ConditionText;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit te_Amount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_DType;
        private DevExpress.XtraEditors.ButtonEdit te_PointLimit;
    }
}
