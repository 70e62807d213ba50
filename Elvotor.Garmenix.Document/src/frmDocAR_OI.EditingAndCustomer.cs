/*
 * Handles the editing events of an AR document form. Grid cell and header edits push values into
 * the item grid or the header row (hRow), then call Doc.UpdateItemTotal and Doc.UpdateDocTotal so
 * the totals follow. Customer changes, whether by lookup, name search or branch pick, go through
 * SetCT_Id and GetCustomerInfo. These reset the customer fields, drop any linked deposit (AI)
 * document and refresh the info memo and contact list. Deposit linking fills a frmDocList dialog
 * from GetDepositDataTable and writes the chosen row's Id and DocNo back to Doc and hRow; most
 * handlers act only while Doc.IsEdit is true.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Menu;

using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Data;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using FastReport;
using DevExpress.XtraBars;

using PxMasCustomer = Elvotor.Base.Master.PxBaseMas.Customer;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_OI : DevExpress.XtraEditors.XtraForm
    {
        ///////////////////////////////////////////////////////////////////////
        // ControlEvents
        //
        #region ControlEvents

        //
        // gridColumn_I_U_Price
        //
        private void rTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The editor's value is written into the focused grid cell first, so the cell already
            // holds the new value when Doc.UpdateItemTotal, which is handed the View, recalculates
            // the row.
            object editValue = (sender as BaseEdit).EditValue;

            // ... send to grid
            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, editValue);

            // The row recalculation runs before the document-wide one, so the document total is
            // rebuilt after the focused row has been refreshed.
            Doc.UpdateItemTotal(View);
            Doc.UpdateDocTotal();
        }

        //
        // gridColumn_I_Vatable
        //
        private void rCheckEdit_Vatable_CheckedChanged(object sender, EventArgs e)
        {
            // Validating the active grid editor on each check change posts the Vatable value to
            // the row at once, instead of waiting for the cell to lose focus.
            View.ValidateEditor();
        }

        /// <summary>
        /// Checks the typed number only in edit mode. It passes the branch, the document
        /// parameters, the number and this form's DocId to PxBaseDoc.IsExistDocNo, and does nothing
        /// when that call reports no match.
        /// </summary>
        private void te_DocNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string docNo = (sender as TextEdit).Text;

                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docNo, DocId))
                {
                    // The quoted number, padded with a space on each side, is the format argument
                    // for the joined DocNo and IsAlreadyExists resource strings.
                    string message = string.Format(PxResource.GetStringControls("DocNo") + 
                                                   PxResource.GetStringMessages("IsAlreadyExists"), 
                                                   " " + PxString.AddDoubleQuote(docNo) + " ");
                    MessageBox.Show(message, PxShare.ApplicationName);

                    (sender as TextEdit).EditValue = Doc.DocNo;
                    // The editor is first reset to Doc.DocNo; cancelling then keeps focus in the
                    // field, which shows the last accepted number instead of the duplicate.
                    e.Cancel = true;
                }
            }
        }


        //
        // icbe_VatType
        // 
        private void icbe_VatType_EditValueChanged(object sender, EventArgs e)
        {
            // The new VAT type reaches Doc only in edit mode and only when the user changed the
            // editor. Values set through binding skip this step but still reach the
            // column-visibility line below.
            if (Doc.IsEdit)
            {
                if (icbe_VatType.IsModified)
                {
                    Doc.VatType = PxConvert.ToInt32(icbe_VatType.EditValue);
                    // DoValidate runs the editor's validation at once, so the bound value is
                    // committed without waiting for focus to move.
                    icbe_VatType.DoValidate();
                }
            }

            // ... Hide / Show "Vatable" GridColumn
            gridColumn_I_Vatable.Visible = (PxConvert.ToInt32(icbe_VatType.EditValue) != 2);
        }

        /// <summary>
        /// One handler can serve any amount editor. It reads the header column that the sender's
        /// EditValue binding points to and writes the value there. For example, an editor bound to
        /// DiscountAmt writes hRow["DiscountAmt"].
        /// </summary>
        private void docAmount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // This relies on the binding made in SetControlsBinding; an editor without an
                // EditValue binding would have no field name to read.
                string fieldName = (sender as TextEdit).DataBindings["EditValue"].BindingMemberInfo.BindingField;

                // The write is wrapped in BeginEdit/EndEdit, so the change is committed to the row
                // before the totals are recomputed.
                hRow.BeginEdit();
                hRow[fieldName] = (sender as TextEdit).EditValue;
                hRow.EndEdit();

                Doc.UpdateDocTotal();
            }
        }

        #endregion  // ControlEvents

        ///////////////////////////////////////////////////////////////////////
        // ValidateSave 
        //
        #region ValidateSave

        private bool ValidateAll()
        {
            // Outside edit mode the form always passes. In edit mode the document number must be
            // non-empty and Net must not be negative; && stops at the first failed check.
            if (!Doc.IsEdit)
                return true;
            return (PxBaseDoc.ValidateNonEmptyEdit(te_DocNo) &&
                    PxBaseDoc.ValidateNonMinusEdit(te_Net));
        }


        #endregion

        ///////////////////////////////////////////////////////////////////////
        // Load/Save Data
        //
        #region LoadData

        //
        // ControlBinding
        // 
        private void SetControlsBinding()
        {
            // Binds each header editor to a column of the table that owns hRow, by column name, so
            // every name here must exist in that table. docAmount_Validating later reads these
            // bindings back to find its target column.
            DataTable dataTable = hRow.Table;

            PxDataBinding.Binding(px_DocDate, dataTable, "DocDate");
            PxDataBinding.Binding(te_DocNo, dataTable, "DocNo");

            PxDataBinding.Binding(be_CTName, dataTable, "CTName");
            PxDataBinding.Binding(be_CT_TaxId, dataTable, "CT_TaxId");
            PxDataBinding.Binding(px_CT_BranchId, dataTable, "CT_BranchId");
            PxDataBinding.Binding(cbe_CT_ContactName, dataTable, "CT_ContactName");

            PxDataBinding.Binding(px_RevDate, dataTable, "RevDate");
            PxDataBinding.Binding(px_ST_Id_Rev, dataTable, "ST_Id_Rev");
            PxDataBinding.Binding(me_Remark, dataTable, "Remark");
            PxDataBinding.Binding(te_Reference, dataTable, "Reference"); 

            PxDataBinding.Binding(te_Qty, dataTable, "Qty"); 
            PxDataBinding.Binding(te_Subtotal, dataTable, "Subtotal");

            PxDataBinding.Binding(px_DiscountStr, dataTable, "DiscountStr");
            PxDataBinding.Binding(te_DiscountAmt, dataTable, "DiscountAmt");

            PxDataBinding.Binding(te_AfterDisc, dataTable, "AfterDisc");

            PxDataBinding.Binding(te_Val_AfterDisc, dataTable, "Val_AfterDisc");

            PxDataBinding.Binding(be_AI_DocNo, dataTable, "AI_DocNo");
            PxDataBinding.Binding(te_AI_Amount, dataTable, "AI_Amount");

            PxDataBinding.Binding(te_Val, dataTable, "Val");

            PxDataBinding.Binding(icbe_VatType, dataTable, "VatType");
            PxDataBinding.Binding(te_VatRate, dataTable, "VatRate");
            PxDataBinding.Binding(te_VatAmt, dataTable, "VatAmt");

            PxDataBinding.Binding(te_Net, dataTable, "Net");
        }

        /// <summary>
        /// Loads this document's detail rows, ordered by ItemNo, from the table named in
        /// DocParam.DetailTableName. DocId is written straight into the WHERE clause.
        /// </summary>
        private void LoadDocItems()
        {
            string tableName = Doc.DocParam.DetailTableName;
            string sql = @"
                SELECT  I.* 
                FROM    " + tableName + @" I 
                WHERE   (I.DocId = " + DocId + @") 
                ORDER BY I.ItemNo 
            ";

            // The Net and Val columns are removed before binding, so the grid has no fields by
            // those names.
            iTable = PxBaseDoc.Data.GetDataTable(sql, tableName);
            // DataColumnCollection.Remove throws when the named column is missing, so the detail
            // table must contain both Net and Val.
            iTable.Columns.Remove("Net");
            iTable.Columns.Remove("Val");

            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            // ForceInitialize makes the grid build its views and columns now rather than on first
            // paint, so code run after loading can use View at once.
            gridItems.ForceInitialize();
        }


        #endregion // LoadData

        ///////////////////////////////////////
        // Customer InfoControls(CustomerPanel)
        //
        #region Customer InfoControl(CustomerPanel)

        //
        // CT Key controls (CT_Id)
        //
        #region CT Key controls (CT_Id)

        private void px_CT_Id_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup (DBNull) is ignored. In edit mode the new id and its customer info
            // are set inside one row edit and the totals are refreshed. The deposit link is
            // dropped because it belonged to the previous customer. The info memo refreshes even
            // outside edit mode.
            object editValue = (sender as PxGridLookUpEdit).EditValue; ;
            if (editValue != DBNull.Value)
            {
                if (Doc.IsEdit)
                {
                    hRow.BeginEdit();
                    Doc.CT_Id = PxConvert.ToInt32(editValue);
                    Doc.SetCustomerInfo();
                    hRow.EndEdit();

                    Doc.UpdateDocTotal();

                    // remove AI_DocId
                    AI_RemoveAI();
                    // The default customer gets no deposit alert.
                    if (Doc.CT_Id != PxMasCustomer.DefaultCustomerId)
                    {
                        // ... when change customer, then alert the GasDeposit information 
                        AlertOnDepositExists();
                    }
                }

                // โชว์ ข้อมูลลูกค้า
                me_CustomerInfo.Lines = Doc.GetCustomerInfoText();
            }
        }

        /// <summary>
        /// Refreshes every customer-dependent display from Doc.CT_Id: the info memo, the contact
        /// combo items, the branch helper's customer id and the customer alert on the tab control.
        /// Callers set CT_Id and the header info before calling it.
        /// </summary>
        private void GetCustomerInfo()
        {
            // แสดงข้อมูลลูกค้า
            me_CustomerInfo.Lines = Doc.GetCustomerInfoText();

            // ...ใส่ ชื่อผู้ติดต่อของลูกค้า ลงใน ComboBox รายการ
            PxMasCustomer.ContactName contactName = new PxMasCustomer.ContactName(Doc.CT_Id);
            // Assign replaces the combo's items rather than appending, so contacts of a previous
            // customer don't stay in the list.
            cbe_CT_ContactName.Properties.Items.Assign(contactName.GetComboBoxItemCollection());

            // ...ซ่อน หรือ แสดง เมนู พิมพ์ กำหนดสาขา
            customerBranchs.CustomerId = Doc.CT_Id;

            // Customer Alert (Check VIP or Black List) 
            PxBaseDocAR.CustomerAlertMessage(Doc.CT_Id, xtraTabControl1);
        }


        /// <summary>
        /// Set CT_Id
        /// </summary>
        /// <remarks>
        /// - used in be_CTName_ButtonClick() and be_CTName_Validating()
        /// </remarks> 
        /// <param name="ct_id"></param>
        private void SetCT_Id(int ct_id)
        {
            // Does nothing when the id matches the current customer. On a change, the name is
            // cleared, the tax id is fetched, the branch is reset and the info is reloaded inside
            // one row edit. Then the displays and totals are refreshed and the AI link is dropped.
            // For a non-default customer it also fills the primary contact and raises the deposit
            // alert.
            if (Doc.CT_Id != ct_id)
            {
                hRow.BeginEdit();
                Doc.CT_Id = ct_id;
                Doc.CTName = string.Empty;
                Doc.CT_TaxId = PxMasCustomer.GetTaxId(ct_id);
                // -1 means the customer's own address rather than a branch;
                // px_CT_BranchId_EditValueChanged treats this value the same way.
                Doc.CT_BranchId = -1;
                Doc.SetCustomerInfo();
                hRow.EndEdit();

                GetCustomerInfo();
                Doc.UpdateDocTotal();

                // ลบ DocId ของ AI (เพราะเอาเลขที่เอกสาร AI มาจากลูกค้ารายอื่น ไม่เกี่ยวกับรายนี้)
                AI_RemoveAI();

                // The primary-contact lookup and the deposit alert below both run only for
                // customers other than PxMasCustomer.DefaultCustomerId.
                if (Doc.CT_Id != PxMasCustomer.DefaultCustomerId)
                {
                    //  หาผู้ติดต่อหลักของลูกค้ามา (เพื่อใส่ใน CT_ContactName)
                    Doc.CT_ContactName = PxMasCustomer.ContactName.GetPrimaryContactName(Doc.CT_Id);
                }

                if (Doc.CT_Id != PxMasCustomer.DefaultCustomerId)
                {
                    // ... when change customer, then alert the GasDeposit information 
                    AlertOnDepositExists();
                }
            }
        }

        #endregion CT Key controls (CT_Id)

        //
        // be_CTName
        //
        #region be_CTName

        private void be_CTName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Takes the first row that PxMasCustomer.GetItems(false) returns. A null or empty
            // result leaves the form as it was.
            DataRow[] customer = PxMasCustomer.GetItems(false);
            if (customer == null || customer.Length == 0)
                return;

            // The name column is chosen by PxResource.Prefix, like the {Prefix}CTName column in
            // the deposit query.
            be_CTName.Text = customer[0][PxResource.Prefix + "CTName"].ToString();

            // SetCT_Id runs only for a different customer, so picking the current one again
            // changes only the name text set above.
            if (Doc.CT_Id != PxConvert.ToInt32(customer[0]["Id"]))
            {
                SetCT_Id(PxConvert.ToInt32(customer[0]["Id"]));
            }

            cbe_CT_ContactName.Focus();
        }

        /// <summary>
        /// Resolves typed text to a customer only in edit mode and only when the user changed the
        /// text; otherwise nothing happens.
        /// </summary>
        private void be_CTName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                if (((TextEdit)sender).IsModified)
                {
                    TextEdit te_CTName = (TextEdit)sender;
                    string ctName = te_CTName.Text.Trim();  // ชื่อ ลูกค้า ที่ป้อนเข้ามา

                    // Empty text keeps the current CT_Id and just reloads its header info and
                    // displays.
                    if (ctName == string.Empty)
                    {
                        hRow.BeginEdit();
                        Doc.SetCustomerInfo();
                        hRow.EndEdit();

                        GetCustomerInfo();
                        return;
                    }

                    // ... prepare
                    bool showActiveRows = false;
                    PxMasCustomer.MemberCardAppearances memCardAppearances = PxMasCustomer.MemberCardAppearances.Columns;

                    // Single quotes are doubled, so O'Neil becomes O''Neil and stays a valid SQL
                    // string literal inside the conditions below.
                    string ctNameSql = ctName.Replace("'", "''");
                    string filter = "1=1";
                    string exact =
                        "(TCTName = '" + ctNameSql + "' OR ECTName = '" + ctNameSql + "'" +
                        "              OR      TFullName = '" + ctNameSql + "' OR EFullName = '" + ctNameSql + "')";
                    string like =
                        "(TCTName Like '%" + ctNameSql + "%' OR ECTName Like '%" + ctNameSql + "%'" +
                        "    OR      TFullName Like '%" + ctNameSql + "%' OR EFullName Like '%" + ctNameSql + "%')";
                    // GetItems receives a match-all filter plus an exact and a substring condition
                    // over the TCTName, ECTName, TFullName and EFullName columns. Typing Sun
                    // builds LIKE '%Sun%', which also matches Sunrise. The first returned row is
                    // then taken as the customer.
                    DataRow[] rows = PxMasCustomer.GetItems(showActiveRows, 
                                                            memCardAppearances, 
                                                            filter,
                                                            exact, 
                                                            like);

                    // With no match, validation is cancelled and focus returns to the name field,
                    // so the user must enter a name that is found or leave it empty.
                    if (rows == null || rows.Length == 0)
                    {
                        // ... ค้นหา ไม่พบ ให้เลือกใหม่
                        e.Cancel = true;
                        te_CTName.Focus();
                        return;
                    }

                    Doc.CTName = rows[0][PxResource.Prefix + "CTName"].ToString();

                    SetCT_Id(PxConvert.ToInt32(rows[0]["Id"]));

                    cbe_CT_ContactName.Focus();
                }
            }
        }

        #endregion be_CTName

        //
        // px_CT_BranchId
        //
        #region px_CT_BranchId

        private void px_CT_BranchId_EditValueChanged(object sender, EventArgs e)
        {
            // Acts on user edits in edit mode, by branch id. -1 reloads the customer's own
            // address. The IdForDefaultCustomerSetBranchItem id reads BranchNo from the
            // customerBranchs row and stores what SetBranchNoForDefaultCustomerSetBranchItem
            // returns as CT_BranchNo. Any other id copies that branch's contact data into the
            // header.
            if (Doc.IsEdit)
            {
                if (((TextEdit)sender).IsModified)
                {
                    TextEdit te_CT_BranchId = (TextEdit)sender;

                    Doc.CT_BranchId = PxConvert.ToInt32(te_CT_BranchId.EditValue);
                    
                    if (Doc.CT_BranchId == -1)
                    {   // ... Customer Address
                        Doc.SetCustomerInfo();
                    }
                    else if (Doc.CT_BranchId == PxMasCustomer.Branchs.IdForDefaultCustomerSetBranchItem)
                    {   // ... Set No
                        DataRow row = customerBranchs.GetDataRow(Doc.CT_BranchId);  
                        string branchNo = PxConvert.ToString(row["BranchNo"]);
                        Doc.CT_BranchNo = customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(branchNo, true);
                    }
                    else
                    {   // ... Branch
                        DataRow row = PxMasCustomer.Branchs.GetDataRow(Doc.CT_BranchId);
                        // An id with no branch row leaves the header address as it was.
                        if (row != null)
                        {
                            // Branch fields map to header columns with a CT_ prefix, such as
                            // Addr_Row1 to CT_Addr_Row1 and Phone to CT_Phone, all inside one row
                            // edit.
                            Doc.HRow.BeginEdit();
                            Doc.HRow["CT_Addr_Row1"] = row["Addr_Row1"];
                            Doc.HRow["CT_Addr_Row2"] = row["Addr_Row2"];
                            Doc.HRow["CT_Addr_Province"] = row["Addr_Province"];
                            Doc.HRow["CT_Addr_ZipCode"] = row["Addr_ZipCode"];
                            Doc.HRow["CT_Phone"] = row["Phone"];
                            Doc.HRow["CT_Fax"] = row["Fax"];
                            Doc.HRow.EndEdit();
                        }
                    }

                    // ... Show Customer Info
                    GetCustomerInfo();
                }
            }
        }


        #endregion px_CT_BranchId

        //
        // cbe_CT_ContactName
        //
        #region cbe_CT_ContactName

        private void cbe_CT_ContactName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skipped for the default customer. For others, a changed, non-empty name that isn't
            // in the combo items leads to an offer to add it to the customer's contact list. The
            // typed text is kept either way, since e.Cancel is never set.
            if (Doc.IsEdit)
            {
                if (Doc.CT_Id == PxMasCustomer.DefaultCustomerId)
                {
                    return;
                }

                if (((TextEdit)sender).IsModified)
                {
                    TextEdit te_CT_ContactName = (TextEdit)sender;
                    string contactName = te_CT_ContactName.Text.Trim();

                    // IndexOf compares the typed text with the current combo items, so a name
                    // already in the list doesn't trigger the prompt.
                    if (contactName != string.Empty &&
                        cbe_CT_ContactName.Properties.Items.IndexOf(contactName) == -1)
                    {
                        string message = "";
                        // Only Thai and US English prompt texts are built; for any other language
                        // the message stays an empty string.
                        if (PxResource.Language == PxResource.Languages.Thai)
                        {
                            message = "คุณต้องการจะเพิ่มผู้ติดต่อ \"" + contactName + "\" เข้าไปในรายการผู้ติดต่อของ \"" + 
                                                                        Doc.CTName + "\" หรือไม่?";
                        }
                        else if (PxResource.Language == PxResource.Languages.EnglishUS)
                        {
                            message = "Do you want to add \"" + contactName + "\" into the \"" + Doc.CTName + "\", Contact list?";
                        }

                        // ... ถาม ว่าต้องการจะเพิ่ม สด.ที่ยังไม่มีในรายการ หรือไม่
                        if (MessageBox.Show(message, 
                                            PxShare.ApplicationName, 
                                            MessageBoxButtons.YesNo, 
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // ... เพิ่ม รายการ
                            PxMasCustomer.ContactName ccName = new PxMasCustomer.ContactName(Doc.CT_Id);
                            // The combo is reloaded only when Add reports success, so the items
                            // match the stored list.
                            if (ccName.Add(contactName))
                            {
                                // ... เปลี่ยน รายการที่แสดง
                                cbe_CT_ContactName.Properties.Items.Assign(ccName.GetComboBoxItemCollection());
                            }
                        }
                    }
                }
            }
        }


        #endregion cbe_CT_ContactName

        //
        // Customer Info
        //
        #region Customer Info

        private void CustomerInfo_MouseMove(object sender, MouseEventArgs e)
        {
            // In edit mode, CalcHitInfo finds the layout item under the mouse. The hand cursor
            // shows only over lci_CustomerInfo, the item that responds to clicks.
            if (Doc.IsEdit)
            {
                DevExpress.XtraLayout.BaseLayoutItem hitItem = (sender as DevExpress.XtraLayout.LayoutControl).CalcHitInfo(e.Location).Item;
                if (hitItem == lci_CustomerInfo)
                {
                    (sender as DevExpress.XtraLayout.LayoutControl).Cursor = Cursors.Hand;
                }
                else
                {
                    (sender as DevExpress.XtraLayout.LayoutControl).Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Deferred with BeginInvoke, so Doc.EditCustomerInfo runs after the click handler has
        /// returned; the memo is refreshed with the edited text afterwards.
        /// </summary>
        private void lci_CustomerInfo_Click(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                MethodInvoker method = delegate {
                    // ... แก้ข้อมูลที่อยู่
                    Doc.EditCustomerInfo();
                    me_CustomerInfo.Lines = Doc.GetCustomerInfoText();
                };
                BeginInvoke(method);
            }
        }


        #endregion Customer Info

        #endregion CTKey (CTKeyPanel)


        ///////////////////////////////////////////////////////////////////////
        // AI controls
        #region AI (Advance For Income) controls (AI)

        private void be_AI_DocNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 0 links a deposit document and index 1 removes the link. Other buttons
            // do nothing, and nothing happens outside edit mode.
            if (Doc.IsEdit)
            {
                if (e.Button.Index == 0)
                {
                    // set value to Deduct with GasDeposit
                    AI_SetValue();
                }
                else if (e.Button.Index == 1)
                {
                    // remove GasDeposit Link
                    AI_RemoveAI();
                }
            }
        }

        private void te_AI_Amount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // Blank text is turned into DBNull on the editor before the value is converted to
                // decimal and stored in Doc.AI_Amount.
                if ((sender as TextEdit).Text.Trim() == string.Empty)
                {
                    (sender as TextEdit).EditValue = DBNull.Value;
                }

                decimal val = PxConvert.ToDecimal((sender as TextEdit).EditValue);
                Doc.AI_Amount = val;
            }
        }


        /// <summary>
        /// Lists deposit (AI) documents of this branch and customer with the same VAT type and rate
        /// as this document. Unsaved (0) and void (-1) documents are left out. Only those with a
        /// positive balance Val_Bal = Val - Val_Cut - SR_Amount are kept. Val 1000, Val_Cut 300,
        /// SR_Amount 200 gives 500 and is listed; 1000, 600, 400 gives 0 and is dropped.
        /// </summary>
        private DataTable GetDepositDataTable()
        {
            string sql = @"
            SELECT  H.*, H.Val - H.Val_Cut - SR_Amount Val_Bal, CT.{Prefix}CTName CT_Company
            FROM    DOC_AR_AI H LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
            WHERE   H.BH_Id = {H.BH_Id} AND H.CT_Id = {H.CT_Id} AND
                    H.VatType = {H.VatType} AND H.VatRate = {H.VatRate} AND
                    H.DocStatus <> {Unsaved} AND
                    H.DocStatus <> {Void} AND
                    ((H.Val - H.Val_Cut - SR_Amount) > 0)
            "
            .Replace("{Prefix}", PxResource.Prefix)
            .Replace("{H.BH_Id}", Doc.BH_Id.ToString())
            .Replace("{H.CT_Id}", Doc.CT_Id.ToString())
            .Replace("{H.VatType}", Doc.VatType.ToString())
            .Replace("{H.VatRate}", Doc.VatRate.ToString())
            .Replace("{Unsaved}", "0")
            .Replace("{Void}", "-1")
            ;
            DataTable table = PxBaseDoc.Data.GetDataTable(sql);

            // An empty result comes back as null, which AI_SetValue checks to show its no-deposit
            // message instead of the dialog.
            if (table.Rows.Count > 0)
                return table;
            return null;
        }

        /// <summary>
        /// Only Doc.AI_DocId is reset here, and only when a link is set.
        /// </summary>
        private void AI_RemoveAI()
        {
            // ... no GasDeposit
            if (Doc.AI_DocId != DBNull.Value)
            {
                Doc.AI_DocId = DBNull.Value;
            }
        }

        /// <summary>
        /// Creates a new frmDocList each call and hooks its OK and open-selected handlers before
        /// loading rows. When GetDepositDataTable finds nothing, it explains that the deposit's VAT
        /// type and rate must match and returns without showing the dialog. Otherwise the grid
        /// columns are rebuilt and the dialog is shown modally.
        /// </summary>
        private void AI_SetValue()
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

            // The window title reuses the caption chosen for the current language.
            fDocList.Title = fDocList.Caption;
            fDocList.ButtonOK.Click += new EventHandler(AI_SetValue_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick += new ItemClickEventHandler(AI_SetValue_ButtonOpenSelected_ItemClick);
            
            DataTable dataTable = GetDepositDataTable();
            if (dataTable == null)
            {
                string message = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    message = "ไม่มีรายการเงินมัดจำคงเหลือสำหรับลูกค้ารายนี้ " +
                              "อย่างไรก็ตามหากคุณได้ทำใบมัดจำไว้แล้ว ลองตรวจสอบประเภทราคาและอัตราภาษีในใบมัดจำว่าตรงกันกับเอกสารที่กำลังทำอยู่นี้หรือไม่";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    message = "No available Deposit Payment balance for this supplier. " +
                              "However if you are created a Deposit Payment, " +
                              "try to verify a [Vat Type] and [Vat Rate] of the documents. It must be same.";
                }

                MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // GridControl
            fDocList.GridControl.DataSource = dataTable;

            // GridView
            ColumnView gv = fDocList.View;

            // GridColumns
            gv.Columns.Clear();

            // Columns are rebuilt by hand. Id stays hidden but must exist, because the OK and
            // open-selected handlers read it from the focused row.
            GridColumn gc = gv.Columns.Add();
            gc.FieldName = "Id";
            gc.Visible = false;

            gc = gv.Columns.Add();
            gc.FieldName = "DocNo";
            gc.Tag = "%DocNo";
            gc.Visible = true;
            gc.Width = 120;

            gc = gv.Columns.Add();
            gc.FieldName = "DocDate";
            gc.Tag = "%DocDate";
            gc.Visible = true;
            gc.Width = 100;

            gc = gv.Columns.Add();
            gc.FieldName = "CT_Company";
            gc.Tag = "%Customer";
            gc.Visible = true;
            gc.Width = 180;

            gc = gv.Columns.Add();
            gc.FieldName = "Val";
            gc.Tag = "%AI_Value";
            gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The format "#,##0.00 " shows 1234.5 as "1,234.50 ", with grouping, two decimals and
            // a trailing space.
            gc.DisplayFormat.FormatString = "#,##0.00 ";
            gc.Visible = true;
            gc.Width = 120;

            gc = gv.Columns.Add();
            gc.FieldName = "Val_Bal";
            gc.Tag = "%BalanceValue";
            gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gc.DisplayFormat.FormatString = "#,##0.00 ";
            gc.Visible = true;
            gc.Width = 120;

            // ForceInitialize builds the grid from the new columns and data source before the
            // modal dialog appears.
            fDocList.GridControl.ForceInitialize();

            fDocList.ShowDialog();
        }

        /// <summary>
        /// Does nothing when the focus isn't on a data row, such as a group row. Otherwise it
        /// stores the focused deposit's Id as a boxed long in Doc.AI_DocId and copies its DocNo
        /// into hRow["AI_DocNo"] for the bound button edit.
        /// </summary>
        void AI_SetValue_ButtonOK_Click(object sender, EventArgs e)
        {
            ColumnView gv = fDocList.View;
            int focusedRowHandle = gv.FocusedRowHandle;

            if (!gv.IsDataRow(focusedRowHandle)) return;

            Doc.AI_DocId = (object)PxConvert.ToInt64(gv.GetRowCellValue(focusedRowHandle, "Id"));

            if (Doc.AI_DocId != DBNull.Value)
            {
                // ... เลขที่เอกสาร
                hRow["AI_DocNo"] = (object)PxConvert.ToString(gv.GetRowCellValue(focusedRowHandle, "DocNo"));
            }
        }

        /// <summary>
        /// Opens the focused deposit document on its own, for viewing, from the list dialog.
        /// </summary>
        void AI_SetValue_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
        {
            ColumnView gv = fDocList.View;
            int focusedRowHandle = gv.FocusedRowHandle;

            if (!gv.IsDataRow(focusedRowHandle)) return;

            long id = PxConvert.ToInt64(gv.GetRowCellValue(focusedRowHandle, "Id"));
            PxDocAR_AI doc = new PxDocAR_AI(id);
            // The document is opened only when PxDocAR_AI reports it was created for that id.
            if (doc.Created)
                doc.OpenDoc();
        }


        #endregion AI (Advance For Income) controls (AI)

        ///////////////////////////////////////
        // Reference controls
        #region px_JobId

        //
        // IECode(I_E_Code)
        //
        #region IECode (I_E_Code)

        private void IECode_EditValueChanged(object sender, EventArgs e)
        {
            // A non-null pick in edit mode is validated at once, so IECode_Validating fills the
            // row without waiting for focus to leave the cell.
            object editValue = (sender as PxGridLookUpEdit).EditValue;
            if (editValue != DBNull.Value)
            {
                if (Doc.IsEdit)
                {
                    (sender as PxGridLookUpEdit).DoValidate();
                }
            }
        }

        private void IECode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text, or an id with no master row, cancels validation and keeps the editor
            // focused. Otherwise the focused item row is filled from the master row.
            TextEdit te_IECode = (TextEdit)sender;
            string ieCode = te_IECode.Text.Trim();

            if (ieCode == string.Empty)
            {
                e.Cancel = true;
                return;
            }

            int rowHandle = View.FocusedRowHandle;
            int id = PxConvert.ToInt32(te_IECode.EditValue);

            DataRow ie = PxBaseMas.BaseIE.GetDataRow(id);
            if (ie == null)
            {
                e.Cancel = true;
                return;
            }


            // Description comes from TIEName and UnitPrice from Amount; Qty starts at 1.
            View.SetRowCellValue(rowHandle, "IE_Id", ie["Id"]);
            View.SetRowCellValue(rowHandle, "Description", ie["TIEName"]);
            View.SetRowCellValue(rowHandle, "UnitPrice", ie["Amount"]);
            View.SetRowCellValue(rowHandle, "Vatable", ie["Vatable"]);
            View.SetRowCellValue(rowHandle, "Qty", 1);
            // Total is zeroed here and recomputed by Doc.UpdateItemTotal from the new values.
            View.SetRowCellValue(rowHandle, "Total", 0);

            Doc.UpdateItemTotal(View);
            // UpdateCurrentRow posts the edited row to the data source before the document total
            // is recomputed.
            View.UpdateCurrentRow();

            Doc.UpdateDocTotal();

            // Focus moves to the WH_Id column of the same row for the next entry.
            View.FocusedColumn = View.Columns["WH_Id"];
        }


        #endregion IECode (I_E_Code)

        #endregion px_JobId


        ///////////////////////////////////////
        // TabPages
        #region TabPages

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Receive-payment items are handled only for this tab and only when the license has
            // the currency feature.
            if (e.Page == xtraTabPage_ReceivePayment && PxLicenseInfo.Features.HasCurrency)
            {
                // The first visit creates the items object and docks its grid in the panel; later
                // visits call LoadData to reload it.
                if (docReceivePaymentItems == null)
                {
                    docReceivePaymentItems = new PxBaseDoc.DocReceivePaymentItems(Doc.DocParam, DocId);
                    panel_ReceivePaymentItems.Controls.Add(docReceivePaymentItems.Grid);
                    docReceivePaymentItems.Grid.Dock = DockStyle.Fill;
                }
                else
                {
                    docReceivePaymentItems.LoadData();
                }
            }
        }
        #endregion TabPages




        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from finalization;
            // the base form then releases its own resources.
            if (disposing) 
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }

}
