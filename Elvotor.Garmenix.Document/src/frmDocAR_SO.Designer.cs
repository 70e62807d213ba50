namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_SO : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.gridColumn_D_ControlSN = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridColumn_I_QT_DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Qty_Inv = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.px_ST_Id = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView1 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.pxHeadLine4 = new Elvotor.Controls.PxHeadLine();
            this.px_BillDate = new Elvotor.Controls.PxDateEdit();
            this.te_BillNo = new DevExpress.XtraEditors.TextEdit();
            this.cbe_CT_ContactName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.te_CreditTerm = new DevExpress.XtraEditors.TextEdit();
            this.px_DueDate = new Elvotor.Controls.PxDateEdit();
            this.icbe_VatType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.me_CustomerInfo = new DevExpress.XtraEditors.MemoEdit();
            this.pxHeadLine3 = new Elvotor.Controls.PxHeadLine();
            this.pxHeadLine2 = new Elvotor.Controls.PxHeadLine();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            this.px_PaymentTerm = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookUpEdit2View = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.be_CTName = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_CT_Id = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_HeaderCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_CustomerInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CT_ContactName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_BillNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_PaymentTerm = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_HeaderEmployee = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_VatType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_HeaderVat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_PanelSpace = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CreditTerm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ST_Id = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.xtraTabPage_ReceivePayment = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.px_RevDate = new Elvotor.Controls.PxDateEdit();
            this.panel_ReceivePaymentItems = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem_ReceivePayment = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_RevDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel_Footer = new DevExpress.XtraEditors.PanelControl();
            this.panel_Remark = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.px_ShipDate = new Elvotor.Controls.PxDateEdit();
            this.te_Reference = new DevExpress.XtraEditors.TextEdit();
            this.me_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Reference = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_ShipDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.px_DiscountStr = new Elvotor.Controls.PxDiscountEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.te_Qty = new DevExpress.XtraEditors.TextEdit();
            this.te_Net = new DevExpress.XtraEditors.TextEdit();
            this.te_VatAmt = new DevExpress.XtraEditors.TextEdit();
            this.te_Total = new DevExpress.XtraEditors.TextEdit();
            this.te_ValueInfo = new DevExpress.XtraEditors.TextEdit();
            this.te_Subtotal = new DevExpress.XtraEditors.TextEdit();
            this.te_Net1 = new DevExpress.XtraEditors.TextEdit();
            this.te_VatRate = new DevExpress.XtraEditors.TextEdit();
            this.te_Val = new DevExpress.XtraEditors.TextEdit();
            this.te_Subtotal1 = new DevExpress.XtraEditors.TextEdit();
            this.te_DiscountAmt = new DevExpress.XtraEditors.TextEdit();
            this.lcg_Total = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Qty = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_VatRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Net1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Subtotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_VatAmt = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Net = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ProductValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DiscountAmt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DiscountStr = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ProductValue1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel_Flag = new DevExpress.XtraEditors.PanelControl();
            this.label_Flag = new DevExpress.XtraEditors.LabelControl();
            this.px_ST_Id_Rev = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView2 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.lci_ST_Id_Rev = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_ST_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_BillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_BillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CT_ContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CreditTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_VatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_CustomerInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_PaymentTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CustomerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_ContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PaymentTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PanelSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CreditTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ST_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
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
            this.xtraTabPage_ReceivePayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.px_RevDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_RevDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_ReceivePaymentItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_ReceivePayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_RevDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).BeginInit();
            this.panel_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Remark)).BeginInit();
            this.panel_Remark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.px_ShipDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_ShipDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Reference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Reference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ShipDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.px_DiscountStr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Total.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ValueInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Subtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Val.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Subtotal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DiscountAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Qty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Subtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ProductValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountStr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ProductValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).BeginInit();
            this.panel_Flag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.px_ST_Id_Rev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ST_Id_Rev)).BeginInit();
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
            this.gridColumn_D_ControlSN,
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
            this.viewItems_PS.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewItems_PS.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_D_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_D_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_D_Description.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_D_Description.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_Description.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_Description.Tag = "%Description";
            this.gridColumn_D_Description.Visible = true;
            this.gridColumn_D_Description.VisibleIndex = 2;
            this.gridColumn_D_Description.Width = 259;
            // 
            // gridColumn_D_Vatable
            // 
            this.gridColumn_D_Vatable.Caption = "ภาษี";
            this.gridColumn_D_Vatable.FieldName = "Vatable";
            this.gridColumn_D_Vatable.Name = "gridColumn_D_Vatable";
            this.gridColumn_D_Vatable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_D_Vatable.OptionsColumn.FixedWidth = true;
            this.gridColumn_D_Vatable.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_D_Vatable.OptionsFilter.AllowFilter = false;
            this.gridColumn_D_Vatable.Tag = "%Vat1";
            this.gridColumn_D_Vatable.Visible = true;
            this.gridColumn_D_Vatable.VisibleIndex = 3;
            this.gridColumn_D_Vatable.Width = 35;
            // 
            // gridColumn_D_ControlSN
            // 
            this.gridColumn_D_ControlSN.Name = "gridColumn_D_ControlSN";
            // 
            // gridColumn_D_WH_Id
            // 
            this.gridColumn_D_WH_Id.Caption = "คลัง";
            this.gridColumn_D_WH_Id.FieldName = "WH_Id";
            this.gridColumn_D_WH_Id.Name = "gridColumn_D_WH_Id";
            this.gridColumn_D_WH_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_D_ListPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_D_UnitPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_D_Qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_D_UM_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_D_UMRatio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_D_DiscountStr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_D_Total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_D_Remark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridItems.Size = new System.Drawing.Size(898, 238);
            this.gridItems.TabIndex = 0;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewItems,
            this.viewItems_PS});
            // 
            // viewItems
            // 
            this.viewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewItems.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.viewItems.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewItems.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.Row.Options.UseFont = true;
            this.viewItems.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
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
            this.gridColumn_I_QT_DocNo,
            this.gridColumn_I_Qty_Inv,
            this.gridColumn_I_MPType});
            this.viewItems.GridControl = this.gridItems;
            this.viewItems.IndicatorWidth = 40;
            this.viewItems.Name = "viewItems";
            this.viewItems.NewItemRowActAsBarButton = false;
            this.viewItems.NumberRowIndicator = true;
            this.viewItems.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewItems.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewItems.OptionsMenu.EnableColumnMenu = false;
            this.viewItems.OptionsMenu.EnableFooterMenu = false;
            this.viewItems.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewItems.OptionsNavigation.AutoFocusNewRow = true;
            this.viewItems.OptionsNavigation.EnterMoveNextColumn = true;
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
            this.gridColumn_I_BC_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_MP_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_Description.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_I_Description.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Description.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Description.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Description.Tag = "%Description";
            this.gridColumn_I_Description.Visible = true;
            this.gridColumn_I_Description.VisibleIndex = 2;
            this.gridColumn_I_Description.Width = 78;
            // 
            // gridColumn_I_Vatable
            // 
            this.gridColumn_I_Vatable.Caption = "ภาษี";
            this.gridColumn_I_Vatable.FieldName = "Vatable";
            this.gridColumn_I_Vatable.Name = "gridColumn_I_Vatable";
            this.gridColumn_I_Vatable.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Vatable.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Vatable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_WH_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_ListPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_Qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_UM_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_UMRaio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
