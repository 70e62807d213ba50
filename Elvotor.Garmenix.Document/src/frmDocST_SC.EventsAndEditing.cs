/*
 * Runs the stock document form's lifecycle, keyboard shortcuts, header validation and the editing
 * of its item grid. A product picked from the code button or typed into the code editor goes
 * through SetRowCellValue(DataRow[]), which fills the focused or a newly added grid row, refuses
 * products already in the item table, and recalculates quantities through Doc.UpdateItemQty. Rows
 * the grid commits are written back through Doc.SaveItems in view_RowUpdated. The item table
 * iTable is built by LoadDocItems and shared by the grid, the insert button, new-row defaults and
 * the duplicate check, so it must be loaded before any of them run. Closing the form while
 * Doc.IsEdit is set triggers Save.
 */
namespace Elvotor.Garmenix.Document
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTab;
    using Elvotor.Base.Document;
    using Elvotor.Base.Master;
    using Elvotor.Controls;
    using Elvotor.Data;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmDocST_SC : XtraForm
    {
        /// <summary>
        /// Disposal cannot be cancelled, so unlike FormClosing the result of Save is not used here.
        /// </summary>
        private void frmDocST_SC_Disposed(object sender, EventArgs e)
        {
            if (this.Doc.IsEdit)
            {
                this.Save();
            }
        }

        private void frmDocST_SC_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When Save returns false the close is cancelled, so the form stays open with its edits
        /// still in place.
        /// </summary>
        private void frmDocST_SC_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Doc.IsEdit)
            {
                e.Cancel = !this.Save();
            }
        }

        /// <summary>
        /// The branches are tested in order, so only the first matching key acts. F12 reveals the
        /// export-to-Excel menu item, Escape closes the form only outside edit mode, Ctrl+T jumps
        /// to the document date, and F8 switches to the first tab and focuses the item grid.
        /// </summary>
        private void frmDocST_SC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                this.menuExportToExcel.Visibility = BarItemVisibility.Always;
            }
            else if (!this.Doc.IsEdit && (e.KeyCode == Keys.Escape))
            {
                // Marking Escape as handled keeps it from reaching other handlers while the form
                // closes.
                e.Handled = true;
                base.Close();
            }
            else if (e.Control && (e.KeyCode == Keys.T))
            {
                this.px_DocDate.Focus();
            }
            else if (e.KeyCode == Keys.F8)
            {
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                this.View.Focus();
            }
            else if (e.KeyCode == Keys.F12)
            {
                this.me_Remark.Focus();
            }
        }

        private void frmDocST_SC_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        /// <summary>
        /// In edit mode, keyboard focus starts in the item grid rather than the header editors.
        /// </summary>
        private void frmDocST_SC_Shown(object sender, EventArgs e)
        {
            if (this.Doc.IsEdit)
            {
                this.View.GridControl.Focus();
            }
        }

        /// <summary>
        /// Opens the barcode picker limited to inventory items. A null or empty result, as when the
        /// picker is closed without a choice, leaves the grid untouched.
        /// </summary>
        private void MPCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRow[] source = PxBaseMas.Product.Barcode.GetItems(true, PxSQL.CreateAndCriteria(new string[] { PxBaseMas.Product.Barcode.FilterString.InventoryItems }));
            if ((source != null) && (source.Length != 0))
            {
                this.SetRowCellValue(source);
            }
        }

        /// <summary>
        /// The typed text is first tried as a barcode. On a match, it is replaced by the MPCode of
        /// the product that barcode points to, so a scanned barcode and a typed product code end in
        /// the same lookup. If nothing is found, e.Cancel keeps focus in the editor.
        /// </summary>
        private void MPCode_Validating(object sender, CancelEventArgs e)
        {
            Control control = (Control) sender;
            string str = control.Text.Trim();
            DataRow dataRow = PxBaseMas.Product.Barcode.GetDataRow(str);
            if (dataRow != null)
            {
                dataRow = PxBaseMas.Product.GetDataRow(PxConvert.ToInt32(dataRow["MP_Id"]));
                if (dataRow != null)
                {
                    str = PxConvert.ToString(dataRow["MPCode"]);
                }
            }
            // Single quotes are doubled so the text stays inside the filter's string literals; for
            // example AB'C becomes AB''C.
            string quoted = (str ?? string.Empty).Replace("'", "''");
            // The first criterion asks for an exact MPCode; the second is a partial match on code
            // and both name columns.
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true, PxSQL.CreateAndCriteria(new string[] { PxBaseMas.Product.Barcode.FilterString.InventoryItems }), "MPCode = '" + quoted + "'", "(MPCode Like '%" + quoted + "%' OR TMPName Like '%" + quoted + "%' OR EMPName Like '%" + quoted + "%')");
            if ((rows == null) || (rows.Length == 0))
            {
                e.Cancel = true;
            }
            else
            {
                this.SetRowCellValue(rows);
            }
        }

        /// <summary>
        /// The new warehouse is applied only while editing, only when the grid already has items,
        /// and only when it differs from Doc.WH_Id. Choosing the same warehouse again, or clearing
        /// it to DBNull, therefore does nothing. The items are updated before the grid is reloaded
        /// from the detail table.
        /// </summary>
        private void px_WH_Id_EditValueChanged(object sender, EventArgs e)
        {
            if (((((PxGridLookUpEdit) sender).EditValue != DBNull.Value) && this.Doc.IsEdit) && (!this.View.IsEmpty && (this.Doc.WH_Id != PxConvert.ToInt32(((PxGridLookUpEdit) sender).EditValue))))
            {
                this.Doc.WH_Id = PxConvert.ToInt32(((PxGridLookUpEdit) sender).EditValue);
                this.UpdateItemsWH_Id();
                this.LoadDocItems();
            }
        }

        /// <summary>
        /// Pushing the editor's value into the focused cell now lets UpdateItemQty work with the
        /// new value before the editor closes.
        /// </summary>
        private void rTextEdit_Validating(object sender, CancelEventArgs e)
        {
            object editValue = ((BaseEdit) sender).EditValue;
            this.View.SetRowCellValue(this.View.FocusedRowHandle, this.View.FocusedColumn, editValue);
            this.Doc.UpdateItemQty(this.View);
        }

        /// <summary>
        /// The document number must be unique for this BH_Id and DocParam. This document's own
        /// DocId is excluded, so keeping its current number passes.
        /// </summary>
        private void te_DocNo_Validating(object sender, CancelEventArgs e)
        {
            if (this.Doc.IsEdit)
            {
                string text = ((TextEdit) sender).Text;
                if (PxBaseDoc.IsExistDocNo(this.Doc.BH_Id, this.Doc.DocParam, text, this.DocId))
                {
                    string message = string.Format(PxResource.GetStringControls("DocNo") + PxResource.GetStringMessages("IsAlreadyExists"), " " + PxString.AddDoubleQuote(text) + " ");
                    MessageBox.Show(message, PxShare.ApplicationName);
                    ((TextEdit) sender).EditValue =  this.Doc.DocNo;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// This only ever sets hasError. The flag is cleared by ValidateAll, so calling this method
        /// alone never erases an earlier failure.
        /// </summary>
        private void ValidateNonEmptyEdit(BaseEdit edit)
        {
            if (edit.Text != string.Empty)
            {
                edit.ErrorText = string.Empty;
            }
            else
            {
                edit.ErrorText = PxResource.GetStringMessages("NotEmpty");
                this.hasError = true;
            }
        }

        /// <summary>
        /// Outside edit mode there is nothing to check. Only te_DocNo is validated, so the result
        /// is false exactly when the document number is empty.
        /// </summary>
        private bool ValidateAll()
        {
            if (!this.Doc.IsEdit)
            {
                return true;
            }
            this.hasError = false;
            this.ValidateNonEmptyEdit(this.te_DocNo);
            return !this.hasError;
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert and Delete are mapped to the toolbar buttons only while editing, only when no
            // cell editor is open, so Delete inside a cell still edits text, and only when a data
            // row has focus.
            if ((this.Doc.IsEdit && !this.View.IsEditing) && this.View.IsDataRow(this.View.FocusedRowHandle))
            {
                if (e.KeyCode == Keys.Insert)
                {
                    this.docItemsButtonInsert.PerformClick();
                }
                if (e.KeyCode == Keys.Delete)
                {
                    this.docItemsButtonDelete.PerformClick();
                }
            }
        }

        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info = this.View.CalcHitInfo(e.Location);
            // The context menu opens only on a right click inside a data row or cell, never on the
            // new item row.
            if (!this.View.IsNewItemRow(info.RowHandle) && (info.InRow || info.InRowCell) && (e.Button == MouseButtons.Right))
            {
                this.docItemsPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Defaults for a row started in the grid's new item row. The value -1 marks ids not chosen
        /// yet, ItemId is the next free id in iTable, and ItemNo takes the row's visible index. Qty
        /// starts at 1 here but at 0 for rows from the insert button.
        /// </summary>
        private void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            int rowHandle = e.RowHandle;
            this.View.SetRowCellValue(rowHandle, "DocType", this.Doc.DocParam.DocType);
            this.View.SetRowCellValue(rowHandle, "DocId", this.DocId);
            this.View.SetRowCellValue(rowHandle, "ItemId", PxBaseMas.GetNewId(this.iTable, "ItemId"));
            this.View.SetRowCellValue(rowHandle, "ItemNo", this.View.GetVisibleIndex(rowHandle));
            this.View.SetRowCellValue(rowHandle, "BC_Id", -1);
            this.View.SetRowCellValue(rowHandle, "MP_Id", -1);
            this.View.SetRowCellValue(rowHandle, "WH_Id", -1);
            this.View.SetRowCellValue(rowHandle, "UM_Id", -1);
            this.View.SetRowCellValue(rowHandle, "UMRatio", -1);
            this.View.SetRowCellValue(rowHandle, "Qty", 1);
            this.View.SetRowCellValue(rowHandle, "Total", 0);
        }

        private void view_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // The committed DataRow is saved first. Stock card info is then refreshed for the
            // ItemId of the row focused at this point.
            DataRow row = ((DataRowView) e.Row).Row;
            if (row != null)
            {
                this.Doc.SaveItems(row, this.Doc.DocParam);
            }
            int rowHandle = this.View.FocusedRowHandle;
            int itemId = PxConvert.ToInt32(this.View.GetRowCellValue(rowHandle, "ItemId"));
            this.Doc.TemporarySetStockCardInfo(itemId);
        }

        private void view_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The big-unit quantity can only be edited for products that have a big unit;
            // otherwise focus moves to the small-unit quantity.
            if (this.View.FocusedColumn.FieldName == "Qty_Big")
            {
                int rowHandle = this.View.FocusedRowHandle;
                e.Cancel = !this.HasBigUnitMeasure(rowHandle);
                if (e.Cancel)
                {
                    this.View.FocusedColumn = this.View.Columns["Qty_Sml"];
                }
            }
        }

        /// <summary>
        /// Builds the row directly in iTable with the same -1 and 0 defaults and inserts it at the
        /// focused row handle, used as the table index. For example, with handle 2 focused, the new
        /// row takes index 2 and the former row moves down. A negative handle, meaning no data row
        /// has focus, appends the row at the end.
        /// </summary>
        private void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = this.iTable.NewRow();
            row["DocType"] = this.Doc.DocParam.DocType;
            row["DocId"] = this.DocId;
            row["ItemId"] = PxBaseMas.GetNewId(this.iTable, "ItemId");
            row["ItemNo"] = this.View.GetVisibleIndex(this.View.FocusedRowHandle);
            row["BC_Id"] = -1;
            row["MP_Id"] = -1;
            row["WH_Id"] = -1;
            row["ListPrice"] = 0;
            row["MPType"] = -1;
            row["UM_Id_BU"] = -1;
            row["UM_Id_BU_UMRatio"] = -1;
            row["Qty_Big"] = 0;
            row["UM_Id"] = -1;
            row["UMRatio"] = -1;
            row["Qty"] = 0;
            row["Qty_Sml"] = 0;
            this.iTable.Rows.InsertAt(row, this.View.FocusedRowHandle < 0 ? this.iTable.Rows.Count : this.View.FocusedRowHandle);
        }

        private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With nothing selected, the focused row is selected so Delete acts on it.
            if (this.View.SelectedRowsCount == 0)
            {
                this.View.SelectRow(this.View.FocusedRowHandle);
            }
            int[] selectedRows = this.View.GetSelectedRowsOfDataRow();
            this.Doc.DeleteItems(this.View.GetDataRows(selectedRows), true);
        }

        /// <summary>
        /// Switches the item grid between editing and read-only. Editing shows row focus, a new
        /// item row at the bottom and a white background. Read-only hides the new item row and uses
        /// the style controller's read-only back color for rows and the empty area.
        /// </summary>
        private void SetEditableOfDocItems(bool editable)
        {
            Color backColor;
            if (editable)
            {
                this.View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                this.View.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                backColor = Color.White;
            }
            else
            {
                this.View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                this.View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                backColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            this.View.Appearance.Row.BackColor = backColor;
            this.View.Appearance.Empty.BackColor = backColor;
            this.View.OptionsBehavior.Editable = editable;
            this.View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            this.View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        /// <summary>
        /// The first product fills the focused row, unless focus is on the still-empty new item
        /// row, which AddNewRow creates first. Every later product gets its own new row. For
        /// example, picking three products while an item row has focus overwrites that row and adds
        /// two more.
        /// </summary>
        private void SetRowCellValue(DataRow[] source)
        {
            this.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < source.Length; i++)
            {
                if (i > 0)
                {
                    this.View.AddNewRow();
                }
                else if (this.View.IsNewItemRow(this.View.FocusedRowHandle) && (this.View.GetRow(this.View.FocusedRowHandle) == null))
                {
                    this.View.AddNewRow();
                }
                this.SetRowCellValue(this.View.FocusedRowHandle, source[i]);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A product already present under a different ItemId is refused. The row's pending edits
        /// are cancelled, the row is redrawn and a message is shown in Thai or English.
        /// </summary>
        private void SetRowCellValue(int rowHandle, DataRow source)
        {
            // Excluding the row's own ItemId lets a row be re-assigned the product it already
            // holds.
            DataRow[] existing = this.iTable.Select(string.Concat(new object[] { "MP_Id = ", PxConvert.ToInt32(source["MP_Id"]), " AND ItemId <> ", PxConvert.ToInt32(this.View.GetRowCellValue(rowHandle, "ItemId")) }));
            if (existing.Length > 0)
            {
                this.View.CancelUpdateCurrentRow();
                this.View.RefreshRow(rowHandle);
                MessageBox.Show(PxResource.SetText_TH_EN("รหัสสินค้า '" + source["MPCode"].ToString() + "' มีอยู่แล้วในเอกสาร!", "SKU '" + source["MPCode"].ToString() + "' is already in the document."), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Otherwise the product's fields are copied in. The description column is chosen by
            // the language prefix and the price column by PriceX. Quantities restart at 0, the
            // unit becomes the small unit UM_Id_SU with ratio 1, and the warehouse comes from the
            // header.
            PxDoc.ProductAlertMessage(source);
            this.View.SetRowCellValue(rowHandle, "MPCode", source["MPCode"]);
            this.View.SetRowCellValue(rowHandle, "BC_Id", source["BC_Id"]);
            this.View.SetRowCellValue(rowHandle, "MP_Id", source["MP_Id"]);
            this.View.SetRowCellValue(rowHandle, "Description", source[PxResource.Prefix + "MPName"]);
            this.View.SetRowCellValue(rowHandle, "MPType", source["MPType"]);
            this.View.SetRowCellValue(rowHandle, "ListPrice", source[PxBaseDoc.PriceX]);
            this.View.SetRowCellValue(rowHandle, "Qty_Big", 0);
            this.View.SetRowCellValue(rowHandle, "UM_Id_BU", source["UM_Id_BU"]);
            this.View.SetRowCellValue(rowHandle, "UM_Id_BU_UMRatio", source["UM_Id_BU_UMRatio"]);
            this.View.SetRowCellValue(rowHandle, "Qty_Sml", 0);
            this.View.SetRowCellValue(rowHandle, "UM_Id", source["UM_Id_SU"]);
            this.View.SetRowCellValue(rowHandle, "UMRatio", 1);
            this.View.SetRowCellValue(rowHandle, "Qty", 0);
            this.View.SetRowCellValue(rowHandle, "WH_Id", this.Doc.WH_Id);
            // Quantities are recalculated before UpdateCurrentRow commits the row to the data
            // source.
            this.Doc.UpdateItemQty(this.View);
            this.View.UpdateCurrentRow();
        }

        /// <summary>
        /// Header editors are bound by column name to the table that holds hRow.
        /// </summary>
        private void SetControlsBinding()
        {
            DataTable table = this.hRow.Table;
            PxDataBinding.Binding(this.px_DocDate, table, "DocDate");
            PxDataBinding.Binding(this.te_DocNo, table, "DocNo");
            PxDataBinding.Binding(this.px_WH_Id, table, "WH_Id");
            PxDataBinding.Binding(this.me_Remark, table, "Remark");
            PxDataBinding.Binding(this.te_Reference, table, "Reference");
        }

        /// <summary>
        /// Replaces iTable with a fresh table from the detail table named in DocParam. Rows are
        /// limited to this DocId and to DocType ST_SC and ordered by ItemNo. The left join to
        /// MAS_MP adds MPCode and keeps items whose product row is missing, with a null MPCode. Any
        /// DataRow taken from the previous table no longer belongs to iTable.
        /// </summary>
        private void LoadDocItems()
        {
            string tableName = this.Doc.DocParam.DetailTableName;
            string columns = @"
                    I.DocId,
                    I.DocType,
                    I.ItemId,
                    I.ItemNo,
                    I.BC_Id,
                    I.MP_Id,
                    I.Description,
                    I.MPType,
                    I.UM_Id_BU,
                    I.UM_Id_BU_UMRatio,
                    I.UM_Id,
                    I.UMRatio,
                    I.WH_Id,
                    I.ListPrice,
                    I.Qty_Big, 
                    I.Qty_Sml,
                    I.Qty ";
            string sql = string.Concat(new object[]
            {
                "SELECT ", columns, ", MP.MPCode ",
                "FROM ", tableName, " I ",
                "LEFT OUTER JOIN MAS_MP MP ON (MP.Id = I.MP_Id) ",
                "WHERE (I.DocId = ", this.DocId, ") AND (I.DocType = '", DocTypes.ST_SC, "') ",
                "ORDER BY I.ItemNo"
            });
            this.iTable = PxBaseDoc.Data.GetDataTable(sql, tableName);
            this.gridItems.DataSource = this.iTable;
            this.gridItems.RefreshDataSource();
            // ForceInitialize makes the grid build its rows and columns now instead of on the next
            // paint.
            this.gridItems.ForceInitialize();
        }

        /// <summary>
        /// Both big-unit fields must be non-null and the ratio must be above 1. A ratio of 12
        /// returns true, while a ratio of exactly 1 or a missing unit returns false.
        /// </summary>
        private bool HasBigUnitMeasure(int rowHandle)
        {
            return (this.View.GetRowCellValue(rowHandle, "UM_Id_BU") != DBNull.Value)
                && (this.View.GetRowCellValue(rowHandle, "UM_Id_BU_UMRatio") != DBNull.Value)
                && (PxConvert.ToDecimal(this.View.GetRowCellValue(rowHandle, "UM_Id_BU_UMRatio")) > 1m);
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
