/*
 * Handles the header and line-item editing of this quotation form, plus its customer fields. Cell
 * edits in the items grid (View) or in the product-set detail grid (View_PS) write the value into
 * the row, then recompute the item, parent-item and document totals through Doc. LoadDocItems
 * loads top-level items into iTable and set detail rows into dTable, and links them with a
 * relation shown as a child grid level. Customer lookups end in SetCT_Id, which refreshes the
 * customer info, the contact list and the totals. LoadInfo lists DOC_AR_SO documents whose items
 * reference this DocId, and opens one on Enter or double-click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document {
    public partial class frmDocAR_QT : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Validating fires before the grid posts the editor value, so the value is written into
        /// the focused cell first and the item total is recomputed from it. On a top-level row with
        /// set detail rows, changing WH_Id, Qty, UnitPrice, DiscountStr or Total regenerates those
        /// detail rows.
        /// </summary>
        private void rTextEdit_Validating(object sender, CancelEventArgs e) {
            object itemValue = ((BaseEdit)sender).EditValue;
            FocusedView.SetRowCellValue(FocusedView.FocusedRowHandle, FocusedView.FocusedColumn, itemValue);
            Doc.UpdateItemTotal(FocusedView);
            if (FocusedView.Name == View.Name) {
                int rHandle = FocusedView.FocusedRowHandle;
                DataRow dr = FocusedView.GetDataRow(rHandle);
                // Relations exist only once AddRelationProductSetItems has run. Relation 0 is
                // ProductSetItems, so GetChildRows returns this row's set detail rows.
                if (dr.Table.DataSet.Relations.Count > 0) {
                    DataRow[] detailRows = dr.GetChildRows(dr.Table.DataSet.Relations[0]); // ProductSetItems
                    if (detailRows.Length > 0) {
                        if (FocusedView.FocusedColumn.FieldName == "WH_Id" || FocusedView.FocusedColumn.FieldName == "Qty"
                            || FocusedView.FocusedColumn.FieldName == "UnitPrice" || FocusedView.FocusedColumn.FieldName == "DiscountStr"
                            || FocusedView.FocusedColumn.FieldName == "Total") {
                            // The row is committed before the detail is rebuilt, so
                            // CreateProductSetDetail reads the new values. The collapse, rebuild
                            // and expand order makes the child view show the new detail rows.
                            FocusedView.UpdateCurrentRow();
                            View.SetMasterRowExpandedEx(rHandle, 0, false);
                            CreateProductSetDetail(rHandle);
                            View.SetMasterRowExpandedEx(rHandle, 0, true);
                        }
                    }
                }
            }
            // In a non-fixed set's detail view, the parent row's total depends on its children, so
            // it is recomputed and the parent row is committed.
            if (FocusedView.Name == View_PS.Name && IsNonFixedSetDetailView(FocusedView)) {
                Doc.UpdateParentItemTotal(FocusedView.ParentView as ColumnView);
                FocusedView.ParentView.UpdateCurrentRow();
            }
            // The document total runs last so it includes every item and parent-item change made
            // above.
            Doc.UpdateDocTotal();
        }

        private void rCheckEdit_Vatable_CheckedChanged(object sender, EventArgs e) {
            // Makes the grid validate and post the check box value on each toggle, instead of
            // waiting for the cell to lose focus.
            FocusedView.ValidateEditor();
        }

        private void te_DocNo_Validating(object sender, CancelEventArgs e) {
            if (Doc.IsEdit) {
                string itemValue = (sender as DevExpress.XtraEditors.TextEdit).Text;
                // The number must be unique for this BH_Id and DocParam. This DocId is excluded,
                // so keeping the document's own number passes.
                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, itemValue, this.DocId)) {
                    string wstr = string.Format(PxResource.GetStringControls("DocNo") + PxResource.GetStringMessages("IsAlreadyExists"), 
                                                    " " + PxString.AddDoubleQuote(itemValue) + " ");
                    MessageBox.Show(wstr, PxShare.ApplicationName);
                    (sender as DevExpress.XtraEditors.TextEdit).EditValue = Doc.DocNo;   // Rollback
                    // After the stored DocNo is restored, cancelling keeps focus in the box.
                    e.Cancel = true;
                }
            }
        }

        private void icbe_VatType_EditValueChanged(object sender, EventArgs e) {
            // IsModified limits this to changes made by the user, so values set by data binding do
            // not overwrite Doc.VatType. DoValidate pushes the value through the editor's
            // validation.
            if (Doc.IsEdit && icbe_VatType.IsModified) {
                Doc.VatType = PxConvert.ToInt32(icbe_VatType.EditValue);
                icbe_VatType.DoValidate();
            }

            // Runs outside edit mode too, so the Vatable column's visibility follows the loaded
            // value as well as edits; it is hidden only when the value is 2.
            gridColumn_I_Vatable.Visible = (PxConvert.ToInt32(icbe_VatType.EditValue) == 2) ? false : true;
        }

        private void docAmount_Validating(object sender, CancelEventArgs e) {
            if (Doc.IsEdit) {
                // The target column is read from the control's EditValue binding, so one handler
                // serves every amount box set up in SetControlsBinding; for example,
                // te_DiscountAmt writes DiscountAmt.
                string fieldName = ((TextEdit)sender).DataBindings["EditValue"].BindingMemberInfo.BindingField;

                // BeginEdit and EndEdit commit the value to hRow before UpdateDocTotal reads it.
                hRow.BeginEdit();
                hRow[fieldName] = ((TextEdit)sender).EditValue;
                hRow.EndEdit();

                Doc.UpdateDocTotal();
            }
        }

        /// <summary>
        /// Outside edit mode nothing is checked. Otherwise DocNo must be non-empty and Net must not
        /// be negative, and checking stops at the first failure.
        /// </summary>
        private bool ValidateAll() {
            if (!Doc.IsEdit) return true;
            return
                PxBaseDoc.ValidateNonEmptyEdit(te_DocNo) &&
                PxBaseDoc.ValidateNonMinusEdit(te_Net);
        }

        /// <summary>
        /// Ties each header control to the same-named column of hRow's table. docAmount_Validating
        /// depends on these bindings to find the column it writes.
        /// </summary>
        private void SetControlsBinding() {
            DataTable hTable = hRow.Table;

            PxDataBinding.Binding(px_DocDate, hTable, "DocDate");
            PxDataBinding.Binding(te_DocNo, hTable, "DocNo");
            PxDataBinding.Binding(be_CTName, hTable, "CTName");
            PxDataBinding.Binding(cbe_CT_ContactName, hTable, "CT_ContactName");
            PxDataBinding.Binding(px_ST_Id, hTable, "ST_Id");
            PxDataBinding.Binding(me_Remark, hTable, "Remark");
            PxDataBinding.Binding(te_Reference, hTable, "Reference");
            PxDataBinding.Binding(te_Qty, hTable, "Qty");
            PxDataBinding.Binding(te_Subtotal, hTable, "Subtotal");
            PxDataBinding.Binding(px_DiscountStr, hTable, "DiscountStr");
            PxDataBinding.Binding(te_DiscountAmt, hTable, "DiscountAmt");
            PxDataBinding.Binding(te_Total, hTable, "Total");
            PxDataBinding.Binding(te_Val, hTable, "Val");
            PxDataBinding.Binding(icbe_VatType, hTable, "VatType");
            PxDataBinding.Binding(te_VatRate, hTable, "VatRate");
            PxDataBinding.Binding(te_VatAmt, hTable, "VatAmt");
            PxDataBinding.Binding(te_Net, hTable, "Net");
        }

        private void LoadDocItems() {
            string tableName = Doc.DocParam.DetailTableName;
            // One batch of three statements. The DELETE removes detail rows (MP_Id_PS set) that
            // have no parent row in this document with MP_Id equal to their MP_Id_PS, ItemId equal
            // to their ItemId_PS and a null MP_Id_PS. The first SELECT returns top-level rows and
            // the second returns set detail rows, both ordered by ItemNo.
            string wquery = @"
                -- Clear garbage if error posting --
                DELETE  " + tableName + @" 
                FROM    " + tableName + @" P
                WHERE	P.DocId = " + DocId + @" AND P.MP_Id_PS IS NOT NULL AND 
		                NOT EXISTS (SELECT 1 FROM " + tableName + @" I WHERE I.DocId = P.DocId AND I.MP_Id = P.MP_Id_PS AND I.ItemId = P.ItemId_PS AND I.MP_Id_PS IS NULL)

                SELECT  I.*, MP.MPCode, BC.BCCode
                FROM    " + tableName + @" I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + DocId + @") AND (MP_Id_PS IS NULL)
                ORDER BY I.ItemNo 

                -- ProductSet Detail --    
                SELECT  I.*, MP.MPCode, BC.BCCode
                FROM    " + tableName + @" I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + DocId + @") AND (MP_Id_PS IS NOT NULL)
                ORDER BY I.ItemNo  ";
            // The DELETE yields no result set, so Tables[0] holds the top-level rows and Tables[1]
            // holds the detail rows, in SELECT order.
            DataSet ds = PxBaseDoc.Data.GetDataSet(wquery);

            this.iTable = ds.Tables[0];
            this.iTable.TableName = tableName;
            this.dTable = ds.Tables[1];
            this.dTable.TableName = tableName + "_D";

            // Set primary keys
            this.iTable.PrimaryKey = new DataColumn[] { this.iTable.Columns["DocId"], this.iTable.Columns["ItemId"] };
            this.dTable.PrimaryKey = new DataColumn[] { this.dTable.Columns["DocId"], this.dTable.Columns["ItemId"] };
            
            // Install unbound columns
            this.iTable.Columns.Remove("Net");
            this.iTable.Columns.Remove("Val");
            this.dTable.Columns.Remove("Net");
            this.dTable.Columns.Remove("Val");

            // Ordered and invoiced quantities are read-only here. A default of 0 makes new rows
            // start at zero instead of DBNull.
            this.iTable.Columns["Qty_Ord"].ReadOnly = true;
            this.iTable.Columns["Qty_Ord"].DefaultValue = 0;
            this.dTable.Columns["Qty_Ord"].ReadOnly = true;
            this.dTable.Columns["Qty_Ord"].DefaultValue = 0;
            this.iTable.Columns["Qty_Inv"].ReadOnly = true;
            this.iTable.Columns["Qty_Inv"].DefaultValue = 0;
            this.dTable.Columns["Qty_Inv"].ReadOnly = true;
            this.dTable.Columns["Qty_Inv"].DefaultValue = 0;

            // With no detail rows yet, the relation is added when a detail row first changes. The
            // handler stays attached, but AddRelationProductSetItems adds nothing once a relation
            // exists.
            if (this.dTable.Rows.Count > 0) AddRelationProductSetItems();
            else this.dTable.RowChanged += (object sender, DataRowChangeEventArgs e) => {   
                AddRelationProductSetItems();
            };

            // Binding after the relation step lets the grid see the child level when detail rows
            // exist; ForceInitialize builds the views immediately.
            this.gridItems.DataSource = this.iTable;
            this.gridItems.RefreshDataSource();
            this.gridItems.ForceInitialize();
        }

        private void LoadInfo() {
            // Groups the items that reference this DocId through QT_DocId by header, summing Qty
            // and Net. PxResource.Prefix picks the language-specific description column.
            string wquery = @"
                SELECT  H.Id, H.DocNo, H.DPCode, H.DocDate, SUM(I.Qty) Qty, SUM(I.Net) Net, DF." + PxResource.Prefix + @"DocDesc DocDesc 
                FROM    DOC_AR_SO_I I, DOC_AR_SO H LEFT OUTER JOIN DOC_DF DF ON H.DPCode = DF.DPCode 
                WHERE   H.Id = I.DocId AND I.QT_DocId =" + DocId + @"  
                GROUP   BY H.Id, H.DocNo, H.DPCode, H.DocDate, DF." + PxResource.Prefix + @"DocDesc
                ORDER   BY H.DocDate, H.DocNo ";
            this.gridInfo.DataSource = PxBaseDoc.Data.GetDataTable(wquery);
            this.gridInfo.RefreshDataSource();
            this.gridInfo.ForceInitialize();

            // KeyDown Event
            this.gridInfo.KeyDown += (object sende, KeyEventArgs e) => {
                // Enter opens the document of the focused data row; group or other non-data rows
                // are ignored.
                if (e.KeyCode == Keys.Return) {
                    int rHandle = viewInfo.FocusedRowHandle;
                    if (viewInfo.IsDataRow(rHandle)) {
                        DataRow dr = viewInfo.GetDataRow(rHandle);
                        PxDoc.OpenDoc(PxConvert.ToInt64(dr["Id"]), new DocParams(PxConvert.ToString(dr["DPCode"])));
                    }
                }
            };

            // DoubleClick Event
            this.gridInfo.DoubleClick += (object sender, EventArgs e) => {
                // The screen mouse position is converted to grid coordinates, so only a
                // double-click on a row cell opens a document, not one on headers or empty space.
                GridHitInfo info = viewInfo.CalcHitInfo(this.gridInfo.PointToClient(Control.MousePosition));
                if (info.InRowCell) {
                    int rHandle = info.RowHandle;
                    if (viewInfo.IsDataRow(rHandle)) {
                        DataRow dr = viewInfo.GetDataRow(rHandle);
                        PxDoc.OpenDoc(PxConvert.ToInt64(dr["Id"]), new DocParams(PxConvert.ToString(dr["DPCode"])));
                    }
                }
            };
        }

        private void AddRelationProductSetItems() {
            DataSet ds = iTable.DataSet;
            // Adds the relation only when dTable has rows and the DataSet has no relations at all,
            // so it is never added twice. DocId, MP_Id and ItemId of a parent match DocId,
            // MP_Id_PS and ItemId_PS of its details.
            if (this.dTable.Rows.Count > 0 && ds.Relations.Count == 0) {
                ds.Relations.Add("ProductSetItems", new DataColumn[] { this.iTable.Columns["DocId"], this.iTable.Columns["MP_Id"], this.iTable.Columns["ItemId"] },
                                                    new DataColumn[] { this.dTable.Columns["DocId"], this.dTable.Columns["MP_Id_PS"], this.dTable.Columns["ItemId_PS"] });
                // Registers viewItems_PS as the grid level for that relation name, which makes the
                // detail rows appear under their parent.
                this.gridItems.LevelTree.Nodes.Add("ProductSetItems", this.viewItems_PS);
            }
        }

        private void GetCustomerInfo() {
            // Reloads the info text and the contact choices for the current CT_Id, then shows any
            // customer alert in the tab control.
            this.me_CustomerInfo.Lines = Doc.GetCustomerInfoText();
            PxBaseMas.Customer.ContactName ct = new PxBaseMas.Customer.ContactName(Doc.CT_Id);
            this.cbe_CT_ContactName.Properties.Items.Assign(ct.GetComboBoxItemCollection());
            PxBaseDocAR.CustomerAlertMessage(Doc.CT_Id, this.xtraTabControl1);
        }

        private void SetCT_Id(int ct_id) {
            // Does nothing when the customer is unchanged. CTName is cleared and the customer info
            // applied inside one hRow edit, so they commit together.
            if (Doc.CT_Id != ct_id) {
                this.hRow.BeginEdit();
                Doc.CT_Id = ct_id;

                Doc.CTName = string.Empty;
                Doc.SetCustomerInfo();

                this.hRow.EndEdit();
                GetCustomerInfo();
                Doc.UpdateDocTotal();

                // Set after GetCustomerInfo reloads the contact list. The default customer keeps
                // whatever contact name it had.
                if (Doc.CT_Id != PxBaseMas.Customer.DefaultCustomerId) {
                    Doc.CT_ContactName = PxBaseMas.Customer.ContactName.GetPrimaryContactName(Doc.CT_Id);
                }
            }
        }

        private void be_CTName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            DataRow[] dr = PxBaseMas.Customer.GetItems(false);
            // A cancelled or empty pick leaves the document unchanged; only the first selected row
            // is used.
            if (dr == null || dr.Length == 0) return;
            // The display name comes from the language-prefixed CTName column.
            this.be_CTName.Text = dr[0][PxResource.Prefix + "CTName"].ToString();
            if (Doc.CT_Id != PxConvert.ToInt32(dr[0]["Id"])) SetCT_Id(PxConvert.ToInt32(dr[0]["Id"]));
            this.cbe_CT_ContactName.Focus();
        }

        private void be_CTName_Validating(object sender, CancelEventArgs e) {
            if (Doc.IsEdit && ((TextEdit)sender).IsModified) {
                TextEdit te = (TextEdit)sender;
                string itemValue = te.Text.Trim();
                // Clearing the box re-applies the info for the current CT_Id without changing the
                // customer.
                if (itemValue == string.Empty) {
                    this.hRow.BeginEdit();
                    Doc.SetCustomerInfo();
                    this.hRow.EndEdit();
                    GetCustomerInfo();
                    return;
                }

                bool is_ac = false;
                PxBaseMas.Customer.MemberCardAppearances mca = PxBaseMas.Customer.MemberCardAppearances.Columns;
                string wfilter = "1=1";
                // Single quotes are doubled because the text is placed inside SQL string literals.
                string sqlValue = itemValue.Replace("'", "''");
                string wand_or = "(TCTName = '" + sqlValue + "' OR ECTName = '" + sqlValue + "'" +
                                 "              OR      TFullName = '" + sqlValue + "' OR EFullName = '" + sqlValue + "')";
                // Passes an exact-match criterion on the four name columns and a LIKE criterion on
                // the same columns. Only the first returned row is used.
                DataRow[] dr = PxBaseMas.Customer.GetItems(is_ac, mca, wfilter, wand_or, "(TCTName Like '%" + sqlValue + "%' OR ECTName Like '%" + sqlValue + "%'" +
                               "    OR      TFullName Like '%" + sqlValue + "%' OR EFullName Like '%" + sqlValue + "%')");
                // With no match, cancelling and refocusing keeps the user in the box.
                if (dr == null || dr.Length == 0) {
                    e.Cancel = true;
                    te.Focus();
                    return;
                }
                Doc.CTName = dr[0][PxResource.Prefix + "CTName"].ToString();
                SetCT_Id(PxConvert.ToInt32(dr[0]["Id"]));
                this.cbe_CT_ContactName.Focus();
            }
        }

        private void cbe_CT_ContactName_Validating(object sender, CancelEventArgs e) {
            // Only for a non-default customer and text the user typed. Empty text, or a name
            // already in the list, does nothing.
            if (Doc.IsEdit && Doc.CT_Id != PxBaseMas.Customer.DefaultCustomerId && ((TextEdit)sender).IsModified) {
                TextEdit te = (TextEdit)sender;
                string itemValue = te.Text.Trim();
                if (itemValue != string.Empty && this.cbe_CT_ContactName.Properties.Items.IndexOf(itemValue) == -1) {
                    string wmessage = "";
                    // The question is built in Thai or US English; for any other language the
                    // message is empty.
                    if (PxResource.Language == PxResource.Languages.Thai) {
                        wmessage = "คุณต้องการจะเพิ่มผู้ติดต่อ \"" + itemValue + "\" เข้าไปในรายการผู้ติดต่อของ \"" + Doc.CTName + "\" หรือไม่?";
                    } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                        wmessage = "Do you want to add \"" + itemValue + "\" into the \"" + Doc.CTName + "\", Contact list?";
                    }
                    if (MessageBox.Show(wmessage, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                        PxBaseMas.Customer.ContactName ct = new PxBaseMas.Customer.ContactName(Doc.CT_Id);
                        // The combo is reloaded only when Add reports success.
                        if (ct.Add(itemValue))
                            this.cbe_CT_ContactName.Properties.Items.Assign(ct.GetComboBoxItemCollection());
                    }
                }
            }
        }

        private void CustomerInfo_MouseMove(object sender, MouseEventArgs e) {
            // Outside edit mode the cursor is left as it was.
            if (Doc.IsEdit) {
                BaseLayoutItem rItem = (sender as LayoutControl).CalcHitInfo(e.Location).Item;
                if (rItem == this.lci_CustomerInfo) {
                    (sender as LayoutControl).Cursor = Cursors.Hand;
                } else {
                    (sender as LayoutControl).Cursor = Cursors.Default;
                }
            }
        }

        private void lci_CustomerInfo_Click(object sender, EventArgs e) {
            // BeginInvoke queues the customer-info edit and refresh to run after this click
            // handler has returned.
            MethodInvoker methodRefreshDataSource = null;
            if (Doc.IsEdit) {
                if (methodRefreshDataSource == null) {
                    methodRefreshDataSource = new MethodInvoker(() => {
                        Doc.EditCustomerInfo();
                        this.me_CustomerInfo.Lines = Doc.GetCustomerInfoText();
                    });
                }
                this.BeginInvoke(methodRefreshDataSource);
            }
        }

        private void BCCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            string wfilter = string.Empty;

            // Top-level rows allow selling, non-treatment barcodes. Set detail rows also exclude
            // set items, so a set cannot contain another set. Any other view gets an empty filter.
            if (FocusedView.Name == View.Name) {
                wfilter = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.SellingItems,
                                                     PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems);
            } else if (FocusedView.Name == View_PS.Name) {
                wfilter = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                                                     PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,  // ประเภทสิน้ค้า <> บริการ                                                  
                                                     PxBaseMas.Product.Barcode.FilterString.SellingItems);
            }
            // GetValidRows narrows the picker result before SetRowCellValue writes it; an empty
            // result changes nothing.
            DataRow[] dr = GetValidRows(PxBaseMas.Product.Barcode.GetItems(true, wfilter));
            if (dr == null || dr.Length == 0) return;
            SetRowCellValue(dr);
            Doc.UpdateDocTotal();
        }

        private void MPCode_Validating(object sender, CancelEventArgs e) {
            TextEdit te = (TextEdit)sender;

            string itemValue = te.Text.Trim();
            string wfilter = string.Empty;

            if (FocusedView.Name == View.Name) {
                wfilter = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.SellingItems,
                                                     PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems);
            } else if (FocusedView.Name == View_PS.Name) {
                wfilter = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                                                     PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,  // ประเภทสิน้ค้า <> บริการ                                                  
                                                     PxBaseMas.Product.Barcode.FilterString.SellingItems);
            }
            // Looks up by exact MPCode first, then by partial code or Thai/English name; quotes
            // are doubled for the SQL literal.
            string sqlValue = itemValue.Replace("'", "''");
            DataRow[] dr = GetValidRows(PxBaseMas.Product.Barcode.GetItems(true, wfilter,
                                         "MPCode = '" + sqlValue + "'", "(MPCode Like '%" + sqlValue + "%' OR TMPName Like '%" + sqlValue + "%' OR EMPName Like '%" + sqlValue + "%')"));

            // No match cancels validation, so the invalid code cannot leave the cell.
            if (dr == null || dr.Length == 0) {
                e.Cancel = true;
                return;
            }
            SetRowCellValue(dr);
            Doc.UpdateDocTotal();
            // After a successful lookup, focus moves to the warehouse column.
            this.FocusedView.FocusedColumn = this.FocusedView.Columns["WH_Id"]; // Next focused
        }

        private void BCCode_Validating(object sender, CancelEventArgs e) {
            TextEdit te = (TextEdit)sender;
            string itemValue = te.Text.Trim();

            string wfilter = string.Empty;

            // The top-level filter here is selling items only; the detail view adds the non-set
            // filter.
            if (FocusedView.Name == View.Name) {
                wfilter = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.SellingItems);
            } else if (FocusedView.Name == View_PS.Name) {
                wfilter = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                                                     PxBaseMas.Product.Barcode.FilterString.SellingItems);
            }
            string sqlValue = itemValue.Replace("'", "''");
            // Exact barcode match is passed first, then a partial LIKE match.
            DataRow[] dr = GetValidRows(PxBaseMas.Product.Barcode.GetItems(true, wfilter, "BCCode = '" + sqlValue + "'", "BCCode Like '%" + sqlValue + "%'"));

            if (dr == null || dr.Length == 0) {
                e.Cancel = true;
                return;
            }
            SetRowCellValue(dr);
            Doc.UpdateDocTotal();
            this.FocusedView.FocusedColumn = this.FocusedView.Columns["WH_Id"]; // Next focused
        }

        private void UnitPrice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            int rHandle = FocusedView.FocusedRowHandle;
            // Needs a barcode on the row, because the price list is looked up by BC_Id.
            if (FocusedView.GetRowCellValue(rHandle, "BCCode") != DBNull.Value) {
                int bc_id = PxConvert.ToInt32(FocusedView.GetRowCellValue(rHandle, "BC_Id"));
                frmDocPriceNo Frm = new frmDocPriceNo(bc_id);
                Frm.ShowDialog();
                // On OK, DoValidate runs the chosen price through the editor's validation, just as
                // a typed value would.
                if (Frm.DialogResult == DialogResult.OK) { 
                    (sender as DevExpress.XtraEditors.ButtonEdit).EditValue = Frm.Price;
                    (sender as DevExpress.XtraEditors.ButtonEdit).DoValidate();
                }
            }
        }

        protected override void Dispose(bool disposing) {
            // Designer components are disposed only when disposing is true; the base form is
            // disposed in both cases.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
