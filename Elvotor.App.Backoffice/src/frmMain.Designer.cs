namespace Elvotor.App.Backoffice
{
    public partial class frmMain
    {
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bsi_File = new DevExpress.XtraBars.BarSubItem();
            this.bbi_UserAccount = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_ChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_BackupDatabase = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_CustomizeSkins = new DevExpress.XtraBars.BarSubItem();
            this.bbi_Exit = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_Edit = new DevExpress.XtraBars.BarSubItem();
            this.bsi_View = new DevExpress.XtraBars.BarSubItem();
            this.bbi_TabbedMdi_HeaderLocation = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_Company = new DevExpress.XtraBars.BarSubItem();
            this.bbi_CompanyInfo = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_ConfigPolicy = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_SupportList = new DevExpress.XtraBars.BarSubItem();
            this.bbi_BranchGroups = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_EmployeeGroups = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_CustomerGroups = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_SupplierGroups = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_IncomeGroups = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_ExpenseGroups = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_UnitMeasure = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_BankingName = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_JobTitle = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_TypeOfCreditCard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_TypeOfAsset = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_AreaSale = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_PaymentTerm = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_QuoteStatus = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_PettyCashStatus = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_Branchs = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_IncomeCode = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_ExpenseCode = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_NewInCompany = new DevExpress.XtraBars.BarSubItem();
            this.bbi_NewProduct = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_NewCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_NewSupplier = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_NewEmployee = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_MergeData = new DevExpress.XtraBars.BarSubItem();
            this.bbi_MergeCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_QuickStart = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_RemindersNActiveContent = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_PrintCompanyMap = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_DocumentSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_Employees = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_Banking = new DevExpress.XtraBars.BarSubItem();
            this.bbi_ChequeRev = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_BankAccount = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_DOCCurrencyButton = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_Customer = new DevExpress.XtraBars.BarSubItem();
            this.bsi_NewInCustomer = new DevExpress.XtraBars.BarSubItem();
            this.bbi_Customers = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_CRM = new DevExpress.XtraBars.BarSubItem();
            this.bbi_MemberCardTypeSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_CoProCardTypeSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_PointPeriodSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_PointPromotionSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_PointForGiftSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_PointForDiscountSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_CustomerLabel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.bbi_TargetForBranch = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_TargetForEmployee = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_Supplier = new DevExpress.XtraBars.BarSubItem();
            this.bbi_SupplierHome = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_NewInSupplier = new DevExpress.XtraBars.BarSubItem();
            this.bbi_Suppliers = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_ReorderItems = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_Inventory = new DevExpress.XtraBars.BarSubItem();
            this.bbi_InventoryHome = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_NewInInventory = new DevExpress.XtraBars.BarSubItem();
            this.bbi_Products = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_FashionShop = new DevExpress.XtraBars.BarSubItem();
            this.bbi_FxColor = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_FxGroupSize = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_FxBrand = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_FxModel = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_ChangeProductPrice = new DevExpress.XtraBars.BarButtonItem();
            this.bei_AccountSN = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_ReorderPointSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_StockReprocess = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_PrintBarcodeSticker = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_PrintShelfLabel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.bbi_DataCollector_SentLookup = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_DataCollector_ReadData = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_OpeningBalanceSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_POS = new DevExpress.XtraBars.BarSubItem();
            this.bbi_POSHome = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_POSTerminalSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_PromotionSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_FootPrintSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_POSFormPrint = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_TouchPanelThemeSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_POSCurrencyButton = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_EJournal = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_POSBrowseReceive = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_POSBrowseFullTaxInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_POSBrowseCreditNote = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_POSFunctionLockSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_POSConfig = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_Report = new DevExpress.XtraBars.BarSubItem();
            this.bbi_GeneralReport = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_ExtraReport = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_Help = new DevExpress.XtraBars.BarSubItem();
            this.bbi_Manual = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_GotoWebSupport = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_Ammyy = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_About = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_Language = new DevExpress.XtraBars.BarSubItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barTools = new DevExpress.XtraBars.Bar();
            this.bbi_SiteConsole = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_New = new DevExpress.XtraBars.BarSubItem();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItem_Edition = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Release = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_DBVersion = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Datasource = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Database = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_ElvotorDns = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_User = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_CostVisible = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbi_ChequePay = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_DocCQ_DS = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_AccState = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_CheckWebUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_EJournal = new DevExpress.XtraBars.BarSubItem();
            this.bbi_EJournalSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_ServerAppPath = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl();
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.nbg_Customer = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarControl2 = new DevExpress.XtraNavBar.NavBarControl();
            this.nbg_ItemList = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer12 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.treeList_ItemList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();

            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.lb_Space2 = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.treeList_TaskList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lb_Space1 = new DevExpress.XtraEditors.LabelControl();
            this.nbg_TaskList = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer6 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer8 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.nbg_Company = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbg_Supplier = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbg_Inventory = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbg_POS = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbg_Report = new DevExpress.XtraNavBar.NavBarGroup();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelBanner = new DevExpress.XtraEditors.PanelControl();
            this.lc_CompanyName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).BeginInit();
            this.navBarControl2.SuspendLayout();
            this.navBarGroupControlContainer12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_ItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.navBarGroupControlContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_TaskList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBanner)).BeginInit();
            this.panelBanner.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2007 Black";
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.barTools,
            this.barStatus});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsi_File,
            this.bsi_Supplier,
            this.bsi_Customer,
            this.bsi_Inventory,
            this.bsi_Banking,
            this.bsi_Report,
            this.bbi_ChequeRev,
            this.bbi_ChequePay,
            this.bbi_DocCQ_DS,
            this.bbi_AccState,
            this.bsi_Edit,
            this.bsi_View,
            this.bsi_New,
            this.bbi_Exit,
            this.bbi_QuickStart,
            this.bbi_UserAccount,
            this.bbi_BackupDatabase,
            this.bsi_POS,
            this.bsi_Company,
            this.bbi_RemindersNActiveContent,
            this.bbi_CompanyInfo,
            this.bbi_ConfigPolicy,
            this.bbi_SupportList,
            this.bbi_DocumentSetting,
            this.bbi_Employees,
            this.bsi_Help,
            this.bbi_Manual,
            this.bbi_GotoWebSupport,
            this.bbi_About,
            this.bsi_NewInCompany,
            this.bsi_NewInCustomer,
            this.bbi_Customers,
            this.bbi_SupplierHome,
            this.bsi_NewInSupplier,
            this.bbi_Suppliers,
            this.bbi_InventoryHome,
            this.bsi_NewInInventory,
            this.bbi_Products,
            this.bbi_ReorderPointSetting,
            this.bbi_POSHome,
            this.bbi_POSTerminalSetting,
            this.bbi_PromotionSetting,
            this.bbi_POSFormPrint,
            this.bbi_POSBrowseReceive,
            this.bbi_POSBrowseFullTaxInvoice,
            this.bbi_POSBrowseCreditNote,
            this.bbi_OpeningBalanceSetting,
            this.bbi_NewProduct,
            this.bbi_NewCustomer,
            this.bbi_NewSupplier,
            this.bbi_NewEmployee,
            this.bbi_Branchs,
            this.bbi_CheckWebUpdate,
            this.bbi_TabbedMdi_HeaderLocation,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem6,
            this.barButtonItem7,
            this.bbi_JobTitle,
            this.bbi_PaymentTerm,
            this.bbi_BankingName,
            this.bbi_UnitMeasure,
            this.bbi_AreaSale,
            this.bbi_EmployeeGroups,
            this.bbi_CustomerGroups,
            this.bbi_SupplierGroups,
            this.bbi_BranchGroups,
            this.bbi_QuoteStatus,
            this.bbi_PettyCashStatus,
            this.barButtonItem26,
            this.bbi_TypeOfAsset,
            this.bbi_TypeOfCreditCard,
            this.bbi_MemberCardTypeSetting,
            this.bbi_CoProCardTypeSetting,
            this.bbi_ChangeProductPrice,
            this.bbi_ReorderItems,
            this.bbi_IncomeCode,
            this.bbi_ExpenseCode,
            this.bbi_IncomeGroups,
            this.bbi_ExpenseGroups,
            this.bbi_POSConfig,
            this.bbi_GeneralReport,
            this.bbi_ExtraReport,
            this.bbi_StockReprocess,
            this.bbi_DataCollector_SentLookup,
            this.barSubItem1,
            this.bsi_CustomizeSkins,
            this.bbi_TouchPanelThemeSetting,
            this.bsi_CRM,
            this.bbi_PointPeriodSetting,
            this.bbi_PointPromotionSetting,
            this.bbi_POSFunctionLockSetting,
            this.bsi_Language,
            this.barStaticItem_User,
            this.barStaticItem_CostVisible,
            this.barStaticItem_ElvotorDns,
            this.bbi_ChangePassword,
            this.bbi_CustomerLabel,
            this.bsi_FashionShop,
            this.bbi_FxColor,
            this.bbi_FxGroupSize,
            this.bbi_FxModel,
            this.bbi_PrintBarcodeSticker,
            this.bbi_PrintShelfLabel,
            this.bbi_PrintCompanyMap,
            this.barStaticItem_Database,
            this.barStaticItem_Edition,
            this.barStaticItem_Release,
            this.barStaticItem_Datasource,
            this.bbi_SiteConsole,
            this.bei_AccountSN,
            this.bbi_EJournal,
            this.bsi_EJournal,
            this.bbi_EJournalSetting,
            this.bbi_ServerAppPath,
            this.bbi_PointForGiftSetting,
            this.bbi_PointForDiscountSetting,
            this.barStaticItem_DBVersion,
            this.bbi_TargetForBranch,
            this.barSubItem2,
            this.bbi_TargetForEmployee,
            this.bbi_MergeCustomer,
            this.bsi_MergeData,
            this.bbi_FxBrand,
            this.bbi_BankAccount,
            this.barButtonItem3,
            this.bbi_POSCurrencyButton,
            this.bbi_DOCCurrencyButton,
            this.bbi_FootPrintSetting,
            this.bbi_DataCollector_ReadData,
            this.bbi_Ammyy});
            this.barManager.MainMenu = this.bar1;
            this.barManager.MaxItemId = 236;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.barManager.Merge += new DevExpress.XtraBars.BarManagerMergeEventHandler(this.barManager_Merge);
            this.barManager.UnMerge += new DevExpress.XtraBars.BarManagerMergeEventHandler(this.barManager_UnMerge);
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.BarName = "MainMenu";
            this.bar1.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)((DevExpress.XtraBars.BarCanDockStyle.Top | DevExpress.XtraBars.BarCanDockStyle.Standalone)));
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(70, 205);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_File, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Edit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_View),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Company),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Banking),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Customer),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Supplier),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Inventory),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_POS),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Report),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Language)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "MainMenu";
            // 
            // bsi_File
            // 
            this.bsi_File.Caption = "แฟ้ม";
            this.bsi_File.Id = 6;
            this.bsi_File.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_File.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_File.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_File.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.bsi_File.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_File.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.bsi_File.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_UserAccount, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ChangePassword),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_BackupDatabase, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_CustomizeSkins),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Exit, true)});
            this.bsi_File.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_File.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_File.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_File.MenuAppearance.MenuBar.Options.UseFont = true;
            this.bsi_File.MergeType = DevExpress.XtraBars.BarMenuMerge.Replace;
            this.bsi_File.Name = "bsi_File";
            this.bsi_File.Tag = "%File";

            // 
            // bbi_UserAccount
            // 
            this.bbi_UserAccount.Caption = "บัญชีผู้ใช้งาน";
            this.bbi_UserAccount.Id = 87;
            this.bbi_UserAccount.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_UserAccount.ItemAppearance.Normal.Options.UseFont = true;
            this.bbi_UserAccount.Name = "bbi_UserAccount";
            this.bbi_UserAccount.Tag = "%UserAccount";
            this.bbi_UserAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_UserAccount_ItemClick);
            // 
            // bbi_ChangePassword
            // 
            this.bbi_ChangePassword.Caption = "เปลี่ยนรหัสผ่าน..";
            this.bbi_ChangePassword.Id = 200;
            this.bbi_ChangePassword.Name = "bbi_ChangePassword";
            this.bbi_ChangePassword.Tag = "%ChangePassword";
            this.bbi_ChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ChangePassword_ItemClick);
            // 
            // bbi_BackupDatabase
            // 
            this.bbi_BackupDatabase.Caption = "สำรองข้อมูล";
            this.bbi_BackupDatabase.Id = 88;
            this.bbi_BackupDatabase.Name = "bbi_BackupDatabase";
            this.bbi_BackupDatabase.Tag = "%BackupDatabase";
            this.bbi_BackupDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_BackupDatabase_ItemClick);
            // 
            // bsi_CustomizeSkins
            // 
            this.bsi_CustomizeSkins.Caption = "ปรับแต่งสกิน";
            this.bsi_CustomizeSkins.Id = 189;
            this.bsi_CustomizeSkins.Name = "bsi_CustomizeSkins";
            this.bsi_CustomizeSkins.Tag = "%CustomizeSkins";
            // 
            // bbi_Exit
            // 
            this.bbi_Exit.Caption = "ออก";
            this.bbi_Exit.Id = 83;
            this.bbi_Exit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt));
            this.bbi_Exit.MergeOrder = 9999;
            this.bbi_Exit.Name = "bbi_Exit";
            this.bbi_Exit.Tag = "%Exit";
            this.bbi_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Exit_ItemClick);
            // 
            // bsi_Edit
            // 
            this.bsi_Edit.Caption = "แก้ไข";
            this.bsi_Edit.Id = 70;
            this.bsi_Edit.MergeOrder = 1;
            this.bsi_Edit.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.bsi_Edit.Name = "bsi_Edit";
            this.bsi_Edit.Tag = "%Edit";
            // 
            // bsi_View
            // 
            this.bsi_View.Caption = "มุมมอง";
            this.bsi_View.Id = 71;
            this.bsi_View.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_TabbedMdi_HeaderLocation, true)});
            this.bsi_View.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_View.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_View.MergeOrder = 2;
            this.bsi_View.MergeType = DevExpress.XtraBars.BarMenuMerge.Replace;
            this.bsi_View.Name = "bsi_View";
            this.bsi_View.Tag = "%View";
            // 
            // bbi_TabbedMdi_HeaderLocation
            // 
            this.bbi_TabbedMdi_HeaderLocation.Caption = "ป้ายชื่อบานหน้าต่าง";
            this.bbi_TabbedMdi_HeaderLocation.Id = 149;
            this.bbi_TabbedMdi_HeaderLocation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
            this.bbi_TabbedMdi_HeaderLocation.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_TabbedMdi_HeaderLocation.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bbi_TabbedMdi_HeaderLocation.MergeOrder = 9999;
            this.bbi_TabbedMdi_HeaderLocation.Name = "bbi_TabbedMdi_HeaderLocation";
            this.bbi_TabbedMdi_HeaderLocation.Tag = "%TabbedMdiHeaderLocation";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem1.Caption = "บน";
            this.barButtonItem1.Down = true;
            this.barButtonItem1.GroupIndex = 1375;
            this.barButtonItem1.Id = 150;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Tag = "%Top";
            this.barButtonItem1.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.tabbedMdi_HeaderAlignment_DownChanged);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem2.Caption = "ซ้าย";
            this.barButtonItem2.GroupIndex = 1375;
            this.barButtonItem2.Id = 151;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Tag = "%Left";
            this.barButtonItem2.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.tabbedMdi_HeaderAlignment_DownChanged);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem6.Caption = "ขวา";
            this.barButtonItem6.GroupIndex = 1375;
            this.barButtonItem6.Id = 152;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.Tag = "%Right";
            this.barButtonItem6.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.tabbedMdi_HeaderAlignment_DownChanged);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem7.Caption = "ล่าง";
            this.barButtonItem7.GroupIndex = 1375;
            this.barButtonItem7.Id = 153;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.Tag = "%Bottom";
            this.barButtonItem7.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.tabbedMdi_HeaderAlignment_DownChanged);
            // 
            // bsi_Company
            // 
            this.bsi_Company.Caption = "บริษัท";
            this.bsi_Company.Id = 92;
            this.bsi_Company.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_CompanyInfo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ConfigPolicy),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_SupportList),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Branchs),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_IncomeCode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ExpenseCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_NewInCompany, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_MergeData),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_QuickStart, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_RemindersNActiveContent, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_PrintCompanyMap),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_DocumentSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Employees)});
            this.bsi_Company.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Company.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_Company.MergeOrder = 3;
            this.bsi_Company.Name = "bsi_Company";
            this.bsi_Company.Tag = "%Company";
            // 
            // bbi_CompanyInfo
            // 
            this.bbi_CompanyInfo.Caption = "ข้อมูลบริษัท";
            this.bbi_CompanyInfo.Id = 94;
            this.bbi_CompanyInfo.Name = "bbi_CompanyInfo";
            this.bbi_CompanyInfo.Tag = "%CompanyInfo";
            this.bbi_CompanyInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_CompanyInfo_ItemClick);
            // 
            // bbi_ConfigPolicy
            // 
            this.bbi_ConfigPolicy.Caption = "ตั้งค่าเริ่มต้น";
            this.bbi_ConfigPolicy.Id = 95;
            this.bbi_ConfigPolicy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.bbi_ConfigPolicy.Name = "bbi_ConfigPolicy";
            this.bbi_ConfigPolicy.Tag = "%ConfigPolicy";
            this.bbi_ConfigPolicy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ConfigPolicy_ItemClick);
            // 
            // bbi_SupportList
            // 
            this.bbi_SupportList.Caption = "รายการสนับสนุน";
            this.bbi_SupportList.Id = 98;
            this.bbi_SupportList.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_BranchGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_EmployeeGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_CustomerGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_SupplierGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_IncomeGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ExpenseGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_UnitMeasure, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.bbi_BankingName, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_JobTitle),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_TypeOfCreditCard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItem26, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.bbi_TypeOfAsset, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.bbi_AreaSale, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_PaymentTerm),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.bbi_QuoteStatus, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.bbi_PettyCashStatus, false)});
            this.bbi_SupportList.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_SupportList.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bbi_SupportList.Name = "bbi_SupportList";
            this.bbi_SupportList.Tag = "%SupportList";
            // 
            // bbi_BranchGroups
            // 
            this.bbi_BranchGroups.Caption = "ชื่อกลุ่มสาขา";
            this.bbi_BranchGroups.Id = 163;
            this.bbi_BranchGroups.Name = "bbi_BranchGroups";
            this.bbi_BranchGroups.Tag = "%BranchGroups";
            this.bbi_BranchGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_BranchGroups_ItemClick);
            // 
            // bbi_EmployeeGroups
            // 
            this.bbi_EmployeeGroups.Caption = "ชื่อกลุ่มพนักงาน";
            this.bbi_EmployeeGroups.Id = 160;
            this.bbi_EmployeeGroups.Name = "bbi_EmployeeGroups";
            this.bbi_EmployeeGroups.Tag = "%EmployeeGroups";
            this.bbi_EmployeeGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_EmployeeGroups_ItemClick);
            // 
            // bbi_CustomerGroups
            // 
            this.bbi_CustomerGroups.Caption = "ชื่อกลุ่มลูกค้า";
            this.bbi_CustomerGroups.Id = 161;
            this.bbi_CustomerGroups.Name = "bbi_CustomerGroups";
            this.bbi_CustomerGroups.Tag = "%CustomerGroups";
            this.bbi_CustomerGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_CustomerGroups_ItemClick);
            // 
            // bbi_SupplierGroups
            // 
            this.bbi_SupplierGroups.Caption = "ชื่อกลุ่มผู้จำหน่าย";
            this.bbi_SupplierGroups.Id = 162;
            this.bbi_SupplierGroups.Name = "bbi_SupplierGroups";
            this.bbi_SupplierGroups.Tag = "%SupplierGroups";
            this.bbi_SupplierGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_SupplierGroups_ItemClick);
            // 
            // bbi_IncomeGroups
            // 
            this.bbi_IncomeGroups.Caption = "ชื่อกลุ่มรายได้";
            this.bbi_IncomeGroups.Id = 177;
            this.bbi_IncomeGroups.Name = "bbi_IncomeGroups";
            this.bbi_IncomeGroups.Tag = "%IncomeGroups";
            this.bbi_IncomeGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_IncomeGroups_ItemClick);
            // 
            // bbi_ExpenseGroups
            // 
            this.bbi_ExpenseGroups.Caption = "ชื่อกลุ่มค่าใช้จ่าย";
            this.bbi_ExpenseGroups.Id = 178;
            this.bbi_ExpenseGroups.Name = "bbi_ExpenseGroups";
            this.bbi_ExpenseGroups.Tag = "%ExpenseGroups";
            this.bbi_ExpenseGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ExpenseGroups_ItemClick);
            // 
            // bbi_UnitMeasure
            // 
            this.bbi_UnitMeasure.Caption = "หน่วยนับสินค้า";
            this.bbi_UnitMeasure.Id = 158;
            this.bbi_UnitMeasure.Name = "bbi_UnitMeasure";
            this.bbi_UnitMeasure.Tag = "%UnitMeasure";
            this.bbi_UnitMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_UnitMeasure_ItemClick);
            // 
            // bbi_BankingName
            // 
            this.bbi_BankingName.Caption = "--ชื่อธนาคาร";
            this.bbi_BankingName.Id = 157;
            this.bbi_BankingName.Name = "bbi_BankingName";
            this.bbi_BankingName.Tag = "%BankingName";
            this.bbi_BankingName.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbi_JobTitle
            // 
            this.bbi_JobTitle.Caption = "ตำแหน่งงาน";
            this.bbi_JobTitle.Id = 155;
            this.bbi_JobTitle.Name = "bbi_JobTitle";
            this.bbi_JobTitle.Tag = "%JobTitle";
            this.bbi_JobTitle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbi_JobTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_JobTitle_ItemClick);
            // 
            // bbi_TypeOfCreditCard
            // 
            this.bbi_TypeOfCreditCard.Caption = "กำหนดประเภทบัตรเครดิต";
            this.bbi_TypeOfCreditCard.Id = 169;
            this.bbi_TypeOfCreditCard.Name = "bbi_TypeOfCreditCard";
            this.bbi_TypeOfCreditCard.Tag = "%CreditCardTypeSetting";
            this.bbi_TypeOfCreditCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_TypeOfCreditCard_ItemClick);
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "--ประเภทภาษีเงินได้หัก ณ ที่จ่าย";
            this.barButtonItem26.Id = 167;
            this.barButtonItem26.Name = "barButtonItem26";
            this.barButtonItem26.Tag = "%%xxx";
            this.barButtonItem26.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbi_TypeOfAsset
            // 
            this.bbi_TypeOfAsset.Caption = "--ประเภททรัพย์สิน";
            this.bbi_TypeOfAsset.Id = 168;
            this.bbi_TypeOfAsset.Name = "bbi_TypeOfAsset";
            this.bbi_TypeOfAsset.Tag = "%TypeOfAsset";
            this.bbi_TypeOfAsset.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbi_AreaSale
            // 
            this.bbi_AreaSale.Caption = "--เขตการขาย";
            this.bbi_AreaSale.Id = 159;
            this.bbi_AreaSale.Name = "bbi_AreaSale";
            this.bbi_AreaSale.Tag = "%AreaSale";
            // 
            // bbi_PaymentTerm
            // 
            this.bbi_PaymentTerm.Caption = "เงื่อนไขการชำระเงิน";
            this.bbi_PaymentTerm.Id = 156;
            this.bbi_PaymentTerm.Name = "bbi_PaymentTerm";
            this.bbi_PaymentTerm.Tag = "%PaymentTerm";
            this.bbi_PaymentTerm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_PaymentTerm_ItemClick);
            // 
            // bbi_QuoteStatus
            // 
            this.bbi_QuoteStatus.Caption = "--สถานะใบเสนอราคา";
            this.bbi_QuoteStatus.Id = 164;
            this.bbi_QuoteStatus.Name = "bbi_QuoteStatus";
            this.bbi_QuoteStatus.Tag = "%QuoteStatus";
            // 
            // bbi_PettyCashStatus
            // 
            this.bbi_PettyCashStatus.Caption = "--สถานะใบเบิกเงินสดย่อย";
            this.bbi_PettyCashStatus.Id = 166;
            this.bbi_PettyCashStatus.Name = "bbi_PettyCashStatus";
            this.bbi_PettyCashStatus.Tag = "%PettyCashStatus";
            this.bbi_PettyCashStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbi_Branchs
            // 
            this.bbi_Branchs.Caption = "สาขาและคลัง";
            this.bbi_Branchs.Id = 143;
            this.bbi_Branchs.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.B));
            this.bbi_Branchs.Name = "bbi_Branchs";
            this.bbi_Branchs.Tag = "%BranchAndWarehouse";
            this.bbi_Branchs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Branchs_ItemClick);
            // 
            // bbi_IncomeCode
            // 
            this.bbi_IncomeCode.Caption = "รหัสรายได้";
            this.bbi_IncomeCode.Id = 175;
            this.bbi_IncomeCode.Name = "bbi_IncomeCode";
            this.bbi_IncomeCode.Tag = "%IncomeCode";
            this.bbi_IncomeCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_IncomeCode_ItemClick);
            // 
            // bbi_ExpenseCode
            // 
            this.bbi_ExpenseCode.Caption = "รหัสค่าใช้จ่าย";
            this.bbi_ExpenseCode.Id = 176;
            this.bbi_ExpenseCode.Name = "bbi_ExpenseCode";
            this.bbi_ExpenseCode.Tag = "%ExpenseCode";
            this.bbi_ExpenseCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ExpenseCode_ItemClick);
            // 
            // bsi_NewInCompany
            // 
            this.bsi_NewInCompany.Caption = "สร้าง..";
            this.bsi_NewInCompany.Id = 107;
            this.bsi_NewInCompany.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewSupplier),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewEmployee)});
            this.bsi_NewInCompany.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_NewInCompany.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_NewInCompany.Name = "bsi_NewInCompany";
            this.bsi_NewInCompany.Tag = "%NewInCompany";
            // 
            // bbi_NewProduct
            // 
            this.bbi_NewProduct.Caption = "สินค้าใหม่..";
            this.bbi_NewProduct.Id = 139;
            this.bbi_NewProduct.Name = "bbi_NewProduct";
            this.bbi_NewProduct.Tag = "%NewProduct";
            this.bbi_NewProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_NewItem_ItemClick);
            // 
            // bbi_NewCustomer
            // 
            this.bbi_NewCustomer.Caption = "ลูกค้าใหม่..";
            this.bbi_NewCustomer.Id = 140;
            this.bbi_NewCustomer.Name = "bbi_NewCustomer";
            this.bbi_NewCustomer.Tag = "%NewCustomer";
            this.bbi_NewCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_NewItem_ItemClick);
            // 
            // bbi_NewSupplier
            // 
            this.bbi_NewSupplier.Caption = "ผู้จำหน่ายใหม่..";
            this.bbi_NewSupplier.Id = 141;
            this.bbi_NewSupplier.Name = "bbi_NewSupplier";
            this.bbi_NewSupplier.Tag = "%NewSupplier";
            this.bbi_NewSupplier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_NewItem_ItemClick);
            // 
            // bbi_NewEmployee
            // 
            this.bbi_NewEmployee.Caption = "พนักงานใหม่..";
            this.bbi_NewEmployee.Id = 142;
            this.bbi_NewEmployee.Name = "bbi_NewEmployee";
            this.bbi_NewEmployee.Tag = "%NewEmployee";
            this.bbi_NewEmployee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_NewItem_ItemClick);
            // 
            // bsi_MergeData
            // 
            this.bsi_MergeData.Caption = "ผสานข้อมูล";
            this.bsi_MergeData.Id = 226;
            this.bsi_MergeData.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_MergeCustomer)});
            this.bsi_MergeData.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bsi_MergeData.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_MergeData.Name = "bsi_MergeData";
            this.bsi_MergeData.Tag = "%MergeData";
            // 
            // bbi_MergeCustomer
            // 
            this.bbi_MergeCustomer.Caption = "ผสานข้อมูลลูกค้า";
            this.bbi_MergeCustomer.Id = 225;
            this.bbi_MergeCustomer.Name = "bbi_MergeCustomer";
            this.bbi_MergeCustomer.Tag = "%MergeCustomer";
            this.bbi_MergeCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_MergeCustomer_ItemClick);
            // 
            // bbi_QuickStart
            // 
            this.bbi_QuickStart.Caption = "เริ่มต้นอย่างเร็ว";
            this.bbi_QuickStart.Id = 86;
            this.bbi_QuickStart.Name = "bbi_QuickStart";
            toolTipItem1.Text = "Click here on first run to setting up all of needed master data";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbi_QuickStart.SuperTip = superToolTip1;
            this.bbi_QuickStart.Tag = "%QuickStart";
            this.bbi_QuickStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_QuickStart_ItemClick);
            // 
            // bbi_RemindersNActiveContent
            // 
            this.bbi_RemindersNActiveContent.Caption = "ตัวเตือนและเนื้อหาการใช้งาน";
            this.bbi_RemindersNActiveContent.Id = 93;
            this.bbi_RemindersNActiveContent.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.LButton));
            this.bbi_RemindersNActiveContent.Name = "bbi_RemindersNActiveContent";
            this.bbi_RemindersNActiveContent.Tag = "%RemindersNActiveContent";
            this.bbi_RemindersNActiveContent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_RemindersNActiveContent_ItemClick);
            // 
            // bbi_PrintCompanyMap
            // 
            this.bbi_PrintCompanyMap.Caption = "พิมพ์แผนที่บริษัท";
            this.bbi_PrintCompanyMap.Id = 208;
            this.bbi_PrintCompanyMap.Name = "bbi_PrintCompanyMap";
            this.bbi_PrintCompanyMap.Tag = "%PrintCompanyMap";
            this.bbi_PrintCompanyMap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_PrintCompanyMap_ItemClick);
            // 
            // bbi_DocumentSetting
            // 
            this.bbi_DocumentSetting.Caption = "แฟ้มเอกสาร";
            this.bbi_DocumentSetting.Id = 99;
            this.bbi_DocumentSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Add));
            this.bbi_DocumentSetting.Name = "bbi_DocumentSetting";
            this.bbi_DocumentSetting.Tag = "%ManageDocument";
            this.bbi_DocumentSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_DocumentSetting_ItemClick);
            // 
            // bbi_Employees
            // 
            this.bbi_Employees.Caption = "พนักงาน";
            this.bbi_Employees.Id = 101;
            this.bbi_Employees.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.E));
            this.bbi_Employees.Name = "bbi_Employees";
            this.bbi_Employees.Tag = "%Employees";
            this.bbi_Employees.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Employees_ItemClick);
            // 
            // bsi_Banking
            // 
            this.bsi_Banking.Caption = "ธนาคาร";
            this.bsi_Banking.Id = 15;
            this.bsi_Banking.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ChequeRev),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_BankAccount, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_TypeOfCreditCard, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_DOCCurrencyButton)});
            this.bsi_Banking.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Banking.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_Banking.MergeOrder = 4;
            this.bsi_Banking.Name = "bsi_Banking";
            this.bsi_Banking.Tag = "%Banking";
            // 
            // bbi_ChequeRev
            // 
            this.bbi_ChequeRev.Caption = "ทะเบียนเช็ครับ";
            this.bbi_ChequeRev.Id = 51;
            this.bbi_ChequeRev.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Q), (System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R));
            this.bbi_ChequeRev.Name = "bbi_ChequeRev";
            this.bbi_ChequeRev.Tag = "%AccountReceivableCheque";
            this.bbi_ChequeRev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ChequeRev_ItemClick);
            // 
            // bbi_BankAccount
            // 
            this.bbi_BankAccount.Caption = "บัญชีธนาคาร";
            this.bbi_BankAccount.Id = 228;
            this.bbi_BankAccount.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B), (System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.K));
            this.bbi_BankAccount.Name = "bbi_BankAccount";
            this.bbi_BankAccount.Tag = "%BankAccount";
            this.bbi_BankAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_BankAccount_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "อัตราแลกเปลี่ยนสกุลเงิน";
            this.barButtonItem3.Id = 229;
            this.barButtonItem3.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C), (System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Tag = "%CurrencyExRate";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // bbi_DOCCurrencyButton
            // 
            this.bbi_DOCCurrencyButton.Caption = "ตั้งค่าปุ่มสกุลเงินต่างประเทศ";
            this.bbi_DOCCurrencyButton.Id = 231;
            this.bbi_DOCCurrencyButton.Name = "bbi_DOCCurrencyButton";
            this.bbi_DOCCurrencyButton.Tag = "%CurrencyButtonSetting";
            this.bbi_DOCCurrencyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_DOCCurrencyButton_ItemClick);
            // 
            // bsi_Customer
            // 
            this.bsi_Customer.Caption = "ลูกค้า";
            this.bsi_Customer.Id = 11;
            this.bsi_Customer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_NewInCustomer, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Customers, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_CRM),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
            this.bsi_Customer.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Customer.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_Customer.MergeOrder = 5;
            this.bsi_Customer.Name = "bsi_Customer";
            this.bsi_Customer.Tag = "%Customer";
            // 
            // bsi_NewInCustomer
            // 
            this.bsi_NewInCustomer.Caption = "สร้าง..";
            this.bsi_NewInCustomer.Id = 108;
            this.bsi_NewInCustomer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewProduct)});
            this.bsi_NewInCustomer.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_NewInCustomer.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_NewInCustomer.Name = "bsi_NewInCustomer";
            this.bsi_NewInCustomer.Tag = "%NewInCustomer";
            // 
            // bbi_Customers
            // 
            this.bbi_Customers.Caption = "ลูกค้า";
            this.bbi_Customers.Id = 109;
            this.bbi_Customers.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.C));
            this.bbi_Customers.Name = "bbi_Customers";
            this.bbi_Customers.Tag = "%Customers";
            this.bbi_Customers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Customers_ItemClick);
            // 
            // bsi_CRM
            // 
            this.bsi_CRM.Caption = "ลูกค้าสัมพันธ์";
            this.bsi_CRM.Id = 191;
            this.bsi_CRM.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_MemberCardTypeSetting),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.bbi_CoProCardTypeSetting, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_PointPeriodSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_PointPromotionSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_PointForGiftSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_PointForDiscountSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_CustomerLabel, true)});
            this.bsi_CRM.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_CRM.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_CRM.Name = "bsi_CRM";
            this.bsi_CRM.Tag = "%CRM";
            // 
            // bbi_MemberCardTypeSetting
            // 
            this.bbi_MemberCardTypeSetting.Caption = "กำหนดประเภทบัตรสมาชิก";
            this.bbi_MemberCardTypeSetting.Id = 171;
            this.bbi_MemberCardTypeSetting.Name = "bbi_MemberCardTypeSetting";
            this.bbi_MemberCardTypeSetting.Tag = "%MemberCardTypeSetting";
            this.bbi_MemberCardTypeSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_MemberCardTypeSetting_ItemClick);
            // 
            // bbi_CoProCardTypeSetting
            // 
            this.bbi_CoProCardTypeSetting.Caption = "กำหนดประเภทบัตรร่วมโปรโมชั่น";
            this.bbi_CoProCardTypeSetting.Id = 172;
            this.bbi_CoProCardTypeSetting.Name = "bbi_CoProCardTypeSetting";
            this.bbi_CoProCardTypeSetting.Tag = "%CoProCardTypeSetting";
            this.bbi_CoProCardTypeSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_CoProCardTypeSetting_ItemClick);
            // 
            // bbi_PointPeriodSetting
            // 
            this.bbi_PointPeriodSetting.Caption = "กำหนดรอบวันที่สะสมคะแนน";
            this.bbi_PointPeriodSetting.Id = 192;
            this.bbi_PointPeriodSetting.Name = "bbi_PointPeriodSetting";
            this.bbi_PointPeriodSetting.Tag = "%PointPeriodSetting";
            this.bbi_PointPeriodSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_PointPeriodSetting_ItemClick);
            // 
            // bbi_PointPromotionSetting
            // 
            this.bbi_PointPromotionSetting.Caption = "กำหนดคะแนนสะสมตามยอดซื้อ";
            this.bbi_PointPromotionSetting.Id = 193;
            this.bbi_PointPromotionSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P), (System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N));
            this.bbi_PointPromotionSetting.Name = "bbi_PointPromotionSetting";
            this.bbi_PointPromotionSetting.Tag = "%PointPromotionSetting";
            this.bbi_PointPromotionSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_PointPromotionSetting_ItemClick);
            // 
            // bbi_PointForGiftSetting
            // 
            this.bbi_PointForGiftSetting.Caption = "กำหนดคะแนนแลกของสมนาคุณ";
            this.bbi_PointForGiftSetting.Id = 219;
            this.bbi_PointForGiftSetting.Name = "bbi_PointForGiftSetting";
            this.bbi_PointForGiftSetting.Tag = "%PointForGiftSetting";
            this.bbi_PointForGiftSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_PointForGiftSetting_ItemClick);
            // 
            // bbi_PointForDiscountSetting
            // 
            this.bbi_PointForDiscountSetting.Caption = "กำหนดคะแนนแลกส่วนลด";
            this.bbi_PointForDiscountSetting.Id = 220;
            this.bbi_PointForDiscountSetting.Name = "bbi_PointForDiscountSetting";
            this.bbi_PointForDiscountSetting.Tag = "%PointForDiscountSetting";
            this.bbi_PointForDiscountSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_PointForDiscountSetting_ItemClick);
            // 
            // bbi_CustomerLabel
            // 
            this.bbi_CustomerLabel.Caption = "พิมพป้ายฉลากที่อยู่ลูกค้า";
            this.bbi_CustomerLabel.Id = 201;
            this.bbi_CustomerLabel.Name = "bbi_CustomerLabel";
            this.bbi_CustomerLabel.Tag = "%Customer_PrintLabel";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "กำหนดเป้าการขาย";
            this.barSubItem2.Id = 223;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_TargetForBranch),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_TargetForEmployee)});
            this.barSubItem2.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barSubItem2.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.Tag = "%SaleTargetSetting";
            // 
            // bbi_TargetForBranch
            // 
            this.bbi_TargetForBranch.Caption = "กำหนดเป้าสาขา";
            this.bbi_TargetForBranch.Id = 222;
            this.bbi_TargetForBranch.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T), (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.bbi_TargetForBranch.Name = "bbi_TargetForBranch";
            this.bbi_TargetForBranch.Tag = "%TargetForBranchSetting";
            this.bbi_TargetForBranch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_TargetForBranch_ItemClick);
            // 
            // bbi_TargetForEmployee
            // 
            this.bbi_TargetForEmployee.Caption = "กำหนดเป้าพนักงาน";
            this.bbi_TargetForEmployee.Id = 224;
            this.bbi_TargetForEmployee.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T), (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.bbi_TargetForEmployee.Name = "bbi_TargetForEmployee";
            this.bbi_TargetForEmployee.Tag = "%TargetForEmployeeSetting";
            this.bbi_TargetForEmployee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_TargetForEmployee_ItemClick);
            // 
            // bsi_Supplier
            // 
            this.bsi_Supplier.Caption = "ผู้จำหน่าย";
            this.bsi_Supplier.Id = 10;
            this.bsi_Supplier.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.bbi_SupplierHome, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_NewInSupplier, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Suppliers, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ReorderItems)});
            this.bsi_Supplier.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Supplier.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_Supplier.MergeOrder = 6;
            this.bsi_Supplier.Name = "bsi_Supplier";
            this.bsi_Supplier.Tag = "%Supplier";
            // 
            // bbi_SupplierHome
            // 
            this.bbi_SupplierHome.Caption = "หน้าแรก";
            this.bbi_SupplierHome.Id = 110;
            this.bbi_SupplierHome.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton));
            this.bbi_SupplierHome.Name = "bbi_SupplierHome";
            this.bbi_SupplierHome.Tag = "%SupplierHome";
            // 
            // bsi_NewInSupplier
            // 
            this.bsi_NewInSupplier.Caption = "สร้าง..";
            this.bsi_NewInSupplier.Id = 111;
            this.bsi_NewInSupplier.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewSupplier),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewProduct)});
            this.bsi_NewInSupplier.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_NewInSupplier.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_NewInSupplier.Name = "bsi_NewInSupplier";
            this.bsi_NewInSupplier.Tag = "%NewInSupplier";
            // 
            // bbi_Suppliers
            // 
            this.bbi_Suppliers.Caption = "ผู้จำหน่าย";
            this.bbi_Suppliers.Id = 112;
            this.bbi_Suppliers.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S));
            this.bbi_Suppliers.Name = "bbi_Suppliers";
            this.bbi_Suppliers.Tag = "%Suppliers";
            this.bbi_Suppliers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Suppliers_ItemClick);
            // 
            // bbi_ReorderItems
            // 
            this.bbi_ReorderItems.Caption = "รีออเดอร์..";
            this.bbi_ReorderItems.Id = 174;
            this.bbi_ReorderItems.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F7));
            this.bbi_ReorderItems.Name = "bbi_ReorderItems";
            this.bbi_ReorderItems.Tag = "%ReorderItems";
            this.bbi_ReorderItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ReorderItems_ItemClick);
            // 
            // bsi_Inventory
            // 
            this.bsi_Inventory.Caption = "สินค้าคงคลัง";
            this.bsi_Inventory.Id = 12;
            this.bsi_Inventory.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.bbi_InventoryHome, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_NewInInventory, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Products, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_FashionShop),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ChangeProductPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.bei_AccountSN),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ReorderPointSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_StockReprocess, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_PrintBarcodeSticker, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_PrintShelfLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_OpeningBalanceSetting, true)});
            this.bsi_Inventory.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Inventory.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_Inventory.MergeOrder = 7;
            this.bsi_Inventory.Name = "bsi_Inventory";
            this.bsi_Inventory.Tag = "%Inventory";
            // 
            // bbi_InventoryHome
            // 
            this.bbi_InventoryHome.Caption = "หน้าแรก";
            this.bbi_InventoryHome.Id = 113;
            this.bbi_InventoryHome.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.MButton));
            this.bbi_InventoryHome.Name = "bbi_InventoryHome";
            this.bbi_InventoryHome.Tag = "%InventoryHome";
            // 
            // bsi_NewInInventory
            // 
            this.bsi_NewInInventory.Caption = "สร้าง..";
            this.bsi_NewInInventory.Id = 115;
            this.bsi_NewInInventory.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewProduct)});
            this.bsi_NewInInventory.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_NewInInventory.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_NewInInventory.Name = "bsi_NewInInventory";
            this.bsi_NewInInventory.Tag = "%NewInInventory";
            // 
            // bbi_Products
            // 
            this.bbi_Products.Caption = "สินค้า";
            this.bbi_Products.Id = 116;
            this.bbi_Products.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.I));
            this.bbi_Products.Name = "bbi_Products";
            this.bbi_Products.Tag = "%Products";
            this.bbi_Products.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Products_ItemClick);
            // 
            // bsi_FashionShop
            // 
            this.bsi_FashionShop.Caption = "แฟชั่นช็อป";
            this.bsi_FashionShop.Id = 202;
            this.bsi_FashionShop.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bsi_FashionShop.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_FashionShop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_FxColor, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_FxGroupSize),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_FxBrand, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_FxModel)});
            this.bsi_FashionShop.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_FashionShop.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_FashionShop.MergeOrder = 10;
            this.bsi_FashionShop.Name = "bsi_FashionShop";
            this.bsi_FashionShop.Tag = "%FashionShop";
            // 
            // bbi_FxColor
            // 
            this.bbi_FxColor.Caption = "รหัสสี";
            this.bbi_FxColor.Id = 203;
            this.bbi_FxColor.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F), (System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C));
            this.bbi_FxColor.Name = "bbi_FxColor";
            this.bbi_FxColor.Tag = "%ColorCode";
            this.bbi_FxColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bs_ColorSetting_ItemClick);
            // 
            // bbi_FxGroupSize
            // 
            this.bbi_FxGroupSize.Caption = "กลุ่มขนาด";
            this.bbi_FxGroupSize.Id = 204;
            this.bbi_FxGroupSize.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F), (System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S));
            this.bbi_FxGroupSize.Name = "bbi_FxGroupSize";
            this.bbi_FxGroupSize.Tag = "%GroupSize";
            this.bbi_FxGroupSize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsi_SizeSetting_ItemClick);
            // 
            // bbi_FxBrand
            // 
            this.bbi_FxBrand.Caption = "รหัสยี่ห้อ";
            this.bbi_FxBrand.Id = 227;
            this.bbi_FxBrand.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F), (System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B));
            this.bbi_FxBrand.Name = "bbi_FxBrand";
            this.bbi_FxBrand.Tag = "%BrandCode";
            this.bbi_FxBrand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_SetProductBrand_ItemClick);
            // 
            // bbi_FxModel
            // 
            this.bbi_FxModel.Caption = "รหัสรุ่น";
            this.bbi_FxModel.Id = 205;
            this.bbi_FxModel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F), (System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M));
            this.bbi_FxModel.Name = "bbi_FxModel";
            this.bbi_FxModel.Tag = "%ModelCode";
            this.bbi_FxModel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsi_ProductModel_ItemClick);
            // 
            // bbi_ChangeProductPrice
            // 
            this.bbi_ChangeProductPrice.Caption = "ปรับราคาขายสินค้า";
            this.bbi_ChangeProductPrice.Id = 173;
            this.bbi_ChangeProductPrice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F8));
            this.bbi_ChangeProductPrice.Name = "bbi_ChangeProductPrice";
            this.bbi_ChangeProductPrice.Tag = "%ChangeProductPrice";
            this.bbi_ChangeProductPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ChangeProductPrice_ItemClick);
            // 
            // bei_AccountSN
            // 
            this.bei_AccountSN.Caption = "บัญชีทะเบียนสินค้า";
            this.bei_AccountSN.Id = 214;
            this.bei_AccountSN.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S), (System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N));
            this.bei_AccountSN.Name = "bei_AccountSN";
            this.bei_AccountSN.Tag = "%AccountSN";
            this.bei_AccountSN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bei_AccountSN_ItemClick);
            // 
            // bbi_ReorderPointSetting
            // 
            this.bbi_ReorderPointSetting.Caption = "กำหนดจุดสั่งซื้อซ้ำ";
            this.bbi_ReorderPointSetting.Id = 117;
            this.bbi_ReorderPointSetting.Name = "bbi_ReorderPointSetting";
            this.bbi_ReorderPointSetting.Tag = "%ReorderPoint";
            this.bbi_ReorderPointSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ReorderPointSetting_ItemClick);
            // 
            // bbi_StockReprocess
            // 
            this.bbi_StockReprocess.Caption = "คำนวณสต็อกใหม่";
            this.bbi_StockReprocess.Id = 182;
            this.bbi_StockReprocess.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Multiply));
            this.bbi_StockReprocess.Name = "bbi_StockReprocess";
            this.bbi_StockReprocess.Tag = "%StockReprocess";
            this.bbi_StockReprocess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_StockReprocess_ItemClick);
            // 
            // bbi_PrintBarcodeSticker
            // 
            this.bbi_PrintBarcodeSticker.Caption = "พิมพ์บาร์โค้ดสติกเกอร์";
            this.bbi_PrintBarcodeSticker.Id = 206;
            this.bbi_PrintBarcodeSticker.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P), (System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S));
            this.bbi_PrintBarcodeSticker.Name = "bbi_PrintBarcodeSticker";
            this.bbi_PrintBarcodeSticker.Tag = "%PrintBarcodeSticker";
            this.bbi_PrintBarcodeSticker.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_BarcodeSticker_ItemClick);
            // 
            // bbi_PrintShelfLabel
            // 
            this.bbi_PrintShelfLabel.Caption = "พิมพ์ป้ายราคาหน้าชั้นสินค้า";
            this.bbi_PrintShelfLabel.Id = 207;
            this.bbi_PrintShelfLabel.Name = "bbi_PrintShelfLabel";
            this.bbi_PrintShelfLabel.Tag = "%PrintShelfLabel";
            this.bbi_PrintShelfLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_PrintShelfLabel_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "เครื่องตรวจนับ";
            this.barSubItem1.Id = 186;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.bbi_DataCollector_SentLookup, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_DataCollector_ReadData)});
            this.barSubItem1.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.barSubItem1.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Tag = "%DataCollector";
            // 
            // bbi_DataCollector_SentLookup
            // 
            this.bbi_DataCollector_SentLookup.Caption = "Sent Lookup..";
            this.bbi_DataCollector_SentLookup.Id = 185;
            this.bbi_DataCollector_SentLookup.Name = "bbi_DataCollector_SentLookup";
            this.bbi_DataCollector_SentLookup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_DataCollector_SentLookup_ItemClick);
            // 
            // bbi_DataCollector_ReadData
            // 
            this.bbi_DataCollector_ReadData.Caption = "Read Data..";
            this.bbi_DataCollector_ReadData.Id = 234;
            this.bbi_DataCollector_ReadData.Name = "bbi_DataCollector_ReadData";
            this.bbi_DataCollector_ReadData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_DataCollector_ReadData_ItemClick);
            // 
            // bbi_OpeningBalanceSetting
            // 
            this.bbi_OpeningBalanceSetting.Caption = "ยอดยกมาต้นงวด";
            this.bbi_OpeningBalanceSetting.Id = 130;
            this.bbi_OpeningBalanceSetting.Name = "bbi_OpeningBalanceSetting";
            this.bbi_OpeningBalanceSetting.Tag = "%OpeningBalance";
            this.bbi_OpeningBalanceSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_OpeningBalanceSetting_ItemClick);
            // 
            // bsi_POS
            // 
            this.bsi_POS.Caption = "ระบบพอส";
            this.bsi_POS.Id = 90;
            this.bsi_POS.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.bbi_POSHome, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_POSTerminalSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_TypeOfCreditCard),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_PromotionSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_FootPrintSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_POSFormPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_TouchPanelThemeSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_POSCurrencyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_EJournal, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_POSBrowseReceive, null, true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_POSBrowseFullTaxInvoice, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_POSBrowseCreditNote, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_POSFunctionLockSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_POSConfig)});
            this.bsi_POS.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_POS.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_POS.MenuCaption = "พอส";
            this.bsi_POS.MergeOrder = 8;
            this.bsi_POS.Name = "bsi_POS";
            this.bsi_POS.Tag = "%POS";
            // 
            // bbi_POSHome
            // 
            this.bbi_POSHome.Caption = "หน้าแรก";
            this.bbi_POSHome.Id = 118;
            this.bbi_POSHome.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.LButton));
            this.bbi_POSHome.Name = "bbi_POSHome";
            this.bbi_POSHome.Tag = "%POSHome";
            // 
            // bbi_POSTerminalSetting
            // 
            this.bbi_POSTerminalSetting.Caption = "กำหนดจุดขายพอส";
            this.bbi_POSTerminalSetting.Id = 119;
            this.bbi_POSTerminalSetting.Name = "bbi_POSTerminalSetting";
            this.bbi_POSTerminalSetting.Tag = "%POSTerminal";
            this.bbi_POSTerminalSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_POSTerminalSetting_ItemClick);
            // 
            // bbi_PromotionSetting
            // 
            this.bbi_PromotionSetting.Caption = "กำหนดโปรโมชั่น";
            this.bbi_PromotionSetting.Id = 120;
            this.bbi_PromotionSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.R));
            this.bbi_PromotionSetting.Name = "bbi_PromotionSetting";
            this.bbi_PromotionSetting.Tag = "%POSPromotionSetting";
            this.bbi_PromotionSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_PromotionSetting_ItemClick);
            // 
            // bbi_FootPrintSetting
            // 
            this.bbi_FootPrintSetting.Caption = "พิมพ์ท้ายใบเสร็จกระดาษม้วน";
            this.bbi_FootPrintSetting.Id = 233;
            this.bbi_FootPrintSetting.Name = "bbi_FootPrintSetting";
            this.bbi_FootPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_FootPrintSetting_ItemClick);
            // 
            // bbi_POSFormPrint
            // 
            this.bbi_POSFormPrint.Caption = "แบบฟอร์มพิมพ์มาตรฐาน";
            this.bbi_POSFormPrint.Id = 121;
            this.bbi_POSFormPrint.Name = "bbi_POSFormPrint";
            this.bbi_POSFormPrint.Tag = "%POSStandardFormPrint";
            this.bbi_POSFormPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_POSFormPrint_ItemClick);
            // 
            // bbi_TouchPanelThemeSetting
            // 
            this.bbi_TouchPanelThemeSetting.Caption = "ชุดรูปแบบแผงสัมผัส";
            this.bbi_TouchPanelThemeSetting.Id = 190;
            this.bbi_TouchPanelThemeSetting.Name = "bbi_TouchPanelThemeSetting";
            this.bbi_TouchPanelThemeSetting.Tag = "%TouchPanelTheme";
            this.bbi_TouchPanelThemeSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_TouchPanelThemeSetting_ItemClick);
            // 
            // bbi_POSCurrencyButton
            // 
            this.bbi_POSCurrencyButton.Caption = "ตั้งค่าปุ่มสกุลเงินต่างประเทศ";
            this.bbi_POSCurrencyButton.Id = 230;
            this.bbi_POSCurrencyButton.Name = "bbi_POSCurrencyButton";
            this.bbi_POSCurrencyButton.Tag = "%CurrencyButtonSetting";
            this.bbi_POSCurrencyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_POSCurrencyButton_ItemClick);
            // 
            // bbi_EJournal
            // 
            this.bbi_EJournal.Caption = "สำเนาอิเล็คทรอนิคส์";
            this.bbi_EJournal.Id = 215;
            this.bbi_EJournal.Name = "bbi_EJournal";
            this.bbi_EJournal.Tag = "%EJournal";
            this.bbi_EJournal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_EJournal_ItemClick);
            // 
            // bbi_POSBrowseReceive
            // 
            this.bbi_POSBrowseReceive.Caption = "ใบกำกับ/ใบเสร็จอย่างย่อ";
            this.bbi_POSBrowseReceive.Id = 122;
            this.bbi_POSBrowseReceive.Name = "bbi_POSBrowseReceive";
            this.bbi_POSBrowseReceive.Tag = "%POSBrowseReceive";
            this.bbi_POSBrowseReceive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_POSBrowseReceive_ItemClick);
            // 
            // bbi_POSBrowseFullTaxInvoice
            // 
            this.bbi_POSBrowseFullTaxInvoice.Caption = "ใบกำกับภาษีเต็มรูป";
            this.bbi_POSBrowseFullTaxInvoice.Id = 123;
            this.bbi_POSBrowseFullTaxInvoice.Name = "bbi_POSBrowseFullTaxInvoice";
            this.bbi_POSBrowseFullTaxInvoice.Tag = "%POSBrowseFullTaxInvoice";
            this.bbi_POSBrowseFullTaxInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_POSBrowseFullTaxInvoice_ItemClick);
            // 
            // bbi_POSBrowseCreditNote
            // 
            this.bbi_POSBrowseCreditNote.Caption = "ใบลดหนี้/รับคืนสินค้า";
            this.bbi_POSBrowseCreditNote.Id = 124;
            this.bbi_POSBrowseCreditNote.Name = "bbi_POSBrowseCreditNote";
            this.bbi_POSBrowseCreditNote.Tag = "%POSBrowseCreditNote";
            this.bbi_POSBrowseCreditNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_POSBrowseCreditNote_ItemClick);
            // 
            // bbi_POSFunctionLockSetting
            // 
            this.bbi_POSFunctionLockSetting.Caption = "ตั้งค่าฟังค์ชันล๊อค..";
            this.bbi_POSFunctionLockSetting.Id = 194;
            this.bbi_POSFunctionLockSetting.Name = "bbi_POSFunctionLockSetting";
            this.bbi_POSFunctionLockSetting.Tag = "%POSFunctionLockSetting";
            this.bbi_POSFunctionLockSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_POSFunctionLockSetting_ItemClick);
            // 
            // bbi_POSConfig
            // 
            this.bbi_POSConfig.Caption = "ตั้งค่าตัวเลือก..";
            this.bbi_POSConfig.Id = 179;
            this.bbi_POSConfig.Name = "bbi_POSConfig";
            this.bbi_POSConfig.Tag = "%POSConfig";
            this.bbi_POSConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_POSConfig_ItemClick);
            // 
            // bsi_Report
            // 
            this.bsi_Report.Caption = "รายงาน";
            this.bsi_Report.Id = 29;
            this.bsi_Report.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_GeneralReport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_ExtraReport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bsi_Report.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Report.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_Report.MergeOrder = 9;
            this.bsi_Report.Name = "bsi_Report";
            this.bsi_Report.Tag = "%Report";
            // 
            // bbi_GeneralReport
            // 
            this.bbi_GeneralReport.Caption = "รายงานทั่วไป";
            this.bbi_GeneralReport.Hint = " ";
            this.bbi_GeneralReport.Id = 180;
            this.bbi_GeneralReport.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F11);
            this.bbi_GeneralReport.Name = "bbi_GeneralReport";
            this.bbi_GeneralReport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbi_GeneralReport.Tag = "%GeneralReport";
            this.bbi_GeneralReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_GeneralReport_ItemClick);
            // 
            // bbi_ExtraReport
            // 
            this.bbi_ExtraReport.Caption = "รายงานพิเศษ";
            this.bbi_ExtraReport.Hint = " ";
            this.bbi_ExtraReport.Id = 181;
            this.bbi_ExtraReport.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
            this.bbi_ExtraReport.Name = "bbi_ExtraReport";
            this.bbi_ExtraReport.Tag = "%ExtraReport";
            this.bbi_ExtraReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ExtraReport_ItemClick);
            // 
            // bsi_Help
            // 
            this.bsi_Help.Caption = "วิธีใช้";
            this.bsi_Help.Id = 102;
            this.bsi_Help.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Manual),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_GotoWebSupport),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Ammyy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_About, true)});
            this.bsi_Help.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Help.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_Help.MergeOrder = 13;
            this.bsi_Help.Name = "bsi_Help";
            this.bsi_Help.Tag = "%Help";
            // 
            // bbi_Manual
            // 
            this.bbi_Manual.Caption = "คู่มือโปรแกรม";
            this.bbi_Manual.Id = 103;
            this.bbi_Manual.Name = "bbi_Manual";
            this.bbi_Manual.Tag = "%Manual";
            this.bbi_Manual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Manual_ItemClick);
            // 
            // bbi_GotoWebSupport
            // 
            this.bbi_GotoWebSupport.Caption = "เข้าสู่เว็บไซด์ศูนย์สนับสนุน..";
            this.bbi_GotoWebSupport.Id = 104;
            this.bbi_GotoWebSupport.Name = "bbi_GotoWebSupport";
            this.bbi_GotoWebSupport.Tag = "%GotoWebSupport";
            this.bbi_GotoWebSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_GotoWebSupport_ItemClick);
            // 
            // bbi_Ammyy
            // 
            this.bbi_Ammyy.Caption = "ดาวน์โหลดโปรแกรม Ammyy";
            this.bbi_Ammyy.Id = 235;
            this.bbi_Ammyy.Name = "bbi_Ammyy";
            this.bbi_Ammyy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Ammyy_ItemClick);
            // 
            // bbi_About
            // 
            this.bbi_About.Caption = "เกี่ยวกับโปรแกรม ELVOTOR.net";
            this.bbi_About.Id = 105;
            this.bbi_About.Name = "bbi_About";
            this.bbi_About.Tag = "%About";
            this.bbi_About.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_About_ItemClick);
            // 
            // bsi_Language
            // 
            this.bsi_Language.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bsi_Language.Caption = "TH/EN";
            this.bsi_Language.Id = 196;
            this.bsi_Language.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Language.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_Language.MergeOrder = 999;
            this.bsi_Language.Name = "bsi_Language";
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 60);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(1207, 48);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barTools
            // 
            this.barTools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.barTools.BarAppearance.Normal.Options.UseFont = true;
            this.barTools.BarName = "Tools";
            this.barTools.DockCol = 0;
            this.barTools.DockRow = 1;
            this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barTools.FloatLocation = new System.Drawing.Point(407, 261);
            this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_QuickStart, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_SiteConsole, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_GeneralReport),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_ExtraReport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_New, true)});
            this.barTools.OptionsBar.AllowQuickCustomization = false;
            this.barTools.OptionsBar.DisableClose = true;
            this.barTools.OptionsBar.DrawDragBorder = false;
            this.barTools.OptionsBar.UseWholeRow = true;
            this.barTools.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.barTools.Text = "Toolbar";
            // 
            // bbi_SiteConsole
            // 
            this.bbi_SiteConsole.Caption = "คอนโซลสาขา";
            this.bbi_SiteConsole.Id = 213;
            this.bbi_SiteConsole.Name = "bbi_SiteConsole";
            this.bbi_SiteConsole.Tag = "%BranchConsole";
            this.bbi_SiteConsole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_SiteConsole_ItemClick);
            // 
            // bsi_New
            // 
            this.bsi_New.Caption = "สร้าง..";
            this.bsi_New.Id = 82;
            this.bsi_New.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewSupplier),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewEmployee)});
            this.bsi_New.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_New.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_New.Name = "bsi_New";
            this.bsi_New.Tag = "%New";
            // 
            // barStatus
            // 
            this.barStatus.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.barStatus.BarAppearance.Normal.Options.UseFont = true;
            this.barStatus.BarName = "Statusbar";
            this.barStatus.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)(DevExpress.XtraBars.BarCanDockStyle.Bottom));
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Release),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_DBVersion),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Datasource),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Database),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_ElvotorDns),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItem_User, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItem_CostVisible, DevExpress.XtraBars.BarItemPaintStyle.Standard)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DisableClose = true;
            this.barStatus.OptionsBar.DisableCustomization = true;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Statusbar";
            // 
            // barStaticItem_Edition
            // 
            this.barStaticItem_Edition.Caption = "Edition";
            this.barStaticItem_Edition.Id = 210;
            this.barStaticItem_Edition.Name = "barStaticItem_Edition";
            this.barStaticItem_Edition.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_Release
            // 
            this.barStaticItem_Release.Caption = "Release";
            this.barStaticItem_Release.Id = 211;
            this.barStaticItem_Release.Name = "barStaticItem_Release";
            this.barStaticItem_Release.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_DBVersion
            // 
            this.barStaticItem_DBVersion.Caption = "DB Version";
            this.barStaticItem_DBVersion.Id = 221;
            this.barStaticItem_DBVersion.Name = "barStaticItem_DBVersion";
            this.barStaticItem_DBVersion.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_Datasource
            // 
            this.barStaticItem_Datasource.Caption = "Datasource";
            this.barStaticItem_Datasource.Id = 212;
            this.barStaticItem_Datasource.Name = "barStaticItem_Datasource";
            this.barStaticItem_Datasource.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_Database
            // 
            this.barStaticItem_Database.Caption = "Database";
            this.barStaticItem_Database.Id = 209;
            this.barStaticItem_Database.Name = "barStaticItem_Database";
            this.barStaticItem_Database.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_ElvotorDns
            // 
            this.barStaticItem_ElvotorDns.Caption = "Elvotor Dns";
            this.barStaticItem_ElvotorDns.Id = 199;
            this.barStaticItem_ElvotorDns.Name = "barStaticItem_CompanyName";
            this.barStaticItem_ElvotorDns.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_User
            // 
            this.barStaticItem_User.Caption = "User: ";
            this.barStaticItem_User.Id = 197;
            this.barStaticItem_User.Name = "barStaticItem_User";
            this.barStaticItem_User.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_CostVisible
            // 
            this.barStaticItem_CostVisible.Caption = "Cost Visible: ";
            this.barStaticItem_CostVisible.Id = 198;
            this.barStaticItem_CostVisible.Name = "barStaticItem_CostVisible";
            this.barStaticItem_CostVisible.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1207, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 720);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1207, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 720);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1207, 0);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 720);
            // 
            // bbi_ChequePay
            // 
            this.bbi_ChequePay.Caption = "เช็คจ่าย";
            this.bbi_ChequePay.Id = 54;
            this.bbi_ChequePay.Name = "bbi_ChequePay";
            this.bbi_ChequePay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ChequePay_ItemClick);
            // 
            // bbi_DocCQ_DS
            // 
            this.bbi_DocCQ_DS.Caption = "ใบนำฝากธนาคาร";
            this.bbi_DocCQ_DS.Id = 55;
            this.bbi_DocCQ_DS.Name = "bbi_DocCQ_DS";
            this.bbi_DocCQ_DS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_DocCQ_DS_ItemClick);
            // 
            // bbi_AccState
            // 
            this.bbi_AccState.Caption = "บันทึกการเคลื่อนไหวบัญชีเงินฝาก";
            this.bbi_AccState.Id = 56;
            this.bbi_AccState.Name = "bbi_AccState";
            this.bbi_AccState.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_AccState_ItemClick);
            // 
            // bbi_CheckWebUpdate
            // 
            this.bbi_CheckWebUpdate.Caption = "อัพเดทโปรแกรม..";
            this.bbi_CheckWebUpdate.Id = 147;
            this.bbi_CheckWebUpdate.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
            this.bbi_CheckWebUpdate.Name = "bbi_CheckWebUpdate";
            this.bbi_CheckWebUpdate.Tag = "%UpdateProgram";
            this.bbi_CheckWebUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_CheckWebUpdate_ItemClick);
            // 
            // bsi_EJournal
            // 
            this.bsi_EJournal.Caption = "สำเนาอิเล็คทรอนิคส์";
            this.bsi_EJournal.Id = 216;
            this.bsi_EJournal.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bsi_EJournal.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_EJournal.Name = "bsi_EJournal";
            this.bsi_EJournal.Tag = "%EJournal";
            // 
            // bbi_EJournalSetting
            // 
            this.bbi_EJournalSetting.Caption = "ตั้งค่า..";
            this.bbi_EJournalSetting.Id = 217;
            this.bbi_EJournalSetting.Name = "bbi_EJournalSetting";
            this.bbi_EJournalSetting.Tag = "%Setting";
            this.bbi_EJournalSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_EJournalSetting_ItemClick);
            // 
            // bbi_ServerAppPath
            // 
            this.bbi_ServerAppPath.Caption = "เซิร์ฟเวอร์แอพพลิเคชั่นพาธ";
            this.bbi_ServerAppPath.Id = 218;
            this.bbi_ServerAppPath.Name = "bbi_ServerAppPath";
            this.bbi_ServerAppPath.Tag = "%ServerAppPath";
            this.bbi_ServerAppPath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ServerAppPath_ItemClick);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // xtraTabbedMdiManager
            // 
            this.xtraTabbedMdiManager.Appearance.BackColor = System.Drawing.Color.Gray;
            this.xtraTabbedMdiManager.Appearance.Options.UseBackColor = true;
            this.xtraTabbedMdiManager.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabbedMdiManager.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManager.MdiParent = this;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Gray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.navBarControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 108);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(2, 2, 0, 1);
            this.panelControl2.Size = new System.Drawing.Size(254, 612);
            this.panelControl2.TabIndex = 39;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.nbg_Customer;
            this.navBarControl1.Appearance.Background.BackColor = System.Drawing.Color.White;
            this.navBarControl1.Appearance.Background.Options.UseBackColor = true;
            this.navBarControl1.Appearance.Button.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.Button.Options.UseFont = true;
            this.navBarControl1.Appearance.ButtonDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.ButtonDisabled.Options.UseFont = true;
            this.navBarControl1.Appearance.ButtonHotTracked.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.ButtonHotTracked.Options.UseFont = true;
            this.navBarControl1.Appearance.ButtonPressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.ButtonPressed.Options.UseFont = true;
            this.navBarControl1.Appearance.GroupBackground.BackColor = System.Drawing.Color.White;
            this.navBarControl1.Appearance.GroupBackground.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.GroupBackground.Options.UseBackColor = true;
            this.navBarControl1.Appearance.GroupBackground.Options.UseFont = true;
            this.navBarControl1.Appearance.GroupHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarControl1.Appearance.GroupHeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.GroupHeaderHotTracked.Options.UseFont = true;
            this.navBarControl1.Appearance.GroupHeaderPressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.GroupHeaderPressed.Options.UseFont = true;
            this.navBarControl1.Appearance.Hint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.Hint.Options.UseFont = true;
            this.navBarControl1.Appearance.Item.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.Item.Options.UseFont = true;
            this.navBarControl1.Appearance.ItemActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.ItemActive.Options.UseFont = true;
            this.navBarControl1.Appearance.ItemDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.ItemDisabled.Options.UseFont = true;
            this.navBarControl1.Appearance.ItemHotTracked.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.ItemHotTracked.Options.UseFont = true;
            this.navBarControl1.Appearance.ItemPressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.ItemPressed.Options.UseFont = true;
            this.navBarControl1.Appearance.LinkDropTarget.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.LinkDropTarget.Options.UseFont = true;
            this.navBarControl1.Appearance.NavigationPaneHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.NavigationPaneHeader.Options.UseFont = true;
            this.navBarControl1.Appearance.NavPaneContentButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.NavPaneContentButton.Options.UseFont = true;
            this.navBarControl1.Appearance.NavPaneContentButtonHotTracked.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.NavPaneContentButtonHotTracked.Options.UseFont = true;
            this.navBarControl1.Appearance.NavPaneContentButtonPressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.NavPaneContentButtonPressed.Options.UseFont = true;
            this.navBarControl1.Appearance.NavPaneContentButtonReleased.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.Appearance.NavPaneContentButtonReleased.Options.UseFont = true;
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer5);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer6);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer8);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl1.ForeColor = System.Drawing.Color.White;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbg_Company,
            this.nbg_Customer,
            this.nbg_Supplier,
            this.nbg_Inventory,
            this.nbg_POS,
            this.nbg_Report});
            this.navBarControl1.Location = new System.Drawing.Point(2, 2);
            this.navBarControl1.Margin = new System.Windows.Forms.Padding(0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.NavigationPaneGroupClientHeight = 10;
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 252;
            this.navBarControl1.OptionsNavPane.ShowExpandButton = false;
            this.navBarControl1.OptionsNavPane.ShowOverflowButton = false;
            this.navBarControl1.Size = new System.Drawing.Size(252, 609);
            this.navBarControl1.TabIndex = 35;
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            this.navBarControl1.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl1_ActiveGroupChanged);
            // 
            // nbg_Customer
            // 
            this.nbg_Customer.Caption = "ลูกค้า";
            this.nbg_Customer.ControlContainer = this.navBarGroupControlContainer2;
            this.nbg_Customer.Expanded = true;
            this.nbg_Customer.GroupClientHeight = 80;
            this.nbg_Customer.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_Customer.Name = "nbg_Customer";
            this.nbg_Customer.Tag = "%Customer";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.navBarControl2);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(250, 391);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // navBarControl2
            // 
            this.navBarControl2.ActiveGroup = this.nbg_ItemList;
            this.navBarControl2.Appearance.Item.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl2.Appearance.Item.Options.UseFont = true;
            this.navBarControl2.Appearance.ItemHotTracked.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.navBarControl2.Appearance.ItemHotTracked.Options.UseFont = true;
            this.navBarControl2.Controls.Add(this.navBarGroupControlContainer4);
            this.navBarControl2.Controls.Add(this.navBarGroupControlContainer12);
            this.navBarControl2.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbg_TaskList,
            this.nbg_ItemList});
            this.navBarControl2.Location = new System.Drawing.Point(18, 15);
            this.navBarControl2.Name = "navBarControl2";
            this.navBarControl2.OptionsNavPane.ExpandedWidth = 210;
            this.navBarControl2.Size = new System.Drawing.Size(210, 346);
            this.navBarControl2.TabIndex = 4;
            this.navBarControl2.Text = "navBarControl1";
            this.navBarControl2.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            // 
            // nbg_ItemList
            // 
            this.nbg_ItemList.Caption = "รายการ";
            this.nbg_ItemList.ControlContainer = this.navBarGroupControlContainer12;
            this.nbg_ItemList.Expanded = true;
            this.nbg_ItemList.GroupClientHeight = 132;
            this.nbg_ItemList.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_ItemList.Name = "nbg_ItemList";
            this.nbg_ItemList.Tag = "%ItemList";
            this.nbg_ItemList.CalcGroupClientHeight += new DevExpress.XtraNavBar.NavBarCalcGroupClientHeightEventHandler(this.nbg_ItemList_CalcGroupClientHeight);
            // 
            // navBarGroupControlContainer12
            // 
            this.navBarGroupControlContainer12.Controls.Add(this.treeList_ItemList);
            this.navBarGroupControlContainer12.Controls.Add(this.lb_Space2);
            this.navBarGroupControlContainer12.Name = "navBarGroupControlContainer12";
            this.navBarGroupControlContainer12.Size = new System.Drawing.Size(208, 131);
            this.navBarGroupControlContainer12.TabIndex = 1;
            // 
            // treeList_ItemList
            // 
            this.treeList_ItemList.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList_ItemList.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.treeList_ItemList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList_ItemList.Appearance.Row.Options.UseFont = true;
            this.treeList_ItemList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeList_ItemList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList_ItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_ItemList.Location = new System.Drawing.Point(0, 8);
            this.treeList_ItemList.MenuManager = this.barManager;
            this.treeList_ItemList.Name = "treeList_ItemList";
            this.treeList_ItemList.OptionsView.ShowColumns = false;
            this.treeList_ItemList.OptionsView.ShowHorzLines = false;
            this.treeList_ItemList.OptionsView.ShowIndicator = false;
            this.treeList_ItemList.OptionsView.ShowVertLines = false;
            this.treeList_ItemList.SelectImageList = this.imageCollection1;
            this.treeList_ItemList.Size = new System.Drawing.Size(208, 123);
            this.treeList_ItemList.StateImageList = this.imageCollection1;
            this.treeList_ItemList.TabIndex = 3;

            this.treeList_ItemList.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Percent50;
            this.treeList_ItemList.Click += new System.EventHandler(this.treeList_Click);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "MenuItem";
            this.treeListColumn1.MinWidth = 49;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.AllowSize = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // lb_Space2
            // 
            this.lb_Space2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_Space2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Space2.Location = new System.Drawing.Point(0, 0);
            this.lb_Space2.Name = "lb_Space2";
            this.lb_Space2.Size = new System.Drawing.Size(208, 8);
            this.lb_Space2.TabIndex = 4;
            // 
            // navBarGroupControlContainer4
            // 
            this.navBarGroupControlContainer4.Controls.Add(this.treeList_TaskList);
            this.navBarGroupControlContainer4.Controls.Add(this.lb_Space1);
            this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
            this.navBarGroupControlContainer4.Size = new System.Drawing.Size(208, 149);
            this.navBarGroupControlContainer4.TabIndex = 0;
            // 
            // treeList_TaskList
            // 
            this.treeList_TaskList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeList_TaskList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2});
            this.treeList_TaskList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_TaskList.Font = new System.Drawing.Font("Arial", 8.25F);
            this.treeList_TaskList.Location = new System.Drawing.Point(0, 8);
            this.treeList_TaskList.MenuManager = this.barManager;
            this.treeList_TaskList.Name = "treeList_TaskList";
            this.treeList_TaskList.OptionsView.ShowColumns = false;
            this.treeList_TaskList.OptionsView.ShowHorzLines = false;
            this.treeList_TaskList.OptionsView.ShowIndicator = false;
            this.treeList_TaskList.OptionsView.ShowVertLines = false;
            this.treeList_TaskList.SelectImageList = this.imageCollection1;
            this.treeList_TaskList.Size = new System.Drawing.Size(208, 141);
            this.treeList_TaskList.StateImageList = this.imageCollection1;
            this.treeList_TaskList.TabIndex = 2;
            this.treeList_TaskList.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Percent50;
            this.treeList_TaskList.Click += new System.EventHandler(this.treeList_Click);
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn1";
            this.treeListColumn2.FieldName = "MenuItem";
            this.treeListColumn2.MinWidth = 49;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.OptionsColumn.AllowMove = false;
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.OptionsColumn.AllowSize = false;
            this.treeListColumn2.OptionsColumn.AllowSort = false;
            this.treeListColumn2.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            // 
            // lb_Space1
            // 
            this.lb_Space1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_Space1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Space1.Location = new System.Drawing.Point(0, 0);
            this.lb_Space1.Name = "lb_Space1";
            this.lb_Space1.Size = new System.Drawing.Size(208, 8);
            this.lb_Space1.TabIndex = 3;
            // 
            // nbg_TaskList
            // 
            this.nbg_TaskList.Caption = "งาน";
            this.nbg_TaskList.ControlContainer = this.navBarGroupControlContainer4;
            this.nbg_TaskList.Expanded = true;
            this.nbg_TaskList.GroupClientHeight = 150;
            this.nbg_TaskList.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_TaskList.Name = "nbg_TaskList";
            this.nbg_TaskList.Tag = "%TaskList";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(250, 391);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(250, 391);
            this.navBarGroupControlContainer3.TabIndex = 2;
            // 
            // navBarGroupControlContainer5
            // 
            this.navBarGroupControlContainer5.Name = "navBarGroupControlContainer5";
            this.navBarGroupControlContainer5.Size = new System.Drawing.Size(277, 381);
            this.navBarGroupControlContainer5.TabIndex = 4;
            // 
            // navBarGroupControlContainer6
            // 
            this.navBarGroupControlContainer6.Name = "navBarGroupControlContainer6";
            this.navBarGroupControlContainer6.Size = new System.Drawing.Size(277, 381);
            this.navBarGroupControlContainer6.TabIndex = 5;
            // 
            // navBarGroupControlContainer8
            // 
            this.navBarGroupControlContainer8.Name = "navBarGroupControlContainer8";
            this.navBarGroupControlContainer8.Size = new System.Drawing.Size(277, 381);
            this.navBarGroupControlContainer8.TabIndex = 7;
            // 
            // nbg_Company
            // 
            this.nbg_Company.Caption = "บริษัท";
            this.nbg_Company.ControlContainer = this.navBarGroupControlContainer1;
            this.nbg_Company.GroupClientHeight = 350;
            this.nbg_Company.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_Company.Name = "nbg_Company";
            this.nbg_Company.Tag = "%Company";
            // 
            // nbg_Supplier
            // 
            this.nbg_Supplier.Caption = "ผู้จำหน่าย";
            this.nbg_Supplier.ControlContainer = this.navBarGroupControlContainer3;
            this.nbg_Supplier.GroupClientHeight = 80;
            this.nbg_Supplier.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_Supplier.Name = "nbg_Supplier";
            this.nbg_Supplier.Tag = "%Supplier";
            // 
            // nbg_Inventory
            // 
            this.nbg_Inventory.Caption = "สินค้า";
            this.nbg_Inventory.ControlContainer = this.navBarGroupControlContainer5;
            this.nbg_Inventory.GroupClientHeight = 80;
            this.nbg_Inventory.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_Inventory.Name = "nbg_Inventory";
            this.nbg_Inventory.Tag = "%Inventory";
            // 
            // nbg_POS
            // 
            this.nbg_POS.Caption = "พอส";
            this.nbg_POS.ControlContainer = this.navBarGroupControlContainer6;
            this.nbg_POS.GroupClientHeight = 80;
            this.nbg_POS.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_POS.Name = "nbg_POS";
            this.nbg_POS.Tag = "%POS";
            // 
            // nbg_Report
            // 
            this.nbg_Report.Caption = "รายงาน";
            this.nbg_Report.ControlContainer = this.navBarGroupControlContainer8;
            this.nbg_Report.GroupClientHeight = 80;
            this.nbg_Report.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_Report.Name = "nbg_Report";
            this.nbg_Report.Tag = "%Report";
            this.nbg_Report.Visible = false;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Appearance.BackColor = System.Drawing.Color.Gray;
            this.splitterControl1.Appearance.Options.UseBackColor = true;
            this.splitterControl1.Location = new System.Drawing.Point(254, 108);
            this.splitterControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.splitterControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(4, 612);
            this.splitterControl1.TabIndex = 45;
            this.splitterControl1.TabStop = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelBanner);
            this.panelControl1.Controls.Add(this.standaloneBarDockControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1207, 108);
            this.panelControl1.TabIndex = 22;
            // 
            // panelBanner
            // 
            this.panelBanner.Appearance.BackColor = System.Drawing.Color.White;
            this.panelBanner.Appearance.Options.UseBackColor = true;
            this.panelBanner.Controls.Add(this.labelControl1);
            this.panelBanner.Controls.Add(this.lc_CompanyName);
            this.panelBanner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBanner.Location = new System.Drawing.Point(0, 0);
            this.panelBanner.Name = "panelBanner";
            this.panelBanner.Size = new System.Drawing.Size(1207, 60);
            this.panelBanner.TabIndex = 3;
            // 
            // lc_CompanyName
            // 
            this.lc_CompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lc_CompanyName.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_CompanyName.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lc_CompanyName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lc_CompanyName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_CompanyName.Location = new System.Drawing.Point(537, 22);
            this.lc_CompanyName.Name = "lc_CompanyName";
            this.lc_CompanyName.Size = new System.Drawing.Size(656, 23);
            this.lc_CompanyName.TabIndex = 2;
            this.lc_CompanyName.Text = "Company Name";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(6, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(350, 45);
            this.labelControl1.TabIndex = 3;
            // 
            // frmMain
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 746);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ELVOTOR.net V12";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).EndInit();
            this.navBarControl2.ResumeLayout(false);
            this.navBarGroupControlContainer12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_ItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.navBarGroupControlContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_TaskList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBanner)).EndInit();
            this.panelBanner.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
