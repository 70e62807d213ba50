/*
 * Lets the user list the serial numbers of one item line. The rows are either in a table that the
 * POS caller passes in, seen through a view filtered to one ItemNo, or they are the SN_DOC_I rows
 * of one document line loaded here. Numbers come in through the entry box, the grid's new-item
 * row, or a CSV or Excel import, and each path refuses a code that is already anywhere in dtSN.
 * Both constructors set the mode fields and the grid's data source, then call Initialize, which
 * sets what is visible for the mode and for editability and wires the grid and form events. In
 * document mode, OK writes dtSN back through Save; in POS mode the changed rows simply stay in the
 * caller's table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;

using CustomGrid;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace Elvotor.Base.Document
{
    /// <summary>
    /// Dialog for the serial numbers of one line, in POS mode (first constructor) or document mode
    /// (second).
    /// </summary>
    public class frmDocGettSN : XtraForm
	{
        /// <summary>
        /// Filled when the form closes with the row count of the view, which in POS mode holds only
        /// this line's serials. Read it after ShowDialog returns.
        /// </summary>
        public int Qty;

        /// <summary>
        /// Chooses which key set (BH_Id to ItemNo, or DocId, DocType and ItemId) every row-adding
        /// path fills in, and whether Close or OK and Cancel is shown.
        /// </summary>
        private Boolean isPOS;
        /// <summary>
        /// POS key values, copied into every new row; itemno also filters dvSN.
        /// </summary>
        private Int32 bh_id;
        private String tmcode;
        private String abbno;
        private DateTime abbdate;
        private Int32 itemno;
        /// <summary>
        /// Set only by the POS constructor; CheckPOSError finds rows through it, so it stays null
        /// in document mode.
        /// </summary>
        private DataView dvSN;

        /// <summary>
        /// Document key values, used in the SN_DOC_I query, in new rows, and as part of the key
        /// that CheckError passes to Rows.Find.
        /// </summary>
        private Int64 docId;
        private String doctype;
        private Int32 itemId;
        /// <summary>
        /// The table that every duplicate check searches and that Save writes from; in POS mode it
        /// is the caller's own table.
        /// </summary>
        private DataTable dtSN;
        /// <summary>
        /// The MP_Id that the stock checks filter by, both in ReadStockSN and in the two SN_ACC
        /// queries.
        /// </summary>
        private Int32 mp_id;

        /// <summary>
        /// False hides every editing control and turns off grid editing; the F8 shortcut also
        /// checks it.
        /// </summary>
        private Boolean editable;
        /// <summary>
        /// Left by the last CheckError or CheckPOSError call and read by FormClosing to decide
        /// whether closing may go ahead.
        /// </summary>
        private Boolean hasError;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_HeadLine;
        private System.Windows.Forms.Label title;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.LabelControl description;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private PxGridControl gridControl;
        private PxGridView pxGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DOC_DocId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DOC_DocType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DOC_ItemId;
        private DevExpress.XtraEditors.TextEdit te_SNCode;
        private DevExpress.XtraEditors.LabelControl lb_SNCode;
        private SimpleButton sbRemoveAll;
        private DevExpress.XtraEditors.SimpleButton sbImport;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_POS_BH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_POS_TMCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_POS_AbbNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_POS_AbbDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_POS_ItemNo;
        private SimpleButton sbClose;

        /// <summary>
        /// Runs from the Load handler, after the designer has set the default texts.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // Title dan caption
            PxAppearanceLanguage.ChangeControlText(this);

            PxAppearanceLanguage.ChangeGridColumnCaption(gridControl);
            (pxGridView.Columns["Remove"].ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons[0].Caption = PxResource.GetStringControls("Remove");

            // Only Thai and EnglishUS have a text for lb_SNCode; any other language keeps the
            // designer's English label.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                lb_SNCode.Text = "ป้อนหมายเลขทะเบียนสินค้าใหม่";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                lb_SNCode.Text = "Enter a new serial number";
            }
        }

        public String Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        public String Title
        {
            get { return title.Text; }
            set { title.Text = value; }
        }

        public String Description
        {
            get { return description.Text; }
            set { description.Text = value; }
        }

        /// <summary>
        /// Exposed to callers; View is also the name every handler here uses for pxGridView.
        /// </summary>
        public PxGridView View
        {
            get { return pxGridView; }
        }

        public GridControl GridControl
        {
            get { return gridControl; }
        }

        /// <summary>
        /// POS mode: works on the caller's table in place; rows of other item numbers stay in it,
        /// hidden by the view's filter. Saving is left to sbOK, which is hidden in this mode, and
        /// ControlBox is off, so the Close button is the way out.
        /// </summary>
        public frmDocGettSN(DataTable dtSN, Int32 bh_id, String tmcode, String abbno, DateTime abbdate, Int32 itemno, Int32 mp_id, Boolean editable)
		{
			InitializeComponent();

            // ตัวแปร
            this.bh_id = bh_id;
            this.tmcode = tmcode;
            this.abbno = abbno;
            this.abbdate = abbdate;
            this.itemno = itemno;

            ControlBox = false;
            // Close takes the place of the hidden Cancel button.
            sbClose.Left = sbCancel.Left;

            this.isPOS = true;
            // Rows added or deleted here change the caller's table at once, and there is no copy
            // to discard, so leaving with Close keeps every change.
            this.dtSN = dtSN;

            // The checks write their results into Message.
            dtSN.Columns["Message"].ReadOnly = false;

            dvSN = new DataView(dtSN);
            // The view shows only this line's serials. Its sort on SNCode is the key that
            // dvSN.FindRows searches by in CheckPOSError, so changing the sort breaks those
            // lookups.
            dvSN.RowFilter = "ItemNo = " + itemno;
            dvSN.Sort = "SNCode";

            // Binding the view rather than the table is what hides the other lines' serials.
            gridControl.DataSource = dvSN;
            Initialize(mp_id, editable);
        }

        /// <summary>
        /// Document mode: loads the serials of one document line from SN_DOC_I and writes changes
        /// back on OK. Message is an extra empty column for check results.
        /// </summary>
        public frmDocGettSN(Int64 docId, String doctype, Int32 itemId, Int32 mp_id, Boolean editable)
		{
			InitializeComponent();
            
            // ตัวแปร
            this.docId = docId;
            this.doctype = doctype;
            this.itemId = itemId;

            isPOS = false;

            // DocType is quoted with each ' doubled, e.g. A'B becomes 'A''B', and the numeric keys
            // go in as they are; rows come back sorted by SNCode.
            String Sql = @"
                SELECT  *, CAST('' AS VARCHAR(100)) [Message] 
                FROM    SN_DOC_I 
                WHERE   DocId = " + docId + " AND DocType = '" + (doctype ?? String.Empty).Replace("'", "''") + "' AND ItemId = " + itemId + @"
                ORDER   BY SNCode ";

            // This table is what Save later passes to GetInsertUpdateDeleteSQL.
            dtSN = PxBaseDoc.Data.GetDataTable(Sql, "SN_DOC_I");

            dtSN.Columns["Message"].ReadOnly = false;

            // Bound to the table itself, with no filter, since every loaded row belongs to this
            // document line.
            gridControl.DataSource = dtSN;
            Initialize(mp_id, editable);
        }

        /// <summary>
        /// Shared tail of both constructors. It reads isPOS, so the mode must be set before the
        /// call, and it subscribes the handlers, so it runs once per form.
        /// </summary>
        private void Initialize(Int32 mp_id, Boolean editable)
        {
            // ตัวแปร
            this.mp_id = mp_id;
            this.editable = editable;

            // Visible
            sbClose.Visible = isPOS;
            sbOK.Visible = !isPOS;
            sbCancel.Visible = !isPOS;

            // Events
            (pxGridView.Columns["Remove"].ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(Remove_ButtonClick);
            View.RowUpdated += new RowObjectEventHandler(View_RowUpdated);
            View.ValidateRow += new ValidateRowEventHandler(View_ValidateRow);
            View.InvalidRowException += new InvalidRowExceptionEventHandler(View_InvalidRowException);
            View.InitNewRow += new InitNewRowEventHandler(View_InitNewRow);
            View.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(View_CustomDrawRowIndicator);

            // Can edit
            View.OptionsNavigation.EnterMoveNextColumn = false;
            View.OptionsBehavior.Editable = editable;
            View.Columns["Remove"].Visible = editable;
            // Hidden until CheckPOSError finds a problem; CheckError writes messages but does not
            // change the column's visibility.
            View.Columns["Message"].Visible = false; 

            lb_SNCode.Visible = editable;
            te_SNCode.Visible = editable;
            sbRemoveAll.Visible = editable;
            sbImport.Visible = editable;

            if (editable)
            {
                // Both layouts end at 399 (114 + 285 and 69 + 330); the read-only one takes over
                // the space of the hidden entry box.
                gridControl.Top = 114;
                gridControl.Height = 285;

                View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            }
            else
            {
                gridControl.Top = 69;
                gridControl.Height = 330;

                View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            }

            // Form Events
            Load += new EventHandler(frmDocGetSN_Load);
            Shown += new EventHandler(frmDocGetSN_Shown);
            FormClosing += new FormClosingEventHandler(frmDocGettSN_FormClosing);
        }

        private void frmDocGetSN_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void frmDocGetSN_Shown(object sender, EventArgs e)
        {
            // Focuses the last row so the newest serial is in sight.
            View.MoveLastVisible();
        }

        /// <summary>
        /// Runs on every close, Cancel and Close included. In POS mode the check runs here; in
        /// document mode hasError keeps whatever the last CheckError call left.
        /// </summary>
        private void frmDocGettSN_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Taken before the check, so it is set even when the close is then cancelled; every
            // attempt overwrites it.
            Qty = View.RowCount;

            // ตรวจสอบ หมายเลขทะเบียนสินค้า ที่มีปัญหา
            if (isPOS)
            {
                CheckPOSError();
            }

            if (hasError)
            {
                // With the policy on, the user may close anyway; with it off, closing stays
                // blocked while any row is flagged.
                if (PxConfigPolicy.ContinueOnInvalidSN)
                {
                    // Yes lets the close go on with the flagged rows; No keeps the dialog open.
                    if (MessageBox.Show(PxResource.SetText_TH_EN("มีเลขทะเบียนสินค้าบางรายการที่ไม่ถูกต้อง คุณต้องการทำงานต่อหรือไม่?", "You has some invalid (S/N). Do you want to continue."), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Reaches the form first because KeyPreview is on.
        /// </summary>
        private void frmDocGetSN_KeyDown(object sender, KeyEventArgs e)
        {
            // Only when editable, since the entry box is hidden otherwise.
            if (e.KeyCode == Keys.F8 && editable)
            {
                te_SNCode.Focus();
            }
        }

        private void View_RowUpdated(object sender, RowObjectEventArgs e)
        {
        }

        private void View_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
        }

        private void View_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Stops the grid's own error dialog for a rejected row.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Rows added from the grid's new-item row get this line's key values here. In POS mode a
        /// row without ItemNo would fall outside dvSN's filter and vanish from the grid.
        /// </summary>
        private void View_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            Int32 RowHandle = e.RowHandle;

            if (isPOS)
            {
                View.SetRowCellValue(RowHandle, "BH_Id", bh_id);
                View.SetRowCellValue(RowHandle, "TMCode", tmcode);
                View.SetRowCellValue(RowHandle, "AbbNo", abbno);
                View.SetRowCellValue(RowHandle, "AbbDate", abbdate);
                View.SetRowCellValue(RowHandle, "ItemNo", itemno);
            }
            else
            {
                View.SetRowCellValue(RowHandle, "DocId", docId);
                View.SetRowCellValue(RowHandle, "DocType", doctype);
                View.SetRowCellValue(RowHandle, "ItemId", itemId);
            }
        }

        /// <summary>
        /// NumberRowIndicator is off in the designer, so this handler is what numbers the rows.
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0)
                {
                    e.Info.DisplayText = "*";
                }
                else
                {
                    // Row handle 0 shows as "1"; negative handles, such as the new-item row, show
                    // "*".
                    e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                }
            }
        }

        /// <summary>
        /// Runs on Enter (ValidateOnEnterKey) and when focus leaves the box. Blank text adds
        /// nothing, and a number already in dtSN is cleared without a message. The search covers
        /// the whole table, so in POS mode a number used on another line also counts as a
        /// duplicate.
        /// </summary>
        private void teSNCode_Properties_Validating(object sender, CancelEventArgs e)
        {
            // The box upper-cases what is typed, so " sn12 " becomes " SN12 " and, after Trim,
            // "SN12".
            var value = te_SNCode.Text.Trim();

            if (value == String.Empty)
            {
                return;
            }
            else
            {
                // Each ' in the code is doubled so that a quote cannot end the filter string
                // early; e.g. AB'C is searched as 'AB''C'.
                DataRow[] drs = dtSN.Select("SNCode = '" + value.Replace("'", "''") + "'");

                if (drs.Length > 0)
                {
                    te_SNCode.Text = "";
                    return;
                }
            }

            // AddNewRow raises InitNewRow, which already fills the key columns; the block below
            // sets them again on the focused row.
            View.AddNewRow();

            // AutoFocusNewRow makes the new row the focused one, so its handle is read here.
            Int32 rowHandle = View.FocusedRowHandle;

            if (isPOS)
            {
                View.SetRowCellValue(rowHandle, "BH_Id", bh_id);
                View.SetRowCellValue(rowHandle, "TMCode", tmcode);
                View.SetRowCellValue(rowHandle, "AbbNo", abbno);
                View.SetRowCellValue(rowHandle, "AbbDate", abbdate);
                View.SetRowCellValue(rowHandle, "ItemNo", itemno);
            }
            else
            {
                View.SetRowCellValue(rowHandle, "DocId", docId);
                View.SetRowCellValue(rowHandle, "DocType", doctype);
                View.SetRowCellValue(rowHandle, "ItemId", itemId);
            }
            
            View.SetRowCellValue(rowHandle, "SNCode", value);
            // Commits the row into the data source; without it the row stays pending in the grid.
            View.UpdateCurrentRow();
            te_SNCode.Text = "";
        }

        private void columnSNCode_Validating(object sender, CancelEventArgs e)
        {
            // This text is not trimmed, unlike the entry box, and a match in any other row of dtSN
            // cancels the edit.
            var value = (sender as TextEdit).Text;

            DataRow[] drs = dtSN.Select("SNCode = '" + (value ?? String.Empty).Replace("'", "''") + "'");

            DataRow current = View.GetDataRow(View.FocusedRowHandle);
            // Only a match other than the row being edited counts: re-entering a row's own code
            // passes, while typing the code of another row cancels the edit.
            e.Cancel = Array.Exists(drs, dr => dr != current);
        }

        private void Remove_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Deletes the focused row, which in POS mode deletes it in the caller's table as well.
            View.DeleteRow(View.FocusedRowHandle);
        }

        private Boolean Save()
        {
            // An empty script means nothing changed and counts as success. On a failed run the
            // error is shown and false keeps the dialog open.
            var sql = PxBaseDoc.Data.GetInsertUpdateDeleteSQL(dtSN);

            if (sql != String.Empty)
            {
                // A null result means the script ran without error.
                PxErrorMsg error = PxBaseDoc.Db.ExecQuery(sql);

                if (error != null)
                {
                    error.ShowError();
                    return false;
                }
            }

            return true;
        }

        private void Import()
        {
            // Offers CSV and Excel as the two sources; the chosen one is read back through
            // SelectedValue.
            var items = PxImport.CreateRadioGroupItemImportFroms(new PxFile.FileTypes[] { PxFile.FileTypes.Csv, PxFile.FileTypes.Excel });

            frmImportFrom frmImportFrom = new frmImportFrom(this.Text, items, 0);
            // The sample button writes a one-column SNCode file to the personal folder and opens
            // it, a CSV in Notepad and an Excel file through PxExcel.Show, while the import form
            // stays open.
            frmImportFrom.sbSample.Click += new System.EventHandler((s, e) =>
            {
                // Yields the SNCode column the sample files need; each row it returns holds NULL.
                String SQL = @" SELECT TOP 10 cast(NULL as varchar(40)) SNCode FROM SN_DOC_I ";

                DataTable dtSample = PxBaseDoc.Data.GetDataTable(SQL);

                // Sample
                if (dtSample.Rows.Count == 0)
                {
                    // The two examples are added only when the query returns no rows.
                    dtSample.Rows.Add("SN0123456789");
                    dtSample.Rows.Add("SN35-CD-5159");
                }

                PxFile.FileTypes sampleType = (PxFile.FileTypes)frmImportFrom.SelectedValue;

                if (sampleType == PxFile.FileTypes.Csv)
                {
                    String openFilePath = PxFile.Directories.PersonalFolder + "\\Sample Import Format.csv";
                    PxExport.CreateCsvFile(dtSample, openFilePath, true);
                    System.Diagnostics.Process.Start("notepad.exe", openFilePath);
                }
                else if (sampleType == PxFile.FileTypes.Excel)
                {
                    String openFilePath = PxFile.Directories.PersonalFolder + "\\Sample Import Format.xls";
                    PxExcel excel = PxExport.CreateExcelFile(dtSample, openFilePath);
                    excel.Show();
                }
            });
            
            // Process
            frmImportFrom.ShowDialog();

            // Only OK goes on, and the type picked in the form chooses the reader below.
            if (frmImportFrom.DialogResult == DialogResult.OK)
            {
                // The table variable gives dt one empty SNCode varchar(40) column as the shape the
                // CSV or Excel reader fills.
                var Sql = @"
                   DECLARE @Table TABLE(SNCode varchar(40)) ";
                 
                DataTable dt = PxBaseDoc.Data.GetDataTable(Sql + " SELECT * FROM @Table ", "IMPORT", true, false);

                PxFile.FileTypes excelType = (PxFile.FileTypes)frmImportFrom.SelectedValue;

                // Open
                if (excelType == PxFile.FileTypes.Csv)
                {
                    String openFilePath = PxFile.OpenCsvFile(PxFile.Directories.Desktop);
                    // A cancelled file choice or a failed read ends the import with nothing
                    // merged.
                    if (openFilePath == null)
                    {
                        return;
                    }

                    if (!PxImport.ImportCsv.FillDataTable(dt, openFilePath, true))
                    {
                        return;
                    }
                }
                else if (excelType == PxFile.FileTypes.Excel)
                {
                    String openFilePath = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                    if (openFilePath == null)
                    {
                        return;
                    }

                    if (!PxImport.ImportExcel.FillDataTable(dt, openFilePath))
                    {
                        return;
                    }
                }

                // Merge
                View.BeginDataUpdate();

                // Each added row is in dtSN before the next Select, so repeats within the file are
                // skipped too. Imported codes are neither trimmed nor upper-cased. Rows added
                // straight to dtSN do not raise InitNewRow, so the keys are set here.
                // BeginDataUpdate above holds grid refreshes until EndDataUpdate.
                foreach (DataRow dr0 in dt.Rows)
                {
                    String SNCode = PxConvert.ToString(dr0["SNCode"]);

                    // Quotes are doubled as in the entry box, so a code containing ' is matched
                    // literally.
                    DataRow[] drs = dtSN.Select("SNCode = '" + (SNCode ?? String.Empty).Replace("'", "''") + "'");

                    if (drs.Length <= 0)
                    {
                        DataRow dr = dtSN.NewRow();

                        if (isPOS)
                        {
                            dr["BH_Id"] = bh_id;
                            dr["TMCode"] = tmcode;
                            dr["AbbNo"] = abbno;
                            dr["AbbDate"] = abbdate;
                            dr["ItemNo"] = itemno;
                        }
                        else
                        {
                            dr["DocId"] = docId;
                            dr["DocType"] = doctype;
                            dr["ItemId"] = itemId;
                        }

                        dr["SNCode"] = SNCode;

                        // ItemNo was set above, so in POS mode the new row passes dvSN's filter
                        // and shows in the grid.
                        dtSN.Rows.Add(dr);
                    }
                }

                // The grid refreshes once for the whole merge.
                View.EndDataUpdate();
            }
        }

        /// <summary>
        /// Document-mode check: flags the numbers ReadStockSN returns, only for AR_HS and AR_HX
        /// documents, and focuses the last flagged row. Unlike CheckPOSError it does not clear
        /// earlier messages.
        /// </summary>
        public void CheckError()
        {
            hasError = false;

            if (View.DataRowCount > 0)
            {
                // Reads codes by view row index from 0 to DataRowCount - 1, so they follow the
                // view's order and, in POS mode, cover only this line's rows.
                String[] serialNumbers = new String[View.DataRowCount];
                for (Int32 i = 0; i < serialNumbers.Length; i++)
                {
                    serialNumbers[i] = View.GetRowCellValue(i, "SNCode").ToString();
                }

                // SN อยู่ในระบบแล้ว
                DataTable dtInsideErrors = PxBaseDoc.DocItemsSerialNumber.ReadStockSN(mp_id, serialNumbers);

                // For any other document type the result is ignored and hasError stays false.
                if (doctype == DocTypes.AR_HS || doctype == DocTypes.AR_HX)
                {
                    if (dtInsideErrors.Rows.Count > 0)
                    {
                        foreach (DataRow dr0 in dtInsideErrors.Rows)
                        {
                            // Find takes values in the order DocId, DocType, ItemId, SNCode, so
                            // dtSN needs a primary key on exactly these columns in this order.
                            DataRow dr = dtSN.Rows.Find(new Object[] { docId, doctype, itemId, dr0["SNCode"].ToString() });

                            String message = "";
                            if (PxResource.Language == PxResource.Languages.Thai)
                            {
                                message = "หมายเลขซ้ำกับที่มีอยู่ในสต็อก!";
                            }
                            else if (PxResource.Language == PxResource.Languages.EnglishUS)
                            {
                                message = "This number is already in a stock!";
                            }

                            if (dr != null)
                            {
                                hasError = true;
                                dr["Message"] = message;
                                // Each flagged row takes the focus in turn, so the last one found
                                // stays focused.
                                View.FocusedRowHandle = View.GetRowHandleByDataRow(dr);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks this line's numbers against SN_ACC for mp_id in two steps. Step 1 flags each
        /// number that has no SN_ACC row with AP_DocId set; step 2 flags each number that has a row
        /// with AR_DocId set. Messages go into the rows' Message column, hasError records whether
        /// any row was flagged, and only then is the column shown. FormClosing calls it in POS
        /// mode.
        /// </summary>
        public void CheckPOSError()
        {
            // Reset first so that a clean run clears a flag left by an earlier check.
            hasError = false;

            // With no rows both queries are skipped, which also keeps the IN list from being
            // empty; hasError stays false and the Message column is hidden.
            if (View.DataRowCount > 0)
            {
                String[] serialNumbers = new String[View.DataRowCount];
                for (Int32 i = 0; i < serialNumbers.Length; i++)
                {
                    serialNumbers[i] = View.GetRowCellValue(i, "SNCode").ToString();
                }

                // Old messages are cleared first so a row fixed since the last check loses its
                // text.
                foreach (DataRow dr in dtSN.Rows)
                {
                    dr["Message"] = String.Empty;
                }

                // Lists the numbers that have an SN_ACC row with AP_DocId set; step 1 flags the
                // ones missing from this result.
                String Sql = @"
                    SELECT DISTINCT SNCode FROM SN_ACC WHERE MP_Id = " + mp_id + " AND SNCode IN (" + PxConvert.ToStringComma(serialNumbers) + @")  AND AP_DocId IS NOT NULL";

                DataTable dtError = PxBaseDoc.Data.GetDataTable(Sql);

                // DISTINCT leaves each SNCode once, so it can serve as the key that Rows.Find
                // below searches by.
                dtError.PrimaryKey = new DataColumn[] { dtError.Columns["SNCode"] };

                {
                    // 1) ไม่มีในคลัง แสดง
                    String message = PxResource.SetText_TH_EN("ทะเบียนสินค้านี้ ไม่มีในระบบ", "This S/N is not inventory received.");

                    // E.g. with codes A and B and only A returned, B gets the step-1 message; if
                    // the second query then returns A, A gets the step-2 message, and hasError is
                    // true.
                    foreach (String serialNumber in serialNumbers)
                    {
                        DataRow dr = dtError.Rows.Find(serialNumber);

                        if (dr == null)
                        {
                            // EndEdit commits each message into its row.
                            DataRowView[] drvs = dvSN.FindRows(serialNumber);
                            foreach (DataRowView drv in drvs)
                            {
                                drv["Message"] = message;
                                drv.EndEdit();

                                hasError = true;
                            }   
                        }
                    }

                    // 2) มีการขาย
                    Sql = @"
                    SELECT DISTINCT SNCode FROM SN_ACC WHERE MP_Id = " + mp_id + " AND SNCode IN (" + PxConvert.ToStringComma(serialNumbers) + @")  AND AR_DocId IS NOT NULL";

                    // The second query lists the numbers that have an SN_ACC row with AR_DocId
                    // set, and each of them is flagged below.
                    dtError = PxBaseDoc.Data.GetDataTable(Sql);

                    dtError.PrimaryKey = new DataColumn[] { dtError.Columns["SNCode"] };

                    // A number caught by both steps ends up with this message, since it is written
                    // after step 1.
                    message = PxResource.SetText_TH_EN("ทะเบียนสินค้านี้ เคยขายออกไปแล้ว", "This S/N was solded."); 

                    foreach (String serialNumber in serialNumbers)
                    {
                        DataRow dr = dtError.Rows.Find(serialNumber);

                        if (dr != null)
                        {
                            // FindRows returns every view row holding this code, so if a code
                            // appears more than once, every copy is flagged.
                            DataRowView[] drvs = dvSN.FindRows(serialNumber);
                            foreach (DataRowView drv in drvs)
                            {
                                drv["Message"] = message;
                                drv.EndEdit();

                                hasError = true;
                            }
                        }
                    }
                }
            }

            // Show column 
            View.Columns["Message"].Visible = hasError;
            if (hasError)
            {
                // Places the messages right after SNCode.
                View.Columns["Message"].VisibleIndex = 1;
            }
        }

        private void sbRemoveAll_Click(object sender, EventArgs e)
        {
            // SelectAll needs MultiSelect to take more than the focused row. In POS mode only this
            // line's rows are in the view, so other lines keep theirs.
            View.OptionsSelection.MultiSelect = true;
            // MultiSelect stays on after this, so later selections in the grid can span several
            // rows.
            View.SelectAll();
            View.DeleteSelectedRows();

            // Focus returns to the entry box for the next number.
            te_SNCode.Focus();
        }
        
        private void sbClose_Click(object sender, EventArgs e)
        {
            // A plain Close of a modal form makes ShowDialog return Cancel, so in POS mode the
            // changes exist only in the caller's table.
            Close();
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // Save runs before Close, so if FormClosing then blocks on hasError the rows are
            // already written.
            if (!Save())
            {
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Nothing is saved; in document mode dtSN belongs to this form alone, so its changes
            // are dropped with it.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void sbImport_Click(object sender, EventArgs e)
        {
            Import();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Builds the controls. Every key column of both modes is added to the view but left
        /// hidden; only SNCode, Message and Remove are visible, and Initialize later adjusts
        /// visibility, grid position and focus style for the mode. The button clicks, KeyDown and
        /// both Validating handlers are wired here, while the grid and form lifetime events are
        /// wired in Initialize.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panel1 = new System.Windows.Forms.Panel();
            this.description = new DevExpress.XtraEditors.LabelControl();
            this.title = new System.Windows.Forms.Label();
            this.label_HeadLine = new System.Windows.Forms.Label();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new CustomGrid.PxGridControl();
            this.pxGridView = new CustomGrid.PxGridView();
            this.gridColumn_POS_BH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_POS_TMCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_POS_AbbNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_POS_AbbDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_POS_ItemNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DOC_DocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DOC_DocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DOC_ItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.te_SNCode = new DevExpress.XtraEditors.TextEdit();
            this.lb_SNCode = new DevExpress.XtraEditors.LabelControl();
            this.sbRemoveAll = new DevExpress.XtraEditors.SimpleButton();
            this.sbImport = new DevExpress.XtraEditors.SimpleButton();
            this.sbClose = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_SNCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.description);
            this.panel1.Controls.Add(this.title);
            this.panel1.Controls.Add(this.label_HeadLine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(635, 62);
            this.panel1.TabIndex = 0;
            // 
            // description
            // 
            this.description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.description.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.description.Location = new System.Drawing.Point(46, 26);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(572, 13);
            this.description.TabIndex = 3;
            this.description.Text = "labelControl1";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.title.Location = new System.Drawing.Point(20, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(43, 14);
            this.title.TabIndex = 1;
            this.title.Text = "label1";
            // 
            // label_HeadLine
            // 
            this.label_HeadLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_HeadLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_HeadLine.Location = new System.Drawing.Point(0, 60);
            this.label_HeadLine.Name = "label_HeadLine";
            this.label_HeadLine.Size = new System.Drawing.Size(635, 2);
            this.label_HeadLine.TabIndex = 0;
            this.label_HeadLine.Text = "label1";
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(542, 418);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(81, 23);
            this.sbCancel.TabIndex = 2;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Location = new System.Drawing.Point(455, 418);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(81, 23);
            this.sbOK.TabIndex = 1;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "OK";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // gridControl.EmbeddedNavigator
            // 
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl.Location = new System.Drawing.Point(14, 114);
            this.gridControl.MainView = this.pxGridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit1});
            this.gridControl.Size = new System.Drawing.Size(609, 285);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pxGridView});
            // 
            // pxGridView
            // 
            this.pxGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pxGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.pxGridView.ColumnPanelRowHeight = 24;
            this.pxGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_POS_BH_Id,
            this.gridColumn_POS_TMCode,
            this.gridColumn_POS_AbbNo,
            this.gridColumn_POS_AbbDate,
            this.gridColumn_POS_ItemNo,
            this.gridColumn_DOC_DocId,
            this.gridColumn_DOC_DocType,
            this.gridColumn_DOC_ItemId,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.pxGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.pxGridView.GridControl = this.gridControl;
            this.pxGridView.IndicatorWidth = 40;
            this.pxGridView.Name = "pxGridView";
            this.pxGridView.NewItemRowActAsBarButton = false;
            this.pxGridView.NumberRowIndicator = false;
            this.pxGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.pxGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.pxGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.pxGridView.OptionsSelection.InvertSelection = true;
            this.pxGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.pxGridView.OptionsView.EnableAppearanceOddRow = true;
            this.pxGridView.OptionsView.ShowFooter = true;
            this.pxGridView.OptionsView.ShowGroupPanel = false;
            this.pxGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.pxGridView.RowHeight = 22;
            // 
            // gridColumn_POS_BH_Id
            // 
            this.gridColumn_POS_BH_Id.Caption = "BH_Id";
            this.gridColumn_POS_BH_Id.FieldName = "BH_Id";
            this.gridColumn_POS_BH_Id.Name = "gridColumn_POS_BH_Id";
            // 
            // gridColumn_POS_TMCode
            // 
            this.gridColumn_POS_TMCode.Caption = "TMCode";
            this.gridColumn_POS_TMCode.FieldName = "TMCode";
            this.gridColumn_POS_TMCode.Name = "gridColumn_POS_TMCode";
            // 
            // gridColumn_POS_AbbNo
            // 
            this.gridColumn_POS_AbbNo.Caption = "AbbNo";
            this.gridColumn_POS_AbbNo.FieldName = "AbbNo";
            this.gridColumn_POS_AbbNo.Name = "gridColumn_POS_AbbNo";
            // 
            // gridColumn_POS_AbbDate
            // 
            this.gridColumn_POS_AbbDate.Caption = "AbbDate";
            this.gridColumn_POS_AbbDate.FieldName = "AbbDate";
            this.gridColumn_POS_AbbDate.Name = "gridColumn_POS_AbbDate";
            // 
            // gridColumn_POS_ItemNo
            // 
            this.gridColumn_POS_ItemNo.Caption = "ItemNo";
            this.gridColumn_POS_ItemNo.FieldName = "ItemNo";
            this.gridColumn_POS_ItemNo.Name = "gridColumn_POS_ItemNo";
            // 
            // gridColumn_DOC_DocId
            // 
            this.gridColumn_DOC_DocId.Caption = "DocId";
            this.gridColumn_DOC_DocId.FieldName = "DocId";
            this.gridColumn_DOC_DocId.Name = "gridColumn_DOC_DocId";
            // 
            // gridColumn_DOC_DocType
            // 
            this.gridColumn_DOC_DocType.Caption = "DocType";
            this.gridColumn_DOC_DocType.FieldName = "DocType";
            this.gridColumn_DOC_DocType.Name = "gridColumn_DOC_DocType";
            // 
            // gridColumn_DOC_ItemId
            // 
            this.gridColumn_DOC_ItemId.Caption = "ItemId";
            this.gridColumn_DOC_ItemId.FieldName = "ItemId";
            this.gridColumn_DOC_ItemId.Name = "gridColumn_DOC_ItemId";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.Caption = "หมายเลขทะเบียนสินค้า";
            this.gridColumn1.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn1.FieldName = "SNCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SNCode", "Total   {0:#,##0 Items}")});
            this.gridColumn1.Tag = "%SerialNumber";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 194;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.columnSNCode_Validating);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.Caption = "Message";
            this.gridColumn2.FieldName = "Message";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsColumn.ShowCaption = false;
            this.gridColumn2.OptionsColumn.TabStop = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 293;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Remove";
            this.gridColumn3.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn3.FieldName = "Remove";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsColumn.ShowCaption = false;
            this.gridColumn3.OptionsColumn.TabStop = false;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 79;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Remove", 50, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "%Remove", null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.columnSNCode_Validating);
            // 
            // te_SNCode
            // 
            this.te_SNCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.te_SNCode.Location = new System.Drawing.Point(14, 85);
            this.te_SNCode.Name = "te_SNCode";
            this.te_SNCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_SNCode.Properties.Appearance.Options.UseFont = true;
            this.te_SNCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_SNCode.Properties.ValidateOnEnterKey = true;
            this.te_SNCode.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.teSNCode_Properties_Validating);
            this.te_SNCode.Size = new System.Drawing.Size(609, 22);
            this.te_SNCode.TabIndex = 0;
            this.te_SNCode.ToolTip = "Press F8 to focus here";
            // 
            // lb_SNCode
            // 
            this.lb_SNCode.Location = new System.Drawing.Point(17, 69);
            this.lb_SNCode.Name = "lb_SNCode";
            this.lb_SNCode.Size = new System.Drawing.Size(125, 13);
            this.lb_SNCode.TabIndex = 5;
            this.lb_SNCode.Text = "Enter a new serial number";
            // 
            // sbRemoveAll
            // 
            this.sbRemoveAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbRemoveAll.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbRemoveAll.Appearance.Options.UseFont = true;
            this.sbRemoveAll.Location = new System.Drawing.Point(14, 417);
            this.sbRemoveAll.Name = "sbRemoveAll";
            this.sbRemoveAll.Size = new System.Drawing.Size(78, 23);
            this.sbRemoveAll.TabIndex = 6;
            this.sbRemoveAll.Tag = "%RemoveAll";
            this.sbRemoveAll.Text = "Remove All";
            this.sbRemoveAll.Click += new System.EventHandler(this.sbRemoveAll_Click);
            // 
            // sbImport
            // 
            this.sbImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbImport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbImport.Appearance.Options.UseFont = true;
            this.sbImport.Location = new System.Drawing.Point(98, 418);
            this.sbImport.Name = "sbImport";
            this.sbImport.Size = new System.Drawing.Size(89, 23);
            this.sbImport.TabIndex = 7;
            this.sbImport.Tag = "%Import";
            this.sbImport.Text = "Import";
            this.sbImport.Click += new System.EventHandler(this.sbImport_Click);
            // 
            // sbClose
            // 
            this.sbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbClose.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbClose.Appearance.Options.UseFont = true;
            this.sbClose.Location = new System.Drawing.Point(368, 418);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new System.Drawing.Size(81, 23);
            this.sbClose.TabIndex = 8;
            this.sbClose.Tag = "%Close";
            this.sbClose.Text = "Close";
            this.sbClose.Click += new System.EventHandler(this.sbClose_Click);
            // 
            // frmDocGettSN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(635, 452);
            this.Controls.Add(this.sbClose);
            this.Controls.Add(this.sbImport);
            this.Controls.Add(this.sbRemoveAll);
            this.Controls.Add(this.lb_SNCode);
            this.Controls.Add(this.te_SNCode);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbCancel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDocGettSN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDocGetSN";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDocGetSN_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_SNCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
