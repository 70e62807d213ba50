/*
 * Handles the line-item grid, its toolbar and the header editors of a supplier document, and lets
 * the user link the document to one receipt document. Items are loaded into iTable by LoadDocItems
 * and bound to gridItems. Grid events fill defaults on new rows and pass each committed row to
 * Doc.SaveItems. Header controls are bound to the columns of hRow's table, and edits there update
 * Doc and recompute totals through Doc.UpdateDocTotal. Choosing a receipt builds a fresh fDocList
 * picker from GetReceiptDataTable, and its OK handler copies the chosen row's id, balance and
 * number back into Doc and hRow.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;


using Elvotor.Data;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Forms;


namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_GR : XtraForm
    {
        #region "View events"

        /// <summary>
        /// Fills defaults for a row started from the grid's new-item row. The id columns BC_Id,
        /// MP_Id, WH_Id and UM_Id start at -1 until a product is chosen. ItemId comes from
        /// PxBaseMas.GetNewId over iTable's ItemId column.
        /// </summary>
        private void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            int rowHandle = e.RowHandle;

            View.SetRowCellValue(rowHandle, "DocType", Doc.DocParam.DocType);
            View.SetRowCellValue(rowHandle, "DocId", DocId);
            View.SetRowCellValue(rowHandle, "ItemId", PxBaseMas.GetNewId(iTable, "ItemId"));
            // ItemNo takes the row's visible index in the grid, so it follows display position
            // rather than insertion order.
            View.SetRowCellValue(rowHandle, "ItemNo", View.GetVisibleIndex(rowHandle));
            View.SetRowCellValue(rowHandle, "BC_Id", -1);
            View.SetRowCellValue(rowHandle, "MP_Id", -1);
            View.SetRowCellValue(rowHandle, "WH_Id", -1);
            View.SetRowCellValue(rowHandle, "Vatable", false);
            View.SetRowCellValue(rowHandle, "GReturn", true);
            View.SetRowCellValue(rowHandle, "UM_Id", -1);
            View.SetRowCellValue(rowHandle, "UMRatio", -1);
            View.SetRowCellValue(rowHandle, "Qty", 1);
            View.SetRowCellValue(rowHandle, "Total", 0);
        }

        /// <summary>
        /// The cast assumes the grid is bound to a DataTable, which LoadDocItems sets up. The
        /// underlying DataRow goes to Doc.SaveItems as soon as the grid commits the row.
        /// </summary>
        private void view_RowUpdated(object sender, RowObjectEventArgs e)
        {
            System.Data.DataRow row = ((DataRowView)e.Row).Row;
            
            if (row != null)
                Doc.SaveItems(row, Doc.DocParam);
        }

        #endregion

        #region "TabDocDetails events" 

        /// <summary>
        /// HP_DocNo is the receipt reference text built in LoadDocItems. Its column visibility
        /// follows the toggle button's pressed state.
        /// </summary>
        private void visibleColumn_HP_DocNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            View.Columns["HP_DocNo"].Visible = ((BarButtonItem)e.Item).Down;
        }

        #endregion

        #region "docItems barManager events"

        private void docItemsButtonEditRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            Doc.EditItemsRemark();
        }

        /// <summary>
        /// Shows or hides the grid's preview section to match the pressed state of the preview
        /// button.
        /// </summary>
        private void docItemsButtonPreviewRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((GridView)View).OptionsView.ShowPreview = docItemsButtonPreviewRemark.Down;
        }

        /// <summary>
        /// Inserts a row straight into iTable instead of going through the grid's new-item row. It
        /// sets the same defaults as view_InitNewRow, plus MPType -1 and ListPrice 0.
        /// </summary>
        private void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Data.DataRow row = iTable.NewRow();
            int focusedRowHandle = this.View.FocusedRowHandle;

            row["DocType"] = Doc.DocParam.DocType;
            row["DocId"] = DocId;
            row["ItemId"] = PxBaseMas.GetNewId(iTable, "ItemId");
            row["ItemNo"] = View.GetVisibleIndex(focusedRowHandle);
            row["BC_Id"] = -1;
            row["MP_Id"] = -1;
            row["WH_Id"] = -1;
            row["MPType"] = -1;
            row["ListPrice"] = 0;
            row["Vatable"] = false;
            row["GReturn"] = true;
            row["UM_Id"] = -1;
            row["UMRatio"] = -1;
            row["Qty"] = 1;
            row["Total"] = 0;

            // A negative focused handle, such as when no row is focused, appends the row at the
            // end. Otherwise the handle is used as the table index. For example, with handle 2 the
            // new row lands at index 2 and the rows from there on move down by one.
            iTable.Rows.InsertAt(row, focusedRowHandle < 0 ? iTable.Rows.Count : focusedRowHandle);
        }

        /// <summary>
        /// When nothing is selected, the focused row is selected first, so a single focused row can
        /// be deleted without an explicit selection.
        /// </summary>
        private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (View.SelectedRowsCount == 0)
                View.SelectRow(View.FocusedRowHandle);

            int[] selectedRowHandles = this.View.GetSelectedRowsOfDataRow();
            
            // The selected handles are turned into DataRows before deletion. The document total is
            // recomputed afterwards so header amounts reflect the removed lines.
            Doc.DeleteItems(View.GetDataRows(selectedRowHandles), true);
            Doc.UpdateDocTotal();
        }
        #endregion

        #region "Custom methods"

        /// <summary>
        /// Switches the item grid between editing and read-only. Editing uses row focus, a new-item
        /// row at the bottom and a white background. Read-only uses cell focus, no new-item row and
        /// the style controller's read-only background colour. The colour is applied to both the
        /// rows and the empty area below them.
        /// </summary>
        private void SetEditableOfDocItems(bool editable)
        {
            Color row_bg;

            if (editable)
            {
                this.View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                this.View.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                row_bg = Color.White;
            }
            else
            {
                this.View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                this.View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                row_bg = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            View.Appearance.Row.BackColor = row_bg;
            View.Appearance.Empty.BackColor = row_bg;

            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        /// <summary>
        /// Writes one grid row per source product row, always through the focused row. The first
        /// source reuses the focused row, creating it first only when the focused new-item row has
        /// no row object yet. Each later source calls AddNewRow, which adds a row and focuses it.
        /// For example, with three sources and an existing row focused, that row is overwritten and
        /// two new rows are added after it.
        /// </summary>
        private void SetRowCellValue(DataRow[] source)
        {
            this.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < source.Length; i++)
            {
                if (i > 0)
                {
                    View.AddNewRow();
                }
                else if (View.IsNewItemRow(View.FocusedRowHandle))
                {
                    if (View.GetRow(View.FocusedRowHandle) == null)
                    {
                        // ข้อมูลแถวใหม่ที่ถูกเพิ่ม แต่ไม่ได้ถูกบันทึก
                        View.AddNewRow();  // สร้าง row ใหม่
                    }
                }

                SetRowCellValue(View.FocusedRowHandle, source[i]);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies product data from source into the grid row. Description comes from the
        /// language-prefixed MPName column and ListPrice from the column named by PxBaseDoc.PriceX.
        /// UnitPrice comes from Doc.GetLastPurchasePrice, and WH_Id from Doc.GetDefaultWH_Id for
        /// this row. Qty starts at 1 and Total at 0 before the item total is recalculated.
        /// </summary>
        private void SetRowCellValue(int rowHandle, System.Data.DataRow source)
        {
            int row = rowHandle;

            // The product alert runs before any cell is written.
            PxDoc.ProductAlertMessage(source);

            View.SetRowCellValue(row, "BCCode", source["BCCode"]);
            View.SetRowCellValue(row, "MPCode", source["MPCode"]);
            View.SetRowCellValue(row, "BC_Id", source["BC_Id"]);
            View.SetRowCellValue(row, "MP_Id", source["MP_Id"]);
            View.SetRowCellValue(row, "Description", source[PxResource.Prefix+"MPName"]);
            View.SetRowCellValue(row, "MPType", source["MPType"]);
            View.SetRowCellValue(row, "ControlSN", source["ControlSN"]);
            View.SetRowCellValue(row, "ListPrice", source[PxBaseDoc.PriceX]);
            View.SetRowCellValue(row, "UnitPrice", Doc.GetLastPurchasePrice());
            View.SetRowCellValue(row, "Vatable", source["Vatable"]);
            View.SetRowCellValue(row, "UM_Id", source["UM_Id"]);
            View.SetRowCellValue(row, "UMRatio", source["UMRatio"]);
            View.SetRowCellValue(row, "Qty", 1);
            View.SetRowCellValue(row, "Total", 0);
            View.SetRowCellValue(row, "WH_Id", Doc.GetDefaultWH_Id(row));

            // For products with ControlSN set, the ControlSN column is made visible and Qty is
            // overwritten from 1 to 0.
            if (PxConvert.ToBoolean(source["ControlSN"]))
            {
                this.View.Columns["ControlSN"].Visible = true;
                View.SetRowCellValue(row, "Qty", 0);
            }

            // The item total is computed from the values just written. UpdateCurrentRow then
            // commits the focused row, so callers must pass the focused handle as rowHandle.
            Doc.UpdateItemTotal(View);
            View.UpdateCurrentRow();
        }

        /// <summary>
        /// Pushes the editor's value into the focused cell while it is still being edited. This
        /// lets the item total and document total be computed from the new value rather than the
        /// previous one.
        /// </summary>
        private void rTextEdit_Validating(object sender, CancelEventArgs e)
        {
            object value = ((BaseEdit)sender).EditValue;
            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, value);

            Doc.UpdateItemTotal(View);
            Doc.UpdateDocTotal();
        }

        /// <summary>
        /// Validating on every check change posts the Vatable value immediately, instead of waiting
        /// until the cell is left.
        /// </summary>
        private void rCheckEdit_Vatable_CheckedChanged(object sender, EventArgs e)
        {
            View.ValidateEditor();
        }
        #endregion

        #region "TH tab events"

        /// <summary>
        /// Runs only while the document is editable. A number already used by another document in
        /// the same branch and document parameters, with this DocId excluded, is rejected.
        /// </summary>
        private void te_DocNo_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string docNo = (sender as TextEdit).Text;
                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docNo, DocId))
                {
                    String msg = PxResource.GetStringControls("DocNo") +
                    PxResource.GetStringMessages("IsAlreadyExists");
                    // The two resource strings are joined into one format string, and its
                    // placeholder is filled with the quoted number padded by spaces.
                    msg = String.Format(msg, " " + PxString.AddDoubleQuote(docNo) + " ");
                    MessageBox.Show(msg, PxShare.ApplicationName);
                    (sender as TextEdit).EditValue = Doc.DocNo;
                    // The text is reverted to Doc.DocNo, and cancelling keeps focus in the editor.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Only user modifications made in edit mode are written to Doc.VatType. The visibility
        /// line below also runs when not editing, so the Vatable column follows a loaded value too.
        /// </summary>
        private void icbe_VatType_EditValueChanged(object sender, EventArgs e)
        {
            if (Doc.IsEdit && icbe_VatType.IsModified)
            {
                Doc.VatType = PxConvert.ToInt32(icbe_VatType.EditValue);
                icbe_VatType.DoValidate();
            }
            // The per-item Vatable column is hidden when VatType is 2 and shown for any other
            // value.
            this.gridColumn_I_Vatable.Visible = (PxConvert.ToInt32(icbe_VatType.EditValue) != 2);
        }

        /// <summary>
        /// Shared handler for amount editors. The target column is read from the control's
        /// EditValue binding, so every control using this handler must be bound that way. The value
        /// is written into hRow before UpdateDocTotal recomputes.
        /// </summary>
        private void docAmount_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                String fieldName = ((TextEdit)sender).DataBindings["EditValue"].BindingMemberInfo.BindingField;
                hRow.BeginEdit();
                hRow[fieldName] = ((TextEdit)sender).EditValue;
                hRow.EndEdit();
                Doc.UpdateDocTotal();
            }
        }
        #endregion
 
        #region "General methods and event"

        /// <summary>
        /// A read-only document always passes. Otherwise DocNo must be non-empty, and te_Net is
        /// checked by ValidateNonMinusEdit. Because &amp;&amp; short-circuits, te_Net is not
        /// checked when DocNo fails.
        /// </summary>
        private bool ValidateAll()
        {
            if (!Doc.IsEdit)
                return true;

            return (PxBaseDoc.ValidateNonEmptyEdit(te_DocNo) && PxBaseDoc.ValidateNonMinusEdit(te_Net) );
        }

        /// <summary>
        /// hRow must be set before this runs, since every control is bound to a column of hRow's
        /// table.
        /// </summary>
        private void SetControlsBinding()
        {
            System.Data.DataTable table = hRow.Table;

            // TH Tab
            PxDataBinding.Binding(px_DocDate, table, "DocDate");
            PxDataBinding.Binding(te_DocNo, table, "DocNo");
            PxDataBinding.Binding(px_SP_Id, table, "SP_Id");
            PxDataBinding.Binding(be_SP_TaxId, table, "SP_TaxId");
            PxDataBinding.Binding(px_SP_BranchId, table, "SP_BranchId");
            PxDataBinding.Binding(te_BillNo, table, "BillNo");
            PxDataBinding.Binding(px_BillDate, table, "BillDate");
            PxDataBinding.Binding(be_AP_DocNo, table, "AP_DocNo");
            PxDataBinding.Binding(te_AP_RmValue, table, "AP_RmValue");
            PxDataBinding.Binding(icbe_RdebtMethod, table, "RdebtMethod");
            PxDataBinding.Binding(me_Remark, table, "Remark");
            PxDataBinding.Binding(te_Reference, table, "Reference");
            PxDataBinding.Binding(te_Qty, table, "Qty");

            // TH & TF Tabs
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

        /// <summary>
        /// Loads the document's items from the detail table named by DocParam. Left joins add
        /// MPCode, BCCode and HP_DocNo for the referenced receipt item. HP_DocNo is the receipt's
        /// DocNo followed by " - " and the item number, so item 3 gives "&lt;DocNo&gt; - 3". Rows
        /// come back ordered by ItemNo.
        /// </summary>
        private void LoadDocItems()
        {
            String dt_name = Doc.DocParam.DetailTableName;
            String column_names =
                @"
                    I.DocId,
                    I.DocType,
                    I.ItemId,
                    I.ItemNo,
                    I.BC_Id,
                    I.MP_Id,
                    I.Description,
                    I.Remark,
                    I.MPType,
                    I.ControlSN,
                    I.Vatable,
                    I.GReturn,
                    I.UM_Id,
                    I.UMRatio,
                    I.WH_Id,
                    I.ListPrice,
                    I.UnitPrice,
                    I.Qty,
                    I.DiscountStr,
                    I.DiscountAmt,
                    I.Total ";

            string sql = @"
                SELECT  " + column_names + @", MP.MPCode, BC.BCCode,
                        ISNULL(HP.DocNo,'') +' - '+ CAST(HP_I.ItemNo AS VARCHAR(10)) HP_DocNo
                FROM    " + dt_name + @" I 
                        LEFT OUTER JOIN  DOC_AP_AP HP   ON HP.DocType = '" + DocTypes.AP_HP + @"' AND HP.Id = I.Ref_DocId
                        LEFT OUTER JOIN  DOC_SX_I  HP_I ON HP_I.DocType = '" + DocTypes.AP_HP + @"' AND HP_I.DocId = I.Ref_DocId AND HP_I.ItemId = I.Ref_ItemId
                        LEFT OUTER JOIN  MAS_MP MP      ON MP.Id = I.MP_Id
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + DocId + ") AND (I.DocType = '" + DocTypes.AP_GR + @"')
                ORDER BY I.ItemNo 
            ";

            iTable = PxBaseDoc.Data.GetDataTable(sql, dt_name);
            // The composite key DocId, DocType, ItemId makes iTable reject two rows with the same
            // ItemId in one document.
            iTable.PrimaryKey = new DataColumn[] { iTable.Columns["DocId"], iTable.Columns["DocType"], iTable.Columns["ItemId"]};
            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            // ForceInitialize makes the grid's columns exist before View.Columns["ControlSN"] is
            // read below.
            gridItems.ForceInitialize();

            // ControlSN Column Visibility
            View.Columns["ControlSN"].Visible = PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable);
        }

        /// <summary>
        /// A DBNull value and an unchanged supplier both leave Doc untouched, but the supplier info
        /// text is refreshed in every case.
        /// </summary>
        private void px_SP_Id_EditValueChanged(object sender, EventArgs e)
        {
            // Reset Tab : SP_BranchId 
            object value = (sender as PxGridLookUpEdit).EditValue;
            
            if (value != System.DBNull.Value)
            {
                if (PxConvert.ToInt32(value) != Doc.SP_Id)
                {
                    if (Doc.IsEdit)
                    {
                        // In edit mode, changing supplier reloads the tax id, resets the branch to
                        // -1, refreshes supplier info and points the branch lookup at the new
                        // supplier. These changes are wrapped in one hRow edit.
                        hRow.BeginEdit();
                        Doc.SP_TaxId = PxBaseMas.Supplier.GetTaxId(PxConvert.ToInt32(value));
                        Doc.SP_BranchId = -1;
                        Doc.SP_Id = PxConvert.ToInt32(((PxGridLookUpEdit)sender).EditValue);

                        Doc.SetSupplierInfo();
                        supplierBranchs.SupplierId = Doc.SP_Id;

                        hRow.EndEdit();

                        Doc.UpdateDocTotal();
                        // The linked receipt is cleared because the receipt list in
                        // GetReceiptDataTable is filtered by supplier.
                        RemoveAP_DocNo();
                    }
                }
            }
            me_SupplierInfo.Lines = Doc.GetSupplierInfoText();
        }

        /// <summary>
        /// Leaving the supplier empty while editing puts back the default supplier. Setting
        /// EditValue raises px_SP_Id_EditValueChanged, which runs the reset above.
        /// </summary>
        private void px_SP_Id_Validating(object sender, CancelEventArgs e)
        {
            // Set default supplier
            if (Doc.IsEdit && ((PxGridLookUpEdit)sender).EditValue == System.DBNull.Value)
                ((PxGridLookUpEdit)sender).EditValue = PxBaseMas.Supplier.DefaultSupplierId;
        }

        /// <summary>
        /// Opens the linked receipt in its own form, and only when a link exists and the form
        /// reports Created.
        /// </summary>
        private void be_AP_DocNo_DoubleClick(object sender, EventArgs e)
        {
            if (Doc.AP_DocId != DBNull.Value)
            {
                PxDocAP_HP form = new PxDocAP_HP(PxConvert.ToInt64(Doc.AP_DocId));
                if (form.Created)
                {
                    form.OpenDoc();
                }
            }
        }

        /// <summary>
        /// In edit mode, button 0 picks a receipt and button 1 clears the link. Other buttons do
        /// nothing here.
        /// </summary>
        private void be_AP_DocNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Doc.IsEdit)
            {
                if (e.Button.Index == 0)
                {
                    AP_SetValue();
                }
                else if (e.Button.Index == 1)
                {
                    RemoveAP_DocNo();
                }
            }
        }

        /// <summary>
        /// Lists candidate documents from two tables joined with UNION ALL. Rows must match the
        /// current branch, supplier, VatType and VatRate, have a DocStatus other than 0 and -1, and
        /// have a positive balance Val - GR_Amount, returned as Val_Bal. For example, Val 1000 with
        /// GR_Amount 400 is listed with Val_Bal 600, while GR_Amount 1000 gives 0 and is left out.
        /// Only the first table is also filtered by DocType.
        /// </summary>
        private DataTable GetReceiptDataTable()
        {
            String hp_table_name = DocParams.GetTableName(DocTypes.AP_HP);
            String ae_table_name = DocParams.GetTableName(DocTypes.AP_AE);

            String sql = @"
            SELECT  H.Id, H.DocNo, H.DocDate, H.Val, H.Val - H.GR_Amount Val_Bal, SP." + PxResource.Prefix + @"SPName SP_Company
            FROM    " + hp_table_name + @" H LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
            WHERE   H.DocType = '" + DocTypes.AP_HP + @"' AND
                    H.BH_Id = " + Doc.BH_Id + " AND H.SP_Id = " + Doc.SP_Id + @" AND
                    H.VatType = " + Doc.VatType + " AND H.VatRate = " + Doc.VatRate + @" AND
                    H.DocStatus <> 0 AND" +
                    @" H.DocStatus <> -1 AND" +
                    @" ((H.Val - H.GR_Amount) > 0)
            " +
            @"UNION   ALL
            SELECT  H.Id, H.DocNo, H.DocDate, H.Val, H.Val - H.GR_Amount Val_Bal, SP." + PxResource.Prefix + @"SPName SP_Company
            FROM    " + ae_table_name + @" H LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
            WHERE   H.BH_Id = " + Doc.BH_Id + " AND H.SP_Id = " + Doc.SP_Id + @" AND
                    H.VatType = " + Doc.VatType + " AND H.VatRate = " + Doc.VatRate + @" AND
                    H.DocStatus <> 0 AND" +
                    @" H.DocStatus <> -1 AND" +
                    @" ((H.Val - H.GR_Amount) > 0)
            ";

            DataTable iTable = PxBaseDoc.Data.GetDataTable(sql);

            // An empty result is returned as null, so callers test for null rather than for zero
            // rows.
            return (iTable.Rows.Count > 0) ? iTable : null;
        }

        /// <summary>
        /// Only AP_DocId is reset here, and only when it is set.
        /// </summary>
        private void RemoveAP_DocNo()
        {
            if (Doc.AP_DocId != DBNull.Value)
                Doc.AP_DocId = System.DBNull.Value;
        }

        /// <summary>
        /// Builds and shows a modal picker of receipts. A new frmDocList is created on each call
        /// and kept in fDocList, which AP_SetValue_ButtonOK_Click reads. Caption and description
        /// are set only for the two handled languages. Handlers are attached before the data check,
        /// so when no rows are found only the message is shown and the picker is never displayed.
        /// </summary>
        private void AP_SetValue()
        {
            fDocList = new Elvotor.Base.Document.frmDocList();

            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกใบรับสินค้า";
                fDocList.Description = "เลือกใบรับสินค้าที่อ้างอิงสำหรับการทำใบลดหนี้/ส่งคืนสินค้า โดยเลือกเอกสารที่ต้องการ จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select an Items Receipt";
                fDocList.Description = "Select an Items Receipt that you want to referece in this Credit Notes. Select the document from which you want, and then click OK";
            }

            fDocList.Title = fDocList.Caption;
            fDocList.ButtonOK.Click += new EventHandler(AP_SetValue_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick +=new ItemClickEventHandler(AP_SetValue_ButtonOpenSelected_ItemClick);

            DataTable iTable = GetReceiptDataTable();

            // Check for available documents.
            if (iTable == null)
            {
                String msg = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    msg = "ไม่มีใบรับสินค้าคงเหลือของผู้จำหน่ายรายนี้ " +
                            "อย่างไรก็ตามหากคุณแน่ใจว่ามีใบรับสินค้าคงเหลืออยู่ " +
                            "ลองตรวจสอบประเภทราคาและอัตราภาษีในใบรับสินค้าว่าตรงกันกับเอกสารที่กำลังทำอยู่นี้หรือไม่";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    msg = "No available an Items Receipt for this supplier. " +
                            "However if you have created an Items Receipt, " +
                            "try to verify a [Vat Type] and [Vat Rate] of the documents. It must be same.";
                }
                MessageBox.Show(msg,PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            fDocList.GridControl.DataSource = iTable;
            DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;
            DevExpress.XtraGrid.Columns.GridColumn col;

            // The picker's columns are rebuilt from scratch. Id stays hidden but present because
            // the OK handler reads it.
            view.Columns.Clear();

            col = view.Columns.Add();
            col.FieldName = "Id";
            col.Visible = false;

            col = view.Columns.Add();
            col.FieldName = "DocNo";
            col.Tag = "%DocNo";
            col.Visible = true;
            col.Width = 120;

            col = view.Columns.Add();
            col.FieldName = "DocDate";
            col.Tag = "%DocDate";
            col.Visible = true;
            col.Width = 100;

            col = view.Columns.Add();
            col.FieldName = "SP_Company";
            col.Tag = "%Supplier";
            col.Visible = true;
            col.Width = 180;

            col = view.Columns.Add();
            col.FieldName = "Val";
            col.Tag = "%ProductValue";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            // Amounts display with thousands separators, two decimals and a trailing space, so
            // 1234.5 shows as "1,234.50 ".
            col.DisplayFormat.FormatString = "#,##0.00 ";
            col.Visible = true;
            col.Width = 120;

            col = view.Columns.Add();
            col.FieldName = "Val_Bal";
            col.Tag = "%BalanceValue";
            col.DisplayFormat.FormatType = FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00 ";
            col.Visible = true;
            col.Width = 120;

            fDocList.GridControl.ForceInitialize();
            fDocList.ShowDialog();
        }

        /// <summary>
        /// Uses the picker's focused row. Anything that is not a data row, such as a group row or
        /// no focus, leaves the document unchanged.
        /// </summary>
        private void AP_SetValue_ButtonOK_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;
            int rowHandle = view.FocusedRowHandle;
            
            if (!view.IsDataRow(rowHandle)) return;

            // The remaining balance Val_Bal becomes AP_RmValue, and the row's Id becomes the link.
            Doc.AP_RmValue = PxConvert.ToDecimal(view.GetRowCellValue(rowHandle, "Val_Bal"));
            Doc.AP_DocId = PxConvert.ToInt64(view.GetRowCellValue(rowHandle, "Id"));
            
            // The document number is written into hRow only once AP_DocId holds a value.
            if (Doc.AP_DocId != DBNull.Value)
            {
                hRow["AP_DocNo"] = PxConvert.ToString(view.GetRowCellValue(rowHandle, "DocNo"));
            }
        }


        #endregion

    }
}
