/*
 * Manages the item grid and header of an AP document of type AP_HP, and lets the user pick a
 * deposit payment to offset against it. SetControlsBinding ties the header editors to the columns
 * of hRow's table, and LoadDocItems queries the detail rows into iTable, which feeds the grid
 * View. The grid-row fillers, the editor event handlers, the shared Doc object, hRow and
 * supplierBranchs keep header values and totals in step. Most handlers act only while Doc.IsEdit
 * is true. The deposit picker creates fDocList in AE_SetValue, and its OK and Open handlers later
 * read the focused row from that same instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Calendar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes.Operations;
using CustomGrid;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.User;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_HP : XtraForm
    {
        /// <summary>
        /// Switches the item grid between editing and read-only as a group: focus rectangle,
        /// whether a new-item row sits at the bottom, background colour, editing, and focused cell
        /// and row highlights all follow the one flag.
        /// </summary>
        private void SetEditableOfDocItems(bool editable)
        {
            Color recBackColor;
            if (editable) // Editable                
            {
                View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                recBackColor = Color.White;
            }
            else // Read Only
            {
                View.FocusRectStyle = DrawFocusRectStyle.None;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                // The read-only colour comes from the shared style controller, so a locked grid
                // looks like the other read-only controls.
                recBackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            View.Appearance.Row.BackColor = recBackColor;
            // The empty area below the last row gets the same colour, so the grid reads as one
            // surface.
            View.Appearance.Empty.BackColor = recBackColor;
            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }
        /// <summary>
        /// Writes one grid row per source row. For the first source row, a new row is added only
        /// when focus is on an unstarted new-item row; otherwise that row's values go into the
        /// focused row. Every later source row always gets a new row. Example: picking three
        /// products while an existing item is focused overwrites that item and adds two new rows.
        /// </summary>
        private void SetRowCellValue(DataRow[] source)
        {
            Cursor = Cursors.WaitCursor;
            for (int i = 0; i < source.Length; i++)
            {
                if (i > 0)
                {
                    View.AddNewRow();
                }
                else if (View.IsNewItemRow(View.FocusedRowHandle) && View.GetRow(View.FocusedRowHandle) == null)
                {
                    View.AddNewRow();
                }
                // AddNewRow moves focus to the added row, so FocusedRowHandle here always points
                // at the row just added.
                SetRowCellValue(View.FocusedRowHandle, source[i]);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Copies product data from a barcode/product row into grid row rh. The source must carry
        /// every column read here, plus the language-prefixed MPName column and the price column
        /// named by PxBaseDoc.PriceX. The document total is not updated here; callers call
        /// Doc.UpdateDocTotal afterwards.
        /// </summary>
        private void SetRowCellValue(int rowHandle, DataRow source)
        {
            int rh = rowHandle;
            PxDoc.ProductAlertMessage(source);

            View.SetRowCellValue(rh, "BCCode", source["BCCode"]);
            View.SetRowCellValue(rh, "MPCode", source["MPCode"]);
            View.SetRowCellValue(rh, "BC_Id", source["BC_Id"]);
            View.SetRowCellValue(rh, "MP_Id", source["MP_Id"]);
            View.SetRowCellValue(rh, "Description", source[PxResource.Prefix + "MPName"]);
            View.SetRowCellValue(rh, "MPType", source["MPType"]);
            View.SetRowCellValue(rh, "ControlSN", source["ControlSN"]);

            View.SetRowCellValue(rh, "ListPrice", source[PxBaseDoc.PriceX]);
            // The unit price comes from Doc.GetLastPurchasePrice, not from the source row; the
            // source's price only fills ListPrice.
            View.SetRowCellValue(rh, "UnitPrice", Doc.GetLastPurchasePrice());
            View.SetRowCellValue(rh, "Vatable", source["Vatable"]);
            View.SetRowCellValue(rh, "UM_Id", source["UM_Id"]);
            View.SetRowCellValue(rh, "UMRatio", source["UMRatio"]);
            // Quantity starts at 1 and Total at 0; UpdateItemTotal below recomputes Total from the
            // final cell values.
            View.SetRowCellValue(rh, "Qty", 1);
            View.SetRowCellValue(rh, "Total", 0);
            View.SetRowCellValue(rh, "WH_Id", Doc.GetDefaultWH_Id(rh));

            // For a serial-controlled item the ControlSN column is shown, and the quantity set
            // above is reset from 1 to 0.
            if (PxConvert.ToBoolean(source["ControlSN"]))
            {
                View.Columns["ControlSN"].Visible = true;
                View.SetRowCellValue(rh, "Qty", 0);
            }

            // The item total is recomputed only after every cell is written, then UpdateCurrentRow
            // commits the row to iTable.
            Doc.UpdateItemTotal(View);
            View.UpdateCurrentRow();
        }

        /// <summary>
        /// Shared Validating handler for grid text editors. It pushes the editor's value into the
        /// focused cell at once, so UpdateItemTotal and UpdateDocTotal compute with the new value
        /// rather than the old cell value.
        /// </summary>
        private void rTextEdit_Validating(object sender, CancelEventArgs e)
        {
            object v = (sender as BaseEdit).EditValue;
            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, v);
            Doc.UpdateItemTotal(View);
            Doc.UpdateDocTotal();
        }
        private void rCheckEdit_Vatable_CheckedChanged(object sender, EventArgs e)
        {
            // Committing the editor right away makes a Vatable tick count immediately instead of
            // only when focus leaves the cell.
            View.ValidateEditor();
        }

        private void te_DocNo_Validating(object sender, CancelEventArgs e)
        {
            // The duplicate check runs only in edit mode. It is scoped to the branch and document
            // parameters, and excludes this document's own DocId, so keeping the current number
            // passes.
            if (Doc.IsEdit)
            {
                string newDocNo = (sender as TextEdit).Text;

                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, newDocNo, DocId))
                {
                    // The message joins the DocNo label with the IsAlreadyExists format; the
                    // quoted number, padded with a space each side, fills its placeholder.
                    string se = string.Format(
                        PxResource.GetStringControls("DocNo") +
                        PxResource.GetStringMessages("IsAlreadyExists"),
                        " " + PxString.AddDoubleQuote(newDocNo) + " ");

                    MessageBox.Show(se, PxShare.ApplicationName);
                    (sender as TextEdit).EditValue = Doc.DocNo;
                    e.Cancel = true;
                }
            }
        }
        private void px_SP_BranchId_EditValueChanged(object sender, EventArgs e)
        {
            // Reacts only to user edits in edit mode, not to values pushed in by data binding.
            if (Doc.IsEdit && ((TextEdit)sender).IsModified)
            {
                TextEdit te = (TextEdit)sender;
                Doc.SP_BranchId = PxConvert.ToInt32(te.EditValue);
                // When the chosen branch is the special item for the default supplier, its
                // BranchNo is passed through SetBranchNoForDefaultSupplierSetBranchItem and the
                // result is stored as Doc.SP_BranchNo.
                if (Doc.SP_BranchId == PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem)
                {
                    DataRow iRow = supplierBranchs.GetDataRow(Doc.SP_BranchId);
                    string branchNo = PxConvert.ToString(iRow["BranchNo"]);
                    Doc.SP_BranchNo = supplierBranchs.SetBranchNoForDefaultSupplierSetBranchItem(branchNo, true);
                }
                me_SupplierInfo.Lines = Doc.GetSupplierInfoText();
            }
        }
        private void icbe_VatType_EditValueChanged(object sender, EventArgs e)
        {
            // Only a user change in edit mode updates Doc.VatType and revalidates the editor.
            if (Doc.IsEdit && icbe_VatType.IsModified)
            {
                Doc.VatType = PxConvert.ToInt32(icbe_VatType.EditValue);
                icbe_VatType.DoValidate();
            }
            // Vatable column visibility is set on every value change, including binding loads; it
            // is hidden when VatType is 2.
            gridColumn_I_Vatable.Visible = (PxConvert.ToInt32(icbe_VatType.EditValue) != 2);
        }
        /// <summary>
        /// Shared Validating handler for header amount editors. It reads the column name from the
        /// editor's EditValue binding and writes the value into hRow inside BeginEdit/EndEdit, so
        /// UpdateDocTotal sees it. The editor must have been bound by SetControlsBinding.
        /// </summary>
        private void docAmount_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string fieldName = ((TextEdit)sender).DataBindings["EditValue"].BindingMemberInfo.BindingField;
                hRow.BeginEdit();
                hRow[fieldName] = ((TextEdit)sender).EditValue;
                hRow.EndEdit();
                Doc.UpdateDocTotal();
            }
        }
        private bool ValidateAll()
        {
            // Outside edit mode nothing is checked. In edit mode, && stops at the first failure,
            // so Net is checked only when DocNo is not empty.
            if (!Doc.IsEdit) return true;

            return
                PxBaseDoc.ValidateNonEmptyEdit(te_DocNo) &&
                PxBaseDoc.ValidateNonMinusEdit(te_Net);
        }
        /// <summary>
        /// Binds each header editor to a column of hRow's table. hRow must already be set and its
        /// table must contain every named column; docAmount_Validating depends on these bindings to
        /// find its field.
        /// </summary>
        private void SetControlsBinding()
        {
            DataTable iTable = hRow.Table;
            PxDataBinding.Binding(px_DocDate, iTable, "DocDate");
            PxDataBinding.Binding(te_DocNo, iTable, "DocNo");
            PxDataBinding.Binding(px_SP_Id, iTable, "SP_Id");
            PxDataBinding.Binding(be_SP_TaxId, iTable, "SP_TaxId");
            PxDataBinding.Binding(px_SP_BranchId, iTable, "SP_BranchId");
            PxDataBinding.Binding(te_BillNo, iTable, "BillNo");
            PxDataBinding.Binding(px_BillDate, iTable, "BillDate");
            PxDataBinding.Binding(px_PaymentTerm, iTable, "PaymentTerm");
            PxDataBinding.Binding(te_CreditTerm, iTable, "CreditTerm");
            PxDataBinding.Binding(px_DueDate, iTable, "DueDate");
            PxDataBinding.Binding(me_Remark, iTable, "Remark");
            PxDataBinding.Binding(te_Reference, iTable, "Reference");
            PxDataBinding.Binding(te_Qty, iTable, "Qty");
            PxDataBinding.Binding(te_Subtotal, iTable, "Subtotal");
            PxDataBinding.Binding(px_DiscountStr, iTable, "DiscountStr");
            PxDataBinding.Binding(te_DiscountAmt, iTable, "DiscountAmt");
            PxDataBinding.Binding(te_AfterDisc, iTable, "AfterDisc");
            PxDataBinding.Binding(te_Val_AfterDisc, iTable, "Val_AfterDisc");
            PxDataBinding.Binding(be_AE_DocNo, iTable, "AE_DocNo");
            PxDataBinding.Binding(te_AE_Amount, iTable, "AE_Amount");
            PxDataBinding.Binding(te_Val, iTable, "Val");
            PxDataBinding.Binding(icbe_VatType, iTable, "VatType");
            PxDataBinding.Binding(te_VatRate, iTable, "VatRate");
            PxDataBinding.Binding(te_VatAmt, iTable, "VatAmt");
            PxDataBinding.Binding(te_Net, iTable, "Net");
        }

        /// <summary>
        /// Loads the items of this DocId with DocType AP_HP from the detail table named by
        /// DocParam, ordered by ItemNo. Product code, barcode code from the branch's barcode table,
        /// and the referenced PO line are added. LEFT OUTER JOINs keep items that have no PO,
        /// product or barcode match.
        /// </summary>
        private void LoadDocItems()
        {
            string I = Doc.DocParam.DetailTableName;
            string I_Fields = @"
                    I.DocId,
                    I.DocType,
                    I.ItemId,
                    I.ItemNo,
                    I.BC_Id,
                    I.MP_Id,
                    I.Description,
                    I.Remark,
                    I.MPType,
                    I.ControlSN,
                    I.Vatable,
                    I.UM_Id,
                    I.UMRatio,
                    I.WH_Id,
                    I.ListPrice,
                    I.UnitPrice,
                    I.Qty,
                    I.Qty_Ret,
                    I.DiscountStr,
                    I.DiscountAmt,
                    I.Total ";
            // PO_DocNo joins the PO number and the PO item number, e.g. PO number PO001 and item 3
            // give "PO001 - 3".
            var sql = @"
                SELECT  " + I_Fields + @", MP.MPCode, BC.BCCode, 
                        --(SELECT COUNT(*) FROM SN_DOC_I SN WHERE SN.DocId = I.DocId AND SN.DocType = '" + DocTypes.AP_HP + @"' AND SN.ItemId = I.ItemId) Qty_SN,
                        ISNULL(PO.DocNo,'') +' - '+ CAST(PO_I.ItemNo AS VARCHAR(10)) PO_DocNo
                FROM    " + I + @" I 
                        LEFT OUTER JOIN  DOC_AP_PO   PO   ON PO.Id = I.Ref_DocId
                        LEFT OUTER JOIN  DOC_AP_PO_I PO_I ON PO_I.DocId = I.Ref_DocId AND PO_I.ItemId = I.Ref_ItemId
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + DocId + @") AND (I.DocType = '" + DocTypes.AP_HP + @"')
                ORDER BY I.ItemNo 
            ";
            // The detail table name is passed along with the query to name the returned table.
            iTable = PxBaseDoc.Data.GetDataTable(sql, I);
            // Qty_Ret is locked against grid edits, and new rows start it at 0.
            iTable.Columns["Qty_Ret"].ReadOnly = true;
            iTable.Columns["Qty_Ret"].DefaultValue = 0;

            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            // ForceInitialize ensures the grid columns exist before the ControlSN column is
            // referenced below.
            gridItems.ForceInitialize();

            // The serial-number column is shown only when HasControlSNItems finds a
            // serial-controlled item in the loaded rows.
            View.Columns["ControlSN"].Visible = PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable);
        }

        private void px_SP_Id_EditValueChanged(object sender, EventArgs e)
        {
            object newSP_Id = (sender as PxGridLookUpEdit).EditValue;
            // Acts only on a non-null supplier that differs from Doc.SP_Id, in edit mode. The tax
            // id, branch reset to -1, new SP_Id and supplier info are all written inside one hRow
            // edit. The branch source is repointed to the new supplier.
            if (newSP_Id != DBNull.Value && PxConvert.ToInt32(newSP_Id) != Doc.SP_Id && Doc.IsEdit)
            {
                hRow.BeginEdit();
                Doc.SP_TaxId = PxBaseMas.Supplier.GetTaxId(PxConvert.ToInt32(newSP_Id));
                Doc.SP_BranchId = -1;
                Doc.SP_Id = PxConvert.ToInt32((sender as PxGridLookUpEdit).EditValue);
                Doc.SetSupplierInfo();
                supplierBranchs.SupplierId = Doc.SP_Id;
                hRow.EndEdit();
                Doc.UpdateDocTotal();
                // A linked deposit is cleared because deposits are selected per supplier in
                // GetDepositDataTable; the deposit alert runs only for suppliers other than the
                // default.
                AE_RemoveAE();
                if (Doc.SP_Id != PxBaseMas.Supplier.DefaultSupplierId)
                {
                    AlertOnDepositExists();
                }
            }
            // Supplier info text is refreshed on every change, including binding loads.
            me_SupplierInfo.Lines = Doc.GetSupplierInfoText();
        }
        private void px_SP_Id_Validating(object sender, CancelEventArgs e)
        {
            // An emptied supplier is replaced by the default supplier in edit mode; that
            // assignment raises EditValueChanged, which then applies the change.
            if (Doc.IsEdit && (sender as PxGridLookUpEdit).EditValue == DBNull.Value)
            {
                (sender as PxGridLookUpEdit).EditValue = PxBaseMas.Supplier.DefaultSupplierId;
            }
        }
        private void te_CreditTerm_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit && te_CreditTerm.IsModified)
            {
                // Blank text becomes DBNull before conversion.
                if (te_CreditTerm.Text.Trim() == string.Empty)
                {
                    te_CreditTerm.EditValue = DBNull.Value;
                }
                hRow.BeginEdit();
                // Due date is DocDate plus the credit term in days, e.g. a term of 30 gives
                // DocDate plus 30 days; DueDate and CreditTerm are written together in one edit.
                hRow["DueDate"] = Doc.DocDate.AddDays(PxConvert.ToInt32(te_CreditTerm.EditValue));
                hRow["CreditTerm"] = te_CreditTerm.EditValue;
                hRow.EndEdit();
            }
        }
        private void be_AE_DocNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // Button 0 opens the deposit picker and button 1 clears the deposit link; both are
                // ignored outside edit mode.
                if (e.Button.Index == 0)
                {
                    AE_SetValue();
                }
                else if (e.Button.Index == 1)
                {
                    AE_RemoveAE();
                }
            }
        }
        private void te_AE_Amount_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // Blank text becomes DBNull, and Doc.AE_Amount receives the decimal converted from
                // that value.
                if ((sender as TextEdit).Text.Trim() == string.Empty)
                {
                    (sender as TextEdit).EditValue = DBNull.Value;
                }
                decimal AE_Amount = PxConvert.ToDecimal((sender as TextEdit).EditValue);
                Doc.AE_Amount = AE_Amount;
            }
        }

        /// <summary>
        /// Lists deposit documents with the same branch, supplier, VAT type and VAT rate, DocStatus
        /// not 0 or -1, and a positive balance. Val_Bal = Val - Val_Cut - GR_Amount: for example
        /// 1000 - 300 - 200 = 500 is listed, while 1000 - 1000 - 0 = 0 is excluded. Returns null
        /// rather than an empty table, so callers test for null.
        /// </summary>
        private DataTable GetDepositDataTable()
        {
            string sql = @"
            SELECT  H.*, H.Val - H.Val_Cut - GR_Amount Val_Bal, SP." + PxResource.Prefix + @"SPName SP_Company
            FROM    DOC_AP_AE H LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
            WHERE   H.BH_Id = " + Doc.BH_Id + @" AND H.SP_Id = " + Doc.SP_Id + @" AND
                    H.VatType = " + Doc.VatType + @" AND H.VatRate = " + Doc.VatRate + @" AND
                    H.DocStatus <> 0 AND
                    H.DocStatus <> -1 AND
                    ((H.Val - H.Val_Cut - GR_Amount) > 0)
            ";
            DataTable resultTable = PxBaseDoc.Data.GetDataTable(sql);
            if (resultTable.Rows.Count > 0)
            {
                return resultTable;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Clears only the deposit id; AE_DocNo and AE_Amount are not touched here.
        /// </summary>
        private void AE_RemoveAE()
        {
            if (Doc.AE_DocId != DBNull.Value)
            {
                Doc.AE_DocId = DBNull.Value;
            }
        }
        private void AE_SetValue()
        {
            // A new picker is created on every call, and its caption and description are set per
            // language. Handlers are attached before the empty check, so fDocList is replaced even
            // when no dialog is shown.
            fDocList = new frmDocList();
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกใบจ่ายเงินมัดจำ";
                fDocList.Description = "คุณสามารถหักยอดชำระจากเงินมัดจำที่จ่ายไว้ล่วงหน้า โดยเลือกเอกสารที่ต้องการ จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select a Deposit Payments";
                fDocList.Description = "You can subtract your payment amount from your available Deposit Payments. Select the document from which you want to substract the payment amount, and then click OK";
            }
            // The window title copies the caption; for a language other than the two handled, the
            // caption is not set here.
            fDocList.Title = fDocList.Caption;
            fDocList.ButtonOK.Click += AE_SetValue_ButtonOK_Click;
            fDocList.ButtonOpenSelected.ItemClick += AE_SetValue_ButtonOpenSelected_ItemClick;

            DataTable iTable = GetDepositDataTable();
            // With no matching deposits, an information message is shown and the dialog never
            // opens.
            if (iTable == null)
            {
                string message = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    message = "ไม่มีรายการเงินมัดจำคงเหลือสำหรับผู้จำหน่ายรายนี้ อย่างไรก็ตามหากคุณได้ทำใบมัดจำไว้แล้ว ลองตรวจสอบประเภทราคาและอัตราภาษีในใบมัดจำว่าตรงกันกับเอกสารที่กำลังทำอยู่นี้หรือไม่";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    message = "No available Deposit Payment balance for this supplier. However if you are created a Deposit Payment, try to verify a [Vat Type] and [Vat Rate] of the documents. It must be same.";
                }
                MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            fDocList.GridControl.DataSource = iTable;
            ColumnView bView = fDocList.View;
            // Existing columns are cleared so only the hidden Id and the five visible columns
            // defined below appear.
            bView.Columns.Clear();

            GridColumn gColumn;

            gColumn = bView.Columns.Add();
            gColumn.FieldName = "Id";
            gColumn.Visible = false;

            gColumn = bView.Columns.Add();
            gColumn.FieldName = "DocNo";
            gColumn.Tag = "%DocNo";
            gColumn.Visible = true;
            gColumn.Width = 120;

            gColumn = bView.Columns.Add();
            gColumn.FieldName = "DocDate";
            gColumn.Tag = "%DocDate";
            gColumn.Visible = true;
            gColumn.Width = 100;

            gColumn = bView.Columns.Add();
            gColumn.FieldName = "SP_Company";
            gColumn.Tag = "%Supplier";
            gColumn.Visible = true;
            gColumn.Width = 180;

            gColumn = bView.Columns.Add();
            gColumn.FieldName = "Val";
            gColumn.Tag = "%AE_Value";
            gColumn.DisplayFormat.FormatType = FormatType.Numeric;
            // Two decimals with thousands separators and a trailing space, e.g. 12345.6 shows as
            // "12,345.60 ".
            gColumn.DisplayFormat.FormatString = "#,##0.00 ";
            gColumn.Visible = true;
            gColumn.Width = 120;

            gColumn = bView.Columns.Add();
            gColumn.FieldName = "Val_Bal";
            gColumn.Tag = "%BalanceValue";
            gColumn.DisplayFormat.FormatType = FormatType.Numeric;
            gColumn.DisplayFormat.FormatString = "#,##0.00 ";
            gColumn.Visible = true;
            gColumn.Width = 120;

            fDocList.GridControl.ForceInitialize();
            // The dialog is modal; selection is applied by AE_SetValue_ButtonOK_Click while it is
            // open.
            fDocList.ShowDialog();
        }
        private void AE_SetValue_ButtonOK_Click(object sender, EventArgs e)
        {
            ColumnView gView = fDocList.View;

            int rh = gView.FocusedRowHandle;
            // A group or new-item row is ignored; only a data row supplies a deposit.
            if (!gView.IsDataRow(rh)) return;
            // The deposit id is stored on Doc, and its DocNo is copied into hRow["AE_DocNo"] so
            // the bound editor shows it.
            Doc.AE_DocId = PxConvert.ToInt64(gView.GetRowCellValue(rh, "Id"));
            if (Doc.AE_DocId != DBNull.Value)
            {
                hRow["AE_DocNo"] = PxConvert.ToString(gView.GetRowCellValue(rh, "DocNo"));
            }
        }
        private void AE_SetValue_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
        {
            ColumnView gView = fDocList.View;

            int rh = gView.FocusedRowHandle;
            // A group or new-item row is ignored.
            if (!gView.IsDataRow(rh)) return;

            // Opening the selected deposit does not change this document's deposit link.
            long Id = PxConvert.ToInt64(gView.GetRowCellValue(rh, "Id"));
            // The selected deposit is opened, and only if that object reports Created.
            PxDocAP_AE doc = new PxDocAP_AE(Id);
            if (doc.Created)
            {
                doc.OpenDoc();
            }
        }

        /// <summary>
        /// Opens the product picker limited to present items that are not service, set or treatment
        /// items and are buying items. Picked rows fill the grid through SetRowCellValue, then the
        /// document total is recomputed; an empty pick changes nothing.
        /// </summary>
        private void BCCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            bool bOnlyPresent = true;
            string iCriteria = PxSQL.CreateAndCriteria(new string[] {
                PxBaseMas.Product.Barcode.FilterString.NonServiceItems, 
                PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                PxBaseMas.Product.Barcode.FilterString.BuyingItems
            });
            DataRow[] barcodeRows = PxBaseMas.Product.Barcode.GetItems(bOnlyPresent, iCriteria);
            if (barcodeRows == null || barcodeRows.Length == 0) return;
            SetRowCellValue(barcodeRows);
            Doc.UpdateDocTotal();
        }
        private void MPCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit te = (TextEdit)sender;
            string query = te.Text.Trim();
            // Single quotes are doubled so the typed text stays inside the quoted SQL literals,
            // e.g. O'Neil becomes O''Neil.
            string safeQuery = query.Replace("'", "''");

            bool bOnlyPresent = true;
            string criteria = PxSQL.CreateAndCriteria(new string[] {
                PxBaseMas.Product.Barcode.FilterString.NonServiceItems, 
                PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                PxBaseMas.Product.Barcode.FilterString.BuyingItems
            });
            // Passes the same product filters plus an exact MPCode match and a LIKE pattern over
            // code and both name columns.
            DataRow[] barcodeRows = PxBaseMas.Product.Barcode.GetItems(
                bOnlyPresent,
                criteria,
                "MPCode = '" + safeQuery + @"'",
                "(MPCode Like '%" + safeQuery + @"%' OR " +
                "TMPName Like '%" + safeQuery + @"%' OR " +
                "EMPName Like '%" + safeQuery + @"%')"
            );

            // When nothing matches, validation is cancelled so focus stays in the code cell.
            if (barcodeRows == null || barcodeRows.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            SetRowCellValue(barcodeRows);
            Doc.UpdateDocTotal();
            // After the row is filled, focus moves to the warehouse column.
            View.FocusedColumn = View.Columns["WH_Id"];
        }
    }
}
