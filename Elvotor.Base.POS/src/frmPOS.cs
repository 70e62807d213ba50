/*
 * Runs licence checks for a point-of-sale form, keeps them running while the form is open, and
 * manages a scrolling banner and a cash-drawer wait dialog. InitializeElvotorLicense takes one of
 * two paths. The trial path checks expiry unless a custom config flag is set. The licensed path
 * connects a PxDataAlertor to the database, limits pool clients and POS terminals, and starts
 * licTimer to re-read licence rows on a schedule. The alertor event, the first load and each timer
 * tick all hand a DataTable to CheckMessage, which keeps the first row as licInfo and enforces the
 * branch-pool limit. Cross-thread callers are moved onto the UI thread before the form is touched,
 * and power events pause and resume licTimer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;

using ScrollingTextControl;

using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Forms;


namespace Elvotor.Base.POS
{
    public partial class frmPOS : Form
    {
        #region private declare

        /// <summary>
        /// Created only on the licensed path of InitializeElvotorLicense, so it stays null under a
        /// trial licence, and alertor_LoadMessages must not run then.
        /// </summary>
        private PxDataAlertor alertor;
        /// <summary>
        /// Replaced by CheckMessage with a new PxLicenseInfo built from the first licence row each
        /// time messages are read.
        /// </summary>
        private PxLicenseInfo licInfo;
        private PxBasePOS.BaseAbb abb;
        private PxDb db;
        private PxData data;

        public Image ViewImage = null;

        private PxBasePOS.SoundChangedCash soundChangedCash;

        private AdvBandedGridView gridViewItem;
        private bool InProcessEndTran;

        private ScrollingText scrlText;
        private Image gridBackgroundImage = null;

        private bool pressFunctionShortCut;

        private bool showCT;

        /// <summary>
        /// Picks the trial or licensed path from PxTrialVersion.IsTrialVersion. Any limit that is
        /// broken is passed to PxLicenseInfo.LicenseError; the code here does not stop on its own
        /// after that call.
        /// </summary>
        private void InitializeElvotorLicense()
        {
            //Check License Information...
            if (PxTrialVersion.IsTrialVersion)
            {
                // Trial Version
                PxTrialVersion.SetEdition();
                // Runs after SetEdition, so the edition in use is the one just set.
                PxTrialVersion.GetEditionName();
                //Database

                PxTrialVersion.SetData(PxBasePOS.Db);
                // When the custom config flag is set, the company name is updated without checking
                // whether the trial period has ended.
                if (PxConfigDb.IsCustom_Dradato)
                {
                    PxTrialVersion.UpdateCompanyName();
                }
                else
                {
                    // An expired trial raises TrialPeriodOver; otherwise the company name is
                    // updated as in the custom case.
                    if (PxTrialVersion.IsExpired)
                        PxLicenseInfo.LicenseError(PxLicenseInfo.ErrorTypes.TrialPeriodOver);
                    else
                        PxTrialVersion.UpdateCompanyName();
                }
            }
            else
            {
                // The alertor uses the same connection string as PxBasePOS.Db, so alerts come from
                // the database this POS is working on.
                alertor = new PxDataAlertor(PxBasePOS.Db.Connection.ConnectionString);
                // The handler is attached before the first load, so a message that arrives during
                // startup still reaches CheckMessage.
                alertor.OnNewMessage += new PxDataAlertor.NewMessage(alertor_OnNewMessage);
                // Loads licence rows once at startup instead of waiting for the first alert or
                // timer tick.
                this.alertor_LoadMessages();

                // POOL Application
                if (PxShare.IsPoolApplication)
                {
                    // Pool clients are counted under the head office id, not the branch, and this
                    // machine is identified by its machine name.
                    PxClientConnectedInfo cci = new PxClientConnectedInfo(PxBaseMas.Company.HeadOffice.Id, PxBasePOS.Db);
                    string cn = System.Environment.MachineName;
                    if (cci.ExistsInPOOL(cn)) // มีในฐนข้อมูลแล้ว
                    {
                        // A machine already listed always logs in first and is then checked with
                        // ">". With a limit of 5 and a count of 5, it stays; at 6 it gets
                        // NumberOfPOOLIsFull.
                        cci.UpdateClientLogin(cn, true);
                        if (cci.ExistsClientRunPOOLCount > PxLicenseInfo.Features.NumberOfClientRunPOOL)
                            // จำนวน Client มากกว่าที่กำหนดไว้
                            PxLicenseInfo.LicenseError(PxLicenseInfo.ErrorTypes.NumberOfPOOLIsFull);
                    }
                    else // ยังไม่มีในฐนข้อมูล
                    {
                        // A new machine is only logged in while the count is strictly below the
                        // limit. With a limit of 5 and a count of 5, it is refused with
                        // NumberOfPOOLIsFull.
                        if (cci.ExistsClientRunPOOLCount < PxLicenseInfo.Features.NumberOfClientRunPOOL) // จำนวน Client ยังน้อยกว่าที่กำหนดไว้
                            cci.UpdateClientLogin(cn, true);
                        else
                            // จำนวน Client มากกว่าที่กำหนดไว้
                            PxLicenseInfo.LicenseError(PxLicenseInfo.ErrorTypes.NumberOfPOOLIsFull);
                    }
                }

                //Not Trial Version
                int cr = PxBasePOS.GetTableTM(PxBasePOS.CurrentSession.BH_Id).Rows.Count;
                // Compares the terminal rows for the current branch with the licensed POS count.
                // For example, 4 rows against a licence for 3 shows the message and then raises
                // the licence error with the same text.
                if (cr > PxLicenseInfo.Features.NumberOfPOS)
                {
                    string outMsg = "Number of POS license is over full! \n" +
                        "You has only " + PxLicenseInfo.Features.NumberOfPOS +
                        " POS License";

                    MessageBox.Show(outMsg, PxShare.ApplicationName,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    PxLicenseInfo.LicenseError(outMsg);
                }

                // The interval is set in milliseconds from a value in minutes. For example, 5
                // minutes gives 1000*60*5 = 300000.
                licTimer.Interval = 1000*60 * PxLicenseInfo.MessagePollingIntervalMinute;
                licTimer.Tick += new EventHandler(delegate
                {
                    // On each tick, pool mode reads the head office rows through the alertor.
                    // Other setups read the branch rows through PxBasePOS.Data, not through the
                    // alertor.
                    DataTable dtLCC;
                    if (PxShare.IsPoolApplication)
                        dtLCC = alertor.GetMessages(PxDataAlertor.GetSelectSQL_SYS_LCC(PxBaseMas.Company.HeadOffice.Id));
                    else
                        dtLCC = PxBasePOS.Data.GetDataTable(PxDataAlertor.GetSelectSQL_SYS_LCC(PxBasePOS.CurrentSession.BH_Id));
                    this.CheckMessage(dtLCC);
                });
                licTimer.Start();
                // SystemEvents.PowerModeChanged is a static event, so OnPowerChange keeps
                // receiving it while this form is subscribed.
                Microsoft.Win32.SystemEvents.PowerModeChanged += new Microsoft.Win32.PowerModeChangedEventHandler(OnPowerChange);
            }
        }

        #endregion

        #region Controls

        private IContainer components;
        private BarManager barManager1;
        private PopupMenu pmSkin;
        private DefaultLookAndFeel defaultLookAndFeel1;
        private ImageCollection image_ItemFlag;
        private PanelControl panelControl2;
        private DockManager dockManager1;
        private PanelControl panelControl4;
        private PanelControl pc_Right;
        private GridControl gridItems;
        private SimpleButton simpleButton31;
        private SimpleButton simpleButton32;
        private SimpleButton simpleButton33;
        private SimpleButton simpleButton34;
        private SimpleButton simpleButton35;
        private SimpleButton simpleButton36;
        private SimpleButton simpleButton37;
        private SimpleButton simpleButton38;
        private SimpleButton simpleButton39;
        private SimpleButton simpleButton40;
        private SimpleButton simpleButton41;
        private SimpleButton simpleButton42;
        private SimpleButton simpleButton43;
        private SimpleButton simpleButton44;
        private SimpleButton simpleButton45;
        private SimpleButton simpleButton46;
        private SimpleButton simpleButton47;
        private SimpleButton simpleButton48;
        private SimpleButton simpleButton49;
        private SimpleButton simpleButton50;
        private SimpleButton simpleButton51;
        private SimpleButton simpleButton52;
        private SimpleButton simpleButton53;
        private SimpleButton simpleButton54;
        private SimpleButton simpleButton55;
        private SimpleButton simpleButton56;
        private SimpleButton simpleButton57;
        private SimpleButton simpleButton58;
        private SimpleButton simpleButton59;
        private SimpleButton simpleButton60;
        private NavBarControl navBar;
        private NavBarGroup nbg_Customer;
        private NavBarItem nbi_MoneyInDrawer;
        private NavBarItem nbi_OpenDrawer;
        private NavBarItem nbi_SaleSummary;
        private NavBarGroup nbg_Invoice;
        private NavBarItem nbi_TranView;
        private NavBarItem nbi_StockBalance;
        private NavBarItem nbi_TranCopy;
        private NavBarGroup nbg_Drawer;
        private PanelControl panelControl9;
        private LabelControl lc_TMCode;
        private LabelControl lc_AbbDate;
        private LabelControl lc_STName;
        private LabelControl labelControl12;
        private LabelControl lc_DisplayNetValue;
        private PanelControl panelControl7;
        private LabelControl lc_CTName;
        private LabelControl lc_MemberCardNo;
        private LabelControl lc_DisplayQtyValue;
        private PanelControl panelControl5;
        private PanelControl panelControl11;
        private PanelControl pc_Input;
        private TextEdit te_Input;
        /// <summary>
        /// The banded grid view for gridItems. Its columns use the PI_ prefix and are grouped under
        /// gridBand_Picture and gridBand_Main.
        /// </summary>
        private AdvBandedGridView viewItems;
        private BandedGridColumn PI_MPCode;
        private BandedGridColumn PI_BCCode;
        private BandedGridColumn PI_ItemNo;
        private BandedGridColumn PI_MPName;
        private BandedGridColumn PI_WH_Id;
        private BandedGridColumn PI_Qty;
        private BandedGridColumn PI_DPrice;
        private BandedGridColumn PI_Vatable;
        private BandedGridColumn PI_Price;
        private BandedGridColumn PI_DiscountStr;
        private BandedGridColumn PI_Total;
        private BandedGridColumn PI_ItemVoided;
        private PanelControl panelControl6;
        private LabelControl lc_InputMessage;
        private LabelControl lc_AbbNo_;
        private LabelControl labelControl14;
        private LabelControl lc_AbbDate_;
        private LabelControl lc_AbbNo;
        private SplitterControl splitterControl1;
        private Bar bar1;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarLargeButtonItem blbi_ItemList;
        private BarLargeButtonItem blbi_TranCustomer;
        private BarLargeButtonItem blbi_ItemQty;
        private BarLargeButtonItem blbi_ItemPrice;
        private BarLargeButtonItem blbi_ItemDiscount;
        private BarSubItem blbi_ItemMenu;
        private BarLargeButtonItem blbi_ItemVoid;
        private RepositoryItemImageComboBox rImageComboBox_DPrice;
        private RepositoryItemImageComboBox rImageComboBox_Vatable;
        private BandedGridColumn PI_PriceNo;
        private RepositoryItemImageComboBox rImageComboBox_PriceNo;
        private LabelControl lc_TranMsg;
        private SimpleButton simpleButton80;
        private SimpleButton simpleButton81;
        private SimpleButton simpleButton82;
        private SimpleButton simpleButton77;
        private SimpleButton simpleButton79;
        private SimpleButton simpleButton74;
        private SimpleButton simpleButton75;
        private SimpleButton simpleButton76;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton6;
        private SimpleButton simpleButton12;
        private SimpleButton simpleButton16;
        private SimpleButton simpleButton17;
        private SimpleButton simpleButton18;
        private SimpleButton simpleButton19;
        private SimpleButton sbClearInputText;
        private SimpleButton simpleButton20;
        private SimpleButton simpleButton68;
        private SimpleButton simpleButton69;
        private SimpleButton simpleButton70;
        private SimpleButton simpleButton71;
        private SimpleButton simpleButton62;
        private SimpleButton simpleButton66;
        private SimpleButton simpleButton67;
        private SimpleButton simpleButton63;
        private SimpleButton simpleButton64;
        private SimpleButton simpleButton65;
        private SimpleButton sbKeyboard;
        private SimpleButton sbSelectST;
        private SimpleButton sbTranVoid;
        private BarLargeButtonItem blbi_ItemWH;
        private BarLargeButtonItem blbi_ItemVatable;
        private BarLargeButtonItem blbi_ItemPriceNo;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private LabelControl labelControl6;
        private NavBarGroup nbg_General;
        private NavBarItem nbi_DrawerCashIn;
        private SimpleButton sbTranRecall;
        private SimpleButton sbTranHold;
        private NavBarItem nbi_DrawerCashOut;
        private NavBarItem nbi_FullTaxInvoice;
        private NavBarItem nbi_CreditNote;
        private NavBarItem nbi_PublicRelation;
        private NavBarItem nbi_TranRefund;
        private NavBarItem nbi_TouchPanelTheme;
        private NavBarItem nbi_SetCT;
        private BandedGridColumn PI_Picture;
        private RepositoryItemPictureEdit rItemPictureEdit;
        private GridBand gridBand_Picture;
        private GridBand gridBand_Main;
        private ToolTipController toolTipController1;
        private NavBarGroup nbg_PrepaidCard;
        private NavBarItem nbi_PrepaidCard_Tracking;
        private NavBarItem nbi_PrepaidCard_Refill;
        private NavBarItem nbi_PrepaidCard_New;
        private BarLargeButtonItem blbi_InputRefNo;
        private LabelControl labelControl1;
        private LabelControl lc_DisplayRefNo;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtp_TouchPanel;
        private PanelControl pc_TouchPanel;
        private XtraTabControl xtc_TouchPanel;
        private XtraTabPage xtraTabPage3;
        private SimpleButton simpleButton15;
        private XtraTabPage xtraTabPage4;
        private SimpleButton simpleButton106;
        private SimpleButton simpleButton107;
        private SimpleButton simpleButton108;
        private SimpleButton simpleButton109;
        private SimpleButton simpleButton110;
        private SimpleButton simpleButton111;
        private SimpleButton simpleButton112;
        private SimpleButton simpleButton113;
        private SimpleButton simpleButton114;
        private SimpleButton simpleButton115;
        private SimpleButton simpleButton116;
        private SimpleButton simpleButton117;
        private SimpleButton simpleButton118;
        private SimpleButton simpleButton119;
        private SimpleButton simpleButton120;
        private XtraTabPage xtp_Function;
        private SimpleButton simpleButton87;
        private SimpleButton simpleButton88;
        private SimpleButton sb_DrawerCashOut;
        private SimpleButton sb_DrawerCashIn;
        private SimpleButton sb_MoneyInDrawer;
        private SimpleButton sb_OpenDrawer;
        private SimpleButton sb_Treatment;
        private SimpleButton sb_PassportNo;
        private SimpleButton simpleButton83;
        private SimpleButton sb_MemberApplicantOrRenew;
        private SimpleButton sb_UsePointForGift;
        private SimpleButton sb_SetCT;
        private SimpleButton sb_PrintReport;
        private SimpleButton sb_DrugLabel;
        private SimpleButton simpleButton72;
        private SimpleButton simpleButton27;
        private SimpleButton sb_CreditNote;
        private SimpleButton sb_FullTaxInvoice;
        private SimpleButton sb_StockBalance;
        private SimpleButton sb_PublicRelation;
        private SimpleButton sb_SaleSummary;
        private SimpleButton sb_TranView;
        private SimpleButton sb_TranCopy;
        private SimpleButton sb_TranRefund;
        private PanelControl panelControl1;
        private NavBarItem nbi_PrintReport;
        private NavBarItem nbi_Treatment;
        private LabelControl lc_EJournal;
        private NavBarItem nbi_UsePointForGift;
        private LabelControl lc_Printable;
        private ImageCollection image_Printable;
        private LabelControl lc_EJournalWriteStatus;
        private BarLargeButtonItem blbi_RemoveDiscount;
        private LabelControl lc_BranchName;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// Public so that other code can reach it. ShowScrollingText docks the scrolling text
        /// inside it, and the banner helpers recolour its background.
        /// </summary>
        public PanelControl PanelBanner;
        private NavBarItem nbi_DrugLabel;
        private CheckButton cb_SpecialDisc;
        private CheckButton cb_NoWindows;
        private NavBarItem nbi_PassportNo;
        private LabelControl lc_DisplayPassportNo;
        private LabelControl labelControl3;

        #endregion

        #region Alertor

        /// <summary>
        /// The alertor can raise this event on a worker thread. In that case the same method is
        /// queued with BeginInvoke, which returns without waiting, and on the UI thread
        /// InvokeRequired is false, so the messages load there.
        /// </summary>
        private void alertor_OnNewMessage()
        {

            ISynchronizeInvoke i = this;
            if (i.InvokeRequired)
            {
                // Creates a New Message Delegate
                PxDataAlertor.NewMessage MessageDelegate = 
                    new PxDataAlertor.NewMessage(alertor_OnNewMessage);

                i.BeginInvoke(MessageDelegate, null);
            }
            else
                this.alertor_LoadMessages();
        }

        /// <summary>
        /// Pool mode reads licence rows for the head office id and other modes for the current
        /// branch id, both through the alertor; the result then goes to CheckMessage.
        /// </summary>
        private void alertor_LoadMessages()
        {
            DataTable dtLCC;
            if (PxShare.IsPoolApplication)
                dtLCC = alertor.GetMessages(PxDataAlertor.GetSelectSQL_SYS_LCC(PxBaseMas.Company.HeadOffice.Id));
            else
                dtLCC = alertor.GetMessages(PxDataAlertor.GetSelectSQL_SYS_LCC(PxBasePOS.CurrentSession.BH_Id));
            this.CheckMessage(dtLCC);
        }


        /// <summary>
        /// An empty table raises SerialNumberNotFound. If there are rows, only the first becomes
        /// licInfo, and any others are ignored.
        /// </summary>
        private void CheckMessage(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                //Set Branch License Information
                DataRow row = dt.Rows[0];
                licInfo = new PxLicenseInfo(row);

                if (PxShare.IsPoolApplication)
                {
                    //Check Branch License
                    int nob = PxBaseMas.Company.Branch.GetNumberOfBranch(false, PxBaseMas.Company.Branch.BranchLicenseTypes.Pool);
                    // In pool mode, only branches with the Pool licence type are counted. Going
                    // over the licensed number raises the error and then ends the application
                    // through PxShare.TerminateApplication.
                    if (nob > PxLicenseInfo.Features.NumberOfBranchPool)
                    {
                        string outMsg = "Number of [Branch Pool] license is over full! \n" +
                                        "You has only " + PxLicenseInfo.Features.NumberOfBranchPool + " Branch(s) License";

                        PxLicenseInfo.LicenseError(outMsg);
                        PxShare.TerminateApplication();
                    }
                }
            }
            else
                PxLicenseInfo.LicenseError(PxLicenseInfo.ErrorTypes.SerialNumberNotFound);
        }

        #endregion


        #region SetFonts

        /// <summary>
        /// Applies language-specific captions to the form's controls, the bar manager, the grid
        /// columns and the nav bar, then sets the input prompt for the current language.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager1);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);
            PxAppearanceLanguage.ChangeNavBarCaption(navBar);
            // The input box's prompt for the current language.
            te_Input.Properties.NullValuePrompt = PxResource.SetText_TH_EN(
                "<สแกนบาร์โค้ด, รหัสสินค้า หรือ ชื่อสินค้าที่ต้องการ>",
                "<Scan Barcode, SKU or Items Name>");

            // Runs last, after all captions and the input prompt are set.
            SetupFunctionPanel();
        }
        #endregion



        #region Local Function

        private delegate void ShowWaitForDrawerClosedDelegate();
        /// <summary>
        /// ShowDialog is modal, so the calling thread waits until the dialog closes. When called
        /// from another thread, Invoke also blocks that thread until then.
        /// </summary>
        private void ShowWaitForDrawerClosed()
        {
            if (!InvokeRequired)
            {
                frmWaitForCashDrawerClosed f = new frmWaitForCashDrawerClosed();
                f.ShowDialog();
            }
            else
                Invoke(new ShowWaitForDrawerClosedDelegate(ShowWaitForDrawerClosed));
        }

        private delegate void CloseWaitForDrawerClosedDelegate();
        /// <summary>
        /// Closes every open frmWaitForCashDrawerClosed found by PxForm.GetExistFormInstance, not
        /// just one. It is marshalled with Invoke like ShowWaitForDrawerClosed.
        /// </summary>
        private void CloseWaitForDrawerClosed()
        {
            if (!InvokeRequired)
            {
                Form[] guest = PxForm.GetExistFormInstance(typeof(frmWaitForCashDrawerClosed));
                foreach (Form f in guest)
                    f.Close();
            }
            else
                Invoke(new CloseWaitForDrawerClosedDelegate(CloseWaitForDrawerClosed));
        }

        /// <summary>
        /// Any banner already showing is closed first. Text that is empty or only whitespace leaves
        /// no scrolling text, and a null argument would throw at Trim.
        /// </summary>
        private void ShowScrollingText(string scrollText)
        {
            CloseScrollingText();

            if (scrollText.Trim() != string.Empty)
            {
                // Display Scrolling Text
                scrlText = new ScrollingText();
                // Docked to the right of PanelBanner and sized by ResizeScrollingText, so the left
                // part of the banner stays uncovered.
                scrlText.Parent = PanelBanner;
                scrlText.Dock = DockStyle.Right;

                scrlText.ShowBorder = false;
                scrlText.StopScrollOnMouseOver = true;
                scrlText.ScrollText = scrollText;
                scrlText.Font = new Font("Tahoma", 18.00f, FontStyle.Bold);
                scrlText.VerticleTextPosition =
                    ScrollingTextControl.VerticleTextPosition.Center;
                ResizeScrollingText();
            }
        }

        /// <summary>
        /// Puts back the banner gradient, from light cyan to DodgerBlue, that ResizeScrollingText
        /// flattens while text is shown. Any exception from disposing is discarded.
        /// </summary>
        private void CloseScrollingText()
        {
            try
            {
                if ((scrlText != null))
                {
                    scrlText.Dispose();
                    PanelBanner.Appearance.BackColor = Color.FromArgb(192, 255, 255);
                    PanelBanner.Appearance.BackColor2 = Color.DodgerBlue;
                }
            }
            catch
            {            	
            }
        }

        private void ResizeScrollingText()
        {
            // The width follows the form's width minus 330. For example, a 1024-wide form gives
            // 694, and a form narrower than 330 would give a negative width.
            scrlText.Width = this.Width-330;
            
            PanelBanner.Appearance.BackColor = Color.FromArgb(192, 255, 255);
            // Both banner colours are made the same, so the panel is flat and the gradient is
            // drawn only by the scrolling text's own brush.
            PanelBanner.Appearance.BackColor2 = PanelBanner.Appearance.BackColor;


            try
            {
                // A horizontal gradient from the banner colour to DodgerBlue across the control's
                // client area. If building it fails, the exception is discarded and the previous
                // background stays.
                scrlText.BackgroundBrush =
                    new System.Drawing.Drawing2D.LinearGradientBrush(
                    scrlText.ClientRectangle,
                    PanelBanner.Appearance.BackColor,
                    Color.DodgerBlue,
                    System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                scrlText.Update();
            }
            catch
            { }
        }

        /// <summary>
        /// The licence polling timer stops on Suspend and restarts on Resume. Other power modes
        /// leave it as it is.
        /// </summary>
        private void OnPowerChange(object sender, Microsoft.Win32.PowerModeChangedEventArgs e)
        {
            // See what mode we're switching to
            if (e.Mode == Microsoft.Win32.PowerModes.Resume)
                licTimer.Start();
            else
                if (e.Mode == Microsoft.Win32.PowerModes.Suspend)
                    licTimer.Stop();
        }

        #endregion Local Function
    }
}
