/*
 * Two Excel import routines for product master data share one pattern: check the import right,
 * show a source picker offering only Excel, optionally write a sample sheet, load the chosen
 * workbook into a DataTable, then show a preview form whose Import button does the database work
 * inside one transaction. Lines that fail a lookup or a write get a RowError and are skipped. If
 * any line has an error at the end, the whole transaction is rolled back; otherwise it is
 * committed and the items form is refreshed by reflection. The first routine replaces ingredient
 * lists; the second inserts or updates model records.
 */
namespace Elvotor.Base.Master
{
    using DevExpress.XtraEditors.Controls;
    using Elvotor.Data;
    using Elvotor.Forms;
    using Elvotor.Resource;
    using Elvotor.Util;
    using Elvotor.User;
    using System;
    using System.Data;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class PxBaseMas
    {
        public partial class Product
        {
            /// <summary>
            /// Replaces the ingredient rows of every product code found in the file: it first
            /// deletes the existing rows in MAS_MP_RW for those products, then inserts one row for
            /// each valid line, all in a single transaction.
            /// </summary>
            public static void Import_BOM_Ingredient(string formText)
            {
                // Without the import right the user only gets the no-permission alert, and no
                // dialog is opened.
                if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.Import))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                }
                else
                {
                    // Excel is the only file type offered, so the cast of SelectedValue below can
                    // only yield Excel.
                    RadioGroupItem[] radioItems = PxImport.CreateRadioGroupItemImportFroms(new[] { PxFile.FileTypes.Excel });
                    frmImportFrom frm = new frmImportFrom(formText, radioItems, 0);
                    // KeyPreview lets the form see key events before the focused control does, so
                    // the two handlers below track the Control key across the whole dialog.
                    frm.KeyPreview = true;
                    frm.KeyDown += delegate(object sender, KeyEventArgs e)
                    {
                        // controlPressed is a shared field written by both import routines. It
                        // holds whether Control was down on the last key press, and any key
                        // release clears it.
                        controlPressed = e.Control;
                    };

                    frm.KeyUp += delegate(object sender, KeyEventArgs e)
                    {
                        controlPressed = false;
                    };

                    // The sample button builds the template table with true, where the real import
                    // passes false. It writes the table as an .xls in the personal folder and
                    // opens it. The handler does not close the picker.
                    frm.sbSample.Click += delegate(object sender, EventArgs e)
                    {
                        DataTable table = PxBaseMas.Product.GetImportDataTable_BOM_Ingredient(true);
                        PxFile.FileTypes fileTypes = (PxFile.FileTypes)frm.SelectedValue;
                        if (fileTypes == PxFile.FileTypes.Excel)
                        {
                            string fileName = PxFile.Directories.PersonalFolder + @"\Master Product (BOM Ingredient).xls";
                            PxExcel excel = PxExport.CreateExcelFile(table, fileName);
                            excel.Show();
                        }
                    };

                    // ShowDialog blocks until the picker closes, so DialogResult is read only
                    // after the user has chosen.
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        DataTable table = null;
                        PxFile.FileTypes fileTypes = (PxFile.FileTypes)frm.SelectedValue;
                        if (fileTypes == PxFile.FileTypes.Excel)
                        {
                            // A null file name ends the routine quietly, with no preview form.
                            string fileName = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                            if (fileName == null)
                            {
                                return;
                            }

                            table = PxBaseMas.Product.GetImportDataTable_BOM_Ingredient(false);
                            // If the workbook cannot be loaded into the table, the routine stops
                            // before the preview is built.
                            if (!PxImport.ImportExcel.FillDataTable(table, fileName))
                            {
                                return;
                            }
                        }

                        // The preview is shown modelessly, so this method returns right after
                        // wiring the handler. The database work runs later, each time Import is
                        // clicked, and every click opens its own PxDb and transaction.
                        frmImportData frmImportData = new frmImportData(formText, table);
                        frmImportData.Show();
                        frmImportData.Import.Click += delegate(object sender, EventArgs e)
                        {
                            PxDb pxDb = new PxDb();
                            PxData pxData = new PxData(pxDb);
                            pxDb.BeginTransaction();
                            // These reads run on the same PxDb after BeginTransaction. The first
                            // table maps product codes of the two listed MPType values to their
                            // Id.
                            DataTable dataTable = pxData.GetDataTable("SELECT Id, MPCode FROM MAS_MP WHERE MPType IN ( " + 104 + "," + 105 + ")", "MAS_MP");
                            // Rows.Find needs a primary key. Without MPCode set as the key, the
                            // Find calls below would throw MissingPrimaryKeyException.
                            dataTable.PrimaryKey = new DataColumn[1] { dataTable.Columns["MPCode"] };
                            // A second lookup from MPCode to Id, holding only MPType 4 rows. It is
                            // used to resolve RawMatCode.
                            DataTable dataTable2 = pxData.GetDataTable("SELECT Id, MPCode FROM MAS_MP WHERE MPType = " + 4, "MAS_MP");
                            dataTable2.PrimaryKey = new DataColumn[1] { dataTable2.Columns["MPCode"] };
                            // rowNo feeds both the progress label and the DoEvents pacing. It is
                            // pre-incremented before use, so it reaches 300 on the 299th row and
                            // 600 on the 599th.
                            int rowNo = 1;
                            int rowCount = table.Rows.Count;
                            frmImportData.Progress.Visible = true;
                            frmImportData.Progress.Enabled = true;
                            frmImportData.Update();
                            // ProductCode values from every line, including lines skipped later,
                            // are joined into the list that drives the delete.
                            string items = PxConvert.ToStringComma(table, "ProductCode");
                            // The delete runs before any line is checked and inside the
                            // transaction. A rollback caused by a bad line therefore also restores
                            // the old ingredient rows.
                            PxErrorMsg pxErrorMsg = pxDb.ExecQuery("DELETE MAS_MP_RW WHERE MP_Id IN (SELECT Id FROM MAS_MP WHERE MPCode IN (" + items + "))");
                            // If the delete fails, its error is shown and the row loop is not
                            // entered at all.
                            if (pxErrorMsg != null)
                            {
                                pxErrorMsg.ShowError();
                            }
                            else
                            {
                                foreach (DataRow dataRow in table.Rows)
                                {
                                    frmImportData.Progress.Text = ++rowNo + "/" + rowCount;
                                    frmImportData.Progress.Update();
                                    if (rowNo % 300 == 0)
                                    {
                                        // Pumping the message queue every 300 rows keeps the
                                        // preview form repainting during long imports without
                                        // paying that cost on every row.
                                        Application.DoEvents();
                                    }

                                    // These strings go straight into the SQL text, so the literal
                                    // "null" becomes SQL NULL until a lookup replaces it with an
                                    // Id.
                                    string text = "null";
                                    string rawMatId = "null";
                                    string messageImport = PxResource.GetStringMessages("ImportErrorFound") + "\n" + PxResource.GetStringControls("MPCode") + " " + dataRow["ProductCode"].ToString();
                                    // A line with a blank product code, a blank raw material code
                                    // or a zero quantity is skipped without any error or insert.
                                    // It still counts toward the total shown at the end.
                                    if (!(PxConvert.ToString(dataRow["ProductCode"]).Trim() == string.Empty) && !(PxConvert.ToString(dataRow["RawMatCode"]).Trim() == string.Empty) && !(PxConvert.ToDecimal(dataRow["IngredientQty"]) == 0m))
                                    {
                                        // GetInvalidNotAllowDBNull returns a column when the line
                                        // breaks that column's null rule, and null otherwise. Its
                                        // caption is used to name the empty field.
                                        DataColumn invalidNotAllowDBNull = GetInvalidNotAllowDBNull(dataRow);
                                        if (invalidNotAllowDBNull != null)
                                        {
                                            dataRow.RowError = invalidNotAllowDBNull.Caption + "\n" + PxResource.GetStringMessages("NotEmpty");
                                            continue;
                                        }

                                        // The product code must exist among the loaded product
                                        // types. Otherwise the line gets a not-found error and no
                                        // insert runs.
                                        DataRow dataRow2 = dataTable.Rows.Find(dataRow["ProductCode"]);
                                        if (dataRow2 != null)
                                        {
                                            text = dataRow2["Id"].ToString();
                                        }
                                        else
                                        {
                                            dataRow.RowError = messageImport + "\n" + string.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("MPCode") + " '" + dataRow["ProductCode"] + "'");
                                            continue;
                                        }

                                        // The raw material code must exist among MPType 4 rows.
                                        // Its not-found message uses the same MPCode label as the
                                        // product check.
                                        dataRow2 = dataTable2.Rows.Find(dataRow["RawMatCode"]);
                                        if (dataRow2 != null)
                                        {
                                            rawMatId = dataRow2["Id"].ToString();
                                        }
                                        else
                                        {
                                            dataRow.RowError = messageImport + "\n" + string.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("MPCode") + " '" + dataRow["RawMatCode"] + "'");
                                            continue;
                                        }

                                        // PxSQL.ToValues formats the quantity together with the
                                        // two Id strings into the VALUES list of a single-row
                                        // insert.
                                        string sQL = "\r\n                                INSERT  MAS_MP_RW(MP_Id,MP_Id_RW,Qty)\r\n                                VALUES  (" + PxSQL.ToValues(text, rawMatId, dataRow["IngredientQty"]) + " ) ";
                                        pxErrorMsg = pxDb.ExecQuery(sQL);
                                        // A failed insert only marks the line. The loop goes on,
                                        // so every remaining line is still tried and all errors
                                        // show in one pass.
                                        if (pxErrorMsg != null)
                                        {
                                            dataRow.RowError = messageImport + "\n" + pxErrorMsg.ErrorMessage;
                                        }
                                    }
                                }

                                frmImportData.Progress.Visible = false;
                                frmImportData.Progress.Enabled = false;
                                // HasErrors is true if any line carries a RowError from this or an
                                // earlier step. One bad line rolls back the delete and all inserts
                                // together.
                                if (table.HasErrors)
                                {
                                    pxDb.RollbackTransaction();
                                    frmImportData.HasError = true;
                                }
                                else
                                {
                                    // The connection is closed after the commit. The success
                                    // message then reports table.Rows.Count, which includes lines
                                    // that were skipped.
                                    pxDb.CommitTransaction();
                                    pxDb.Connection.Close();
                                    string message = string.Format(PxResource.GetStringMessages("TotalImport"), table.Rows.Count);
                                    MessageBox.Show(message, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmImportData.Close();
                                    // RefreshData is found by name, so the items form must expose
                                    // a public parameterless RefreshData. Otherwise GetMethod
                                    // returns null and Invoke throws.
                                    if (FormItems != null && FormItems.Visible)
                                    {
                                        MethodInfo method = FormItems.GetType().GetMethod("RefreshData");
                                        method.Invoke(FormItems, null);
                                    }
                                }
                            }
                        };
                    }
                }
            }

            /// <summary>
            /// Upserts model records into MAS_FS_MD keyed by MDCode. For each line, optional codes
            /// and unit names are resolved to Ids, missing units are created on the fly, and one IF
            /// EXISTS UPDATE ELSE INSERT batch runs in the shared transaction.
            /// </summary>
            public static void Import_Fashion_Model(string formText)
            {
                if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.Import))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                }
                else
                {
                    // The picker, key tracking and sample export work as in the BOM import, using
                    // the model template and its own sample file name.
                    RadioGroupItem[] radioItems = PxImport.CreateRadioGroupItemImportFroms(new[] { PxFile.FileTypes.Excel });
                    frmImportFrom frm = new frmImportFrom(formText, radioItems, 0);
                    frm.KeyPreview = true;
                    frm.KeyDown += delegate(object sender, KeyEventArgs e)
                    {
                        controlPressed = e.Control;
                    };

                    frm.KeyUp += delegate(object sender, KeyEventArgs e)
                    {
                        controlPressed = false;
                    };

                    frm.sbSample.Click += delegate(object sender, EventArgs e)
                    {
                        // The template is built with true for the sample sheet; the real import
                        // below builds it with false.
                        DataTable table = PxBaseMas.Product.GetImportDataTable_Fashion_Model(true);
                        PxFile.FileTypes fileTypes = (PxFile.FileTypes)frm.SelectedValue;
                        if (fileTypes == PxFile.FileTypes.Excel)
                        {
                            string fileName = PxFile.Directories.PersonalFolder + @"\Master Product (Fashion Model).xls";
                            PxExcel excel = PxExport.CreateExcelFile(table, fileName);
                            excel.Show();
                        }
                    };

                    // The picker is modal, and its result is read after it closes.
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        DataTable table = null;
                        PxFile.FileTypes fileTypes = (PxFile.FileTypes)frm.SelectedValue;
                        if (fileTypes == PxFile.FileTypes.Excel)
                        {
                            // Cancelling the file dialog or failing to fill the table ends the
                            // routine before any preview is shown.
                            string fileName = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                            if (fileName == null)
                            {
                                return;
                            }

                            table = PxBaseMas.Product.GetImportDataTable_Fashion_Model(false);
                            if (!PxImport.ImportExcel.FillDataTable(table, fileName))
                            {
                                return;
                            }
                        }

                        frmImportData frmImportData = new frmImportData(formText, table);
                        frmImportData.Show();
                        // Runs on each Import click, with a new PxDb, a new transaction and
                        // freshly loaded lookup tables.
                        frmImportData.Import.Click += delegate(object sender, EventArgs e)
                        {
                            PxDb pxDb = new PxDb();
                            PxData pxData = new PxData(pxDb);
                            pxDb.BeginTransaction();
                            // Sizes are keyed by GroupSize so that the value from the sheet can be
                            // resolved to an Id with Rows.Find.
                            DataTable dataTable = pxData.GetDataTable("SELECT * FROM MAS_FS_SZ", "MAS_FS_SZ");
                            dataTable.PrimaryKey = new DataColumn[1] { dataTable.Columns["GroupSize"] };
                            // Brand lookups use the LUType 6001 rows that have a code, keyed by
                            // LUCode. Rows with a NULL LUCode are excluded here.
                            DataTable dataTable2 = pxData.GetDataTable("SELECT * FROM MAS_LU WHERE LUCode IS NOT NULL AND LUType = " + 6001);
                            dataTable2.PrimaryKey = new DataColumn[1] { dataTable2.Columns["LUCode"] };
                            // Suppliers come from the supplier module's own query and are keyed by
                            // SPCode for Find.
                            DataTable dataTable3 = PxBaseMas.Supplier.GetDataTable(PxBaseMas.Supplier.ActiveViews.All);
                            dataTable3.PrimaryKey = new DataColumn[1] { dataTable3.Columns["SPCode"] };
                            // The unit table gets no primary key, because units are matched by
                            // name with Select filters across four name columns.
                            DataTable dataTable4 = pxData.GetDataTable("SELECT * FROM MAS_LU WHERE LUType = " + 5003);
                            // newId is fetched once and incremented each time a line's SQL is
                            // built, even when that batch takes the UPDATE branch. If it starts at
                            // 50 and two lines reach the write, their INSERT branches carry 50 and
                            // 51 whatever the outcome.
                            int newId = PxBaseMas.GetNewId("MAS_FS_MD");
                            int rowNo = 1;
                            int rowCount = table.Rows.Count;
                            frmImportData.Progress.Visible = true;
                            frmImportData.Progress.Enabled = true;
                            frmImportData.Update();
                            foreach (DataRow dataRow in table.Rows)
                            {
                                frmImportData.Progress.Text = ++rowNo + "/" + rowCount;
                                frmImportData.Progress.Update();
                                if (rowNo % 300 == 0)
                                {
                                    Application.DoEvents();
                                }

                                // These are defaults written as SQL text: "null" for absent Ids
                                // and ratio, 0 for cost type and standard cost, and quoted 'True'
                                // for the two flags. Optional columns below override them.
                                string gSId_export2 = "null";
                                string bDId_export2 = "null";
                                string sPId_export2 = "null";
                                string costType_export = "0";
                                string uMIdSU_export2 = "null";
                                string uMIdBU_export2 = "null";
                                string uMIdBUUMRatio_export = "null";
                                string vatable = "'True'";
                                string allowMinus = "'True'";
                                string standardCost = "0";
                                string launchDate = "null";
                                // IndexOf on the column collection returns -1 for an absent
                                // column, which lets the sheet leave out the optional columns.
                                DataColumnCollection columns = dataRow.Table.Columns;
                                string messageImport = PxResource.GetStringMessages("ImportErrorFound") + "\n" + PxResource.GetStringControls("MDCode") + " " + dataRow["ModelCode"].ToString();
                                // Brand is optional. A blank value leaves BD_Id NULL, while a
                                // value not found among the brand codes gives the line an error.
                                if (columns.IndexOf("BrandCode") != -1 && PxConvert.ToString(dataRow["BrandCode"]).Trim() != string.Empty)
                                {
                                    DataRow dataRow3 = dataTable2.Rows.Find(dataRow["BrandCode"]);
                                    if (dataRow3 != null)
                                    {
                                        bDId_export2 = dataRow3["Id"].ToString();
                                    }
                                    else
                                    {
                                        dataRow.RowError = messageImport + "\n" + string.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("BrandCode") + " '" + dataRow["BrandCode"] + "'");
                                        continue;
                                    }
                                }

                                // Supplier follows the same rule: blank means NULL, and an unknown
                                // SPCode is an error.
                                if (columns.IndexOf("SupplierCode") != -1 && PxConvert.ToString(dataRow["SupplierCode"]).Trim() != string.Empty)
                                {
                                    DataRow dataRow3 = dataTable3.Rows.Find(dataRow["SupplierCode"]);
                                    if (dataRow3 != null)
                                    {
                                        sPId_export2 = dataRow3["Id"].ToString();
                                    }
                                    else
                                    {
                                        dataRow.RowError = messageImport + "\n" + string.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("SPCode") + " '" + dataRow["SupplierCode"] + "'");
                                        continue;
                                    }
                                }

                                // When the SmallUnitName column is present, a value is required; a
                                // blank cell gives an error. When the column is absent, UM_Id_SU
                                // stays NULL.
                                if (columns.IndexOf("SmallUnitName") != -1)
                                {
                                    if (PxConvert.ToString(dataRow["SmallUnitName"]).Trim() != string.Empty)
                                    {
                                        // The name is passed through PxSQL.ToValues before being
                                        // placed in the DataTable.Select filter. The first row
                                        // whose Thai or English short or full name matches wins.
                                        string values = PxSQL.ToValues(PxConvert.ToString(dataRow["SmallUnitName"]));
                                        DataRow[] array = dataTable4.Select("TLUName = " + values + " OR ELUName = " + values + " OR TFullName = " + values + " OR EFullName = " + values);
                                        if (array.Length > 0)
                                        {
                                            uMIdSU_export2 = array[0]["Id"].ToString();
                                        }
                                        else
                                        {
                                            // An unknown unit is added through the same PxDb, so a
                                            // rollback removes it too. The unit table is then
                                            // reloaded, so later lines in this run also find the
                                            // new unit.
                                            PxBaseMas.Product.UnitMeasure.AddWhenNotExists(pxDb, dataRow["SmallUnitName"].ToString());
                                            dataTable4 = pxData.GetDataTable("SELECT * FROM MAS_LU WHERE LUType = " + 5003);
                                            values = PxSQL.ToValues(PxConvert.ToString(dataRow["SmallUnitName"]));
                                            array = dataTable4.Select("TLUName = " + values + " OR ELUName = " + values + " OR TFullName = " + values + " OR EFullName = " + values);
                                            // If the unit still cannot be found after the add, the
                                            // line is marked with a not-found error.
                                            if (array.Length <= 0)
                                            {
                                                dataRow.RowError = messageImport + "\n" + string.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("Unit") + " '" + dataRow["SmallUnitName"] + "'");
                                                continue;
                                            }

                                            uMIdSU_export2 = array[0]["Id"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        dataRow.RowError = messageImport + "\n" + PxResource.GetStringMessages("NotEmpty") + "\n" + columns["SmallUnitName"].Caption;
                                        continue;
                                    }
                                }

                                // The big unit is optional. When a name is given, BigUnitQty is
                                // read without a presence check, so that column must exist
                                // whenever BigUnitName is filled.
                                if (columns.IndexOf("BigUnitName") != -1 && PxConvert.ToString(dataRow["BigUnitName"]).Trim() != string.Empty)
                                {
                                    uMIdBUUMRatio_export = PxSQL.ToValues(dataRow["BigUnitQty"]);
                                    string values = PxSQL.ToValues(PxConvert.ToString(dataRow["BigUnitName"]));
                                    DataRow[] array2 = dataTable4.Select("TLUName = " + values + " OR ELUName = " + values + " OR TFullName = " + values + " OR EFullName = " + values);
                                    if (array2.Length > 0)
                                    {
                                        uMIdBU_export2 = array2[0]["Id"].ToString();
                                    }
                                    else
                                    {
                                        // Same add-and-reload path as for the small unit, and the
                                        // refreshed table is also used by the lines that follow.
                                        PxBaseMas.Product.UnitMeasure.AddWhenNotExists(pxDb, dataRow["BigUnitName"].ToString());
                                        dataTable4 = pxData.GetDataTable("SELECT * FROM MAS_LU WHERE LUType = " + 5003);
                                        values = PxSQL.ToValues(PxConvert.ToString(dataRow["BigUnitName"]));
                                        array2 = dataTable4.Select("TLUName = " + values + " OR ELUName = " + values + " OR TFullName = " + values + " OR EFullName = " + values);
                                        if (array2.Length > 0)
                                        {
                                            uMIdBU_export2 = array2[0]["Id"].ToString();
                                        }
                                        else
                                        {
                                            dataRow.RowError = messageImport + "\n" + string.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("Unit") + " '" + dataRow["BigUnitName"] + "'");
                                            continue;
                                        }
                                    }
                                }

                                // GroupSize is read without a column check, so the column must
                                // exist. A blank value is an error, and an unknown size gives a
                                // not-found error.
                                string text = PxConvert.ToString(dataRow["GroupSize"]).Trim();
                                if (text != string.Empty)
                                {
                                    DataRow sizeRow = dataTable.Rows.Find(text);
                                    if (sizeRow == null)
                                    {
                                        dataRow.RowError = messageImport + "\n" + string.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("MDCode") + " '" + dataRow["GroupSize"] + "'");
                                        continue;
                                    }

                                    gSId_export2 = PxConvert.ToString(sizeRow["Id"]);
                                }
                                else
                                {
                                    dataRow.RowError = messageImport + "\n" + PxResource.GetStringMessages("NotEmpty") + "\n" + columns["GroupSize"].Caption;
                                    continue;
                                }

                                // Each optional column that is present replaces its default with
                                // the line's value, formatted by PxSQL.ToValues.
                                if (columns.IndexOf("CostType") != -1)
                                {
                                    costType_export = PxSQL.ToValues(dataRow["CostType"]);
                                }

                                if (columns.IndexOf("Vatable") != -1)
                                {
                                    vatable = PxSQL.ToValues(dataRow["Vatable"]);
                                }

                                if (columns.IndexOf("AllowMinus") != -1)
                                {
                                    allowMinus = PxSQL.ToValues(dataRow["AllowMinus"]);
                                }

                                if (columns.IndexOf("StandardCost") != -1)
                                {
                                    standardCost = PxSQL.ToValues(dataRow["StandardCost"]);
                                }

                                if (columns.IndexOf("LaunchDate") != -1)
                                {
                                    launchDate = PxSQL.ToValues(dataRow["LaunchDate"]);
                                }

                                // The null-rule check runs only after all lookups, so a line with
                                // both kinds of problem reports its lookup error.
                                DataColumn invalidNotAllowDBNull = GetInvalidNotAllowDBNull(dataRow);
                                if (invalidNotAllowDBNull != null)
                                {
                                    dataRow.RowError = invalidNotAllowDBNull.Caption + "\n" + PxResource.GetStringMessages("NotEmpty");
                                    continue;
                                }

                                // A single batch updates the model when its MDCode exists and
                                // inserts it otherwise. AbbName, ThaiName, EngName and Price1 to
                                // Price10 are read directly, so those columns are required in the
                                // sheet.
                                string sQL = "\r\n                            IF  EXISTS(SELECT 1 FROM MAS_FS_MD WHERE MDCode = " + PxSQL.ToValues(dataRow["ModelCode"]) + ")\r\n                            BEGIN\r\n                                UPDATE  MAS_FS_MD  SET         \r\n\t\t                                AbbName\t\t    =\t" + PxSQL.ToValues(dataRow["AbbName"]) + ",\r\n\t\t                                TMDName\t\t    =\t" + PxSQL.ToValues(dataRow["ThaiName"]) + ",\r\n\t\t                                EMDName\t\t    =\t" + PxSQL.ToValues(dataRow["EngName"]) + ",\r\n\t\t                                GroupSizeId     =   " + gSId_export2 + ",\r\n\t\t                                AG_Id\t\t\t=   " + costType_export + ",\r\n                                        BD_Id           =   " + bDId_export2 + ",\r\n                                        SP_Id           =   " + sPId_export2 + ",\r\n                                        UM_Id_SU        =   " + uMIdSU_export2 + ", \r\n                                        UM_Id_BU        =   " + uMIdBU_export2 + ",\r\n\t\t                                UM_Id_BU_UMRatio=\t" + uMIdBUUMRatio_export + ",\r\n\t\t                                Vatable         =   " + vatable + ",   \r\n\t\t                                AllowMinus      =   " + allowMinus + ",    \r\n\t\t                                StandardCost    =   " + standardCost + ",    \r\n\t\t                                LaunchDate      =   " + launchDate + ",\r\n                                        Price1          =   " + PxSQL.ToValues(dataRow["Price1"]) + ",\r\n                                        Price2          =   " + PxSQL.ToValues(dataRow["Price2"]) + ",\r\n                                        Price3          =   " + PxSQL.ToValues(dataRow["Price3"]) + ",\r\n                                        Price4          =   " + PxSQL.ToValues(dataRow["Price4"]) + ",\r\n                                        Price5          =   " + PxSQL.ToValues(dataRow["Price5"]) + ",\r\n                                        Price6          =   " + PxSQL.ToValues(dataRow["Price6"]) + ",\r\n                                        Price7          =   " + PxSQL.ToValues(dataRow["Price7"]) + ",\r\n                                        Price8          =   " + PxSQL.ToValues(dataRow["Price8"]) + ",\r\n                                        Price9          =   " + PxSQL.ToValues(dataRow["Price9"]) + ",\r\n                                        Price10         =   " + PxSQL.ToValues(dataRow["Price10"]) + "\r\n\r\n                                WHERE   MDCode = " + PxSQL.ToValues(dataRow["ModelCode"]) + "\r\n\r\n                            END ELSE    BEGIN\r\n\r\n                                INSERT  MAS_FS_MD(Id,MDCode,AbbName,TMDName,EMDName,GroupSizeId,AG_Id,BD_Id,SP_Id,UM_Id_SU,UM_Id_BU,UM_Id_BU_UMRatio, Vatable,AllowMinus,StandardCost,LaunchDate,\r\n                                                    Price1,Price2,Price3,Price4,Price5,Price6,Price7,Price8,Price9,Price10)\r\n                                VALUES  (" + newId++ + "," + PxSQL.ToValues(dataRow["ModelCode"], dataRow["AbbName"], dataRow["ThaiName"], dataRow["EngName"]) + ",\r\n                                                                " + gSId_export2 + ", \r\n                                                                " + costType_export + ", \r\n                                                                " + bDId_export2 + ", \r\n                                                                " + sPId_export2 + ", \r\n                                                                " + uMIdSU_export2 + ", \r\n                                                                " + uMIdBU_export2 + ", \r\n                                                                " + uMIdBUUMRatio_export + ",  \r\n                                                                " + vatable + ",  \r\n                                                                " + allowMinus + ", \r\n                                                                " + standardCost + ", \r\n                                                                " + launchDate + ",\r\n                                                                " + PxSQL.ToValues(dataRow["Price1"], dataRow["Price2"], dataRow["Price3"], dataRow["Price4"], dataRow["Price5"], dataRow["Price6"], dataRow["Price7"], dataRow["Price8"], dataRow["Price9"], dataRow["Price10"]) + ")\r\n                           END ";
                                PxErrorMsg pxErrorMsg = pxDb.ExecQuery(sQL);
                                // A failed batch marks the line and the loop goes on, so all
                                // failing lines are flagged in one pass.
                                if (pxErrorMsg != null)
                                {
                                    dataRow.RowError = messageImport + "\n" + pxErrorMsg.ErrorMessage;
                                }
                            }

                            frmImportData.Progress.Visible = false;
                            frmImportData.Progress.Enabled = false;
                            // Any RowError rolls back every upsert and every unit added during
                            // this click, and the handler returns without the success message.
                            if (table.HasErrors)
                            {
                                pxDb.RollbackTransaction();
                                frmImportData.HasError = true;
                                return;
                            }

                            // On success the commit comes first and the connection is closed. The
                            // reported total is table.Rows.Count.
                            pxDb.CommitTransaction();
                            pxDb.Connection.Close();
                            string message = string.Format(PxResource.GetStringMessages("TotalImport"), table.Rows.Count);
                            MessageBox.Show(message, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            frmImportData.Close();
                            // The refresh uses reflection, as in the BOM import: the visible items
                            // form must expose a public RefreshData method.
                            if (FormItems != null && FormItems.Visible)
                            {
                                MethodInfo method = FormItems.GetType().GetMethod("RefreshData");
                                method.Invoke(FormItems, null);
                            }
                        };
                    }
                }
            }
        }
    }
}
