namespace Elvotor.Garmenix.Document {
    partial class frmDocAR_QT {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocAR_QT));
            this.viewItems_PS = new CustomGrid.PxGridView();
            this.gridColumn_D_DocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_ItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_ItemNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_BC_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_Vatable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_WH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_ListPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_UM_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_UMRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_DiscountAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_D_MPType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridItems = new CustomGrid.PxGridControl();
            this.viewItems = new CustomGrid.PxGridView();
            this.gridColumn_I_DocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_ItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_ItemNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_BC_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Vatable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_WH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_ListPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_UM_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_UMRaio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_DiscountAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Qty_Ord = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_MPType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panel_Title = new DevExpress.XtraEditors.PanelControl();
            this.label_DocNo = new DevExpress.XtraEditors.LabelControl();
            this.te_DocNo = new DevExpress.XtraEditors.TextEdit();
            this.px_DocDate = new Elvotor.Controls.PxDateEdit();
            this.label_DocDesc = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbe_CT_ContactName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.me_CustomerInfo = new DevExpress.XtraEditors.MemoEdit();
            this.icbe_VatType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pxHeadLine3 = new Elvotor.Controls.PxHeadLine();
            this.pxHeadLine2 = new Elvotor.Controls.PxHeadLine();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            this.px_ST_Id = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookUpEdit2View = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.be_CTName = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_CT_Id = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_HeaderCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_CustomerInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CT_ContactName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_ST_Id = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_HeaderEmployee = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_VatType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_HeaderVat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_PanelSpace = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel_Items = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_MoreInfo = new DevExpress.XtraTab.XtraTabPage();
            this.gridInfo = new CustomGrid.PxGridControl();
            this.viewInfo = new CustomGrid.PxGridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel_Footer = new DevExpress.XtraEditors.PanelControl();
            this.panel_Remark = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.te_Reference = new DevExpress.XtraEditors.TextEdit();
            this.me_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Reference = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.te_Total = new DevExpress.XtraEditors.TextEdit();
            this.te_Qty = new DevExpress.XtraEditors.TextEdit();
            this.te_Net = new DevExpress.XtraEditors.TextEdit();
            this.te_VatAmt = new DevExpress.XtraEditors.TextEdit();
            this.te_DiscountAmt = new DevExpress.XtraEditors.TextEdit();
            this.te_ValueInfo = new DevExpress.XtraEditors.TextEdit();
            this.te_Subtotal = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.te_VatRate = new DevExpress.XtraEditors.TextEdit();
            this.te_Val = new DevExpress.XtraEditors.TextEdit();
            this.te_Qty1 = new DevExpress.XtraEditors.TextEdit();
            this.px_DiscountStr = new Elvotor.Controls.PxDiscountEdit();
            this.lcg_Total = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Qty = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DiscountStr = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_VatRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Net1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Subtotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_VatAmt = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Net = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ProductValue1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ProductValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DiscountAmt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel_Flag = new DevExpress.XtraEditors.PanelControl();
            this.label_Flag = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems_PS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CT_ContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_CustomerInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_VatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_ST_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CustomerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_ContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ST_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PanelSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Items)).BeginInit();
            this.panel_Items.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage_MoreInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).BeginInit();
            this.panel_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Remark)).BeginInit();
            this.panel_Remark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_Reference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Reference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Total.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DiscountAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ValueInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Subtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Val.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DiscountStr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Qty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountStr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Subtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ProductValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ProductValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).BeginInit();
            this.panel_Flag.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewItems_PS
            // 
            this.viewItems_PS.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems_PS.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewItems_PS.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.viewItems_PS.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewItems_PS.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems_PS.Appearance.Row.Options.UseFont = true;
            this.viewItems_PS.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            this.viewItems_PS.Appearance.VertLine.Options.UseBackColor = true;
            this.viewItems_PS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_D_DocId,
            this.gridColumn_D_ItemId,
            this.gridColumn_D_ItemNo,
            this.gridColumn_D_BC_Id,
            this.gridColumn_D_MP_Id,
            this.gridColumn_D_MPCode,
            this.gridColumn_D_BCCode,
            this.gridColumn_D_Description,
            this.gridColumn_D_Vatable,
            this.gridColumn_D_WH_Id,
            this.gridColumn_D_ListPrice,
            this.gridColumn_D_UnitPrice,
            this.gridColumn_D_Qty,
            this.gridColumn_D_UM_Id,
            this.gridColumn_D_UMRatio,
            this.gridColumn_D_DiscountAmt,
            this.gridColumn_D_DiscountStr,
            this.gridColumn_D_Total,
            this.gridColumn_D_Remark,
            this.gridColumn_D_MPType});
            this.viewItems_PS.GridControl = this.gridItems;
            this.viewItems_PS.IndicatorWidth = 30;
            this.viewItems_PS.Name = "viewItems_PS";
            this.viewItems_PS.NewItemRowActAsBarButton = false;
            this.viewItems_PS.NumberRowIndicator = true;
            this.viewItems_PS.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems_PS.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems_PS.OptionsBehavior.AutoPopulateColumns = false;
            this.viewItems_PS.OptionsMenu.EnableColumnMenu = false;
            this.viewItems_PS.OptionsMenu.EnableFooterMenu = false;
            this.viewItems_PS.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewItems_PS.OptionsNavigation.AutoFocusNewRow = true;
            this.viewItems_PS.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewItems_PS.OptionsSelection.InvertSelection = true;
            this.viewItems_PS.OptionsSelection.MultiSelect = true;
            this.viewItems_PS.OptionsView.AutoCalcPreviewLineCount = true;
            this.viewItems_PS.OptionsView.EnableAppearanceEvenRow = true;
            this.viewItems_PS.OptionsView.EnableAppearanceOddRow = true;
            this.viewItems_PS.OptionsView.ShowGroupPanel = false;
            this.viewItems_PS.PreviewFieldName = "Remark";
            // 
            // gridColumn_D_DocId
            // 
            this.gridColumn_D_DocId.Caption = "DocId";
            this.gridColumn_D_DocId.FieldName = "DocId";
            this.gridColumn_D_DocId.Name = "gridColumn_D_DocId";
            // 
            // gridColumn_D_ItemId
            // 
            this.gridColumn_D_ItemId.Caption = "ItemId";
            this.gridColumn_D_ItemId.FieldName = "ItemId";
            this.gridColumn_D_ItemId.Name = "gridColumn_D_ItemId";
            // 
            // gridColumn_D_ItemNo
            // 
            this.gridColumn_D_ItemNo.Caption = "ItemNo";
            this.gridColumn_D_ItemNo.FieldName = "ItemNo";
            this.gridColumn_D_ItemNo.Name = "gridColumn_D_ItemNo";
            // 
            // gridColumn_D_BC_Id
            // 
            this.gridColumn_D_BC_Id.Caption = "BC_Id";
            this.gridColumn_D_BC_Id.FieldName = "BC_Id";
            this.gridColumn_D_BC_Id.Name = "gridColumn_D_BC_Id";
            // 
            // gridColumn_D_MP_Id
            // 
            this.gridColumn_D_MP_Id.Caption = "MP_Id";
            this.gridColumn_D_MP_Id.FieldName = "MP_Id";
            this.gridColumn_D_MP_Id.Name = "gridColumn_D_MP_Id";
            // 
            // gridColumn_D_MPCode
            // 
            this.gridColumn_D_MPCode.Caption = "รหัสสินค้าxx";
            this.gridColumn_D_MPCode.FieldName = "MPCode";
            this.gridColumn_D_MPCode.Name = "gridColumn_D_MPCode";
            this.gridColumn_D_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_D_MPCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_MPCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_MPCode.Tag = "%MPCode";
            this.gridColumn_D_MPCode.Visible = true;
            this.gridColumn_D_MPCode.VisibleIndex = 0;
            this.gridColumn_D_MPCode.Width = 88;
            // 
            // gridColumn_D_BCCode
            // 
            this.gridColumn_D_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_D_BCCode.FieldName = "BCCode";
            this.gridColumn_D_BCCode.Name = "gridColumn_D_BCCode";
            this.gridColumn_D_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_D_BCCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_BCCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_BCCode.UnboundExpression = "%BCCode";
            this.gridColumn_D_BCCode.Visible = true;
            this.gridColumn_D_BCCode.VisibleIndex = 1;
            this.gridColumn_D_BCCode.Width = 104;
            // 
            // gridColumn_D_Description
            // 
            this.gridColumn_D_Description.Caption = "รายละเอียด";
            this.gridColumn_D_Description.FieldName = "Description";
            this.gridColumn_D_Description.Name = "gridColumn_D_Description";
            this.gridColumn_D_Description.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_D_Description.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_Description.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_Description.Tag = "%Description";
            this.gridColumn_D_Description.Visible = true;
            this.gridColumn_D_Description.VisibleIndex = 2;
            this.gridColumn_D_Description.Width = 161;
            // 
            // gridColumn_D_Vatable
            // 
            this.gridColumn_D_Vatable.Caption = "ภาษี";
            this.gridColumn_D_Vatable.FieldName = "Vatable";
            this.gridColumn_D_Vatable.Name = "gridColumn_D_Vatable";
            this.gridColumn_D_Vatable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_D_Vatable.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_Vatable.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_Vatable.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_Vatable.Tag = "%Vat1";
            this.gridColumn_D_Vatable.Visible = true;
            this.gridColumn_D_Vatable.VisibleIndex = 3;
            this.gridColumn_D_Vatable.Width = 35;
            // 
            // gridColumn_D_WH_Id
            // 
            this.gridColumn_D_WH_Id.Caption = "คลัง";
            this.gridColumn_D_WH_Id.FieldName = "WH_Id";
            this.gridColumn_D_WH_Id.Name = "gridColumn_D_WH_Id";
            this.gridColumn_D_WH_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_D_WH_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_WH_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_WH_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_WH_Id.Tag = "%Warehouse1";
            this.gridColumn_D_WH_Id.Visible = true;
            this.gridColumn_D_WH_Id.VisibleIndex = 5;
            this.gridColumn_D_WH_Id.Width = 47;
            // 
            // gridColumn_D_ListPrice
            // 
            this.gridColumn_D_ListPrice.Caption = "ราคาขาย";
            this.gridColumn_D_ListPrice.FieldName = "ListPrice";
            this.gridColumn_D_ListPrice.Name = "gridColumn_D_ListPrice";
            this.gridColumn_D_ListPrice.OptionsColumn.AllowEdit = false;
            this.gridColumn_D_ListPrice.OptionsColumn.AllowFocus = false;
            this.gridColumn_D_ListPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_D_ListPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_D_ListPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_D_ListPrice.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_ListPrice.OptionsColumn.ReadOnly = true;
            this.gridColumn_D_ListPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_D_ListPrice.OptionsColumn.TabStop = false;
            this.gridColumn_D_ListPrice.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_ListPrice.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_ListPrice.Tag = "%ListPrice";
            this.gridColumn_D_ListPrice.Width = 59;
            // 
            // gridColumn_D_UnitPrice
            // 
            this.gridColumn_D_UnitPrice.Caption = "ราคา";
            this.gridColumn_D_UnitPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_D_UnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_D_UnitPrice.FieldName = "UnitPrice";
            this.gridColumn_D_UnitPrice.Name = "gridColumn_D_UnitPrice";
            this.gridColumn_D_UnitPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_D_UnitPrice.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_UnitPrice.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_UnitPrice.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_UnitPrice.Tag = "%UnitPrice";
            this.gridColumn_D_UnitPrice.Visible = true;
            this.gridColumn_D_UnitPrice.VisibleIndex = 7;
            this.gridColumn_D_UnitPrice.Width = 64;
            // 
            // gridColumn_D_Qty
            // 
            this.gridColumn_D_Qty.Caption = "จำนวน";
            this.gridColumn_D_Qty.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_D_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_D_Qty.FieldName = "Qty";
            this.gridColumn_D_Qty.Name = "gridColumn_D_Qty";
            this.gridColumn_D_Qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_D_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_Qty.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_Qty.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_Qty.Tag = "%Qty";
            this.gridColumn_D_Qty.Visible = true;
            this.gridColumn_D_Qty.VisibleIndex = 6;
            this.gridColumn_D_Qty.Width = 64;
            // 
            // gridColumn_D_UM_Id
            // 
            this.gridColumn_D_UM_Id.Caption = "หน่วยนับ";
            this.gridColumn_D_UM_Id.FieldName = "UM_Id";
            this.gridColumn_D_UM_Id.Name = "gridColumn_D_UM_Id";
            this.gridColumn_D_UM_Id.OptionsColumn.AllowEdit = false;
            this.gridColumn_D_UM_Id.OptionsColumn.AllowFocus = false;
            this.gridColumn_D_UM_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_D_UM_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_D_UM_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_D_UM_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_UM_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_D_UM_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_D_UM_Id.OptionsColumn.TabStop = false;
            this.gridColumn_D_UM_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_UM_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_UM_Id.Tag = "%UM_Id";
            this.gridColumn_D_UM_Id.Visible = true;
            this.gridColumn_D_UM_Id.VisibleIndex = 4;
            this.gridColumn_D_UM_Id.Width = 54;
            // 
            // gridColumn_D_UMRatio
            // 
            this.gridColumn_D_UMRatio.Caption = "อัตรา";
            this.gridColumn_D_UMRatio.FieldName = "UMRatio";
            this.gridColumn_D_UMRatio.Name = "gridColumn_D_UMRatio";
            this.gridColumn_D_UMRatio.OptionsColumn.AllowEdit = false;
            this.gridColumn_D_UMRatio.OptionsColumn.AllowFocus = false;
            this.gridColumn_D_UMRatio.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_D_UMRatio.OptionsColumn.AllowMove = false;
            this.gridColumn_D_UMRatio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_D_UMRatio.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_UMRatio.OptionsColumn.ReadOnly = true;
            this.gridColumn_D_UMRatio.OptionsColumn.TabStop = false;
            this.gridColumn_D_UMRatio.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_UMRatio.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_UMRatio.Tag = "%UMRatio";
            this.gridColumn_D_UMRatio.Width = 41;
            // 
            // gridColumn_D_DiscountAmt
            // 
            this.gridColumn_D_DiscountAmt.Caption = "ยอดส่วนลด";
            this.gridColumn_D_DiscountAmt.FieldName = "DiscountAmt";
            this.gridColumn_D_DiscountAmt.Name = "gridColumn_D_DiscountAmt";
            this.gridColumn_D_DiscountAmt.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_DiscountAmt.Width = 60;
            // 
            // gridColumn_D_DiscountStr
            // 
            this.gridColumn_D_DiscountStr.Caption = "ส่วนลด";
            this.gridColumn_D_DiscountStr.FieldName = "DiscountStr";
            this.gridColumn_D_DiscountStr.Name = "gridColumn_D_DiscountStr";
            this.gridColumn_D_DiscountStr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_D_DiscountStr.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_DiscountStr.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_DiscountStr.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_DiscountStr.Tag = "%Discount";
            this.gridColumn_D_DiscountStr.Visible = true;
            this.gridColumn_D_DiscountStr.VisibleIndex = 8;
            this.gridColumn_D_DiscountStr.Width = 64;
            // 
            // gridColumn_D_Total
            // 
            this.gridColumn_D_Total.Caption = "จำนวนเงิน";
            this.gridColumn_D_Total.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_D_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_D_Total.FieldName = "Total";
            this.gridColumn_D_Total.Name = "gridColumn_D_Total";
            this.gridColumn_D_Total.OptionsColumn.AllowMove = false;
            this.gridColumn_D_Total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_D_Total.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_Total.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_Total.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_Total.Tag = "%Amount";
            this.gridColumn_D_Total.Visible = true;
            this.gridColumn_D_Total.VisibleIndex = 9;
            this.gridColumn_D_Total.Width = 84;
            // 
            // gridColumn_D_Remark
            // 
            this.gridColumn_D_Remark.Caption = "หมายเหตุ";
            this.gridColumn_D_Remark.FieldName = "Remark";
            this.gridColumn_D_Remark.Name = "gridColumn_D_Remark";
            this.gridColumn_D_Remark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_D_Remark.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_Remark.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_Remark.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_Remark.Tag = "%Remark";
            this.gridColumn_D_Remark.Width = 20;
            // 
            // gridColumn_D_MPType
            // 
            this.gridColumn_D_MPType.Caption = "MPType";
            this.gridColumn_D_MPType.FieldName = "MPType";
            this.gridColumn_D_MPType.Name = "gridColumn_D_MPType";
            // 
            // gridItems
            // 
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItems.Font = new System.Drawing.Font("Tahoma", 10F);
            gridLevelNode1.LevelTemplate = this.viewItems_PS;
            gridLevelNode1.RelationName = "Level1";
            this.gridItems.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.MainView = this.viewItems;
            this.gridItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItems.Name = "gridItems";
            this.gridItems.Size = new System.Drawing.Size(898, 240);
            this.gridItems.TabIndex = 0;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewItems,
            this.viewItems_PS});
            // 
            // viewItems
            // 
            this.viewItems.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewItems.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewItems.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewItems.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewItems.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewItems.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewItems.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.Row.Options.UseFont = true;
            this.viewItems.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewItems.Appearance.VertLine.Options.UseBackColor = true;
            this.viewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_I_DocId,
            this.gridColumn_I_ItemId,
            this.gridColumn_I_ItemNo,
            this.gridColumn_I_BC_Id,
            this.gridColumn_I_MP_Id,
            this.gridColumn_I_MPCode,
            this.gridColumn_I_BCCode,
            this.gridColumn_I_Description,
            this.gridColumn_I_Vatable,
            this.gridColumn_I_WH_Id,
            this.gridColumn_I_ListPrice,
            this.gridColumn_I_UnitPrice,
            this.gridColumn_I_Qty,
            this.gridColumn_I_UM_Id,
            this.gridColumn_I_UMRaio,
            this.gridColumn_I_DiscountAmt,
            this.gridColumn_I_DiscountStr,
            this.gridColumn_I_Total,
            this.gridColumn_I_Remark,
            this.gridColumn_I_Qty_Ord,
            this.gridColumn_I_MPType});
            this.viewItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewItems.GridControl = this.gridItems;
            this.viewItems.IndicatorWidth = 40;
            this.viewItems.Name = "viewItems";
            this.viewItems.NewItemRowActAsBarButton = false;
            this.viewItems.NumberRowIndicator = true;
            this.viewItems.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems.OptionsBehavior.AutoPopulateColumns = false;
            this.viewItems.OptionsBehavior.Editable = false;
            this.viewItems.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.viewItems.OptionsMenu.EnableColumnMenu = false;
            this.viewItems.OptionsMenu.EnableFooterMenu = false;
            this.viewItems.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewItems.OptionsNavigation.AutoFocusNewRow = true;
            this.viewItems.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewItems.OptionsSelection.InvertSelection = true;
            this.viewItems.OptionsSelection.MultiSelect = true;
            this.viewItems.OptionsView.AutoCalcPreviewLineCount = true;
            this.viewItems.OptionsView.EnableAppearanceEvenRow = true;
            this.viewItems.OptionsView.EnableAppearanceOddRow = true;
            this.viewItems.OptionsView.ShowGroupPanel = false;
            this.viewItems.PreviewFieldName = "Remark";
            // 
            // gridColumn_I_DocId
            // 
            this.gridColumn_I_DocId.Caption = "DocId";
            this.gridColumn_I_DocId.FieldName = "DocId";
            this.gridColumn_I_DocId.Name = "gridColumn_I_DocId";
            // 
            // gridColumn_I_ItemId
            // 
            this.gridColumn_I_ItemId.Caption = "ItemId";
            this.gridColumn_I_ItemId.FieldName = "ItemId";
            this.gridColumn_I_ItemId.Name = "gridColumn_I_ItemId";
            // 
            // gridColumn_I_ItemNo
            // 
            this.gridColumn_I_ItemNo.Caption = "ItemNo";
            this.gridColumn_I_ItemNo.FieldName = "ItemNo";
            this.gridColumn_I_ItemNo.Name = "gridColumn_I_ItemNo";
            // 
            // gridColumn_I_BC_Id
            // 
            this.gridColumn_I_BC_Id.Caption = "BC_Id";
            this.gridColumn_I_BC_Id.FieldName = "BC_Id";
            this.gridColumn_I_BC_Id.Name = "gridColumn_I_BC_Id";
            this.gridColumn_I_BC_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_BC_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_BC_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_BC_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_BC_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_BC_Id.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_I_MP_Id
            // 
            this.gridColumn_I_MP_Id.Caption = "MP_Id";
            this.gridColumn_I_MP_Id.FieldName = "MP_Id";
            this.gridColumn_I_MP_Id.Name = "gridColumn_I_MP_Id";
            this.gridColumn_I_MP_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_MP_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_MP_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_MP_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_MP_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_MP_Id.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_I_MPCode
            // 
            this.gridColumn_I_MPCode.Caption = "รหัสสินค้า";
            this.gridColumn_I_MPCode.FieldName = "MPCode";
            this.gridColumn_I_MPCode.Name = "gridColumn_I_MPCode";
            this.gridColumn_I_MPCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_MPCode.OptionsColumn.AllowMove = false;
            this.gridColumn_I_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_MPCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_MPCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_MPCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_MPCode.Tag = "%MPCode";
            this.gridColumn_I_MPCode.Visible = true;
            this.gridColumn_I_MPCode.VisibleIndex = 0;
            this.gridColumn_I_MPCode.Width = 88;
            // 
            // gridColumn_I_BCCode
            // 
            this.gridColumn_I_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_I_BCCode.FieldName = "BCCode";
            this.gridColumn_I_BCCode.Name = "gridColumn_I_BCCode";
            this.gridColumn_I_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_BCCode.OptionsColumn.AllowMove = false;
            this.gridColumn_I_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_BCCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_BCCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_BCCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_BCCode.Tag = "%Barcode";
            this.gridColumn_I_BCCode.Visible = true;
            this.gridColumn_I_BCCode.VisibleIndex = 1;
            this.gridColumn_I_BCCode.Width = 104;
            // 
            // gridColumn_I_Description
            // 
            this.gridColumn_I_Description.Caption = "รายละเอียด";
            this.gridColumn_I_Description.FieldName = "Description";
            this.gridColumn_I_Description.Name = "gridColumn_I_Description";
            this.gridColumn_I_Description.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Description.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Description.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Description.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Description.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Description.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Description.Tag = "%Description";
            this.gridColumn_I_Description.Visible = true;
            this.gridColumn_I_Description.VisibleIndex = 2;
            this.gridColumn_I_Description.Width = 161;
            // 
            // gridColumn_I_Vatable
            // 
            this.gridColumn_I_Vatable.Caption = "ภาษี";
            this.gridColumn_I_Vatable.FieldName = "Vatable";
            this.gridColumn_I_Vatable.Name = "gridColumn_I_Vatable";
            this.gridColumn_I_Vatable.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Vatable.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Vatable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Vatable.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Vatable.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Vatable.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Vatable.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Vatable.Tag = "%Vat1";
            this.gridColumn_I_Vatable.Visible = true;
            this.gridColumn_I_Vatable.VisibleIndex = 3;
            this.gridColumn_I_Vatable.Width = 35;
            // 
            // gridColumn_I_WH_Id
            // 
            this.gridColumn_I_WH_Id.Caption = "คลัง";
            this.gridColumn_I_WH_Id.FieldName = "WH_Id";
            this.gridColumn_I_WH_Id.Name = "gridColumn_I_WH_Id";
            this.gridColumn_I_WH_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_WH_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_WH_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_WH_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_WH_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_WH_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_WH_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_WH_Id.Tag = "%Warehouse1";
            this.gridColumn_I_WH_Id.Visible = true;
            this.gridColumn_I_WH_Id.VisibleIndex = 5;
            this.gridColumn_I_WH_Id.Width = 47;
            // 
            // gridColumn_I_ListPrice
            // 
            this.gridColumn_I_ListPrice.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_ListPrice.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_ListPrice.Caption = "ราคาขาย";
            this.gridColumn_I_ListPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_ListPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_ListPrice.FieldName = "ListPrice";
            this.gridColumn_I_ListPrice.Name = "gridColumn_I_ListPrice";
            this.gridColumn_I_ListPrice.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_ListPrice.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_ListPrice.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_ListPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_ListPrice.Tag = "%ListPrice";
            this.gridColumn_I_ListPrice.Width = 59;
            // 
            // gridColumn_I_UnitPrice
            // 
            this.gridColumn_I_UnitPrice.Caption = "ราคา";
            this.gridColumn_I_UnitPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_UnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_UnitPrice.FieldName = "UnitPrice";
            this.gridColumn_I_UnitPrice.Name = "gridColumn_I_UnitPrice";
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_UnitPrice.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UnitPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UnitPrice.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UnitPrice.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UnitPrice.Tag = "%Price";
            this.gridColumn_I_UnitPrice.Visible = true;
            this.gridColumn_I_UnitPrice.VisibleIndex = 7;
            this.gridColumn_I_UnitPrice.Width = 64;
            // 
            // gridColumn_I_Qty
            // 
            this.gridColumn_I_Qty.Caption = "จำนวน";
            this.gridColumn_I_Qty.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_I_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Qty.FieldName = "Qty";
            this.gridColumn_I_Qty.Name = "gridColumn_I_Qty";
            this.gridColumn_I_Qty.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Qty.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Qty.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Qty.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Qty.Tag = "%Qty";
            this.gridColumn_I_Qty.Visible = true;
            this.gridColumn_I_Qty.VisibleIndex = 6;
            this.gridColumn_I_Qty.Width = 64;
            // 
            // gridColumn_I_UM_Id
            // 
            this.gridColumn_I_UM_Id.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.gridColumn_I_UM_Id.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UM_Id.Caption = "หน่วยนับ";
            this.gridColumn_I_UM_Id.FieldName = "UM_Id";
            this.gridColumn_I_UM_Id.Name = "gridColumn_I_UM_Id";
            this.gridColumn_I_UM_Id.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_UM_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UM_Id.OptionsColumn.TabStop = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UM_Id.Tag = "%UM_Id";
            this.gridColumn_I_UM_Id.Visible = true;
            this.gridColumn_I_UM_Id.VisibleIndex = 4;
            this.gridColumn_I_UM_Id.Width = 54;
            // 
            // gridColumn_I_UMRaio
            // 
            this.gridColumn_I_UMRaio.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_UMRaio.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UMRaio.Caption = "อัตรา";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatString = "#,##0.####x ";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_UMRaio.FieldName = "UMRatio";
            this.gridColumn_I_UMRaio.Name = "gridColumn_I_UMRaio";
            this.gridColumn_I_UMRaio.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_UMRaio.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UMRaio.OptionsColumn.TabStop = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UMRaio.Tag = "%UMRatio";
            this.gridColumn_I_UMRaio.Width = 41;
            // 
            // gridColumn_I_DiscountAmt
            // 
            this.gridColumn_I_DiscountAmt.Caption = "ยอดส่วนลด";
            this.gridColumn_I_DiscountAmt.FieldName = "DiscountAmt";
            this.gridColumn_I_DiscountAmt.Name = "gridColumn_I_DiscountAmt";
            this.gridColumn_I_DiscountAmt.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_DiscountAmt.OptionsColumn.AllowMove = false;
            this.gridColumn_I_DiscountAmt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_DiscountAmt.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_DiscountAmt.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_DiscountAmt.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_DiscountAmt.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_I_DiscountStr
            // 
            this.gridColumn_I_DiscountStr.Caption = "ส่วนลด";
            this.gridColumn_I_DiscountStr.FieldName = "DiscountStr";
            this.gridColumn_I_DiscountStr.Name = "gridColumn_I_DiscountStr";
            this.gridColumn_I_DiscountStr.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_DiscountStr.OptionsColumn.AllowMove = false;
            this.gridColumn_I_DiscountStr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_DiscountStr.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_DiscountStr.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_DiscountStr.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_DiscountStr.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_DiscountStr.Tag = "%Discount";
            this.gridColumn_I_DiscountStr.Visible = true;
            this.gridColumn_I_DiscountStr.VisibleIndex = 8;
            this.gridColumn_I_DiscountStr.Width = 64;
            // 
            // gridColumn_I_Total
            // 
            this.gridColumn_I_Total.Caption = "จำนวนเงิน";
            this.gridColumn_I_Total.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Total.FieldName = "Total";
            this.gridColumn_I_Total.Name = "gridColumn_I_Total";
            this.gridColumn_I_Total.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Total.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Total.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Total.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Total.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Total.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Total.Tag = "%Amount";
            this.gridColumn_I_Total.Visible = true;
            this.gridColumn_I_Total.VisibleIndex = 9;
            this.gridColumn_I_Total.Width = 84;
            // 
            // gridColumn_I_Remark
            // 
            this.gridColumn_I_Remark.Caption = "หมายเหตุ";
            this.gridColumn_I_Remark.FieldName = "Remark";
            this.gridColumn_I_Remark.Name = "gridColumn_I_Remark";
            this.gridColumn_I_Remark.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Remark.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Remark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Remark.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Remark.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Remark.Tag = "%Remark";
            // 
            // gridColumn_I_Qty_Ord
            // 
            this.gridColumn_I_Qty_Ord.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_Qty_Ord.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_Qty_Ord.Caption = "สั่งซื้อ";
            this.gridColumn_I_Qty_Ord.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_I_Qty_Ord.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Qty_Ord.FieldName = "Qty_Ord";
            this.gridColumn_I_Qty_Ord.Name = "gridColumn_I_Qty_Ord";
            this.gridColumn_I_Qty_Ord.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Qty_Ord.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Qty_Ord.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_Qty_Ord.OptionsColumn.TabStop = false;
            this.gridColumn_I_Qty_Ord.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Qty_Ord.Tag = "%Qty_Ord";
            this.gridColumn_I_Qty_Ord.Width = 60;
            // 
            // gridColumn_I_MPType
            // 
            this.gridColumn_I_MPType.Caption = "MPType";
            this.gridColumn_I_MPType.FieldName = "MPType";
            this.gridColumn_I_MPType.Name = "gridColumn_I_MPType";
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.mainMenu});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 23;
            // 
            // tools
            // 
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 1;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.OptionsBar.AllowQuickCustomization = false;
            this.tools.OptionsBar.DrawDragBorder = false;
            this.tools.OptionsBar.UseWholeRow = true;
            this.tools.Text = "Tools";
            // 
            // mainMenu
            // 
            this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenu.OptionsBar.AllowQuickCustomization = false;
            this.mainMenu.OptionsBar.DrawDragBorder = false;
            this.mainMenu.OptionsBar.DrawSizeGrip = true;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(924, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 677);
            this.barDockControlBottom.Size = new System.Drawing.Size(924, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 626);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(924, 51);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 626);
            // 
            // panel_Title
            // 
            this.panel_Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Title.Controls.Add(this.label_DocNo);
            this.panel_Title.Controls.Add(this.te_DocNo);
            this.panel_Title.Controls.Add(this.px_DocDate);
            this.panel_Title.Controls.Add(this.label_DocDesc);
            this.panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Title.Location = new System.Drawing.Point(0, 75);
            this.panel_Title.Name = "panel_Title";
            this.panel_Title.Size = new System.Drawing.Size(924, 42);
            this.panel_Title.TabIndex = 5;
            // 
            // label_DocNo
            // 
            this.label_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_DocNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_DocNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label_DocNo.Location = new System.Drawing.Point(728, 15);
            this.label_DocNo.Name = "label_DocNo";
            this.label_DocNo.Size = new System.Drawing.Size(30, 13);
            this.label_DocNo.TabIndex = 3;
            this.label_DocNo.Tag = "%LabelDocNo";
            this.label_DocNo.Text = "เลขที่:";
            // 
            // te_DocNo
            // 
            this.te_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_DocNo.EnterMoveNextControl = true;
            this.te_DocNo.Location = new System.Drawing.Point(764, 12);
            this.te_DocNo.MenuManager = this.barManager;
            this.te_DocNo.Name = "te_DocNo";
            this.te_DocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_DocNo.Properties.Appearance.Options.UseFont = true;
            this.te_DocNo.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.te_DocNo_Validating);
            this.te_DocNo.Size = new System.Drawing.Size(148, 22);
            this.te_DocNo.TabIndex = 1;
            this.te_DocNo.TabStop = false;
            // 
            // px_DocDate
            // 
            this.px_DocDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.px_DocDate.EditValue = null;
            this.px_DocDate.EnterMoveNextControl = true;
            this.px_DocDate.Location = new System.Drawing.Point(618, 12);
            this.px_DocDate.MenuManager = this.barManager;
            this.px_DocDate.Name = "px_DocDate";
            this.px_DocDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_DocDate.Properties.Appearance.Options.UseFont = true;
            this.px_DocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_DocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.px_DocDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_DocDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.px_DocDate.Properties.UseDefaultMode = true;
            this.px_DocDate.Size = new System.Drawing.Size(102, 22);
            this.px_DocDate.TabIndex = 0;
            // 
            // label_DocDesc
            // 
            this.label_DocDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.label_DocDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label_DocDesc.Location = new System.Drawing.Point(15, 6);
            this.label_DocDesc.Name = "label_DocDesc";
            this.label_DocDesc.Size = new System.Drawing.Size(191, 29);
            this.label_DocDesc.TabIndex = 0;
            this.label_DocDesc.Text = "ใบเสนอราคา (...)";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.cbe_CT_ContactName);
            this.layoutControl1.Controls.Add(this.me_CustomerInfo);
            this.layoutControl1.Controls.Add(this.icbe_VatType);
            this.layoutControl1.Controls.Add(this.pxHeadLine3);
            this.layoutControl1.Controls.Add(this.pxHeadLine2);
            this.layoutControl1.Controls.Add(this.pxHeadLine1);
            this.layoutControl1.Controls.Add(this.px_ST_Id);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.be_CTName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControl1.Location = new System.Drawing.Point(0, 117);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(924, 134);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbe_CT_ContactName
            // 
            this.cbe_CT_ContactName.EnterMoveNextControl = true;
            this.cbe_CT_ContactName.Location = new System.Drawing.Point(95, 50);
            this.cbe_CT_ContactName.MenuManager = this.barManager;
            this.cbe_CT_ContactName.Name = "cbe_CT_ContactName";
            this.cbe_CT_ContactName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbe_CT_ContactName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbe_CT_ContactName.Properties.Appearance.Options.UseFont = true;
            this.cbe_CT_ContactName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_CT_ContactName.Properties.PopupSizeable = true;
            this.cbe_CT_ContactName.Size = new System.Drawing.Size(345, 20);
            this.cbe_CT_ContactName.StyleController = this.layoutControl1;
            this.cbe_CT_ContactName.TabIndex = 1;
            // 
            // me_CustomerInfo
            // 
            this.me_CustomerInfo.EnterMoveNextControl = true;
            this.me_CustomerInfo.Location = new System.Drawing.Point(95, 74);
            this.me_CustomerInfo.MenuManager = this.barManager;
            this.me_CustomerInfo.Name = "me_CustomerInfo";
            this.me_CustomerInfo.Properties.ReadOnly = true;
            this.me_CustomerInfo.Size = new System.Drawing.Size(345, 58);
            this.me_CustomerInfo.StyleController = this.layoutControl1;
            this.me_CustomerInfo.TabIndex = 2;
            this.me_CustomerInfo.UseOptimizedRendering = true;
            // 
            // icbe_VatType
            // 
            this.icbe_VatType.EnterMoveNextControl = true;
            this.icbe_VatType.Location = new System.Drawing.Point(592, 86);
            this.icbe_VatType.MenuManager = this.barManager;
            this.icbe_VatType.Name = "icbe_VatType";
            this.icbe_VatType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.icbe_VatType.Properties.Appearance.Options.UseFont = true;
            this.icbe_VatType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_VatType.Properties.ValidateOnEnterKey = true;
            this.icbe_VatType.Size = new System.Drawing.Size(320, 20);
            this.icbe_VatType.StyleController = this.layoutControl1;
            this.icbe_VatType.TabIndex = 4;
            // 
            // pxHeadLine3
            // 
            this.pxHeadLine3.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine3.Location = new System.Drawing.Point(512, 2);
            this.pxHeadLine3.Name = "pxHeadLine3";
            this.pxHeadLine3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine3.Size = new System.Drawing.Size(400, 13);
            this.pxHeadLine3.TabIndex = 15;
            this.pxHeadLine3.TabStop = false;
            this.pxHeadLine3.Tag = "%Employee";
            this.pxHeadLine3.Text = "พนักงาน";
            // 
            // pxHeadLine2
            // 
            this.pxHeadLine2.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine2.Location = new System.Drawing.Point(512, 62);
            this.pxHeadLine2.Name = "pxHeadLine2";
            this.pxHeadLine2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine2.Size = new System.Drawing.Size(400, 13);
            this.pxHeadLine2.TabIndex = 16;
            this.pxHeadLine2.TabStop = false;
            this.pxHeadLine2.Tag = "%Vat";
            this.pxHeadLine2.Text = "ภาษี";
            // 
            // pxHeadLine1
            // 
            this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new System.Drawing.Point(15, 2);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new System.Drawing.Size(425, 13);
            this.pxHeadLine1.TabIndex = 14;
            this.pxHeadLine1.TabStop = false;
            this.pxHeadLine1.Tag = "%Customer";
            this.pxHeadLine1.Text = "ลูกค้า";
            // 
            // px_ST_Id
            // 
            this.px_ST_Id.EnterMoveNextControl = true;
            this.px_ST_Id.Location = new System.Drawing.Point(592, 26);
            this.px_ST_Id.MenuManager = this.barManager;
            this.px_ST_Id.Name = "px_ST_Id";
            this.px_ST_Id.Properties.AllowAddNewItem = true;
            this.px_ST_Id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_ST_Id.Properties.Appearance.Options.UseFont = true;
            this.px_ST_Id.Properties.AutoComplete = false;
            this.px_ST_Id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_ST_Id.Properties.NewItemText = "Add a new Item..";
            this.px_ST_Id.Properties.PopupFormAutoWidth = false;
            this.px_ST_Id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_ST_Id.Properties.View = this.pxGridLookUpEdit2View;
            this.px_ST_Id.Size = new System.Drawing.Size(320, 20);
            this.px_ST_Id.StyleController = this.layoutControl1;
            this.px_ST_Id.TabIndex = 3;
            // 
            // pxGridLookUpEdit2View
            // 
            this.pxGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookUpEdit2View.Name = "pxGridLookUpEdit2View";
            this.pxGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(512, 50);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(400, 8);
            this.panelControl1.TabIndex = 18;
            // 
            // be_CTName
            // 
            this.be_CTName.EnterMoveNextControl = true;
            this.be_CTName.Location = new System.Drawing.Point(95, 26);
            this.be_CTName.MenuManager = this.barManager;
            this.be_CTName.Name = "be_CTName";
            this.be_CTName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.be_CTName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_CTName.Properties.Appearance.Options.UseFont = true;
            this.be_CTName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.be_CTName.Properties.ValidateOnEnterKey = true;
            this.be_CTName.Size = new System.Drawing.Size(345, 20);
            this.be_CTName.StyleController = this.layoutControl1;
            this.be_CTName.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(924, 134);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "ลูกค้า";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_CT_Id,
            this.lci_HeaderCustomer,
            this.emptySpaceItem4,
            this.lci_CustomerInfo,
            this.lci_CT_ContactName});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(442, 134);
            this.layoutControlGroup2.Text = "ลูกค้า";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lci_CT_Id
            // 
            this.lci_CT_Id.Control = this.be_CTName;
            this.lci_CT_Id.CustomizationFormText = "ลูกค้า";
            this.lci_CT_Id.Location = new System.Drawing.Point(13, 24);
            this.lci_CT_Id.Name = "lci_CT_Id";
            this.lci_CT_Id.Size = new System.Drawing.Size(429, 24);
            this.lci_CT_Id.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_CT_Id.Tag = "%Customer";
            this.lci_CT_Id.Text = "ลูกค้า";
            this.lci_CT_Id.TextSize = new System.Drawing.Size(67, 16);
            // 
            // lci_HeaderCustomer
            // 
            this.lci_HeaderCustomer.Control = this.pxHeadLine1;
            this.lci_HeaderCustomer.CustomizationFormText = "layoutControlItem9";
            this.lci_HeaderCustomer.Location = new System.Drawing.Point(13, 0);
            this.lci_HeaderCustomer.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_HeaderCustomer.MinSize = new System.Drawing.Size(104, 24);
            this.lci_HeaderCustomer.Name = "lci_HeaderCustomer";
            this.lci_HeaderCustomer.Size = new System.Drawing.Size(429, 24);
            this.lci_HeaderCustomer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_HeaderCustomer.Text = "lci_HeaderCustomer";
            this.lci_HeaderCustomer.TextSize = new System.Drawing.Size(0, 0);
            this.lci_HeaderCustomer.TextToControlDistance = 0;
            this.lci_HeaderCustomer.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(13, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(13, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(13, 134);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_CustomerInfo
            // 
            this.lci_CustomerInfo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lci_CustomerInfo.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkBlue;
            this.lci_CustomerInfo.AppearanceItemCaption.Options.UseFont = true;
            this.lci_CustomerInfo.AppearanceItemCaption.Options.UseForeColor = true;
            this.lci_CustomerInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_CustomerInfo.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lci_CustomerInfo.Control = this.me_CustomerInfo;
            this.lci_CustomerInfo.CustomizationFormText = "บริษัท/ที่อยู่";
            this.lci_CustomerInfo.Location = new System.Drawing.Point(13, 72);
            this.lci_CustomerInfo.Name = "lci_CustomerInfo";
            this.lci_CustomerInfo.Size = new System.Drawing.Size(429, 62);
            this.lci_CustomerInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_CustomerInfo.Tag = "%Company_Addr";
            this.lci_CustomerInfo.Text = "บริษัท/ที่อยู่";
            this.lci_CustomerInfo.TextSize = new System.Drawing.Size(67, 16);
            // 
            // lci_CT_ContactName
            // 
            this.lci_CT_ContactName.Control = this.cbe_CT_ContactName;
            this.lci_CT_ContactName.CustomizationFormText = "ชื่อผู้ติดต่อ";
            this.lci_CT_ContactName.Location = new System.Drawing.Point(13, 48);
            this.lci_CT_ContactName.Name = "lci_CT_ContactName";
            this.lci_CT_ContactName.Size = new System.Drawing.Size(429, 24);
            this.lci_CT_ContactName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_CT_ContactName.Tag = "%ContactName";
            this.lci_CT_ContactName.Text = "ชื่อผู้ติดต่อ";
            this.lci_CT_ContactName.TextSize = new System.Drawing.Size(67, 16);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = " ";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_ST_Id,
            this.emptySpaceItem2,
            this.lci_HeaderEmployee,
            this.emptySpaceItem3,
            this.lci_VatType,
            this.lci_HeaderVat,
            this.lci_PanelSpace});
            this.layoutControlGroup3.Location = new System.Drawing.Point(510, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(414, 134);
            this.layoutControlGroup3.Text = " ";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // lci_ST_Id
            // 
            this.lci_ST_Id.Control = this.px_ST_Id;
            this.lci_ST_Id.CustomizationFormText = "layoutControlItem2";
            this.lci_ST_Id.Location = new System.Drawing.Point(0, 24);
            this.lci_ST_Id.Name = "lci_ST_Id";
            this.lci_ST_Id.Size = new System.Drawing.Size(404, 24);
            this.lci_ST_Id.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_ST_Id.Tag = "%EmployeeName";
            this.lci_ST_Id.Text = "พนักงาน";
            this.lci_ST_Id.TextSize = new System.Drawing.Size(67, 16);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 108);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(404, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_HeaderEmployee
            // 
            this.lci_HeaderEmployee.Control = this.pxHeadLine3;
            this.lci_HeaderEmployee.CustomizationFormText = "layoutControlItem11";
            this.lci_HeaderEmployee.Location = new System.Drawing.Point(0, 0);
            this.lci_HeaderEmployee.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_HeaderEmployee.MinSize = new System.Drawing.Size(104, 24);
            this.lci_HeaderEmployee.Name = "lci_HeaderEmployee";
            this.lci_HeaderEmployee.Size = new System.Drawing.Size(404, 24);
            this.lci_HeaderEmployee.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_HeaderEmployee.Text = "lci_HeaderEmployee";
            this.lci_HeaderEmployee.TextSize = new System.Drawing.Size(0, 0);
            this.lci_HeaderEmployee.TextToControlDistance = 0;
            this.lci_HeaderEmployee.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(404, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 134);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_VatType
            // 
            this.lci_VatType.Control = this.icbe_VatType;
            this.lci_VatType.CustomizationFormText = "ประเภทราคา";
            this.lci_VatType.Location = new System.Drawing.Point(0, 84);
            this.lci_VatType.Name = "lci_VatType";
            this.lci_VatType.Size = new System.Drawing.Size(404, 24);
            this.lci_VatType.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_VatType.Tag = "%VatType";
            this.lci_VatType.Text = "ประเภทราคา";
            this.lci_VatType.TextSize = new System.Drawing.Size(67, 16);
            // 
            // lci_HeaderVat
            // 
            this.lci_HeaderVat.Control = this.pxHeadLine2;
            this.lci_HeaderVat.CustomizationFormText = "layoutControlItem1";
            this.lci_HeaderVat.Location = new System.Drawing.Point(0, 60);
            this.lci_HeaderVat.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_HeaderVat.MinSize = new System.Drawing.Size(104, 24);
            this.lci_HeaderVat.Name = "lci_HeaderVat";
            this.lci_HeaderVat.Size = new System.Drawing.Size(404, 24);
            this.lci_HeaderVat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_HeaderVat.Text = "lci_HeaderVat";
            this.lci_HeaderVat.TextSize = new System.Drawing.Size(0, 0);
            this.lci_HeaderVat.TextToControlDistance = 0;
            this.lci_HeaderVat.TextVisible = false;
            // 
            // lci_PanelSpace
            // 
            this.lci_PanelSpace.Control = this.panelControl1;
            this.lci_PanelSpace.CustomizationFormText = "layoutControlItem2";
            this.lci_PanelSpace.Location = new System.Drawing.Point(0, 48);
            this.lci_PanelSpace.MinSize = new System.Drawing.Size(104, 10);
            this.lci_PanelSpace.Name = "lci_PanelSpace";
            this.lci_PanelSpace.Size = new System.Drawing.Size(404, 12);
            this.lci_PanelSpace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_PanelSpace.Text = "lci_PanelSpace";
            this.lci_PanelSpace.TextSize = new System.Drawing.Size(0, 0);
            this.lci_PanelSpace.TextToControlDistance = 0;
            this.lci_PanelSpace.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(442, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(68, 134);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panel_Items
            // 
            this.panel_Items.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Items.Controls.Add(this.xtraTabControl1);
            this.panel_Items.Controls.Add(this.panel_Footer);
            this.panel_Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Items.Location = new System.Drawing.Point(0, 251);
            this.panel_Items.Name = "panel_Items";
            this.panel_Items.Padding = new System.Windows.Forms.Padding(10);
            this.panel_Items.Size = new System.Drawing.Size(924, 426);
            this.panel_Items.TabIndex = 11;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(10, 10);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(904, 271);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage_MoreInfo});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridItems);
            this.xtraTabPage1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(898, 240);
            this.xtraTabPage1.Tag = "%ProductItems";
            this.xtraTabPage1.Text = "รายการสินค้า";
            // 
            // xtraTabPage_MoreInfo
            // 
            this.xtraTabPage_MoreInfo.Controls.Add(this.gridInfo);
            this.xtraTabPage_MoreInfo.Name = "xtraTabPage_MoreInfo";
            this.xtraTabPage_MoreInfo.Size = new System.Drawing.Size(898, 240);
            this.xtraTabPage_MoreInfo.Text = "รายละเอียดการสั่งขาย";
            // 
            // gridInfo
            // 
            this.gridInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfo.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridInfo.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridInfo.Location = new System.Drawing.Point(0, 0);
            this.gridInfo.MainView = this.viewInfo;
            this.gridInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridInfo.Name = "gridInfo";
            this.gridInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridInfo.Size = new System.Drawing.Size(898, 240);
            this.gridInfo.TabIndex = 2;
            this.gridInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInfo});
            // 
            // viewInfo
            // 
            this.viewInfo.ActiveFilterEnabled = false;
            this.viewInfo.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewInfo.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewInfo.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.viewInfo.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewInfo.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewInfo.Appearance.Row.Options.UseFont = true;
            this.viewInfo.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            this.viewInfo.Appearance.VertLine.Options.UseBackColor = true;
            this.viewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn7,
            this.gridColumn4,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn6,
            this.gridColumn5});
            this.viewInfo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.viewInfo.GridControl = this.gridInfo;
            this.viewInfo.IndicatorWidth = 40;
            this.viewInfo.Name = "viewInfo";
            this.viewInfo.NewItemRowActAsBarButton = false;
            this.viewInfo.NumberRowIndicator = true;
            this.viewInfo.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewInfo.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewInfo.OptionsBehavior.Editable = false;
            this.viewInfo.OptionsNavigation.AutoFocusNewRow = true;
            this.viewInfo.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewInfo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewInfo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewInfo.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewInfo.OptionsView.AutoCalcPreviewLineCount = true;
            this.viewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.viewInfo.OptionsView.EnableAppearanceOddRow = true;
            this.viewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Id";
            this.gridColumn3.FieldName = "Id";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "DPCode";
            this.gridColumn7.FieldName = "DPCode";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = " เลขที่เอกสาร";
            this.gridColumn4.FieldName = "DocNo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Tag = "%DocNo";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 150;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " วันที่";
            this.gridColumn1.FieldName = "DocDate";
            this.gridColumn1.GroupFormat.FormatString = "d";
            this.gridColumn1.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Tag = "%DocDate";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = " ประเภทเอกสาร";
            this.gridColumn2.FieldName = "DocDesc";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Tag = "%DocType";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 328;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = " จำนวน";
            this.gridColumn6.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "Qty";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Tag = "%Qty";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = " ยอดสุทธิ";
            this.gridColumn5.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "Net";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Tag = "%AI_CutVal";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 150;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.PictureChecked")));
            this.repositoryItemCheckEdit1.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.PictureUnchecked")));
            // 
            // panel_Footer
            // 
            this.panel_Footer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Footer.Controls.Add(this.panel_Remark);
            this.panel_Footer.Controls.Add(this.layoutControl2);
            this.panel_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Footer.Location = new System.Drawing.Point(10, 281);
            this.panel_Footer.Name = "panel_Footer";
            this.panel_Footer.Size = new System.Drawing.Size(904, 135);
            this.panel_Footer.TabIndex = 1;
            // 
            // panel_Remark
            // 
            this.panel_Remark.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.panel_Remark.Appearance.Options.UseFont = true;
            this.panel_Remark.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Remark.Controls.Add(this.layoutControl3);
            this.panel_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Remark.Location = new System.Drawing.Point(0, 0);
            this.panel_Remark.Name = "panel_Remark";
            this.panel_Remark.Size = new System.Drawing.Size(475, 135);
            this.panel_Remark.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomizationMenu = false;
            this.layoutControl3.Controls.Add(this.te_Reference);
            this.layoutControl3.Controls.Add(this.me_Remark);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new System.Drawing.Size(475, 135);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // te_Reference
            // 
            this.te_Reference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Reference.EnterMoveNextControl = true;
            this.te_Reference.Location = new System.Drawing.Point(65, 101);
            this.te_Reference.MenuManager = this.barManager;
            this.te_Reference.Name = "te_Reference";
            this.te_Reference.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Reference.Properties.Appearance.Options.UseFont = true;
            this.te_Reference.Size = new System.Drawing.Size(369, 22);
            this.te_Reference.StyleController = this.layoutControl3;
            this.te_Reference.TabIndex = 1;
            // 
            // me_Remark
            // 
            this.me_Remark.EnterMoveNextControl = true;
            this.me_Remark.Location = new System.Drawing.Point(65, 12);
            this.me_Remark.MenuManager = this.barManager;
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Properties.AcceptsReturn = false;
            this.me_Remark.Properties.AcceptsTab = true;
            this.me_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.me_Remark.Properties.Appearance.Options.UseFont = true;
            this.me_Remark.Size = new System.Drawing.Size(369, 85);
            this.me_Remark.StyleController = this.layoutControl3;
            this.me_Remark.TabIndex = 0;
            this.me_Remark.ToolTip = "F12";
            this.me_Remark.UseOptimizedRendering = true;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Remark,
            this.lci_Reference,
            this.emptySpaceItem6});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(475, 135);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // lci_Remark
            // 
            this.lci_Remark.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_Remark.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lci_Remark.Control = this.me_Remark;
            this.lci_Remark.CustomizationFormText = "หมายเหตุ";
            this.lci_Remark.Location = new System.Drawing.Point(0, 0);
            this.lci_Remark.Name = "lci_Remark";
            this.lci_Remark.OptionsToolTip.ToolTip = "F12";
            this.lci_Remark.Size = new System.Drawing.Size(426, 89);
            this.lci_Remark.Tag = "%Remark";
            this.lci_Remark.Text = "หมายเหตุ";
            this.lci_Remark.TextSize = new System.Drawing.Size(50, 16);
            // 
            // lci_Reference
            // 
            this.lci_Reference.Control = this.te_Reference;
            this.lci_Reference.CustomizationFormText = "อ้างอิง";
            this.lci_Reference.Location = new System.Drawing.Point(0, 89);
            this.lci_Reference.Name = "lci_Reference";
            this.lci_Reference.Size = new System.Drawing.Size(426, 26);
            this.lci_Reference.Tag = "%Reference";
            this.lci_Reference.Text = "อ้างอิง";
            this.lci_Reference.TextSize = new System.Drawing.Size(50, 16);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(426, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(29, 115);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomizationMenu = false;
            this.layoutControl2.Controls.Add(this.textEdit6);
            this.layoutControl2.Controls.Add(this.textEdit5);
            this.layoutControl2.Controls.Add(this.textEdit4);
            this.layoutControl2.Controls.Add(this.te_Total);
            this.layoutControl2.Controls.Add(this.te_Qty);
            this.layoutControl2.Controls.Add(this.te_Net);
            this.layoutControl2.Controls.Add(this.te_VatAmt);
            this.layoutControl2.Controls.Add(this.te_DiscountAmt);
            this.layoutControl2.Controls.Add(this.te_ValueInfo);
            this.layoutControl2.Controls.Add(this.te_Subtotal);
            this.layoutControl2.Controls.Add(this.textEdit8);
            this.layoutControl2.Controls.Add(this.te_VatRate);
            this.layoutControl2.Controls.Add(this.te_Val);
            this.layoutControl2.Controls.Add(this.te_Qty1);
            this.layoutControl2.Controls.Add(this.px_DiscountStr);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.layoutControl2.Location = new System.Drawing.Point(475, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.lcg_Total;
            this.layoutControl2.Size = new System.Drawing.Size(429, 135);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // textEdit6
            // 
            this.textEdit6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit6.EnterMoveNextControl = true;
            this.textEdit6.Location = new System.Drawing.Point(209, 107);
            this.textEdit6.MenuManager = this.barManager;
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit6.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.textEdit6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Properties.EditFormat.FormatString = "#,##0.00##";
            this.textEdit6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(100, 22);
            this.textEdit6.StyleController = this.layoutControl2;
            this.textEdit6.TabIndex = 34;
            this.textEdit6.TabStop = false;
            // 
            // textEdit5
            // 
            this.textEdit5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit5.EnterMoveNextControl = true;
            this.textEdit5.Location = new System.Drawing.Point(209, 83);
            this.textEdit5.MenuManager = this.barManager;
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit5.Properties.Appearance.Options.UseFont = true;
            this.textEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit5.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.textEdit5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit5.Properties.EditFormat.FormatString = "#,##0.00##";
            this.textEdit5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(100, 22);
            this.textEdit5.StyleController = this.layoutControl2;
            this.textEdit5.TabIndex = 34;
            this.textEdit5.TabStop = false;
            // 
            // textEdit4
            // 
            this.textEdit4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit4.EnterMoveNextControl = true;
            this.textEdit4.Location = new System.Drawing.Point(209, 59);
            this.textEdit4.MenuManager = this.barManager;
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit4.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.textEdit4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit4.Properties.EditFormat.FormatString = "#,##0.00##";
            this.textEdit4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(100, 22);
            this.textEdit4.StyleController = this.layoutControl2;
            this.textEdit4.TabIndex = 34;
            this.textEdit4.TabStop = false;
            // 
            // te_Total
            // 
            this.te_Total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Total.EnterMoveNextControl = true;
            this.te_Total.Location = new System.Drawing.Point(311, 35);
            this.te_Total.MenuManager = this.barManager;
            this.te_Total.Name = "te_Total";
            this.te_Total.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Total.Properties.Appearance.Options.UseFont = true;
            this.te_Total.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Total.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Total.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_Total.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Total.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_Total.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Total.Properties.ReadOnly = true;
            this.te_Total.Size = new System.Drawing.Size(112, 22);
            this.te_Total.StyleController = this.layoutControl2;
            this.te_Total.TabIndex = 33;
            this.te_Total.TabStop = false;
            // 
            // te_Qty
            // 
            this.te_Qty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Qty.EnterMoveNextControl = true;
            this.te_Qty.Location = new System.Drawing.Point(209, 11);
            this.te_Qty.MenuManager = this.barManager;
            this.te_Qty.Name = "te_Qty";
            this.te_Qty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Qty.Properties.Appearance.Options.UseFont = true;
            this.te_Qty.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Qty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Qty.Properties.DisplayFormat.FormatString = "#,##0.#### ";
            this.te_Qty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Qty.Properties.EditFormat.FormatString = "#,##0.#### ";
            this.te_Qty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Qty.Properties.ReadOnly = true;
            this.te_Qty.Size = new System.Drawing.Size(100, 22);
            this.te_Qty.StyleController = this.layoutControl2;
            this.te_Qty.TabIndex = 32;
            this.te_Qty.TabStop = false;
            // 
            // te_Net
            // 
            this.te_Net.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Net.EnterMoveNextControl = true;
            this.te_Net.Location = new System.Drawing.Point(311, 107);
            this.te_Net.MenuManager = this.barManager;
            this.te_Net.Name = "te_Net";
            this.te_Net.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Net.Properties.Appearance.Options.UseFont = true;
            this.te_Net.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Net.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Net.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_Net.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Net.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_Net.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Net.Properties.ReadOnly = true;
            this.te_Net.Size = new System.Drawing.Size(112, 22);
            this.te_Net.StyleController = this.layoutControl2;
            this.te_Net.TabIndex = 32;
            this.te_Net.TabStop = false;
            // 
            // te_VatAmt
            // 
            this.te_VatAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_VatAmt.EnterMoveNextControl = true;
            this.te_VatAmt.Location = new System.Drawing.Point(311, 83);
            this.te_VatAmt.MenuManager = this.barManager;
            this.te_VatAmt.Name = "te_VatAmt";
            this.te_VatAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_VatAmt.Properties.Appearance.Options.UseFont = true;
            this.te_VatAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.te_VatAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_VatAmt.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_VatAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_VatAmt.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_VatAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_VatAmt.Properties.ReadOnly = true;
            this.te_VatAmt.Size = new System.Drawing.Size(112, 22);
            this.te_VatAmt.StyleController = this.layoutControl2;
            this.te_VatAmt.TabIndex = 31;
            this.te_VatAmt.TabStop = false;
            // 
            // te_DiscountAmt
            // 
            this.te_DiscountAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_DiscountAmt.EnterMoveNextControl = true;
            this.te_DiscountAmt.Location = new System.Drawing.Point(209, 35);
            this.te_DiscountAmt.MenuManager = this.barManager;
            this.te_DiscountAmt.Name = "te_DiscountAmt";
            this.te_DiscountAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_DiscountAmt.Properties.Appearance.Options.UseFont = true;
            this.te_DiscountAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.te_DiscountAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_DiscountAmt.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_DiscountAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_DiscountAmt.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_DiscountAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_DiscountAmt.Properties.ReadOnly = true;
            this.te_DiscountAmt.Size = new System.Drawing.Size(100, 22);
            this.te_DiscountAmt.StyleController = this.layoutControl2;
            this.te_DiscountAmt.TabIndex = 31;
            this.te_DiscountAmt.TabStop = false;
            // 
            // te_ValueInfo
            // 
            this.te_ValueInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_ValueInfo.EnterMoveNextControl = true;
            this.te_ValueInfo.Location = new System.Drawing.Point(85, 60);
            this.te_ValueInfo.MenuManager = this.barManager;
            this.te_ValueInfo.Name = "te_ValueInfo";
            this.te_ValueInfo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_ValueInfo.Properties.Appearance.Options.UseFont = true;
            this.te_ValueInfo.Properties.Appearance.Options.UseTextOptions = true;
            this.te_ValueInfo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_ValueInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.te_ValueInfo.Properties.ReadOnly = true;
            this.te_ValueInfo.Size = new System.Drawing.Size(121, 20);
            this.te_ValueInfo.StyleController = this.layoutControl2;
            this.te_ValueInfo.TabIndex = 32;
            this.te_ValueInfo.TabStop = false;
            // 
            // te_Subtotal
            // 
            this.te_Subtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Subtotal.EnterMoveNextControl = true;
            this.te_Subtotal.Location = new System.Drawing.Point(311, 11);
            this.te_Subtotal.MenuManager = this.barManager;
            this.te_Subtotal.Name = "te_Subtotal";
            this.te_Subtotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Subtotal.Properties.Appearance.Options.UseFont = true;
            this.te_Subtotal.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Subtotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Subtotal.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_Subtotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Subtotal.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_Subtotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Subtotal.Properties.ReadOnly = true;
            this.te_Subtotal.Size = new System.Drawing.Size(112, 22);
            this.te_Subtotal.StyleController = this.layoutControl2;
            this.te_Subtotal.TabIndex = 31;
            this.te_Subtotal.TabStop = false;
            // 
            // textEdit8
            // 
            this.textEdit8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit8.EnterMoveNextControl = true;
            this.textEdit8.Location = new System.Drawing.Point(85, 108);
            this.textEdit8.MenuManager = this.barManager;
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit8.Properties.Appearance.Options.UseFont = true;
            this.textEdit8.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit8.Properties.ReadOnly = true;
            this.textEdit8.Size = new System.Drawing.Size(121, 20);
            this.textEdit8.StyleController = this.layoutControl2;
            this.textEdit8.TabIndex = 33;
            this.textEdit8.TabStop = false;
            // 
            // te_VatRate
            // 
            this.te_VatRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_VatRate.EnterMoveNextControl = true;
            this.te_VatRate.Location = new System.Drawing.Point(84, 83);
            this.te_VatRate.MenuManager = this.barManager;
            this.te_VatRate.Name = "te_VatRate";
            this.te_VatRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_VatRate.Properties.Appearance.Options.UseFont = true;
            this.te_VatRate.Properties.Appearance.Options.UseTextOptions = true;
            this.te_VatRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_VatRate.Properties.DisplayFormat.FormatString = "##0.00\'% \'";
            this.te_VatRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_VatRate.Properties.EditFormat.FormatString = "##0.00";
            this.te_VatRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_VatRate.Size = new System.Drawing.Size(123, 22);
            this.te_VatRate.StyleController = this.layoutControl2;
            this.te_VatRate.TabIndex = 1;
            // 
            // te_Val
            // 
            this.te_Val.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Val.EnterMoveNextControl = true;
            this.te_Val.Location = new System.Drawing.Point(311, 59);
            this.te_Val.MenuManager = this.barManager;
            this.te_Val.Name = "te_Val";
            this.te_Val.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Val.Properties.Appearance.Options.UseFont = true;
            this.te_Val.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Val.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Val.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_Val.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Val.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_Val.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Val.Properties.ReadOnly = true;
            this.te_Val.Size = new System.Drawing.Size(112, 22);
            this.te_Val.StyleController = this.layoutControl2;
            this.te_Val.TabIndex = 32;
            this.te_Val.TabStop = false;
            // 
            // te_Qty1
            // 
            this.te_Qty1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Qty1.EnterMoveNextControl = true;
            this.te_Qty1.Location = new System.Drawing.Point(85, 12);
            this.te_Qty1.MenuManager = this.barManager;
            this.te_Qty1.Name = "te_Qty1";
            this.te_Qty1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Qty1.Properties.Appearance.Options.UseFont = true;
            this.te_Qty1.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Qty1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Qty1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.te_Qty1.Properties.DisplayFormat.FormatString = "#,##0.#### ";
            this.te_Qty1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Qty1.Properties.EditFormat.FormatString = "#,##0.####";
            this.te_Qty1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Qty1.Properties.ReadOnly = true;
            this.te_Qty1.Size = new System.Drawing.Size(121, 20);
            this.te_Qty1.StyleController = this.layoutControl2;
            this.te_Qty1.TabIndex = 16;
            this.te_Qty1.TabStop = false;
            // 
            // px_DiscountStr
            // 
            this.px_DiscountStr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.px_DiscountStr.EnterMoveNextControl = true;
            this.px_DiscountStr.Location = new System.Drawing.Point(84, 35);
            this.px_DiscountStr.MenuManager = this.barManager;
            this.px_DiscountStr.Name = "px_DiscountStr";
            this.px_DiscountStr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_DiscountStr.Properties.Appearance.Options.UseFont = true;
            this.px_DiscountStr.Properties.Appearance.Options.UseTextOptions = true;
            this.px_DiscountStr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.px_DiscountStr.Properties.UseDefaultMode = true;
            this.px_DiscountStr.Size = new System.Drawing.Size(123, 22);
            this.px_DiscountStr.StyleController = this.layoutControl2;
            this.px_DiscountStr.TabIndex = 0;
            this.px_DiscountStr.ToolTip = "F7";
            // 
            // lcg_Total
            // 
            this.lcg_Total.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lcg_Total.AppearanceItemCaption.Options.UseFont = true;
            this.lcg_Total.CustomizationFormText = "layoutControlGroup4";
            this.lcg_Total.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcg_Total.GroupBordersVisible = false;
            this.lcg_Total.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Qty,
            this.lci_DiscountStr,
            this.lci_VatRate,
            this.lci_Net1,
            this.lci_Subtotal,
            this.lci_VatAmt,
            this.lci_Net,
            this.lci_ProductValue1,
            this.lci_ProductValue,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.lci_DiscountAmt,
            this.layoutControlItem3});
            this.lcg_Total.Location = new System.Drawing.Point(0, 0);
            this.lcg_Total.Name = "lcg_Total";
            this.lcg_Total.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Total.Size = new System.Drawing.Size(429, 135);
            this.lcg_Total.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 10, 5);
            this.lcg_Total.Text = "lcg_Total";
            this.lcg_Total.TextVisible = false;
            // 
            // lci_Qty
            // 
            this.lci_Qty.Control = this.te_Qty1;
            this.lci_Qty.CustomizationFormText = "layoutControlItem6";
            this.lci_Qty.Location = new System.Drawing.Point(0, 0);
            this.lci_Qty.Name = "lci_Qty";
            this.lci_Qty.Size = new System.Drawing.Size(203, 24);
            this.lci_Qty.Tag = "%Subtotal";
            this.lci_Qty.Text = "ยอดรวม";
            this.lci_Qty.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_DiscountStr
            // 
            this.lci_DiscountStr.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lci_DiscountStr.AppearanceItemCaption.Options.UseFont = true;
            this.lci_DiscountStr.Control = this.px_DiscountStr;
            this.lci_DiscountStr.CustomizationFormText = "layoutControlItem10";
            this.lci_DiscountStr.Location = new System.Drawing.Point(0, 24);
            this.lci_DiscountStr.Name = "lci_DiscountStr";
            this.lci_DiscountStr.OptionsToolTip.ToolTip = "F7";
            this.lci_DiscountStr.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_DiscountStr.Size = new System.Drawing.Size(203, 24);
            this.lci_DiscountStr.Tag = "%SubtractDiscount";
            this.lci_DiscountStr.Text = "หัก ส่วนลด";
            this.lci_DiscountStr.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_VatRate
            // 
            this.lci_VatRate.Control = this.te_VatRate;
            this.lci_VatRate.CustomizationFormText = "layoutControlItem13";
            this.lci_VatRate.Location = new System.Drawing.Point(0, 72);
            this.lci_VatRate.Name = "lci_VatRate";
            this.lci_VatRate.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_VatRate.Size = new System.Drawing.Size(203, 24);
            this.lci_VatRate.Tag = "%Vat";
            this.lci_VatRate.Text = "ภาษีมูลค่าเพิ่ม";
            this.lci_VatRate.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_Net1
            // 
            this.lci_Net1.Control = this.textEdit8;
            this.lci_Net1.CustomizationFormText = "layoutControlItem14";
            this.lci_Net1.Location = new System.Drawing.Point(0, 96);
            this.lci_Net1.Name = "lci_Net1";
            this.lci_Net1.Size = new System.Drawing.Size(203, 24);
            this.lci_Net1.Tag = "%Net";
            this.lci_Net1.Text = "ยอดสุทธิ";
            this.lci_Net1.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_Subtotal
            // 
            this.lci_Subtotal.Control = this.te_Subtotal;
            this.lci_Subtotal.CustomizationFormText = "layoutControlItem19";
            this.lci_Subtotal.Location = new System.Drawing.Point(305, 0);
            this.lci_Subtotal.Name = "lci_Subtotal";
            this.lci_Subtotal.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_Subtotal.Size = new System.Drawing.Size(114, 24);
            this.lci_Subtotal.Text = "lci_Subtotal";
            this.lci_Subtotal.TextSize = new System.Drawing.Size(0, 0);
            this.lci_Subtotal.TextToControlDistance = 0;
            this.lci_Subtotal.TextVisible = false;
            // 
            // lci_VatAmt
            // 
            this.lci_VatAmt.Control = this.te_VatAmt;
            this.lci_VatAmt.CustomizationFormText = "layoutControlItem21";
            this.lci_VatAmt.Location = new System.Drawing.Point(305, 72);
            this.lci_VatAmt.Name = "lci_VatAmt";
            this.lci_VatAmt.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_VatAmt.Size = new System.Drawing.Size(114, 24);
            this.lci_VatAmt.Text = "lci_VatAmt";
            this.lci_VatAmt.TextSize = new System.Drawing.Size(0, 0);
            this.lci_VatAmt.TextToControlDistance = 0;
            this.lci_VatAmt.TextVisible = false;
            // 
            // lci_Net
            // 
            this.lci_Net.Control = this.te_Net;
            this.lci_Net.CustomizationFormText = "layoutControlItem22";
            this.lci_Net.Location = new System.Drawing.Point(305, 96);
            this.lci_Net.Name = "lci_Net";
            this.lci_Net.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_Net.Size = new System.Drawing.Size(114, 24);
            this.lci_Net.Text = "lci_Net";
            this.lci_Net.TextSize = new System.Drawing.Size(0, 0);
            this.lci_Net.TextToControlDistance = 0;
            this.lci_Net.TextVisible = false;
            // 
            // lci_ProductValue1
            // 
            this.lci_ProductValue1.Control = this.te_ValueInfo;
            this.lci_ProductValue1.CustomizationFormText = "มูลค่าสินค้า";
            this.lci_ProductValue1.Location = new System.Drawing.Point(0, 48);
            this.lci_ProductValue1.Name = "lci_ProductValue1";
            this.lci_ProductValue1.Size = new System.Drawing.Size(203, 24);
            this.lci_ProductValue1.Tag = "%ProductValue";
            this.lci_ProductValue1.Text = "มูลค่าสินค้า";
            this.lci_ProductValue1.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_ProductValue
            // 
            this.lci_ProductValue.Control = this.te_Val;
            this.lci_ProductValue.CustomizationFormText = "layoutControlItem8";
            this.lci_ProductValue.Location = new System.Drawing.Point(305, 48);
            this.lci_ProductValue.Name = "lci_ProductValue";
            this.lci_ProductValue.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_ProductValue.Size = new System.Drawing.Size(114, 24);
            this.lci_ProductValue.Text = "lci_ProductValue";
            this.lci_ProductValue.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ProductValue.TextToControlDistance = 0;
            this.lci_ProductValue.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.te_Qty;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(203, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(102, 24);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit4;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(203, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(102, 24);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit5;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(203, 72);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(102, 24);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit6;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(203, 96);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem6.Size = new System.Drawing.Size(102, 24);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // lci_DiscountAmt
            // 
            this.lci_DiscountAmt.Control = this.te_DiscountAmt;
            this.lci_DiscountAmt.CustomizationFormText = "layoutControlItem20";
            this.lci_DiscountAmt.Location = new System.Drawing.Point(203, 24);
            this.lci_DiscountAmt.Name = "lci_DiscountAmt";
            this.lci_DiscountAmt.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_DiscountAmt.Size = new System.Drawing.Size(102, 24);
            this.lci_DiscountAmt.Text = "lci_DiscountAmt";
            this.lci_DiscountAmt.TextSize = new System.Drawing.Size(0, 0);
            this.lci_DiscountAmt.TextToControlDistance = 0;
            this.lci_DiscountAmt.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.te_Total;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(305, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(114, 24);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 134);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(418, 22);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panel_Flag
            // 
            this.panel_Flag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Flag.Controls.Add(this.label_Flag);
            this.panel_Flag.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Flag.Location = new System.Drawing.Point(0, 51);
            this.panel_Flag.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panel_Flag.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panel_Flag.Name = "panel_Flag";
            this.panel_Flag.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            this.panel_Flag.Size = new System.Drawing.Size(924, 24);
            this.panel_Flag.TabIndex = 16;
            // 
            // label_Flag
            // 
            this.label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label_Flag.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Flag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label_Flag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.label_Flag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Flag.Location = new System.Drawing.Point(12, 4);
            this.label_Flag.Name = "label_Flag";
            this.label_Flag.Size = new System.Drawing.Size(900, 19);
            this.label_Flag.TabIndex = 0;
            this.label_Flag.Text = "label_Flag";
            // 
            // frmDocAR_QT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 677);
            this.Controls.Add(this.panel_Items);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panel_Title);
            this.Controls.Add(this.panel_Flag);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmDocAR_QT";
            this.Tag = "%Products";
            this.Text = "ใบเสนอราคา";
            ((System.ComponentModel.ISupportInitialize)(this.viewItems_PS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CT_ContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_CustomerInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_VatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_ST_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CustomerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_ContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ST_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PanelSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Items)).EndInit();
            this.panel_Items.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage_MoreInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).EndInit();
            this.panel_Footer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Remark)).EndInit();
            this.panel_Remark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_Reference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Reference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DiscountAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ValueInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Subtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Val.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DiscountStr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Qty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountStr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Subtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ProductValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ProductValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).EndInit();
            this.panel_Flag.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
