/*
 * Drives the customer and reference-invoice parts of a credit note / return document: it saves new
 * contact names, opens the customer info editor, lets the user pick an AR_HS invoice, copies
 * chosen invoice lines into the document, and fills lines from product code or barcode lookups.
 * Both pickers share the fDocList field. Each builder creates a new frmDocList, wires its OK
 * handler and shows it modally, and the handler then reads the focused or checked rows from
 * fDocList.View. The line picker reads Doc.AR_DocId, so the invoice must be chosen first. Every
 * lookup that changes a line finishes with Doc.UpdateDocTotal.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    /// <summary>
    /// ฟอร์มเอกสาร AR_SR.
    /// </summary>
    public partial class frmDocAR_SR : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs when the contact box loses focus, and only in edit mode, for a customer other than
        /// the default one, and when the user changed the text. It offers to store the name only
        /// when the trimmed text is non-empty and IndexOf finds no such item in the list.
        /// </summary>
        private void cbe_CT_ContactName_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit
                && Doc.CT_Id != PxBaseMas.Customer.DefaultCustomerId
                && ((TextEdit)sender).IsModified)
            {
                TextEdit me = (TextEdit)sender;
                // Trimming means "  Sales " is checked and stored as "Sales", so padding cannot
                // slip past the list check.
                string str = me.Text.Trim();
                if (str != string.Empty && cbe_CT_ContactName.Properties.Items.IndexOf(str) == -1)
                {
                    string message = "";

                    // A message is built only for Thai and US English. Any other language leaves
                    // it empty, and the question box shows no text.
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        message = "คุณต้องการจะเพิ่มผู้ติดต่อ \"" + str + "\" เข้าไปในรายการผู้ติดต่อของ \"" + Doc.CTName + "\" หรือไม่?";
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        message = "Do you want to add \"" + str + "\" into the \"" + Doc.CTName + "\", Contact list?";
                    }

                    // Declining leaves the typed text in the editor and adds nothing. This handler
                    // never sets e.Cancel, so focus moves on either way.
                    if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        PxBaseMas.Customer.ContactName contactName = new PxBaseMas.Customer.ContactName(Doc.CT_Id);
                        // The combo list is reloaded from the customer's stored contacts only when
                        // Add reports success. After a failed add the list keeps its old items.
                        if (contactName.Add(str))
                        {
                            cbe_CT_ContactName.Properties.Items.Assign(contactName.GetComboBoxItemCollection());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// While the document is editable, the cursor turns into a hand only over the customer info
        /// item, which the click handler below opens. Outside edit mode the cursor is left as it
        /// was.
        /// </summary>
        private void CustomerInfo_MouseMove(object sender, MouseEventArgs e)
        {
            if (Doc.IsEdit)
            {
                BaseLayoutItem hitItem = (sender as LayoutControl).CalcHitInfo(e.Location).Item;
                if (hitItem == lci_CustomerInfo)
                {
                    (sender as LayoutControl).Cursor = Cursors.Hand;
                }
                else
                {
                    (sender as LayoutControl).Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The edit runs through BeginInvoke, so it starts after this click handler has returned.
        /// Once it is done, the memo is refilled from Doc.GetCustomerInfoText. Clicks outside edit
        /// mode do nothing.
        /// </summary>
        private void lci_CustomerInfo_Click(object sender, EventArgs e)
        {
            MethodInvoker md = delegate
            {
                Doc.EditCustomerInfo();
                me_CustomerInfo.Lines = Doc.GetCustomerInfoText();
            };

            if (Doc.IsEdit)
            {
                BeginInvoke(md);
            }
        }

        /// <summary>
        /// Opens the referenced invoice when one is set. When AR_DocId is DBNull nothing happens,
        /// and the document opens only if the loaded PxDocAR_HS reports Created.
        /// </summary>
        private void be_AR_DocNo_DoubleClick(object sender, EventArgs e)
        {
            if (Doc.AR_DocId != DBNull.Value)
            {
                PxDocAR_HS dr = new PxDocAR_HS(PxConvert.ToInt64(Doc.AR_DocId));
                if (dr.Created)
                {
                    dr.OpenDoc();
                }
            }
        }

        /// <summary>
        /// Button index 0 opens the invoice picker and index 1 clears the reference. Both are
        /// ignored when the document is not editable.
        /// </summary>
        private void be_AR_DocNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // Button AddNew.
                if (e.Button.Index == 0)
                {
                    AR_SetValue();
                }

                // Button Clear.
                else if (e.Button.Index == 1)
                {
                    RemoveAR_DocNo();
                }
            }
        }

        /// <summary>
        /// Builds the invoice list from the current document's BH_Id, CT_Id, VatType and VatRate.
        /// </summary>
        private DataTable GetReceiptDataTable()
        {
            string tabelName_HS = DocParams.GetTableName(DocTypes.AR_HS);
            // Lists the AR_HS invoices (the note links, opens and reads its lines from an invoice)
            // for the same branch, customer, VAT type and VAT rate. Each one must not be None or
            // Canceled and must still have a balance. Val_Bal is Val minus SR_Amount, so 1,000.00
            // with 250.00 already credited shows 750.00, and a fully credited invoice is left out.
            string queryStr = @"
            SELECT  H.Id, H.DocNo, H.DocDate, H.Val, H.Val - H.SR_Amount Val_Bal, CT." + PxResource.Prefix + @"CTName CT_Company
            FROM    " + tabelName_HS + @" H LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
            WHERE   H.DocType = 'AR_HS' AND
                    H.BH_Id = " + Doc.BH_Id + @" AND H.CT_Id = " + Doc.CT_Id + @" AND
                    H.VatType = " + Doc.VatType + " AND H.VatRate = " + Doc.VatRate + @" AND
                    H.DocStatus <> " + (int)PxBaseDocAR_HS.DocState.Unapplied + @" AND
                    H.DocStatus <> " + (int)PxBaseDocAR_HS.DocState.Voided + @" AND
                    ((H.Val - H.SR_Amount) > 0)
            ";

            DataTable returnValue = PxBaseDoc.Data.GetDataTable(queryStr);
            // An empty result comes back as null instead of a table with no rows, and AR_SetValue
            // tests for that null.
            if (returnValue.Rows.Count > 0) return returnValue;
            return null;
        }

        /// <summary>
        /// The reference is reset only if one is set. This method leaves AR_RmValue and
        /// hRow["AR_DocNo"] unchanged.
        /// </summary>
        private void RemoveAR_DocNo()
        {
            if (Doc.AR_DocId != DBNull.Value)
            {
                Doc.AR_DocId = DBNull.Value;
            }
        }

        /// <summary>
        /// Each call replaces fDocList with a new list form. The OK and open-selected handlers are
        /// attached to this instance before its data is loaded.
        /// </summary>
        private void AR_SetValue()
        {
            fDocList = new frmDocList();

            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกใบกำกับ";
                fDocList.Description = "เลือกใบกำกับที่อ้างอิงสำหรับการทำใบลดหนี้/รับคืนสินค้า โดยเลือกเอกสารที่ต้องการ จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select an Items Receipt";
                fDocList.Description = "Select an Items Receipt that you want to referece in this Credit Notes. Select the document from which you want, and then click OK";
            }

            fDocList.Title = fDocList.Caption;
            fDocList.ButtonOK.Click += new EventHandler(AR_SetValue_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick += new ItemClickEventHandler(AR_SetValue_ButtonOpenSelected_ItemClick);

            // When no invoice qualifies, an information message is shown and the method returns,
            // so the list form built above is never displayed.
            DataTable dataTable = GetReceiptDataTable();
            if (dataTable == null)
            {
                string message = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    message = "ไม่มีใบกำกับคงเหลือของลูกค้ารายนี้ อย่างไรก็ตามหากคุณแน่ใจว่ามีใบกำกับคงเหลืออยู่ ลองตรวจสอบประเภทราคาและอัตราภาษีในใบกำกับว่าตรงกันกับเอกสารที่กำลังทำอยู่นี้หรือไม่";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    message = "No available an Items Receipt for this supplier. However if you have created an Items Receipt, try to verify a [Vat Type] and [Vat Rate] of the documents. It must be same.";
                }
                MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            fDocList.GridControl.DataSource = dataTable;

            ColumnView colView = fDocList.View;
            // Existing columns are cleared so only the columns added below appear. Id stays
            // hidden, yet both button handlers read it from the focused row.
            colView.Columns.Clear();

            GridColumn col;
            col = colView.Columns.Add();
            col.FieldName = "Id";
            col.Visible = false;

            col = colView.Columns.Add();
            col.FieldName = "DocNo";
            col.Tag = "%DocNo";
            col.Visible = true;
            col.Width = 120;

            col = colView.Columns.Add();
            col.FieldName = "DocDate";
            col.Tag = "%DocDate";
            col.Visible = true;
            col.Width = 100;

            col = colView.Columns.Add();
            col.FieldName = "CT_Company";
            col.Tag = "%Customer";
            col.Visible = true;
            col.Width = 180;

            col = colView.Columns.Add();
            col.FieldName = "Val";
            col.Tag = "%ProductValue";
            // With two fixed decimals and thousands separators, 1234.5 displays as "1,234.50 ".
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00 ";
            col.Visible = true;
            col.Width = 120;

            col = colView.Columns.Add();
            col.FieldName = "Val_Bal";
            col.Tag = "%BalanceValue";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00 ";
            col.Visible = true;
            col.Width = 120;

            // The grid is initialized with its new columns and data before the modal dialog opens.
            fDocList.GridControl.ForceInitialize(); 

            fDocList.ShowDialog();
        }

        /// <summary>
        /// Reads only the focused row and returns when that handle is not a data row, for example
        /// when no row is focused. It copies the row's remaining balance into AR_RmValue before
        /// setting AR_DocId. A row showing Val_Bal 400.00 sets AR_RmValue to 400.00.
        /// </summary>
        private void AR_SetValue_ButtonOK_Click(object sender, EventArgs e)
        {
            ColumnView colView = fDocList.View;
            int index = colView.FocusedRowHandle;
            if (!colView.IsDataRow(index))
                return;

            Doc.AR_RmValue = PxConvert.ToDecimal(colView.GetRowCellValue(index, "Val_Bal"));
            Doc.AR_DocId = PxConvert.ToInt64(colView.GetRowCellValue(index, "Id"));
            // DocNo is copied to the header row only when AR_DocId holds a value after the
            // assignment.
            if (Doc.AR_DocId != DBNull.Value)
            {
                hRow["AR_DocNo"] = PxConvert.ToString(colView.GetRowCellValue(index, "DocNo"));
            }
        }

        /// <summary>
        /// Opens the focused invoice for viewing only. The document's reference and balance are not
        /// changed.
        /// </summary>
        private void AR_SetValue_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
        {
            ColumnView colView = fDocList.View;
            int index = colView.FocusedRowHandle;
            if (!colView.IsDataRow(index))
                return;

            Int64 id = PxConvert.ToInt64(colView.GetRowCellValue(index, "Id"));
            PxDocAR_HS dr = new PxDocAR_HS(id);
            if (dr.Created)
            {
                dr.OpenDoc();
            }
        }

        private void sbCreateFromHS_Click(object sender, EventArgs e)
        {
            Show_ReceiveItems();
        }

        /// <summary>
        /// Lists the referenced invoice's lines, with MPCode from MAS_MP and BCCode from the branch
        /// barcode table that PxBaseMas.GetBC returns. A line is excluded when this document
        /// already has a row whose Ref_ItemId points to it, or when it is fully returned. With Qty
        /// 10, Qty_Ret 10 drops the line, while Qty_Ret 4 keeps it. Rows keep the invoice's ItemNo
        /// order.
        /// </summary>
        private DataTable GetReceiveItemsDataTable()
        {
            string tabelName = DocParams.GetDetailTableName(DocTypes.AR_HS);

            string queryStr = @"
                SELECT  I.*, MP.MPCode, BC.BCCode 
                FROM    " + tabelName + @" I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocType = 'AR_HS') AND
                        (I.DocId = " + Doc.AR_DocId + @") AND
                        (I.ItemId NOT IN (SELECT Ref_ItemId FROM " + iTable.TableName + " WHERE Ref_ItemId IS NOT NULL AND DocId = " + Doc.DocId + " AND DocType = '" + DocTypes.AR_SR + @"')) AND
                        (I.Qty_Ret < Qty) 
                ORDER BY I.ItemNo ";

            DataTable returnValue = PxBaseDoc.Data.GetDataTable(queryStr);
            // Returns null when no line is left to return.
            if (returnValue.Rows.Count > 0) return returnValue;
            return null;
        }

        private void Show_ReceiveItems()
        {
            #region DataSource

            // Like the invoice picker, this replaces fDocList with a new form. Here it also gets a
            // larger fixed size to fit the wider line grid.
            fDocList = new frmDocList();
            fDocList.Size = new Size(940, 740);
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกรายการ";
                fDocList.Description = "เลือกรายการที่เหลืออยู่จากใบกำกับที่อ้างถึง เพื่อนำไปสร้างรายการในใบลดหนี้/รับคืนสินค้า จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select items";
                fDocList.Description = "Select the availble items that you want to create in the Credit Notes, and then click OK";
            }
            fDocList.Title = fDocList.Caption;
            fDocList.ButtonOK.Click += new EventHandler(Show_ReceiveItems_ButtonOK_Click);

            DataTable dataTable = GetReceiveItemsDataTable();
            fDocList.GridControl.DataSource = dataTable;

            CustomGrid.PxGridView colView = fDocList.View;
            // MultiSelect and the check-mark selection let several lines be ticked at once. The
            // selection object is kept in Show_ReceiveItems_selection, so the OK handler can read
            // the ticked rows.
            colView.OptionsSelection.MultiSelect = true;
            colView.Appearance.HorzLine.BackColor = Color.Gray;
            colView.Appearance.VertLine.BackColor = Color.Gray;
            colView.Columns.Clear();

            Show_ReceiveItems_selection = new GridCheckMarksSelection(colView);
            Show_ReceiveItems_selection.CheckMarkColumn.Visible = true;

            GridColumn col;
            // DocId, ItemId, BC_Id and MP_Id are hidden columns. The OK handler reads ItemId from
            // each chosen row.
            col = colView.Columns.Add();
            col.FieldName = "DocId";
            col.Visible = false;

            col = colView.Columns.Add();
            col.FieldName = "ItemId";
            col.Visible = false;

            col = colView.Columns.Add();
            col.FieldName = "BC_Id";
            col.Visible = false;

            col = colView.Columns.Add();
            col.FieldName = "MP_Id";
            col.Visible = false;

            col = colView.Columns.Add();
            col.FieldName = "MPCode";
            col.Tag = "%MPCode";
            col.Visible = true;
            col.VisibleIndex = 1;
            col.Width = 88;

            col = colView.Columns.Add();
            col.FieldName = "BCCode";
            col.Tag = "%Barcode";
            col.Visible = true;
            col.VisibleIndex = 2;
            col.Width = 104;

            col = colView.Columns.Add();
            col.FieldName = "Description";
            col.Tag = "%Description";
            col.Visible = true;
            col.VisibleIndex = 3;
            col.Width = 155;

            col = colView.Columns.Add();
            col.FieldName = "ListPrice";
            col.Tag = "%ListPrice";
            col.Visible = false;
            col.VisibleIndex = 4;

            col = colView.Columns.Add();
            col.FieldName = "Vatable";
            col.Tag = "%Vat1";
            col.Visible = true;
            col.VisibleIndex = 5;
            col.OptionsColumn.FixedWidth = true;
            col.Width = 35;
            // Vatable is shown through a check editor instead of as a raw value.
            col.ColumnEdit = new PxBaseMas.RepositoryItem().GetRepositoryItemCheckEdit();

            col = colView.Columns.Add();
            col.FieldName = "UM_Id";
            col.Tag = "%UM_Id";
            col.Visible = true;
            col.OptionsColumn.FixedWidth = true;
            col.VisibleIndex = 6;
            col.Width = 54;

            // UM_Id is shown through a lookup that displays the unit's AbbName. Clearing the
            // editor's buttons removes its drop-down buttons in this list.
            col.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(col.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.AbbName);

            (col.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            col = colView.Columns.Add();
            col.FieldName = "UMRatio";
            col.Tag = "%UMRatio";
            col.Visible = false;
            col.OptionsColumn.FixedWidth = true;
            col.VisibleIndex = 7;
            col.Width = 41;

            col = colView.Columns.Add();
            col.FieldName = "WH_Id";
            col.Tag = "%Warehouse1";
            col.Visible = false;
            col.OptionsColumn.FixedWidth = true;
            col.VisibleIndex = 8;
            col.Width = 47;

            col = colView.Columns.Add();
            col.FieldName = "UnitPrice";
            col.Tag = "%Price";
            col.Visible = true;
            col.OptionsColumn.FixedWidth = true;
            col.DisplayFormat.FormatType = FormatType.Numeric;
            // Two to four decimals: 12.5 displays as "12.50 " and 12.34567 as "12.3457 ".
            col.DisplayFormat.FormatString = "#,##0.00## ";
            col.VisibleIndex = 9;
            col.Width = 64;

            col = colView.Columns.Add();
            col.FieldName = "Qty";
            col.Tag = "%Qty";
            col.Visible = true;
            col.OptionsColumn.FixedWidth = true;
            col.DisplayFormat.FormatType = FormatType.Numeric;
            // Up to four decimals with none forced: 3 displays as "3 " and 2.5 as "2.5 ".
            col.DisplayFormat.FormatString = "#,##0.#### ";
            col.VisibleIndex = 10;
            col.Width = 64;

            col = colView.Columns.Add();
            col.FieldName = "DiscountAmt";
            col.Visible = false;

            col = colView.Columns.Add();
            col.FieldName = "DiscountStr";
            col.Tag = "%Discount";
            col.Visible = true;
            col.OptionsColumn.FixedWidth = true;
            col.VisibleIndex = 11;
            col.Width = 64;

            col = colView.Columns.Add();
            col.FieldName = "Total";
            col.Tag = "%Amount";
            col.Visible = true;
            col.OptionsColumn.FixedWidth = true;
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00## ";
            col.VisibleIndex = 12;
            col.Width = 84;

            fDocList.GridControl.ForceInitialize(); 

            fDocList.ShowDialog();
            #endregion DataSource

        }

        /// <summary>
        /// Ticked rows come first. With none ticked, the focused data row is used, and with neither
        /// the handler returns without changes. The ItemIds of the chosen rows go to the converter
        /// with the invoice id and this document's DocId.
        /// </summary>
        private void Show_ReceiveItems_ButtonOK_Click(object sender, EventArgs e)
        {
            #region Get_Items

            CustomGrid.PxGridView colView = fDocList.View;

            GridCheckMarksSelection selection = Show_ReceiveItems_selection;
            DataRow[] dataRows = new DataRow[selection.SelectedCount];
            if (dataRows.Length > 0)
            {
                for (int i = 0; i < selection.SelectedCount; i++)
                {
                    // Each selected row comes back as a DataRowView because the grid is bound to a
                    // DataTable, and .Row gives the underlying DataRow.
                    dataRows[i] = (selection.GetSelectedRow(i) as DataRowView).Row;
                }
            }
            else if (colView.IsDataRow(colView.FocusedRowHandle))
            {
                dataRows = new DataRow[1] { colView.GetDataRow(colView.FocusedRowHandle) };
            }
            else
            {
                return;
            }

            int[] itemIds = new int[dataRows.Length];
            for (int i = 0; i < dataRows.Length; i++)
            {
                itemIds[i] = PxConvert.ToInt32(dataRows[i]["ItemId"]);
            }

            // Perform creating AR SR from HS.
            int errorNo = PxBaseDocAR.Converter.CreateSR_Items_From_HS(PxConvert.ToInt64(Doc.AR_DocId), itemIds, Doc.DocId);

            // On a zero result, the document lines are reloaded and the document total is
            // recomputed. Any other value only shows a plain error box, and the lines are not
            // reloaded.
            if (errorNo == 0)
            {
                LoadDocItems();
                Doc.UpdateDocTotal();
            }
            else
            {
                MessageBox.Show("error");
            }

            #endregion Get_Items

        }

        /// <summary>
        /// Opens the barcode chooser limited to the AND of the non-set, non-treatment and selling
        /// filters. When nothing is chosen (null or empty), the row stays as it is. Otherwise the
        /// chosen items go into the grid and the total is updated.
        /// </summary>
        private void BCCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRow[] items = PxBaseMas.Product.Barcode.GetItems(true, PxSQL.CreateAndCriteria(
                 PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                 PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                 PxBaseMas.Product.Barcode.FilterString.SellingItems));
            if (items == null || items.Length == 0)
                return;

            SetRowCellValue(items);
            Doc.UpdateDocTotal();
        }

        private void MPCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit me = (TextEdit)sender;
            // Single quotes are doubled so the code fits inside the quoted filter values below:
            // AB'C becomes AB''C.
            string code = me.Text.Trim().Replace("'", "''");
            bool nonSetItems = true;

            string filterStr2 = PxSQL.CreateAndCriteria(
                PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                PxBaseMas.Product.Barcode.FilterString.SellingItems);

            // The lookup gets an exact MPCode criterion and a LIKE criterion that matches the code
            // inside MPCode, TMPName or EMPName.
            DataRow[] items = PxBaseMas.Product.Barcode.GetItems(nonSetItems, filterStr2,
                "MPCode = '" + code + @"'",
                "(MPCode Like '%" + code + "%' OR TMPName Like '%" + code + "%' OR EMPName Like '%" + code + "%')");
            // When no item is found, the editor is kept in focus by cancelling validation, and the
            // row and totals are not changed.
            if (items == null || items.Length == 0)
            {
                e.Cancel = true;
                return;
            }

            SetRowCellValue(items);
            Doc.UpdateDocTotal();
            // After a successful lookup, focus moves to the GReturn column.
            View.FocusedColumn = View.Columns["GReturn"];
        }

        private void BCCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit me = (TextEdit)sender;
            string code = me.Text.Trim().Replace("'", "''");

            // Same flow as the product code lookup, but with an exact BCCode criterion and a LIKE
            // criterion on BCCode.
            DataRow[] items = PxBaseMas.Product.Barcode.GetItems(true, PxSQL.CreateAndCriteria(
                 PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                 PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                 PxBaseMas.Product.Barcode.FilterString.SellingItems),
                 "BCCode = '" + code + @"'",
                 "BCCode Like '%" + code + @"%'");
            if (items == null || items.Length == 0)
            {
                e.Cancel = true;
                return;
            }

            SetRowCellValue(items);
            Doc.UpdateDocTotal();
            // Focus then moves to GReturn, as it does after a product code lookup.
            View.FocusedColumn = View.Columns["GReturn"];
        }

        /// <summary>
        /// Only when the serial-number dialog closes with OK: the focused item's total is
        /// recomputed, the row is committed to the grid, and the document total is refreshed. Any
        /// other result leaves everything as it was.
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

        private void UnitPrice_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The focused row is read by handle. The price dialog opens only for a row that
            // already has a BCCode.
            int index = View.FocusedRowHandle;
            // ในบรรทัดเอกสารสามารถ ตรวจสอบได้ว่ามี สินคาหรือไม่, หากยังไม่ได้ ระบุสินคา หมายถึง ยังไม่มีข้อมูลสินคา.
            if (View.GetRowCellValue(index, "BCCode") != DBNull.Value)
            {
                // หาก ราคาเชิงปริมาณ (Quantity Price)มีแล้ว, โชว์ QPN (Quantity Pricing Number)ต่อด้วย ราคา(Price) นั้นมาเพื่อเลือกใช้(Select).
                int BC_Id = PxConvert.ToInt32(View.GetRowCellValue(index, "BC_Id"));
                frmDocPriceNo fPriceNo = new frmDocPriceNo(BC_Id);
                fPriceNo.ShowDialog();
                // On OK the chosen price is put into the editor and DoValidate runs its validation
                // at once, just as if the user had typed the price and left the cell.
                if (fPriceNo.DialogResult == DialogResult.OK)
                {
                    (sender as ButtonEdit).EditValue = fPriceNo.Price;
                    (sender as ButtonEdit).DoValidate();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer, and only when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
