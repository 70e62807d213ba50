/*
 * Drives an edit form for a single AP_OE document object passed into the constructor. The header
 * row and the item table both belong to that object, and the form only binds, validates and
 * refreshes them. Every change to the header table runs Table_RowChanged, which recomputes status
 * flags, button states and read-only settings. Grid cell edits write the value into the row, then
 * call Doc.UpdateItemTotal and Doc.UpdateDocTotal, and committed rows are passed to Doc.SaveItems.
 * While the document is in edit mode, the form closes only if Save succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using static Elvotor.Base.Document.PxBaseDoc.Printing;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_OE : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Table_RowChanged enables this button only when the document is neither partially paid
        /// nor paid.
        /// </summary>
        private BarButtonItem buttonDelete = new BarButtonItem();
        /// <summary>
        /// Supplies the check-box editor used by the Vatable column.
        /// </summary>
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Provides the 16-pixel image collection that the item popup menu takes its Delete glyph
        /// from.
        /// </summary>
        private PxCollection collection = new PxCollection();

        /// <summary>
        /// Copied from the document in the constructor, then used as DocId for new item rows, for
        /// the share reservation and to exclude this document from the doc-number duplicate check.
        /// </summary>
        public long DocId {
            get;
            set;
        }

        public CustomGrid.PxGridView View
        {
            get { return viewItems; }
        }

        /// <summary>
        /// Header row of the document; RowChanged on its table drives the form's state refresh.
        /// </summary>
        private DataRow hRow
        {
            get { return Doc.HRow; }
        }

        /// <summary>
        /// The setter replaces the item table on the document itself, not a copy held by the form.
        /// </summary>
        private DataTable iTable
        {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }

        public frmDocAP_OE(PxDocAP_OE doc)
        {
            InitializeComponent();

            Doc = doc;
            DocId = doc.DocId;
            // The flag panel appears only when FG_Id holds a value; FG_Color is read as an integer
            // ARGB colour.
            bool hasFG = Doc.FG_Id != System.DBNull.Value;
            panel_Flag.Visible = hasFG;
            if (hasFG)
            {
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            image16 = collection.ImageCollection16;
            CreateMenuBar();

            MenuItemPrintDoc mip = new MenuItemPrintDoc();
            mip.RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            // The export menu uses the same print-menu registration but stays hidden until F12 is
            // pressed.
            new MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            // The branch lookup is filtered by the document's supplier; when the stored branch id
            // is the special default-branch id, the branch number is taken from the document
            // instead.
            supplierBranchs = new PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit(px_SP_BranchId.Properties, Doc.SP_Id, true);
            if (Doc.SP_BranchId == PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem)
            {
                supplierBranchs.SetBranchNoForDefaultSupplierSetBranchItem(PxConvert.ToString(Doc.SP_BranchNo), false);
            }

            // Expense lookup that stores Id but shows IECode, upper-cases typed text and commits
            // on Enter.
            RepositoryItemPxGridLookUpEdit rglue_IEId = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Expense.SetRepositoryItemPxGridLookUpEdit(rglue_IEId);
            rglue_IEId.ValueMember = "Id";
            rglue_IEId.DisplayMember = "IECode";
            rglue_IEId.ValidateOnEnterKey = true;
            rglue_IEId.CharacterCasing = CharacterCasing.Upper;
            rglue_IEId.EditValueChanged += new EventHandler(IECode_EditValueChanged);
            rglue_IEId.Validating += new System.ComponentModel.CancelEventHandler(IECode_Validating);
            gridColumn_I_IE_Id.ColumnEdit = rglue_IEId;

            // One numeric editor is shared by Qty, UnitPrice and Total; it rejects null input, and
            // its validation recalculates the row and document totals.
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit_NumberFormat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            rTextEdit_NumberFormat.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            rTextEdit_NumberFormat.EditFormat.FormatType = FormatType.Numeric;
            rTextEdit_NumberFormat.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rTextEdit_NumberFormat.Validating += new System.ComponentModel.CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Qty.ColumnEdit = rTextEdit_NumberFormat;
            gridColumn_I_UnitPrice.ColumnEdit = rTextEdit_NumberFormat;
            gridColumn_I_Total.ColumnEdit = rTextEdit_NumberFormat;

            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rCheckEdit_Vatable = rxItem.GetRepositoryItemCheckEdit();
            // Toggling the check box forces validation at once, so totals change without waiting
            // for the user to leave the cell.
            rCheckEdit_Vatable.CheckedChanged += new EventHandler(rCheckEdit_Vatable_CheckedChanged);
            rCheckEdit_Vatable.Validating += new System.ComponentModel.CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Vatable.ColumnEdit = rCheckEdit_Vatable;

            RepositoryItemPxDiscountEdit rDiscountEdit_DiscountStr = new RepositoryItemPxDiscountEdit();
            rDiscountEdit_DiscountStr.Validating += rTextEdit_Validating;
            gridColumn_I_DiscountStr.ColumnEdit = rDiscountEdit_DiscountStr;


            View.MouseUp += new MouseEventHandler(view_MouseUp);
            View.KeyDown += new KeyEventHandler(view_KeyDown);

            View.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(view_InitNewRow);
            View.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(view_RowUpdated);
            View.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(View_FocusedRowChanged);

            // Right-click menu for item rows, with Insert first and Delete second; view_KeyDown
            // also triggers both buttons.
            docItemsPopupMenu = new PopupMenu(barManager);
            //DocItems_Insert
            docItemsButtonInsert = new BarButtonItem(barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(docItemsButtonInsert_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonInsert, true));
            //DocItems_Delete
            docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));

            // Header VAT type, VAT rate and discount all share docAmount_Validating, which writes
            // the value into the header row and recomputes totals.
            icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
            icbe_VatType.Validating += new System.ComponentModel.CancelEventHandler(docAmount_Validating);
            te_VatRate.Validating += new System.ComponentModel.CancelEventHandler(docAmount_Validating);
            px_DiscountStr.Validating += new System.ComponentModel.CancelEventHandler(docAmount_Validating);



            // The handler is attached first and then called once by hand, so controls reflect the
            // current status and edit mode before bindings and items load.
            hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));    // change HRow ก่อน

            SetControlsBinding();

            LoadDocItems();

            // KeyPreview lets frmDocAP_OE_KeyDown see shortcut keys before the focused control
            // does.
            this.KeyPreview = true;
            this.Load += new EventHandler(frmDocAP_OE_Load);
            this.Shown += new EventHandler(frmDocAP_OE_Shown);
            this.Activated += new EventHandler(frmDocAP_OE_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocAP_OE_FormClosing);
            this.Disposed += new EventHandler(frmDocAP_OE_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocAP_OE_KeyDown);
        }

        #region Menu Actions

        /// <summary>
        /// Needs the PayBill right and AllowModify. If UpdateDocStatus reports a change, the
        /// document is saved and nothing more happens; otherwise the user confirms and the status
        /// is set to 3, which Table_RowChanged treats as paid.
        /// </summary>
        private void PayBill()
        {
            if (!new PxBaseDocAP_OE.UserRights().CurrentUserHasRight(PxBaseDocAP_OE.UserRights.ActionValue.PayBill))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!Doc.AllowModify)
            {
                return;
            }
            bool statusUpdated = Doc.UpdateDocStatus();
            if (statusUpdated)
            {
                Save();
                return;
            }
            string msg = string.Format(PxResource.GetStringMessages("ConfirmPayment"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Doc.DocStatus = 3;
                Doc.UpdateDocStatus();
            }
        }

        /// <summary>
        /// Only checks the Export right and alerts users who lack it.
        /// </summary>
        private void ExportToExcel()
        {
            if (!new PxBaseDocAP_OE.UserRights().CurrentUserHasRight(PxBaseDocAP_OE.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
        }

        /// <summary>
        /// Same Export right check as ExportToExcel.
        /// </summary>
        private void ExportToPdf()
        {
            if (!new PxBaseDocAP_OE.UserRights().CurrentUserHasRight(PxBaseDocAP_OE.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
        }

        /// <summary>
        /// Switching to the first tab and focusing the grid lets CloseEditor and UpdateCurrentRow
        /// commit any pending cell edit into the item table before validation. Returns false when
        /// validation fails, otherwise the result of Doc.SaveDoc.
        /// </summary>
        public bool Save()
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            viewItems.Focus();
            viewItems.CloseEditor();
            viewItems.UpdateCurrentRow();
            if (!ValidateAll())
            {
                return false;
            }
            return Doc.SaveDoc();
        }

        #endregion

        #region Load, Show, Activated

        private void frmDocAP_OE_Load(object sender, EventArgs e)
        {

            GetAppearanceLanguage();
        }

        /// <summary>
        /// In edit mode the cursor starts on the supplier field.
        /// </summary>
        private void frmDocAP_OE_Shown(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                px_SP_Id.Focus();
            }
        }

        /// <summary>
        /// A null deposit table means there is nothing to report. The hint appears below the
        /// supplier field, and it is only filled for Thai or US English; any other language gets an
        /// empty message.
        /// </summary>
        private void AlertOnDepositExists()
        {
            DataTable dt = GetDepositDataTable();
            if (dt == null)
            {
                return;
            }
            string msg = "";
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                msg = "คุณมียอดเงินมัดจำคงเหลือของผู้จำหน่ายรายนี้ "
                    + "ที่สามารถนำมาหักจากยอดชำระในบิลใบนี้ได้";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                msg = "You have a Deposit Payments of this supplier "
                    + "that you can referenced";
            }

            ToolTipController showToolTipController = new ToolTipController();
            showToolTipController.ShowHint(msg, px_SP_Id, ToolTipLocation.BottomLeft);
        }

        private void frmDocAP_OE_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In edit mode a failed Save cancels closing; in view mode the form closes without saving.
        /// </summary>
        private void frmDocAP_OE_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
            {
                e.Cancel = !Save();
            }
        }

        /// <summary>
        /// Saves again if the document is still in edit mode when the form is disposed.
        /// </summary>
        private void frmDocAP_OE_Disposed(object sender, EventArgs e)
        {

            if (Doc.IsEdit)
            {
                Save();
            }

        }

        #endregion

        #region KeyDown

        /// <summary>
        /// Shortcuts: F12 reveals the export menu, Esc closes only in view mode, Ctrl+T jumps to
        /// the date, F8 to the item grid and F7 to the discount.
        /// </summary>
        private void frmDocAP_OE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
            }
            else if (!Doc.IsEdit && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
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
            else if (e.KeyCode == Keys.F7)
            {
                px_DiscountStr.Focus();
            }
            else if (e.KeyCode == Keys.F12)
            {
                me_Remark.Focus();
            }
        }

        /// <summary>
        /// The popup opens only on a right-click over an existing row; the new-item row is
        /// excluded.
        /// </summary>
        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = View.CalcHitInfo(e.Location);

            if (View.IsNewItemRow(hitInfo.RowHandle))
            {
                return;
            }

            if (hitInfo.InRow | hitInfo.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                {
                    docItemsPopupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Insert and Delete act only in edit mode, only when no cell editor is open and only on a
        /// real data row.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (Doc.IsEdit && !View.IsEditing && View.IsDataRow(View.FocusedRowHandle))
            {
                if (e.KeyCode == Keys.Insert)
                {
                    docItemsButtonInsert.PerformClick();
                }
                if (e.KeyCode == Keys.Delete)
                {
                    docItemsButtonDelete.PerformClick();
                }
            }
        }

        #endregion

        #region Event Handlers for View

        /// <summary>
        /// Sets the same defaults as the Insert button: next ItemId, ItemNo equal to the visible
        /// index, IE_Id -1 for no expense selected, not vatable, Qty 1 and Total 0.
        /// </summary>
        private void view_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            int newHandle = e.RowHandle;
            View.SetRowCellValue(newHandle, "DocId", DocId);
            View.SetRowCellValue(newHandle, "ItemId", PxBaseMas.GetNewId(iTable, "ItemId"));
            View.SetRowCellValue(newHandle, "ItemNo", View.GetVisibleIndex(newHandle));
            View.SetRowCellValue(newHandle, "IE_Id", -1);
            View.SetRowCellValue(newHandle, "Vatable", false);

            View.SetRowCellValue(newHandle, "Qty", 1);
            View.SetRowCellValue(newHandle, "Total", 0);
        }

        /// <summary>
        /// Each committed grid row goes straight to Doc.SaveItems, so the document holds item
        /// changes without waiting for Save.
        /// </summary>
        private void view_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            DataRow dr = ((DataRowView)e.Row).Row;

            if (dr != null)
            {
                Doc.SaveItems(dr, Doc.DocParam);      // update data ด้วย
            }
        }

        /// <summary>
        /// Focusing the new-item row starts a new row at once, which raises view_InitNewRow to fill
        /// the defaults.
        /// </summary>
        private void View_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
            {
                (sender as DevExpress.XtraGrid.Views.Grid.GridView).AddNewRow();
            }
        }

        #endregion

        #region Button Click Events

        /// <summary>
        /// Builds a row with the same defaults as view_InitNewRow and inserts it at the focused
        /// row's position, which places it above that row. The focused row handle also serves as
        /// the table index. For example, with handle 2 focused the new row goes to index 2 and the
        /// old row moves to 3; a negative handle appends at the end.
        /// </summary>
        private void docItemsButtonInsert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow newDataRow = iTable.NewRow();

            newDataRow["DocId"] = DocId;
            newDataRow["ItemId"] = PxBaseMas.GetNewId(iTable, "ItemId");
            newDataRow["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
            newDataRow["IE_Id"] = -1;
            newDataRow["Vatable"] = false;

            newDataRow["Qty"] = 1;
            newDataRow["Total"] = 0;

            iTable.Rows.InsertAt(newDataRow, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }

        /// <summary>
        /// With no selection, the focused row is selected so a single-row delete still works. The
        /// selected data rows go to Doc.DeleteItems, and totals are recomputed afterward.
        /// </summary>
        private void docItemsButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (View.SelectedRowsCount == 0)
            {
                View.SelectRow(View.FocusedRowHandle);
            }

            var selectedRowsOfDataRow = View.GetSelectedRowsOfDataRow();
            Doc.DeleteItems(View.GetDataRows(selectedRowsOfDataRow), true);
            Doc.UpdateDocTotal();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Editable mode shows the new-item row at the bottom, uses row focus and a white
        /// background. Read-only mode hides the new-item row, uses cell focus and the style
        /// controller's read-only colour.
        /// </summary>
        private void SetEditableOfDocItems(bool editable)
        {
            Color appearanceBackColor;
            if (editable)
            {
                View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                appearanceBackColor = Color.White;
            }
            else
            {
                View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                appearanceBackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            View.Appearance.Row.BackColor = appearanceBackColor;
            View.Appearance.Empty.BackColor = appearanceBackColor;
            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        #endregion

        #region RepositoryItem Validating Events

        /// <summary>
        /// Used by the numeric, vatable and discount editors. It writes the editor's value into the
        /// focused cell before recalculating, so UpdateItemTotal sees the new value even though the
        /// editor has not posted it yet.
        /// </summary>
        private void rTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object value = (sender as DevExpress.XtraEditors.BaseEdit).EditValue;
            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, value);
            Doc.UpdateItemTotal(View);
            Doc.UpdateDocTotal();
        }

        private void rCheckEdit_Vatable_CheckedChanged(object sender, EventArgs e)
        {
            View.ValidateEditor();
        }

        /// <summary>
        /// In edit mode, checks that the number is unique for this branch and document type,
        /// leaving out this DocId. On a clash it shows a message, restores the document's current
        /// number and cancels, so focus stays here.
        /// </summary>
        private void te_DocNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string docNo = (sender as TextEdit).Text;
                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docNo, DocId))
                {
                    string msg = string.Format(PxResource.GetStringControls("DocNo")
                        + PxResource.GetStringMessages("IsAlreadyExists"),
                        " " + PxString.AddDoubleQuote(docNo) + " ");
                    MessageBox.Show(msg, PxShare.ApplicationName);

                    (sender as DevExpress.XtraEditors.TextEdit).EditValue = Doc.DocNo;

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Only a change made by the user in edit mode is written to the document, and DoValidate
        /// then runs docAmount_Validating to recompute totals. The Vatable column is hidden
        /// whenever the VAT type is 2.
        /// </summary>
        private void icbe_VatType_EditValueChanged(object sender, EventArgs e)
        {
            if (Doc.IsEdit && icbe_VatType.IsModified)
            {
                Doc.VatType = PxConvert.ToInt32(icbe_VatType.EditValue);
                icbe_VatType.DoValidate();
            }
            gridColumn_I_Vatable.Visible = PxConvert.ToInt32(icbe_VatType.EditValue) != 2;
        }

        /// <summary>
        /// The header field name is taken from the editor's EditValue binding, so one handler
        /// serves several editors. Writing inside BeginEdit and EndEdit raises RowChanged, and with
        /// it Table_RowChanged, before UpdateDocTotal runs.
        /// </summary>
        private void docAmount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string fieldName = (sender as TextEdit).DataBindings["EditValue"].BindingMemberInfo.BindingField;
                hRow.BeginEdit();
                hRow[fieldName] = (sender as TextEdit).EditValue;
                hRow.EndEdit();
                Doc.UpdateDocTotal();
            }
        }
        #endregion

        /// <summary>
        /// Runs on every change to the header table. In edit mode it first reserves the document
        /// through ShareObject.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit)
            {
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);
            }

            #region Document Status

            // Status codes: 0 unapplied, 1 not paid, 2 partially paid, 3 paid, 5 overdue, -1
            // voided. For example, status 2 enables PayBill but disables Void, Delete, Edit and
            // Apply.
            isUnapplied = Doc.DocStatus == 0;
            isNotPaid = Doc.DocStatus == 1;
            isPartiallyPaid = Doc.DocStatus == 2;
            isPaid = Doc.DocStatus == 3;
            isOverdue = Doc.DocStatus == 5;
            isVoided = Doc.DocStatus == -1;
            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            buttonVoid.Enabled = isUnapplied || isNotPaid || isOverdue;
            buttonPayBill.Enabled = isNotPaid || isPartiallyPaid;
            buttonDelete.Enabled = !isPartiallyPaid && !isPaid;

            #endregion

            DisplayDocDesc();

            bool docNotEdit = !Doc.IsEdit;

            px_DocDate.Properties.ReadOnly = docNotEdit;
            // The document number is editable only in edit mode and when DocParam allows it.
            te_DocNo.Properties.ReadOnly = docNotEdit || !Doc.DocParam.AllowEditDocNo;

            px_SP_Id.Properties.ReadOnly = docNotEdit;
            be_SP_TaxId.Properties.ReadOnly = docNotEdit;
            px_SP_BranchId.Properties.ReadOnly = docNotEdit;

            te_BillNo.Properties.ReadOnly = docNotEdit;
            px_BillDate.Properties.ReadOnly = docNotEdit;
            me_Remark.Properties.ReadOnly = docNotEdit;
            te_Reference.Properties.ReadOnly = docNotEdit;

            px_DiscountStr.Properties.ReadOnly = docNotEdit;

            icbe_VatType.Properties.ReadOnly = docNotEdit;
            // VAT rate also stays read-only for a non-VAT document.
            te_VatRate.Properties.ReadOnly = docNotEdit || Doc.IsNonVat;

            // The AE document number is never typed in; its two buttons appear only in edit mode,
            // and its amount is editable only when AE_DocId has a value.
            be_AE_DocNo.Properties.ReadOnly = true;
            be_AE_DocNo.Properties.Buttons[0].Visible = !docNotEdit;
            be_AE_DocNo.Properties.Buttons[1].Visible = !docNotEdit;
            te_AE_Amount.Properties.ReadOnly = docNotEdit || (Doc.AE_DocId == System.DBNull.Value);

            // Doc Item
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!docNotEdit);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!docNotEdit);
            SetEditableOfDocItems(!docNotEdit);
        }

        /// <summary>
        /// View mode always passes. Edit mode needs a non-empty document number and a non-negative
        /// net, and the net check is skipped when the number check already failed.
        /// </summary>
        private bool ValidateAll()
        {
            if (!Doc.IsEdit)
            {
                return true;
            }
            return PxBaseDoc.ValidateNonEmptyEdit(te_DocNo) && PxBaseDoc.ValidateNonMinusEdit(te_Net);
        }

    }
}
