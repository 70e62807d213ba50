/*
 * Lets the user pick unused item lines from the AP_HP document referenced by the current AP_GR
 * document and copy them in, and looks up products by code or barcode on the item grid. Clicking
 * sbCreateFromHP builds a frmDocList dialog whose grid is filled from GetReceiveItemsDataTable.
 * The dialog and its check-mark selection are kept in the fDocList and Show_ReceiveItems_selection
 * fields. The OK handler reads both, sends the chosen ItemIds to the converter, then reloads the
 * items and the totals. The lookup handlers query barcodes with shared product filters, write the
 * match into the grid row through SetRowCellValue, and refresh the document total.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Elvotor.Garmenix.Document {
    ///
    /// Form for AP_GR (ใบรับสินค้า) documents
    ///
    public partial class frmDocAP_GR:DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Reads the focused row of whatever grid fDocList currently holds and returns on a
        /// non-data row, such as a group row or no focus. It opens the AP_HP document with that
        /// row's Id only when the PxDocAP_HP constructor reports Created.
        /// </summary>
        private void AP_SetValue_ButtonOpenSelected_ItemClick(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;
            int rowHandle = view.FocusedRowHandle;
            if (!view.IsDataRow(rowHandle)) return;

            long docId = Util.PxConvert.ToInt64(view.GetRowCellValue(rowHandle, "Id"));

            PxDocAP_HP hp = new PxDocAP_HP(docId);
            if (hp.Created) hp.OpenDoc();
        }

        private void sbCreateFromHP_Click(object sender, EventArgs e) {
            Show_ReceiveItems();
        }

        /// <summary>
        /// Returns lines of the AP_HP document referenced by Doc.AP_DocId. It skips lines whose
        /// ItemId is already used as Ref_ItemId by a line of this AP_GR document in iTable, and
        /// keeps only lines with Qty_Ret &lt; Qty. For example, a line with Qty 10 and Qty_Ret 10
        /// is dropped, while one with Qty_Ret 4 is kept. The left joins keep lines with no product
        /// or barcode match and leave MPCode or BCCode null. The barcode table is chosen by the
        /// document's branch Doc.BH_Id.
        /// </summary>
        private System.Data.DataTable GetReceiveItemsDataTable() {
            string detailTable = Base.Document.DocParams.GetDetailTableName(Base.Document.DocTypes.AP_HP);
            string sql = @"
                SELECT  I.*, MP.MPCode, BC.BCCode 
                FROM    " + detailTable + @" I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + Elvotor.Base.Master.PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocType = 'AP_HP') AND
                        (I.DocId = " + Doc.AP_DocId + @") AND
                        (I.ItemId NOT IN (SELECT Ref_ItemId FROM " + iTable.TableName + @" WHERE Ref_ItemId IS NOT NULL AND DocId = " + Doc.DocId +
                        @" AND DocType = '" + Base.Document.DocTypes.AP_GR + @"')) AND
                        (I.Qty_Ret < Qty) 
                ORDER BY I.ItemNo ";
            System.Data.DataTable data = Base.Document.PxBaseDoc.Data.GetDataTable(sql);

            // An empty result comes back as null rather than an empty table, so the grid is bound
            // to null and shows no rows.
            if (data.Rows.Count > 0) return data;
            return null;
        }

        /// <summary>
        /// Each call builds a new dialog and replaces fDocList, and the OK handler is attached to
        /// that new instance's button. Caption and description are set only for Thai and EnglishUS;
        /// any other language keeps the dialog's defaults.
        /// </summary>
        private void Show_ReceiveItems() {
            fDocList = new Base.Document.frmDocList();
            fDocList.Size = new System.Drawing.Size(940, 740);

            if (Resource.PxResource.Language == Resource.PxResource.Languages.Thai) {
                fDocList.Caption = "เลือกรายการ";
                fDocList.Description = "เลือกรายการที่เหลืออยู่จากใบรับสินค้าที่อ้างถึง เพื่อนำไปสร้างรายการในใบลดหนี้/ส่งคืนสินค้า จากนั้นคลิกปุ่มตกลง";
            }

            else if (Resource.PxResource.Language == Resource.PxResource.Languages.EnglishUS) {
                fDocList.Caption = "Select items";
                fDocList.Description =
                    "Select the availble items that you want to create in the Credit Notes, and then click OK";
            }

            // The window title copies whichever caption was chosen above.
            fDocList.Title = fDocList.Caption;

            fDocList.ButtonOK.Click += new System.EventHandler(Show_ReceiveItems_ButtonOK_Click);

            System.Data.DataTable data = GetReceiveItemsDataTable();
            fDocList.GridControl.DataSource = data;

            CustomGrid.PxGridView view = fDocList.View;
            view.OptionsSelection.MultiSelect = true;
            view.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            view.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            view.Columns.Clear();

            // Created after Columns.Clear so its check-mark column is not removed by the clear. It
            // is stored in a field because the OK handler reads the checked rows from it.
            Show_ReceiveItems_selection = new Elvotor.Util.GridCheckMarksSelection(view);
            Show_ReceiveItems_selection.CheckMarkColumn.Visible = true;

            DevExpress.XtraGrid.Columns.GridColumn col = view.Columns.Add();
            col.FieldName = "DocId";
            col.Visible = false;

            // ItemId stays hidden but must stay in the bound data, because the OK handler reads it
            // from each chosen row.
            col = view.Columns.Add();
            col.FieldName = "ItemId";
            col.Visible = false;

            col = view.Columns.Add();
            col.FieldName = "BC_Id";
            col.Visible = false;

            col = view.Columns.Add();
            col.FieldName = "MP_Id";
            col.Visible = false;

            col = view.Columns.Add();
            col.FieldName = "MPCode";
            col.Tag = "%MPCode";
            col.Visible = true;
            col.VisibleIndex = 1;
            col.Width = 88;

            col = view.Columns.Add();
            col.FieldName = "BCCode";
            col.Tag = "%Barcode";
            col.Visible = true;
            col.VisibleIndex = 2;
            col.Width = 104;

            col = view.Columns.Add();
            col.FieldName = "Description";
            col.Tag = "%Description";
            col.Visible = true;
            col.VisibleIndex = 3;
            col.Width = 155;

            col = view.Columns.Add();
            col.FieldName = "ListPrice";
            col.Tag = "%ListPrice";
            col.Visible = false;
            col.VisibleIndex = 4;

            col = view.Columns.Add();
            col.FieldName = "Vatable";
            col.Tag = "%Vat1";
            col.Visible = true;
            col.VisibleIndex = 5;
            col.OptionsColumn.FixedWidth = true; col.Width = 35;
            // Vatable is shown as a check box instead of a raw value.
            col.ColumnEdit = new Elvotor.Base.Master.PxBaseMas.RepositoryItem().GetRepositoryItemCheckEdit();

            col = view.Columns.Add();
            col.FieldName = "UM_Id";
            col.Tag = "%UM_Id";
            col.Visible = true;
            col.OptionsColumn.FixedWidth = true;
            col.VisibleIndex = 6;
            col.Width = 54;
            // The unit lookup shows unit full names, and clearing its buttons removes the
            // drop-down button from the cell.
            col.ColumnEdit = new Elvotor.Controls.RepositoryItemPxGridLookUpEdit();
            Elvotor.Base.Master.PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(
                col.ColumnEdit as Elvotor.Controls.RepositoryItemPxGridLookUpEdit,
                Elvotor.Base.Master.PxBaseMas.NameTypes.FullName);
            (col.ColumnEdit as Elvotor.Controls.RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            col = view.Columns.Add();
            col.FieldName = "UMRatio";
            col.Tag = "%UMRatio";
            col.Visible = false;
            col.OptionsColumn.FixedWidth = true;
            col.VisibleIndex = 7;
            col.Width = 41;

            col = view.Columns.Add();
            col.FieldName = "WH_Id";
            col.Tag = "%Warehouse1";
            col.Visible = false;
            col.OptionsColumn.FixedWidth = true;
            col.VisibleIndex = 8;
            col.Width = 47;

            col = view.Columns.Add();
            col.FieldName = "UnitPrice";
            col.Tag = "%Price";
            col.Visible = true;
            col.OptionsColumn.FixedWidth = true;
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Shows at least two and up to four decimals with a trailing space: 1234.5 shows as
            // "1,234.50 " and 1.23456 as "1.2346 ".
            col.DisplayFormat.FormatString = "#,##0.00## ";
            col.VisibleIndex = 9;
            col.Width = 64;

            col = view.Columns.Add();
            col.FieldName = "Qty";
            col.Tag = "%Qty";
            col.Visible = true;
            col.OptionsColumn.FixedWidth = true;
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Shows up to four decimals, none forced: 12 shows as "12 " and 2.5 as "2.5 ".
            col.DisplayFormat.FormatString = "#,##0.#### ";
            col.VisibleIndex = 10;
            col.Width = 64;

            col = view.Columns.Add();
            col.FieldName = "DiscountAmt";
            col.Visible = false;

            col = view.Columns.Add();
            col.FieldName = "DiscountStr";
            col.Tag = "%Discount";
            col.Visible = true;
            col.OptionsColumn.FixedWidth = true;
            col.VisibleIndex = 11;
            col.Width = 64;

            col = view.Columns.Add();
            col.FieldName = "Total";
            col.Tag = "%Amount";
            col.Visible = true;
            col.OptionsColumn.FixedWidth = true;
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00## ";
            col.VisibleIndex = 12;
            col.Width = 84;

            // Makes the grid build its data and columns before the modal dialog opens. ShowDialog
            // then blocks until the dialog is closed.
            fDocList.GridControl.ForceInitialize();
            fDocList.ShowDialog();
        }

        /// <summary>
        /// Rows are chosen in priority order: all checked rows, or else the single focused data
        /// row, or else nothing and the method returns. Three checked rows give three ItemIds, and
        /// no checks with a focused row gives one.
        /// </summary>
        private void Show_ReceiveItems_ButtonOK_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;
            Util.GridCheckMarksSelection selection = Show_ReceiveItems_selection;

            System.Data.DataRow[] rows = new System.Data.DataRow[selection.SelectedCount];

            if (rows.Length > 0) {
                for (int i = 0; i < selection.SelectedCount; i++) {
                    rows[i] = (selection.GetSelectedRow(i) as System.Data.DataRowView).Row;
                }
            }

            else if (view.IsDataRow(view.FocusedRowHandle)) {
                rows = new System.Data.DataRow[1] {view.GetDataRow(view.FocusedRowHandle)};
            }

            else return;

            int[] itemIds = new int[rows.Length];
            for (int i = 0; i < rows.Length; i++) {
                // Each ItemId is converted to int, while the document ids passed below are long.
                itemIds[i] = Util.PxConvert.ToInt32(rows[i]["ItemId"]);
            }

            // Copies the chosen AP_HP lines into this AP_GR document. A result of 0 counts as
            // success and reloads the lines before recomputing the total; any other value only
            // shows a message box.
            int result = Base.Document.PxBaseDocAP.Converter.CreateGR_Items_From_HP(Util.PxConvert.ToInt64(Doc.AP_DocId), itemIds, Doc.DocId);
            if (result == 0) {
                LoadDocItems();
                Doc.UpdateDocTotal();
            }
            else
                MessageBox.Show("error");
        }

        /// <summary>
        /// The button opens a barcode list limited to non-service, non-set, non-treatment buying
        /// items. A null or empty pick leaves the row and the totals unchanged.
        /// </summary>
        private void BCCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            string criteria = Data.PxSQL.CreateAndCriteria(new string[] {
                Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.NonServiceItems,
                Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.BuyingItems});

            System.Data.DataRow[] rows = Elvotor.Base.Master.PxBaseMas.Product.Barcode.GetItems(true, criteria);
            if ((rows == null) || (rows.Length == 0)) return;
            SetRowCellValue(rows);
            Doc.UpdateDocTotal();
        }

        private void MPCode_Validating(object sender, CancelEventArgs e) {
            DevExpress.XtraEditors.TextEdit textEdit = (DevExpress.XtraEditors.TextEdit)sender;
            // Doubling single quotes keeps the typed code inside the quoted filter literals below;
            // for example, AB'1 becomes AB''1.
            string mpCode = textEdit.Text.Trim().Replace("'", "''");

            bool buyingFilter = true;
            string filter = Data.PxSQL.CreateAndCriteria(
                new string[] {
                    Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.NonServiceItems,
                    Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                    Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                    Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.BuyingItems
                });

            // filter2 is an exact code match. filter3 matches the text anywhere in the code or in
            // either product name field. Both go to GetItems together with the base product
            // filter.
            string filter2 = "MPCode = '" + mpCode + "'";
            string filter3 = "(MPCode Like '%" + mpCode + "%' OR TMPName Like '%" + mpCode + "%' OR EMPName Like '%" + mpCode + "%')";

            System.Data.DataRow[] rows = Elvotor.Base.Master.PxBaseMas.Product.Barcode.GetItems(buyingFilter, filter, filter2, filter3);
            // Setting Cancel when nothing matches keeps focus in the editor so the user can
            // correct the code.
            if ((rows == null) || (rows.Length == 0)) { e.Cancel = true; return; }
            SetRowCellValue(rows);
            Doc.UpdateDocTotal();
            // After a successful match, focus moves to the GReturn column for the next entry.
            View.FocusedColumn = View.Columns["GReturn"];
        }

        /// <summary>
        /// Same flow as MPCode_Validating, but it matches on barcode: an exact BCCode first, then
        /// BCCode containing the typed text.
        /// </summary>
        private void BCCode_Validating(object sender, CancelEventArgs e) {
            DevExpress.XtraEditors.TextEdit textEdit = (DevExpress.XtraEditors.TextEdit)sender;
            string bcCode = textEdit.Text.Trim().Replace("'", "''");

            string criteria = Data.PxSQL.CreateAndCriteria(new string[] {
                Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.NonServiceItems,
                Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.BuyingItems});

            string filter2 = "BCCode = '" + bcCode + "'";
            string filter3 = "BCCode Like '%" + bcCode + "%'";

            System.Data.DataRow[] rows = Elvotor.Base.Master.PxBaseMas.Product.Barcode.GetItems(
                true, criteria, filter2, filter3);

            if ((rows == null) || (rows.Length == 0)) { e.Cancel = true; return; }
            SetRowCellValue(rows);
            Doc.UpdateDocTotal();
            View.FocusedColumn = View.Columns["GReturn"];
        }

        /// <summary>
        /// Only an OK result from the serial-number dialog changes anything. The focused line's
        /// total is recomputed and the row committed before the document total, so the document sum
        /// includes the updated line.
        /// </summary>
        private void docItemsSN_AfterOpenItemsSN(object sender, Base.Document.PxBaseDoc.DocItemsSerialNumber.OpenItemsSNEventArgs e) {
            if (e.DialogResult == DialogResult.OK) {
                Doc.UpdateItemTotal((DevExpress.XtraGrid.Views.Base.ColumnView) View);
                View.UpdateCurrentRow();
                Doc.UpdateDocTotal();
            }
        }

        /// <summary>
        /// Disposes the designer components container when there is one, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
