/*
 * Wires a document form's item grid, header fields and product lookup to the shared document
 * object Doc, the header row hRow and the item table iTable. Header edits are written into hRow
 * between BeginEdit and EndEdit, after which Doc recomputes totals. Item cell edits are pushed
 * into the focused grid row, and then both the item total and the document total are recomputed.
 * Product entry goes through barcode lookups limited to non-service, non-set, non-treatment buying
 * items; a match fills the row and moves focus to the warehouse column. LoadDocItems fills the
 * item grid, and LoadInfo lists related documents that can be opened from their grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Elvotor.Base.Document;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using CustomGrid;
using Elvotor.Base.Master;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_PO : XtraForm
    {
        #region Grid Events

        /// <summary>
        /// Copies one product row into grid row rowHandle: codes, ids, the description, the list
        /// price from the column named by PxBaseDoc.PriceX, the unit price from
        /// Doc.GetLastPurchasePrice, unit data and the default warehouse. The item total is
        /// recomputed only after every cell is set, so it sees the new Qty and UnitPrice.
        /// UpdateCurrentRow then commits the row to the data source.
        /// </summary>
        private void SetRowCellValue(int rowHandle, DataRow source)
        {
            // The alert is raised before any cell changes, for the product about to be placed in
            // the row.
            PxDoc.ProductAlertMessage(source);
            View.SetRowCellValue(rowHandle, "BCCode"       , source["BCCode"]);
            View.SetRowCellValue(rowHandle, "MPCode"       , source["MPCode"]);
            View.SetRowCellValue(rowHandle, "BC_Id"        , source["BC_Id"]);
            View.SetRowCellValue(rowHandle, "MP_Id"        , source["MP_Id"]);
            // The name column is picked by PxResource.Prefix, so the description follows the
            // current language prefix.
            View.SetRowCellValue(rowHandle, "Description"  , source[PxResource.Prefix + "MPName"]);
            View.SetRowCellValue(rowHandle, "MPType"       , source["MPType"]);
            View.SetRowCellValue(rowHandle, "ListPrice"    , source[PxBaseDoc.PriceX]);
            View.SetRowCellValue(rowHandle, "UnitPrice"    , Doc.GetLastPurchasePrice());
            View.SetRowCellValue(rowHandle, "Vatable"      , source["Vatable"]);
            View.SetRowCellValue(rowHandle, "UM_Id"        , source["UM_Id"]);
            View.SetRowCellValue(rowHandle, "UMRatio"      , source["UMRatio"]);
            // Qty starts at 1 and Total at 0, so UpdateItemTotal below works from fresh values
            // rather than from whatever the row held before.
            View.SetRowCellValue(rowHandle, "Qty"          , 1);                     
            View.SetRowCellValue(rowHandle, "Total"        , 0);            
            // The default warehouse is requested for this row handle, so it can differ from row to
            // row.
            View.SetRowCellValue(rowHandle, "WH_Id"        , Doc.GetDefaultWH_Id(rowHandle));
            Doc.UpdateItemTotal(View);
            View.UpdateCurrentRow();
        }

        /// <summary>
        /// Pushes the editor's value into the focused cell before the editor closes. This lets the
        /// item total and the document total be recomputed from the new value at once, instead of
        /// waiting until the row is posted.
        /// </summary>
        private void rTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object value = (sender as BaseEdit).EditValue;
            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, value);
            Doc.UpdateItemTotal(View);
            Doc.UpdateDocTotal();
        }

        /// <summary>
        /// ValidateEditor sends the checkbox change through validation right away, so the row takes
        /// the vatable flag without focus having to leave the cell.
        /// </summary>
        private void rCheckEdit_Vatable_CheckedChanged(object sender, EventArgs e)
        {
            View.ValidateEditor();
        }

        #endregion

        #region Toolbar Vat Events

        private void te_DocNo_Validating(object sender, CancelEventArgs e)
        {
            // The duplicate check runs only in edit mode; it compares the number with those of the
            // same branch and document parameters and skips this document by DocId.
            if (Doc.IsEdit)
            {
                string value = (sender as TextEdit).Text;
                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, value, DocId))
                {
                    // The localized "DocNo" label and "IsAlreadyExists" text together form the
                    // format string, and the quoted number, padded with spaces, is the format
                    // argument.
                    string msg = string.Format(PxResource.GetStringControls("DocNo") + PxResource.GetStringMessages("IsAlreadyExists"), " " + PxString.AddDoubleQuote(value) + " ");
                    MessageBox.Show(msg, PxShare.ApplicationName);
                    (sender as TextEdit).EditValue = Doc.DocNo;
                    // Cancelling keeps focus in the field, which has just been reset to the stored
                    // Doc.DocNo.
                    e.Cancel = true;
                }
            }
        }

        private void icbe_VatType_EditValueChanged(object sender, EventArgs e)
        {
            // Only a user change made while editing is written to Doc.VatType. Column visibility
            // below is updated on every value change, including changes that come from loading
            // bound data.
            if (Doc.IsEdit && icbe_VatType.IsModified)
            {
                Doc.VatType = PxConvert.ToInt32(icbe_VatType.EditValue);
                icbe_VatType.DoValidate();
            }
            // The vatable column is hidden only for the non-VAT type.
            gridColumn_I_Vatable.Visible = PxConvert.ToInt32(icbe_VatType.EditValue) != (int)PxBaseMas.VatTypes.NonVat;
        }

        #endregion

        #region Toolbar Tot/Disc Events

        private void docAmount_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // The bound column name is read from the sender's EditValue binding, so one
                // handler serves any amount box bound in SetControlsBinding; the sender must have
                // such a binding.
                string dataField = (sender as TextEdit).DataBindings["EditValue"].BindingMemberInfo.BindingField;
                hRow.BeginEdit();
                hRow[dataField] = (sender as TextEdit).EditValue;
                hRow.EndEdit();
                Doc.UpdateDocTotal();
            }
        }

        #endregion

        #region PxDoc Base for Editable Master-Detail

        private bool ValidateAll()
        {
            // Outside edit mode nothing is checked and the call passes.
            if (Doc.IsEdit == false)
                return true;

            // The && short-circuits, so a blank document number fails before the net amount is
            // checked.
            return
                PxBaseDoc.ValidateNonEmptyEdit(te_DocNo) &&
                PxBaseDoc.ValidateNonMinusEdit(te_Net);
        }

        /// <summary>
        /// Binds each header control to the same-named column of hRow's table. docAmount_Validating
        /// depends on these bindings to find its target column.
        /// </summary>
        private void SetControlsBinding()
        {
            DataTable T = hRow.Table;
            PxDataBinding.Binding(px_DocDate, T, "DocDate");
            PxDataBinding.Binding(te_DocNo, T, "DocNo");
            PxDataBinding.Binding(px_SP_Id, T, "SP_Id");
            PxDataBinding.Binding(px_PaymentTerm, T, "PaymentTerm");
            PxDataBinding.Binding(te_CreditTerm, T, "CreditTerm");
            PxDataBinding.Binding(px_DueDate, T, "DueDate");
            PxDataBinding.Binding(te_ShipTo, T, "ShipTo");
            PxDataBinding.Binding(px_ShipDate, T, "ShipDate");
            PxDataBinding.Binding(me_Remark, T, "Remark");
            PxDataBinding.Binding(te_Reference, T, "Reference");
            PxDataBinding.Binding(te_Qty, T, "Qty");
            PxDataBinding.Binding(te_Subtotal, T, "Subtotal");
            PxDataBinding.Binding(px_DiscountStr, T, "DiscountStr");
            PxDataBinding.Binding(te_DiscountAmt, T, "DiscountAmt");
            PxDataBinding.Binding(te_Total, T, "Total");
            PxDataBinding.Binding(te_Val, T, "Val");
            PxDataBinding.Binding(icbe_VatType, T, "VatType");
            PxDataBinding.Binding(te_VatRate, T, "VatRate");
            PxDataBinding.Binding(te_VatAmt, T, "VatAmt");
            PxDataBinding.Binding(te_Net, T, "Net");
        }

        private void LoadDocItems()
        {
            string tbl = Doc.DocParam.DetailTableName;
            // The LEFT joins keep items that have no requisition link, product or barcode. For
            // linked items PR_DocNo reads like "PR001 - 3", the requisition number plus the item
            // number. For unlinked items, the NULL ItemNo makes the whole concatenation NULL under
            // SQL Server's default null handling.
            string subqry = @"
                SELECT  I.*, MP.MPCode, BC.BCCode, 
                        ISNULL(PR.DocNo,'') +' - '+ CAST(PR_I.ItemNo AS VARCHAR(10)) PR_DocNo
                FROM    " + tbl + @" I 
                        LEFT OUTER JOIN  DOC_AP_PR   PR   ON PR.Id = I.PR_DocId
                        LEFT OUTER JOIN  DOC_AP_PR_I PR_I ON PR_I.DocId = I.PR_DocId AND PR_I.ItemId = I.PR_ItemId
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + DocId + @")
                ORDER BY I.ItemNo 
            ";

            iTable = PxBaseDoc.Data.GetDataTable(subqry, tbl);

            // The link ids, Net and Val are dropped from the grid table after loading. Qty_Rev is
            // made read-only with a default of 0, so new rows get 0 there and the user cannot edit
            // it.
            iTable.Columns.Remove("PR_DocId");
            iTable.Columns.Remove("PR_ItemId");
            iTable.Columns.Remove("Net");
            iTable.Columns.Remove("Val");
            iTable.Columns["Qty_Rev"].ReadOnly = true;
            iTable.Columns["Qty_Rev"].DefaultValue = 0;

            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            // ForceInitialize builds the view's columns now, so code that looks up View.Columns
            // right after loading finds them.
            gridItems.ForceInitialize();
        }
        private void LoadInfo()
        {
            // Lists DOC_AP_AP documents whose DOC_SX_I items point to this document through
            // Ref_DocId and Ref_DocType. Each appears once, with summed Qty and Net and the
            // localized description from DOC_DF, ordered by date and then by number.
            string qry = 
                @"
                SELECT  H.Id, H.DocNo, H.DPCode, H.DocDate, SUM(I.Qty) Qty, SUM(I.Net) Net, DF." + PxResource.Prefix + @"DocDesc DocDesc 
                FROM    DOC_SX_I I, DOC_AP_AP H LEFT OUTER JOIN DOC_DF DF ON H.DPCode = DF.DPCode 
                WHERE   H.Id = I.DocId AND H.DocType = I.DocType AND I.Ref_DocId =" + DocId + @" AND Ref_DocType = '" + Doc.DocParam.DocType + @"' 
                GROUP   BY H.Id, H.DocNo, H.DPCode, H.DocDate, DF." + PxResource.Prefix + @"DocDesc
                ORDER   BY H.DocDate, H.DocNo ";

            gridInfo.DataSource = PxBaseDoc.Data.GetDataTable(qry);

            gridInfo.RefreshDataSource();
            gridInfo.ForceInitialize();

            // Enter opens the focused document with its own DPCode parameters; IsDataRow filters
            // out group and new-item rows.
            gridInfo.KeyDown += (sende, e) =>
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        int rowHandle = viewInfo.FocusedRowHandle;
                        if (viewInfo.IsDataRow(rowHandle))
                        {
                            DataRow sourceRow = viewInfo.GetDataRow(rowHandle);
                            PxDoc.OpenDoc(PxConvert.ToInt64(sourceRow["Id"]), new DocParams(PxConvert.ToString(sourceRow["DPCode"])));
                        }
                    }
                };
            gridInfo.DoubleClick += (sender, e) =>
                {
                    // The cursor position is converted to grid coordinates, so only a double-click
                    // on a row cell opens a document, not one on headers or empty space.
                    GridHitInfo hi = viewInfo.CalcHitInfo(gridInfo.PointToClient(Cursor.Position));
                    if (hi.InRowCell)
                    {
                        int rowHandle = hi.RowHandle;
                        if (viewInfo.IsDataRow(rowHandle))
                        {
                            DataRow sourceRow = viewInfo.GetDataRow(rowHandle);
                            PxDoc.OpenDoc(PxConvert.ToInt64(sourceRow["Id"]), new DocParams(PxConvert.ToString(sourceRow["DPCode"])));
                        }
                    }
                };
        }

        private void px_SP_Id_EditValueChanged(object sender, EventArgs e)
        {
            object editValue = (sender as PxGridLookUpEdit).EditValue;
            // A null value, or the same supplier again, changes nothing. Otherwise, in edit mode,
            // the supplier id and its details are written to hRow in a single edit and totals are
            // recalculated.
            if (editValue != DBNull.Value && PxConvert.ToInt32(editValue) != Doc.SP_Id)
                if (Doc.IsEdit)
                {
                    hRow.BeginEdit();
                    Doc.SP_Id = PxConvert.ToInt32((sender as PxGridLookUpEdit).EditValue);
                    Doc.SetSupplierInfo();
                    hRow.EndEdit();
                    Doc.UpdateDocTotal();
                }
            // The supplier text is refreshed on every call, including when the value arrives from
            // loading.
            me_SupplierInfo.Lines = Doc.GetSupplierInfoText();
        }

        private void px_SP_Id_Validating(object sender, CancelEventArgs e)
        {
            // An empty supplier in edit mode falls back to the default supplier id, and that
            // assignment raises EditValueChanged again.
            if (Doc.IsEdit && (sender as PxGridLookUpEdit).EditValue == DBNull.Value)
                (sender as PxGridLookUpEdit).EditValue = PxBaseMas.Supplier.DefaultSupplierId;
        }

        private void te_CreditTerm_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit && te_CreditTerm.IsModified)
            {
                // Blank text is stored as DBNull rather than as an empty string.
                if (te_CreditTerm.Text.Trim() == string.Empty) te_CreditTerm.EditValue = DBNull.Value;
                hRow.BeginEdit();
                // DueDate is Doc.DocDate plus the term in days; for example, a term of 30 sets it
                // 30 days after the document date.
                hRow["DueDate"] = Doc.DocDate.AddDays((double)PxConvert.ToInt32(te_CreditTerm.EditValue));
                hRow["CreditTerm"] = te_CreditTerm.EditValue;
                hRow.EndEdit();
            }
        }

        #endregion

        #region Barcode Events

        private void BCCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the barcode picker with the same four item filters used when typing codes.
            // Cancelling or choosing nothing leaves the row unchanged.
            DataRow[] brows = PxBaseMas.Product.Barcode.GetItems(true, PxSQL.CreateAndCriteria(
                PxBaseMas.Product.Barcode.FilterString.NonServiceItems,
                PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                PxBaseMas.Product.Barcode.FilterString.BuyingItems
                ));
            if (brows == null || brows.Length == 0) return;
            SetRowCellValue(brows);
            Doc.UpdateDocTotal();
        }

        private void MPCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit edit = sender as TextEdit;
            // Single quotes are doubled so the text can sit inside the quoted filter literals
            // built below.
            string mpcode = edit.Text.Trim().Replace("'", "''");

            bool checkAvailed = true;
            string filter = PxSQL.CreateAndCriteria(
                PxBaseMas.Product.Barcode.FilterString.NonServiceItems,
                PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                PxBaseMas.Product.Barcode.FilterString.BuyingItems );
            // Passes an exact MPCode match and a substring match over the code and both name
            // columns.
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(checkAvailed, filter, "MPCode = '" + mpcode + "'", "(MPCode Like '%" + mpcode + "%' OR TMPName Like '%" + mpcode + "%' OR EMPName Like '%" + mpcode + "%')");

            // No match cancels validation, so the editor keeps focus and the typed text.
            if (rows == null || rows.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            
            SetRowCellValue(rows);
            Doc.UpdateDocTotal();
            // Focus moves to WH_Id so the warehouse is the next thing entered.
            View.FocusedColumn = View.Columns["WH_Id"];
        }

        private void BCCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit edit = sender as TextEdit;
            string bcode = edit.Text.Trim().Replace("'", "''");

            // Same flow as MPCode_Validating, but matched on barcode: an exact BCCode first, then
            // a substring match.
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true, PxSQL.CreateAndCriteria(
                PxBaseMas.Product.Barcode.FilterString.NonServiceItems,
                PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                PxBaseMas.Product.Barcode.FilterString.BuyingItems ), "BCCode = '" + bcode + "'", "BCCode Like '%" + bcode + "%'");

            if (rows == null || rows.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            
            SetRowCellValue(rows);
            Doc.UpdateDocTotal();
            View.FocusedColumn = View.Columns["WH_Id"];
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form disposes itself.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
