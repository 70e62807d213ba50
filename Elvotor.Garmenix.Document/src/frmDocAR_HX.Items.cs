/*
 * Loads the invoice lines into two shared tables, iTable for plain and set lines in the main grid
 * View and dTable for set members in the detail view View_PS, and links them with a relation. Grid
 * handlers give new rows their defaults, save each updated row and keep fixed-set members
 * read-only. They push a set line's quantity or warehouse down to its members and a non-fixed
 * set's member totals back up to its line, then recompute the document total. Header handlers bind
 * editors to hRow, reject a duplicate document number and reset the customer fields when another
 * customer is picked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using CustomGrid;

using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    /// <summary>
    /// The item grid of the invoice: its lines and product-set members, the handlers the
    /// designer and the constructor attach to the grid and to the header editors, and the
    /// customer header.
    /// </summary>
    public partial class frmDocAR_HX
    {
        #region Items

        /// <summary>
        /// Reads the invoice lines: set lines and plain lines into the item grid (Doc.ITable),
        /// set members into the detail grid. Each line shows the sale order it came from.
        /// </summary>
        private void LoadDocItems()
        {
            // The query text is built once and run twice. The first copy is filtered to lines with
            // no parent set (MP_Id_PS IS NULL) and the second to set members. SO_DocNo reads like
            // "DocNo - 3" for item 3 of a sale order, and is NULL when the line does not point to
            // an AR_SO document.
            string tableName = Doc.DocParam.DetailTableName;
            string select = @"
                SELECT  " + iColumnList + @", MP.MPCode, BC.BCCode,
                        CASE WHEN SO.Id IS NULL THEN NULL ELSE SO.DocNo + ' - ' + CAST(SO_I.ItemNo AS VARCHAR(10)) END SO_DocNo
                FROM    " + tableName + @" I
                        LEFT OUTER JOIN  DOC_AR_SO SO     ON SO.Id = I.Ref_DocId AND I.Ref_DocType = 'AR_SO'
                        LEFT OUTER JOIN  DOC_AR_SO_I SO_I ON SO_I.DocId = I.Ref_DocId AND SO_I.ItemId = I.Ref_ItemId AND I.Ref_DocType = 'AR_SO'
                        LEFT OUTER JOIN  MAS_MP MP ON MP.Id = I.MP_Id
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON BC.Id = I.BC_Id
                WHERE   I.DocId = " + DocId + " AND I.DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);
            // Both SELECT statements go in one batch, each ordered by ItemNo. SplitItems then
            // separates the result into the item table and the member table.
            DataSet ds = PxBaseDoc.Data.GetDataSet(
                select + " AND I.MP_Id_PS IS NULL ORDER BY I.ItemNo " +
                select + " AND I.MP_Id_PS IS NOT NULL ORDER BY I.ItemNo ");

            DataTable items, members;
            PxDocItemsSet.SplitItems(ds, tableName, out items, out members);
            // These two fields are shared by every handler below and by CreateSetDetail, which
            // writes members into dTable for a line in iTable.
            this.dTable = members;
            this.iTable = items;

            // The relation needs member rows; without them it is added with the first member.
            if (this.dTable.Rows.Count > 0)
                PxDocItemsSet.AddRelation(this.iTable, this.dTable, this.gridItems, this.View_PS);
            else
                this.dTable.RowChanged += delegate { PxDocItemsSet.AddRelation(this.iTable, this.dTable, this.gridItems, this.View_PS); };

            // The data source is bound after the relation is set up. ForceInitialize makes the
            // grid build its views now rather than when it is first shown.
            this.gridItems.DataSource = this.iTable;
            this.gridItems.RefreshDataSource();
            this.gridItems.ForceInitialize();
        }

        /// <summary>True when the view shows the members of a fixed set (they are not edited).</summary>
        private bool IsFixedSetDetailView(ColumnView view)
        {
            // Only FixedSet counts here, so the members of a non-fixed set stay editable and
            // normally styled.
            return PxDocItemsSet.GetSetType(view, this.View) == (int)PxBaseMas.Product.MPTypes.FixedSet;
        }

        private DataRow[] GetValidRows(DataRow[] rows)
        {
            return PxDocItemsSet.GetValidRows(rows, this.FocusedView, this.View);
        }

        /// <summary>
        /// Writes picked products into the focused view, or into the main view when no detail view
        /// has focus. For three products with an existing line focused, the first overwrites that
        /// line and the other two each get a new row.
        /// </summary>
        private void SetRowCellValue(DataRow[] source)
        {
            Cursor = Cursors.WaitCursor;
            PxGridView view = this.FocusedView ?? this.View;
            for (int i = 0; i < source.Length; i++)
            {
                if (i > 0)
                {
                    view.AddNewRow();
                }
                else if (!view.IsDataRow(view.FocusedRowHandle))
                {
                    // The new-item row (no data row yet) gets its row first.
                    view.AddNewRow();
                }
                SetRowCellValue(view, view.FocusedRowHandle, source[i]);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies one product into a row, defaulting the quantity to 1 and the warehouse to the
        /// document's default. The item total is computed before the row is committed, so the
        /// committed row already carries it.
        /// </summary>
        private void SetRowCellValue(PxGridView view, int rowHandle, DataRow source)
        {
            PxDoc.ProductAlertMessage(source);

            view.SetRowCellValue(rowHandle, "BCCode", source["BCCode"]);
            view.SetRowCellValue(rowHandle, "MPCode", source["MPCode"]);
            view.SetRowCellValue(rowHandle, "BC_Id", source["BC_Id"]);
            view.SetRowCellValue(rowHandle, "MP_Id", source["MP_Id"]);
            // The description comes from the product-name column that carries the resource prefix.
            view.SetRowCellValue(rowHandle, "Description", source[PxResource.Prefix + "MPName"]);
            view.SetRowCellValue(rowHandle, "MPType", source["MPType"]);
            view.SetRowCellValue(rowHandle, "ControlSN", source["ControlSN"]);
            // List price and unit price both start from the same price column. The unit price can
            // then be edited away from the list price.
            view.SetRowCellValue(rowHandle, "ListPrice", source[PxBaseDoc.PriceX]);
            view.SetRowCellValue(rowHandle, "UnitPrice", source[PxBaseDoc.PriceX]);
            view.SetRowCellValue(rowHandle, "Vatable", source["Vatable"]);
            view.SetRowCellValue(rowHandle, "UM_Id", source["UM_Id"]);
            view.SetRowCellValue(rowHandle, "UMRatio", source["UMRatio"]);
            view.SetRowCellValue(rowHandle, "Qty", 1);
            view.SetRowCellValue(rowHandle, "WH_Id", Doc.GetDefaultWH_Id(rowHandle));

            Doc.UpdateItemTotal(view);
            view.UpdateCurrentRow();

            // A set picked into the item grid brings its members with it.
            if (view.Name == this.View.Name && PxDocItemsSet.IsSet(source["MPType"]))
            {
                DataRow master = view.GetDataRow(rowHandle);
                if (master != null)
                {
                    PxDocItemsSet.CreateSetDetail(Doc, this.iTable, this.dTable, master);
                    // A non-fixed set's line total is rebuilt from the members just created, so
                    // the line is committed a second time.
                    if (PxConvert.ToInt32(source["MPType"]) == (int)PxBaseMas.Product.MPTypes.NonFixedSet)
                    {
                        Doc.UpdateParentItemTotal(view);
                        view.UpdateCurrentRow();
                    }
                }
            }
        }

        /// <summary>
        /// Switches both grids between edit and read-only. Read-only hides the new-item row, moves
        /// to cell focus and paints rows and empty space with the read-only back color.
        /// </summary>
        private void SetEditableOfDocItems(bool editable)
        {
            Color backColor = editable ? Color.White : PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            foreach (PxGridView view in new PxGridView[] { this.View, this.View_PS })
            {
                view.FocusRectStyle = editable ? DrawFocusRectStyle.RowFocus : DrawFocusRectStyle.CellFocus;
                view.OptionsView.NewItemRowPosition = editable ? NewItemRowPosition.Bottom : NewItemRowPosition.None;
                view.Appearance.Row.BackColor = backColor;
                view.Appearance.Empty.BackColor = backColor;
                view.OptionsBehavior.Editable = editable;
                view.OptionsSelection.EnableAppearanceFocusedCell = editable;
                view.OptionsSelection.EnableAppearanceFocusedRow = editable;
            }
        }

        #endregion

        #region View events

        /// <summary>
        /// Defaults for a row started in either grid. Ids start at -1 and prices and totals at 0
        /// until SetRowCellValue fills in a product.
        /// </summary>
        private void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            int rowHandle = e.RowHandle;
            view.SetRowCellValue(rowHandle, "DocType", Doc.DocParam.DocType);
            view.SetRowCellValue(rowHandle, "DocId", DocId);
            // The new ItemId is taken with both tables in view, because lines and members share
            // one detail table.
            view.SetRowCellValue(rowHandle, "ItemId", PxDocItemsSet.GetNewItemId(this.iTable, this.dTable));
            // ItemNo is the row's visible position in its view when the row is created.
            view.SetRowCellValue(rowHandle, "ItemNo", view.GetVisibleIndex(rowHandle));
            view.SetRowCellValue(rowHandle, "BC_Id", -1);
            view.SetRowCellValue(rowHandle, "MP_Id", -1);
            view.SetRowCellValue(rowHandle, "WH_Id", -1);
            view.SetRowCellValue(rowHandle, "MPType", -1);
            view.SetRowCellValue(rowHandle, "ListPrice", 0);
            view.SetRowCellValue(rowHandle, "Vatable", false);
            view.SetRowCellValue(rowHandle, "UM_Id", -1);
            view.SetRowCellValue(rowHandle, "UMRatio", -1);
            view.SetRowCellValue(rowHandle, "Qty", 1);
            view.SetRowCellValue(rowHandle, "Total", 0);
        }

        private void view_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Set lines and members live in the same detail table.
            DataRowView rowView = e.Row as DataRowView;
            if (rowView != null)
                Doc.SaveItems(rowView.Row, Doc.DocParam.DetailTableName, Doc.DocParam);
        }

        private void view_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The members of a fixed set come from the product master and are not edited.
            if (IsFixedSetDetailView(sender as ColumnView))
                e.Cancel = true;
        }

        private void view_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (IsFixedSetDetailView(sender as ColumnView))
                e.Appearance.BackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
        }

        /// <summary>
        /// Only the Description cell is bolded, and the set check reads MPType from the main View
        /// at the drawn row handle.
        /// </summary>
        private void view_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // A set line is written in bold: its members are in the detail grid below it.
            if (e.Column.FieldName == "Description" && PxDocItemsSet.IsSet(this.View.GetRowCellValue(e.RowHandle, "MPType")))
                e.Appearance.Font = new Font(e.Appearance.Font ?? this.View.Appearance.Row.Font ?? this.Font, FontStyle.Bold);
        }

        private void view_MasterRowGetRelationDisplayCaption(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = PxResource.GetStringControls("ItemInSet");
        }

        /// <summary>
        /// Each column toggle follows the Down state of its bar button.
        /// </summary>
        private void visibleColumn_PR_DocNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.View.Columns["SO_DocNo"].Visible = (e.Item as BarButtonItem).Down;
        }

        private void visibleColumn_Qty_Ret_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.View.Columns["Qty_Ret"].Visible = (e.Item as BarButtonItem).Down;
        }

        private void docItemsButtonEditRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            Doc.EditItemsRemark(this.FocusedView ?? this.View);
        }

        private void docItemsButtonPreviewRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.View.OptionsView.ShowPreview = this.docItemsButtonPreviewRemark.Down;
            this.View_PS.OptionsView.ShowPreview = this.docItemsButtonPreviewRemark.Down;
        }

        /// <summary>
        /// In a detail view this only starts a new-item row, which view_InitNewRow fills. In the
        /// main view it builds a row with the same defaults and inserts it at the focused position,
        /// pushing the focused line down.
        /// </summary>
        private void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxGridView view = this.FocusedView ?? this.View;
            if (view.Name != this.View.Name)
            {
                view.AddNewRow();
                return;
            }
            DataRow row = this.iTable.NewRow();
            row["DocType"] = Doc.DocParam.DocType;
            row["DocId"] = DocId;
            row["ItemId"] = PxDocItemsSet.GetNewItemId(this.iTable, this.dTable);
            row["ItemNo"] = this.View.GetVisibleIndex(this.View.FocusedRowHandle);
            row["BC_Id"] = -1;
            row["MP_Id"] = -1;
            row["WH_Id"] = -1;
            row["MPType"] = -1;
            row["ListPrice"] = 0;
            row["Vatable"] = false;
            row["UM_Id"] = -1;
            row["UMRatio"] = -1;
            row["Qty"] = 1;
            row["Total"] = 0;
            // A focused handle below zero, such as no focused data row, puts the row at the top. A
            // focused handle of 2 inserts at index 2.
            this.iTable.Rows.InsertAt(row, Math.Max(0, this.View.FocusedRowHandle));
        }

        /// <summary>
        /// Deletes the selected rows, or the focused row when none is selected, from the focused
        /// view.
        /// </summary>
        private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxGridView view = this.FocusedView ?? this.View;
            if (view.SelectedRowsCount == 0)
                view.SelectRow(view.FocusedRowHandle);
            DataRow[] rows = view.GetDataRows(view.GetSelectedRowsOfDataRow());
            if (rows.Length == 0) return;
            // The set type is read before the rows are deleted, while the view still describes the
            // set they came from.
            bool nonFixedMembers = PxDocItemsSet.GetSetType(view, this.View) == (int)PxBaseMas.Product.MPTypes.NonFixedSet;
            Doc.DeleteItems(rows, Doc.DocParam.DetailTableName, true);
            // A non-fixed set is worth what its members are.
            if (nonFixedMembers)
            {
                Doc.UpdateParentItemTotal(this.View);
                this.View.UpdateCurrentRow();
            }
            // The document total is recomputed after every delete, whether or not the rows were
            // set members.
            Doc.UpdateDocTotal();
        }

        /// <summary>
        /// The editor's value is written into the focused cell before any total is computed, so the
        /// totals see the new value rather than the old one.
        /// </summary>
        private void rTextEdit_Validating(object sender, CancelEventArgs e)
        {
            PxGridView view = this.FocusedView ?? this.View;
            object value = (sender as BaseEdit).EditValue;
            view.SetRowCellValue(view.FocusedRowHandle, view.FocusedColumn, value);
            Doc.UpdateItemTotal(view);
            if (view.Name == this.View.Name)
            {
                // A set line's quantity or warehouse carries over to its members.
                DataRow master = view.GetDataRow(view.FocusedRowHandle);
                string field = view.FocusedColumn.FieldName;
                // Only Qty and WH_Id on a set line rebuild its members. The line is committed
                // first so CreateSetDetail reads the new value.
                if (master != null && PxDocItemsSet.IsSet(master["MPType"]) && (field == "Qty" || field == "WH_Id"))
                {
                    view.UpdateCurrentRow();
                    PxDocItemsSet.CreateSetDetail(Doc, this.iTable, this.dTable, master);
                }
            }
            else if (PxDocItemsSet.GetSetType(view, this.View) == (int)PxBaseMas.Product.MPTypes.NonFixedSet)
            {
                // A member edit in a non-fixed set changes the set's worth. The member is
                // committed, then the parent line is recomputed and committed.
                view.UpdateCurrentRow();
                Doc.UpdateParentItemTotal(this.View);
                this.View.UpdateCurrentRow();
            }
            Doc.UpdateDocTotal();
        }

        /// <summary>
        /// Makes the grid validate the checkbox as soon as it is toggled, instead of when focus
        /// leaves the cell.
        /// </summary>
        private void rCheckEdit_Vatable_CheckedChanged(object sender, EventArgs e)
        {
            (this.FocusedView ?? this.View).ValidateEditor();
        }

        #endregion

        #region Header

        /// <summary>
        /// Checks are made only in edit mode. DocId is passed so the document's own number is not
        /// reported as a duplicate.
        /// </summary>
        private void te_DocNo_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                TextEdit edit = sender as TextEdit;
                string docNo = edit.Text;
                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docNo, DocId))
                {
                    string message = string.Format(PxResource.GetStringControls("DocNo") + PxResource.GetStringMessages("IsAlreadyExists"),
                        " " + PxString.AddDoubleQuote(docNo) + " ");
                    MessageBox.Show(message, PxShare.ApplicationName);
                    // On a duplicate the editor returns to the stored number and validation is
                    // cancelled, so focus stays on the field.
                    edit.EditValue = Doc.DocNo;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Doc.VatType is written only for a change the user made in edit mode. The Vatable column
        /// is hidden for NonVat on every change, including the value set by loading.
        /// </summary>
        private void icbe_VatType_EditValueChanged(object sender, EventArgs e)
        {
            if (Doc.IsEdit && icbe_VatType.IsModified)
            {
                Doc.VatType = PxConvert.ToInt32(icbe_VatType.EditValue);
                icbe_VatType.DoValidate();
            }
            gridColumn_I_Vatable.Visible = PxConvert.ToInt32(icbe_VatType.EditValue) != (int)PxBaseMas.VatTypes.NonVat;
        }

        /// <summary>
        /// The editor must be bound through SetControlsBinding, because the target field name is
        /// read from its EditValue binding. BeginEdit and EndEdit commit the value to hRow before
        /// UpdateDocTotal reads it.
        /// </summary>
        private void docAmount_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                BaseEdit edit = (BaseEdit)sender;
                string field = edit.DataBindings["EditValue"].BindingMemberInfo.BindingField;
                hRow.BeginEdit();
                hRow[field] = edit.EditValue;
                hRow.EndEdit();
                Doc.UpdateDocTotal();
            }
        }

        /// <summary>
        /// Outside edit mode nothing is checked. The &amp;&amp; stops at the first failure, so Net
        /// is checked only when DocNo is filled in.
        /// </summary>
        private bool ValidateAll()
        {
            if (!Doc.IsEdit)
                return true;
            return PxBaseDoc.ValidateNonEmptyEdit(te_DocNo) && PxBaseDoc.ValidateNonMinusEdit(te_Net);
        }

        /// <summary>
        /// Every header editor is bound to the table that owns hRow, each to the column of the same
        /// role.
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
            PxDataBinding.Binding(px_ST_Id_Rev, table, "ST_Id_Rev");
            PxDataBinding.Binding(px_RevDate, table, "RevDate");
            PxDataBinding.Binding(px_PaymentTerm, table, "PaymentTerm");
            PxDataBinding.Binding(te_CreditTerm, table, "CreditTerm");
            PxDataBinding.Binding(px_DueDate, table, "DueDate");
            PxDataBinding.Binding(te_BillNo, table, "BillNo");
            PxDataBinding.Binding(px_BillDate, table, "BillDate");
            PxDataBinding.Binding(be_AI_DocNo, table, "AI_DocNo");
            PxDataBinding.Binding(te_AI_Amount, table, "AI_Amount");

            PxDataBinding.Binding(me_Remark, table, "Remark");
            PxDataBinding.Binding(te_Reference, table, "Reference");

            PxDataBinding.Binding(te_Qty, table, "Qty");
            PxDataBinding.Binding(te_Subtotal, table, "Subtotal");
            PxDataBinding.Binding(px_DiscountStr, table, "DiscountStr");
            PxDataBinding.Binding(te_DiscountAmt, table, "DiscountAmt");
            PxDataBinding.Binding(te_AfterDisc, table, "AfterDisc");
            PxDataBinding.Binding(te_Val_AfterDisc, table, "Val_AfterDisc");
            PxDataBinding.Binding(te_Val, table, "Val");
            PxDataBinding.Binding(icbe_VatType, table, "VatType");
            PxDataBinding.Binding(te_VatRate, table, "VatRate");
            PxDataBinding.Binding(te_VatAmt, table, "VatAmt");
            PxDataBinding.Binding(te_Net, table, "Net");
        }

        /// <summary>
        /// Refreshes what depends on the customer: the info memo, the contact-name list, the branch
        /// picker's customer and the customer alert.
        /// </summary>
        private void GetCustomerInfo()
        {
            me_CustomerInfo.Lines = Doc.GetCustomerInfoText();
            PxBaseMas.Customer.ContactName contactName = new PxBaseMas.Customer.ContactName(Doc.CT_Id);
            cbe_CT_ContactName.Properties.Items.Assign(contactName.GetComboBoxItemCollection());
            customerBranchs.CustomerId = Doc.CT_Id;
            PxBaseDocAR.CustomerAlertMessage(Doc.CT_Id, xtraTabControl1);
        }

        /// <summary>
        /// The header fields change inside one BeginEdit/EndEdit block. The screen is refreshed
        /// only after the block closes, so GetCustomerInfo reads the committed values.
        /// </summary>
        private void SetCT_Id(int ct_id)
        {
            // Picking the same customer again keeps the name and contact as edited.
            if (Doc.CT_Id != ct_id)
            {
                hRow.BeginEdit();
                Doc.CT_Id = ct_id;
                Doc.CTName = string.Empty;
                Doc.CT_TaxId = PxBaseMas.Customer.GetTaxId(ct_id);
                Doc.CT_BranchId = -1;
                Doc.SetCustomerInfo();
                hRow.EndEdit();
                GetCustomerInfo();
                // A deposit belongs to its customer; the new customer's deposits are pointed out.
                AI_RemoveAI();
                Doc.UpdateDocTotal();

                // For the default customer no primary contact is filled in and no deposit alert is
                // given.
                if (Doc.CT_Id != PxBaseMas.Customer.DefaultCustomerId)
                {
                    Doc.CT_ContactName = PxBaseMas.Customer.ContactName.GetPrimaryContactName(Doc.CT_Id);
                    AlertOnDepositExists();
                }
            }
        }

        /// <summary>
        /// The customer's display name is taken from the prefixed name column before SetCT_Id runs.
        /// Focus then moves to the contact name.
        /// </summary>
        private void be_CTName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataRow[] rows = PxBaseMas.Customer.GetItems(false);
            if (rows == null || rows.Length == 0) return;
            // Only the first picked customer is used.
            be_CTName.Text = rows[0][PxResource.Prefix + "CTName"].ToString();
            SetCT_Id(PxConvert.ToInt32(rows[0]["Id"]));
            cbe_CT_ContactName.Focus();
        }

        #endregion
    }
}
