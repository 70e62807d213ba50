/*
 * Command handlers for the sale order form. They import items from a CSV or Excel file, copy the
 * order into a new one, switch to edit mode, delete, approve, pull items from an open quotation,
 * create an invoice, record a payment receipt and save. Most handlers first check a user right.
 * They then commit any pending grid edit and call Save before acting. Database changes go through
 * SQL batches or Converter calls, after which LoadDocItems and Doc.UpdateDocTotal refresh the
 * form. The hRow and iTable properties forward to Doc, and the fDocList field carries the
 * quotation list dialog from CreateFromQuote to its two button handlers.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Elvotor.Data;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Forms;

namespace Elvotor.Garmenix.Document
{
  public partial class frmDocAR_SO : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Fills an empty Barcode/Price/Qty table from the chosen file, then sends one batch that
    /// checks every barcode and replaces all detail rows of this document. The grid is reloaded
    /// afterwards.
    /// </summary>
    private void Import()
    {
      RadioGroupItem[] radioGroupItems = PxImport.CreateRadioGroupItemImportFroms(PxFile.FileTypes.Csv, PxFile.FileTypes.Excel);

      Elvotor.Util.frmImportFrom f = new Elvotor.Util.frmImportFrom(Text, radioGroupItems, 0);

      // The sample button writes a file with the same three columns the import reads, in whichever
      // format is selected in the dialog when the button is clicked.
      f.sbSample.Click += (sender, e) =>
      {
        // Sample Format
        string sampleSql = @"
                    SELECT  TOP 10  BC.BCCode Barcode, 
                                    BC." + Elvotor.Base.Document.PxBaseDoc.PriceX + @" Price, 
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC ";

        DataTable dt = Elvotor.Base.Document.PxBaseDoc.Data.GetDataTable(sampleSql);
        // With no barcodes in the master table, two fixed rows keep the sample from being empty.
        // Their values must stay in the column order Barcode, Price, Qty.
        if (dt.Rows.Count == 0)
        {
          dt.Rows.Add("8853512481235", 125.00, 10);
          dt.Rows.Add("8853512435175", 300.00, 45);
        }

        PxFile.FileTypes fileType = (PxFile.FileTypes)(int)f.SelectedValue;

        if (fileType == PxFile.FileTypes.Csv)
        {
          string path = PxFile.Directories.PersonalFolder + "\\Sample Import Format.csv";
          PxExport.CreateCsvFile(dt, path, true);
          System.Diagnostics.Process.Start("notepad.exe", path);
        }
        else if (fileType == PxFile.FileTypes.Excel)
        {
          string path = PxFile.Directories.PersonalFolder + "\\Sample Import Format.xls";
          Elvotor.Util.PxExcel ooxls = PxExport.CreateExcelFile(dt, path);
          ooxls.Show();
        }
      };
      
      // Closing the dialog without OK leaves the document untouched.
      f.ShowDialog();
      if (f.DialogResult != DialogResult.OK) { return; }

      // Import Packing List
      string sql = @"
                   DECLARE @Table TABLE(Barcode varchar(20), Price decimal(19,6), Qty decimal(19,6)) ";
      // The table variable declaration is used twice: here to get an empty table with the right
      // schema for the file readers, and below as the start of the import batch.
      DataTable dataTable = PxBaseDoc.Data.GetDataTable(sql + " SELECT * FROM @Table ", "IMPORT", true, false);

      PxFile.FileTypes fileTypex = (PxFile.FileTypes)(int)f.SelectedValue;
      if (fileTypex == PxFile.FileTypes.Csv)
      {
        // A null file means the picker was cancelled. A false FillDataTable result also stops the
        // import before anything is sent.
        string file = PxFile.OpenCsvFile(PxFile.Directories.Desktop);
        if (file == null) { return; }
        else { if (!PxImport.ImportCsv.FillDataTable(dataTable, file, true)) { return; } }
      }
      else if (fileTypex == PxFile.FileTypes.Excel)
      {
        string file = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
        if (file == null) { return; }
        else { if (!PxImport.ImportExcel.FillDataTable(dataTable, file)) { return; } }
      }

      // Every imported line gets the primary warehouse of the document's branch.
      int WH_Id = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);
      
      // The Replace puts a RowNo column first so file order survives the join, e.g.
      // "TABLE(Barcode" becomes "TABLE(RowNo int, Barcode". DocId and WH_Id are written in as
      // literals.
      string ssql = @"

                    " + sql.Replace("TABLE(", "TABLE(RowNo int, ") + @"

                    DECLARE @DocId   bigint = " + Doc.DocId + @" 
                    DECLARE @WH_Id   int = " + WH_Id + @"
                    ";
      // Rows are numbered from 1 in DataTable order, and each becomes one INSERT line formatted by
      // PxSQL.ToValues.
      int n = 1;
      foreach (DataRow row in dataTable.Rows)
      {
        ssql += "INSERT @Table VALUES(" + PxSQL.ToValues(n++, row["Barcode"], row["Price"], row["Qty"]) + ")\n";
      }
      // Unknown barcodes are returned as the first result set and RETURN stops the batch before
      // the DELETE. Otherwise an empty result set is returned. The old detail rows are then
      // deleted and rebuilt: ItemId and ItemNo come from ROW_NUMBER over RowNo, ListPrice is the
      // barcode price, UnitPrice is the file price, and Total is Price*Qty (125.00 × 10 =
      // 1250.00). Rows that fail the non-set or selling criteria are dropped by the join.
      ssql += @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END

                    BEGIN TRANSACTION 
	                BEGIN TRY 

                    DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId  
                    INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,ROW_NUMBER() OVER(ORDER BY T.RowNo),ROW_NUMBER() OVER(ORDER BY T.RowNo),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + Elvotor.Base.Document.PxBaseDoc.PriceX + @",T.Price,@WH_Id,BC.UM_Id,BC.UMRatio,T.Qty,T.Price*T.Qty
                    FROM	@Table T, MAS_MP MP, MAS_MP_BC BC
                    WHERE	T.Barcode = BC.BCCode AND MP.Id = BC.MP_Id AND  
                    " + PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonSetItems, PxBaseMas.Product.Barcode.FilterString.SellingItems) + @"

                    COMMIT TRANSACTION 
	                
                    END TRY BEGIN CATCH 

		                SELECT  ERROR_NUMBER() AS ErrorNumber, ERROR_SEVERITY() AS ErrorSeverity,
			                    ERROR_STATE() AS ErrorState, ERROR_PROCEDURE() AS ErrorProcedure, 
			                    ERROR_LINE() AS ErrorLine, ERROR_MESSAGE() AS ErrorMessage; 

		                DECLARE @ErrorNumber    INT            = ERROR_NUMBER() 
		                DECLARE @ErrorMessage   NVARCHAR(4000) = ERROR_MESSAGE()
		                DECLARE @ErrorProcedure NVARCHAR(4000) = ERROR_PROCEDURE() 
		                DECLARE @ErrorLine      INT            = ERROR_LINE() 
		                RAISERROR ('An error occurred within a user transaction.  
		                    Error Number        : %d                 
		                    Error Message       : %s 
		                    Affected Procedure  : %s 
		                    Affected Line Number: %d', 16, 1, @ErrorNumber, @ErrorMessage, @ErrorProcedure,@ErrorLine) 

		                IF  @@TRANCOUNT > 0 
		                    ROLLBACK TRANSACTION 

	                END CATCH ";

      // A non-empty first result set means the barcode check failed and no detail rows were
      // changed.
      DataTable dt2 = PxBaseDoc.Data.GetDataTable(ssql);
      if (dt2.Rows.Count > 0)
      {
        // The comma-joined barcode list is shown one barcode per line.
        string str = PxConvert.ToStringComma(dt2, "Barcode").Replace(",", Environment.NewLine);
        string str2 = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
        PxForm.ShowMessage(str2 + Environment.NewLine + str, PxShare.ApplicationName);
        return;
      }

      // Items are reread from the database so iTable matches what the batch inserted, and the
      // total is recomputed from them.
      LoadDocItems();
      Doc.UpdateDocTotal();

      string s = string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count);
      // Barcodes were already checked, so a smaller count here means some rows were excluded by
      // the product criteria. For example, 5 file rows and 4 loaded items give the warning.
      if (dataTable.Rows.Count != iTable.Rows.Count)
      {
        MessageBox.Show(PxResource.SetText_TH_EN(s + "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้าหรือประเภทสินค้าไม่ถูกต้องตามเงื่อนไขของเอกสารประเภทนี้",
          "There are some items that can not be imported! \nThere is no information in the product or product type is not valid under the terms of this document."), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else
      {
        MessageBox.Show(s, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }

    }

    // Main Bar Event
    private void CopyAndEdit()
    {
      // Copying needs the New right because it creates a document. Pending edits are saved after
      // confirmation, then a new order is made with the same branch and document parameters, and
      // the header and items are copied into it.
      if (!new Elvotor.Base.Document.PxBaseDocAR_SO.UserRights().CurrentUserHasRight(Elvotor.Base.Document.PxBaseDocAR_SO.UserRights.ActionValue.New))
      {
        PxUser.Alert(PxUser.AlertMessage.NoPermission);
        return;
      }

      // Nothing happens unless the document is being edited or may be modified. Nothing happens
      // either when AlertNoItems reports true.
      if (!(Doc.IsEdit || Doc.AllowModify)) { return; }
      if (Doc.AlertNoItems()) { return; }

      // Confirm if change to Edit Mode
      string s;
      if (Doc.IsEdit)
      {

        s = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
        if (MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
          return;

        // Commits the cell being edited so Save includes it. A failed Save stops the copy.
        View.UpdateCurrentRow();
        if (!Save()) { return; }
      }

      // Create new Sale Order
      Elvotor.Garmenix.Document.PxDocAR_SO newDoc = new PxDocAR_SO(Doc.BH_Id, Doc.DocParam);
      // If the new document was not created, nothing is copied.
      if (newDoc.Created)
      {
        // Copy Header Data
        PxBaseMas.Data.CopyRowData(newDoc.HRow, Doc.HRow, "Id", "DocNo", "DocStatus");

        // Copy Item Data
        string tabName = iTable.TableName;

        // The copy runs on the server with INSERT…SELECT into the table named by iTable. Every
        // item column, including ItemId and ItemNo, is kept and only DocId is replaced.
        string sql = @"
                INSERT  " + tabName + @"
                (
                        DocId,
                        ItemId,ItemNo,BC_Id,MP_Id,MP_Id_PS,ItemId_PS,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + newDoc.DocId + @",
                        ItemId,ItemNo,BC_Id,MP_Id,MP_Id_PS,ItemId_PS,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + tabName + @" WHERE DocId = " + Doc.DocId;

        // A non-null result is an error. It is shown, and the new document is not opened.
        PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(sql);
        if (errMsg != null) { errMsg.ShowError(); return; }

        // The copy opens in its own form and this form stays open.
        newDoc.OpenDoc();
      }
    }

    private void Edit()
    {
      // Edit mode is entered only from a non-editing document that allows modification.
      if (!new Elvotor.Base.Document.PxBaseDocAR_SO.UserRights().CurrentUserHasRight(Elvotor.Base.Document.PxBaseDocAR_SO.UserRights.ActionValue.Edit))
      {
        PxUser.Alert(PxUser.AlertMessage.NoPermission);
        return;
      }

      if (!Doc.IsEdit && Doc.AllowModify)
      {
        // Marking the header row Modified puts the document into edit mode. The change is then
        // written to the action log with the edit status code.
        hRow.SetModified();
        PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
        AlertOnRequestExists();
      }
    }

    private bool HasErrorResult(PxErrorMsg errMsg)
    {
      // On error the PxBaseMas transaction is rolled back and the message shown. The true result
      // lets the caller stop.
      if (errMsg != null)
      {
        PxBaseMas.Db.RollbackTransaction();
        errMsg.ShowError();
        return true;
      }
      return false;
    }

    private void Delete()
    {
     
      // Deleting needs the Delete right, a document that is editing or modifiable, and a status
      // other than 2.
      if (!new Elvotor.Base.Document.PxBaseDocAR_SO.UserRights().CurrentUserHasRight(Elvotor.Base.Document.PxBaseDocAR_SO.UserRights.ActionValue.Delete))
      {
        PxUser.Alert(PxUser.AlertMessage.NoPermission);
        return;
      }

      if (!Doc.IsEdit && !Doc.AllowModify) { return; }   // No Edit and Not Allow Modify

      // If UpdateDocStatus reports a status change, that change is saved instead and the command
      // ends. The user has to run Delete again.
      bool saving = Doc.UpdateDocStatus();   // Update DocStatus changing
      if (saving) { Save(); return; }

      string msg = "";
      // Status value 2 is refused with the ConnotDelete message.
      if (Doc.DocStatus == 2)
      {
        msg = PxResource.GetStringMessages("ConnotDelete");
        MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }

      msg = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());

      // Delete
      if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
      {
        // The form is closed only after DeleteDoc, so it never shows a removed document.
        Doc.DeleteDoc();
        this.Close();              // Close after delete document
      }

    }

    private void Reorder()
    {
      // Asks for approval, with a second confirmation when editing, and then saves. A status
      // change reported by UpdateDocStatus is saved first and ends the command, as in Delete.
      if (!(Doc.IsEdit || Doc.AllowModify)) { return; }   // No Edit or Allow Modify
      if (Doc.AlertNoItems()) { return; }

      // Update DocStatus changing (Is No Edit Here) 
      bool saving = Doc.UpdateDocStatus();
      if (saving) { Save(); return; }

      // Confirm approval
      string s = string.Format(PxResource.GetStringMessages("ConfirmApproveDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
      if (MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes) { return; }
      if (Doc.IsEdit)
      {
        s = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
        if (MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
          return;
      }

      // Commits an open cell editor before saving.
      if (View.IsEditing) View.UpdateCurrentRow();
      Save();
    }

    #region CreateFromQuote
    private DataTable GetQuoteDataTable()
    {
      // Lists quotations of this branch and customer whose status is not 2 or 4 and that have at
      // least one item with Qty_Ord < Qty. For example, an item quoted at 10 with 4 ordered
      // qualifies.
      string sql = @"
            SELECT  * FROM DOC_AR_QT H 
            WHERE   BH_Id = " + Doc.BH_Id + " AND CT_Id = " + Doc.CT_Id + @" AND
                    DocStatus <> " + 2 + @" AND 
                    DocStatus <> " + 4 + @" AND 
                    EXISTS(SELECT TOP 1 * FROM DOC_AR_QT_I I WHERE H.Id = I.DocId AND Qty_Ord < Qty)
            ";

      DataTable dt = Elvotor.Base.Document.PxBaseDoc.Data.GetDataTable(sql);
      // Returns null rather than an empty table, and CreateFromQuote checks for that null.
      if (dt.Rows.Count > 0) { return dt; }
      else { return null; }

    }

    private void CreateFromQuote()
    {
      // Allow Right
      if (!new Elvotor.Base.Document.PxBaseDocAR_SO.UserRights().CurrentUserHasRight(Elvotor.Base.Document.PxBaseDocAR_SO.UserRights.ActionValue.CreateFromQuotation))
      { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }

      // fDocList is kept in a field because the OK and open handlers read its View after the
      // dialog is shown.
      if (!Doc.IsEdit && !Doc.AllowModify) { return; }  // No Edit and Not Allow Modify

      // Prepare    
      fDocList = new Elvotor.Base.Document.frmDocList();

      // Text is set only for Thai and EnglishUS. Other languages keep the dialog's default caption
      // and an empty no-quotation message.
      if (PxResource.Language == PxResource.Languages.Thai)
      {
        fDocList.Caption = "เลือกใบเสนอราคา";
        fDocList.Description = "คุณสามารถสร้างรายการในใบสั่งขาย จากรายการที่ได้บันทึกไว้ในใบเสนอราคา โดยเลือกเอกสารที่ต้องการ จากนั้นคลิกปุ่มตกลง";
      }
      else if (PxResource.Language == PxResource.Languages.EnglishUS)
      {
        fDocList.Caption = "Select a Quotation";
        fDocList.Description = "You can create your Sale Order Items on the information entered in a Quotation. Select the document from which you want to create the items in a Sale Order, and then click OK";
      }

      fDocList.Title = fDocList.Caption;
      // Both handlers are attached before the data check, so they are wired even when the dialog
      // is never shown.
      fDocList.ButtonOK.Click += CreateFromQuote_ButtonOK_Click;
      fDocList.ButtonOpenSelected.ItemClick += CreateFromRequest_ButtonOpenSelected_ItemClick;

      DataTable dt = GetQuoteDataTable();
      if (dt == null)
      {
        string msg = "";
        if (PxResource.Language == PxResource.Languages.Thai)
        {
          msg = "ไม่มีรายการใบเสนอราคาค้างสั่ง";
        }
        else if (PxResource.Language == PxResource.Languages.EnglishUS)
        {
          msg = "No available Quotation that are pending.";
        }
        MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }

      // The columns are rebuilt by hand. The hidden Id column carries the quotation key that the
      // handlers read, and Qty is loaded but hidden.
      fDocList.GridControl.DataSource = dt;
      DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;
      view.Columns.Clear();

      GridColumn gridColumn;

      gridColumn = view.Columns.Add();
      gridColumn.FieldName = "Id";
      gridColumn.Visible = false;

      gridColumn = view.Columns.Add();
      gridColumn.FieldName = "DocNo";
      gridColumn.Tag = "%DocNo";
      gridColumn.Visible = true;
      gridColumn.Width = 120;

      gridColumn = view.Columns.Add();
      gridColumn.FieldName = "DocDate";
      gridColumn.Tag = "%DocDate";
      gridColumn.Visible = true;
      gridColumn.Width = 100;

      gridColumn = view.Columns.Add();
      gridColumn.FieldName = "CT_Company";
      gridColumn.Tag = "%Customer";
      gridColumn.Visible = true;
      gridColumn.Width = 180;

      gridColumn = view.Columns.Add();
      gridColumn.FieldName = "Qty";
      gridColumn.Tag = "%Qty";
      gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
      gridColumn.DisplayFormat.FormatString = "#,##0.#### ";
      gridColumn.Visible = false;
      gridColumn.Width = 100;

      gridColumn = view.Columns.Add();
      gridColumn.FieldName = "Net";
      gridColumn.Tag = "%Net";
      gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
      gridColumn.DisplayFormat.FormatString = "#,##0.00 ";
      gridColumn.Visible = true;
      gridColumn.Width = 120;

      fDocList.GridControl.ForceInitialize();

      fDocList.ShowDialog();
    }

    private void CreateFromQuote_ButtonOK_Click(object sender, EventArgs e)
    {
      // Acts on the focused row only. Group rows and the no-row state fail IsDataRow and are
      // ignored.
      DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;
      int i = view.FocusedRowHandle;
      if (!view.IsDataRow(i)) { return; }

      // Get Quotation Selected
      long qt_Id = PxConvert.ToInt64(view.GetRowCellValue(i, "Id"));

      // Create Sale Order Items
      int x = PxBaseDocAR.Converter.CreateSO_Items_From_QT(qt_Id, DocId);

      // The Converter returns 0 on success. Only then are the items reloaded and the totals
      // recomputed.
      if (x == 0)
      {
        LoadDocItems();
        Doc.UpdateDocTotal();
      }
      else
      {
        MessageBox.Show("error");
      }
    }

    private void CreateFromRequest_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
    {
      // Opens the focused quotation in its own form, leaving the list open.
      DevExpress.XtraGrid.Views.Base.ColumnView view = fDocList.View;
      int i = view.FocusedRowHandle;
      if (!view.IsDataRow(i)) { return; }

      // Get Quotation Selected
      long qt_Id = PxConvert.ToInt64(view.GetRowCellValue(i, "Id"));

      PxDocAR_QT fDoc = new PxDocAR_QT(qt_Id);
      if (fDoc.Created) { fDoc.OpenDoc(); }
    }
    #endregion

    private void CreateInvoice()
    {
      // Making an invoice needs the CreateInvoice right and at least one item. Pending edits are
      // saved after confirmation before conversion.
      if (!new Elvotor.Base.Document.PxBaseDocAR_SO.UserRights().CurrentUserHasRight(Elvotor.Base.Document.PxBaseDocAR_SO.UserRights.ActionValue.CreateInvoice))
      {
        PxUser.Alert(PxUser.AlertMessage.NoPermission);
        return;
      }

      if (!(Doc.IsEdit || Doc.AllowModify)) { return; }   // No Edit or Allow Modify
      if (Doc.AlertNoItems()) { return; }

      // Confirm if change to Edit Mode
      string s;
      if (Doc.IsEdit)
      {
        s = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CreateInvoice"));
        if (MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes) { return; }
        View.UpdateCurrentRow();
        if (!Save()) { return; }
      }

      // Create Invoice
      DocParams hrParam = new DocParams(PxBaseDoc.Helpers.GetDFDataRow(DocTypes.AR_HS)[0]["DPCode"].ToString());
      // The invoice uses the DPCode of the first row returned for the AR_HS document type, in the
      // sale order's branch.
      PxDocAR_HS hrInvoice = new PxDocAR_HS(Doc.BH_Id, hrParam);
      if (!hrInvoice.Created) { return; }
      // Copy Header Data (the invoice keeps its own document type in the shared DOC_AR_AR)
      PxBaseMas.Data.CopyRowData(hrInvoice.HRow, Doc.HRow, "Id", "DocNo", "DocDate", "DPCode", "DocStatus", "DocType");

      long hs_id = hrInvoice.DocId;
      long so_id = Doc.DocId;

      // The Converter builds invoice items from this order and returns 0 on success.
      int x = PxBaseDocAR.Converter.CreateHS_Items_From_SO(so_id, string.Empty, hs_id);
      if (x == 0)
      {
        // On success the invoice is opened and its total updated, the order's status is refreshed,
        // and this form is closed.
        hrInvoice.OpenDoc();        
        hrInvoice.UpdateDocTotal();
        Doc.UpdateDocStatus();
        this.Close();
      }
      else
      {
        MessageBox.Show("error");
      }
    }

    // Money Receipt
    private void ReceivePayment()
    {
      // Needs the invoice PayBill right and then an authorization from a user of the Managements
      // group. A result of -1 stops the command.
      if (!new Elvotor.Base.Document.PxBaseDocAR_HS.UserRights().CurrentUserHasRight(Elvotor.Base.Document.PxBaseDocAR_HS.UserRights.ActionValue.PayBill))
      {
        PxUser.Alert(PxUser.AlertMessage.NoPermission);
        return;
      }
      int userId = PxUser.GetAuthorizedUser(PxUser.GetGroupId("Managements"));
      if (userId == -1) { return; }

      if (!Doc.AllowModify) { return; }
      if (!(Doc.IsEdit || Doc.AllowModify)) { return; }

      // A status change is saved first and ends the command, as in Delete.
      bool saving = Doc.UpdateDocStatus();
      if (saving) { Save(); return; }

      DateTime date = System.DateTime.Today;
      int stId = PxConvert.ToInt32(hRow["ST_Id_Rev"]);

      // The dialog is fed a fresh copy of the order row from the database, not the in-memory
      // header.
      DataTable dt = PxBaseDoc.Data.GetDataTable("SELECT * FROM DOC_AR_SO WHERE Id = " + Doc.DocId);
      Elvotor.Base.Document.frmDocReceivePayment f = new Elvotor.Base.Document.frmDocReceivePayment(Doc.DocParam, dt.Rows[0]);
      f.ShowDialog();
      if (f.DialogResult != DialogResult.OK) { return; }
      date = f.RevDate;
      stId = f.ST_Id_Rev;

      // The chosen receipt date and ST_Id_Rev are written to the header only when they differ from
      // the stored values.
      if (PxConvert.ToDateTime(hRow["RevDate"]) != date || PxConvert.ToInt32(hRow["ST_Id_Rev"]) != stId)
      {
        hRow["RevDate"] = date;
        hRow["ST_Id_Rev"] = stId;
        Save();
      }

      Save();
    }

    public bool Save()
    {
      // The items tab and grid are focused so CloseEditor and UpdateCurrentRow can push a pending
      // cell edit into iTable before validation. If ValidateAll fails, nothing is saved, and
      // callers use the false result to abort.
      xtraTabControl1.SelectedTabPage = xtraTabPage1;
      viewItems.Focus();
      viewItems.CloseEditor();
      viewItems.UpdateCurrentRow();
      if (!ValidateAll()) { return false; }
      return Doc.SaveDoc();

    }

    private void ExportToExcel()
    {
      if (!new Elvotor.Base.Document.PxBaseDocAR_SO.UserRights().CurrentUserHasRight(Elvotor.Base.Document.PxBaseDocAR_SO.UserRights.ActionValue.Export))
      {
        PxUser.Alert(PxUser.AlertMessage.NoPermission);
        return;
      }
    }

    private void ExportToPdf()
    {
      if (!new Elvotor.Base.Document.PxBaseDocAR_SO.UserRights().CurrentUserHasRight(Elvotor.Base.Document.PxBaseDocAR_SO.UserRights.ActionValue.Export))
      {
        PxUser.Alert(PxUser.AlertMessage.NoPermission);
        return;
      }
    }
    // ----------------------------------------------------------------------------- //

    #region Common Function and Property

    // Common Property
    public CustomGrid.PxGridView View { get { return viewItems; } }
    /// <summary>
    /// hRow and iTable always forward to Doc, so they follow whichever header and item table Doc
    /// currently holds.
    /// </summary>
    public CustomGrid.PxGridView View_PS { get { return viewItems_PS; } }
    /// <summary>
    /// Returns null when the grid's focused view is not a PxGridView.
    /// </summary>
    private CustomGrid.PxGridView FocusedView { get { return gridItems.FocusedView as CustomGrid.PxGridView; } }
    private DataRow hRow { get { return Doc.HRow; } }
    private DataTable iTable { get { return Doc.ITable; } set { Doc.ITable = value; } }

    #endregion
  }
}
