namespace Elvotor.Base.Master
{
    partial class frmPrintBarcodeSticker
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintBarcodeSticker));
            this.gridBC = new CustomGrid.PxGridControl();
            this.viewBC = new CustomGrid.PxGridView();
            this.gridColumn_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbAddItems = new DevExpress.XtraEditors.SimpleButton();
            this.sbRemoveItems = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridCF = new DevExpress.XtraGrid.GridControl();
            this.viewCF = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_StickerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbTest = new DevExpress.XtraEditors.SimpleButton();
            this.sbEdit = new DevExpress.XtraEditors.SimpleButton();
            this.sbNew = new DevExpress.XtraEditors.SimpleButton();
            this.sbPrint = new DevExpress.XtraEditors.SimpleButton();
            this.pxHeadLine3 = new Elvotor.Controls.PxHeadLine();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_sql_formatText = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            this.cbe_Printer = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_sql_formatText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Printer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridBC
            // 
            this.gridBC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridBC.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridBC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridBC.Location = new System.Drawing.Point(13, 39);
            this.gridBC.MainView = this.viewBC;
            this.gridBC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridBC.Name = "gridBC";
            this.gridBC.Size = new System.Drawing.Size(647, 326);
            this.gridBC.TabIndex = 28;
            this.gridBC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewBC});
            // 
            // viewBC
            // 
            this.viewBC.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewBC.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewBC.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewBC.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewBC.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewBC.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewBC.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewBC.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewBC.Appearance.Row.Options.UseFont = true;
            this.viewBC.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewBC.Appearance.VertLine.Options.UseBackColor = true;
            this.viewBC.ColumnPanelRowHeight = 24;
            this.viewBC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_MPCode,
            this.gridColumn_MPName,
            this.gridColumn_BCCode,
            this.gridColumn_Price,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn_Qty});
            this.viewBC.GridControl = this.gridBC;
            this.viewBC.IndicatorWidth = 30;
            this.viewBC.Name = "viewBC";
            this.viewBC.NewItemRowActAsBarButton = false;
            this.viewBC.NewItemRowText = "Add a new Branch";
            this.viewBC.NumberRowIndicator = true;
            this.viewBC.OptionsMenu.EnableColumnMenu = false;
            this.viewBC.OptionsMenu.EnableFooterMenu = false;
            this.viewBC.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewBC.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewBC.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewBC.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewBC.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewBC.OptionsSelection.MultiSelect = true;
            this.viewBC.OptionsView.EnableAppearanceEvenRow = true;
            this.viewBC.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.viewBC.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_MPCode
            // 
            this.gridColumn_MPCode.Caption = "รหัส";
            this.gridColumn_MPCode.FieldName = "MPCode";
            this.gridColumn_MPCode.Name = "gridColumn_MPCode";
            this.gridColumn_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_MPCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_MPCode.Tag = "%Code";
            this.gridColumn_MPCode.Visible = true;
            this.gridColumn_MPCode.VisibleIndex = 0;
            this.gridColumn_MPCode.Width = 87;
            // 
            // gridColumn_MPName
            // 
            this.gridColumn_MPName.Caption = "ชื่อสินค้า";
            this.gridColumn_MPName.FieldName = "MPName";
            this.gridColumn_MPName.Name = "gridColumn_MPName";
            this.gridColumn_MPName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_MPName.OptionsFilter.AllowFilter = false;
            this.gridColumn_MPName.Tag = "%MPName";
            this.gridColumn_MPName.Visible = true;
            this.gridColumn_MPName.VisibleIndex = 1;
            this.gridColumn_MPName.Width = 145;
            // 
            // gridColumn_BCCode
            // 
            this.gridColumn_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_BCCode.FieldName = "BCCode";
            this.gridColumn_BCCode.Name = "gridColumn_BCCode";
            this.gridColumn_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_BCCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_BCCode.Tag = "%Barcode";
            this.gridColumn_BCCode.Visible = true;
            this.gridColumn_BCCode.VisibleIndex = 2;
            this.gridColumn_BCCode.Width = 103;
            // 
            // gridColumn_Price
            // 
            this.gridColumn_Price.Caption = "ราคา";
            this.gridColumn_Price.DisplayFormat.FormatString = "#,##0.00 ";
            this.gridColumn_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Price.FieldName = "Price";
            this.gridColumn_Price.MaxWidth = 84;
            this.gridColumn_Price.Name = "gridColumn_Price";
            this.gridColumn_Price.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Price.OptionsFilter.AllowFilter = false;
            this.gridColumn_Price.Tag = "%Price";
            this.gridColumn_Price.Visible = true;
            this.gridColumn_Price.VisibleIndex = 3;
            this.gridColumn_Price.Width = 72;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ข้อความ 1";
            this.gridColumn1.FieldName = "Text1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Tag = "%Text1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "ข้อความ 2";
            this.gridColumn2.FieldName = "Text2";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Tag = "%Text2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 84;
            // 
            // gridColumn_Qty
            // 
            this.gridColumn_Qty.Caption = "จำนวน";
            this.gridColumn_Qty.DisplayFormat.FormatString = "#,##0  ";
            this.gridColumn_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Qty.FieldName = "Qty";
            this.gridColumn_Qty.Name = "gridColumn_Qty";
            this.gridColumn_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_Qty.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Qty.OptionsFilter.AllowFilter = false;
            this.gridColumn_Qty.Tag = "%Qty";
            this.gridColumn_Qty.Visible = true;
            this.gridColumn_Qty.VisibleIndex = 6;
            this.gridColumn_Qty.Width = 54;
            // 
            // sbAddItems
            // 
            this.sbAddItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbAddItems.Image = ((System.Drawing.Image)(resources.GetObject("sbAddItems.Image")));
            this.sbAddItems.Location = new System.Drawing.Point(507, 9);
            this.sbAddItems.Name = "sbAddItems";
            this.sbAddItems.Size = new System.Drawing.Size(75, 23);
            this.sbAddItems.TabIndex = 29;
            this.sbAddItems.Tag = "%Add";
            this.sbAddItems.Text = "เพิ่ม";
            this.sbAddItems.Click += new System.EventHandler(this.sbAddItems_Click);
            // 
            // sbRemoveItems
            // 
            this.sbRemoveItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRemoveItems.Location = new System.Drawing.Point(585, 9);
            this.sbRemoveItems.Name = "sbRemoveItems";
            this.sbRemoveItems.Size = new System.Drawing.Size(75, 23);
            this.sbRemoveItems.TabIndex = 30;
            this.sbRemoveItems.Tag = "%Remove";
            this.sbRemoveItems.Text = "ลบออก";
            this.sbRemoveItems.Click += new System.EventHandler(this.sbRemoveItems_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(13, 539);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0, 13);
            this.labelControl1.TabIndex = 42;
            // 
            // sbDelete
            // 
            this.sbDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbDelete.Location = new System.Drawing.Point(832, 245);
            this.sbDelete.Name = "sbDelete";
            this.sbDelete.Size = new System.Drawing.Size(75, 23);
            this.sbDelete.TabIndex = 52;
            this.sbDelete.Tag = "%Delete";
            this.sbDelete.Text = "Delete";
            this.sbDelete.Click += new System.EventHandler(this.sbDelete_Click);
            // 
            // gridCF
            // 
            this.gridCF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCF.Location = new System.Drawing.Point(686, 110);
            this.gridCF.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gridCF.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCF.LookAndFeel.UseWindowsXPTheme = true;
            this.gridCF.MainView = this.viewCF;
            this.gridCF.Name = "gridCF";
            this.gridCF.Size = new System.Drawing.Size(140, 211);
            this.gridCF.TabIndex = 51;
            this.gridCF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCF,
            this.gridView4});
            // 
            // viewCF
            // 
            this.viewCF.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.viewCF.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.viewCF.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewCF.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.viewCF.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.viewCF.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewCF.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_StickerName});
            this.viewCF.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewCF.GridControl = this.gridCF;
            this.viewCF.Name = "viewCF";
            this.viewCF.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCF.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCF.OptionsBehavior.Editable = false;
            this.viewCF.OptionsMenu.EnableColumnMenu = false;
            this.viewCF.OptionsMenu.EnableFooterMenu = false;
            this.viewCF.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewCF.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewCF.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewCF.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCF.OptionsView.ShowColumnHeaders = false;
            this.viewCF.OptionsView.ShowGroupPanel = false;
            this.viewCF.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewCF.OptionsView.ShowIndicator = false;
            this.viewCF.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn_StickerName
            // 
            this.gridColumn_StickerName.Caption = "StickerName";
            this.gridColumn_StickerName.FieldName = "StickerName";
            this.gridColumn_StickerName.Name = "gridColumn_StickerName";
            this.gridColumn_StickerName.OptionsColumn.AllowEdit = false;
            this.gridColumn_StickerName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn_StickerName.Tag = "";
            this.gridColumn_StickerName.Visible = true;
            this.gridColumn_StickerName.VisibleIndex = 0;
            this.gridColumn_StickerName.Width = 180;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridCF;
            this.gridView4.Name = "gridView4";
            // 
            // sbTest
            // 
            this.sbTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbTest.Location = new System.Drawing.Point(832, 141);
            this.sbTest.Name = "sbTest";
            this.sbTest.Size = new System.Drawing.Size(75, 23);
            this.sbTest.TabIndex = 50;
            this.sbTest.Tag = "%Test";
            this.sbTest.Text = "Test";
            this.sbTest.Click += new System.EventHandler(this.sbTest_Click);
            // 
            // sbEdit
            // 
            this.sbEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbEdit.Location = new System.Drawing.Point(832, 216);
            this.sbEdit.Name = "sbEdit";
            this.sbEdit.Size = new System.Drawing.Size(75, 23);
            this.sbEdit.TabIndex = 48;
            this.sbEdit.Tag = "%Edit";
            this.sbEdit.Text = "Edit";
            this.sbEdit.Click += new System.EventHandler(this.sbEdit_Click);
            // 
            // sbNew
            // 
            this.sbNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbNew.Location = new System.Drawing.Point(832, 187);
            this.sbNew.Name = "sbNew";
            this.sbNew.Size = new System.Drawing.Size(75, 23);
            this.sbNew.TabIndex = 47;
            this.sbNew.Tag = "%New";
            this.sbNew.Text = "New";
            this.sbNew.Click += new System.EventHandler(this.sbNew_Click);
            // 
            // sbPrint
            // 
            this.sbPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPrint.Location = new System.Drawing.Point(832, 111);
            this.sbPrint.Name = "sbPrint";
            this.sbPrint.Size = new System.Drawing.Size(75, 23);
            this.sbPrint.TabIndex = 46;
            this.sbPrint.Tag = "%Print";
            this.sbPrint.Text = "Print";
            this.sbPrint.Click += new System.EventHandler(this.sbPrint_Click);
            // 
            // pxHeadLine3
            // 
            this.pxHeadLine3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pxHeadLine3.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine3.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine3.Location = new System.Drawing.Point(684, 89);
            this.pxHeadLine3.Name = "pxHeadLine3";
            this.pxHeadLine3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine3.Size = new System.Drawing.Size(223, 16);
            this.pxHeadLine3.TabIndex = 53;
            this.pxHeadLine3.Text = "Label Layouts";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.Appearance.Image")));
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl7.Location = new System.Drawing.Point(13, 376);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(647, 176);
            this.labelControl7.TabIndex = 54;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl2.Location = new System.Drawing.Point(13, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(167, 13);
            this.labelControl2.TabIndex = 55;
            this.labelControl2.Text = "TSC Thermal Barcode Printing";
            // 
            // icbe_sql_formatText
            // 
            this.icbe_sql_formatText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.icbe_sql_formatText.Location = new System.Drawing.Point(483, 391);
            this.icbe_sql_formatText.Name = "icbe_sql_formatText";
            this.icbe_sql_formatText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.icbe_sql_formatText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_sql_formatText.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.icbe_sql_formatText.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.icbe_sql_formatText.Size = new System.Drawing.Size(162, 18);
            this.icbe_sql_formatText.TabIndex = 56;
            // 
            // pxHeadLine1
            // 
            this.pxHeadLine1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new System.Drawing.Point(684, 39);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new System.Drawing.Size(223, 16);
            this.pxHeadLine1.TabIndex = 57;
            this.pxHeadLine1.Text = "TSC Printer";
            // 
            // cbe_Printer
            // 
            this.cbe_Printer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbe_Printer.Location = new System.Drawing.Point(686, 60);
            this.cbe_Printer.Name = "cbe_Printer";
            this.cbe_Printer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Printer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_Printer.Size = new System.Drawing.Size(221, 20);
            this.cbe_Printer.TabIndex = 58;
            // 
            // frmPrintBarcodeSticker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 564);
            this.Controls.Add(this.cbe_Printer);
            this.Controls.Add(this.pxHeadLine1);
            this.Controls.Add(this.icbe_sql_formatText);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.pxHeadLine3);
            this.Controls.Add(this.sbDelete);
            this.Controls.Add(this.gridCF);
            this.Controls.Add(this.sbTest);
            this.Controls.Add(this.sbEdit);
            this.Controls.Add(this.sbNew);
            this.Controls.Add(this.sbPrint);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.sbRemoveItems);
            this.Controls.Add(this.sbAddItems);
            this.Controls.Add(this.gridBC);
            this.Name = "frmPrintBarcodeSticker";
            this.Tag = "%PrintBarcodeSticker";
            this.Text = "frmPrintBarcodeSticker";
            ((System.ComponentModel.ISupportInitialize)(this.gridBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_sql_formatText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Printer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomGrid.PxGridControl gridBC;
        private CustomGrid.PxGridView viewBC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Price;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Qty;
        private DevExpress.XtraEditors.SimpleButton sbAddItems;
        private DevExpress.XtraEditors.SimpleButton sbRemoveItems;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbDelete;
        private DevExpress.XtraGrid.GridControl gridCF;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCF;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_StickerName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton sbTest;
        private DevExpress.XtraEditors.SimpleButton sbEdit;
        private DevExpress.XtraEditors.SimpleButton sbNew;
        private DevExpress.XtraEditors.SimpleButton sbPrint;
        private Elvotor.Controls.PxHeadLine pxHeadLine3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_sql_formatText;
        private Elvotor.Controls.PxHeadLine pxHeadLine1;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Printer;
    }
}
