/*
 * Runs the receipt form: it binds the header editors to the document's header row and loads the
 * receipt's items, joined with their AR documents, into the grid. It lets the user pick more open
 * AR documents, change amounts paid, and move the receipt between prepare (0), paid (1) and voided
 * (-1). Every change to the header table runs Table_RowChanged, which recomputes the status flags,
 * enables buttons and sets read-only state, so the constructor must build the menus, the popup
 * Delete button and the branch lookup before calling it. Item additions and amount edits go
 * straight to the database, followed by a reload. Header edits stay in the row until Save, which
 * commits any pending grid edit, checks the document number and calls Doc.SaveDoc.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Frames;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Garmenix.LicenseServer;
using CustomGrid;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_RE : XtraForm
    {
        #region "Fields, Properties"
        /// <summary>
        /// Menu builder created in CreateMenuBar; it owns the File, View and Action menus that are
        /// put on the main bar.
        /// </summary>
        Elvotor.Forms.PxForm.MenuBar menu;
        /// <summary>
        /// Action buttons are kept so Table_RowChanged can enable them by document status;
        /// CreateMenuBar assigns them, so it must run before the first status refresh.
        /// </summary>
        BarButtonItem buttonEdit;
        BarButtonItem buttonPaided;
        BarButtonItem buttonVoid;
        /// <summary>
        /// Created at field initialization so Table_RowChanged can set its Enabled flag even in
        /// editions where CreateMenuBar never adds a Delete button.
        /// </summary>
        BarButtonItem buttonDelete = new BarButtonItem();
        BarSubItem menuPrint;
        BarSubItem menuExportToExcel;
        /// <summary>
        /// Set from collection in the constructor before CreateMenuBar, because the Void glyph, the
        /// popup Delete glyph and the customer browse button look images up in it by name.
        /// </summary>
        DevExpress.Utils.ImageCollection image16;

        // isPrepare = (Doc.DocStatus == 0), isPaided = (Doc.DocStatus == 1), isVoided = (Doc.DocStatus == -1)
        bool isPrepare, isPaided, isVoided;

        /// <summary>
        /// Document object that owns the header row and the item table; editors, grid and state
        /// flags all read through it.
        /// </summary>
        public PxDocAR_RE Doc;
        /// <summary>
        /// Fills the branch lookup with the current customer's branches; GetCustomerInfo points it
        /// at a new customer by setting CustomerId.
        /// </summary>
        PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit customerBranchs;
        /// <summary>
        /// Picker dialog, created anew by every GetDoc call; its OK and open-selected handlers read
        /// its view.
        /// </summary>
        frmDocList fDocList;
        /// <summary>
        /// Check-mark selection over the picker grid, rebuilt in GetDoc after the columns are
        /// cleared; GetDoc_ButtonOK_Click reads the checked rows from it.
        /// </summary>
        GridCheckMarksSelection Show_Doc_selection;
        /// <summary>
        /// Payment items panel, left null until the payment tab is first opened.
        /// </summary>
        PxBaseDoc.DocReceivePaymentItems docReceivePaymentItems;
        PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Source of image16.
        /// </summary>
        PxCollection collection = new PxCollection();

        /// <summary>
        /// Copy of Doc.DocId taken in the constructor; the item queries, the edit log, the
        /// reservation call and the payment lookups all use it.
        /// </summary>
        public long DocId { get; set; }

        /// <summary>
        /// Setup order matters: the menus come before print registration, the branch lookup before
        /// GetCustomerInfo, and the popup Delete button before the first Table_RowChanged call,
        /// which touches all of them.
        /// </summary>
        public frmDocAR_RE(PxDocAR_RE doc)
        {
            InitializeComponent();

            Doc = doc;
            DocId = Doc.DocId;

            // The flag strip shows only when the document carries a flag id; FG_Color is read as a
            // packed ARGB integer, so -65536 would give opaque red.
            bool hasFlag = !(Doc.FG_Id == DBNull.Value);
            panel_Flag.Visible = hasFlag;
            if (hasFlag)
            {
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            image16 = collection.ImageCollection16;

            CreateMenuBar();

            // Print and export submenus are registered after CreateMenuBar, because that method
            // assigns menuPrint and menuExportToExcel.
            PxBaseDoc.Printing.MenuItemPrintDoc print1 = new PxBaseDoc.Printing.MenuItemPrintDoc();
            print1.RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            PxBaseDoc.Printing.MenuItemPrintDoc print2 = new PxBaseDoc.Printing.MenuItemPrintDoc();
            print2.RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            customerBranchs = new PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit(px_CT_BranchId.Properties, Doc.CT_Id, true);
            // For the special branch id used with the default customer, the stored CT_BranchNo is
            // handed back to the lookup so the editor can display it.
            if (Doc.CT_BranchId == PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem)
            {
                customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(PxConvert.ToString(Doc.CT_BranchNo), false);
            }

            // Grid events: right-click popup, Insert and Delete keys, clicks on the new-item row
            // that open the picker, and locking the customer name once items exist.
            View.MouseUp += new System.Windows.Forms.MouseEventHandler(view_MouseUp);
            View.KeyDown += new KeyEventHandler(view_KeyDown);
            View.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(View_RowClick);
            View.RowCountChanged += new EventHandler(view_RowCountChanged);

            // Context menu for item rows; Table_RowChanged hides its Delete button outside edit
            // mode, so the button has to exist before the first call below.
            docItemsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.barManager);
            docItemsButtonOpenSelectedItems = new DevExpress.XtraBars.BarButtonItem(this.barManager, "Open Selected Items");
            docItemsButtonOpenSelectedItems.Tag = "%OpenSelectedItems";
            docItemsButtonOpenSelectedItems.ItemClick += new ItemClickEventHandler(docItemsButtonOpenSelectedItems_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(docItemsButtonOpenSelectedItems));
            docItemsButtonDelete = new DevExpress.XtraBars.BarButtonItem(this.barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = this.image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(docItemsButtonDelete));

            // Each customer handler checks Doc.IsEdit itself, so these editors react only in edit
            // mode.
            be_CTName.Validating += new CancelEventHandler(be_CTName_Validating);
            be_CTName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(be_CTName_ButtonClick);
            px_CT_BranchId.EditValueChanged += new EventHandler(px_CT_BranchId_EditValueChanged);
            cbe_CT_ContactName.Validating += new CancelEventHandler(cbe_CT_ContactName_Validating);
            // The info item is not a control, so the hand cursor over it is driven by mouse moves
            // on its owning layout control.
            lci_CustomerInfo.Click += new EventHandler(lci_CustomerInfo_Click);
            (lci_CustomerInfo.Owner as DevExpress.XtraLayout.LayoutControl).MouseMove += new MouseEventHandler(CustomerInfo_MouseMove);

            // The payment tab is offered only with the currency feature; its grid is built later,
            // in xtraTabControl1_SelectedPageChanged.
            this.xtraTabPage_ReceivePayment.PageVisible = PxLicenseInfo.Features.HasCurrency;

            // Must follow the customerBranchs assignment, because it sets that lookup's
            // CustomerId.
            GetCustomerInfo();


            // Listening to the header table makes every committed header edit re-run the state
            // refresh; the direct call with DataRowAction.Nothing does the first refresh before
            // any edit happens.
            hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));
            setControlsBinding();

            // Loads the items and replaces Doc.ITable with the query result.
            LoadDocItems();

            // KeyPreview lets frmDocAR_RE_KeyDown see F8, F12, Escape and Ctrl+T before the
            // focused editor does.
            this.KeyPreview = true;
            this.Load += new EventHandler(frmDocAR_RE_Load);
            this.Shown += new EventHandler(frmDocAR_RE_Shown);
            this.Activated += new EventHandler(frmDocAR_RE_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocAR_RE_FormClosing);
            this.Disposed += new EventHandler(frmDocAR_RE_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocAR_RE_KeyDown);
        }

        void frmDocAR_RE_Load(object sender, EventArgs e)
        {
            // Captions are translated on Load, after the constructor has built the menus and
            // layout whose texts this rewrites.
            GetAppearanceLanguage();
        }

        void frmDocAR_RE_Shown(object sender, EventArgs e)
        {
            // In edit mode the cursor starts in the customer name box.
            if (Doc.IsEdit) be_CTName.Focus();
        }

        void frmDocAR_RE_Activated(object sender, EventArgs e)
        {
        }

        void frmDocAR_RE_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In edit mode the form closes only when Save succeeds; a failed check or a failed
            // SaveDoc keeps it open.
            if (Doc.IsEdit) e.Cancel = !Save();
        }

        void frmDocAR_RE_Disposed(object sender, EventArgs e)
        {
            // If the form is disposed while still in edit mode it saves once more, and the result
            // is not checked here.
            if (Doc.IsEdit) Save();
        }

        void frmDocAR_RE_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 unhides the export submenu that CreateMenuBar hides.
            if (e.KeyCode == Keys.F12)
            {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
                return;
            }
            // Escape closes the form only outside edit mode; in edit mode it falls through to the
            // other key checks.
            if (Doc.IsEdit == false && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                px_DocDate.Focus();
                return;
            }
            // F8 returns to the items tab and focuses the grid.
            if (e.KeyCode == Keys.F8)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
                View.Focus();
            }
        }

        #region "Menu.Actions.GetAppearanceLanguage"
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this.Controls);
            // Layout items are not in the form's control collection, so both layout controls have
            // their item captions translated separately.
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);
            xtraTabPage_ReceivePayment.Text = PxResource.SetText_TH_EN("รายละเอียดการรับชำระ", "Received Payment");

            // The window title becomes the company branch name, read from the language-prefixed
            // BHName column of the branch row for Doc.BH_Id.
            this.Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();

            if (PxResource.Language == PxResource.Languages.Thai)
            {
                View.NewItemRowText = "เพิ่มรายการเอกสารที่รัยชำระ";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                View.NewItemRowText = "Add bills paid";
            }

            // Rebuilds the large title text in the new language.
            DisplayDocDesc();
            be_CTName.Properties.Buttons[0].Image = this.image16.Images["Customer"];
            be_CTName.Properties.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            be_CTName.Properties.Buttons[0].Caption = PxResource.GetStringControls("Browse");
            be_CT_TaxId.Properties.NullValuePrompt = PxResource.GetStringControls("TaxId");

            // Fills the receiver lookup through the employee master helper; the two numeric
            // arguments are passed as they stand.
            PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id_Rev.Properties
                , 1024L
                , 2048L);
        }
        #endregion

        /// <summary>
        /// Builds the title from the document description in the current language, a space and the
        /// status in round brackets, such as the description followed by (Prepare) for status 0. A
        /// status outside 0, 1 and -1 leaves only the description and the trailing space. It reads
        /// the flags from the last Table_RowChanged run.
        /// </summary>
        public void DisplayDocDesc()
        {
            string s = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            if (isPrepare)
                s += PxString.AddRoundBracket(PxResource.GetStringControls("Prepare"));
            else if (isPaided)
                s += PxString.AddRoundBracket(PxResource.GetStringControls("Paided"));
            else if (isVoided)
                s += PxString.AddRoundBracket(PxResource.GetStringControls("Voided"));
            label_DocDesc.Text = s;
        }
        #endregion

        #region "Buttons methods"
        #region "Bars"
        /// <summary>
        /// Builds the File, View and Action menus plus the toolbar, whose order is Void, Edit,
        /// Paided, Print, Export and then Delete in the express standard edition.
        /// </summary>
        public void CreateMenuBar()
        {
            BarButtonItem barButtonItem;
            BarSubItem barSubItem;
            this.menu = new Elvotor.Forms.PxForm.MenuBar(this.barManager, this.mainMenu, this.tools);


            this.menu.CreateMenuFileEditViewAction();

            // The New submenu is added with no entries.
            barSubItem = new BarSubItem(this.menu.Manager, "New");
            barSubItem.Tag = "%New";
            this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(barSubItem));
            // Delete is built only in the express standard edition; otherwise buttonDelete stays
            // the unattached item created at field initialization.
            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                barButtonItem = this.menu.CreateButtonDelete();
                barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
                {
                    Delete();
                });
                this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(barButtonItem, true));
                this.buttonDelete = barButtonItem;
            }
            barSubItem = this.menu.CreateSubItemPrint();
            this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(barSubItem));
            this.menuPrint = barSubItem;

            barButtonItem = this.menu.CreateButtonClose();
            barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                this.Close();
            });
            this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(barButtonItem, true));

            barButtonItem = menu.CreateButtonEdit();
            barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Edit(); });
            barButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // The link draws caption and glyph on the bar but only the caption inside the menu.
            this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            this.buttonEdit = barButtonItem;

            barButtonItem = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Paided");
            barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Paided(); });
            barButtonItem.Tag = "%ReceivePayment";
            barButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItem, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            this.buttonPaided = barButtonItem;

            barButtonItem = new DevExpress.XtraBars.BarButtonItem(this.menu.Manager, "Void");
            barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Void(); });
            barButtonItem.Tag = "%VoidDoc";
            barButtonItem.Glyph = this.image16.Images["Void"];
            barButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItem, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            this.buttonVoid = barButtonItem;

            barSubItem = this.menu.CreateSubItemExportToExcel();
            barSubItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ExportToExcel(); });
            this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(barSubItem, true));
            this.menuExportToExcel = barSubItem;
            // Export starts hidden; only F12 in frmDocAR_RE_KeyDown makes it visible.
            menuExportToExcel.Visibility = BarItemVisibility.Never;

            this.mainMenu.ItemLinks.Add(this.menu.MenuFile);
            this.mainMenu.ItemLinks.Add(this.menu.MenuView);
            this.mainMenu.ItemLinks.Add(this.menu.MenuAction);

            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonVoid, true));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonEdit, true));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonPaided, true));

            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.menuPrint));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.menuExportToExcel, true));
            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonDelete, true));
            }
        }
        #endregion

        #region "Edit"
        /// <summary>
        /// Puts a saved document into edit mode. It needs the Edit right and acts only when the
        /// document is not already being edited and allows modification; otherwise it does nothing.
        /// The edit action is then written to the document log with this DocId and branch.
        /// </summary>
        private void Edit()
        {
            if (!new PxBaseDocAR_RE.UserRights().CurrentUserHasRight(PxBaseDocAR_RE.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }


            if (Doc.IsEdit == false && Doc.AllowModify == true)
            {
                hRow.SetModified(); // For Elvotor.Base.Document.Doc.Table_RowChanged
                Elvotor.Base.Document.PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
            }
        }
        #endregion

        #region "Void"
        /// <summary>
        /// Voids the receipt after the Void right check and a confirmation. When
        /// Doc.UpdateDocStatus returns true the method only saves and stops, so the void is not
        /// applied in that call. Stored payment items are removed before the status is set to -1
        /// and saved.
        /// </summary>
        private void Void()
        {
            if (!new PxBaseDocAR_RE.UserRights().CurrentUserHasRight(PxBaseDocAR_RE.UserRights.ActionValue.Void))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (Doc.IsEdit == false && Doc.AllowModify == false) return;

            // บันทึกข้อมูล clent เข้า server ก่อน
            bool b = Doc.UpdateDocStatus();
            if (b)
            {
                Save();
                return;
            }


            // A non-zero count of stored payment items switches to the longer warning that those
            // items will be removed.
            bool hasReceivePaymentItems = PxBaseDoc.DocReceivePaymentItems.GetDataTable(Doc.DocParam.DocType, this.DocId, false).Rows.Count > 0;
            // ถ้ามีการขียกเลิกเอกสาร จะต้อง Alert ว่ามีการล้างรายการรับชำระ หรือ
            // ถ้า User เลือก Cancel ให้แก้ไขก่อน

            string confirmMessage;

            if (hasReceivePaymentItems)
            {
                string confirm1 = PxResource.SetText_TH_EN("การยกเลิกเอกสารที่มีรายการรับชำระแล้ว ระบบะจะทำการล้างรายการรับชำระออกทั้งหมด"
                    , "Voiding a document that has a received payment items.\nSystem must be remove all payment items from the document.");
                string confirm2 = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                confirmMessage = confirm1 + "\n\n" + confirm2;

                if (MessageBox.Show(confirmMessage, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;
            }
            else
            {
                confirmMessage = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                if (MessageBox.Show(confirmMessage, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;
            }


            // Commits an open grid edit before the removal and the final save.
            if (View.IsEditing) View.UpdateCurrentRow();


            // remove recieve payment items
            if (hasReceivePaymentItems)
            {
                PxBaseDoc.DocReceivePaymentItems.RemoveAll(Doc.DocParam.DocType, DocId);
            }

            // -1 is the value Table_RowChanged reads as voided.
            Doc.DocStatus = -1;
            Save();
        }

        /// <summary>
        /// For a non-null errMsg it rolls back the master database transaction, shows the error and
        /// returns true; for null it does nothing and returns false.
        /// </summary>
        private bool HasErrorResult(PxErrorMsg errMsg)
        {
            if (errMsg != null)
            {
                PxBaseMas.Db.RollbackTransaction();
                errMsg.ShowError();
                return true;
            }
            return false;
        }
        #endregion

        #region "Paided"
        /// <summary>
        /// Marks the receipt as paid (status 1). It needs the Paided right and at least one item
        /// (Doc.AlertNoItems), and it uses the same UpdateDocStatus short-cut as Void. With the
        /// currency feature the date and the receiver come from the receive-payment dialog. Without
        /// it the user only confirms, and the date is today with the receiver already on the
        /// header.
        /// </summary>
        void Paided()
        {
            if (!new PxBaseDocAR_RE.UserRights().CurrentUserHasRight(PxBaseDocAR_RE.UserRights.ActionValue.Paided))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (Doc.IsEdit == false && Doc.AllowModify == false) return;

            if (Doc.AlertNoItems()) return;

            bool isUpdateStatus = Doc.UpdateDocStatus();
            if (isUpdateStatus)
            {
                Save();
                return;
            }

            // เลือก วันที่ วิธีที่รับ
            DateTime revDate = DateTime.Today;
            // The receiver defaults to the header value; the dialog may replace it.
            int st_Id_Rev = PxConvert.ToInt32(hRow["ST_Id_Rev"]);
            if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasCurrency)
            {
                #region "base of amount received. for this version cannot input"
                // Sum of AmountPaid over the loaded items, so rows of 600 and 250 give 850, which
                // is handed to the dialog as Net.
                decimal baseOfamountReceived = 0;
                foreach (DataRow row in iTable.Rows)
                {
                    baseOfamountReceived += PxConvert.ToDecimal(row["AmountPaid"]);
                }
                // Reads this receipt's stored header row and adds a Net column that carries the
                // sum, because the dialog is given a header row.
                System.Data.DataTable header = PxBaseDoc.Data.GetDataTable("SELECT * FROM DOC_AR_RE WHERE Id = " + Doc.DocId);
                header.Columns.Add("Net", typeof(decimal));
                header.Rows[0]["Net"] = baseOfamountReceived;
                frmDocReceivePayment f = new frmDocReceivePayment(Doc.DocParam, header.Rows[0]);
                f.ShowDialog();
                // Cancelling the dialog leaves the receipt unchanged.
                if (f.DialogResult != System.Windows.Forms.DialogResult.OK) return;
                revDate = f.RevDate;
                st_Id_Rev = f.ST_Id_Rev;
                #endregion

            }
            else
            {
                string confirmMessage = PxResource.GetStringMessages("ConfirmPaidedDoc");
                if (MessageBox.Show(confirmMessage, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;
            }


            if (View.IsEditing) View.UpdateCurrentRow();
            // The date and receiver are written and saved first only when they differ from the
            // header; the status change then goes through a second Save.
            if (PxConvert.ToDateTime(hRow["RevDate"]) != revDate || PxConvert.ToInt32(hRow["ST_Id_Rev"]) != st_Id_Rev)
            {
                // เนื่องจาก เอกสารที่เลือก item จาก doclist แล้ว RE.RevDate=null
                // ทำให้ Doc.DocDate หายไป 1.1
                // ต้องการที่จะเพิ่มไว้ก่อน save
                hRow["RevDate"] = revDate;
                hRow["ST_Id_Rev"] = st_Id_Rev;
                Save();
            }

            Doc.DocStatus = 1;
            Save();
        }
        #endregion

        #region "Delete"
        /// <summary>
        /// Deletes the whole document after the Delete right check and a confirmation, then closes
        /// the form; the UpdateDocStatus short-cut saves and stops, as in Void.
        /// </summary>
        void Delete()
        {
            if (!new PxBaseDocAR_RE.UserRights().CurrentUserHasRight(PxBaseDocAR_RE.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (Doc.IsEdit == false && Doc.AllowModify == false) return;

            // บันทึกข้อมูล clent เข้า server ก่อน
            bool b = Doc.UpdateDocStatus();
            if (b)
            {
                Save();
                return;
            }


            string confirmMessage = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(confirmMessage, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                Doc.DeleteDoc();
                this.Close();
            }
        }
        #endregion

        #region "Export To Excel"
        private void ExportToExcel()
        {

            if (!new PxBaseDocAR_RE.UserRights().CurrentUserHasRight(PxBaseDocAR_RE.UserRights.ActionValue.Print))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
        }

        private void ExportToPdf()
        {
            if (!new PxBaseDocAR_RE.UserRights().CurrentUserHasRight(PxBaseDocAR_RE.UserRights.ActionValue.Print))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
        }
        /// <summary>
        /// Moves to the items tab and commits any open grid editor so pending cell edits reach the
        /// item table before the check. Returns false without saving when ValidateAll fails;
        /// otherwise it returns the result of Doc.SaveDoc.
        /// </summary>
        public bool Save()
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            viewItems.Focus();
            viewItems.CloseEditor();
            viewItems.UpdateCurrentRow();
            if (!ValidateAll()) return false;

            return Doc.SaveDoc();
        }
        #endregion
        #endregion

        #region "Grid methods"

        /// <summary>
        /// Items grid view, under the name the event handlers use.
        /// </summary>
        public PxGridView View
        {
            get { return viewItems; }
        }
        #endregion

        #region "Data"
        /// <summary>
        /// The header row and the item table live on Doc; the setter lets LoadDocItems put a
        /// freshly queried table in place.
        /// </summary>
        DataRow hRow { get { return Doc.HRow; } }
        DataTable iTable
        {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }

        /// <summary>
        /// Refreshes state after any header change, and while editing it re-sends the reservation
        /// for this document on every change. Status 0 enables Edit (outside edit mode), Paided,
        /// Void and Delete; status 1 enables only Void; status -1 enables none. Outside edit mode
        /// every header editor is read-only, and the document number also stays read-only when the
        /// document parameters forbid editing it.
        /// </summary>
        void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // doc send status reserv to server.
                Elvotor.Base.Document.PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, this.DocId);
            }

            isPrepare = (Doc.DocStatus == 0);
            isPaided = (Doc.DocStatus == 1);
            isVoided = (Doc.DocStatus == -1);
            buttonEdit.Enabled = !Doc.IsEdit && isPrepare;
            buttonPaided.Enabled = isPrepare;
            buttonVoid.Enabled = isPrepare || isPaided;
            buttonDelete.Enabled = isPrepare;
            DisplayDocDesc();

            bool isReadOnly = !Doc.IsEdit;
            px_DocDate.Properties.ReadOnly = isReadOnly;
            te_DocNo.Properties.ReadOnly = isReadOnly || !Doc.DocParam.AllowEditDocNo;

            be_CTName.Properties.ReadOnly = isReadOnly;
            be_CTName.Properties.Buttons[0].Visible = !isReadOnly;
            be_CT_TaxId.Properties.ReadOnly = isReadOnly;
            px_CT_BranchId.Properties.ReadOnly = isReadOnly;
            cbe_CT_ContactName.Properties.ReadOnly = isReadOnly;
            px_RevDate.Properties.ReadOnly = isReadOnly;
            px_ST_Id_Rev.Properties.ReadOnly = isReadOnly;
            me_Remark.Properties.ReadOnly = isReadOnly;
            te_Reference.Properties.ReadOnly = isReadOnly;

            // The popup Delete shows only in edit mode, and the grid's editability follows the
            // same flag.
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);

            SetEditableOfDocItems(!isReadOnly);
        }
        #endregion

        #region "Document items grid events"
        PopupMenu docItemsPopupMenu;
        BarButtonItem docItemsButtonOpenSelectedItems;
        BarButtonItem docItemsButtonDelete;

        /// <summary>
        /// A right-click on a data row opens the item popup at the cursor; the new-item row and
        /// empty grid space are ignored.
        /// </summary>
        void view_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = View.CalcHitInfo(e.Location);
            if (View.IsNewItemRow(hi.RowHandle)) return;
            if (hi.InRow || hi.InRowCell)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    docItemsPopupMenu.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Keys act only in edit mode, with no cell editor open and a data row focused: Insert
        /// opens the document picker and Delete runs the popup Delete action.
        /// </summary>
        void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (Doc.IsEdit == false) return;
            if (View.IsEditing == true) return;
            if (View.IsDataRow(View.FocusedRowHandle) == false) return;

            if (e.KeyCode == Keys.Insert)
            {
                GetDoc();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                docItemsButtonDelete.PerformClick();
            }
        }

        /// <summary>
        /// A click on the new-item row opens the picker; that row exists only in edit mode
        /// (SetEditableOfDocItems).
        /// </summary>
        void View_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (View.IsNewItemRow(e.RowHandle))
            {
                GetDoc();
            }
        }

        /// <summary>
        /// The customer name stays editable only in edit mode while the receipt has no items,
        /// because GetDocDataTable picks items by the header CT_Id. Each change in row count
        /// overrides the read-only state that Table_RowChanged set.
        /// </summary>
        void view_RowCountChanged(object sender, EventArgs e)
        {
            be_CTName.Properties.ReadOnly = !(Doc.IsEdit && View.IsEmpty);
        }

        /// <summary>
        /// Opens the source AR document of each selected row, but only for 1 to 10 selected rows;
        /// 11 or more open nothing. Only AR_HS, AR_DR and AR_SR rows are opened, and a document
        /// whose object reports Created as false is skipped.
        /// </summary>
        void docItemsButtonOpenSelectedItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedRows = View.GetSelectedRowsOfDataRow();
            if (selectedRows.Length > 0 && selectedRows.Length <= 10)
            {
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    long docId = PxConvert.ToInt64(View.GetRowCellValue(selectedRows[i], "AR_DocId"));
                    string docType = PxConvert.ToString(View.GetRowCellValue(selectedRows[i], "AR_DocType"));

                    if (docType == DocTypes.AR_HS)
                    {
                        PxDocAR_HS doc = new PxDocAR_HS(docId);
                        if (doc.Created) doc.OpenDoc();
                    }
                    else if (docType == DocTypes.AR_DR)
                    {
                        PxDocAR_DR doc = new PxDocAR_DR(docId);
                        if (doc.Created) doc.OpenDoc();
                    }
                    else if (docType == DocTypes.AR_SR)
                    {
                        PxDocAR_SR doc = new PxDocAR_SR(docId);
                        if (doc.Created) doc.OpenDoc();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected item rows through Doc.DeleteItems; when nothing is selected, the
        /// focused row is selected first so Delete still acts on it.
        /// </summary>
        void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // กรณีที่การลบแถว และแถวที่ลบยังไม่ถุก select จะต้อง เพิ่ม select row ก่อน
            if (View.SelectedRowsCount == 0)
            {
                View.SelectRow(View.FocusedRowHandle);
            }

            int[] selectedRows = View.GetSelectedRowsOfDataRow();
            Doc.DeleteItems(View.GetDataRows(selectedRows), true);
        }

        /// <summary>
        /// Editable mode shows the new-item row at the top acting as a button, with full-row focus
        /// and white rows. Read-only mode removes that row, turns off editing and focus highlights,
        /// and uses the style controller's read-only back color.
        /// </summary>
        void SetEditableOfDocItems(bool editable)
        {
            Color color;
            if (editable == true)
            {
                View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
                View.NewItemRowActAsBarButton = true;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
                color = Color.White;
            }
            else
            {
                View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                View.NewItemRowActAsBarButton = false;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                color = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            View.Appearance.Row.BackColor = color;
            View.Appearance.Empty.BackColor = color;

            View.OptionsBehavior.Editable = editable;

            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }
        #endregion

        #region "Other events methods"
        /// <summary>
        /// In edit mode it rejects a document number already used by another document for this
        /// branch and these document parameters (this DocId is excluded). It restores Doc.DocNo and
        /// cancels, which keeps focus in the box.
        /// </summary>
        private void te_DocNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit == false) return;

            string s = ((TextEdit)sender).Text;
            if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, s, DocId) == true)
            {
                string message = string.Format(PxResource.GetStringControls("DocNo") + PxResource.GetStringMessages("IsAlreadyExists"), " " + PxString.AddDoubleQuote(s) + " ");
                MessageBox.Show(message, PxShare.ApplicationName);
                ((TextEdit)sender).EditValue = Doc.DocNo;
                e.Cancel = true;
            }
        }
        #endregion

        #region "Validate"

        /// <summary>
        /// Outside edit mode nothing is checked; in edit mode only the document number must be
        /// non-empty.
        /// </summary>
        bool ValidateAll()
        {
            if (Doc.IsEdit == false) return true;

            return PxBaseDoc.ValidateNonEmptyEdit(te_DocNo);
        }
        #endregion

        #region "Ser controls binding method"
        /// <summary>
        /// Every binding targets the header row's table, so committed edits in these editors fire
        /// Table_RowChanged.
        /// </summary>
        void setControlsBinding()
        {
            DataTable table = hRow.Table;

            PxDataBinding.Binding(px_DocDate, table, "DocDate");
            PxDataBinding.Binding(te_DocNo, table, "DocNo");

            PxDataBinding.Binding(be_CTName, table, "CTName");
            PxDataBinding.Binding(be_CT_TaxId, table, "CT_TaxId");
            PxDataBinding.Binding(px_CT_BranchId, table, "CT_BranchId");
            PxDataBinding.Binding(cbe_CT_ContactName, table, "CT_ContactName");


            PxDataBinding.Binding(px_RevDate, table, "RevDate");
            PxDataBinding.Binding(px_ST_Id_Rev, table, "ST_Id_Rev");
            PxDataBinding.Binding(me_Remark, table, "Remark");
            PxDataBinding.Binding(te_Reference, table, "Reference");
        }
        #endregion

        #region "Load doc items methods"
        /// <summary>
        /// Reloads this receipt's items joined with their AR documents, ordered by AR document
        /// number, and makes the result both Doc.ITable and the grid source. Each item shows the
        /// number of a non-voided billing document that holds the same AR document. Sales returns
        /// (AR_SR) show as negative: Net 500 with PaidAmount -200 gives Net -500 and UnpaidAmount
        /// -(500-200) = -300. Other types give Net-PaidAmount, so 1000 and 400 give 600.
        /// </summary>
        void LoadDocItems()
        {
            string tableName = Doc.DocParam.DetailTableName;

            string str = @"
                SELECT  I.*, AR.DocType AR_DocType, AR.DocNo, AR.DocDate, 
                        (SELECT DocNo FROM DOC_AR_BI BI, DOC_AR_BI_I BI_I WHERE BI.Id = BI_I.DocId AND BI_I.AR_DocId = I.AR_DocId AND BI.DocStatus <> " + (-1) + @") BI_DocNo,
                        CASE AR.DocType WHEN 'AR_SR' THEN -AR.Net ELSE AR.Net END Net, 
                        AR.PaidAmount,   
                        CASE AR.DocType WHEN 'AR_SR' THEN -(AR.Net-Abs(AR.PaidAmount)) ELSE (AR.Net-AR.PaidAmount) END UnpaidAmount
                FROM    " + tableName + @" I 
                        LEFT OUTER JOIN DOC_AR_AR AR ON AR.Id = I.AR_DocId
                WHERE   (I.DocId = " + DocId + @")
                ORDER BY AR.DocNo
            ";

            // Replacing iTable replaces Doc.ITable, so the sums in Paided and the new ItemIds in
            // GetDoc_ButtonOK_Click use this fresh table.
            iTable = PxBaseDoc.Data.GetDataTable(str, tableName);
            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            gridItems.ForceInitialize();
        }
        #endregion

        #region "customer events"

        /// <summary>
        /// Refreshes everything that depends on Doc.CT_Id: the address text, the contact name list,
        /// the branch lookup's customer, and the customer alert, which gets the tab control.
        /// </summary>
        private void GetCustomerInfo()
        {
            me_CustomerInfo.Lines = Doc.GetCustomerInfoText();

            PxBaseMas.Customer.ContactName customerContactName = new PxBaseMas.Customer.ContactName(Doc.CT_Id);
            cbe_CT_ContactName.Properties.Items.Assign(customerContactName.GetComboBoxItemCollection());

            customerBranchs.CustomerId = Doc.CT_Id;

            PxBaseDocAR.CustomerAlertMessage(Doc.CT_Id, xtraTabControl1);
        }

        /// <summary>
        /// Moves the header to another customer, and does nothing for the same id. The name is
        /// cleared, the tax id is read from the customer master and the branch is reset to -1
        /// before SetCustomerInfo. BeginEdit and EndEdit on the header row hold back its change
        /// events until all of this is done. After the widgets refresh, a non-default customer gets
        /// its primary contact name and the picker opens.
        /// </summary>
        private void SetCT_Id(int ct_id)
        {
            // Change Customer
            if (Doc.CT_Id != ct_id)
            {                
                hRow.BeginEdit();

                Doc.CT_Id            = ct_id;
                Doc.CTName           = string.Empty;
                Doc.CT_TaxId         = PxBaseMas.Customer.GetTaxId(ct_id); ;
                Doc.CT_BranchId      = -1;
   
                Doc.SetCustomerInfo();
                hRow.EndEdit();
                GetCustomerInfo();

                if (Doc.CT_Id != PxBaseMas.Customer.DefaultCustomerId)
                {
                    Doc.CT_ContactName = PxBaseMas.Customer.ContactName.GetPrimaryContactName(Doc.CT_Id);
                }

                // กรณี move ไป customer อื่น ที่ไม่ empty ต้องเพิ่ม document item ด้วย                
                if (!PxBaseMas.Customer.IsDefaultCustomerId(Doc.CT_Id)) 
                    GetDoc();     
      
            }
        }

        /// <summary>
        /// Browse button: takes the first row returned by the customer chooser, and a null or empty
        /// result changes nothing. The name text is set even when the id is unchanged, and focus
        /// moves on to the contact name.
        /// </summary>
        private void be_CTName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataRow[] rows = PxBaseMas.Customer.GetItems(false);

            if (rows == null || rows.Length == 0) return;
            be_CTName.Text = rows[0][PxResource.Prefix + "CTName"].ToString();
            if (Doc.CT_Id != PxConvert.ToInt32(rows[0]["Id"]))
            {
                SetCT_Id(PxConvert.ToInt32(rows[0]["Id"]));
            }

            cbe_CT_ContactName.Focus();
        }

        /// <summary>
        /// Runs only in edit mode and only for modified text. Empty text keeps the customer id but
        /// resets the branch to -1 and reloads the customer info.
        /// </summary>
        private void be_CTName_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit == false)            
                return;

            if (((TextEdit)sender).IsModified == false)            
                return;

            TextEdit textEdit = (TextEdit)sender;            
            string text = textEdit.Text.Trim();

            if (text == string.Empty)
            {
                hRow.BeginEdit();
                Doc.CT_BranchId = -1;
                Doc.SetCustomerInfo();
                hRow.EndEdit();
                GetCustomerInfo();
                return;
            }

            #region "Find Customer"    

            bool allowBlank = false;
            PxBaseMas.Customer.MemberCardAppearances memberCardAppearance = PxBaseMas.Customer.MemberCardAppearances.Columns;
            // Single quotes are doubled before the text goes into the SQL fragments, so O'Neil
            // becomes O''Neil.
            string sqlText = text.Replace("'", "''");
            string wherePart1 = "1=1";
            // wherePart2 asks for an exact match on TCTName, ECTName, TFullName or EFullName, and
            // stringLike for the text anywhere in those columns; GetItems decides how they are
            // combined.
            string wherePart2 = "(TCTName = '" + sqlText + "'"
                           + " OR ECTName = '" + sqlText + "'"
                           + " OR TFullName = '" + sqlText + "'"
                           + " OR EFullName = '" + sqlText + "')";
            string stringLike = "(TCTName Like '%" + sqlText + "%'"
                           + " OR ECTName Like '%" + sqlText + "%'"
                           + " OR TFullName Like '%" + sqlText + "%'"
                           + " OR EFullName Like '%" + sqlText + "%')";

            DataRow[] rows = PxBaseMas.Customer.GetItems(allowBlank, memberCardAppearance, wherePart1, wherePart2, stringLike);
            #endregion

            // No match cancels validation, so focus stays in the name box.
            if (rows == null || rows.Length == 0)
            {
                e.Cancel = true;
                textEdit.Focus();
                return;
            }

            // Change customer
            Doc.CTName = rows[0][PxResource.Prefix + "CTName"].ToString();

            if (Doc.CT_Id != PxConvert.ToInt32(rows[0]["Id"]))
            {
                SetCT_Id(PxConvert.ToInt32(rows[0]["Id"]));
            }
            cbe_CT_ContactName.Focus();
        }

        /// <summary>
        /// Reacts only to user changes in edit mode. -1 restores the info through SetCustomerInfo,
        /// and the special default-customer branch id stores the branch number the lookup returns.
        /// Any other id copies address lines, province, zip code, phone and fax from the branch row
        /// into the header, or skips that when no row is found. The customer info is redrawn in
        /// every case.
        /// </summary>
        private void px_CT_BranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (Doc.IsEdit == false) return;
            if (((TextEdit)sender).IsModified == false) return;

            TextEdit textEdit = (TextEdit)sender;

            Doc.CT_BranchId = PxConvert.ToInt32(textEdit.EditValue);
            if (Doc.CT_BranchId == -1)
            {
                Doc.SetCustomerInfo();
            }
            else if (Doc.CT_BranchId == PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem)
            {
                DataRow rowBranchItem = customerBranchs.GetDataRow(Doc.CT_BranchId);
                string branchNo = PxConvert.ToString(rowBranchItem["BranchNo"]);
                Doc.CT_BranchNo = customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(branchNo, true);
            }
            else
            {
                DataRow rowBranch =  PxBaseMas.Customer.Branchs.GetDataRow(Doc.CT_BranchId);
                if (rowBranch != null)
                {
                    hRow.BeginEdit();
                    hRow["CT_Addr_Row1"]        = rowBranch["Addr_Row1"];
                    hRow["CT_Addr_Row2"]        = rowBranch["Addr_Row2"];
                    hRow["CT_Addr_Province"]    = rowBranch["Addr_Province"];
                    hRow["CT_Addr_ZipCode"]     = rowBranch["Addr_ZipCode"];
                    hRow["CT_Phone"]            = rowBranch["Phone"];
                    hRow["CT_Fax"]              = rowBranch["Fax"];
                    hRow.EndEdit();
                }
            }
            GetCustomerInfo();

        }

        /// <summary>
        /// Offers to add a typed contact name that is not yet in the list to the customer's
        /// contacts. It is skipped outside edit mode, for the default customer, and for unmodified
        /// or blank text. Validation is never cancelled, so the typed name stays on the document
        /// whether it is added or not, and the list reloads only when Add reports success.
        /// </summary>
        private void cbe_CT_ContactName_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit == false) return;
            if (Doc.CT_Id == PxBaseMas.Customer.DefaultCustomerId) return;
            if (((TextEdit)sender).IsModified == false) return;
            TextEdit textEdit = (TextEdit)sender;

            string s = textEdit.Text.Trim();

            if (s == string.Empty) return;
            // Add Contact Name ตรงๆ เลย
            if (cbe_CT_ContactName.Properties.Items.IndexOf(s) == -1)
            {
                string confirmMessage = "";

                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    confirmMessage = "คุณต้องการจะเพิ่มผู้ติดต่อ \"" + s + "\" เข้าไปในรายการผู้ติดต่อของ \"" + Doc.CTName + "\" หรือไม่?";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    confirmMessage = "Do you want to add \"" + s + "\" into the \"" + Doc.CTName + "\", Contact list?";
                }

                if (MessageBox.Show(confirmMessage, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    PxBaseMas.Customer.ContactName customerContactName = new PxBaseMas.Customer.ContactName(Doc.CT_Id);
                    if (customerContactName.Add(s))
                    {
                        cbe_CT_ContactName.Properties.Items.Assign(customerContactName.GetComboBoxItemCollection());
                    }
                }
            }
        }


        /// <summary>
        /// In edit mode the cursor becomes a hand over the customer info item and returns to
        /// default elsewhere.
        /// </summary>
        private void CustomerInfo_MouseMove(object sender, MouseEventArgs e)
        {
            if (Doc.IsEdit == false) return;

            DevExpress.XtraLayout.BaseLayoutItem item = ((DevExpress.XtraLayout.LayoutControl)sender).CalcHitInfo(e.Location).Item;
            if (item == lci_CustomerInfo)
            {
                ((DevExpress.XtraLayout.LayoutControl)sender).Cursor = Cursors.Hand;
            }
            else
            {
                ((DevExpress.XtraLayout.LayoutControl)sender).Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// BeginInvoke runs the customer info editor after the click event has returned, then
        /// rewrites the info text from the document.
        /// </summary>
        private void lci_CustomerInfo_Click(object sender, EventArgs e)
        {
            if (Doc.IsEdit == false) return;

            MethodInvoker mi = new MethodInvoker(() =>
            {
                Doc.EditCustomerInfo();
                me_CustomerInfo.Lines = Doc.GetCustomerInfoText();
            });
            BeginInvoke(mi);
        }
        #endregion

        #region "Get Doc"
        /// <summary>
        /// Offers AR documents of this customer that are not already on this receipt and still have
        /// Net - PaidAmount (Net - Abs(PaidAmount) for sales returns) &gt; 0. Credit sales (AR_HS) need IsCredit 'True'. Debit and credit
        /// notes need RdebtMethod 1. None may have status 0 or -1.
        /// </summary>
        private DataTable GetDocDataTable()
        {
            // The NOT IN list is built from this receipt's items only while the receipt is not
            // voided, so a voided receipt offers its own documents again.
            string sql = @"
            SELECT	AR.Id, AR.DocType, AR.DocNo, AR.DocDate, AR.DueDate, AR.Net, AR.PaidAmount,                     
                    CASE AR.DocType WHEN 'AR_SR' THEN -(AR.Net-Abs(AR.PaidAmount)) ELSE AR.Net-AR.PaidAmount END UnpaidAmount
            FROM	DOC_AR_AR AR 
            WHERE	AR.Id NOT IN (SELECT RE_I.AR_DocId FROM DOC_AR_RE RE, DOC_AR_RE_I RE_I WHERE RE.Id = " + Doc.DocId + @" AND RE.Id = RE_I.DocId AND RE.DocStatus <> -1)
		            AND CT_Id = " + Doc.CT_Id + @"
		            AND (CASE DocType WHEN 'AR_SR' THEN Net-Abs(PaidAmount) ELSE Net-PaidAmount END) > 0
		            AND 
		            (
		                (DocType = 'AR_HS' AND IsCredit = 'True' AND DocStatus NOT IN (0,-1)) OR
		                (DocType = 'AR_DR' AND DocStatus NOT IN (0,-1) AND RdebtMethod = 1) OR
		                (DocType = 'AR_SR' AND DocStatus NOT IN (0,-1) AND RdebtMethod = 1)
		            )
            ";

            // Returns null instead of an empty table when nothing qualifies; GetDoc binds whatever
            // comes back.
            System.Data.DataTable dataTable = PxBaseDoc.Data.GetDataTable(sql);
            if (dataTable.Rows.Count > 0)
            {
                return dataTable;
            }
            return null;
        }


        /// <summary>
        /// Opens the modal picker that lists open AR documents of the header customer
        /// (GetDocDataTable). Columns are rebuilt on each call after the check-mark column is
        /// added; OK inserts the chosen documents through GetDoc_ButtonOK_Click, and Open shows one
        /// document in its own form.
        /// </summary>
        void GetDoc()
        {
            fDocList = new frmDocList();
            fDocList.Size = new System.Drawing.Size(800, 450);
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกเอกสาร";
                fDocList.Description = "เลือกรายการเอกสารที่จะออกใบเสร็จรับเงิน จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select Documents";
                fDocList.Description = "Select the availble Invoice documents that you want to create in the Receipt, and then click OK";
            }
            fDocList.Title = fDocList.Caption;
            fDocList.ButtonOK.Click += new EventHandler(GetDoc_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(GetDoc_ButtonOpenSelected_ItemClick);

            fDocList.GridControl.DataSource = GetDocDataTable();
            PxGridView view = fDocList.View;
            {
                view.OptionsSelection.MultiSelect = true;
                view.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
                view.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
                view.Columns.Clear();
                // A new selection helper on every call, because the columns were just cleared.
                Show_Doc_selection = new GridCheckMarksSelection(view);
                Show_Doc_selection.CheckMarkColumn.Visible = true;

                DevExpress.XtraGrid.Columns.GridColumn column;
                column = view.Columns.Add(); column.FieldName = "Id"; column.Visible = false;
                column = view.Columns.Add(); column.FieldName = "DocType"; column.Visible = false;
                column = view.Columns.Add(); column.FieldName = "DocNo"; column.Tag = "%DocNo"; column.Visible = true; column.VisibleIndex = 1; column.Width = 100;
                column = view.Columns.Add(); column.FieldName = "DocDate"; column.Tag = "%Date"; column.Visible = true; column.VisibleIndex = 2; column.Width = 84;
                column = view.Columns.Add(); column.FieldName = "DueDate"; column.Tag = "%DueDate"; column.Visible = true; column.VisibleIndex = 3; column.Width = 84;
                column = view.Columns.Add(); column.FieldName = "BillNo"; column.Tag = "%BillNo"; column.Visible = true; column.VisibleIndex = 4; column.Width = 100;
                column = view.Columns.Add(); column.FieldName = "Net"; column.Tag = "%Amount"; column.Visible = true; column.OptionsColumn.FixedWidth = true; column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; column.DisplayFormat.FormatString = "#,##0.00## "; column.VisibleIndex = 5; column.Width = 84;
                column = view.Columns.Add(); column.FieldName = "PaidAmount"; column.Tag = "%PaidAmount"; column.Visible = true; column.OptionsColumn.FixedWidth = true; column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; column.DisplayFormat.FormatString = "#,##0.00## "; column.VisibleIndex = 6; column.Width = 84;
                column = view.Columns.Add(); column.FieldName = "UnpaidAmount"; column.Tag = "%UnpaidAmount"; column.Visible = true; column.OptionsColumn.FixedWidth = true; column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; column.DisplayFormat.FormatString = "#,##0.00## "; column.VisibleIndex = 7; column.Width = 84;
            }
            fDocList.GridControl.ForceInitialize();
            fDocList.ShowDialog();
        }

        /// <summary>
        /// Takes the checked rows, or the focused row when nothing is checked, and stops when there
        /// is neither. Each row becomes one INSERT with AmountPaid set to the document's whole
        /// UnpaidAmount. All inserts go out in one ExecQuery, and the grid reloads only on success.
        /// </summary>
        private void GetDoc_ButtonOK_Click(object sender, EventArgs e)
        {
            PxGridView view = fDocList.View;
            GridCheckMarksSelection check = Show_Doc_selection;
            DataRow[] rows = new DataRow[check.SelectedCount];
            int i;
            if (rows.Length > 0)
            {
                for (i = 0; i < check.SelectedCount; i++)
                {
                    rows[i] = ((System.Data.DataRowView)check.GetSelectedRow(i)).Row;
                }
            }
            else if (view.IsDataRow(view.FocusedRowHandle))
            {
                rows = new DataRow[] { view.GetDataRow(view.FocusedRowHandle) };
            }
            else return;

            string tableName = Doc.DocParam.DetailTableName;
            // Both counters are pre-incremented before use: with 3 rows in the grid and GetNewId
            // returning 7, two picked documents get ItemNo 4 and 5 and ItemId 8 and 9.
            int ItemId = PxBaseMas.GetNewId(iTable, "ItemId");
            int ItemNo = View.RowCount;
            string sql = "";
            for (i = 0; i < rows.Length; i++)
            {
                long arId = PxConvert.ToInt64(rows[i]["Id"]);
                decimal UnpaidAmount = PxConvert.ToDecimal(rows[i]["UnpaidAmount"]);
                sql += " INSERT " + tableName + @" (DocId,ItemId,ItemNo,AR_DocId,AmountPaid) 
                          VALUES(" + Doc.DocId + "," + ++ItemId + "," + ++ItemNo + "," + arId + "," + UnpaidAmount + ")";
            }
            // On error the message is shown and the item table is left as it was.
            PxErrorMsg errMsg = PxBaseMas.Db.ExecQuery(sql);
            if (errMsg != null)
                errMsg.ShowError();
            else
                LoadDocItems();


        }

        /// <summary>
        /// Opens the focused picker row's AR document in its own form, using the same type dispatch
        /// as the item popup.
        /// </summary>
        private void GetDoc_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
        {
            PxGridView view = fDocList.View;
            int FocusedRowHandle = view.FocusedRowHandle;
            if (!view.IsDataRow(FocusedRowHandle)) return;
            long docId = PxConvert.ToInt64(view.GetRowCellValue(FocusedRowHandle, "Id"));
            string docType = PxConvert.ToString(view.GetRowCellValue(FocusedRowHandle, "DocType"));

            if (docType == DocTypes.AR_HS)
            {
                PxDocAR_HS doc = new PxDocAR_HS(docId);
                if (doc.Created) doc.OpenDoc();
            }
            else if (docType == DocTypes.AR_DR)
            {
                PxDocAR_DR doc = new PxDocAR_DR(docId);
                if (doc.Created) doc.OpenDoc();
            }
            else if (docType == DocTypes.AR_SR)
            {
                PxDocAR_SR doc = new PxDocAR_SR(docId);
                if (doc.Created) doc.OpenDoc();
            }
        }

        /// <summary>
        /// Amount-paid hyperlink: on the new-item row it opens the picker, and on a sales return
        /// (AR_SR) row it refuses with a warning. Otherwise it asks for a value with frmGetValue,
        /// starting at the current amount. Only when fGetValue_ButtonOK_Click accepts the value is
        /// it written to the row and posted straight to the database.
        /// </summary>
        private void rItemHyperLinkEditAmountPaid_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            int FocusedRowHandle = View.FocusedRowHandle;
            if (View.IsNewItemRow(FocusedRowHandle))
            {
                GetDoc();
                return;
            }
            // จำนวนเงินที่ต้องการต้องชำระ สำหรับใบลดหนี้
            DataRow row = View.GetDataRow(FocusedRowHandle);
            if (row["AR_DocType"].ToString() == DocTypes.AR_SR)
            {
                string confirmMessage = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    confirmMessage = "ขออภัย ระบบไม่อนุญาติให้คุณแก้ไขยอดชำระของใบลดหนี้";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    confirmMessage = "Sorry. System is not allow you to edit the amount paid of Credit Note.";
                }
                MessageBox.Show(confirmMessage, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            decimal AmountPaid = PxConvert.ToDecimal(row["AmountPaid"]);
            frmGetValue f = new frmGetValue("", PxResource.GetStringControls("AmountPaid"), AmountPaid);
            f.ButtonOK.Click += new EventHandler(fGetValue_ButtonOK_Click);
            f.ShowDialog();
            if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                decimal _AmountPaid = PxConvert.ToDecimal(f.TextEdit.EditValue);
                View.SetRowCellValue(FocusedRowHandle, "AmountPaid", _AmountPaid);
                View.UpdateCurrentRow();
                // PostDataRow sends this one row without going through Save; errors are only
                // shown.
                PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(View.GetDataRow(View.FocusedRowHandle));
                if (errMsg != null) errMsg.ShowError();
            }
        }

        /// <summary>
        /// Checks the typed amount against the focused row's UnpaidAmount as loaded: it must be at
        /// least 1 and at most UnpaidAmount. With 600 unpaid, 0.50 and 700 are rejected and 250 is
        /// accepted. Blank text or a rejected value leaves the dialog open; an accepted one sets
        /// DialogResult OK and closes it.
        /// </summary>
        private void fGetValue_ButtonOK_Click(object sender, EventArgs e)
        {
            int FocusedRowHandle = View.FocusedRowHandle;
            DataRow row = View.GetDataRow(FocusedRowHandle);
            decimal UnpaidAmount = PxConvert.ToDecimal(row["UnpaidAmount"]);

            frmGetValue f = (frmGetValue)((SimpleButton)sender).FindForm();
            TextEdit te = f.TextEdit;
            {
                // The editor switches to two-decimal formats when OK is pressed.
                te.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                te.Properties.DisplayFormat.FormatString = "#,##0.00";
                te.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                te.Properties.EditFormat.FormatString = "#,##0.00";
            }
            if (string.IsNullOrEmpty(f.TextEdit.Text.Trim())) return;
            decimal amountPaid = PxConvert.ToDecimal(te.EditValue);
            if (amountPaid < 1 || amountPaid > UnpaidAmount)
            {
                string confirmMessage = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    confirmMessage = "ข้อมูลที่คุณป้อนไม่ถูกต้อง! ยอดชำระเงินจะต้องมีค่าอยู่ระหว่าง " + String.Format("{0:#,##0.00##} ถึง {1:#,##0.00##}", 1, UnpaidAmount);
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    confirmMessage = "Invalid value. The length of amount paid value must between " + String.Format("{0:#,##0.00##} ถึง {1:#,##0.00##}", 1, UnpaidAmount);
                }
                MessageBox.Show(confirmMessage, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            f.DialogResult = System.Windows.Forms.DialogResult.OK;
            f.Close();
        }
        #endregion

        /// <summary>
        /// With the currency feature, the first visit to the payment tab builds the payment items
        /// grid inside its panel, and later visits reload its data.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == this.xtraTabPage_ReceivePayment && Elvotor.Garmenix.LicenseServer.PxLicenseInfo.Features.HasCurrency)
            {
                if (docReceivePaymentItems == null)
                {
                    docReceivePaymentItems = new Elvotor.Base.Document.PxBaseDoc.DocReceivePaymentItems(Doc.DocParam, DocId);
                    panel_ReceivePaymentItems.Controls.Add(docReceivePaymentItems.Grid);
                    docReceivePaymentItems.Grid.Dock = DockStyle.Fill;
                }
                else
                {
                    docReceivePaymentItems.LoadData();
                }
            }
        }
    }
}
