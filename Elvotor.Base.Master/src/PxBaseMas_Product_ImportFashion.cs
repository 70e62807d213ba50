/*
 * Imports fashion colours, size groups and product brands from an Excel file into their master
 * tables. Each of the three methods follows the same flow: check the Import right, show a picker
 * form whose sample button writes a template workbook, fill a table from the chosen workbook, then
 * show that table in a preview form whose Import button writes the rows. The write step runs all
 * rows inside one transaction as an update-or-insert keyed on each row's code, records failures on
 * the row itself, and rolls the whole batch back if any row has an error. The picker's key
 * handlers keep the shared controlPressed flag in step with the Control key.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Reflection;

using Microsoft;
using Microsoft.VisualBasic.PowerPacks;
using DevExpress.XtraEditors.Controls;

using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Forms;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Product
        {
            #region Import (Fashion Color)


            public static void Import_Fashion_Color(string formText)
            {
                // Without the Import right the user only gets the alert and no form is shown.
                UserRights userRights = new UserRights();
                if (!userRights.CurrentUserHasRight(UserRights.ActionValue.Import))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
                RadioGroupItem[] importRadioItems = PxImport.CreateRadioGroupItemImportFroms
                    (PxFile.FileTypes.Excel);
                frmImportFrom from = new frmImportFrom(formText, importRadioItems, 0);
                from.KeyPreview = true;
                // KeyPreview lets the form see keys before its focused control; the flag is true
                // while Control is held and is cleared on any key release.
                from.KeyDown += new KeyEventHandler(delegate(object sender, KeyEventArgs e)
                { controlPressed = e.Control; });
                from.KeyUp += new KeyEventHandler(delegate(object sender, KeyEventArgs e)
                { controlPressed = false; });
                // The sample is the table GetImportDataTable_Fashion_Color returns for true,
                // written to a fixed file name in the personal folder and opened; if a non-Excel
                // source is selected, nothing is written.
                from.sbSample.Click += new EventHandler(delegate(object sender, EventArgs e)
                {
                    DataTable sampleTable = GetImportDataTable_Fashion_Color(true);
                    PxFile.FileTypes selectedFileType = (PxFile.FileTypes)from.SelectedValue;
                    if (selectedFileType == PxFile.FileTypes.Excel)
                    {
                        string filePath = PxFile.Directories.PersonalFolder + @"\" + @"Master Product (Fashion Color).xls";
                        PxExcel excel = PxExport.CreateExcelFile(sampleTable, filePath);
                        excel.Show();
                    }
                });
                from.ShowDialog();
                // Import goes on only after OK; if the file dialog returns no path or the workbook
                // cannot be read into the table, the method ends without a message.
                if (from.DialogResult == DialogResult.OK)
                {
                    DataTable importTable = null;
                    PxFile.FileTypes selectedFileType = (PxFile.FileTypes)from.SelectedValue;
                    if (selectedFileType == PxFile.FileTypes.Excel)
                    {
                        string fileExcelPath = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                        if (fileExcelPath == null)
                            return;
                        importTable = GetImportDataTable_Fashion_Color(false);
                        bool okFromExcel = PxImport.ImportExcel.FillDataTable(importTable, fileExcelPath);
                        if (!okFromExcel)
                            return;
                    }

                    // The preview form is shown modeless and the import work is attached to its
                    // Import button, so this method returns while the form stays open and the
                    // handler runs later, on each click.
                    frmImportData fi = new frmImportData(formText, importTable);
                    fi.Show();
                    fi.Import.Click += new EventHandler(delegate(object sender, EventArgs e)
                    {
                        // Each click opens its own PxDb and transaction, so a rolled-back attempt
                        // leaves nothing behind and the user can click Import again.
                        PxDb db = new PxDb();
                        PxData data = new PxData(db);
                        db.BeginTransaction();
                        // GetNewId is called once per click; NewId then advances locally, so
                        // inserted colours get consecutive ids within one import.
                        int NewId = PxBaseMas.GetNewId("MAS_FS_CL");
                        int count = 1, total = importTable.Rows.Count;
                        fi.Progress.Visible = true; fi.Progress.Enabled = true; fi.Update();
                        // DoEvents runs each time count reaches a multiple of 300, letting the
                        // form repaint and handle input during a long import.
                        foreach (DataRow row in importTable.Rows)
                        {
                            fi.Progress.Text = (++count).ToString() + "/" + total; fi.Progress.Update();
                            if (count % 300 == 0)
                                Application.DoEvents();
                            // Built before the checks so an SQL failure can be reported with the
                            // row's colour code.
                            string ErrorMsg = PxResource.GetStringMessages("ImportErrorFound") + "\n"
                                + PxResource.GetStringControls("ColorCode") + " " + row["ColorCode"].ToString();

                            // A row with an empty column that does not allow nulls is marked and
                            // skipped; the loop goes on, so every bad row is marked in one pass.
                            DataColumn invalidNotAllowDBNull = Elvotor.Base.Master.PxBaseMas.GetInvalidNotAllowDBNull(row);
                            if (invalidNotAllowDBNull != null)
                            {
                                row.RowError = invalidNotAllowDBNull.Caption + "\n" + PxResource.GetStringMessages("NotEmpty");
                                continue;
                            }

                            // Update-or-insert keyed on CLCode; ToValues with several values
                            // yields a comma-separated list that fills the rest of VALUES; NewId++
                            // runs while the text is built, so it advances for every row that gets
                            // here, even when the server takes the UPDATE branch.
                            string sqlCommand = @"
                            IF  EXISTS(SELECT 1 FROM MAS_FS_CL WHERE CLCode = " + PxSQL.ToValues(row["ColorCode"]) + @")
                            BEGIN
                                UPDATE  MAS_FS_CL  SET         
		                                TCLName		    =	" + PxSQL.ToValues(row["ThaiColorName"]) + @",
		                                ECLName		    =	" + PxSQL.ToValues(row["EngColorName"]) + @"  

                                WHERE   CLCode = " + PxSQL.ToValues(row["ColorCode"]) + @"

                            END ELSE    BEGIN

                                INSERT  MAS_FS_CL(Id,CLCode,TCLName,ECLName)
                                VALUES  (" + NewId++ + "," + PxSQL.ToValues(row["ColorCode"], 
                                row["ThaiColorName"], row["EngColorName"]) + @")
                           END ";

                            // A non-null result means the statement failed; its message is added
                            // to the row error, which later causes the rollback.
                            PxErrorMsg eMsg = db.ExecQuery(sqlCommand);
                            if (eMsg != null)
                                row.RowError = ErrorMsg + "\n" + eMsg.ErrorMessage;
                        }

                        fi.Progress.Visible = false; fi.Progress.Enabled = false;
                        // HasErrors is true when any row has a RowError, from the null check or
                        // the SQL; the whole batch is rolled back and the form stays open with its
                        // rows marked.
                        if (importTable.HasErrors)
                        {
                            db.RollbackTransaction();
                            fi.HasError = true;
                            return;
                        }
                        db.CommitTransaction();
                        db.Connection.Close();
                        // The success count is every row in the table, since the commit is reached
                        // only when no row has an error.
                        string importSuccess = string.Format(PxResource.GetStringMessages("TotalImport"), importTable.Rows.Count);
                        MessageBox.Show(importSuccess, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        fi.Close();
                        // The items form is refreshed by calling its public RefreshData method by
                        // name through reflection, and only when that form exists and is visible.
                        if (FormItems != null)
                        {
                            if (FormItems.Visible)
                            {
                                MethodInfo mInfo = FormItems.GetType().GetMethod("RefreshData");
                                mInfo.Invoke(FormItems, null);
                            }
                        }
                    });
                }
            }
            #endregion
            #region Import (Fashion GroupSize)


            /// <summary>
            /// Same flow as the colour import, writing to MAS_FS_SZ keyed on GroupSize and first
            /// checking the format of each row's size list.
            /// </summary>
            public static void Import_Fashion_GroupSize(string formText)
            {
                UserRights userRights = new UserRights();
                if (!userRights.CurrentUserHasRight(UserRights.ActionValue.Import))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
                RadioGroupItem[] importRadioItems = PxImport.CreateRadioGroupItemImportFroms
                    (PxFile.FileTypes.Excel);
                frmImportFrom from = new frmImportFrom(formText, importRadioItems, 0);
                from.KeyPreview = true;
                from.KeyDown += new KeyEventHandler(delegate(object sender, KeyEventArgs e)
                { controlPressed = e.Control; });
                from.KeyUp += new KeyEventHandler(delegate(object sender, KeyEventArgs e)
                { controlPressed = false; });
                from.sbSample.Click += new EventHandler(delegate(object sender, EventArgs e)
                {
                    // The sample uses the size-group table layout and its own fixed file name.
                    DataTable sampleTable = GetImportDataTable_Fashion_GroupSize(true);
                    PxFile.FileTypes selectedFileType = (PxFile.FileTypes)from.SelectedValue;
                    if (selectedFileType == PxFile.FileTypes.Excel)
                    {
                        string filePath = PxFile.Directories.PersonalFolder + @"\" + @"Master Product (Fashion Group Size).xls";
                        PxExcel excel = PxExport.CreateExcelFile(sampleTable, filePath);
                        excel.Show();
                    }
                });
                from.ShowDialog();
                if (from.DialogResult == DialogResult.OK)
                {
                    DataTable importTable = null;
                    PxFile.FileTypes selectedFileType = (PxFile.FileTypes)from.SelectedValue;
                    if (selectedFileType == PxFile.FileTypes.Excel)
                    {
                        string fileExcelPath = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                        if (fileExcelPath == null)
                            return;
                        importTable = GetImportDataTable_Fashion_GroupSize(false);
                        bool okFromExcel = PxImport.ImportExcel.FillDataTable(importTable, fileExcelPath);
                        if (!okFromExcel)
                            return;
                    }

                    frmImportData fi = new frmImportData(formText, importTable);
                    fi.Show();
                    fi.Import.Click += new EventHandler(delegate(object sender, EventArgs e)
                    {
                        PxDb db = new PxDb();
                        PxData data = new PxData(db);
                        db.BeginTransaction();
                        // New ids come from MAS_FS_SZ.
                        int NewId = PxBaseMas.GetNewId("MAS_FS_SZ");
                        int count = 1, total = importTable.Rows.Count;
                        fi.Progress.Visible = true; fi.Progress.Enabled = true; fi.Update();
                        foreach (DataRow row in importTable.Rows)
                        {
                            fi.Progress.Text = (++count).ToString() + "/" + total; fi.Progress.Update();
                            if (count % 300 == 0)
                                Application.DoEvents();
                            string ErrorMsg = PxResource.GetStringMessages("ImportErrorFound") + "\n"
                                + PxResource.GetStringControls("GroupSize") + " " + row["GroupSize"].ToString();

                            // Check SizeList Format
                            string SizeList = PxConvert.ToString(row["SizeList"]);
                            // Spaces are removed before the check, e.g. "S, M, L" becomes "S,M,L";
                            // the pattern needs at least two letter-or-digit tokens joined by
                            // single commas, so "XL", "S,,M" and "S,M," fail.
                            SizeList = SizeList.Replace(" ", "");
                            Regex regexSizeList = new Regex("^([a-zA-Z0-9]+,)+[a-zA-Z0-9]+$");
                            if (!regexSizeList.IsMatch(SizeList))
                            {
                                row.RowError = ErrorMsg + "\nInvalid SizeList Format Text"
                                    + PxResource.GetStringControls("GroupSize") + " '" + row["GroupSize"].ToString() + "'";
                                continue;
                            }

                            // The format check runs before this one, so an empty SizeList is
                            // reported as a format error rather than as an empty field.
                            DataColumn invalidNotAllowDBNull = Elvotor.Base.Master.PxBaseMas.GetInvalidNotAllowDBNull(row);
                            if (invalidNotAllowDBNull != null)
                            {
                                row.RowError = invalidNotAllowDBNull.Caption + "\n" + PxResource.GetStringMessages("NotEmpty");
                                continue;
                            }

                            // The cleaned SizeList is what gets stored, so "S, M" is saved as
                            // "S,M"; the UPDATE branch matches and sets GroupSize to the same
                            // value.
                            string sqlCommand = @"
                            IF  EXISTS(SELECT 1 FROM MAS_FS_SZ WHERE GroupSize = " + PxSQL.ToValues(row["GroupSize"]) + @")
                            BEGIN
                                UPDATE  MAS_FS_SZ  SET         
		                                GroupSize		    =	" + PxSQL.ToValues(row["GroupSize"]) + @",
		                                SizeList		    =	" + PxSQL.ToValues(SizeList) + @"  

                                WHERE   GroupSize = " + PxSQL.ToValues(row["GroupSize"]) + @"

                            END ELSE    BEGIN

                                INSERT  MAS_FS_SZ(Id,GroupSize,SizeList)
                                VALUES  (" + NewId++ + "," + PxSQL.ToValues(row["GroupSize"], SizeList) + @")
                           END ";

                            // A failed statement adds the server message to the row error, which
                            // makes the batch roll back below.
                            PxErrorMsg eMsg = db.ExecQuery(sqlCommand);
                            if (eMsg != null)
                                row.RowError = ErrorMsg + "\n" + eMsg.ErrorMessage;
                        }

                        fi.Progress.Visible = false; fi.Progress.Enabled = false;
                        // Any format, empty-field or SQL error in any row rolls back every size
                        // group written in this attempt.
                        if (importTable.HasErrors)
                        {
                            db.RollbackTransaction();
                            fi.HasError = true;
                            return;
                        }
                        db.CommitTransaction();
                        db.Connection.Close();
                        string importSuccess = string.Format(PxResource.GetStringMessages("TotalImport"), importTable.Rows.Count);
                        MessageBox.Show(importSuccess, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        fi.Close();
                        if (FormItems != null)
                        {
                            if (FormItems.Visible)
                            {
                                MethodInfo mInfo = FormItems.GetType().GetMethod("RefreshData");
                                mInfo.Invoke(FormItems, null);
                            }
                        }
                    });
                }
            }
            #endregion
            #region Import (Fashion Brand)


            /// <summary>
            /// Same flow as the colour import, writing brands into the MAS_LU lookup table with
            /// LUType set to ProductBrand.
            /// </summary>
            public static void Import_Fashion_Brand(string formText)
            {
                UserRights userRights = new UserRights();
                if (!userRights.CurrentUserHasRight(UserRights.ActionValue.Import))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
                RadioGroupItem[] importRadioItems = PxImport.CreateRadioGroupItemImportFroms
                    (PxFile.FileTypes.Excel);
                frmImportFrom from = new frmImportFrom(formText, importRadioItems, 0);
                from.KeyPreview = true;
                from.KeyDown += new KeyEventHandler(delegate(object sender, KeyEventArgs e)
                { controlPressed = e.Control; });
                from.KeyUp += new KeyEventHandler(delegate(object sender, KeyEventArgs e)
                { controlPressed = false; });
                from.sbSample.Click += new EventHandler(delegate(object sender, EventArgs e)
                {
                    DataTable sampleTable = GetImportDataTable_Fashion_Brand(true);
                    PxFile.FileTypes selectedFileType = (PxFile.FileTypes)from.SelectedValue;
                    if (selectedFileType == PxFile.FileTypes.Excel)
                    {
                        string filePath = PxFile.Directories.PersonalFolder + @"\" + @"Master Product (Fashion Brand).xls";
                        PxExcel excel = PxExport.CreateExcelFile(sampleTable, filePath);
                        excel.Show();
                    }
                });
                from.ShowDialog();
                if (from.DialogResult == DialogResult.OK)
                {
                    DataTable importTable = null;
                    PxFile.FileTypes selectedFileType = (PxFile.FileTypes)from.SelectedValue;
                    if (selectedFileType == PxFile.FileTypes.Excel)
                    {
                        string fileExcelPath = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                        if (fileExcelPath == null)
                            return;
                        importTable = GetImportDataTable_Fashion_Brand(false);
                        bool okFromExcel = PxImport.ImportExcel.FillDataTable(importTable, fileExcelPath);
                        if (!okFromExcel)
                            return;
                    }

                    frmImportData fi = new frmImportData(formText, importTable);
                    fi.Show();
                    fi.Import.Click += new EventHandler(delegate(object sender, EventArgs e)
                    {
                        PxDb db = new PxDb();
                        PxData data = new PxData(db);
                        db.BeginTransaction();
                        // New ids come from all of MAS_LU, because brands share that table with
                        // the other lookup types.
                        int NewId = PxBaseMas.GetNewId("MAS_LU");
                        int count = 1, total = importTable.Rows.Count;
                        fi.Progress.Visible = true; fi.Progress.Enabled = true; fi.Update();
                        foreach (DataRow row in importTable.Rows)
                        {
                            fi.Progress.Text = (++count).ToString() + "/" + total; fi.Progress.Update();
                            if (count % 300 == 0)
                                Application.DoEvents();
                            string ErrorMsg = PxResource.GetStringMessages("ImportErrorFound") + "\n"
                                + PxResource.GetStringControls("BrandCode") + " " + row["BrandCode"].ToString();

                            // As in the other imports, a missing required value marks the row and
                            // skips it without ending the loop.
                            DataColumn invalidNotAllowDBNull = Elvotor.Base.Master.PxBaseMas.GetInvalidNotAllowDBNull(row);
                            if (invalidNotAllowDBNull != null)
                            {
                                row.RowError = invalidNotAllowDBNull.Caption + "\n" + PxResource.GetStringMessages("NotEmpty");
                                continue;
                            }

                            // The key is LUCode and LUType together, so the same code under
                            // another lookup type is left as is and a new brand row is inserted;
                            // ToValues receives the type, code and both names, in the order of the
                            // INSERT column list after Id.
                            string sqlCommand = @"
                            IF  EXISTS(SELECT 1 FROM MAS_LU WHERE LUCode = " + PxSQL.ToValues(row["BrandCode"]) + " AND LUType = "
                            + (int)PxBaseMas.LookupTypes.ProductBrand + @")
                            BEGIN
                                UPDATE  MAS_LU  SET         
		                                TFullName		    =	" + PxSQL.ToValues(row["ThaiBrandName"]) + @",
		                                EFullName		    =	" + PxSQL.ToValues(row["EngBrandName"]) + @"  

                                WHERE   LUCode = " + PxSQL.ToValues(row["BrandCode"]) + " AND LUType = "
                                + (int)PxBaseMas.LookupTypes.ProductBrand + @"

                            END ELSE    BEGIN

                                INSERT  MAS_LU(Id,LUType,LUCode,TFullName,EFullName)
                                VALUES  (" + NewId++ + "," + PxSQL.ToValues(
                                (int)PxBaseMas.LookupTypes.ProductBrand, row["BrandCode"]
                                , row["ThaiBrandName"], row["EngBrandName"])
                                + @")
                           END ";

                            // SQL failures are added to the row error with the brand code in the
                            // message.
                            PxErrorMsg eMsg = db.ExecQuery(sqlCommand);
                            if (eMsg != null)
                                row.RowError = ErrorMsg + "\n" + eMsg.ErrorMessage;
                        }

                        fi.Progress.Visible = false; fi.Progress.Enabled = false;
                        // A single marked row rolls back every brand written in this attempt.
                        if (importTable.HasErrors)
                        {
                            db.RollbackTransaction();
                            fi.HasError = true;
                            return;
                        }
                        db.CommitTransaction();
                        db.Connection.Close();
                        string importSuccess = string.Format(PxResource.GetStringMessages("TotalImport"), importTable.Rows.Count);
                        MessageBox.Show(importSuccess, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        fi.Close();
                        // As in the other imports, the items form is refreshed only when it exists
                        // and is visible.
                        if (FormItems != null)
                        {
                            if (FormItems.Visible)
                            {
                                MethodInfo mInfo = FormItems.GetType().GetMethod("RefreshData");
                                mInfo.Invoke(FormItems, null);
                            }
                        }
                    });
                }
            }
            #endregion
        }
    }
}
