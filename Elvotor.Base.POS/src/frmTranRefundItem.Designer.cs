using Elvotor.Util;

namespace Elvotor.Base.POS
{
    partial class frmTranRefundItem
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

        #region Required method

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranRefundItem));
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridItem = new DevExpress.XtraGrid.GridControl();
            this.viewItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_WHCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Net = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_R_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_UTimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rUTimes = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn_B_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_T_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rButtonEdit_Void = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.pc_NumPad = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rUTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_Void)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).BeginInit();
            this.pc_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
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
            this.gridItem.Location = new System.Drawing.Point(0, 0);
            this.gridItem.MainView = this.viewItem;
            this.gridItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItem.Name = "gridItem";
            this.gridItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rButtonEdit_Void,
            this.rUTimes});
            this.gridItem.Size = new System.Drawing.Size(1008, 330);
            this.gridItem.TabIndex = 0;
            this.gridItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewItem});
            // 
            // viewItem
            // 
            this.viewItem.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.viewItem.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewItem.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewItem.Appearance.Row.Options.UseFont = true;
            this.viewItem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_MPCode,
            this.gridColumn_BCCode,
            this.gridColumn_MPName,
            this.gridColumn_WHCode,
            this.gridColumn_Qty,
            this.gridColumn_Price,
            this.gridColumn_DiscountStr,
            this.gridColumn_Net,
            this.gridColumn_R_Qty,
            this.gridColumn_UTimes,
            this.gridColumn_B_Qty,
            this.gridColumn_T_Qty});
            this.viewItem.CustomizationFormBounds = new System.Drawing.Rectangle(779, 202, 217, 489);
            this.viewItem.GridControl = this.gridItem;
            this.viewItem.Name = "viewItem";
            this.viewItem.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItem.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItem.OptionsNavigation.AutoFocusNewRow = true;
            this.viewItem.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewItem.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewItem.OptionsView.EnableAppearanceEvenRow = true;
            this.viewItem.OptionsView.EnableAppearanceOddRow = true;
            this.viewItem.OptionsView.ShowGroupPanel = false;
            this.viewItem.RowHeight = 25;
            this.viewItem.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            this.viewItem.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewItem_InvalidRowException);
            this.viewItem.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewItem_ValidateRow);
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
            this.gridColumn_MPCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_MPCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_MPCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_MPCode.Tag = "%MPCode";
            this.gridColumn_MPCode.Visible = true;
            this.gridColumn_MPCode.VisibleIndex = 0;
            this.gridColumn_MPCode.Width = 103;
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
            this.gridColumn_BCCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_BCCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_BCCode.Tag = "%Barcode";
            this.gridColumn_BCCode.Visible = true;
            this.gridColumn_BCCode.VisibleIndex = 1;
            this.gridColumn_BCCode.Width = 117;
            // 
            // gridColumn_MPName
            // 
            this.gridColumn_MPName.Caption = "สินค้า";
            this.gridColumn_MPName.FieldName = "MPName";
            this.gridColumn_MPName.Name = "gridColumn_MPName";
            this.gridColumn_MPName.OptionsColumn.AllowFocus = false;
            this.gridColumn_MPName.Tag = "%Description";
            this.gridColumn_MPName.Visible = true;
            this.gridColumn_MPName.VisibleIndex = 2;
            this.gridColumn_MPName.Width = 167;
            // 
            // gridColumn_WHCode
            // 
            this.gridColumn_WHCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_WHCode.AppearanceCell.Options.UseFont = true;
            this.gridColumn_WHCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_WHCode.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_WHCode.Caption = "คลัง";
            this.gridColumn_WHCode.FieldName = "WHCode";
            this.gridColumn_WHCode.Name = "gridColumn_WHCode";
            this.gridColumn_WHCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_WHCode.Tag = "%Warehouse1";
            this.gridColumn_WHCode.Width = 63;
            // 
            // gridColumn_Qty
            // 
            this.gridColumn_Qty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Qty.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Qty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Qty.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Qty.Caption = "จำนวน";
            this.gridColumn_Qty.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Qty.FieldName = "Qty";
            this.gridColumn_Qty.Name = "gridColumn_Qty";
            this.gridColumn_Qty.OptionsColumn.AllowFocus = false;
            this.gridColumn_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_Qty.Tag = "%Qty";
            this.gridColumn_Qty.Visible = true;
            this.gridColumn_Qty.VisibleIndex = 3;
            this.gridColumn_Qty.Width = 74;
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
            this.gridColumn_Price.OptionsColumn.AllowFocus = false;
            this.gridColumn_Price.OptionsColumn.FixedWidth = true;
            this.gridColumn_Price.Tag = "%Price";
            this.gridColumn_Price.Visible = true;
            this.gridColumn_Price.VisibleIndex = 4;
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
            this.gridColumn_DiscountStr.OptionsColumn.AllowFocus = false;
            this.gridColumn_DiscountStr.OptionsColumn.FixedWidth = true;
            this.gridColumn_DiscountStr.Tag = "%Discount";
            this.gridColumn_DiscountStr.Visible = true;
            this.gridColumn_DiscountStr.VisibleIndex = 5;
            this.gridColumn_DiscountStr.Width = 74;
            // 
            // gridColumn_Net
            // 
            this.gridColumn_Net.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Net.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Net.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Net.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Net.Caption = "จำนวนเงิน";
            this.gridColumn_Net.FieldName = "Net";
            this.gridColumn_Net.MaxWidth = 100;
            this.gridColumn_Net.MinWidth = 80;
            this.gridColumn_Net.Name = "gridColumn_Net";
            this.gridColumn_Net.OptionsColumn.AllowFocus = false;
            this.gridColumn_Net.Tag = "%Amount";
            this.gridColumn_Net.Visible = true;
            this.gridColumn_Net.VisibleIndex = 6;
            this.gridColumn_Net.Width = 99;
            // 
            // gridColumn_R_Qty
            // 
            this.gridColumn_R_Qty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_R_Qty.AppearanceCell.Options.UseFont = true;
            this.gridColumn_R_Qty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_R_Qty.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_R_Qty.Caption = "รวมคืน";
            this.gridColumn_R_Qty.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_R_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_R_Qty.FieldName = "R_Qty";
            this.gridColumn_R_Qty.Name = "gridColumn_R_Qty";
            this.gridColumn_R_Qty.OptionsColumn.AllowFocus = false;
            this.gridColumn_R_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_R_Qty.Tag = "%TotalReturn";
            this.gridColumn_R_Qty.Visible = true;
            this.gridColumn_R_Qty.VisibleIndex = 7;
            this.gridColumn_R_Qty.Width = 74;
            // 
            // gridColumn_UTimes
            // 
            this.gridColumn_UTimes.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_UTimes.AppearanceCell.Options.UseFont = true;
            this.gridColumn_UTimes.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_UTimes.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_UTimes.Caption = "ใช้ไป";
            this.gridColumn_UTimes.ColumnEdit = this.rUTimes;
            this.gridColumn_UTimes.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_UTimes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_UTimes.FieldName = "UTimes";
            this.gridColumn_UTimes.Name = "gridColumn_UTimes";
            this.gridColumn_UTimes.OptionsColumn.FixedWidth = true;
            this.gridColumn_UTimes.OptionsColumn.ReadOnly = true;
            this.gridColumn_UTimes.OptionsColumn.TabStop = false;
            this.gridColumn_UTimes.Visible = true;
            this.gridColumn_UTimes.VisibleIndex = 8;
            this.gridColumn_UTimes.Width = 50;
            // 
            // rUTimes
            // 
            this.rUTimes.AutoHeight = false;
            this.rUTimes.Name = "rUTimes";
            this.rUTimes.SingleClick = true;
            this.rUTimes.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.rUTimes_OpenLink);
            // 
            // gridColumn_B_Qty
            // 
            this.gridColumn_B_Qty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_B_Qty.AppearanceCell.Options.UseFont = true;
            this.gridColumn_B_Qty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_B_Qty.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_B_Qty.Caption = "คงเหลือ";
            this.gridColumn_B_Qty.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_B_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_B_Qty.FieldName = "B_Qty";
            this.gridColumn_B_Qty.Name = "gridColumn_B_Qty";
            this.gridColumn_B_Qty.OptionsColumn.AllowFocus = false;
            this.gridColumn_B_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_B_Qty.OptionsColumn.ReadOnly = true;
            this.gridColumn_B_Qty.Tag = "%Balance";
            this.gridColumn_B_Qty.Visible = true;
            this.gridColumn_B_Qty.VisibleIndex = 9;
            this.gridColumn_B_Qty.Width = 74;
            // 
            // gridColumn_T_Qty
            // 
            this.gridColumn_T_Qty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_T_Qty.AppearanceCell.Options.UseFont = true;
            this.gridColumn_T_Qty.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridColumn_T_Qty.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridColumn_T_Qty.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gridColumn_T_Qty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn_T_Qty.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridColumn_T_Qty.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn_T_Qty.AppearanceHeader.Options.UseBorderColor = true;
            this.gridColumn_T_Qty.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_T_Qty.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn_T_Qty.Caption = "คืนครั้งนี้";
            this.gridColumn_T_Qty.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_T_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_T_Qty.FieldName = "T_Qty";
            this.gridColumn_T_Qty.Name = "gridColumn_T_Qty";
            this.gridColumn_T_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_T_Qty.Tag = "%ReturnQtyInThisTimes";
            this.gridColumn_T_Qty.Visible = true;
            this.gridColumn_T_Qty.VisibleIndex = 10;
            this.gridColumn_T_Qty.Width = 74;
            // 
            // rButtonEdit_Void
            // 
            this.rButtonEdit_Void.AutoHeight = false;
            this.rButtonEdit_Void.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ยกเลิก", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, null, null, null, true)});
            this.rButtonEdit_Void.Name = "rButtonEdit_Void";
            this.rButtonEdit_Void.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // pc_Bottom
            // 
            this.pc_Bottom.Controls.Add(this.sbCancel);
            this.pc_Bottom.Controls.Add(this.sbOK);
            this.pc_Bottom.Controls.Add(this.pc_NumPad);
            this.pc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pc_Bottom.Location = new System.Drawing.Point(0, 330);
            this.pc_Bottom.Name = "pc_Bottom";
            this.pc_Bottom.Size = new System.Drawing.Size(1008, 319);
            this.pc_Bottom.TabIndex = 1;
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Image = ((System.Drawing.Image)(resources.GetObject("sbCancel.Image")));
            this.sbCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbCancel.Location = new System.Drawing.Point(906, 8);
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
            this.sbOK.Image = ((System.Drawing.Image)(resources.GetObject("sbOK.Image")));
            this.sbOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbOK.Location = new System.Drawing.Point(809, 8);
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
            this.pc_NumPad.Location = new System.Drawing.Point(496, 75);
            this.pc_NumPad.Margin = new System.Windows.Forms.Padding(4);
            this.pc_NumPad.Name = "pc_NumPad";
            this.pc_NumPad.Size = new System.Drawing.Size(500, 282);
            this.pc_NumPad.TabIndex = 3;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 325);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1008, 5);
            this.splitterControl1.TabIndex = 6;
            this.splitterControl1.TabStop = false;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // frmTranRefundItem
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 649);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.gridItem);
            this.Controls.Add(this.pc_Bottom);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmTranRefundItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รับคืนสินค้าจากบิลเลขที่: ";
            this.Load += new System.EventHandler(this.frmTranRefundItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rUTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_Void)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).EndInit();
            this.pc_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridItem;
        private DevExpress.XtraEditors.PanelControl pc_Bottom;
        private DevExpress.XtraGrid.Views.Grid.GridView viewItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_WHCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Price;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_R_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_B_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_T_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MPName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rButtonEdit_Void;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Net;
        private DevExpress.XtraEditors.PanelControl pc_NumPad;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UTimes;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rUTimes;
    }
}
