namespace Elvotor.Garmenix.Document {
    partial class frmImportDocItems {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources1 = new System.ComponentModel.ComponentResourceManager(typeof(frmImportDocItems));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grid1 = new CustomGrid.PxGridControl();
            this.view1 = new CustomGrid.PxBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grid1Column_RowNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid1Column_BC_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid1Column_MP_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid1Column_BCCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid1Column_MPCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid1Column_MPName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid1Column_ListPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid1Column_UMRaio = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid1Column_UM_Id_BU_UMRatio = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_StockBigUnit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grid1Column_Qty_Big = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid1Column_UM_Id_BU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_StockSmallUnit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grid1Column_Qty_Sml = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid1Column_UM_Id_SU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid1Column_Qty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grid2 = new CustomGrid.PxGridControl();
            this.view2 = new CustomGrid.PxBandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grid2Column_RowNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_BC_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_MP_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_BCCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_MPCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_MPName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_ListPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_UMRaio = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_UM_Id_BU_UMRatio = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grid2Column_Qty_Big = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_UM_Id_BU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grid2Column_Qty_Sml = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_UM_Id_SU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid2Column_Qty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.grid3 = new CustomGrid.PxGridControl();
            this.view3 = new CustomGrid.PxBandedGridView();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grid3Column_RowNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid3Column_BC_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid3Column_MP_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid3Column_BCCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid3Column_MPCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid3Column_MPName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid3Column_ListPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid3Column_UMRaio = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid3Column_UM_Id_BU_UMRatio = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grid3Column_Qty_Big = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid3Column_UM_Id_BU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grid3Column_Qty_Sml = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid3Column_UM_Id_SU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grid3Column_Qty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbImport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 10.75F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(10, 10);
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(940, 672);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grid1);
            this.xtraTabPage1.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(934, 639);
            this.xtraTabPage1.Tag = "";
            this.xtraTabPage1.Text = "รายการจากแหล่งนำเข้า";
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.grid1.Location = new System.Drawing.Point(0, 0);
            this.grid1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grid1.MainView = this.view1;
            this.grid1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid1.Name = "grid1";
            this.grid1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.grid1.Size = new System.Drawing.Size(934, 639);
            this.grid1.TabIndex = 0;
            this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view1});
            // 
            // view1
            // 
            this.view1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.view1.Appearance.FooterPanel.Options.UseFont = true;
            this.view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.view1.Appearance.HeaderPanel.Options.UseFont = true;
            this.view1.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.view1.Appearance.HorzLine.Options.UseBackColor = true;
            this.view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.view1.Appearance.Row.Options.UseFont = true;
            this.view1.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            this.view1.Appearance.VertLine.Options.UseBackColor = true;
            this.view1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand_StockBigUnit,
            this.gridBand_StockSmallUnit});
            this.view1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.grid1Column_RowNo,
            this.grid1Column_BC_Id,
            this.grid1Column_MP_Id,
            this.grid1Column_BCCode,
            this.grid1Column_MPCode,
            this.grid1Column_MPName,
            this.grid1Column_ListPrice,
            this.grid1Column_Qty_Big,
            this.grid1Column_UM_Id_BU,
            this.grid1Column_Qty_Sml,
            this.grid1Column_UM_Id_SU,
            this.grid1Column_UM_Id_BU_UMRatio,
            this.grid1Column_UMRaio,
            this.grid1Column_Qty});
            this.view1.GridControl = this.grid1;
            this.view1.IndicatorWidth = 40;
            this.view1.Name = "view1";
            this.view1.NewItemRowActAsBarButton = false;
            this.view1.NumberRowIndicator = true;
            this.view1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.view1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.view1.OptionsBehavior.Editable = false;
            this.view1.OptionsMenu.EnableColumnMenu = false;
            this.view1.OptionsMenu.EnableFooterMenu = false;
            this.view1.OptionsMenu.EnableGroupPanelMenu = false;
            this.view1.OptionsNavigation.AutoFocusNewRow = true;
            this.view1.OptionsNavigation.EnterMoveNextColumn = true;
            this.view1.OptionsSelection.InvertSelection = true;
            this.view1.OptionsSelection.MultiSelect = true;
            this.view1.OptionsView.AutoCalcPreviewLineCount = true;
            this.view1.OptionsView.EnableAppearanceEvenRow = true;
            this.view1.OptionsView.EnableAppearanceOddRow = true;
            this.view1.OptionsView.ShowFooter = true;
            this.view1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.grid1Column_RowNo);
            this.gridBand1.Columns.Add(this.grid1Column_BC_Id);
            this.gridBand1.Columns.Add(this.grid1Column_MP_Id);
            this.gridBand1.Columns.Add(this.grid1Column_BCCode);
            this.gridBand1.Columns.Add(this.grid1Column_MPCode);
            this.gridBand1.Columns.Add(this.grid1Column_MPName);
            this.gridBand1.Columns.Add(this.grid1Column_ListPrice);
            this.gridBand1.Columns.Add(this.grid1Column_UMRaio);
            this.gridBand1.Columns.Add(this.grid1Column_UM_Id_BU_UMRatio);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.OptionsBand.AllowPress = false;
            this.gridBand1.OptionsBand.ShowCaption = false;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 603;
            // 
            // grid1Column_RowNo
            // 
            this.grid1Column_RowNo.Caption = "RowNo";
            this.grid1Column_RowNo.FieldName = "RowNo";
            this.grid1Column_RowNo.Name = "grid1Column_RowNo";
            this.grid1Column_RowNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_RowNo.OptionsColumn.AllowIncrementalSearch = false;
            this.grid1Column_RowNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_RowNo.OptionsColumn.AllowMove = false;
            this.grid1Column_RowNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_RowNo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // grid1Column_BC_Id
            // 
            this.grid1Column_BC_Id.Caption = "BC_Id";
            this.grid1Column_BC_Id.FieldName = "BC_Id";
            this.grid1Column_BC_Id.Name = "grid1Column_BC_Id";
            this.grid1Column_BC_Id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_BC_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.grid1Column_BC_Id.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_BC_Id.OptionsColumn.AllowMove = false;
            this.grid1Column_BC_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_BC_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.grid1Column_BC_Id.OptionsFilter.AllowAutoFilter = false;
            this.grid1Column_BC_Id.OptionsFilter.AllowFilter = false;
            // 
            // grid1Column_MP_Id
            // 
            this.grid1Column_MP_Id.Caption = "MP_Id";
            this.grid1Column_MP_Id.FieldName = "MP_Id";
            this.grid1Column_MP_Id.Name = "grid1Column_MP_Id";
            this.grid1Column_MP_Id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_MP_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.grid1Column_MP_Id.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_MP_Id.OptionsColumn.AllowMove = false;
            this.grid1Column_MP_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_MP_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.grid1Column_MP_Id.OptionsFilter.AllowAutoFilter = false;
            this.grid1Column_MP_Id.OptionsFilter.AllowFilter = false;
            // 
            // grid1Column_BCCode
            // 
            this.grid1Column_BCCode.Caption = "บาร์โค้ด";
            this.grid1Column_BCCode.FieldName = "BCCode";
            this.grid1Column_BCCode.Name = "grid1Column_BCCode";
            this.grid1Column_BCCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.grid1Column_BCCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_BCCode.OptionsColumn.AllowMove = false;
            this.grid1Column_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid1Column_BCCode.OptionsColumn.FixedWidth = true;
            this.grid1Column_BCCode.OptionsColumn.ShowInCustomizationForm = false;
            this.grid1Column_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.grid1Column_BCCode.OptionsFilter.AllowFilter = false;
            this.grid1Column_BCCode.Tag = "%Barcode";
            this.grid1Column_BCCode.Visible = true;
            this.grid1Column_BCCode.Width = 138;
            // 
            // grid1Column_MPCode
            // 
            this.grid1Column_MPCode.Caption = "รหัสสินค้า";
            this.grid1Column_MPCode.FieldName = "MPCode";
            this.grid1Column_MPCode.Name = "grid1Column_MPCode";
            this.grid1Column_MPCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_MPCode.OptionsColumn.AllowIncrementalSearch = false;
            this.grid1Column_MPCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_MPCode.OptionsColumn.AllowMove = false;
            this.grid1Column_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_MPCode.OptionsColumn.FixedWidth = true;
            this.grid1Column_MPCode.OptionsColumn.ShowInCustomizationForm = false;
            this.grid1Column_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.grid1Column_MPCode.OptionsFilter.AllowFilter = false;
            this.grid1Column_MPCode.Tag = "%MPCode";
            this.grid1Column_MPCode.Visible = true;
            this.grid1Column_MPCode.Width = 135;
            // 
            // grid1Column_MPName
            // 
            this.grid1Column_MPName.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grid1Column_MPName.AppearanceCell.Options.UseForeColor = true;
            this.grid1Column_MPName.Caption = "รายละเอียด";
            this.grid1Column_MPName.FieldName = "MPName";
            this.grid1Column_MPName.Name = "grid1Column_MPName";
            this.grid1Column_MPName.OptionsColumn.AllowEdit = false;
            this.grid1Column_MPName.OptionsColumn.AllowFocus = false;
            this.grid1Column_MPName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_MPName.OptionsColumn.AllowIncrementalSearch = false;
            this.grid1Column_MPName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_MPName.OptionsColumn.AllowMove = false;
            this.grid1Column_MPName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_MPName.OptionsColumn.ReadOnly = true;
            this.grid1Column_MPName.OptionsColumn.ShowInCustomizationForm = false;
            this.grid1Column_MPName.OptionsColumn.TabStop = false;
            this.grid1Column_MPName.OptionsFilter.AllowAutoFilter = false;
            this.grid1Column_MPName.OptionsFilter.AllowFilter = false;
            this.grid1Column_MPName.Tag = "%Description";
            this.grid1Column_MPName.Visible = true;
            this.grid1Column_MPName.Width = 246;
            // 
            // grid1Column_ListPrice
            // 
            this.grid1Column_ListPrice.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grid1Column_ListPrice.AppearanceCell.Options.UseForeColor = true;
            this.grid1Column_ListPrice.Caption = "ราคาขาย";
            this.grid1Column_ListPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.grid1Column_ListPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid1Column_ListPrice.FieldName = "ListPrice";
            this.grid1Column_ListPrice.Name = "grid1Column_ListPrice";
            this.grid1Column_ListPrice.OptionsColumn.AllowEdit = false;
            this.grid1Column_ListPrice.OptionsColumn.AllowFocus = false;
            this.grid1Column_ListPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_ListPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.grid1Column_ListPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_ListPrice.OptionsColumn.AllowMove = false;
            this.grid1Column_ListPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_ListPrice.OptionsColumn.FixedWidth = true;
            this.grid1Column_ListPrice.OptionsColumn.ReadOnly = true;
            this.grid1Column_ListPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.grid1Column_ListPrice.Tag = "%ListPrice";
            this.grid1Column_ListPrice.Visible = true;
            this.grid1Column_ListPrice.Width = 84;
            // 
            // grid1Column_UMRaio
            // 
            this.grid1Column_UMRaio.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.grid1Column_UMRaio.AppearanceCell.Options.UseForeColor = true;
            this.grid1Column_UMRaio.Caption = "อัตราหน่วยย่อย";
            this.grid1Column_UMRaio.DisplayFormat.FormatString = "#,##0.####x ";
            this.grid1Column_UMRaio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid1Column_UMRaio.FieldName = "UMRatio";
            this.grid1Column_UMRaio.Name = "grid1Column_UMRaio";
            this.grid1Column_UMRaio.OptionsColumn.AllowEdit = false;
            this.grid1Column_UMRaio.OptionsColumn.AllowFocus = false;
            this.grid1Column_UMRaio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_UMRaio.OptionsColumn.AllowIncrementalSearch = false;
            this.grid1Column_UMRaio.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_UMRaio.OptionsColumn.AllowMove = false;
            this.grid1Column_UMRaio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_UMRaio.OptionsColumn.FixedWidth = true;
            this.grid1Column_UMRaio.OptionsColumn.ReadOnly = true;
            this.grid1Column_UMRaio.OptionsColumn.ShowInCustomizationForm = false;
            this.grid1Column_UMRaio.OptionsColumn.TabStop = false;
            this.grid1Column_UMRaio.OptionsFilter.AllowAutoFilter = false;
            this.grid1Column_UMRaio.OptionsFilter.AllowFilter = false;
            this.grid1Column_UMRaio.Width = 41;
            // 
            // grid1Column_UM_Id_BU_UMRatio
            // 
            this.grid1Column_UM_Id_BU_UMRatio.Caption = "อัตราหน่วยใหญ่";
            this.grid1Column_UM_Id_BU_UMRatio.FieldName = "UM_Id_BU_UMRatio";
            this.grid1Column_UM_Id_BU_UMRatio.Name = "grid1Column_UM_Id_BU_UMRatio";
            this.grid1Column_UM_Id_BU_UMRatio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_UM_Id_BU_UMRatio.OptionsColumn.AllowIncrementalSearch = false;
            this.grid1Column_UM_Id_BU_UMRatio.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_UM_Id_BU_UMRatio.OptionsColumn.AllowMove = false;
            this.grid1Column_UM_Id_BU_UMRatio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_UM_Id_BU_UMRatio.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridBand_StockBigUnit
            // 
            this.gridBand_StockBigUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand_StockBigUnit.AppearanceHeader.Options.UseFont = true;
            this.gridBand_StockBigUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_StockBigUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_StockBigUnit.Caption = "หน่วยใหญ่";
            this.gridBand_StockBigUnit.Columns.Add(this.grid1Column_Qty_Big);
            this.gridBand_StockBigUnit.Columns.Add(this.grid1Column_UM_Id_BU);
            this.gridBand_StockBigUnit.Name = "gridBand_StockBigUnit";
            this.gridBand_StockBigUnit.OptionsBand.AllowMove = false;
            this.gridBand_StockBigUnit.OptionsBand.AllowPress = false;
            this.gridBand_StockBigUnit.OptionsBand.FixedWidth = true;
            this.gridBand_StockBigUnit.Tag = "%StockBigUnit";
            this.gridBand_StockBigUnit.VisibleIndex = 1;
            this.gridBand_StockBigUnit.Width = 148;
            // 
            // grid1Column_Qty_Big
            // 
            this.grid1Column_Qty_Big.Caption = "จำนวน";
            this.grid1Column_Qty_Big.DisplayFormat.FormatString = "#,###.#### ";
            this.grid1Column_Qty_Big.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid1Column_Qty_Big.FieldName = "Qty_Big";
            this.grid1Column_Qty_Big.Name = "grid1Column_Qty_Big";
            this.grid1Column_Qty_Big.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_Qty_Big.OptionsColumn.AllowIncrementalSearch = false;
            this.grid1Column_Qty_Big.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_Qty_Big.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_Qty_Big.OptionsColumn.FixedWidth = true;
            this.grid1Column_Qty_Big.OptionsColumn.ShowInCustomizationForm = false;
            this.grid1Column_Qty_Big.OptionsFilter.AllowAutoFilter = false;
            this.grid1Column_Qty_Big.OptionsFilter.AllowFilter = false;
            this.grid1Column_Qty_Big.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty_Big", "{0:#,###.#### }")});
            this.grid1Column_Qty_Big.Tag = "%Qty";
            this.grid1Column_Qty_Big.Visible = true;
            this.grid1Column_Qty_Big.Width = 84;
            // 
            // grid1Column_UM_Id_BU
            // 
            this.grid1Column_UM_Id_BU.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grid1Column_UM_Id_BU.AppearanceCell.Options.UseForeColor = true;
            this.grid1Column_UM_Id_BU.Caption = "หน่วยใหญ่";
            this.grid1Column_UM_Id_BU.FieldName = "UM_Id_BU";
            this.grid1Column_UM_Id_BU.Name = "grid1Column_UM_Id_BU";
            this.grid1Column_UM_Id_BU.OptionsColumn.AllowEdit = false;
            this.grid1Column_UM_Id_BU.OptionsColumn.AllowFocus = false;
            this.grid1Column_UM_Id_BU.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_UM_Id_BU.OptionsColumn.AllowIncrementalSearch = false;
            this.grid1Column_UM_Id_BU.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_UM_Id_BU.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_UM_Id_BU.OptionsColumn.FixedWidth = true;
            this.grid1Column_UM_Id_BU.OptionsColumn.ReadOnly = true;
            this.grid1Column_UM_Id_BU.OptionsColumn.ShowCaption = false;
            this.grid1Column_UM_Id_BU.OptionsColumn.ShowInCustomizationForm = false;
            this.grid1Column_UM_Id_BU.OptionsColumn.TabStop = false;
            this.grid1Column_UM_Id_BU.OptionsFilter.AllowAutoFilter = false;
            this.grid1Column_UM_Id_BU.OptionsFilter.AllowFilter = false;
            this.grid1Column_UM_Id_BU.Tag = "";
            this.grid1Column_UM_Id_BU.Visible = true;
            this.grid1Column_UM_Id_BU.Width = 64;
            // 
            // gridBand_StockSmallUnit
            // 
            this.gridBand_StockSmallUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand_StockSmallUnit.AppearanceHeader.Options.UseFont = true;
            this.gridBand_StockSmallUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_StockSmallUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_StockSmallUnit.Caption = "หน่วยย่อย";
            this.gridBand_StockSmallUnit.Columns.Add(this.grid1Column_Qty_Sml);
            this.gridBand_StockSmallUnit.Columns.Add(this.grid1Column_UM_Id_SU);
            this.gridBand_StockSmallUnit.Name = "gridBand_StockSmallUnit";
            this.gridBand_StockSmallUnit.OptionsBand.AllowMove = false;
            this.gridBand_StockSmallUnit.OptionsBand.AllowPress = false;
            this.gridBand_StockSmallUnit.OptionsBand.FixedWidth = true;
            this.gridBand_StockSmallUnit.Tag = "%StockSmallUnit";
            this.gridBand_StockSmallUnit.VisibleIndex = 2;
            this.gridBand_StockSmallUnit.Width = 148;
            // 
            // grid1Column_Qty_Sml
            // 
            this.grid1Column_Qty_Sml.Caption = "จำนวน";
            this.grid1Column_Qty_Sml.DisplayFormat.FormatString = "#,###.#### ";
            this.grid1Column_Qty_Sml.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid1Column_Qty_Sml.FieldName = "Qty_Sml";
            this.grid1Column_Qty_Sml.Name = "grid1Column_Qty_Sml";
            this.grid1Column_Qty_Sml.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_Qty_Sml.OptionsColumn.AllowIncrementalSearch = false;
            this.grid1Column_Qty_Sml.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_Qty_Sml.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_Qty_Sml.OptionsColumn.FixedWidth = true;
            this.grid1Column_Qty_Sml.OptionsColumn.ShowInCustomizationForm = false;
            this.grid1Column_Qty_Sml.OptionsFilter.AllowAutoFilter = false;
            this.grid1Column_Qty_Sml.OptionsFilter.AllowFilter = false;
            this.grid1Column_Qty_Sml.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty_Sml", "{0:#,###.#### }")});
            this.grid1Column_Qty_Sml.Tag = "%Qty";
            this.grid1Column_Qty_Sml.Visible = true;
            this.grid1Column_Qty_Sml.Width = 84;
            // 
            // grid1Column_UM_Id_SU
            // 
            this.grid1Column_UM_Id_SU.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grid1Column_UM_Id_SU.AppearanceCell.Options.UseForeColor = true;
            this.grid1Column_UM_Id_SU.Caption = "หน่วยย่อย";
            this.grid1Column_UM_Id_SU.FieldName = "UM_Id_SU";
            this.grid1Column_UM_Id_SU.Name = "grid1Column_UM_Id_SU";
            this.grid1Column_UM_Id_SU.OptionsColumn.AllowEdit = false;
            this.grid1Column_UM_Id_SU.OptionsColumn.AllowFocus = false;
            this.grid1Column_UM_Id_SU.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_UM_Id_SU.OptionsColumn.AllowIncrementalSearch = false;
            this.grid1Column_UM_Id_SU.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_UM_Id_SU.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid1Column_UM_Id_SU.OptionsColumn.FixedWidth = true;
            this.grid1Column_UM_Id_SU.OptionsColumn.ReadOnly = true;
            this.grid1Column_UM_Id_SU.OptionsColumn.ShowCaption = false;
            this.grid1Column_UM_Id_SU.OptionsColumn.ShowInCustomizationForm = false;
            this.grid1Column_UM_Id_SU.OptionsColumn.TabStop = false;
            this.grid1Column_UM_Id_SU.OptionsFilter.AllowAutoFilter = false;
            this.grid1Column_UM_Id_SU.OptionsFilter.AllowFilter = false;
            this.grid1Column_UM_Id_SU.Tag = "";
            this.grid1Column_UM_Id_SU.Visible = true;
            this.grid1Column_UM_Id_SU.Width = 64;
            // 
            // grid1Column_Qty
            // 
            this.grid1Column_Qty.Caption = "Qty";
            this.grid1Column_Qty.FieldName = "Qty";
            this.grid1Column_Qty.Name = "grid1Column_Qty";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureChecked = ((System.Drawing.Image)(resources1.GetObject("repositoryItemCheckEdit2.PictureChecked")));
            this.repositoryItemCheckEdit2.PictureUnchecked = ((System.Drawing.Image)(resources1.GetObject("repositoryItemCheckEdit2.PictureUnchecked")));
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grid2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(934, 639);
            this.xtraTabPage2.Text = "รายการที่ผสานแล้ว สามารถนำเข้าได้";
            // 
            // grid2
            // 
            this.grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.grid2.Location = new System.Drawing.Point(0, 0);
            this.grid2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grid2.MainView = this.view2;
            this.grid2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid2.Name = "grid2";
            this.grid2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grid2.Size = new System.Drawing.Size(934, 639);
            this.grid2.TabIndex = 3;
            this.grid2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view2});
            // 
            // view2
            // 
            this.view2.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.view2.Appearance.FooterPanel.Options.UseFont = true;
            this.view2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.view2.Appearance.HeaderPanel.Options.UseFont = true;
            this.view2.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.view2.Appearance.HorzLine.Options.UseBackColor = true;
            this.view2.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.view2.Appearance.Row.Options.UseFont = true;
            this.view2.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            this.view2.Appearance.VertLine.Options.UseBackColor = true;
            this.view2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.view2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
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
            this.grid2Column_UM_Id_SU,
            this.grid2Column_UM_Id_BU_UMRatio,
            this.grid2Column_UMRaio,
            this.grid2Column_Qty});
            this.view2.GridControl = this.grid2;
            this.view2.IndicatorWidth = 40;
            this.view2.Name = "view2";
            this.view2.NewItemRowActAsBarButton = false;
            this.view2.NumberRowIndicator = true;
            this.view2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.view2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.view2.OptionsBehavior.Editable = false;
            this.view2.OptionsMenu.EnableColumnMenu = false;
            this.view2.OptionsMenu.EnableFooterMenu = false;
            this.view2.OptionsMenu.EnableGroupPanelMenu = false;
            this.view2.OptionsNavigation.AutoFocusNewRow = true;
            this.view2.OptionsNavigation.EnterMoveNextColumn = true;
            this.view2.OptionsSelection.InvertSelection = true;
            this.view2.OptionsSelection.MultiSelect = true;
            this.view2.OptionsView.AutoCalcPreviewLineCount = true;
            this.view2.OptionsView.EnableAppearanceEvenRow = true;
            this.view2.OptionsView.EnableAppearanceOddRow = true;
            this.view2.OptionsView.ShowFooter = true;
            this.view2.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand1";
            this.gridBand2.Columns.Add(this.grid2Column_RowNo);
            this.gridBand2.Columns.Add(this.grid2Column_BC_Id);
            this.gridBand2.Columns.Add(this.grid2Column_MP_Id);
            this.gridBand2.Columns.Add(this.grid2Column_BCCode);
            this.gridBand2.Columns.Add(this.grid2Column_MPCode);
            this.gridBand2.Columns.Add(this.grid2Column_MPName);
            this.gridBand2.Columns.Add(this.grid2Column_ListPrice);
            this.gridBand2.Columns.Add(this.grid2Column_UMRaio);
            this.gridBand2.Columns.Add(this.grid2Column_UM_Id_BU_UMRatio);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.OptionsBand.AllowPress = false;
            this.gridBand2.OptionsBand.ShowCaption = false;
            this.gridBand2.VisibleIndex = 0;
            this.gridBand2.Width = 603;
            // 
            // grid2Column_RowNo
            // 
            this.grid2Column_RowNo.Caption = "RowNo";
            this.grid2Column_RowNo.FieldName = "RowNo";
            this.grid2Column_RowNo.Name = "grid2Column_RowNo";
            this.grid2Column_RowNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_RowNo.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_RowNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_RowNo.OptionsColumn.AllowMove = false;
            this.grid2Column_RowNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_RowNo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // grid2Column_BC_Id
            // 
            this.grid2Column_BC_Id.Caption = "BC_Id";
            this.grid2Column_BC_Id.FieldName = "BC_Id";
            this.grid2Column_BC_Id.Name = "grid2Column_BC_Id";
            this.grid2Column_BC_Id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_BC_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_BC_Id.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_BC_Id.OptionsColumn.AllowMove = false;
            this.grid2Column_BC_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_BC_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_BC_Id.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_BC_Id.OptionsFilter.AllowFilter = false;
            // 
            // grid2Column_MP_Id
            // 
            this.grid2Column_MP_Id.Caption = "MP_Id";
            this.grid2Column_MP_Id.FieldName = "MP_Id";
            this.grid2Column_MP_Id.Name = "grid2Column_MP_Id";
            this.grid2Column_MP_Id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_MP_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_MP_Id.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_MP_Id.OptionsColumn.AllowMove = false;
            this.grid2Column_MP_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_MP_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_MP_Id.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_MP_Id.OptionsFilter.AllowFilter = false;
            // 
            // grid2Column_BCCode
            // 
            this.grid2Column_BCCode.Caption = "บาร์โค้ด";
            this.grid2Column_BCCode.FieldName = "BCCode";
            this.grid2Column_BCCode.Name = "grid2Column_BCCode";
            this.grid2Column_BCCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_BCCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_BCCode.OptionsColumn.AllowMove = false;
            this.grid2Column_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.grid2Column_MPCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_MPCode.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_MPCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_MPCode.OptionsColumn.AllowMove = false;
            this.grid2Column_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.grid2Column_MPName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_MPName.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_MPName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_MPName.OptionsColumn.AllowMove = false;
            this.grid2Column_MPName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.grid2Column_ListPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_ListPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_ListPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_ListPrice.OptionsColumn.AllowMove = false;
            this.grid2Column_ListPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.grid2Column_UMRaio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_UMRaio.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_UMRaio.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_UMRaio.OptionsColumn.AllowMove = false;
            this.grid2Column_UMRaio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.grid2Column_UM_Id_BU_UMRatio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_UM_Id_BU_UMRatio.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_UM_Id_BU_UMRatio.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_UM_Id_BU_UMRatio.OptionsColumn.AllowMove = false;
            this.grid2Column_UM_Id_BU_UMRatio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_UM_Id_BU_UMRatio.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand3.AppearanceHeader.Options.UseFont = true;
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "หน่วยใหญ่";
            this.gridBand3.Columns.Add(this.grid2Column_Qty_Big);
            this.gridBand3.Columns.Add(this.grid2Column_UM_Id_BU);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.OptionsBand.AllowPress = false;
            this.gridBand3.OptionsBand.FixedWidth = true;
            this.gridBand3.Tag = "%StockBigUnit";
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 148;
            // 
            // grid2Column_Qty_Big
            // 
            this.grid2Column_Qty_Big.Caption = "จำนวน";
            this.grid2Column_Qty_Big.DisplayFormat.FormatString = "#,###.#### ";
            this.grid2Column_Qty_Big.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid2Column_Qty_Big.FieldName = "Qty_Big";
            this.grid2Column_Qty_Big.Name = "grid2Column_Qty_Big";
            this.grid2Column_Qty_Big.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_Qty_Big.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_Qty_Big.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_Qty_Big.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_Qty_Big.OptionsColumn.FixedWidth = true;
            this.grid2Column_Qty_Big.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_Qty_Big.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_Qty_Big.OptionsFilter.AllowFilter = false;
            this.grid2Column_Qty_Big.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty_Big", "{0:#,###.#### }")});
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
            this.grid2Column_UM_Id_BU.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_UM_Id_BU.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_UM_Id_BU.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_UM_Id_BU.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand4.AppearanceHeader.Options.UseFont = true;
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "หน่วยย่อย";
            this.gridBand4.Columns.Add(this.grid2Column_Qty_Sml);
            this.gridBand4.Columns.Add(this.grid2Column_UM_Id_SU);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.AllowMove = false;
            this.gridBand4.OptionsBand.AllowPress = false;
            this.gridBand4.OptionsBand.FixedWidth = true;
            this.gridBand4.Tag = "%StockSmallUnit";
            this.gridBand4.VisibleIndex = 2;
            this.gridBand4.Width = 148;
            // 
            // grid2Column_Qty_Sml
            // 
            this.grid2Column_Qty_Sml.Caption = "จำนวน";
            this.grid2Column_Qty_Sml.DisplayFormat.FormatString = "#,###.#### ";
            this.grid2Column_Qty_Sml.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid2Column_Qty_Sml.FieldName = "Qty_Sml";
            this.grid2Column_Qty_Sml.Name = "grid2Column_Qty_Sml";
            this.grid2Column_Qty_Sml.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_Qty_Sml.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_Qty_Sml.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_Qty_Sml.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_Qty_Sml.OptionsColumn.FixedWidth = true;
            this.grid2Column_Qty_Sml.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_Qty_Sml.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_Qty_Sml.OptionsFilter.AllowFilter = false;
            this.grid2Column_Qty_Sml.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty_Sml", "{0:#,###.#### }")});
            this.grid2Column_Qty_Sml.Tag = "%Qty";
            this.grid2Column_Qty_Sml.Visible = true;
            this.grid2Column_Qty_Sml.Width = 84;
            // 
            // grid2Column_UM_Id_SU
            // 
            this.grid2Column_UM_Id_SU.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grid2Column_UM_Id_SU.AppearanceCell.Options.UseForeColor = true;
            this.grid2Column_UM_Id_SU.Caption = "หน่วยย่อย";
            this.grid2Column_UM_Id_SU.FieldName = "UM_Id_SU";
            this.grid2Column_UM_Id_SU.Name = "grid2Column_UM_Id_SU";
            this.grid2Column_UM_Id_SU.OptionsColumn.AllowEdit = false;
            this.grid2Column_UM_Id_SU.OptionsColumn.AllowFocus = false;
            this.grid2Column_UM_Id_SU.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_UM_Id_SU.OptionsColumn.AllowIncrementalSearch = false;
            this.grid2Column_UM_Id_SU.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_UM_Id_SU.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid2Column_UM_Id_SU.OptionsColumn.FixedWidth = true;
            this.grid2Column_UM_Id_SU.OptionsColumn.ReadOnly = true;
            this.grid2Column_UM_Id_SU.OptionsColumn.ShowCaption = false;
            this.grid2Column_UM_Id_SU.OptionsColumn.ShowInCustomizationForm = false;
            this.grid2Column_UM_Id_SU.OptionsColumn.TabStop = false;
            this.grid2Column_UM_Id_SU.OptionsFilter.AllowAutoFilter = false;
            this.grid2Column_UM_Id_SU.OptionsFilter.AllowFilter = false;
            this.grid2Column_UM_Id_SU.Tag = "";
            this.grid2Column_UM_Id_SU.Visible = true;
            this.grid2Column_UM_Id_SU.Width = 64;
            // 
            // grid2Column_Qty
            // 
            this.grid2Column_Qty.Caption = "Qty";
            this.grid2Column_Qty.FieldName = "Qty";
            this.grid2Column_Qty.Name = "grid2Column_Qty";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.PictureChecked = ((System.Drawing.Image)(resources1.GetObject("repositoryItemCheckEdit1.PictureChecked")));
            this.repositoryItemCheckEdit1.PictureUnchecked = ((System.Drawing.Image)(resources1.GetObject("repositoryItemCheckEdit1.PictureUnchecked")));
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xtraTabPage3.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPage3.Controls.Add(this.grid3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(934, 639);
            this.xtraTabPage3.Text = "รายการที่ไม่สามารถนำเข้า";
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
            this.repositoryItemCheckEdit3});
            this.grid3.Size = new System.Drawing.Size(934, 639);
            this.grid3.TabIndex = 3;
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
            this.gridBand5,
            this.gridBand6,
            this.gridBand7});
            this.view3.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.grid3Column_RowNo,
            this.grid3Column_BC_Id,
            this.grid3Column_MP_Id,
            this.grid3Column_BCCode,
            this.grid3Column_MPCode,
            this.grid3Column_MPName,
            this.grid3Column_ListPrice,
            this.grid3Column_Qty_Big,
            this.grid3Column_UM_Id_BU,
            this.grid3Column_Qty_Sml,
            this.grid3Column_UM_Id_SU,
            this.grid3Column_UM_Id_BU_UMRatio,
            this.grid3Column_UMRaio,
            this.grid3Column_Qty});
            this.view3.GridControl = this.grid3;
            this.view3.IndicatorWidth = 40;
            this.view3.Name = "view3";
            this.view3.NewItemRowActAsBarButton = false;
            this.view3.NumberRowIndicator = true;
            this.view3.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.view3.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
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
            // gridBand5
            // 
            this.gridBand5.Caption = "gridBand1";
            this.gridBand5.Columns.Add(this.grid3Column_RowNo);
            this.gridBand5.Columns.Add(this.grid3Column_BC_Id);
            this.gridBand5.Columns.Add(this.grid3Column_MP_Id);
            this.gridBand5.Columns.Add(this.grid3Column_BCCode);
            this.gridBand5.Columns.Add(this.grid3Column_MPCode);
            this.gridBand5.Columns.Add(this.grid3Column_MPName);
            this.gridBand5.Columns.Add(this.grid3Column_ListPrice);
            this.gridBand5.Columns.Add(this.grid3Column_UMRaio);
            this.gridBand5.Columns.Add(this.grid3Column_UM_Id_BU_UMRatio);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.AllowMove = false;
            this.gridBand5.OptionsBand.AllowPress = false;
            this.gridBand5.OptionsBand.ShowCaption = false;
            this.gridBand5.VisibleIndex = 0;
            this.gridBand5.Width = 603;
            // 
            // grid3Column_RowNo
            // 
            this.grid3Column_RowNo.Caption = "RowNo";
            this.grid3Column_RowNo.FieldName = "RowNo";
            this.grid3Column_RowNo.Name = "grid3Column_RowNo";
            this.grid3Column_RowNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_RowNo.OptionsColumn.AllowIncrementalSearch = false;
            this.grid3Column_RowNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_RowNo.OptionsColumn.AllowMove = false;
            this.grid3Column_RowNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_RowNo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // grid3Column_BC_Id
            // 
            this.grid3Column_BC_Id.Caption = "BC_Id";
            this.grid3Column_BC_Id.FieldName = "BC_Id";
            this.grid3Column_BC_Id.Name = "grid3Column_BC_Id";
            this.grid3Column_BC_Id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_BC_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.grid3Column_BC_Id.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_BC_Id.OptionsColumn.AllowMove = false;
            this.grid3Column_BC_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_BC_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.grid3Column_BC_Id.OptionsFilter.AllowAutoFilter = false;
            this.grid3Column_BC_Id.OptionsFilter.AllowFilter = false;
            // 
            // grid3Column_MP_Id
            // 
            this.grid3Column_MP_Id.Caption = "MP_Id";
            this.grid3Column_MP_Id.FieldName = "MP_Id";
            this.grid3Column_MP_Id.Name = "grid3Column_MP_Id";
            this.grid3Column_MP_Id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_MP_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.grid3Column_MP_Id.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_MP_Id.OptionsColumn.AllowMove = false;
            this.grid3Column_MP_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_MP_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.grid3Column_MP_Id.OptionsFilter.AllowAutoFilter = false;
            this.grid3Column_MP_Id.OptionsFilter.AllowFilter = false;
            // 
            // grid3Column_BCCode
            // 
            this.grid3Column_BCCode.Caption = "บาร์โค้ด";
            this.grid3Column_BCCode.FieldName = "BCCode";
            this.grid3Column_BCCode.Name = "grid3Column_BCCode";
            this.grid3Column_BCCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.grid3Column_BCCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_BCCode.OptionsColumn.AllowMove = false;
            this.grid3Column_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grid3Column_BCCode.OptionsColumn.FixedWidth = true;
            this.grid3Column_BCCode.OptionsColumn.ShowInCustomizationForm = false;
            this.grid3Column_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.grid3Column_BCCode.OptionsFilter.AllowFilter = false;
            this.grid3Column_BCCode.Tag = "%Barcode";
            this.grid3Column_BCCode.Visible = true;
            this.grid3Column_BCCode.Width = 138;
            // 
            // grid3Column_MPCode
            // 
            this.grid3Column_MPCode.Caption = "รหัสสินค้า";
            this.grid3Column_MPCode.FieldName = "MPCode";
            this.grid3Column_MPCode.Name = "grid3Column_MPCode";
            this.grid3Column_MPCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_MPCode.OptionsColumn.AllowIncrementalSearch = false;
            this.grid3Column_MPCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_MPCode.OptionsColumn.AllowMove = false;
            this.grid3Column_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_MPCode.OptionsColumn.FixedWidth = true;
            this.grid3Column_MPCode.OptionsColumn.ShowInCustomizationForm = false;
            this.grid3Column_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.grid3Column_MPCode.OptionsFilter.AllowFilter = false;
            this.grid3Column_MPCode.Tag = "%MPCode";
            this.grid3Column_MPCode.Visible = true;
            this.grid3Column_MPCode.Width = 135;
            // 
            // grid3Column_MPName
            // 
            this.grid3Column_MPName.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grid3Column_MPName.AppearanceCell.Options.UseForeColor = true;
            this.grid3Column_MPName.Caption = "รายละเอียด";
            this.grid3Column_MPName.FieldName = "MPName";
            this.grid3Column_MPName.Name = "grid3Column_MPName";
            this.grid3Column_MPName.OptionsColumn.AllowEdit = false;
            this.grid3Column_MPName.OptionsColumn.AllowFocus = false;
            this.grid3Column_MPName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_MPName.OptionsColumn.AllowIncrementalSearch = false;
            this.grid3Column_MPName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_MPName.OptionsColumn.AllowMove = false;
            this.grid3Column_MPName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_MPName.OptionsColumn.ReadOnly = true;
            this.grid3Column_MPName.OptionsColumn.ShowInCustomizationForm = false;
            this.grid3Column_MPName.OptionsColumn.TabStop = false;
            this.grid3Column_MPName.OptionsFilter.AllowAutoFilter = false;
            this.grid3Column_MPName.OptionsFilter.AllowFilter = false;
            this.grid3Column_MPName.Tag = "%Description";
            this.grid3Column_MPName.Visible = true;
            this.grid3Column_MPName.Width = 246;
            // 
            // grid3Column_ListPrice
            // 
            this.grid3Column_ListPrice.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grid3Column_ListPrice.AppearanceCell.Options.UseForeColor = true;
            this.grid3Column_ListPrice.Caption = "ราคาขาย";
            this.grid3Column_ListPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.grid3Column_ListPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid3Column_ListPrice.FieldName = "ListPrice";
            this.grid3Column_ListPrice.Name = "grid3Column_ListPrice";
            this.grid3Column_ListPrice.OptionsColumn.AllowEdit = false;
            this.grid3Column_ListPrice.OptionsColumn.AllowFocus = false;
            this.grid3Column_ListPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_ListPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.grid3Column_ListPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_ListPrice.OptionsColumn.AllowMove = false;
            this.grid3Column_ListPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_ListPrice.OptionsColumn.FixedWidth = true;
            this.grid3Column_ListPrice.OptionsColumn.ReadOnly = true;
            this.grid3Column_ListPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.grid3Column_ListPrice.Tag = "%ListPrice";
            this.grid3Column_ListPrice.Visible = true;
            this.grid3Column_ListPrice.Width = 84;
            // 
            // grid3Column_UMRaio
            // 
            this.grid3Column_UMRaio.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.grid3Column_UMRaio.AppearanceCell.Options.UseForeColor = true;
            this.grid3Column_UMRaio.Caption = "อัตราหน่วยย่อย";
            this.grid3Column_UMRaio.DisplayFormat.FormatString = "#,##0.####x ";
            this.grid3Column_UMRaio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid3Column_UMRaio.FieldName = "UMRatio";
            this.grid3Column_UMRaio.Name = "grid3Column_UMRaio";
            this.grid3Column_UMRaio.OptionsColumn.AllowEdit = false;
            this.grid3Column_UMRaio.OptionsColumn.AllowFocus = false;
            this.grid3Column_UMRaio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_UMRaio.OptionsColumn.AllowIncrementalSearch = false;
            this.grid3Column_UMRaio.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_UMRaio.OptionsColumn.AllowMove = false;
            this.grid3Column_UMRaio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_UMRaio.OptionsColumn.FixedWidth = true;
            this.grid3Column_UMRaio.OptionsColumn.ReadOnly = true;
            this.grid3Column_UMRaio.OptionsColumn.ShowInCustomizationForm = false;
            this.grid3Column_UMRaio.OptionsColumn.TabStop = false;
            this.grid3Column_UMRaio.OptionsFilter.AllowAutoFilter = false;
            this.grid3Column_UMRaio.OptionsFilter.AllowFilter = false;
            this.grid3Column_UMRaio.Width = 41;
            // 
            // grid3Column_UM_Id_BU_UMRatio
            // 
            this.grid3Column_UM_Id_BU_UMRatio.Caption = "อัตราหน่วยใหญ่";
            this.grid3Column_UM_Id_BU_UMRatio.FieldName = "UM_Id_BU_UMRatio";
            this.grid3Column_UM_Id_BU_UMRatio.Name = "grid3Column_UM_Id_BU_UMRatio";
            this.grid3Column_UM_Id_BU_UMRatio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_UM_Id_BU_UMRatio.OptionsColumn.AllowIncrementalSearch = false;
            this.grid3Column_UM_Id_BU_UMRatio.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_UM_Id_BU_UMRatio.OptionsColumn.AllowMove = false;
            this.grid3Column_UM_Id_BU_UMRatio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_UM_Id_BU_UMRatio.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand6.AppearanceHeader.Options.UseFont = true;
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "หน่วยใหญ่";
            this.gridBand6.Columns.Add(this.grid3Column_Qty_Big);
            this.gridBand6.Columns.Add(this.grid3Column_UM_Id_BU);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.OptionsBand.AllowMove = false;
            this.gridBand6.OptionsBand.AllowPress = false;
            this.gridBand6.OptionsBand.FixedWidth = true;
            this.gridBand6.Tag = "%StockBigUnit";
            this.gridBand6.VisibleIndex = 1;
            this.gridBand6.Width = 148;
            // 
            // grid3Column_Qty_Big
            // 
            this.grid3Column_Qty_Big.Caption = "จำนวน";
            this.grid3Column_Qty_Big.DisplayFormat.FormatString = "#,###.#### ";
            this.grid3Column_Qty_Big.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid3Column_Qty_Big.FieldName = "Qty_Big";
            this.grid3Column_Qty_Big.Name = "grid3Column_Qty_Big";
            this.grid3Column_Qty_Big.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_Qty_Big.OptionsColumn.AllowIncrementalSearch = false;
            this.grid3Column_Qty_Big.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_Qty_Big.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_Qty_Big.OptionsColumn.FixedWidth = true;
            this.grid3Column_Qty_Big.OptionsColumn.ShowInCustomizationForm = false;
            this.grid3Column_Qty_Big.OptionsFilter.AllowAutoFilter = false;
            this.grid3Column_Qty_Big.OptionsFilter.AllowFilter = false;
            this.grid3Column_Qty_Big.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty_Big", "{0:#,###.#### }")});
            this.grid3Column_Qty_Big.Tag = "%Qty";
            this.grid3Column_Qty_Big.Visible = true;
            this.grid3Column_Qty_Big.Width = 84;
            // 
            // grid3Column_UM_Id_BU
            // 
            this.grid3Column_UM_Id_BU.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grid3Column_UM_Id_BU.AppearanceCell.Options.UseForeColor = true;
            this.grid3Column_UM_Id_BU.Caption = "หน่วยใหญ่";
            this.grid3Column_UM_Id_BU.FieldName = "UM_Id_BU";
            this.grid3Column_UM_Id_BU.Name = "grid3Column_UM_Id_BU";
            this.grid3Column_UM_Id_BU.OptionsColumn.AllowEdit = false;
            this.grid3Column_UM_Id_BU.OptionsColumn.AllowFocus = false;
            this.grid3Column_UM_Id_BU.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_UM_Id_BU.OptionsColumn.AllowIncrementalSearch = false;
            this.grid3Column_UM_Id_BU.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_UM_Id_BU.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_UM_Id_BU.OptionsColumn.FixedWidth = true;
            this.grid3Column_UM_Id_BU.OptionsColumn.ReadOnly = true;
            this.grid3Column_UM_Id_BU.OptionsColumn.ShowCaption = false;
            this.grid3Column_UM_Id_BU.OptionsColumn.ShowInCustomizationForm = false;
            this.grid3Column_UM_Id_BU.OptionsColumn.TabStop = false;
            this.grid3Column_UM_Id_BU.OptionsFilter.AllowAutoFilter = false;
            this.grid3Column_UM_Id_BU.OptionsFilter.AllowFilter = false;
            this.grid3Column_UM_Id_BU.Tag = "";
            this.grid3Column_UM_Id_BU.Visible = true;
            this.grid3Column_UM_Id_BU.Width = 64;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand7.AppearanceHeader.Options.UseFont = true;
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "หน่วยย่อย";
            this.gridBand7.Columns.Add(this.grid3Column_Qty_Sml);
            this.gridBand7.Columns.Add(this.grid3Column_UM_Id_SU);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.OptionsBand.AllowMove = false;
            this.gridBand7.OptionsBand.AllowPress = false;
            this.gridBand7.OptionsBand.FixedWidth = true;
            this.gridBand7.Tag = "%StockSmallUnit";
            this.gridBand7.VisibleIndex = 2;
            this.gridBand7.Width = 148;
            // 
            // grid3Column_Qty_Sml
            // 
            this.grid3Column_Qty_Sml.Caption = "จำนวน";
            this.grid3Column_Qty_Sml.DisplayFormat.FormatString = "#,###.#### ";
            this.grid3Column_Qty_Sml.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid3Column_Qty_Sml.FieldName = "Qty_Sml";
            this.grid3Column_Qty_Sml.Name = "grid3Column_Qty_Sml";
            this.grid3Column_Qty_Sml.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_Qty_Sml.OptionsColumn.AllowIncrementalSearch = false;
            this.grid3Column_Qty_Sml.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_Qty_Sml.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_Qty_Sml.OptionsColumn.FixedWidth = true;
            this.grid3Column_Qty_Sml.OptionsColumn.ShowInCustomizationForm = false;
            this.grid3Column_Qty_Sml.OptionsFilter.AllowAutoFilter = false;
            this.grid3Column_Qty_Sml.OptionsFilter.AllowFilter = false;
            this.grid3Column_Qty_Sml.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty_Sml", "{0:#,###.#### }")});
            this.grid3Column_Qty_Sml.Tag = "%Qty";
            this.grid3Column_Qty_Sml.Visible = true;
            this.grid3Column_Qty_Sml.Width = 84;
            // 
            // grid3Column_UM_Id_SU
            // 
            this.grid3Column_UM_Id_SU.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grid3Column_UM_Id_SU.AppearanceCell.Options.UseForeColor = true;
            this.grid3Column_UM_Id_SU.Caption = "หน่วยย่อย";
            this.grid3Column_UM_Id_SU.FieldName = "UM_Id_SU";
            this.grid3Column_UM_Id_SU.Name = "grid3Column_UM_Id_SU";
            this.grid3Column_UM_Id_SU.OptionsColumn.AllowEdit = false;
            this.grid3Column_UM_Id_SU.OptionsColumn.AllowFocus = false;
            this.grid3Column_UM_Id_SU.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_UM_Id_SU.OptionsColumn.AllowIncrementalSearch = false;
            this.grid3Column_UM_Id_SU.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_UM_Id_SU.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grid3Column_UM_Id_SU.OptionsColumn.FixedWidth = true;
            this.grid3Column_UM_Id_SU.OptionsColumn.ReadOnly = true;
            this.grid3Column_UM_Id_SU.OptionsColumn.ShowCaption = false;
            this.grid3Column_UM_Id_SU.OptionsColumn.ShowInCustomizationForm = false;
            this.grid3Column_UM_Id_SU.OptionsColumn.TabStop = false;
            this.grid3Column_UM_Id_SU.OptionsFilter.AllowAutoFilter = false;
            this.grid3Column_UM_Id_SU.OptionsFilter.AllowFilter = false;
            this.grid3Column_UM_Id_SU.Tag = "";
            this.grid3Column_UM_Id_SU.Visible = true;
            this.grid3Column_UM_Id_SU.Width = 64;
            // 
            // grid3Column_Qty
            // 
            this.grid3Column_Qty.Caption = "Qty";
            this.grid3Column_Qty.FieldName = "Qty";
            this.grid3Column_Qty.Name = "grid3Column_Qty";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.PictureChecked = ((System.Drawing.Image)(resources1.GetObject("repositoryItemCheckEdit3.PictureChecked")));
            this.repositoryItemCheckEdit3.PictureUnchecked = ((System.Drawing.Image)(resources1.GetObject("repositoryItemCheckEdit3.PictureUnchecked")));
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Controls.Add(this.sbImport);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(10, 682);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(940, 53);
            this.panelControl1.TabIndex = 5;
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(819, 9);
            this.sbCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(103, 33);
            this.sbCancel.TabIndex = 1;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            // 
            // sbImport
            // 
            this.sbImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbImport.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sbImport.Appearance.Options.UseFont = true;
            this.sbImport.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbImport.Location = new System.Drawing.Point(710, 9);
            this.sbImport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbImport.Name = "sbImport";
            this.sbImport.Size = new System.Drawing.Size(103, 33);
            this.sbImport.TabIndex = 0;
            this.sbImport.Tag = "%Import";
            this.sbImport.Text = "นำเข้า";
            // 
            // frmImportDocItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 737);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmImportDocItems";
            this.Padding = new System.Windows.Forms.Padding(10, 10, 10, 2);
            this.Tag = "";
            this.Text = "นำเข้ารายการสินค้า";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private CustomGrid.PxGridControl grid1;
        private CustomGrid.PxBandedGridView view1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_RowNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_BC_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_MP_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_MPCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_MPName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_ListPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_UMRaio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_UM_Id_BU_UMRatio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_Qty_Big;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_UM_Id_BU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_Qty_Sml;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_UM_Id_SU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_BCCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid1Column_Qty;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_StockBigUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_StockSmallUnit;
        private CustomGrid.PxGridControl grid2;
        private CustomGrid.PxBandedGridView view2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_RowNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_BC_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_MP_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_BCCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_MPCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_MPName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_ListPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_UMRaio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_UM_Id_BU_UMRatio;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_Qty_Big;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_UM_Id_BU;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_Qty_Sml;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_UM_Id_SU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid2Column_Qty;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private CustomGrid.PxGridControl grid3;
        private CustomGrid.PxBandedGridView view3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_RowNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_BC_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_MP_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_BCCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_MPCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_MPName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_ListPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_UMRaio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_UM_Id_BU_UMRatio;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_Qty_Big;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_UM_Id_BU;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_Qty_Sml;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_UM_Id_SU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grid3Column_Qty;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbImport;
    }
}
