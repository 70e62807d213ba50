/*
 * Links a debit note to an earlier invoice of the same customer and copies that invoice's
 * remaining items into the note, and also handles product code, barcode and price lookups in the
 * item grid. AR_SetValue lists candidate invoices from GetInvoiceDataTable in a modal frmDocList,
 * and its OK handler stores the chosen invoice on Doc and hRow. Show_ReceiveItems then uses
 * Doc.AR_DocId to list that invoice's open items, and its OK handler has the converter create the
 * note's items before reloading them and recomputing totals. The two pickers share the fDocList
 * field, which each call replaces with a fresh form, so the invoice must be chosen before items
 * are picked. The column handlers fill the focused row through SetRowCellValue and then call
 * Doc.UpdateDocTotal.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Elvotor.Base.DataCollector;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_DR : DevExpress.XtraEditors.XtraForm
    {
        #region Methods

        /// <summary>
        /// Returns the invoices that match the note's BH_Id, CT_Id, VatType and VatRate, excluding
        /// DocStatus 0 and -1, or null when there are none; AR_SetValue treats null as nothing to
        /// pick.
        /// </summary>
        private System.Data.DataTable GetInvoiceDataTable()
        {
            // The header table name comes from DocParams, so the query follows whichever table
            // holds AR_HS headers.
            string AR_HS_Name = DocParams.GetTableName(DocTypes.AR_HS);
            // Val_Bal is the invoice value minus SR_Amount, e.g. Val 10,000 and SR_Amount 2,500
            // give 2,500 less, 7,500. The customer name column is built from PxResource.Prefix and
            // aliased to CT_Company, so the grid binds to one fixed name.
            string sqlCmd = @"
            SELECT  H.*, H.Val - H.SR_Amount Val_Bal, CT." + PxResource.Prefix + @"CTName CT_Company
            FROM    " + AR_HS_Name + @" H LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
            WHERE   H.DocType = 'AR_HS' AND
                    H.BH_Id = " + Doc.BH_Id + " AND H.CT_Id = " + Doc.CT_Id + @" AND
                    H.VatType = " + Doc.VatType + " AND H.VatRate = " + Doc.VatRate + @" AND
                    H.DocStatus <> " + 0 + @" AND
                    H.DocStatus <> " + -1 + @" 
            ";

            DataTable dt = PxBaseDoc.Data.GetDataTable(sqlCmd);
            if (dt.Rows.Count > 0) {
                return dt;
            } else {
                return null;
            }
        }
        /// <summary>
        /// Clears only the invoice link; hRow["AR_DocNo"] and Doc.AR_RmValue keep their values.
        /// </summary>
        private void RemoveAR_DocNo()
        {
            if (Doc.AR_DocId != DBNull.Value) {
                Doc.AR_DocId = DBNull.Value;
            }
        }
        /// <summary>
        /// Builds and shows the invoice picker. Caption, description and the empty-list message are
        /// set only for Thai and EnglishUS, so any other language keeps the form defaults and shows
        /// an empty message.
        /// </summary>
        private void AR_SetValue()
        {
            fDocList = new frmDocList();
            #region Values list configurator
            if (PxResource.Language == PxResource.Languages.Thai) {
                fDocList.Caption = "เลือกใบกำกับสินค้า";
                fDocList.Description = "เลือกใบกำกับสินค้าที่อ้างอิงสำหรับการทำใบเพิ่มหนี้ โดยเลือกเอกสารที่ต้องการ จากนั้นคลิกปุ่มตกลง";
            } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                fDocList.Caption = "Select Invoice";
                fDocList.Description = "Select Invoice that you want to referece in this Debit Note. Select the document from which you want, and then click OK";
            }
            fDocList.Title = fDocList.Caption;
            // Handlers are attached to the form just created, so each picker instance has one
            // subscription to each button.
            fDocList.ButtonOK.Click += new EventHandler(AR_SetValue_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick += new ItemClickEventHandler(AR_SetValue_ButtonOpenSelected_ItemClick);
            #endregion

            DataTable dt = GetInvoiceDataTable();
            // With no matching invoice the picker is never shown; the message points the user at
            // mismatched VAT type or rate, which the query filters on.
            if (dt == null) {
                string text = "";
                if (PxResource.Language == PxResource.Languages.Thai) {
                    text = "ไม่มีใบกำกับสินค้าของลูกค้ารายนี้ อย่างไรก็ตามหากคุณแน่ใจว่ามีใบกำกับสินค้าอยู่ ลองตรวจสอบประเภทราคาและอัตราภาษีในใบกำกับสินค้าว่าตรงกันกับเอกสารที่กำลังทำอยู่นี้หรือไม่";
                } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                    text = "No available Invoice for this Customer. However if you have created Invoice, try to verify a [Vat Type] and [Vat Rate] of the documents. It must be same.";
                }
                MessageBox.Show(text, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            fDocList.GridControl.DataSource = dt;
            CustomGrid.PxGridView v = fDocList.View;
            #region Values
            // Clearing first leaves only the columns below; Id stays hidden but must remain
            // because both button handlers read it from the focused row.
            v.Columns.Clear();
            GridColumn col = v.Columns.Add(); col.FieldName = "Id"; col.Visible = false;
            col = v.Columns.Add(); col.FieldName = "DocNo"; col.Tag = "%DocNo"; col.Visible = true; col.Width = 120;
            col = v.Columns.Add(); col.FieldName = "DocDate"; col.Tag = "%DocDate"; col.Visible = true; col.Width = 100;
            col = v.Columns.Add(); col.FieldName = "CT_Company"; col.Tag = "%Customer"; col.Visible = true; col.Width = 180;
            col = v.Columns.Add();
            col.FieldName = "Val"; col.Tag = "%ProductValue";
            // The format shows two decimals with thousands separators, e.g. 1234.5 displays as
            // "1,234.50 ".
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; col.DisplayFormat.FormatString = "#,##0.00 ";
            col.Visible = true; col.Width = 120;
            col = v.Columns.Add();
            col.FieldName = "Val_Bal"; col.Tag = "%BalanceValue";
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; col.DisplayFormat.FormatString = "#,##0.00 ";
            col.Visible = true; col.Width = 120;
            #endregion
            fDocList.GridControl.ForceInitialize();
            fDocList.ShowDialog();
        }
        /// <summary>
        /// Takes the focused row only; a group row or no focus leaves Doc unchanged. The remaining
        /// invoice value Val_Bal becomes AR_RmValue, Id becomes AR_DocId.
        /// </summary>
        private void AR_SetValue_ButtonOK_Click(object sender, EventArgs e)
        {
            CustomGrid.PxGridView v = fDocList.View;
            int r = v.FocusedRowHandle;
            if (!v.IsDataRow(r)) return;

            Doc.AR_RmValue = PxConvert.ToDecimal(v.GetRowCellValue(r, "Val_Bal"));
            Doc.AR_DocId = PxConvert.ToInt64(v.GetRowCellValue(r, "Id"));

            // DocNo is copied into the header row only when AR_DocId holds a value rather than
            // DBNull.
            if (Doc.AR_DocId != DBNull.Value)
            {
                hRow["AR_DocNo"] = PxConvert.ToString(v.GetRowCellValue(r, "DocNo"));
            }
        }
        /// <summary>
        /// Opens the focused invoice in its own document view, and only when PxDocAR_HS reports it
        /// was created.
        /// </summary>
        private void AR_SetValue_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
        {
            CustomGrid.PxGridView v = fDocList.View;
            int r = v.FocusedRowHandle;
            if (!v.IsDataRow(r)) return;
            System.Int64 DocId = PxConvert.ToInt64(v.GetRowCellValue(r, "Id"));
            PxDocAR_HS dbSelected = new PxDocAR_HS(DocId);
            if (dbSelected.Created) dbSelected.OpenDoc();
        }

        #endregion

        #region Events

        private void sbCreateFromHP_Click(object sender, EventArgs e)
        {
            Show_ReceiveItems();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the open lines of the invoice in Doc.AR_DocId, or null when none remain, ordered
        /// by ItemNo. Doc.AR_DocId is written into the SQL, so it has to be set first.
        /// </summary>
        private System.Data.DataTable GetReceiveItemsDataTable()
        {
            string AR_HS_Name = DocParams.GetDetailTableName(DocTypes.AR_HS);
            string sqlCmd = @"
                SELECT  I.*, MP.MPCode, BC.BCCode 
                FROM    " + AR_HS_Name + @" I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocType = 'AR_HS') AND
                        (I.DocId = " + Doc.AR_DocId + @") AND
                        (I.ItemId NOT IN (SELECT Ref_ItemId FROM " + iTable.TableName + " WHERE Ref_ItemId IS NOT NULL AND DocId = " + Doc.DocId + " AND DocType = '" + Doc.DocParam.DocType + @"')) AND
                        (I.Qty_Ret < Qty) 
                ORDER BY I.ItemNo ";
            DataTable dt = PxBaseDoc.Data.GetDataTable(sqlCmd);
            return dt.Rows.Count > 0 ? dt : null;
        }
        /// <summary>
        /// Builds the multi-select item picker. Unlike AR_SetValue it does not check for null, so
        /// an empty result is bound as is and the dialog still opens.
        /// </summary>
        private void Show_ReceiveItems()
        {
            fDocList = new frmDocList();
            fDocList.Size = new Size(940, 740);
            #region Values items list configurator
            if (PxResource.Language == PxResource.Languages.Thai) {
                fDocList.Caption = "เลือกรายการ";
                fDocList.Description = "เลือกรายการที่เหลืออยู่จากใบกำกับสินค้าที่อ้างถึง เพื่อนำไปสร้างรายการในใบเพิ่มหนี้ จากนั้นคลิกปุ่มตกลง";
            } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                fDocList.Caption = "Select items";
                fDocList.Description = "Select the availble items that you want to create in the Debit Note, and then click OK";
            }
            fDocList.Title = fDocList.Caption;
            fDocList.ButtonOK.Click += new EventHandler(Show_ReceiveItems_ButtonOK_Click);
            #endregion

            DataTable dt = GetReceiveItemsDataTable();

            fDocList.GridControl.DataSource = dt;
            CustomGrid.PxGridView v = fDocList.View;
            // Multi-select plus the check-mark helper lets several lines be ticked at once.
            v.OptionsSelection.MultiSelect = true;
            v.Appearance.HorzLine.BackColor = Color.Gray;
            v.Appearance.VertLine.BackColor = Color.Gray;
            v.Columns.Clear();

            // The helper is kept in Show_ReceiveItems_selection so the OK handler can read the
            // ticked rows, and it is created after the columns are cleared.
            Show_ReceiveItems_selection = new GridCheckMarksSelection ((GridView) v);
            Show_ReceiveItems_selection.CheckMarkColumn.Visible = true;

            // These id columns stay hidden but in the view; ItemId is read back by the OK handler.
            GridColumn col = v.Columns.Add(); col.FieldName = "DocId"; col.Visible = false;
            col = v.Columns.Add(); col.FieldName = "ItemId"; col.Visible = false;
            col = v.Columns.Add(); col.FieldName = "BC_Id"; col.Visible = false;
            col = v.Columns.Add(); col.FieldName = "MP_Id"; col.Visible = false;
            #region Values
            col = v.Columns.Add(); col.FieldName = "MPCode"; col.Tag = "%MPCode"; col.Visible = true; col.VisibleIndex = 1; col.Width = 88;
            col = v.Columns.Add(); col.FieldName = "BCCode"; col.Tag = "%Barcode"; col.Visible = true; col.VisibleIndex = 2; col.Width = 104;
            col = v.Columns.Add(); col.FieldName = "Description"; col.Tag = "%Description"; col.Visible = true; col.VisibleIndex = 3; col.Width = 155;
            col = v.Columns.Add(); col.FieldName = "ListPrice"; col.Tag = "%ListPrice"; col.Visible = false; col.VisibleIndex = 4;
            col = v.Columns.Add(); col.FieldName = "Vatable"; col.Tag = "%Vat1"; col.Visible = true; col.VisibleIndex = 5; col.OptionsColumn.FixedWidth = true; col.Width = 35; col.ColumnEdit = new PxBaseMas.RepositoryItem().GetRepositoryItemCheckEdit();
            // UM_Id shows through a unit-of-measure lookup using full names, and clearing its
            // buttons removes the editor's drop-down button.
            col = v.Columns.Add(); col.FieldName = "UM_Id"; col.Tag = "%UM_Id"; col.Visible = true; col.OptionsColumn.FixedWidth = true; col.VisibleIndex = 6; col.Width = 54; col.ColumnEdit = new RepositoryItemPxGridLookUpEdit(); PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(col.ColumnEdit as RepositoryItemPxGridLookUpEdit, Elvotor.Base.Master.PxBaseMas.NameTypes.FullName); ((RepositoryItemPxGridLookUpEdit)col.ColumnEdit).Buttons.Clear();
            col = v.Columns.Add(); col.FieldName = "UMRatio"; col.Tag = "%UMRatio"; col.Visible = false; col.OptionsColumn.FixedWidth = true; col.VisibleIndex = 7; col.Width = 41;
            col = v.Columns.Add(); col.FieldName = "WH_Id"; col.Tag = "%Warehouse1"; col.Visible = false; col.OptionsColumn.FixedWidth = true; col.VisibleIndex = 8; col.Width = 47;
            // Shows two to four decimals, e.g. 12.5 as "12.50 " and 12.34567 as "12.3457 ".
            col = v.Columns.Add(); col.FieldName = "UnitPrice"; col.Tag = "%Price"; col.Visible = true; col.OptionsColumn.FixedWidth = true; col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; col.DisplayFormat.FormatString = "#,##0.00## "; col.VisibleIndex = 9; col.Width = 64;
            // Quantities show up to four decimals with none forced, e.g. 3 as "3 " and 2.5 as "2.5
            // ".
            col = v.Columns.Add(); col.FieldName = "Qty"; col.Tag = "%Qty"; col.Visible = true; col.OptionsColumn.FixedWidth = true; col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; col.DisplayFormat.FormatString = "#,##0.#### "; col.VisibleIndex = 10; col.Width = 64;
            col = v.Columns.Add(); col.FieldName = "DiscountAmt"; col.Visible = false;
            col = v.Columns.Add(); col.FieldName = "DiscountStr"; col.Tag = "%Discount"; col.Visible = true; col.OptionsColumn.FixedWidth = true; col.VisibleIndex = 11; col.Width = 64;
            col = v.Columns.Add(); col.FieldName = "Total"; col.Tag = "%Amount"; col.Visible = true; col.OptionsColumn.FixedWidth = true; col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; col.DisplayFormat.FormatString = "#,##0.00## "; col.VisibleIndex = 12; col.Width = 84;
            #endregion
            fDocList.GridControl.ForceInitialize();
            fDocList.ShowDialog();
        }
        /// <summary>
        /// Ticked rows take precedence; if none are ticked the focused row is used, and nothing
        /// happens when that is not a data row.
        /// </summary>
        private void Show_ReceiveItems_ButtonOK_Click(object sender, EventArgs e)
        {
            CustomGrid.PxGridView v = fDocList.View;
            GridCheckMarksSelection gridCheckMark = Show_ReceiveItems_selection;
            int Fn;
            DataRow[] rows = new DataRow[gridCheckMark.SelectedCount];
            if (rows.Length > 0) {
                for (Fn = 0; Fn < gridCheckMark.SelectedCount; Fn++) {
                    // Rows come back as DataRowView because the grid is bound to a DataTable.
                    rows[Fn] = (gridCheckMark.GetSelectedRow(Fn) as DataRowView).Row;
                }
            } else {
                if (!v.IsDataRow(v.FocusedRowHandle)) return;
                rows = new DataRow[] { v.GetDataRow(v.FocusedRowHandle) };
            }

            int[] ItemId = new int[rows.Length];
            for (Fn = 0; Fn < rows.Length; Fn++)
                ItemId[Fn] = PxConvert.ToInt32(rows[Fn]["ItemId"]);

            // The converter receives the invoice id, the chosen line ids and this note's DocId; a
            // result of 0 is the success case, after which items are reloaded before the totals
            // are recomputed.
            var n = PxBaseDocAR.Converter.CreateDR_Items_From_HS(Elvotor.Util.PxConvert.ToInt64(Doc.AR_DocId), ItemId, Doc.DocId);
            if (n == 0)
            {
                LoadDocItems();
                Doc.UpdateDocTotal();
            }
            else
            {
                MessageBox.Show("error");
            }
        }

        #endregion
        #region Colums Try Events

        /// <summary>
        /// Opens the barcode picker limited to non-set, non-treatment selling items; a null or
        /// empty choice leaves the row as it was.
        /// </summary>
        private void BCCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var o = PxBaseMas.Product.Barcode.GetItems(true, PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonSetItems, PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems, PxBaseMas.Product.Barcode.FilterString.SellingItems));
            if (o == null || o.Length == 0) return;
            SetRowCellValue(o);
            Doc.UpdateDocTotal();
        }
        private void MPCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit te = (TextEdit)sender;
            // Trimmed, with single quotes doubled so the text fits inside the quoted SQL literals
            // below.
            string s = te.Text.Trim().Replace("'", "''");
            bool netSales = true;
            string fc = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonSetItems, PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems, PxBaseMas.Product.Barcode.FilterString.SellingItems);
            // Passes both an exact MPCode criterion and a broader one matching the text inside
            // MPCode, TMPName or EMPName.
            var o = PxBaseMas.Product.Barcode.GetItems(netSales, fc, "MPCode = '" + s + "'", "(MPCode Like '%" + s + "%' OR TMPName Like '%" + s + "%' OR EMPName Like '%" + s + "%')");
            if (o == null || o.Length == 0)
            {
                // Cancelling keeps focus in the editor when no product matches.
                e.Cancel = true;
                return;
            }
            SetRowCellValue(o);
            Doc.UpdateDocTotal();
            // After the row is filled, focus moves on to the warehouse column.
            View.FocusedColumn = View.Columns["WH_Id"];
        }
        private void BCCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit te = (TextEdit)sender;
            string s = te.Text.Trim().Replace("'", "''");
            // Same flow as MPCode_Validating, with an exact and a containing-text criterion on
            // BCCode.
            var o = PxBaseMas.Product.Barcode.GetItems(true, PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonSetItems, PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems, PxBaseMas.Product.Barcode.FilterString.SellingItems), "BCCode = '" + s + "'", "BCCode Like '%" + s + "%'");
            if (o == null || o.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            SetRowCellValue(o);
            Doc.UpdateDocTotal();
            View.FocusedColumn = View.Columns["WH_Id"];
        }

        /// <summary>
        /// Only acts when the focused row has a barcode. The chosen price is written into the
        /// editor and DoValidate runs its validation so the value is committed.
        /// </summary>
        private void UnitPrice_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int Fn = View.FocusedRowHandle;
            if (View.GetRowCellValue(Fn, "BCCode") != DBNull.Value)
            {
                System.Int32 BC_Id = Elvotor.Util.PxConvert.ToInt32(View.GetRowCellValue(Fn, "BC_Id"));
                frmDocPriceNo f = new frmDocPriceNo(BC_Id);
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    ((ButtonEdit)sender).EditValue = f.Price;
                    ((ButtonEdit)sender).DoValidate();
                }
            }
        }

        #endregion
    }
}
