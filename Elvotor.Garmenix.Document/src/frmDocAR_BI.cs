/*
 * Drives the editing form for a bill document whose header is the data row `Doc.HRow` and whose
 * lines are receivable documents listed in a read-only grid. The constructor builds the menus,
 * binds the header columns to the editors and loads the lines. It also hooks `Table_RowChanged`,
 * which recomputes the read-only state and status caption each time the header row changes. New
 * lines come from a picker (`GetDoc`) of this customer's outstanding receivables; its OK handler
 * inserts detail rows straight into the database and reloads the grid. Closing or disposing while
 * `Doc.IsEdit` is true calls `Save`, and a failed save cancels the close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using static Elvotor.Forms.PxForm;
using Elvotor.Garmenix.LicenseServer;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;


namespace Elvotor.Garmenix.Document
{
	public partial class frmDocAR_BI : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Starts as a detached item. `CreateMenuBar` replaces it with the real delete button only
        /// when the edition is Express Standard.
        /// </summary>
        private BarButtonItem buttonDelete = new BarButtonItem();
        private MenuBar menu;
        private BarButtonItem buttonEdit;
        private BarButtonItem buttonVoid;
        private BarSubItem menuPrint;
        private BarSubItem menuExportToExcel;
        /// <summary>
        /// Assigned in the constructor before `CreateMenuBar` runs, because the menu and popup
        /// glyphs are looked up in it by key.
        /// </summary>
        private ImageCollection image16;
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// `isIssued` and `isVoided` are recomputed only in `Table_RowChanged`, from DocStatus 0
        /// and -1. `DisplayDocDesc` reads them to choose the caption suffix.
        /// </summary>
        private bool isIssued;
        private bool isVoided;
        /// <summary>
        /// Source of the header row, the detail table and the document settings used by every
        /// handler below.
        /// </summary>
        public PxDocAR_BI Doc;
        public long DocId { get; set; }

        /// <summary>
        /// Created in the constructor before `GetCustomerInfo` first runs. `GetCustomerInfo` writes
        /// its `CustomerId`, so calling it earlier would fail.
        /// </summary>
        private Base.Master.PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit customerBranchs;

        private PopupMenu docItemsPopupMenu;
        private BarButtonItem docItemsButtonOpenSelectedItems;
        private BarButtonItem docItemsButtonDelete;
        /// <summary>
        /// Recreated on every `GetDoc` call. `GetDoc_ButtonOK_Click` reads the checked rows from
        /// the latest instance.
        /// </summary>
        private Elvotor.Util.GridCheckMarksSelection Show_Doc_selection;



        #region GetAppearanceLanguage
        private PxCollection collection = new PxCollection();

        /// <summary>
        /// Runs from the form's Load event, after the constructor has bound data and built the
        /// menus. It re-captions menus, controls, layout items and grid columns through their tags.
        /// The window title becomes the branch name, read through the language prefix.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this.Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);

            // Caption Form 
            this.Text = PxBaseMas.Company.Branch.GetDataRow(((PxBaseDocAR)Doc).BH_Id)[PxResource.Prefix + "BHName"].ToString();
            // Only Thai and EnglishUS set the new-row prompt. Any other language keeps whatever
            // text the view already has.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                View.NewItemRowText = "เพิ่มรายการเอกสารที่วางบิล";
            }
            else if (Elvotor.Resource.PxResource.Language == PxResource.Languages.EnglishUS)
            {
                View.NewItemRowText = "Add bill items";
            };
            // Called again so the heading uses the document description in the language just
            // applied.
            DisplayDocDesc();

            // ButtonEdit Customer
            be_CTName.Properties.Buttons[0].Image = image16.Images["Customer"];
            // Shows the customer image with a localized caption on the browse button of the
            // customer editor.
            be_CTName.Properties.Buttons[0].ImageLocation = ImageLocation.Default;
            be_CTName.Properties.Buttons[0].Caption = PxResource.GetStringControls("Browse");

            // TextEdit CT_TaxId
            be_CT_TaxId.Properties.NullValuePrompt = PxResource.GetStringControls("TaxId");

            // GridLookup PaymentTerm
            PxBaseMas.PaymentTerm.SetRepositoryItemPxGridLookUpEdit(this.px_PaymentTerm.Properties);
        }
        #endregion GetAppearanceLanguage

        /// <summary>
        /// The steps run in a fixed order. `CreateMenuBar` creates `buttonEdit` and `buttonVoid`,
        /// which the first `Table_RowChanged` call needs. `customerBranchs` must exist before
        /// `GetCustomerInfo` runs.
        /// </summary>
        public frmDocAR_BI(PxDocAR_BI doc)
        {
            InitializeComponent();

            this.Doc = doc;
            DocId = doc.DocId;

            // A header whose `FG_Id` is DBNull hides the flag strip. Otherwise `FG_Color` is read
            // as an ARGB integer for the label background.
            bool hasFlag = (Doc.FG_Id != DBNull.Value) ? true : false;
            panel_Flag.Visible = hasFlag;
            if (hasFlag)
            {
                this.label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            // Must come before `CreateMenuBar`, which takes the "Void" glyph from this collection.
            image16 = collection.ImageCollection16;
            CreateMenuBar();
            // Both sub-menus are created inside `CreateMenuBar` just above. Each gets the
            // document's print entries for this `DocId`.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            // Ties the branch lookup to the current customer. When the stored branch is the
            // special default-customer item, the saved branch number is put back into that item,
            // with `false` as the second argument.
            customerBranchs = new PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit(px_CT_BranchId.Properties, Doc.CT_Id, true);
            if (Doc.CT_BranchId == PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem)
            {
                customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(
                    PxConvert.ToString(Doc.CT_BranchNo),
                    false);
            }

            // View events
            View.MouseUp += new MouseEventHandler(view_MouseUp);
            // The key and click handlers open the document picker or delete lines. The row-count
            // handler locks the customer name once lines exist.
            View.KeyDown += new KeyEventHandler(view_KeyDown);
            View.RowClick += new RowClickEventHandler(View_RowClick);
            View.RowCountChanged += new EventHandler(View_RowCountChanged);

            // View popup menu
            docItemsPopupMenu = new PopupMenu(barManager);
            // Context menu for the lines grid. It is shown by `view_MouseUp` only over data rows.
            docItemsButtonOpenSelectedItems = new BarButtonItem(barManager, "Open Selected Items");
            docItemsButtonOpenSelectedItems.Tag = "%OpenSelectedItems";
            docItemsButtonOpenSelectedItems.ItemClick += new ItemClickEventHandler(docItemsButtonOpenSelectedItems_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonOpenSelectedItems));

            docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));

            // Other events
            be_CTName.Validating += new CancelEventHandler(be_CTName_Validating);
            be_CTName.ButtonClick += new ButtonPressedEventHandler(be_CTName_ButtonClick);
            px_CT_BranchId.EditValueChanged += new EventHandler(px_CT_BranchId_EditValueChanged);
            cbe_CT_ContactName.Validating += new CancelEventHandler(cbe_CT_ContactName_Validating);
            lci_CustomerInfo.Click += new EventHandler(lci_CustomerInfo_Click);
            (lci_CustomerInfo.Owner as DevExpress.XtraLayout.LayoutControl).MouseMove += new MouseEventHandler(CustomerInfo_MouseMove);

            // Init Data
            GetCustomerInfo();
            // Subscribes to header row changes, then calls the handler once with
            // `DataRowAction.Nothing` so the initial read-only state, buttons and caption match
            // the loaded document.
            this.Doc.HRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            Table_RowChanged(null, new DataRowChangeEventArgs(this.Doc.HRow, DataRowAction.Nothing));

            // Binding comes after that first state pass. `LoadDocItems` then fills the grid, which
            // fires `RowCountChanged` and may make the customer name read-only.
            SetControlsBinding();
            LoadDocItems();

            // Form events
            this.KeyPreview = true;
            // `KeyPreview`, set just above, lets `frmDocAR_BI_KeyDown` see shortcuts before the
            // focused editor handles them.
            this.Load += new EventHandler(frmDocAR_BI_Load);
            this.Shown += new EventHandler(frmDocAR_BI_Shown);
            this.Activated += new EventHandler(frmDocAR_BI_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocAR_BI_FormClosing);
            this.Disposed += new EventHandler(frmDocAR_BI_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocAR_BI_KeyDown);
        }

        void frmDocAR_BI_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// In edit mode the caret starts in the customer field, the first thing to fill in a new
        /// bill.
        /// </summary>
        void frmDocAR_BI_Shown(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
                be_CTName.Focus();
        }

        void frmDocAR_BI_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A `false` from `Save` (empty DocNo or a failed `SaveDoc`) cancels the close, so the user
        /// stays on the form.
        /// </summary>
        void frmDocAR_BI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
            {
                e.Cancel = !this.Save();
            }
        }

        /// <summary>
        /// If the document is still in edit mode when the form is disposed, it is saved once more.
        /// The result is ignored here.
        /// </summary>
        void frmDocAR_BI_Disposed(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
                this.Save();
        }

        /// <summary>
        /// Exposes the lines grid view. All grid handlers in this form go through it.
        /// </summary>
        public CustomGrid.PxGridView View
        {
            get { return viewItems; }
        }

        /// <summary>
        /// F12 turns on the hidden export menu. Escape closes the form only outside edit mode.
        /// Ctrl+T jumps to the document date.
        /// </summary>
        void frmDocAR_BI_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                menuExportToExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else if (!Doc.IsEdit && (e.KeyCode == Keys.Escape))
            {
                e.Handled = true;
                this.Close();
            }
            // Ctrl+T
            else if (e.Control && (e.KeyCode == Keys.T))
            {
                this.px_DocDate.Focus();
            }
            else if (e.KeyCode == Keys.F8)
            {
                // Index 0 is the lines tab. The other tab page is hidden in the designer.
                this.xtraTabControl1.SelectedTabPageIndex = 0;   // Document Item
                this.View.Focus();
            }
            else if (e.KeyCode == Keys.F12)
            {
                this.me_Remark.Focus();
            }
        }

        /// <summary>
        /// The new-item row is excluded, so right-clicking it never shows the delete menu. The
        /// popup opens at the screen cursor position.
        /// </summary>
        void view_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = View.CalcHitInfo(e.Location);

            if (View.IsNewItemRow(hitInfo.RowHandle)) return;

            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                {
                    docItemsPopupMenu.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Acts only in edit mode, with no cell editor open and focus on a real data row. Insert
        /// opens the picker; Delete goes through the same path as the popup's delete item.
        /// </summary>
        void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (Doc.IsEdit)
            {
                if (!View.IsEditing && View.IsDataRow(View.FocusedRowHandle))
                {
                    if (e.KeyCode == Keys.Insert)
                        GetDoc();
                    else if (e.KeyCode == Keys.Delete)
                        docItemsButtonDelete.PerformClick();
                }
            }
        }

        /// <summary>
        /// The new-item row is shown only while editable (see `SetEditableOfDocItems`). Clicking it
        /// opens the document picker.
        /// </summary>
        void View_RowClick(object sender, RowClickEventArgs e)
        {
            if (View.IsNewItemRow(e.RowHandle))
                GetDoc();
        }

        /// <summary>
        /// The customer name is editable only in edit mode while the grid has no lines. After the
        /// first line is added it locks; removing every line unlocks it.
        /// </summary>
        void View_RowCountChanged(object sender, EventArgs e)
        {
            be_CTName.Properties.ReadOnly = !(Doc.IsEdit && View.IsEmpty);
        }

        /// <summary>
        /// Opens between 1 and 10 selected lines; more than 10 opens nothing. Each row is
        /// dispatched by `AR_DocType` to the matching document class. Other types are skipped, and
        /// a document is opened only when `Created` reports it loaded.
        /// </summary>
        void docItemsButtonOpenSelectedItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] handles = View.GetSelectedRowsOfDataRow();
            if ((handles.Length > 0) && (handles.Length <= 10))
            {
                for (int i = 0; i < handles.Length; i++)
                {
                    long id = PxConvert.ToInt64(View.GetRowCellValue(handles[i], "AR_DocId"));
                    string arDocType = PxConvert.ToString(View.GetRowCellValue(handles[i], "AR_DocType"));
                    if (arDocType == DocTypes.AR_HS)
                    {
                        PxDocAR_HS theDoc = new PxDocAR_HS(id);
                        if (theDoc.Created) theDoc.OpenDoc();
                    }
                    else if (arDocType == DocTypes.AR_DR)
                    {
                        PxDocAR_DR theDoc = new PxDocAR_DR(id);
                        if (theDoc.Created) theDoc.OpenDoc();
                    }
                    else if (arDocType == DocTypes.AR_SR)
                    {
                        PxDocAR_SR theDoc = new PxDocAR_SR(id);
                        if (theDoc.Created) theDoc.OpenDoc();
                    }
                }
            }
        }

        /// <summary>
        /// With nothing selected, the focused row is selected first so Delete acts on it. The
        /// selected data rows are passed to `Doc.DeleteItems` with `true`.
        /// </summary>
        void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (View.SelectedRowsCount == 0)
                View.SelectRow(View.FocusedRowHandle);
			int[] handles = View.GetSelectedRowsOfDataRow();
			Doc.DeleteItems(View.GetDataRows(handles), true);
		}

        /// <summary>
        /// Builds the File, View and Action menus and the toolbar. Delete appears in both only for
        /// the Express Standard edition. Export to Excel starts hidden until F12 reveals it. The
        /// "New" sub-menu gets no items here.
        /// </summary>
        public void CreateMenuBar()
        {
            BarButtonItem button;
            BarSubItem subItem;
            menu = new MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            // Create menu "New"
            subItem = new BarSubItem(menu.Manager, "New");
            subItem.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem));

            // Create menu "Delete"
            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                button = menu.CreateButtonDelete();
                button.ItemClick += delegate(object sender, ItemClickEventArgs e) { Delete(); };
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
                buttonDelete = button;
            }

            // Create Menu "Print"
            subItem = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem));
            menuPrint = subItem;

            // Create menu "Close"
            button = menu.CreateButtonClose();
            button.ItemClick += delegate(object sender, ItemClickEventArgs e) { this.Close(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));

            // Create menu "Edit"
            button = menu.CreateButtonEdit();
            button.ItemClick += delegate(object sender, ItemClickEventArgs e) { Edit(); };
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button,
                "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            // Stored so `Table_RowChanged` can enable it only in view mode on a document that is
            // not voided.
            buttonEdit = button;

            // Create menu "Void"
            button = new BarButtonItem(menu.Manager, "Void");
            button.ItemClick += delegate(object sender, ItemClickEventArgs e) { Void(); };
            button.Tag = "%VoidDoc";
            button.Glyph = image16.Images["Void"];
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button,
                "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            // Stored so `Table_RowChanged` can disable it once DocStatus is -1.
            buttonVoid = button;

            // Create menu "Export To Excel"

            subItem = menu.CreateSubItemExportToExcel();
            subItem.ItemClick += delegate(object sender, ItemClickEventArgs e) { ExportToExcel(); };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(subItem, true));
            menuExportToExcel = subItem;
            menuExportToExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonVoid, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonEdit, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuPrint));
            tools.LinksPersistInfo.Add(
                new LinkPersistInfo(menuExportToExcel, true));
            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonDelete, true));
            }

        }

        /// <summary>
        /// After the rights check, it acts only in view mode on a document that allows changes. It
        /// marks the header row modified and writes an edit entry to the document log.
        /// </summary>
        void Edit()
        {
            // Check to allow user to edit or not
            PxBaseDocAR_BI.UserRights userRights = new PxBaseDocAR_BI.UserRights();
            if (!userRights.CurrentUserHasRight(PxBaseDocAR_BI.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if ((!Doc.IsEdit) && Doc.AllowModify)
            {
                Doc.HRow.SetModified();

                // Update DocLog
                PxBaseDoc.UpdateLog(Doc.DocParam, this.DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
            }
        }

        /// <summary>
        /// Returns when the document is neither being edited nor modifiable. If `UpdateDocStatus`
        /// reports the document as new, it is saved and nothing is voided. Otherwise, after
        /// confirmation, a pending cell edit is committed, DocStatus is set to -1 (voided) and the
        /// document is saved.
        /// </summary>
        void Void()
        {
            // Check to allow user to edit or not
            PxBaseDocAR_BI.UserRights userRights = new PxBaseDocAR_BI.UserRights();
            if (!userRights.CurrentUserHasRight(PxBaseDocAR_BI.UserRights.ActionValue.Void))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if ((!Doc.IsEdit) && (!Doc.AllowModify)) return;

            bool isNew = Doc.UpdateDocStatus();
            if (isNew)
            {
                Save();
                return;
            }

            string confirmMsg = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(confirmMsg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            if (View.IsEditing) View.UpdateCurrentRow();

            Doc.DocStatus = -1;

            Save();
        }

        /// <summary>
        /// On a non-null error it rolls back the current database transaction and shows the error,
        /// returning `true`. A null error returns `false`.
        /// </summary>
        bool HasErrorResult(Elvotor.Data.PxErrorMsg errMsg)
        {
            if (errMsg != null)
            {
                PxBaseMas.Db.RollbackTransaction();
                errMsg.ShowError();
                return true;
            };
            return false;
        }

        /// <summary>
        /// Uses the same guard and new-document path as `Void`. A confirmed delete removes the
        /// document through `Doc.DeleteDoc` and closes the form.
        /// </summary>
        void Delete()
        {
            // Check to allow user to edit or not
            PxBaseDocAR_BI.UserRights userRights = new PxBaseDocAR_BI.UserRights();
            if (!userRights.CurrentUserHasRight(PxBaseDocAR_BI.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                return;
            }

            if ((!Doc.IsEdit) && (!Doc.AllowModify)) return;

            bool isNew = Doc.UpdateDocStatus();
            if (isNew)
            {
                Save();
                return;
            }

            string confirmMsg = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(confirmMsg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Doc.DeleteDoc();
                this.Close();
            }
        }

        /// <summary>
        /// Without the Export right it shows the no-permission alert and returns.
        /// </summary>
        void ExportToExcel()
        {
            // Check to allow user to edit or not
            PxBaseDocAR_BI.UserRights userRights = new PxBaseDocAR_BI.UserRights();
            if (!userRights.CurrentUserHasRight(PxBaseDocAR_BI.UserRights.ActionValue.Export))
            {
                PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                return;
            }


        }

        void ExportToPdf()
        {
            // Check to allow user to edit or not
            PxBaseDocAR_BI.UserRights userRights = new PxBaseDocAR_BI.UserRights();
            if (!userRights.CurrentUserHasRight(PxBaseDocAR_BI.UserRights.ActionValue.Export))
            {
                PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                return;
            }


        }



        /// <summary>
        /// The lines tab is selected and the grid focused so `CloseEditor` and `UpdateCurrentRow`
        /// can push any pending cell edit into the detail table before validating. The result is
        /// `false` when validation fails; otherwise it is `SaveDoc`'s result.
        /// </summary>
        public bool Save()
        {
            // ให้ Focus ไปที่ viewItems แล้ว Update ข้อมูล
            this.xtraTabControl1.SelectedTabPage = xtraTabPage1;
            this.viewItems.Focus();
            View.CloseEditor();
            View.UpdateCurrentRow();

            // Check DocDate and DocNo empty
            if (!ValidateAll()) return false;

            return Doc.SaveDoc();
        }

        private DataRow hRow
        {
            get { return Doc.HRow; }
        }

        /// <summary>
        /// The setter writes through to `Doc.ITable`, so `LoadDocItems` replaces the document's own
        /// detail table, not just the grid source.
        /// </summary>
        private DataTable iTable
        {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }

        #region Table_RowChanged
        /// <summary>
        /// Runs on every change to a row in the header table and once from the constructor with a
        /// null sender. In edit mode it first reserves the document for this branch and id. It then
        /// derives the status flags, buttons, caption and the read-only state of every header
        /// editor from `Doc.IsEdit`.
        /// </summary>
        void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Reserv ถ้าเป็นการแก้ไข
            if (Doc.IsEdit)
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, this.DocId);

            isIssued = (Doc.DocStatus == 0);
            isVoided = (Doc.DocStatus == -1);
            buttonEdit.Enabled = (!Doc.IsEdit) && (!isVoided);
            buttonVoid.Enabled = (!isVoided);
            DisplayDocDesc();

            bool readOnly = !Doc.IsEdit;
            px_DocDate.Properties.ReadOnly = readOnly;
            // DocNo stays read-only even in edit mode when the document settings disallow editing
            // it.
            te_DocNo.Properties.ReadOnly = readOnly || (!Doc.DocParam.AllowEditDocNo);
            // This can override the lock set by `View_RowCountChanged` until the grid row count
            // changes again.
            be_CTName.Properties.ReadOnly = readOnly;
            be_CTName.Properties.Buttons[0].Visible = !readOnly;
            be_CT_TaxId.Properties.ReadOnly = readOnly;
            px_CT_BranchId.Properties.ReadOnly = readOnly;
            cbe_CT_ContactName.Properties.ReadOnly = readOnly;
            px_PaymentTerm.Properties.ReadOnly = readOnly;
            px_DueDate.Properties.ReadOnly = readOnly;
            me_Remark.Properties.ReadOnly = readOnly;
            te_Reference.Properties.ReadOnly = readOnly;

            PxBaseDocAR.SetCustomerInfo_AppearanceItemCaption(lci_CustomerInfo, readOnly);

            // Update menu and button
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!readOnly);

            // Update ViewItems
            SetEditableOfDocItems(!readOnly);

        }
        #endregion Table_RowChanged

        /// <summary>
        /// The status suffix is appended in round brackets after the description and a space. For
        /// example, DocStatus 0 gives the description followed by the bracketed "IssuedDoc" text.
        /// DocStatus -1 adds the bracketed "Voided" text, and any other status leaves only the
        /// description and its trailing space.
        /// </summary>
        public void DisplayDocDesc()
        {
            string suffix = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            if (isIssued)
                suffix += PxString.AddRoundBracket(PxResource.GetStringControls("IssuedDoc"));
            else if (isVoided)
                suffix += PxString.AddRoundBracket(PxResource.GetStringControls("Voided"));
            label_DocDesc.Text = suffix;
        }

        #region SetEditableOfDocItems
        /// <summary>
        /// Editable mode shows the new-item row at the top as a clickable button with a white
        /// background. Read-only mode removes that row and uses the style controller's read-only
        /// background for rows and empty space.
        /// </summary>
        private void SetEditableOfDocItems(bool editable)
        {
            System.Drawing.Color backColor;
            if (editable)
            {
                View.NewItemRowActAsBarButton = true;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
                backColor = System.Drawing.Color.White;
            }
            else
            {
                View.NewItemRowActAsBarButton = false;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                backColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            View.Appearance.Row.BackColor = backColor;
            View.Appearance.Empty.BackColor = backColor;
        }
        #endregion SetEditableOfDocItems

        #region te_DocNo_Validating
        /// <summary>
        /// Wired in the designer and active only in edit mode. If another document of this type in
        /// this branch already uses the typed number (this `DocId` excluded), it shows a message,
        /// restores `Doc.DocNo` and cancels, so focus stays in the field.
        /// </summary>
        private void te_DocNo_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string newDocNo = (sender as TextEdit).Text;
                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, newDocNo, DocId))
                {
                    string msg = string.Format(PxResource.GetStringControls("DocNo") + PxResource.GetStringMessages("IsAlreadyExists"), " " + PxString.AddDoubleQuote(newDocNo) + " ");
                    MessageBox.Show(msg, PxShare.ApplicationName);
                    (sender as TextEdit).EditValue = Doc.DocNo;
                    e.Cancel = true;
                }
            }
        }
        #endregion te_DocNo_Validating

        #region ValidateAll
        /// <summary>
        /// In view mode nothing is checked. In edit mode the only rule is that DocNo is not empty.
        /// </summary>
        private bool ValidateAll()
        {
            // Do not check anything if it is not edit Mode
            if (!Doc.IsEdit) return true;

            return PxBaseDoc.ValidateNonEmptyEdit(te_DocNo);
        }
        #endregion ValidateAll

        # region SetControlsBinding
        /// <summary>
        /// Each editor is bound to the header table column with the given name. A renamed column
        /// breaks the matching binding.
        /// </summary>
        private void SetControlsBinding()
        {
            DataTable hTable = hRow.Table;
            PxDataBinding.Binding(px_DocDate, hTable, "DocDate");
            PxDataBinding.Binding(te_DocNo, hTable, "DocNo");
            PxDataBinding.Binding(be_CTName, hTable, "CTName");

            PxDataBinding.Binding(be_CT_TaxId, hTable, "CT_TaxId");
            PxDataBinding.Binding(px_CT_BranchId, hTable, "CT_BranchId");
            PxDataBinding.Binding(cbe_CT_ContactName, hTable, "CT_ContactName");
            PxDataBinding.Binding(px_PaymentTerm, hTable, "PaymentTerm");
            PxDataBinding.Binding(px_DueDate, hTable, "DueDate");
            PxDataBinding.Binding(me_Remark, hTable, "Remark");
            PxDataBinding.Binding(te_Reference, hTable, "Reference");
        }
        #endregion SetControlsBinding

        # region LoadDocItems
        /// <summary>
        /// Loads this document's lines joined to the receivables table. `AR_SR` amounts are
        /// negated: Net 500 with PaidAmount 200 shows Net -500 and UnpaidAmount -300, while another
        /// type with Net 1000 and Paid 400 shows Unpaid 600. The left join keeps a line whose
        /// receivable is missing, with empty fields. Rows are ordered by receivable DocNo.
        /// </summary>
        private void LoadDocItems()
        {
            string detailTable = Doc.DocParam.DetailTableName;
            string query = @"
                SELECT  I.*, AR.DocNo, AR.DocType AR_DocType, AR.DocDate, AR.DueDate,  
                        CASE AR.DocType WHEN 'AR_SR' THEN -AR.Net ELSE AR.Net END Net, 
                        AR.PaidAmount,   
                        CASE AR.DocType WHEN 'AR_SR' THEN -(AR.Net-AR.PaidAmount) ELSE (AR.Net-AR.PaidAmount) END UnpaidAmount
                FROM    " + detailTable + @" I 
                        LEFT OUTER JOIN DOC_AR_AR AR ON AR.Id = I.AR_DocId
                WHERE   (I.DocId = " + DocId + @")
                ORDER BY AR.DocNo
            ";
            // The new table replaces `Doc.ITable` through the setter, and the grid is rebound and
            // forced to initialize. Any unsaved grid edits in the old table are dropped.
            this.iTable = PxBaseDoc.Data.GetDataTable(query, detailTable);

            this.gridItems.DataSource = iTable;
            this.gridItems.RefreshDataSource();
            this.gridItems.ForceInitialize();
        }
        #endregion LoadDocItems

        #region GetCustomerInfo
        /// <summary>
        /// Refreshes everything that depends on the current customer: the address memo, the contact
        /// list, the branch lookup's customer and any customer alert shown with the tab control.
        /// </summary>
        private void GetCustomerInfo()
        {
            // Customer info
            me_CustomerInfo.Lines = Doc.GetCustomerInfoText();

            // Get Customer ContactName Items
            PxBaseMas.Customer.ContactName aCT_Contact = new PxBaseMas.Customer.ContactName(Doc.CT_Id);
            cbe_CT_ContactName.Properties.Items.Assign(aCT_Contact.GetComboBoxItemCollection());
            customerBranchs.CustomerId = Doc.CT_Id;
            PxBaseDocAR.CustomerAlertMessage(Doc.CT_Id, xtraTabControl1);
        }
        #endregion GetCustomerInfo

        #region SetCT_Id
        /// <summary>
        /// Does nothing if the customer is unchanged. Otherwise the header changes are grouped
        /// between `BeginEdit` and `EndEdit`: the name is cleared, the tax id is fetched for the
        /// new id, the branch is reset to -1, and customer info is reloaded. The primary contact is
        /// filled in only for a non-default customer.
        /// </summary>
        private void SetCT_Id(int ct_id)
        {
            if (Doc.CT_Id != ct_id)
            {
                hRow.BeginEdit();
                Doc.CT_Id = ct_id;
                Doc.CTName = string.Empty;
                Doc.CT_TaxId = PxBaseMas.Customer.GetTaxId(ct_id);
                Doc.CT_BranchId = -1;
                Doc.SetCustomerInfo();
                hRow.EndEdit();

                GetCustomerInfo();

                if (Doc.CT_Id != PxBaseMas.Customer.DefaultCustomerId)
                    Doc.CT_ContactName = PxBaseMas.Customer.ContactName.GetPrimaryContactName(Doc.CT_Id);
            }
        }
        #endregion SetCT_Id

        # region be_CTName_ButtonClick
        /// <summary>
        /// Opens the customer picker and uses only the first returned row. An empty or null result
        /// leaves everything unchanged. Focus then moves to the contact name.
        /// </summary>
        private void be_CTName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Select from Customer list
            DataRow[] rows = PxBaseMas.Customer.GetItems(false);
            if (rows == null || rows.Length == 0) return;

            be_CTName.Text = rows[0][PxResource.Prefix + "CTName"].ToString();

            if (Doc.CT_Id != PxConvert.ToInt32(rows[0]["Id"]))
                SetCT_Id(PxConvert.ToInt32(rows[0]["Id"]));
            cbe_CT_ContactName.Focus();
        }
        #endregion be_CTName_ButtonClick

        # region be_CTName_Validating
        /// <summary>
        /// Runs only when the customer text was edited in edit mode. Blank text keeps the customer
        /// id but resets the branch and reloads the customer info. Otherwise single quotes are
        /// doubled for the filter expression, so O'Neil becomes O''Neil, and an exact-match
        /// expression plus a LIKE expression are passed to the customer search.
        /// </summary>
        private void be_CTName_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit && ((TextEdit)sender).IsModified)
            {
                TextEdit txtEdit = (TextEdit)sender;
                string text = txtEdit.Text.Trim();
                if (text == string.Empty)
                {
                    hRow.BeginEdit();
                    Doc.CT_BranchId = -1;
                    Doc.SetCustomerInfo();
                    hRow.EndEdit();
                    GetCustomerInfo();
                    return;
                }

                bool onlyActiveItem = false;
                PxBaseMas.Customer.MemberCardAppearances memberCard = PxBaseMas.Customer.MemberCardAppearances.Columns;
                string filterMemberCard = @"1=1";
                string filterText = text.Replace("'", "''");
                string searchFilterExpression = "(TCTName = '" + filterText + "' OR ECTName = '" + filterText + "'              OR      TFullName = '" + filterText + "' OR EFullName = '" + filterText + "')";

                DataRow[] rows = PxBaseMas.Customer.GetItems(onlyActiveItem, memberCard, filterMemberCard, searchFilterExpression, "(TCTName Like '%" + filterText + "%' OR ECTName Like '%" + filterText + "%'    OR      TFullName Like '%" + filterText + "%' OR EFullName Like '%" + filterText + "%')");

                // No match cancels validation and keeps focus in the field, so the user cannot
                // leave it with an unknown customer.
                if (rows == null || rows.Length == 0)
                {
                    e.Cancel = true;
                    txtEdit.Focus(); return;
                }

                SetCT_Id(PxConvert.ToInt32(rows[0]["Id"]));
                // Set after `SetCT_Id`, because that call clears `CTName` whenever the customer
                // changes.
                Doc.CTName = rows[0][PxResource.Prefix + "CTName"].ToString();
                cbe_CT_ContactName.Focus();
            }
        }
        #endregion be_CTName_Validating

        # region px_CT_BranchId_EditValueChanged
        /// <summary>
        /// Runs only on a user edit in edit mode. Branch -1 reloads the customer's own address. The
        /// special default-customer item takes its branch number from the lookup row. Any other
        /// branch copies its address, phone and fax into the header in one edit, and a missing
        /// branch row leaves the header untouched.
        /// </summary>
        private void px_CT_BranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (Doc.IsEdit && ((TextEdit)sender).IsModified)
            {
                TextEdit txtEdit = (TextEdit)sender;
                Doc.CT_BranchId = PxConvert.ToInt32(txtEdit.EditValue);
                if (Doc.CT_BranchId == -1)
                {
                    Doc.SetCustomerInfo();
                }
                else if (Doc.CT_BranchId == PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem)
                {
                    DataRow row = customerBranchs.GetDataRow(Doc.CT_BranchId);
                    string branchNo = PxConvert.ToString(row["BranchNo"]);
                    Doc.CT_BranchNo = customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(branchNo, true);
                }
                else
                {
                    DataRow row = PxBaseMas.Customer.Branchs.GetDataRow(Doc.CT_BranchId);
                    if (row != null)
                    {
                        Doc.HRow.BeginEdit();
                        Doc.HRow["CT_Addr_Row1"] = row["Addr_Row1"];
                        Doc.HRow["CT_Addr_Row2"] = row["Addr_Row2"];
                        Doc.HRow["CT_Addr_Province"] = row["Addr_Province"];
                        Doc.HRow["CT_Addr_ZipCode"] = row["Addr_ZipCode"];
                        Doc.HRow["CT_Phone"] = row["Phone"];
                        Doc.HRow["CT_Fax"] = row["Fax"];
                        Doc.HRow.EndEdit();
                    }
                }
                GetCustomerInfo();
            };
        }
        #endregion CT_BranchId_EditValueChanged

        #region cbe_CT_ContactName_Validating
        /// <summary>
        /// Skipped for the default customer. A non-empty name not in the list prompts to add it to
        /// the customer's contacts; the list is reloaded only if `Add` succeeds. Validation is
        /// never cancelled, so the typed name stays either way. Languages other than Thai and
        /// EnglishUS get an empty prompt.
        /// </summary>
        private void cbe_CT_ContactName_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit &&
                 Doc.CT_Id != PxBaseMas.Customer.DefaultCustomerId && ((TextEdit)sender).IsModified)
            {
                ComboBoxEdit txtEdit = (ComboBoxEdit)sender;
                string text = txtEdit.Text.Trim();
                if (text != string.Empty && cbe_CT_ContactName.Properties.Items.IndexOf(text) == -1)
                {
                    string msg = "";
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        msg = "คุณต้องการจะเพิ่มผู้ติดต่อ \"" + text + "\" เข้าไปในรายการผู้ติดต่อของ \"" + Doc.CTName + "\" หรือไม่?";
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        msg = "Do you want to add \"" + text + "\" into the \"" + Doc.CTName + "\", Contact list?";
                    };
                    if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.Yes)
                    {
                        PxBaseMas.Customer.ContactName aCT_Contact = new PxBaseMas.Customer.ContactName(Doc.CT_Id);
                        if (aCT_Contact.Add(text))
                            cbe_CT_ContactName.Properties.Items.Assign(aCT_Contact.GetComboBoxItemCollection());
                    }
                }
            }
        }
        #endregion cbe_CT_ContactName_Validating

        /// <summary>
        /// In edit mode the cursor becomes a hand over the customer info item to show it is
        /// clickable. In view mode the cursor is left as it is.
        /// </summary>
        private void CustomerInfo_MouseMove(object sender, MouseEventArgs e)
        {
            if (Doc.IsEdit)
            {
                DevExpress.XtraLayout.BaseLayoutItem item = (sender as DevExpress.XtraLayout.LayoutControl).CalcHitInfo(e.Location).Item;
                if (item == lci_CustomerInfo)
                {
                    (sender as DevExpress.XtraLayout.LayoutControl).Cursor = Cursors.Hand;
                }
                else
                {
                    (sender as DevExpress.XtraLayout.LayoutControl).Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// `BeginInvoke` posts the edit to run after the click handler returns, so the customer
        /// info dialog opens outside the layout control's click processing. It then refreshes the
        /// memo.
        /// </summary>
        private void lci_CustomerInfo_Click(object sender, EventArgs e)
        {
            MethodInvoker invoker = null;
            if (Doc.IsEdit)
            {
                if (invoker == null)
                {
                    invoker = delegate
                    {
                        Doc.EditCustomerInfo();
                        me_CustomerInfo.Lines = Doc.GetCustomerInfoText();
                    };
                }
                this.BeginInvoke(invoker);
            }
        }

        /// <summary>
        /// Lists this customer's receivables that are not on any non-voided bill (including this
        /// one), are past status 0 and -1, and still have a positive balance. For `AR_DR` and
        /// `AR_SR`, `RdebtMethod` must be 1. `AR_SR` uses `Net-Abs(PaidAmount)`, so Net 300 with
        /// PaidAmount -100 gives 200 and is listed. The result is null when nothing qualifies.
        /// </summary>
        private DataTable GetDocDataTable()
        {
            // grid query 
            string query = @"
            SELECT	AR.Id, AR.DocType, AR.DocNo, AR.DocDate, AR.DueDate,AR.Net, AR.PaidAmount, AR.Net-AR.PaidAmount UnpaidAmount
            FROM	DOC_AR_AR AR 
            WHERE	AR.Id NOT IN (SELECT BR_I.AR_DocId FROM DOC_AR_BI BR, DOC_AR_BI_I BR_I WHERE BR.Id = BR_I.DocId AND BR.DocStatus <> -1)
		            AND CT_Id = " + Doc.CT_Id + @"
		            AND (CASE DocType WHEN 'AR_SR' THEN Net-Abs(PaidAmount) ELSE Net-PaidAmount END) > 0
		            AND 
		            (
		                (DocType = 'AR_HS' AND DocStatus NOT IN (0,-1)) OR
		                (DocType = 'AR_DR' AND DocStatus NOT IN (0,-1) AND RdebtMethod = 1) OR
		                (DocType = 'AR_SR' AND DocStatus NOT IN (0,-1) AND RdebtMethod = 1)
		            )
            ";

            // Get Data Table
            DataTable docTable = PxBaseDoc.Data.GetDataTable(query);
            if (docTable.Rows.Count > 0)
                return docTable;
            return null;
        }



        /// <summary>
        /// Holds the most recent picker so its OK and open handlers can read the picker's grid
        /// view.
        /// </summary>
        private Elvotor.Base.Document.frmDocList fDocList;

        /// <summary>
        /// Builds a modal picker of eligible receivables. Its columns are cleared and rebuilt by
        /// field name, with a check-mark column for multi-selection. A null table from
        /// `GetDocDataTable` shows an empty grid. The OK handler runs while the dialog is still
        /// open.
        /// </summary>
        private void GetDoc()
        {
            fDocList = new Elvotor.Base.Document.frmDocList();
            fDocList.Size = new System.Drawing.Size(800, 450);
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกเอกสาร";
                fDocList.Description = "เลือกรายการเอกสารที่วางบิล จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select Documents";
                fDocList.Description = "Select the availble unbilling documents that you want to create in the bill, and then click OK";
            };
            fDocList.Title = fDocList.Caption;

            fDocList.ButtonOK.Click += new EventHandler(GetDoc_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick += new ItemClickEventHandler(GetDoc_ButtonOpenSelected_ItemClick);

            // Assign DataTable to GridControl
            DataTable docTable = GetDocDataTable();
            fDocList.GridControl.DataSource = docTable;

            // Clear All Gridcolumn in xtBase.View
            CustomGrid.PxGridView xtView = fDocList.View;
            xtView.OptionsSelection.MultiSelect = true;
            xtView.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            xtView.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            xtView.Columns.Clear();

            Show_Doc_selection = new Elvotor.Util.GridCheckMarksSelection(xtView);
            Show_Doc_selection.CheckMarkColumn.Visible = true;

            // Create Columns
            GridColumn colx;
            colx = xtView.Columns.Add(); colx.FieldName = "Id"; colx.Visible = false;
            colx = xtView.Columns.Add(); colx.FieldName = "DocType"; colx.Visible = false;
            colx = xtView.Columns.Add(); colx.FieldName = "DocNo"; colx.Tag = "%DocNo"; colx.Visible = true; colx.VisibleIndex = 1; colx.Width = 100;
            colx = xtView.Columns.Add(); colx.FieldName = "DocDate"; colx.Tag = "%Date"; colx.Visible = true; colx.VisibleIndex = 2; colx.Width = 84;
            colx = xtView.Columns.Add(); colx.FieldName = "DueDate"; colx.Tag = "%DueDate"; colx.Visible = true; colx.VisibleIndex = 3; colx.Width = 84;
            colx = xtView.Columns.Add(); colx.FieldName = "Net"; colx.Tag = "%Amount"; colx.Visible = true;
            colx.OptionsColumn.FixedWidth = true;
            colx.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; colx.DisplayFormat.FormatString = "#,##0.00## "; colx.VisibleIndex = 5; colx.Width = 84;
            colx = xtView.Columns.Add(); colx.FieldName = "PaidAmount"; colx.Tag = "%PaidAmount"; colx.Visible = true;
            colx.OptionsColumn.FixedWidth = true;
            colx.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; colx.DisplayFormat.FormatString = "#,##0.00## "; colx.VisibleIndex = 6; colx.Width = 84;
            colx = xtView.Columns.Add(); colx.FieldName = "UnpaidAmount"; colx.Tag = "%UnpaidAmount"; colx.Visible = true;
            colx.OptionsColumn.FixedWidth = true;
            colx.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; colx.DisplayFormat.FormatString = "#,##0.00## "; colx.VisibleIndex = 7; colx.Width = 84;

            fDocList.GridControl.ForceInitialize();
            fDocList.ShowDialog();
        }


        /// <summary>
        /// Checked rows win. With none checked, the focused data row is used, and with neither,
        /// nothing happens. One batch holds one INSERT per row; for `DocId` 5 and ids 11 and 12 it
        /// inserts pairs (5,11) and (5,12). A database error is shown and the grid is not reloaded.
        /// </summary>
        private void GetDoc_ButtonOK_Click(object sender, EventArgs e)
        {
            ColumnView xtView = fDocList.View;

            Elvotor.Util.GridCheckMarksSelection selection = Show_Doc_selection;
            DataRow[] rows = new DataRow[selection.SelectedCount];
            if (rows.Length > 0)
            {
                for (int i = 0; i < selection.SelectedCount; i++)
                {
                    rows[i] = (selection.GetSelectedRow(i) as System.Data.DataRowView).Row;
                }
            }
            else if (xtView.IsDataRow(xtView.FocusedRowHandle))
            {
                rows = new DataRow[1] { xtView.GetDataRow(xtView.FocusedRowHandle) };
            }
            else
            {
                return;
            }

            string detailTable = Doc.DocParam.DetailTableName;
            string query = "";
            int i1;
            long id;
            for (i1 = 0; i1 < rows.Length; i1++)
            {
                id = Elvotor.Util.PxConvert.ToInt64(rows[i1]["Id"]);
                query += " INSERT " + detailTable + " (DocId,AR_DocId) VALUES(" + Doc.DocId + "," + id + ")";
            }
            Elvotor.Data.PxErrorMsg errMsg = PxBaseMas.Db.ExecQuery(query);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return;
            }

            // The rows were written to the database, not to `Doc.ITable`, so the lines are re-read
            // to show them.
            LoadDocItems();
        }


        /// <summary>
        /// Opens the focused picker row's document by `DocType`, the same way as the lines grid's
        /// "Open Selected Items". A non-data row or an unknown type does nothing.
        /// </summary>
        private void GetDoc_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
        {
            ColumnView xtView = fDocList.View;
            int handle = xtView.FocusedRowHandle;
            if (!xtView.IsDataRow(handle)) return;


            long id = Elvotor.Util.PxConvert.ToInt64(xtView.GetRowCellValue(handle, "Id"));
            string docType = Elvotor.Util.PxConvert.ToString(xtView.GetRowCellValue(handle, "DocType"));
            if (docType == Elvotor.Base.Document.DocTypes.AR_HS)
            {
                PxDocAR_HS theDoc = new PxDocAR_HS(id);
                if (theDoc.Created) theDoc.OpenDoc();
            }
            else if (docType == Elvotor.Base.Document.DocTypes.AR_DR)
            {
                PxDocAR_DR theDoc = new PxDocAR_DR(id);
                if (theDoc.Created) theDoc.OpenDoc();
            }
            else if (docType == Elvotor.Base.Document.DocTypes.AR_SR)
            {
                PxDocAR_SR theDoc = new PxDocAR_SR(id);
                if (theDoc.Created) theDoc.OpenDoc();
            }
        }






    }
}
