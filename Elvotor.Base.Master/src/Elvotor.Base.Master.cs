/*
 * Gathers the static services for employees stored in MAS_ST: an Excel import that updates rows by
 * STCode or inserts new ones inside one transaction, SELECT builders that record their query in
 * LastSqlSelectCommand, row lookups, delete and move actions, a lazily loaded fingerprint cache
 * and the setup of an employee lookup editor. Most actions first ask a new UserRights instance
 * whether the current user holds the needed bit, and stop with PxUser.Alert when not. Static state
 * is shared across calls: controlPressed, set by key events in Import and read by
 * GetImportDataTable, and the cached fingersDatas.
 */
namespace Elvotor.Base.Master {
    using System;
    using System.Windows.Forms;
    using System.Text;
    using System.Reflection;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Data;
    using System.Data.SqlClient;

    using DevExpress.XtraEditors.Controls;

    using Elvotor.Controls;
    using Elvotor.Base.FingerPrint;
    using Elvotor.Data;
    using Elvotor.Forms;
    using Elvotor.Resource;
    using Elvotor.Util;
    using Elvotor.User;

    public partial class PxBaseMas {
        public partial class Employee {

        #region Import
            /// <summary>
            /// Builds the column layout used both for the sample workbook and as the empty target
            /// that the Excel import fills. The column aliases are the names the import reads back,
            /// and the captions hold length and format hints; a caption is also used in the
            /// empty-field error message.
            /// </summary>
            private static DataTable GetImportDataTable(bool createSampleData) {
                
                // Holding Ctrl drops TOP, so every MAS_ST row is read. Otherwise the sample gets
                // TOP 50 rows and the import template TOP 0, which returns only the columns.
                // Example: no Ctrl and createSampleData false give 'SELECT TOP  0  STCode
                // EmployeeCode, ...'.
                string SELECT = controlPressed ? "" : "TOP " + (createSampleData ? " 50 " : " 0 ");
                // In the sample, the CASE with a false condition turns Password into NULL on every
                // row, so no stored password reaches the workbook while the column stays in place.
                // BranchCode is a NULL varchar(10) placeholder because MAS_ST keeps a branch id,
                // and the import resolves the code to MAS_BH.Id.
                string sql = @"                        
                        SELECT	" + SELECT + @"
		                        STCode		EmployeeCode,
		                        TSTName		ThaiEmployeeName,
		                        TFullName	ThaiEmployeeFullName,
		                        ESTName		EngEmployeeName,
		                        EFullName	EngEmployeeFullName,
		                        Addr_Row1,	
		                        Addr_Row2,	
		                        Addr_Province,
		                        Addr_ZipCode,
		                        Phone,	 	
		                        Mobile,
		                        Email,
                                " + (createSampleData ? "CASE WHEN 1 = 0 THEN Password END  Password" : "Password") + @",
                                Sex,
                                BirthDate,
                                CAST(NULL AS varchar(10))   BranchCode  

                        FROM	MAS_ST
                        ";
                DataTable table = Data.GetDataTable(sql, "MAS_ST", true, false);
                table.Columns["EmployeeCode"].Caption = "รหัสพนักงาน\nไม่เกิน 10 ตัวอักษร";
                table.Columns["ThaiEmployeeName"].Caption = "ชื่อย่อพนักงานภาษาไทย\nไม่เกิน 60 ตัวอักษร";
                table.Columns["ThaiEmployeeFullName"].Caption = "ชื่อพนักงานภาษาไทย\nไม่เกิน 100 ตัวอักษร";
                table.Columns["EngEmployeeName"].Caption = "ชื่อย่อพนักงานภาษาอังกฤษ\nไม่เกิน 60 ตัวอักษร";
                table.Columns["EngEmployeeFullName"].Caption = "ชื่อพนักงานภาษาอังกฤษ\nไม่เกิน 100 ตัวอักษร";
                table.Columns["Addr_Row1"].Caption = "ที่อยู่: เลขที่ ถนน ซอย\nตัวเลข\nไม่เกิน 80 ตัวอักษร";
                table.Columns["Addr_Row2"].Caption = "ที่อยู่: แขวง/เขต ตำบล/อำเภอ\nไม่เกิน 80 ตัวอักษร";
                table.Columns["Addr_Province"].Caption = "ที่อยู่: จังหวัด\nไม่เกิน 30 ตัวอักษร";
                table.Columns["Addr_ZipCode"].Caption = "ที่อยู่: รหัสไปรษณีย์\n5 ตัวอักษร";
                table.Columns["Phone"].Caption = "โทรศัพท์\nไม่เกิน 80 ตัวอักษร";
                table.Columns["Mobile"].Caption = "มือถือ\nไม่เกิน 80 ตัวอักษร";
                table.Columns["Email"].Caption = "อีเมล์\nไม่เกิน 80 ตัวอักษร";
                table.Columns["Password"].Caption = "รหัสผ่านเข้าโปรแกรม POS\nไม่เกิน 10 ตัวอักษร";
                table.Columns["Sex"].Caption = "เพศ\n1 ตัวอักษร\nM = ผู้ชาย\nF = ผู้หญิง";
                table.Columns["BirthDate"].Caption = "วันเกิด\nใช้รูปแบบ  วัน/เดือน/ปี (d/m/yyyy)";
                table.Columns["BranchCode"].Caption = "รหัสสาขาที่ประจำ\nไม่เกิน 10 ตัวอักษร";
                return table;
            }

            /// <summary>
            /// Runs the employee import in two windows: a modal chooser that can also write a
            /// sample workbook, then a non-modal grid of the rows read from Excel whose Import
            /// button does the database work. Import returns as soon as that grid is shown, so the
            /// write runs later inside the Import click handler, which keeps formTitle and
            /// importTable through its closure.
            /// </summary>
            public static void Import() {
                UserRights ur = new UserRights();
                if (!ur.CurrentUserHasRight(UserRights.ActionValue.Import)) {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                RadioGroupItem[] radioGroupItems = PxImport.CreateRadioGroupItemImportFroms(new PxFile.FileTypes[] { PxFile.FileTypes.Excel });
                string formTitle = PxResource.GetStringControls("ImportEmployee");
                frmImportFrom f = new frmImportFrom(formTitle, radioGroupItems, 0);
                // KeyPreview lets the form see Ctrl wherever focus is. KeyDown records whether
                // Ctrl is held and KeyUp clears it, so clicking the sample button with Ctrl held
                // exports all employees instead of 50.
                f.KeyPreview = true;
                f.KeyDown += delegate(object sender, KeyEventArgs e) {
                    controlPressed = e.Control;
                };
                f.KeyUp += delegate(object sender, KeyEventArgs e) {
                    controlPressed = false;
                };
                f.sbSample.Click += delegate(object sender, EventArgs e) {
                    DataTable table = GetImportDataTable(true);
                    PxFile.FileTypes fileType = (PxFile.FileTypes)f.SelectedValue;
                    if (fileType == PxFile.FileTypes.Excel) {
                        // The sample always goes to the same name, 'Master Employee.xls', in the
                        // personal folder, and PxExcel.Show is called on it.
                        string xlsFilePath = PxFile.Directories.PersonalFolder + "\\Master Employee.xls";
                        PxExcel pxExcel = PxExport.CreateExcelFile(table, xlsFilePath);
                        pxExcel.Show();
                    }
                };
                f.ShowDialog();

                if (f.DialogResult == DialogResult.OK) {
                    DataTable importTable = null;
                    // Only Excel is offered in the chooser, so this branch is the one that sets
                    // importTable. Picking no file, or a failed FillDataTable, ends the import
                    // with nothing written.
                    PxFile.FileTypes fileType = (PxFile.FileTypes)f.SelectedValue;
                    if (fileType == PxFile.FileTypes.Excel) {
                        string filePath = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                        if (filePath == null) {
                            return;
                        }
                        // GetImportDataTable(false) gives the TOP 0 template, so the table holds
                        // only what FillDataTable reads from the workbook, unless Ctrl is still
                        // recorded as held.
                        importTable = GetImportDataTable(false);
                        if (!PxImport.ImportExcel.FillDataTable(importTable, filePath)) {
                            return;
                        }
                    }

                    frmImportData fImportData = new frmImportData(formTitle, importTable);
                    fImportData.Show();
                    fImportData.Import.Click += delegate(object sender, EventArgs e) {
                        PxDb db = new PxDb();
                        PxData data = new PxData(db);
                        // Every row's statement runs in this one transaction on db, so the whole
                        // file is committed or rolled back together.
                        db.BeginTransaction();
                        // The id is fetched once and then advanced in C# each time a statement is
                        // built, even for rows that end up in the UPDATE branch. Example: newId
                        // 100, rows A (already in MAS_ST) and B (new): A's batch carries 100 but
                        // updates, and B is inserted with 101.
                        int newId = GetNewId(PxUser.CurrentUser.BH_Id);

                        int count = 1, total = importTable.Rows.Count;
                        fImportData.Progress.Visible = true;
                        fImportData.Progress.Enabled = true;
                        fImportData.Update();

                        foreach (DataRow row in importTable.Rows) {
                            // count starts at 1 and is advanced after being shown, so the label
                            // reads 1/total, 2/total and so on. DoEvents runs each time count
                            // reaches a multiple of 300, letting the window repaint during long
                            // files.
                            fImportData.Progress.Text = (count++) + "/" + total;
                            fImportData.Progress.Update();
                            if (count % 300 == 0) { Application.DoEvents(); }
                            StringBuilder sbErrorFoundTitle = new StringBuilder();
                            sbErrorFoundTitle.Append(PxResource.GetStringMessages("ImportErrorFound")).Append("\n");
                            sbErrorFoundTitle.Append(PxResource.GetStringControls("STCode")).Append(" ").Append(row["EmployeeCode"].ToString());
                            // A row with an empty required column gets that column's caption and
                            // the NotEmpty text as its RowError, and no SQL is sent for it. The
                            // loop goes on, so every bad row is marked.
                            DataColumn notAllowDBNullColumn = GetInvalidNotAllowDBNull(row);
                            if (notAllowDBNullColumn != null) {
                                row.RowError = notAllowDBNullColumn.Caption + "\n" + PxResource.GetStringMessages("NotEmpty");
                                continue;
                            }
                            else {
                                PxErrorMsg errorMsg;
                                // One batch per row. @BH_Id is looked up from BranchCode; when no
                                // MAS_BH row matches it is NULL, so the employee is stored without
                                // a branch. If STCode already exists, all fields, branch included,
                                // are overwritten; otherwise a new row is inserted with the id
                                // taken from newId. Values go into the text through
                                // PxSQL.ToValues.
                                string IFEXISTSD = @"
                            DECLARE @BH_Id int = (SELECT Id FROM MAS_BH WHERE BHCode = " + PxSQL.ToValues(row["BranchCode"]) + @")

                            IF  EXISTS(SELECT 1 FROM MAS_ST WHERE STCode = " + PxSQL.ToValues(row["EmployeeCode"]) + @")
                            BEGIN
                                UPDATE  MAS_ST  SET         
		                                BH_Id           =   @BH_Id,
		                                TSTName		    =	" + PxSQL.ToValues(row["ThaiEmployeeName"]) + @",
		                                TFullName		=	" + PxSQL.ToValues(row["ThaiEmployeeFullName"]) + @",
		                                ESTName		    =	" + PxSQL.ToValues(row["EngEmployeeName"]) + @",
		                                EFullName		=   " + PxSQL.ToValues(row["EngEmployeeFullName"]) + @",
		                                Addr_Row1		=   " + PxSQL.ToValues(row["Addr_Row1"]) + @",
                                        Addr_Row2       =   " + PxSQL.ToValues(row["Addr_Row2"]) + @",
                                        Addr_Province   =   " + PxSQL.ToValues(row["Addr_Province"]) + @",
                                        Addr_ZipCode    =   " + PxSQL.ToValues(row["Addr_ZipCode"]) + @",
		                                Phone           =	" + PxSQL.ToValues(row["Phone"]) + @", 
		                                Mobile          =   " + PxSQL.ToValues(row["Mobile"]) + @",
		                                Email           =   " + PxSQL.ToValues(row["Email"]) + @",
		                                Password        =   " + PxSQL.ToValues(row["Password"]) + @",
		                                Sex             =   " + PxSQL.ToValues(row["Sex"]) + @",
		                                BirthDate       =   " + PxSQL.ToValues(row["BirthDate"]) + @" 
                       
                                FROM	MAS_ST		

                                WHERE   STCode = " + PxSQL.ToValues(row["EmployeeCode"]) + @"

                            END ELSE    BEGIN

                                INSERT  MAS_ST(Id,BH_Id,STCode,TSTName,TFullName,ESTName,EFullName,Addr_Row1,Addr_Row2,Addr_Province,Addr_ZipCode,Phone,Mobile,Email,Password,Sex,BirthDate)
                                VALUES  (" + newId++ + ",@BH_Id," + PxSQL.ToValues(
                                        row["EmployeeCode"],
                                        row["ThaiEmployeeName"],
                                        row["ThaiEmployeeFullName"],
                                        row["EngEmployeeName"],
                                        row["EngEmployeeFullName"],
                                        row["Addr_Row1"],
                                        row["Addr_Row2"],
                                        row["Addr_Province"],
                                        row["Addr_ZipCode"],
                                        row["Phone"],
                                        row["Mobile"],
                                        row["Email"],
                                        row["Password"],
                                        row["Sex"],
                                        row["BirthDate"]
                                        ) + @") 
                            END ";
                                // A failing batch only marks its row; later rows still run, so
                                // after the loop every failed row carries its own message.
                                errorMsg = db.ExecQuery(IFEXISTSD);
                                if (errorMsg != null) {
                                    row.RowError = errorMsg.ErrorMessage;
                                }
                            }
                        }

                        fImportData.Progress.Visible = false;
                        fImportData.Progress.Enabled = false;

                        // HasErrors is true when any row has a RowError. One bad row, whether an
                        // empty field or an SQL error, rolls back every row, including those that
                        // succeeded, and the grid stays open with HasError set.
                        if (importTable.HasErrors) {
                            db.RollbackTransaction();
                            fImportData.HasError = true;
                        }
                        else {
                            // On success the connection is closed, the total row count is reported
                            // and the grid closes. An open, visible FormItems is refreshed by
                            // calling its RefreshData method through reflection.
                            db.CommitTransaction();
                            db.Connection.Close();
                            string message = string.Format(PxResource.GetStringMessages("TotalImport"), importTable.Rows.Count);
                            MessageBox.Show(message, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            fImportData.Close();
                            if (FormItems != null && FormItems.Visible) {
                                FormItems.GetType().GetMethod("RefreshData").Invoke(FormItems, null);
                            }
                        }
                    };
                }
            }
        #endregion

        #region DataTable
            /// <summary>
            /// These overloads leave criteria null: this one passes an empty mask array, which adds
            /// no FunctionMask filter, and the next passes a single mask.
            /// </summary>
            public static DataTable GetDataTable(ActiveViews view) {
                return GetDataTable(view, null, new long[] { });
            }

            public static  DataTable GetDataTable(ActiveViews view, long functionMask) {
                return GetDataTable(view, null, new long[] { functionMask });
            }

            /// <summary>
            /// Holds the text of the latest SELECT run by either GetDataTable builder; each call
            /// overwrites it.
            /// </summary>
            public static String LastSqlSelectCommand { get; set; }
            
            /// <summary>
            /// Runs a caller-built query as is, with the wait cursor shown meanwhile. It returns a
            /// Copy of the result, so edits to the returned table stay apart from the table
            /// Data.GetDataTable gave back.
            /// </summary>
            public static DataTable GetDataTable(string sqlSelectCommand) {
                LastSqlSelectCommand = sqlSelectCommand;
                Cursor.Current = Cursors.WaitCursor;
                DataTable dataTable = Data.GetDataTable(LastSqlSelectCommand, TableName).Copy();
                Cursor.Current = Cursors.Default;
                return dataTable; ;
            }
            
            /// <summary>
            /// Builds the WHERE clause in up to three parts joined by AND: the Active flag from
            /// view, then raw criteria text, then a group of FunctionMask tests. ActiveViews.All,
            /// like any view other than Active or Inactive, adds no Active filter. Null or empty
            /// criteria, and a null or empty mask array, add nothing.
            /// </summary>
            public static DataTable GetDataTable(ActiveViews view, string criteria, params long[] functionMasks) {
                string where = "";
                if (view == ActiveViews.Active) {
                    where = "WHERE Active = 'True'";
                } else if (view == ActiveViews.Inactive) {
                    where = "WHERE Active = 'False'";
                } else if (view == ActiveViews.All) {
                    where = "";
                }

                if (criteria != null && criteria != string.Empty) {
                    where += (where == "" ? " WHERE " : " AND ") + criteria;
                }

                // Each mask passes a row only when the row has all of its bits, and the masks are
                // joined by OR; the closing 1=0 keeps the trailing OR valid. Example: Active,
                // criteria "" and masks {2, 4} give "WHERE Active = 'True' AND ( (FunctionMask &
                // 2) = 2 OR  (FunctionMask & 4) = 4 OR 1=0)".
                if (functionMasks != null && functionMasks.Length > 0) {
                    where += (where == "" ? " WHERE (" : " AND (");
                    foreach (long functionMask in functionMasks) {
                        where += " (FunctionMask & " + functionMask + ") = " + functionMask + " OR ";
                    }
                    where += "1=0)";
                }

                LastSqlSelectCommand = "SELECT * FROM " + TableName + " " + where;
                Cursor.Current = Cursors.WaitCursor;
                DataTable dataTable = Data.GetDataTable(LastSqlSelectCommand, TableName).Copy();
                Cursor.Current = Cursors.Default;
                return dataTable;
            }

            /// <summary>
            /// Returns the first row whose Id matches, or null when none does; the number is
            /// written quoted in the SQL.
            /// </summary>
            public static DataRow GetDataRow(int id) {
                DataTable dataTable = data.GetDataTable("SELECT * FROM " + TableName + " WHERE Id = '" + id + "'", TableName);
                if (dataTable.Rows.Count == 0) {
                    return null;
                }
                return dataTable.Rows[0];
            }

            /// <summary>
            /// A null code is searched as an empty string, and single quotes are doubled so a code
            /// such as O'B stays one SQL literal. Returns the first match, or null.
            /// </summary>
            public static DataRow GetDataRow(string stcode) {
                DataTable dataTable = data.GetDataTable("SELECT * FROM " + TableName + " WHERE STCode = '" + (stcode ?? "").Replace("'", "''") + "'", TableName);
                if (dataTable.Rows.Count == 0) {
                    return null;
                }
                return dataTable.Rows[0];
            }

            /// <summary>
            /// Both overloads hand TableName and the branch id to PxBaseMas.GetNewId; this one
            /// passes Db, the other a PxDb given by the caller.
            /// </summary>
            public static int GetNewId(int currentBH_Id) {
                return GetNewId(Db, currentBH_Id);
            }

            public static int GetNewId(PxDb db, int currentBH_Id) {
                return PxBaseMas.GetNewId(db, TableName, currentBH_Id);
            }

            /// <summary>
            /// Reads the Picture column of the first MAS_ST_PX row for this employee and picture
            /// number, and converts its bytes to an Image. With no row it returns null. The reader
            /// is closed before returning.
            /// </summary>
            public static Image GetImage(int st_id, int pxNo) {
                Image image = null;
                string sql = "SELECT Picture FROM MAS_ST_PX WHERE ST_Id = " + st_id + " AND PxNo = " + pxNo;
                SqlDataReader sqlReader = db.GetSqlDataReader(sql);
                if (sqlReader.HasRows) {
                    sqlReader.Read();
                    image = PxConvert.ByteArrayToImage((byte[])sqlReader["Picture"]);
                }
                sqlReader.Close();
                return image;
            }
        #endregion

        #region Delete
            /// <summary>
            /// Deletes each row in turn, after the Delete right check and, when showDialog is true,
            /// a Yes from the confirm box. A row is removed from its DataTable only when
            /// DeleteDataRow returns null; a failed row stays and the loop continues. One message
            /// after the loop suggests making the item inactive. Returns true only when every row
            /// was deleted; an empty array returns true.
            /// </summary>
            public static Boolean Delete(DataRow[] rows, Boolean showDialog) {
                UserRights ur = new UserRights();
                if (!ur.CurrentUserHasRight(UserRights.ActionValue.Delete)) {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return false;
                }
                if (showDialog && PxForm.ConfirmDelete() != DialogResult.Yes) { 
                    return false; 
                }


                Boolean result = true;
                foreach (DataRow row in rows) {
                    if (Data.DeleteDataRow(row) == null)
                        row.Table.Rows.Remove(row);
                    else result = false;
                }
                if (!result) {
                    MessageBox.Show(PxResource.GetStringMessages("CannotDeleteShouldBeInactive"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return result;
            }

            /// <summary>
            /// Both hand the rows and TableName to MasterItems.
            /// </summary>
            public static void MakeActive(DataRow[] rows) {
                MasterItems.MakeActive(rows, TableName);
            }

            public static void MakeInactive(DataRow[] rows) {
                MasterItems.MakeInactive(rows, TableName);
            }
        #endregion

        #region Move
            /// <summary>
            /// Needs the Edit right; MasterItems does the move using TableName.
            /// </summary>
            public static void MoveToGroup(DataRow[] rows, int newGroupId) {
                UserRights ur = new UserRights();
                if (!ur.CurrentUserHasRight(UserRights.ActionValue.Edit)) {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
                MasterItems.MoveToGroup(rows, TableName, newGroupId);
            }
        #endregion

        #region FrmGetProductItems
            private static Form formGetEmployees = null;
            /// <summary>
            /// GetDataTable, GetDataRow, GetNewId, MakeActive, MakeInactive and MoveToGroup read
            /// this name, while the import SQL names MAS_ST directly.
            /// </summary>
            public static string TableName = "MAS_ST";
        #endregion

        #region Get Select Items
            private static Form formItems = null;
            public static object LastSelectedGroupId = System.DBNull.Value;
            public static object LastSelectedJobId = System.DBNull.Value;
        #endregion

            #region FingerPrint
            /// <summary>
            /// Loads the templates on first read and keeps them in fingersDatas; later reads return
            /// the same array until LoadFingerPrintTemplate is called again.
            /// </summary>
            public static PxFingerPrint.FingersData[] FingersDatas {
                get {
                    if (fingersDatas == null) {
                        Cursor.Current = Cursors.WaitCursor;
                        LoadFingerPrintTemplate();
                        Cursor.Current = Cursors.Default;
                    }
                    return fingersDatas;
                }
            }

            private static PxFingerPrint.FingersData[] fingersDatas = null;
            /// <summary>
            /// Sizes the array from the count of all MAS_ST_FP rows, but fills it only with rows
            /// joined to an existing MAS_ST employee. With 5 template rows of which 4 match, the
            /// array has 5 slots and the last stays null. Each filled slot holds the employee id,
            /// FingersMask and ten converters, one per column Template0 to Template9; a NULL column
            /// gives a null template.
            /// </summary>
            public static void LoadFingerPrintTemplate() {
                int count = (int)Db.GetScalar("SELECT COUNT(*) FROM MAS_ST_FP");
                fingersDatas = new PxFingerPrint.FingersData[count];

                string SQL = "SELECT FP.* FROM MAS_ST_FP FP, MAS_ST ST WHERE ST.Id = FP.ST_Id";

                SqlDataReader sqlReader = db.GetSqlDataReader(SQL);
                if (sqlReader.HasRows) {
                    int i = 0;
                    while (sqlReader.Read()) {
                        int empId = PxConvert.ToInt32(sqlReader["ST_Id"]);
                        int fingersMask = PxConvert.ToInt32(sqlReader["FingersMask"]);
                        PxFingerPrint.TemplateConverter[] fingerTemplates = new PxFingerPrint.TemplateConverter[10];
                        string templateColumnName;
                        byte[] template;
                        for (int f = 0; f < 10; f++) {
                            templateColumnName = "Template" + f.ToString();
                            template = (sqlReader[templateColumnName] != System.DBNull.Value) ? (byte[])sqlReader[templateColumnName] : null;
                            fingerTemplates[f] = new PxFingerPrint.TemplateConverter(template);
                        }
                        fingersDatas[i++] = new PxFingerPrint.FingersData(empId, fingersMask, fingerTemplates);
                    }
                }
                sqlReader.Close();
            }
            #endregion

        #region RepositoryItemPxGridLookUpEdit
            /// <summary>
            /// Sets up a lookup of active employees that stores Id and shows the short name in the
            /// current language. The same functionMasks filter is used for the first load, after
            /// adding a new employee, and on refresh. Adding is offered only when
            /// PxShare.IsBackApplication is true.
            /// </summary>
            public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r, params long[] functionMasks) {
                r.NullText = "";
                r.ValueMember = "Id";
                r.NewItemText = PxResource.GetStringControls("AddNewEmployee");
                r.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                r.PopupFormAutoWidth = false;
                r.PopupFormSize = new System.Drawing.Size(725, 255);
                r.AllowAddNewItem = PxShare.IsBackApplication;
                r.DataSource = GetDataTable(ActiveViews.Active, "", functionMasks);

                // Closes the popup before NewItem runs, then reloads the list from the database.
                r.AddNewItemClick += delegate(object sender, EventArgs e) {
                    RepositoryItemPxGridLookUpEdit l = sender as RepositoryItemPxGridLookUpEdit;
                    l.OwnerEdit.ClosePopup();
                    NewItem(null, true);
                    l.DataSource = GetDataTable(ActiveViews.Active, "", functionMasks);
                };

                r.RefreshClick += delegate(object sender, EventArgs e) {
                    RepositoryItemPxGridLookUpEdit l = sender as RepositoryItemPxGridLookUpEdit;
                    l.DataSource = GetDataTable(ActiveViews.Active, "", functionMasks);
                };

                // ต้อง Clear ก่อน ไม่งั้น ตอน รัน จะขึ้น Error (Duplicate field name)
                r.View.Columns.Clear();

                r.View.OptionsView.ShowColumnHeaders = true;
                r.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;

                DevExpress.XtraGrid.Columns.GridColumn col;

                // Id stays a hidden column because it is the ValueMember.
                col = r.View.Columns.Add();
                col.FieldName = "Id";
                col.Visible = false;

                col = r.View.Columns.Add();
                col.FieldName = "STCode";
                col.Tag = "%Code";
                col.Visible = true;
                col.Width = 77;

                // All four Thai and English name columns are added, but only the pair for the
                // current language is visible; under any other language none of the four shows.
                col = r.View.Columns.Add();
                col.FieldName = "TSTName";
                col.Tag = "%STName";
                col.Visible = PxResource.Language == PxResource.Languages.Thai;
                col.Width = 183;

                col = r.View.Columns.Add();
                col.FieldName = "TFullName";
                col.Tag = "%FullName";
                col.Visible = PxResource.Language == PxResource.Languages.Thai;
                col.Width = 150;

                col = r.View.Columns.Add();
                col.FieldName = "ESTName";
                col.Tag = "%STName";
                col.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
                col.Width = 183;

                col = r.View.Columns.Add();
                col.FieldName = "EFullName";
                col.Tag = "%FullName";
                col.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
                col.Width = 150;

                col = r.View.Columns.Add();
                col.FieldName = "Phone";
                col.Tag = "%Phone";
                col.Visible = true;
                col.Width = 101;

                col = r.View.Columns.Add();
                col.FieldName = "Mobile";
                col.Tag = "%Mobile";
                col.Visible = true;
                col.Width = 101;

                col = r.View.Columns.Add();
                col.FieldName = "Email";
                col.Tag = "%Email";
                col.Visible = true;
                col.Width = 101;

                // Under a language other than Thai or EnglishUS, DisplayMember keeps whatever
                // value it had before.
                if (PxResource.Language == PxResource.Languages.Thai) {
                    r.DisplayMember = "TSTName";
                } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                    r.DisplayMember = "ESTName";
                }
                PxAppearanceLanguage.ChangeGridColumnCaption(r.View.GridControl);
            }
        #endregion        
            #region UserRights

            /// <summary>
            /// Lists the employee module's actions as bit flags in ActionTable. On first setting,
            /// Administrators and Users get full control and Everyone gets only Read.
            /// </summary>
            public class UserRights : PxUser.BaseUserRight {
                /// <summary>
                /// Values are distinct bits, so a right value is their OR: Add, Edit and Read
                /// together give 1 + 2 + 2048 = 2051.
                /// </summary>
                public enum ActionValue {
                    Add = 1,
                    Edit = 2,
                    Delete = 4,
                    GroupSetting = 8,
                    Import = 16,
                    Export = 32,
                    Read = 2048
                }

                public UserRights() {
                    ModuleId = 226704;
                    ModuleName = PxResource.GetStringControls("Employee");

                    ActionTable.Rows.Add("Add", ActionValue.Add);
                    ActionTable.Rows.Add("Edit", ActionValue.Edit);
                    ActionTable.Rows.Add("Delete", ActionValue.Delete);
                    ActionTable.Rows.Add("ManageGroups", ActionValue.GroupSetting);
                    ActionTable.Rows.Add("Import", ActionValue.Import);
                    ActionTable.Rows.Add("Export", ActionValue.Export);
                    ActionTable.Rows.Add("Read", ActionValue.Read);

                    if (IsFirstSetting()) {
                        CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                        CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                        CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                    }
                }

                /// <summary>
                /// True when the current user's stored value has the bit: with 2051, Edit passes
                /// and Delete (4) fails.
                /// </summary>
                public Boolean CurrentUserHasRight(ActionValue actionValue) {
                    return (GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
                }

                private Boolean HasRight(int value, ActionValue actionValue) {
                    return (value & (int)actionValue) > 0;
                }

                /// <summary>
                /// Adjusts a right value after the bit actionValueOfChanged was toggled. Clearing
                /// Read clears everything: 2051 without Read is 3, returned as 0. Setting Add also
                /// sets Edit, and any of Add, Edit, Delete or GroupSetting forces Read on, so Add
                /// alone (1) becomes 2051. Import and Export changes are returned unchanged.
                /// </summary>
                public int AdaptRightValue(int value, int actionValueOfChanged) {
                    if (actionValueOfChanged == (int)ActionValue.Read) {
                        if (!HasRight(value, ActionValue.Read)) {
                            value = 0;
                        }
                    } else if (
                        actionValueOfChanged == (int)ActionValue.Add ||
                        actionValueOfChanged == (int)ActionValue.Edit ||
                        actionValueOfChanged == (int)ActionValue.Delete ||
                        actionValueOfChanged == (int)ActionValue.GroupSetting) {
                        if (actionValueOfChanged == (int)ActionValue.Add && HasRight(value, ActionValue.Add)) value |= (int)ActionValue.Edit;
                        // กำหนดสิทธิ การเห็น ให้ทั้งหมด
                        if (HasRight(value, ActionValue.Add) || HasRight(value, ActionValue.Edit) || HasRight(value, ActionValue.Delete) || HasRight(value, ActionValue.GroupSetting)) {
                            value |= (int)ActionValue.Read;
                        }
                    }
                    return value;
                }

                /// <summary>
                /// Rereads the rights only when the setting form closes with OK.
                /// </summary>
                public void OpenUserRightSettingForm() {
                    frmSetUR f = new frmSetUR(this);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK) {
                        RefreshUserRightValue();
                    }
                }
            }
            #endregion

            #region FunctionMask
            public partial class FunctionMask {
                private bool readOnly = false;
                private DataRow employeeDataRow = null;
                private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl = null;
            }

            #endregion
        }
    }
}
