/*
 * Builds and tears down the point-of-sale sales window and keeps its header, function buttons and
 * layout in step with the current sale. The constructor applies license and configuration
 * overrides first, then calls Initialize. Initialize creates the data layer and the sale object
 * `abb`, wires the sale's events, binds the item grid and builds the touch panel. Nearly every
 * later method reads `abb.Tran` to decide what to show. Window layout is read from the client
 * profile file at startup and written back on close. Closing is refused while a sale is still open
 * and cannot be voided.
 */
#region using .Net Base ...

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

#endregion
#region using DevExpress ...

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

using DevExpress.XtraBars;
using DevExpress.LookAndFeel;

#endregion
#region using .Net Elvotor ...

using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Controls;

using Elvotor.Garmenix.LicenseServer;

using Elvotor.Base.Document;
using Elvotor.Base.Master;


using Elvotor.Base.Stock;
using System.Reflection;

#endregion
#region using Others ...

using AMS.Profile;
using Microsoft.PointOfService;

#endregion

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Represents the POS sales form.
    /// </summary>
    public partial class frmPOS : System.Windows.Forms.Form
    {
        #region declaration .....

        private Timer licTimer = new Timer();

        /// <summary>
        /// Item lookup SQL built once in Initialize from the terminal's printer language; it stays
        /// empty until then.
        /// </summary>
        private string itemSelectCommand = string.Empty;

        /// <summary>
        /// Sits between the sale's item table and the grid, so item rows that `abb` adds or removes
        /// show up in the grid without manual refresh.
        /// </summary>
        private BindingSource bs_PI = new BindingSource();

        private frmTranST         fTranST = new frmTranST();
        private frmTranPayment fTranPayment = new frmTranPayment();

        private System.Collections.Generic.List<LabelControl> navHintLabels = new System.Collections.Generic.List<LabelControl>();

        #endregion
        #region Constructor .....
        /// <summary>
        /// Order matters here: feature flags are adjusted before Initialize runs and before any
        /// control visibility is read from them. `PxBasePOS.Terminal` and `CurrentSession` must
        /// already be set up, because Initialize reads both.
        /// </summary>
        public frmPOS()
        {
            this.InitializeComponent();

            this.InitializeElvotorLicense();

            // Pripare sound for changed cash.
            if (PxBasePOS.CurrentSession.SoundOpen)
                soundChangedCash = new PxBasePOS.SoundChangedCash(System.IO.Path.Combine(Application.StartupPath, "Sound.wav"));

            // A Dradato trial gets promotion and treatment whatever the license says.
            if (PxTrialVersion.IsTrialVersion && PxConfigDb.IsCustom_Dradato)
            {
                PxLicenseInfo.Features.HasPromotion = true;
                PxLicenseInfo.Features.HasTreatment = true;
            }

            // This runs after the trial grant above, so a pool application loses promotion even in
            // a Dradato trial. Branch 109 under Obvalin is the one exception.
            if (PxShare.IsPoolApplication)
            {
                PxLicenseInfo.Features.HasPromotion = false;
                if (PxConfigDb.IsCustom_Obvalin && PxBasePOS.CurrentSession.BH_Id == 109)
                    PxLicenseInfo.Features.HasPromotion = true;
            }
            
            // The window title carries the session's branch code and name, for example "[ B01 ]
            // Main" after the application name.
            this.Text = PxShare.ApplicationName + "  [" + PxBasePOS.CurrentSession.BHCode + " ] " + PxBasePOS.CurrentSession.BHName;


            // EJournal //
            lc_EJournal.Visible            = (PxBasePOS.EJournal != null);
            lc_EJournalWriteStatus.Visible = (PxBasePOS.EJournal != null);

            // The journal's write-start and write-end events drive the status label's colour, so
            // the cashier can see when a journal write is in progress.
            if (PxBasePOS.EJournal != null)
            {
                PxBasePOS.EJournal.Writting += new PxBasePOS.ElectronicJournals.Journals.WrittingEventHandler(EJournal_Writting);
                PxBasePOS.EJournal.Writted  += new PxBasePOS.ElectronicJournals.Journals.WrittingEventHandler(EJournal_Writted);
            }


            // Creates `abb` and binds the grid. The branch-label click handler and
            // SetTranHeaderInfo depend on `abb`, so nothing that touches them may run before this
            // call.
            Initialize();

            // Read after the license overrides above, so the treatment item follows the adjusted
            // flag rather than the raw license.
            nbg_PrepaidCard.Visible = PxLicenseInfo.Features.HasPrepaidCard;
            nbi_Treatment  .Visible = PxLicenseInfo.Features.HasTreatment;

            // Pool Branch //
            lc_BranchName                 .Visible = PxShare.IsPoolApplication;
            nbi_PublicRelation            .Enabled = !PxShare.IsPoolApplication;
            sb_PublicRelation.Enabled = !PxShare.IsPoolApplication;

            // Only pool applications can switch branch, so only they get the clickable branch
            // label.
            if (PxShare.IsPoolApplication)
            {
                this.lc_BranchName.Text  = "[ " + PxBasePOS.CurrentSession.BHCode + " ] " + PxBasePOS.CurrentSession.BHName;
                lc_BranchName.Click     += new EventHandler(lc_BranchName_Click);
            }

            // The two check buttons and their handler exist only for Dradato.
            cb_NoWindows.Visible    = false;
            cb_SpecialDisc.Visible  = false;
            if (PxConfigDb.IsCustom_Dradato)
            {
                cb_NoWindows.Visible    = true;
                cb_SpecialDisc.Visible  = true;

                cb_NoWindows.CheckedChanged     += new EventHandler(SetWindowsNSpecialDiscButtonFontStyle);
                cb_SpecialDisc.CheckedChanged   += new EventHandler(SetWindowsNSpecialDiscButtonFontStyle);
            }

            // Binds the shared printable indicator to this form's label and image. It is shown
            // only when the terminal has a POS printer installed.
            PxBasePOS.Printable.Setup(lc_Printable, image_Printable);
            PxBasePOS.Printable.Visible = PxBasePOS.Terminal.PosPrinterInstalled;

            nbg_General.Expanded = true;

            this.Load += new EventHandler(frmBasePOS_Load);
        }

        private void frmBasePOS_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches the session to the pool branch returned for the current branch. It does nothing
        /// while a sale is open, because the open sale's rows already carry the old branch.
        /// </summary>
        private void lc_BranchName_Click(object sender, EventArgs e)
        {
            if (abb.Tran.Opened) return;

            DataRow drCurrent = PxBaseMas.Company.Branch.GetBranchPool(PxBasePOS.CurrentSession.BH_Id);

            // No switch happens when no pool row is found, or when the pool row is the current
            // branch itself.
            if (drCurrent != null && PxConvert.ToInt32(drCurrent["Id"]) != PxBasePOS.CurrentSession.BH_Id)
            {
                // The terminal's log status is set to false before the branch changes and back to
                // true afterwards. This makes the status record follow the branch the terminal
                // leaves and the one it joins.
                PxBasePOS.UpdateTM_LogStatus(false);

                PxBasePOS.CurrentSession.BH_Id = PxConvert.ToInt32(drCurrent["Id"]);
                this.lc_BranchName.Text        = "[ " + PxBasePOS.CurrentSession.BHCode + " ] " + PxBasePOS.CurrentSession.BHName;

                // Re-checks the terminal against the new branch and re-prepares the document
                // numbering data, so the next bill number shown comes from the new branch.
                PxBasePOS.CheckPOS_TM(PxBasePOS.CurrentSession.BH_Id);
                PxBasePOS.Document.PrepareDOC_DR(PxBasePOS.CurrentSession.BH_Id);
                PxBasePOS.Document.PrepareDOC_FX();
                
                abb.Tran.BH_Id = PxBasePOS.CurrentSession.BH_Id;
                // New item rows default to the new branch's default warehouse. Rows already in the
                // table keep their old value.
                abb.Items.Table.Columns["WH_Id"].DefaultValue = PxBasePOS.CurrentSession.DefaultWH_Id;
                this.SetTranHeaderInfo();

                PxBasePOS.UpdateTM_LogStatus(true);
            }
        }

        private void EJournal_Writting(object sender, EventArgs e)
        {
            // `Update` forces an immediate repaint, so the colour appears even if the journal
            // write holds the UI thread before the next normal paint.
            lc_EJournalWriteStatus.BackColor = Color.Chartreuse;
            lc_EJournalWriteStatus.Update();
        }

        private void EJournal_Writted(object sender, EventArgs e)
        {
            lc_EJournalWriteStatus.BackColor = Color.Gray;
            lc_EJournalWriteStatus.Update();
        }

        private void frmPOS_Resize(object sender, EventArgs e)
        {
            if (scrlText != null)
                this.ResizeScrollingText();
        }

        /// <summary>
        /// The item's Tag holds the skin name set when the menu was filled in frmPOS_Load.
        /// </summary>
        private void OnPaintStyleClick(object sender, ItemClickEventArgs e)
        {
            defaultLookAndFeel1.LookAndFeel.SetSkinStyle(e.Item.Tag.ToString());
        }

        private void popupMenuSkin_Popup(object sender, EventArgs e)
        {
            // Ticks only the menu item whose caption matches the active skin. The cast assumes
            // every link in the skin menu is a check item, as frmPOS_Load creates them.
            foreach (BarItemLink link in pmSkin.ItemLinks)
                ((BarCheckItem)link.Item).Checked = (link.Item.Caption == defaultLookAndFeel1.LookAndFeel.ActiveSkinName);
        }

        private void dropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void frmPOS_Load(object sender, EventArgs e)
        {
            // Adds one check item to the skin menu for each registered skin, using the skin name
            // as both caption and Tag.
            foreach (DevExpress.Skins.SkinContainer cnt in DevExpress.Skins.SkinManager.Default.Skins)
            {
                BarCheckItem item = barManager1.Items.CreateCheckItem(cnt.SkinName, false);
                item.Tag = cnt.SkinName;
                item.ItemClick += new ItemClickEventHandler(OnPaintStyleClick);
                pmSkin.ItemLinks.Add(item);
            }

            this.GetAppearanceLanguage();
            this.UpdateHoldTranCount();
        }

        private void frmPOS_Shown(object sender, EventArgs e)
        {
            // Focus goes to the input box, so scanned or typed codes land there as soon as the
            // window appears.
            te_Input.Focus();
            this.ShowScrollingText(PxBasePOS.ConfigAdvertise.ScreenScrollingText);
            
            //--- Show Select ST.
            if (PxBasePOS.Config.AutoShowGetST)
                this.sbSelectST_Click(null, new System.EventArgs());
        }

        private void frmPOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An open sale blocks closing. A void is attempted first, and the close is cancelled
            // if the sale is still open afterwards, for example when the void is declined.
            if (abb.Tran.Opened)
            {
                this.sbTranVoid_Click(sender, new System.EventArgs());
                if (abb.Tran.Opened)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // The profile, shift end and settle slip steps run only when no sale was open at
                // the moment of closing. A close that succeeds through the void path skips them.
                this.SaveProfile();
                // A shift number of 0 means no shift is running, so the shift-end dialog is
                // skipped. The shift is closed only when that dialog returns Yes.
                if (PxBasePOS.CurrentSession.ShiftNo != 0)
                {
                    frmShiftEnd fShiftEnd = new frmShiftEnd();
                    fShiftEnd.ShowDialog();

                    if (fShiftEnd.DialogResult == DialogResult.Yes)
                    {
                        PxBasePOS.ShiftNo.CloseShift();
                    }
                }

                if (PxBasePOS.Config.PrintSettleSlip)
                {
                    frmPrintSettleSlipDlg fPrintSettleSlipDlg = new frmPrintSettleSlipDlg();
                    fPrintSettleSlipDlg.ShowDialog();
                    if (fPrintSettleSlipDlg.DialogResult == DialogResult.Yes)
                    {
                        frmPrintSettleSlip fPrintSettleSlip = new frmPrintSettleSlip();
                        fPrintSettleSlip.ShowDialog();
                    }
                }
            }

            // Runs on every close that is not cancelled: devices are released and the terminal is
            // logged as inactive.
            if (PxBasePOS.Terminal != null)
                PxBasePOS.Terminal.CloseAllDevice();

            PxBasePOS.UpdateTM_LogStatus(false);

            alertor = null;
        }

        private void navBar_ActiveGroupChanged(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
        {
            MyNavBarNavPaneFormHelper.ShowNavPaneForm(this.navBar);
        }

        private void navBar_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            MyNavBarNavPaneFormHelper.HideNavPaneForm(this.navBar);
        }

        private void navBar_MouseDown(object sender, MouseEventArgs e)
        {
            // When the navigation pane popup is closed, clicking the header of the group that is
            // already active does not change the active group. That click would raise no
            // group-change event, so this handler reopens the popup.
            if (this.navBar.NavPaneForm == null || this.navBar.NavPaneForm.IsDisposed)
            {
                NavBarControl navBar                           = (NavBarControl)sender;
                NavBarNavigagationPaneHitInfo hitInfo = navBar.CalcHitInfo(e.Location) as NavBarNavigagationPaneHitInfo;
                if (hitInfo.HitTest == NavBarHitTest.NavigationPaneHeader && hitInfo.Group == navBar.ActiveGroup)
                {
                    MyNavBarNavPaneFormHelper.ShowNavPaneForm(this.navBar);
                }
            }
        }

        #endregion
        #region Profile .... 
        private void LoadProfile()
        {
            // Reads from the client profile section "Form_" plus the form name. SaveProfile uses
            // the same keys, so renaming the form or `pc_Right` makes the saved values
            // unreachable.
            AMS.Profile.Profile profile     = new Xml(PxFile.File.ClientProfile);
            string              sectionName = ("Form_" + this.Name);

            //----- Application -----//
            this.WindowState              =    (FormWindowState)profile.GetValue(sectionName, "WindowState", (int)FormWindowState.Normal);
            this.pc_Right   .Width =          profile.GetValue(sectionName, this.pc_Right.Name, this.pc_Right.Width);

            // With no saved size, the form takes the primary screen's working area. With no saved
            // tab, tab index 1 is selected.
            this.Size                     = new System.Drawing.Size( profile.GetValue(sectionName,   "FormWidth", Screen.PrimaryScreen.WorkingArea.Width), 
                                                                     profile.GetValue(sectionName,  "FormHeight", Screen.PrimaryScreen.WorkingArea.Height) );
            xtraTabControl1.SelectedTabPageIndex
                                          =  profile.GetValue(sectionName,   "SelectedTabPageIndex", 1);
        }

        private void SaveProfile()
        {
            AMS.Profile.Profile profile     = new Xml(PxFile.File.ClientProfile);
            string              sectionName = ("Form_" + this.Name);


            //----- Application -----//
            profile.SetValue(sectionName, "WindowState" , (int)this.WindowState);
            profile.SetValue(sectionName, this.pc_Right.Name, this.pc_Right.Width);

            profile.SetValue(sectionName, "FormWidth" , this.Size.Width);
            profile.SetValue(sectionName, "FormHeight", this.Size.Height);
            profile.SetValue(sectionName, "SelectedTabPageIndex", xtraTabControl1.SelectedTabPageIndex);
        }
        #endregion
        #region Others .....

        private void Initialize()
        {
            // -- ItemSelectCommand?ใช้ในส่วนของการพิมพ์ค้นหาสินค้า
            string strName = string.Empty;

            // The product name column is chosen to match the receipt printer's language. Thai
            // prefers `TMPName` and falls back to `EMPName` when it is NULL; English does the
            // reverse. Either way the column is exposed as `MPName`.
            if (PxBasePOS.Terminal.PosPrinterLanguage == PxBaseDevice.PrintLanguage.TH)
                strName = "ISNULL(MP.TMPName,MP.EMPName) MPName";
            else if (PxBasePOS.Terminal.PosPrinterLanguage == PxBaseDevice.PrintLanguage.EN)
                strName = "ISNULL(MP.EMPName,MP.TMPName) MPName";

            // Joins products with their barcodes and keeps active products, selling barcodes and
            // product types other than Unknown. Both tables are star-selected, so `MP_Id`, `BC_Id`
            // and `BC_DPrice` are aliased to tell apart the columns that share a name.
            itemSelectCommand = 
                    " SELECT MP.*, MP.Id MP_Id, MP.UM_Id_SU, " + strName + ", MP.AlertMsg,"
                +   "        BC.*, BC.Id BC_Id, BC.UM_Id, BC.DPrice BC_DPrice " 
                +   " FROM   MAS_MP MP, MAS_MP_BC BC " 
                +   " WHERE (MP.Id = BC.MP_Id) AND (MP.Active = 'True') AND " 
                +   "       (BC.Selling = 'True') AND (MP.MPType <> " + (int)PxBaseMas.Product.MPTypes.Unknown + ")"
                +   "";


            // --- Display All Value on Control ...
            LoadProfile();

            //--- Cash drawer status.
            if (PxBasePOS.Terminal.CashDrawerInstalled && PxBasePOS.Terminal.CashDrawer != null && PxBasePOS.Terminal.CashDrawer.DrawerType == PxBaseDevice.CashDrawer.DrawerTypes.ServiceObject)
                ((PosCommon)(object)PxBasePOS.Terminal.CashDrawer.Device).StatusUpdateEvent += new StatusUpdateEventHandler(Device_StatusUpdateEvent);

            //--- Data and Abb
            db       = new Elvotor.Data.PxDb();
            // `data` wraps `db`, and `abb` is built over `data` with the session's branch,
            // terminal code, work date and cashier. These three are created in this order.
            data     = new Elvotor.Data.PxData(db);
            abb      = new PxBasePOS.BaseAbb(data, PxBasePOS.CurrentSession.BH_Id, PxBasePOS.CurrentSession.TMCode, PxBasePOS.CurrentSession.WorkDate, PxBasePOS.CurrentSession.CashierId);


            // These sale and item events are how this form learns of opening, closing, posting,
            // new items and total changes. The handlers keep the screen in sync with `abb`.
            abb.Tran.TranOpened                  += new PxBasePOS.BasePosTran.TranEventHandler(Tran_TranOpened);
            abb.Tran.TranClosed                  += new PxBasePOS.BasePosTran.TranEventHandler(Tran_TranClosed);
            abb.Tran.TranPost                    += new PxBasePOS.BasePosTran.TranEventHandler(Tran_TranPost);
            abb.Tran.TranAfterPost               += new PxBasePOS.BasePosTran.TranEventHandler(Tran_TranAfterPost);
            abb.Tran.TranUpdateTotal             += new PxBasePOS.BasePosTran.TranUpdateTotalEventHandler(Tran_TranUpdateTotal);

            // 11.03.04
            abb.Tran.lc_DisplayNetValue = this.lc_DisplayNetValue;
            // The sale object gets direct references to the net and quantity labels, so it can
            // write totals into them itself.
            abb.Tran.lc_DisplayQtyValue = this.lc_DisplayQtyValue;

            abb.Items.ItemsLoad         += new PxBasePOS.BasePosItems.ItemsEventHandler(Items_ItemsLoad);
            abb.Items.ItemsClear        += new PxBasePOS.BasePosItems.ItemsEventHandler(Items_ItemsClear);
            abb.Items.ItemsNewItemData  += new PxBasePOS.BasePosItems.ItemsNewItemEventHandler(Items_ItemsNewItemData);
            abb.Items.ItemsNewItem      += new PxBasePOS.BasePosItems.ItemsNewItemEventHandler(Items_ItemsNewItem);
            abb.Items.ItemsUpdateTotal  += new PxBasePOS.BasePosItems.ItemsUpdateTotalEventHandler(Items_ItemsUpdateTotal);


            bs_PI   .DataSource  = abb.Items.Table;
            gridItems.DataSource = bs_PI;
            gridViewItem         = viewItems;



            // 10.02.15
            gridBand_Picture.Visible = PxBasePOS.Config.ShowProductPicture;
            // A height of 24 leaves room for product pictures. A height of -1 lets the grid size
            // rows automatically.
            if (gridBand_Picture.Visible)
                gridViewItem.RowHeight = 24;
            else
                gridViewItem.RowHeight = -1;
            

            //----- Elvotor Touch Panel -----//
            xtc_TouchPanel.TabPages.Clear();

            // Touch pages come from the terminal's theme id, and each button is routed to
            // `TouchButton_Click`. A null result hides the panel completely.
            XtraTabPage[] xtraTabPages = PxBasePOS.GetTouchPages(PxConvert.ToInt32(PxBasePOS.CurrentSession.DataRowTM["TouchPanelThemeId"]), new EventHandler(TouchButton_Click));
            if (xtraTabPages != null)
            {
                xtc_TouchPanel.TabPages.AddRange(xtraTabPages);
                xtc_TouchPanel.Dock    = DockStyle.Fill;
                xtc_TouchPanel.Visible = true;
            }
            else
            {
                xtc_TouchPanel.Visible = false;
            }

            
            splitterControl1.DoubleClick += (s, e) =>
            {
                // Double-clicking the splitter resets the right panel to a fixed width.
                this.pc_Right.Width = 596;
            };


            ClearInputMessage();

            // Must come last, because it reads `abb`, which is created above.
            this.SetTranHeaderInfo();
        }


        private void SetTranMessage(TranMessage trMsg)
        {
            // Hide only hides the label. Any other value shows it, but text and colour are set
            // only for CashTender and Refund; other values keep whatever text the label had
            // before.
            if (trMsg == TranMessage.Hide)
            {
                lc_TranMsg.Visible = false;
                return;
            }

            lc_TranMsg.Visible = true;

            if (trMsg == TranMessage.CashTender)
            {
                if (PxResource.Language == PxResource.Languages.Thai)
                    lc_TranMsg.Text = "ทอน";
                else
                    lc_TranMsg.Text = "Change";

                lc_TranMsg.ForeColor = Color.DarkRed;
            }
            else if (trMsg == TranMessage.Refund)
            {
                if (PxResource.Language == PxResource.Languages.Thai)
                    lc_TranMsg.Text = "รับคืนสินค้า";
                else
                    lc_TranMsg.Text = "Refund";

                lc_TranMsg.ForeColor = Color.DarkRed;
            }
        }


        private void SetupFunctionPanelMaping(SimpleButton btn, NavBarItem ni)
        {
            SetupFunctionPanelMaping(btn, ni, ni.Caption);
        }

        /// <summary>
        /// Copies the nav item's text, enabled state and visibility onto the button on every call.
        /// The image, tooltip and click handler are attached only on the first call, when Tag is
        /// still null, so repeated calls do not stack handlers.
        /// </summary>
        private void SetupFunctionPanelMaping(SimpleButton btn, NavBarItem ni, string text)
        {
            btn.Text    = text;
            btn.Enabled = ni.Enabled;
            btn.Visible = ni.Visible;

            if (btn.Tag == null)
            {
                btn.Tag      = ni;
                btn.Image    = ni.LargeImage;
                btn.ToolTip  = ni.Hint;

                btn.Click += (sender, e) =>
                {
                    // The button stands in for the nav item's first link. Invoking the nav bar's
                    // non-public `RaiseLinkPressed` through reflection runs the same LinkPressed
                    // handling as clicking the item itself. If the method is not found, the click
                    // does nothing.
                    NavBarItemLink activeLink = (sender as SimpleButton).Tag is NavBarItem ? ((sender as SimpleButton).Tag as NavBarItem).Links[0] : null;
                    MethodInfo dynMethod      = activeLink.NavBar.GetType().GetMethod("RaiseLinkPressed", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (dynMethod != null) dynMethod.Invoke(activeLink.NavBar, new object[] { activeLink });
                };
            }
        }

        private void SetupFunctionPanel()
        {
            SetupFunctionPanelMaping(sb_TranRefund      , this.nbi_TranRefund);
            SetupFunctionPanelMaping(sb_TranCopy        , this.nbi_TranCopy);
            SetupFunctionPanelMaping(sb_TranView        , this.nbi_TranView);
            SetupFunctionPanelMaping(sb_SaleSummary     , this.nbi_SaleSummary);
            SetupFunctionPanelMaping(sb_PublicRelation, this.nbi_PublicRelation);
            SetupFunctionPanelMaping(sb_StockBalance    , this.nbi_StockBalance);
            SetupFunctionPanelMaping(sb_PrintReport, this.nbi_PrintReport);

            // In the Express edition, `nbi_UsePointForGift` is disabled before its button is
            // mapped below, so the mapping copies the disabled state instead of re-enabling the
            // button.
            if (PxLicenseInfo.ProductEdition.IsExpress)
            {
                this.nbg_Invoice.Visible         = false;
                sb_FullTaxInvoice.Enabled   = false;
                sb_CreditNote  .Enabled  = false;

                nbi_UsePointForGift  .Enabled = false;
                sb_UsePointForGift.Enabled = false;
            }
            else
            {
                SetupFunctionPanelMaping(sb_FullTaxInvoice  , this.nbi_FullTaxInvoice,   PxResource.SetText_TH_EN("ใบกำกับฯ เต็ม", "Full Tax"));
                SetupFunctionPanelMaping(sb_CreditNote      , this.nbi_CreditNote,       PxResource.SetText_TH_EN("ใบลดหนี้", "Credit Note"));
            }

            SetupFunctionPanelMaping(sb_SetCT           , this.nbi_SetCT);
            SetupFunctionPanelMaping(sb_UsePointForGift , this.nbi_UsePointForGift);

            SetupFunctionPanelMaping(sb_PassportNo  , this.nbi_PassportNo);


            // Without the licensed feature, the treatment and drug-label buttons are not mapped;
            // their text is blanked instead.
            if (PxLicenseInfo.Features.HasTreatment)
                SetupFunctionPanelMaping(sb_Treatment, this.nbi_Treatment);
            else
                sb_Treatment.Text = string.Empty;


            if (PxLicenseInfo.Features.HasDrugStore)
                SetupFunctionPanelMaping(sb_DrugLabel, this.nbi_DrugLabel);
            else
                sb_DrugLabel.Text = string.Empty;

            SetupFunctionPanelMaping(sb_OpenDrawer   , this.nbi_OpenDrawer);
            SetupFunctionPanelMaping(sb_MoneyInDrawer, this.nbi_MoneyInDrawer, PxResource.SetText_TH_EN("นับเงิน", "Money Count"));
            SetupFunctionPanelMaping(sb_DrawerCashIn , this.nbi_DrawerCashIn, PxResource.SetText_TH_EN("นำเงินเข้า", "Cash In"));
            SetupFunctionPanelMaping(sb_DrawerCashOut, this.nbi_DrawerCashOut, PxResource.SetText_TH_EN("นำเงินออก", "Cash Out"));
        }

        private void ShowCashTender()
        {
            if (abb.Tran.CashTender > 0)
            {
                lc_DisplayNetValue.Text = abb.Tran.CashTender.ToString("#,##0.00");
                lc_DisplayNetValue.Appearance.ForeColor = Color.DarkMagenta;

                this.SetTranMessage(TranMessage.CashTender);

                PxBasePOS.Terminal.DisplayItemPrice(1, 1, "Cash", abb.Tran.CashReceive);
                PxBasePOS.Terminal.DisplayItemPrice(2, 1, "Change", abb.Tran.CashTender);

                // `soundChangedCash` is created in the constructor only when `SoundOpen` is set,
                // which this check relies on.
                if (PxBasePOS.CurrentSession.SoundOpen && soundChangedCash.DeviceOpened)
                    soundChangedCash.Play(abb.Tran.CashTender);
            }
        }

        private void SetTranHeaderInfo()
        {
            lc_STName.Text = PxBasePOS.CurrentSession.STName;

            // The shift suffix is added only when a shift is running. For example, shift 2 appends
            // the shift number in parentheses to the date.
            string shift = PxBasePOS.CurrentSession.ShiftNo != 0 ? "  ( กะ "+PxBasePOS.CurrentSession.ShiftNo.ToString() +" )" : "";

            // The two check buttons can be changed only between sales. When disabled, they switch
            // to the simple border style.
            cb_NoWindows.Enabled   = !abb.Tran.Opened;
            cb_SpecialDisc.Enabled = cb_NoWindows.Enabled;
            
            if (cb_NoWindows.Enabled)
                cb_NoWindows.ButtonStyle = BorderStyles.Default;
            else
                cb_NoWindows.ButtonStyle = BorderStyles.Simple;

            cb_SpecialDisc.ButtonStyle = cb_NoWindows.ButtonStyle;

            if (abb.Tran.Opened)
            {
                DataRow drAbb = abb.Tran.Row;

                lc_AbbDate.Text              = abb.Tran.AbbDate.ToString("dd/MM/yyyy") + shift;
                lc_TMCode.Text               = abb.Tran.TMCode;
                lc_AbbNo.Text                = abb.Tran.AbbNo;

                // Quantity shows up to four decimals without trailing zeros, for example 12.5
                // shows as "12.5".
                lc_DisplayQtyValue.Text      = PxConvert.ToDecimal(drAbb["Qty"]).ToString("#,##0.####");
                lc_DisplayRefNo.Text         = abb.Tran.RefNo;
                lc_DisplayPassportNo.Text    = abb.Tran.PassportNo;

                lc_MemberCardNo.Text  = PxConvert.ToString(drAbb["MB_CardNo"]);
                lc_CTName.Text        = PxConvert.ToString(drAbb["CT_Company"]);
            }
            else
            {
                lc_AbbDate.Text = PxBasePOS.CurrentSession.WorkDate.ToString("dd/MM/yyyy") + shift;
                lc_TMCode.Text  = PxBasePOS.CurrentSession.TMCode;
                // With no open sale, the header previews the next document number, based on the
                // session's work date and terminal code.
                lc_AbbNo.Text   = abb.Tran.GetDocNextNo(true);

                lc_DisplayQtyValue.Text   = "";
                lc_DisplayRefNo.Text      = "";
                lc_DisplayPassportNo.Text = "";
                lc_MemberCardNo.Text      = "";
                lc_CTName.Text            = "";


                // Unchecking raises CheckedChanged where it is wired, which also clears the shared
                // flags in `PxBasePOS`.
                cb_NoWindows.Checked = false;
                cb_SpecialDisc.Checked = false;
            }


            // Sale shows the net value in black with no message. Refund shows it in dark red with
            // the refund message.
            if (abb.Tran.AbbType == PxBaseMas.POS_PT_AbbType.Sale)
            {
                lc_DisplayNetValue.Appearance.ForeColor = Color.Black;

                this.SetTranMessage(TranMessage.Hide);
            }
            else if (abb.Tran.AbbType == PxBaseMas.POS_PT_AbbType.Refund)
            {
                lc_DisplayNetValue.Appearance.ForeColor = Color.DarkRed;

                this.SetTranMessage(TranMessage.Refund);
            }

            this.SetFunctionEnable();
        }

        private void SetWindowsNSpecialDiscButtonFontStyle(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckButton btn = sender as DevExpress.XtraEditors.CheckButton;

            // Both shared flags are copied from both buttons whichever one raised the event, so
            // they always match the buttons' current state. Only the sender's font is restyled:
            // bold and underlined when checked.
            PxBasePOS.Dradato_NoWindows     = cb_NoWindows.Checked;
            PxBasePOS.Dradato_SpecialDisc   = cb_SpecialDisc.Checked;

            if (btn.Checked)
                btn.Appearance.Font = new Font(btn.Font, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            else
                btn.Appearance.Font = new Font(btn.Font, System.Drawing.FontStyle.Regular);
        }


        public void SetGridBackgroundImage(Image image)
        {
            // The image is kept in `gridBackgroundImage`, and a blending component attached to
            // `gridItems` lets the grid draw over it.
            gridBackgroundImage = image;
            gridItems.BackgroundImage = gridBackgroundImage;
            gridItems.BackColor = Color.White;

            DevExpress.XtraGrid.Blending.XtraGridBlending gridBlend = new DevExpress.XtraGrid.Blending.XtraGridBlending();
            gridBlend.GridControl = this.gridItems;
        }


        private void UpdateHoldTranCount()
        {
            // The caption is reset to the base text first, so the count suffix is never appended
            // twice.
            if (PxResource.Language == PxResource.Languages.Thai)
                sbTranHold.Text = "พักบิล";
            else
                sbTranHold.Text = "Hold Bill";


            int count = PxBasePOS.BaseAbb.GetHoldTranCount(PxBasePOS.CurrentSession.TMCode);
            // A count of 0 leaves the bare caption. A count of 3 appends " (3)".
            if (count > 0)
                sbTranHold.Text += count.ToString(" (0)");
        }

        #endregion
    }
}
