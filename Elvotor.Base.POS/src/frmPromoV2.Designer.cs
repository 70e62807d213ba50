namespace Elvotor.Base.POS
{
    partial class frmPromoV2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Elvotor.Controls.PxProductList pxProductList1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridControlIC;
        private DevExpress.XtraGrid.Views.Grid.GridView viewIC;
        private DevExpress.XtraGrid.Columns.GridColumn C_PX_Id;
        private DevExpress.XtraGrid.Columns.GridColumn C_RType;
        private DevExpress.XtraGrid.Columns.GridColumn IC_ItemId;
        private DevExpress.XtraGrid.Columns.GridColumn IC_Amt;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn IC_DType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rImageComboBox_DType;
        private DevExpress.XtraGrid.Columns.GridColumn IC_DVal;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button b_Remove;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.RadioGroup rg_Flag_V;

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
            this.pxProductList1 = new Elvotor.Controls.PxProductList();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControlIC = new DevExpress.XtraGrid.GridControl();
            this.viewIC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.C_PX_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.C_RType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IC_ItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IC_Amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rTextEdit_Qty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.IC_DType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rImageComboBox_DType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.IC_DVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.b_Remove = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rg_Flag_V = new DevExpress.XtraEditors.RadioGroup();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_Qty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_DType)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Flag_V.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pxProductList1
            // 
            this.pxProductList1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pxProductList1.DataSource = null;
            this.pxProductList1.LabelText = "รายการสินค้า";
            this.pxProductList1.Language = Elvotor.Controls.PxProductList.Languages.Thai;
            this.pxProductList1.Location = new System.Drawing.Point(23, 22);
            this.pxProductList1.Name = "pxProductList1";
            this.pxProductList1.ReadOnly = false;
            this.pxProductList1.Size = new System.Drawing.Size(729, 240);
            this.pxProductList1.TabIndex = 10;            
            this.pxProductList1.GroupButtonClick += new System.EventHandler(this.pxProductList1_GroupButtonClick);
            this.pxProductList1.ProductButtonClick += new System.EventHandler(this.pxProductList1_ProductButtonClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControlIC);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(23, 289);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(321, 192);
            this.panel1.TabIndex = 11;            
            // 
            // gridControlIC
            // 
            this.gridControlIC.Dock = System.Windows.Forms.DockStyle.Fill;            
            this.gridControlIC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlIC.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridControlIC.Location = new System.Drawing.Point(0, 39);
            this.gridControlIC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlIC.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlIC.MainView = this.viewIC;
            this.gridControlIC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlIC.Name = "gridControlIC";
            this.gridControlIC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rImageComboBox_DType,
            this.rTextEdit_Qty});
            this.gridControlIC.Size = new System.Drawing.Size(321, 153);
            this.gridControlIC.TabIndex = 8;
            this.gridControlIC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewIC});
            // 
            // viewIC
            // 
            this.viewIC.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.viewIC.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewIC.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
            this.viewIC.Appearance.Row.Options.UseFont = true;
            this.viewIC.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewIC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.C_PX_Id,
            this.C_RType,
            this.IC_ItemId,
            this.IC_Amt,
            this.IC_DType,
            this.IC_DVal});
            this.viewIC.GridControl = this.gridControlIC;
            this.viewIC.Name = "viewIC";
            this.viewIC.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;            
            this.viewIC.OptionsNavigation.AutoFocusNewRow = true;
            this.viewIC.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewIC.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewIC.OptionsSelection.InvertSelection = true;
            this.viewIC.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.viewIC.OptionsView.ShowGroupPanel = false;
            this.viewIC.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewIC_InitNewRow);
            this.viewIC.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewIC_InvalidRowException);
            this.viewIC.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewIC_ValidateRow);
            this.viewIC.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewIC_RowUpdated);
            this.viewIC.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewIC_CustomColumnDisplayText);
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
            // IC_Amt
            // 
            this.IC_Amt.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.IC_Amt.AppearanceCell.Options.UseFont = true;
            this.IC_Amt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.IC_Amt.AppearanceHeader.Options.UseFont = true;
            this.IC_Amt.Caption = "ยอดซื้อ";
            this.IC_Amt.ColumnEdit = this.rTextEdit_Qty;
            this.IC_Amt.DisplayFormat.FormatString = "ซื้อครบ #,##0.00 บาท  ";
            this.IC_Amt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;            
            this.IC_Amt.FieldName = "Amt";
            this.IC_Amt.Name = "IC_Amt";
            this.IC_Amt.OptionsColumn.TabStop = false;
            this.IC_Amt.OptionsFilter.AllowAutoFilter = false;
            this.IC_Amt.OptionsFilter.AllowFilter = false;
            this.IC_Amt.Tag = @"%PurchaseAmount";
            this.IC_Amt.Visible = true;
            this.IC_Amt.VisibleIndex = 0;
            this.IC_Amt.Width = 178;
            // 
            // rTextEdit_Qty
            // 
            this.rTextEdit_Qty.AutoHeight = false;
            this.rTextEdit_Qty.EditFormat.FormatString = "##0.00";
            this.rTextEdit_Qty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rTextEdit_Qty.Name = "rTextEdit_Qty";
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
            // IC_DVal
            // 
            this.IC_DVal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.IC_DVal.AppearanceCell.Options.UseFont = true;
            this.IC_DVal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.IC_DVal.AppearanceHeader.Options.UseFont = true;
            this.IC_DVal.Caption = "ส่วนลด";
            this.IC_DVal.DisplayFormat.FormatString = "ลด ##0.00'%'  ";
            this.IC_DVal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IC_DVal.FieldName = "DVal";
            this.IC_DVal.MaxWidth = 140;
            this.IC_DVal.Name = "IC_DVal";
            this.IC_DVal.OptionsFilter.AllowAutoFilter = false;
            this.IC_DVal.OptionsFilter.AllowFilter = false;
            this.IC_DVal.Tag = @"%Discount";
            this.IC_DVal.Visible = true;
            this.IC_DVal.VisibleIndex = 1;
            this.IC_DVal.Width = 120;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.b_Remove);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(321, 39);
            this.panel2.TabIndex = 0;            
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(13, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 16);
            this.label1.TabIndex = 8;
            this.label1.Tag = @"%DiscountCondition";
            this.label1.Text = "เงื่อนไขการให้ส่วนลดท้ายบิล";
            // 
            // b_Remove
            // 
            this.b_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Remove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Remove.Location = new System.Drawing.Point(276, 8);
            this.b_Remove.Name = "b_Remove";
            this.b_Remove.Size = new System.Drawing.Size(40, 23);
            this.b_Remove.TabIndex = 7;
            this.b_Remove.Tag = @"%Delete";
            this.b_Remove.Text = @"ลบ";
            this.b_Remove.UseVisualStyleBackColor = true;
            this.b_Remove.Click += new System.EventHandler(this.b_Remove_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(125, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(295, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "(กรณีไม่กำหนดสินค้าใด ๆ จะหมายถึงสินค้าทุกตัวที่มีในร้าน)";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.rg_Flag_V);
            this.panelControl1.Location = new System.Drawing.Point(360, 289);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(392, 192);
            this.panelControl1.TabIndex = 21;
            // 
            // rg_Flag_V
            // 
            this.rg_Flag_V.Location = new System.Drawing.Point(13, 15);
            this.rg_Flag_V.Name = "rg_Flag_V";
            this.rg_Flag_V.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rg_Flag_V.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.rg_Flag_V.Properties.Appearance.Options.UseBackColor = true;
            this.rg_Flag_V.Properties.Appearance.Options.UseFont = true;
            this.rg_Flag_V.Properties.Appearance.Options.UseTextOptions = true;
            this.rg_Flag_V.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.rg_Flag_V.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.rg_Flag_V.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.rg_Flag_V.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_Flag_V.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "ลดเฉพาะสินค้าราคาปกติและสินค้าที่ไม่มีส่วนลดรายการ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "ยกเว้นสินค้าที่กำหนดเป็น \"สินค้าราคาพิเศษ\" จากในระบบ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "ลดทุกรายการแบบไม่มีเงื่อนไข")});            
            this.rg_Flag_V.Size = new System.Drawing.Size(360, 165);
            this.rg_Flag_V.TabIndex = 21;
            // 
            // frmPromoV2
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;            
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 546);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pxProductList1);
            this.Controls.Add(this.panel1);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmPromoV2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = @"ชื่อโปรโมชั่น";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_Qty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_DType)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rg_Flag_V.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
