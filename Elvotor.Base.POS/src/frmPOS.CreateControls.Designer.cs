namespace Elvotor.Base.POS
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraTab;

    public partial class frmPOS
    {
        /// <summary>
        /// The sale screen's controls: this part makes every control, lays out the header, the
        /// banner, the bill panel, the right-hand tabs (touch panel and functions) and the item
        /// toolbar, wires the toolbar and skin menu, then hands on to Parts 2 to 5 (the touch
        /// pages, function buttons, item grid, input and nav bar, and the form itself).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOS));
            this.barManager1 = new BarManager(this.components);
            this.pmSkin = new PopupMenu(this.components);
            this.defaultLookAndFeel1 = new DefaultLookAndFeel(this.components);
            this.image_ItemFlag = new ImageCollection(this.components);
            this.panelControl2 = new PanelControl();
            this.dockManager1 = new DockManager(this.components);
            this.panelControl4 = new PanelControl();
            this.pc_Right = new PanelControl();
            this.gridItems = new GridControl();
            this.simpleButton31 = new SimpleButton();
            this.simpleButton32 = new SimpleButton();
            this.simpleButton33 = new SimpleButton();
            this.simpleButton34 = new SimpleButton();
            this.simpleButton35 = new SimpleButton();
            this.simpleButton36 = new SimpleButton();
            this.simpleButton37 = new SimpleButton();
            this.simpleButton38 = new SimpleButton();
            this.simpleButton39 = new SimpleButton();
            this.simpleButton40 = new SimpleButton();
            this.simpleButton41 = new SimpleButton();
            this.simpleButton42 = new SimpleButton();
            this.simpleButton43 = new SimpleButton();
            this.simpleButton44 = new SimpleButton();
            this.simpleButton45 = new SimpleButton();
            this.simpleButton46 = new SimpleButton();
            this.simpleButton47 = new SimpleButton();
            this.simpleButton48 = new SimpleButton();
            this.simpleButton49 = new SimpleButton();
            this.simpleButton50 = new SimpleButton();
            this.simpleButton51 = new SimpleButton();
            this.simpleButton52 = new SimpleButton();
            this.simpleButton53 = new SimpleButton();
            this.simpleButton54 = new SimpleButton();
            this.simpleButton55 = new SimpleButton();
            this.simpleButton56 = new SimpleButton();
            this.simpleButton57 = new SimpleButton();
            this.simpleButton58 = new SimpleButton();
            this.simpleButton59 = new SimpleButton();
            this.simpleButton60 = new SimpleButton();
            this.navBar = new NavBarControl();
            this.nbg_Customer = new NavBarGroup();
            this.nbi_MoneyInDrawer = new NavBarItem();
            this.nbi_OpenDrawer = new NavBarItem();
            this.nbi_SaleSummary = new NavBarItem();
            this.nbg_Invoice = new NavBarGroup();
            this.nbi_TranView = new NavBarItem();
            this.nbi_StockBalance = new NavBarItem();
            this.nbi_TranCopy = new NavBarItem();
            this.nbg_Drawer = new NavBarGroup();
            this.panelControl9 = new PanelControl();
            this.lc_TMCode = new LabelControl();
            this.lc_AbbDate = new LabelControl();
            this.lc_STName = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.lc_DisplayNetValue = new LabelControl();
            this.panelControl7 = new PanelControl();
            this.lc_CTName = new LabelControl();
            this.lc_MemberCardNo = new LabelControl();
            this.lc_DisplayQtyValue = new LabelControl();
            this.panelControl5 = new PanelControl();
            this.panelControl11 = new PanelControl();
            this.pc_Input = new PanelControl();
            this.te_Input = new TextEdit();
            this.viewItems = new AdvBandedGridView();
            this.PI_MPCode = new BandedGridColumn();
            this.PI_BCCode = new BandedGridColumn();
            this.PI_ItemNo = new BandedGridColumn();
            this.PI_MPName = new BandedGridColumn();
            this.PI_WH_Id = new BandedGridColumn();
            this.PI_Qty = new BandedGridColumn();
            this.PI_DPrice = new BandedGridColumn();
            this.PI_Vatable = new BandedGridColumn();
            this.PI_Price = new BandedGridColumn();
            this.PI_DiscountStr = new BandedGridColumn();
            this.PI_Total = new BandedGridColumn();
            this.PI_ItemVoided = new BandedGridColumn();
            this.panelControl6 = new PanelControl();
            this.lc_InputMessage = new LabelControl();
            this.lc_AbbNo_ = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.lc_AbbDate_ = new LabelControl();
            this.lc_AbbNo = new LabelControl();
            this.splitterControl1 = new SplitterControl();
            this.bar1 = new Bar();
            this.standaloneBarDockControl1 = new StandaloneBarDockControl();
            this.blbi_ItemList = new BarLargeButtonItem();
            this.blbi_TranCustomer = new BarLargeButtonItem();
            this.blbi_ItemQty = new BarLargeButtonItem();
            this.blbi_ItemPrice = new BarLargeButtonItem();
            this.blbi_ItemDiscount = new BarLargeButtonItem();
            this.blbi_ItemMenu = new BarSubItem();
            this.blbi_ItemVoid = new BarLargeButtonItem();
            this.rImageComboBox_DPrice = new RepositoryItemImageComboBox();
            this.rImageComboBox_Vatable = new RepositoryItemImageComboBox();
            this.PI_PriceNo = new BandedGridColumn();
            this.rImageComboBox_PriceNo = new RepositoryItemImageComboBox();
            this.lc_TranMsg = new LabelControl();
            this.simpleButton80 = new SimpleButton();
            this.simpleButton81 = new SimpleButton();
            this.simpleButton82 = new SimpleButton();
            this.simpleButton77 = new SimpleButton();
            this.simpleButton79 = new SimpleButton();
            this.simpleButton74 = new SimpleButton();
            this.simpleButton75 = new SimpleButton();
            this.simpleButton76 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.simpleButton6 = new SimpleButton();
            this.simpleButton12 = new SimpleButton();
            this.simpleButton16 = new SimpleButton();
            this.simpleButton17 = new SimpleButton();
            this.simpleButton18 = new SimpleButton();
            this.simpleButton19 = new SimpleButton();
            this.sbClearInputText = new SimpleButton();
            this.simpleButton20 = new SimpleButton();
            this.simpleButton68 = new SimpleButton();
            this.simpleButton69 = new SimpleButton();
            this.simpleButton70 = new SimpleButton();
            this.simpleButton71 = new SimpleButton();
            this.simpleButton62 = new SimpleButton();
            this.simpleButton66 = new SimpleButton();
            this.simpleButton67 = new SimpleButton();
            this.simpleButton63 = new SimpleButton();
            this.simpleButton64 = new SimpleButton();
            this.simpleButton65 = new SimpleButton();
            this.sbKeyboard = new SimpleButton();
            this.sbSelectST = new SimpleButton();
            this.sbTranVoid = new SimpleButton();
            this.blbi_ItemWH = new BarLargeButtonItem();
            this.blbi_ItemVatable = new BarLargeButtonItem();
            this.blbi_ItemPriceNo = new BarLargeButtonItem();
            this.labelControl2 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.nbg_General = new NavBarGroup();
            this.nbi_DrawerCashIn = new NavBarItem();
            this.sbTranRecall = new SimpleButton();
            this.sbTranHold = new SimpleButton();
            this.nbi_DrawerCashOut = new NavBarItem();
            this.nbi_FullTaxInvoice = new NavBarItem();
            this.nbi_CreditNote = new NavBarItem();
            this.nbi_PublicRelation = new NavBarItem();
            this.nbi_TranRefund = new NavBarItem();
            this.nbi_TouchPanelTheme = new NavBarItem();
            this.nbi_SetCT = new NavBarItem();
            this.PI_Picture = new BandedGridColumn();
            this.rItemPictureEdit = new RepositoryItemPictureEdit();
            this.gridBand_Picture = new GridBand();
            this.gridBand_Main = new GridBand();
            this.toolTipController1 = new ToolTipController(this.components);
            this.nbg_PrepaidCard = new NavBarGroup();
            this.nbi_PrepaidCard_Tracking = new NavBarItem();
            this.nbi_PrepaidCard_Refill = new NavBarItem();
            this.nbi_PrepaidCard_New = new NavBarItem();
            this.blbi_InputRefNo = new BarLargeButtonItem();
            this.labelControl1 = new LabelControl();
            this.lc_DisplayRefNo = new LabelControl();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtp_TouchPanel = new XtraTabPage();
            this.pc_TouchPanel = new PanelControl();
            this.xtc_TouchPanel = new XtraTabControl();
            this.xtraTabPage3 = new XtraTabPage();
            this.simpleButton15 = new SimpleButton();
            this.xtraTabPage4 = new XtraTabPage();
            this.simpleButton106 = new SimpleButton();
            this.simpleButton107 = new SimpleButton();
            this.simpleButton108 = new SimpleButton();
            this.simpleButton109 = new SimpleButton();
            this.simpleButton110 = new SimpleButton();
            this.simpleButton111 = new SimpleButton();
            this.simpleButton112 = new SimpleButton();
            this.simpleButton113 = new SimpleButton();
            this.simpleButton114 = new SimpleButton();
            this.simpleButton115 = new SimpleButton();
            this.simpleButton116 = new SimpleButton();
            this.simpleButton117 = new SimpleButton();
            this.simpleButton118 = new SimpleButton();
            this.simpleButton119 = new SimpleButton();
            this.simpleButton120 = new SimpleButton();
            this.xtp_Function = new XtraTabPage();
            this.simpleButton87 = new SimpleButton();
            this.simpleButton88 = new SimpleButton();
            this.sb_DrawerCashOut = new SimpleButton();
            this.sb_DrawerCashIn = new SimpleButton();
            this.sb_MoneyInDrawer = new SimpleButton();
            this.sb_OpenDrawer = new SimpleButton();
            this.sb_Treatment = new SimpleButton();
            this.sb_PassportNo = new SimpleButton();
            this.simpleButton83 = new SimpleButton();
            this.sb_MemberApplicantOrRenew = new SimpleButton();
            this.sb_UsePointForGift = new SimpleButton();
            this.sb_SetCT = new SimpleButton();
            this.sb_PrintReport = new SimpleButton();
            this.sb_DrugLabel = new SimpleButton();
            this.simpleButton72 = new SimpleButton();
            this.simpleButton27 = new SimpleButton();
            this.sb_CreditNote = new SimpleButton();
            this.sb_FullTaxInvoice = new SimpleButton();
            this.sb_StockBalance = new SimpleButton();
            this.sb_PublicRelation = new SimpleButton();
            this.sb_SaleSummary = new SimpleButton();
            this.sb_TranView = new SimpleButton();
            this.sb_TranCopy = new SimpleButton();
            this.sb_TranRefund = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.nbi_PrintReport = new NavBarItem();
            this.nbi_Treatment = new NavBarItem();
            this.lc_EJournal = new LabelControl();
            this.nbi_UsePointForGift = new NavBarItem();
            this.lc_Printable = new LabelControl();
            this.image_Printable = new ImageCollection(this.components);
            this.lc_EJournalWriteStatus = new LabelControl();
            this.blbi_RemoveDiscount = new BarLargeButtonItem();
            this.lc_BranchName = new LabelControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.PanelBanner = new PanelControl();
            this.nbi_DrugLabel = new NavBarItem();
            this.cb_SpecialDisc = new CheckButton();
            this.cb_NoWindows = new CheckButton();
            this.nbi_PassportNo = new NavBarItem();
            this.lc_DisplayPassportNo = new LabelControl();
            this.labelControl3 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmSkin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.image_ItemFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelBanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_TouchPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtc_TouchPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rItemPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_PriceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_Vatable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_DPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Input.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.image_Printable)).BeginInit();
            this.panelControl9.SuspendLayout();
            this.PanelBanner.SuspendLayout();
            this.pc_Right.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.xtp_TouchPanel.SuspendLayout();
            this.pc_TouchPanel.SuspendLayout();
            this.xtc_TouchPanel.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtp_Function.SuspendLayout();
            this.panelControl5.SuspendLayout();
            this.panelControl6.SuspendLayout();
            this.panelControl11.SuspendLayout();
            this.panelControl4.SuspendLayout();
            this.pc_Input.SuspendLayout();
            this.panelControl7.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.blbi_ItemList,
            this.blbi_TranCustomer,
            this.blbi_ItemQty,
            this.blbi_ItemPrice,
            this.blbi_ItemDiscount,
            this.blbi_ItemMenu,
            this.blbi_ItemVoid,
            this.blbi_ItemWH,
            this.blbi_ItemVatable,
            this.blbi_ItemPriceNo,
            this.blbi_InputRefNo,
            this.blbi_RemoveDiscount});
            this.barManager1.MaxItemId = 12;
            // 
            // bar1
            // 
            this.bar1.BarName = "Items";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.blbi_ItemList),
            new LinkPersistInfo(this.blbi_TranCustomer),
            new LinkPersistInfo(this.blbi_ItemQty, true),
            new LinkPersistInfo(this.blbi_ItemPrice),
            new LinkPersistInfo(this.blbi_ItemDiscount),
            new LinkPersistInfo(this.blbi_ItemVoid),
            new LinkPersistInfo(this.blbi_ItemMenu, true)});
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Items";
            // 
            // blbi_ItemList .. blbi_RemoveDiscount
            // 
            this.blbi_ItemList.Caption = "รายการ";
            this.blbi_ItemList.Id = 0;
            this.blbi_ItemList.Name = "blbi_ItemList";
            this.blbi_ItemList.Tag = "%ItemList";
            this.blbi_ItemList.ItemClick += new ItemClickEventHandler(this.blbi_ItemList_ItemClick);
            this.blbi_TranCustomer.Caption = "ลูกค้า";
            this.blbi_TranCustomer.Id = 1;
            this.blbi_TranCustomer.Name = "blbi_TranCustomer";
            this.blbi_TranCustomer.Tag = "%Customer";
            this.blbi_TranCustomer.ItemClick += new ItemClickEventHandler(this.blbi_TranCustomer_ItemClick);
            this.blbi_ItemQty.Caption = "จำนวน";
            this.blbi_ItemQty.Id = 2;
            this.blbi_ItemQty.Name = "blbi_ItemQty";
            this.blbi_ItemQty.Tag = "%Qty";
            this.blbi_ItemQty.ItemClick += new ItemClickEventHandler(this.blbi_ItemQty_ItemClick);
            this.blbi_ItemPrice.Caption = "ราคา";
            this.blbi_ItemPrice.Id = 3;
            this.blbi_ItemPrice.Name = "blbi_ItemPrice";
            this.blbi_ItemPrice.Tag = "%Price";
            this.blbi_ItemPrice.ItemClick += new ItemClickEventHandler(this.blbi_ItemPrice_ItemClick);
            this.blbi_ItemDiscount.Caption = "ส่วนลด";
            this.blbi_ItemDiscount.Id = 4;
            this.blbi_ItemDiscount.Name = "blbi_ItemDiscount";
            this.blbi_ItemDiscount.Tag = "%Discount";
            this.blbi_ItemDiscount.ItemClick += new ItemClickEventHandler(this.blbi_ItemDiscount_ItemClick);
            this.blbi_ItemMenu.Caption = "อื่นๆ";
            this.blbi_ItemMenu.Id = 5;
            this.blbi_ItemMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.blbi_ItemPriceNo),
            new LinkPersistInfo(this.blbi_ItemVatable),
            new LinkPersistInfo(this.blbi_ItemWH),
            new LinkPersistInfo(this.blbi_RemoveDiscount, true),
            new LinkPersistInfo(this.blbi_InputRefNo, true)});
            this.blbi_ItemMenu.Name = "blbi_ItemMenu";
            this.blbi_ItemVoid.Caption = "ยกเลิกรายการ";
            this.blbi_ItemVoid.Id = 6;
            this.blbi_ItemVoid.Name = "blbi_ItemVoid";
            this.blbi_ItemVoid.Tag = "%ItemVoid";
            this.blbi_ItemVoid.ItemClick += new ItemClickEventHandler(this.blbi_ItemVoid_ItemClick);
            this.blbi_ItemWH.Caption = "คลังสินค้า";
            this.blbi_ItemWH.Id = 7;
            this.blbi_ItemWH.Name = "blbi_ItemWH";
            this.blbi_ItemWH.ItemClick += new ItemClickEventHandler(this.blbi_ItemWH_ItemClick);
            this.blbi_ItemVatable.Caption = "ภาษี";
            this.blbi_ItemVatable.Id = 8;
            this.blbi_ItemVatable.Name = "blbi_ItemVatable";
            this.blbi_ItemVatable.ItemClick += new ItemClickEventHandler(this.blbi_ItemVatable_ItemClick);
            this.blbi_ItemPriceNo.Caption = "ระดับราคา";
            this.blbi_ItemPriceNo.Id = 9;
            this.blbi_ItemPriceNo.Name = "blbi_ItemPriceNo";
            this.blbi_ItemPriceNo.ItemClick += new ItemClickEventHandler(this.blbi_ItemPriceNo_ItemClick);
            this.blbi_InputRefNo.Caption = "เลขที่อ้างอิง";
            this.blbi_InputRefNo.Id = 10;
            this.blbi_InputRefNo.Name = "blbi_InputRefNo";
            this.blbi_InputRefNo.ItemClick += new ItemClickEventHandler(this.bbi_InputRefNo_ItemClick);
            this.blbi_RemoveDiscount.Caption = "ลบส่วนลด";
            this.blbi_RemoveDiscount.Id = 11;
            this.blbi_RemoveDiscount.Name = "blbi_RemoveDiscount";
            this.blbi_RemoveDiscount.ItemClick += new ItemClickEventHandler(this.blbi_RemoveDiscount_ItemClick);
            // 
            // barDockControls
            // 
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.standaloneBarDockControl1.Dock = DockStyle.Fill;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // dockManager1, pmSkin, image_ItemFlag, defaultLookAndFeel1
            // 
            this.dockManager1.Form = this;
            this.pmSkin.Manager = this.barManager1;
            this.pmSkin.Name = "pmSkin";
            this.pmSkin.Popup += new System.EventHandler(this.popupMenuSkin_Popup);
            this.image_ItemFlag.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("image_ItemFlag.ImageStream")));
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2010 Blue";
            // 
            // panelControl2: branch, terminal, work date and cashier
            // 
            this.panelControl2.Appearance.BackColor = Color.SkyBlue;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.lc_EJournalWriteStatus);
            this.panelControl2.Controls.Add(this.lc_EJournal);
            this.panelControl2.Controls.Add(this.lc_STName);
            this.panelControl2.Controls.Add(this.lc_BranchName);
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Location = new Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(1008, 25);
            this.panelControl2.TabIndex = 0;
            this.lc_BranchName.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lc_BranchName.Cursor = Cursors.Hand;
            this.lc_BranchName.Location = new Point(8, 5);
            this.lc_BranchName.Name = "lc_BranchName";
            this.lc_BranchName.Size = new Size(300, 16);
            this.lc_STName.Appearance.Font = new Font("Tahoma", 9.75F);
            this.lc_STName.Location = new Point(320, 5);
            this.lc_STName.Name = "lc_STName";
            this.lc_STName.Size = new Size(300, 16);
            this.lc_EJournal.Location = new Point(900, 5);
            this.lc_EJournal.Name = "lc_EJournal";
            this.lc_EJournal.Size = new Size(60, 16);
            this.lc_EJournal.Text = "E-Journal";
            this.lc_EJournalWriteStatus.AutoSizeMode = LabelAutoSizeMode.None;
            this.lc_EJournalWriteStatus.Location = new Point(964, 7);
            this.lc_EJournalWriteStatus.Name = "lc_EJournalWriteStatus";
            this.lc_EJournalWriteStatus.Size = new Size(12, 12);
            // 
            // PanelBanner: the scrolling text
            // 
            this.PanelBanner.Appearance.BackColor = Color.FromArgb(192, 255, 255);
            this.PanelBanner.Appearance.BackColor2 = Color.DodgerBlue;
            this.PanelBanner.Appearance.Options.UseBackColor = true;
            this.PanelBanner.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelBanner.Dock = DockStyle.Top;
            this.PanelBanner.Location = new Point(0, 25);
            this.PanelBanner.Name = "PanelBanner";
            this.PanelBanner.Size = new Size(1008, 36);
            this.PanelBanner.TabIndex = 1;
            // 
            // panelControl9: bill number, date and net value
            // 
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.lc_TranMsg);
            this.panelControl9.Controls.Add(this.lc_DisplayNetValue);
            this.panelControl9.Controls.Add(this.lc_AbbDate);
            this.panelControl9.Controls.Add(this.lc_AbbDate_);
            this.panelControl9.Controls.Add(this.lc_AbbNo);
            this.panelControl9.Controls.Add(this.lc_AbbNo_);
            this.panelControl9.Controls.Add(this.lc_TMCode);
            this.panelControl9.Controls.Add(this.labelControl12);
            this.panelControl9.Controls.Add(this.labelControl14);
            this.panelControl9.Dock = DockStyle.Top;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new Size(412, 64);
            this.panelControl9.TabIndex = 2;
            this.labelControl12.Location = new Point(8, 6);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "จุดขาย";
            this.labelControl12.Tag = "%Terminal";
            this.lc_TMCode.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lc_TMCode.Location = new Point(70, 5);
            this.lc_TMCode.Name = "lc_TMCode";
            this.lc_AbbNo_.Location = new Point(8, 24);
            this.lc_AbbNo_.Name = "lc_AbbNo_";
            this.lc_AbbNo_.Text = "เลขที่บิล";
            this.lc_AbbNo_.Tag = "%BillNo";
            this.lc_AbbNo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lc_AbbNo.Location = new Point(70, 23);
            this.lc_AbbNo.Name = "lc_AbbNo";
            this.lc_AbbDate_.Location = new Point(8, 42);
            this.lc_AbbDate_.Name = "lc_AbbDate_";
            this.lc_AbbDate_.Text = "วันที่";
            this.lc_AbbDate_.Tag = "%Date";
            this.lc_AbbDate.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lc_AbbDate.Location = new Point(70, 41);
            this.lc_AbbDate.Name = "lc_AbbDate";
            this.labelControl14.Location = new Point(180, 6);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "ยอดสุทธิ";
            this.labelControl14.Tag = "%Net";
            this.lc_DisplayNetValue.Appearance.Font = new Font("Tahoma", 26F, FontStyle.Bold);
            this.lc_DisplayNetValue.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lc_DisplayNetValue.AutoSizeMode = LabelAutoSizeMode.None;
            this.lc_DisplayNetValue.Location = new Point(180, 18);
            this.lc_DisplayNetValue.Name = "lc_DisplayNetValue";
            this.lc_DisplayNetValue.Size = new Size(224, 44);
            this.lc_DisplayNetValue.Text = "0.00";
            this.lc_TranMsg.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lc_TranMsg.Location = new Point(280, 2);
            this.lc_TranMsg.Name = "lc_TranMsg";
            this.lc_TranMsg.Visible = false;
            // 
            // pc_Right: touch panel and function tabs above the sale buttons
            // 
            this.pc_Right.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_Right.Controls.Add(this.xtraTabControl1);
            this.pc_Right.Controls.Add(this.panelControl5);
            this.pc_Right.Dock = DockStyle.Right;
            this.pc_Right.Location = new Point(412, 61);
            this.pc_Right.Name = "pc_Right";
            this.pc_Right.Size = new Size(596, 659);
            this.pc_Right.TabIndex = 3;
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtp_TouchPanel;
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtp_TouchPanel, this.xtp_Function });
            this.xtp_TouchPanel.Controls.Add(this.pc_TouchPanel);
            this.xtp_TouchPanel.Name = "xtp_TouchPanel";
            this.xtp_TouchPanel.Text = "Touch";
            this.pc_TouchPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_TouchPanel.Controls.Add(this.xtc_TouchPanel);
            this.pc_TouchPanel.Controls.Add(this.panelControl1);
            this.pc_TouchPanel.Dock = DockStyle.Fill;
            this.pc_TouchPanel.Name = "pc_TouchPanel";
            this.xtp_Function.Name = "xtp_Function";
            this.xtp_Function.Text = "Function";
            this.xtc_TouchPanel.Dock = DockStyle.Fill;
            this.xtc_TouchPanel.Name = "xtc_TouchPanel";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
