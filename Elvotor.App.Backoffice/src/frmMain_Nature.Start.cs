/*
 * Builds and tears down the main back-office window around two events wired in the constructor.
 * The constructor lets the Designer code create the controls, keeps the licence read from
 * PxBaseBackoffice, and hooks Load and FormClosing. Load first creates and gates the menus, then
 * appends the language and skin submenus, sets captions, status bar, edition and company name,
 * attaches shared handlers to both side tree lists, restores the nav bar and subscribes to
 * language changes. FormClosing undoes that subscription and saves the nav bar, mirroring the last
 * steps of Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Base.Backoffice;
using Elvotor.Base.Master;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Resource;

namespace Elvotor.App.Backoffice
{
    /// <summary>
    /// The main window's start: the Designer's controls, then (on Load) the icons, the document
    /// menus built from the user's rights and the licence, the feature and right gating, the
    /// captions of the current language, the status bar, the language and skin menus, the nav
    /// bar's saved group and the Reminders when they show on start. On close the nav bar's
    /// group is saved.
    /// </summary>
    public partial class frmMain_Nature
    {
        #region Fields

        /// <summary>
        /// Holds the Designer's non-control components and stays null unless InitializeComponent
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private List<LinkPersistInfo> apLinkInfo;
        private List<LinkPersistInfo> arLinkInfo;
        private List<LinkPersistInfo> stLinkInfo;
        /// <summary>
        /// When this is null, Load shows PxTrialVersion's edition name in the status bar instead of
        /// the licence Edition.
        /// </summary>
        private PxLicenseInfo licInfo;
        private frmActiveContent fActiveContent;
        private TreeListNode taskList_HotTrackNode;
        private TreeListNode itemList_HotTrackNode;

        #endregion

        /// <summary>
        /// Only wires up the form, so the menu building and the company lookup run when the window
        /// is first loaded, not when it is created.
        /// </summary>
        public frmMain_Nature()
        {
            // Must come first, because every designer field that the Load handler touches is null
            // until it has run.
            InitializeComponent();

            // Read once here and kept for the edition caption that Load sets.
            this.licInfo = PxBaseBackoffice.LicenseInfo;
            this.Load += new EventHandler(frmMain_Nature_Load);
            // FormClosing fires before the form is disposed, so the nav bar save in this handler
            // still finds navBarControl1 alive.
            this.FormClosing += new FormClosingEventHandler(frmMain_Nature_FormClosing);
        }

        private void frmMain_Nature_Load(object sender, EventArgs e)
        {
            // LoadIcons and CreateDocMenuItems run before VisibleFeatureMenu and EnableUserMenu,
            // so the feature and right checks run over the document menu items already added.
            LoadIcons();
            CreateDocMenuItems();
            VisibleFeatureMenu();
            EnableUserMenu();

            // Appends whatever list PxResource builds against this barManager, with no check for
            // items already present.
            bsi_Language.LinksPersistInfo.AddRange(PxResource.CreateBarItemLanguageMenu(barManager));
            // One check item per skin in SkinManager.Default.Skins, each created unchecked, so no
            // skin shows a tick until one is clicked; with three skins, three items are appended
            // in the manager's order.
            foreach (SkinContainer skin in SkinManager.Default.Skins)
            {
                BarCheckItem item = barManager.Items.CreateCheckItem(skin.SkinName, false);
                // The skin name is kept in Tag because skin_ItemClick reads it back from there to
                // apply the skin.
                item.Tag = skin.SkinName;
                item.ItemClick += new ItemClickEventHandler(skin_ItemClick);
                bsi_CustomizeSkins.LinksPersistInfo.Add(new LinkPersistInfo(item));
            }

            // Runs after all menu items above exist, and runs again on every LanguageChanged
            // through Language_Changed, so the caption code is called more than once per form.
            ChangeCaptions();
            UpdateStatusBar();
            // With licInfo null the caption comes from PxTrialVersion.GetEditionName(); otherwise
            // it is the text of the licence Edition.
            barStaticItem_Edition.Caption = licInfo != null ? licInfo.Edition.ToString() : PxTrialVersion.GetEditionName();
            lc_CompanyName.Text = PxBaseMas.Company.GetCompanyName();

            // Both side lists share one handler per event, so a change in treeList_MouseMove,
            // treeList_MouseLeave or treeList_NodeCellStyle affects both lists alike.
            treeList_TaskList.MouseMove += new MouseEventHandler(treeList_MouseMove);
            treeList_ItemList.MouseMove += new MouseEventHandler(treeList_MouseMove);
            treeList_TaskList.MouseLeave += new EventHandler(treeList_MouseLeave);
            treeList_ItemList.MouseLeave += new EventHandler(treeList_MouseLeave);
            treeList_TaskList.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(treeList_NodeCellStyle);
            treeList_ItemList.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(treeList_NodeCellStyle);

            // Restores the nav bar state that FormClosing writes back with the matching Save call
            // on the same control.
            PxBaseBackoffice.NavBar.Load(navBarControl1);
            // The event is reached through the PxResource type rather than this form, so it
            // outlives the window; FormClosing removes the handler again.
            PxResource.LanguageChanged += new EventHandler(Language_Changed);

            // PerformClick raises the button's ItemClick as a user click would, so opening the
            // Reminders at start-up and from the menu share one path.
            if (frmActiveContent.GetAutoShowSetting())
            {
                bbi_RemindersNActiveContent.PerformClick();
            }
        }

        private void frmMain_Nature_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate removes the earlier one because delegates compare equal by target and
            // method; without this the closed form would stay referenced and keep receiving
            // language changes.
            PxResource.LanguageChanged -= new EventHandler(Language_Changed);
            // Runs on every close attempt, including one that another FormClosing handler cancels.
            PxBaseBackoffice.NavBar.Save(navBarControl1);
        }

        /// <summary>
        /// Menu, nav bar and side-list captions in the current language.
        /// </summary>
        private void ChangeCaptions()
        {
            // Menu bar, then nav bar, then the two side lists starting from their root node
            // collections; Language_Changed reuses this exact sequence.
            ChangeMenuBarCaption();
            ChangeNavBarCaption(navBarControl1);
            ChangeTreeListNodeCaption(treeList_TaskList.Nodes);
            ChangeTreeListNodeCaption(treeList_ItemList.Nodes);
        }

        private void Language_Changed(object sender, EventArgs e)
        {
            // Sender and arguments are ignored, so any language change redoes all captions.
            ChangeCaptions();
        }

        private void skin_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads back the skin name that Load stored in the item's Tag.
            defaultLookAndFeel1.LookAndFeel.SetSkinStyle(e.Item.Tag.ToString());
            // Leaves only the clicked item ticked: clicking the second of three items gives false,
            // true, false. The cast expects every link in the submenu to be a BarCheckItem, as the
            // items added in Load are.
            foreach (BarItemLink link in bsi_CustomizeSkins.ItemLinks)
            {
                ((BarCheckItem)link.Item).Checked = link.Item == e.Item;
            }
        }

        #region Designer fields

        /// <summary>
        /// These are assigned by InitializeComponent; until it runs, each holds null.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem bsi_File;
        private DevExpress.XtraBars.BarButtonItem bbi_UserAccount;
        private DevExpress.XtraBars.BarButtonItem bbi_ChangePassword;
        private DevExpress.XtraBars.BarButtonItem bbi_BackupDatabase;
        /// <summary>
        /// Filled at Load with one check item per skin; skin_ItemClick ticks the one clicked and
        /// clears the rest.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem bsi_CustomizeSkins;
        private DevExpress.XtraBars.BarButtonItem bbi_Exit;
        private DevExpress.XtraBars.BarSubItem bsi_Edit;
        private DevExpress.XtraBars.BarSubItem bsi_View;
        private DevExpress.XtraBars.BarSubItem bbi_TabbedMdi_HeaderLocation;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarSubItem bsi_Company;
        private DevExpress.XtraBars.BarButtonItem bbi_CompanyInfo;
        private DevExpress.XtraBars.BarButtonItem bbi_ConfigPolicy;
        private DevExpress.XtraBars.BarSubItem bbi_SupportList;
        private DevExpress.XtraBars.BarButtonItem bbi_BranchGroups;
        private DevExpress.XtraBars.BarButtonItem bbi_EmployeeGroups;
        private DevExpress.XtraBars.BarButtonItem bbi_CustomerGroups;
        private DevExpress.XtraBars.BarButtonItem bbi_SupplierGroups;
        private DevExpress.XtraBars.BarButtonItem bbi_IncomeGroups;
        private DevExpress.XtraBars.BarButtonItem bbi_ExpenseGroups;
        private DevExpress.XtraBars.BarButtonItem bbi_UnitMeasure;
        private DevExpress.XtraBars.BarButtonItem bbi_BankName;
        private DevExpress.XtraBars.BarButtonItem bbi_JobTitle;
        private DevExpress.XtraBars.BarButtonItem bbi_TypeOfCreditCard;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarButtonItem bbi_TypeOfAsset;
        private DevExpress.XtraBars.BarButtonItem bbi_AreaSale;
        private DevExpress.XtraBars.BarButtonItem bbi_PaymentTerm;
        private DevExpress.XtraBars.BarButtonItem bbi_QuoteStatus;
        private DevExpress.XtraBars.BarButtonItem bbi_PettyCashStatus;
        private DevExpress.XtraBars.BarButtonItem bbi_Branchs;
        private DevExpress.XtraBars.BarButtonItem bbi_IncomeCode;
        private DevExpress.XtraBars.BarButtonItem bbi_ExpenseCode;
        private DevExpress.XtraBars.BarSubItem bsi_NewInCompany;
        private DevExpress.XtraBars.BarButtonItem bbi_NewProduct;
        private DevExpress.XtraBars.BarButtonItem bbi_NewCustomer;
        private DevExpress.XtraBars.BarButtonItem bbi_NewSupplier;
        private DevExpress.XtraBars.BarButtonItem bbi_NewEmployee;
        private DevExpress.XtraBars.BarButtonItem bbi_QuickStart;
        /// <summary>
        /// Clicked from code at Load when frmActiveContent's auto-show setting returns true.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbi_RemindersNActiveContent;
        private DevExpress.XtraBars.BarButtonItem bbi_PrintCompanyMap;
        private DevExpress.XtraBars.BarButtonItem bbi_DocumentSetting;
        private DevExpress.XtraBars.BarButtonItem bbi_Employees;
        private DevExpress.XtraBars.BarSubItem bsi_Customer;
        private DevExpress.XtraBars.BarSubItem bsi_NewInCustomer;
        private DevExpress.XtraBars.BarButtonItem bbi_Customers;
        private DevExpress.XtraBars.BarSubItem bsi_CRM;
        private DevExpress.XtraBars.BarButtonItem bbi_MemberCardTypeSetting;
        private DevExpress.XtraBars.BarButtonItem bbi_PointPeriodSetting;
        private DevExpress.XtraBars.BarButtonItem bbi_PointPromotionSetting;
        private DevExpress.XtraBars.BarButtonItem bbi_PointForGiftSetting;
        private DevExpress.XtraBars.BarButtonItem bbi_PointForDiscountSetting;
        private DevExpress.XtraBars.BarButtonItem bbi_EditPointSetting;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem bbi_TargetForBranch;
        private DevExpress.XtraBars.BarButtonItem bbi_TargetForEmployee;
        private DevExpress.XtraBars.BarSubItem bsi_Supplier;
        private DevExpress.XtraBars.BarButtonItem bbi_SupplierHome;
        private DevExpress.XtraBars.BarSubItem bsi_NewInSupplier;
        private DevExpress.XtraBars.BarButtonItem bbi_Suppliers;
        private DevExpress.XtraBars.BarButtonItem bbi_ReorderItems;
        private DevExpress.XtraBars.BarSubItem bsi_Inventory;
        private DevExpress.XtraBars.BarButtonItem bbi_InventoryHome;
        private DevExpress.XtraBars.BarSubItem bsi_NewInInventory;
        private DevExpress.XtraBars.BarButtonItem bbi_Products;
        private DevExpress.XtraBars.BarSubItem bsi_FashionShop;
        private DevExpress.XtraBars.BarButtonItem bs_ColorSetting;
        private DevExpress.XtraBars.BarButtonItem bsi_SizeSetting;
        private DevExpress.XtraBars.BarButtonItem bsi_ProductModel;
        private DevExpress.XtraBars.BarButtonItem bbi_ChangeProductPrice;
        private DevExpress.XtraBars.BarButtonItem bei_AccountSN;
        private DevExpress.XtraBars.BarButtonItem bbi_ReorderPointSetting;
        private DevExpress.XtraBars.BarButtonItem bbi_StockReprocess;
        private DevExpress.XtraBars.BarButtonItem bbi_PrintBarcodeSticker;
        private DevExpress.XtraBars.BarButtonItem bbi_PrintShelfLabel;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem bbi_DataCollector_SentLookup;
        private DevExpress.XtraBars.BarButtonItem bbi_DataCollector_ReadData;
        private DevExpress.XtraBars.BarButtonItem bbi_OpeningBalanceSetting;
        private DevExpress.XtraBars.BarSubItem bsi_POS;
        private DevExpress.XtraBars.BarButtonItem bbi_POSHome;
        private DevExpress.XtraBars.BarButtonItem bbi_POSTerminalSetting;
        private DevExpress.XtraBars.BarButtonItem bbi_PromotionSetting;
        private DevExpress.XtraBars.BarButtonItem bbi_POSFormPrint;
        private DevExpress.XtraBars.BarButtonItem bbi_TouchPanelThemeSetting;
        private DevExpress.XtraBars.BarButtonItem bbi_EJournal;
        private DevExpress.XtraBars.BarButtonItem bbi_POSBrowseReceive;
        private DevExpress.XtraBars.BarButtonItem bbi_POSBrowseFullTaxInvoice;
        private DevExpress.XtraBars.BarButtonItem bbi_POSBrowseCreditNote;
        private DevExpress.XtraBars.BarButtonItem bbi_POSFunctionLockSetting;
        private DevExpress.XtraBars.BarButtonItem bbi_POSConfig;
        private DevExpress.XtraBars.BarSubItem bsi_Report;
        private DevExpress.XtraBars.BarButtonItem bbi_GeneralReport;
        private DevExpress.XtraBars.BarButtonItem bbi_ExtraReport;
        private DevExpress.XtraBars.BarSubItem bsi_Help;
        private DevExpress.XtraBars.BarButtonItem bbi_Manual;
        private DevExpress.XtraBars.BarButtonItem bbi_GotoWebSupport;
        private DevExpress.XtraBars.BarButtonItem bbi_About;
        /// <summary>
        /// Receives the language items built by PxResource at Load.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem bsi_Language;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.BarButtonItem bbi_SiteConsole;
        private DevExpress.XtraBars.BarSubItem bsi_New;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Release;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_DBVersion;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Datasource;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Database;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_ElvotorDns;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_User;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_CostVisible;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem bsi_Banking;
        private DevExpress.XtraBars.BarButtonItem bbi_ChequeRev;
        private DevExpress.XtraBars.BarButtonItem bbi_DocCQ_DS;
        private DevExpress.XtraBars.BarButtonItem bbi_AccState;
        private DevExpress.XtraBars.BarButtonItem bbi_ChequePay;
        private DevExpress.XtraBars.BarButtonItem bbi_CheckWebUpdate;
        private DevExpress.XtraBars.BarButtonItem bbi_CoProCardTypeSetting;
        /// <summary>
        /// Set at Load from licInfo, or from the trial edition name when licInfo is null.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Edition;
        private DevExpress.XtraBars.BarSubItem bsi_EJournal;
        private DevExpress.XtraBars.BarButtonItem bbi_EJournalSetting;
        private DevExpress.XtraBars.BarButtonItem bbi_ServerAppPath;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Shows the company name fetched once at Load from PxBaseMas.Company.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lc_CompanyName;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Its state is loaded at Load and saved at FormClosing through PxBaseBackoffice.NavBar.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup nbg_Customer;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarControl navBarControl2;
        private DevExpress.XtraNavBar.NavBarGroup nbg_ItemList;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer12;
        /// <summary>
        /// Shares its MouseMove, MouseLeave and NodeCellStyle handlers with treeList_TaskList; its
        /// root nodes are recaptioned on each language change.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList_ItemList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lb_Space2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        /// <summary>
        /// Shares its MouseMove, MouseLeave and NodeCellStyle handlers with treeList_ItemList; its
        /// root nodes are recaptioned on each language change.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList_TaskList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.LabelControl lb_Space1;
        private DevExpress.XtraNavBar.NavBarGroup nbg_TaskList;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer5;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer6;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer8;
        private DevExpress.XtraNavBar.NavBarGroup nbg_Company;
        private DevExpress.XtraNavBar.NavBarGroup nbg_Supplier;
        private DevExpress.XtraNavBar.NavBarGroup nbg_Inventory;
        private DevExpress.XtraNavBar.NavBarGroup nbg_POS;
        private DevExpress.XtraNavBar.NavBarGroup nbg_Report;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraBars.BarButtonItem bbi_POS_DayEnd;

        #endregion
    }
}
