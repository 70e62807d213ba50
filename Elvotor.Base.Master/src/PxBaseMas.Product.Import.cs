/*
 * Imports master products from an Excel sheet for one product type, after a rights check. A source
 * dialog can write an empty sample sheet, and the chosen file fills a DataTable that a second form
 * shows. Clicking Import on that form posts all rows inside one database transaction. Each row
 * resolves supplier and unit ids, flags and, for fashion items, a model-color-size code, then
 * upserts MAS_MP by product code and links the product to a group path. Errors go to the row's
 * RowError, and any error rolls the whole batch back.
 */
using System;

using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


using DevExpress.XtraGrid.Columns;


//********** Elvotor *************
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Forms;


namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Product
        {
            #region Import
            /// <summary>
            /// Runs the import for one product type. mptype picks the template columns, is written
            /// to MPType and turns on the fashion checks, and formText is the caption for both
            /// forms. Nothing is posted until Import is clicked on the second form.
            /// </summary>
            public static void Import(MPTypes mptype, string formText)
            {
                // Without the Import right the user only sees a no-permission alert and no form
                // opens.
                if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.Import))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                // Only the Excel file type is offered, so the switches on the selected value below
                // each have just that one case.
                DevExpress.XtraEditors.Controls.RadioGroupItem[] riFroms = 
                    PxImport.CreateRadioGroupItemImportFroms(
                        new PxFile.FileTypes[] { PxFile.FileTypes.Excel });
                frmImportFrom fFrom = new frmImportFrom(formText, riFroms, 0);

                // KeyPreview lets the form see key presses before its focused control, so the
                // handlers below track the Control key wherever the focus is.
                fFrom.KeyPreview = true;
                // controlPressed is a field shared outside this method; key down stores whether
                // Control is among the pressed keys, and any key up clears it.
                fFrom.KeyDown += delegate(object sender, KeyEventArgs e) 
                { 
                    controlPressed = e.Control; 
                };
                fFrom.KeyUp += delegate(object sender, KeyEventArgs e) 
                { 
                    controlPressed = false; 
                };
                // The sample button builds the empty template from GetImportDataTable(mptype,
                // true) and opens it as an Excel file, so the user gets the same column layout
                // this import reads.
                fFrom.sbSample.Click += delegate(object sender, EventArgs e)
                {
                    DataTable dtSample = GetImportDataTable(mptype, true);

                    // SelectedValue is boxed, so it is unboxed as int first and then turned into
                    // the file type.
                    PxFile.FileTypes fileType = (PxFile.FileTypes)(int)fFrom.SelectedValue;
                    switch (fileType)
                    {
                        case PxFile.FileTypes.Excel:
                            // With a fixed file name, each sample request writes to the same path
                            // in the personal folder.
                            string filePathExcel = PxFile.Directories.PersonalFolder + "\\Master Product.xls";
                            PxExcel excel = PxExport.CreateExcelFile(dtSample, filePathExcel);
                            excel.Show();
                            break;
                    }
                };
                // ShowDialog blocks until the source dialog closes, so the sample button can be
                // used any number of times before this returns.
                fFrom.ShowDialog();

                // Only an OK result goes on; any other way of closing the dialog ends the import
                // with no data read.
                if (fFrom.DialogResult == DialogResult.OK)
                {
                    //--- Get DataTable Import ---

                    DataTable dt = null;

                    PxFile.FileTypes fileType = (PxFile.FileTypes)(int)fFrom.SelectedValue;
                    switch (fileType)
                    {
                        case PxFile.FileTypes.Excel:
                            {
                                // The file picker starts on the desktop, and a null path ends the
                                // import here.
                                string filePathExcel = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                                if (filePathExcel == null) { return; }
                                // The table has the same column layout as the sample but is built
                                // with false, and FillDataTable loads the sheet into it; a false
                                // result ends the import without opening the data form.
                                dt = GetImportDataTable(mptype, false);
                                if (!PxImport.ImportExcel.FillDataTable(dt, filePathExcel)) { return; }
                            }
                            break;
                    }

                    // The data form is shown modeless and the posting logic is hooked to its
                    // Import button, so this method returns right away. All posting happens in the
                    // click handler, which captures dt, mptype and fImport.
                    frmImportData fImport = new frmImportData(formText, dt);
                    fImport.Show();
                    fImport.Import.Click += delegate(object sender, EventArgs e)
                    {
                        //--- Posting ---
                        PxDb db = new PxDb();
                        // Each click starts a new PxDb and a new transaction. data is built on
                        // that same db, and the unit additions, color inserts, upserts and group
                        // posts below go through it before the single commit or rollback at the
                        // end.
                        PxData data = new PxData(db);
                        db.BeginTransaction(); 

                        // dtGX and dtGM are loaded once per click and kept in memory. New group
                        // levels and product links are added to them as rows are processed, so
                        // later rows reuse what earlier rows created without another query.
                        DataTable dtGX = data.GetDataTable("SELECT * FROM MAS_MP_GX WHERE RootId = 10000", "MAS_MP_GX"); //--- Set Empty for GX table ---
                        DataTable dtGM = data.GetDataTable("SELECT * FROM MAS_MP_GM WHERE GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = 10000)", "MAS_MP_GM"); //--- Set Empty for GM table ---
                        DataTable dtSP = PxBaseMas.Supplier.GetDataTable(PxBaseMas.Supplier.ActiveViews.All);
                        // Setting SPCode as the primary key lets Rows.Find look a supplier up by
                        // its code; Find needs a primary key on the table.
                        dtSP.PrimaryKey = new DataColumn[] { dtSP.Columns["SPCode"] };
                        // All units of this LUType are cached here. The cache is reloaded only
                        // after a missing unit name has just been added.
                        DataTable dtUM = data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType = " + 5003);

                        // newId is read once and then advanced in memory each time a product's SQL
                        // is built. For example, a start of 500 gives 500, 501 and 502 to the
                        // first three rows that reach the upsert, whether each row ends up
                        // inserted or updated.
                        int newId = GetNewId(PxUser.CurrentUser.BH_Id);
                        int i = 0, total = dt.Rows.Count;
                        fImport.Progress.Visible = true;
                        fImport.Progress.Enabled = true;
                        fImport.Update();
                        foreach (DataRow row in dt.Rows)
                        {
                            // i is incremented before it is shown, so the label runs from 1/total
                            // to total/total.
                            fImport.Progress.Text = (++i) + "/" + total;
                            fImport.Progress.Update();
                            // Application.DoEvents every 300 rows (i = 300, 600, ...) lets the UI
                            // handle pending messages during a long import.
                            if (i % 300 == 0) { Application.DoEvents(); }

                            // These hold ready SQL literals, not raw values, because they are
                            // pasted straight into the statement. The word null and the quoted
                            // True/False are the defaults when a column is missing from the sheet.
                            string SPId = "null";
                            string AGId = "0";
                            string UMId_SU = "null";
                            string UMId_BU = "null";
                            string UMQty_BU = "null";
                            string UMId_RW = "null";
                            string UMQty_RW = "null";
                            string Vatable = "'True'";
                            string ControlSN = "'False'";
                            string AllowMinus = "'True'";
                            string StandardCost = "0";
                            string LaunchDate = "null";

                            //--- Full Set Of Column ---

                            DataColumnCollection cols = row.Table.Columns;
                            // This prefix is shared by most row errors and names the product code,
                            // so the user can tell which row failed.
                            string strErrorStatement_1 = PxResource.GetStringMessages("ImportErrorFound") + "\n" +
                                PxResource.GetStringControls("MPCode") + " " + row["ProductCode"].ToString();


                            // Each optional column is checked with IndexOf first, so a sheet
                            // without it keeps the default. A blank supplier code leaves SP_Id
                            // null, while an unknown code marks the row.
                            if (cols.IndexOf("SupplierCode") != -1)
                            {
                                if (PxConvert.ToString(row["SupplierCode"]).Trim() != string.Empty)
                                {
                                    DataRow rSP = dtSP.Rows.Find(row["SupplierCode"]);
                                    if (rSP != null)
                                    {
                                        SPId = rSP["Id"].ToString();
                                    }
                                    else
                                    {
                                        row.RowError = strErrorStatement_1 + "\n" + String.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("SPCode") + " '" + row["SupplierCode"].ToString() + "'");
                                        // continue leaves the rest of this row undone, including
                                        // its upsert, while the following rows are still
                                        // processed.
                                        continue;
                                    }
                                }
                            }

                            if (cols.IndexOf("SmallUnitName") != -1)
                            {
                                if (PxConvert.ToString(row["SmallUnitName"]).Trim() != string.Empty)
                                {
                                    // values is the name turned into an SQL literal by
                                    // PxSQL.ToValues. It is reused in a DataTable.Select filter
                                    // that matches any of the four name columns, and the Id of the
                                    // first matching row is used.
                                    string values = PxSQL.ToValues(PxConvert.ToString(row["SmallUnitName"]));

                                    #region Getting SmallUnitMeasure_Id =====================
                                    DataRow[] drUM = dtUM.Select("TLUName = " + values + " OR ELUName = " + values + " OR TFullName = " + values + " OR EFullName = " + values);
                                    if (drUM.Length > 0) { UMId_SU = drUM[0]["Id"].ToString(); }
                                    else
                                    {
                                        // When no unit matches, the name is added through this
                                        // transaction's db, the unit cache is reloaded and the
                                        // same lookup is retried. Only if it still fails is the
                                        // row marked. The reload also makes the new unit visible
                                        // to later rows.
                                        UnitMeasure.AddWhenNotExists(db, row["SmallUnitName"].ToString());
                                        dtUM = data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType = " + 5003);

                                        values = PxSQL.ToValues(PxConvert.ToString(row["SmallUnitName"]));
                                        drUM = dtUM.Select("TLUName = " + values + " OR ELUName = " + values + " OR TFullName = " + values + " OR EFullName = " + values);
                                        if (drUM.Length > 0) { UMId_SU = drUM[0]["Id"].ToString(); }
                                        else
                                        {
                                            row.RowError = strErrorStatement_1 + "\n" + String.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("Unit") + " '" + row["SmallUnitName"].ToString() + "'");
                                            continue;
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    // A SmallUnitName column that is present but blank is an
                                    // error. With BigUnitName below, a blank name just leaves the
                                    // big unit null.
                                    row.RowError = row.RowError = strErrorStatement_1 + "\n" + PxResource.GetStringMessages("NotEmpty") + "\n" + cols["SmallUnitName"].Caption;
                                    continue;
                                }
                            }

                            if (cols.IndexOf("BigUnitName") != -1)
                            {
                                if (PxConvert.ToString(row["BigUnitName"]).Trim() != string.Empty)
                                {
                                    // The ratio is taken only when a big unit name is given; with
                                    // no name, both UM_Id_BU and its ratio stay null.
                                    UMQty_BU = PxSQL.ToValues(row["BigUnitQty"]);

                                    #region Getting BigUnitMeasure_Id ======================= 
                                    string values = PxSQL.ToValues(PxConvert.ToString(row["BigUnitName"]));

                                    DataRow[] drUM = dtUM.Select("TLUName = " + values + " OR ELUName = " + values + " OR TFullName = " + values + " OR EFullName = " + values);
                                    if (drUM.Length > 0) { UMId_BU = drUM[0]["Id"].ToString(); }
                                    else
                                    {
                                        UnitMeasure.AddWhenNotExists(db, row["BigUnitName"].ToString());
                                        dtUM = data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType = " + 5003);

                                        values = PxSQL.ToValues(PxConvert.ToString(row["BigUnitName"]));
                                        drUM = dtUM.Select("TLUName = " + values + " OR ELUName = " + values + " OR TFullName = " + values + " OR EFullName = " + values);
                                        if (drUM.Length > 0) { UMId_BU = drUM[0]["Id"].ToString(); }
                                        else
                                        {
                                            row.RowError = strErrorStatement_1 + "\n" + String.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("Unit") + " '" + row["BigUnitName"].ToString() + "'");
                                            continue;
                                        }
                                    }
                                    #endregion
                                }

                            }

                            if (cols.IndexOf("RawMatUnitName") != -1)
                            {
                                if (PxConvert.ToString(row["RawMatUnitName"]).Trim() != string.Empty)
                                {
                                    // Raw material units follow the small unit's rules: a blank
                                    // name in a present column is an error, and a missing name is
                                    // added and looked up again.
                                    UMQty_RW = PxSQL.ToValues(row["RawMatUnitQty"]);

                                    string values = PxSQL.ToValues(PxConvert.ToString(row["RawMatUnitName"]));

                                    #region Getting RawMatUnitMeasure_Id

                                    DataRow[] drUM = dtUM.Select("TLUName = " + values + " OR ELUName = " + values + " OR TFullName = " + values + " OR EFullName = " + values);
                                    if (drUM.Length > 0) { UMId_RW = drUM[0]["Id"].ToString(); }
                                    else
                                    {
                                        UnitMeasure.AddWhenNotExists(db, row["RawMatUnitName"].ToString());
                                        dtUM = data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType = " + 5003);

                                        values = PxSQL.ToValues(PxConvert.ToString(row["RawMatUnitName"]));
                                        drUM = dtUM.Select("TLUName = " + values + " OR ELUName = " + values + " OR TFullName = " + values + " OR EFullName = " + values);
                                        if (drUM.Length > 0) { UMId_RW = drUM[0]["Id"].ToString(); }
                                        else
                                        {
                                            row.RowError = strErrorStatement_1 + "\n" + String.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("Unit") + " '" + row["RawMatUnitName"].ToString() + "'");
                                            continue;
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    row.RowError = row.RowError = strErrorStatement_1 + "\n" + PxResource.GetStringMessages("NotEmpty") + "\n" + cols["RawMatUnitName"].Caption;
                                    continue;
                                }
                            }

                            // These columns are copied through PxSQL.ToValues with no further
                            // checks; when a column is absent, the default literal set above is
                            // used.
                            if (cols.IndexOf("CostType") != -1)
                            {
                                AGId = PxSQL.ToValues(row["CostType"]);
                            }
                            if (cols.IndexOf("Vatable") != -1)
                            {
                                Vatable = PxSQL.ToValues(row["Vatable"]);
                            }
                            if (cols.IndexOf("ControlSN") != -1)
                            {
                                ControlSN = PxSQL.ToValues(row["ControlSN"]);
                            }
                            if (cols.IndexOf("AllowMinus") != -1)
                            {
                                AllowMinus = PxSQL.ToValues(row["AllowMinus"]);
                            }
                            if (cols.IndexOf("StandardCost") != -1)
                            {
                                StandardCost = PxSQL.ToValues(row["StandardCost"]);
                            }
                            if (cols.IndexOf("LaunchDate") != -1)
                            {
                                LaunchDate = PxSQL.ToValues(row["LaunchDate"]);
                            }


                            //--- Not Allow Null ---
                            DataColumn colInvalid = GetInvalidNotAllowDBNull(row);
                            // GetInvalidNotAllowDBNull returns a column that this row leaves null
                            // although the column does not allow DBNull, or null when there is
                            // none. The error shows that column's caption.
                            if (colInvalid != null)
                            {
                                row.RowError = colInvalid.Caption + "\n" + PxResource.GetStringMessages("NotEmpty");
                                continue;
                            }

                            //---Fashion Item


                            string fashionCode = String.Empty;

                            // Fashion items need a model code that already exists, a color code
                            // that is created when missing, and a non-empty size. Other product
                            // types leave fashionCode empty.
                            if (mptype == MPTypes.Fashion)
                            {
                                //Model
                                string modelCode = PxConvert.ToString(row["ModelCode"]).Trim(); 
                                if (modelCode != string.Empty)
                                {
                                    // The model is only checked for existence; its row is not used
                                    // further.
                                    DataRow rMD = FashionItems.Model.GetDataRow(modelCode);
                                    if (rMD == null)
                                    {
                                        row.RowError = strErrorStatement_1 + "\n" + String.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("MDCode") + " '" + row["ModelCode"].ToString() + "'");
                                        continue;
                                    }
                                }
                                else
                                {
                                    // A blank model, color or size is reported with that column's
                                    // caption after the shared prefix.
                                    row.RowError = row.RowError = strErrorStatement_1 + "\n" + PxResource.GetStringMessages("NotEmpty") + "\n" + cols["ModelCode"].Caption;
                                    continue;
                                }

                                //-- Color --
                                string colorCode = PxConvert.ToString(row["ColorCode"]).Trim();
                                if (colorCode != string.Empty)
                                {
                                    DataRow rCL = FashionItems.Color.GetDataRow(colorCode);
                                    if (rCL == null)
                                    {
                                        // A missing color is inserted with the code as both its
                                        // code and its two names, using an id from GetNewId for
                                        // MAS_FS_CL. The insert runs on db, inside the same
                                        // transaction.
                                        string sqlQuery = @"   INSERT MAS_FS_CL(Id,CLCode,TCLName,ECLName) 
                                                VALUES(" + PxSQL.ToValues(PxBaseMas.GetNewId(db, "MAS_FS_CL", PxUser.CurrentUser.BH_Id), colorCode, colorCode, colorCode) + ")";
                                        PxErrorMsg errorMsg = db.ExecQuery(sqlQuery);
                                        if (errorMsg != null)
                                        {
                                            row.RowError = strErrorStatement_1 + "\n" + errorMsg.ErrorMessage;
                                            continue;
                                        }

                                    }
                                }
                                else
                                {
                                    row.RowError = row.RowError = strErrorStatement_1 + "\n" + PxResource.GetStringMessages("NotEmpty") + "\n" + cols["ColorCode"].Caption;
                                    continue;
                                }

                                //-- Size
                                string sizeCode = PxConvert.ToString(row["Size"]).Trim();
                                if (sizeCode == string.Empty)
                                {
                                    row.RowError = row.RowError = strErrorStatement_1 + "\n" + PxResource.GetStringMessages("NotEmpty") + "\n" + cols["Size"].Caption;
                                    continue;
                                }

                                // For example, model M01, color RED and size XL give the code
                                // M01-RED-XL, which is stored in FXCode.
                                fashionCode = modelCode + "-" + colorCode + "-" + sizeCode;
                            }

                            // One statement updates the product when MPCode already exists and
                            // inserts it otherwise, so re-importing a sheet overwrites the listed
                            // fields instead of adding duplicates. Only the insert branch uses the
                            // id taken from newId.
                            string sqlDB = @"
                            IF  EXISTS(SELECT 1 FROM MAS_MP WHERE MPCode = " + PxSQL.ToValues(row["ProductCode"]) + @")
                            BEGIN
                                UPDATE  MAS_MP  SET         
		                                AbbName		    =	" + PxSQL.ToValues(row["ProductAbbName"]) + @",
		                                TMPName		    =	" + PxSQL.ToValues(row["ThaiProductName"]) + @",
		                                EMPName		    =	" + PxSQL.ToValues(row["EngProductName"]) + @",
		                                MPType			=   " + PxSQL.ToValues((int)mptype) + @",
                                        FXCode          =   " + PxSQL.ToValues(fashionCode) + @",
		                                AG_Id			=   " + AGId + @",
                                        SP_Id           =   " + SPId + @",
                                        UM_Id_SU        =   " + UMId_SU + @", 
                                        UM_Id_BU        =   " + UMId_BU + @",
		                                UM_Id_BU_UMRatio=	" + UMQty_BU + @",
                                        UM_Id_RW        =   " + UMId_RW + @",
		                                UM_Id_RW_UMRatio=	" + UMQty_RW + @",
		                                Vatable         =   " + Vatable + @",  
		                                ControlSN       =   " + ControlSN + @",   
		                                AllowMinus      =   " + AllowMinus + @",    
		                                StandardCost    =   " + StandardCost + @",    
		                                LaunchDate      =   " + LaunchDate + @"    

                                WHERE   MPCode = " + PxSQL.ToValues(row["ProductCode"]) + @"

                            END ELSE    BEGIN

                                INSERT  MAS_MP( Id,MPCode,AbbName,TMPName,EMPName,MPType,FXCode,AG_Id,SP_Id,UM_Id_SU,UM_Id_BU,UM_Id_BU_UMRatio,UM_Id_RW,UM_Id_RW_UMRatio, Vatable,ControlSN,AllowMinus,StandardCost,LaunchDate)
                                VALUES  (" + (newId++) + "," +
                    PxSQL.ToValues(row["ProductCode"], row["ProductAbbName"], row["ThaiProductName"], row["EngProductName"], (int)mptype, fashionCode) +
                    @", 
                                                                " + AGId +
                        @", 
                                                                " + SPId +
                        @", 
                                                                " + UMId_SU +
                        @", 
                                                                " + UMId_BU + @", 
                                                                " + UMQty_BU +
                        @", 
                                                                " + UMId_RW +
                        @", 
                                                                " + UMQty_RW +
                        @", 
                                                                " + Vatable +
                        @", 
                                                                " + ControlSN +
                        @", 
                                                                " + AllowMinus +
                        @", 
                                                                " + StandardCost +
                        @", 
                                                                " + LaunchDate + @" ) 
                            END ";
                            // A failed upsert marks the row and skips its group step, so no group
                            // link is made for a product that was not written.
                            PxErrorMsg err = db.ExecQuery(sqlDB);
                            if (err != null) { row.RowError = strErrorStatement_1 + "\n" + err.ErrorMessage; continue; } //--- Error ---

                            //--- Grouping Material ---
                            #region Materail Grouping

                            object GmValue = DBNull.Value;
                            #region Material Type
                            // A blank ProductGroup leaves the product's group link untouched.
                            if (PxConvert.ToString(row["ProductGroup"]).Trim() != string.Empty)
                            {
                                int productId = -1;
                                // The product's Id is read back by code because an update keeps
                                // the existing Id rather than the newId value. The reader is
                                // closed before the next commands use db.
                                SqlDataReader findProductId = db.GetSqlDataReader("SELECT Id FROM MAS_MP WHERE MPCode = " + PxSQL.ToValues(row["ProductCode"]));
                                if (findProductId.HasRows)
                                {
                                    findProductId.Read();
                                    productId = PxConvert.ToInt32(findProductId["Id"]);
                                }
                                findProductId.Close();

                                if (productId != -1)
                                {

                                    // Group paths hang under the level-0 group with the lowest Id,
                                    // which serves as the root for every level below.
                                    object gxRootId = db.GetScalar("SELECT MIN(Id) FROM MAS_MP_GX WHERE GXLevel = 0");
                                    object gxParentId = gxRootId;
                                    // ProductGroup is a backslash-separated path. For example,
                                    // Food\Snack\Chips gives levels 1, 2 and 3, each looked up
                                    // with the previous level's Id as its parent.
                                    string[] materialGroupGX = PxConvert.ToString(row["ProductGroup"]).Split('\\');
                                    for (int j = 0; j < materialGroupGX.Length; j++)
                                    {
                                        int gxLevel = j + 1;
                                        string filter = "GXName='" + materialGroupGX[j].Replace("'", "''") + " ' AND RootId=" + gxRootId + " AND ParentId=" + gxParentId + " AND GXLevel=" + gxLevel;
                                        // A level is reused when dtGX already holds a node with
                                        // that name, root, parent and level; otherwise a new node
                                        // is created.
                                        DataRow[] findMW = dtGX.Select(filter);
                                        if (findMW.Length == 0)
                                        {
                                            DataRow rMWGX = dtGX.NewRow();
                                            // The new Id is taken from the in-memory dtGX, and the
                                            // row is added there before posting so that later
                                            // lookups in this import find it.
                                            rMWGX["Id"] = PxBaseMas.GetNewId(dtGX, "Id");
                                            rMWGX["GXName"] = materialGroupGX[j];
                                            rMWGX["GXLevel"] = gxLevel;
                                            rMWGX["ParentId"] = gxParentId;
                                            rMWGX["RootId"] = gxRootId;
                                            dtGX.Rows.Add(rMWGX);
                                            PxErrorMsg err_2 = data.PostDataRow(rMWGX);

                                            // If posting a level fails, the row is marked but the
                                            // loop goes on, and gxParentId and GmValue keep the
                                            // last level that posted. The RowError still leads to
                                            // the rollback at the end.
                                            if (err_2 != null) { row.RowError = strErrorStatement_1 + "\n" + err_2.ErrorMessage; }
                                            else { gxParentId = rMWGX["Id"]; GmValue = rMWGX["Id"]; }
                                        }
                                        else
                                        {
                                            gxParentId = findMW[0]["Id"];
                                            GmValue = findMW[0]["Id"];
                                        }

                                    }

                                    // GmValue ends as the Id of the deepest level that was found
                                    // or posted, and the product is linked to that node.
                                    if (GmValue != DBNull.Value)
                                    {
                                        DataRow rMAS_MP_GM = null;
                                        // Only the first link row found for the product is used. A
                                        // new link is added when none exists, and a link to
                                        // another group is repointed. A link already on this group
                                        // is left alone and nothing is posted.
                                        DataRow[] drMW = dtGM.Select("MP_Id=" + productId);
                                        if (drMW.Length == 0)
                                        {
                                            rMAS_MP_GM = dtGM.NewRow();
                                            rMAS_MP_GM["MP_Id"] = productId;
                                            rMAS_MP_GM["GX_Id"] = GmValue;
                                            dtGM.Rows.Add(rMAS_MP_GM);
                                        }
                                        else if (!drMW[0]["GX_Id"].Equals(GmValue))
                                        {
                                            rMAS_MP_GM = drMW[0];
                                            rMAS_MP_GM["GX_Id"] = GmValue;
                                        }
                                        if (rMAS_MP_GM != null)
                                        {
                                            PxErrorMsg err_2 = data.PostDataRow(rMAS_MP_GM);
                                            if (err_2 != null) { row.RowError = strErrorStatement_1 + "\n" + err_2.ErrorMessage; }
                                        }
                                    }
                                }
                            }

                            #endregion
                            #endregion
                        }

                        fImport.Progress.Visible = false;
                        fImport.Progress.Enabled = false;

                        // Any RowError on any row rolls back every change of this click, including
                        // successful rows and the units and colors added along the way. The form
                        // stays open with HasError set, and the next click reloads all caches.
                        if (dt.HasErrors)
                        {
                            db.RollbackTransaction();
                            fImport.HasError = true;
                        }
                        else
                        {
                            // Only a run with no errors commits, after which the connection is
                            // closed.
                            db.CommitTransaction();
                            db.Connection.Close();

                            // The count shown is the number of rows in the sheet.
                            string message = string.Format(PxResource.GetStringMessages("TotalImport"), dt.Rows.Count);
                            MessageBox.Show(message, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The data form is closed only after a successful commit.
                            fImport.Close();

                            //--- Refresh Data ---
                            if (FormItems != null)
                            {
                                if (FormItems.Visible)
                                {
                                    // RefreshData is looked up by name on the runtime type of
                                    // FormItems and invoked with no arguments, and only when that
                                    // form exists and is visible.
                                    var method = FormItems.GetType().GetMethod("RefreshData");
                                    method.Invoke(FormItems, null);
                                }
                            }
                        }
                    };
                }
            }
            #endregion
        }
    }
}
