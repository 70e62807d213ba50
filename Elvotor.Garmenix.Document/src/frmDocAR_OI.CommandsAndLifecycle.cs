/*
 * Implements the command handlers and lifecycle wiring of the AR_OI document form around the
 * document object Doc, whose header row (hRow) and item table (iTable) are reached through it. The
 * constructor assigns Doc, then configures the item grid editors, the popup menu and the control
 * and form events. It then runs Table_RowChanged once so buttons and read-only states match the
 * current DocStatus before bindings and items load. Void and ReceivePayment check a user right and
 * call Doc.UpdateDocStatus first; if that reports a change they only save, and otherwise they
 * confirm with the user and then set a new DocStatus. Save commits pending grid edits and
 * validates before Doc.SaveDoc, and closing the form while editing depends on its result.
 */
namespace Elvotor.Garmenix.Document {

    using CustomGrid;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using Elvotor.Garmenix.LicenseServer;
    using Elvotor.Base.Document;
    using Elvotor.Base.Master;
    using Elvotor.Base.Stock;
    using Elvotor.Controls;
    using Elvotor.Forms;
    using Elvotor.Resource;
    using Elvotor.User;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmDocAR_OI : XtraForm {
        /// <summary>
        /// Its Enabled state is set in Table_RowChanged from the document status.
        /// </summary>
        private BarButtonItem buttonDelete = new BarButtonItem();
        /// <summary>
        /// Supplies the check-edit repository item reused for the Vatable column.
        /// </summary>
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Its 16-pixel image collection is assigned to image16 in the constructor before the menus
        /// are built, and the popup Delete glyph is read from it.
        /// </summary>
        private PxCollection collection = new PxCollection();

        /// <summary>
        /// Needs the Void right. When the status refresh changes the status, the form saves and
        /// returns without voiding, so the user has to call Void again. Otherwise, after the user
        /// confirms, it removes received payments, calls AI_RemoveAI, sets DocStatus to -1 and
        /// saves.
        /// </summary>
        private void Void() {
            if (!new PxBaseDocAR_OI.UserRights().CurrentUserHasRight(PxBaseDocAR_OI.UserRights.ActionValue.Void)) {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else {
                String stringMessages;
                // If the document is neither being edited nor modifiable, nothing happens and no
                // message is shown.
                if (Doc.IsEdit || Doc.AllowModify) {
                    Boolean statusChanged = Doc.UpdateDocStatus();
                    if (statusChanged) {
                        Save();
                        return;
                    }
                    // Any payment row for this document type and DocId counts, and it makes the
                    // confirmation text carry the removal warning.
                    Boolean hasReceivedPayments = PxBaseDoc.DocReceivePaymentItems.GetDataTable(Doc.DocParam.DocType, DocId, false).Rows.Count > 0;

                    stringMessages = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                    if (hasReceivedPayments) {
                        // The warning goes before the standard confirmation, with a blank line
                        // between them.
                        stringMessages = PxResource.SetText_TH_EN("การยกเลิกเอกสารที่มีรายการรับชำระแล้ว ระบบะจะทำการล้างรายการรับชำระออกทั้งหมด", "Voiding a document that has a received payment items.\nSystem must be remove all payment items from the document.") + "\n\n" + stringMessages;
                    }

                    // Answering No stops the void before any payment, link or status is touched.
                    if (MessageBox.Show(stringMessages, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.Yes) {
                        return;
                    }
                    if (hasReceivedPayments) {
                        PxBaseDoc.DocReceivePaymentItems.RemoveAll(Doc.DocParam.DocType, DocId);
                    }
                    AI_RemoveAI();
                    // Posts an open cell edit into its row so that the following Save includes it.
                    if (View.IsEditing) {
                        View.UpdateCurrentRow();
                    }
                    // -1 is the code that Table_RowChanged maps to isVoided.
                    Doc.DocStatus = -1;
                    Save();
                }
            }

        }

        /// <summary>
        /// Needs the PayBill right and Doc.AllowModify. It uses the same status-refresh guard as
        /// Void. With the currency feature, a dialog collects the receive date and ST_Id_Rev.
        /// Without it, a Yes/No confirmation keeps today's date and the row's current ST_Id_Rev.
        /// </summary>
        private void ReceivePayment() {
            if (!new PxBaseDocAR_OI.UserRights().CurrentUserHasRight(PxBaseDocAR_OI.UserRights.ActionValue.PayBill)) {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else {
                if (Doc.AllowModify) {
                    Boolean flag = Doc.UpdateDocStatus();
                    if (flag) {
                        Save();
                        return;
                    }
                    // These defaults are used when the currency feature is off; the dialog
                    // replaces them when it is on.
                    DateTime revDate = DateTime.Today;
                    Int32 sT_Id_Rev = PxConvert.ToInt32(hRow["ST_Id_Rev"]);
                    if (PxLicenseInfo.Features.HasCurrency) {
                        // The dialog gets the header row as stored in the database, not the
                        // in-memory hRow.
                        DataTable dataTable = PxBaseDoc.Data.GetDataTable("SELECT * FROM DOC_AR_OI WHERE Id = " + Doc.DocId);
                        frmDocReceivePayment payment = new frmDocReceivePayment(Doc.DocParam, dataTable.Rows[0]);
                        payment.ShowDialog();
                        if (payment.DialogResult != DialogResult.OK) {
                            return;
                        }
                        revDate = payment.RevDate;
                        sT_Id_Rev = payment.ST_Id_Rev;
                    }
                    else {
                        String msgConfirm = String.Format(PxResource.GetStringMessages("ConfirmPayment"), Doc.DocParam.GetDocDescByCurrentLanguage());
                        if (MessageBox.Show(msgConfirm, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.Yes) {
                            return;
                        }
                    }

                    // Saves only when either value differs. For example, if the dialog returns the
                    // date already in RevDate and the same ST_Id_Rev, nothing is saved before the
                    // status update.
                    if (PxConvert.ToDateTime(hRow["RevDate"]) != revDate || PxConvert.ToInt32(hRow["ST_Id_Rev"]) != sT_Id_Rev) {
                        hRow["RevDate"] = revDate;
                        hRow["ST_Id_Rev"] = sT_Id_Rev;
                        Save();
                    }
                    // 3 is the code that Table_RowChanged maps to isPaid. The result of
                    // UpdateDocStatus is not checked here.
                    Doc.DocStatus = 3;
                    Doc.UpdateDocStatus();
                }
            }
        }

        private void ExportToExcel() {
            if (!new PxBaseDocAR_OI.UserRights().CurrentUserHasRight(PxBaseDocAR_OI.UserRights.ActionValue.Print)) {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
        }

        private void ExportToPdf() {
            if (!new PxBaseDocAR_OI.UserRights().CurrentUserHasRight(PxBaseDocAR_OI.UserRights.ActionValue.Print)) {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
        }

        /// <summary>
        /// Switches to the first tab and focuses the item grid so that CloseEditor and
        /// UpdateCurrentRow post the active cell and row into the item table before ValidateAll
        /// runs. Returns false without saving when validation fails. FormClosing uses that result
        /// to keep the form open.
        /// </summary>
        public Boolean Save() {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            viewItems.Focus();
            viewItems.CloseEditor();
            viewItems.UpdateCurrentRow();
            if (!ValidateAll()) {
                return false;
            }
            return Doc.SaveDoc();
        }

        public PxGridView View {
            get {
                return viewItems;
            }
        }

        /// <summary>
        /// Set from Doc.DocId in the constructor. New item rows, payment lookups and the
        /// reservation call all use it.
        /// </summary>
        public Int64 DocId { get; set; }

        private DataRow hRow {
            get {
                return Doc.HRow;
            }
        }

        private DataTable iTable {
            get {
                return Doc.ITable;
            }
            set {
                Doc.ITable = value;
            }
        }

        /// <summary>
        /// Doc has to be assigned first because almost every later step reads it. The handlers are
        /// wired before GetCustomerInfo, the initial Table_RowChanged call, the bindings and
        /// LoadDocItems.
        /// </summary>
        public frmDocAR_OI(PxDocAR_OI doc) {
            InitializeComponent();

            Doc = doc;
            DocId = Doc.DocId;

            // The flag panel is shown only when the document has an FG_Id. The stored color is an
            // ARGB integer.
            Boolean visibleFlag = Doc.FG_Id != DBNull.Value;
            panel_Flag.Visible = visibleFlag;
            if (visibleFlag) {
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            // menu
            image16 = collection.ImageCollection16;
            CreateMenuBar();
            // Both the print menu and the Excel export menu are registered with the same document
            // parameters and id.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);
            // control
            customerBranchs = new PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit(px_CT_BranchId.Properties, Doc.CT_Id, true);
            // For the special default-customer branch id, the branch number comes from the
            // document instead of the lookup list.
            if (Doc.CT_BranchId == PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem) {
                customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(PxConvert.ToString(Doc.CT_BranchNo), false);
            }

            {
                // The income lookup stores Id, displays IECode and upper-cases typed text. Enter
                // validates the entry, and the changed and validating events go to IECode
                // handlers.
                RepositoryItemPxGridLookUpEdit repositoryItem = new RepositoryItemPxGridLookUpEdit();
                PxBaseMas.Income.SetRepositoryItemPxGridLookUpEdit(repositoryItem);
                repositoryItem.ValueMember = "Id";
                repositoryItem.DisplayMember = "IECode";
                repositoryItem.ValidateOnEnterKey = true;
                repositoryItem.CharacterCasing = CharacterCasing.Upper;
                repositoryItem.EditValueChanged += new EventHandler(IECode_EditValueChanged);
                repositoryItem.Validating += new CancelEventHandler(IECode_Validating);
                gridColumn_I_IE_Id.ColumnEdit = repositoryItem;
            }
            {
                // Qty, UnitPrice and Total
                RepositoryItemTextEdit repositoryItem = new RepositoryItemTextEdit();
                // One repository item instance serves Qty, UnitPrice and Total, so all three
                // columns share its null rule, numeric edit format and Validating handler.
                repositoryItem.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
                repositoryItem.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                repositoryItem.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
                repositoryItem.Validating += new CancelEventHandler(rTextEdit_Validating);
                gridColumn_I_Qty.ColumnEdit = repositoryItem;
                gridColumn_I_UnitPrice.ColumnEdit = repositoryItem;
                gridColumn_I_Total.ColumnEdit = repositoryItem;
            }
            {
                // Vatable
                RepositoryItemCheckEdit repositoryItem = rxItem.GetRepositoryItemCheckEdit();
                // A vatable toggle raises CheckedChanged and also goes through the same Validating
                // handler as the numeric cells.
                repositoryItem.CheckedChanged += new EventHandler(rCheckEdit_Vatable_CheckedChanged);
                repositoryItem.Validating += new CancelEventHandler(rTextEdit_Validating);
                gridColumn_I_Vatable.ColumnEdit = repositoryItem;
            }
            {
                // DiscountStr
                RepositoryItemPxDiscountEdit repositoryItem = new RepositoryItemPxDiscountEdit();
                repositoryItem.Validating += new CancelEventHandler(rTextEdit_Validating);
                gridColumn_I_DiscountStr.ColumnEdit = repositoryItem;
            }
            // view
            View.MouseUp += new MouseEventHandler(view_MouseUp);
            View.KeyDown += new KeyEventHandler(view_KeyDown);
            View.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            View.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(view_RowUpdated);
            View.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(View_FocusedRowChanged);
            // popupmenu
            docItemsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.barManager);
            docItemsButtonInsert = new DevExpress.XtraBars.BarButtonItem(this.barManager, "Insert");
            // Besides creating and wiring the Insert and Delete popup items, the constructor gives
            // each a string Tag.
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonInsert, true));
            // popupmenu delete item
            this.docItemsButtonDelete = new DevExpress.XtraBars.BarButtonItem(this.barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));
            // control
            be_CTName.Validating += new CancelEventHandler(be_CTName_Validating);
            be_CTName.ButtonClick += new ButtonPressedEventHandler(be_CTName_ButtonClick);
            this.px_CT_BranchId.EditValueChanged += new EventHandler(px_CT_BranchId_EditValueChanged);
            cbe_CT_ContactName.Validating += new CancelEventHandler(cbe_CT_ContactName_Validating);
            lci_CustomerInfo.Click += new EventHandler(lci_CustomerInfo_Click);
            (lci_CustomerInfo.Owner as LayoutControl).MouseMove += new MouseEventHandler(CustomerInfo_MouseMove);
            icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
            // VAT type, VAT rate and header discount all go through docAmount_Validating.
            icbe_VatType.Validating += new CancelEventHandler(docAmount_Validating);
            te_VatRate.Validating += new CancelEventHandler(docAmount_Validating);
            px_DiscountStr.Validating += new CancelEventHandler(docAmount_Validating);
            GetCustomerInfo();
            hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            // Called by hand with DataRowAction.Nothing so the initial button and read-only state
            // is set without waiting for a row change.
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));
            SetControlsBinding();
            LoadDocItems();
            // Lets frmDocAR_OI_KeyDown see keys before the focused control does.
            KeyPreview = true;
            this.Load += new EventHandler(frmDocAR_OI_Load);
            this.Shown += new EventHandler(frmDocAR_OI_Shown);
            this.Activated += new EventHandler(frmDocAR_OI_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocAR_OI_FormClosing);
            this.Disposed += new EventHandler(frmDocAR_OI_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocAR_OI_KeyDown);
        }

        private void frmDocAR_OI_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// In edit mode the cursor starts on the customer name.
        /// </summary>
        private void frmDocAR_OI_Shown(object sender, EventArgs e) {
            if (Doc.IsEdit) {
                be_CTName.Focus();
            }
        }

        /// <summary>
        /// Does nothing when GetDepositDataTable returns null. Otherwise it shows a hint under the
        /// customer name in Thai or US English, and creates a new tooltip controller on each call.
        /// </summary>
        private void AlertOnDepositExists() {
            DataTable dataTable = GetDepositDataTable();
            if (dataTable == null) {
                return;
            }
            String msg = "";
            if (PxResource.Language == PxResource.Languages.Thai) {
                msg = "คุณมียอดเงินมัดจำคงเหลือของลูกค้ารายนี้ ที่สามารถนำมาหักจากยอดชำระในบิลใบนี้ได้";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                msg = "You have a Deposit Payments of this supplier that you can referenced";
            }

            DevExpress.Utils.ToolTipController controller = new DevExpress.Utils.ToolTipController();
            controller.ShowHint(msg, be_CTName, DevExpress.Utils.ToolTipLocation.BottomLeft);
        }

        private void frmDocAR_OI_Activated(object sender, EventArgs e) {
        }

        private void frmDocAR_OI_FormClosing(object sender, FormClosingEventArgs e) {
            // While editing, a failed Save cancels the close, so the form stays open until
            // validation passes.
            if (Doc.IsEdit) {
                e.Cancel = !Save();
            }
        }

        private void frmDocAR_OI_Disposed(object sender, EventArgs e) {
            if (Doc.IsEdit) {
                Save();
            }
        }

        private void frmDocAR_OI_KeyDown(object sender, KeyEventArgs e) {
            // F12 makes the Excel export menu visible. Escape closes the form only when it is not
            // in edit mode. Ctrl+T focuses the document date, F8 focuses the item grid on the
            // first tab, and F7 focuses the discount.
            if (e.KeyCode == Keys.F12) {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
            }
            else if (!Doc.IsEdit && e.KeyCode == Keys.Escape) {
                e.Handled = true;
                Close();
            }
            else if (e.Control && e.KeyCode == Keys.T) {
                px_DocDate.Focus();
            }
            else if (e.KeyCode == Keys.F8) {
                // Item
                xtraTabControl1.SelectedTabPageIndex = 0;
                View.Focus();
            }
            else if (e.KeyCode == Keys.F7) {
                // Discount
                px_DiscountStr.Focus();
            }
            else if (e.KeyCode == Keys.F12) {
                // Remark
                me_Remark.Focus();
            }
        }

        /// <summary>
        /// Only a right-click on a data row or cell opens the item popup menu. The new-item row is
        /// excluded first.
        /// </summary>
        private void view_MouseUp(object sender, MouseEventArgs e) {
            GridHitInfo info = ((GridView)View).CalcHitInfo(e.Location);
            if (View.IsNewItemRow(info.RowHandle)) {
                return;
            }
            if (info.InRow || info.InRowCell) {
                if (e.Button == MouseButtons.Right) {
                    docItemsPopupMenu.ShowPopup(MousePosition);
                }
            }
        }

        private void view_KeyDown(object sender, KeyEventArgs e) {
            // Insert and Delete act only in edit mode, with no cell editor open and a data row
            // focused.
            if (Doc.IsEdit && !View.IsEditing && View.IsDataRow(View.FocusedRowHandle)) {
                if (e.KeyCode == Keys.Insert) {
                    docItemsButtonInsert.PerformClick();
                }
                if (e.KeyCode == Keys.Delete) {
                    docItemsButtonDelete.PerformClick();
                }
            }
        }

        /// <summary>
        /// Fills defaults for a row added through the grid. ItemNo takes the row's visible index
        /// and ItemId the next id from the item table. IE_Id starts at -1, Qty at 1, Total at 0,
        /// and Vatable is false.
        /// </summary>
        private void view_InitNewRow(object sender, InitNewRowEventArgs e) {
            Int32 RowHandle = e.RowHandle;
            View.SetRowCellValue(RowHandle, "DocId", DocId);
            View.SetRowCellValue(RowHandle, "ItemId", PxBaseMas.GetNewId(iTable, "ItemId"));
            View.SetRowCellValue(RowHandle, "ItemNo", View.GetVisibleIndex(RowHandle));
            View.SetRowCellValue(RowHandle, "IE_Id", -1);
            View.SetRowCellValue(RowHandle, "Vatable", false);
            View.SetRowCellValue(RowHandle, "Qty", 1);
            View.SetRowCellValue(RowHandle, "Total", 0);
        }

        /// <summary>
        /// Each committed row goes to Doc.SaveItems right away instead of waiting for Save.
        /// </summary>
        private void view_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
            DataRow row = ((DataRowView)e.Row).Row;
            if (row != null) {
                Doc.SaveItems(row, Doc.DocParam);
            }
        }

        private void View_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // Focusing the new-item row adds a row at once, so view_InitNewRow fills its defaults.
            if (e.FocusedRowHandle == GridControl.NewItemRowHandle) {
                (sender as GridView).AddNewRow();
            }
        }

        /// <summary>
        /// Uses the same defaults as view_InitNewRow but inserts straight into the item table. The
        /// focused row handle is used as the table index: with handle 2 the row goes in at index 2
        /// and later rows shift down, and a negative handle appends it at the end.
        /// </summary>
        private void docItemsButtonInsert_ItemClick(Object sender, ItemClickEventArgs e) {
            DataRow row = iTable.NewRow();
            row["DocId"] = DocId;
            row["ItemId"] = PxBaseMas.GetNewId(iTable, "ItemId");
            row["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
            row["IE_Id"] = -1;
            row["Vatable"] = false;
            row["Qty"] = 1;
            row["Total"] = 0;
            iTable.Rows.InsertAt(row, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }

        private void docItemsButtonDelete_ItemClick(Object sender, ItemClickEventArgs e) {
            // With nothing selected, the focused row is selected, so Delete always has at least
            // that row to act on.
            if (View.SelectedRowsCount == 0) {
                View.SelectRow(View.FocusedRowHandle);
            }
            Int32[] selectedRowHandles = View.GetSelectedRowsOfDataRow();
            Doc.DeleteItems(View.GetDataRows(selectedRowHandles), true);
            // The document total is recalculated after the rows are removed.
            Doc.UpdateDocTotal();
        }

        /// <summary>
        /// Read-only mode hides the new-item row, removes focus highlighting and uses the style's
        /// read-only back color for rows and empty space.
        /// </summary>
        private void SetEditableOfDocItems(Boolean editable) {
            Color backColor;
            if (editable) {
                View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                backColor = Color.White;
            }
            else {
                View.FocusRectStyle = DrawFocusRectStyle.None;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                backColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            View.Appearance.Row.BackColor = backColor;
            View.Appearance.Empty.BackColor = backColor;
            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        /// <summary>
        /// Runs on every change to the header table. In edit mode it calls ShareObject.Reserv each
        /// time. It derives status flags from DocStatus: 0 unapplied, 1 not paid, 2 partially paid,
        /// 3 paid, 5 overdue, -1 voided. For example, status 1 enables Void, Receive Payment and
        /// Delete but not Edit or Apply, while status 2 enables only Receive Payment.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e) {
            if (Doc.IsEdit) {
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);
            }
            isUnapplied = Doc.DocStatus == 0;
            isNotPaid = Doc.DocStatus == 1;
            isPartiallyPaid = Doc.DocStatus == 2;
            isPaid = Doc.DocStatus == 3;
            isOverdue = Doc.DocStatus == 5;
            isVoided = Doc.DocStatus == -1;

            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            buttonVoid.Enabled = isUnapplied || isNotPaid || isOverdue;
            buttonReceivePayment.Enabled = isNotPaid || isPartiallyPaid;
            buttonDelete.Enabled = !isPartiallyPaid && !isPaid;

            DisplayDocDesc();
            Boolean readOnly = !Doc.IsEdit;
            px_DocDate.Properties.ReadOnly = readOnly;
            // The document number can be edited only in edit mode when the document parameters
            // allow it.
            te_DocNo.Properties.ReadOnly = readOnly || !Doc.DocParam.AllowEditDocNo;
            be_CTName.Properties.ReadOnly = readOnly;
            be_CTName.Properties.Buttons[0].Visible = !readOnly;
            px_CT_BranchId.Properties.ReadOnly = readOnly;
            cbe_CT_ContactName.Properties.ReadOnly = readOnly;
            // These two are always read-only because ReceivePayment writes them.
            px_RevDate.Properties.ReadOnly = true;
            px_ST_Id_Rev.Properties.ReadOnly = true;
            me_Remark.Properties.ReadOnly = readOnly;
            te_Reference.Properties.ReadOnly = readOnly;
            px_DiscountStr.Properties.ReadOnly = readOnly;
            icbe_VatType.Properties.ReadOnly = readOnly;
            // The VAT rate also stays read-only for a non-VAT document.
            te_VatRate.Properties.ReadOnly = readOnly || Doc.IsNonVat;
            // The text box is always read-only; only its two buttons follow edit mode.
            be_AI_DocNo.Properties.ReadOnly = true;
            be_AI_DocNo.Properties.Buttons[0].Visible = !readOnly;
            be_AI_DocNo.Properties.Buttons[1].Visible = !readOnly;
            // The amount can be edited only in edit mode when AI_DocId has a value.
            te_AI_Amount.Properties.ReadOnly = readOnly || Doc.AI_DocId == DBNull.Value;
            PxBaseDocAR.SetCustomerInfo_AppearanceItemCaption(lci_CustomerInfo, readOnly);
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            SetEditableOfDocItems(!readOnly);
        }
    }
}
