/*
 * Builds the editor window for one document object passed to the constructor: it wires the item
 * grid's cell editors, a row popup menu, header field validation and the form lifecycle events
 * around that object. Changes to the header row drive the status flags, button states and
 * read-only state through Table_RowChanged, which the constructor also calls once by hand before
 * binding and loading items. Apply and Void check user rights, confirm, set a new DocStatus and
 * save. Save commits any pending grid edit, validates and hands off to Doc.SaveDoc, and closing
 * the form in edit mode is cancelled when that save fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.User;
using Elvotor.Controls;
using Elvotor.Base.Stock;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_CP : XtraForm
    {
        /// <summary>
        /// Supplies the shared check-edit repository item used for the Vatable column.
        /// </summary>
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Source of the 16-pixel image list assigned to image16, which provides glyphs for the
        /// menu items.
        /// </summary>
        private PxCollection collection = new PxCollection();

        /// <summary>
        /// Doc must be assigned first because nearly every later step reads it; DocId is copied
        /// from it once here and kept separately.
        /// </summary>
        public frmDocAP_CP(PxDocAP_CP doc)
        {
            InitializeComponent();
            Doc = doc;
            DocId = Doc.DocId;

            // The flag panel appears only when FG_Id holds a value, and its back colour is rebuilt
            // from the stored integer as an ARGB value.
            bool isStockCard = Doc.FG_Id != DBNull.Value;
            panel_Flag.Visible = isStockCard;

            if (isStockCard)
            {
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            image16 = collection.ImageCollection16;

            CreateMenuBar();

            // The print menu and the export-to-Excel menu are both registered with the same
            // print-document handler, keyed by the document parameters and id.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            // The branch lookup is built for the supplier id the document holds at construction
            // time.
            supplierBranchs = new PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit(px_SP_BranchId.Properties, Doc.SP_Id, true);

            // When the stored branch id equals the default-branch id, the stored branch number is
            // passed to the lookup separately so it still shows a branch number.
            if (Doc.SP_BranchId == PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem)
            {
                supplierBranchs.SetBranchNoForDefaultSupplierSetBranchItem(PxConvert.ToString(Doc.SP_BranchNo), false);
            }

            // Both code columns get their own button editor with F4 as the button shortcut and
            // share one click handler, but each column validates with its own handler.
            gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();

            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);

            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);

            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(MPCode_Validating);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(BCCode_Validating);

            // Unit lookup shows abbreviated names; clearing its Buttons removes every editor
            // button from the cell, including the dropdown button.
            gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit,
                PxBaseMas.NameTypes.AbbName);
            (gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            // The warehouse editor rejects empty input and lists only warehouses of branch BH_Id
            // that match the filter WHBuying = 'True'.
            RepositoryItemLookUpEdit rLookUpEdit = new RepositoryItemLookUpEdit();
            rLookUpEdit.AllowNullInput = DefaultBoolean.False;

            gridColumn_I_WH_Id.ColumnEdit = rLookUpEdit;
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(gridColumn_I_WH_Id.ColumnEdit as RepositoryItemLookUpEdit, Doc.BH_Id, "WHBuying = 'True'");

            // A single editor instance serves the Qty, UnitPrice and Total columns, so one
            // Validating handler covers all three, with the edit format taken from the trimmed
            // PxFormat.NumberFormat.
            RepositoryItemTextEdit rTextEdit = new RepositoryItemTextEdit();
            rTextEdit.AllowNullInput = DefaultBoolean.False;
            rTextEdit.EditFormat.FormatType = FormatType.Numeric;
            rTextEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rTextEdit.Validating += new CancelEventHandler(rTextEdit_Validating);

            gridColumn_I_Qty.ColumnEdit = rTextEdit;
            gridColumn_I_UnitPrice.ColumnEdit = rTextEdit;
            gridColumn_I_Total.ColumnEdit = rTextEdit;

            // Vatable edits raise both a CheckedChanged handler and the same Validating handler
            // used by the amount columns.
            RepositoryItemCheckEdit rCheckEdit = rxItem.GetRepositoryItemCheckEdit();
            rCheckEdit.CheckedChanged += new EventHandler(rCheckEdit_Vatable_CheckedChanged);
            rCheckEdit.Validating += new CancelEventHandler(rTextEdit_Validating);

            gridColumn_I_Vatable.ColumnEdit = rCheckEdit;

            RepositoryItemPxDiscountEdit rDiscountEdit = new RepositoryItemPxDiscountEdit();

            rDiscountEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_DiscountStr.ColumnEdit = rDiscountEdit;

            // Grid events for the right-click menu, the Insert/Delete keys, remark marking in the
            // row indicator, new-row defaults and per-row saving.
            View.MouseUp += new MouseEventHandler(view_MouseUp);
            View.KeyDown += new KeyEventHandler(view_KeyDown);
            View.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
            View.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            View.RowUpdated += new RowObjectEventHandler(view_RowUpdated);

            docItemsPopupMenu = new PopupMenu(barManager);

            BarSubItem subItemColumn = new BarSubItem(barManager, "Column");
            subItemColumn.Tag = "%Column";
            subItemColumn.Glyph = image16.Images["Column"];
            subItemColumn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            subItemColumn.MenuAppearance.Menu.Font = docItemsPopupMenu.MenuAppearance.Menu.Font;

            // The same Column sub-menu is linked into both the row popup menu and the tools bar.
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(subItemColumn));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(subItemColumn));

            BarButtonItem visibleColumn_HP_DocNo = new BarButtonItem(barManager, "Receipt No.");
            visibleColumn_HP_DocNo.Tag = "%HP_DocNo";
            visibleColumn_HP_DocNo.ButtonStyle = BarButtonStyle.Check;
            visibleColumn_HP_DocNo.ItemClick += new ItemClickEventHandler(visibleColumn_HP_DocNo_ItemClick);
            subItemColumn.LinksPersistInfo.Add(new LinkPersistInfo(visibleColumn_HP_DocNo));

            docItemsButtonEditRemark = new BarButtonItem(barManager, "EditRemark");
            docItemsButtonEditRemark.Tag = "%EditRowRemark";
            docItemsButtonEditRemark.ItemShortcut = new BarShortcut(Keys.Control | Keys.R);
            docItemsButtonEditRemark.ItemClick += new ItemClickEventHandler(docItemsButtonEditRemark_ItemClick);
            // The second constructor argument true starts a new group, so a separator appears
            // before this item and before Insert.
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonEditRemark, true));

            docItemsButtonPreviewRemark = new BarButtonItem(barManager, "PreviewRemark");
            docItemsButtonPreviewRemark.ButtonStyle = BarButtonStyle.Check;
            docItemsButtonPreviewRemark.Tag = "%PreviewRowRemark";
            docItemsButtonPreviewRemark.ItemClick += new ItemClickEventHandler(docItemsButtonPreviewRemark_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonPreviewRemark));

            docItemsButtonInsert = new BarButtonItem(barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonInsert, true));

            docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));

            // VAT type, VAT rate and the document discount all share one validating handler for
            // document amounts.
            icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
            icbe_VatType.Validating += new CancelEventHandler(docAmount_Validating);
            te_VatRate.Validating += new CancelEventHandler(docAmount_Validating);
            px_DiscountStr.Validating += new CancelEventHandler(docAmount_Validating);

            // Subscribing and then invoking the handler with DataRowAction.Nothing sets the status
            // flags, button states and read-only state before the controls are bound and the items
            // are loaded.
            hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));

            SetControlsBinding();

            LoadDocItems();

            // KeyPreview lets the form's KeyDown handler see keys before the focused control does.
            this.KeyPreview = true;
            this.Load += new EventHandler(frmDocAP_CP_Load);
            this.Shown += new EventHandler(frmDocAP_CP_Shown);
            this.Activated += new EventHandler(frmDocAP_CP_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocAP_CP_FormClosing);
            this.Disposed += new EventHandler(frmDocAP_CP_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocAP_CP_KeyDown);

        }

        private void frmDocAP_CP_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Focus starts on the supplier field only when the document is opened for editing.
        /// </summary>
        private void frmDocAP_CP_Shown(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                px_SP_Id.Focus();
            }
        }

        private void frmDocAP_CP_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In edit mode the window stays open whenever Save returns false, whether ValidateAll or
        /// Doc.SaveDoc failed.
        /// </summary>
        private void frmDocAP_CP_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
            {
                e.Cancel = !Save();
            }
        }

        /// <summary>
        /// Save runs again on disposal when the document is still in edit mode, and its result is
        /// not checked here.
        /// </summary>
        private void frmDocAP_CP_Disposed(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                Save();               
            }
        }

        private void frmDocAP_CP_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 makes the hidden export-to-Excel menu item visible, and the method returns at
            // once.
            if (e.KeyCode == Keys.F12)
            {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
                return;
            }

            // Escape closes the window only in view mode, and marking the key handled stops it
            // from reaching other handlers.
            if (!Doc.IsEdit && e.KeyCode == Keys.Escape)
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

            // F8 switches to the first tab and puts focus in the item grid.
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
        /// The popup opens at the screen cursor position only for a right click on an existing data
        /// row or cell, never on the new-item row.
        /// </summary>
        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hit = View.CalcHitInfo(e.Location);

            if (View.IsNewItemRow(hit.RowHandle))
            {
                return;
            }

            if (hit.InRow || hit.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                {
                    docItemsPopupMenu.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Insert and Delete trigger the popup commands only in edit mode, on a focused data row
        /// and with no cell editor open, so Delete typed inside a cell still edits text.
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

        /// <summary>
        /// The indicator text turns red for any row whose Remark is not DBNull, marking rows that
        /// carry a remark.
        /// </summary>
        private void view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (View.GetRowCellValue(e.RowHandle, "Remark") != DBNull.Value)
                {
                    e.Info.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// ItemId comes from GetNewId over the items table and ItemNo from the row's visible index;
        /// the lookup ids and UMRatio start at -1, Vatable at false, Qty at 1 and Total at 0.
        /// </summary>
        private void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            int rowHandle = e.RowHandle;
            View.SetRowCellValue(rowHandle, "DocType", Doc.DocParam.DocType);
            View.SetRowCellValue(rowHandle, "DocId", DocId);
            View.SetRowCellValue(rowHandle, "ItemId", PxBaseMas.GetNewId(iTable, "ItemId"));
            View.SetRowCellValue(rowHandle, "ItemNo", View.GetVisibleIndex(rowHandle));
            View.SetRowCellValue(rowHandle, "BC_Id", -1);
            View.SetRowCellValue(rowHandle, "MP_Id", -1);
            View.SetRowCellValue(rowHandle, "WH_Id", -1);
            View.SetRowCellValue(rowHandle, "Vatable", false);
            View.SetRowCellValue(rowHandle, "UM_Id", -1);
            View.SetRowCellValue(rowHandle, "UMRatio", -1);
            View.SetRowCellValue(rowHandle, "Qty", 1);
            View.SetRowCellValue(rowHandle, "Total", 0);
        }

        /// <summary>
        /// Each committed grid row is handed to Doc.SaveItems right away, so item rows are
        /// processed one at a time rather than only when the document is saved.
        /// </summary>
        private void view_RowUpdated(object sender, RowObjectEventArgs e)
        {
            DataRow dRow = ((DataRowView)e.Row).Row;

            if (dRow != null)
            {
                Doc.SaveItems(dRow, Doc.DocParam);
            }
        }

        /// <summary>
        /// The guards run in order: rights, CompleteTotal, modifiability, at least one item, then
        /// UpdateDocStatus. If UpdateDocStatus reports a change, the method only saves and stops
        /// without asking to apply.
        /// </summary>
        private void Apply()
        {
            if (!new PxBaseDocAP_CP.UserRights().CurrentUserHasRight(PxBaseDocAP_CP.UserRights.ActionValue.Apply))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!CompleteTotal())
            {
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify)
            {
                return;
            }

            if (Doc.AlertNoItems())
            {
                return;
            }

            bool isDocRemarkChanged = Doc.UpdateDocStatus();

            if (isDocRemarkChanged)
            {
                this.Save();
                return;
            }

            string msg = string.Format(PxResource.GetStringMessages("ConfirmApplyDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());

            if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            // Commits an open cell edit so the save below includes it.
            if (View.IsEditing)
            {
                View.UpdateCurrentRow();
            }

            // The status set here depends on the debt method. For example, with KeepAtPayments an
            // unapplied document goes from 0 to 1 (not paid), and otherwise from 0 to 3 (paid). A
            // failed save restores the old status, so the header keeps showing the state that was
            // actually stored.
            int oldStatus = Doc.DocStatus;
            if (Doc.RDebtMethod == PxBaseDocAP_CP.RDebtMethods.KeepAtPayments)
            {
                Doc.DocStatus = 1;
            }
            else
            {
                Doc.DocStatus = 3;
            }

            if (!this.Save())
            {
                Doc.DocStatus = oldStatus;
                return;
            }
            // Net values and stock-card processing run only after a successful save.
            PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
        }

        /// <summary>
        /// Void checks rights and modifiability and has the same UpdateDocStatus short-circuit as
        /// Apply, but it does not check totals or items.
        /// </summary>
        private void Void()
        {
            if (!new PxBaseDocAP_CP.UserRights().CurrentUserHasRight(PxBaseDocAP_CP.UserRights.ActionValue.Void))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify)
            {
                return;
            }

            bool isDocRemarkChanged = Doc.UpdateDocStatus();

            if (isDocRemarkChanged)
            {
                this.Save();
                return;
            }

            string msg = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());

            if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            // Runs RemoveAP_DocNo first, then commits any open cell edit, sets status -1 and
            // saves.
            RemoveAP_DocNo();

            if (View.IsEditing)
            {
                View.UpdateCurrentRow();
            }

            Doc.DocStatus = -1;
            this.Save();
            // Stock-card processing runs whatever Save returned.
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
        }

        private void ExportToExcel()
        {
            if (!new PxBaseDocAP_CP.UserRights().CurrentUserHasRight(PxBaseDocAP_CP.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }

        private void ExportToPdf()
        {
            if (!new PxBaseDocAP_CP.UserRights().CurrentUserHasRight(PxBaseDocAP_CP.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }

        /// <summary>
        /// Selecting the first tab and focusing the grid lets CloseEditor and UpdateCurrentRow
        /// commit a pending cell edit, which raises RowUpdated, before ValidateAll runs.
        /// Doc.SaveDoc is reached only when validation passes.
        /// </summary>
        public bool Save()
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;

            View.Focus();
            View.CloseEditor();
            View.UpdateCurrentRow();

            if (!ValidateAll())
            {
                return false;
            }

            return Doc.SaveDoc();
        }


        public CustomGrid.PxGridView View
        {
            get
            {
                return viewItems;
            }
        }

        /// <summary>
        /// Header row of the document; changes to its table drive Table_RowChanged.
        /// </summary>
        private DataRow hRow
        {
            get
            {
                return Doc.HRow;
            }
        }

        /// <summary>
        /// Item table held by Doc; the setter replaces the table on Doc itself.
        /// </summary>
        private DataTable iTable
        {
            get
            {
                return Doc.ITable;
            }

            set
            {
                Doc.ITable = value;
            }
        }

        /// <summary>
        /// Stamped into new item rows and used when reserving the document.
        /// </summary>
        public long DocId { get; set; }
   
        /// <summary>
        /// Runs on every header row change and on the constructor's manual call. In edit mode it
        /// first calls ShareObject.Reserv with the branch, document parameters and id.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit)
            {
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);
            }

            // Status codes map to flags as 0 unapplied, 1 not paid, 2 partially paid, 3 paid and
            // -1 voided.
            isUnapplied = Doc.DocStatus == 0;
            isNotPaid = Doc.DocStatus == 1;
            isPartiallyPaid = Doc.DocStatus == 2;
            isPaid = Doc.DocStatus == 3;
            isVoided = Doc.DocStatus == -1;

            // For example, status 2 disables Edit, Apply and Void, while status 1 leaves only Void
            // enabled.
            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            buttonVoid.Enabled = isUnapplied || isNotPaid;

            DisplayDocDesc();

            bool readOnly = !Doc.IsEdit;

            px_DocDate.Properties.ReadOnly = readOnly;
            te_DocNo.Properties.ReadOnly = readOnly || !Doc.DocParam.AllowEditDocNo;
            // The supplier is locked once AP_DocId holds a value, as well as in view mode.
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
            // The VAT rate also stays locked for non-VAT documents.
            te_VatRate.Properties.ReadOnly = readOnly || Doc.IsNonVat;

            // The AP document number is never typed in. In edit mode it changes only through its
            // two buttons, which are hidden in view mode.
            be_AP_DocNo.Properties.ReadOnly = true;

            be_AP_DocNo.Properties.Buttons[0].Visible = !readOnly;
            be_AP_DocNo.Properties.Buttons[1].Visible = !readOnly;

            // Creating from HP is available only in edit mode and only when AP_DocId holds a
            // value.
            sbCreateFromHP.Enabled = !readOnly && Doc.AP_DocId != DBNull.Value;

            // DocItems

            docItemsButtonEditRemark.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!readOnly);

            // Whether the item grid can be edited follows the same edit-mode state as the header
            // fields.
            SetEditableOfDocItems(!readOnly);
        }
    }
}
