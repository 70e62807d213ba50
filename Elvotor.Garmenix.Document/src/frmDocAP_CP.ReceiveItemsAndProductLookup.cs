/*
 * Handles the receive-item and product-lookup parts of the debit-note form. Show_ReceiveItems
 * opens a modal multi-select list of the items left on the referenced receive document. Its OK
 * handler copies the checked items into this document, then reloads the items and the document
 * total. It shares the list form and its check-mark selection with Show_ReceiveItems through the
 * fDocList and Show_ReceiveItems_selection fields, so the dialog must be built before OK is
 * clicked. The barcode and product-code handlers look up purchasable products, write the match
 * into the current grid row and recompute the total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using Elvotor.Base.Document;
using Elvotor.Base.Master;
using static Elvotor.Base.Master.PxBaseMas;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document {
  public partial class frmDocAP_CP : DevExpress.XtraEditors.XtraForm {
    // Methods //
    private void Show_ReceiveItems() {
      // A new list form is built on each call, so fDocList and the OK handler always refer to the
      // dialog currently open.
      fDocList = new frmDocList();

      fDocList.Size = new Size(940, 740);
      // Only Thai and US English set a caption and description; any other language leaves both at
      // the list form's defaults.
      if (PxResource.Language == PxResource.Languages.Thai) {
        fDocList.Caption = "เลือกรายการ";
        fDocList.Description = "เลือกรายการที่เหลืออยู่จากใบรับสินค้าที่อ้างถึง เพื่อนำไปสร้างรายการในใบเพิ่มหนี้ จากนั้นคลิกปุ่มตกลง";      
      }
      else if (PxResource.Language == PxResource.Languages.EnglishUS) {
        fDocList.Caption = "Select items";
        fDocList.Description = "Select the availble items that you want to create in the Debit Note, and then click OK";      
      }
      fDocList.Title = fDocList.Caption;

      // The handler is attached to this instance only, and the dialog is shown modally below, so
      // OK runs while the list is still open.
      fDocList.ButtonOK.Click += new EventHandler(Show_ReceiveItems_ButtonOK_Click);

      DataTable table = GetReceiveItemsDataTable();
      fDocList.GridControl.DataSource =  table;
      CustomGrid.PxGridView view = fDocList.View;

      view.OptionsSelection.MultiSelect = true;
      view.Appearance.HorzLine.BackColor = Color.Gray;
      view.Appearance.VertLine.BackColor = Color.Gray;
      // Columns are cleared first so that only the columns defined below, plus the check-mark
      // column of the selection helper, appear in the list.
      view.Columns.Clear();
      // Kept in a field because the OK handler reads the checked rows from this same selection
      // object.
      Show_ReceiveItems_selection = new GridCheckMarksSelection(view);
      Show_ReceiveItems_selection.CheckMarkColumn.Visible = true;

      GridColumn gcol;

      // Hidden columns //
      gcol = view.Columns.Add();
      // The four id columns are hidden but still bound; the OK handler reads ItemId from the
      // underlying row.
      gcol.FieldName = "DocId";
      gcol.Visible = false;
      gcol = view.Columns.Add();
      gcol.FieldName = "ItemId";
      gcol.Visible = false;
      gcol = view.Columns.Add();
      gcol.FieldName = "BC_Id";
      gcol.Visible = false;
      gcol = view.Columns.Add();
      gcol.FieldName = "MP_Id";
      gcol.Visible = false;

      gcol = view.Columns.Add();
      gcol.FieldName = "MPCode";
      gcol.Tag = "%MPCode"; // Code / / รหัส
      gcol.Visible = true;
      gcol.VisibleIndex = 1;
      gcol.Width = 88;

      gcol = view.Columns.Add();
      gcol.FieldName = "BCCode";
      gcol.Tag = "%Barcode"; // Barcode / / บาร์โค้ด
      gcol.Visible = true;
      gcol.VisibleIndex = 2;
      gcol.Width = 104;
      gcol = view.Columns.Add();
      gcol.FieldName = "Description";
      gcol.Tag = "%Description"; // Description / / รายละเอียดสินค้า
      gcol.Visible = true;
      gcol.VisibleIndex = 3;
      gcol.Width = 155;

      gcol = view.Columns.Add();
      gcol.FieldName = "ListPrice";
      gcol.Tag = "%ListPrice"; // List Price / / ราคารายการ
      gcol.Visible = false;
      gcol.VisibleIndex = 4;

      gcol = view.Columns.Add();
      gcol.FieldName = "Vatable";
      gcol.Tag = "%Vat1"; // VAT / / VAT
      gcol.Visible = true;
      gcol.VisibleIndex = 5;
      gcol.OptionsColumn.FixedWidth = true;
      gcol.Width = 35;
      // Shows the VAT flag as a check box instead of its raw value.
      gcol.ColumnEdit = new PxBaseMas.RepositoryItem().GetRepositoryItemCheckEdit();

      gcol = view.Columns.Add();
      gcol.FieldName = "UM_Id";
      gcol.Tag = "%UM_Id"; // unit /  / หน่วย
      gcol.Visible = true;
      gcol.OptionsColumn.FixedWidth = true;
      gcol.VisibleIndex = 6;
      gcol.Width = 54;

      gcol.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
      // The unit id is shown through a lookup by its abbreviated name, and clearing the buttons
      // leaves no drop-down to change it here.
      PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit((RepositoryItemPxGridLookUpEdit)gcol.ColumnEdit, NameTypes.AbbName);
      ((RepositoryItemPxGridLookUpEdit)(gcol.ColumnEdit)).Buttons.Clear();

      gcol = view.Columns.Add();
      gcol.FieldName = "UMRatio";
      gcol.Tag = "%UMRatio"; // UM Ratio / / อัตราส่วนหน่วยนับ
      gcol.Visible = false;
      gcol.OptionsColumn.FixedWidth = true;
      gcol.VisibleIndex = 7;
      gcol.Width = 41;

      gcol = view.Columns.Add();
      gcol.FieldName = "WH_Id";
      gcol.Tag = "%Warehouse1"; // w/h / / คลัง
      gcol.Visible = false;
      gcol.OptionsColumn.FixedWidth = true;
      gcol.VisibleIndex = 8;
      gcol.Width = 47;

      gcol = view.Columns.Add();
      gcol.FieldName = "UnitPrice";
      gcol.Tag = "%Price"; // Price / / ราคา
      gcol.Visible = true;
      gcol.OptionsColumn.FixedWidth = true;
      gcol.DisplayFormat.FormatType = FormatType.Numeric;
      gcol.DisplayFormat.FormatString = "#,##0.00## ";
      gcol.VisibleIndex = 9;
      gcol.Width = 64;

      gcol = view.Columns.Add();
      gcol.FieldName = "Qty";
      gcol.Tag = "%Qty"; // Qty / / จำนวน
      gcol.Visible = true;
      gcol.OptionsColumn.FixedWidth = true;
      gcol.DisplayFormat.FormatType = FormatType.Numeric;
      gcol.DisplayFormat.FormatString = "#,##0.#### ";
      gcol.VisibleIndex = 10;
      gcol.Width = 64;

      gcol = view.Columns.Add();
      gcol.FieldName = "DiscountAmt";
      gcol.Visible = false;

      gcol = view.Columns.Add();
      gcol.FieldName = "DiscountStr";
      gcol.Tag = "%Discount"; // Discount / / ส่วนลด
      gcol.Visible = true;
      gcol.OptionsColumn.FixedWidth = true;
      gcol.VisibleIndex = 11;
      gcol.Width = 64;

      gcol = view.Columns.Add();
      gcol.FieldName = "Total";
      gcol.Tag = "%Amount"; // Amount / / จำนวนเงิน
      gcol.Visible = true;
      gcol.OptionsColumn.FixedWidth = true;
      gcol.DisplayFormat.FormatType = FormatType.Numeric;
      gcol.DisplayFormat.FormatString = "#,##0.00## ";
      gcol.VisibleIndex = 12;
      gcol.Width = 84;

      // Forces the grid to build its columns against the data source before the modal dialog is
      // shown.
      fDocList.GridControl.ForceInitialize();

      fDocList.ShowDialog();
    }
    private void Show_ReceiveItems_ButtonOK_Click(object sender, EventArgs e) {
      int i;
      CustomGrid.PxGridView view = fDocList.View;

      GridCheckMarksSelection selection = Show_ReceiveItems_selection;
      // Sized to the number of checked rows, so a length of 0 means nothing was checked.
      DataRow[] rows = new DataRow[selection.SelectedCount];
      if (rows.Length > 0) {
        for (i = 0; i < selection.SelectedCount; i++) {
          rows[i] = ((DataRowView)selection.GetSelectedRow(i)).Row;
        }
      } else {
        // With nothing checked, the focused data row is used instead, so a single highlighted row
        // still counts; a group or empty row ends the handler.
        if (view.IsDataRow(view.FocusedRowHandle)) {
          rows = new DataRow[] { view.GetDataRow(view.FocusedRowHandle) };
        } else return;
      }

      int[] itemIds = new int[rows.Length];
      for (i = 0; i < rows.Length; i++) {
        // For example, checking two rows with ItemId 15 and 22 gives itemIds = {15, 22}, which are
        // the only values passed on.
        itemIds[i] = PxConvert.ToInt32(rows[i]["ItemId"]);
      }

      // Passes the referenced receive document's id, the chosen item ids and this document's id; a
      // return value of 0 means success.
      int statusCode = PxBaseDocAP.Converter.CreateCP_Items_From_HP(PxConvert.ToInt64(this.Doc.AP_DocId), itemIds, this.Doc.DocId);

      if (statusCode == 0) {
        // The new items are reloaded first, so the total is then computed over them.
        LoadDocItems();
        this.Doc.UpdateDocTotal();
      } else {
        MessageBox.Show("error");
      }
    }

    // event //
    private void BCCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
      // Opens the product picker limited to buying items that are not service, set or treatment
      // items; the same four filters are used by both validating handlers.
      DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(
        true,
        PxSQL.CreateAndCriteria(
          PxBaseMas.Product.Barcode.FilterString.NonServiceItems,
          PxBaseMas.Product.Barcode.FilterString.NonSetItems,
          PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
          PxBaseMas.Product.Barcode.FilterString.BuyingItems
        )
      );
      // A cancelled or empty pick leaves the row and the total unchanged.
      if(rows == null || rows.Length == 0){
        return;
      }
      SetRowCellValue(rows);
      this.Doc.UpdateDocTotal();
    }
    private void MPCode_Validating(object sender, CancelEventArgs e) {
      TextEdit te = (TextEdit)sender;
      string txt = te.Text.Trim();
      // Doubling quotes keeps the filter literal intact, so O'Neil becomes O''Neil inside the
      // quoted expression.
      txt = txt.Replace("'", "''");
      bool isDistinct = true;
      string filter = PxSQL.CreateAndCriteria(
        PxBaseMas.Product.Barcode.FilterString.NonServiceItems,
        PxBaseMas.Product.Barcode.FilterString.NonSetItems,
        PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
        PxBaseMas.Product.Barcode.FilterString.BuyingItems
      );
      // Both an exact-code expression and a contains pattern over the code and both product names
      // are handed to the lookup.
      string expr = "MPCode = '" + txt + "'";
      string like = "(MPCode Like '%" + txt + "%' OR TMPName Like '%" + txt + "%' OR EMPName Like '%" + txt + "%')";
      
      DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(isDistinct, filter, expr, like);
      // Cancelling validation keeps focus in the editor when no product matches the text.
      if (rows == null || rows.Length == 0) { e.Cancel = true; return; }
      SetRowCellValue(rows);
      this.Doc.UpdateDocTotal();
      // After a match, focus moves to the warehouse column of the document grid, not the list
      // dialog's grid.
      View.FocusedColumn = View.Columns["WH_Id"];
    }
    private void BCCode_Validating(object sender, CancelEventArgs e) {
      TextEdit te = (TextEdit)sender;
      string txt = te.Text.Trim();
      txt = txt.Replace("'", "''");

      DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(
        true,
        PxSQL.CreateAndCriteria(
          PxBaseMas.Product.Barcode.FilterString.NonServiceItems,
          PxBaseMas.Product.Barcode.FilterString.NonSetItems,
          PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
          PxBaseMas.Product.Barcode.FilterString.BuyingItems
        ),
        "BCCode = '" + txt + "'",
        "BCCode Like '%" + txt + "%'"
        );
      if (rows == null || rows.Length == 0) { e.Cancel = true; return; }
      SetRowCellValue(rows);
      this.Doc.UpdateDocTotal();
      View.FocusedColumn = View.Columns["WH_Id"];
    }

    /// <summary>  
    /// Clean up any resources being used.  
    /// </summary>  
    protected override void Dispose(bool disposing) {
      // Disposes the designer's component container only for an explicit dispose, then lets the
      // base form release its own resources.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
