/*
 * Backs the item grid and header controls of an AP_CP document form, and lets the user pick an
 * AP_HP receipt for the document to reference. The header row hRow is bound to the form's
 * controls, and the item table iTable is loaded by SQL into gridItems. Edits go through View, then
 * Doc.UpdateItemTotal and Doc.UpdateDocTotal recompute the amounts. SetControlsBinding needs hRow,
 * and the item handlers need LoadDocItems to have set iTable first. AP_SetValue builds fDocList
 * and wires the OK handler, which writes the chosen receipt's id, remaining value and number back
 * into Doc and hRow.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Data;
using DevExpress.XtraGrid; 
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CustomGrid;

using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Data;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Base.Document;
using Elvotor.Base.Master;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_CP : XtraForm
    {
        #region docItems

        private void visibleColumn_HP_DocNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The HP_DocNo column is the receipt-number text built in LoadDocItems, and it is
            // shown only while the bar button is pressed; the cast assumes the clicked item is a
            // BarButtonItem.
            this.View.Columns["HP_DocNo"].Visible = (e.Item as BarButtonItem).Down;
        }

        private void docItemsButtonEditRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            Doc.EditItemsRemark();
        }

        private void docItemsButtonPreviewRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Preview rows under each grid row follow the pressed state of the remark preview
            // button.
            View.OptionsView.ShowPreview = docItemsButtonPreviewRemark.Down;
        }

        /// <summary>
        /// Each new row has its key fields set (DocType, DocId, and an ItemId computed against
        /// iTable's ItemId column). Its id fields and UMRatio start at -1, its amounts at zero and
        /// its Qty at 1, before the user picks a product.
        /// </summary>
        private void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow newRow = iTable.NewRow();
            newRow["DocType"] = Doc.DocParam.DocType;
            newRow["DocId"] = this.DocId;
            newRow["ItemId"] = PxBaseMas.GetNewId(iTable, "ItemId");
            newRow["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle); ;
            newRow["BC_Id"] = -1;
            newRow["MP_Id"] = -1;
            newRow["WH_Id"] = -1;
            newRow["MPType"] = -1;
            newRow["ListPrice"] = 0;
            newRow["Vatable"] = false;
            newRow["UM_Id"] = -1;
            newRow["UMRatio"] = -1;
            newRow["Qty"] = 1;
            newRow["Total"] = 0;
            // The focused row handle is used directly as the table position. A negative handle,
            // such as when no data row is focused, appends the row at the end of iTable instead.
            iTable.Rows.InsertAt(newRow, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }

        private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With nothing selected, the focused row is selected so that the delete acts on the
            // row the user is on.
            if (View.SelectedRowsCount == 0)
            {
                View.SelectRow(View.FocusedRowHandle);
            }

            int[] selected = View.GetSelectedRowsOfDataRow();
            Doc.DeleteItems(View.GetDataRows(selected), true);
            // The document total is recomputed after removal so the header amounts stop counting
            // the deleted items.
            Doc.UpdateDocTotal();
        }

        #endregion docItems

        #region ประกาศใช้เป็นการกำหนดลักษณะของ Grid ตอนอยู่ใน mode แก้ไข หรือ mode แสดงรายการ

        /// <summary>
        /// Switches the grid between edit mode (cell focus, a new-item row at the bottom, white
        /// background) and view mode (row focus, no new-item row, the style controller's read-only
        /// back color). The row and empty-area colors change together so the whole grid matches
        /// other read-only controls.
        /// </summary>
        private void SetEditableOfDocItems(Boolean editable)
        {
            Color color;
            if (editable)
            {
                View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                color = Color.White;
            }
            else
            {
                View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                color = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            View.Appearance.Row.BackColor = color;
            View.Appearance.Empty.BackColor = color;

            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }
        #endregion ประกาศ

        #region ประกาศ setRowCellValue

        /// <summary>
        /// Writes product rows into the grid one per source row. The first goes into the focused
        /// row, and if that is the new-item row with no data row behind it yet, AddNewRow creates
        /// one first. Every later row calls AddNewRow, which moves the focus there, so the overload
        /// below always writes into the focused row. For three source rows, the first fills the
        /// focused row and two more rows are added.
        /// </summary>
        void SetRowCellValue(DataRow[] source)
        {
            this.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < source.Length; i++)
            {
                if (i > 0)
                {
                    View.AddNewRow();
                }
                else if (View.IsNewItemRow(View.FocusedRowHandle))
                {
                    DataRow newRow = (DataRow)View.GetRow(View.FocusedRowHandle);
                    if (newRow == null) View.AddNewRow();
                }

                SetRowCellValue(View.FocusedRowHandle, source[i]);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies one product's codes, ids, type, unit and VAT flag onto the row. Description comes
        /// from the language-prefixed MPName column and ListPrice from the column named by
        /// PxBaseDoc.PriceX. Qty is reset to 1 and Total to 0, WH_Id comes from Doc.GetDefaultWH_Id
        /// for this handle, and the item total is then recalculated from these values.
        /// </summary>
        void SetRowCellValue(int rowHandle, DataRow source)
        {
            int NC = rowHandle;

            PxDoc.ProductAlertMessage(source);

            View.SetRowCellValue(NC, "BCCode", source["BCCode"]);
            View.SetRowCellValue(NC, "MPCode", source["MPCode"]);

            View.SetRowCellValue(NC, "BC_Id", source["BC_Id"]);
            View.SetRowCellValue(NC, "MP_Id", source["MP_Id"]);

            View.SetRowCellValue(NC, "Description", source[PxResource.Prefix + "MPName"]);
            View.SetRowCellValue(NC, "MPType", source["MPType"]);
            View.SetRowCellValue(NC, "ListPrice", source[PxBaseDoc.PriceX]);

            View.SetRowCellValue(NC, "UnitPrice", 0); // จงใจเก็บไว้เฉย ๆ เพราะไม่มีผลกับส่วนอื่น ๆ  

            View.SetRowCellValue(NC, "Vatable", source["Vatable"]);
            View.SetRowCellValue(NC, "UM_Id", source["UM_Id"]);
            View.SetRowCellValue(NC, "UMRatio", source["UMRatio"]);

            View.SetRowCellValue(NC, "Qty", 1);

            View.SetRowCellValue(NC, "Total", 0);

            View.SetRowCellValue(NC, "WH_Id", Doc.GetDefaultWH_Id(NC));

            Doc.UpdateItemTotal(View);
            // UpdateCurrentRow commits the edited row to iTable, so the new values leave the
            // grid's pending edit state.
            View.UpdateCurrentRow();
        }

        #endregion

        #region การปรับเปลี่ยนข้อมูลใน Textbox บน Form

        /// <summary>
        /// The editor's value is pushed into the focused cell before recomputing, so that
        /// UpdateItemTotal reads the value being typed rather than the one still stored in the
        /// cell.
        /// </summary>
        private void rTextEdit_Validating(object sender, CancelEventArgs e)
        {
            Object tempValue = (sender as BaseEdit).EditValue;
            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, tempValue);

            Doc.UpdateItemTotal(View);
            Doc.UpdateDocTotal();
        }

        private void rCheckEdit_Vatable_CheckedChanged(object sender, EventArgs e)
        {
            // Validating right away commits a checkbox change at once instead of waiting for focus
            // to leave the cell.
            View.ValidateEditor();
        }

        /// <summary>
        /// Only runs in edit mode. It looks up the typed number within the branch and document
        /// parameters, excluding this DocId so the document's own number does not count as a
        /// duplicate.
        /// </summary>
        private void te_DocNo_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                String docNo = (sender as TextEdit).Text;

                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docNo, DocId))
                {
                    String text = PxResource.GetStringControls("DocNo") + PxResource.GetStringMessages("IsAlreadyExists");

                    // The combined resource text takes the quoted number, padded with a space on
                    // each side, as its format argument.
                    text = String.Format(text, " " + PxString.AddDoubleQuote(docNo) + " ");
                    MessageBox.Show(text, PxShare.ApplicationName);

                    (sender as TextEdit).EditValue = Doc.DocNo;
                    // The editor is reset to the stored Doc.DocNo and validation is cancelled, so
                    // focus stays on the box with the previous number.
                    e.Cancel = true;
                }
            }
        }

        private void icbe_VatType_EditValueChanged(object sender, EventArgs e)
        {
            // Only a change made by the user in edit mode (IsModified) is written to Doc.VatType;
            // DoValidate then pushes it through the binding.
            if (Doc.IsEdit && icbe_VatType.IsModified)
            { //ตรวจสอบ ModifiedLity
                Doc.VatType = PxConvert.ToInt32(icbe_VatType.EditValue);
                icbe_VatType.DoValidate();
            }

            // Runs on every value change, including loads in view mode, and hides the Vatable
            // column whenever the type is NonVat.
            gridColumn_I_Vatable.Visible = (PxConvert.ToInt32(icbe_VatType.EditValue) != (Int32)PxBaseMas.VatTypes.NonVat);
        }

        private void docAmount_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // The target column is read from the control's EditValue binding, so one handler
                // serves every amount box bound in SetControlsBinding; a sender without that
                // binding cannot be handled.
                String fieldName = (sender as TextEdit).DataBindings["EditValue"].BindingMemberInfo.BindingField;
                hRow.BeginEdit();
                hRow[fieldName] = (sender as TextEdit).EditValue;
                hRow.EndEdit();
                Doc.UpdateDocTotal();
            }
        }

        #endregion การปรับเปลี่ยนข้อมูลใน Textbox บน Form

        #region ประกาศตรวจสอบความถูกต้องของราคาสินค้า

        /// <summary>
        /// In view mode nothing is checked. In edit mode the number must be non-empty and Net must
        /// not be negative, and &amp;&amp; skips the Net check once the number fails.
        /// </summary>
        bool ValidateAll()
        {
            if (!Doc.IsEdit) return true;

            return
                PxBaseDoc.ValidateNonEmptyEdit(te_DocNo) &&
                PxBaseDoc.ValidateNonMinusEdit(te_Net);
        }

        #endregion ประกาศ

        #region DataBinding

        /// <summary>
        /// Binds each header control to the column of the same name in hRow's table, so hRow must
        /// be loaded before this runs.
        /// </summary>
        private void SetControlsBinding()
        {
            DataTable dt = hRow.Table;
            PxDataBinding.Binding(px_DocDate, dt, "DocDate");
            PxDataBinding.Binding(te_DocNo, dt, "DocNo");

            PxDataBinding.Binding(px_SP_Id, dt, "SP_Id");
            PxDataBinding.Binding(be_SP_TaxId, dt, "SP_TaxId");
            PxDataBinding.Binding(px_SP_BranchId, dt, "SP_BranchId");

            PxDataBinding.Binding(te_BillNo, dt, "BillNo");
            PxDataBinding.Binding(px_BillDate, dt, "BillDate");


            PxDataBinding.Binding(be_AP_DocNo, dt, "AP_DocNo");
            PxDataBinding.Binding(te_AP_RmValue, dt, "AP_RmValue");
            PxDataBinding.Binding(icbe_RdebtMethod, dt, "RdebtMethod");

            PxDataBinding.Binding(me_Remark, dt, "Remark");
            PxDataBinding.Binding(te_Reference, dt, "Reference");


            PxDataBinding.Binding(te_Qty, dt, "Qty");
            PxDataBinding.Binding(te_Subtotal, dt, "Subtotal");
            PxDataBinding.Binding(px_DiscountStr, dt, "DiscountStr");
            PxDataBinding.Binding(te_DiscountAmt, dt, "DiscountAmt");
            PxDataBinding.Binding(te_Total, dt, "Total");
            PxDataBinding.Binding(te_Total_Vat, dt, "Total_Vat");
            PxDataBinding.Binding(te_RightAmt, dt, "RightAmt");
            PxDataBinding.Binding(te_DifAmt, dt, "DifAmt");

            PxDataBinding.Binding(icbe_VatType, dt, "VatType");
            PxDataBinding.Binding(te_VatRate, dt, "VatRate");
            PxDataBinding.Binding(te_VatAmt, dt, "VatAmt");
            PxDataBinding.Binding(te_Net, dt, "Net");
        }

        private void LoadDocItems()
        {
            String dTable = Doc.DocParam.DetailTableName;
            String fields = @"
                    I.DocId,
                    I.DocType,
                    I.ItemId,
                    I.ItemNo,
                    I.BC_Id,
                    I.MP_Id,
                    I.Description,
                    I.Remark,
                    I.MPType,
                    I.Vatable,
                    I.UM_Id,
                    I.UMRatio,
                    I.WH_Id,
                    I.ListPrice,
                    I.UnitPrice,
                    I.Qty,
                    I.DiscountStr,
                    I.DiscountAmt,
                    I.Total ";

        // Picks this document's detail rows in ItemNo order and joins product and barcode codes,
        // with the barcode table name given per branch by PxBaseMas.GetBC. HP_DocNo joins the
        // referenced AP_HP document number and item number, e.g. a number R and item 3 give "R -
        // 3".
        String sSql = @"
                SELECT  " + fields + @", MP.MPCode, BC.BCCode,
                        ISNULL(HP.DocNo,'') +' - '+ CAST(HP_I.ItemNo AS VARCHAR(10)) HP_DocNo
                FROM    " + dTable + @" I 
                        LEFT OUTER JOIN  DOC_AP_AP HP   ON HP.DocType = 'AP_HP' AND HP.Id = I.Ref_DocId
                        LEFT OUTER JOIN  DOC_SX_I  HP_I ON HP_I.DocType = 'AP_HP' AND HP_I.DocId = I.Ref_DocId AND HP_I.ItemId = I.Ref_ItemId
                        LEFT OUTER JOIN  MAS_MP MP      ON MP.Id = I.MP_Id
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + DocId + ") AND (I.DocType = 'AP_CP')" + @"
                ORDER BY I.ItemNo 
            ";

            iTable = PxBaseDoc.Data.GetDataTable(sSql, dTable);
            // The composite key DocId, DocType and ItemId gives iTable a primary key over these
            // three columns.
            iTable.PrimaryKey = new DataColumn[] { iTable.Columns["DocId"], iTable.Columns["DocType"], iTable.Columns["ItemId"] };

            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            // ForceInitialize makes the view build its columns now, so code that reads
            // View.Columns right after loading finds them.
            gridItems.ForceInitialize();
        }

        #endregion DataBinding

        #region ซัปพลายเออร์
         
        private void px_SP_Id_EditValueChanged(object sender, EventArgs e)
        {
            Object supplierId = (sender as PxGridLookUpEdit).EditValue;
            // Acts only on a real value that differs from the current supplier, in edit mode;
            // re-selecting the same supplier changes nothing.
            if (supplierId != DBNull.Value &&
                PxConvert.ToInt32(supplierId) != Doc.SP_Id && Doc.IsEdit)
            {
                hRow.BeginEdit();
                Doc.SP_TaxId = PxBaseMas.Supplier.GetTaxId(PxConvert.ToInt32(supplierId));
                // The branch is reset to -1 because a branch of the old supplier does not belong
                // to the new one, and the branch list is re-pointed at the new supplier below.
                Doc.SP_BranchId = -1;
                Doc.SP_Id = PxConvert.ToInt32((sender as PxGridLookUpEdit).EditValue);
                Doc.SetSupplierInfo();
                supplierBranchs.SupplierId = Doc.SP_Id;
                hRow.EndEdit();
                Doc.UpdateDocTotal();

                // A referenced receipt is cleared because receipts are matched by supplier in
                // GetReceiptDataTable.
                RemoveAP_DocNo();
            }
            // The supplier info text is refreshed on every change, in view mode too.
            me_SupplierInfo.Lines = Doc.GetSupplierInfoText();
        }

        private void px_SP_Id_Validating(object sender, CancelEventArgs e)
        {
            // In edit mode an emptied supplier box falls back to the default supplier id instead
            // of staying empty.
            if (Doc.IsEdit && (sender as PxGridLookUpEdit).EditValue == DBNull.Value)
            {
                (sender as PxGridLookUpEdit).EditValue = PxBaseMas.Supplier.DefaultSupplierId;
            }
        }

        #endregion
                
        #region ใบรับสินค้า

        private void be_AP_DocNo_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the referenced receipt only when one is set and its document
            // object reports Created.
            if (Doc.AP_DocId != DBNull.Value)
            {
                PxDocAP_HP doc = new PxDocAP_HP(PxConvert.ToInt64(Doc.AP_DocId));
                if (doc.Created) doc.OpenDoc();
            }
        }

        private void be_AP_DocNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!Doc.IsEdit) return;

            // Button 0 opens the receipt picker and button 1 clears the reference; both are
            // ignored outside edit mode.
            if (e.Button.Index == 0)
            {
                AP_SetValue();
            }
            else if (e.Button.Index == 1)
            {
                RemoveAP_DocNo();
            }
        }

        private DataTable GetReceiptDataTable()
        {
            String hTable = DocParams.GetTableName(DocTypes.AP_HP);
            // Lists receipts of the same branch, supplier, VatType and VatRate as this document,
            // leaving out Unapplied and Voided ones. Val_Bal is Val minus GR_Amount, e.g. 1000
            // less 250 gives 750.
            String sql = @"
            SELECT  H.*, H.Val - H.GR_Amount Val_Bal, SP." + PxResource.Prefix + "SPName SP_Company" + @"
            FROM    "+ hTable +@" H LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
            WHERE   H.DocType = 'AP_HP' AND
                    H.BH_Id = " + Doc.BH_Id + @" AND H.SP_Id = " + Doc.SP_Id + @" AND
                    H.VatType = " + Doc.VatType + @" AND H.VatRate = " + Doc.VatRate + @" AND
                    H.DocStatus <> " + (int)PxBaseDocAP_HP.DocState.Unapplied + @" AND
                    H.DocStatus <> " + (int)PxBaseDocAP_HP.DocState.Voided + @" 
            ";
            DataTable dt = PxBaseDoc.Data.GetDataTable(sql);
            // An empty result returns null so the caller can show a message instead of an empty
            // list.
            return dt.Rows.Count > 0 ? dt : null;
        }

        private void RemoveAP_DocNo()
        {
            if (Doc.AP_DocId != DBNull.Value) Doc.AP_DocId = DBNull.Value;
        }

        /// <summary>
        /// A new picker is built on each call. Thai and EnglishUS get their own caption and
        /// description, and any other language keeps the picker's defaults.
        /// </summary>
        void AP_SetValue()
        {
            fDocList = new frmDocList();
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกใบรับสินค้า";
                fDocList.Description = "เลือกใบรับสินค้าที่อ้างอิงสำหรับการทำใบเพิ่มหนี้ โดยเลือกเอกสารที่ต้องการ จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select an Items Received";
                fDocList.Description = "Select an Items Received that you want to referece in this Debit Note. Select the document from which you want, and then click OK";
            }

            fDocList.Title = fDocList.Caption;
            // Handlers are wired before the query runs; when no receipt matches, the message is
            // shown and the picker is never displayed.
            fDocList.ButtonOK.Click += new EventHandler(AP_SetValue_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick += new ItemClickEventHandler(AP_SetValue_ButtonOpenSelected_ItemClick);


            DataTable dt = GetReceiptDataTable();
            if (dt == null)
            {
                String msg = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    msg = "ไม่มีใบรับสินค้าของผู้จำหน่ายรายนี้ อย่างไรก็ตามหากคุณแน่ใจว่ามีใบรับสินค้าอยู่ ลองตรวจสอบประเภทราคาและอัตราภาษีในใบรับสินค้าว่าตรงกันกับเอกสารที่กำลังทำอยู่นี้หรือไม่";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    msg = "No available an Items Received for this supplier. However if you have created an Items Received, try to verify a [Vat Type] and [Vat Rate] of the documents. It must be same.";
                }
                MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            fDocList.GridControl.DataSource = dt;

            ColumnView gv = fDocList.View;
            // The picker's columns are replaced by a hidden Id, which the OK handler reads, and
            // five visible columns.
            gv.Columns.Clear();

            GridColumn col;
            col = gv.Columns.Add();
            col.FieldName = "Id";
            col.Visible = false;

            col = gv.Columns.Add();
            col.FieldName = "DocNo";
            col.Tag = "%DocNo";
            col.Visible = true;
            col.Width = 120;

            col = gv.Columns.Add();
            col.FieldName = "DocDate";
            col.Tag = "%DocDate";
            col.Visible = true;
            col.Width = 100;

            col = gv.Columns.Add();
            col.FieldName = "SP_Company";
            col.Tag = "%Supplier";
            col.Visible = true;
            col.Width = 180;

            col = gv.Columns.Add();
            col.FieldName = "Val";
            col.Tag = "%ProductValue";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            // Numbers show thousands separators and two decimals, e.g. 1234.5 as "1,234.50 ".
            col.DisplayFormat.FormatString = "#,##0.00 ";
            col.Visible = true;
            col.Width = 120;

            col = gv.Columns.Add();
            col.FieldName = "Val_Bal";
            col.Tag = "%BalanceValue";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00 ";
            col.Visible = true;
            col.Width = 120;

            fDocList.GridControl.ForceInitialize();
            // The dialog is modal; the OK and open handlers act on its grid while it is still
            // open.
            fDocList.ShowDialog();
        }

        void AP_SetValue_ButtonOK_Click(object sender, EventArgs e)
        {
            ColumnView view = fDocList.View;
            int rHandle = view.FocusedRowHandle;
            // Group rows and the empty state have non-data handles, so nothing is taken from them.
            if (!view.IsDataRow(rHandle)) return;

            // The chosen receipt's Val_Bal becomes the remaining value, and its Id becomes the
            // referenced document id.
            Doc.AP_RmValue = PxConvert.ToDecimal(view.GetRowCellValue(rHandle, "Val_Bal"));
            Doc.AP_DocId = PxConvert.ToInt64(view.GetRowCellValue(rHandle, "Id"));
            if (Doc.AP_DocId != DBNull.Value)
                hRow["AP_DocNo"] = PxConvert.ToString(view.GetRowCellValue(rHandle, "DocNo"));
        }

        void AP_SetValue_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
        {
            ColumnView view = fDocList.View;
            int rHandle = view.FocusedRowHandle;
            if (!view.IsDataRow(rHandle)) return;

            // Opens the focused receipt for viewing without choosing it.
            Int64 id = PxConvert.ToInt64(view.GetRowCellValue(rHandle, "Id"));
            PxDocAP_HP doc = new PxDocAP_HP(id);
            if (doc.Created) doc.OpenDoc();
        }
         
        #endregion ใบรับสินค้า

        #region รับใบกำกับภาษีตะ ice

        void sbCreateFromHP_Click(object sender, EventArgs e)
        {
            Show_ReceiveItems();
        }

        DataTable GetReceiveItemsDataTable()
        {
            // Returns the referenced receipt's lines, or null when none remain.
            String dTable = DocParams.GetDetailTableName(DocTypes.AP_HP);
            // Leaves out lines already referenced by this document's rows, by querying the table
            // named by iTable.TableName in the database. Also keeps only lines with Qty_Ret below
            // Qty, e.g. Qty 10 with Qty_Ret 4 stays and Qty_Ret 10 is dropped.
            String sql = @"
                SELECT  I.*, MP.MPCode, BC.BCCode 
                FROM    " + dTable + @" I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocType = 'AP_HP') AND
                        (I.DocId = " + Doc.AP_DocId + @") AND
                        (I.ItemId NOT IN (SELECT Ref_ItemId FROM " + iTable.TableName + @" WHERE Ref_ItemId IS NOT NULL AND DocId = " + Doc.DocId + @" AND DocType = '" + Doc.DocParam.DocType + @"')) AND
                        (I.Qty_Ret < Qty) 
                ORDER BY I.ItemNo ";

            DataTable dt = PxBaseDoc.Data.GetDataTable(sql);
            return dt.Rows.Count > 0 ? dt : null;
        }


        #endregion
    }
}
