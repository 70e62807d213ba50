/*
 * Binds the A/P document's head fields to the form editors, loads the detail item rows into the
 * item grid, and handles supplier changes, deposit (A/E) selection and item-code entry. A supplier
 * change rewrites the supplier fields of hRow inside BeginEdit/EndEdit, recomputes totals and
 * unlinks any deposit. Deposit selection opens a frmDocList dialog filled by GetDepositDataTable,
 * and its OK handler writes the chosen Id and DocNo back to Doc and hRow. The supplier,
 * deposit-button and deposit-amount handlers change data only while Doc.IsEdit is true. The parts
 * share state through Doc, hRow, iTable, fDocList and View.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using CustomGrid;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using static Elvotor.Base.Master.PxBaseMas;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_OE : XtraForm
    {
        #region 3.1.2 Head Control

        /// <summary>
        /// Ties each head editor to a column of hRow's table, so hRow has to be assigned before
        /// this runs.
        /// </summary>
        private void SetControlsBinding()
        {
            DataTable tableHead = hRow.Table;

            PxDataBinding.Binding(px_DocDate, tableHead, "DocDate");
            PxDataBinding.Binding(te_DocNo, tableHead, "DocNo");

            PxDataBinding.Binding(px_SP_Id, tableHead, "SP_Id");
            PxDataBinding.Binding(be_SP_TaxId, tableHead, "SP_TaxId");
            PxDataBinding.Binding(px_SP_BranchId, tableHead, "SP_BranchId");

            PxDataBinding.Binding(te_BillNo, tableHead, "BillNo");
            PxDataBinding.Binding(px_BillDate, tableHead, "BillDate");

            PxDataBinding.Binding(me_Remark, tableHead, "Remark");
            PxDataBinding.Binding(te_Reference, tableHead, "Reference");

            PxDataBinding.Binding(te_Qty, tableHead, "Qty");
            PxDataBinding.Binding(te_Subtotal, tableHead, "Subtotal");
            PxDataBinding.Binding(px_DiscountStr, tableHead, "DiscountStr");
            PxDataBinding.Binding(te_DiscountAmt, tableHead, "DiscountAmt");

            PxDataBinding.Binding(te_AfterDisc, tableHead, "AfterDisc");
            PxDataBinding.Binding(te_Val_AfterDisc, tableHead, "Val_AfterDisc");

            PxDataBinding.Binding(be_AE_DocNo, tableHead, "AE_DocNo");
            PxDataBinding.Binding(te_AE_Amount, tableHead, "AE_Amount");

            PxDataBinding.Binding(te_Val, tableHead, "Val");

            PxDataBinding.Binding(icbe_VatType, tableHead, "VatType");
            PxDataBinding.Binding(te_VatRate, tableHead, "VatRate");
            PxDataBinding.Binding(te_VatAmt, tableHead, "VatAmt");
            PxDataBinding.Binding(te_Net, tableHead, "Net");
        }

        #endregion
        #region 3.1.3 Group Item Control

        /// <summary>
        /// Reads every detail row for DocId from the table named by Doc.DocParam.DetailTableName,
        /// ordered by ItemNo. DocId is concatenated directly into the SQL text. The result replaces
        /// iTable and becomes the item grid's data source.
        /// </summary>
        private void LoadDocItems()
        {
            String tableItems = Doc.DocParam.DetailTableName;

            string sql = @"
                SELECT  I.* 
                FROM    " + tableItems + @" I 
                WHERE   (I.DocId = " + DocId + @") 
                ORDER BY I.ItemNo 
            ";

            iTable = PxBaseDoc.Data.GetDataTable(sql, tableItems);

            // Net and Val are removed from the in-memory table right after loading, so the grid
            // and any code using iTable never see them. DataColumnCollection.Remove throws an
            // ArgumentException if either column is absent from the query result.
            iTable.Columns.Remove("Net");
            iTable.Columns.Remove("Val");

            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            gridItems.ForceInitialize();
        }

        #endregion

        /// <summary>
        /// Rewrites the document only when the new value is non-null, differs from Doc.SP_Id and
        /// the document is editable. For example, switching from supplier 5 to supplier 7 loads 7's
        /// tax id, resets the branch to -1, sets SP_Id to 7, points the branch lookup at 7 and
        /// recomputes totals.
        /// </summary>
        private void px_SP_Id_EditValueChanged(object sender, EventArgs e)
        {
            Object value = (sender as PxGridLookUpEdit).EditValue;

            if (value != DBNull.Value &&
                PxConvert.ToInt32(value) != Doc.SP_Id &&
                Doc.IsEdit == true)
            {
                // Defers the head row's change notifications until EndEdit, so the tax id, branch
                // and supplier fields are committed together before totals are recomputed.
                hRow.BeginEdit();

                // อัพเดตเลขประจำตัวผู้เสียภาษีของผู้จำหน่าย
                Doc.SP_TaxId = Supplier.GetTaxId(PxConvert.ToInt32(value));

                // ล้างชื่อและที่อยู่สาขาออก จนกว่าผู้ใช้จะเลือกสาขาใหม่
                Doc.SP_BranchId = -1;

                // อัพเดตรหัสผู้จำหน่าย และรายละเอียด
                Doc.SP_Id = PxConvert.ToInt32((sender as PxGridLookUpEdit).EditValue);
                Doc.SetSupplierInfo();
                supplierBranchs.SupplierId = Doc.SP_Id;

                hRow.EndEdit();

                Doc.UpdateDocTotal();

                // The linked deposit is dropped because deposits are filtered by SP_Id in
                // GetDepositDataTable, so one picked for the previous supplier would no longer
                // belong to this document.
                AE_RemoveAE();

                // The deposit alert is skipped when the default supplier is chosen.
                if (Doc.SP_Id != Supplier.DefaultSupplierId)
                {
                    AlertOnDepositExists();
                }
            }
            
            // This runs even when the block above is skipped, so the info memo always shows the
            // current supplier text, including when the document is read-only.
            me_SupplierInfo.Lines = Doc.GetSupplierInfoText();
        }
        /// <summary>
        /// While editing, an empty supplier is replaced with Supplier.DefaultSupplierId instead of
        /// being left null.
        /// </summary>
        private void px_SP_Id_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit && (sender as PxGridLookUpEdit).EditValue == DBNull.Value)
            {
                (sender as PxGridLookUpEdit).EditValue = Supplier.DefaultSupplierId;
            }
        }

        #region 3.5.1 Button Event Set A/E

        /// <summary>
        /// Button index 0 opens the deposit picker and index 1 unlinks the deposit. Clicks are
        /// ignored when the document is not in edit mode.
        /// </summary>
        private void be_AE_DocNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // Select not empty A/E row.
                if (e.Button.Index == 0)
                {
                    AE_SetValue();
                }
                // Clear A/E row.
                else if (e.Button.Index == 1)
                {
                    AE_RemoveAE();
                }
            }
        }
        /// <summary>
        /// Blank or whitespace-only text is first turned into DBNull. The value then goes through
        /// PxConvert.ToDecimal before being stored in Doc.AE_Amount.
        /// </summary>
        private void te_AE_Amount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                if ((sender as TextEdit).Text.Trim() == string.Empty)
                {
                    (sender as TextEdit).EditValue = DBNull.Value;
                }

                decimal value = PxConvert.ToDecimal((sender as TextEdit).EditValue);
                Doc.AE_Amount = value;
            }
        }

        #endregion

        /// <summary>
        /// Lists A/E documents for the current BH_Id, SP_Id, VatType and VatRate, excluding the
        /// Unapplied and Voided states and keeping only rows with a positive balance. The balance
        /// is Val_Bal = Val - Val_Cut - GR_Amount. For example, 10,000 - 3,000 - 2,000 = 5,000 is
        /// listed, while 10,000 - 3,000 - 7,000 = 0 is dropped. The supplier name column is chosen
        /// by prefixing SPName with PxResource.Prefix.
        /// </summary>
        private DataTable GetDepositDataTable()
        {
            string sqlDBF = @"
            SELECT  H.*, H.Val - H.Val_Cut - GR_Amount Val_Bal, SP." + PxResource.Prefix + @"SPName SP_Company
            FROM    DOC_AP_AE H LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
            WHERE   H.BH_Id = " + Doc.BH_Id + " AND H.SP_Id = " + Doc.SP_Id + @" AND
                    H.VatType = " + Doc.VatType + " AND H.VatRate = " + Doc.VatRate + @" AND
                    H.DocStatus <> " + (int)PxBaseDocAP_AE.DocState.Unapplied + @" AND
                    H.DocStatus <> " + (int)PxBaseDocAP_AE.DocState.Voided + @" AND
                    ((H.Val - H.Val_Cut - GR_Amount) > 0)
            ";

            DataTable aeTable = PxBaseDoc.Data.GetDataTable(sqlDBF);

            // Returns null rather than an empty table. AE_SetValue checks for null to decide
            // whether to show the "no deposit" message.
            return (aeTable.Rows.Count > 0) ? aeTable : null;
        }

        /// <summary>
        /// Assigns DBNull only when a deposit is linked, so a document without one is left
        /// untouched.
        /// </summary>
        private void AE_RemoveAE()
        {
            if (Doc.AE_DocId != DBNull.Value)
            {
                Doc.AE_DocId = DBNull.Value;
            }
        }
        /// <summary>
        /// Each call creates a new frmDocList and keeps it in fDocList, which both dialog handlers
        /// read. The caption and description are set only for Thai and EnglishUS; other languages
        /// keep the dialog's defaults.
        /// </summary>
        private void AE_SetValue()
        {
            // สร้างหน้าต่างเปล่าไว้ก่อน
            fDocList = new frmDocList();

            // ตั้งค่าข้อความ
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

            // ตั้งค่า Event Handlers
            fDocList.ButtonOK.Click += new EventHandler(AE_SetValue_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(AE_SetValue_ButtonOpenSelected_ItemClick);

            // อ่านตารางข้อมูลมัดจำ
            DataTable depositTable = GetDepositDataTable();
            if (depositTable == null)
            {
                // Stays empty for any language other than Thai or EnglishUS.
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
                // The dialog has been created and wired but is never shown when no deposit is
                // available.
                return;
            }

            // ใส่รายการเงินมัดจำ
            fDocList.GridControl.DataSource = depositTable;

            // ตั้งรูปแบบตาราง
            ColumnView cView = fDocList.View;
            // Existing columns are cleared, so the grid shows exactly the six columns defined
            // below.
            cView.Columns.Clear();

            GridColumn gColumn;
            // 1. DocId
            gColumn = cView.Columns.Add();
            // Kept hidden but present, because both dialog handlers read the "Id" cell of the
            // focused row.
            gColumn.FieldName = "Id";
            gColumn.Visible = false;

            // 2. DocNo
            gColumn = cView.Columns.Add();
            gColumn.FieldName = "DocNo";
            gColumn.Tag = "%DocNo";
            gColumn.Visible = true;
            gColumn.Width = 120;

            // 3. DocDate
            gColumn = cView.Columns.Add();
            gColumn.FieldName = "DocDate";
            gColumn.Tag = "%DocDate";
            gColumn.Visible = true;
            gColumn.Width = 100;

            // 4. SP_Company
            gColumn = cView.Columns.Add();
            gColumn.FieldName = "SP_Company";
            gColumn.Tag = "%Supplier";
            gColumn.Visible = true;
            gColumn.Width = 180;

            // 5. Val
            gColumn = cView.Columns.Add();
            gColumn.FieldName = "Val";
            gColumn.Tag = "%AE_Value";
            gColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gColumn.DisplayFormat.FormatString = "#,##0.00 ";
            gColumn.Visible = true;
            gColumn.Width = 120;

            // 6. Balance
            gColumn = cView.Columns.Add();
            gColumn.FieldName = "Val_Bal";
            gColumn.Tag = "%BalanceValue";
            gColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gColumn.DisplayFormat.FormatString = "#,##0.00 ";
            gColumn.Visible = true;
            gColumn.Width = 120;

            fDocList.GridControl.ForceInitialize();

            // Modal call, so the OK and open-selected handlers run while this method is still
            // waiting here.
            fDocList.ShowDialog();
        }
        /// <summary>
        /// Ignores the click when the focused row is not a data row, for example when no row is
        /// focused. Otherwise it stores the row's Id in Doc.AE_DocId.
        /// </summary>
        private void AE_SetValue_ButtonOK_Click(object sender, EventArgs e)
        {
            ColumnView cView = fDocList.View;
            int rowHandle = cView.FocusedRowHandle;
            if (!cView.IsDataRow(rowHandle)) return;

            Doc.AE_DocId = PxConvert.ToInt64(cView.GetRowCellValue(rowHandle, "Id"));

            // DocNo is copied into hRow only when AE_DocId reads back as non-null.
            if (Doc.AE_DocId != DBNull.Value)
            {
                hRow["AE_DocNo"] = PxConvert.ToString(cView.GetRowCellValue(rowHandle, "DocNo"));
            }
        }
        /// <summary>
        /// Opens the focused deposit as a separate document. The local Doc hides the form's Doc
        /// field, so the current document is not touched, and OpenDoc runs only if the deposit
        /// document was created.
        /// </summary>
        private void AE_SetValue_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
        {
            ColumnView cView = fDocList.View;
            int rowHandle = cView.FocusedRowHandle;

            if (!cView.IsDataRow(rowHandle)) return;

            Int64 DocId = PxConvert.ToInt64(cView.GetRowCellValue(rowHandle, "Id"));

            PxDocAP_AE Doc = new PxDocAP_AE(DocId);

            if (Doc.Created)
            {
                Doc.OpenDoc();
            }
        }

        #region 3.1.3 Item Control

        /// <summary>
        /// While editing, a non-null selection calls DoValidate so that IECode_Validating runs at
        /// once instead of when focus leaves the editor.
        /// </summary>
        private void IECode_EditValueChanged(object sender, EventArgs e)
        {
            if ((sender as PxGridLookUpEdit).EditValue != DBNull.Value && Doc.IsEdit == true)
            {
                (sender as PxGridLookUpEdit).DoValidate();
            }
        }
        /// <summary>
        /// Blank text or an id with no master row cancels validation, which keeps focus in the
        /// editor. Otherwise the master row fills the item fields; for example, a master Amount of
        /// 250 becomes UnitPrice 250 with Qty 1.
        /// </summary>
        private void IECode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit te = (TextEdit)sender;
            string value = te.Text.Trim();

            if (value == string.Empty) { e.Cancel = true; return; }

            int rowHandle = View.FocusedRowHandle;
            int IE_Id = PxConvert.ToInt32(te.EditValue);
            DataRow masRow = PxBaseMas.BaseIE.GetDataRow(IE_Id);

            if (masRow == null) { e.Cancel = true; return; }

            View.SetRowCellValue(rowHandle, "IE_Id", masRow["Id"]);
            View.SetRowCellValue(rowHandle, "Description", masRow["TIEName"]);
            View.SetRowCellValue(rowHandle, "UnitPrice", masRow["Amount"]);
            View.SetRowCellValue(rowHandle, "Vatable", masRow["Vatable"]);
            View.SetRowCellValue(rowHandle, "Qty", 1);
            // Total is reset to 0 before Doc.UpdateItemTotal recalculates it from the new price
            // and quantity.
            View.SetRowCellValue(rowHandle, "Total", 0);

            Doc.UpdateItemTotal(View);
            View.UpdateCurrentRow();

            // The row is committed with UpdateCurrentRow before the document total is recomputed,
            // so the head total includes the new item. Focus then moves to Qty so the quantity can
            // be typed next.
            Doc.UpdateDocTotal();
            View.FocusedColumn = View.Columns["Qty"];
        }

        #endregion

        #region + Dispose + Buttons +

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
