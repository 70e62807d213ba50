namespace Elvotor.Base.POS
{
    partial class frmAccumQtyRedemption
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
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridItem = new DevExpress.XtraGrid.GridControl();
            this.viewItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Button = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rSetQtyButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.pc_NumPad = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rSetQtyButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).BeginInit();
            this.pc_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridItem
            // 
            this.gridItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItem.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridItem.Location = new System.Drawing.Point(0, 69);
            this.gridItem.MainView = this.viewItem;
            this.gridItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItem.Name = "gridItem";
            this.gridItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rSetQtyButtonEdit});
            this.gridItem.Size = new System.Drawing.Size(808, 250);
            this.gridItem.TabIndex = 0;
            this.gridItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewItem});
            // 
            // viewItem
            // 
            this.viewItem.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewItem.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewItem.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.viewItem.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewItem.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewItem.Appearance.Row.Options.UseFont = true;
            this.viewItem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_MPCode,
            this.gridColumn_BCCode,
            this.gridColumn_MPName,
            this.gridColumn_Price,
            this.gridColumn_DiscountStr,
            this.gridColumn_Total,
            this.gridColumn_Qty,
            this.gridColumn_Button});
            this.viewItem.CustomizationFormBounds = new System.Drawing.Rectangle(779, 202, 217, 489);
            this.viewItem.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.viewItem.GridControl = this.gridItem;
            this.viewItem.Name = "viewItem";
            this.viewItem.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItem.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItem.OptionsNavigation.AutoFocusNewRow = true;
            this.viewItem.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewItem.OptionsView.EnableAppearanceEvenRow = true;
            this.viewItem.OptionsView.EnableAppearanceOddRow = true;
            this.viewItem.OptionsView.ShowFooter = true;
            this.viewItem.OptionsView.ShowGroupPanel = false;
            this.viewItem.RowHeight = 25;
            this.viewItem.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            // 
            // gridColumn_MPCode
            // 
            this.gridColumn_MPCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_MPCode.AppearanceCell.Options.UseFont = true;
            this.gridColumn_MPCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_MPCode.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_MPCode.Caption = "รหัสสินค้า";
            this.gridColumn_MPCode.FieldName = "MPCode";
            this.gridColumn_MPCode.MinWidth = 80;
            this.gridColumn_MPCode.Name = "gridColumn_MPCode";
            this.gridColumn_MPCode.OptionsColumn.AllowEdit = false;
            this.gridColumn_MPCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_MPCode.OptionsColumn.AllowMove = false;
            this.gridColumn_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_MPCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_MPCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_MPCode.Tag = "%MPCode";
            this.gridColumn_MPCode.Visible = true;
            this.gridColumn_MPCode.VisibleIndex = 0;
            this.gridColumn_MPCode.Width = 97;
            // 
            // gridColumn_BCCode
            // 
            this.gridColumn_BCCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_BCCode.AppearanceCell.Options.UseFont = true;
            this.gridColumn_BCCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_BCCode.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_BCCode.FieldName = "BCCode";
            this.gridColumn_BCCode.MinWidth = 100;
            this.gridColumn_BCCode.Name = "gridColumn_BCCode";
            this.gridColumn_BCCode.OptionsColumn.AllowEdit = false;
            this.gridColumn_BCCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_BCCode.OptionsColumn.AllowMove = false;
            this.gridColumn_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BCCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_BCCode.Tag = "%Barcode";
            this.gridColumn_BCCode.Visible = true;
            this.gridColumn_BCCode.VisibleIndex = 1;
            this.gridColumn_BCCode.Width = 120;
            // 
            // gridColumn_MPName
            // 
            this.gridColumn_MPName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_MPName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_MPName.Caption = "สินค้า";
            this.gridColumn_MPName.FieldName = "MPName";
            this.gridColumn_MPName.Name = "gridColumn_MPName";
            this.gridColumn_MPName.OptionsColumn.AllowEdit = false;
            this.gridColumn_MPName.OptionsColumn.AllowFocus = false;
            this.gridColumn_MPName.OptionsColumn.AllowMove = false;
            this.gridColumn_MPName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_MPName.Tag = "%Description";
            this.gridColumn_MPName.Visible = true;
            this.gridColumn_MPName.VisibleIndex = 2;
            this.gridColumn_MPName.Width = 171;
            // 
            // gridColumn_Price
            // 
            this.gridColumn_Price.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Price.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Price.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Price.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Price.Caption = "ราคา";
            this.gridColumn_Price.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Price.FieldName = "Price";
            this.gridColumn_Price.Name = "gridColumn_Price";
            this.gridColumn_Price.OptionsColumn.AllowEdit = false;
            this.gridColumn_Price.OptionsColumn.AllowFocus = false;
            this.gridColumn_Price.OptionsColumn.AllowMove = false;
            this.gridColumn_Price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Price.OptionsColumn.FixedWidth = true;
            this.gridColumn_Price.Tag = "%Price";
            this.gridColumn_Price.Visible = true;
            this.gridColumn_Price.VisibleIndex = 3;
            this.gridColumn_Price.Width = 76;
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
            this.gridColumn_DiscountStr.OptionsColumn.AllowEdit = false;
            this.gridColumn_DiscountStr.OptionsColumn.AllowFocus = false;
            this.gridColumn_DiscountStr.OptionsColumn.AllowMove = false;
            this.gridColumn_DiscountStr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_DiscountStr.OptionsColumn.FixedWidth = true;
            this.gridColumn_DiscountStr.Tag = "%Discount";
            this.gridColumn_DiscountStr.Visible = true;
            this.gridColumn_DiscountStr.VisibleIndex = 4;
            this.gridColumn_DiscountStr.Width = 74;
            // 
            // gridColumn_Total
            // 
            this.gridColumn_Total.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Total.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Total.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Total.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Total.Caption = "จำนวนเงิน";
            this.gridColumn_Total.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Total.FieldName = "Total";
            this.gridColumn_Total.MaxWidth = 100;
            this.gridColumn_Total.MinWidth = 80;
            this.gridColumn_Total.Name = "gridColumn_Total";
            this.gridColumn_Total.OptionsColumn.AllowEdit = false;
            this.gridColumn_Total.OptionsColumn.AllowFocus = false;
            this.gridColumn_Total.OptionsColumn.AllowMove = false;
            this.gridColumn_Total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Total.Tag = "%Amount";
            this.gridColumn_Total.Visible = true;
            this.gridColumn_Total.VisibleIndex = 5;
            this.gridColumn_Total.Width = 80;
            // 
            // gridColumn_Qty
            // 
            this.gridColumn_Qty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn_Qty.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Qty.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridColumn_Qty.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridColumn_Qty.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gridColumn_Qty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.gridColumn_Qty.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumn_Qty.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn_Qty.AppearanceHeader.Options.UseBorderColor = true;
            this.gridColumn_Qty.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Qty.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn_Qty.Caption = "จำนวนที่เลือก";
            this.gridColumn_Qty.DisplayFormat.FormatString = "#,##0 ";
            this.gridColumn_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Qty.FieldName = "Qty";
            this.gridColumn_Qty.Name = "gridColumn_Qty";
            this.gridColumn_Qty.OptionsColumn.AllowEdit = false;
            this.gridColumn_Qty.OptionsColumn.AllowFocus = false;
            this.gridColumn_Qty.OptionsColumn.AllowMove = false;
            this.gridColumn_Qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_Qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:#,##0 }")});
            this.gridColumn_Qty.Tag = "%SelectedQty";
            this.gridColumn_Qty.Visible = true;
            this.gridColumn_Qty.VisibleIndex = 6;
            this.gridColumn_Qty.Width = 80;
            // 
            // gridColumn_Button
            // 
            this.gridColumn_Button.Caption = "gridColumn1";
            this.gridColumn_Button.ColumnEdit = this.rSetQtyButtonEdit;
            this.gridColumn_Button.Name = "gridColumn_Button";
            this.gridColumn_Button.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Button.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_Button.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Button.OptionsColumn.AllowMove = false;
            this.gridColumn_Button.OptionsColumn.AllowSize = false;
            this.gridColumn_Button.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Button.OptionsColumn.FixedWidth = true;
            this.gridColumn_Button.OptionsColumn.ShowCaption = false;
            this.gridColumn_Button.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_Button.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumn_Button.Visible = true;
            this.gridColumn_Button.VisibleIndex = 7;
            this.gridColumn_Button.Width = 90;
            // 
            // rSetQtyButtonEdit
            // 
            this.rSetQtyButtonEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.rSetQtyButtonEdit.Appearance.Options.UseFont = true;
            this.rSetQtyButtonEdit.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F);
            this.rSetQtyButtonEdit.AppearanceFocused.Options.UseFont = true;
            this.rSetQtyButtonEdit.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F);
            this.rSetQtyButtonEdit.AppearanceReadOnly.Options.UseFont = true;
            this.rSetQtyButtonEdit.AutoHeight = false;
            this.rSetQtyButtonEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.rSetQtyButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "-", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.rSetQtyButtonEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.rSetQtyButtonEdit.Name = "rSetQtyButtonEdit";
            this.rSetQtyButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // pc_Bottom
            // 
            this.pc_Bottom.Controls.Add(this.sbCancel);
            this.pc_Bottom.Controls.Add(this.sbOK);
            this.pc_Bottom.Controls.Add(this.pc_NumPad);
            this.pc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pc_Bottom.Location = new System.Drawing.Point(0, 324);
            this.pc_Bottom.Name = "pc_Bottom";
            this.pc_Bottom.Size = new System.Drawing.Size(808, 319);
            this.pc_Bottom.TabIndex = 1;
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbCancel.Location = new System.Drawing.Point(706, 8);
            this.sbCancel.Margin = new System.Windows.Forms.Padding(4);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(89, 39);
            this.sbCancel.TabIndex = 5;
            this.sbCancel.TabStop = false;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbOK.Location = new System.Drawing.Point(609, 8);
            this.sbOK.Margin = new System.Windows.Forms.Padding(4);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(89, 39);
            this.sbOK.TabIndex = 4;
            this.sbOK.TabStop = false;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // pc_NumPad
            // 
            this.pc_NumPad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pc_NumPad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_NumPad.Location = new System.Drawing.Point(296, 75);
            this.pc_NumPad.Margin = new System.Windows.Forms.Padding(4);
            this.pc_NumPad.Name = "pc_NumPad";
            this.pc_NumPad.Size = new System.Drawing.Size(500, 282);
            this.pc_NumPad.TabIndex = 3;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 319);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(808, 5);
            this.splitterControl1.TabIndex = 6;
            this.splitterControl1.TabStop = false;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(808, 61);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(13, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "labelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "labelControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 61);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(808, 8);
            this.panelControl1.TabIndex = 8;
            // 
            // frmAccumQtyRedemption
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 643);
            this.Controls.Add(this.gridItem);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.pc_Bottom);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmAccumQtyRedemption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "%PxType_AQ";
            this.Load += new System.EventHandler(this.frmAccumQtyRedemption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rSetQtyButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).EndInit();
            this.pc_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridItem;
        private DevExpress.XtraEditors.PanelControl pc_Bottom;
        private DevExpress.XtraGrid.Views.Grid.GridView viewItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Price;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Qty;
        private DevExpress.XtraEditors.PanelControl pc_NumPad;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Total;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Button;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rSetQtyButtonEdit;
    }
}
