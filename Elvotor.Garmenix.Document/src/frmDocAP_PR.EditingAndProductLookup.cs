/*
 * Manages the editing side of a form for one document: it binds the header controls to hRow's
 * table, loads the item grid into iTable and an info grid of DOC_AP_PO documents linked to this
 * one, and fills item rows from product or barcode lookups. Doc, hRow, iTable and DocId are shared
 * by every method, so hRow and Doc must be set before SetControlsBinding or LoadDocItems runs.
 * Most handlers do nothing unless Doc.IsEdit is true. Changes to header amounts, the supplier or
 * item products end in Doc.UpdateDocTotal, so the totals are worked out again after each change.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

using DevExpress.XtraEditors;

using Elvotor.Resource;
using Elvotor.Util;

using Elvotor.Data;
using Elvotor.Controls;
using Elvotor.Forms;

using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_PR : DevExpress.XtraEditors.XtraForm
    {
        //------------------------------- Event -------------------------------
        private void te_DocNo_Validating(object sender, CancelEventArgs e)
        {
            // The number can only be changed in edit mode, so the duplicate check is skipped
            // otherwise.
            if (Doc.IsEdit == false) return;

            string docNo = (sender as TextEdit).Text;
            // The lookup is scoped by Doc.BH_Id and Doc.DocParam and is also given the current
            // DocId.
            if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docNo, DocId))
            {
                // เลขที่เอกสาร .. มีในระบบแล้ว
                string msg = string.Format(
                    PxResource.GetStringControls("DocNo") +
                    PxResource.GetStringMessages("IsAlreadyExists"), 
                    " " + PxString.AddDoubleQuote(docNo) + " "
                    );
                MessageBox.Show(msg, PxShare.ApplicationName);

                (sender as TextEdit).EditValue = Doc.DocNo;
                // The editor is set back to Doc.DocNo first, and cancelling then keeps focus in it
                // until a valid number is entered.
                e.Cancel = true;
            }
        }
        
        //----- Document
        private void icbe_VatType_EditValueChanged(object sender, EventArgs e)
        {
            // IsModified is true only for a change made by the user, so a value pushed in by data
            // binding is not written back into Doc.VatType.
            if (Doc.IsEdit && icbe_VatType.IsModified)
            {
                Doc.VatType = PxConvert.ToInt32((sender as ImageComboBoxEdit).EditValue);
                (sender as ImageComboBoxEdit).DoValidate();
            }

            // This runs in every mode: a VAT type of 2 hides the item Vatable column and any other
            // value shows it.
            gridColumn_I_Vatable.Visible = !(PxConvert.ToInt32((sender as ImageComboBoxEdit).EditValue) == 2);
        }

        private void docAmount_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit == false) return;
            
            // The column name comes from the editor's own EditValue binding, so one handler serves
            // every amount editor bound in SetControlsBinding.
            string fieldName = ((TextEdit)sender).DataBindings["EditValue"].BindingMemberInfo.BindingField;
            // The value is written into hRow straight away so that UpdateDocTotal works from the
            // new amount rather than the old one.
            hRow.BeginEdit();
            hRow[fieldName] = ((TextEdit)sender).EditValue;
            hRow.EndEdit();

            Doc.UpdateDocTotal();
        }

        //------------------------------- Validate -------------------------------
        bool ValidateAll()
        {
            // ตรวจสอบการคีย์ หรือ การเลือก ค่าในฟิวล์ที่ จำเป็น 
            if (Doc.IsEdit == false)
                return true;

            // Because && short-circuits, an empty document number fails before the Net check runs.
            return PxBaseDoc.ValidateNonEmptyEdit(te_DocNo) && 
                   PxBaseDoc.ValidateNonMinusEdit(te_Net);
        }

        //------------------------------- Run -------------------------------
        void SetControlsBinding()
        {
            // Every control is bound to the table that owns hRow, so hRow must already be assigned
            // when this runs.
            DataTable hTable = hRow.Table;
            PxDataBinding.Binding(px_DocDate, hTable, "DocDate");
            PxDataBinding.Binding(te_DocNo, hTable, "DocNo");
            PxDataBinding.Binding(px_SP_Id, hTable, "SP_Id");
            PxDataBinding.Binding(px_ST_Id, hTable, "ST_Id");
            PxDataBinding.Binding(me_Remark, hTable, "Remark");
            PxDataBinding.Binding(te_Reference, hTable, "Reference");
            PxDataBinding.Binding(te_Qty, hTable, "Qty");
            PxDataBinding.Binding(te_Subtotal, hTable, "Subtotal");
            PxDataBinding.Binding(px_DiscountStr, hTable, "DiscountStr");
            PxDataBinding.Binding(te_DiscountAmt, hTable, "DiscountAmt");
            PxDataBinding.Binding(te_Total, hTable, "Total");
            PxDataBinding.Binding(te_Val, hTable, "Val");
            PxDataBinding.Binding(icbe_VatType, hTable, "VatType");
            PxDataBinding.Binding(te_VatRate, hTable, "VatRate");
            PxDataBinding.Binding(te_VatAmt, hTable, "VatAmt");
            PxDataBinding.Binding(te_Net, hTable, "Net");
        }

        void LoadDocItems()
        {
            string detailTable = Doc.DocParam.DetailTableName;

            // The detail table name comes from Doc.DocParam and the barcode table from
            // PxBaseMas.GetBC for the branch. The LEFT joins keep item rows whose product or
            // barcode has no match, leaving MPCode or BCCode null.
            string cmdString = 
            @"
                SELECT  I.*, MP.MPCode, BC.BCCode
                FROM    " + detailTable + " I " + 
                     @"  LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)" +
                     @"  LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) " +
                 @" WHERE   (I.DocId = " + DocId + @")
                ORDER BY I.ItemNo 
            ";
            
            iTable = PxBaseDoc.Data.GetDataTable(cmdString, detailTable);
            // Net and Val are dropped from the loaded item table, so the grid has no such columns.
            iTable.Columns.Remove("Net");
            iTable.Columns.Remove("Val");

            // Qty_Ord and Qty_Rev cannot be edited in the grid, and a newly added row starts with
            // both at 0.
            iTable.Columns["Qty_Ord"].ReadOnly = true;
            iTable.Columns["Qty_Ord"].DefaultValue = 0;

            iTable.Columns["Qty_Rev"].ReadOnly = true;
            iTable.Columns["Qty_Rev"].DefaultValue = 0;
            
            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            gridItems.ForceInitialize();
        }

        void LoadInfo()
        {
            // Returns one row per DOC_AP_PO header that has items whose PR_DocId is this DocId,
            // with Qty and Net summed over those items. For example, two such items with Qty 3 and
            // 5 give one row with Qty 8. PxResource.Prefix chooses which description column is
            // read.
            string cmdString = @"
                SELECT  H.Id, H.DocNo, H.DPCode, H.DocDate, SUM(I.Qty) Qty, SUM(I.Net) Net, DF." + PxResource.Prefix + @"DocDesc DocDesc 
                FROM    DOC_AP_PO_I I, DOC_AP_PO H LEFT OUTER JOIN DOC_DF DF ON H.DPCode = DF.DPCode 
                WHERE   H.Id = I.DocId AND I.PR_DocId =" + DocId + @"  
                GROUP   BY H.Id, H.DocNo, H.DPCode, H.DocDate, DF." + PxResource.Prefix + @"DocDesc
                ORDER   BY H.DocDate, H.DocNo ";

            gridInfo.DataSource = PxBaseDoc.Data.GetDataTable(cmdString);
            gridInfo.RefreshDataSource();
            gridInfo.ForceInitialize();

            // View
            gridInfo.KeyDown += delegate(object sende, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Return)
                {
                    int rowHandle = viewInfo.FocusedRowHandle;
                    if (viewInfo.IsDataRow(rowHandle))
                    {
                        DataRow dr = viewInfo.GetDataRow(rowHandle);
                        PxDoc.OpenDoc(PxConvert.ToInt64(dr["Id"]), new DocParams(PxConvert.ToString(dr["DPCode"])));
                    }
                }
            };
            gridInfo.DoubleClick += delegate(object sender, EventArgs e)
            {
                // The screen mouse position is turned into grid coordinates, and only a
                // double-click on a data-row cell opens a document.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = viewInfo.CalcHitInfo(gridInfo.PointToClient(Control.MousePosition));
                if (hitInfo.InRowCell)
                {
                    int rowHandle = hitInfo.RowHandle;
                    if (viewInfo.IsDataRow(rowHandle))
                    {
                        DataRow dr = viewInfo.GetDataRow(rowHandle);
                        PxDoc.OpenDoc(PxConvert.ToInt64(dr["Id"]), new DocParams(PxConvert.ToString(dr["DPCode"])));
                    }
                }
            };
        }

        //----- Document
        private void px_SP_Id_EditValueChanged(object sender, EventArgs e)
        {
            // A DBNull value or the same supplier id is ignored, so rebinding the current supplier
            // does not reload its info.
            if (((PxGridLookUpEdit)sender).EditValue != DBNull.Value && (PxConvert.ToInt32(((PxGridLookUpEdit)sender).EditValue) != Doc.SP_Id))
            {
                if (Doc.IsEdit)
                {
                    // Setting SP_Id and the supplier info inside one BeginEdit/EndEdit applies
                    // them to hRow as a single edit.
                    hRow.BeginEdit();
                    Doc.SP_Id = PxConvert.ToInt32(((PxGridLookUpEdit)sender).EditValue);
                    Doc.SetSupplierInfo();
                    hRow.EndEdit();

                    Doc.UpdateDocTotal();
                }
            }
            // The info memo is refreshed in every mode, including view mode and unchanged values.
            me_SupplierInfo.Lines = Doc.GetSupplierInfoText();
        }

        private void px_SP_Id_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // An emptied supplier is replaced by the default supplier. Setting EditValue
                // raises EditValueChanged, which then applies that supplier to the document.
                if (((PxGridLookUpEdit)sender).EditValue == DBNull.Value)
                {
                    ((PxGridLookUpEdit)sender).EditValue = PxBaseMas.Supplier.DefaultSupplierId;
                }
            }
        }
        
        //----- SupplierInfo
        private void SupplierInfo_MouseMove(object sender, MouseEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // The hand cursor appears only over the supplier info item and only in edit mode,
                // marking it as clickable.
                DevExpress.XtraLayout.BaseLayoutItem item = (sender as DevExpress.XtraLayout.LayoutControl).CalcHitInfo(e.Location).Item;
                if (item == lci_SupplierInfo)
                {
                    (sender as DevExpress.XtraLayout.LayoutControl).Cursor = Cursors.Hand;
                }
                else
                {
                    (sender as DevExpress.XtraLayout.LayoutControl).Cursor = Cursors.Default;
                }
            }
        }

        private void lci_SupplierInfo_Click(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                // After the supplier info is edited, the memo is read back from Doc so it shows
                // the new text.
                Doc.EditSupplierInfo();
                me_SupplierInfo.Lines = Doc.GetSupplierInfoText();
            }
        }

        //----- Item
        private void BCCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker offers only buying items that are not service, set or treatment items. If
            // nothing is picked, the row and the totals are left as they are.
            DataRow[] drs = PxBaseMas.Product.Barcode.GetItems(true, PxSQL.CreateAndCriteria(
                PxBaseMas.Product.Barcode.FilterString.NonServiceItems, 
                PxBaseMas.Product.Barcode.FilterString.NonSetItems, 
                PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                PxBaseMas.Product.Barcode.FilterString.BuyingItems));
            if (drs == null || drs.Length == 0) return;

            SetRowCellValue(drs);
            Doc.UpdateDocTotal();
        }

        private void MPCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit te = (TextEdit)sender;
            string code = te.Text.Trim();
            // Single quotes are doubled so the code can sit inside an SQL literal; for example,
            // A'B becomes A''B.
            string sqlCode = code.Replace("'", "''");

            // ตรวจสอบว่ามี รหัสสินค้า ในระบบ(ตารางรหัสสินค้า)หรือไม่
            bool nonEmptyCriteria = true;
            string mpCriteria = PxSQL.CreateAndCriteria(
                PxBaseMas.Product.Barcode.FilterString.NonServiceItems, 
                PxBaseMas.Product.Barcode.FilterString.NonSetItems, 
                PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                PxBaseMas.Product.Barcode.FilterString.BuyingItems);
            // Both an exact MPCode condition and a wider LIKE condition on the code and on TMPName
            // and EMPName are passed, together with the same item-type filter the picker uses.
            DataRow[] drs = PxBaseMas.Product.Barcode.GetItems(nonEmptyCriteria, mpCriteria, "MPCode = '" + sqlCode + @"'", "(MPCode Like '%" + sqlCode + @"%' OR TMPName Like '%" + sqlCode + @"%' OR EMPName Like '%" + sqlCode + @"%')");
            if (drs == null || drs.Length == 0)
            {
                // If no product is found, validation is cancelled and focus stays in the cell.
                e.Cancel = true;
                return;
            }

            SetRowCellValue(drs);
            Doc.UpdateDocTotal();
            // After a match, focus moves to the warehouse column for the next entry.
            View.FocusedColumn = View.Columns["WH_Id"];
        }

        private void BCCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit te = (TextEdit)sender;
            string code = te.Text.Trim();
            string sqlCode = code.Replace("'", "''");

            // ตรวจสอบว่ามี รหัสสินค้า ในระบบ(ตารางรหัสสินค้า)หรือไม่
            DataRow[] drs = PxBaseMas.Product.Barcode.GetItems(true, PxSQL.CreateAndCriteria(
                PxBaseMas.Product.Barcode.FilterString.NonServiceItems, 
                PxBaseMas.Product.Barcode.FilterString.NonSetItems, 
                PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                PxBaseMas.Product.Barcode.FilterString.BuyingItems), "BCCode = '" + sqlCode + @"'", "BCCode Like '%" + sqlCode + @"%'");
            // The barcode lookup works the same way, but its wider condition is a LIKE on BCCode
            // only.
            if (drs == null || drs.Length == 0)
            {
                e.Cancel = true;
                return;
            }

            SetRowCellValue(drs);
            Doc.UpdateDocTotal();
            View.FocusedColumn = View.Columns["WH_Id"];
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
