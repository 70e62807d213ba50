/*
 * Windows Forms invoice screen logic built on the shared Doc object and its header row hRow. One
 * button handler lists the sales-order lines that are not yet invoiced, then copies the checked
 * lines into this invoice and reloads the items and totals. ReceivePayment does one of two things:
 * for a credit invoice it opens a new receipt document, and for a cash invoice it confirms the
 * payment, records RevDate and ST_Id_Rev, and saves. ChangeIsCredit flips the credit flag, and
 * Save pushes pending grid edits before validating and saving. Table_RowChanged recomputes the
 * status flags and the enabled and read-only state of the buttons and editors whenever a document
 * row changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraBars;
using CustomGrid;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Base.Document;
using Elvotor.Base.Stock;
using Elvotor.Base.Master;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Base.DataCollector;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_HS
        : XtraForm
    {
        #region Common Mehtods...

        #region CreateFromOrder

        /// <summary>
        /// The OK handler below is attached before the list is filled, but it only runs after
        /// ShowDialog at the end, so by then Show_SO_Items_selection has been assigned to this
        /// dialog's view.
        /// </summary>
        void CreateFromOrder_rOpenItems_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            fDocList = new frmDocList();
            fDocList.Size = new System.Drawing.Size(940, 740);
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกรายการ";
                fDocList.Description = "เลือกรายการที่เหลืออยู่จากใบสั่งขายสินค้าที่อ้างถึง เพื่อนำไปสร้างรายการในใบกำกับสินค้า จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select items";
                fDocList.Description = "Select the availble items that you want to create in the Invoice, and then click OK";
            }
            fDocList.Title = fDocList.Caption;

            fDocList.ButtonOK.Click += delegate(object _sender, EventArgs _e)
            {
                PxGridView _listView = (PxGridView)fDocList.View;
                int _RowHandle = _listView.FocusedRowHandle;
                // With no focused data row the handler returns without creating any items.
                if (!_listView.IsDataRow(_RowHandle))
                    return;

                // Every listed row comes from the same sales order, because the query filters on
                // one DocId, so any data row yields that order's id.
                long _SO_DocId = PxConvert.ToInt64(_listView.GetRowCellValue(_RowHandle, "DocId"));
                string _SO_ItemIds = string.Empty;
                GridCheckMarksSelection _selection = Show_SO_Items_selection;
                if (_selection.SelectedCount > 0)
                {
                    // The ids are joined with commas and the trailing comma is trimmed: checking
                    // items 3 and 7 gives "3,7," and then "3,7". If nothing is checked the string
                    // stays empty and no conversion is attempted.
                    for (int _j = 0; _j < _selection.SelectedCount; _j++)
                        _SO_ItemIds += PxConvert.ToString((_selection.GetSelectedRow(_j) as DataRowView).Row["ItemId"]) + ",";
                }
                _SO_ItemIds = _SO_ItemIds.TrimEnd(',');
                if (_SO_ItemIds != string.Empty)
                {
                    // A return code of 0 means success. The items are reloaded and the totals
                    // recomputed so the header matches the new lines. Any other code only shows a
                    // message and leaves the grid unchanged.
                    int _MsgCode = PxBaseDocAR.Converter.CreateHS_Items_From_SO(_SO_DocId, _SO_ItemIds, DocId);
                    if (_MsgCode == 0)
                    {
                        LoadDocItems();
                        Doc.UpdateDocTotal();
                    }
                    else
                        MessageBox.Show("error");
                }
            };

            // The clicked ButtonEdit sits inside a PxGridControl, and the "Id" of that grid's
            // focused row selects which sales order to list.
            GridView _grid = ((sender as ButtonEdit).Parent as PxGridControl).DefaultView as GridView;
            long _docId = PxConvert.ToInt64(_grid.GetRowCellValue(_grid.FocusedRowHandle, "Id"));

            // The sales-order detail table name comes from DocParams rather than being written
            // into the query.
            string _tbl_DFItem = DocParams.GetDetailTableName(DocTypes.AR_SO);

            // Qty_Rem is Qty minus Qty_Inv, so Qty 10 with Qty_Inv 4 gives 6. Lines where Qty_Inv
            // has reached Qty are left out. The barcode table name depends on Doc.BH_Id.
            string _qry = @"
                SELECT  I.*, I.Qty - I.Qty_Inv Qty_Rem, MP.MPCode, BC.BCCode 
                FROM    " + _tbl_DFItem + @" I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + _docId + @") AND (I.Qty_Inv < Qty) 
                ORDER BY I.ItemNo ";
            DataTable _srcTable = PxBaseDoc.Data.GetDataTable(_qry);

            fDocList.GridControl.DataSource = _srcTable;
            PxGridView _view = fDocList.View;
            _view.OptionsSelection.MultiSelect = true;
            _view.Appearance.HorzLine.BackColor = Color.Gray;
            _view.Appearance.VertLine.BackColor = Color.Gray;

            // The selection is created after Columns.Clear, so its check-mark column is not
            // removed by the clear.
            _view.Columns.Clear();
            Show_SO_Items_selection = new GridCheckMarksSelection(_view);
            Show_SO_Items_selection.CheckMarkColumn.Visible = true;

            GridColumn _col;
            // DocId is kept as a hidden column because the OK handler reads it through
            // GetRowCellValue. ItemId is instead read from the underlying DataRowView.
            _col = _view.Columns.Add();
            _col.FieldName = "DocId";
            _col.Visible = false;

            _col = _view.Columns.Add();
            _col.FieldName = "ItemId";
            _col.Visible = false;

            _col = _view.Columns.Add();
            _col.FieldName = "BC_Id";
            _col.Visible = false;

            _col = _view.Columns.Add();
            _col.FieldName = "MP_Id";
            _col.Visible = false;

            _col = _view.Columns.Add();
            // _rItem only supplies the check editor for the Vatable column further down.
            PxBaseMas.RepositoryItem _rItem = new PxBaseMas.RepositoryItem();
            _col.FieldName = "MPCode";
            _col.Tag = "%MPCode";
            _col.Visible = true;
            _col.VisibleIndex = 1;
            _col.Width = 88;

            _col = _view.Columns.Add();
            _col.FieldName = "BCCode";
            _col.Tag = "%Barcode";
            _col.Visible = true;
            _col.VisibleIndex = 2;
            _col.Width = 104;

            _col = _view.Columns.Add();
            _col.FieldName = "Description";
            _col.Tag = "%Description";
            _col.Visible = true;
            _col.VisibleIndex = 3;
            _col.Width = 155;

            _col = _view.Columns.Add();
            _col.FieldName = "ListPrice";
            _col.Tag = "%ListPrice";
            _col.Visible = false;
            _col.VisibleIndex = 4;

            _col = _view.Columns.Add();
            _col.FieldName = "Vatable";
            _col.Tag = "%Vat1";
            _col.Visible = true;
            _col.VisibleIndex = 5;
            _col.OptionsColumn.FixedWidth = true;
            _col.Width = 35;
            _col.ColumnEdit = _rItem.GetRepositoryItemCheckEdit();

            _col = _view.Columns.Add();
            _col.FieldName = "UM_Id";
            _col.Tag = "%UM_Id";
            _col.Visible = true;
            _col.OptionsColumn.FixedWidth = true;
            _col.VisibleIndex = 6;
            _col.Width = 54;
            _col.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            // The unit column shows abbreviated names, and clearing the lookup's buttons leaves it
            // without a dropdown button in this list.
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(_col.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.AbbName);
            (_col.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            _col = _view.Columns.Add();
            _col.FieldName = "UMRatio";
            _col.Tag = "%UMRatio";
            _col.Visible = false;
            _col.OptionsColumn.FixedWidth = true;
            _col.VisibleIndex = 7;
            _col.Width = 41;

            _col = _view.Columns.Add();
            _col.FieldName = "WH_Id";
            _col.Tag = "%Warehouse1";
            _col.Visible = false;
            _col.OptionsColumn.FixedWidth = true;
            _col.VisibleIndex = 8;
            _col.Width = 47;

            _col = _view.Columns.Add();
            _col.FieldName = "ListPrice";
            _col.Tag = "%Price";
            _col.Visible = true;
            _col.OptionsColumn.FixedWidth = true;
            _col.DisplayFormat.FormatType = FormatType.Numeric;
            // "#,##0.00## " shows between two and four decimals plus a trailing space, so 1234.5
            // displays as "1,234.50 ".
            _col.DisplayFormat.FormatString = "#,##0.00## ";
            _col.VisibleIndex = 9;
            _col.Width = 64;

            _col = _view.Columns.Add();
            _col.FieldName = "Qty_Rem";
            // This column sets its caption directly in Thai or English instead of using a "%" Tag
            // like the other columns.
            _col.Caption = PxResource.SetText_TH_EN("คงค้าง", "Qty");
            _col.Visible = true;
            _col.OptionsColumn.FixedWidth = true;
            _col.DisplayFormat.FormatType = FormatType.Numeric;
            // Quantities show up to four decimals and none when whole: 6 displays as "6 " and 2.5
            // as "2.5 ".
            _col.DisplayFormat.FormatString = "#,##0.#### ";
            _col.VisibleIndex = 10;
            _col.Width = 64;

            _col = _view.Columns.Add();
            _col.FieldName = "DiscountAmt";
            _col.Visible = false;

            _col = _view.Columns.Add();
            _col.FieldName = "DiscountStr";
            _col.Tag = "%Discount";
            _col.Visible = true;
            _col.OptionsColumn.FixedWidth = true;
            _col.VisibleIndex = 11;
            _col.Width = 64;

            _col = _view.Columns.Add();
            _col.FieldName = "Total";
            _col.Tag = "%Amount";
            _col.Visible = true;
            _col.OptionsColumn.FixedWidth = true;
            _col.DisplayFormat.FormatType = FormatType.Numeric;
            _col.DisplayFormat.FormatString = "#,##0.00## ";
            _col.VisibleIndex = 12;
            _col.Width = 84;

            // The column setup is applied before the modal dialog opens. ShowDialog blocks until
            // the dialog is closed.
            fDocList.GridControl.ForceInitialize();
            fDocList.ShowDialog();
        }
        #endregion

        #region ReceivePayment

        /// <summary>
        /// ออกใบเสร็จรับเงิน หลังจากการออกบิลเงินสด
        /// </summary>
        private void ReceivePayment()
        {
            #region Check edit right
            // The PayBill right is checked first; without it an alert is shown and nothing else
            // runs.
            var _userRights = new Base.Document.PxBaseDocAR_HS.UserRights();
            if (!_userRights.CurrentUserHasRight(Base.Document.PxBaseDocAR_HS.UserRights.ActionValue.PayBill))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            #endregion

            if (!Doc.AllowModify)
                return;

            // InvalidCustomerForIsCredit can stop the action before either payment path starts.
            if (InvalidCustomerForIsCredit())
                return;

            // For a credit invoice, payment is taken by creating a separate receipt document under
            // the same BH_Id. It uses the first DocParams row of type AR_RE, copies the customer
            // across and opens it. This invoice itself is not saved here.
            if (Doc.IsCredit)
            {
                var _dpCode = new DocParams(Base.Document.PxBaseDoc.Helpers.GetDFDataRow(DocTypes.AR_RE)[0]["DPCode"].ToString());
                var _doc = new PxDocAR_RE(Doc.BH_Id, _dpCode);
                if (_doc.Created)
                {
                    _doc.CT_Id = Doc.CT_Id;
                    _doc.SetCustomerInfo();
                    _doc.OpenDoc();
                }
            }
            else
            {
                if (!Doc.IsEdit && !Doc.AllowModify)
                    return;

                // When UpdateDocStatus returns true the document is only saved, and the cash
                // payment step below is skipped.
                bool _intCase = Doc.UpdateDocStatus();
                if (_intCase)
                {
                    Save();
                    return;
                }

                // These defaults are today's date and the ST_Id_Rev already in the header, and
                // they stay as they are when the currency feature is off.
                DateTime _revDate = DateTime.Today;
                int _ST_Id_Rev = PxConvert.ToInt32(hRow["ST_Id_Rev"]);
                if (PxLicenseInfo.Features.HasCurrency)
                {
                    // The dialog needs this invoice's DOC_AR_AR row, and Rows[0] is read directly,
                    // so the document must already be stored with this DocType.
                    DataTable _dtDoc = PxBaseDoc.Data.GetDataTable("SELECT * FROM DOC_AR_AR WHERE Id = " + Doc.DocId + " AND DocType = " + PxSQL.ToValues(Doc.DocParam.DocType));
                    var _fRP = new frmDocReceivePayment(Doc.DocParam, _dtDoc.Rows[0]);
                    _fRP.ShowDialog();
                    // Closing the dialog with anything other than OK leaves without changing or
                    // saving the document.
                    if (_fRP.DialogResult != DialogResult.OK)
                        return;

                    _revDate = _fRP.RevDate;
                    _ST_Id_Rev = _fRP.ST_Id_Rev;
                }
                else
                {
                    string _msg = PxResource.GetStringMessages("ConfirmPaidedDoc");
                    // Without the currency feature a Yes/No confirmation replaces the dialog, and
                    // any answer other than Yes aborts.
                    if (MessageBox.Show(_msg, PxShare.ApplicationName,
                          MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                          MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        return;
                }

                // The header is written and saved only when RevDate or ST_Id_Rev actually changed.
                // That way the payment step works on a saved header, which can mean two saves in
                // one call.
                if (PxConvert.ToDateTime(hRow["RevDate"]) != _revDate ||
                    PxConvert.ToInt32(hRow["ST_Id_Rev"]) != _ST_Id_Rev)
                {
                    hRow["RevDate"] = _revDate;
                    hRow["ST_Id_Rev"] = _ST_Id_Rev;
                    Save();
                }

                // Marks the cash sale as paid, then saves again so the change is stored.
                Doc.ReceivePaymentOfCashSale();
                Save();
            }
		}
        #endregion

        #region ChangeIsCredit

        private void ChangeIsCredit()
        {
            // The credit flag can only be toggled while the document is in edit mode.
            if (!Doc.IsEdit)
                return;

            var _isCredit = Doc.IsCredit;
            // Moving from credit to cash is blocked if any receipt line in DOC_AR_RE_I references
            // this invoice. Moving from cash to credit has no such check.
            if (_isCredit)
            {
                //--- chk receipt
                string _qry = "SELECT * FROM DOC_AR_RE_I WHERE AR_DocId = " + Doc.DocId;
                DataTable _dt = Base.Document.PxBaseDoc.Data.GetDataTable(_qry);
                if (_dt.Rows.Count > 0)
                {
                    MessageBox.Show(PxResource.SetText_TH_EN("ไม่สามารถแปลงใบกำกับนี้ เนื่องจากมีการออกใบเสร็จรับเงินสำหรับใบกำกับนี้ไปแล้ว", "Cannot change status of this document. Because this document is already issue a Receipt"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            Doc.IsCredit = !Doc.IsCredit;
            // The screen's appearance is refreshed after every toggle so the fields match the new
            // payment mode.
            SetAppearanceForIsCredit();
        }
        #endregion

        #region ExportToExcel

        private void ExportToExcel()
        {
            // Only the Export right is checked here; a user without it gets the no-permission
            // alert.
            if (!new Base.Document.PxBaseDocAR_HS.UserRights().CurrentUserHasRight(Base.Document.PxBaseDocAR_HS.UserRights.ActionValue.Export))
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
        }
        #endregion

        #region ExportToPDF

        private void ExportToPdf()
        {
            if (!new Base.Document.PxBaseDocAR_HS.UserRights().CurrentUserHasRight(Base.Document.PxBaseDocAR_HS.UserRights.ActionValue.Export))
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
        }
        #endregion

        #region Save

        public bool Save()
        {
            // The first tab is selected and the item view focused, edited and committed so a cell
            // still being typed into reaches the item table before ValidateAll runs.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;

            viewItems.Focus();
            viewItems.CloseEditor();
            viewItems.UpdateCurrentRow();
            // A failed validation returns false without calling SaveDoc. Otherwise the result of
            // SaveDoc is returned.
            if (!ValidateAll())
                return false;

            return Doc.SaveDoc();
        }
        #endregion

        #region View, FoucsedView
        public PxGridView View { get { return viewItems; } }
        public PxGridView View_PS { get { return viewItems_PS; } }
        /// <summary>
        /// FocusedView is null when the grid's focused view is not a PxGridView, because of the
        /// "as" cast.
        /// </summary>
        private PxGridView FocusedView { get { return gridItems.FocusedView as PxGridView; } }
        #endregion

        #endregion

        #region Temp Code
        /// <summary>
        /// hRow and iTable pass straight through to Doc, so setting iTable replaces Doc's own item
        /// table.
        /// </summary>
        private System.Data.DataRow hRow {
            get { return Doc.HRow; }
        }
        
        private System.Data.DataTable iTable
        {
            get
            {
                return Doc.ITable;
            }
            set
            {
                Doc.ITable = value;
            }
        }

        /// <summary>
        /// Runs on every row change. In edit mode the document is reserved again through
        /// ShareObject.Reserv, then the status flags and control states are rebuilt from
        /// Doc.DocStatus.
        /// </summary>
        void Table_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit)
                Base.Document.PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);

            isUnapplied = Doc.DocStatus == (int)PxBaseDocAR_HS.DocState.Unapplied;
            isNotPaid = Doc.DocStatus == (int)PxBaseDocAR_HS.DocState.NotPaid;
            isPartiallyPaid = Doc.DocStatus == (int)PxBaseDocAR_HS.DocState.PartiallyPaid;
            isPaid = Doc.DocStatus == (int)PxBaseDocAR_HS.DocState.Paid;
            isOverdue = Doc.DocStatus == (int)PxBaseDocAR_HS.DocState.Overdue;
            isVoided = Doc.DocStatus == (int)PxBaseDocAR_HS.DocState.Voided;

            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            // Void depends on status and credit mode. For example, a Paid cash invoice can be
            // voided because IsCredit is false, a Paid credit invoice cannot, and a Voided
            // document never can.
            buttonVoid.Enabled = (isUnapplied || isNotPaid || isOverdue || Doc.IsCredit == false) && !isVoided;
            buttonCreateFromOrder.Enabled = Doc.IsEdit;
            buttonChangeIsCredit.Enabled = Doc.IsEdit && isUnapplied;
            // Receiving payment is offered only for NotPaid or PartiallyPaid documents, whatever
            // the edit mode.
            buttonReceivePayment.Enabled = isNotPaid || isPartiallyPaid;
            buttonImport.Enabled = Doc.IsEdit && isUnapplied;
            buttonImportFromDataCollector.Enabled = Doc.IsEdit && isUnapplied;

            DisplayDocDesc();

            bool _isViewMode = !Doc.IsEdit;
            px_DocDate.Properties.ReadOnly = _isViewMode;
            // The document number is editable only in edit mode and only when the document
            // parameters allow editing it.
            te_DocNo.Properties.ReadOnly = _isViewMode || !Doc.DocParam.AllowEditDocNo;

            be_CTName.Properties.ReadOnly = _isViewMode;
            be_CTName.Properties.Buttons[0].Visible = !_isViewMode;
            be_CT_TaxId.Properties.ReadOnly = _isViewMode;
            px_CT_BranchId.Properties.ReadOnly = _isViewMode;
            cbe_CT_ContactName.Properties.ReadOnly = _isViewMode;           

            te_BillNo.Properties.ReadOnly = _isViewMode;
            px_BillDate.Properties.ReadOnly = _isViewMode;

            px_PaymentTerm.Properties.ReadOnly = _isViewMode;
            te_CreditTerm.Properties.ReadOnly = _isViewMode;
            px_DueDate.Properties.ReadOnly = _isViewMode;

            // RevDate and ST_Id_Rev are always read-only on screen; ReceivePayment is where they
            // get set.
            px_RevDate.Properties.ReadOnly = true;
            px_ST_Id_Rev.Properties.ReadOnly = true;
            px_ST_Id.Properties.ReadOnly = _isViewMode;

            me_Remark.Properties.ReadOnly = _isViewMode;
            te_Reference.Properties.ReadOnly = _isViewMode;
            px_DiscountStr.Properties.ReadOnly = _isViewMode;
            icbe_VatType.Properties.ReadOnly = _isViewMode;
            // The VAT rate is also locked for non-VAT documents, even in edit mode.
            te_VatRate.Properties.ReadOnly = _isViewMode || Doc.IsNonVat;

            // The AI document number cannot be typed, but its two buttons are shown in edit mode.
            // Its amount becomes editable only once AI_DocId holds a value.
            be_AI_DocNo.Properties.ReadOnly = true;
            be_AI_DocNo.Properties.Buttons[0].Visible = !_isViewMode;
            be_AI_DocNo.Properties.Buttons[1].Visible = !_isViewMode;
            te_AI_Amount.Properties.ReadOnly = _isViewMode || Doc.AI_DocId == DBNull.Value;


            // In view mode the item toolbar buttons are hidden, and SetEditableOfDocItems locks
            // the item grid to match.
            docItemsButtonEditRemark.Visibility = PxHelper.GetBarItemVisibility(!_isViewMode);
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!_isViewMode);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!_isViewMode);
            SetEditableOfDocItems(!_isViewMode);
        }

        /// <summary>
        /// Id of this invoice. CreateFromOrder passes it to the converter as the target document,
        /// and Table_RowChanged passes it to Reserv.
        /// </summary>
        public long DocId { get; set; }
        #endregion
    }
}
