/*
 * Lets the user build a list of barcoded products with quantities and print them as stickers on a
 * TSC thermal printer through TSCLIB_DLL, using a layout picked in a second grid. The product list
 * is the REC_BP_BC table bound to gridBC; each committed row is posted back to the database, and
 * its product name is also saved per barcode in REC_BP_BK so that later picks of that barcode
 * reuse it. Layout rows come from REC_BP_CF, are created or edited in
 * frmPrintBarcodeStickerConfig, and are read through BarcodeStickerConfig when printing. Printing
 * packs copies left to right across ColumnPerRow stickers per strip and sends each strip to the
 * printer as soon as it is full.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Util;
using Elvotor.Controls;

namespace Elvotor.Base.Master
{
    public partial class frmPrintBarcodeSticker : XtraForm
    {
        /// <summary>
        /// Product rows bound to gridBC. Rows.Find is called on this table with the barcode string,
        /// and Find throws unless the loaded table has a primary key.
        /// </summary>
        DataTable tableBC;
        /// <summary>
        /// Layout rows from REC_BP_CF bound to gridCF; the focused row is the layout that Print and
        /// Test use.
        /// </summary>
        DataTable tableCF;

        // Specify Printer Name
        string tscPrinterName = "TSC TTP-244 Plus";

        // Product Code and Name: Nike 550
        string sql_FashionShop_format1 = @"
 
            SELECT	BCCode, MPCode, MPName, Price, Qty, 
                    BDCode +'-'+ MDCode +'-'+ CLCode Text1, 
                    SZCode Text2 
            FROM 
            ( 
                SELECT	R.*,	
		                BD.LUCode BDCode, BD.TFullName TBDName, BD.EFullName EBDName, 
		                PARSENAME(REPLACE(MP.FXCode , '-', '.'), 3) MDCode,
		                PARSENAME(REPLACE(MP.FXCode , '-', '.'), 2) CLCode,
		                PARSENAME(REPLACE(MP.FXCode , '-', '.'), 1) SZCode
		
                FROM	REC_BP_BC R		
		                LEFT OUTER JOIN MAS_MP_BC BC ON BC.BCCode = R.BCCode
		                LEFT OUTER JOIN MAS_MP MP ON MP.Id = BC.MP_Id
		                LEFT OUTER JOIN MAS_FS_MD MD ON MD.MDCode = PARSENAME(REPLACE(MP.FXCode , '-', '.'), 3)
		                LEFT OUTER JOIN MAS_LU BD ON BD.Id = MD.BD_Id
            )	P
        ";

        // Product Code and Name: NIKE AIR JORDAN SE
        string sql_FashionShop_format2 = @"
 
            SELECT	BCCode, MPCode, MDName MPName, Price, Qty, 
                    CLName Text1, 
                    SZCode Text2 
            FROM 
            ( 
                SELECT	R.*,	
		                BD.LUCode BDCode, BD.TFullName TBDName, BD.EFullName EBDName, MD.TMDName MDName, CL.TCLName CLName, 
		                PARSENAME(REPLACE(MP.FXCode , '-', '.'), 3) MDCode,
		                PARSENAME(REPLACE(MP.FXCode , '-', '.'), 2) CLCode,
		                PARSENAME(REPLACE(MP.FXCode , '-', '.'), 1) SZCode
		
                FROM	REC_BP_BC R		
		                LEFT OUTER JOIN MAS_MP_BC BC ON BC.BCCode = R.BCCode
		                LEFT OUTER JOIN MAS_MP MP ON MP.Id = BC.MP_Id
		                LEFT OUTER JOIN MAS_FS_MD MD ON MD.MDCode = PARSENAME(REPLACE(MP.FXCode , '-', '.'), 3)
                        LEFT OUTER JOIN MAS_FS_CL CL ON CL.CLCode = PARSENAME(REPLACE(MP.FXCode , '-', '.'), 2)
		                LEFT OUTER JOIN MAS_LU BD ON BD.Id = MD.BD_Id
            )	P
        ";


        public frmPrintBarcodeSticker()
        {
            InitializeComponent();

            // LoadData has to run before Initialize, because Initialize reads viewBC.RowCount
            // straight away to set the button states and the row total, and that needs tableBC to
            // be bound already.
            LoadData("-1");
            Initialize();
        }

        /// <summary>
        /// Applies the language texts to the form's controls and to gridBC's column captions; it
        /// runs from the Load handler that Initialize hooks as its last step.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridBC);
        }

        void frmBarcodeSticker_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Fills the printer list, sets up the code-cell editor and the grid events, loads the
        /// layout list and hooks Load. It expects LoadData to have bound tableBC first.
        /// </summary>
        void Initialize()
        {
            // Specify which printer to use
            foreach (string fPrinterName in PrinterSettings.InstalledPrinters)
            {
                // StartsWith also admits driver instances whose names carry a suffix, e.g. "TSC
                // TTP-244 Plus (Copy 1)".
                if (fPrinterName.StartsWith(tscPrinterName))
                {
                    cbe_Printer.Properties.Items.Add(fPrinterName);
                }
            }

            // The first match becomes the printer that Print and Test open by name. With no match
            // the message is shown, the form still opens and cbe_Printer stays empty.
            if (cbe_Printer.Properties.Items.Count > 0)
            {
                cbe_Printer.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("No Installed TSC Printer!");
            }

            // bc_col
            gridColumn_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            // Upper-case editor for the product code cell. Its button, or F4, opens the barcode
            // picker, and leaving the cell runs the MPCode_Validating lookup.
            var bc = new RepositoryItemButtonEdit
            {
                CharacterCasing = CharacterCasing.Upper,
            };
            gridColumn_MPCode.ColumnEdit = bc;
            bc.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);
            bc.Validating += new CancelEventHandler(MPCode_Validating);
            bc.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(MPCode_ButtonClick);

            // view
            viewBC.KeyDown += new KeyEventHandler(viewBC_KeyDown);
            viewBC.RowUpdated +=new RowObjectEventHandler(viewBC_RowUpdated);
            viewBC.RowCountChanged +=new EventHandler(viewBC_RowCountChanged);
            // RowCountChanged refreshes Print, Test and the row total; this direct call sets them
            // once for the rows LoadData has already bound.
            viewBC_RowCountChanged(null, new EventArgs());

            // cf_col
            tableCF = PxBaseMas.Data.GetDataTable("SELECT * FROM REC_BP_CF", "REC_BP_CF");
            gridCF.DataSource = tableCF;
            gridCF.ForceInitialize();
            viewCF.RowCountChanged +=new EventHandler(viewCF_RowCountChanged);
            // This handler also sets Print and Test. Because it is called after the viewBC
            // handler, at start-up the layout count decides those two buttons; after that,
            // whichever grid's count changed last decides.
            viewCF_RowCountChanged(null, null);

            this.Load += new EventHandler(frmBarcodeSticker_Load);
        }
            
        /// <summary>
        /// Picks the query for the product list. With the FashionShop feature it registers and
        /// selects sql_FashionShop_format2, where Text1 is the colour name from MAS_FS_CL and Text2
        /// is the last dash segment of FXCode. Without the feature, the plain REC_BP_BC query is
        /// used.
        /// </summary>
        void LoadData(string bc_id_list)
        {
            icbe_sql_formatText.Visible = PxLicenseInfo.Features.HasFashionShop;
            if (PxLicenseInfo.Features.HasFashionShop)
            {
                icbe_sql_formatText.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sql_FashionShop_format2", sql_FashionShop_format2));
                icbe_sql_formatText.EditValue = sql_FashionShop_format2;
            }

            string sql = "SELECT * FROM REC_BP_BC ";
            // Without FashionShop no item is added, so EditValue stays null and the plain table
            // query is used.
            if (icbe_sql_formatText.EditValue != null)
            {
                sql = icbe_sql_formatText.EditValue.ToString();
            }

            tableBC = PxBaseMas.Data.GetDataTable(sql, "REC_BP_BC");
            // Makes Text1 and Text2 writable so the grid and SetRowCellValue can store values in
            // them. Columns[...] returns null, and this line throws, if the loaded query has no
            // such column.
            tableBC.Columns["Text1"].ReadOnly = false;
            tableBC.Columns["Text2"].ReadOnly = false;
            gridBC.DataSource = tableBC;
            gridBC.ForceInitialize();
        }

        /// <summary>
        /// Prints one strip holding ColumnPerRow copies of fixed sample data with the layout in
        /// row, so a layout can be checked without any product list. It opens and closes the port
        /// itself.
        /// </summary>
        public static void TestPrint(DataRow row, string printer)
        {
            var config = new BarcodeStickerConfig(row);

            TSCLIB_DLL.openport(printer);

            float resolution = 0.125F; // original is 0.125 --> in mm --> 1/8=0.125  --> 
            int stickerWidthAndMargin, heightConvert;
            stickerWidthAndMargin = (config.StickerWidth+config.ColumnGap) * config.ColumnPerRow;
            // heightConvert is the step in printer dots from one sticker column to the next. With
            // the sbNew defaults (StickerWidth 25, ColumnGap 2) it is 27 / 0.125 = 216 dots, and
            // stickerWidthAndMargin = 27 × 3 = 81 is the strip width.
            heightConvert = Convert.ToInt32((config.StickerWidth+config.ColumnGap) / resolution); // 75 / 0.125 = 600

            // The strip width and StickerHeight set the label size and VerticalGap sets the gap
            // between strips; clearbuffer empties the image before anything is drawn.
            TSCLIB_DLL.setup(stickerWidthAndMargin.ToString(), config.StickerHeight.ToString(), "2", "10", "0", config.VerticalGap.ToString(), "0");
            TSCLIB_DLL.clearbuffer();

            var productCode = "SKU123456";
            var productName = "ข้าวมันไก่กุ๊ก ๆ";
            var barcode = "8854560013258";

            string price;
            double numPrice = 250;
            // When the layout has a number format it is read straight from row["Price_NumFormat"].
            // Otherwise the baht pattern turns 250 into "฿ 250.00".
            price = numPrice.ToString(config.Price_NumFormat == string.Empty ?  "฿ #,##0.00##": PxConvert.ToString(row["Price_NumFormat"]));

            string text1 = "Text 1";
            string text2 = "Text 2";

            int i = 0;
            // Each pass draws one sticker, moved right by heightConvert * i dots. Only fields
            // whose _Visible flag is set are drawn.
            while (i < config.ColumnPerRow)
            {
                if (config.MPCode_Visible)
                {
                    TSCLIB_DLL.windowsfont(heightConvert * i + config.MPCode_X, config.MPCode_Y, config.MPCode_FontHeight,
                                           0, 0, 0, config.MPCode_FontName, productCode);
                }

                if (config.MPName_Visible)
                {
                    TSCLIB_DLL.windowsfont(heightConvert * i + config.MPName_X, config.MPName_Y, config.MPName_FontHeight,
                                       0, 0, 0, config.MPName_FontName, productName);
                }

                if (config.Barcode_Visible)
                {
                    TSCLIB_DLL.barcode((heightConvert * i + config.Barcode_X).ToString(), config.Barcode_Y.ToString(), config.Barcode_Format.ToString(),
                       config.Barcode_Height.ToString(), "1", "0", config.Barcode_Narrow.ToString(), config.Barcode_Wide.ToString(), barcode);
                }

                if (config.Price_Visible)
                {
                    TSCLIB_DLL.windowsfont(heightConvert * i + config.Price_X, config.Price_Y, config.Price_FontHeight,
                                       0, 0, 0, config.Price_FontName, price);
                }

                if (config.Text1_Visible)
                {
                    TSCLIB_DLL.windowsfont(heightConvert * i + config.Text1_X, config.Text1_Y, config.Text1_FontHeight,
                                       0, 0, 0, config.Text1_FontName, text1);
                }

                if (config.Text2_Visible)
                {
                    TSCLIB_DLL.windowsfont(heightConvert * i + config.Text2_X, config.Text2_Y, config.Text2_FontHeight,
                                       0, 0, 0, config.Text2_FontName, text2);
                }

                i++;
            }

            // Prints one set of one copy, which is the single strip, and then closes the port.
            TSCLIB_DLL.printlabel("1", "1");
            TSCLIB_DLL.closeport();
        }

        /// <summary>
        /// The Delete key removes the selected rows through the same path as the Remove button.
        /// </summary>
        void viewBC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                sbRemoveItems.PerformClick();
            }
        }

        /// <summary>
        /// Runs after a grid row is committed, including the UpdateCurrentRow in SetRowCellValue.
        /// It posts the row to the database and then records its name in REC_BP_BK.
        /// </summary>
        void viewBC_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (e.Row != null)
            {
                DataRow row = (e.Row as DataRowView).Row;

                if (row != null)
                {
                    PxErrorMsg error = PxBaseMas.Data.PostDataRow(row);

                    if (error != null)
                    {
                        error.ShowError();
                    }

                    // AcceptChanges runs whatever PostDataRow returned, so after an error the row
                    // still shows as unchanged and is still written to REC_BP_BK.
                    tableBC.AcceptChanges();
                    SaveToBK(row);
                }
            }
        }

        void viewBC_RowCountChanged(object sender, EventArgs e)
        {
            int n = viewBC.RowCount;
            sbPrint.Enabled = n > 0;
            // Print and Test need at least one product row; the label shows the total, e.g. "Total
            // 1,250 Row(s)".
            sbTest.Enabled = n > 0;

            labelControl1.Text = string.Format("Total {0:#,##0} Row(s)", viewBC.RowCount);
        }

        void viewCF_RowCountChanged(object sender, EventArgs e)
        {
            int n = viewCF.RowCount;
            sbPrint.Enabled = n > 0;
            sbTest.Enabled = n > 0;
            sbEdit.Enabled = n > 0;
            sbDelete.Enabled = n > 0;
        }

        void sbAddItems_Click(object sender, EventArgs e)
        {
            // Opens the barcode picker with null event args; MPCode_ButtonClick does not read
            // them.
            MPCode_ButtonClick(sender, null);
        }

        void sbRemoveItems_Click(object sender, EventArgs e)
        {
            // Get selected any rows and focus rows
            if (viewBC.GetSelectedRows().Length == 0 && viewBC.IsDataRow(viewBC.FocusedRowHandle))
            {
                viewBC.SelectRow(viewBC.FocusedRowHandle);
            }

            // Backup for GetSelectedRows() function.
            int[] rowHandles = viewBC.GetSelectedRowsOfDataRow();
            // If no data row is selected, for example when only the empty new-item row has focus,
            // there is nothing to remove.
            if (rowHandles.Length == 0) return;
            // The DataRow objects are collected before deleting, because row handles shift as rows
            // are removed.
            DataRow[] rowSource = viewBC.GetDataRows(rowHandles);

            // Clear row handles backup to remove rows
            viewBC.BeginDataUpdate();
            foreach (DataRow fSourceRow in rowSource)
            {
                // DeleteDataRow returns null on success, and only then is the row dropped locally,
                // so rows that fail to delete stay in the list.
                if (PxBaseMas.Data.DeleteDataRow(fSourceRow) == null)
                {
                    tableBC.Rows.Remove(fSourceRow);
                }
            }
            // After AcceptChanges tableBC has no pending changes, and EndDataUpdate refreshes the
            // grid once for the whole batch.
            tableBC.AcceptChanges();
            viewBC.EndDataUpdate();

        }

        /// <summary>
        /// Adds each picked barcode as a grid row, reporting and skipping any barcode already in
        /// tableBC, then fills in Text1 and Text2 from the format query. A wait cursor is shown
        /// throughout.
        /// </summary>
        void SetRowCellValue(DataRow[] source)
        {
            this.Cursor = Cursors.WaitCursor;

            for (int i=0; i<source.Length; i++)
            {
                if (tableBC.Rows.Find(PxConvert.ToString(source[i]["BCCode"])) != null)
                {
                    MessageBox.Show("Barcode: '" + PxConvert.ToString(source[i]["BCCode"]) + "' is already add in the list");
                }
                else
                {
                    // The first pick reuses the focused new-item row when it is still empty, or the
                    // row whose code cell is being edited; else (Add Items) it opens a new row. Every
                    // later pick in the same batch always opens a new row.
                    if (i > 0)
                    {
                            viewBC.AddNewRow();
                    }
                    else if (viewBC.IsNewItemRow(viewBC.FocusedRowHandle) || viewBC.IsEmpty)
                    {
                        // A null row means the new-item row has not been started yet, so AddNewRow
                        // starts it; a row that is already started is reused.
                        if (viewBC.GetRow(viewBC.FocusedRowHandle) == null)
                        {
                            viewBC.AddNewRow();
                        }
                    }
                    else if (!viewBC.IsEditing)
                    {
                        viewBC.AddNewRow();
                    }

                    // The row overload ends with UpdateCurrentRow, which commits the row and fires
                    // viewBC_RowUpdated to post it, so the next pick starts from a committed row.
                    SetRowCellValue(viewBC.FocusedRowHandle, source[i]);
                }
            }

            // Product Code and Name: NIKE AIR JORDAN SE
            if (icbe_sql_formatText.EditValue != null)
            {
                // Reloads the whole format query after the rows have been posted, to get the
                // computed Text1 and Text2 of the new barcodes, and copies them into the matching
                // tableBC rows. Both lookups use Rows.Find by barcode.
                var tablePo = PxBaseMas.Data.GetDataTable(icbe_sql_formatText.EditValue.ToString(), "REC_BP_BC");
                foreach (DataRow fPo in source)
                {
                    DataRow fGrid = tableBC.Rows.Find(PxConvert.ToString(fPo["BCCode"]));
                    if (fGrid != null)
                    {
                        DataRow fPxpo = tablePo.Rows.Find(PxConvert.ToString(fPo["BCCode"]));
                        if (fPxpo != null)
                        {
                            fGrid["Text1"] = fPxpo["Text1"];
                            fGrid["Text2"] = fPxpo["Text2"];
                        }
                    }
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills one grid row from a picked barcode row. Price comes from Price1, and MPName comes
        /// from TMPName, which UpdateFromBK may have replaced with a saved name. Qty copies the
        /// last row already in tableBC, so if that row has Qty 5 the new row gets 5; an empty table
        /// gives 1.
        /// </summary>
        void SetRowCellValue(int rowHandle, DataRow source)
        {
            int row = rowHandle;
            int qty = 1;

            int numRow = tableBC.Rows.Count;
            if (numRow > 0)
            {
                qty = PxConvert.ToInt32(tableBC.Rows[numRow - 1]["Qty"]);
            }

            viewBC.SetRowCellValue(row, "BCCode", source["BCCode"]);
            viewBC.SetRowCellValue(row, "MPCode", source["MPCode"]);
            viewBC.SetRowCellValue(row, "MPName", source["TMPName"]);
            // Under format2 the name becomes the model name. PARSENAME on the code, with its
            // dashes turned into dots, takes the third part counted from the right, so "AB-CD-EF"
            // looks up MDCode "AB". If no model matches, the TMPName value stays.
            if (icbe_sql_formatText.EditValue != null && icbe_sql_formatText.EditValue.ToString() == sql_FashionShop_format2)
            {
                // product code, name
                string select = "SELECT TMDName FROM MAS_FS_MD MD WHERE MDCode = PARSENAME(REPLACE(" + PxSQL.ToValues(source["MPCode"]) + " , '-', '.'), 3) ";
                SqlDataReader reader = PxBaseMas.Db.GetSqlDataReader(select);
                // Only the first result row is used, and the reader is closed whether or not a row
                // was found.
                if (reader.HasRows)
                {
                    reader.Read();
                    viewBC.SetRowCellValue(row, "MPName", reader["TMDName"]);
                }
                reader.Close();
            }
            viewBC.SetRowCellValue(row, "Price", source["Price1"]);
            viewBC.SetRowCellValue(row, "Qty", qty);

            viewBC.UpdateCurrentRow();
        }

        /// <summary>
        /// Shared by the cell button, F4 and Add Items. A null or empty result returns without
        /// changes; otherwise names are refreshed from REC_BP_BK before the rows are added.
        /// </summary>
        void MPCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var rows = PxBaseMas.Product.Barcode.GetItems(true);
            if (rows == null || rows.Length == 0) return;

            UpdateFromBK(rows);
            SetRowCellValue(rows);
        }

        void MPCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit fTextEdit = (TextEdit)sender;
            // Single quotes are doubled before the text goes inside the quoted SQL literals of the
            // filter strings below.
            string code = fTextEdit.Text.Trim().Replace("'", "''");

            var rows = PxBaseMas.Product.Barcode.GetItems(true,
                "1=1",
                "MPCode = '" + code + "'",
                "(MPCode Like '%" + code + "%' OR TMPName Like '%" + code + "%' OR EMPName Like '%" + code + "%')"
                );
            // With no match, e.Cancel keeps the editor from leaving the cell. With matches, the
            // rows are added the same way as picked rows and focus moves to Qty.
            if (rows == null || rows.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            else
            {
                UpdateFromBK(rows);
                SetRowCellValue(rows);
                viewBC.FocusedColumn = viewBC.Columns["Qty"];
                return;
            }
        }

        /// <summary>
        /// Loads all of REC_BP_BK and, for each picked row whose barcode has a saved entry,
        /// replaces TMPName with the saved MPName. The picked rows are changed in place, before
        /// SetRowCellValue reads them.
        /// </summary>
        void UpdateFromBK(DataRow[] rows)
        {
            var tableBK = PxBaseMas.Data.GetDataTable("SELECT * FROM REC_BP_BK", "REC_BP_BK");

            foreach(DataRow fRow  in rows)
            {
                DataRow fRowBK = tableBK.Rows.Find(PxConvert.ToString(fRow["BCCode"]));
                if(fRowBK != null)
                {
                    fRow["TMPName"] = fRowBK["MPName"];
                }
            }
        }

        void SaveToBK(DataRow row)
        {
            // A single batch writes the row's barcode and current MPName to REC_BP_BK: UPDATE when
            // the barcode already exists, INSERT otherwise. All values go through PxSQL.ToValues.
            string query = @"
                IF EXISTS (SELECT 1 FROM REC_BP_BK WHERE BCCode = " + PxSQL.ToValues(row["BCCode"]) + @")
                    UPDATE REC_BP_BK SET MPName = " + PxSQL.ToValues(row["MPName"]) + " WHERE BCCode = " + PxSQL.ToValues(row["BCCode"]) + @"
                ELSE
                    INSERT REC_BP_BK(BCCode,MPName) VALUES(" + PxSQL.ToValues(row["BCCode"], row["MPName"]) + ")";

            // A failed write is shown to the user and is not thrown.
            PxErrorMsg error = PxBaseMas.Db.ExecQuery(query);
            if (error != null)
            {
                error.ShowError();
            }
        }

        /// <summary>
        /// Prints every product row Qty times with the focused layout, skipping rows whose Qty is
        /// zero or less. It returns early when no layout is focused or the list is empty.
        /// </summary>
        void sbPrint_Click(object sender, EventArgs e)
        {
            int currentRowHandle = viewCF.FocusedRowHandle;
            if (!viewCF.IsDataRow(currentRowHandle)) return;

            if (tableBC.Rows.Count == 0) return;
            BarcodeStickerConfig config = new BarcodeStickerConfig(viewCF.GetDataRow(currentRowHandle));

            // Specify Printor Name
            TSCLIB_DLL.openport(cbe_Printer.Text);

            float resolution = 0.125F; // original is 0.125 --> in mm --> 1/8=0.125  --> 
            int stickerWidthAndMargin, heightConvert;
            stickerWidthAndMargin = (config.StickerWidth + config.ColumnGap) * config.ColumnPerRow;
            heightConvert = Convert.ToInt32((config.StickerWidth + config.ColumnGap) / resolution); // 75 / 0.125 = 600

            TSCLIB_DLL.setup(stickerWidthAndMargin.ToString(), config.StickerHeight.ToString(), "2", "10", "0", config.VerticalGap.ToString(), "0");
            TSCLIB_DLL.clearbuffer();

            // row
            int row = 0;
            int col = 0;
            int currentCopy = 1;
            int colCurrent = 1;
            while (row < tableBC.Rows.Count)
            {
                DataRow fRow = tableBC.Rows[row];

                // qty
                int qty = PxConvert.ToInt32(fRow["Qty"]);
                if (qty <= 0) { row++; continue; }

                // column
                col = currentCopy % config.ColumnPerRow;
                if (col == 0) { col = config.ColumnPerRow; }

                // data
                var productCode = PxConvert.ToString(fRow["MPCode"]);
                var productName = PxConvert.ToString(fRow["MPName"]);
                var barcode = PxConvert.ToString(fRow["BCCode"]);

                string price;
                decimal numPrice = PxConvert.ToDecimal(fRow["Price"]);
                // The price uses the layout's Price_NumFormat, or the baht pattern when that is
                // empty.
                price = numPrice.ToString(config.Price_NumFormat == string.Empty ? "฿ #,##0.00##" : config.Price_NumFormat);

                var text1 = PxConvert.ToString(fRow["Text1"]);
                var text2 = PxConvert.ToString(fRow["Text2"]);

                if (config.MPCode_Visible)
                {
                    // Each field's X is shifted by heightConvert * (col - 1). Slot 1 uses the
                    // layout X as it is; slot 3 adds 2 × 216 = 432 dots with the default layout.
                    TSCLIB_DLL.windowsfont(heightConvert * (col - 1) + config.MPCode_X, config.MPCode_Y, config.MPCode_FontHeight, 0, 0, 0, config.MPCode_FontName, productCode);
                }

                if (config.MPName_Visible)
                {
                    TSCLIB_DLL.windowsfont(heightConvert * (col - 1) + config.MPName_X, config.MPName_Y, config.MPName_FontHeight, 0, 0, 0, config.MPName_FontName, productName);
                }

                if (config.Barcode_Visible)
                {
                    TSCLIB_DLL.barcode((heightConvert * (col - 1) + config.Barcode_X).ToString(), config.Barcode_Y.ToString(), config.Barcode_Format.ToString(),
                        config.Barcode_Height.ToString(), "1", "0", config.Barcode_Narrow.ToString(), config.Barcode_Wide.ToString(), barcode);
                }

                if (config.Price_Visible)
                {
                    TSCLIB_DLL.windowsfont(heightConvert * (col - 1) + config.Price_X, config.Price_Y, config.Price_FontHeight, 0, 0, 0, config.Price_FontName, price);
                }

                if (config.Text1_Visible)
                {
                    TSCLIB_DLL.windowsfont(heightConvert * (col - 1) + config.Text1_X, config.Text1_Y, config.Text1_FontHeight, 0, 0, 0, config.Text1_FontName, text1);
                }

                if (config.Text2_Visible)
                {
                    TSCLIB_DLL.windowsfont(heightConvert * (col - 1) + config.Text2_X, config.Text2_Y, config.Text2_FontHeight, 0, 0, 0, config.Text2_FontName, text2);
                }

                // A full strip is printed and the buffer is cleared for the next one.
                if (col == config.ColumnPerRow)
                {
                    TSCLIB_DLL.printlabel("1", "1");
                    TSCLIB_DLL.clearbuffer();
                }

                currentCopy++;
                colCurrent++;

                // colCurrent counts copies of the current row; after Qty copies the loop moves on
                // to the next row.
                if (colCurrent > qty)
                {
                    row++;
                    colCurrent = 1;
                }
            }

            // In the example above the last strip holds only slot 1, so this prints it with the
            // remaining slots blank.
            if (col != config.ColumnPerRow)
            {
                TSCLIB_DLL.printlabel("1", "1");
                TSCLIB_DLL.clearbuffer();
            }

            TSCLIB_DLL.closeport();
        }

        void sbTest_Click(object sender, EventArgs e)
        {
            int currentRowHandle = viewCF.FocusedRowHandle;
            if (!viewCF.IsDataRow(currentRowHandle)) return;
            // Prints sample data with the focused layout to the selected printer; TestPrint reads
            // no product rows.
            TestPrint(viewCF.GetDataRow(currentRowHandle), cbe_Printer.Text);
        }

        void sbNew_Click(object sender, EventArgs e)
        {
            // Builds a layout row with defaults of three 25 × 19 stickers per strip, gaps of 2,
            // and a name, barcode and price shown. The row is added to tableCF so the config form
            // can edit it in place.
            var fNewRow = tableCF.NewRow();
            fNewRow["StickerName"] = "";
            fNewRow["StickerWidth"] = 25;
            fNewRow["StickerHeight"] = 19;
            fNewRow["ColumnPerRow"] = 3;
            fNewRow["VerticalGap"] = 2;
            fNewRow["ColumnGap"] = 2;

            fNewRow["MPCode_FontName"] = "Tahoma";
            fNewRow["MPCode_FontHeight"] = 22;
            fNewRow["MPCode_X"] = 40;
            fNewRow["MPCode_Y"] = 15;
            fNewRow["MPCode_Visible"] = false;

            fNewRow["MPName_FontName"] = "Tahoma";
            fNewRow["MPName_FontHeight"] = 22;
            fNewRow["MPName_X"] = 40;
            fNewRow["MPName_Y"] = 15;
            fNewRow["MPName_Visible"] = true;

            fNewRow["Barcode_X"] = 40;
            fNewRow["Barcode_Y"] = 42;
            fNewRow["Barcode_Height"] = 50;
            fNewRow["Barcode_Narrow"] = 1;
            fNewRow["Barcode_Wide"] = 1;
            fNewRow["Barcode_Format"] = "128";
            fNewRow["Barcode_Visible"] = true;

            fNewRow["Price_FontName"] = "Tahoma";
            fNewRow["Price_FontHeight"] = 28;
            fNewRow["Price_X"] = 40;
            fNewRow["Price_Y"] = 108;
            fNewRow["Price_Visible"] = true;
            
            tableCF.Rows.Add(fNewRow);

            frmPrintBarcodeStickerConfig fConfig = new frmPrintBarcodeStickerConfig(tableCF, fNewRow);
            fConfig.ShowDialog();

            // A row the dialog did not commit still has state Added, so it is removed and the
            // table accepted, leaving no blank layout. A row the dialog committed has another
            // state and stays.
            if (fNewRow.RowState == DataRowState.Added)
            {
                tableCF.Rows.Remove(fNewRow);
                tableCF.AcceptChanges();
            }
        }

        void sbEdit_Click(object sender, EventArgs e)
        {
            int currentRowHandle = viewCF.FocusedRowHandle;
            // Edits the focused layout in place in the config dialog; nothing happens when no
            // layout row is focused.
            if (viewCF.IsDataRow(currentRowHandle))
            {
                DataRow fCF = viewCF.GetDataRow(currentRowHandle);
                frmPrintBarcodeStickerConfig fConfig = new frmPrintBarcodeStickerConfig(tableCF, fCF);
                fConfig.ShowDialog();
            }
        }

        void sbDelete_Click(object sender, EventArgs e)
        {
            int currentRowHandle = viewCF.FocusedRowHandle;
            if (viewCF.IsDataRow(currentRowHandle) && PxForm.ConfirmDelete() == DialogResult.Yes)
            {
                DataRow fCF = viewCF.GetDataRow(currentRowHandle);
                // The layout is deleted from the database first. On error the row stays in the
                // grid; on success it is removed and accepted locally.
                PxErrorMsg error = PxBaseMas.Data.DeleteDataRow(fCF);
                if (error != null) { error.ShowError(); return; }

                tableCF.Rows.Remove(fCF);
                tableCF.AcceptChanges();
            }
        }

        /// <summary>
        /// Prints one fixed 75 × 30 label with a line of text and a PCX image. downloadpcx sends
        /// the file from local disk to the printer under the name UL.PCX, and the raw PUTPCX
        /// command places it at 0,0.
        /// </summary>
        void simpleButton1_Click(object sender, EventArgs e)
        {
            // Specify Printor Name
            TSCLIB_DLL.openport(cbe_Printer.Text);

            // Setup for label page size
            int labelWidth = 75;  // in Milimetters
            int labelHeight = 30; // in Milimetters
            TSCLIB_DLL.setup(labelWidth.ToString(), labelHeight.ToString(), "2", "10", "0", "2", "0");
            TSCLIB_DLL.clearbuffer();

            // Make some text
            TSCLIB_DLL.windowsfont(10, 10, 10, 0, 0, 0, "Tahoma", "Test Print Image");

            // Load image from local disk
            TSCLIB_DLL.downloadpcx("C:\\UL.PCX", "UL.PCX");
            TSCLIB_DLL.sendcommand("PUTPCX 0,0, \"UL.PCX\"");

            TSCLIB_DLL.printlabel("1", "1");
            TSCLIB_DLL.clearbuffer();

            TSCLIB_DLL.closeport();
        }
    }
}
