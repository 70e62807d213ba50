namespace Elvotor.Garmenix.Document
{
    partial class frmDocAP_HX
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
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
            this.be_SP_TaxId = new DevExpress.XtraEditors.ButtonEdit();
            this.px_SP_BranchId = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView2 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.px_BillDate = new Elvotor.Controls.PxDateEdit();
            this.te_BillNo = new DevExpress.XtraEditors.TextEdit();
            this.te_CreditTerm = new DevExpress.XtraEditors.TextEdit();
            this.px_DueDate = new Elvotor.Controls.PxDateEdit();
            this.icbe_VatType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.me_SupplierInfo = new DevExpress.XtraEditors.MemoEdit();
            this.pxHeadLine3 = new Elvotor.Controls.PxHeadLine();
            this.pxHeadLine2 = new Elvotor.Controls.PxHeadLine();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            this.px_PaymentTerm = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookUpEdit2View = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.px_SP_Id = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookUpEdit1View = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_SP_Id = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_HeaderSupplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_SupplierInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_BillNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_SP_BranchId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_PaymentTerm = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_Term = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_VatType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_HeaderVat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_PanelSpace = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CreditTerm = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel_Items = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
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
            this.gridColumn_I_ControlSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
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
            this.gridColumn_I_MPType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_PO_DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_X_DocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Qty_Ret = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabPage_MoreInfo = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.pbc_PaidAmount = new DevExpress.XtraEditors.ProgressBarControl();
            this.te_UnpaidAmount = new DevExpress.XtraEditors.TextEdit();
            this.te_PaidAmount = new DevExpress.XtraEditors.TextEdit();
            this.te_BR_DocNo = new DevExpress.XtraEditors.TextEdit();
            this.te_Net1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_MoreInfo_Net = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_PaidAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_UnpaidAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_BR_DocNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.te_AfterDisc = new DevExpress.XtraEditors.TextEdit();
            this.te_Qty = new DevExpress.XtraEditors.TextEdit();
            this.te_Val_AfterDisc = new DevExpress.XtraEditors.TextEdit();
            this.te_ValueInfo = new DevExpress.XtraEditors.TextEdit();
            this.te_AE_Amount = new DevExpress.XtraEditors.TextEdit();
            this.te_Net = new DevExpress.XtraEditors.TextEdit();
            this.te_VatAmt = new DevExpress.XtraEditors.TextEdit();
            this.te_DiscountAmt = new DevExpress.XtraEditors.TextEdit();
            this.te_Subtotal = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.te_VatRate = new DevExpress.XtraEditors.TextEdit();
            this.te_Val = new DevExpress.XtraEditors.TextEdit();
            this.te_Qty1 = new DevExpress.XtraEditors.TextEdit();
            this.px_DiscountStr = new Elvotor.Controls.PxDiscountEdit();
            this.be_AE_DocNo = new DevExpress.XtraEditors.ButtonEdit();
            this.lcg_Total = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Qty = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DiscountStr = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_VatRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Net1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_VatAmt = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Net = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Val_AfterDisc1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Val_AfterDisc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Subtotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DiscountAmt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ProductValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel_Flag = new DevExpress.XtraEditors.PanelControl();
            this.label_Flag = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.be_SP_TaxId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_SP_BranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_BillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_BillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CreditTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_VatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_SupplierInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_PaymentTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_SP_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SP_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SupplierInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SP_BranchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PaymentTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Term)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PanelSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CreditTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Items)).BeginInit();
            this.panel_Items.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.xtraTabPage_MoreInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbc_PaidAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_UnpaidAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_PaidAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_BR_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_MoreInfo_Net)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PaidAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_UnpaidAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BR_DocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_AfterDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Val_AfterDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ValueInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_AE_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DiscountAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Subtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Val.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DiscountStr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_AE_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Qty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountStr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Val_AfterDisc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Val_AfterDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Subtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ProductValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).BeginInit();
            this.panel_Flag.SuspendLayout();
            this.SuspendLayout();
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
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1});
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 24;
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
            this.mainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.mainMenu.OptionsBar.AllowQuickCustomization = false;
            this.mainMenu.OptionsBar.DrawDragBorder = false;
            this.mainMenu.OptionsBar.DrawSizeGrip = true;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "ซื้อเงินสด /เชื่อ";
            this.barStaticItem1.Id = 23;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.barStaticItem1.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Firebrick;
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 702);
            this.barDockControlBottom.Size = new System.Drawing.Size(924, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 651);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(924, 51);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 651);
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
            this.label_DocNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
            this.label_DocDesc.Size = new System.Drawing.Size(171, 29);
            this.label_DocDesc.TabIndex = 0;
            this.label_DocDesc.Text = "ใบรับสินค้า (...)";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.be_SP_TaxId);
            this.layoutControl1.Controls.Add(this.px_SP_BranchId);
            this.layoutControl1.Controls.Add(this.px_BillDate);
            this.layoutControl1.Controls.Add(this.te_BillNo);
            this.layoutControl1.Controls.Add(this.te_CreditTerm);
            this.layoutControl1.Controls.Add(this.px_DueDate);
            this.layoutControl1.Controls.Add(this.icbe_VatType);
            this.layoutControl1.Controls.Add(this.me_SupplierInfo);
            this.layoutControl1.Controls.Add(this.pxHeadLine3);
            this.layoutControl1.Controls.Add(this.pxHeadLine2);
            this.layoutControl1.Controls.Add(this.pxHeadLine1);
            this.layoutControl1.Controls.Add(this.px_PaymentTerm);
            this.layoutControl1.Controls.Add(this.px_SP_Id);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControl1.Location = new System.Drawing.Point(0, 117);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(924, 150);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // be_SP_TaxId
            // 
            this.be_SP_TaxId.EditValue = "";
            this.be_SP_TaxId.EnterMoveNextControl = true;
            this.be_SP_TaxId.Location = new System.Drawing.Point(287, 50);
            this.be_SP_TaxId.MenuManager = this.barManager;
            this.be_SP_TaxId.Name = "be_SP_TaxId";
            this.be_SP_TaxId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.be_SP_TaxId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_SP_TaxId.Properties.Appearance.Options.UseFont = true;
            this.be_SP_TaxId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.be_SP_TaxId.Properties.NullValuePrompt = "เลขประจำตัวผู้เสียภาษี";
            this.be_SP_TaxId.Properties.NullValuePromptShowForEmptyValue = true;
            this.be_SP_TaxId.Properties.ValidateOnEnterKey = true;
            this.be_SP_TaxId.Size = new System.Drawing.Size(174, 20);
            this.be_SP_TaxId.StyleController = this.layoutControl1;
            this.be_SP_TaxId.TabIndex = 22;
            // 
            // px_SP_BranchId
            // 
            this.px_SP_BranchId.EditValue = "";
            this.px_SP_BranchId.EnterMoveNextControl = true;
            this.px_SP_BranchId.Location = new System.Drawing.Point(106, 50);
            this.px_SP_BranchId.MenuManager = this.barManager;
            this.px_SP_BranchId.Name = "px_SP_BranchId";
            this.px_SP_BranchId.Properties.AllowAddNewItem = true;
            this.px_SP_BranchId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_SP_BranchId.Properties.Appearance.Options.UseFont = true;
            this.px_SP_BranchId.Properties.AutoComplete = false;
            this.px_SP_BranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_SP_BranchId.Properties.NewItemText = "Add a new Item..";
            this.px_SP_BranchId.Properties.NullText = "";
            this.px_SP_BranchId.Properties.PopupFormAutoWidth = false;
            this.px_SP_BranchId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_SP_BranchId.Properties.View = this.pxGridLookupEdit_CustomGridView2;
            this.px_SP_BranchId.Size = new System.Drawing.Size(177, 20);
            this.px_SP_BranchId.StyleController = this.layoutControl1;
            this.px_SP_BranchId.TabIndex = 20;
            // 
            // pxGridLookupEdit_CustomGridView2
            // 
            this.pxGridLookupEdit_CustomGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView2.Name = "pxGridLookupEdit_CustomGridView2";
            this.pxGridLookupEdit_CustomGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // px_BillDate
            // 
            this.px_BillDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.px_BillDate.EditValue = null;
            this.px_BillDate.EnterMoveNextControl = true;
            this.px_BillDate.Location = new System.Drawing.Point(320, 126);
            this.px_BillDate.MenuManager = this.barManager;
            this.px_BillDate.Name = "px_BillDate";
            this.px_BillDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_BillDate.Properties.Appearance.Options.UseFont = true;
            this.px_BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_BillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.px_BillDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_BillDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.px_BillDate.Properties.UseDefaultMode = true;
            this.px_BillDate.Size = new System.Drawing.Size(141, 22);
            this.px_BillDate.StyleController = this.layoutControl1;
            this.px_BillDate.TabIndex = 3;
            // 
            // te_BillNo
            // 
            this.te_BillNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_BillNo.EnterMoveNextControl = true;
            this.te_BillNo.Location = new System.Drawing.Point(106, 126);
            this.te_BillNo.MenuManager = this.barManager;
            this.te_BillNo.Name = "te_BillNo";
            this.te_BillNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_BillNo.Properties.Appearance.Options.UseFont = true;
            this.te_BillNo.Size = new System.Drawing.Size(210, 22);
            this.te_BillNo.StyleController = this.layoutControl1;
            this.te_BillNo.TabIndex = 2;
            // 
            // te_CreditTerm
            // 
            this.te_CreditTerm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_CreditTerm.EnterMoveNextControl = true;
            this.te_CreditTerm.Location = new System.Drawing.Point(613, 50);
            this.te_CreditTerm.MenuManager = this.barManager;
            this.te_CreditTerm.Name = "te_CreditTerm";
            this.te_CreditTerm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_CreditTerm.Properties.Appearance.Options.UseFont = true;
            this.te_CreditTerm.Properties.DisplayFormat.FormatString = "##0 \'วัน \'";
            this.te_CreditTerm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_CreditTerm.Size = new System.Drawing.Size(96, 22);
            this.te_CreditTerm.StyleController = this.layoutControl1;
            this.te_CreditTerm.TabIndex = 3;
            this.te_CreditTerm.Validating += new System.ComponentModel.CancelEventHandler(this.te_CreditTerm_Validating);
            // 
            // px_DueDate
            // 
            this.px_DueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.px_DueDate.EditValue = null;
            this.px_DueDate.EnterMoveNextControl = true;
            this.px_DueDate.Location = new System.Drawing.Point(794, 50);
            this.px_DueDate.MenuManager = this.barManager;
            this.px_DueDate.Name = "px_DueDate";
            this.px_DueDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_DueDate.Properties.Appearance.Options.UseFont = true;
            this.px_DueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_DueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.px_DueDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_DueDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.px_DueDate.Properties.UseDefaultMode = true;
            this.px_DueDate.Size = new System.Drawing.Size(118, 22);
            this.px_DueDate.StyleController = this.layoutControl1;
            this.px_DueDate.TabIndex = 4;
            // 
            // icbe_VatType
            // 
            this.icbe_VatType.EnterMoveNextControl = true;
            this.icbe_VatType.Location = new System.Drawing.Point(613, 111);
            this.icbe_VatType.MenuManager = this.barManager;
            this.icbe_VatType.Name = "icbe_VatType";
            this.icbe_VatType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.icbe_VatType.Properties.Appearance.Options.UseFont = true;
            this.icbe_VatType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_VatType.Properties.ValidateOnEnterKey = true;
            this.icbe_VatType.Size = new System.Drawing.Size(299, 20);
            this.icbe_VatType.StyleController = this.layoutControl1;
            this.icbe_VatType.TabIndex = 5;
            // 
            // me_SupplierInfo
            // 
            this.me_SupplierInfo.EnterMoveNextControl = true;
            this.me_SupplierInfo.Location = new System.Drawing.Point(106, 74);
            this.me_SupplierInfo.MenuManager = this.barManager;
            this.me_SupplierInfo.Name = "me_SupplierInfo";
            this.me_SupplierInfo.Properties.ReadOnly = true;
            this.me_SupplierInfo.Size = new System.Drawing.Size(355, 48);
            this.me_SupplierInfo.StyleController = this.layoutControl1;
            this.me_SupplierInfo.TabIndex = 1;
            this.me_SupplierInfo.UseOptimizedRendering = true;
            // 
            // pxHeadLine3
            // 
            this.pxHeadLine3.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine3.Location = new System.Drawing.Point(522, 2);
            this.pxHeadLine3.Name = "pxHeadLine3";
            this.pxHeadLine3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine3.Size = new System.Drawing.Size(390, 13);
            this.pxHeadLine3.TabIndex = 15;
            this.pxHeadLine3.TabStop = false;
            this.pxHeadLine3.Tag = "%Term";
            this.pxHeadLine3.Text = "เงื่อนไข";
            // 
            // pxHeadLine2
            // 
            this.pxHeadLine2.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine2.Location = new System.Drawing.Point(522, 87);
            this.pxHeadLine2.MinimumSize = new System.Drawing.Size(390, 0);
            this.pxHeadLine2.Name = "pxHeadLine2";
            this.pxHeadLine2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine2.Size = new System.Drawing.Size(390, 13);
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
            this.pxHeadLine1.Size = new System.Drawing.Size(446, 13);
            this.pxHeadLine1.TabIndex = 14;
            this.pxHeadLine1.TabStop = false;
            this.pxHeadLine1.Tag = "%Supplier";
            this.pxHeadLine1.Text = "ผู้จำหน่าย";
            // 
            // px_PaymentTerm
            // 
            this.px_PaymentTerm.EditValue = "";
            this.px_PaymentTerm.EnterMoveNextControl = true;
            this.px_PaymentTerm.Location = new System.Drawing.Point(613, 26);
            this.px_PaymentTerm.MenuManager = this.barManager;
            this.px_PaymentTerm.Name = "px_PaymentTerm";
            this.px_PaymentTerm.Properties.AllowAddNewItem = true;
            this.px_PaymentTerm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_PaymentTerm.Properties.Appearance.Options.UseFont = true;
            this.px_PaymentTerm.Properties.AutoComplete = false;
            this.px_PaymentTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_PaymentTerm.Properties.NewItemText = "Add a new Item..";
            this.px_PaymentTerm.Properties.PopupFormAutoWidth = false;
            this.px_PaymentTerm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_PaymentTerm.Properties.View = this.pxGridLookUpEdit2View;
            this.px_PaymentTerm.Size = new System.Drawing.Size(299, 20);
            this.px_PaymentTerm.StyleController = this.layoutControl1;
            this.px_PaymentTerm.TabIndex = 2;
            // 
            // pxGridLookUpEdit2View
            // 
            this.pxGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookUpEdit2View.Name = "pxGridLookUpEdit2View";
            this.pxGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // px_SP_Id
            // 
            this.px_SP_Id.EditValue = "";
            this.px_SP_Id.EnterMoveNextControl = true;
            this.px_SP_Id.Location = new System.Drawing.Point(106, 26);
            this.px_SP_Id.MenuManager = this.barManager;
            this.px_SP_Id.Name = "px_SP_Id";
            this.px_SP_Id.Properties.AllowAddNewItem = true;
            this.px_SP_Id.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.px_SP_Id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_SP_Id.Properties.Appearance.Options.UseFont = true;
            this.px_SP_Id.Properties.AutoComplete = false;
            this.px_SP_Id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_SP_Id.Properties.NewItemText = "Add a new Item..";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
