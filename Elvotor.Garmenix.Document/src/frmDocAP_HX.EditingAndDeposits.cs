/*
 * Lets the user edit a supplier document: it fills item grid rows from product lookups, writes
 * header edits into the shared header row hRow, keeps line and document totals current, and links
 * a deposit payment whose balance offsets the document. Item entry goes from the code, barcode or
 * lookup editors through Barcode.GetItems into SetRowCellValue, which fills grid rows and
 * recomputes each line total; the caller then recomputes the document total. Header handlers act
 * only while Doc.IsEdit is true, and write into hRow between BeginEdit and EndEdit. The deposit
 * picker keeps its dialog in the fDocList field, and the dialog's OK and open handlers read that
 * dialog's focused row, so AE_SetValue must run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using Elvotor.Util;
using Elvotor.Forms;

using Elvotor.Data;
using Elvotor.User;
using Elvotor.Resource;

using Elvotor.Base.Master;
using Elvotor.Base.Document;

using Elvotor.Controls;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Helpers;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_HX : DevExpress.XtraEditors.XtraForm
    {
        #region <<  Item Row Handling  >>
        /// <summary>
        /// Writes one grid row per picked product. The first product goes into the focused row, and
        /// each later one into a row added with AddNewRow. A row is added for the first product
        /// only when focus is on the empty new-item row that has no data object yet. For example,
        /// picking three products while on that empty row adds three rows. Picking them while on an
        /// existing line overwrites that line and adds two more.
        /// </summary>
        private void SetRowCellValue(DataRow[] source)
        {
            this.Cursor = Cursors.WaitCursor;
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
                SetRowCellValue(View.FocusedRowHandle, source[i]);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies product data into one grid row and starts it at quantity 1 with a zero total. The
        /// list price comes from the source column named by PxBaseDoc.PriceX, and the unit price
        /// from Doc.GetLastPurchasePrice. The document total is not updated here, so each caller
        /// calls Doc.UpdateDocTotal afterwards.
        /// </summary>
        private void SetRowCellValue(int rowHandle, DataRow source)
        {
            int rh = rowHandle;

            // Shows any product alert before the row is filled.
            PxDoc.ProductAlertMessage(source);

            View.SetRowCellValue(rh, "BCCode", source["BCCode"]);
            View.SetRowCellValue(rh, "MPCode", source["MPCode"]);
            View.SetRowCellValue(rh, "BC_Id", source["BC_Id"]);
            View.SetRowCellValue(rh, "MP_Id", source["MP_Id"]);
            // Description is read from the product name column that carries the current language
            // prefix.
            View.SetRowCellValue(rh, "Description", source[PxResource.Prefix + "MPName"]);
            View.SetRowCellValue(rh, "MPType", source["MPType"]);
            View.SetRowCellValue(rh, "ControlSN", source["ControlSN"]);
            View.SetRowCellValue(rh, "ListPrice", source[PxBaseDoc.PriceX]);
            View.SetRowCellValue(rh, "UnitPrice", Doc.GetLastPurchasePrice());
            View.SetRowCellValue(rh, "Vatable", source["Vatable"]);
            View.SetRowCellValue(rh, "UM_Id", source["UM_Id"]);
            View.SetRowCellValue(rh, "UMRatio", source["UMRatio"]);
            View.SetRowCellValue(rh, "Qty", 1);
            View.SetRowCellValue(rh, "Total", 0);
            View.SetRowCellValue(rh, "WH_Id", Doc.GetDefaultWH_Id(rh));

            // Serial-numbered items start at quantity 0 instead of 1, and the ControlSN column is
            // shown. Nothing here hides the column again.
            if (PxConvert.ToBoolean(source["ControlSN"]))
            {
                View.Columns["ControlSN"].Visible = true;

                View.SetRowCellValue(rh, "Qty", 0);
            }

            // Runs after every cell is set, so the line total uses the final Qty and UnitPrice.
            // UpdateCurrentRow then posts the row to the data source.
            Doc.UpdateItemTotal(View);
            View.UpdateCurrentRow();
        }

        /// <summary>
        /// Pushes the editor's value into the grid cell before the editor closes, so
        /// UpdateItemTotal and UpdateDocTotal already see the new value.
        /// </summary>
        private void rTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object newValue = (sender as DevExpress.XtraEditors.BaseEdit).EditValue;
            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, newValue);
            Doc.UpdateItemTotal(View);
            Doc.UpdateDocTotal();
        }
        /// <summary>
        /// Validates the active grid editor as soon as the box is toggled, so the change is
        /// committed without leaving the cell.
        /// </summary>
        private void rCheckEdit_Vatable_CheckedChanged(object sender, EventArgs e)
        {
            View.ValidateEditor();
        }
        #endregion

        #region <<  Validating  >>
        /// <summary>
        /// Rejects a document number already used in the same branch and document type, passing
        /// DocId so this document does not match itself. On a duplicate it shows a message,
        /// restores Doc.DocNo and cancels, so focus stays in the editor.
        /// </summary>
        private void te_DocNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                Control editor = (sender as DevExpress.XtraEditors.TextEdit);

                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, editor.Text, DocId))
                {
                    // The two resource strings are joined and used as a format string. The quoted
                    // number, padded with spaces, fills its placeholder.
                    string s = string.Format(PxResource.GetStringControls("DocNo") +
                       PxResource.GetStringMessages("IsAlreadyExists"), " " + PxString.AddDoubleQuote(editor.Text) + " ");
                    MessageBox.Show(s, PxShare.ApplicationName);
                    (sender as DevExpress.XtraEditors.TextEdit).EditValue = Doc.DocNo;;
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Copies the VAT type into Doc only when the user changed it in edit mode, not when
        /// binding loads it. The Vatable item column is updated on every change, and is hidden when
        /// the value is 2.
        /// </summary>
        private void icbe_VatType_EditValueChanged(object sender, EventArgs e)
        {
            if (Doc.IsEdit && icbe_VatType.IsModified)
            {
                Doc.VatType = PxConvert.ToInt32(icbe_VatType.EditValue);
                icbe_VatType.DoValidate();
            }
            gridColumn_I_Vatable.Visible = (PxConvert.ToInt32(icbe_VatType.EditValue) != 2);
        }
        /// <summary>
        /// Shared by amount editors. It finds the hRow column from the editor's EditValue data
        /// binding set up in SetControlsBinding, so any sender must be a TextEdit bound that way.
        /// For example, te_DiscountAmt writes hRow["DiscountAmt"], and then the document total is
        /// recomputed.
        /// </summary>
        private void docAmount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string fld = (sender as TextEdit).DataBindings["EditValue"].BindingMemberInfo.BindingField;
                hRow.BeginEdit();
                hRow[fld] = (sender as TextEdit).EditValue;
                hRow.EndEdit();
                Doc.UpdateDocTotal();
            }
        }
        /// <summary>
        /// Always passes outside edit mode. Otherwise the document number must be non-empty and Net
        /// must not be negative. The &amp;&amp; stops early, so Net is not checked when DocNo
        /// fails.
        /// </summary>
        private bool ValidateAll()
        {
            if (!Doc.IsEdit)
            {
                return true;
            }
            else
            {
                return PxBaseDoc.ValidateNonEmptyEdit(te_DocNo)
                    && PxBaseDoc.ValidateNonMinusEdit(te_Net);
            }
        }
        #endregion

        #region <<  Internal Subroutines  >>
        /// <summary>
        /// Binds each header editor to a column of hRow's table, so hRow must be assigned before
        /// this runs.
        /// </summary>
        private void SetControlsBinding()
        {
            DataTable dt = hRow.Table;

            PxDataBinding.Binding(px_DocDate, dt, "DocDate");
            PxDataBinding.Binding(te_DocNo, dt, "DocNo");

            PxDataBinding.Binding(px_SP_Id  , dt, "SP_Id");
            PxDataBinding.Binding(be_SP_TaxId, dt, "SP_TaxId");
            PxDataBinding.Binding(px_SP_BranchId, dt, "SP_BranchId");

            PxDataBinding.Binding(te_BillNo, dt, "BillNo");
            PxDataBinding.Binding(px_BillDate, dt, "BillDate");

            PxDataBinding.Binding(px_PaymentTerm, dt, "PaymentTerm");
            PxDataBinding.Binding(te_CreditTerm, dt, "CreditTerm");
            PxDataBinding.Binding(px_DueDate, dt, "DueDate");

            PxDataBinding.Binding(me_Remark, dt, "Remark");
            PxDataBinding.Binding(te_Reference, dt, "Reference");

            /// Amounts
            PxDataBinding.Binding(te_Qty, dt, "Qty");
            // These amount editors are the ones docAmount_Validating can resolve through their
            // EditValue binding.
            PxDataBinding.Binding(te_Subtotal, dt, "Subtotal");
            PxDataBinding.Binding(px_DiscountStr, dt, "DiscountStr");
            PxDataBinding.Binding(te_DiscountAmt, dt, "DiscountAmt");
            PxDataBinding.Binding(te_AfterDisc, dt, "AfterDisc");
            PxDataBinding.Binding(te_Val_AfterDisc, dt, "Val_AfterDisc");
            PxDataBinding.Binding(be_AE_DocNo, dt, "AE_DocNo");
            PxDataBinding.Binding(te_AE_Amount, dt, "AE_Amount");
            PxDataBinding.Binding(te_Val, dt, "Val");

            PxDataBinding.Binding(icbe_VatType, dt, "VatType");
            PxDataBinding.Binding(te_VatRate, dt, "VatRate");
            
            PxDataBinding.Binding(te_VatAmt, dt, "VatAmt");
            PxDataBinding.Binding(te_Net, dt, "Net");
        }

        /// <summary>
        /// Loads this document's items, filtered by DocId and document type AP_HX, from the detail
        /// table named in DocParam and ordered by ItemNo. The joins add the product code, the
        /// barcode from the branch's barcode table, and a PO_DocNo label. For example, order number
        /// X with item 3 gives "X - 3".
        /// </summary>
        private void LoadDocItems()
        {
            string table = Doc.DocParam.DetailTableName;
            string iFields = @"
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
            string sql = @"
                SELECT  " + iFields + @", MP.MPCode, BC.BCCode, 
                        --(SELECT COUNT(*) FROM SN_DOC_I SN WHERE SN.DocId = I.DocId AND SN.DocType = '" + DocTypes.AP_HX + @"' AND SN.ItemId = I.ItemId) Qty_SN,
                        ISNULL(PO.DocNo,'') +' - '+ CAST(PO_I.ItemNo AS VARCHAR(10)) PO_DocNo
                FROM    " + table + @" I 
                        LEFT OUTER JOIN  DOC_AP_PO   PO   ON PO.Id = I.Ref_DocId
                        LEFT OUTER JOIN  DOC_AP_PO_I PO_I ON PO_I.DocId = I.Ref_DocId AND PO_I.ItemId = I.Ref_ItemId
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + DocId + @") AND (I.DocType = '" + DocTypes.AP_HX + @"')
                ORDER BY I.ItemNo 
            ";
            // Qty_Ret is made read-only with a default of 0, so new rows start at 0 and grid edits
            // cannot change it.
            iTable = PxBaseDoc.Data.GetDataTable(sql, table);
            iTable.Columns["Qty_Ret"].ReadOnly = true;
            iTable.Columns["Qty_Ret"].DefaultValue = 0;
            // ForceInitialize makes the grid create its view columns, which the next line needs.
            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            gridItems.ForceInitialize();

            // The ControlSN column is shown only when HasControlSNItems reports serial-controlled
            // items in the loaded table.
            View.Columns["ControlSN"].Visible = PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable);
        }


        #endregion


        /// <summary>
        /// Acts only in edit mode, for a non-null supplier that differs from Doc.SP_Id. Inside one
        /// edit of hRow it loads the supplier's tax id, resets the branch to -1, sets SP_Id and
        /// supplier info, and points the branch control at the new supplier. The supplier info text
        /// is refreshed on every call.
        /// </summary>
        private void px_SP_Id_EditValueChanged(object sender, EventArgs e)
        {
            object val = (sender as PxGridLookUpEdit).EditValue;
            if ((val != DBNull.Value) && (PxConvert.ToInt32(val) != Doc.SP_Id) && Doc.IsEdit)
            {
                hRow.BeginEdit();
                Doc.SP_TaxId = PxBaseMas.Supplier.GetTaxId(PxConvert.ToInt32(val));
                Doc.SP_BranchId = -1;
                Doc.SP_Id = PxConvert.ToInt32((sender as PxGridLookUpEdit).EditValue);
                Doc.SetSupplierInfo();
                supplierBranchs.SupplierId = Doc.SP_Id;
                hRow.EndEdit();
                Doc.UpdateDocTotal();

                // The deposit list is filtered by supplier, so a deposit linked for the previous
                // supplier is dropped. The deposit alert is skipped for the default supplier.
                AE_RemoveAE();
                if (Doc.SP_Id != PxBaseMas.Supplier.DefaultSupplierId)
                {
                    AlertOnDepositExists();
                }
            }
            me_SupplierInfo.Lines = Doc.GetSupplierInfoText();
        }

        /// <summary>
        /// An empty supplier falls back to the default supplier id. That change raises
        /// px_SP_Id_EditValueChanged.
        /// </summary>
        private void px_SP_Id_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit && ((sender as PxGridLookUpEdit).EditValue == DBNull.Value))
            {
                (sender as PxGridLookUpEdit).EditValue = PxBaseMas.Supplier.DefaultSupplierId;
            }
        }

        /// <summary>
        /// A blank credit term becomes DBNull. DueDate is set to DocDate plus the term in days, so
        /// a term of 30 gives a due date 30 days after the document date. It is written before
        /// CreditTerm within the same row edit.
        /// </summary>
        private void te_CreditTerm_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit && te_CreditTerm.IsModified)
            {
                if (te_CreditTerm.Text.Trim() == String.Empty)
                {
                    te_CreditTerm.EditValue = DBNull.Value;
                }

                hRow.BeginEdit();
                hRow["DueDate"] = Doc.DocDate.AddDays(PxConvert.ToInt32(te_CreditTerm.EditValue));
                hRow["CreditTerm"] = te_CreditTerm.EditValue;
                hRow.EndEdit();
            }
        }

        /// <summary>
        /// Button 0 opens the deposit picker and button 1 removes the linked deposit. Both act only
        /// in edit mode.
        /// </summary>
        private void be_AE_DocNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Doc.IsEdit)
            {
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

        /// <summary>
        /// A blank deposit amount becomes DBNull before it is converted to a decimal and stored in
        /// Doc.AE_Amount.
        /// </summary>
        private void te_AE_Amount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                if ((sender as TextEdit).Text.Trim() == String.Empty)
                {
                    (sender as TextEdit).EditValue = DBNull.Value;
                }

                decimal val = PxConvert.ToDecimal((sender as TextEdit).EditValue);

                Doc.AE_Amount = val;
            }
        }

        #region << Deposit Payment List >>

        /// <summary>
        /// Lists deposits with a positive balance for the same branch, supplier, VAT type and VAT
        /// rate. Val_Bal = Val - Val_Cut - GR_Amount. For example, 1000 - 600 - 300 = 100 is
        /// listed, while 1000 - 600 - 400 = 0 is not.
        /// </summary>
        private DataTable GetDepositDataTable()
        {
            // Matches deposits on branch, supplier, VAT type and VAT rate. It skips status 0 and
            // -1, and keeps only rows with a positive balance.
            string sql = @"
            SELECT  H.*, H.Val - H.Val_Cut  - GR_Amount Val_Bal, SP." + PxResource.Prefix + @"SPName SP_Company
            FROM    DOC_AP_AE H LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
            WHERE   H.BH_Id = " + Doc.BH_Id + @" AND H.SP_Id = " + Doc.SP_Id + @" AND
                    H.VatType = " + Doc.VatType + @" AND H.VatRate = " + Doc.VatRate + @" AND
                    H.DocStatus <> " + 0 + @" AND
                    H.DocStatus <> " + -1 + @" AND
                    ((H.Val - H.Val_Cut - GR_Amount) > 0)
            ";
            DataTable dt = PxBaseDoc.Data.GetDataTable(sql);

            // Returns null instead of an empty table, and AE_SetValue tests for null to show its
            // message.
            if (dt.Rows.Count > 0) { return dt; }
            else { return null; }
        }

        /// <summary>
        /// Clears the deposit link only when one is set.
        /// </summary>
        private void AE_RemoveAE()
        {
            if (Doc.AE_DocId != DBNull.Value)
            {
                Doc.AE_DocId = DBNull.Value;
            }
        }

        /// <summary>
        /// Creates a new picker dialog on each call. Caption and description are set for Thai and
        /// US English only, so other languages keep the dialog defaults.
        /// </summary>
        private void AE_SetValue()
        {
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
            fDocList.Title = fDocList.Caption;

            // Handlers are attached before the data is checked. If there is no deposit, the dialog
            // is never shown.
            fDocList.ButtonOK.Click += new EventHandler(AE_SetValue_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(AE_SetValue_ButtonOpenSelected_ItemClick);

            DataTable table = GetDepositDataTable();
            if (table == null)
            {
                // For languages other than Thai or US English the message stays empty.
                string s = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    s = "ไม่มีรายการเงินมัดจำคงเหลือสำหรับผู้จำหน่ายรายนี้ อย่างไรก็ตามหากคุณได้ทำใบมัดจำไว้แล้ว ลองตรวจสอบประเภทราคาและอัตราภาษีในใบมัดจำว่าตรงกันกับเอกสารที่กำลังทำอยู่นี้หรือไม่";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    s = "No available Deposit Payment balance for this supplier. However if you are created a Deposit Payment, try to verify a [Vat Type] and [Vat Rate] of the documents. It must be same.";
                }
                MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            fDocList.GridControl.DataSource = table;

            DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;
            // The dialog's columns are replaced with six fixed ones. Id is hidden but kept so the
            // OK handler can read it.
            view.Columns.Clear();

            GridColumn gridColumn;
            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Id";
            gridColumn.Visible = false;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "DocNo";
            gridColumn.Tag = "%DocNo";
            gridColumn.Visible = true;
            gridColumn.Width = 120;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "DocDate";
            gridColumn.Tag = "%DocDate";
            gridColumn.Visible = true;
            gridColumn.Width = 100;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "SP_Company";
            gridColumn.Tag = "%Supplier";
            gridColumn.Visible = true;
            gridColumn.Width = 180;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Val";
            gridColumn.Tag = "%AE_Value";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn.DisplayFormat.FormatString = "#,##0.00 ";
            gridColumn.Visible = true;
            gridColumn.Width = 120;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Val_Bal";
            gridColumn.Tag = "%BalanceValue";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn.DisplayFormat.FormatString = "#,##0.00 ";
            gridColumn.Visible = true;
            gridColumn.Width = 120;

            // The grid is initialized before the modal dialog opens.
            fDocList.GridControl.ForceInitialize();
            fDocList.ShowDialog();
        }

        /// <summary>
        /// Links the deposit in the focused row of the picker. It ignores focus that is not on a
        /// data row, such as a group row. Doc.AE_DocId is set first, and the document number is
        /// copied into hRow only when Doc reports a non-DBNull id.
        /// </summary>
        private void AE_SetValue_ButtonOK_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;
            int rowHandle = view.FocusedRowHandle;
            if (!view.IsDataRow(rowHandle)) { return; }

            Doc.AE_DocId = PxConvert.ToInt64(view.GetRowCellValue(rowHandle, "Id"));
            if (Doc.AE_DocId != DBNull.Value)
            {
                hRow["AE_DocNo"] = PxConvert.ToString(view.GetRowCellValue(rowHandle, "DocNo"));
            }
        }

        /// <summary>
        /// Opens the focused deposit as its own document, but only when PxDocAP_AE reports it was
        /// created for that id.
        /// </summary>
        private void AE_SetValue_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;
            int rowHandle = view.FocusedRowHandle;
            if (!view.IsDataRow(rowHandle)) { return; }

            long ParentDocId = PxConvert.ToInt64(view.GetRowCellValue(rowHandle, "Id"));
            PxDocAP_AE aDoc = new PxDocAP_AE(ParentDocId);
            if (aDoc.Created)
            {
                aDoc.OpenDoc();
            }
        }


        #endregion

        /// <summary>
        /// Offers barcodes that pass all four filters, joined with AND, and fills rows from every
        /// product picked. It does nothing when the lookup returns none.
        /// </summary>
        private void BCCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string f = PxSQL.CreateAndCriteria(new String[] {
                PxBaseMas.Product.Barcode.FilterString.NonServiceItems, 
                PxBaseMas.Product.Barcode.FilterString.NonSetItems, 
                PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems, 
                PxBaseMas.Product.Barcode.FilterString.BuyingItems
            });
            System.Data.DataRow[] source = PxBaseMas.Product.Barcode.GetItems(true, f);

            if ((source == null) || (source.Length == 0)) { return; }

            this.SetRowCellValue(source);
            Doc.UpdateDocTotal();
        }

        /// <summary>
        /// Single quotes are doubled so the typed text fits in the SQL literals, for example O'Neil
        /// becomes O''Neil. The lookup gets an exact MPCode match and a partial match on code or
        /// names. No result cancels validation so the editor keeps focus. On success focus moves to
        /// the warehouse column.
        /// </summary>
        private void MPCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit editor = (TextEdit)sender;
            string s = editor.Text.Trim().Replace("'", "''");

            bool isSearchBarcode = true;

            string f = PxSQL.CreateAndCriteria(new String[] {
                PxBaseMas.Product.Barcode.FilterString.NonServiceItems,
                PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                PxBaseMas.Product.Barcode.FilterString.BuyingItems
            });
            DataRow[] source = PxBaseMas.Product.Barcode.GetItems(isSearchBarcode, f, "MPCode = '" + s + "'", "(MPCode Like '%" + s + "%' OR TMPName Like '%" + s + "%' OR EMPName Like '%" + s + "%')");

            if ((source == null) || (source.Length == 0))
            {
                e.Cancel = true;
                return;
            }

            this.SetRowCellValue(source);
            Doc.UpdateDocTotal();
            View.FocusedColumn = View.Columns["WH_Id"];
        }

        /// <summary>
        /// Same flow as MPCode_Validating, but it matches on barcode, exactly or by partial match.
        /// </summary>
        private void BCCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit editor = (TextEdit)sender;
            string s = editor.Text.Trim().Replace("'", "''");

            string fltr = PxSQL.CreateAndCriteria(new String[] {
                PxBaseMas.Product.Barcode.FilterString.NonServiceItems,
                PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                PxBaseMas.Product.Barcode.FilterString.BuyingItems
            });
            System.Data.DataRow[] source = PxBaseMas.Product.Barcode.GetItems(true, fltr, 
                "BCCode = '" + s + "'", "BCCode Like '%" + s + "%'");

            if ((source == null) || (source.Length == 0))
            {
                e.Cancel = true;
                return;
            }

            this.SetRowCellValue(source);
            Doc.UpdateDocTotal();

            View.FocusedColumn = View.Columns["WH_Id"];
        }

        /// <summary>
        /// After the serial number dialog closes with OK, recomputes the line total, posts the row
        /// and recomputes the document total. Any other result changes nothing.
        /// </summary>
        private void docItemsSN_AfterOpenItemsSN(object sender, PxBaseDoc.DocItemsSerialNumber.OpenItemsSNEventArgs e)
        {
            if (e.DialogResult == DialogResult.OK)
            {
                Doc.UpdateItemTotal(View);
                View.UpdateCurrentRow();
                Doc.UpdateDocTotal();
            }
        }

        /// <summary>
        /// Payment details are read again each time the More Info tab is selected.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == xtraTabPage_MoreInfo)
            {
                ReadMoreInfo();
            }
        }

        /// <summary>
        /// The bill number is shown only for credit documents. Paid percent is paid amount over Net
        /// times 100. For example, 999.5 of 1000 gives 99.95. If the conversion rounds that to 100
        /// while money is still unpaid, 99 is shown. A Net of zero or less shows 0 and avoids
        /// dividing by zero.
        /// </summary>
        private void ReadMoreInfo()
        {
            PxBaseDocAP_HX.MoreInfo mi = new PxBaseDocAP_HX.MoreInfo(Doc.DocId);
            if (Doc.IsCredit)
            {
                te_BR_DocNo.EditValue = mi.BR_DocNo;
            }
            te_Net1.EditValue = Doc.Net;
            te_PaidAmount.EditValue = mi.PaidAmount;
            te_UnpaidAmount.EditValue = mi.UnpaidAmount;

            if (Doc.Net > 0)
            {
                pbc_PaidAmount.EditValue = PxConvert.ToInt32(mi.PaidAmount / Doc.Net * 100);
                if (PxConvert.ToInt32(pbc_PaidAmount.EditValue) == 100 && mi.PaidAmount < Doc.Net)
                {
                    pbc_PaidAmount.EditValue = 99;
                }
            }
            else
            {
                pbc_PaidAmount.EditValue = 0;
            }
        }

        /// <summary>
        /// Disposes the components container only when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
