namespace Elvotor.Garmenix.Document
{
    partial class frmDocGetSNx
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocGetSNx));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlSN = new DevExpress.XtraGrid.GridControl();
            this.gridViewSN = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_SNCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid3 = new CustomGrid.PxGridControl();
            this.view3 = new CustomGrid.PxBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grid2Column_RowNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_BC_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_MP_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_BCCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_MPCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_MPName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_ListPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_UMRaio = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_UM_Id_BU_UMRatio = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_StockBigUnit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grid2Column_Qty_Big = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_UM_Id_BU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_StockSmallUnit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grid2Column_Qty_Sml = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_UM_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_Qty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Controls.Add(this.sbOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 275);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(274, 50);
            this.panelControl1.TabIndex = 1;
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Location = new System.Drawing.Point(187, 15);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 23);
            this.sbCancel.TabIndex = 1;
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Location = new System.Drawing.Point(106, 15);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(75, 23);
            this.sbOK.TabIndex = 0;
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // gridControlSN
            // 
            this.gridControlSN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSN.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlSN.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridControlSN.Location = new System.Drawing.Point(0, 0);
            this.gridControlSN.MainView = this.gridViewSN;
            this.gridControlSN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlSN.Name = "gridControlSN";
            this.gridControlSN.Size = new System.Drawing.Size(274, 275);
            this.gridControlSN.TabIndex = 0;
            this.gridControlSN.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSN});
            // 
            // gridViewSN
            // 
            this.gridViewSN.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_SNCode});
            this.gridViewSN.CustomizationFormBounds = new System.Drawing.Rectangle(687, 419, 217, 220);
            this.gridViewSN.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSN.GridControl = this.gridControlSN;
            this.gridViewSN.IndicatorWidth = 40;
            this.gridViewSN.Name = "gridViewSN";
            this.gridViewSN.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSN.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSN.OptionsBehavior.Editable = false;
            this.gridViewSN.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewSN.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewSN.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSN.OptionsView.ShowGroupPanel = false;
            this.gridViewSN.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewBP_CustomDrawRowIndicator);
            this.gridViewSN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewCP_KeyDown);
            this.gridViewSN.DoubleClick += new System.EventHandler(this.gridViewCP_DoubleClick);
            // 
            // gridColumn_SNCode
            // 
            this.gridColumn_SNCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_SNCode.AppearanceCell.Options.UseFont = true;
            this.gridColumn_SNCode.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_SNCode.Caption = "S/N";
            this.gridColumn_SNCode.FieldName = "SNCode";
            this.gridColumn_SNCode.Name = "gridColumn_SNCode";
            this.gridColumn_SNCode.OptionsColumn.AllowMove = false;
            this.gridColumn_SNCode.OptionsColumn.AllowShowHide = false;
            this.gridColumn_SNCode.OptionsColumn.AllowSize = false;
            this.gridColumn_SNCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_SNCode.Visible = true;
            this.gridColumn_SNCode.VisibleIndex = 0;
            this.gridColumn_SNCode.Width = 242;
            // 
            // grid3
            // 
            this.grid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid3.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.grid3.Location = new System.Drawing.Point(0, 0);
            this.grid3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grid3.MainView = this.view3;
            this.grid3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid3.Name = "grid3";
            this.grid3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.grid3.Size = new System.Drawing.Size(274, 275);
            this.grid3.TabIndex = 2;
            this.grid3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view3});
            // 
            // view3
            // 
            this.view3.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.view3.Appearance.FooterPanel.Options.UseFont = true;
            this.view3.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.view3.Appearance.HeaderPanel.Options.UseFont = true;
            this.view3.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.view3.Appearance.HorzLine.Options.UseBackColor = true;
            this.view3.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.view3.Appearance.Row.Options.UseFont = true;
            this.view3.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            this.view3.Appearance.VertLine.Options.UseBackColor = true;
            this.view3.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand_StockBigUnit,
            this.gridBand_StockSmallUnit});
            this.view3.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.grid2Column_RowNo,
            this.grid2Column_BC_Id,
            this.grid2Column_MP_Id,
            this.grid2Column_BCCode,
            this.grid2Column_MPCode,
            this.grid2Column_MPName,
            this.grid2Column_ListPrice,
            this.grid2Column_Qty_Big,
            this.grid2Column_UM_Id_BU,
            this.grid2Column_Qty_Sml,
            this.grid2Column_UM_Id,
            this.grid2Column_UM_Id_BU_UMRatio,
            this.grid2Column_UMRaio,
            this.grid2Column_Qty});
            this.view3.GridControl = this.grid3;
            this.view3.IndicatorWidth = 40;
            this.view3.Name = "view3";
            this.view3.NewItemRowActAsBarButton = false;
            this.view3.NumberRowIndicator = true;
            this.view3.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.view3.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.view3.OptionsBehavior.Editable = false;
            this.view3.OptionsMenu.EnableColumnMenu = false;
            this.view3.OptionsMenu.EnableFooterMenu = false;
            this.view3.OptionsMenu.EnableGroupPanelMenu = false;
            this.view3.OptionsNavigation.AutoFocusNewRow = true;
            this.view3.OptionsNavigation.EnterMoveNextColumn = true;
            this.view3.OptionsSelection.InvertSelection = true;
            this.view3.OptionsSelection.MultiSelect = true;
            this.view3.OptionsView.AutoCalcPreviewLineCount = true;
            this.view3.OptionsView.EnableAppearanceEvenRow = true;
            this.view3.OptionsView.EnableAppearanceOddRow = true;
            this.view3.OptionsView.ShowFooter = true;
            this.view3.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.grid2Column_RowNo);
            this.gridBand1.Columns.Add(this.grid2Column_BC_Id);
            this.gridBand1.Columns.Add(this.grid2Column_MP_Id);
            this.gridBand1.Columns.Add(this.grid2Column_BCCode);
            this.gridBand1.Columns.Add(this.grid2Column_MPCode);
            this.gridBand1.Columns.Add(this.grid2Column_MPName);
            this.gridBand1.Columns.Add(this.grid2Column_ListPrice);
            this.gridBand1.Columns.Add(this.grid2Column_UMRaio);
            this.gridBand1.Columns.Add(this.grid2Column_UM_Id_BU_UMRatio);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.OptionsBand.AllowPress = false;
            this.gridBand1.OptionsBand.ShowCaption = false;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 603;
            // 
            // grid2Column_RowNo
            // 
            this.grid2Column_RowNo.Caption = "RowNo";
            this.grid2Column_RowNo.FieldName = "RowNo";
            this.grid2Column_RowNo.Name = "grid2Column_RowNo";
            this.grid2Column_RowNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_RowNo.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_RowNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_RowNo.OptionsColumn.AllowMove = false;
            this.grid2Column_RowNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_RowNo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // grid2Column_BC_Id
            // 
            this.grid2Column_BC_Id.Caption = "BC_Id";
            this.grid2Column_BC_Id.FieldName = "BC_Id";
            this.grid2Column_BC_Id.Name = "grid2Column_BC_Id";
            this.grid2Column_BC_Id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_BC_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_BC_Id.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_BC_Id.OptionsColumn.AllowMove = false;
            this.grid2Column_BC_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_BC_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_BC_Id.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_BC_Id.OptionsFilter.AllowFilter = false;
            // 
            // grid2Column_MP_Id
            // 
            this.grid2Column_MP_Id.Caption = "MP_Id";
            this.grid2Column_MP_Id.FieldName = "MP_Id";
            this.grid2Column_MP_Id.Name = "grid2Column_MP_Id";
            this.grid2Column_MP_Id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_MP_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_MP_Id.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_MP_Id.OptionsColumn.AllowMove = false;
            this.grid2Column_MP_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_MP_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_MP_Id.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_MP_Id.OptionsFilter.AllowFilter = false;
            // 
            // grid2Column_BCCode
            // 
            this.grid2Column_BCCode.Caption = "บาร์โค้ด";
            this.grid2Column_BCCode.FieldName = "BCCode";
            this.grid2Column_BCCode.Name = "grid2Column_BCCode";
            this.grid2Column_BCCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_BCCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_BCCode.OptionsColumn.AllowMove = false;
            this.grid2Column_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_BCCode.OptionsColumn.FixedWidth = true;
            this.grid2Column_BCCode.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_BCCode.OptionsFilter.AllowFilter = false;
            this.grid2Column_BCCode.Tag = "%Barcode";
            this.grid2Column_BCCode.Visible = true;
            this.grid2Column_BCCode.Width = 138;
            // 
            // grid2Column_MPCode
            // 
            this.grid2Column_MPCode.Caption = "รหัสสินค้า";
            this.grid2Column_MPCode.FieldName = "MPCode";
            this.grid2Column_MPCode.Name = "grid2Column_MPCode";
            this.grid2Column_MPCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_MPCode.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_MPCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_MPCode.OptionsColumn.AllowMove = false;
            this.grid2Column_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_MPCode.OptionsColumn.FixedWidth = true;
            this.grid2Column_MPCode.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_MPCode.OptionsFilter.AllowFilter = false;
            this.grid2Column_MPCode.Tag = "%MPCode";
            this.grid2Column_MPCode.Visible = true;
            this.grid2Column_MPCode.Width = 135;
            // 
            // grid2Column_MPName
            // 
            this.grid2Column_MPName.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grid2Column_MPName.AppearanceCell.Options.UseForeColor = true;
            this.grid2Column_MPName.Caption = "รายละเอียด";
            this.grid2Column_MPName.FieldName = "MPName";
            this.grid2Column_MPName.Name = "grid2Column_MPName";
            this.grid2Column_MPName.OptionsColumn.AllowEdit = false;
            this.grid2Column_MPName.OptionsColumn.AllowFocus = false;
            this.grid2Column_MPName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_MPName.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_MPName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_MPName.OptionsColumn.AllowMove = false;
            this.grid2Column_MPName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_MPName.OptionsColumn.ReadOnly = true;
            this.grid2Column_MPName.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_MPName.OptionsColumn.TabStop = false;
            this.grid2Column_MPName.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_MPName.OptionsFilter.AllowFilter = false;
            this.grid2Column_MPName.Tag = "%Description";
            this.grid2Column_MPName.Visible = true;
            this.grid2Column_MPName.Width = 246;
            // 
            // grid2Column_ListPrice
            // 
            this.grid2Column_ListPrice.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grid2Column_ListPrice.AppearanceCell.Options.UseForeColor = true;
            this.grid2Column_ListPrice.Caption = "ราคาขาย";
            this.grid2Column_ListPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.grid2Column_ListPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid2Column_ListPrice.FieldName = "ListPrice";
            this.grid2Column_ListPrice.Name = "grid2Column_ListPrice";
            this.grid2Column_ListPrice.OptionsColumn.AllowEdit = false;
            this.grid2Column_ListPrice.OptionsColumn.AllowFocus = false;
            this.grid2Column_ListPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_ListPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_ListPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_ListPrice.OptionsColumn.AllowMove = false;
            this.grid2Column_ListPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_ListPrice.OptionsColumn.FixedWidth = true;
            this.grid2Column_ListPrice.OptionsColumn.ReadOnly = true;
            this.grid2Column_ListPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_ListPrice.Tag = "%ListPrice";
            this.grid2Column_ListPrice.Visible = true;
            this.grid2Column_ListPrice.Width = 84;
            // 
            // grid2Column_UMRaio
            // 
            this.grid2Column_UMRaio.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.grid2Column_UMRaio.AppearanceCell.Options.UseForeColor = true;
            this.grid2Column_UMRaio.Caption = "อัตราหน่วยย่อย";
            this.grid2Column_UMRaio.DisplayFormat.FormatString = "#,##0.####x ";
            this.grid2Column_UMRaio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid2Column_UMRaio.FieldName = "UMRatio";
            this.grid2Column_UMRaio.Name = "grid2Column_UMRaio";
            this.grid2Column_UMRaio.OptionsColumn.AllowEdit = false;
            this.grid2Column_UMRaio.OptionsColumn.AllowFocus = false;
            this.grid2Column_UMRaio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_UMRaio.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_UMRaio.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_UMRaio.OptionsColumn.AllowMove = false;
            this.grid2Column_UMRaio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_UMRaio.OptionsColumn.FixedWidth = true;
            this.grid2Column_UMRaio.OptionsColumn.ReadOnly = true;
            this.grid2Column_UMRaio.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_UMRaio.OptionsColumn.TabStop = false;
            this.grid2Column_UMRaio.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_UMRaio.OptionsFilter.AllowFilter = false;
            this.grid2Column_UMRaio.Width = 41;
            // 
            // grid2Column_UM_Id_BU_UMRatio
            // 
            this.grid2Column_UM_Id_BU_UMRatio.Caption = "อัตราหน่วยใหญ่";
            this.grid2Column_UM_Id_BU_UMRatio.FieldName = "UM_Id_BU_UMRatio";
            this.grid2Column_UM_Id_BU_UMRatio.Name = "grid2Column_UM_Id_BU_UMRatio";
            this.grid2Column_UM_Id_BU_UMRatio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_UM_Id_BU_UMRatio.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_UM_Id_BU_UMRatio.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_UM_Id_BU_UMRatio.OptionsColumn.AllowMove = false;
            this.grid2Column_UM_Id_BU_UMRatio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_UM_Id_BU_UMRatio.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridBand_StockBigUnit
            // 
            this.gridBand_StockBigUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridBand_StockBigUnit.AppearanceHeader.Options.UseFont = true;
            this.gridBand_StockBigUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_StockBigUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_StockBigUnit.Caption = "หน่วยใหญ่";
            this.gridBand_StockBigUnit.Columns.Add(this.grid2Column_Qty_Big);
            this.gridBand_StockBigUnit.Columns.Add(this.grid2Column_UM_Id_BU);
            this.gridBand_StockBigUnit.Name = "gridBand_StockBigUnit";
            this.gridBand_StockBigUnit.OptionsBand.AllowMove = false;
            this.gridBand_StockBigUnit.OptionsBand.AllowPress = false;
            this.gridBand_StockBigUnit.OptionsBand.FixedWidth = true;
            this.gridBand_StockBigUnit.Tag = "%StockBigUnit";
            this.gridBand_StockBigUnit.VisibleIndex = 1;
            this.gridBand_StockBigUnit.Width = 148;
            // 
            // grid2Column_Qty_Big
            // 
            this.grid2Column_Qty_Big.Caption = "จำนวน";
            this.grid2Column_Qty_Big.DisplayFormat.FormatString = "#,##0.#### ";
            this.grid2Column_Qty_Big.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid2Column_Qty_Big.FieldName = "Qty_Big";
            this.grid2Column_Qty_Big.Name = "grid2Column_Qty_Big";
            this.grid2Column_Qty_Big.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_Qty_Big.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_Qty_Big.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_Qty_Big.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_Qty_Big.OptionsColumn.FixedWidth = true;
            this.grid2Column_Qty_Big.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_Qty_Big.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_Qty_Big.OptionsFilter.AllowFilter = false;
            this.grid2Column_Qty_Big.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty_Big", "{0:#,##0.#### }")});
            this.grid2Column_Qty_Big.Tag = "%Qty";
            this.grid2Column_Qty_Big.Visible = true;
            this.grid2Column_Qty_Big.Width = 84;
            // 
            // grid2Column_UM_Id_BU
            // 
            this.grid2Column_UM_Id_BU.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grid2Column_UM_Id_BU.AppearanceCell.Options.UseForeColor = true;
            this.grid2Column_UM_Id_BU.Caption = "หน่วยใหญ่";
            this.grid2Column_UM_Id_BU.FieldName = "UM_Id_BU";
            this.grid2Column_UM_Id_BU.Name = "grid2Column_UM_Id_BU";
            this.grid2Column_UM_Id_BU.OptionsColumn.AllowEdit = false;
            this.grid2Column_UM_Id_BU.OptionsColumn.AllowFocus = false;
            this.grid2Column_UM_Id_BU.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_UM_Id_BU.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_UM_Id_BU.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_UM_Id_BU.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_UM_Id_BU.OptionsColumn.FixedWidth = true;
            this.grid2Column_UM_Id_BU.OptionsColumn.ReadOnly = true;
            this.grid2Column_UM_Id_BU.OptionsColumn.ShowCaption = false;
            this.grid2Column_UM_Id_BU.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_UM_Id_BU.OptionsColumn.TabStop = false;
            this.grid2Column_UM_Id_BU.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_UM_Id_BU.OptionsFilter.AllowFilter = false;
            this.grid2Column_UM_Id_BU.Tag = "";
            this.grid2Column_UM_Id_BU.Visible = true;
            this.grid2Column_UM_Id_BU.Width = 64;
            // 
            // gridBand_StockSmallUnit
            // 
            this.gridBand_StockSmallUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridBand_StockSmallUnit.AppearanceHeader.Options.UseFont = true;
            this.gridBand_StockSmallUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_StockSmallUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_StockSmallUnit.Caption = "หน่วยย่อย";
            this.gridBand_StockSmallUnit.Columns.Add(this.grid2Column_Qty_Sml);
            this.gridBand_StockSmallUnit.Columns.Add(this.grid2Column_UM_Id);
            this.gridBand_StockSmallUnit.Name = "gridBand_StockSmallUnit";
            this.gridBand_StockSmallUnit.OptionsBand.AllowMove = false;
            this.gridBand_StockSmallUnit.OptionsBand.AllowPress = false;
            this.gridBand_StockSmallUnit.OptionsBand.FixedWidth = true;
            this.gridBand_StockSmallUnit.Tag = "%StockSmallUnit";
            this.gridBand_StockSmallUnit.VisibleIndex = 2;
            this.gridBand_StockSmallUnit.Width = 148;
            // 
            // grid2Column_Qty_Sml
            // 
            this.grid2Column_Qty_Sml.Caption = "จำนวน";
            this.grid2Column_Qty_Sml.DisplayFormat.FormatString = "#,##0.#### ";
            this.grid2Column_Qty_Sml.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid2Column_Qty_Sml.FieldName = "Qty_Sml";
            this.grid2Column_Qty_Sml.Name = "grid2Column_Qty_Sml";
            this.grid2Column_Qty_Sml.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_Qty_Sml.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_Qty_Sml.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_Qty_Sml.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_Qty_Sml.OptionsColumn.FixedWidth = true;
            this.grid2Column_Qty_Sml.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_Qty_Sml.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_Qty_Sml.OptionsFilter.AllowFilter = false;
            this.grid2Column_Qty_Sml.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty_Sml", "{0:#,##0.#### }")});
            this.grid2Column_Qty_Sml.Tag = "%Qty";
            this.grid2Column_Qty_Sml.Visible = true;
            this.grid2Column_Qty_Sml.Width = 84;
            // 
            // grid2Column_UM_Id
            // 
            this.grid2Column_UM_Id.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grid2Column_UM_Id.AppearanceCell.Options.UseForeColor = true;
            this.grid2Column_UM_Id.Caption = "หน่วยย่อย";
            this.grid2Column_UM_Id.FieldName = "UM_Id";
            this.grid2Column_UM_Id.Name = "grid2Column_UM_Id";
            this.grid2Column_UM_Id.OptionsColumn.AllowEdit = false;
            this.grid2Column_UM_Id.OptionsColumn.AllowFocus = false;
            this.grid2Column_UM_Id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_UM_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_UM_Id.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_UM_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid2Column_UM_Id.OptionsColumn.FixedWidth = true;
            this.grid2Column_UM_Id.OptionsColumn.ReadOnly = true;
            this.grid2Column_UM_Id.OptionsColumn.ShowCaption = false;
            this.grid2Column_UM_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_UM_Id.OptionsColumn.TabStop = false;
            this.grid2Column_UM_Id.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_UM_Id.OptionsFilter.AllowFilter = false;
            this.grid2Column_UM_Id.Tag = "";
            this.grid2Column_UM_Id.Visible = true;
            this.grid2Column_UM_Id.Width = 64;
            // 
            // grid2Column_Qty
            // 
            this.grid2Column_Qty.Caption = "Qty";
            this.grid2Column_Qty.FieldName = "Qty";
            this.grid2Column_Qty.Name = "grid2Column_Qty";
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
            // frmDocGetSNx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 325);
            this.ControlBox = false;
            this.Controls.Add(this.grid3);
            this.Controls.Add(this.gridControlSN);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDocGetSNx";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDoc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraGrid.GridControl gridControlSN;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SNCode;
        private CustomGrid.PxGridControl grid3;
        private CustomGrid.PxBandedGridView view3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_RowNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_BC_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_MP_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_BCCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_MPCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_MPName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_ListPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_UMRaio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_UM_Id_BU_UMRatio;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_StockBigUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_Qty_Big;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_UM_Id_BU;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_StockSmallUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_Qty_Sml;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_UM_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_Qty;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    }
}
