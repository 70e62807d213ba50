/*
 * Handles the editing events of the header, deposit, item and payment parts of a sales document
 * form. Each handler that changes data first checks Doc.IsEdit and, in most cases, the editor's
 * IsModified flag. Customer and branch edits write into the header row hRow, or Doc.HRow, and then
 * call GetCustomerInfo to refresh the customer display. Choosing a deposit opens a frmDocList
 * dialog, which is kept in the fDocList field because its OK and open-selected handlers read the
 * focused grid row from it. Item edits look up barcode rows, write them with SetRowCellValue and
 * then recompute totals through Doc.UpdateDocTotal. Opening the receive-payment tab builds or
 * reloads a payment grid inside panel_ReceivePaymentItems.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using Elvotor.Data;
using Elvotor.Util;

using Elvotor.Garmenix.LicenseServer;
using Elvotor.Resource;
using Elvotor.Base.Document;
using PxBaseDoc = Elvotor.Base.Document.PxBaseDoc;

using static Elvotor.Base.Master.PxBaseMas;
using PxCustomer = Elvotor.Base.Master.PxBaseMas.Customer;
using PxBranchs = Elvotor.Base.Master.PxBaseMas.Customer.Branchs;
using PxBarcode = Elvotor.Base.Master.PxBaseMas.Product.Barcode;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_HS : XtraForm
    {
        #region ValidatingEvent
        /// <summary>
        /// Resolves a typed customer name to a customer record when the name box loses focus. If
        /// nothing matches, the focus stays in the box.
        /// </summary>
        private void be_CTName_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
                if ((sender as TextEdit).IsModified)
                {
                    TextEdit te = (TextEdit)sender;
                    string CTName = te.Text.Trim();

                    // A cleared name clears the branch to -1 and resets the customer fields. It
                    // then refreshes the display and returns without a lookup.
                    if (CTName == string.Empty)
                    {
                        hRow.BeginEdit();
                        Doc.CT_BranchId = -1;
                        Doc.SetCustomerInfo();
                        hRow.EndEdit();

                        GetCustomerInfo();
                        return;
                    }

                    // Single quotes are doubled because the name is placed inside SQL string
                    // literals, so O'Neil becomes O''Neil.
                    string sqlName = CTName.Replace("'", "''");
                    bool top = false;
                    PxCustomer.MemberCardAppearances memberCardAppearances = PxCustomer.MemberCardAppearances.Columns;
                    string filterString = "1=1";
                    // Two criteria are passed to Customer.GetItems: an exact match on all four
                    // name columns and a Like pattern with the text wrapped in %.
                    string searchCriteria = "(TCTName = '" + sqlName + "' OR ECTName = '" + sqlName + "'              OR      TFullName = '" + sqlName + "' OR EFullName = '" + sqlName + "')";
                    DataRow[] dr = Customer.GetItems(top, memberCardAppearances, filterString, searchCriteria
                                                     , "(TCTName Like '%" + sqlName + "%' OR ECTName Like '%" + sqlName + "%'    OR      TFullName Like '%" + sqlName + "%' OR EFullName Like '%" + sqlName + "%')");

                    // With no match, validation is cancelled, so the user cannot leave the box
                    // until the name is cleared or matches.
                    if (dr == null || dr.Length == 0)
                    {
                        e.Cancel = true;
                        te.Focus();
                        return;
                    }
                    // Only the first returned row is used. The stored name comes from the column
                    // named PxResource.Prefix followed by CTName, not from the typed text.
                    Doc.CTName = dr[0][PxResource.Prefix + "CTName"].ToString();
                    SetCT_Id(PxConvert.ToInt32(dr[0]["Id"]));
                    // Focus moves on to the contact box, whose Validating handler is skipped for
                    // the default customer.
                    cbe_CT_ContactName.Focus();
                }
        }

        /// <summary>
        /// Applies a newly chosen customer branch to the document. Each of its three cases ends
        /// with GetCustomerInfo refreshing the display.
        /// </summary>
        private void px_CT_BranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
                if ((sender as TextEdit).IsModified)
                {
                    TextEdit te = (TextEdit)sender;
                    Doc.CT_BranchId = PxConvert.ToInt32(te.EditValue);

                    // A branch id of -1 means no branch is chosen, so the customer info is rebuilt
                    // without branch data.
                    if (Doc.CT_BranchId == -1)
                    {
                        Doc.SetCustomerInfo();
                    }
                    else if (Doc.CT_BranchId == Customer.Branchs.IdForDefaultCustomerSetBranchItem)
                    {
                        // This special branch item reads its branch number from the form's
                        // customerBranchs instance rather than the static Customer.Branchs lookup.
                        // The recomputed number is stored in Doc.CT_BranchNo.
                        DataRow dr = customerBranchs.GetDataRow(Doc.CT_BranchId);
                        string orgBranchNo = PxConvert.ToString(dr["BranchNo"]);

                        Doc.CT_BranchNo = customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(orgBranchNo, true);
                    }
                    else
                    {
                        // For any other branch, the address, phone and fax are copied from the
                        // branch row into the header's CT_ fields. If the branch id has no row,
                        // nothing is copied.
                        DataRow dr = Customer.Branchs.GetDataRow(Doc.CT_BranchId);
                        if (dr != null)
                        {
                            // BeginEdit and EndEdit group the six field writes into one row edit.
                            Doc.HRow.BeginEdit();
                            Doc.HRow["CT_Addr_Row1"] = dr["Addr_Row1"];
                            Doc.HRow["CT_Addr_Row2"] = dr["Addr_Row2"];
                            Doc.HRow["CT_Addr_Province"] = dr["Addr_Province"];
                            Doc.HRow["CT_Addr_ZipCode"] = dr["Addr_ZipCode"];
                            Doc.HRow["CT_Phone"] = dr["Phone"];
                            Doc.HRow["CT_Fax"] = dr["Fax"];
                            Doc.HRow.EndEdit();
                        }
                    }
                    GetCustomerInfo();
                }
        }
        /// <summary>
        /// When a typed contact name is not yet in the drop-down list, offers to add it to the
        /// customer's contact list. The default customer is excluded.
        /// </summary>
        private void cbe_CT_ContactName_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
                if (Doc.CT_Id != Customer.DefaultCustomerId)
                    if ((sender as TextEdit).IsModified)
                    {
                        TextEdit te = (TextEdit)sender;
                        string contactName = te.Text.Trim();

                        // An empty name, or one already in the list, needs no prompt.
                        if (contactName != string.Empty)
                            if (cbe_CT_ContactName.Properties.Items.IndexOf(contactName) == -1)
                            {
                                // The prompt text is set only for Thai and US English. For any
                                // other language the message box opens with empty text.
                                string text = "";
                                if (PxResource.Language == PxResource.Languages.Thai)
                                {
                                    text = "คุณต้องการจะเพิ่มผู้ติดต่อ \"" + contactName + "\" เข้าไปในรายการผู้ติดต่อของ \"" + Doc.CTName + "\" หรือไม่?";
                                }
                                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                                {
                                    text = "Do you want to add \"" + contactName + "\" into the \"" + Doc.CTName + "\", Contact list?";
                                }
                                DialogResult dlg = MessageBox.Show(text, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dlg == DialogResult.Yes)
                                {
                                    // If the add succeeds, the drop-down items are replaced with
                                    // the customer's refreshed contact list. A "No" answer or a
                                    // failed add leaves the list unchanged. Validation is never
                                    // cancelled here.
                                    Customer.ContactName item = new Customer.ContactName(Doc.CT_Id);
                                    if (item.Add(contactName))
                                    {
                                        cbe_CT_ContactName.Properties.Items.Assign(item.GetComboBoxItemCollection());
                                    }
                                }
                            }
                    }
        }
        #endregion

        #region CustomerInfo
        /// <summary>
        /// While editing, shows a hand cursor only when the pointer is over the customer-info
        /// layout item, to signal that it can be clicked. Outside edit mode the cursor is left as
        /// it is.
        /// </summary>
        private void CustomerInfo_MouseMove(object sender, MouseEventArgs e)
        {
            if (Doc.IsEdit)
            {
                LayoutControl lc = (sender as LayoutControl);
                // CalcHitInfo maps the mouse position to the layout item under it.
                BaseLayoutItem itemControl = lc.CalcHitInfo(e.Location).Item;
                if (itemControl == lci_CustomerInfo)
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
        /// Opens the customer-info editor and then reloads the memo lines from the updated
        /// document.
        /// </summary>
        private void lci_CustomerInfo_Click(object sender, EventArgs e)
        {
            MethodInvoker method = null;
            if (Doc.IsEdit)
            {
                if (method == null) method = new MethodInvoker(delegate
                {
                    Doc.EditCustomerInfo();
                    me_CustomerInfo.Lines = Doc.GetCustomerInfoText();
                });
                // BeginInvoke posts the work to the form's message queue, so the editor opens
                // after the click event has finished rather than inside it.
                BeginInvoke(method);
            }
        }
        #endregion
        #region Credit Term
        /// <summary>
        /// Recomputes the due date from the credit term whenever the term is edited.
        /// </summary>
        private void te_CreditTerm_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
                if (te_CreditTerm.IsModified)
                {
                    // Blank text is stored as DBNull, so CreditTerm is saved as null rather than
                    // as an empty string.
                    if (te_CreditTerm.Text.Trim() == string.Empty)
                    {
                        te_CreditTerm.EditValue = DBNull.Value;
                    }

                    hRow.BeginEdit();
                    // DueDate is always DocDate plus the term in days. For example, a term of 30
                    // sets DueDate 30 days after the document date.
                    hRow["DueDate"] = Doc.DocDate.AddDays(PxConvert.ToInt32(te_CreditTerm.EditValue));
                    hRow["CreditTerm"] = te_CreditTerm.EditValue;
                    hRow.EndEdit();
                }
        }
        #endregion

        #region Advanced Payment

        /// <summary>
        /// Button index 0 on the deposit box opens the deposit picker, and index 1 clears the
        /// linked deposit. Any other button is ignored.
        /// </summary>
        private void be_AI_DocNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Doc.IsEdit)
            {
                if (e.Button.Index == 0)
                {
                    AI_SetValue();
                }
                else if (e.Button.Index == 1)
                {
                    AI_RemoveAI();
                }
            }
        }
        /// <summary>
        /// Pushes the deposit amount into Doc.AI_Amount on every validation while editing, even
        /// when the text was not modified. Blank text is turned into DBNull first.
        /// </summary>
        private void te_AI_Amount_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                TextEdit te = (sender as TextEdit);
                if (te.Text.Trim() == string.Empty)
                {
                    te.EditValue = DBNull.Value;
                }
                decimal val = PxConvert.ToDecimal(te.EditValue);
                Doc.AI_Amount = val;
            }
        }

        /// <summary>
        /// Loads the deposit documents that could be applied to this document. They must have the
        /// same BH_Id, customer, VAT type and VAT rate, must not have a DocStatus of 0 or -1, and
        /// must have a positive balance.
        /// </summary>
        private DataTable GetDepositDataTable()
        {
            // Val_Bal is Val - Val_Cut - SR_Amount. For example, 1000 - 300 - 200 leaves 500 to
            // apply. The left join keeps a deposit even if its customer row has no match, in which
            // case CT_Company is null.
            string strSQL = @"
            SELECT  H.*, H.Val - H.Val_Cut - SR_Amount Val_Bal, CT." + PxResource.Prefix + @"CTName CT_Company
            FROM    DOC_AR_AI H LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
            WHERE   H.BH_Id = " + Doc.BH_Id + " AND H.CT_Id = " + Doc.CT_Id + " AND\r\n" +
            "                    H.VatType = " + Doc.VatType + " AND H.VatRate = " + Doc.VatRate + " AND\r\n" +
            "                    H.DocStatus <> " + 0 + " AND\r\n" +
            "                    H.DocStatus <> " + -1 + " AND\r\n" +
            "                    ((H.Val - H.Val_Cut - SR_Amount) > 0)\r\n            ";
            DataTable tb = PxBaseDoc.Data.GetDataTable(strSQL);
            // An empty result is returned as null, and AI_SetValue relies on that to show its
            // no-deposit message.
            if (tb.Rows.Count > 0)
            {
                return tb;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Unlinks the chosen deposit. It writes only when a deposit is set, and it leaves AI_DocNo
        /// in the header row as it is.
        /// </summary>
        private void AI_RemoveAI()
        {
            if (Doc.AI_DocId != DBNull.Value)
            {
                Doc.AI_DocId = DBNull.Value;
            }
        }

        /// <summary>
        /// Shows a modal list of open deposits for this customer. The choice is made by the OK
        /// handler, which reads the focused row from fDocList.
        /// </summary>
        private void AI_SetValue()
        {
            // A new list form is created on each call and stored in fDocList, which both handlers
            // attached below read.
            fDocList = new frmDocList();
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกใบรับเงินมัดจำ";
                fDocList.Description = "คุณสามารถหักยอดชำระจากเงินมัดจำที่รับไว้ล่วงหน้า โดยเลือกเอกสารที่ต้องการ จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select a Deposit Received";
                fDocList.Description = "You can subtract your received amount from your available Deposit Received. Select the document from which you want to substract the received amount, and then click OK";
            }
            fDocList.Title = fDocList.Caption;

            fDocList.ButtonOK.Click += AI_SetValue_ButtonOK_Click;
            fDocList.ButtonOpenSelected.ItemClick += AI_SetValue_ButtonOpenSelected_ItemClick;

            DataTable tb = GetDepositDataTable();
            // When no deposit qualifies, an information message reminds the user that the VAT type
            // and rate must match, and the dialog is never shown.
            if (tb == null)
            {
                string text = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    text = "ไม่มีรายการเงินมัดจำคงเหลือสำหรับลูกค้ารายนี้ อย่างไรก็ตามหากคุณได้ทำใบมัดจำไว้แล้ว ลองตรวจสอบประเภทราคาและอัตราภาษีในใบมัดจำว่าตรงกันกับเอกสารที่กำลังทำอยู่นี้หรือไม่";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    text = "No available Deposit Received balance for this Customer. However if you are created a Deposit Received, try to verify a [Vat Type] and [Vat Rate] of the documents. It must be same.";
                }
                MessageBox.Show(text, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            fDocList.GridControl.DataSource = tb;

            DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;

            // The grid columns are rebuilt by hand. The hidden Id column must stay, because both
            // button handlers read the focused row's Id.
            view.Columns.Clear();

            DevExpress.XtraGrid.Columns.GridColumn colItem = view.Columns.Add();
            colItem.FieldName = "Id";
            colItem.Visible = false;

            colItem = view.Columns.Add();
            colItem.FieldName = "DocNo";
            // Each visible column gets a Tag beginning with %, in addition to its field name.
            colItem.Tag = @"%DocNo";
            colItem.Visible = true;
            colItem.Width = 120;

            colItem = view.Columns.Add();
            colItem.FieldName = "DocDate";
            colItem.Tag = @"%DocDate";
            colItem.Visible = true;
            colItem.Width = 100;

            colItem = view.Columns.Add();
            colItem.FieldName = "CT_Company";
            colItem.Tag = @"%Customer";
            colItem.Visible = true;
            colItem.Width = 180;

            colItem = view.Columns.Add();
            colItem.FieldName = "Val";
            colItem.Tag = @"%AI_Value";
            colItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Amount columns use two-decimal thousands formatting, for example 12345.5 is shown as
            // 12,345.50.
            colItem.DisplayFormat.FormatString = "#,##0.00 ";
            colItem.Visible = true;
            colItem.Width = 120;

            colItem = view.Columns.Add();
            colItem.FieldName = "Val_Bal";
            colItem.Tag = @"%BalanceValue";
            colItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colItem.DisplayFormat.FormatString = "#,##0.00 ";
            colItem.Visible = true;
            colItem.Width = 120;

            fDocList.GridControl.ForceInitialize();
            fDocList.ShowDialog();
        }
        /// <summary>
        /// Links the focused deposit to the document and copies its DocNo into the header row.
        /// </summary>
        private void AI_SetValue_ButtonOK_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;
            int rowHandle = view.FocusedRowHandle;
            // Group rows and other non-data rows have no deposit Id, so the handler returns
            // without changing anything.
            if (!view.IsDataRow(rowHandle))
                return;

            Doc.AI_DocId = PxConvert.ToInt64(view.GetRowCellValue(rowHandle, "Id"));
            if (Doc.AI_DocId != DBNull.Value)
            {
                hRow["AI_DocNo"] = PxConvert.ToString(view.GetRowCellValue(rowHandle, "DocNo"));
            }
        }

        /// <summary>
        /// Opens the focused deposit document in its own window for viewing. It opens only if
        /// PxDocAR_AI reports that the document was created.
        /// </summary>
        private void AI_SetValue_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;
            int rowHandle = view.FocusedRowHandle;
            if (!view.IsDataRow(rowHandle))
                return;

            long DocId = PxConvert.ToInt64(view.GetRowCellValue(rowHandle, "Id"));
            PxDocAR_AI doc = new PxDocAR_AI(DocId);
            if (doc.Created)
            {
                doc.OpenDoc();
            }
        }

        #endregion

        #region ItemPS

        #region Barcode
        /// <summary>
        /// Lets the user pick an item from a barcode list and writes it into the focused row. The
        /// item filter depends on which grid has focus.
        /// </summary>
        private void BCCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string w = String.Empty;
            // In the main item grid, only selling and non-treatment items are offered. The View_PS
            // grid also excludes set items. If neither grid is focused, the filter stays empty.
            if (FocusedView.Name == View.Name)
            {
                w = PxSQL.CreateAndCriteria(PxBarcode.FilterString.SellingItems
                  , PxBarcode.FilterString.NonTreatmentItems);
            }
            else if (FocusedView.Name == View_PS.Name)
            {
                w = PxSQL.CreateAndCriteria(PxBarcode.FilterString.NonSetItems
                  , PxBarcode.FilterString.NonTreatmentItems
                  , PxBarcode.FilterString.SellingItems);
            }

            // GetValidRows post-filters the lookup result. A null or empty result leaves the row
            // untouched.
            DataRow[] dr = GetValidRows(PxBarcode.GetItems(true, w));
            if (dr == null || dr.Length == 0)
                return;
            SetRowCellValue(dr);
            Doc.UpdateDocTotal();
        }
        /// <summary>
        /// Resolves a typed item code to a barcode row when the code cell is validated. If nothing
        /// matches, the cell stays in editing.
        /// </summary>
        private void MPCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit te = (TextEdit)sender;
            string itemNo = te.Text.Trim();
            string sqlItemNo = itemNo.Replace("'", "''");

            string w = String.Empty;
            if (FocusedView.Name == View.Name)
            {
                w = PxSQL.CreateAndCriteria(PxBarcode.FilterString.SellingItems
                  , PxBarcode.FilterString.NonTreatmentItems);
            }
            else if (FocusedView.Name == View_PS.Name)
            {
                w = PxSQL.CreateAndCriteria(PxBarcode.FilterString.NonSetItems
                  , PxBarcode.FilterString.NonTreatmentItems
                  , PxBarcode.FilterString.SellingItems);
            }

            // Passes an exact MPCode match, then a Like pattern over the code and both item-name
            // columns.
            DataRow[] dr = GetValidRows(PxBarcode.GetItems(true, w
            , "MPCode = '" + sqlItemNo + "'"
            , "(MPCode Like '%" + sqlItemNo + "%' OR TMPName Like '%" + sqlItemNo + "%' OR EMPName Like '%" + sqlItemNo + "%')"));

            if (dr == null || dr.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            SetRowCellValue(dr);
            Doc.UpdateDocTotal();
            // After a match, focus jumps to the warehouse column, which is the next value the user
            // fills in.
            FocusedView.FocusedColumn = FocusedView.Columns["WH_Id"];
        }

        /// <summary>
        /// Works the same way as MPCode_Validating but matches on the barcode. Its Like pattern
        /// covers BCCode only.
        /// </summary>
        private void BCCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit te = (TextEdit)sender;
            string barcode = te.Text.Trim();
            string sqlBarcode = barcode.Replace("'", "''");

            string w = String.Empty;
            if (FocusedView.Name == View.Name)
            {
                w = PxSQL.CreateAndCriteria(PxBarcode.FilterString.SellingItems
                  , PxBarcode.FilterString.NonTreatmentItems);
            }
            else if (FocusedView.Name == View_PS.Name)
            {
                w = PxSQL.CreateAndCriteria(PxBarcode.FilterString.NonSetItems
                  , PxBarcode.FilterString.NonTreatmentItems
                  , PxBarcode.FilterString.SellingItems);
            }

            DataRow[] dr = GetValidRows(PxBarcode.GetItems(true, w
            , "BCCode = '" + sqlBarcode + "'"
            , "BCCode Like '%" + sqlBarcode + "%'"));
            if (dr == null || dr.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            SetRowCellValue(dr);
            Doc.UpdateDocTotal();
            FocusedView.FocusedColumn = FocusedView.Columns["WH_Id"];
        }
        #endregion

        #region UnitPrice

        /// <summary>
        /// Lets the user choose a price for the focused row from frmDocPriceNo. It runs only when
        /// the row already has a barcode.
        /// </summary>
        private void UnitPrice_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int rowHandle = FocusedView.FocusedRowHandle;
            if (FocusedView.GetRowCellValue(rowHandle, "BCCode") != DBNull.Value)
            {
                int BC_Id = PxConvert.ToInt32(FocusedView.GetRowCellValue(rowHandle, "BC_Id"));

                frmDocPriceNo f = new frmDocPriceNo(BC_Id);
                f.ShowDialog();
                // DoValidate runs the chosen price through the editor's normal validation, as if
                // the user had typed it.
                if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    (sender as ButtonEdit).EditValue = f.Price;
                    (sender as ButtonEdit).DoValidate();
                }
            }
        }
        #endregion

        #region SN
        /// <summary>
        /// Refreshes totals after the serial-number dialog closes with OK. The item total is
        /// recomputed first, then the row is committed, then the document total is recomputed from
        /// the updated row.
        /// </summary>
        void docItemsSN_AfterOpenItemsSN(object sender, PxBaseDoc.DocItemsSerialNumber.OpenItemsSNEventArgs e)
        {
            if (e.DialogResult == DialogResult.OK)
            {
                Doc.UpdateItemTotal(FocusedView);

                FocusedView.UpdateCurrentRow();
                Doc.UpdateDocTotal();
            }
        }
        #endregion
        #endregion

        #region Pay Amount
        /// <summary>
        /// Fills the receive-payment tab each time it is selected. Other tab pages do nothing here.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == xtraTabPage_ReceivePayment)
            {
                ReadPaymentInfo();

                if (Doc.IsCredit)
                {
                    // For credit documents, the panel's controls are disposed from last to first,
                    // because disposing a control removes it from the collection and would shift
                    // the later indexes.
                    for (int i = panel_ReceivePaymentItems.Controls.Count - 1; i >= 0; i--)
                        panel_ReceivePaymentItems.Controls[i].Dispose();
                    // Clearing docReceivePaymentItems makes the non-credit branch build a new grid
                    // instead of reloading a disposed one.
                    docReceivePaymentItems = null;
                    // A credit document gets a new DocumentToPaided grid every time the tab opens.
                    PxDocAR.DocumentToPaided ui = new PxDocAR.DocumentToPaided(DocId);

                    panel_ReceivePaymentItems.Controls.Add(ui.Grid);
                    ui.Grid.Dock = DockStyle.Fill;
                    ui.LoadData();
                }
                else if (!Doc.IsCredit)
                {
                    // Without the currency feature, non-credit documents get no payment grid. With
                    // it, the grid is built once and only reloaded on later visits.
                    if (PxLicenseInfo.Features.HasCurrency)
                    {
                        if (docReceivePaymentItems == null)
                        {
                            docReceivePaymentItems = new PxBaseDoc.DocReceivePaymentItems(Doc.DocParam, DocId);
                            panel_ReceivePaymentItems.Controls.Add(docReceivePaymentItems.Grid);
                            docReceivePaymentItems.Grid.Dock = DockStyle.Fill;
                        }
                        else
                            docReceivePaymentItems.LoadData();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the document net, the paid and unpaid amounts and a percentage bar into the
        /// payment tab controls. The receipt number is shown only for credit documents.
        /// </summary>
        private void ReadPaymentInfo()
        {
            PxBaseDocAR_HS.MoreInfo info = new PxBaseDocAR_HS.MoreInfo(Doc.DocId);

            if (Doc.IsCredit)
            {
                te_BR_DocNo.EditValue = info.BR_DocNo;
            }

            te_Net1.EditValue = Doc.Net;
            te_PaidAmount.EditValue = info.PaidAmount;
            te_UnpaidAmount.EditValue = info.UnpaidAmount;
            if (Doc.Net > 0)
            {
                // The bar shows the paid share of the net total. For example, 250 paid of 1000
                // gives 25.
                pbc_PaidAmount.EditValue = PxConvert.ToInt32((info.PaidAmount / Doc.Net) * 100);
                // If the converted percentage reaches 100 while something is still unpaid, for
                // example 999.99 of 1000, the bar is held at 99 so it does not look fully paid.
                if (PxConvert.ToInt32(pbc_PaidAmount.EditValue) == 100 && info.PaidAmount < Doc.Net)
                    pbc_PaidAmount.EditValue = 99;
            }
            else
                pbc_PaidAmount.EditValue = 0;
        }
        #endregion

        /// <summary>
        /// Releases the designer's component container before the base form disposes its own
        /// resources.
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
