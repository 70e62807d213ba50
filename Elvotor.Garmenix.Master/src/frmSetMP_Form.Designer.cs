namespace Elvotor.Garmenix.Master
{
    public partial class frmSetMP_Form : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetMP_Form));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridOD = new CustomGrid.PxGridControl();
            this.viewOD = new CustomGrid.PxGridView();
            this.gridColumnOD_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOD_BC_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOD_SP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOD_ODCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dropDownButton_DrugLabelAddText = new DevExpress.XtraEditors.DropDownButton();
            this.sb_DrugLabelPreview = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.me_DrugLabel = new DevExpress.XtraEditors.MemoEdit();
            this.previewControl_DrugLabel = new FastReport.Preview.PreviewControl();
            this.px_CB_ExpDate = new Elvotor.Controls.PxDateEdit();
            this.te_CB_ExpNMonth = new DevExpress.XtraEditors.TextEdit();
            this.icbe_CB_ExpType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.px_FS_MDCode = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView8 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.px_FS_Size = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView7 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.px_FS_CLCode = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView6 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.gridCB = new CustomGrid.PxGridControl();
            this.viewCB = new CustomGrid.PxGridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridRW = new CustomGrid.PxGridControl();
            this.viewRW = new CustomGrid.PxGridView();
            this.gridColumn_RW_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RW_MP_Id_RW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RW_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RW_MPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RW_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_RW_UMInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.px_UM_Id_RW = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView3 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.te_UM_Id_RW_UMRatio = new DevExpress.XtraEditors.TextEdit();
            this.sbPicture_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.sbPicture_Browse = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabControl_SN_Warranty = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_SN_Warranty_SP = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_SN_Warranty_US = new DevExpress.XtraTab.XtraTabPage();
            this.px_SP_Id = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView5 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.gridControlGM = new CustomGrid.PxGridControl();
            this.pxGridViewGM = new CustomGrid.PxGridView();
            this.gridColumn_GM_RootId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_GM_RootName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_GM_PathName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn_GM_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_GM_GX_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridPS = new CustomGrid.PxGridControl();
            this.viewPS = new CustomGrid.PxGridView();
            this.gridColumn_PS_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PS_BC_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PS_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PS_MPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PS_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PS_UMInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PS_NormalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PS_DiscountPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_PS_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_PS_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.px_Unit = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView4 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.px_UM_Id_BU = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView2 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.px_UM_Id_SU = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView1 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.vGridBP = new DevExpress.XtraVerticalGrid.VGridControl();
            this.rTextEdit_BP_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.EditorRow_BP_Price1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.EditorRow_BP_Price2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.EditorRow_BP_Price3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.EditorRow_BP_Price4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.EditorRow_BP_Price5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.EditorRow_BP_Price6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.EditorRow_BP_Price7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.EditorRow_BP_Price8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.EditorRow_BP_Price9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.EditorRow_BP_Price10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.me_Description = new DevExpress.XtraEditors.MemoEdit();
            this.gridBC = new CustomGrid.PxGridControl();
            this.viewBC = new CustomGrid.PxGridView();
            this.gridColumn_BC_IsPrimary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BC_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BC_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BC_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BC_UM_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BC_UMRaio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BC_DPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BC_PriceOnSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BC_Buying = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BC_Selling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rBCCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ce_ControlSN = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Discontinue = new DevExpress.XtraEditors.CheckEdit();
            this.ce_Active = new DevExpress.XtraEditors.CheckEdit();
            this.ce_AllowMinus = new DevExpress.XtraEditors.CheckEdit();
            this.me_AlertMsg = new DevExpress.XtraEditors.MemoEdit();
            this.te_StandardCost = new DevExpress.XtraEditors.TextEdit();
            this.px_LaunchDate = new Elvotor.Controls.PxDateEdit();
            this.te_EMPName = new DevExpress.XtraEditors.TextEdit();
            this.ce_Vatable = new DevExpress.XtraEditors.CheckEdit();
            this.te_AbbName = new DevExpress.XtraEditors.TextEdit();
            this.me_Memo = new DevExpress.XtraEditors.MemoEdit();
            this.te_MPCode = new DevExpress.XtraEditors.TextEdit();
            this.te_TMPName = new DevExpress.XtraEditors.TextEdit();
            this.te_UM_Id_BU_UMRatio = new DevExpress.XtraEditors.TextEdit();
            this.icbe_AG_Id = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_Product = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_Others = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_AllowMinus = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Vatable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ControlSN = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_Active = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_StandardCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_LaunchDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Discontinue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_AG_Id = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Unit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_SP_Id = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_ItemName = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_TMPName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_EMPName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_MPCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_FS_CLCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_FS_Size = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_FS_MDCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_UnitMeasure = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_UM_Id_BU = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_UM_Id_BU_UMRatio = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_UM_Id_SU = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_UM_Id_RW_UMRatio = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_UM_Id_RW = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lcg_BarcodePrice = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ListPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_OrderCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_GroupList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_ProductSetItem = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_TreatmentCourseItem = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CB_ExpType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CB_ExpNMonth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CB_ExpDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcg_RawMaterialFormulas = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_ProductSpecification = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Description = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_SN_Warranty = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_Memo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Memo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_AlertMsg = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_AlertMsg = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_POS = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_AbbName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcg_DrugLabel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtp_LotBalance = new DevExpress.XtraTab.XtraTabPage();
            this.gridLOT_BF = new CustomGrid.PxGridControl();
            this.viewLOT_BF = new CustomGrid.PxGridView();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtp_StockBalance = new DevExpress.XtraTab.XtraTabPage();
            this.gridSTK_BAL = new CustomGrid.PxGridControl();
            this.viewSTK_BAL = new CustomGrid.PxGridView();
            this.gridColumn_STK_WH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_STK_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_STK_BF_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_STK_BF_Val = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_STK_Bal_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_STK_Bal_UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_STK_Bal_Val = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtp_PurchaseHistory = new DevExpress.XtraTab.XtraTabPage();
            this.gridHP = new CustomGrid.PxGridControl();
            this.viewHP = new CustomGrid.PxGridView();
            this.gridColumn_HP_SPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_HP_DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_HP_DocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_HP_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_HP_UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_HP_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_HP_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_HP_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtp_SaleHistory = new DevExpress.XtraTab.XtraTabPage();
            this.gridHS = new CustomGrid.PxGridControl();
            this.viewHS = new CustomGrid.PxGridView();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tabbedControlGroup3 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.me_DrugLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_CB_ExpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_CB_ExpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CB_ExpNMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_CB_ExpType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_FS_MDCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_FS_Size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_FS_CLCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_UM_Id_RW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_UM_Id_RW_UMRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_SN_Warranty)).BeginInit();
            this.xtraTabControl_SN_Warranty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.px_SP_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridViewGM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_Unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_UM_Id_BU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_UM_Id_SU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridBP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_BP_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBCCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ControlSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Discontinue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_AllowMinus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_AlertMsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_StandardCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_LaunchDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_LaunchDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_EMPName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Vatable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_AbbName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_MPCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_TMPName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_UM_Id_BU_UMRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_AG_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Others)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_AllowMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Vatable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ControlSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Active)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_StandardCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_LaunchDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Discontinue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_AG_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SP_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_ItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TMPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_EMPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_MPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_FS_CLCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_FS_Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_FS_MDCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_UnitMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_UM_Id_BU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_UM_Id_BU_UMRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_UM_Id_SU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_UM_Id_RW_UMRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_UM_Id_RW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_BarcodePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ListPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_OrderCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_GroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_ProductSetItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_TreatmentCourseItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CB_ExpType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CB_ExpNMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CB_ExpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_RawMaterialFormulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_ProductSpecification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_SN_Warranty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Memo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Memo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_AlertMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_AlertMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_POS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_AbbName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_DrugLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtp_LotBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLOT_BF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewLOT_BF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            this.xtp_StockBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSTK_BAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSTK_BAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.xtp_PurchaseHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            this.xtp_SaleHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewHS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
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
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 22;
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
            this.barDockControlTop.Size = new System.Drawing.Size(989, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 694);
            this.barDockControlBottom.Size = new System.Drawing.Size(989, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 643);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(989, 51);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 643);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.gridOD);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.px_CB_ExpDate);
            this.layoutControl1.Controls.Add(this.te_CB_ExpNMonth);
            this.layoutControl1.Controls.Add(this.icbe_CB_ExpType);
            this.layoutControl1.Controls.Add(this.px_FS_MDCode);
            this.layoutControl1.Controls.Add(this.px_FS_Size);
            this.layoutControl1.Controls.Add(this.px_FS_CLCode);
            this.layoutControl1.Controls.Add(this.gridCB);
            this.layoutControl1.Controls.Add(this.gridRW);
            this.layoutControl1.Controls.Add(this.px_UM_Id_RW);
            this.layoutControl1.Controls.Add(this.te_UM_Id_RW_UMRatio);
            this.layoutControl1.Controls.Add(this.sbPicture_Clear);
            this.layoutControl1.Controls.Add(this.sbPicture_Browse);
            this.layoutControl1.Controls.Add(this.pictureEdit);
            this.layoutControl1.Controls.Add(this.xtraTabControl_SN_Warranty);
            this.layoutControl1.Controls.Add(this.px_SP_Id);
            this.layoutControl1.Controls.Add(this.gridControlGM);
            this.layoutControl1.Controls.Add(this.gridPS);
            this.layoutControl1.Controls.Add(this.px_Unit);
            this.layoutControl1.Controls.Add(this.px_UM_Id_BU);
            this.layoutControl1.Controls.Add(this.px_UM_Id_SU);
            this.layoutControl1.Controls.Add(this.vGridBP);
            this.layoutControl1.Controls.Add(this.me_Description);
            this.layoutControl1.Controls.Add(this.gridBC);
            this.layoutControl1.Controls.Add(this.ce_ControlSN);
            this.layoutControl1.Controls.Add(this.ce_Discontinue);
            this.layoutControl1.Controls.Add(this.ce_Active);
            this.layoutControl1.Controls.Add(this.ce_AllowMinus);
            this.layoutControl1.Controls.Add(this.me_AlertMsg);
            this.layoutControl1.Controls.Add(this.te_StandardCost);
            this.layoutControl1.Controls.Add(this.px_LaunchDate);
            this.layoutControl1.Controls.Add(this.te_EMPName);
            this.layoutControl1.Controls.Add(this.ce_Vatable);
            this.layoutControl1.Controls.Add(this.te_AbbName);
            this.layoutControl1.Controls.Add(this.me_Memo);
            this.layoutControl1.Controls.Add(this.te_MPCode);
            this.layoutControl1.Controls.Add(this.te_TMPName);
            this.layoutControl1.Controls.Add(this.te_UM_Id_BU_UMRatio);
            this.layoutControl1.Controls.Add(this.icbe_AG_Id);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(983, 615);
            this.layoutControl1.TabIndex = 15;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridOD
            // 
            this.gridOD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.gridOD.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridOD.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridOD.Location = new System.Drawing.Point(524, 397);
            this.gridOD.MainView = this.viewOD;
            this.gridOD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridOD.Name = "gridOD";
            this.gridOD.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit6});
            this.gridOD.Size = new System.Drawing.Size(261, 204);
            this.gridOD.TabIndex = 26;
            this.gridOD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewOD});
            // 
            // viewOD
            // 
            this.viewOD.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewOD.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewOD.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewOD.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewOD.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewOD.Appearance.Row.Options.UseFont = true;
            this.viewOD.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.viewOD.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewOD.Appearance.VertLine.Options.UseBackColor = true;
            this.viewOD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOD_Id,
            this.gridColumnOD_BC_Id,
            this.gridColumnOD_SP_Id,
            this.gridColumnOD_ODCode});
            this.viewOD.GridControl = this.gridOD;
            this.viewOD.Name = "viewOD";
            this.viewOD.NewItemRowActAsBarButton = false;
            this.viewOD.NumberRowIndicator = false;
            this.viewOD.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewOD.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewOD.OptionsNavigation.AutoFocusNewRow = true;
            this.viewOD.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewOD.OptionsSelection.InvertSelection = true;
            this.viewOD.OptionsView.ShowDetailButtons = false;
            this.viewOD.OptionsView.ShowGroupPanel = false;
            this.viewOD.RowHeight = 24;
            // 
            // gridColumnOD_Id
            // 
            this.gridColumnOD_Id.Caption = "Id";
            this.gridColumnOD_Id.FieldName = "Id";
            this.gridColumnOD_Id.Name = "gridColumnOD_Id";
            // 
            // gridColumnOD_BC_Id
            // 
            this.gridColumnOD_BC_Id.Caption = "BC_Id";
            this.gridColumnOD_BC_Id.FieldName = "BC_Id";
            this.gridColumnOD_BC_Id.Name = "gridColumnOD_BC_Id";
            // 
            // gridColumnOD_SP_Id
            // 
            this.gridColumnOD_SP_Id.Caption = "ผู้จำหน่าย";
            this.gridColumnOD_SP_Id.FieldName = "SP_Id";
            this.gridColumnOD_SP_Id.Name = "gridColumnOD_SP_Id";
            this.gridColumnOD_SP_Id.Tag = "%Supplier";
            this.gridColumnOD_SP_Id.Visible = true;
            this.gridColumnOD_SP_Id.VisibleIndex = 0;
            // 
            // gridColumnOD_ODCode
            // 
            this.gridColumnOD_ODCode.Caption = "รหัสสั่งซื้อ";
            this.gridColumnOD_ODCode.FieldName = "ODCode";
            this.gridColumnOD_ODCode.Name = "gridColumnOD_ODCode";
            this.gridColumnOD_ODCode.Tag = "%PurchaseOrderCode";
            this.gridColumnOD_ODCode.Visible = true;
            this.gridColumnOD_ODCode.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit6.PictureChecked")));
            this.repositoryItemCheckEdit6.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit6.PictureUnchecked")));
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dropDownButton_DrugLabelAddText);
            this.panelControl1.Controls.Add(this.sb_DrugLabelPreview);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.me_DrugLabel);
            this.panelControl1.Controls.Add(this.previewControl_DrugLabel);
            this.panelControl1.Location = new System.Drawing.Point(14, 397);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(955, 204);
            this.panelControl1.TabIndex = 110;
            // 
            // dropDownButton_DrugLabelAddText
            // 
            this.dropDownButton_DrugLabelAddText.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.dropDownButton_DrugLabelAddText.Location = new System.Drawing.Point(230, 5);
            this.dropDownButton_DrugLabelAddText.MenuManager = this.barManager;
            this.dropDownButton_DrugLabelAddText.Name = "dropDownButton_DrugLabelAddText";
            this.dropDownButton_DrugLabelAddText.Size = new System.Drawing.Size(98, 23);
            this.dropDownButton_DrugLabelAddText.TabIndex = 17;
            this.dropDownButton_DrugLabelAddText.Text = "ข้อความ";
            // 
            // sb_DrugLabelPreview
            // 
            this.sb_DrugLabelPreview.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.sb_DrugLabelPreview.Location = new System.Drawing.Point(230, 164);
            this.sb_DrugLabelPreview.Name = "sb_DrugLabelPreview";
            this.sb_DrugLabelPreview.Size = new System.Drawing.Size(98, 23);
            this.sb_DrugLabelPreview.TabIndex = 16;
            this.sb_DrugLabelPreview.Tag = "%Preview";
            this.sb_DrugLabelPreview.Text = "Preview";
            this.sb_DrugLabelPreview.Click += new System.EventHandler(this.sb_DrugLabelPreview_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "ข้อความบนฉลาก";
            // 
            // me_DrugLabel
            // 
            this.me_DrugLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.me_DrugLabel.Location = new System.Drawing.Point(21, 32);
            this.me_DrugLabel.MenuManager = this.barManager;
            this.me_DrugLabel.Name = "me_DrugLabel";
            this.me_DrugLabel.Size = new System.Drawing.Size(307, 126);
            this.me_DrugLabel.TabIndex = 14;
            this.me_DrugLabel.UseOptimizedRendering = true;
            // 
            // previewControl_DrugLabel
            // 
            this.previewControl_DrugLabel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl_DrugLabel.Buttons = FastReport.PreviewButtons.Zoom;
            this.previewControl_DrugLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.previewControl_DrugLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl_DrugLabel.Location = new System.Drawing.Point(389, 2);
            this.previewControl_DrugLabel.Name = "previewControl_DrugLabel";
            this.previewControl_DrugLabel.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl_DrugLabel.Size = new System.Drawing.Size(564, 200);
            this.previewControl_DrugLabel.StatusbarVisible = false;
            this.previewControl_DrugLabel.TabIndex = 13;
            this.previewControl_DrugLabel.Tag = "";
            this.previewControl_DrugLabel.ToolbarVisible = false;
            this.previewControl_DrugLabel.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            // 
            // px_CB_ExpDate
            // 
            this.px_CB_ExpDate.EditValue = null;
            this.px_CB_ExpDate.Location = new System.Drawing.Point(683, 579);
            this.px_CB_ExpDate.MenuManager = this.barManager;
            this.px_CB_ExpDate.Name = "px_CB_ExpDate";
            this.px_CB_ExpDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.px_CB_ExpDate.Properties.Appearance.Options.UseFont = true;
            this.px_CB_ExpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
