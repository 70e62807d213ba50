/*
 * Binds the header editors to the document's header row, loads the item grid and the grid of
 * linked AR documents, and handles choosing and editing the customer on an AR document form. Any
 * customer change goes through SetCT_Id. It rewrites the header's customer fields in one edit
 * block, recalculates totals, then calls GetCustomerInfo to refresh the info memo, the contact
 * list, the branch source and the alert. The validating and value-changed handlers act only while
 * Doc.IsEdit is true and the editor reports a user modification. The receive-payment tab builds
 * its grid on first selection and reloads it on later visits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document {
    public partial class frmDocAR_AI : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Each editor is tied by column name to the table that owns hRow, so every name here must
        /// exist in that table; renaming a header column means changing it here too.
        /// </summary>
        private void SetControlsBinding() {
            System.Data.DataTable table = hRow.Table;
            Elvotor.Util.PxDataBinding.Binding(px_DocDate, table, "DocDate");
            Elvotor.Util.PxDataBinding.Binding(te_DocNo, table, "DocNo");

            Elvotor.Util.PxDataBinding.Binding(be_CTName, table, "CTName");
            Elvotor.Util.PxDataBinding.Binding(be_CT_TaxId, table, "CT_TaxId");
            Elvotor.Util.PxDataBinding.Binding(px_CT_BranchId, table, "CT_BranchId");
            Elvotor.Util.PxDataBinding.Binding(cbe_CT_ContactName, table, "CT_ContactName");

            Elvotor.Util.PxDataBinding.Binding(te_Duration, table, "Duration");
            Elvotor.Util.PxDataBinding.Binding(px_DueDate, table, "DueDate");

            Elvotor.Util.PxDataBinding.Binding(px_RevDate, table, "RevDate");
            Elvotor.Util.PxDataBinding.Binding(px_ST_Id_Rev, table, "ST_Id_Rev");

            Elvotor.Util.PxDataBinding.Binding(me_Remark, table, "Remark");
            Elvotor.Util.PxDataBinding.Binding(te_Reference, table, "Reference");

            Elvotor.Util.PxDataBinding.Binding(te_Qty, table, "Qty");
            Elvotor.Util.PxDataBinding.Binding(te_Subtotal, table, "Subtotal");
            Elvotor.Util.PxDataBinding.Binding(te_Val, table, "Val");
            Elvotor.Util.PxDataBinding.Binding(icbe_VatType, table, "VatType");
            Elvotor.Util.PxDataBinding.Binding(te_VatRate, table, "VatRate");
            Elvotor.Util.PxDataBinding.Binding(te_VatAmt, table, "VatAmt");
            Elvotor.Util.PxDataBinding.Binding(te_Net, table, "Net");
            Elvotor.Util.PxDataBinding.Binding(te_Val_Cut, table, "Val_Cut");

            Elvotor.Util.PxDataBinding.Binding(te_SR_Amount, table, "SR_Amount");
            Elvotor.Util.PxDataBinding.Binding(te_Val_Bal, table, "Val_Bal");
        }

        /// <summary>
        /// Builds the query by joining the detail table name and DocId into the SQL text, so items
        /// come back in ItemNo order for this document only.
        /// </summary>
        private void LoadDocItems() {
            string tableName = Doc.DocParam.DetailTableName;

            string select = @"
                SELECT  I.*
                FROM    " + tableName + @" I 
                WHERE   (I.DocId = " + DocId + @")
                ORDER BY I.ItemNo 
            ";

            iTable = PxBaseDoc.Data.GetDataTable(select, tableName);

            // The grid works without the Val column; DataColumnCollection.Remove throws if the
            // detail table has no column of that name.
            iTable.Columns.Remove("Val");

            // Defaults apply only to rows added after this point, so a new grid row starts as
            // vatable with a quantity of 1.
            iTable.Columns["Vatable"].DefaultValue = true;
            iTable.Columns["Qty"].DefaultValue = 1;

            // RefreshDataSource and ForceInitialize make the grid build its view now, before the
            // form is shown.
            this.gridItems.DataSource = iTable;
            this.gridItems.RefreshDataSource();
            this.gridItems.ForceInitialize();
        }

        /// <summary>
        /// Lists the AR documents whose AI_DocId points at this document, oldest first; the
        /// description column is chosen by the language prefix, and the left join keeps documents
        /// with no matching DOC_DF row, whose DocDesc is then null.
        /// </summary>
        private void LoadInfo() {
            string select = @"
                SELECT  AR.Id,AR.DPCode,AR.DocNo,AR.DocDate,AR.AI_Amount, DF." + PxResource.Prefix + @"DocDesc DocDesc 
                FROM    DOC_AR_AR AR LEFT OUTER JOIN DOC_DF DF ON AR.DPCode = DF.DPCode 
                WHERE   AI_DocId =" + DocId + @"  
                ORDER   BY DocDate ";

            this.gridInfo.DataSource = PxBaseDoc.Data.GetDataTable(select);
            this.gridInfo.RefreshDataSource();
            this.gridInfo.ForceInitialize();

            this.gridInfo.KeyDown += (sende, e) => {
                if (e.KeyCode == Keys.Return) {
                    // Enter opens the focused document using its Id and DPCode; IsDataRow rejects
                    // group and other non-data row handles, so nothing opens from them.
                    int rHandle = viewInfo.FocusedRowHandle;
                    if (viewInfo.IsDataRow(rHandle)) {
                        System.Data.DataRow dr = viewInfo.GetDataRow(rHandle);
                        PxDoc.OpenDoc(PxConvert.ToInt64(dr["Id"]), new DocParams(PxConvert.ToString(dr["DPCode"])));
                    }
                }
            };

            this.gridInfo.DoubleClick += (sender, e) => {
                // MousePosition is in screen coordinates and must be converted to grid client
                // coordinates before hit testing; only a double-click inside a row cell opens a
                // document, so headers and empty space are ignored.
                GridHitInfo hit = viewInfo.CalcHitInfo(this.gridInfo.PointToClient(MousePosition));
                if (hit.InRowCell) {
                    int rHandle = hit.RowHandle;
                    if (viewInfo.IsDataRow(rHandle)) {
                        System.Data.DataRow dr = viewInfo.GetDataRow(rHandle);
                        PxDoc.OpenDoc(PxConvert.ToInt64(dr["Id"]), new DocParams(PxConvert.ToString(dr["DPCode"])));
                    }
                }
            };
        }
        
        /// <summary>
        /// Everything here is read from Doc.CT_Id, so it must run after the customer id has been
        /// stored.
        /// </summary>
        private void GetCustomerInfo() {
            me_CustomerInfo.Lines = Doc.GetCustomerInfoText();

            //---------contact name
            PxBaseMas.Customer.ContactName cn = new PxBaseMas.Customer.ContactName(Doc.CT_Id);
            // Assign replaces the whole item list, so contacts from the previous customer do not
            // remain.
            cbe_CT_ContactName.Properties.Items.Assign(cn.GetComboBoxItemCollection());

            //---------branch
            customerBranchs.CustomerId = Doc.CT_Id;

            //---Alert---
            PxBaseDocAR.CustomerAlertMessage(Doc.CT_Id, xtraTabControl1);
        }

        /// <summary>
        /// Does nothing when the id is unchanged. Otherwise it clears the name, loads the tax id
        /// from the customer master and sets the branch to -1, the value the branch handler treats
        /// as no branch. SetCustomerInfo runs inside the same BeginEdit/EndEdit as these fields, so
        /// they are committed together. Totals are then recalculated and the UI is refreshed. The
        /// primary contact is filled last, after GetCustomerInfo has reloaded the combo, and only
        /// for customers other than the default one.
        /// </summary>
        private void SetCT_Id(int ct_id) {
            if (Doc.CT_Id != ct_id) {
                hRow.BeginEdit();
                Doc.CT_Id = ct_id;
                Doc.CTName = string.Empty;
                Doc.CT_TaxId = Elvotor.Base.Master.PxBaseMas.Customer.GetTaxId(ct_id);
                Doc.CT_BranchId = -1;
                Doc.SetCustomerInfo();
                hRow.EndEdit();

                Doc.UpdateDocTotal();

                this.GetCustomerInfo();

                if (Doc.CT_Id != PxBaseMas.Customer.DefaultCustomerId)
                    Doc.CT_ContactName = Elvotor.Base.Master.PxBaseMas.Customer.ContactName.GetPrimaryContactName(Doc.CT_Id);
            }
        }

        /// <summary>
        /// The picker returns the selected customer rows; null or an empty array means nothing was
        /// chosen and the header is left as it is.
        /// </summary>
        private void be_CTName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            System.Data.DataRow[] drs = PxBaseMas.Customer.GetItems(false);
            if (drs == null || drs.Length == 0) return;

            // Only the first selected row is used. Its name comes from the language-prefixed
            // CTName column.
            be_CTName.Text = drs[0][PxResource.Prefix + "CTName"].ToString();
            if (Doc.CT_Id != PxConvert.ToInt32(drs[0]["Id"])) {
                this.SetCT_Id(PxConvert.ToInt32(drs[0]["Id"]));
            }
            // Focus moves to the contact editor even when the same customer was picked again and
            // nothing was reset.
            cbe_CT_ContactName.Focus();
        }

        private void be_CTName_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (Doc.IsEdit && (sender as DevExpress.XtraEditors.TextEdit).IsModified) {
                DevExpress.XtraEditors.TextEdit tg = (DevExpress.XtraEditors.TextEdit)sender;
                string text = tg.Text.Trim();

                // Clearing the name leaves CT_Id unchanged and rebuilds the customer info from the
                // document's current state.
                if (text == string.Empty) {
                    hRow.BeginEdit();
                    Doc.SetCustomerInfo();
                    hRow.EndEdit();
                    this.GetCustomerInfo();
                    return;
                }

                // Single quotes are doubled so the text stays one SQL literal: O'Neil becomes
                // O''Neil.
                string value = text.Replace("'", "''");
                // One condition matches the Thai or English short name or full name exactly; the
                // other matches any of them as a substring.
                string whereEqual = "(TCTName = '" + value + "' OR ECTName = '" + value + "'              OR      TFullName = '" + value + "' OR EFullName = '" + value + "')";
                string whereLike = "(TCTName Like '%" + value + "%' OR ECTName Like '%" + value + "%'    OR      TFullName Like '%" + value + "%' OR EFullName Like '%" + value + "%')";

                System.Data.DataRow[] drs = PxBaseMas.Customer.GetItems(false, PxBaseMas.Customer.MemberCardAppearances.Columns, "1=1", whereEqual, whereLike);
                // With no match, validation is cancelled and focus stays, so the user cannot leave
                // the field holding an unknown customer name.
                if (drs == null || drs.Length == 0) {
                    e.Cancel = true;
                    tg.Focus();
                    return;
                }

                // The first returned row decides the customer.
                Doc.CTName = drs[0][PxResource.Prefix + "CTName"].ToString();
                this.SetCT_Id(PxConvert.ToInt32(drs[0]["Id"]));
                cbe_CT_ContactName.Focus();
            }
        }

        private void px_CT_BranchId_EditValueChanged(object sender, EventArgs e) {
            if (Doc.IsEdit && (sender as DevExpress.XtraEditors.TextEdit).IsModified) {
                DevExpress.XtraEditors.TextEdit tg = (DevExpress.XtraEditors.TextEdit)sender;
                Doc.CT_BranchId = PxConvert.ToInt32(tg.EditValue);

                // There are three cases: -1 resets the customer info to the document default; the
                // special default-customer branch item takes its branch number from
                // customerBranchs; any other id copies address, phone and fax from the branch
                // master into the header in one edit.
                if (Doc.CT_BranchId == -1) {
                    Doc.SetCustomerInfo();
                }
                else if (Doc.CT_BranchId == PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem) {
                    System.Data.DataRow drItem = customerBranchs.GetDataRow(Doc.CT_BranchId);
                    string branchNo = PxConvert.ToString(drItem["BranchNo"]);
                    Doc.CT_BranchNo = customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(branchNo, true);
                }
                else {
                    System.Data.DataRow dr = PxBaseMas.Customer.Branchs.GetDataRow(Doc.CT_BranchId);
                    // When the branch row is not found, the header keeps its current address.
                    if (dr != null) {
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

                this.GetCustomerInfo();
            }
        }

        private void cbe_CT_ContactName_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // Skipped for the default customer, so contacts are never added to it.
            if (Doc.IsEdit && Doc.CT_Id != PxBaseMas.Customer.DefaultCustomerId && (sender as DevExpress.XtraEditors.TextEdit).IsModified) {
                DevExpress.XtraEditors.TextEdit tg = (DevExpress.XtraEditors.TextEdit)sender;
                string contactName = tg.Text.Trim();

                // IndexOf needs an exact match, so a name that differs only in case or spacing
                // counts as new and prompts the user.
                if (contactName != string.Empty && cbe_CT_ContactName.Properties.Items.IndexOf(contactName) == -1) {
                    string msg = "";
                    // Only Thai and US English get text; under any other language the message box
                    // is still shown, with an empty message.
                    if (PxResource.Language == PxResource.Languages.Thai)
                        msg = "คุณต้องการจะเพิ่มผู้ติดต่อ \"" + contactName + "\" เข้าไปในรายการผู้ติดต่อของ \"" + Doc.CTName + "\" หรือไม่?";
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                        msg = "Do you want to add \"" + contactName + "\" into the \"" + Doc.CTName + "\", Contact list?";

                    if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        PxBaseMas.Customer.ContactName cn = new PxBaseMas.Customer.ContactName(Doc.CT_Id);
                        // The combo is reloaded only when Add reports success.
                        if (cn.Add(contactName))
                            cbe_CT_ContactName.Properties.Items.Assign(cn.GetComboBoxItemCollection());
                    }
                }
            }
        }

        private void CustomerInfo_MouseMove(object sender, MouseEventArgs e) {
            if (Doc.IsEdit) {
                DevExpress.XtraLayout.LayoutControl lc = sender as DevExpress.XtraLayout.LayoutControl;
                DevExpress.XtraLayout.BaseLayoutItem item = lc.CalcHitInfo(e.Location).Item;
                // The hand cursor is set only in edit mode; outside edit mode the cursor is not
                // changed here.
                if (item == lci_CustomerInfo)
                    lc.Cursor = Cursors.Hand;
                else
                    lc.Cursor = Cursors.Default;
            }
        }

        private void lci_CustomerInfo_Click(object sender, EventArgs e) {
            if (Doc.IsEdit) {
                // BeginInvoke posts the edit to the message queue, so the dialog opens after the
                // click handler returns; the memo is then rebuilt from the edited document.
                this.BeginInvoke(new MethodInvoker(() => {
                    Doc.EditCustomerInfo();
                    me_CustomerInfo.Lines = Doc.GetCustomerInfoText();
                }));
            }
        }

        private void te_Duration_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (Doc.IsEdit && te_Duration.IsModified) {
                // An empty duration is stored as DBNull rather than as empty text.
                if (te_Duration.Text.Trim() == string.Empty)
                    te_Duration.EditValue = DBNull.Value;

                hRow.BeginEdit();
                // DueDate is DocDate plus the duration in days; a duration of 30 puts it 30 days
                // after DocDate. It is computed before Duration is written, and both fields go in
                // one edit.
                hRow["DueDate"] = Doc.DocDate.AddDays(PxConvert.ToInt32(te_Duration.EditValue));
                hRow["Duration"] = te_Duration.EditValue;
                hRow.EndEdit();
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            // The page acts only when the currency feature is licensed. The first visit creates
            // the grid for this DocParam and DocId and docks it to fill the panel; later visits
            // reload its data.
            if (e.Page == xtraTabPage_ReceivePayment && PxLicenseInfo.Features.HasCurrency) {
                if (docReceivePaymentItems == null) {
                    docReceivePaymentItems = new PxBaseDoc.DocReceivePaymentItems(Doc.DocParam, DocId);
                    panel_ReceivePaymentItems.Controls.Add(docReceivePaymentItems.Grid);
                    docReceivePaymentItems.Grid.Dock = DockStyle.Fill;
                }
                else {
                    docReceivePaymentItems.LoadData();
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
