/*
 * Runs the goods-return document form: its Apply and Void commands, saving, the constructor that
 * wires the grid editors and menus, and the form and grid event handlers. Apply and Void check the
 * user's right, ask for confirmation, set the DocStatus code, call Save and then refresh stock
 * data. The status codes are 0 unapplied, 1 not paid, 2 partially paid, 3 paid and -1 voided.
 * Table_RowChanged re-reads those codes and the edit flag on every header-row change, and sets
 * which buttons are enabled and which fields are read-only. The constructor calls it once by hand
 * so the controls are correct before binding and item loading.
 */
using System;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using System.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using Microsoft.Win32;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_GR : XtraForm
    {
        /// <summary>
        /// Sets the status of an applied document from its debt-reduction method, saves it, then
        /// recalculates item net values and stock-card entries. It stops early, leaving the
        /// document unchanged, when the Apply right is missing, totals fail, the document cannot be
        /// modified or has no items, or the user declines.
        /// </summary>
        void Apply()
        {
            if (!new PxBaseDocAP_GR.UserRights().CurrentUserHasRight(PxBaseDocAP_GR.UserRights.ActionValue.Apply)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }
            if (!CompleteTotal()) return;
            if (!Doc.IsEdit && !Doc.AllowModify) return;
            if (Doc.AlertNoItems()) return;
            // When UpdateDocStatus returns true, the form only saves and returns, so no
            // confirmation is shown and the status-specific steps below are skipped.
            if (Doc.UpdateDocStatus())
            {
                Save();
                return;
            }

            string message = string.Format(PxResource.GetStringMessages("ConfirmApplyDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (System.Windows.Forms.MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            // Commits a grid cell that is still being edited, so the saved items include it.
            if (View.IsEditing)
                View.UpdateCurrentRow();

            // Kept so the status can be restored if Save fails.
            int oldStatus = Doc.DocStatus;
            // Reducing from the receipt needs the referenced invoice's outstanding amount to cover
            // this note's Net. For example, 800 outstanding against a Net of 1000 is refused and
            // nothing changes, while 1000 against 1000 passes and the status becomes 3 (paid).
            if (Doc.RDebtMethod == PxBaseDocAP_GR.RDebtMethods.ReduceFromReceipt)
            {
                if (PxBaseDocAP_HP.GetOutStandingAmount(PxConvert.ToInt64(Doc.AP_DocId)) < PxConvert.ToDecimal(hRow["Net"]))
                {
                    message = PxResource.SetText_TH_EN(
                        "ไม่สามารถใช้วิธีการหักหนี้ตามที่คุณเลือก\nเนื่องจากยอดสุทธิตามใบลดหนี้สูงกว่ายอดคงเหลือ(ยอดค้างชำระ)ตามใบกำกับที่อ้างถึง",
                        "Cannot reduce debt by reducing from the receipt. \nBecause of the outstanding value of referencing invoice is less than the net value of this Credit-Note"
                        );
                    System.Windows.Forms.MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Doc.DocStatus = 3;
            }
            else if (Doc.RDebtMethod == PxBaseDocAP_GR.RDebtMethods.ReduceAtPayments)
            {
                // When debt is reduced at payment time, the note starts as 1 (not paid). Any other
                // method marks it 3 (paid).
                Doc.DocStatus = 1;
            }
            else
            {
                Doc.DocStatus = 3;
            }
            // Save runs before the item net values and stock card are refreshed, so both work from
            // the stored document and its new status. If Save fails, the two calls below are
            // skipped, and the status the setter stored at once is put back.
            if (!Save()) { Doc.DocStatus = oldStatus; return; }

            PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
        }

        /// <summary>
        /// Voids the document: status -1, then a save and a stock-card refresh. It has the same
        /// rights, modifiability and UpdateDocStatus early exits as Apply, but no totals or item
        /// checks.
        /// </summary>
        void Void()
        {
            if (!new PxBaseDocAP_GR.UserRights().CurrentUserHasRight(PxBaseDocAP_GR.UserRights.ActionValue.Void)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }
            if (!Doc.IsEdit && !Doc.AllowModify) return;

            if (Doc.UpdateDocStatus())
            {
                Save();
                return;
            }

            string message = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (System.Windows.Forms.MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            // Runs only after the user confirms, so declining leaves the AP document reference in
            // place.
            RemoveAP_DocNo();

            if (View.IsEditing) View.UpdateCurrentRow();
            Doc.DocStatus = -1;
            Save();
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
        }

        void ExportToExcel()
        {
            if (!new PxBaseDocAP_GR.UserRights().CurrentUserHasRight(PxBaseDocAP_GR.UserRights.ActionValue.Export)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }
        }

        void ExportToPdf() 
        {
            if (!new PxBaseDocAP_GR.UserRights().CurrentUserHasRight(PxBaseDocAP_GR.UserRights.ActionValue.Export)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }
        }

        /// <summary>
        /// Commits the focused grid edit, validates, then saves through the document object, and
        /// returns false without saving when validation fails. Apply uses that false result to
        /// restore the old status, and closing uses it to cancel.
        /// </summary>
        public bool Save()
        { 
            // Switches to the first tab and focuses the grid, so that CloseEditor and
            // UpdateCurrentRow can push any pending cell value into the table before ValidateAll
            // reads it.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            View.Focus();
            View.CloseEditor();
            View.UpdateCurrentRow();
            if (!ValidateAll()) return false;
            return Doc.SaveDoc();
        }

        /// <summary>
        /// Passes the items table straight through to the document object, so both always refer to
        /// the same table.
        /// </summary>
        DataTable iTable
        {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }

        /// <summary>
        /// Handles every change to the header row's table. The constructor also calls it once with
        /// DataRowAction.Nothing to set up the initial state. It reserves the document while in
        /// edit mode and derives button and field states from DocStatus and IsEdit.
        /// </summary>
        void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit)
            {
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);
            }

            isUnapplied = Doc.DocStatus == 0;
            isNotPaid = Doc.DocStatus == 1;
            isPartiallyPaid = Doc.DocStatus == 2;
            isPaid = Doc.DocStatus == 3;
            isVoided = Doc.DocStatus == -1;

            // Edit needs view mode and an unapplied document. Apply needs an unapplied document.
            // Void is also allowed for a not-paid document (status 1), but not for partially paid,
            // paid or voided ones.
            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            buttonVoid.Enabled = isUnapplied || isNotPaid;

            DisplayDocDesc();

            bool readOnly = !Doc.IsEdit;
            px_DocDate.Properties.ReadOnly = readOnly;
            // The document number stays locked even in edit mode unless the document parameters
            // allow editing it.
            te_DocNo.Properties.ReadOnly = readOnly || !Doc.DocParam.AllowEditDocNo;
            // Once an AP document is referenced, the supplier is locked so it stays consistent
            // with that reference.
            px_SP_Id.Properties.ReadOnly = readOnly || Doc.AP_DocId != DBNull.Value;
            be_SP_TaxId.Properties.ReadOnly = readOnly;
            px_SP_BranchId.Properties.ReadOnly = readOnly;

            te_BillNo.Properties.ReadOnly = readOnly;
            px_BillDate.Properties.ReadOnly = readOnly;
            icbe_RdebtMethod.Properties.ReadOnly = readOnly;
            me_Remark.Properties.ReadOnly = readOnly;
            te_Reference.Properties.ReadOnly = readOnly;

            px_DiscountStr.Properties.ReadOnly = readOnly;
            icbe_VatType.Properties.ReadOnly = readOnly;
            // The VAT rate cannot be typed for a non-VAT document.
            te_VatRate.Properties.ReadOnly = readOnly || Doc.IsNonVat;
            // The AP document number is never typed. It is changed only through its two buttons,
            // and those are shown only in edit mode.
            be_AP_DocNo.Properties.ReadOnly = true;
            be_AP_DocNo.Properties.Buttons[0].Visible = !readOnly;
            be_AP_DocNo.Properties.Buttons[1].Visible = !readOnly;

            // Creating from the referenced document needs edit mode and a set AP_DocId.
            sbCreateFromHP.Enabled = !readOnly && Doc.AP_DocId != DBNull.Value;

            docItemsButtonEditRemark.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            SetEditableOfDocItems(!readOnly);
        }

        /// <summary>
        /// Set from the document in the constructor. Table_RowChanged passes it to the reservation
        /// call.
        /// </summary>
        public long DocId { get; set; }

        /// <summary>
        /// Supplies the check-box editors for the Vatable and GReturn columns.
        /// </summary>
        PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Source of the 16-pixel image collection used for menu glyphs.
        /// </summary>
        PxCollection collection = new PxCollection();
        public frmDocAP_GR(PxDocAP_GR doc)
        {
            InitializeComponent();
            // Doc must be assigned first, because every step below reads from it.
            Doc = doc;
            DocId = doc.DocId;
            // The flag panel is shown only when the document has a flag group, using that group's
            // color and name.
            bool hasFlagGroup = Doc.FG_Id != DBNull.Value;
            panel_Flag.Visible = hasFlagGroup;
            if (hasFlagGroup)
            {
                label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            image16 = collection.ImageCollection16;
            CreateMenuBar();
            // The same print-menu registration is applied to both the print menu and the Excel
            // export menu.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);
            supplierBranchs = new PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit(px_SP_BranchId.Properties, Doc.SP_Id, true);

            // The default-supplier branch id gets its branch number set directly on the branch
            // lookup.
            if (Doc.SP_BranchId == PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem)
            {
                supplierBranchs.SetBranchNoForDefaultSupplierSetBranchItem(PxConvert.ToString(Doc.SP_BranchNo), false);
            }

            docItemsSN = new PxBaseDoc.DocItemsSerialNumber(View);
            docItemsSN.AfterOpenItemsSN += new PxBaseDoc.DocItemsSerialNumber.OpenItemsSNEventHandler(docItemsSN_AfterOpenItemsSN);

            // The product-code and barcode columns share one button handler, opened by the button
            // or F4, but each has its own Validating handler.
            gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new System.ComponentModel.CancelEventHandler(MPCode_Validating);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new System.ComponentModel.CancelEventHandler(BCCode_Validating);

            gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.AbbName);
            (gridColumn_I_UM_Id.ColumnEdit as RepositoryItemButtonEdit).Buttons.Clear();

            // Warehouse cells cannot be null and list only the branch's warehouses that have
            // WHBuying set.
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit warehouse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            warehouse.AllowNullInput = DefaultBoolean.False;
            gridColumn_I_WH_Id.ColumnEdit = warehouse;
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(gridColumn_I_WH_Id.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, Doc.BH_Id, "WHBuying = 'True'");

            // One editor instance serves Qty, UnitPrice and Total, so its numeric format and its
            // single Validating handler apply to all three. The Vatable and discount editors use
            // the same handler.
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            rTextEdit.AllowNullInput = DefaultBoolean.False;
            rTextEdit.EditFormat.FormatType = FormatType.Numeric;
            rTextEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rTextEdit.Validating += new System.ComponentModel.CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Qty.ColumnEdit = rTextEdit;
            gridColumn_I_UnitPrice.ColumnEdit = rTextEdit;
            gridColumn_I_Total.ColumnEdit = rTextEdit;

            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rCheckEdit_Vatable = rxItem.GetRepositoryItemCheckEdit();
            rCheckEdit_Vatable.CheckedChanged += new System.EventHandler(rCheckEdit_Vatable_CheckedChanged);
            rCheckEdit_Vatable.Validating += new System.ComponentModel.CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Vatable.ColumnEdit = rCheckEdit_Vatable;

            gridColumn_I_GReturn.ColumnEdit = rxItem.GetRepositoryItemCheckEdit();

            Elvotor.Controls.RepositoryItemPxDiscountEdit discountItem = new Elvotor.Controls.RepositoryItemPxDiscountEdit();
            discountItem.Validating += new System.ComponentModel.CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_DiscountStr.ColumnEdit = discountItem;

            View.MouseUp += new MouseEventHandler(view_MouseUp);
            View.KeyDown += new KeyEventHandler(view_KeyDown);
            View.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
            View.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(view_InitNewRow);
            View.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(view_RowUpdated);

            // Builds the row context menu. The Column submenu is linked both to this popup and to
            // the tools bar. The true argument on some links starts a new group separator.
            docItemsPopupMenu = new DevExpress.XtraBars.PopupMenu(barManager);
            DevExpress.XtraBars.BarSubItem docItemsSubItemColumn = new DevExpress.XtraBars.BarSubItem(barManager, "Column");
            docItemsSubItemColumn.Tag = "%Column";
            docItemsSubItemColumn.Glyph = image16.Images["Column"];
            docItemsSubItemColumn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            docItemsSubItemColumn.MenuAppearance.Menu.Font = docItemsPopupMenu.MenuAppearance.Menu.Font;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsSubItemColumn));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(docItemsSubItemColumn));

            // A check-style item bound to the visibility of the receipt-number column.
            DevExpress.XtraBars.BarButtonItem visibleColumnHP_DocNo = new DevExpress.XtraBars.BarButtonItem(barManager, "Receipt No.");
            visibleColumnHP_DocNo.Tag = "%HP_DocNo";
            visibleColumnHP_DocNo.ButtonStyle = BarButtonStyle.Check;
            visibleColumnHP_DocNo.ItemClick += new ItemClickEventHandler(visibleColumn_HP_DocNo_ItemClick);
            docItemsSubItemColumn.LinksPersistInfo.Add(new LinkPersistInfo(visibleColumnHP_DocNo));

            docItemsButtonEditRemark = new DevExpress.XtraBars.BarButtonItem(barManager, "EditRemark");
            docItemsButtonEditRemark.Tag = "%EditRowRemark";
            docItemsButtonEditRemark.ItemShortcut = new BarShortcut(Keys.Control | Keys.R);
            docItemsButtonEditRemark.ItemClick += new ItemClickEventHandler(docItemsButtonEditRemark_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonEditRemark, true));

            docItemsButtonPreviewRemark = new DevExpress.XtraBars.BarButtonItem(barManager, "PreviewRemark");
            docItemsButtonPreviewRemark.ButtonStyle = BarButtonStyle.Check;
            docItemsButtonPreviewRemark.Tag = "%PreviewRowRemark";
            docItemsButtonPreviewRemark.ItemClick += new ItemClickEventHandler(docItemsButtonPreviewRemark_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonPreviewRemark));

            docItemsButtonInsert = new DevExpress.XtraBars.BarButtonItem(barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonInsert, true));

            docItemsButtonDelete = new DevExpress.XtraBars.BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));

            icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
            icbe_VatType.Validating += new System.ComponentModel.CancelEventHandler(docAmount_Validating);
            te_VatRate.Validating += new System.ComponentModel.CancelEventHandler(docAmount_Validating);
            px_DiscountStr.Validating += new System.ComponentModel.CancelEventHandler(docAmount_Validating);

            // The handler is subscribed before the manual first call, so later header changes keep
            // the controls in step. Binding and item loading then run against controls that are
            // already set.
            hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));
            SetControlsBinding();
            LoadDocItems();

            // Lets the form's KeyDown handler see keys before the focused control does.
            KeyPreview = true;

            Load += new EventHandler(frmDocAP_GR_Load);
            Shown += new EventHandler(frmDocAP_GR_Shown);
            Activated += new EventHandler(frmDocAP_GR_Activated);
            FormClosing += new FormClosingEventHandler(frmDocAP_GR_FormClosing);
            Disposed += new EventHandler(frmDocAP_GR_Disposed);
            KeyDown += new KeyEventHandler(frmDocAP_GR_KeyDown);
        }

        void frmDocAP_GR_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        void frmDocAP_GR_Shown(object sender, EventArgs e)
        {
            // In edit mode the cursor starts on the supplier field.
            if (Doc.IsEdit) px_SP_Id.Focus();
        }

        void frmDocAP_GR_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While in edit mode, closing is cancelled when Save fails, so the form stays open with
        /// the unsaved data.
        /// </summary>
        void frmDocAP_GR_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Doc.IsEdit) e.Cancel = !Save();
        }

        /// <summary>
        /// Saves again on dispose if the document is still in edit mode. The result is not checked,
        /// because the form is already going away.
        /// </summary>
        void frmDocAP_GR_Disposed(object sender, EventArgs e)
        {
            if (Doc.IsEdit) Save();
        }

        void frmDocAP_GR_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 makes the Excel export menu visible, and the handler returns right away.
            if (e.KeyCode == Keys.F12)
            {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
                return;
            }

            // Escape closes the form only in view mode, and the key is marked handled.
            if (!Doc.IsEdit && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
                return;
            }

            if (e.Control && e.KeyCode == Keys.T)
            {
                px_DocDate.Focus();
                return;
            }

            // F8 jumps to the first tab and the item grid, and F7 jumps to the document discount.
            if (e.KeyCode == Keys.F8)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
                View.Focus();
                return;
            }

            if (e.KeyCode == Keys.F7)
            {
                px_DiscountStr.Focus();
                return;
            }

            if (e.KeyCode == Keys.F12)
            {
                me_Remark.Focus();
                return;
            }
        }

        /// <summary>
        /// Shows the row menu at the screen cursor position on a right click over a data row or
        /// cell. The new-item row is excluded.
        /// </summary>
        void view_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = View.CalcHitInfo(e.Location);
            if (View.IsNewItemRow(hitInfo.RowHandle)) return;
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                {
                    docItemsPopupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Insert and Delete run the same menu items as the popup. They work only in edit mode,
        /// with no cell editor open and a data row focused, so Delete inside an open editor still
        /// edits the text instead of removing the row.
        /// </summary>
        void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (!Doc.IsEdit) return;
            if (View.IsEditing) return;
            if (!View.IsDataRow(View.FocusedRowHandle)) return;
            if (e.KeyCode == Keys.Insert) docItemsButtonInsert.PerformClick();
            if (e.KeyCode == Keys.Delete) docItemsButtonDelete.PerformClick();
        }

        /// <summary>
        /// Colors the row indicator red when the row's Remark is not DBNull, so a row whose Remark
        /// is an empty string is also marked.
        /// </summary>
        void view_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && View.GetRowCellValue(e.RowHandle, "Remark") != DBNull.Value)
            {
                e.Info.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }
    }
}
