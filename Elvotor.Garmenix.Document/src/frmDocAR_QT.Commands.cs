/*
 * Carries out the user commands of a quotation document form: importing item lines from a CSV or
 * Excel file, copying the quotation into a new one, editing, deleting, approving, creating a sales
 * order, turning the default customer into a permanent one and setting the quotation status. Every
 * handler works on `Doc`, through its header row `hRow` and item table `iTable`. Most commands
 * first check a user right and then whether the document is being edited or may be modified.
 * `CopyAndEdit` and `CreateOrder` copy database rows, so when the document is being edited they
 * ask to save first and stop if `Save` fails. `Table_RowChanged` recomputes the status flags,
 * button states and read-only editors from the current document state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.User;
using DevExpress.XtraEditors.Repository;
using Elvotor.Controls;
using static Zayko.Finance.CurrencyConverter;
using CustomGrid;

namespace Elvotor.Garmenix.Document
{
	public partial class frmDocAR_QT : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Reads the import rows into a table with the columns Barcode, Price and Qty. It then
		/// sends one SQL batch that rejects the import if any barcode is unknown and otherwise
		/// replaces every detail row of this document. Afterwards it reloads the items, updates the
		/// totals and reports how many lines were imported.
		/// </summary>
		private void Import()
		{
			RadioGroupItem[] radioItems = PxImport.CreateRadioGroupItemImportFroms(PxFile.FileTypes.Csv, PxFile.FileTypes.Excel);
			frmImportFrom fileForm = new frmImportFrom(this.Text, radioItems, 0);
			// The sample handler reads the selected file type when the button is clicked, so the
			// sample file matches the choice shown at that moment.
			fileForm.sbSample.Click += delegate(object sender, EventArgs e)
			{
                // Takes up to ten barcodes with the price column named by `PxBaseDoc.PriceX`. Each
                // gets a random quantity: the four bytes of NEWID modulo 200, made positive by
                // ABS, which gives a value from 0 to 199.
                string s = @"
                    SELECT  TOP 10  BC.BCCode Barcode, 
                                    BC." + PxBaseDoc.PriceX + @" Price, 
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC  " ;

				DataTable dt = PxBaseDoc.Data.GetDataTable(s);

                // With no barcodes in the database, two fixed rows are added so that the sample
                // still shows the three-column layout.
                if (dt.Rows.Count == 0)
                {
                    dt.Rows.Add(new object[] { "8853512481235", 125d, 10 });
                    dt.Rows.Add(new object[] { "8853512435175", 300d, 45 });
                }

				// `SelectedValue` is unboxed as an int and then converted to the file type enum.
				PxFile.FileTypes fileType = (PxFile.FileTypes)(int)fileForm.SelectedValue;
				if (fileType == PxFile.FileTypes.Csv)
				{
					/// Sample Csv File
					string fileName = PxFile.Directories.PersonalFolder + @"\Sample Import Format.csv";

					/// Create Csv Sample File
					PxExport.CreateCsvFile(dt, fileName);

					/// Open Csv file by notepad
					System.Diagnostics.Process.Start("notepad.exe", fileName);
				}
				else if (fileType == PxFile.FileTypes.Excel)
				{
					/// Sample Excel File
					string fileName = PxFile.Directories.PersonalFolder + @"\Sample Import Format.xls";

					/// Create Excel Sample File
					PxExcel excel = PxExport.CreateExcelFile(dt, fileName);

					/// Open Excel file
					excel.Show();
				}
			};

			fileForm.ShowDialog();

			if (fileForm.DialogResult == DialogResult.OK)
			{
                // This table declaration is used twice. Selecting from the empty variable gives a
                // `DataTable` whose columns set the import shape. Later the same text is rewritten
                // to hold the imported rows.
                string s = @"
                   DECLARE @Table TABLE(Barcode varchar(20), Price decimal(19,6), Qty decimal(19,6)) ";

				/// Get Title table column names
				DataTable dt = PxBaseDoc.Data.GetDataTable(s + " SELECT * FROM @Table ", "IMPORT", true);

				// File import
				PxFile.FileTypes fileType = (PxFile.FileTypes)(int)fileForm.SelectedValue;
				if (fileType == PxFile.FileTypes.Csv)
				{
					string fileName = PxFile.OpenCsvFile(PxFile.Directories.Desktop);

					// A null file name ends the import with nothing changed in the database.
					if (fileName == null) return;

					// Initialize CSV file to Table
					if (PxImport.ImportCsv.FillDataTable(dt, fileName, true) == false) return;
				}
				else if (fileType == PxFile.FileTypes.Excel)
				{
					string fileName = PxFile.OpenExcelFile(PxFile.Directories.Desktop);

					if (fileName == null) return;

					// Initialize Excel file to Table
					if (PxImport.ImportExcel.FillDataTable(dt, fileName) == false) return;
				}

                // Every imported line is placed in the primary warehouse of the document's branch.
                int WH_Id = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);

                // The Replace adds RowNo as the first column, so the declaration becomes
                // `TABLE(RowNo int, Barcode varchar(20), ...)`. The document id and warehouse id
                // are written into the batch as literal values.
                s = @"

                    " + s.Replace("TABLE(", "TABLE(RowNo int, ") + @"

                    DECLARE @DocId   bigint = " + Doc.DocId + @" 
                    DECLARE @WH_Id   int = " + WH_Id + @"
                    ";

                // Numbers the lines in file order. For example, three file lines get RowNo 1, 2
                // and 3, and `ROW_NUMBER` ordered by RowNo later turns these into ItemId and
                // ItemNo.
                var rowNo = 1;
                foreach (DataRow r in dt.Rows)
                {
                    // Adds one INSERT statement per file line, with the values formatted by
                    // `PxSQL.ToValues`.
                    s += "INSERT @Table VALUES(" + PxSQL.ToValues(rowNo++, r["Barcode"], r["Price"], r["Qty"]) + ")\n";
                }

                // The first result set either lists the unknown barcodes, in which case RETURN
                // stops before anything is deleted, or is empty through `SELECT NULL WHERE 1=0`.
                // After that, the document's details are deleted and rebuilt by joining to the
                // product and barcode tables. ListPrice comes from the barcode price column and
                // UnitPrice from the file. Total is Price times Qty, for example 125 × 10 = 1250.
                // Lines that fail the non-set and selling-item filter are dropped without any
                // error.
                s += @"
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
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",T.Price,@WH_Id,BC.UM_Id,BC.UMRatio,T.Qty,T.Price*T.Qty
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

                /// Check Invalid Item
                DataTable invalidErrorTable = PxBaseDoc.Data.GetDataTable(s);

                // Any returned row is an unknown barcode. The barcodes are joined with commas and
                // each comma is then turned into a line break, so the message lists one barcode
                // per line.
                if (invalidErrorTable.Rows.Count > 0)
                {
                    string barcodeList = PxConvert.ToStringComma(invalidErrorTable, "Barcode").Replace(",", Environment.NewLine);
                    string msg = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
                    PxForm.ShowMessage(msg + Environment.NewLine + barcodeList, PxShare.ApplicationName);

                    return;
                }

                // Reloads the items so that `iTable` holds the rows just inserted by the batch,
                // and only then recalculates the document total.
                LoadDocItems();
                Doc.UpdateDocTotal();

				string message = string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count);
				// `dt` counts the lines read from the file and `iTable` counts the lines inserted.
				// For example, a file with 5 lines where 2 fail the product filter leaves 3 items
				// and shows the warning.
				if (dt.Rows.Count != iTable.Rows.Count)
				{
					MessageBox.Show(
						PxResource.SetText_TH_EN(
							message + "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้าหรือประเภทสินค้าไม่ถูกต้องตามเงื่อนไขของเอกสารประเภทนี้",
							"There are some items that can not be imported! \nThere is no information in the product or product type is not valid under the terms of this document."),
						PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show(message, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		/// <summary>
		/// Needs the New right. Creates a new quotation in the same branch with the same document
		/// parameters, copies the header values, then copies the item rows in the database under
		/// the new DocId and opens the new document.
		/// </summary>
		private void CopyAndEdit()
		{
            if (!(new PxBaseDocAR_QT.UserRights()).CurrentUserHasRight(PxBaseDocAR_QT.UserRights.ActionValue.New))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            
            // Goes on only when the document is being edited or may be modified.
            if (!Doc.IsEdit && !Doc.AllowModify) return;

            if (Doc.AlertNoItems()) return;

            // The copy reads saved database rows, so unsaved edits must be saved first. If the
            // user answers No, or the save fails, nothing is copied.
            if (Doc.IsEdit)
            {
                string s = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if (MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;

                View.UpdateCurrentRow();
                if (!Save()) return;
            }


			PxDocAR_QT returnDoc = new PxDocAR_QT(Doc.BH_Id, Doc.DocParam);
            if (returnDoc.Created)
            {
                DataRow t = returnDoc.HRow;
                DataRow s = Doc.HRow;

                // Header values are copied into the new document's header row, except for the
                // listed columns. This lets the new document keep its own Id, DocNo, DPCode and
                // DocStatus.
                PxBaseMas.Data.CopyRowData(t, s, "Id", "DocNo", "DPCode", "DocStatus");

                // The SQL table name is taken from the in-memory item table's `TableName`.
                string headerTableName = iTable.TableName;
                string itemTableColumn = "Val";

                // Item rows are copied directly in the database with their ItemId, ItemNo, prices,
                // discounts and totals unchanged. Only DocId changes, to the new document's id.
                string sqlStatement = @"
                INSERT  " + headerTableName + @"
                (
                        DocId,
                        ItemId,ItemNo,BC_Id,MP_Id,MP_Id_PS,ItemId_PS,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net," + itemTableColumn + @" 
                ) 
                SELECT 
                        " + returnDoc.DocId + @",
                        ItemId,ItemNo,BC_Id,MP_Id,MP_Id_PS,ItemId_PS,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net," + itemTableColumn + @" 
                FROM " + headerTableName + @" WHERE DocId = " + Doc.DocId;

                PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(sqlStatement);

                // A non-null error message means the INSERT failed, so the new document is not
                // opened.
                if (errMsg != null)
                {
                    errMsg.ShowError();
                }
                else
                {
                    returnDoc.OpenDoc();
                }
            }
		}

		/// <summary>
		/// Needs the Edit right. It acts only when the document is not already being edited and may
		/// be modified. It marks the header row as Modified and writes an edit entry to the action
		/// log using the form's `DocId`.
		/// </summary>
		private void Edit()
		{
            if (!(new PxBaseDocAR_QT.UserRights()).CurrentUserHasRight(PxBaseDocAR_QT.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
			if (!Doc.IsEdit && Doc.AllowModify)
			{
                hRow.SetModified();
                PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);

                // for old data, set doc status default  
				if (Doc.DocStatus != (int)PxBaseDocAR_QT.DocState.Open)
				{
					// Any status other than Open is put back to Open when editing begins.
					Doc.DocStatus = (int)PxBaseDocAR_QT.DocState.Open;
				}
			}
		}

		/// <summary>
		/// Returns true after rolling back the current `PxBaseMas.Db` transaction and showing the
		/// error. A null message returns false and leaves the transaction open.
		/// </summary>
		private bool HasErrorResult(PxErrorMsg errMsg)
		{
			if (errMsg != null)
			{
				PxBaseMas.Db.RollbackTransaction();
				errMsg.ShowError();

				return true;
			}
			return false;
		}

		/// <summary>
		/// Needs the Delete right. A document for which `UpdateDocStatus` returns true is only
		/// saved. An Ordered document cannot be deleted. Any other document is deleted after
		/// confirmation, and the form then closes.
		/// </summary>
		private void Delete()
		{
            if (!(new PxBaseDocAR_QT.UserRights()).CurrentUserHasRight(PxBaseDocAR_QT.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
			if (!Doc.IsEdit && !Doc.AllowModify)
				return;

			bool isCheckNew = Doc.UpdateDocStatus();

			if (isCheckNew)
			{
				// for New Doc Just Save Delete
				Save();
			}
			else
			{
				string msg = "";

				// Once a quotation is fully ordered, it is kept and only an information message is
				// shown.
				if (Doc.DocStatus == (int)PxBaseDocAR_QT.DocState.Ordered)
				{
					msg = PxResource.GetStringMessages("ConnotDelete"); ;
					MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				msg = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());

				if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					///!+ Delete  Doc
                    Doc.DeleteDoc();

					this.Close();
				}
			}
		}

		/// <summary>
		/// Needs the Approve right and at least one item. A document for which `UpdateDocStatus`
		/// returns true is only saved. Otherwise the status is set to Approved after confirmation
		/// and the document is saved.
		/// </summary>
		private void Approve()
		{
            /// Check User Right
            if (!(new PxBaseDocAR_QT.UserRights()).CurrentUserHasRight(PxBaseDocAR_QT.UserRights.ActionValue.Approve))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
			if (!Doc.IsEdit && !Doc.AllowModify) return;

            /// Check No Item
			if (Doc.AlertNoItems()) return;

			bool isCheckNew = Doc.UpdateDocStatus();
			if (isCheckNew)
			{
				// for New Doc Just Save
				Save();
			}
			else 
			{
				string msg = string.Format(PxResource.GetStringMessages("ConfirmApproveDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
				if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;

				// Commits a cell edit that is still open, so the saved rows include it.
				if ( View.IsEditing ) 
					View.UpdateCurrentRow();
				Doc.DocStatus = (int)PxBaseDocAR_QT.DocState.Approved; 
				Save();
			}
		}

		/// <summary>
		/// Needs the CreateSaleOrder right and at least one item. It saves pending edits, creates a
		/// sales order from the quotation and, on success, updates the quotation and closes this
		/// form.
		/// </summary>
		private void CreateOrder()
		{
            /// Check User Right
            if (!(new PxBaseDocAR_QT.UserRights()).CurrentUserHasRight(PxBaseDocAR_QT.UserRights.ActionValue.CreateSaleOrder))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
			if (!Doc.IsEdit && !Doc.AllowModify) return;
            /// Check No Item
            if (Doc.AlertNoItems()) return; 

            if (Doc.IsEdit)
            {
                string msg = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CreateSaleOrder"));
                if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;

                View.UpdateCurrentRow();
                if (!Save()) return;
            }

			// Uses the `DPCode` of the first document parameter row found for the sales order
			// type.
			DocParams docParam = new DocParams(PxBaseDoc.Helpers.GetDFDataRow(DocTypes.AR_SO)[0]["DPCode"].ToString());

			PxDocAR_SO returnDoc = new PxDocAR_SO(Doc.BH_Id, docParam);
			if (!returnDoc.Created) return;

			//Copy docHead to another doc
			DataRow t = returnDoc.HRow;
			DataRow s = Doc.HRow;

			// DocDate is also left out of the copy, so the sales order keeps its own date.
			PxBaseMas.Data.CopyRowData(t, s, "Id", "DocNo", "DocDate", "DPCode", "DocStatus");

			//second doc
			long returnDocId = returnDoc.DocId;
			//First doc
			long docId = Doc.DocId;


            // A return value of 0 means the items were created. The order is then opened and its
            // total recalculated. The quotation's status is updated and saved so that it reflects
            // the new order.
            int ret = PxBaseDocAR.Converter.CreateSO_Items_From_QT(docId, returnDocId);

            if (ret == 0)
            {
                returnDoc.OpenDoc();
                returnDoc.UpdateDocTotal();

                Doc.UpdateDocStatus();
                Save();

                this.Close();
            }
            else
            {
                MessageBox.Show("error");
            }
			
		}

		/// <summary>
		/// Builds a new customer row from a copy of the customer meta table, filled first with
		/// default values. All four name columns get the quotation's company name when it has one.
		/// Address and contact columns come from the quotation's `CT_` fields.
		/// </summary>
		private void ConvertToPermanentCustomer()
		{
			// Working on a copy means adding the new row does not touch the shared meta table.
			DataTable defaultCustomerTable = PxBaseDoc.Data.GetMetaTable(PxBaseMas.Customer.TableName).Copy();

			DataRow defaultCustomerRow = defaultCustomerTable.NewRow();
			PxBaseMas.Customer.SetDefaultRowColumnValue(defaultCustomerRow);

			if (hRow["CT_Company"] != DBNull.Value)
			{
				defaultCustomerRow["TCTName"] = hRow["CT_Company"];
				defaultCustomerRow["ECTName"] = hRow["CT_Company"];
                defaultCustomerRow["TFullName"] = hRow["CT_Company"];
                defaultCustomerRow["EFullName"] = hRow["CT_Company"]; 
			}

			defaultCustomerRow["Addr_Row1"] = hRow["CT_Addr_Row1"];
			defaultCustomerRow["Addr_Row2"] = hRow["CT_Addr_Row2"];
			defaultCustomerRow["Addr_Province"] = hRow["CT_Addr_Province"];
			defaultCustomerRow["Addr_ZipCode"] = hRow["CT_Addr_ZipCode"];
			defaultCustomerRow["Phone"] = hRow["CT_Phone"];
            defaultCustomerRow["Fax"] = hRow["CT_Fax"]; 
            defaultCustomerRow["Mobile"] = hRow["CT_Mobile"];
            defaultCustomerRow["Email"] = hRow["CT_Email"];

			defaultCustomerTable.Rows.Add(defaultCustomerRow);

			DataRow row = PxBaseMas.Customer.NewItem(defaultCustomerRow, true);

			// The customer editor is switched to the new Id only when the returned row is in the
			// Unchanged state. Any other state leaves the current customer selected.
			if (row.RowState == DataRowState.Unchanged)
			{
				be_CTName.EditValue = row["Id"];
			}
		}

        private void ExportToExcel()
        {
            if (!(new PxBaseDocAR_QT.UserRights()).CurrentUserHasRight(PxBaseDocAR_QT.UserRights.ActionValue.Print))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }

        private void ExportToPdf()
        {
            if (!(new PxBaseDocAR_QT.UserRights()).CurrentUserHasRight(PxBaseDocAR_QT.UserRights.ActionValue.Print))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }

        /// <summary>
        /// Writes the quotation status to the header. When the document is not being edited it
        /// saves at once; during editing the value waits for the next save. `IsEdit` is read before
        /// the write.
        /// </summary>
        private void SetQTStatus(PxBaseDocAR_QT.QTState qtStatus)
        {
            bool isEdit = Doc.IsEdit;
            hRow["QTStatus"] = (int)qtStatus;
            if (!isEdit)
                Save();
        }


		public PxGridView View
		{
			get
			{
                return viewItems;
			}
		}
		public PxGridView View_PS
		{
			get { return viewItems_PS; }
		}

		/// <summary>
		/// Null when the grid's focused view is not a `PxGridView`.
		/// </summary>
		private PxGridView FocusedView { get { return gridItems.FocusedView as PxGridView; } }

		private DataRow hRow { get { return Doc.HRow; } }
		/// <summary>
		/// The setter replaces the item table held by `Doc`.
		/// </summary>
		private DataTable iTable 
        {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }

        /// <summary>
        /// Whenever a row changes, refreshes the button states, the toggle buttons and the
        /// read-only state of the editors from the document status and edit mode. While editing, it
        /// also calls `PxBaseDoc.ShareObject.Reserv` for this document.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
		{
            if (Doc.IsEdit)
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);

			isOpen = Doc.DocStatus == (int)PxBaseDocAR_QT.DocState.Open;
            isApproved = Doc.DocStatus == (int)PxBaseDocAR_QT.DocState.Approved;
			isPartiallyOrder = Doc.DocStatus == (int)PxBaseDocAR_QT.DocState.PartiallyOrder;
			isOrdered = Doc.DocStatus == (int)PxBaseDocAR_QT.DocState.Ordered;

			buttonEdit.Enabled = !Doc.IsEdit;
			// Approve is enabled only in the Open state. For an Approved document, Approve is
			// disabled while Create Order and Delete stay enabled. All three are disabled once the
			// quotation is partially or fully ordered.
			buttonApprove.Enabled = isOpen && !isPartiallyOrder && !isOrdered;
			buttonCreateOrder.Enabled = !isPartiallyOrder && !isOrdered;
			buttonDelete.Enabled = !isPartiallyOrder && !isOrdered;

			buttonImport.Enabled = Doc.IsEdit;

            // Each quotation status toggle button is shown down exactly when QTStatus equals its
            // own state.
            isQTState_Decision  = PxConvert.ToInt32(hRow["QTStatus"]) ==  (int)PxBaseDocAR_QT.QTState.Decision;
            isQTState_Ordered   = PxConvert.ToInt32(hRow["QTStatus"]) == (int)PxBaseDocAR_QT.QTState.Ordered;
            isQTState_Rejected  = PxConvert.ToInt32(hRow["QTStatus"]) == (int)PxBaseDocAR_QT.QTState.Rejected;
            buttonQTState_Decision.Down = isQTState_Decision;
            buttonQTState_Ordered.Down = isQTState_Ordered;
            buttonQTState_Rejected.Down = isQTState_Rejected;
            

			DisplayDocDesc();

			// Editors are read-only outside edit mode. The document number also stays read-only
			// unless the document parameters allow editing it, and the VAT rate stays read-only
			// for a non-VAT document.
			bool isReadOnly = !Doc.IsEdit;

			px_DocDate.Properties.ReadOnly = isReadOnly;
            te_DocNo.Properties.ReadOnly = isReadOnly || !Doc.DocParam.AllowEditDocNo;

			be_CTName.Properties.ReadOnly = isReadOnly;
            be_CTName.Properties.Buttons[0].Visible = !isReadOnly;
			cbe_CT_ContactName.Properties.ReadOnly = isReadOnly;
			px_ST_Id.Properties.ReadOnly = isReadOnly;
			me_Remark.Properties.ReadOnly = isReadOnly;
			te_Reference.Properties.ReadOnly = isReadOnly;
			px_DiscountStr.Properties.ReadOnly = isReadOnly;
			icbe_VatType.Properties.ReadOnly = isReadOnly;
            te_VatRate.Properties.ReadOnly = isReadOnly || Doc.IsNonVat;

            PxBaseDocAR.SetCustomerInfo_AppearanceItemCaption(lci_CustomerInfo, isReadOnly);


			// Enabled only while editing a document that still uses the default customer.
			buttonConvertToPermanentCustomer.Enabled =
				PxBaseMas.Customer.IsDefaultCustomerId(Doc.CT_Id) &&
				Doc.IsEdit;

			docItemsButtonEditRemark.Visibility = PxHelper.GetBarItemVisibility(Doc.IsEdit);
			docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(Doc.IsEdit);
			docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(Doc.IsEdit); ;

			SetEditableOfDocItems(Doc.IsEdit);
		}




        /// <summary>
        /// This is the form's own id, separate from `Doc.DocId`. `Edit` uses it for the action log
        /// and `Table_RowChanged` uses it for `Reserv`.
        /// </summary>
        public long DocId { get; set; }



		/// <summary>
		/// Shows the first tab, focuses the item grid and commits any open cell edit before
		/// validating, so the values typed last are included. It returns false without saving when
		/// validation fails; otherwise it returns the result of `Doc.SaveDoc`.
		/// </summary>
		public bool Save()
		{
			xtraTabControl1.SelectedTabPage = xtraTabPage1;

			//for PxGridView
			viewItems.Focus();
			viewItems.CloseEditor();
			viewItems.UpdateCurrentRow();

			if (!ValidateAll()) return false;

			return Doc.SaveDoc();
		}

	}
}
