/*
 * Handles the edit-time logic of an accounts-receivable document form: choosing a customer, branch
 * and contact, setting the credit term, applying a deposit received, filling grid item rows by
 * barcode or product code, and showing payment progress. Most handlers act only while Doc.IsEdit
 * is true. They write into the shared header row (hRow / Doc.HRow) and then refresh what the form
 * shows, through GetCustomerInfo or Doc.UpdateDocTotal. Picking a deposit opens a modal list whose
 * OK and open-selected handlers read the focused row back from the shared fDocList field. The
 * receive-payment tab loads its payment figures each time it is selected and builds its currency
 * grid the first time only.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Elvotor.Base.Document;
using static Elvotor.Base.Document.PxBaseDoc;
using static Elvotor.Base.Master.PxBaseMas;
using Elvotor.Data;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document {
    public partial class frmDocAR_HX : DevExpress.XtraEditors.XtraForm {

        #region Business logic

        #region CT_Id

        private void be_CTName_Validating(object sender, System.ComponentModel.CancelEventArgs e) {

            // Only a changed value is processed while editing; untouched or read-only editors pass
            // validation without a lookup.
            if (Doc.IsEdit) {
                if ((sender as DevExpress.XtraEditors.BaseEdit).IsModified) {

                    TextEdit txtEditor = (TextEdit)sender;
                    string value = txtEditor.Text.Trim();
                    // An emptied name clears the customer. SetCustomerInfo runs inside
                    // BeginEdit/EndEdit on the header row, and GetCustomerInfo then redraws the
                    // customer fields.
                    if (value == string.Empty) {
                        hRow.BeginEdit();
                        Doc.SetCustomerInfo();
                        hRow.EndEdit();
                        GetCustomerInfo();
                        return;

                    }

                    // Single quotes are doubled before the value is put into the filter strings,
                    // so a name like O'Neil becomes O''Neil.
                    string sqlValue = value.Replace("'", "''");
                    bool returnDefaultValue = false;
                    Customer.MemberCardAppearances memberCardAppearance = Customer.MemberCardAppearances.Columns;
                    string filterString = "1=1";
                    // The search is an exact match on any of the four Thai/English short and full
                    // name columns. The Like expression on the next line is handed to GetItems as
                    // its order argument, and the filter "1=1" puts no restriction on the rows.
                    string searchString = "(TCTName = '" + sqlValue + "' OR ECTName = '" + sqlValue + "'              OR      TFullName = '" + sqlValue + "' OR EFullName = '" + sqlValue + "')";
                    string orderString = "(TCTName Like '%" + sqlValue + "%' OR ECTName Like '%" + sqlValue + "%'    OR      TFullName Like '%" + sqlValue + "%' OR EFullName Like '%" + sqlValue + "%')";
                    DataRow[] result = Customer.GetItems(returnDefaultValue, memberCardAppearance, filterString, searchString, orderString);
                    // When no customer matches, validation is cancelled and focus stays in the
                    // editor, so the user cannot leave with an unknown name.
                    if (result == null || result.Length == 0) {
                        e.Cancel = true;
                        txtEditor.Focus();
                        return;
                    }

                    // Only the first matching row is used. Its name is read from the column formed
                    // by PxResource.Prefix plus "CTName", and its Id goes to SetCT_Id before focus
                    // moves on to the contact name.
                    Doc.CTName = result[0][PxResource.Prefix + "CTName"].ToString();
                    SetCT_Id(PxConvert.ToInt32(result[0]["Id"]));
                    cbe_CT_ContactName.Focus();
                    
                }
            }
        }

        private void px_CT_BranchId_EditValueChanged(object sender, EventArgs e) {

            if (Doc.IsEdit) {
                if ((sender as DevExpress.XtraEditors.BaseEdit).IsModified) {

                    TextEdit comboBoxEditor = (TextEdit)sender;


                    Doc.CT_BranchId = PxConvert.ToInt32(comboBoxEditor.EditValue);


                    // An id of -1 resets the customer info. The default-customer branch item gets
                    // its branch number through customerBranchs. Any other branch copies its
                    // address, phone and fax into the header row.
                    if (Doc.CT_BranchId == -1) {
                        Doc.SetCustomerInfo();
                    } else if (Doc.CT_BranchId == Customer.Branchs.IdForDefaultCustomerSetBranchItem) {
                        DataRow rows = customerBranchs.GetDataRow(Doc.CT_BranchId);
                        string itemStringForDefaultCustomerSetBranchItem = PxConvert.ToString(rows["BranchNo"]);

                        // For this item the BranchNo read from the branch row is passed to
                        // SetBranchNoForDefaultCustomerSetBranchItem, and whatever that returns
                        // becomes the document's CT_BranchNo.
                        Doc.CT_BranchNo = customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(itemStringForDefaultCustomerSetBranchItem, true);

                    } else {
                        DataRow dataRow = Customer.Branchs.GetDataRow(Doc.CT_BranchId);

                        // If the branch lookup finds nothing, the header keeps its previous
                        // address values, but the customer display is still refreshed below.
                        if (dataRow != null) {
                            Doc.HRow.BeginEdit();

                            Doc.HRow["CT_Addr_Row1"] = dataRow["Addr_Row1"];
                            Doc.HRow["CT_Addr_Row2"] = dataRow["Addr_Row2"];
                            Doc.HRow["CT_Addr_Province"] = dataRow["Addr_Province"];
                            Doc.HRow["CT_Addr_ZipCode"] = dataRow["Addr_ZipCode"];
                            Doc.HRow["CT_Phone"] = dataRow["Phone"];
                            Doc.HRow["CT_Fax"] = dataRow["Fax"];


                            Doc.HRow.EndEdit();

                        }
                    }


                    GetCustomerInfo();
                }
            }
        }

        private void cbe_CT_ContactName_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (Doc.IsEdit) {
                // Contacts are not added for the default customer, so typing a new name there is
                // simply accepted without a prompt.
                if (Doc.CT_Id != Customer.DefaultCustomerId) {
                    if ((sender as DevExpress.XtraEditors.BaseEdit).IsModified) {

                        TextEdit txtEditor = (TextEdit)sender;
                        string value = txtEditor.Text.Trim();
                        // The user is asked only when the typed name is not empty and not already
                        // in the combo's item list.
                        if ((value != string.Empty) && (cbe_CT_ContactName.Properties.Items.IndexOf(value) == -1)) {
                            string msg = "";
                            // The prompt text is chosen by UI language. For any language other
                            // than Thai or US English the message stays empty.
                            if (PxResource.Language == PxResource.Languages.Thai) {
                                msg = "คุณต้องการจะเพิ่มผู้ติดต่อ \"" + value + "\" เข้าไปในรายการผู้ติดต่อของ \"" + Doc.CTName + "\" หรือไม่?";
                            } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                                msg = "Do you want to add \"" + value + "\" into the \"" + Doc.CTName + "\", Contact list?";
                            }



                            var result = MessageBox.Show(msg, PxShare.ApplicationName,MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (result == DialogResult.Yes) {
                                // On Yes the contact is stored for the current customer, and the
                                // combo list is reloaded only if Add reports success.
                                Customer.ContactName contactName = new Customer.ContactName(Doc.CT_Id);
                                bool isResult = contactName.Add(value);
                                if (isResult) {
                                    cbe_CT_ContactName.Properties.Items.Assign(contactName.GetComboBoxItemCollection());
                                }
                            }

                        }
                    }
                }
            }
        }

        #endregion CT_Id

        #region Customer Info
        private void CustomerInfo_MouseMove(object sender, MouseEventArgs e) {
            if (Doc.IsEdit) {
                // Hit-testing the layout control shows a hand cursor while the mouse is over the
                // customer-info item, hinting that it can be clicked.
                BaseLayoutItem baseLayoutItem_MemberImage = (sender as LayoutControl).CalcHitInfo(e.Location).Item;
                
                if (baseLayoutItem_MemberImage == lci_CustomerInfo) {
                    (sender as LayoutControl).Cursor = Cursors.Hand;
                } else {
                    (sender as LayoutControl).Cursor = Cursors.Default;
                }
            }
        }
 
        private void lci_CustomerInfo_Click(object sender, EventArgs e) {
            MethodInvoker method = null;
            // BeginInvoke posts the edit to the message queue, so the customer-info editor opens
            // after the click has finished. The memo is then refilled from
            // Doc.GetCustomerInfoText.
            if (Doc.IsEdit) {
                if (method == null) method = delegate {
                    Doc.EditCustomerInfo();
                    me_CustomerInfo.Lines = Doc.GetCustomerInfoText();
                };
                BeginInvoke(method);
            }
        }

        #endregion Customer Info

        #region Credit term (CreditTerm)

        private void te_CreditTerm_Validating(object sender, System.ComponentModel.CancelEventArgs e) {

            if (Doc.IsEdit) {
                if (te_CreditTerm.IsModified) {
                    // A blank credit term is stored as DBNull rather than an empty string.
                    if (te_CreditTerm.Text.Trim() == string.Empty) {
                        te_CreditTerm.EditValue = System.DBNull.Value;
                    }
                    hRow.BeginEdit();
                    // The due date is the document date plus the credit term in days. A document
                    // dated on the 1st with a term of 30 gets a due date 30 days later, on the
                    // 31st.
                    hRow["DueDate"] = Doc.DocDate.AddDays(PxConvert.ToInt32(te_CreditTerm.EditValue));
                    hRow["CreditTerm"] = te_CreditTerm.EditValue;
                    hRow.EndEdit();
                }
            }
        }

        #endregion CreditTerms

        #region Deposit Received

        private void be_AI_DocNo_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if (Doc.IsEdit) {
                // Button 0 opens the deposit picker and button 1 detaches the linked deposit.
                switch (e.Button.Index) {
                    case 0:
                        AR_SetValue();
                        break;
                    case 1:
                        AI_RemoveAI();
                        break;
                }
            }
        }

        private void te_AI_Amount_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (Doc.IsEdit) {
                // An empty amount becomes DBNull, and the PxConvert.ToDecimal result is then
                // stored as Doc.AI_Amount.
                if ((sender as TextEdit).Text.Trim() == string.Empty) {
                    (sender as TextEdit).EditValue = System.DBNull.Value;
                }

                decimal value = PxConvert.ToDecimal((sender as TextEdit).EditValue);
                Doc.AI_Amount = value;
            }
        }

        private DataTable GetDepositDataTable() {

            // The remaining balance is Val - Val_Cut - SR_Amount; for example, 10,000 - 3,000 -
            // 500 gives 6,500. Only deposits with a positive balance for the same branch,
            // customer, VAT type and VAT rate as this document are listed, and DocStatus 0 and -1
            // are left out.
            string sql = @"
            SELECT  H.*, H.Val - H.Val_Cut - SR_Amount Val_Bal, CT." + PxResource.Prefix + @"CTName CT_Company
            FROM    DOC_AR_AI H LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
            WHERE   H.BH_Id = " + Doc.BH_Id + " AND H.CT_Id = " + Doc.CT_Id + @" AND
                    H.VatType = " + Doc.VatType + " AND H.VatRate = " + Doc.VatRate + @" AND
                    H.DocStatus <> 0 AND
                    H.DocStatus <> -1 AND
                    ((H.Val - H.Val_Cut - SR_Amount) > 0)
            ";
            DataTable dataTable = PxBaseDoc.Data.GetDataTable(sql);

            // Returns null instead of an empty table, and AR_SetValue relies on that to show its
            // "no balance" message.
            return (dataTable.Rows.Count > 0) ? dataTable : null;
        }

        private void AI_RemoveAI() {
            // The deposit link is cleared only when one is set.
            if (Doc.AI_DocId != System.DBNull.Value) {
                Doc.AI_DocId = System.DBNull.Value;
            }
        }

        private void AR_SetValue() {
            // A new list form is created on each call and kept in fDocList, because the OK and
            // open-selected handlers read the focused row from it.
            fDocList = new frmDocList();

            if (PxResource.Language == PxResource.Languages.Thai) {
                fDocList.Caption = "เลือกใบรับเงินมัดจำ";
                fDocList.Description = "คุณสามารถหักยอดชำระจากเงินมัดจำที่รับไว้ล่วงหน้า โดยเลือกเอกสารที่ต้องการ จากนั้นคลิกปุ่มตกลง";
            } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                fDocList.Caption = "Select a Deposit Received";
                fDocList.Description = "You can subtract your received amount from your available Deposit Received. Select the document from which you want to substract the received amount, and then click OK";
            }
            fDocList.Title = fDocList.Caption;
            fDocList.ButtonOK.Click += new EventHandler(AI_SetValue_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AI_SetValue_ButtonOpenSelected_ItemClick);

            // #########################################################
            // DataTable
            DataTable dataTable = GetDepositDataTable();
            // When no deposit qualifies, the user is told to check that the VAT type and rate
            // match, and the list is never shown.
            if (dataTable == null) {
                string msg = "";

                if (PxResource.Language == PxResource.Languages.Thai) {
                    msg = "ไม่มีรายการเงินมัดจำคงเหลือสำหรับลูกค้ารายนี้ อย่างไรก็ตามหากคุณได้ทำใบมัดจำไว้แล้ว ลองตรวจสอบประเภทราคาและอัตราภาษีในใบมัดจำว่าตรงกันกับเอกสารที่กำลังทำอยู่นี้หรือไม่";
                } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                    msg = "No available Deposit Received balance for this Customer. However if you are created a Deposit Received, try to verify a [Vat Type] and [Vat Rate] of the documents. It must be same.";
                }

                MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            fDocList.GridControl.DataSource = dataTable;

            // #########################################################
            // GridView
            ColumnView gridView = fDocList.View;
            // The grid's columns are cleared and rebuilt so that only the fields below appear, in
            // this order.
            gridView.Columns.Clear();

            // #########################################################
            // GridColumn

            // Id
            GridColumn gridColumn = gridView.Columns.Add();
            gridColumn.FieldName = "Id";
            // Id stays hidden, but it is still bound, because both selection handlers read it by
            // field name.
            gridColumn.Visible = false;

            // DocNo
            gridColumn = gridView.Columns.Add();
            gridColumn.FieldName = "DocNo";
            gridColumn.Tag = "%DocNo";
            gridColumn.Visible = true;
            gridColumn.Width = 120;

            // DocDate
            gridColumn = gridView.Columns.Add();
            gridColumn.FieldName = "DocDate";
            gridColumn.Tag = "%DocDate";
            gridColumn.Visible = true;
            gridColumn.Width = 100;

            // CTName
            gridColumn = gridView.Columns.Add();
            gridColumn.FieldName = "CT_Company";
            gridColumn.Tag = "%Customer";
            gridColumn.Visible = true;
            gridColumn.Width = 180;

            // Val
            gridColumn = gridView.Columns.Add();
            // Amounts are shown with thousands separators and two decimals; 6500 displays as
            // "6,500.00".
            gridColumn.FieldName = "Val";
            gridColumn.Tag = "%AI_Value";
            gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn.DisplayFormat.FormatString = "#,##0.00 ";
            gridColumn.Visible = true;
            gridColumn.Width = 120;

            // Bal
            gridColumn = gridView.Columns.Add();
            gridColumn.FieldName = "Val_Bal";
            gridColumn.Tag = "%BalanceValue";
            gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn.DisplayFormat.FormatString = "#,##0.00 ";
            gridColumn.Visible = true;
            gridColumn.Width = 120;


            fDocList.GridControl.ForceInitialize();


            // The dialog is modal. The deposit is applied only through AI_SetValue_ButtonOK_Click,
            // which runs while it is open.
            fDocList.ShowDialog();
        }

         private void AI_SetValue_ButtonOK_Click(object sender, EventArgs e) {
            ColumnView gridView = fDocList.View;
            int docIndex = gridView.FocusedRowHandle;
            // Nothing is applied unless the focused handle is a real data row.
            if (!gridView.IsDataRow(docIndex)) { return; }
            
            
            // The hidden Id of the chosen deposit becomes the document's AI_DocId, and its DocNo
            // is then copied into the header row for display.
            Doc.AI_DocId = PxConvert.ToInt64(gridView.GetRowCellValue(docIndex, "Id"));

            if (Doc.AI_DocId != System.DBNull.Value) {
                hRow["AI_DocNo"] = PxConvert.ToString(gridView.GetRowCellValue(docIndex, "DocNo"));
            }
        }

        private void AI_SetValue_ButtonOpenSelected_ItemClick(object sender, EventArgs e) {
            ColumnView gridView = fDocList.View;
            int docIndex = gridView.FocusedRowHandle;
            if (!gridView.IsDataRow(docIndex)) { return; }


            long docId = PxConvert.ToInt64(gridView.GetRowCellValue(docIndex, "Id"));
            // The chosen deposit is opened as its own document only if the PxDocAR_AI object
            // reports Created.
            PxDocAR_AI doc = new PxDocAR_AI(docId);
            if (doc.Created) {
                doc.OpenDoc();
                return;
            }

        }



        #endregion Deposit Received

        #region ButtonEdit (Product Barcode, Warehouse ID, Bin Loaction, Racking No, (UT_Barcode), (Qty)) in Grid (Validating and "..." Button)

        private void BCCode_ButtonClick(object sender, ButtonPressedEventArgs e) {
            string whereClause = string.Empty;
            // Which rows may be picked depends on the focused grid. The main view allows selling,
            // non-treatment items, and View_PS also excludes set items. In any other view the
            // where clause stays empty.
            if (FocusedView.Name == View.Name) {
                whereClause = PxSQL.CreateAndCriteria(Product.Barcode.FilterString.SellingItems, Product.Barcode.FilterString.NonTreatmentItems);
            } else if (FocusedView.Name == View_PS.Name) {
                whereClause = PxSQL.CreateAndCriteria(Product.Barcode.FilterString.NonSetItems, Product.Barcode.FilterString.NonTreatmentItems, Product.Barcode.FilterString.SellingItems);
            }

            // The picked rows pass through GetValidRows. If nothing is left, the row is left
            // unchanged.
            DataRow[] result = GetValidRows(Product.Barcode.GetItems(true, whereClause));
            if (result == null || result.Length == 0) { return; }


            // The chosen product is written into the focused row first, and the document totals
            // are recalculated after that.
            SetRowCellValue(result);
            Doc.UpdateDocTotal();
        }

        private void MPCode_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            TextEdit txtEditor = sender as TextEdit;
            string value = txtEditor.Text.Trim();
            string sqlValue = value.Replace("'", "''");

            string whereClause = string.Empty;
            if (FocusedView.Name == View.Name) {
                whereClause = PxSQL.CreateAndCriteria(Product.Barcode.FilterString.SellingItems, Product.Barcode.FilterString.NonTreatmentItems);
            } else if (FocusedView.Name == View_PS.Name) {
                whereClause = PxSQL.CreateAndCriteria(Product.Barcode.FilterString.NonSetItems, Product.Barcode.FilterString.NonTreatmentItems, Product.Barcode.FilterString.SellingItems);
            }

            // The product code must match exactly. The Like expression on code and Thai/English
            // name goes in as GetItems' sort argument, with quotes doubled as for the customer
            // search.
            string filterString = "MPCode = '" + sqlValue + "'";
            string sortString = "(MPCode Like '%" + sqlValue + "%' OR TMPName Like '%" + sqlValue + "%' OR EMPName Like '%" + sqlValue + "%')";
            DataRow[] result = GetValidRows(Product.Barcode.GetItems(true, whereClause, filterString, sortString));
            // An unknown code cancels validation, so the cell cannot be left with it.
            if (result == null || result.Length == 0) {
                e.Cancel = true;
                return;
            }

            SetRowCellValue(result);
            Doc.UpdateDocTotal();
            // After a successful lookup, focus moves to the warehouse column, the next field to
            // fill.
            FocusedView.FocusedColumn = FocusedView.Columns["WH_Id"];
        }

        private void BCCode_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            TextEdit txtEditor = sender as TextEdit;
            string value = txtEditor.Text.Trim();
            string sqlValue = value.Replace("'", "''");

            string whereClause = string.Empty;
            // The barcode lookup filters only selling items in the main view, and non-set selling
            // items in View_PS, without the non-treatment condition used for product codes.
            if (FocusedView.Name == View.Name) {
                whereClause = PxSQL.CreateAndCriteria(Product.Barcode.FilterString.SellingItems);
            } else if (FocusedView.Name == View_PS.Name) {
                whereClause = PxSQL.CreateAndCriteria(Product.Barcode.FilterString.NonSetItems, Product.Barcode.FilterString.SellingItems);
            }

            // A barcode must match exactly; the Like pattern serves only as the sort argument.
            string filterString = "BCCode = '" + sqlValue + "'";
            string sortString = "BCCode Like '%" + sqlValue + "%'";
            DataRow[] result = GetValidRows(Product.Barcode.GetItems(true, whereClause, filterString, sortString));
            if (result == null || result.Length == 0) {
                e.Cancel = true;
                return;
            }

            SetRowCellValue(result);
            Doc.UpdateDocTotal();
            FocusedView.FocusedColumn = FocusedView.Columns["WH_Id"];
        }

        private void UnitPrice_ButtonClick(object sender, ButtonPressedEventArgs e) {
            int rowIndex = FocusedView.FocusedRowHandle;
            // The price picker opens only for a row that already has a barcode, and it is built
            // from the row's BC_Id.
            if (FocusedView.GetRowCellValue(rowIndex, "BCCode") != System.DBNull.Value) {
                int idBranch = PxConvert.ToInt32(FocusedView.GetRowCellValue(rowIndex, "BC_Id"));
                frmDocPriceNo frmPriceQuotation = new frmDocPriceNo(idBranch);
                frmPriceQuotation.ShowDialog();
                // An accepted price goes into the editor and is validated with DoValidate, so it
                // takes the same path as a typed price.
                if (frmPriceQuotation.DialogResult == System.Windows.Forms.DialogResult.OK) {
                    (sender as ButtonEdit).EditValue = frmPriceQuotation.Price;
                    (sender as ButtonEdit).DoValidate();
                }
            }
        }

        private void docItemsSN_AfterOpenItemsSN(object sender, DocItemsSerialNumber.OpenItemsSNEventArgs e) {
            // After serial numbers are confirmed, the order is: item total, commit the row, then
            // document total, so the document total includes the updated item.
            if (e.DialogResult == System.Windows.Forms.DialogResult.OK) {
                Doc.UpdateItemTotal(FocusedView);
                FocusedView.UpdateCurrentRow();
                Doc.UpdateDocTotal();
            }
        }

        #endregion ButtonEdit (Product Barcode, Warehouse ID, Bin Loaction, Racking No, (UT_Barcode), (Qty)) in Grid (Validating and "..." Button)

        #endregion Business logic

        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            // Payment figures are reloaded each time the receive-payment tab is selected.
            if (e.Page == xtraTabPage_ReceivePayment) {

                ReadPaymentInfo();

                // The currency payment grid is used only when the license has the currency feature
                // and the document is not on credit. It is created and docked the first time, and
                // reloaded on later visits.
                if (PxLicenseInfo.Features.HasCurrency && !Doc.IsCredit) {
                    if (docReceivePaymentItems == null) {
                        docReceivePaymentItems = new DocReceivePaymentItems(Doc.DocParam, DocId);
                        panel_ReceivePaymentItems.Controls.Add(docReceivePaymentItems.Grid);
                        docReceivePaymentItems.Grid.Dock = DockStyle.Fill;

                    } else {
                        docReceivePaymentItems.LoadData();
                    }
                }
            }
        }

        private void ReadPaymentInfo() {

            PxBaseDocAR_HX.MoreInfo moreInfo = new PxBaseDocAR_HX.MoreInfo(Doc.DocId);

            // The BR document number is shown only for credit documents.
            if (Doc.IsCredit) {
                te_BR_DocNo.EditValue = moreInfo.BR_DocNo;
            }
            te_Net1.EditValue = Doc.Net;
            te_PaidAmount.EditValue = moreInfo.PaidAmount;
            te_UnpaidAmount.EditValue = moreInfo.UnpaidAmount;

            if (Doc.Net > 0) {
                // The progress bar shows PaidAmount / Net as a percentage; 250 paid of 1,000 gives
                // 25. When Net is zero or less, the bar shows 0 and no division takes place.
                pbc_PaidAmount.EditValue = PxConvert.ToInt32(moreInfo.PaidAmount / Doc.Net * 100);

                // If converting gives 100 while PaidAmount is still below Net (999.60 of 1,000 is
                // 99.96%), the bar shows 99, so a partial payment never reads as complete.
                if ((PxConvert.ToInt32(pbc_PaidAmount.EditValue) == 100) && (moreInfo.PaidAmount < Doc.Net)) {
                    pbc_PaidAmount.EditValue = 99;
                }
            } else {
                pbc_PaidAmount.EditValue = 0;
            }
        }

        protected override void Dispose(bool disposing) {
            // The designer's components container is disposed only on explicit disposal, before
            // the base form releases its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

      }
}
