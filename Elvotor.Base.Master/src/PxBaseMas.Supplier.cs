/*
 * Manages supplier master records in the MAS_SP table: bulk import from Excel, queries that build
 * SELECT text and return DataTables or rows, deletion, activation and group moves, and DevExpress
 * lookup editors bound to supplier data. Import, Delete and MoveToGroup each build a UserRights
 * object and test one bit of the current user's right mask before doing anything. Import uses two
 * dialogs: frmImportFrom picks the source and offers a sample sheet, then frmImportData shows the
 * loaded rows, and its Import button upserts each row by SPCode inside one transaction. Static
 * state shared across calls includes LastSqlSelectCommand, the cached picker form behind
 * FormGetItems and LastSelectedGroupId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;   //use "DataTable"
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;   /// Use "DefaultBoolean"
using System.Windows.Forms;
using System.Reflection;   /// Use "PropertyInfo" 
using Elvotor.Controls;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Base.FingerPrint;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;


namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {

        public partial class Supplier
        {

            /***************
            ************ Import **************************************************************
            ***************/

            public static void Import()
            {

                /* User Right */
                PxBaseMas.Supplier.UserRights userRight = new PxBaseMas.Supplier.UserRights();
                // The Import bit (16) must be set in the current user's mask, or the user is
                // alerted and nothing opens.
                if (!userRight.CurrentUserHasRight(PxBaseMas.Supplier.UserRights.ActionValue.Import))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
                /* End User Right */


                RadioGroupItem[] items = PxImport.CreateRadioGroupItemImportFroms(new PxFile.FileTypes[] { PxFile.FileTypes.Excel });
                // The same localized module name titles both the source dialog and the data
                // preview form.
                string moduleName = PxResource.GetStringControls("ImportSupplier");
                frmImportFrom frm = new frmImportFrom(moduleName, items, 0);
                
                // KeyPreview lets the form see key events before its child controls, so
                // controlPressed tracks the Ctrl key while the dialog is open.
                frm.KeyPreview = true;
                frm.KeyDown += delegate(object sender, KeyEventArgs e) { controlPressed = e.Control; };
                frm.KeyUp += delegate(object sender, KeyEventArgs e) { controlPressed = false; };

                // The Sample button writes an empty template built by GetImportDataTable(true) and
                // opens it, so the user gets a sheet with the expected columns.
                frm.sbSample.Click += delegate(object sender, EventArgs e)
                {
                    DataTable dt = GetImportDataTable(true);
                    PxFile.FileTypes fileType = (PxFile.FileTypes)(int)frm.SelectedValue;

                    if (fileType == PxFile.FileTypes.Excel)
                    {
                        // The template always goes to the same file name in the personal folder,
                        // so each click replaces the previous sample.
                        string excelFile = PxFile.Directories.PersonalFolder + @"\Master Supplier.xls";
                        PxExcel excel = PxExport.CreateExcelFile(dt, excelFile);
                        excel.Show();
                    }

                };

                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    DataTable dt = null;

                    // SelectedValue holds the chosen PxFile.FileTypes value as an int, which is
                    // unboxed and then cast to the enum.
                    PxFile.FileTypes fileType = (PxFile.FileTypes)(int)frm.SelectedValue;                    
                    if (fileType == PxFile.FileTypes.Excel)
                    {
                        // A null path means the user cancelled the file picker, so the import
                        // stops with nothing loaded.
                        string excelFile = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                        if (excelFile == null) return;

                        dt = GetImportDataTable(false);
                        // GetImportDataTable(false) supplies the column layout that FillDataTable
                        // fills; if filling fails the import ends here.
                        if (!PxImport.ImportExcel.FillDataTable(dt, excelFile)) return;
                    }

                    frmImportData frmdata = new frmImportData(moduleName, dt);
                    frmdata.Show();

                    // This handler runs later, when the user presses Import on the preview form,
                    // and it captures dt, moduleName and frmdata from the enclosing method.
                    frmdata.Import.Click += delegate(object sender, EventArgs e)
                    {
                        PxDb dbA = new PxDb();
                        PxData dataA = new PxData(dbA);
                        // Every row is written on one connection in one transaction, so a single
                        // failing row undoes the whole import.
                        dbA.BeginTransaction();
                        // A new id is fetched once for the branch and then advanced locally with
                        // id++ for each row that reaches the SQL text; the increment happens while
                        // the string is built, so it also happens for rows that end up updated.
                        int id = PxBaseMas.Supplier.GetNewId(PxUser.CurrentUser.BH_Id);
                        int count = 1;
                        int rows = dt.Rows.Count;

                        frmdata.Progress.Visible = true;
                        frmdata.Progress.Enabled = true;
                        frmdata.Update();
                        foreach (DataRow r in dt.Rows)
                        {
                            frmdata.Progress.Text = (++count).ToString() + "/"+rows;
                             
                            frmdata.Progress.Update();
                            // Yielding to the message loop every 300 rows keeps the preview form
                            // repainting during long imports.
                            if (count % 300 == 0) Application.DoEvents();

                            string errorMessage = PxResource.GetStringMessages("ImportErrorFound") + "\n" + PxResource.GetStringControls("SPCode") + " " + r["SupplierCode"].ToString();

                            /* Validate Data */
                            DataColumn dcc = GetInvalidNotAllowDBNull(r);
                            // A non-null column means a required value is empty; the row gets an
                            // error naming that column's caption and no SQL is run for it.
                            if (dcc != null)
                            {
                                r.RowError = dcc.Caption + "\n" + PxResource.GetStringMessages("NotEmpty");
                            }
                            else
                            {
                                // One batch does the upsert: if SPCode exists the row's names,
                                // address, contacts, type and tax id are overwritten and its group
                                // stays as is; otherwise a new row is inserted with the local id
                                // and @GX_Id, the first lookup row of the supplier group type.
                                // PxSQL.ToValues turns each cell into SQL literal text, and the
                                // spreadsheet's SupplierType goes into the ClientType column.
                                string sqlcmd = @"
                            DECLARE @GX_Id int = (SELECT TOP 1 Id FROM MAS_LU WHERE LUType="+(int)PxBaseMas.LookupTypes.SupplierGroups+@") 

                            IF  EXISTS(SELECT 1 FROM " + PxBaseMas.Supplier.TableName + @" WHERE SPCode = " + PxSQL.ToValues(r["SupplierCode"]) + @")
                            BEGIN
                                UPDATE  " + PxBaseMas.Supplier.TableName + @"  SET         
		                                TSPName		    =	"+PxSQL.ToValues(r["ThaiSupplierName"])+@",
		                                TFullName		=	"+PxSQL.ToValues(r["ThaiSupplierFullName"])+@",
		                                ESPName		    =	"+PxSQL.ToValues(r["EngSupplierName"])+@",
		                                EFullName		=   "+PxSQL.ToValues(r["EngSupplierFullName"])+@",
		                                Addr_Row1		=   "+PxSQL.ToValues(r["Addr_Row1"])+@",
                                        Addr_Row2       =   " + PxSQL.ToValues(r["Addr_Row2"]) + @",
                                        Addr_Province   =   " + PxSQL.ToValues(r["Addr_Province"]) + @",
                                        Addr_ZipCode    =   " + PxSQL.ToValues(r["Addr_ZipCode"]) + @",
		                                Phone           =	"+PxSQL.ToValues(r["Phone"])+@",
		                                Fax             =   "+PxSQL.ToValues(r["Fax"])+@",
		                                Mobile          =   "+PxSQL.ToValues(r["Mobile"])+@",
		                                Email           =   "+PxSQL.ToValues(r["Email"])+@",
                                        ClientType      =   "+PxSQL.ToValues(r["SupplierType"])+@",
		                                ContactName     =   " + PxSQL.ToValues(r["ContactName"]) + @",
		                                TaxId           =   "+PxSQL.ToValues(r["TaxId"])+@"

                                FROM	" + PxBaseMas.Supplier.TableName + @"		

                                WHERE   SPCode = "+PxSQL.ToValues(r["SupplierCode"])+@"

                            END ELSE    BEGIN

                                INSERT  " + PxBaseMas.Supplier.TableName + @"(Id,GX_Id,SPCode,TSPName,TFullName,ESPName,EFullName,Addr_Row1,Addr_Row2,Addr_Province,Addr_ZipCode,Phone,Fax,Mobile,Email,ClientType,ContactName,TaxId)
                                VALUES  (" + (id++) + @",@GX_Id," + PxSQL.ToValues(r["SupplierCode"], r["ThaiSupplierName"], r["ThaiSupplierFullName"], r["EngSupplierName"], r["EngSupplierFullName"], r["Addr_Row1"], r["Addr_Row2"], r["Addr_Province"], r["Addr_ZipCode"], r["Phone"], r["Fax"], r["Mobile"], r["Email"], r["SupplierType"], r["ContactName"], r["TaxId"] ) + @")
                            END " ;

                                // A non-null PxErrorMsg means the batch failed; the message is
                                // stored on the row and the loop moves on so all failing rows are
                                // marked.
                                PxErrorMsg error1 = dbA.ExecQuery(sqlcmd);
                                if (error1 != null)
                                {
                                    r.RowError = error1.ErrorMessage;
                                    continue;
                                }

                                
                            }
                            /* End Validate Data */
                        }

                        frmdata.Progress.Visible = false;
                        frmdata.Progress.Enabled = false;

                        // Any row error, from validation or from SQL, rolls back the whole
                        // transaction and flags the preview form, which stays open so the user can
                        // see the marked rows.
                        if (dt.HasErrors)
                        {
                            dbA.RollbackTransaction();
                            frmdata.HasError = true;
                            return;
                        }

                        // Commit happens only when no row carries an error, and the connection is
                        // closed before the success message.
                        dbA.CommitTransaction();
                        dbA.Connection.Close();

                        string msg = string.Format(PxResource.GetStringMessages("TotalImport"), dt.Rows.Count);
                        MessageBox.Show(msg, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        frmdata.Close();

                        // If the supplier list form is open, its RefreshData method is called by
                        // reflection so the imported rows show up.
                        if (FormItems != null && FormItems.Visible == true)
                        {
                            MethodInfo refreshData = FormItems.GetType().GetMethod("RefreshData");
                            refreshData.Invoke(FormItems, null);
                        }


                    };

                }



            }

            /***************
            ************ Import **************************************************************
            ***************/



            public static string TableName = "MAS_SP";

            private static Form formItems = null;

            /// <summary>
            /// Starts as DBNull.Value, meaning no group has been chosen yet.
            /// </summary>
            public static object LastSelectedGroupId = DBNull.Value;

            /// <summary>
            /// Rights for the supplier module are stored as a bit mask; each ActionValue is one
            /// bit, so several rights combine with OR and are tested with AND.
            /// </summary>
            public class UserRights : PxUser.BaseUserRight
            {
                

                public enum ActionValue
                {
                    Add          = 1,
                    Edit         = 2,
                    Delete       = 4,
                    GroupSetting = 8,
                    Import       = 16,
                    Export       = 32,
                    Read         = 2048
                }

                /// <summary>
                /// Registers every action name with its bit in ActionTable, then on the first
                /// setting grants full control to Administrators and Users and only Read to
                /// Everyone.
                /// </summary>
                public UserRights()
                {
                    this.ModuleId = 60490;
                    this.ModuleName = PxResource.GetStringControls("Supplier");       // Audit
                    ActionTable.Rows.Add("Add", ActionValue.Add);
                    ActionTable.Rows.Add("Edit", ActionValue.Edit);
                    ActionTable.Rows.Add("Delete", ActionValue.Delete);
                    ActionTable.Rows.Add("ManageGroups", ActionValue.GroupSetting);
                    ActionTable.Rows.Add("Import", ActionValue.Import);
                    ActionTable.Rows.Add("Export", ActionValue.Export);
                    ActionTable.Rows.Add("Read", ActionValue.Read);

                    if (IsFirstSetting())
                    {
                        this.CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                        this.CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                        this.CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                    }
                }


                /// <summary>
                /// Tests one bit of the current user's mask; for example a mask of 2051 (Read, Add,
                /// Edit) gives true for Edit (2) and false for Import (16).
                /// </summary>
                public bool CurrentUserHasRight(ActionValue actionValue)
                {
                    return ((GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
                }


                private bool HasRight(int value, ActionValue actionValue)
                {
                    return (value & (int)actionValue) > 0;
                }


                /// <summary>
                /// Keeps a right mask consistent after one checkbox changes. Clearing Read clears
                /// everything: 3 with Read off becomes 0. Setting Add also sets Edit, and any of
                /// Add, Edit, Delete or GroupSetting also sets Read, so 1 becomes 1|2|2048 = 2051.
                /// A change to Import or Export leaves the value as is.
                /// </summary>
                public int AdaptRightValue(int value, int actionValueOfChanged)
                {
                    if (actionValueOfChanged == (int)ActionValue.Read)
                    {
                        if (!HasRight(value, ActionValue.Read)) value = 0;

                    }
                    else 
                        if (actionValueOfChanged == (int)ActionValue.Add || actionValueOfChanged == (int)ActionValue.Edit || actionValueOfChanged == (int)ActionValue.Delete || actionValueOfChanged == (int)ActionValue.GroupSetting)
                        {
                            if (actionValueOfChanged == (int)ActionValue.Add && HasRight(value, ActionValue.Add))
                            {
                                value |= (int)ActionValue.Edit;
                            }

                            if (HasRight(value, ActionValue.Add) || HasRight(value, ActionValue.Edit) || HasRight(value, ActionValue.Delete) || HasRight(value, ActionValue.GroupSetting))
                            {
                                value |= (int)ActionValue.Read;
                            }

                        }

                    return value;
                }


                public void OpenUserRightSettingForm()
                {

                    // After the dialog returns OK the cached mask is reloaded, so later checks on
                    // this object see the new rights.
                    frmSetUR fx = new frmSetUR(this);
                    fx.ShowDialog();

                    if (fx.DialogResult == DialogResult.OK)
                        this.RefreshUserRightValue();

                }

            }


            /// <summary>
            /// Returns the tax id of the supplier with the given Id, or an empty string when no row
            /// matches; only the first row is read and the reader is closed before returning.
            /// </summary>
            public static string GetTaxId(int sp_id)
            {
                string t7 = string.Empty;
                string sqlString = "SELECT TaxId FROM MAS_SP WHERE Id = " + sp_id;
                SqlDataReader dr = Db.GetSqlDataReader(sqlString);
                if (dr.HasRows)
                {
                    dr.Read();
                    t7 = PxConvert.ToString(dr["TaxId"]);
                }
                dr.Close();

                return t7;
            }



            /// <summary>
            /// Shorthand for the overload below with no extra criteria.
            /// </summary>
            public static DataTable GetDataTable(ActiveViews view)
            {
                return GetDataTable(view, null);
            }


            /// <summary>
            /// Holds the text of the most recent SELECT issued by the GetDataTable overloads in
            /// this class.
            /// </summary>
            public static string LastSqlSelectCommand { get; set; }
            /// <summary>
            /// Runs the given SELECT as is and records it in LastSqlSelectCommand; unlike the view
            /// overload it returns the table without copying it.
            /// </summary>
            public static DataTable GetDataTable(string sqlSelectCommand)
            {
                LastSqlSelectCommand = sqlSelectCommand;
                Cursor.Current = Cursors.WaitCursor;
                DataTable result = PxBaseMas.Data.GetDataTable(LastSqlSelectCommand, TableName);
                Cursor.Current = Cursors.Default;
                return result;
            }


            /// <summary>
            /// Builds "SELECT * FROM MAS_SP" plus a filter on Active for the view, then ANDs the
            /// caller's criteria in parentheses. For example Active with "SPCode LIKE 'A%'" yields
            /// "WHERE Active = 'True' AND (SPCode LIKE 'A%')", while All with the same criteria
            /// yields " WHERE (SPCode LIKE 'A%')".
            /// </summary>
            public static DataTable GetDataTable(ActiveViews view, string criteria)
            {
                string strFilter = "";

                if (view == ActiveViews.Active)
                {
                    strFilter = "WHERE Active = 'True'";
                }
                else if (view == ActiveViews.Inactive)
                {
                    strFilter = "WHERE Active = 'False'";
                }
                else if (view == ActiveViews.All)
                {
                    strFilter = "";
                }

                if (criteria != null && criteria != "")
                {
                    strFilter += (strFilter == "" ? " WHERE " : " AND ") + "(" + criteria + ")";
                }

                LastSqlSelectCommand = "SELECT * FROM " + TableName + " " + strFilter;
                Cursor.Current = Cursors.WaitCursor;
                // Copy gives the caller its own DataTable, separate from the one PxBaseMas.Data
                // returned.
                DataTable dt = PxBaseMas.Data.GetDataTable(LastSqlSelectCommand, TableName).Copy();
                Cursor.Current = Cursors.Default;
                return dt;
            }

            

            /// <summary>
            /// Returns the row with the given Id, or null when none exists.
            /// </summary>
            public static DataRow GetDataRow(int id)
            {
                DataTable dt = data.GetDataTable("SELECT * FROM " + TableName + " WHERE Id = '" + id + "'", TableName);
                if (dt.Rows.Count == 0) return null;
                return dt.Rows[0];
            }


            public static DataRow GetDataRow(string spcode)
            {
                // A null code is treated as an empty string, and single quotes are doubled so the
                // code stays inside the SQL string literal.
                DataTable dt = data.GetDataTable("SELECT * FROM " + TableName + " WHERE SPCode = '" + (spcode ?? "").Replace("'", "''") + "'", TableName);
                if (dt.Rows.Count == 0) return null;
                return dt.Rows[0];
            }


            /// <summary>
            /// Delegates to the shared id generator with this table's name and the branch id.
            /// </summary>
            public static int GetNewId(int currentBH_Id)
            {
                return PxBaseMas.GetNewId(TableName, currentBH_Id);
            }



            /// <summary>
            /// Needs the Delete bit; with showDialog true the user must also confirm with Yes. Each
            /// row whose database delete succeeds, signalled by a null result, is removed from its
            /// DataTable; rows that fail stay, and one message then suggests making them inactive.
            /// Returns true only if every row was deleted.
            /// </summary>
            public static bool Delete(DataRow[] rows, bool showDialog)
            {

                /* User Right */
                PxBaseMas.Supplier.UserRights userRight = new PxBaseMas.Supplier.UserRights();
                if (!userRight.CurrentUserHasRight(PxBaseMas.Supplier.UserRights.ActionValue.Delete))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return false;
                }
                /* End User Right */


                if (showDialog)
                {
                    if (PxForm.ConfirmDelete() != DialogResult.Yes)
                    {
                        return false;
                    }
                }

                bool isComp = true;
                foreach (DataRow r in rows)
                {
                    if (PxBaseMas.Data.DeleteDataRow(r) == null) r.Table.Rows.Remove(r);
                    else isComp = false;
                }

                if (!isComp)
                {
                    MessageBox.Show(PxResource.GetStringMessages("CannotDeleteShouldBeInactive"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                return isComp;
            }


            /// <summary>
            /// Passes the rows and this table's name to the shared master item routine.
            /// </summary>
            public static void MakeActive(DataRow[] rows)
            {
                PxBaseMas.MasterItems.MakeActive(rows, TableName);
            }


            public static void MakeInactive(DataRow[] rows)
            {
                PxBaseMas.MasterItems.MakeInactive(rows, TableName);
            }


            /// <summary>
            /// Moving rows to another group counts as editing, so the Edit bit is required.
            /// </summary>
            public static void MoveToGroup(DataRow[] rows, int newGroupId)
            {
                /* User Right */
                PxBaseMas.Supplier.UserRights userRight = new PxBaseMas.Supplier.UserRights();
                if (!userRight.CurrentUserHasRight(PxBaseMas.Supplier.UserRights.ActionValue.Edit))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
                /* End User Right */

                PxBaseMas.MasterItems.MoveToGroup(rows, TableName, newGroupId);
            }



            /// <summary>
            /// Type of the form used to pick suppliers; GetItems creates it with Activator, so it
            /// must be set before the first call and have a parameterless constructor.
            /// </summary>
            public static Type TypeOfFormGetItems { get; set; }


            private static Form formGetItems = null;
            /// <summary>
            /// Returns null once the cached form is disposed, which makes GetItems create a fresh
            /// instance instead of reusing a closed one.
            /// </summary>
            public static Form FormGetItems
            {
                get
                {
                    if (formGetItems == null || formGetItems.IsDisposed) return null;
                    else return formGetItems;
                }
                set { formGetItems = value; }
            }



            public static DataRow[] GetItems(bool multiSelect)
            {
                return GetItems(multiSelect, string.Empty, string.Empty, string.Empty);
            }


            public static DataRow[] GetItems(bool multiSelect, string filter)
            {
                return GetItems(multiSelect, filter, string.Empty, string.Empty);
            }


            /// <summary>
            /// Reuses or creates the picker form, then calls its ImmediateRead method by reflection
            /// when an equality filter is given, otherwise its Execute method. After the call, an
            /// OK DialogResult means the selection is read from the form's Rows property; any other
            /// result returns null. The form type must expose these members with matching
            /// parameters.
            /// </summary>
            public static DataRow[] GetItems(bool multiSelect, string filter, string immediateReadFilter_EqualOp, string immediateReadFilter_LikeOp)
            {

                if (FormGetItems == null)
                {
                    FormGetItems = (Form)Activator.CreateInstance(TypeOfFormGetItems);
                }


                if (immediateReadFilter_EqualOp != string.Empty)
                {
                    MethodInfo immediateRead = FormGetItems.GetType().GetMethod("ImmediateRead");
                    immediateRead.Invoke(FormGetItems, new object[] { multiSelect, filter, immediateReadFilter_EqualOp, immediateReadFilter_LikeOp });
                }
                else
                {
                    MethodInfo execute = FormGetItems.GetType().GetMethod("Execute");
                    execute.Invoke(FormGetItems, new object[] { multiSelect, filter });
                }


                if (FormGetItems.DialogResult == DialogResult.OK)
                {
                    PropertyInfo p = TypeOfFormGetItems.GetProperty("Rows");
                    DataRow[] rows = (DataRow[])p.GetValue(FormGetItems, null);
                    return rows;
                }

                return null;
            }



            /// <summary>
            /// Returns the first MAS_MP_HP row for this item and supplier, or null; the query has
            /// no ORDER BY, so with several matches the row returned is whichever the database
            /// yields first.
            /// </summary>
            public static DataRow GetLastPurchaseInfo(int bc_id, int sp_id)
            {

                string sqlString = @"
                SELECT * FROM MAS_MP_HP WHERE BC_Id = " + bc_id + " AND SP_Id = "+ sp_id;

                DataTable dt = PxBaseMas.Data.GetDataTable(sqlString);

                if (dt.Rows.Count > 0) return dt.Rows[0];
                return null;

            }

            /// <summary>
            /// Orders by LastDocDate descending, so the row returned is the most recent purchase of
            /// the item from any supplier, or null when there is none.
            /// </summary>
            public static DataRow GetLastPurchaseInfo(int bc_id)
            {

                string sqlString = @"
                SELECT * FROM MAS_MP_HP WHERE BC_Id = " + bc_id + @" ORDER BY LastDocDate DESC";

                DataTable dt = PxBaseMas.Data.GetDataTable(sqlString);

                if (dt.Rows.Count > 0) return dt.Rows[0];
                return null;

            }


            /// <summary>
            /// Builds a lookup editor whose list holds only Id and the name column for the current
            /// language; that name column is both shown and used to sort the list.
            /// </summary>
            public RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_Supplier(ActiveViews view)
            {
                RepositoryItemLookUpEdit ctl = new RepositoryItemLookUpEdit();

                ctl.NullText = "";

                ctl.ValueMember = "Id";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    ctl.DisplayMember = "TSPName";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    ctl.DisplayMember = "ESPName";
                }

                /* Set DataSource */
                string strFilter = "";

                if (view == ActiveViews.Active)
                {
                    strFilter = "WHERE Active = 'True'";
                }
                else if (view == ActiveViews.Inactive)
                {
                    strFilter = "WHERE Active = 'False'";
                }
                else if (view == ActiveViews.All)
                {
                    strFilter = "";
                }

                string sqlMember = "SELECT Id," + ctl.DisplayMember + " FROM " + PxBaseMas.Supplier.TableName + " " + strFilter + " ORDER BY " + ctl.DisplayMember;

                // The two false arguments are passed on to PxBaseMas.Data.GetDataTable, and Copy
                // gives the editor its own table.
                ctl.DataSource = PxBaseMas.Data.GetDataTable(sqlMember, PxBaseMas.Supplier.TableName, false, false).Copy();

                return ctl;
            }

            /// <summary>
            /// Configures a grid lookup editor over active suppliers: a hidden Id column, code,
            /// contact and phone columns, and Thai and English name columns that share tags, with
            /// only the current language's pair visible.
            /// </summary>
            public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r)
            {
                /* RepositoryItemPopupGridLookUpEdit */
                #region RepositoryItemPopupGridLookUpEdit  ####################################################################
                
                r.NullText = "";

                r.ValueMember = "Id";
                r.NewItemText = PxResource.GetStringControls("AddNewSupplier");
                r.AllowNullInput = DefaultBoolean.True;
                r.PopupFormAutoWidth = false;
                r.PopupFormSize = new System.Drawing.Size(725, 255);
                // Adding a new supplier from the popup is allowed only when
                // PxShare.IsBackApplication is true.
                r.AllowAddNewItem = PxShare.IsBackApplication;
                // Both handlers reload the active supplier list into the editor that raised the
                // event.
                r.AddNewItemClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_AddNewItemClick);
                r.RefreshClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_RefreshClick);

                /* Set DataSource */
                r.DataSource = PxBaseMas.Supplier.GetDataTable(ActiveViews.Active);

                // Existing columns are cleared first so calling this again on the same editor does
                // not add duplicates.
                r.View.Columns.Clear();
                r.View.OptionsView.ShowColumnHeaders = true;
				r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.True;

				GridColumn dc = r.View.Columns.Add();
                dc.FieldName = "Id";
                dc.Visible = false;

                dc = r.View.Columns.Add();
                dc.FieldName = "SPCode";
                // Each Tag is set before ChangeGridColumnCaption runs at the end of this method,
                // so that call sees every column added here.
                dc.Tag = "%Code";
                dc.Visible = true;
                dc.Width = 77;

				dc = r.View.Columns.Add();
				dc.FieldName = "TSPName";
				dc.Tag = "%SPName";
				dc.Visible = PxResource.Language == PxResource.Languages.Thai;
				dc.Width = 183;

				dc = r.View.Columns.Add();
				dc.FieldName = "TFullName";
				dc.Tag = "%FullName";
				dc.Visible = PxResource.Language == PxResource.Languages.Thai;
				dc.Width = 150;

				dc = r.View.Columns.Add();
                dc.FieldName = "ESPName";
				dc.Tag = "%SPName";
                dc.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
				dc.Width = 183;

				dc = r.View.Columns.Add();
                dc.FieldName = "EFullName";
				dc.Tag = "%FullName";
                dc.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
				dc.Width = 150;

				dc = r.View.Columns.Add();
				dc.FieldName = "ContactName";
				dc.Tag = "%ContactName";
				dc.Visible = true;
				dc.Width = 150;

				dc = r.View.Columns.Add();
				dc.FieldName = "Phone";
				dc.Tag = "%Phone";
				dc.Visible = true;
				dc.Width = 101;

				dc = r.View.Columns.Add();
				dc.FieldName = "Mobile";
				dc.Tag = "%Mobile";
				dc.Visible = true;
				dc.Width = 101;

				dc = r.View.Columns.Add();
				dc.FieldName = "Email";
				dc.Tag = "%Email";
				dc.Visible = true;
				dc.Width = 101;

                /* Set Display Member */
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    r.DisplayMember = "TSPName";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    r.DisplayMember = "ESPName";
                }

                /* Set Form Language */
                PxAppearanceLanguage.ChangeGridColumnCaption(r.View.GridControl);

                #endregion RepositoryItemPopupGridLookUpEdit  ####################################################################
                /* End RepositoryItemPopupGridLookUpEdit */
            }


            /// <summary>
            /// Closes the popup before the new supplier form opens, then reloads active suppliers
            /// so a supplier added through NewItem can appear in the list.
            /// </summary>
            static void RepositoryItemPxGridLookUpEdit_AddNewItemClick(object sender, EventArgs e)
            {
                RepositoryItemPxGridLookUpEdit item = sender as RepositoryItemPxGridLookUpEdit;
                item.OwnerEdit.ClosePopup();

                PxBaseMas.Supplier.NewItem(null, true);
                item.DataSource = PxBaseMas.Supplier.GetDataTable(ActiveViews.Active);
            }


            static void RepositoryItemPxGridLookUpEdit_RefreshClick(object sender, EventArgs e)
            {
                RepositoryItemPxGridLookUpEdit item = sender as RepositoryItemPxGridLookUpEdit;
                item.DataSource = PxBaseMas.Supplier.GetDataTable(ActiveViews.Active);
            }





            public partial class Group
            {
                /// <summary>
                /// Shows a tree of supplier groups from Table with a hidden Id column and a full
                /// name column in the current language; the New button is hidden so the dialog only
                /// selects. Returns the chosen rows on OK, otherwise null.
                /// </summary>
                public static DataRow[] GetGroups(bool multiSelect)
                {

                    frmGroupList f1 = new frmGroupList(multiSelect, frmGroupList.TitleCaption.SelectGroups);
                    f1.TreeList.DataSource = Table;
                    f1.ButtonNew.Visible = false;

                    DevExpress.XtraTreeList.Columns.TreeListColumn col;

                    col = f1.TreeList.Columns.Add();
                    col.FieldName = "Id";
                    col.Visible = false;

                    col = f1.TreeList.Columns.Add();
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        col.FieldName = "TFullName";
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        col.FieldName = "EFullName";
                    }
                    col.VisibleIndex = 1;


                    f1.ShowDialog();

                    if (f1.DialogResult == DialogResult.OK)
                    {
                        return f1.Rows;
                    }

                    return null;
                }


                /// <summary>
                /// Builds a fresh UserRights object on each read, so the check always uses the mask
                /// as currently loaded for the current user.
                /// </summary>
                public static bool CanManageGroupList
                {
                    get
                    {
                        PxBaseMas.Supplier.UserRights userRight = new PxBaseMas.Supplier.UserRights();
                        return userRight.CurrentUserHasRight(PxBaseMas.Supplier.UserRights.ActionValue.GroupSetting);
                    }
                }


                public static void ManageGroupList()
                {

                    /* User Right */
                    if (!CanManageGroupList)
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }
                    /* End User Right */

                    frmSetLU f1 = new frmSetLU(PxBaseMas.LookupTypes.SupplierGroups);
                    f1.ShowDialog();
                }



                public static DateTime ModifiedDateTime { get { return mDateTime; } }
            }

        }

    }
}
