/*
 * Runs the commands of a purchase-request document form: importing lines from a file, copying the
 * request, editing, deleting, rejecting, approving, creating a purchase order, turning a default
 * supplier into a permanent one, and saving. Each command first checks the current user's right
 * for its own action, and most then stop unless the document is being edited or may be modified.
 * All state goes through Doc: its header row (hRow), its item table (iTable) and its status.
 * Table_RowChanged turns that status into enabled buttons and read-only editors. Status-changing
 * commands commit the grid's pending edit before calling Save last, so the saved row holds both
 * the edit and the new status.
 */
namespace Elvotor.Garmenix.Document
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using CustomGrid;
using DevExpress.XtraEditors;

public partial class frmDocAP_PR : XtraForm
{
    /// <summary>
    /// Replaces every detail line of the document with barcode, price and quantity rows read from a
    /// CSV or Excel file. Unknown barcodes are listed first, and the user may stop the import
    /// there.
    /// </summary>
    void Import()
    {
        RadioGroupItem [] radios = PxImport.CreateRadioGroupItemImportFroms(PxFile.FileTypes.Csv, PxFile.FileTypes.Excel);
        PxFile.FileTypes fileType;
        string fileName;

        frmImportFrom f = new frmImportFrom(Text, radios, 0);
        // The sample has the same columns the import expects. It takes up to 10 master barcodes,
        // their price column chosen by PxBaseDoc.PriceX, and a random quantity from 0 to 199.
        f.sbSample.Click += delegate
        {
            string cmdText = @"
                    SELECT  TOP 10  BC.BCCode Barcode, 
                                    BC." + PxBaseDoc.PriceX + @" Price, 
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC  ";

            DataTable sample = PxBaseDoc.Data.GetDataTable(cmdText);
            // With no barcodes in the master table, two fixed rows still give the sample some
            // content. Their values are in Barcode, Price, Qty column order.
            if (sample.Rows.Count == 0)
            {
                sample.Rows.Add("8853512481235", 125d, 10);
                sample.Rows.Add("8853512435175", 300d, 45);
            }

            // SelectedValue is read when the button is clicked, so the sample uses whichever
            // format is chosen at that moment.
            var fileTypes = (PxFile.FileTypes) (int) f.SelectedValue;

            if (fileTypes == PxFile.FileTypes.Csv)
            {
                string filename = PxFile.Directories.PersonalFolder + "\\Sample Import Format.csv";
                PxExport.CreateCsvFile (sample, filename, true);
                System.Diagnostics.Process.Start("notepad.exe", filename);
            }
            else if (fileTypes == PxFile.FileTypes.Excel)
            {
                string filename = PxFile.Directories.PersonalFolder + "\\Sample Import Format.xls";
                PxExcel xls = PxExport.CreateExcelFile(sample, filename);
                xls.Show();
            }
        };
        f.ShowDialog();

        if (f.DialogResult == DialogResult.OK)
        {
            string cmdText = @"
                   DECLARE @Table TABLE(Barcode varchar(20), Price decimal(19,6), Qty decimal(19,6)) ";

            // Selecting from the empty table variable returns a DataTable with only the Barcode,
            // Price and Qty columns. The file reader fills that table.
            DataTable table = PxBaseDoc.Data.GetDataTable(cmdText + " SELECT * FROM @Table ", "IMPORT", true, false);

            fileType = (PxFile.FileTypes) (int) f.SelectedValue;
            if (fileType == PxFile.FileTypes.Csv)
            {
                fileName = PxFile.OpenCsvFile (PxFile.Directories.Desktop);
                // A cancelled file dialog or a failed read returns before anything reaches the
                // database.
                if (fileName == null) return;
                if (!PxImport.ImportCsv.FillDataTable(table, fileName, true)) return;
            }
            else if (fileType == PxFile.FileTypes.Excel)
            {
                fileName = PxFile.OpenExcelFile (PxFile.Directories.Desktop);
                if (fileName == null) return;
                if (!PxImport.ImportExcel.FillDataTable(table, fileName)) return;
            }

            // Every imported line is placed in the branch's primary warehouse.
            int wh_Id = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);

            // Reuses the declaration with a leading RowNo column. For example, "TABLE(Barcode"
            // becomes "TABLE(RowNo int, Barcode", so file order survives into SQL. The document id
            // and warehouse id are written into the batch as literals.
            cmdText = @"

                    " + cmdText.Replace("TABLE(", "TABLE(RowNo int, ") + @"

                    DECLARE @DocId   bigint = " + Doc.DocId + @" 
                    DECLARE @WH_Id   int = " + wh_Id + @"
                    ";

            // Numbering starts at 1 and follows file order. Each file row adds one INSERT line to
            // the batch.
            int rowNoCounter = 1;
            foreach (DataRow row in table.Rows)
            {
                cmdText += "INSERT @Table VALUES(" + PxSQL.ToValues(rowNoCounter++, row["Barcode"], row["Price"], row["Qty"]) + ")\n";
            }

            // Returns the barcodes that are not in MAS_MP_BC. Otherwise it returns an empty result
            // through SELECT NULL WHERE 1=0, so the caller always gets a table back.
            string chkMasCmdText = @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";

            // This batch only reads. The table variable exists for one batch, so the declarations
            // and inserts are sent again with the write below.
            DataTable barcodeTable = PxBaseDoc.Data.GetDataTable(cmdText + chkMasCmdText);

            if (barcodeTable.Rows.Count > 0)
            {
                // The joined list is comma-separated; swapping commas for new lines shows one
                // barcode per line.
                string barcode = PxConvert.ToStringComma(barcodeTable,"Barcode").Replace(",", Environment.NewLine);
                string msg1 = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");

                PxForm.ShowMessage(msg1 + Environment.NewLine + barcode, PxShare.ApplicationName);
                // Answering No stops before any existing line is deleted.
                if (MessageBox.Show(PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"), PxShare.ApplicationName,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            // Deletes and inserts inside one transaction. Rows whose barcode or product fails the
            // join or the non-service, non-set and buying filters are dropped silently. ItemId and
            // ItemNo both run from 1 in file order. ListPrice comes from the master and UnitPrice
            // from the file; for example, price 125 and quantity 10 give a Total of 1250. In the
            // catch block the error is raised at severity 16 and the transaction is rolled back.
            cmdText += @"

                    BEGIN TRANSACTION 
	                BEGIN TRY 

                    DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId  
                    INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,ROW_NUMBER() OVER(ORDER BY T.RowNo),ROW_NUMBER() OVER(ORDER BY T.RowNo),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",T.Price,@WH_Id,BC.UM_Id,BC.UMRatio,T.Qty,T.Price*T.Qty
                    FROM	@Table T, MAS_MP MP, MAS_MP_BC BC 
                    WHERE	T.Barcode = BC.BCCode AND MP.Id = BC.MP_Id AND  
                    " + PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonServiceItems, PxBaseMas.Product.Barcode.FilterString.NonSetItems, PxBaseMas.Product.Barcode.FilterString.BuyingItems)

                    + @"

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


            // A non-null result means the batch failed. The error is shown, and the form keeps its
            // old lines.
            PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(cmdText);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return;
            }

            // The lines are reloaded from the database, so iTable holds only the rows that were
            // actually inserted, and totals are worked out from them.
            LoadDocItems();
            Doc.UpdateDocTotal();

            string msg = string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count);

            // Comparing the file's row count with the loaded count shows rows dropped by the
            // filters. For example, 12 file rows with 10 loaded gives the warning.
            if (table.Rows.Count != iTable.Rows.Count)
            {
                MessageBox.Show(PxResource.SetText_TH_EN(msg + "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้าหรือประเภทสินค้าไม่ถูกต้องตามเงื่อนไขของเอกสารประเภทนี้",
                                      "There are some items that can not be imported! \nThere is no information in the product or product type is not valid under the terms of this document."),
                    PxShare.ApplicationName,  MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show(msg, @"Complete",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
    /// <summary>
    /// Creates a new request in the same branch with the same document parameters, copies the
    /// header and every stored line, then opens the new request.
    /// </summary>
    void CopyAndEdit()
    {
        // Copying needs the New right, not the Edit right.
        if (!new PxBaseDocAP_PR.UserRights().CurrentUserHasRight (PxBaseDocAP_PR.UserRights.ActionValue.New))
        {
            PxUser.Alert (PxUser.AlertMessage.NoPermission);
            return;
        }
        if (!Doc.IsEdit && !Doc.AllowModify) return;
        if (Doc.AlertNoItems()) return;

        string msg;
        // The copy reads lines from the database, so while editing the user must agree to save
        // first; otherwise unsaved lines would be left out.
        if (Doc.IsEdit)
        {
            msg = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(),
                PxResource.GetStringControls("CopyAndEdit"));
            if (MessageBox.Show (msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                   != DialogResult.Yes)
            {
                return;
            }

            View.UpdateCurrentRow();
            Save();
        }

        PxDocAP_PR NewDoc = new PxDocAP_PR (Doc.BH_Id, Doc.DocParam);
        if (NewDoc.Created)
        {

            DataRow newRow = NewDoc.HRow;
            DataRow hRow   = Doc.HRow;

            // The excluded columns keep the new document's own id, number, parameter code and
            // status.
            PxBaseMas.Data.CopyRowData (newRow, hRow, new[] { "Id", "DocNo", "DPCode", "DocStatus" });

            // The lines are copied in SQL from the stored rows. Those rows still have the Net and
            // Val columns, which LoadDocItems removes from iTable.
            string table = iTable.TableName;
            string cmdText = @"
                INSERT  " + table + @"
                (
                        DocId,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + NewDoc.DocId + @",
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + table + @" WHERE DocId = " + Doc.DocId;

            PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery (cmdText);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return;
            }
            NewDoc.OpenDoc();
        }

    }
    /// <summary>
    /// Only a document that is not in edit mode but may be modified changes state. Its header row
    /// is marked modified, the edit action is logged, and any status other than Open is set back to
    /// Open.
    /// </summary>
    void Edit()
    {
        if (!new PxBaseDocAP_PR.UserRights().CurrentUserHasRight (PxBaseDocAP_PR.UserRights.ActionValue.Edit))
        {
            PxUser.Alert (PxUser.AlertMessage.NoPermission);
            return;
        }

        if (!Doc.IsEdit && Doc.AllowModify)
        {
            hRow.SetModified();
            PxBaseDoc.UpdateLog (Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
            if (Doc.DocStatus != (int)PxBaseDocAP_PR.DocState.Open)
            {
                Doc.DocStatus = (int)PxBaseDocAP_PR.DocState.Open;
            }
        }
    }
    /// <summary>
    /// Rolls back the PxBaseMas transaction and shows the error. It returns true so the caller can
    /// stop.
    /// </summary>
    bool HasErrorResult(PxErrorMsg errMsg)
    {
        if (errMsg != null)
        {
            PxBaseMas.Db.RollbackTransaction();
            errMsg.ShowError();
            return true;
        }

        return false;
    }
    void Delete()
    {
        if (!new PxBaseDocAP_PR.UserRights().CurrentUserHasRight (PxBaseDocAP_PR.UserRights.ActionValue.Delete))
        {
            PxUser.Alert (PxUser.AlertMessage.NoPermission);
            return;
        }
        if (!Doc.IsEdit && !Doc.AllowModify) return;

        // If Doc.UpdateDocStatus reports a change, that new status is saved and the delete stops.
        // The user then acts on the refreshed status.
        bool isDocStatusChanged = Doc.UpdateDocStatus();
        if (isDocStatusChanged)
        {
            Save();            
            return;
        }

        string msg = "";
        // An Ordered request cannot be deleted. PartiallyOrder is not checked here, but
        // Table_RowChanged disables the button for it.
        if (Doc.DocStatus == (int)PxBaseDocAP_PR.DocState.Ordered)
        {
            msg = PxResource.GetStringMessages("ConnotDelete");
            MessageBox.Show (msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        msg = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());

        if (MessageBox.Show (msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                == DialogResult.Yes)
        {
            Doc.DeleteDoc();
            Close();
        }
    }
    void Reject()
    {
        if (!new PxBaseDocAP_PR.UserRights().CurrentUserHasRight (PxBaseDocAP_PR.UserRights.ActionValue.Approve))
        {
            PxUser.Alert (PxUser.AlertMessage.NoPermission);
            return;
        }
        if (!Doc.IsEdit && !Doc.AllowModify) return;
        if (Doc.AlertNoItems()) return;

        // Same status refresh as in Delete: a changed status is saved instead of the rejection.
        bool isDocStatusChanged = Doc.UpdateDocStatus();
        if (isDocStatusChanged)
        {
            Save();            
            return;
        }

        string msg = string.Format(PxResource.GetStringMessages("ConfirmRejectDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());

        if (MessageBox.Show (msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                != DialogResult.Yes)
        {
            return;
        }

        // The cell being edited is committed first, so Save stores it together with the new
        // status.
        if (View.IsEditing)
        {
            View.UpdateCurrentRow();
        }
        Doc.DocStatus = (int)PxBaseDocAP_PR.DocState.Rejected;
        Save();
    }
    void Approve()
    {
        if (!new PxBaseDocAP_PR.UserRights().CurrentUserHasRight (PxBaseDocAP_PR.UserRights.ActionValue.Approve)) 
        {
            PxUser.Alert (PxUser.AlertMessage.NoPermission);
            return;
        }
        if (!Doc.IsEdit && !Doc.AllowModify) return;
        if (Doc.AlertNoItems()) return;

        // A status that changed during the refresh is saved, and approval stops.
        bool isDocStatusChanged = Doc.UpdateDocStatus();
        if (isDocStatusChanged)
        {
            Save();            
            return;
        }

        string msg = string.Format(PxResource.GetStringMessages("ConfirmApproveDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());

        if (MessageBox.Show (msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                != DialogResult.Yes)
        {
            return;
        }

        // Commits the pending cell edit before the status is set and saved.
        if (View.IsEditing)
        {
            View.UpdateCurrentRow();
        }
        Doc.DocStatus = (int)PxBaseDocAP_PR.DocState.Approved;
        Save();
    }
    void CreateOrder()
    {
        if (!new PxBaseDocAP_PR.UserRights().CurrentUserHasRight (PxBaseDocAP_PR.UserRights.ActionValue.CreatePurchaseOrder))
        {
            PxUser.Alert (PxUser.AlertMessage.NoPermission);
            return;
        }
        if (!Doc.IsEdit && !Doc.AllowModify) return;
        if (Doc.AlertNoItems()) return;

        string msg;
        // While editing, the user must agree to save first, so the order is built from the saved
        // request.
        if (Doc.IsEdit)
        {
            msg = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(),
                PxResource.GetStringControls("CreatePurchaseOrder"));
            if (MessageBox.Show (msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                   != DialogResult.Yes)
            {
                return;
            }

            View.UpdateCurrentRow();
            Save();
        }


        // Document parameters for the order come from the DPCode of the first AP_PO definition
        // row.
        DocParams recordParam = new DocParams (PxBaseDoc.Helpers.GetDFDataRow(DocTypes.AP_PO)[0]["DPCode"].ToString());
        PxDocAP_PO recordDoc = new PxDocAP_PO (Doc.BH_Id, recordParam);
        if (!recordDoc.Created) return;

        DataRow newRow = recordDoc.HRow;
        DataRow hRow   = Doc.HRow;

        // The excluded columns give the order its own id, number, date, parameter code and status.
        PxBaseMas.Data.CopyRowData (newRow, hRow, new[] { "Id", "DocNo", "DocDate", "DPCode", "DocStatus" });

        long id = recordDoc.DocId;
        long prDocId = Doc.DocId;

        // A return of 0 means success. The order is then opened and its total recomputed, this
        // request's status is refreshed and the form closes. Any other value shows a plain message
        // and leaves the form open.
        int erroNumber = PxBaseDocAP.Converter.CreatePO_Items_From_PR(prDocId, id);
        if (erroNumber == 0)
        {
            recordDoc.OpenDoc();
            recordDoc.UpdateDocTotal();
            Doc.UpdateDocStatus();

            Close();
        }
        else
        {
            MessageBox.Show ("error");
        }
    }
    /// <summary>
    /// Builds a master supplier from the one-off supplier fields (SP_ columns) stored on this
    /// document's header, plus its VAT type, VAT rate and discount.
    /// </summary>
    void ConvertToPermanentSupplier()
    {
        // Copy gives a private table to hold the new row, so the cached meta table is not changed.
        DataTable sp_Table = PxBaseDoc.Data.GetMetaTable(PxBaseMas.Supplier.TableName).Copy();
        DataRow row = sp_Table.NewRow();

        PxBaseMas.Supplier.SetDefaultRowColumnValue(row);
        // A company name, when present, fills all four name columns. Without one the defaults from
        // SetDefaultRowColumnValue stay.
        if (hRow["SP_Company"] != DBNull.Value)
        {
            row["TSPName"] = hRow["SP_Company"];
            row["ESPName"] =  hRow["SP_Company"];
            row["TFullName"] = hRow["SP_Company"];
            row["EFullName"] = hRow["SP_Company"];
        }
        row["Addr_Row1"] = hRow["SP_Addr_Row1"];
        row["Addr_Row2"] = hRow["SP_Addr_Row2"];
        row["Addr_Province"] = hRow["SP_Addr_Province"];
        row["Addr_ZipCode"] = hRow["SP_Addr_ZipCode"];
        row["Phone"] = hRow["SP_Phone"];
        row["Fax"] = hRow["SP_Fax"];
        row["Mobile"] = hRow["SP_Mobile"];
        row["Email"] = hRow["SP_Email"];
        row["ContactName"] = hRow["SP_ContactName"];

        row["VatType"] = hRow["VatType"];
        row["VatRate"] = hRow["VatRate"];
        row["DiscountStr"] = hRow["DiscountStr"];

        sp_Table.Rows.Add (row);
        DataRow newRow = PxBaseMas.Supplier.NewItem(row, true);

        // An Unchanged row state is taken to mean the supplier was stored. The lookup is reloaded
        // so it contains the new supplier, then it is selected; px_SP_Id_EditValueChanged then
        // writes the id to Doc.
        if (newRow.RowState == DataRowState.Unchanged)
        {
            px_SP_Id.Properties.DataSource = PxBaseMas.Supplier.GetDataTable(PxBaseMas.Supplier.ActiveViews.Active);
            px_SP_Id.EditValue = newRow["Id"];
        }

    }
    void ExportToExcel()
    {
        if (!new PxBaseDocAP_PR.UserRights().CurrentUserHasRight (PxBaseDocAP_PR.UserRights.ActionValue.Export))
        {
            PxUser.Alert (PxUser.AlertMessage.NoPermission);
            return;
        }
    }
    void ExportToPdf()
    {
        if (!new PxBaseDocAP_PR.UserRights().CurrentUserHasRight (PxBaseDocAP_PR.UserRights.ActionValue.Export))
        {
            PxUser.Alert (PxUser.AlertMessage.NoPermission);
            return;
        }
    }

    // ---------------------------------------------------------------------- //
    public bool Save()
    {
        // Switching to the item tab and focusing the grid lets CloseEditor and UpdateCurrentRow
        // commit the cell being edited before validation.
        xtraTabControl1.SelectedTabPage = xtraTabPage1;
        viewItems.Focus();
        viewItems.CloseEditor();
        viewItems.UpdateCurrentRow();

        // Failed validation returns false without saving. Outside edit mode ValidateAll always
        // passes.
        if (!ValidateAll()) 
            return false;

        return Doc.SaveDoc();
    }

    // ---------------------------------------------------------------------- //
    #region Property
    public PxGridView         View { get { return viewItems; } }
    DataRow hRow
    {
        get { return Doc.HRow;  }
    }
    /// <summary>
    /// LoadDocItems assigns this property, which replaces Doc.ITable with the freshly loaded lines.
    /// </summary>
    DataTable iTable
    {
        set { Doc.ITable = value; }
        get { return Doc.ITable;  }
    }
    #endregion
    #region Control Event
    /// <summary>
    /// Runs again after each header row change. While editing it renews the document's reservation
    /// through ShareObject.Reserv, then works out the status flags again.
    /// </summary>
    void Table_RowChanged(object sender, DataRowChangeEventArgs  e)
    {
        if (Doc.IsEdit)
        {
            PxBaseDoc.ShareObject.Reserv (Doc.BH_Id, Doc.DocParam, DocId);
        }

        isOpen            = Doc.DocStatus == (int)PxBaseDocAP_PR.DocState.Open;
        isApproved        = Doc.DocStatus == (int)PxBaseDocAP_PR.DocState.Approved;
        isRejected        = Doc.DocStatus == (int)PxBaseDocAP_PR.DocState.Rejected;
        isPartiallyOrder  = Doc.DocStatus == (int)PxBaseDocAP_PR.DocState.PartiallyOrder;
        isOrdered         = Doc.DocStatus == (int)PxBaseDocAP_PR.DocState.Ordered;

        // Worked case: an Ordered request outside edit mode keeps only Edit enabled; Approve,
        // Create Order, Reject and Delete are disabled. An Approved request disables only Approve
        // among these four, since Approve also requires Open.
        buttonEdit.Enabled = !Doc.IsEdit && !isRejected;
        buttonApprove.Enabled     = isOpen && !isRejected && !isPartiallyOrder && !isOrdered;
        buttonCreateOrder.Enabled = !isRejected && !isPartiallyOrder && !isOrdered;
        buttonReject.Enabled      = !isRejected && !isPartiallyOrder && !isOrdered;
        buttonDelete.Enabled      = !isPartiallyOrder && !isOrdered;
        buttonImport.Enabled      = Doc.IsEdit && !isRejected;

        DisplayDocDesc();

        bool isReadOnly = ! Doc.IsEdit;

        px_DocDate.Properties.ReadOnly = isReadOnly;
        // The document number is also locked when the document parameters forbid editing it.
        te_DocNo.Properties.ReadOnly   = isReadOnly || !Doc.DocParam.AllowEditDocNo;
        px_SP_Id.Properties.ReadOnly   = isReadOnly;
        px_ST_Id.Properties.ReadOnly   = isReadOnly;
        me_Remark.Properties.ReadOnly  = isReadOnly;
        te_Reference.Properties.ReadOnly  = isReadOnly;
        
        px_DiscountStr.Properties.ReadOnly   = isReadOnly;
        icbe_VatType.Properties.ReadOnly     = isReadOnly;
        // The VAT rate stays read-only for a non-VAT document even in edit mode.
        te_VatRate.Properties.ReadOnly       = isReadOnly || Doc.IsNonVat;

        PxBaseDocAP.SetSupplierInfo_AppearanceItemCaption(lci_SupplierInfo, isReadOnly);

        // Conversion is offered only while editing a document that still has the default supplier.
        buttonConvertToPermanentSupplier.Enabled = PxBaseMas.Supplier.IsDefaultSupplierId (Doc.SP_Id) && Doc.IsEdit;

        // The line toolbar items and line editing follow edit mode.
        docItemsButtonEditRemark.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);
        docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);
        docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);
        SetEditableOfDocItems (!isReadOnly);
    }
    #endregion
    /// <summary>
    /// Edit, the reservation, LoadDocItems and the number check read this form-level id. Import,
    /// copy and order creation use Doc.DocId instead.
    /// </summary>
    public long DocId { get; set; }

}
}
