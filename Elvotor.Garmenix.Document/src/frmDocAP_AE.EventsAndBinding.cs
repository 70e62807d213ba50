/*
 * Edits one AP document of the AE kind: a header row (hRow) bound to editors, an item table
 * (iTable) shown in the items grid, and a read-only list of linked AP documents. The constructor
 * wires grid, menu and editor events, then calls Table_RowChanged once to set the initial enabled
 * and read-only state. After that, every header row change runs Table_RowChanged again. Edits to
 * items or amounts go back to Doc through SaveItems, UpdateItemTotal or direct header writes, and
 * each path ends in Doc.UpdateDocTotal. In edit mode, closing the form saves, and a failed save
 * cancels the close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Controls;

using Elvotor.Base.DataCollector;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_AE : XtraForm
    {
        /// <summary>
        /// Runs on every header table row change and once from the constructor, so button and
        /// editor state always follows the current Doc.DocStatus and Doc.IsEdit.
        /// </summary>
        private void Table_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit)
            {
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);
            }

            // Status codes map to flags: 0 unapplied, 1 applied, 2 partially redeemed, 3 redeemed,
            // -1 voided. For any other value all five flags are false, so Apply, Void and Delete
            // are disabled.
            isUnapplied = Doc.DocStatus == 0;
            isApplied = Doc.DocStatus == 1;
            isPartiallyRedeem = Doc.DocStatus == 2;
            isRedeemed = Doc.DocStatus == 3;
            isVoided = Doc.DocStatus == -1;

            // For status 1 (applied), Edit, Apply and Delete are disabled and Void stays enabled.
            // For status 0 outside edit mode, all four are enabled.
            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            buttonVoid.Enabled = isUnapplied || isApplied;
            buttonDelete.Enabled = isUnapplied;

            DisplayDocDesc();

            bool isReadOnly = !Doc.IsEdit;
            px_DocDate.Properties.ReadOnly = isReadOnly;

            // The document number stays locked even in edit mode unless the document parameters
            // allow editing it.
            te_DocNo.Properties.ReadOnly = isReadOnly || !Doc.DocParam.AllowEditDocNo;
            px_SP_Id.Properties.ReadOnly = isReadOnly;
            be_SP_TaxId.Properties.ReadOnly = isReadOnly;
            px_SP_BranchId.Properties.ReadOnly = isReadOnly;
            te_Duration.Properties.ReadOnly = isReadOnly;
            px_DueDate.Properties.ReadOnly = isReadOnly;
            me_Remark.Properties.ReadOnly = isReadOnly;
            te_Reference.Properties.ReadOnly = isReadOnly;
            icbe_VatType.Properties.ReadOnly = isReadOnly;
            // A non-VAT document keeps the VAT rate read-only while the other header editors are
            // editable.
            te_VatRate.Properties.ReadOnly = isReadOnly || Doc.IsNonVat;

            // The popup Insert and Delete items must already exist here; the constructor creates
            // them before its first direct call to this handler.
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);
            SetEditableOfDocItems(!isReadOnly);
        }

        /// <summary>
        /// Set from the document in the constructor and used in the item and linked-document
        /// queries and as DocId on new item rows.
        /// </summary>
        public long DocId { get; set; }
        DevExpress.XtraBars.BarButtonItem buttonDelete = new DevExpress.XtraBars.BarButtonItem();
        PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Supplies the 16-pixel image collection assigned to image16 in the constructor.
        /// </summary>
        PxCollection collection = new PxCollection();

        /// <summary>
        /// Order matters: image16 is set before the popup Delete item takes its glyph, and both
        /// popup items are created before Table_RowChanged sets their visibility.
        /// </summary>
        public frmDocAP_AE(PxDocAP_AE doc)
        {
            InitializeComponent();

            Doc = doc;

            DocId = doc.DocId;

            // The flag panel appears only when the header has a flag id. Otherwise the flag colour
            // and name are not read.
            bool isExistFlag = Doc.FG_Id != DBNull.Value;

            panel_Flag.Visible = isExistFlag;

            if (isExistFlag)
            {
                // FG_Color holds a packed ARGB integer, which Color.FromArgb(int) splits into
                // alpha, red, green and blue.
                label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            image16 = collection.ImageCollection16;
            CreateMenuBar();

            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            // The branch lookup is filtered by the document's current supplier.
            // px_SP_Id_EditValueChanged later replaces its SupplierId.
            supplierBranchs = new PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit(px_SP_BranchId.Properties, Doc.SP_Id, true);
            
            // When the stored branch is the special default-branch id, the lookup receives the
            // saved branch number text so it can show it.
            if (Doc.SP_BranchId == PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem)
            {
                supplierBranchs.SetBranchNoForDefaultSupplierSetBranchItem(PxConvert.ToString(Doc.SP_BranchNo), false);
            }

            #region Setting view
            // Custom editor for the Total column: it refuses null, edits as a number, and its
            // Validating handler recalculates totals as soon as the cell value is left.
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            rTextEdit.AllowNullInput = DefaultBoolean.False;
            rTextEdit.EditFormat.FormatType = FormatType.Numeric;
            rTextEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rTextEdit.Validating += new System.ComponentModel.CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Total.ColumnEdit = rTextEdit;
            
            View.MouseUp += new System.Windows.Forms.MouseEventHandler(view_MouseUp);
            View.KeyDown += new System.Windows.Forms.KeyEventHandler(view_KeyDown);
            View.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(view_InitNewRow);
            View.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(view_RowUpdated);
            View.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(view_ValidateRow);
            View.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(view_InvalidRowException);
            #endregion

            #region DocItems popupMenu
            docItemsPopupMenu = new PopupMenu(barManager);

            docItemsButtonInsert = new BarButtonItem(barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonInsert, true));

            docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));
            #endregion //end manage grid action

            icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
            icbe_VatType.Validating += new System.ComponentModel.CancelEventHandler(docAmount_Validating);
            te_VatRate.Validating += new System.ComponentModel.CancelEventHandler(docAmount_Validating);

            // Subscribing and then calling directly with DataRowAction.Nothing applies the initial
            // state. The handler uses neither sender nor e, so null is acceptable.
            hRow.Table.RowChanged += new System.Data.DataRowChangeEventHandler(Table_RowChanged);
            Table_RowChanged(null, new System.Data.DataRowChangeEventArgs(hRow, System.Data.DataRowAction.Nothing));

            SetControlsBinding();

            LoadDocItems();
            LoadInfo();

            // KeyPreview lets frmDocAP_AE_KeyDown see shortcut keys before the focused editor or
            // grid does.
            this.KeyPreview = true;

            this.Load += new EventHandler(frmDocAP_AE_Load);
            this.Shown += new EventHandler(frmDocAP_AE_Shown);
            this.Activated += new EventHandler(frmDocAP_AE_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocAP_AE_FormClosing);
            this.Disposed += new EventHandler(frmDocAP_AE_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocAP_AE_KeyDown);
        }

        #region Event
        private void frmDocAP_AE_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void frmDocAP_AE_Shown(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                px_SP_Id.Focus();
            }
        }

        private void frmDocAP_AE_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In edit mode the form stays open when Save returns false.
        /// </summary>
        private void frmDocAP_AE_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
            {
                e.Cancel = !Save();
            }
        }

        /// <summary>
        /// A form disposed while still in edit mode also saves; the result is not checked here.
        /// </summary>
        private void frmDocAP_AE_Disposed(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                Save();
            }
        }

        /// <summary>
        /// F12 only reveals the hidden Export to Excel menu item and returns. Escape closes the
        /// form only outside edit mode, Ctrl+T focuses the date, and F8 switches to the first tab
        /// and focuses the item grid.
        /// </summary>
        private void frmDocAP_AE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                menuExportToExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                return;
            }

            if (!Doc.IsEdit
                && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                px_DocDate.Focus();
            }
            else
                if (e.KeyCode == Keys.F8)
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    View.Focus();
                }
            else
                    if (e.KeyCode == Keys.F12)
                    {
                        me_Remark.Focus();
                    }
        }
        #endregion

        #region Event grid => gridItems
        /// <summary>
        /// A right click on a data row or cell opens the item popup menu. Clicks on the new-item
        /// row are ignored.
        /// </summary>
        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = View.CalcHitInfo(e.Location);

            if (View.IsNewItemRow(hitInfo.RowHandle))
            {
                return;
            }

            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                {
                    docItemsPopupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Insert and Delete act only in edit mode, with no cell editor open and a data row
        /// focused, so the new-item row and group rows never trigger them.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (Doc.IsEdit
                && !View.IsEditing
                && View.IsDataRow(View.FocusedRowHandle)
                )
            {
                if (e.KeyCode == Keys.Insert)
                {
                    docItemsButtonInsert.PerformClick();
                }
                if (e.KeyCode == Keys.Delete)
                {
                    docItemsButtonDelete.PerformClick();
                }
            }
        }

        /// <summary>
        /// Fills a row started in the grid's new-item row. ItemId comes from PxBaseMas.GetNewId
        /// over iTable, and ItemNo is the zero-based visible index, so a row shown third gets
        /// ItemNo 2.
        /// </summary>
        private void view_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            int rowHandle = e.RowHandle;

            View.SetRowCellValue(rowHandle, "DocId", DocId);
            View.SetRowCellValue(rowHandle, "ItemId", PxBaseMas.GetNewId(iTable, "ItemId"));
            View.SetRowCellValue(rowHandle, "ItemNo", View.GetVisibleIndex(rowHandle));

            View.SetRowCellValue(rowHandle, "Total", 0);
        }

        /// <summary>
        /// After a row is committed, it is persisted through Doc.SaveItems and the header totals
        /// are recomputed.
        /// </summary>
        private void view_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            DataRow row = ((DataRowView)e.Row).Row;

            if (row != null)
            {

                Doc.SaveItems(row, Doc.DocParam);

                Doc.UpdateDocTotal();
            }
        }

        /// <summary>
        /// A row is valid only when both Description and Total are non-empty. The &amp;&amp; skips
        /// the Total check when Description already fails.
        /// </summary>
        private void view_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            e.Valid = PxHelper.ValidateNonEmptyColumn(View, View.Columns["Description"], e)
                && PxHelper.ValidateNonEmptyColumn(View, View.Columns["Total"], e);
        }

        /// <summary>
        /// NoAction stops the grid from handling the invalid row with its default error message.
        /// </summary>
        private void view_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        #endregion

        #region Event popupMenu => docItems
        /// <summary>
        /// Builds a blank item row (empty Description, Total 0) and inserts it at the focused row's
        /// handle used as a table index. With no focused row (negative handle), it goes at the end
        /// of iTable.
        /// </summary>
        private void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = iTable.NewRow();

            row["DocId"] = DocId;
            row["ItemId"] = PxBaseMas.GetNewId(iTable, "ItemId");
            // ItemNo is the focused row's visible index, so a row inserted at the first position
            // gets 0.
            row["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);

            row["Description"] = string.Empty;
            row["Total"] = 0;

            iTable.Rows.InsertAt(row, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }

        /// <summary>
        /// If nothing is selected, the focused row is selected first, so Delete acts on the row
        /// under the cursor. Totals are recomputed after removal.
        /// </summary>
        private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (View.SelectedRowsCount == 0)
            {
                View.SelectRow(View.FocusedRowHandle);
            }

            int[] selectedRows = View.GetSelectedRowsOfDataRow();

            Doc.DeleteItems(View.GetDataRows(selectedRows), true);

            Doc.UpdateDocTotal();
        }
        #endregion

        #region Event extend
        /// <summary>
        /// Editable mode uses row focus, a new-item row at the bottom and a white background.
        /// Read-only mode uses cell focus, no new-item row, the style controller's read-only colour
        /// and no focused-cell or focused-row highlight.
        /// </summary>
        private void SetEditableOfDocItems(bool editable)
        {
            System.Drawing.Color colorOfEmptyCellAndRow;

            if (editable)
            {
                View.FocusRectStyle = DrawFocusRectStyle.RowFocus;

                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;

                colorOfEmptyCellAndRow = System.Drawing.Color.White;
            }
            else
            {
                View.FocusRectStyle = DrawFocusRectStyle.CellFocus;

                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;

                colorOfEmptyCellAndRow = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            View.Appearance.Row.BackColor = colorOfEmptyCellAndRow;
            View.Appearance.Empty.BackColor = colorOfEmptyCellAndRow;

            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }
        #endregion

        /// <summary>
        /// During Validating the editor value is not yet posted to the row, so it is written into
        /// the focused cell first. That way UpdateItemTotal and UpdateDocTotal see the new figure.
        /// </summary>
        private void rTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object value = (sender as BaseEdit).EditValue;

            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, value);

            Doc.UpdateItemTotal(View);
            Doc.UpdateDocTotal();
        }

        /// <summary>
        /// In edit mode, checks that no other document with the same branch and parameters uses the
        /// typed number; DocId is passed to the check. The resource texts for DocNo and
        /// IsAlreadyExists form the format string, and the quoted number fills its placeholder.
        /// </summary>
        private void te_DocNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string docNo = (sender as TextEdit).Text;

                bool result = PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docNo, DocId);

                if (result)
                {
                    string message = string.Format(
                                        PxResource.GetStringControls("DocNo")
                                        + PxResource.GetStringMessages("IsAlreadyExists"),
                                        " " + PxString.AddDoubleQuote(docNo) + " ");

                    MessageBox.Show(message, PxShare.ApplicationName);

                    (sender as TextEdit).EditValue = Doc.DocNo;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Reacts only to user changes in edit mode, which IsModified distinguishes from binding
        /// updates. DoValidate then runs docAmount_Validating at once, so the header row and totals
        /// follow the new VAT type without waiting for focus to leave.
        /// </summary>
        private void icbe_VatType_EditValueChanged(object sender, EventArgs e)
        {
            if (Doc.IsEdit && icbe_VatType.IsModified)
            {
                Doc.VatType = PxConvert.ToInt32(icbe_VatType.EditValue);

                icbe_VatType.DoValidate();
            }
        }

        /// <summary>
        /// Serves both the VAT type and the VAT rate editors by writing to whichever header column
        /// the editor's EditValue is bound to. BeginEdit and EndEdit commit the value, which raises
        /// Table_RowChanged before the totals are recomputed.
        /// </summary>
        private void docAmount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string fieldName = (sender as TextEdit).DataBindings["EditValue"].BindingMemberInfo.BindingField;

                hRow.BeginEdit();
                hRow[fieldName] = (sender as TextEdit).EditValue;
                hRow.EndEdit();

                Doc.UpdateDocTotal();
            }
        }

        /// <summary>
        /// Outside edit mode there is nothing to check. In edit mode the document number must be
        /// filled and Net must not be negative; the Net check runs only when the number passes.
        /// </summary>
        bool ValidateAll()
        {
            if (!Doc.IsEdit)
            {
                return true;
            }

            return PxBaseDoc.ValidateNonEmptyEdit(te_DocNo)
                && PxBaseDoc.ValidateNonMinusEdit(te_Net);
        }

        #region Data Process
        /// <summary>
        /// Each editor is bound to the column of the same role in the header table. The computed
        /// amounts (Subtotal, VatAmt, Net, balances) show whatever Doc writes into hRow.
        /// </summary>
        private void SetControlsBinding()
        {
            System.Data.DataTable table = hRow.Table;

            PxDataBinding.Binding(px_DocDate, table, "DocDate");
            PxDataBinding.Binding(te_DocNo, table, "DocNo");
            PxDataBinding.Binding(px_SP_Id, table, "SP_Id");
            PxDataBinding.Binding(be_SP_TaxId, table, "SP_TaxId");
            PxDataBinding.Binding(px_SP_BranchId, table, "SP_BranchId");
            PxDataBinding.Binding(te_Duration, table, "Duration");
            PxDataBinding.Binding(px_DueDate, table, "DueDate");
            PxDataBinding.Binding(me_Remark, table, "Remark");
            PxDataBinding.Binding(te_Reference, table, "Reference");
            PxDataBinding.Binding(te_Qty, table, "Qty");

            PxDataBinding.Binding(te_Subtotal, table, "Subtotal");
            PxDataBinding.Binding(te_Val, table, "Val");

            PxDataBinding.Binding(icbe_VatType, table, "VatType");
            PxDataBinding.Binding(te_VatRate, table, "VatRate");
            PxDataBinding.Binding(te_VatAmt, table, "VatAmt");

            PxDataBinding.Binding(te_Net, table, "Net");
            PxDataBinding.Binding(te_Val_Cut, table, "Val_Cut");
            PxDataBinding.Binding(te_GR_Amount, table, "GR_Amount");
            PxDataBinding.Binding(te_Val_Bal, table, "Val_Bal");
        }

        /// <summary>
        /// Loads this document's item rows ordered by ItemNo into iTable and binds them to the
        /// items grid.
        /// </summary>
        private void LoadDocItems()
        {
            string detailTable = Doc.DocParam.DetailTableName;

            string query = @"
                SELECT  I.*
                FROM    " + detailTable + @" I 
                WHERE   (I.DocId = " + DocId + @")
                ORDER BY I.ItemNo 
            ";

            iTable = PxBaseDoc.Data.GetDataTable(query, detailTable);
            // The Val column is dropped from the loaded item table, so item rows carry no Val
            // value.
            iTable.Columns.Remove("Val");

            // for add new record
            iTable.Columns["Vatable"].DefaultValue = true;
            // These defaults apply only to rows added later: a new item is vatable with quantity 1
            // unless set otherwise.
            iTable.Columns["Qty"].DefaultValue = 1;

            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            gridItems.ForceInitialize();
        }

        /// <summary>
        /// Lists AP documents whose AE_DocId points at this document, oldest first. The description
        /// is taken from the DOC_DF column named with the current language prefix.
        /// </summary>
        private void LoadInfo()
        {
            string query = @"
                SELECT  AP.Id,AP.DPCode,AP.DocNo,AP.DocDate,AP.AE_Amount, DF." + PxResource.Prefix + @"DocDesc DocDesc 
                FROM    DOC_AP_AP AP LEFT OUTER JOIN DOC_DF DF ON AP.DPCode = DF.DPCode 
                WHERE   AE_DocId =" + DocId + @"  
                ORDER   BY DocDate ";

            gridInfo.DataSource = PxBaseDoc.Data.GetDataTable(query);
            gridInfo.RefreshDataSource();
            gridInfo.ForceInitialize();

            // Enter on a data row opens that linked document from its Id and DPCode. The same
            // handlers are attached each time this method runs.
            gridInfo.KeyDown += (object sende, KeyEventArgs e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    int rowHandle = viewInfo.FocusedRowHandle;

                    if (viewInfo.IsDataRow(rowHandle))
                    {
                        DataRow dataRow = viewInfo.GetDataRow(rowHandle);

                        PxDoc.OpenDoc(
                            PxConvert.ToInt64(dataRow["Id"]),
                            new DocParams(PxConvert.ToString(dataRow["DPCode"]))
                            );
                    }
                }
            };
            // A double-click opens a document only when it lands on a data row cell; the mouse
            // position is converted to grid coordinates first.
            gridInfo.DoubleClick += (object sender, EventArgs e) =>
            {
                GridHitInfo hitInfo = viewInfo.CalcHitInfo(gridInfo.PointToClient(Control.MousePosition));

                if (hitInfo.InRowCell)
                {
                    int rowHandle = hitInfo.RowHandle;

                    if (viewInfo.IsDataRow(rowHandle))
                    {
                        DataRow dataRow = viewInfo.GetDataRow(rowHandle);

                        PxDoc.OpenDoc(
                            PxConvert.ToInt64(dataRow["Id"]),
                            new DocParams(PxConvert.ToString(dataRow["DPCode"]))
                            );
                    }
                }
            };
        }
        #endregion

        /// <summary>
        /// A real change of supplier in edit mode fetches the new tax id, resets the branch to -1,
        /// stores the supplier, refreshes the supplier info and refilters the branch lookup. All of
        /// this happens inside one BeginEdit/EndEdit, so the header row commits once.
        /// </summary>
        private void px_SP_Id_EditValueChanged(object sender, EventArgs e)
        {
            object newValue = (sender as PxGridLookUpEdit).EditValue;

            if (newValue != DBNull.Value
                && PxConvert.ToInt32(newValue) != Doc.SP_Id
                && Doc.IsEdit)
            {
                hRow.BeginEdit();
                {
                    Doc.SP_TaxId = PxBaseMas.Supplier.GetTaxId(PxConvert.ToInt32(newValue));
                    Doc.SP_BranchId = -1;
                    Doc.SP_Id = PxConvert.ToInt32((sender as PxGridLookUpEdit).EditValue);
                    Doc.SetSupplierInfo();

                    supplierBranchs.SupplierId = Doc.SP_Id;
                }
                hRow.EndEdit();

                Doc.UpdateDocTotal();
            }

            // The supplier info text is refreshed on every change, including when not editing or
            // when the value is empty.
            me_SupplierInfo.Lines = Doc.GetSupplierInfoText();
        }
        /// <summary>
        /// In edit mode, leaving the supplier editor empty puts the default supplier back, so the
        /// header never keeps a null supplier from this editor.
        /// </summary>
        private void px_SP_Id_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                if ((sender as PxGridLookUpEdit).EditValue == System.DBNull.Value)
                {
                    (sender as PxGridLookUpEdit).EditValue = PxBaseMas.Supplier.DefaultSupplierId;
                }
            }
        }
    }
}
