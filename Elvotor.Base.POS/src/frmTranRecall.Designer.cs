namespace Elvotor.Base.POS
{
    partial class frmTranRecall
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
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlTran = new DevExpress.XtraGrid.GridControl();
            this.gridViewTran = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_AbbDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TMCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AbbNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Subtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Net = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_STName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AbbType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rButtonEdit_Recall = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.pc_ScrollPad = new DevExpress.XtraEditors.PanelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_Recall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).BeginInit();
            this.pc_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_ScrollPad)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridControlTran
            // 
            this.gridControlTran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTran.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlTran.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridControlTran.Location = new System.Drawing.Point(0, 0);
            this.gridControlTran.MainView = this.gridViewTran;
            this.gridControlTran.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlTran.Name = "gridControlTran";
            this.gridControlTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rButtonEdit_Recall});
            this.gridControlTran.Size = new System.Drawing.Size(888, 405);
            this.gridControlTran.TabIndex = 0;
            this.gridControlTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTran});
            // 
            // gridViewTran
            // 
            this.gridViewTran.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridViewTran.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewTran.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewTran.Appearance.Row.Options.UseFont = true;
            this.gridViewTran.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewTran.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_AbbDate,
            this.gridColumn_TMCode,
            this.gridColumn_AbbNo,
            this.gridColumn_BillNo,
            this.gridColumn_Subtotal,
            this.gridColumn_DiscountStr,
            this.gridColumn_Net,
            this.gridColumn_CTName,
            this.gridColumn_STName,
            this.gridColumn_AbbType,
            this.gridColumn1});
            this.gridViewTran.CustomizationFormBounds = new System.Drawing.Rectangle(779, 202, 217, 489);
            this.gridViewTran.GridControl = this.gridControlTran;
            this.gridViewTran.Name = "gridViewTran";
            this.gridViewTran.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTran.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTran.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewTran.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewTran.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTran.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewTran.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTran.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTran.OptionsView.ShowGroupPanel = false;
            this.gridViewTran.RowHeight = 34;
            // 
            // gridColumn_AbbDate
            // 
            this.gridColumn_AbbDate.Caption = "วันที่";
            this.gridColumn_AbbDate.DisplayFormat.FormatString = "d";
            this.gridColumn_AbbDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_AbbDate.FieldName = "AbbDate";
            this.gridColumn_AbbDate.Name = "gridColumn_AbbDate";
            this.gridColumn_AbbDate.OptionsColumn.AllowFocus = false;
            this.gridColumn_AbbDate.OptionsColumn.FixedWidth = true;
            this.gridColumn_AbbDate.OptionsColumn.ReadOnly = true;
            this.gridColumn_AbbDate.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_AbbDate.Tag = "%Date";
            this.gridColumn_AbbDate.Visible = true;
            this.gridColumn_AbbDate.VisibleIndex = 0;
            this.gridColumn_AbbDate.Width = 93;
            // 
            // gridColumn_TMCode
            // 
            this.gridColumn_TMCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_TMCode.AppearanceCell.Options.UseFont = true;
            this.gridColumn_TMCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_TMCode.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_TMCode.Caption = "จุดขาย";
            this.gridColumn_TMCode.FieldName = "TMCode";
            this.gridColumn_TMCode.Name = "gridColumn_TMCode";
            this.gridColumn_TMCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_TMCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_TMCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_TMCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_TMCode.Tag = "%TMCode";
            this.gridColumn_TMCode.Visible = true;
            this.gridColumn_TMCode.VisibleIndex = 1;
            this.gridColumn_TMCode.Width = 55;
            // 
            // gridColumn_AbbNo
            // 
            this.gridColumn_AbbNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_AbbNo.AppearanceCell.Options.UseFont = true;
            this.gridColumn_AbbNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_AbbNo.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_AbbNo.Caption = "เลขที่บิล";
            this.gridColumn_AbbNo.FieldName = "AbbNo";
            this.gridColumn_AbbNo.Name = "gridColumn_AbbNo";
            this.gridColumn_AbbNo.OptionsColumn.AllowFocus = false;
            this.gridColumn_AbbNo.OptionsColumn.ReadOnly = true;
            this.gridColumn_AbbNo.Width = 98;
            // 
            // gridColumn_BillNo
            // 
            this.gridColumn_BillNo.Caption = "เลขที่บิล";
            this.gridColumn_BillNo.FieldName = "BillNo";
            this.gridColumn_BillNo.Name = "gridColumn_BillNo";
            this.gridColumn_BillNo.OptionsColumn.AllowFocus = false;
            this.gridColumn_BillNo.OptionsColumn.FixedWidth = true;
            this.gridColumn_BillNo.Tag = "%BillNo";
            this.gridColumn_BillNo.Visible = true;
            this.gridColumn_BillNo.VisibleIndex = 2;
            this.gridColumn_BillNo.Width = 69;
            // 
            // gridColumn_Subtotal
            // 
            this.gridColumn_Subtotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Subtotal.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Subtotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Subtotal.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Subtotal.Caption = "ยอดรวม";
            this.gridColumn_Subtotal.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_Subtotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Subtotal.FieldName = "Subtotal";
            this.gridColumn_Subtotal.Name = "gridColumn_Subtotal";
            this.gridColumn_Subtotal.OptionsColumn.AllowFocus = false;
            this.gridColumn_Subtotal.Tag = "%Total";
            this.gridColumn_Subtotal.Visible = true;
            this.gridColumn_Subtotal.VisibleIndex = 3;
            this.gridColumn_Subtotal.Width = 83;
            // 
            // gridColumn_DiscountStr
            // 
            this.gridColumn_DiscountStr.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_DiscountStr.AppearanceCell.Options.UseFont = true;
            this.gridColumn_DiscountStr.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_DiscountStr.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_DiscountStr.Caption = "ส่วนลด";
            this.gridColumn_DiscountStr.FieldName = "DiscountStr";
            this.gridColumn_DiscountStr.Name = "gridColumn_DiscountStr";
            this.gridColumn_DiscountStr.OptionsColumn.AllowFocus = false;
            this.gridColumn_DiscountStr.Tag = "%Discount";
            this.gridColumn_DiscountStr.Visible = true;
            this.gridColumn_DiscountStr.VisibleIndex = 4;
            this.gridColumn_DiscountStr.Width = 73;
            // 
            // gridColumn_Net
            // 
            this.gridColumn_Net.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Net.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Net.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Net.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Net.Caption = "ยอดสุทธิ";
            this.gridColumn_Net.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_Net.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Net.FieldName = "Net";
            this.gridColumn_Net.Name = "gridColumn_Net";
            this.gridColumn_Net.OptionsColumn.AllowFocus = false;
            this.gridColumn_Net.Tag = "%Net";
            this.gridColumn_Net.Visible = true;
            this.gridColumn_Net.VisibleIndex = 5;
            this.gridColumn_Net.Width = 83;
            // 
            // gridColumn_CTName
            // 
            this.gridColumn_CTName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_CTName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_CTName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_CTName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_CTName.Caption = "ชื่อลูกค้า";
            this.gridColumn_CTName.FieldName = "CTName";
            this.gridColumn_CTName.Name = "gridColumn_CTName";
            this.gridColumn_CTName.OptionsColumn.AllowFocus = false;
            this.gridColumn_CTName.Tag = "%CustomerName";
            this.gridColumn_CTName.Visible = true;
            this.gridColumn_CTName.VisibleIndex = 6;
            this.gridColumn_CTName.Width = 144;
            // 
            // gridColumn_STName
            // 
            this.gridColumn_STName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_STName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_STName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_STName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_STName.Caption = "พนักงาน";
            this.gridColumn_STName.FieldName = "STName";
            this.gridColumn_STName.Name = "gridColumn_STName";
            this.gridColumn_STName.OptionsColumn.AllowFocus = false;
            this.gridColumn_STName.Tag = "%Employee";
            this.gridColumn_STName.Visible = true;
            this.gridColumn_STName.VisibleIndex = 7;
            this.gridColumn_STName.Width = 131;
            // 
            // gridColumn_AbbType
            // 
            this.gridColumn_AbbType.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_AbbType.AppearanceCell.Options.UseFont = true;
            this.gridColumn_AbbType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_AbbType.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_AbbType.Caption = "ประเภท";
            this.gridColumn_AbbType.FieldName = "AbbType";
            this.gridColumn_AbbType.Name = "gridColumn_AbbType";
            this.gridColumn_AbbType.OptionsColumn.AllowFocus = false;
            this.gridColumn_AbbType.OptionsColumn.FixedWidth = true;
            this.gridColumn_AbbType.Tag = "%Type";
            this.gridColumn_AbbType.Visible = true;
            this.gridColumn_AbbType.VisibleIndex = 8;
            this.gridColumn_AbbType.Width = 64;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ยกเลิกบิล";
            this.gridColumn1.ColumnEdit = this.rButtonEdit_Recall;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            this.gridColumn1.Width = 76;
            // 
            // rButtonEdit_Recall
            // 
            this.rButtonEdit_Recall.AutoHeight = false;
            this.rButtonEdit_Recall.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "เรียก", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.rButtonEdit_Recall.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.rButtonEdit_Recall.Name = "rButtonEdit_Recall";
            this.rButtonEdit_Recall.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rButtonEdit_Recall.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rButtonEdit_Recall_ButtonClick);
            // 
            // pc_Bottom
            // 
            this.pc_Bottom.Controls.Add(this.pc_ScrollPad);
            this.pc_Bottom.Controls.Add(this.sbCancel);
            this.pc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pc_Bottom.Location = new System.Drawing.Point(0, 405);
            this.pc_Bottom.Name = "pc_Bottom";
            this.pc_Bottom.Size = new System.Drawing.Size(888, 56);
            this.pc_Bottom.TabIndex = 1;
            // 
            // pc_ScrollPad
            // 
            this.pc_ScrollPad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_ScrollPad.Dock = System.Windows.Forms.DockStyle.Left;
            this.pc_ScrollPad.Location = new System.Drawing.Point(2, 2);
            this.pc_ScrollPad.Margin = new System.Windows.Forms.Padding(4);
            this.pc_ScrollPad.Name = "pc_ScrollPad";
            this.pc_ScrollPad.Padding = new System.Windows.Forms.Padding(10);
            this.pc_ScrollPad.Size = new System.Drawing.Size(410, 52);
            this.pc_ScrollPad.TabIndex = 4;
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(801, 10);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 37);
            this.sbCancel.TabIndex = 1;
            this.sbCancel.Tag = "%Close";
            this.sbCancel.Text = "ปิด";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // frmTranRecall
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(888, 461);
            this.Controls.Add(this.gridControlTran);
            this.Controls.Add(this.pc_Bottom);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmTranRecall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "%TranRecall";
            this.Text = "เรียกบิล";
            this.Load += new System.EventHandler(this.frmTranRecall_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_Recall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).EndInit();
            this.pc_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pc_ScrollPad)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControlTran;
        private DevExpress.XtraEditors.PanelControl pc_Bottom;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.PanelControl pc_ScrollPad;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTran;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TMCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AbbNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Subtotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Net;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CTName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_STName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AbbType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rButtonEdit_Recall;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AbbDate;
    }
}
