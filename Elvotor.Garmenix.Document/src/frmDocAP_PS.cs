/*
 * Runs the window for one payment voucher that settles a supplier's outstanding payable documents.
 * The constructor wires everything around a PxDocAP_PS object: the header DataRow (hRow) is bound
 * to the editors, and the detail table (iTable) is loaded by SQL into the item grid. Every change
 * to the header row goes through Table_RowChanged, which turns DocStatus (0, 1 or -1) into the
 * state flags, button states and read-only modes. Items are added through a modal picker (GetDoc)
 * that inserts rows straight into the detail table and then reloads the grid. Paid amounts are
 * changed one row at a time through a value dialog whose OK handler enforces the allowed range.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using CustomGrid;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.User;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using Elvotor.Base.Stock;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_PS : DevExpress.XtraEditors.XtraForm
    {
        private Elvotor.Forms.PxForm.MenuBar menu;
        private DevExpress.XtraBars.BarButtonItem buttonEdit;
        private DevExpress.XtraBars.BarButtonItem buttonPaided;
        private DevExpress.XtraBars.BarButtonItem buttonVoid;
        private DevExpress.XtraBars.BarSubItem menuPrint;
        private DevExpress.XtraBars.BarSubItem menuExportToExcel;
        private DevExpress.Utils.ImageCollection image16;
        /// <summary>
        /// These three flags mirror Doc.DocStatus (0, 1, -1) and are recomputed in
        /// Table_RowChanged; DisplayDocDesc checks them in this order to pick the status suffix.
        /// </summary>
        private bool isPrepare = false;
        private bool isPaided = false;
        private bool isVoided = false;
        /// <summary>
        /// Owns the header row, the detail table and the persistence calls; the form only reads and
        /// writes through it.
        /// </summary>
        public PxDocAP_PS Doc;

        private DevExpress.XtraBars.PopupMenu docItemsPopupMenu;
        private BarButtonItem docItemsButtonOpenSelectedItems;
        private BarButtonItem docItemsButtonDelete;
        /// <summary>
        /// Lookup helper for the branch editor; its SupplierId is switched whenever the supplier
        /// changes, so the branch list follows the selected supplier.
        /// </summary>
        private PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit supplierBranchs;
        private Elvotor.Base.Document.frmDocList fDocList;
        /// <summary>
        /// Check-mark selection on the picker grid, kept in a field so GetDoc_ButtonOK_Click can
        /// read which rows were ticked after GetDoc built it.
        /// </summary>
        private GridCheckMarksSelection Show_Doc_selection = null;

        /// <summary>
        /// Runs on Load and localizes menus, controls, layout captions and grid captions. It also
        /// sets texts that depend on Doc, so Doc must already be assigned, which the constructor
        /// does.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this.Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);

            // Replaces the designer caption with the branch name from the language-prefixed
            // column, for example a column named with PxResource.Prefix followed by BHName.
            this.Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();

            // Change label New Item of Grid Detail
            if (PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
                View.NewItemRowText = "เพิ่มรายการเอกสารที่จ่ายชำระ";
            else if (PxResource.Language == Elvotor.Resource.PxResource.Languages.EnglishUS)
                View.NewItemRowText = "Add bills paid";

            // Refreshed here so the title uses the current language's document description.
            DisplayDocDesc();

            be_SP_TaxId.Properties.NullValuePrompt = PxResource.GetStringControls("TaxId");
            // Configures the supplier lookup's data source after the language switch.
            PxBaseMas.Supplier.SetRepositoryItemPxGridLookUpEdit(px_SP_Id.Properties);
        }

        /// <summary>
        /// Builds the big title from the document description plus a bracketed status word. With
        /// isPrepare true it reads as the description followed by the bracketed "Prepare" text; if
        /// no flag is set, only the description and a trailing space remain.
        /// </summary>
        public void DisplayDocDesc()
        {
            string txt = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            if (this.isPrepare)
                txt += PxString.AddRoundBracket(PxResource.GetStringControls("Prepare"));
            else if (this.isPaided)
                txt += PxString.AddRoundBracket(PxResource.GetStringControls("Paided"));
            else if (this.isVoided)
                txt += PxString.AddRoundBracket(PxResource.GetStringControls("Voided"));

            label_DocDesc.Text = txt;
        }

        /// <summary>
        /// Builds the File, View and Action menus and the toolbar. It needs image16 to be set
        /// first, because the Void button takes its glyph from it.
        /// </summary>
        public void CreateMenuBar()
        {
            BarButtonItem button;
            // This local shadows the field this.menu; "menu" holds sub-items while "this.menu" is
            // the MenuBar helper.
            BarSubItem menu;

            this.menu = new Elvotor.Forms.PxForm.MenuBar(barManager, mainMenu, tools);

            this.menu.CreateMenuFileEditViewAction();

            // Create An Item on File Menu.
            BarSubItem menuItemNew = new DevExpress.XtraBars.BarSubItem(this.menu.Manager, "New");
            menuItemNew.Tag = "%New";
            this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menuItemNew));

            //
            // Menu File
            //

            if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                // The Delete command is only created in the Express Standard edition; otherwise
                // buttonDelete keeps the placeholder item from its field initializer.
                button = this.menu.CreateButtonDelete();
                button.ItemClick += delegate(object sender, ItemClickEventArgs e) { this.Delete(); };
                this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
                this.buttonDelete = button;
            }

            menu = this.menu.CreateSubItemPrint();
            this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menu));
            this.menuPrint = menu;

            button = this.menu.CreateButtonClose();
            button.ItemClick += delegate(object sender, ItemClickEventArgs e) { this.Close(); };
            this.menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));

            //
            // Menu Action
            //

            button = this.menu.CreateButtonEdit();
            button.ItemClick += delegate(object sender, ItemClickEventArgs e) { this.Edit(); };
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            this.buttonEdit = button;

            // Marks the document as paid. It sits on the Action menu and the toolbar, but not
            // among the File items.
            button = new BarButtonItem(this.menu.Manager, "Paided");
            button.ItemClick += delegate(object sender, ItemClickEventArgs e) { this.Paided(); };
            button.Tag = "%Paided";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            this.buttonPaided = button;

            button = new BarButtonItem(this.menu.Manager, "Void");
            button.ItemClick += delegate(object sender, ItemClickEventArgs e) { this.Void(); };
            button.Tag = "%VoidDoc";
            // Indexing by key needs image16 loaded before CreateMenuBar runs, as the constructor
            // arranges.
            button.Glyph = this.image16.Images["Void"];
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            this.buttonVoid = button;

            menu = this.menu.CreateSubItemExportToExcel();
            menu.ItemClick += delegate(object sender, ItemClickEventArgs e) { this.ExportToExcel(); };
            this.menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menu, true));
            this.menuExportToExcel = menu;
            // Export to Excel starts hidden; pressing F12 on the form makes it visible.
            this.menuExportToExcel.Visibility = BarItemVisibility.Never;

            //
            // Main Menu
            //

            mainMenu.ItemLinks.Add(this.menu.MenuFile);
            mainMenu.ItemLinks.Add(this.menu.MenuView);
            mainMenu.ItemLinks.Add(this.menu.MenuAction);

            // Toolbar order is Paided, Void, Edit, Print, Export, then Delete if that edition
            // created it.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonPaided, true));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonVoid, true));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonEdit, true));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.menuPrint));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.menuExportToExcel, true));
            // buttonDelete is only added when it was created above, so the placeholder never shows
            // on the toolbar.
            if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.ProductEdition.IsExpressStandard)
                tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonDelete, true));
        }

        /// <summary>
        /// Switches a stored document into editing after a rights check. It marks the header row
        /// modified and writes an edit entry to the document log.
        /// </summary>
        private void Edit()
        {
            PxBaseDocAP_PS.UserRights userRights = new PxBaseDocAP_PS.UserRights();

            if (!userRights.CurrentUserHasRight(PxBaseDocAP_PS.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Only acts when the document is not already being edited and Doc.AllowModify is true;
            // otherwise it does nothing and shows no message.
            if (!Doc.IsEdit && Doc.AllowModify)
            {
                // Changing the row state goes through the header row, which is where
                // Table_RowChanged recomputes the buttons and read-only modes.
                hRow.SetModified();

                Elvotor.Base.Document.PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
            }
        }

        /// <summary>
        /// Voids the voucher after a rights check and a confirmation, by setting DocStatus to -1
        /// and saving through the same Save path as every other status change.
        /// </summary>
        private void Void()
        {
            if (!new PxBaseDocAP_PS.UserRights().CurrentUserHasRight((PxBaseDocAP_PS.UserRights.ActionValue.Void)))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Returns only when the document is neither in edit mode nor modifiable; if either one
            // holds, it goes on.
            if (!Doc.IsEdit && !Doc.AllowModify)
                return;

            // When UpdateDocStatus returns true, the form saves at once and skips the confirmation
            // and the status assignment below.
            bool confirm = Doc.UpdateDocStatus();
            if (confirm)
            {
                this.Save();
                return;
            }


            string message = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            // Commits a grid cell still being edited so the pending value is part of the row
            // before the status change is saved.
            if (View.IsEditing)
                View.UpdateCurrentRow();

            // Update status of document to void.
            Doc.DocStatus = -1;
            // Save switches to the items tab, validates, and then calls Doc.SaveDoc; a failed
            // validation leaves DocStatus at -1 in memory without saving.
            this.Save();
        }

        /// <summary>
        /// Returns true and rolls back the shared database transaction when errMsg is non-null,
        /// after showing the error; a null errMsg means success and returns false.
        /// </summary>
        private bool HasErrorResult(Elvotor.Data.PxErrorMsg errMsg)
        {
            if (errMsg != null)
            {
                PxBaseMas.Db.RollbackTransaction();
                errMsg.ShowError();

                return true;
            }
            return false;
        }

        /// <summary>
        /// Marks the voucher paid (DocStatus 1) after the rights check, the modifiability check and
        /// Doc.AlertNoItems. Each of them can stop it, so an empty voucher cannot be marked paid.
        /// </summary>
        private void Paided()
        {
            if (!new PxBaseDocAP_PS.UserRights().CurrentUserHasRight((PxBaseDocAP_PS.UserRights.ActionValue.Paided)))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Same gate as Void: it stops only when neither IsEdit nor AllowModify holds.
            if (!Doc.IsEdit && !Doc.AllowModify)
                return;
            else if (Doc.AlertNoItems())
                return;

            bool confirm = Doc.UpdateDocStatus();
            if (confirm)
            {
                this.Save();
                return;
            }

            string message = PxResource.GetStringMessages("ConfirmPaidedDoc");
            if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            if (View.IsEditing)
                View.UpdateCurrentRow();

            Doc.DocStatus = 1;
            this.Save();
        }

        /// <summary>
        /// Deletes the whole voucher after a rights check and a confirmation, then closes the form.
        /// Unlike Void and Paided, it does not go through Save.
        /// </summary>
        private void Delete()
        {
            if (!new PxBaseDocAP_PS.UserRights().CurrentUserHasRight((PxBaseDocAP_PS.UserRights.ActionValue.Delete)))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify)
                return;

            bool confirm = Doc.UpdateDocStatus();
            if (confirm)
            {
                this.Save();
                return;
            }

            string message = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Close runs after the delete, so FormClosing sees Doc.IsEdit as DeleteDoc left
                // it.
                Doc.DeleteDoc();
                this.Close();
            }
        }

        private void ExportToExcel()
        {
            if (!new PxBaseDocAP_PS.UserRights().CurrentUserHasRight((PxBaseDocAP_PS.UserRights.ActionValue.Export)))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }

        private void ExportToPdf()
        {
            if (!new PxBaseDocAP_PS.UserRights().CurrentUserHasRight((PxBaseDocAP_PS.UserRights.ActionValue.Export)))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }

        /// <summary>
        /// Saves the document and returns false when validation fails, which FormClosing uses to
        /// cancel closing.
        /// </summary>
        public bool Save()
        {
            // Selecting the items tab and focusing the view first lets CloseEditor and
            // UpdateCurrentRow commit a value still being typed into a grid cell; without this,
            // that value would be lost.
            xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.viewItems.Focus();
            this.viewItems.CloseEditor();
            this.viewItems.UpdateCurrentRow();

            if (!this.ValidateAll())
                return false;

            return Doc.SaveDoc();
        }

        public PxGridView View { get { return viewItems; } }

        /// <summary>
        /// Shortcut to the header DataRow; the bindings and Table_RowChanged both depend on its
        /// table.
        /// </summary>
        private DataRow hRow { get { return Doc.HRow; } }
        private DataTable iTable
        {
            set { Doc.ITable = value; }
            get { return Doc.ITable; }
        }

        /// <summary>
        /// Handles every change to the header row and is also called once by the constructor with
        /// DataRowAction.Nothing to set the initial state. It derives the status flags from
        /// DocStatus, enables the commands, and switches the editors and the item grid between
        /// editable and read-only.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // In edit mode the document is passed to PxBaseDoc.ShareObject.Reserv with its branch,
            // type and id on each header change.
            if (Doc.IsEdit)
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);

            // Exactly one flag is true when DocStatus is 0, 1 or -1; for any other value all three
            // stay false and only Void's condition can still be met through isPaided.
            this.isPrepare = Doc.DocStatus == 0;
            this.isPaided = Doc.DocStatus == 1;
            this.isVoided = Doc.DocStatus == -1;

            // Edit is offered only for a prepared document that is not already in edit mode. Paid
            // can only follow prepare, and void is allowed from prepare or paid.
            buttonEdit.Enabled = !(Doc.IsEdit) && this.isPrepare;
            buttonPaided.Enabled = this.isPrepare;
            buttonVoid.Enabled = this.isPrepare || this.isPaided;
            // buttonDelete may be the unattached placeholder from the field initializer, so this
            // line works in every edition.
            this.buttonDelete.Enabled = this.isPrepare;

            this.DisplayDocDesc();

            bool isReadOnly = !Doc.IsEdit;
            px_DocDate.Properties.ReadOnly = isReadOnly;
            te_DocNo.Properties.ReadOnly = isReadOnly || !Doc.DocParam.AllowEditDocNo;
            // The supplier is locked once the voucher has items, because those items were picked
            // from that supplier's documents; View_RowCountChanged keeps this up to date as rows
            // come and go.
            px_SP_Id.Properties.ReadOnly = isReadOnly || !View.IsEmpty;
            px_PayDate.Properties.ReadOnly = isReadOnly;
            me_Remark.Properties.ReadOnly = isReadOnly;
            te_Reference.Properties.ReadOnly = isReadOnly;

            // docItemsButtonDelete is created in the constructor before the first call here, which
            // is why the popup menu is built earlier than the initial Table_RowChanged call.
            this.docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);
            SetEditableOfDocItems(!isReadOnly);
        }

        public long DocId { get; set; }

        /// <summary>
        /// Initialized here so Table_RowChanged can set Enabled even when CreateMenuBar does not
        /// create a Delete command.
        /// </summary>
        private BarButtonItem buttonDelete = new BarButtonItem();
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        private PxCollection collection = new PxCollection();

        /// <summary>
        /// The order of steps matters: image16 before CreateMenuBar; the menus before printing
        /// registration; the popup buttons before the first Table_RowChanged call; and the bindings
        /// and items last, once state and read-only modes are set.
        /// </summary>
        public frmDocAP_PS(PxDocAP_PS doc)
        {
            InitializeComponent();

            Doc = doc;
            DocId = doc.DocId;

            // A DBNull FG_Id hides the flag bar; otherwise the bar shows FG_Name on FG_Color,
            // which is converted from an integer ARGB value.
            bool columnFlagVisible = Doc.FG_Id != DBNull.Value;
            panel_Flag.Visible = columnFlagVisible;
            if (columnFlagVisible)
            {
                label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            // Must be set before CreateMenuBar, which reads the Void glyph from it.
            this.image16 = collection.ImageCollection16;
            this.CreateMenuBar();

            // Print and Export to Excel are both filled with the document's print layouts for this
            // document type and id.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            // The branch lookup is filtered to the current supplier from the start. The SupplierId
            // property is changed later in px_SP_Id_EditValueChanged.
            supplierBranchs = new PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit(px_SP_BranchId.Properties, Doc.SP_Id, true);
            // A document that stores the special default-supplier branch item gets its saved
            // branch number put back into that lookup item without marking it modified.
            if (Doc.SP_BranchId == PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem)
                supplierBranchs.SetBranchNoForDefaultSupplierSetBranchItem(PxConvert.ToString(Doc.SP_BranchNo), false);

            View.MouseUp += new MouseEventHandler(view_MouseUp);
            View.KeyDown += new KeyEventHandler(view_KeyDown);
            View.RowClick += new RowClickEventHandler(View_RowClick);
            View.RowCountChanged += new EventHandler(View_RowCountChanged);

            // Popup Menu Table Items
            this.docItemsPopupMenu = new DevExpress.XtraBars.PopupMenu(barManager);
            docItemsButtonOpenSelectedItems = new BarButtonItem(barManager, "Open Selected Items");
            docItemsButtonOpenSelectedItems.Tag = "%OpenSelectedItems";
            docItemsButtonOpenSelectedItems.ItemClick += new ItemClickEventHandler(docItemsButtonOpenSelectedItems_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonOpenSelectedItems));

            docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));

            // Attached in code rather than in the designer; the handler ignores changes not made
            // by the user, through IsModified.
            px_SP_BranchId.EditValueChanged += new EventHandler(px_SP_BranchId_EditValueChanged);

            // Subscribes to the whole header table, so any column change made through Doc, such as
            // DocStatus, also refreshes the form state.
            hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);

            // Runs the state logic once by hand, because no row change has happened yet when the
            // form opens.
            this.Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));
            // Binding follows the read-only setup, so the bound editors start in the correct mode.
            this.SetControlsBinding();

            // Fills the item grid; iTable is replaced, not merged, on each call.
            this.LoadDocItems();

            // KeyPreview sends keys to frmDocAP_PS_KeyDown before the focused control, so
            // shortcuts work from any editor.
            this.KeyPreview = true;
            this.Load += new EventHandler(frmDocAP_PS_Load);
            this.Shown += new EventHandler(frmDocAP_PS_Shown);
            this.Activated += new EventHandler(frmDocAP_PS_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocAP_PS_FormClosing);
            this.Disposed += new EventHandler(frmDocAP_PS_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocAP_PS_KeyDown);
        }

        /// <summary>
        /// Localization runs on Load rather than in the constructor, after the designer and
        /// constructor have set the default texts.
        /// </summary>
        void frmDocAP_PS_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        private void frmDocAP_PS_Shown(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                px_SP_Id.Focus();
            }
        }

        private void frmDocAP_PS_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closing an editing document saves it first and cancels the close when Save returns
        /// false, for example when the document number is empty.
        /// </summary>
        private void frmDocAP_PS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
                e.Cancel = !this.Save();
        }

        /// <summary>
        /// Saves again on dispose if the document is still in edit mode; a failed save here cannot
        /// stop the dispose.
        /// </summary>
        private void frmDocAP_PS_Disposed(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
                this.Save();
        }

        /// <summary>
        /// Form-level shortcuts: F12 reveals Export to Excel, Escape closes only in view mode,
        /// Ctrl+T goes to the document date, and F8 goes to the item grid on the first tab.
        /// </summary>
        private void frmDocAP_PS_KeyDown(object sender, KeyEventArgs e)
        {
            // The F12 test comes first and returns, so any later branch that tests F12 is never
            // reached.
            if (e.KeyCode == Keys.F12)
            {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
                return;
            }
            else if (!Doc.IsEdit && e.KeyCode == Keys.Escape)
            {
                // Escape is handled only when not editing; in edit mode it goes on to the focused
                // control.
                e.Handled = true;
                this.Close();
                return;
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                px_DocDate.Focus();
            }
            else if (e.KeyCode == Keys.F8)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
                View.Focus();
            }
            else if (e.KeyCode == Keys.F12)
            {
                me_Remark.Focus();
            }
        }

        /// <summary>
        /// Opens the item popup menu on a right click over a data row or cell; clicks on the
        /// new-item row are ignored.
        /// </summary>
        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info = View.CalcHitInfo(e.Location);

            // Checked first because the new-item row also counts as being in a row.
            if (View.IsNewItemRow(info.RowHandle))
                return;
            else if (info.InRow || info.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                    docItemsPopupMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Insert opens the document picker and Delete removes the selected items. Both work only
        /// in edit mode, when no cell editor is active and a data row has focus.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (Doc.IsEdit && !View.IsEditing && View.IsDataRow(View.FocusedRowHandle))
            {
                if (e.KeyCode == Keys.Insert)
                    this.GetDoc();
                else if (e.KeyCode == Keys.Delete)
                    this.docItemsButtonDelete.PerformClick();
            }
        }

        /// <summary>
        /// The new-item row acts as an "add" button: clicking it opens the picker instead of
        /// creating a blank row.
        /// </summary>
        private void View_RowClick(object sender, RowClickEventArgs e)
        {
            if (View.IsNewItemRow(e.RowHandle))
                this.GetDoc();
        }

        /// <summary>
        /// Same rule as in Table_RowChanged: the supplier editor is read-only outside edit mode or
        /// while any item row exists.
        /// </summary>
        private void View_RowCountChanged(object sender, EventArgs e)
        {
            px_SP_Id.Properties.ReadOnly = (!Doc.IsEdit) || (!View.IsEmpty) ? true : false;
        }

        /// <summary>
        /// Opens the source documents of the selected items, up to ten at once; a selection of more
        /// than ten opens nothing and shows no message.
        /// </summary>
        private void docItemsButtonOpenSelectedItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedRows = View.GetSelectedRowsOfDataRow();

            if (selectedRows.Length > 0 && selectedRows.Length <= 10)
            {
                for (int j = 0; j < selectedRows.Length; j++)
                {
                    // AP_DocId and AP_DocType come from the grid's data row, not from the visible
                    // columns, so they must stay in the SQL in LoadDocItems.
                    long docId = PxConvert.ToInt64(View.GetRowCellValue(selectedRows[j], "AP_DocId"));
                    string docType = PxConvert.ToString(View.GetRowCellValue(selectedRows[j], "AP_DocType"));

                    // AP - Accounts payable
                    if (docType == DocTypes.AP_HP)
                    {
                        PxDocAP_HP docHP = new PxDocAP_HP(docId);
                        if (docHP.Created)
                            docHP.OpenDoc();
                    }
                    else if (docType == DocTypes.AP_CP)
                    {
                        PxDocAP_CP docCP = new PxDocAP_CP(docId);
                        if (docCP.Created)
                            docCP.OpenDoc();
                    }
                    else if (docType == DocTypes.AP_GR)
                    {
                        PxDocAP_GR docGR = new PxDocAP_GR(docId);
                        if (docGR.Created)
                            docGR.OpenDoc();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the selected item rows, or the focused row when nothing is selected, through
        /// Doc.DeleteItems.
        /// </summary>
        private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Focused row is not select.
            if (View.SelectedRowsCount == 0)
                View.SelectRow(View.FocusedRowHandle);

            int[] selectedRows = View.GetSelectedRowsOfDataRow();

            // The second argument is passed as true; the row removal itself happens inside
            // Doc.DeleteItems.
            Doc.DeleteItems(View.GetDataRows(selectedRows), true);
        }

        /// <summary>
        /// Switches the item grid between edit mode (row focus, new-item row at the top, white
        /// rows) and read-only mode (cell focus, no new-item row, the style controller's read-only
        /// background color).
        /// </summary>
        private void SetEditableOfDocItems(bool editable)
        {
            Color backColor;
            if (editable)
            {
                View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                View.NewItemRowActAsBarButton = true;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
                backColor = Color.White;
            }
            else
            {
                View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                View.NewItemRowActAsBarButton = false;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                // The read-only background comes from the shared style controller, so the grid
                // looks like the read-only editors above it.
                backColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            View.Appearance.Row.BackColor = backColor;
            View.Appearance.Empty.BackColor = backColor;
            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }



        /// <summary>
        /// Rejects a document number that another document of the same branch and type already
        /// uses. It shows a message, puts back Doc.DocNo and keeps focus in the editor through
        /// e.Cancel.
        /// </summary>
        private void te_DocNo_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string docNo = (sender as TextEdit).Text;

                // DocId is passed so the document's own current number does not count as a
                // duplicate.
                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docNo, DocId))
                {
                    string message = string.Format(PxResource.GetStringControls("DocNo") + PxResource.GetStringMessages("IsAlreadyExists"), " " + PxString.AddDoubleQuote(docNo) + " ");
                    MessageBox.Show(message, PxShare.ApplicationName);

                    (sender as TextEdit).EditValue = Doc.DocNo;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Validation is skipped outside edit mode; in edit mode only the document number is
        /// checked for being non-empty.
        /// </summary>
        private bool ValidateAll()
        {
            if (!Doc.IsEdit)
                return true;

            return PxBaseDoc.ValidateNonEmptyEdit(te_DocNo);
        }

        /// <summary>
        /// Binds the header editors to columns of hRow's table, so edits go into the same row whose
        /// changes trigger Table_RowChanged.
        /// </summary>
        private void SetControlsBinding()
        {
            DataTable table = hRow.Table;

            PxDataBinding.Binding(px_DocDate, table, "DocDate");
            PxDataBinding.Binding(te_DocNo, table, "DocNo");

            PxDataBinding.Binding(px_SP_Id, table, "SP_Id");
            PxDataBinding.Binding(be_SP_TaxId, table, "SP_TaxId");
            PxDataBinding.Binding(px_SP_BranchId, table, "SP_BranchId");

            PxDataBinding.Binding(px_PayDate, table, "PayDate");
            PxDataBinding.Binding(me_Remark, table, "Remark");
            PxDataBinding.Binding(te_Reference, table, "Reference");
        }

        /// <summary>
        /// Loads the voucher's item rows, joined to their payable documents, and rebinds the grid.
        /// </summary>
        private void LoadDocItems()
        {
            string tableName = Doc.DocParam.DetailTableName;

            // Credit notes (AP_GR) get signs flipped: Net 500 shows as -500, and with PaidAmount
            // -200 UnpaidAmount is -(500-200) = -300. A normal document with Net 1000 and
            // PaidAmount 400 shows UnpaidAmount 600. BR_DocNo is the number of the billing receipt
            // that lists the same payable document and is not voided.
            string sql = "                                                                                                                                \r\n" +
                        "                SELECT  I.*, AP.DocType AP_DocType, AP.DocNo, AP.DocDate, AP.BillNo,                                             \r\n" +
                        "                        (SELECT DocNo FROM DOC_AP_BR BR, DOC_AP_BR_I BR_I WHERE BR.Id = BR_I.DocId AND BR_I.AP_DocId = I.AP_DocId AND BR.DocStatus <> -1) BR_DocNo,\r\n" +
                        "                        CASE AP.DocType WHEN 'AP_GR' THEN -AP.Net ELSE AP.Net END Net,                                    \r\n" +
                        "                        AP.PaidAmount,                                                                                                  \r\n" +
                        "                        CASE AP.DocType WHEN 'AP_GR' THEN -(AP.Net-Abs(AP.PaidAmount)) ELSE (AP.Net-AP.PaidAmount) END UnpaidAmount\r\n" +
                        "                FROM    " + tableName + " I                                                                                     \r\n" +
                        "                        LEFT OUTER JOIN DOC_AP_AP AP ON AP.Id = I.AP_DocId                                                      \r\n" +
                        "                WHERE   (I.DocId = " + DocId + ")                                                                               \r\n" +
                        "                ORDER BY AP.DocNo                                                                                               \r\n" +
                        "            ";

            // Assigning through iTable stores the table on Doc.ITable, so Doc sees the reloaded
            // rows.
            this.iTable = PxBaseDoc.Data.GetDataTable(sql, tableName);
            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            gridItems.ForceInitialize();
        }

        /// <summary>
        /// When a user picks a different, non-null supplier in edit mode, this resets the
        /// supplier-dependent header fields and, for a supplier other than the default one, opens
        /// the picker right away. The supplier info memo is refreshed on every call.
        /// </summary>
        private void px_SP_Id_EditValueChanged(object sender, EventArgs e)
        {
            object value = (sender as PxGridLookUpEdit).EditValue;
            // All three conditions are needed: a DBNull value, picking the same supplier again, or
            // being in view mode all skip the reset.
            if (value != DBNull.Value
                && PxConvert.ToInt32(value) != Doc.SP_Id
                && Doc.IsEdit)
            {
                // BeginEdit/EndEdit group the tax id, branch, supplier and info changes into one
                // row edit, so RowChanged fires once, after all of them are set.
                hRow.BeginEdit();
                Doc.SP_TaxId = PxBaseMas.Supplier.GetTaxId(PxConvert.ToInt32(value));

                // -1 clears the branch, because the old branch belongs to the previous supplier.
                Doc.SP_BranchId = -1;
                Doc.SP_Id = PxConvert.ToInt32((sender as PxGridLookUpEdit).EditValue);

                this.Doc.SetSupplierInfo();

                supplierBranchs.SupplierId = Doc.SP_Id;

                // Closing the edit here raises Table_RowChanged before the picker opens.
                hRow.EndEdit();

                // The default supplier gets no automatic picker, since it is also what empty input
                // turns into in px_SP_Id_Validating.
                if (!PxBaseMas.Supplier.IsDefaultSupplierId(Doc.SP_Id))
                {
                    this.GetDoc();
                }
            }

            // Runs even when nothing changed, so binding updates and view mode also show the
            // current supplier text.
            me_SupplierInfo.Lines = Doc.GetSupplierInfoText();
        }

        /// <summary>
        /// In edit mode an empty supplier is replaced by the default supplier id, which raises
        /// EditValueChanged again with that value.
        /// </summary>
        private void px_SP_Id_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit && (sender as PxGridLookUpEdit).EditValue == DBNull.Value)
                (sender as PxGridLookUpEdit).EditValue = PxBaseMas.Supplier.DefaultSupplierId;
        }

        /// <summary>
        /// Stores the user's branch choice on the document and refreshes the supplier info text.
        /// Changes made by the program, when IsModified is false, are ignored.
        /// </summary>
        private void px_SP_BranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (Doc.IsEdit && ((TextEdit)sender).IsModified)
            {
                TextEdit edit = (TextEdit)sender;

                Doc.SP_BranchId = PxConvert.ToInt32(edit.EditValue);

                // For the special default-supplier branch item, the branch number is read from its
                // lookup row and the value returned by SetBranchNoForDefaultSupplierSetBranchItem
                // is stored as SP_BranchNo.
                if (Doc.SP_BranchId == PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem)
                {
                    DataRow dr = supplierBranchs.GetDataRow(Doc.SP_BranchId);
                    string branchNo = PxConvert.ToString(dr["BranchNo"]);
                    Doc.SP_BranchNo = supplierBranchs.SetBranchNoForDefaultSupplierSetBranchItem(branchNo, true);
                }

                me_SupplierInfo.Lines = Doc.GetSupplierInfoText();
            }
        }

        /// <summary>
        /// Returns null instead of an empty table when nothing qualifies, so the picker grid then
        /// gets a null data source. UnpaidAmount uses the same signed formula as LoadDocItems, so
        /// credit notes appear with a negative unpaid amount even though the filter tests the
        /// positive form.
        /// </summary>
        private DataTable GetDocDataTable()
        {
            // These are the candidates for the picker. They are this supplier's documents with Net
            // - PaidAmount (Net - Abs(PaidAmount) for credit notes) above zero and a status other
            // than 0 or -1, that are not already on
            // this voucher while it is not voided. They must also be one of three types: HP only
            // when on credit, and CP and GR only when RdebtMethod is 1.
            string sql = "            \r\n" +
            "            SELECT	AP.Id, AP.DocType, AP.DocNo, AP.DocDate, AP.DueDate, AP.BillNo, AP.Net, AP.PaidAmount,                                                                                                                      \r\n" +
            "                    CASE AP.DocType WHEN 'AP_GR' THEN -(AP.Net-Abs(AP.PaidAmount)) ELSE AP.Net-AP.PaidAmount END UnpaidAmount                                                                                                 \r\n" +
            "            FROM	DOC_AP_AP AP                                                                                                                                                                                              \r\n" +
            "            WHERE	AP.Id NOT IN (SELECT PS_I.AP_DocId FROM DOC_AP_PS PS, DOC_AP_PS_I PS_I WHERE PS.Id = " + Doc.DocId + " AND PS.Id = PS_I.DocId AND PS.DocStatus <> -1)\r\n" +
            "		            AND SP_Id = " + Doc.SP_Id + "                                                                                                                                                                               \r\n" +
            "		            AND (CASE DocType WHEN 'AP_GR' THEN Net-Abs(PaidAmount) ELSE Net-PaidAmount END) > 0                                                                                                                                                                                      \r\n" +
            "		            AND                                                                                                                                                                                                         \r\n" +
            "		            (                                                                                                                                                                                                           \r\n" +
            "		                (DocType = 'AP_HP' AND IsCredit = 'True' AND DocStatus NOT IN (0,-1)) OR\r\n" +
            "		                (DocType = 'AP_CP' AND DocStatus NOT IN (0,-1) AND RdebtMethod = 1) OR                                                                   \r\n" +
            "		                (DocType = 'AP_GR' AND DocStatus NOT IN (0,-1) AND RdebtMethod = 1)                                                                                  \r\n" +
            "		            )                                                                                                                                                                                                           \r\n" +
            "            ";
            DataTable dt = PxBaseDoc.Data.GetDataTable(sql);
            // Callers must handle null.
            if (dt.Rows.Count > 0)
                return dt;
            return null;
        }

        /// <summary>
        /// Builds and shows the modal document picker for the current supplier. The OK and
        /// open-selected handlers run while ShowDialog is blocking, and they read fDocList and
        /// Show_Doc_selection from fields.
        /// </summary>
        private void GetDoc()
        {
            // A new picker is created on every call, so handlers never pile up on an old instance.
            fDocList = new frmDocList();
            fDocList.Size = new System.Drawing.Size(800, 450);
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกเอกสาร";
                fDocList.Description = "เลือกรายการเอกสารที่จะจ่ายชำระ จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select Documents";
                fDocList.Description = "Select the availble unpaid documents that you want to create in the payment, and then click OK";
            }

            fDocList.Title = fDocList.Caption;
            fDocList.ButtonOK.Click += new EventHandler(this.GetDoc_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick += new ItemClickEventHandler(this.GetDoc_ButtonOpenSelected_ItemClick);

            // May be null when the supplier has nothing outstanding; the picker then opens with an
            // empty grid.
            DataTable tableHide = GetDocDataTable();
                fDocList.GridControl.DataSource = tableHide;
            

            PxGridView viewShow = fDocList.View;
            viewShow.OptionsSelection.MultiSelect = true;
            viewShow.Appearance.HorzLine.BackColor = Color.Gray;
            viewShow.Appearance.VertLine.BackColor = Color.Gray;
            // The columns are cleared before the check-mark selection is created, so the
            // selection's own check column is not removed by the clear.
            viewShow.Columns.Clear();
            // Stored in the field so GetDoc_ButtonOK_Click can read the ticked rows.
            Show_Doc_selection = new GridCheckMarksSelection(viewShow);
            Show_Doc_selection.CheckMarkColumn.Visible = true;

            DevExpress.XtraGrid.Columns.GridColumn column;

            // Id and DocType stay hidden but present; GetDoc_ButtonOpenSelected_ItemClick reads
            // both by field name.
            column = viewShow.Columns.Add();
            column.FieldName = "Id";
            column.Visible = false;

            column = viewShow.Columns.Add();
            column.FieldName = "DocType";
            column.Visible = false;

            column = viewShow.Columns.Add();
            column.FieldName = "DocNo";
            column.Tag = "%DocNo";
            column.Visible = true;
            column.VisibleIndex = 1;
            column.Width = 100;

            column = viewShow.Columns.Add();
            column.FieldName = "DocDate";
            column.Tag = "%Date";
            column.Visible = true;
            column.VisibleIndex = 2;
            column.Width = 84;

            column = viewShow.Columns.Add();
            column.FieldName = "DueDate";
            column.Tag = "%DueDate";
            column.Visible = true;
            column.VisibleIndex = 3;
            column.Width = 84;

            column = viewShow.Columns.Add();
            column.FieldName = "BillNo";
            column.Tag = "%BillNo";
            column.Visible = true;
            column.VisibleIndex = 4;
            column.Width = 100;

            column = viewShow.Columns.Add();
            column.FieldName = "Net";
            column.Tag = "%Amount";
            column.Visible = true;
            column.OptionsColumn.FixedWidth = true;
            column.DisplayFormat.FormatType = FormatType.Numeric;
            column.DisplayFormat.FormatString = "#,##0.00## ";
            column.VisibleIndex = 5;
            column.Width = 84;

            column = viewShow.Columns.Add();
            column.FieldName = "PaidAmount";
            column.Tag = "%PaidAmount";
            column.Visible = true;
            column.OptionsColumn.FixedWidth = true;
            column.DisplayFormat.FormatType = FormatType.Numeric;
            column.DisplayFormat.FormatString = "#,##0.00## ";
            column.VisibleIndex = 6;
            column.Width = 84;

            column = viewShow.Columns.Add();
            column.FieldName = "UnpaidAmount";
            column.Tag = "%UnpaidAmount";
            column.Visible = true;
            column.OptionsColumn.FixedWidth = true;
            column.DisplayFormat.FormatType = FormatType.Numeric;
            column.DisplayFormat.FormatString = "#,##0.00## ";
            column.VisibleIndex = 7;
            column.Width = 84;

            fDocList.GridControl.ForceInitialize();


            // Modal: control comes back here only after the picker closes, which is after any OK
            // handling.
            fDocList.ShowDialog();
        }

        /// <summary>
        /// Adds the picked documents to the voucher: ticked rows first, otherwise the focused row,
        /// otherwise nothing. All inserts run as one SQL batch, and the grid is then reloaded.
        /// </summary>
        private void GetDoc_ButtonOK_Click(object sender, EventArgs e)
        {
            PxGridView viewShow = fDocList.View;
            GridCheckMarksSelection selection = Show_Doc_selection;

            // The array is sized to the tick count, so zero ticks gives an empty array and the
            // focused-row fallback is used.
            DataRow[] rows = new DataRow[selection.SelectedCount];

            if (rows.Length > 0)
            {
                for (int i = 0; i < selection.SelectedCount; i++)
                    rows[i] = (selection.GetSelectedRow(i) as DataRowView).Row;
            }
            else if (viewShow.IsDataRow(viewShow.FocusedRowHandle))
                rows = new DataRow[] { viewShow.GetDataRow(viewShow.FocusedRowHandle) };
            else
                return;

            string tableName = Doc.DocParam.DetailTableName;
            // Each new row takes ++maxItemId, so item ids go up by one from the value GetNewId
            // returned.
            int maxItemId = PxBaseMas.GetNewId(iTable, "ItemId");

            // ItemNo continues from the grid's row count: with 3 rows and 2 picked documents, the
            // new rows get ItemNo 4 and 5.
            int totalDetails = View.RowCount;
            string sql = "";
            for (int i = 0; i < rows.Length; i++)
            {
                long docId = PxConvert.ToInt64(rows[i]["Id"]);
                // The first amount paid is the full unpaid amount; it can be changed later through
                // the AmountPaid link.
                decimal amount = PxConvert.ToDecimal(rows[i]["UnpaidAmount"]);
                // The amount is formatted with the invariant culture so the decimal separator in
                // the SQL is always '.', whatever the user's locale.
                sql +=
            " INSERT " + tableName + " (DocId,ItemId,ItemNo,AP_DocId,AmountPaid) \r\n" +
            "                          VALUES(" + Doc.DocId + "," + (++maxItemId) + "," + (++totalDetails)
                        + "," + docId + "," + amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
            }
            // On an error the message is shown and the grid is not reloaded; no rollback is done
            // here.
            PxErrorMsg errMsg = PxBaseMas.Db.ExecQuery(sql);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return;
            }

            // Reloading picks up the inserted rows, and the row count change re-locks the supplier
            // through View_RowCountChanged.
            this.LoadDocItems();
        }


        /// <summary>
        /// Opens the focused picker row's source document by its type; types other than HP, CP and
        /// GR are ignored.
        /// </summary>
        private void GetDoc_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
        {
            PxGridView viewShow = fDocList.View;
            int selectedRow = viewShow.FocusedRowHandle;

            if (!viewShow.IsDataRow(selectedRow)) return;
                 
            long docId = PxConvert.ToInt64(viewShow.GetRowCellValue(selectedRow, "Id"));
            string docType = PxConvert.ToString(viewShow.GetRowCellValue(selectedRow, "DocType"));

            if (docType == DocTypes.AP_HP)
            {
                PxDocAP_HP docHP = new PxDocAP_HP(docId);
                if (docHP.Created)
                    docHP.OpenDoc();
            }
            else if (docType == DocTypes.AP_CP)
            {
                PxDocAP_CP docCP = new PxDocAP_CP(docId);
                if (docCP.Created)
                    docCP.OpenDoc();
            }
            else if (docType == DocTypes.AP_GR)
            {
                PxDocAP_GR docGR = new PxDocAP_GR(docId);
                if (docGR.Created)
                    docGR.OpenDoc();
            }
        }


        /// <summary>
        /// Clicking an AmountPaid link edits that row's paid amount through a modal value dialog
        /// and posts the changed row to the database. A click on the new-item row opens the picker
        /// instead.
        /// </summary>
        private void rItemHyperLinkEditAmountPaid_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            int rowHandle = View.FocusedRowHandle;

            // The new-item row has no data row, so it has to be handled before GetDataRow.
            if (View.IsNewItemRow(rowHandle))
            {
                GetDoc();
                return;
            }

            DataRow row = View.GetDataRow(rowHandle);

            // Credit-note rows (AP_GR) cannot have their amount changed; a warning is shown
            // instead.
            if ( row["AP_DocType"].ToString() == DocTypes.AP_GR )
            {
                string message = "";
                if ( PxResource.Language == PxResource.Languages.Thai ) {
                    message = "ขออภัย ระบบไม่อนุญาติให้คุณแก้ไขยอดชำระของใบลดหนี้";
                }
                else if ( PxResource.Language == PxResource.Languages.EnglishUS ) {
                    message = "Sorry. System is not allow you to edit the amount paid of Credit Note.";
                }
                MessageBox.Show( message , PxShare.ApplicationName , MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // Despite its name, the dialog is seeded with the row's current AmountPaid, not its
            // UnpaidAmount.
            decimal unpaidAmount = PxConvert.ToDecimal(row["AmountPaid"]);

            Elvotor.Base.Master.frmGetValue fGetValue = new Elvotor.Base.Master.frmGetValue("", PxResource.GetStringControls("AmountPaid"), unpaidAmount);
            fGetValue.ButtonOK.Click += new EventHandler(fGetValue_ButtonOK_Click);
            // fGetValue_ButtonOK_Click decides whether the dialog closes with OK; an invalid value
            // keeps it open.
            fGetValue.ShowDialog();

            // Only an accepted value is written; cancelling leaves the row unchanged.
            if (fGetValue.DialogResult == DialogResult.OK)
            {
                decimal txtModifiedValue = PxConvert.ToDecimal(fGetValue.TextEdit.EditValue);

                View.SetRowCellValue(rowHandle, "AmountPaid", txtModifiedValue);
                View.UpdateCurrentRow();

                // Writes just this row back through PxBaseDoc.Data instead of waiting for a full
                // document save.
                PxErrorMsg dbError = PxBaseDoc.Data.PostDataRow(View.GetDataRow(View.FocusedRowHandle));
                if ( dbError != null ) {
                    dbError.ShowError();
                }
            }
        }

        /// <summary>
        /// Accepts the entered paid amount only when it is between 1 and the row's UnpaidAmount,
        /// inclusive, and then closes the dialog with OK.
        /// </summary>
        private void fGetValue_ButtonOK_Click(object sender, EventArgs e)
        {
            int rowHandle           = View.FocusedRowHandle;
            DataRow row             = View.GetDataRow(rowHandle);
            decimal unpaidAmount    = PxConvert.ToDecimal( row["UnpaidAmount"] );

            // The dialog is found from the clicked button, since this handler has no other
            // reference to it.
            Elvotor.Base.Master.frmGetValue fmGetValue = (Elvotor.Base.Master.frmGetValue)((SimpleButton)sender).FindForm();
            TextEdit TextEdit = fmGetValue.TextEdit;
            TextEdit.Properties.DisplayFormat.FormatType    = DevExpress.Utils.FormatType.Numeric;
            TextEdit.Properties.DisplayFormat.FormatString  = "#,##0.00";
            TextEdit.Properties.EditFormat.FormatType       = DevExpress.Utils.FormatType.Numeric;
            TextEdit.Properties.EditFormat.FormatString     = "#,##0.00";
            // Blank input returns without closing or a message, so the dialog stays open.
            if (string.IsNullOrEmpty(fmGetValue.TextEdit.Text.Trim()))
                return;

            decimal amountPaid = PxConvert.ToDecimal(TextEdit.EditValue);

            // With UnpaidAmount 600: 0.50 is rejected, 600 is accepted and 600.01 is rejected. Any
            // amount below 1 is refused.
            if (amountPaid < 1 || amountPaid > unpaidAmount)
            {
                String errorMsg = "";
                if ( PxResource.Language == PxResource.Languages.Thai ) {
                    errorMsg = "ข้อมูลที่คุณป้อนไม่ถูกต้อง! ยอดชำระเงินจะต้องมีค่าอยู่ระหว่าง " + string.Format("{0:#,##0.00##} ถึง {1:#,##0.00##}", 1, unpaidAmount);
                }
                else if ( PxResource.Language == PxResource.Languages.EnglishUS ) {
                    errorMsg = "Invalid value. The length of amount paid value must between " + string.Format("{0:#,##0.00##} and {1:#,##0.00##}", 1, unpaidAmount);
                }
                MessageBox.Show( errorMsg , PxShare.ApplicationName , MessageBoxButtons.OK , MessageBoxIcon.Warning);
                return;
            }

            // Setting DialogResult here is what makes the caller's OK test succeed.
            fmGetValue.DialogResult = DialogResult.OK;
            fmGetValue.Close();

        }

    }// end partial public class frmDocAP_PS
}// end namespace Elvotor.Garmenix.Document
