/*
 * Hosts the commands, lifecycle and item-grid handling of the frmDocAR_AI document form, reading
 * and writing the header row and item table held by Doc. The constructor wires editors, grid
 * events and a popup menu, then calls Table_RowChanged once so buttons and read-only states match
 * the loaded status before the user acts. Every later header-row change re-runs Table_RowChanged,
 * so status flags, button availability and editability follow the data. Void, ReceivePayment,
 * closing and disposal all end in Save, which commits the open grid edit, validates the header and
 * hands persistence to Doc.SaveDoc. Item edits recompute totals through Doc right after each
 * change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CustomGrid;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Base.Stock;
using Elvotor.Base.Master;
using Elvotor.Base.DataCollector;
using Elvotor.Base.Document;
using static Elvotor.Base.Document.PxBaseDocAR_AI;
using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_AI : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Voids the document after a rights check, an optional payment-clearing warning and a
        /// confirmation, then marks it voided and saves.
        /// </summary>
        private void Void()
        {
            if (!(new UserRights().CurrentUserHasRight(UserRights.ActionValue.Void)))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Stops only when the form is neither in edit mode nor allowed to modify; either
            // condition alone lets the void continue.
            if (!Doc.IsEdit && !Doc.AllowModify) { return; }

            bool resultUpdateDocStatus = Doc.UpdateDocStatus();

            // When Doc.UpdateDocStatus reports true, the document is saved as it stands and no
            // void is done.
            if (resultUpdateDocStatus)
            {
                Save();
                return;
            }

            bool hasReceivePaymentItems = PxBaseDoc.DocReceivePaymentItems.GetDataTable(Doc.DocParam.DocType, DocId, false).Rows.Count > 0;

            // Existing received-payment items change the prompt so the user is told they will be
            // cleared; the clearing itself waits until after the answer.
            if (hasReceivePaymentItems)
            {
                string message = PxResource.SetText_TH_EN("การยกเลิกเอกสารที่มีรายการรับชำระแล้ว ระบบะจะทำการล้างรายการรับชำระออกทั้งหมด",
                    "Voiding a document that has a received payment items.\nSystem must be remove all payment items from the document.")
                                 + "\n\n"
                                 + String.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());

                if (MessageBox.Show(message, PxShare.ApplicationName,
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Exclamation,
                   MessageBoxDefaultButton.Button1) != DialogResult.Yes) { return; }
            }
            else
            {
                string message = String.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());

                if (MessageBox.Show(message, PxShare.ApplicationName,
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Exclamation,
                   MessageBoxDefaultButton.Button1) != DialogResult.Yes) { return; }
            }

            // Commits a pending grid row edit so it is part of the save that follows.
            if (View.IsEditing)
            {
                View.UpdateCurrentRow();
            }

            // Payment items are removed only after the user confirmed; answering No above leaves
            // them in place.
            if(hasReceivePaymentItems)
            {
                PxBaseDoc.DocReceivePaymentItems.RemoveAll(Doc.DocParam.DocType, DocId);
            }

            // A status of -1 is what Table_RowChanged treats as voided, disabling edit, apply,
            // void, receive payment and delete.
            Doc.DocStatus = -1;

            Save();
        }

        /// <summary>
        /// Records the receive date and the ST_Id_Rev value on the header, taking them from a
        /// dialog when the currency feature is licensed, otherwise from today and the current
        /// header value.
        /// </summary>
        private void ReceivePayment()
        {
            if (!(new UserRights().CurrentUserHasRight(UserRights.ActionValue.Apply)))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Unlike Void, this needs AllowModify; edit mode alone is not enough.
            if (!Doc.AllowModify) { return; }

            bool resultUpdateDocStatus = Doc.UpdateDocStatus();

            if (resultUpdateDocStatus)
            {
                Save();
                return;
            }

            // Defaults used on the path without the dialog: today's date and the ST_Id_Rev already
            // on the header.
            DateTime revDate = DateTime.Today;
            int ST_Id_Rev = PxConvert.ToInt32(hRow["ST_Id_Rev"]);

            // With the currency feature, frmDocReceivePayment is shown with the document's header
            // row read fresh by Id, and cancelling it ends the command.
            if (PxLicenseInfo.Features.HasCurrency)
            {
                DataTable dt = PxBaseDoc.Data.GetDataTable("SELECT * FROM DOC_AR_AI WHERE Id = " + Doc.DocId);
                frmDocReceivePayment f = new frmDocReceivePayment(Doc.DocParam, dt.Rows[0]);
                f.ShowDialog();
                if (f.DialogResult != DialogResult.OK) { return; }

                revDate = f.RevDate;
                ST_Id_Rev = f.ST_Id_Rev;
            }
            else
            {
                string message = String.Format(PxResource.GetStringMessages("ConfirmPayment"), Doc.DocParam.GetDocDescByCurrentLanguage());

                if (MessageBox.Show(message, PxShare.ApplicationName,
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Exclamation,
                   MessageBoxDefaultButton.Button1) != DialogResult.Yes) { return; }
            }

            // Writes and saves only when something differs; for example, if the header already
            // holds today's date and the same ST_Id_Rev, nothing is saved.
            if (PxConvert.ToDateTime(hRow["RevDate"]) != revDate || PxConvert.ToInt32(hRow["ST_Id_Rev"]) != ST_Id_Rev)
            {
                hRow["RevDate"] = revDate;
                hRow["ST_Id_Rev"] = ST_Id_Rev;
                Save();
            }
        }

        private void ExportToExcel()
        {
            if (!(new UserRights().CurrentUserHasRight(UserRights.ActionValue.Export)))
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
        }

        private void ExportToPdf()
        {
            if (!(new UserRights().CurrentUserHasRight(UserRights.ActionValue.Export)))
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
        }

        /// <summary>
        /// Returns false when validation fails, otherwise the result of Doc.SaveDoc.
        /// </summary>
        public bool Save()
        {
            // Switching to the first tab and focusing the grid lets CloseEditor and
            // UpdateCurrentRow commit a cell still being edited, so the saved items include it.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            viewItems.Focus();
            viewItems.CloseEditor();
            viewItems.UpdateCurrentRow();

            // Outside edit mode ValidateAll returns true, so validation only blocks saves of a
            // document being edited.
            if (!ValidateAll()) { return false; }

            return Doc.SaveDoc();
        }

        #region private property

        public PxGridView View { get { return viewItems; } }
        /// <summary>
        /// Set from the document in the constructor; used as the key for item rows, payment lookups
        /// and reservation.
        /// </summary>
        public long DocId { get; set; }
        /// <summary>
        /// Header row and item table are pass-throughs to Doc, so the form keeps no copy of its
        /// own.
        /// </summary>
        DataRow hRow { get { return Doc.HRow; } }
        DataTable iTable { get { return Doc.ITable; } set { Doc.ITable = value; } }

        #endregion

        /// <summary>
        /// Runs on every change to the header table and once from the constructor; recomputes
        /// status flags, button availability and the read-only state of the header editors and item
        /// grid.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // While editing, each header change calls Reserv with the branch, document type
                // and id.
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);
            }

            // Status codes map to flags: 0 unapplied, 1 applied, 2 partially redeem, 3 redeemed,
            // -1 voided; any other value sets none of them.
            isUnapplied = Doc.DocStatus == 0;
            isApplied = Doc.DocStatus == 1;
            isPartiallyRedeem = Doc.DocStatus == 2;
            isRedeemed = Doc.DocStatus == 3;
            isVoided = Doc.DocStatus == -1;

            // Example: status 1 gives edit, apply and delete off, void and receive payment on;
            // status 2 leaves only receive payment on; status 0 outside edit mode enables all but
            // receive payment.
            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            buttonVoid.Enabled = isUnapplied || isApplied;
            buttonReceivePayment.Enabled = !isVoided && !isUnapplied;
            buttonDelete.Enabled = isUnapplied;

            DisplayDocDesc();

            bool readOnly = !Doc.IsEdit;

            px_DocDate.Properties.ReadOnly = readOnly;
            // The document number also stays read-only in edit mode unless the document type
            // allows editing it.
            te_DocNo.Properties.ReadOnly = readOnly || !Doc.DocParam.AllowEditDocNo;
            be_CTName.Properties.ReadOnly = readOnly;
            be_CTName.Properties.Buttons[0].Visible = !readOnly;
            px_CT_BranchId.Properties.ReadOnly = readOnly;
            cbe_CT_ContactName.Properties.ReadOnly = readOnly;
            te_Duration.Properties.ReadOnly = readOnly;
            px_DueDate.Properties.ReadOnly = readOnly;
            // Receive date and ST_Id_Rev are always read-only here; they change only through
            // ReceivePayment.
            px_RevDate.Properties.ReadOnly = true;
            px_ST_Id_Rev.Properties.ReadOnly = true;
            me_Remark.Properties.ReadOnly = readOnly;
            te_Reference.Properties.ReadOnly = readOnly;
            icbe_VatType.Properties.ReadOnly = readOnly;
            // The VAT rate is locked for non-VAT documents even while editing.
            te_VatRate.Properties.ReadOnly = readOnly || Doc.IsNonVat;

            PxBaseDocAR.SetCustomerInfo_AppearanceItemCaption(lci_CustomerInfo, readOnly);

            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!readOnly);

            SetEditableOfDocItems(!readOnly);
        }

        /// <summary>
        /// Delete toolbar button whose Enabled state Table_RowChanged sets from the status.
        /// </summary>
        BarButtonItem buttonDelete = new BarButtonItem();
        PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Supplies the 16-pixel image collection used for popup-menu glyphs.
        /// </summary>
        PxCollection collection = new PxCollection();
        
        /// <summary>
        /// Builds the form around an existing document object; handler attachment comes before the
        /// first Table_RowChanged call, binding, item loading and info loading, which run in that
        /// order.
        /// </summary>
        public frmDocAR_AI(PxDocAR_AI doc)
        {
            InitializeComponent();

            this.Doc = doc;
            DocId = doc.DocId;

            // The flag panel shows only when the document carries a flag id; colour and name then
            // come from the document.
            bool flagIsNotNull = !(Doc.FG_Id == DBNull.Value);
            panel_Flag.Visible = flagIsNotNull;

            if (flagIsNotNull)
            {
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            //--------------------------------

            image16 = collection.ImageCollection16;

            CreateMenuBar();

            // The same print menu registration is applied to the print menu and to the Excel
            // export menu.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            //----- View Items Repository Items

            customerBranchs = new PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit(px_CT_BranchId.Properties, Doc.CT_Id, true);

            // For the default-customer branch item, the branch number stored on the document is
            // pushed into the lookup so it can be shown.
            if (Doc.CT_BranchId == (PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem))
            {
                customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(PxConvert.ToString(Doc.CT_BranchNo), false);
            }

            // Amount editor for the item Total column: null input is refused, and validation
            // writes the value and recomputes totals through rTextEdit_Validating.
            RepositoryItemTextEdit amtTextEdit = new RepositoryItemTextEdit();
            amtTextEdit.AllowNullInput = DefaultBoolean.False;
            amtTextEdit.EditFormat.FormatType = FormatType.Numeric;
            amtTextEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            amtTextEdit.Validating += new System.ComponentModel.CancelEventHandler(rTextEdit_Validating);

            gridColumn_I_Total.ColumnEdit = amtTextEdit;

            #region View

            //--------------- View Event -------------------

            View.MouseUp += new MouseEventHandler(view_MouseUp);
            // Grid keyboard and mouse handlers drive the same Insert and Delete menu items as the
            // popup.
            View.KeyDown += new KeyEventHandler(view_KeyDown);

            View.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            View.RowUpdated += new RowObjectEventHandler(view_RowUpdated);

            View.ValidateRow += new ValidateRowEventHandler(view_ValidateRow);
            // Paired with ValidateRow so an invalid row stays invalid without the grid's default
            // error dialog.
            View.InvalidRowException += new InvalidRowExceptionEventHandler(view_InvalidRowException);
                
            //---------------- docItems PopupMenu ----------------

            docItemsPopupMenu = new PopupMenu(barManager);

            //------ Insert Row

            docItemsButtonInsert = new BarButtonItem(barManager, "Insert");
            // The Tag marks the Insert item; its visibility is switched by Table_RowChanged with
            // the grid's editability.
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);

            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonInsert, true));

            //------ Delete Row

            docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);

            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));

            #endregion


            //--------------- Event ------------------ 

            be_CTName.Validating += new CancelEventHandler(be_CTName_Validating);
            be_CTName.ButtonClick += new ButtonPressedEventHandler(be_CTName_ButtonClick);

            px_CT_BranchId.EditValueChanged += new EventHandler(px_CT_BranchId_EditValueChanged);

            cbe_CT_ContactName.Validating += new CancelEventHandler(cbe_CT_ContactName_Validating);

            lci_CustomerInfo.Click += new EventHandler(lci_CustomerInfo_Click);
            (lci_CustomerInfo.Owner as LayoutControl).MouseMove += new MouseEventHandler(CustomerInfo_MouseMove);

            icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
            icbe_VatType.Validating += new CancelEventHandler(docAmount_Validating);
            te_VatRate.Validating += new CancelEventHandler(docAmount_Validating);

            GetCustomerInfo();

            // Attached before the manual call below, so later header edits keep refreshing the UI
            // the same way.
            hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            // A synthetic Nothing action applies the initial status and read-only state without
            // changing the row.
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));

            SetControlsBinding();

            LoadDocItems();

            LoadInfo();

            // KeyPreview lets the form's KeyDown handler see keys before the focused control.
            KeyPreview = true;

            this.Load += new EventHandler(frmDocAR_AI_Load);
            this.Shown += new EventHandler(frmDocAR_AI_Shown);
            this.Activated += new EventHandler(frmDocAR_AI_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocAR_AI_FormClosing);
            this.Disposed += new EventHandler(frmDocAR_AI_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocAR_AI_KeyDown);
        }

        //----------------------------------------------------

        private void frmDocAR_AI_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// In edit mode the cursor starts in the customer name field.
        /// </summary>
        private void frmDocAR_AI_Shown(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                be_CTName.Focus();
            }
        }

        private void frmDocAR_AI_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In edit mode closing is cancelled when Save fails, so a document that does not validate
        /// cannot be closed unsaved.
        /// </summary>
        private void frmDocAR_AI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
            {
                e.Cancel = !Save();
            }
        }

        private void frmDocAR_AI_Disposed(object sender, EventArgs e)
        {
            // Save when user force to close doc  (exit without Alert, ex. Task Manager)
            if (Doc.IsEdit) { Save(); }
        }

        /// <summary>
        /// Handles form-level shortcuts: F12 reveals Excel export, Escape closes outside edit mode,
        /// Ctrl+T and F8 move focus.
        /// </summary>
        private void frmDocAR_AI_KeyDown(object sender, KeyEventArgs e)
        {
            // วางไว้เพื่อให้ Execute ได้ทุก State

            if (e.KeyCode == Keys.F12)
            {
                menuExportToExcel.Visibility = BarItemVisibility.Always;  // Show Export to Excel BarItem ใน DocToolBar
                return;
            }

            if (!Doc.IsEdit)
            {
                #region Close Form but not Edit

                // Escape closes only outside edit mode; while editing it falls through to the
                // focus shortcuts.
                if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    Close();
                    return;
                }
                #endregion
            }

            #region Set Focus

            if (e.Control && e.KeyCode == Keys.T) { px_DocDate.Focus(); return; }
            // F8 returns to the first tab and puts focus in the item grid.
            if (e.KeyCode == Keys.F8) { xtraTabControl1.SelectedTabPageIndex = 0; View.Focus(); return; }

            #endregion
        }

        //------------------------------------------------

        #region viewItems

        //--------------- View Event -------------------

        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            // The popup opens only on a right-click over an existing row or cell; the new-item row
            // is excluded.
            GridHitInfo hitInfo = View.CalcHitInfo(e.Location);

            if (View.IsNewItemRow(hitInfo.RowHandle)) { return; }

            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                {
                    docItemsPopupMenu.ShowPopup(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// Insert and Delete keys act only in edit mode, outside a cell editor and on a data row,
        /// so typing in a cell is not intercepted.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (!Doc.IsEdit) { return; }

            if (!View.IsEditing && View.IsDataRow(View.FocusedRowHandle))
            {
                if (e.KeyCode == Keys.Insert) { docItemsButtonInsert.PerformClick(); }
                if (e.KeyCode == Keys.Delete) { docItemsButtonDelete.PerformClick(); }
            }
        }

        /// <summary>
        /// Fills keys and defaults for a row started in the grid's new-item row: new ItemId from
        /// the table, ItemNo from its visible position, Total zero.
        /// </summary>
        private void view_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            int rowHandle = e.RowHandle;

            // Document

            View.SetRowCellValue(rowHandle, "DocId", DocId);
            View.SetRowCellValue(rowHandle, "ItemId", PxBaseMas.GetNewId(iTable, "ItemId"));
            View.SetRowCellValue(rowHandle, "ItemNo", View.GetVisibleIndex(rowHandle));

            View.SetRowCellValue(rowHandle, "Total", 0);
        }

        /// <summary>
        /// After a row commit, the item is saved through Doc and the document total recomputed.
        /// </summary>
        private void view_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            DataRow row = ((System.Data.DataRowView)(e.Row)).Row;

            if (row != null)
            {
                Doc.SaveItems(row, Doc.DocParam);
                
                Doc.UpdateDocTotal();
            }
        }

        /// <summary>
        /// A row needs both Description and Total filled; the &amp;&amp; stops at the first failing
        /// column.
        /// </summary>
        private void view_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            e.Valid = PxHelper.ValidateNonEmptyColumn(View, View.Columns["Description"], e)
                && PxHelper.ValidateNonEmptyColumn(View, View.Columns["Total"], e);
        }

        private void view_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        //--------------- docItems PopupMenu ----------------

        //------ Insert Row

        private void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds an item with the same keys and defaults as the new-item row, plus an empty
            // description.
            DataRow row = iTable.NewRow();

            row["DocId"] = DocId;
            row["ItemId"] = PxBaseMas.GetNewId(iTable, "ItemId");
            row["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
            row["Description"] = string.Empty;
            row["Total"] = 0;

            // The row goes in at the focused handle used as a table index, pushing that row down;
            // a negative handle appends. Example: focus on handle 2 inserts at index 2.
            iTable.Rows.InsertAt(row, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }

        //------ Delete Row

        private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With nothing selected, the focused row becomes the selection so Delete acts on it.
            if (View.SelectedRowsCount == 0)
            {
                View.SelectRow(View.FocusedRowHandle);
            }

            int[] selectedRows = View.GetSelectedRowsOfDataRow();
            DataRow[] selectedDataRow = View.GetDataRows(selectedRows);

            // Selected rows are deleted through Doc, then the total is recomputed to drop their
            // amounts.
            Doc.DeleteItems(selectedDataRow, true);

            Doc.UpdateDocTotal();
        }

        //------------------------------------------------

        private void SetEditableOfDocItems(bool editable)
        {
            Color bgc;

            if (editable)
            {
                View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                // Backcolor
                bgc = Color.White;
            }
            else
            {
                View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                // Backcolor
                bgc = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            View.Appearance.Row.BackColor = bgc;
            View.Appearance.Empty.BackColor = bgc;

            // Editable
            View.OptionsBehavior.Editable = editable;
            // ActiveFocusedCell
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            // ActiveFocusedRow
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        #endregion


        /// <summary>
        /// Writes the edited amount into the focused cell before recomputing, so item and document
        /// totals use the new value rather than the previous one.
        /// </summary>
        private void rTextEdit_Validating(object sender, CancelEventArgs e)
        {
            object value = ((BaseEdit)sender).EditValue;

            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, value);

            Doc.UpdateItemTotal(View);

            Doc.UpdateDocTotal();
        }

        /// <summary>
        /// Rejects a document number already used by another document of the same branch and type,
        /// excluding this DocId, restoring the stored number and keeping focus.
        /// </summary>
        private void te_DocNo_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string DocNo = (sender as TextEdit).Text;

                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, DocNo, DocId))
                {
                    string msg = PxResource.GetStringControls("DocNo") + PxResource.GetStringMessages("IsAlreadyExists");

                    msg = String.Format(msg, " " + PxString.AddDoubleQuote(DocNo) + " ");

                    MessageBox.Show(msg, PxShare.ApplicationName);

                    (sender as TextEdit).EditValue = Doc.DocNo;
                    e.Cancel = true;
                }
            }
        }

        private void icbe_VatType_EditValueChanged(object sender, EventArgs e)
        {
            // IsModified limits this to user edits, not changes made through binding; DoValidate
            // then runs docAmount_Validating to write the value and recompute.
            if (Doc.IsEdit && icbe_VatType.IsModified)
            {
                Doc.VatType = PxConvert.ToInt32(icbe_VatType.EditValue);

                icbe_VatType.DoValidate();
            }
        }

        /// <summary>
        /// Writes the editor's value straight into its bound header field and recomputes document
        /// totals.
        /// </summary>
        private void docAmount_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // The field name is read from the editor's EditValue binding, so the same handler
                // serves the VAT type and VAT rate editors.
                string FieldName = ((Control)sender).DataBindings["EditValue"].BindingMemberInfo.BindingField;

                // The BeginEdit/EndEdit pair commits the header change, which fires
                // Table_RowChanged, before totals are recomputed.
                hRow.BeginEdit();
                hRow[FieldName] = ((TextEdit)sender).EditValue;
                hRow.EndEdit();

                Doc.UpdateDocTotal();
            }
        }

        /// <summary>
        /// In edit mode the document number must be non-empty and the net amount not negative.
        /// </summary>
        private bool ValidateAll()
        {
            if (!Doc.IsEdit) { return true; }

            return PxBaseDoc.ValidateNonEmptyEdit(te_DocNo) && PxBaseDoc.ValidateNonMinusEdit(te_Net);
        }
    }
}
