/*
 * Handles the purchase receipt form's actions: pulling remaining purchase-order lines into the
 * document, paying the bill, switching between credit and cash, and saving. The create-from-order
 * handler opens a list dialog showing the focused order's lines that are not yet fully received.
 * When OK is clicked, it passes the checked item ids and the source order id to a converter, then
 * reloads the items and the total. PayBill branches on Doc.IsCredit: a credit document opens a new
 * payment document for the supplier, while a cash one is applied or paid and then saved.
 * Table_RowChanged turns Doc.DocStatus into flags that enable the toolbar buttons and make the
 * fields read-only whenever the document is not in edit mode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CustomGrid;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

using Elvotor.Base.Document;
using Elvotor.Base.Master;
using BaseMaster = Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_HP : XtraForm
    {
        private void CreateFromOrder_rOpenItems_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A new dialog is built on every button press, so the OK handler attached below
            // belongs to this instance only.
            fDocList = new frmDocList();
            fDocList.Size = new Size(940, 740);

            // Only Thai and EnglishUS set the caption and description here; for any other language
            // they are not assigned in this method.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกรายการ";
                fDocList.Description = "เลือกรายการที่เหลืออยู่จากใบสั่งซื้อสินค้าที่อ้างถึง เพื่อนำไปสร้างรายการในใบรับสินค้า จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select items";
                fDocList.Description = "Select the availble items that you want to create in the Items Received, and then click OK";
            }
            fDocList.Title = fDocList.Caption;

            // The handler reads Show_PO_Items_selection when OK is clicked, not when it is
            // attached, so it sees the selection object created further down in this method.
            fDocList.ButtonOK.Click += (_sender, _e) => {

                DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;
                int rowHandle = view.FocusedRowHandle;

                // Returns without doing anything when the focused handle is not a data row, for
                // example when the grid is empty.
                if (!view.IsDataRow(rowHandle)) return;
                // The query below filters on a single order id, so every data row carries the same
                // DocId and any focused row yields the source order.
                long fDocId = PxConvert.ToInt64(view.GetRowCellValue(rowHandle, "DocId"));

                string fItemIds = string.Empty;

                // Joins the ItemId of each checked row with commas, e.g. ids 3 and 7 build "3,7,"
                // and the TrimEnd below leaves "3,7".
                GridCheckMarksSelection selection = this.Show_PO_Items_selection;
                if (selection.SelectedCount > 0)
                {
                    for (int i = 0; i < selection.SelectedCount; i++)
                    {
                        fItemIds += PxConvert.ToString((selection.GetSelectedRow(i) as DataRowView).Row["ItemId"]) + ",";
                    }
                }
                fItemIds = fItemIds.TrimEnd(',');

                // With no rows checked the list stays empty and nothing is created, even when a
                // row is focused.
                if (fItemIds != string.Empty)
                {
                    // Creates the lines in this document (this.DocId). A result of 0 is treated as
                    // success, and only then are the grid items reloaded and the document total
                    // recalculated.
                    int result = PxBaseDocAP.Converter.CreateHP_Items_From_PO(fDocId, fItemIds, this.DocId);
                    if (result == 0)
                    {
                        this.LoadDocItems();
                        Doc.UpdateDocTotal();
                    }
                    else
                    {
                        MessageBox.Show("error");
                    }
                }
            };

            // The sender is a button editor hosted inside a grid control, and the Id of that
            // grid's focused row becomes the order whose lines are listed.
            GridView gridControlView = ((sender as ButtonEdit).Parent as PxGridControl).DefaultView as GridView;
            long selectedId = PxConvert.ToInt64(gridControlView.GetRowCellValue(gridControlView.FocusedRowHandle, "Id"));

            // Qty_Rem is the ordered quantity minus the received quantity, e.g. Qty 10 and Qty_Rev
            // 4 give 6. Lines with Qty_Rev already at Qty are excluded, and rows are sorted by
            // ItemNo.
            string viewName = DocParams.GetDetailTableName(DocTypes.AP_PO);
            string sql;
            sql = string.Format(@"
                SELECT  I.*, I.Qty - I.Qty_Rev Qty_Rem, MP.MPCode, BC.BCCode 
                FROM    {0} I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  {1} BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = {2}) AND (I.Qty_Rev < Qty) 
                ORDER BY I.ItemNo ",
            viewName, PxBaseMas.GetBC(Doc.BH_Id), selectedId);

            DataTable tbl = PxBaseDoc.Data.GetDataTable(sql);
            fDocList.GridControl.DataSource = tbl;

            #region Set Column

            // Multi-select is turned on, and clearing the columns drops any columns generated from
            // the table, so only the columns defined below appear.
            PxGridView view1 = fDocList.View;
            view1.OptionsSelection.MultiSelect = true;
            view1.Appearance.HorzLine.BackColor = Color.Gray;
            view1.Appearance.VertLine.BackColor = Color.Gray;
            view1.Columns.Clear();

            // The selection is created after the columns are cleared and before they are added.
            // This field is what the OK handler reads the checked rows from.
            Show_PO_Items_selection = new GridCheckMarksSelection(view1);
            Show_PO_Items_selection.CheckMarkColumn.Visible = true;

            GridColumn fColumn;

            // The key columns are kept hidden so that GetRowCellValue(rowHandle, "DocId") in the
            // OK handler can still reach them.
            fColumn = view1.Columns.Add();
            fColumn.FieldName = "DocId";
            fColumn.Visible = false;

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "ItemId";
            fColumn.Visible = false;

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "BC_Id";
            fColumn.Visible = false;

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "MP_Id";
            fColumn.Visible = false;

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "MPCode";
            fColumn.Tag = "%MPCode";
            fColumn.Visible = true;
            fColumn.VisibleIndex = 1;
            fColumn.Width = 88;

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "BCCode";
            fColumn.Tag = "%Barcode";
            fColumn.Visible = true;
            fColumn.VisibleIndex = 2;
            fColumn.Width = 104;

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "Description";
            fColumn.Tag = "%Description";
            fColumn.Visible = true;
            fColumn.VisibleIndex = 3;
            fColumn.Width = 155;

            // ListPrice is added twice: this copy stays hidden, and a second copy further down is
            // shown with the price tag and a numeric format.
            fColumn = view1.Columns.Add();
            fColumn.FieldName = "ListPrice";
            fColumn.Tag = "%ListPrice";
            fColumn.Visible = false;
            fColumn.VisibleIndex = 4;

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "Vatable";
            fColumn.Tag = "%Vat1";
            fColumn.Visible = true;
            fColumn.VisibleIndex = 5;
            fColumn.OptionsColumn.FixedWidth = true;
            fColumn.Width = 35;
            // The Vatable flag is shown with a check editor in a narrow fixed-width column.
            fColumn.ColumnEdit = new PxBaseMas.RepositoryItem().GetRepositoryItemCheckEdit();

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "UM_Id";
            fColumn.Tag = "%UM_Id";
            fColumn.Visible = true;
            fColumn.OptionsColumn.FixedWidth = true;
            fColumn.VisibleIndex = 6;
            fColumn.Width = 54;

            // The unit column uses a lookup that displays abbreviated unit names. Clearing its
            // buttons removes the editor's buttons from the cell.
            fColumn.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(fColumn.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.AbbName);
            ((RepositoryItemButtonEdit)(fColumn.ColumnEdit as RepositoryItemPxGridLookUpEdit)).Buttons.Clear();

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "UMRatio";
            fColumn.Tag = "%UMRatio";
            fColumn.Visible = false;
            fColumn.OptionsColumn.FixedWidth = true;
            fColumn.VisibleIndex = 7;
            fColumn.Width = 41;

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "WH_Id";
            fColumn.Tag = "%Warehouse1";
            fColumn.Visible = false;
            fColumn.OptionsColumn.FixedWidth = true;
            fColumn.VisibleIndex = 8;
            fColumn.Width = 47;

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "ListPrice";
            fColumn.Tag = "%Price";
            fColumn.Visible = true;
            fColumn.OptionsColumn.FixedWidth = true;
            fColumn.DisplayFormat.FormatType = FormatType.Numeric;
            // The format shows two to four decimals, e.g. 1234.5 displays as "1,234.50".
            fColumn.DisplayFormat.FormatString = "#,##0.00## ";
            fColumn.VisibleIndex = 9;
            fColumn.Width = 64;

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "Qty_Rem";
            // The caption for remaining quantity is set directly in Thai or English instead of
            // through a tag.
            fColumn.Caption = PxResource.SetText_TH_EN("ค้างรับ", "Qty");
            fColumn.Visible = true;
            fColumn.OptionsColumn.FixedWidth = true;
            fColumn.DisplayFormat.FormatType = FormatType.Numeric;
            // The format shows up to four decimals and none for whole numbers, e.g. 6 displays as
            // "6".
            fColumn.DisplayFormat.FormatString = "#,##0.#### ";
            fColumn.VisibleIndex = 10;
            fColumn.Width = 64;

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "DiscountAmt";
            fColumn.Visible = false;

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "DiscountStr";
            fColumn.Tag = "%Discount";
            fColumn.Visible = true;
            fColumn.OptionsColumn.FixedWidth = true;
            fColumn.VisibleIndex = 11;
            fColumn.Width = 64;

            fColumn = view1.Columns.Add();
            fColumn.FieldName = "Total";
            fColumn.Tag = "%Amount";
            fColumn.Visible = true;
            fColumn.OptionsColumn.FixedWidth = true;
            fColumn.DisplayFormat.FormatType = FormatType.Numeric;
            fColumn.DisplayFormat.FormatString = "#,##0.00## ";
            fColumn.VisibleIndex = 12;
            fColumn.Width = 84;
            #endregion

            // ForceInitialize builds the grid before ShowDialog blocks until the dialog closes.
            fDocList.GridControl.ForceInitialize();
            fDocList.ShowDialog();
        }

        private void PayBill()
        {
            // The user right, AllowModify and the supplier check all run before either branch, and
            // any failure ends the call.
            if (!new PxBaseDocAP_HP.UserRights().CurrentUserHasRight(PxBaseDocAP_HP.UserRights.ActionValue.PayBill))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.AllowModify) return;
            if (this.InvalidSupplierForIsCredit()) return;

            if (Doc.IsCredit)
            {
                DataRow[] rows = PxBaseDoc.Helpers.GetDFDataRow(DocTypes.AP_PS);
                // The document parameters for the new payment document come from the first default
                // row returned for AP_PS.
                DocParams dfRow = new DocParams(rows[0]["DPCode"].ToString());
                PxDocAP_PS fDoc = new PxDocAP_PS(Doc.BH_Id, dfRow);
                // The supplier is copied into the payment document and the document is opened only
                // when its creation succeeded.
                if (fDoc.Created)
                {
                    fDoc.SP_Id = Doc.SP_Id;
                    fDoc.OpenDoc();
                }
            }
            else
            {
                if (!Doc.IsEdit && !Doc.AllowModify) return;

                // When UpdateDocStatus returns true, the document is saved and the payment
                // confirmation is skipped on this call.
                bool applyFirs = Doc.UpdateDocStatus();
                if (applyFirs)
                {
                    this.Save();
                    return;
                }

                // Payment and save happen only if the user answers Yes. Answering No leaves the
                // document unchanged.
                string message = string.Format(PxResource.GetStringMessages("ConfirmPayment"), Doc.DocParam.GetDocDescByCurrentLanguage());
                if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Doc.PayBillOfCashPurchase();
                    this.Save();
                }
            }
        }

        private void ChangeIsCredit()
        {
            // The credit flag can change only in edit mode.
            if (!Doc.IsEdit) return;

            bool oldIsCredit = Doc.IsCredit;

            // Changing from credit to cash is blocked when any payment line references this
            // document through AP_DocId. Changing from cash to credit has no such check.
            if (oldIsCredit == true)
            {
                string sql = @"SELECT * FROM DOC_AP_PS_I WHERE AP_DocId = " + Doc.DocId;
                DataTable table = PxBaseDoc.Data.GetDataTable(sql);
                if (table.Rows.Count > 0)
                {
                    string msg = PxResource.SetText_TH_EN(
                        "ไม่สามารถแปลงใบรับสินค้านี้ เนื่องจากมีการออกใบจ่ายเงินสำหรับใบกำกับนี้ไปแล้ว",
                        "Cannot change status of this document. Because this document is already issue a Payment");
                    MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // The flag is toggled first, so SetAppearanceForIsCredit sees the new value.
            Doc.IsCredit = !Doc.IsCredit;
            this.SetAppearanceForIsCredit();
        }

        private void ExportToExcel()
        {
            // Users without the Export right get the no-permission alert and the method returns.
            if (!new PxBaseDocAP_HP.UserRights().CurrentUserHasRight(PxBaseDocAP_HP.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }

        private void ExportToPdf()
        {
            if (!new PxBaseDocAP_HP.UserRights().CurrentUserHasRight(PxBaseDocAP_HP.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }

        public bool Save()
        {
            // Selecting the items tab and focusing the grid before CloseEditor and
            // UpdateCurrentRow pushes any pending cell edit into Doc's table, so ValidateAll and
            // SaveDoc both see it.
            xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            viewItems.Focus();
            viewItems.CloseEditor();
            viewItems.UpdateCurrentRow();

            // Returns false without saving when validation fails; otherwise it returns the result
            // of SaveDoc.
            if (!this.ValidateAll()) return false;

            return Doc.SaveDoc();
        }

        #region Property

        /// <summary>
        /// Exposes the items grid view to callers outside the form.
        /// </summary>
        public PxGridView View
        {
            get { return viewItems; }
        }

        /// <summary>
        /// Shortcuts to Doc's header row and item table. Assigning iTable replaces Doc's item
        /// table.
        /// </summary>
        private DataRow hRow
        {
            get { return Doc.HRow; }
        }

        private DataTable iTable
        {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }

        #endregion

        #region private void Table_RowChanged

        /// <summary>
        /// While editing, every row change calls Reserv with the branch, the document parameters
        /// and DocId.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit)
            {
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, this.DocId);
            }

            // Status codes map to flags: 0 unapplied, 1 not paid, 2 partially paid, 3 paid, 5
            // overdue, -1 voided. Any other code sets none of them.
            isUnapplied = Doc.DocStatus == 0;
            isNotPaid = Doc.DocStatus == 1;
            isPartiallyPaid = Doc.DocStatus == 2;
            isPaid = Doc.DocStatus == 3;
            isOverdue = Doc.DocStatus == 5;
            isVoided = Doc.DocStatus == -1;

            // Edit is enabled only for an unapplied document that is not already being edited.
            buttonEdit.Enabled = !Doc.IsEdit && (isUnapplied);
            buttonApply.Enabled = (isUnapplied);
            // Void is enabled for a cash document in any status except voided. A credit document
            // also needs to be unapplied, not paid or overdue, so a credit document with status 2
            // cannot be voided.
            buttonVoid.Enabled = (isUnapplied || isNotPaid || isOverdue || !Doc.IsCredit) && !(isVoided);
            buttonCreateFromOrder.Enabled = (Doc.IsEdit);
            buttonChangeIsCredit.Enabled = (Doc.IsEdit) && (isUnapplied);
            // Pay Bill is enabled for statuses 1 and 2 whether or not the document is being
            // edited.
            buttonPayBill.Enabled = (isNotPaid || isPartiallyPaid);
            buttonImport.Enabled = (Doc.IsEdit && isUnapplied);
            buttonImportFromDataCollector.Enabled = (Doc.IsEdit && isUnapplied);

            this.DisplayDocDesc();

            // Header
            bool r = !Doc.IsEdit;
            // r is true outside edit mode, which makes each header field below read-only.
            px_DocDate.Properties.ReadOnly = r;
            // The document number needs edit mode and a document parameter that allows editing it.
            te_DocNo.Properties.ReadOnly = r || Doc.DocParam.AllowEditDocNo == false;
            px_SP_Id.Properties.ReadOnly = r;
            be_SP_TaxId.Properties.ReadOnly = r;
            px_SP_BranchId.Properties.ReadOnly = r;
            te_BillNo.Properties.ReadOnly = r;
            px_BillDate.Properties.ReadOnly = r;
            px_PaymentTerm.Properties.ReadOnly = r;
            te_CreditTerm.Properties.ReadOnly = r;
            px_DueDate.Properties.ReadOnly = r;
            me_Remark.Properties.ReadOnly = r;
            te_Reference.Properties.ReadOnly = r;
            px_DiscountStr.Properties.ReadOnly = r;
            icbe_VatType.Properties.ReadOnly = r;
            // The VAT rate is also locked for non-VAT documents.
            te_VatRate.Properties.ReadOnly = r || Doc.IsNonVat;
            // The AE document number can never be typed in. Its two buttons are shown only in edit
            // mode.
            be_AE_DocNo.Properties.ReadOnly = true;
            be_AE_DocNo.Properties.Buttons[0].Visible = !r;
            be_AE_DocNo.Properties.Buttons[1].Visible = !r;
            // The AE amount is editable only in edit mode and when an AE document is linked, that
            // is, when AE_DocId is not DBNull.
            te_AE_Amount.Properties.ReadOnly = r || (Doc.AE_DocId == DBNull.Value);

            // Doc Items
            docItemsButtonEditRemark.Visibility = PxHelper.GetBarItemVisibility(!r);
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!r);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!r);

            this.SetEditableOfDocItems(!r);
        }

        #endregion

        /// <summary>
        /// This is the document's id, used as the target when lines are created from an order.
        /// </summary>
        public long DocId { get; set; }
    }
}
