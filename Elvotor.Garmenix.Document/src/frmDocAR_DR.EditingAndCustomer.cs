/*
 * Edits a document's header and its item lines and handles the choice of customer. Header editors
 * are bound to columns of hRow's table. The item grid is bound to iTable, which LoadDocItems fills
 * with one document's lines in ItemNo order. Cell and header edits are pushed into the row at once
 * and then passed to Doc's UpdateItemTotal and UpdateDocTotal. Each updated grid row is saved
 * through Doc.SaveItems. A change of customer runs SetCT_Id, which resets the header's customer
 * fields, refreshes the customer display, recomputes totals and drops any invoice reference.
 * LoadDocItems must run before rows are added, because new ItemIds come from iTable.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;

using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_DR : DevExpress.XtraEditors.XtraForm
    {
        #region -- View --

        private void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Runs when the grid's new-item row starts. It fills the key columns and sets every
            // id-type reference to -1. Qty starts at 1 and Total at 0, so the first total computed
            // for the line is 0.
            int rowHandle = e.RowHandle;
            View.SetRowCellValue(rowHandle, "DocType", Doc.DocParam.DocType);
            View.SetRowCellValue(rowHandle, "DocId", DocId);
            // The next ItemId is derived from the rows already in iTable, so this depends on
            // LoadDocItems having set iTable.
            View.SetRowCellValue(rowHandle, "ItemId", Base.Master.PxBaseMas.GetNewId(iTable, "ItemId"));
            // ItemNo is the row's visible position in the grid, not a counter stored on the
            // document.
            View.SetRowCellValue(rowHandle, "ItemNo", View.GetVisibleIndex(rowHandle));
            View.SetRowCellValue(rowHandle, "BC_Id", -1);
            View.SetRowCellValue(rowHandle, "MP_Id", -1);
            View.SetRowCellValue(rowHandle, "WH_Id", -1);
            View.SetRowCellValue(rowHandle, "Vatable", false);
            View.SetRowCellValue(rowHandle, "UM_Id", -1);
            View.SetRowCellValue(rowHandle, "UMRatio", -1);
            View.SetRowCellValue(rowHandle, "Qty", 1);
            View.SetRowCellValue(rowHandle, "Total", 0);
        }

        private void view_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Call SaveItems
            DataRow drItems = ((DataRowView)e.Row).Row;
            // Each committed grid row is saved on its own, as soon as the grid reports the update.
            if (drItems != null)
            {
                Doc.SaveItems(drItems, Doc.DocParam);
            }
        }

        private void visibleColumn_HS_DocNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The column's visibility follows the toggle state of the bar button that was clicked.
            View.Columns["HS_DocNo"].Visible =
                (e.Item as BarButtonItem).Down;
        }

        private void docItemsButtonEditRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the focused view as a ColumnView, or null when the grid has no focused view.
            Doc.EditItemsRemark(gridItems.FocusedView == null ? null :
                ((BaseView)gridItems.FocusedView) as ColumnView);
        }

        private void docItemsButtonPreviewRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            View.OptionsView.ShowPreview =
                docItemsButtonPreviewRemark.Down;
        }

        private void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds a row with the same defaults as view_InitNewRow, and also sets MPType to -1
            // and ListPrice to 0. The row is inserted straight into iTable at the focused row's
            // position.
            DataRow dr = iTable.NewRow();
            dr["DocType"] = Doc.DocParam.DocType;
            dr["DocId"] = DocId;
            dr["ItemId"] = Base.Master.PxBaseMas.GetNewId(iTable, "ItemId");
            // ItemNo is taken from the focused row's visible index, because the new row will
            // occupy that position.
            dr["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
            dr["BC_Id"] = -1;
            dr["MP_Id"] = -1;
            dr["WH_Id"] = -1;
            dr["MPType"] = -1;
            dr["ListPrice"] = 0;
            dr["Vatable"] = false;
            dr["UM_Id"] = -1;
            dr["UMRatio"] = -1;
            dr["Qty"] = 1;
            dr["Total"] = 0;
            int insertPos = iTable.Rows.IndexOf(View.GetDataRow(View.FocusedRowHandle));
            // When the focused handle has no row in iTable, IndexOf gives a negative position and
            // the row is appended at the end instead. With 5 rows, that makes insertPos 5.
            if (insertPos < 0)
            {
                insertPos = iTable.Rows.Count;
            }
            iTable.Rows.InsertAt(dr, insertPos);
        }

        private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With nothing selected, the focused row is selected first, so Delete acts on the row
            // under focus.
            if (View.SelectedRowsCount == 0)
            {
                View.SelectRow(View.FocusedRowHandle);
            }
            int[] rows = View.GetSelectedRowsOfDataRow();
            // The rows are removed through Doc, and the document total is recomputed afterwards so
            // it no longer counts them.
            Doc.DeleteItems(View.GetDataRows(rows), true);
            Doc.UpdateDocTotal();
        }

        /// <summary>
        /// Switches the item grid between edit and view modes. It shows or hides the bottom
        /// new-item row, sets the focus style and turns cell editing on or off.
        /// </summary>
        private void SetEditableOfDocItems(bool editable)
        {
            Color backColor;
            if (editable)
            {
                View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                backColor = Color.White;
            }
            else
            {
                View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                // Read-only mode takes its background from the shared style controller, so the
                // grid matches the other read-only editors.
                backColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            View.Appearance.Row.BackColor = backColor;
            // The empty area below the rows is coloured too, so the whole grid shows its mode.
            View.Appearance.Empty.BackColor = backColor;

            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        private void SetRowCellValue(DataRow[] source)
        {
            // Copies the picked product rows into consecutive grid rows. The first goes into the
            // focused row and each later one into a newly added row.
            Cursor = Cursors.WaitCursor;
            for (int i = 0; i < source.Length; i++)
            {
                if (i > 0)
                {
                    View.AddNewRow();
                }
                else if (View.IsNewItemRow(View.FocusedRowHandle) &&
                        View.GetRow(View.FocusedRowHandle) == null)
                {
                    View.AddNewRow();
                }
                // AddNewRow moves focus to the row it adds, so FocusedRowHandle always names the
                // row being filled.
                SetRowCellValue(View.FocusedRowHandle, source[i]);
            }
            Cursor = Cursors.Default;
        }

        private void SetRowCellValue(int rowHandle, DataRow source)
        {
            // Fills one grid row from a product lookup row. Price, quantity and total are reset,
            // so earlier values on the line are not kept.
            int rh = rowHandle;

            // The product's alert, if there is one, is raised before the row is changed.
            PxDoc.ProductAlertMessage(source);

            View.SetRowCellValue(rh, "BCCode", source["BCCode"]);
            View.SetRowCellValue(rh, "MPCode", source["MPCode"]);
            View.SetRowCellValue(rh, "BC_Id", source["BC_Id"]);
            View.SetRowCellValue(rh, "MP_Id", source["MP_Id"]);
            // The description comes from the name column for the current language, built from the
            // resource prefix.
            View.SetRowCellValue(rh, "Description", source[PxResource.Prefix + "MPName"]);
            View.SetRowCellValue(rh, "MPType", source["MPType"]);
            // ListPrice is read from the source column that PxBaseDoc.PriceX names. UnitPrice is
            // reset to 0.
            View.SetRowCellValue(rh, "ListPrice", source[Base.Document.PxBaseDoc.PriceX]);
            View.SetRowCellValue(rh, "UnitPrice", 0);
            View.SetRowCellValue(rh, "Vatable", source["Vatable"]);
            View.SetRowCellValue(rh, "UM_Id", source["UM_Id"]);
            View.SetRowCellValue(rh, "UMRatio", source["UMRatio"]);
            View.SetRowCellValue(rh, "Qty", 1);
            View.SetRowCellValue(rh, "Total", 0);
            // The default warehouse is looked up only after the product and unit columns of this
            // row have been filled.
            View.SetRowCellValue(rh, "WH_Id", Doc.GetDefaultWH_Id(rh));

            // The line total is recomputed from the new values before UpdateCurrentRow commits the
            // row. The commit fires view_RowUpdated, which saves the line.
            Doc.UpdateItemTotal(View);

            View.UpdateCurrentRow();
        }

        private void rTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The editor's value is written into the cell first. Otherwise the totals would be
            // computed from the cell's previous value while the editor is still open.
            object edvalue = (sender as BaseEdit).EditValue;
            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, edvalue);
            Doc.UpdateItemTotal(View);
            Doc.UpdateDocTotal();
        }

        private void rCheckEdit_Vatable_CheckedChanged(object sender, EventArgs e)
        {
            // Posts the check box state as soon as it changes, without waiting for the user to
            // leave the cell.
            View.ValidateEditor();
        }

        #endregion

        #region -- Doc Total --

        private void te_DocNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Duplicate numbers are checked only in edit mode. The document's own DocId is passed,
            // so its current number does not count as a duplicate.
            if (Doc.IsEdit)
            {
                string docno = (sender as DevExpress.XtraEditors.TextEdit).Text;
                if (Base.Document.PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docno, DocId))
                {
                    string s = string.Format(PxResource.GetStringControls("DocNo") +
                        PxResource.GetStringMessages("IsAlreadyExists"),
                        " " + PxString.AddDoubleQuote(docno) + " ");
                    MessageBox.Show(s, PxShare.ApplicationName);
                    (sender as DevExpress.XtraEditors.TextEdit).EditValue = Doc.DocNo;
                    e.Cancel = true;
                }
            }
        }

        private void icbe_VatType_EditValueChanged(object sender, EventArgs e)
        {
            // IsModified limits the write-back to user changes. Values loaded through data binding
            // do not set Doc.VatType again.
            if (Doc.IsEdit && icbe_VatType.IsModified)
            {
                Doc.VatType = PxConvert.ToInt32(icbe_VatType.EditValue);
                icbe_VatType.DoValidate();
            }

            // Runs in every mode. The item Vatable column is hidden only when the VAT type is
            // NonVat.
            gridColumn_I_Vatable.Visible = (PxConvert.ToInt32(icbe_VatType.EditValue) != (int)Elvotor.Base.Master.PxBaseMas.VatTypes.NonVat);
        }

        /// <summary>
        /// Shared by the header amount editors. Each one writes its value into the hRow column it
        /// is bound to, then the document total is recomputed.
        /// </summary>
        private void docAmount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // The target column is read from the editor's EditValue binding, so one handler
                // serves every bound amount editor.
                string bindField = ((Control)((DevExpress.XtraEditors.TextEdit)sender)).DataBindings["EditValue"].BindingMemberInfo.BindingField;
                hRow.BeginEdit();
                hRow[bindField] = ((DevExpress.XtraEditors.BaseEdit)((DevExpress.XtraEditors.TextEdit)sender)).EditValue;
                // EndEdit commits the value to hRow before UpdateDocTotal reads it.
                hRow.EndEdit();
                Doc.UpdateDocTotal();
            }
        }

        #endregion

        private bool ValidateAll()
        {
            // Outside edit mode there is nothing to validate, so the check always passes.
            if (!Doc.IsEdit)
            {
                return true;
            }
            else
            {
                // DocNo must not be empty and Net must not be negative. The && stops at the first
                // failure, so Net is not checked while DocNo is empty.
                return
                    Base.Document.PxBaseDoc.ValidateNonEmptyEdit(te_DocNo) &&
                    Base.Document.PxBaseDoc.ValidateNonMinusEdit(te_Net);
            }
        }

        /// <summary>
        /// Binds each header editor to a column of hRow's table, so hRow must be set before this
        /// runs.
        /// </summary>
        private void SetControlsBinding()
        {
            DataTable table = hRow.Table;
            PxDataBinding.Binding(px_DocDate, table, "DocDate");
            PxDataBinding.Binding(te_DocNo, table, "DocNo");

            PxDataBinding.Binding(be_CTName, table, "CTName");
            PxDataBinding.Binding(be_CT_TaxId, table, "CT_TaxId");
            PxDataBinding.Binding(px_CT_BranchId, table, "CT_BranchId");
            PxDataBinding.Binding(cbe_CT_ContactName, table, "CT_ContactName");

            PxDataBinding.Binding(px_ST_Id, table, "ST_Id");

            PxDataBinding.Binding(be_AR_DocNo, table, "AR_DocNo");
            PxDataBinding.Binding(te_AR_RmValue, table, "AR_RmValue");
            PxDataBinding.Binding(icbe_RdebtMethod, table, "RdebtMethod");

            PxDataBinding.Binding(me_Remark, table, "Remark");
            PxDataBinding.Binding(te_Reference, table, "Reference");

            PxDataBinding.Binding(te_Qty, table, "Qty");
            PxDataBinding.Binding(te_Subtotal, table, "Subtotal");
            PxDataBinding.Binding(px_DiscountStr, table, "DiscountStr");
            PxDataBinding.Binding(te_DiscountAmt, table, "DiscountAmt");
            PxDataBinding.Binding(te_Total, table, "Total");
            PxDataBinding.Binding(te_Total_Vat, table, "Total_Vat");
            PxDataBinding.Binding(te_RightAmt, table, "RightAmt");
            PxDataBinding.Binding(te_DifAmt, table, "DifAmt");

            PxDataBinding.Binding(icbe_VatType, table, "VatType");
            PxDataBinding.Binding(te_VatRate, table, "VatRate");
            PxDataBinding.Binding(te_VatAmt, table, "VatAmt");
            PxDataBinding.Binding(te_Net, table, "Net");
        }

        private void LoadDocItems()
        {
            // Loads the document's item lines into iTable from the detail table named by DocParam.
            string detailTableName = Doc.DocParam.DetailTableName;
            string fields = @"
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

            // Adds product and barcode codes, plus HS_DocNo built from the referenced invoice's
            // number and line number. For example, DocNo A10 and ItemNo 3 give "A10 - 3". Lines
            // with no invoice line give NULL, because the cast item number is NULL.
            string fillTableQuery =
                "\r\n" +
                @"                SELECT  " + fields + @", MP.MPCode, BC.BCCode,
                        ISNULL(HS.DocNo,'') +' - '+ CAST(HS_I.ItemNo AS VARCHAR(10)) HS_DocNo
                FROM    " + detailTableName + @" I 
                        LEFT OUTER JOIN  DOC_AR_AR HS   ON HS.DocType = 'AR_HS' AND HS.Id = I.Ref_DocId
                        LEFT OUTER JOIN  DOC_SX_I  HS_I ON HS_I.DocType = 'AR_HS' AND HS_I.DocId = I.Ref_DocId AND HS_I.ItemId = I.Ref_ItemId
                        LEFT OUTER JOIN  MAS_MP MP      ON MP.Id = I.MP_Id
                        LEFT OUTER JOIN  " + Base.Master.PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + DocId + @") AND (I.DocType = 'AR_DR')
                ORDER BY I.ItemNo 
            ";

            iTable = Base.Document.PxBaseDoc.Data.GetDataTable(fillTableQuery, detailTableName);
            // The composite key (DocId, DocType, ItemId) matches the key columns set on every new
            // row.
            iTable.PrimaryKey = new DataColumn[] { iTable.Columns["DocId"], iTable.Columns["DocType"], iTable.Columns["ItemId"] };

            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            // ForceInitialize builds the grid's views now, so code that runs right after loading
            // can use View.
            gridItems.ForceInitialize();
        }

        #region -- GetCustomerInfo --

        private void GetCustomerInfo()
        {
            // Refreshes everything that depends on the customer. That covers the info text, the
            // contact list, the branch control and the customer alert.
            me_CustomerInfo.Lines = Doc.GetCustomerInfoText();
            Base.Master.PxBaseMas.Customer.ContactName ct_contactname = 
                new Base.Master.PxBaseMas.Customer.ContactName(Doc.CT_Id);
            cbe_CT_ContactName.Properties.Items.Assign(ct_contactname.GetComboBoxItemCollection());
            customerBranchs.CustomerId = Doc.CT_Id;
            Base.Document.PxBaseDocAR.CustomerAlertMessage(Doc.CT_Id, xtraTabControl1);
        }

        #endregion

        #region -- Customer --

        private void SetCT_Id(int ct_id)
        {
            // Nothing happens when the id is unchanged, so choosing the same customer again keeps
            // the name, branch and contact already entered.
            if (Doc.CT_Id != ct_id)
            {
                // The header changes are grouped between BeginEdit and EndEdit so bound editors
                // see them as one edit. The branch goes back to -1 and the tax id is read again
                // from the customer record.
                hRow.BeginEdit();
                Doc.CT_Id = ct_id;
                Doc.CTName = string.Empty;
                Doc.CT_TaxId = Base.Master.PxBaseMas.Customer.GetTaxId(ct_id);
                Doc.CT_BranchId = -1;
                Doc.SetCustomerInfo();
                hRow.EndEdit();
                GetCustomerInfo();
                Doc.UpdateDocTotal();
                // Any invoice reference is dropped, since it was chosen for the previous customer.
                RemoveAR_DocNo();

                // A primary contact is filled in only for a real customer, not for the default
                // customer.
                if (Doc.CT_Id != Base.Master.PxBaseMas.Customer.DefaultCustomerId)
                {
                    Doc.CT_ContactName = Base.Master.PxBaseMas.Customer.ContactName.GetPrimaryContactName(Doc.CT_Id);
                }
            }
        }

        private void be_CTName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the first picked row is used. An empty pick leaves the note unchanged.
            DataRow[] drs = Base.Master.PxBaseMas.Customer.GetItems(false);
            if (drs == null || drs.Length == 0)
            {
                return;
            }

            be_CTName.Text = drs[0][PxResource.Prefix + "CTName"].ToString();
            if (Doc.CT_Id != PxConvert.ToInt32(drs[0]["Id"]))
            {
                SetCT_Id(PxConvert.ToInt32(drs[0]["Id"]));
            }
            // Focus moves to the contact name, the next field to fill.
            cbe_CT_ContactName.Focus();
        }

        private void be_CTName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs only in edit mode and only after the user has changed the text.
            if (Doc.IsEdit && (sender as TextEdit).IsModified)
            {
                TextEdit te = (TextEdit)sender;
                string s = te.Text.Trim();

                // An empty name keeps the current customer id and only rebuilds the customer info
                // from it.
                if (s == string.Empty)
                {
                    hRow.BeginEdit();
                    Doc.SetCustomerInfo();
                    hRow.EndEdit();
                    GetCustomerInfo();
                    return;
                }

                // Single quotes are doubled because the text goes into SQL literals, e.g. O'Neil
                // becomes O''Neil.
                string sq = s.Replace("'", "''");
                bool limitSale = false;
                Base.Master.PxBaseMas.Customer.MemberCardAppearances memberCardAppearances =
                    Base.Master.PxBaseMas.Customer.MemberCardAppearances.Columns;
                // Exact matches on either name or full name are tried before the wider LIKE search
                // passed as the last argument.
                string booleanQuery = "1=1";
                string searchMessageQuery =
                    "(TCTName = '" + sq + "' OR ECTName = '" + sq + "'              OR      TFullName = '" + sq + "' OR EFullName = '" + sq + "')";

                DataRow[] drs = Base.Master.PxBaseMas.Customer.GetItems(limitSale, memberCardAppearances, booleanQuery, searchMessageQuery,
                    "(TCTName Like '%" + sq + "%' OR ECTName Like '%" + sq + "%'    OR      TFullName Like '%" + sq + "%' OR EFullName Like '%" + sq + "%')");
                // With no match, validation is cancelled and focus stays in the name editor.
                if (drs == null || drs.Length == 0)
                {
                    e.Cancel = true;
                    te.Focus();
                    return;
                }

                Doc.CTName = drs[0][PxResource.Prefix + "CTName"].ToString();
                SetCT_Id(PxConvert.ToInt32(drs[0]["Id"]));
                cbe_CT_ContactName.Focus();
            }
        }

        private void px_CT_BranchId_EditValueChanged(object sender, EventArgs e)
        {
            // Handles a change of branch in edit mode.
            if (Doc.IsEdit && (sender as DevExpress.XtraEditors.TextEdit).IsModified)
            {
                DevExpress.XtraEditors.TextEdit te = (DevExpress.XtraEditors.TextEdit)sender;

                Doc.CT_BranchId = PxConvert.ToInt32(te.EditValue);
                // Branch -1 restores the customer's own info through SetCustomerInfo.
                if (Doc.CT_BranchId == -1)
                {
                    Doc.SetCustomerInfo();
                }
                else if (Doc.CT_BranchId ==
                    Base.Master.PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem)
                {
                    DataRow dr = customerBranchs.GetDataRow(Doc.CT_BranchId);
                    string branchno = PxConvert.ToString(dr["BranchNo"]);
                    Doc.CT_BranchNo = customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(branchno, true);
                }
                else
                {
                    // Any other branch copies its address, phone and fax into the header. An
                    // unknown branch id leaves the header as it was.
                    DataRow dr = Base.Master.PxBaseMas.Customer.Branchs.GetDataRow(Doc.CT_BranchId);
                    if (dr != null)
                    {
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

        private void cbe_CT_ContactName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Contact names are checked only for a real customer, in edit mode, after user
            // changes.
            if (Doc.IsEdit && Doc.CT_Id != Base.Master.PxBaseMas.Customer.DefaultCustomerId
                && (sender as DevExpress.XtraEditors.TextEdit).IsModified)
            {
                DevExpress.XtraEditors.TextEdit te = (DevExpress.XtraEditors.TextEdit)sender;
                string contactName = te.Text.Trim();

                // Only a non-empty name that is not already in the list leads to the question.
                // Validation is never cancelled, so the typed name is kept either way.
                if (contactName != string.Empty &&
                    cbe_CT_ContactName.Properties.Items.IndexOf(contactName) == -1)
                {
                    string s = "";
                    // The question is built only for Thai and English. For any other language the
                    // message box shows empty text.
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        s = "คุณต้องการจะเพิ่มผู้ติดต่อ \"" + contactName +
                            "\" เข้าไปในรายการผู้ติดต่อของ \"" + Doc.CTName + "\" หรือไม่?";
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        s = "Do you want to add \"" + contactName +
                            "\" into the \"" + Doc.CTName + "\", Contact list?";
                    }
                    if (MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == System.Windows.Forms.DialogResult.Yes)
                    {
                        Base.Master.PxBaseMas.Customer.ContactName ct_contactname =
                            new Base.Master.PxBaseMas.Customer.ContactName(Doc.CT_Id);
                        // The list is reloaded only when the add succeeds.
                        if (ct_contactname.Add(contactName))
                        {
                            cbe_CT_ContactName.Properties.Items.Assign(ct_contactname.GetComboBoxItemCollection());
                        }
                    }
                }
            }
        }

        #endregion

        #region -- CustomerInfo --

        private void CustomerInfo_MouseMove(object sender, MouseEventArgs e)
        {
            // In edit mode the cursor becomes a hand over the customer info item, showing it can
            // be clicked.
            if (Doc.IsEdit)
            {
                BaseLayoutItem item = (sender as LayoutControl).CalcHitInfo(e.Location).Item;
                if (item == lci_CustomerInfo)
                {
                    (sender as LayoutControl).Cursor = Cursors.Hand;
                }
                else
                {
                    (sender as LayoutControl).Cursor = Cursors.Default;
                }
            }
        }

        private void lci_CustomerInfo_Click(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                // BeginInvoke lets the click finish before the editing dialog opens. The info text
                // is redrawn after the dialog returns.
                BeginInvoke((MethodInvoker)delegate
                {
                    Doc.EditCustomerInfo();
                    me_CustomerInfo.Lines = Doc.GetCustomerInfoText(); ;
                });
            }
        }

        private void be_AR_DocNo_DoubleClick(object sender, EventArgs e)
        {
            // Works in any mode, and opens the referenced invoice only when it could be loaded.
            if (Doc.AR_DocId != DBNull.Value)
            {
                PxDocAR_HS doc = new PxDocAR_HS(PxConvert.ToInt64(Doc.AR_DocId));
                if (doc.Created)
                {
                    doc.OpenDoc();
                }
            }
        }

        private void be_AR_DocNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // Button 0 picks an invoice to reference and button 1 clears the reference, both
                // only in edit mode.
                if (e.Button.Index == 0)
                {
                    AR_SetValue();
                }
                else if (e.Button.Index == 1)
                {
                    RemoveAR_DocNo();
                }
            }
        }

        #endregion
    }
}
