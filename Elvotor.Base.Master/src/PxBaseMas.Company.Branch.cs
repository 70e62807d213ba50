/*
 * Branch master-record support: permission checks, license-limited creation, opening or reusing
 * edit forms, queries and lookups over the company table and related tables, deletion, and branch
 * groups kept in MAS_LU. Most operations first build a fresh UserRights object and test one action
 * bit for the current user. Only when that test passes do they open a form or touch the database.
 * Lookup editors and list queries share the ActiveViews filter. The static fields priceNo,
 * LastSelectedGroupId and the group table cache are shared by every caller for the life of the
 * process.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.User;
using System.Data.SqlClient;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Company
        {
            public partial class Branch
            {
                /// <summary>
                /// Returns the open frmSetBH_Form whose BranchId property equals branchId, read by
                /// reflection because the forms come back typed only as Form; returns null when
                /// none matches, so callers know to create a new form.
                /// </summary>
                public static System.Windows.Forms.Form FindForm(int branchId)
                {
                    Type type = typeof(frmSetBH_Form);
                    System.Windows.Forms.Form[] forms = PxForm.GetExistFormInstance(type);
                    for (int cnt = 0; cnt < forms.Length; cnt++)
                    {
                        System.Reflection.PropertyInfo pro = type.GetProperty("BranchId");
                        int fromBranchId = (int)pro.GetValue(forms[cnt], null);
                        if (branchId == fromBranchId)
                        {
                            return forms[cnt];
                        }
                    }
                    return null;
                }

                static frmSetBH formItems = null;

                /// <summary>
                /// Cache for PriceNo; -1 means not loaded yet, so the first read of PriceNo queries
                /// the database and later reads reuse the stored value.
                /// </summary>
                private static int priceNo = -1;

                /// <summary>
                /// Declares the branch module's permission actions as bit flags and answers whether
                /// the current user holds them; the combined right value is a bitwise OR of
                /// ActionValue members.
                /// </summary>
                public class UserRights : PxUser.BaseUserRight
                {
                    public enum ActionValue : int
                    {
                        Add = 1,
                        Edit = 2,
                        Delete = 4,
                        GroupSetting = 8,
                        Read = 2048
                    }

                    /// <summary>
                    /// Registers the five actions with their bit values. On the first setting only,
                    /// it grants Administrators and Users every action and Everyone only Read.
                    /// </summary>
                    public UserRights()
                    {
                        this.ModuleId = 187922;
                        this.ModuleName = PxResource.GetStringControls("Branch");

                        this.ActionTable.Rows.Add(new object[] { "Add", ActionValue.Add });
                        this.ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                        this.ActionTable.Rows.Add(new object[] { "Delete", ActionValue.Delete });
                        this.ActionTable.Rows.Add(new object[] { "ManageGroups", ActionValue.GroupSetting });
                        this.ActionTable.Rows.Add(new object[] { "Read", ActionValue.Read });

                        if (this.IsFirstSetting() == true)
                        {
                            this.CreateDefaultUserRight(PxUser.Administrators.Id, this.GetFullControlRightValue(typeof(ActionValue)));
                            this.CreateDefaultUserRight(PxUser.Users.Id, this.GetFullControlRightValue(typeof(ActionValue)));
                            this.CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                        }
                    }

                    /// <summary>
                    /// Tests one bit of the current user's stored value; for example a value of
                    /// 2051 (Read|Edit|Add) and Delete (4) gives 2051 &amp; 4 = 0, so false.
                    /// </summary>
                    public bool CurrentUserHasRight(ActionValue actionValue)
                    {
                        int userRightValue = this.GetUserRightValue(PxUser.CurrentUser.US_Id);
                        return ((userRightValue & (int)actionValue) > 0);
                    }

                    private bool HasRight(int value, ActionValue actionValue)
                    {
                        return ((value & (int)actionValue) > 0);
                    }

                    /// <summary>
                    /// Keeps a right value consistent after one checkbox changes, given the bit
                    /// that changed. Clearing Read resets the whole value to 0, because no other
                    /// action makes sense without it. Setting Add also sets Edit. Any of Add, Edit,
                    /// Delete or GroupSetting forces Read on. Example: value 1 after Add is ticked
                    /// becomes 1|2 = 3, then 3|2048 = 2051. Other changed bits leave the value as
                    /// passed.
                    /// </summary>
                    public int AdaptRightValue(int value, int actionValueOfChanged)
                    {
                        if (actionValueOfChanged == (int)ActionValue.Read)
                        {
                            if (this.HasRight(value, ActionValue.Read) == false) { value = 0; }
                        }
                        else if (actionValueOfChanged == (int)ActionValue.Add || actionValueOfChanged == (int)ActionValue.Edit || actionValueOfChanged == (int)ActionValue.Delete || actionValueOfChanged == (int)ActionValue.GroupSetting)
                        {
                            if (actionValueOfChanged == (int)ActionValue.Add && this.HasRight(value, ActionValue.Add) == true)
                            { value = (value | (int)ActionValue.Edit); }

                            if (this.HasRight(value, ActionValue.Add) == true || this.HasRight(value, ActionValue.Edit) == true
                                || this.HasRight(value, ActionValue.Delete) == true || this.HasRight(value, ActionValue.GroupSetting) == true)
                            {
                                value = (value | (int)ActionValue.Read);
                            }
                        }

                        return value;
                    }

                    /// <summary>
                    /// Shows the rights dialog modally and reloads the stored value only when the
                    /// user confirms with OK, so a cancel keeps the old in-memory rights.
                    /// </summary>
                    public void OpenUserRightSettingForm()
                    {
                        frmSetUR frm = new frmSetUR(this);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            this.RefreshUserRightValue();
                        }
                    }
                }

                /// <summary>
                /// Price level of the current user's branch, read from MAS_BH on first use and then
                /// cached in priceNo. A NULL column becomes 1. If no row matches, priceNo stays -1
                /// and the query runs again on the next read.
                /// </summary>
                public static int PriceNo
                {
                    get
                    {
                        if (priceNo == -1)
                        {
                            SqlDataReader reader = PxBaseMas.Db.GetSqlDataReader("SELECT PriceNo FROM MAS_BH WHERE Id = " + PxUser.CurrentUser.BH_Id);
                            if (reader.HasRows)
                            {
                                reader.Read();
                                if (reader["PriceNo"] == System.DBNull.Value)
                                {
                                    priceNo = 1;
                                }
                                else
                                {
                                    priceNo = PxConvert.ToInt32(reader["PriceNo"]);
                                }
                            }
                            reader.Close();
                        }
                        return priceNo;
                    }
                }

                /// <summary>
                /// Builds a column name from the price level, for example PriceNo 3 gives "Price3";
                /// while PriceNo is still -1 the result is "Price-1".
                /// </summary>
                public static string PriceX
                {
                    get
                    {
                        return "Price" + PriceNo;
                    }
                }

                /// <summary>
                /// Fills a new branch row with blank names, Id -1 as the marker of an unsaved
                /// record, Active true, today's opening date and the group last chosen by the user
                /// (DBNull until set). EndEdit commits the values into the row.
                /// </summary>
                public static void SetDefaultRowColumnValue(System.Data.DataRow row)
                {
                    row["Id"] = -1;

                    row["BHCode"] = string.Empty;
                    row["TBHName"] = string.Empty;
                    row["TFullName"] = string.Empty;
                    row["EBHName"] = string.Empty;
                    row["EFullName"] = string.Empty;

                    row["Active"] = true;

                    row["GX_Id"] = LastSelectedGroupId;


                    row["UseHOAddrOnInvoice"] = false;

                    row["OpeningDate"] = System.DateTime.Today;

                    row.EndEdit();
                }

                /// <summary>
                /// Counts MAS_BH rows for license checks. Real keeps rows whose IsPool is false or
                /// NULL, Pool keeps rows whose IsPool is true, and Both adds no filter.
                /// </summary>
                public static int GetNumberOfBranch(bool includeHQ, BranchLicenseTypes branchLicenseType)
                {
                    int numberOfBranch = 0;
                    string realLicenseFilter = string.Empty;
                    if (branchLicenseType == BranchLicenseTypes.Real)
                    {
                        realLicenseFilter = " AND ISNULL(IsPool,'False') = 'False'";
                    }
                    else if (branchLicenseType == BranchLicenseTypes.Pool)
                    {
                        realLicenseFilter = " AND ISNULL(IsPool,'False') = 'True'";
                    }
                    // When includeHQ is true the query has no WHERE clause at all, so the
                    // license-type filter is dropped together with the Id exclusion and every row
                    // is counted.
                    string sqlCmd = @"SELECT COUNT(*) BranchCount FROM MAS_BH " + ((includeHQ == true) ? "" : " WHERE Id <> 100" + realLicenseFilter);

                    PxDb db = new PxDb();
                    SqlDataReader reader = db.GetSqlDataReader(sqlCmd);
                    if (reader.HasRows)
                    {
                        reader.Read();
                        numberOfBranch = PxConvert.ToInt32(reader["BranchCount"]);
                    }
                    reader.Close();

                    return numberOfBranch;
                }

                /// <summary>
                /// Starts creating a branch. It needs the Add right first. It then refuses when the
                /// count of real branches, head office excluded, has already reached the licensed
                /// number; for example with 5 licensed and 5 present it stops. Otherwise it opens
                /// an edit form on a default row.
                /// </summary>
                public static void NewItem()
                {
                    if (new PxBaseMas.Company.Branch.UserRights().CurrentUserHasRight(PxBaseMas.Company.Branch.UserRights.ActionValue.Add) == false)
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }

                    //-- Check License ##############################
                    int numberOfBranch = PxBaseMas.Company.Branch.GetNumberOfBranch(false, BranchLicenseTypes.Real);
                    if (numberOfBranch >= PxLicenseInfo.Features.NumberOfBranch)
                    {
                        string message = PxResource.SetText_TH_EN("Number of branch license is full! You has " + PxLicenseInfo.Features.NumberOfBranch + " Front(s) License",
                            "ขออภัย! คุณไม่สามารถเพิ่มสาขาใหม่ได้ เนื่องจากลิขสิทธิ์ที่คุณมีอยู่จำนวน " + PxLicenseInfo.Features.NumberOfBranch + " สาขา");

                        MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    //-- Check License ##############################

                    Cursor.Current = Cursors.WaitCursor;

                    // Works on a copy of the shared meta table so the new row lives in its own
                    // table and does not disturb the cached schema.
                    System.Data.DataTable table = PxBaseMas.Data.GetMetaTable(PxBaseMas.Company.TableName).Copy();
                    System.Data.DataRow row = table.NewRow();
                    SetDefaultRowColumnValue(row);
                    table.Rows.Add(row);
                    frmSetBH_Form frMain = new frmSetBH_Form(row);
                    frMain.Show();

                    Cursor.Current = Cursors.Default;
                }

                /// <summary>
                /// Brings an already open form for the row's Id to the front instead of opening a
                /// second editor for the same branch.
                /// </summary>
                public static void OpenItem(System.Data.DataRow row)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    System.Windows.Forms.Form frm = FindForm(PxConvert.ToInt32(row["Id"]));
                    if (frm != null)
                    {
                        frm.Show();
                        frm.BringToFront();
                    }
                    else
                    {
                        frmSetBH_Form frMain = new frmSetBH_Form(row);
                        frMain.Show();
                    }

                    Cursor.Current = Cursors.Default;
                }

                /// <summary>
                /// Same as the two-argument overload with no extra criteria.
                /// </summary>
                public static System.Data.DataTable GetDataTable(ActiveViews view)
                {
                    return GetDataTable(view, null);
                }

                /// <summary>
                /// Get data table of branches
                /// </summary>
                public static System.Data.DataTable GetDataTable(ActiveViews view, string criteria)
                {
                    // The view chooses the base WHERE on Active; the alias members of ActiveViews
                    // compare equal to Active or All, so they take those same branches.
                    string strView = "";

                    if (view == ActiveViews.Active)
                    {
                        strView = "WHERE Active = 'True'";
                    }
                    else if (view == ActiveViews.Inactive)
                    {
                        strView = "WHERE Active = 'False'";
                    }
                    else if (view == ActiveViews.All)
                    {
                        strView = "";
                    }

                    // Extra criteria are joined with WHERE when no view filter exists, otherwise
                    // with AND. For example, Active with "BHCode='A'" gives "WHERE Active = 'True'
                    // AND BHCode='A'".
                    if (criteria != null && criteria != string.Empty)
                    {
                        strView += ((strView == "") ? " WHERE " : " AND ") + criteria;
                    }

                    // The built statement is stored in LastSqlSelectCommand before it runs, so it
                    // records the last list query even if loading then fails.
                    LastSqlSelectCommand = "SELECT * FROM " + PxBaseMas.Company.TableName + " " + strView + "";

                    Cursor.Current = Cursors.WaitCursor;
                    System.Data.DataTable table = PxBaseMas.Data.GetDataTable(LastSqlSelectCommand, PxBaseMas.Company.TableName).Copy();
                    Cursor.Current = Cursors.Default;

                    return table;
                }

                /// <summary>
                /// Opens the branch picker with no preselected Ids.
                /// </summary>
                public static System.Data.DataRow[] GetBranchs(bool multiSelect)
                {
                    return GetBranchs(multiSelect, null);
                }

                /// <summary>
                /// Shows the picker modally; returns the chosen rows on OK and null when the dialog
                /// is closed any other way.
                /// </summary>
                public static System.Data.DataRow[] GetBranchs(bool multiSelect, int[] selectdBH_Ids)
                {
                    frmGetBH frm = new frmGetBH(multiSelect, selectdBH_Ids);
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        return frm.Rows;
                    }

                    return null;
                }

                /// <summary>
                /// Get data table of branches by custom SQL
                /// </summary>
                public static System.Data.DataTable GetDataTable(string sqlSelectCommand)
                {
                    // Runs the caller's SQL as given, records it in LastSqlSelectCommand and
                    // returns a copy of the result.
                    LastSqlSelectCommand = sqlSelectCommand;

                    Cursor.Current = Cursors.WaitCursor;
                    System.Data.DataTable table = PxBaseMas.Data.GetDataTable(sqlSelectCommand, PxBaseMas.Company.TableName).Copy();
                    Cursor.Current = Cursors.Default;

                    return table;
                }

                public static System.Data.DataRow GetDataRow(int id)
                {
                    // Returns the first row with this Id, or null when the table comes back empty.
                    System.Data.DataTable table = PxBaseMas.data.GetDataTable("SELECT * FROM " + PxBaseMas.Company.TableName + " WHERE Id = '" + id + "'", PxBaseMas.Company.TableName);
                    if (table.Rows.Count == 0) return null;
                    return table.Rows[0];
                }

                public static System.Data.DataRow GetDataRow(string bhcode)
                {
                    // Doubles single quotes so a code containing an apostrophe stays inside the
                    // quoted literal, for example O'Neil becomes O''Neil.
                    string safeCode = (bhcode == null) ? null : bhcode.Replace("'", "''");
                    System.Data.DataTable table = PxBaseMas.data.GetDataTable("SELECT * FROM " + PxBaseMas.Company.TableName + " WHERE BHCode = '" + safeCode + "'", PxBaseMas.Company.TableName);
                    if (table.Rows.Count == 0) return null;
                    return table.Rows[0];
                }

                /// <summary>
                /// Returns the branch code, or an empty string when no row has this Id.
                /// </summary>
                public static string GetBranchCode(int id)
                {
                    string bh_id = "";
                    string query = "SELECT BHCode FROM MAS_BH WHERE Id = " + id;
                    SqlDataReader reader = PxBaseMas.db.GetSqlDataReader(query);
                    if (reader.HasRows)
                    {
                        reader.Read();
                        bh_id = reader["BHCode"].ToString();
                    }
                    reader.Close();

                    return bh_id;
                }

                /// <summary>
                /// Returns the branch short name in the current language, or an empty string when
                /// the Id is not found.
                /// </summary>
                public static string GetBranchName(int id)
                {
                    string bhname = "";
                    string query = "SELECT TBHName,EBHName,TFullName,EFullName FROM MAS_BH WHERE Id = " + id;
                    SqlDataReader reader = PxBaseMas.db.GetSqlDataReader(query);
                    if (reader.HasRows)
                    {
                        reader.Read();
                        // The column is PxResource.Prefix followed by BHName, so the prefix must
                        // turn it into one of the selected columns (TBHName or EBHName); any other
                        // name makes the reader indexer throw.
                        bhname = reader[PxResource.Prefix + "BHName"].ToString();
                    }
                    reader.Close();

                    return bhname;
                }

                /// <summary>
                /// Next Id is the current maximum plus one, and it must fall in 100 to 999; for
                /// example a maximum of 999 gives 1000, which throws instead of being returned.
                /// </summary>
                public static int GetNewId()
                {
                    int id = (int)PxBaseMas.db.GetScalar("SELECT MAX(Id) FROM " + PxBaseMas.Company.TableName) + 1;
                    if (id < 100 || id > 999) throw new NotImplementedException("Error GetNewId() id is out of scope. Please contact your software vendor now.");
                    return id;
                }

                /// <summary>
                /// A null row is never the head office; otherwise the row's Id is compared with the
                /// configured head office Id.
                /// </summary>
                public static bool IsHeadOffice(System.Data.DataRow row)
                {
                    return row != null && PxConvert.ToInt32(row["Id"]) == PxBaseMas.Company.HeadOffice.Id;
                }

                /// <summary>
                /// Deletes branch rows after a Delete-right check and, when showDialog is true, a
                /// confirmation. Head office rows are never deleted. It returns false if any
                /// database delete failed, and true for an empty array once any confirmation is
                /// accepted.
                /// </summary>
                public static bool Delete(System.Data.DataRow[] rows, bool showDialog)
                {
                    if (new PxBaseMas.Company.Branch.UserRights().CurrentUserHasRight(PxBaseMas.Company.Branch.UserRights.ActionValue.Delete) == false)
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }

                    // Only a one-row selection holding the head office gets this message. In a
                    // larger selection the head office is skipped silently by the loop and does
                    // not count as a failure.
                    if ((rows.Length == 1 && IsHeadOffice(rows[0])) == true)
                    {
                        MessageBox.Show(PxResource.GetStringMessages("CannotDeleteSystemRecord"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }

                    if (showDialog == true && PxForm.ConfirmDelete() != DialogResult.Yes) return false;

                    bool completed = true;

                    foreach (DataRow row in rows)
                    {
                        if (IsHeadOffice(row) == false)
                        {
                            // A null result means the database delete worked, so the row is
                            // removed from its table as well. Any other result leaves the row in
                            // place and marks the batch incomplete.
                            if (PxBaseMas.Data.DeleteDataRow(row) == null)
                            {
                                row.Table.Rows.Remove(row);
                            }
                            else
                            {
                                completed = false;
                            }
                        }
                    }

                    if (completed == false)
                    {
                        // Failed deletes usually mean the branch is still referenced, so the
                        // message points the user to making it inactive instead.
                        MessageBox.Show(PxResource.GetStringMessages("CannotDeleteShouldBeInactive"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    return completed;
                }

                public static void MakeActive(System.Data.DataRow[] rows)
                {
                    PxBaseMas.MasterItems.MakeActive(rows, PxBaseMas.Company.TableName);
                }

                public static void MakeInactive(System.Data.DataRow[] rows)
                {
                    PxBaseMas.MasterItems.MakeInactive(rows, PxBaseMas.Company.TableName);
                }
                /// <summary>
                /// Group Id used as the default GX_Id for new branch rows; it stays DBNull until
                /// some caller assigns a group.
                /// </summary>
                public static object LastSelectedGroupId = DBNull.Value;

                /// <summary>
                /// Moves the rows to another group after checking the Edit right; grouping here
                /// counts as editing, not as GroupSetting.
                /// </summary>
                public static void MoveToGroup(System.Data.DataRow[] rows, int newGroupId)
                {
                    if (new PxBaseMas.Company.Branch.UserRights().CurrentUserHasRight(PxBaseMas.Company.Branch.UserRights.ActionValue.Edit) == false)
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }

                    PxBaseMas.MasterItems.MoveToGroup(rows, PxBaseMas.Company.TableName, newGroupId);
                }

                /// <summary>
                /// Returns the first MAS_MP_AR row for the BC_Id and CT_Id pair, or null when there
                /// is none.
                /// </summary>
                public static System.Data.DataRow GetLastPurchaseInfo(int bc_id, int ct_id)
                {
                    string cmdText = @"
                    SELECT * FROM MAS_MP_AR WHERE BC_Id = " + bc_id + " AND CT_Id = " + ct_id;

                    System.Data.DataTable table = PxBaseMas.Data.GetDataTable(cmdText);
                    if (table.Rows.Count > 0)
                    {
                        return table.Rows[0];
                    }
                    return null;
                }

                /// <summary>
                /// Finds the warehouse to use for a branch. It tries the branch's WH_Id_DF first,
                /// treating NULL and 0 alike as unset. Otherwise it falls back to the branch's
                /// warehouse with the lowest WHCode, and returns -1 with an error message when the
                /// branch has none.
                /// </summary>
                public static int GetPrimaryWarehouseId(int bh_id)
                {
                    string query = "SELECT WH_Id_DF FROM MAS_BH WHERE Id = " + bh_id;
                    SqlDataReader reader = PxBaseMas.Db.GetSqlDataReader(query);
                    // Read is called without checking for a row, so bh_id must exist in MAS_BH; on
                    // an empty result the indexer that follows throws.
                    reader.Read();
                    int wh_id = (reader["WH_Id_DF"] != DBNull.Value) ? Convert.ToInt32(reader["WH_Id_DF"]) : 0;
                    reader.Close();

                    if (wh_id != 0)
                    {
                        return wh_id;
                    }

                    query = "SELECT * FROM MAS_WH WHERE BH_Id = " + bh_id + " ORDER BY WHCode";
                    reader = PxBaseMas.Db.GetSqlDataReader(query);
                    if (reader.HasRows == false)
                    {
                        reader.Close();
                        MessageBox.Show("ยังไม่ได้กำหนดคลังสินค้าให้กับหน้าร้าน!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return -1;
                    }
                    reader.Read();
                    wh_id = Convert.ToInt32(reader["Id"]);
                    reader.Close();
                    return wh_id;
                }

                #region RepositoryItemLookUpEdit & RepositoryItemPxGridLookUpEdit

                /// <summary>
                /// Builds a plain lookup editor of branch Id against the name column for the
                /// current language. Rows come from the chosen view, sorted by that name, and the
                /// table is copied so the editor owns its data.
                /// </summary>
                public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_Branch(ActiveViews view)
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    repositoryItemLookUpEdit.NullText = "";
                    repositoryItemLookUpEdit.ValueMember = "Id";
                    if (PxResource.Language == PxResource.Languages.Thai) repositoryItemLookUpEdit.DisplayMember = "TBHName";
                    else if (PxResource.Language == PxResource.Languages.EnglishUS) repositoryItemLookUpEdit.DisplayMember = "EBHName";

                    string where = "";
                    if (view == ActiveViews.Active)
                    {
                        where = "WHERE Active = 'True'";
                    }
                    else if (view == ActiveViews.Inactive)
                    {
                        where = "WHERE Active = 'False'";
                    }
                    else if (view == ActiveViews.All)
                    {
                        where = "";
                    }

                    string sqlSelectCommand = "SELECT Id," + repositoryItemLookUpEdit.DisplayMember + " FROM " + PxBaseMas.Company.TableName + " " + where + " ORDER BY " + repositoryItemLookUpEdit.DisplayMember + "";
                    repositoryItemLookUpEdit.DataSource = PxBaseMas.Data.GetDataTable(sqlSelectCommand, PxBaseMas.Company.TableName, false, false).Copy();
                    return repositoryItemLookUpEdit;
                }

                /// <summary>
                /// Uses the language-specific short name as the display column.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r, ActiveViews view)
                {
                    SetRepositoryItemPxGridLookUpEdit(r, "BHName", view);
                }

                /// <summary>
                /// Configures a grid lookup that lists code and name with Id hidden and null input
                /// disallowed. The view is stored in Tag so the refresh handler can reload with the
                /// same filter.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r, string displayMember, ActiveViews view)
                {
                    r.NullText = "";
                    r.ValueMember = "Id";
                    r.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
                    r.AllowAddNewItem = false;
                    r.PopupFormAutoWidth = true;
                    r.RefreshClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_RefreshClick);
                    r.DataSource = PxBaseMas.Company.Branch.GetDataTable(view);
                    r.Tag = view;

                    r.View.Columns.Clear();
                    r.View.OptionsView.ShowColumnHeaders = false;
                    r.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                    r.View.OptionsView.ShowIndicator = false;

                    DevExpress.XtraGrid.Columns.GridColumn c;

                    c = r.View.Columns.Add();
                    c.FieldName = "Id";
                    c.Visible = false;

                    c = r.View.Columns.Add();
                    c.FieldName = "BHCode";
                    c.Visible = true;
                    c.Width = 50;

                    // Only one name column is added, picked by the UI language; for any language
                    // other than Thai or English US, only the code column is shown.
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        c = r.View.Columns.Add();
                        c.FieldName = "TBHName";
                        c.Visible = true;
                        c.Width = 300;
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        c = r.View.Columns.Add();
                        c.FieldName = "EBHName";
                        c.Visible = true;
                        c.Width = 300;
                    }

                    // The generic "BHName" gets the language prefix so it matches a real column;
                    // any other display member is used as passed.
                    if (displayMember == "BHName") displayMember = PxResource.Prefix + displayMember;
                    r.DisplayMember = displayMember;
                }

                /// <summary>
                /// Reloads the editor's rows with the view stored in Tag; sender must be a
                /// RepositoryItemPxGridLookUpEdit whose Tag holds an ActiveViews value, as the
                /// setup method leaves it.
                /// </summary>
                private static void RepositoryItemPxGridLookUpEdit_RefreshClick(object sender, EventArgs e)
                {
                    RepositoryItemPxGridLookUpEdit r = sender as RepositoryItemPxGridLookUpEdit;
                    r.DataSource = PxBaseMas.Company.Branch.GetDataTable((ActiveViews)r.Tag);
                }

                #endregion
                /// <summary>
                /// Shows the pool-branch picker for the current branch; returns the chosen row on
                /// OK, otherwise null.
                /// </summary>
                public static System.Data.DataRow GetBranchPool(int currentBH_Id)
                {
                    frmGetBH_Pool frm = new frmGetBH_Pool(currentBH_Id);
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        return frm.Row;
                    }

                    return null;
                }

                /// <summary>
                /// True when any DOC_SX_I line uses a warehouse that belongs to this branch; TOP 1
                /// stops at the first match because only existence matters.
                /// </summary>
                public static bool HasTransaction(int bh_id)
                {
                    bool has = false;
                    string sqlCmd = "SELECT TOP 1 WH_Id FROM DOC_SX_I WHERE WH_Id IN (SELECT Id FROM MAS_WH WHERE BH_Id = " + bh_id + ")";
                    SqlDataReader reader = PxBaseMas.db.GetSqlDataReader(sqlCmd);
                    has = reader.HasRows;
                    reader.Close();

                    return has;
                }


                /// <summary>
                /// Filter choice for branch lists. Any member other than Inactive has the numeric
                /// value of Active or All, so code that compares against Active or All treats it
                /// exactly like that member.
                /// </summary>
                public enum ActiveViews : int
                {
                    Active,
                    Inactive,
                    All,
                    // Other names callers use: the active branches, or all of them.
                    OnlyAllowedToAccess = Active, Base = Active, CodeName_Shortname = Active, ViewActiveSale = Active,
                    Work = Active, Normal = Active, List = Active, ByPerson = Active, BH_INFO_To_REP = Active,
                    View = Active, WithoutMain = Active,
                    AllBranches = All, ShowAll = All
                }

                /// <summary>
                /// License category used by GetNumberOfBranch. Real and Pool follow the IsPool
                /// column, and Both applies no filter.
                /// </summary>
                public enum BranchLicenseTypes : int
                {
                    Real,
                    Pool,
                    Both,
                    POOLBranch = Pool // other name callers use
                }
            }

            #region Group Class

            public partial class Group
            {
                /// <summary>
                /// Evaluated anew on each read, so a change to the user's rights takes effect
                /// without restarting.
                /// </summary>
                public static bool CanManageGroupList
                {
                    get
                    {
                        return new PxBaseMas.Company.Branch.UserRights().CurrentUserHasRight(PxBaseMas.Company.Branch.UserRights.ActionValue.GroupSetting);
                    }
                }

                /// <summary>
                /// Opens the generic lookup editor for branch groups after the GroupSetting check;
                /// the dialog is modal and its result is not used.
                /// </summary>
                public static void ManageGroupList()
                {
                    if (CanManageGroupList == false)
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }

                    frmSetLU frm = new frmSetLU(PxBaseMas.LookupTypes.BranchGroups);
                    frm.ShowDialog();
                }

                /// <summary>
                /// Modified stamp that goes with the currently cached group table.
                /// </summary>
                public static DateTime ModifiedDateTime
                {
                    get
                    {
                        return mDateTime;
                    }
                }

                /// <summary>
                /// Cached branch-group rows. On each read it fetches the MAS_LU modified stamp for
                /// the group lookup type and drops the cache when the stamp differs, so edits made
                /// elsewhere are reloaded on the next read. The setter swaps the table without
                /// touching the stamp, so the next read still reloads if the stamp has moved.
                /// </summary>
                public static DataTable Table
                {
                    get
                    {
                        DateTime dateTime = PxBaseMas.Data.GetModifedDateTime("MAS_LU", 1002);
                        if (dateTime != mDateTime)
                        {
                            mDateTime = dateTime;
                            table = null;
                        }

                        if (table == null)
                        {
                            table = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType=" + 1002, "MAS_LU");
                        }

                        return table;
                    }
                    set { table = value; }
                }

                /// <summary>
                /// Adds a group through the full-names editor. It passes the cached table field as
                /// it stands, without reading Table, so no freshness check or reload happens here.
                /// </summary>
                public static System.Data.DataRow Add()
                {
                    if (new PxBaseMas.Company.Branch.UserRights().CurrentUserHasRight(PxBaseMas.Company.Branch.UserRights.ActionValue.GroupSetting) == false)
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return null;
                    }

                    frmSetLU_FullNames frm = new frmSetLU_FullNames(PxBaseMas.LookupTypes.BranchGroups, table);
                    return frm.Add();
                }

                /// <summary>
                /// Edits a group row only when SystemId is NULL. Rows with a SystemId are system
                /// records and produce a message with a false result.
                /// </summary>
                public static bool Edit(System.Data.DataRow row)
                {
                    if (new PxBaseMas.Company.Branch.UserRights().CurrentUserHasRight(PxBaseMas.Company.Branch.UserRights.ActionValue.GroupSetting) == false)
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }

                    if (row["SystemId"] == System.DBNull.Value)
                    {
                        frmSetLU_FullNames frm = new frmSetLU_FullNames(PxBaseMas.LookupTypes.BranchGroups, row.Table);
                        return frm.Edit(row);
                    }
                    else
                    {
                        MessageBox.Show(PxResource.GetStringMessages("CannotEditDeleteSystemRecord"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    return false;
                }

                /// <summary>
                /// Deletes groups that have no SystemId. System rows are skipped without affecting
                /// the result, and any failed database delete leaves its row and makes the result
                /// false.
                /// </summary>
                public static bool Delete(System.Data.DataRow[] rows)
                {
                    if (new PxBaseMas.Company.Branch.UserRights().CurrentUserHasRight(PxBaseMas.Company.Branch.UserRights.ActionValue.GroupSetting) == false)
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }

                    bool completed = true;

                    foreach (DataRow row in rows)
                    {
                        if (row["SystemId"] == System.DBNull.Value)
                        {
                            if (PxBaseMas.Data.DeleteDataRow(row) == null)
                            {
                                row.Table.Rows.Remove(row);
                            }
                            else
                            {
                                completed = false;
                            }
                        }
                    }

                    if (completed == false)
                    {
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    return completed;
                }

                /// <summary>
                /// Deletes MAS_LU rows by Id straight from the database, with no SystemId check and
                /// no change to any cached table. It returns true when the command reports no error
                /// and shows the error otherwise.
                /// </summary>
                public static bool Remove(int[] groupIds)
                {
                    if (new PxBaseMas.Company.Branch.UserRights().CurrentUserHasRight(PxBaseMas.Company.Branch.UserRights.ActionValue.GroupSetting) == false)
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }

                    string sqlCmd = "DELETE MAS_LU WHERE Id IN (" + PxConvert.ToStringComma(groupIds) + ")";
                    PxErrorMsg errorMsg = PxBaseMas.Db.ExecQuery(sqlCmd);
                    if (errorMsg != null)
                    {
                        errorMsg.ShowError();
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                #region RepositoryItemLookUpEdit & RepositoryItemPxGridLookUpEdit

                /// <summary>
                /// Builds a lookup editor showing only the group full name in the current language.
                /// ForceInitialize runs before the columns are cleared so the default columns it
                /// creates are removed and only the display column remains.
                /// </summary>
                public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_Group()
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    repositoryItemLookUpEdit.ShowHeader = false;
                    repositoryItemLookUpEdit.NullText = "";
                    repositoryItemLookUpEdit.ValueMember = "Id";
                    if (PxResource.Language == PxResource.Languages.Thai) repositoryItemLookUpEdit.DisplayMember = "TFullName";
                    else if (PxResource.Language == PxResource.Languages.EnglishUS) repositoryItemLookUpEdit.DisplayMember = "EFullName";

                    repositoryItemLookUpEdit.ForceInitialize();
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(repositoryItemLookUpEdit.DisplayMember));

                    // The cached group table is assigned directly, not copied, so this editor
                    // shares rows with every other user of Table.
                    repositoryItemLookUpEdit.DataSource = PxBaseMas.Company.Group.Table;
                    return repositoryItemLookUpEdit;
                }
                #endregion
            }
            #endregion

        }
    }
}
