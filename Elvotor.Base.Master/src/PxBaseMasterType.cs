/*
 * Provides the employee and company master-data helpers that bind lookup records and permission
 * flags to DevExpress editors, Windows Forms dialogs and FastReport output. FunctionMask keeps a
 * checked list box and the "FunctionMask" column of one employee row in step, reading bits into
 * check marks and writing check marks back into bits. Group and JobTitle each hold a static cached
 * DataTable of MAS_LU rows for one LUType, reloaded whenever the table's modified time changes,
 * and feed that cache to lookup editors, to add/edit dialogs and to delete helpers. Company and
 * its nested HeadOffice and Branch read the head-office row (Id 100) of MAS_BH for the name, logo,
 * tax id and map picture, and reuse single form instances for the company and branch screens. Most
 * entry points check the current user's rights, or the application kind, before opening a form or
 * changing data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Data;

// ASSEMBLY COMMENT {"Description":"ชื่อ assemply"}
namespace Elvotor.Base.Master
{
    // CLASS COMMENT {"Description":"ชื่อ Class"}
    public partial class PxBaseMas
    {
        // CLASS7 COMMENT {"Description":"ข้อมูลพนักงาน"}
        public partial class Employee
        {
            //RULE
            // CLASS6 COMMENT {"Description":"การตรวจสอบสิทธิผู้ใช้งาน"}
            public partial class FunctionMask
            {
                /// <summary>
                /// Bit values stored in the employee's FunctionMask column; each member is a
                /// distinct power of two, so several functions combine into one long by OR.
                /// CreateItems lists only Finance, Purchase, Sale and POS, so TreatmentSpecialist
                /// is never shown but its bit survives ItemCheck untouched.
                /// </summary>
                public enum Functions : long { Purchase = 1, Sale = 1024, Finance = 2048, POS = 32768, TreatmentSpecialist = 1048576 };
                // PROPERTY COMMENT {"Description":"แสดงให้อ่านอย่างเดียว?"}
                public bool ReadOnly
                {
                    // Backing field readOnly is shared with the ItemChecking handler, which
                    // cancels every check change while this is true.
                    get { return readOnly; }
                    set
                    {
                        // Skin colors are looked up only when the value actually changes, so
                        // setting the same value twice does no work.
                        if (readOnly != value)
                        {
                            readOnly = value;
                            //**** set color
                            DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(((DevExpress.XtraEditors.BaseControl)checkedListBoxControl).LookAndFeel);
                            // Colors come from the skin of the list box's own LookAndFeel, so the
                            // read-only look follows whatever skin the control uses rather than
                            // fixed system colors.
                            Color foreColor = skin.Colors.GetColor(DevExpress.Skins.CommonColors.WindowText);
                            Color backColor = skin.Colors.GetColor(DevExpress.Skins.CommonColors.Window);
                            Color foreColorDisable = skin.Colors.GetColor(DevExpress.Skins.CommonColors.DisabledText);
                            Color backColorDisable = skin.Colors.GetColor(DevExpress.Skins.CommonColors.DisabledControl);
                            // Only the back color is switched: the skin's disabled-control color
                            // when read-only, the normal window color otherwise.
                            if (readOnly) { checkedListBoxControl.BackColor = backColorDisable; }
                            else { checkedListBoxControl.BackColor = backColor; }
                        }
                    }
                }
                // PROPERTY COMMENT {"Description":"แถวของข้อมูลพนักงาน"}
                public DataRow EmployeeDataRow
                {
                    // Holds the employee row whose "FunctionMask" column is read by LoadValue and
                    // written by ItemCheck; it must be set before either runs.
                    get { return employeeDataRow; }
                    set
                    {
                        // Check marks are reloaded only when a different row object is assigned;
                        // reassigning the same row does not refresh the list, so call LoadValue
                        // directly after changing the column in place.
                        if (employeeDataRow != value)
                        {
                            employeeDataRow = value;
                            LoadValue();
                        }
                    }
                }
                // FUNCTION COMMENT {"Description":"สำหรับสร้าง Object ใหม่"}
                public FunctionMask(DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl)
                {
                    // The control is stored first because CreateItems, LoadValue and both handlers
                    // all work through it; items are then filled before the handlers are attached.
                    this.checkedListBoxControl = checkedListBoxControl;
                    CreateItems(checkedListBoxControl.Items);
                    // ItemCheck runs after a mark changes and writes the mask back to the row,
                    // while ItemChecking runs before and can veto the change.
                    checkedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(ItemCheck);
                    checkedListBoxControl.ItemChecking += new DevExpress.XtraEditors.Controls.ItemCheckingEventHandler(checkedListBoxControl_ItemChecking);
                }
                void checkedListBoxControl_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
                {
                    // Cancelling here stops the user from toggling any item while ReadOnly is set,
                    // so ItemCheck never fires for a read-only list.
                    e.Cancel = ReadOnly;
                }
                // FUNCTION COMMENT {"Description":"สร้าง Items ให้ CheckedListBox"}
                public void CreateItems(DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection items)
                {
                    // Clearing first makes the call repeatable without duplicating entries; each
                    // item's Value is its Functions bit as a long, which LoadValue and ItemCheck
                    // cast back with (long)item.Value.
                    items.Clear();
                    // Items start unchecked and enabled; their real state comes from LoadValue
                    // once an employee row is assigned. Display text is chosen between the Thai
                    // and English strings by PxResource.SetText_TH_EN.
                    items.Add((long)Functions.Finance, PxResource.SetText_TH_EN("การเงิน", "Finance"), CheckState.Unchecked, true);
                    items.Add((long)Functions.Purchase, PxResource.SetText_TH_EN("จัดซื้อ", "Purchase"), CheckState.Unchecked, true);
                    items.Add((long)Functions.Sale, PxResource.SetText_TH_EN("จัดขาย", "Sale"), CheckState.Unchecked, true);
                    items.Add((long)Functions.POS, PxResource.SetText_TH_EN("ขายพอส", "POS"), CheckState.Unchecked, true);
                }
                // FUNCTION COMMENT {"Description":"แสดงค่าจาก FunctionMask"}
                public void LoadValue()
                {
                    // Reads the stored mask through PxConvert.ToInt64, then marks each item
                    // checked only when all of its bits are present in it.
                    long sFunctionMask = PxConvert.ToInt64(employeeDataRow["FunctionMask"]);
                    long nFUnctionMask;
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in checkedListBoxControl.Items)
                    {
                        nFUnctionMask = (long)item.Value;
                        // Example: stored mask 1025 (Purchase 1 + Sale 1024) checks Purchase and
                        // Sale and unchecks Finance (2048) and POS (32768). Because the test
                        // requires every bit of the item, an item whose value had several bits
                        // would need all of them set.
                        if ((nFUnctionMask & sFunctionMask) == nFUnctionMask) { item.CheckState = CheckState.Checked; }
                        else { item.CheckState = CheckState.Unchecked; }
                    }
                }
                // FUNCTION COMMENT {"Description":"เก็บค่า FunctionMask"}
                public void ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
                {
                    // Changes are written only while the row is in an edited state (Added,
                    // Modified, Deleted or Detached); for an Unchanged row the new check marks are
                    // not copied into the column.
                    if (employeeDataRow.RowState != DataRowState.Unchanged)
                    {
                        // The mask is rebuilt on every check event from the checked items, and
                        // stored bits that have no item in the list are kept.
                        long sFunctionMask = PxConvert.ToInt64(employeeDataRow["FunctionMask"]);
                        // First clears every bit that belongs to a listed item, leaving bits of
                        // functions not shown in the list as they were.
                        foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in checkedListBoxControl.Items) { sFunctionMask = sFunctionMask & ~(long)item.Value; }
                        long nFUnctionMask;
                        foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in checkedListBoxControl.Items)
                        {
                            nFUnctionMask = (long)item.Value;
                            // Adding is the same as OR here, because the item's bits were cleared
                            // just above. Example: stored 1049600 (Sale 1024 + TreatmentSpecialist
                            // 1048576) clears to 1048576; with Purchase and POS checked it becomes
                            // 1048576 + 1 + 32768 = 1081345.
                            if (item.CheckState == System.Windows.Forms.CheckState.Checked) { sFunctionMask = sFunctionMask + nFUnctionMask; }
                        }
                        // The rebuilt mask replaces the column value and EndEdit then commits the
                        // row's current edit, so the row's proposed values become current.
                        employeeDataRow["FunctionMask"] = sFunctionMask;
                        employeeDataRow.EndEdit();
                    }
                }
            }
            // CLASS6 COMMENT {"Description":"กลุ่มพนักงาน"}
            public class Group
            {
                //STATIC GUI
                //COMMAND
                // PROPERTY COMMENT {"Description":"??????"}
                public static bool CanManageGroupList
                {
                    // Creates a new UserRights each time and asks whether the logged-in user holds
                    // the GroupSetting right; nothing is cached, so a change of user or rights
                    // takes effect on the next read.
                    get { return new PxBaseMas.Employee.UserRights().CurrentUserHasRight(PxBaseMas.Employee.UserRights.ActionValue.GroupSetting); }
                }
                // FUNCTION COMMENT {"Description":"เสนอบ forms ดูและแก้ไขข้อมูล กลุ่มพนักงาน"}
                public static void ManageGroupList()
                {
                    // POS and front-office applications are refused before the rights check, so
                    // even a user holding GroupSetting cannot manage groups there.
                    if (PxShare.IsPOSApplication || PxShare.IsFrontApplication) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }
                    if (!CanManageGroupList) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }
                    // Opens the generic lookup editor for the EmployeeGroups lookup type as a
                    // modal dialog; the call blocks until it closes.
                    frmSetLU formItems = new frmSetLU(PxBaseMas.LookupTypes.EmployeeGroups);
                    formItems.ShowDialog();
                }
                //STATIC MODEL
                private static DateTime mDateTime = DateTime.MinValue;
                public static DateTime ModifiedDateTime { get { return mDateTime; } }
                /// <summary>
                /// Static cache shared by every caller in the process; it is dropped and reloaded
                /// by the Table getter whenever the stored modified time changes.
                /// </summary>
                private static DataTable table = null;
                public static DataTable Table 
                {
                    get
                    {
                        // Every read asks the data layer for the current modified time of MAS_LU
                        // rows with LUType 2002, so each access costs at least one query even when
                        // the cache is kept.
                        DateTime dt = PxBaseMas.Data.GetModifedDateTime("MAS_LU", 2002);
                        // Any difference, older or newer, discards the cache; the first read
                        // always reloads because the stored time starts at MinValue.
                        if (dt != mDateTime) { mDateTime = dt; table = null; }
                        if (table == null)
                        {
                            // The loaded table is copied with DataTable.Copy, so the cached table
                            // is a separate object from the one GetDataTable returned.
                            table = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType=" + 2002, "MAS_LU").Copy();
                        }
                        return table;
                    }
                    // Assigning replaces the cache directly; it stays in use until the modified
                    // time reported for LUType 2002 changes.
                    set { table = value; }
                }
                //CLASS
                //COMMAND
                // FUNCTION COMMENT {"Description":"??"}
                public static DataRow Add()
                {
                    // Requires the GroupSetting right; without it the user is alerted and null is
                    // returned, which callers treat as nothing added.
                    if (!new PxBaseMas.Employee.UserRights().CurrentUserHasRight(PxBaseMas.Employee.UserRights.ActionValue.GroupSetting)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return null; }
                    // Passes the static field rather than the Table property, so no modified-time
                    // check runs here and the form receives whatever table was last loaded or
                    // assigned.
                    frmSetLU_FullNames formItems = new frmSetLU_FullNames(PxBaseMas.LookupTypes.EmployeeGroups, table);
                    // Returns the new row from the add dialog, or whatever the form returns when
                    // the user does not add one; the grid editor's AddNewItem handler checks for
                    // null.
                    return formItems.Add();
                }
                // FUNCTION COMMENT {"Description":"??"}
                public static bool Edit(DataRow row)
                {
                    // Same GroupSetting check as Add; false is returned without opening the form
                    // when it fails.
                    if (!new PxBaseMas.Employee.UserRights().CurrentUserHasRight(PxBaseMas.Employee.UserRights.ActionValue.GroupSetting)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return false; }
                    // The form works against the table that already contains the row, so edits
                    // land in that table rather than in the static cache.
                    frmSetLU_FullNames formItems = new frmSetLU_FullNames(PxBaseMas.LookupTypes.EmployeeGroups, row.Table);
                    return formItems.Edit(row);
                }
                // FUNCTION COMMENT {"Description":"??"}
                public static bool Delete(DataRow[] rows)
                {
                    // A missing right stops the whole call before any row is touched.
                    if (!new PxBaseMas.Employee.UserRights().CurrentUserHasRight(PxBaseMas.Employee.UserRights.ActionValue.GroupSetting)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return false; }
                    bool retVal = true;
                    // Every row is tried even after a failure; a row is removed from its in-memory
                    // table only when DeleteDataRow returns null, meaning no error was reported.
                    foreach (DataRow row in rows)
                    {
                        if (PxBaseMas.Data.DeleteDataRow(row) == null) { row.Table.Rows.Remove(row); }
                        else { retVal = false; }
                    }
                    // One warning is shown after the loop no matter how many rows failed; an empty
                    // array returns true without a message.
                    if (retVal == false)
                    {
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return retVal;
                }
                public static bool Remove(int[] groupIds)
                {
                    // Deletes straight in the database by Id with no confirmation and no change to
                    // any in-memory table; the static cache picks up the change only once the
                    // modified time for LUType 2002 differs.
                    if (!new PxBaseMas.Employee.UserRights().CurrentUserHasRight(PxBaseMas.Employee.UserRights.ActionValue.GroupSetting)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return false; }
                    // The Ids are joined by PxConvert.ToStringComma into the IN list, for example
                    // {3, 7} gives "IN (3,7)"; rows are matched by Id only, with no LUType filter.
                    string sqlCommand = "DELETE MAS_LU WHERE Id IN (" + PxConvert.ToStringComma(groupIds) + ")";
                    PxErrorMsg errMsg = PxBaseMas.Db.ExecQuery(sqlCommand);
                    // A non-null error object means the command failed; it is shown to the user
                    // and false is returned.
                    if (errMsg != null) { errMsg.ShowError(); return false; }
                    return true;
                }
                //INSTANCE GUI
                // FUNCTION COMMENT {"Description":"????RepositoryItemLookUpEdit"}
                public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_Group()
                {
                    // Builds a new plain lookup editor each call, with Id as the stored value and
                    // the full name in the current language as the visible text.
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Group = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    repositoryItemLookUpEdit_Group.ShowHeader = false;
                    repositoryItemLookUpEdit_Group.NullText = "";
                    repositoryItemLookUpEdit_Group.ValueMember = "Id";
                    // Only Thai and US English pick a display column; for any other language
                    // DisplayMember is left unset and the added column gets that unset name.
                    if (PxResource.Language == PxResource.Languages.Thai) { repositoryItemLookUpEdit_Group.DisplayMember = "TFullName"; }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS) { repositoryItemLookUpEdit_Group.DisplayMember = "EFullName"; }
                    // ForceInitialize runs before the columns are cleared, so the single column
                    // added next replaces any columns built during initialisation.
                    repositoryItemLookUpEdit_Group.ForceInitialize();
                    repositoryItemLookUpEdit_Group.Columns.Clear();
                    repositoryItemLookUpEdit_Group.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(repositoryItemLookUpEdit_Group.DisplayMember));
                    // Reading Table here may reload the cache if the modified time has changed
                    // since the last read.
                    repositoryItemLookUpEdit_Group.DataSource = Table;
                    return repositoryItemLookUpEdit_Group;
                }
                // FUNCTION COMMENT {"Description":"????DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit แบบมาตรฐาน"}
                public static void SetRepositoryItemPxGridLookUpEdit(Elvotor.Controls.RepositoryItemPxGridLookUpEdit repositoryItemPxGridLookUpEdit)
                {
                    repositoryItemPxGridLookUpEdit.NullText = "";
                    repositoryItemPxGridLookUpEdit.ValueMember = "Id";
                    repositoryItemPxGridLookUpEdit.NewItemText = PxResource.GetStringControls("AddNewGroup");
                    // Adding new groups from the popup is offered only in the back-office
                    // application; the same assignment is made again further down.
                    repositoryItemPxGridLookUpEdit.AllowAddNewItem = PxShare.IsBackApplication;
                    repositoryItemPxGridLookUpEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                    repositoryItemPxGridLookUpEdit.PopupFormAutoWidth = true;
                    repositoryItemPxGridLookUpEdit.AllowAddNewItem = PxShare.IsBackApplication;
                    repositoryItemPxGridLookUpEdit.AddNewItemClick += new Elvotor.Controls.RepositoryItemPxGridLookUpEdit.EventHandler(
                        delegate(object sender, EventArgs e) {
                            Elvotor.Controls.RepositoryItemPxGridLookUpEdit rs = sender as Elvotor.Controls.RepositoryItemPxGridLookUpEdit;
                            // The popup is closed before the modal add dialog opens.
                            rs.OwnerEdit.ClosePopup();
                            DataRow row = PxBaseMas.Employee.Group.Add();
                            // On success the editor is rebound to Table, which reloads when the
                            // add changed the modified time, and the new row's Id is selected; a
                            // null row leaves the current value as it was.
                            if (row != null) { rs.DataSource = PxBaseMas.Employee.Group.Table; rs.OwnerEdit.EditValue = row["Id"]; }
                        }
                    );
                    repositoryItemPxGridLookUpEdit.RefreshClick += new Elvotor.Controls.RepositoryItemPxGridLookUpEdit.EventHandler(
                        delegate(object sender, EventArgs e)
                        {
                            Elvotor.Controls.RepositoryItemPxGridLookUpEdit rs = sender as Elvotor.Controls.RepositoryItemPxGridLookUpEdit;
                            // Refresh simply rebinds to Table; a reload happens only if the
                            // modified time has changed.
                            rs.DataSource = PxBaseMas.Employee.Group.Table;
                        }
                    );
                    // The Id column is added but hidden so the view can still carry the key, and
                    // one visible 300-pixel name column is chosen by language.
                    repositoryItemPxGridLookUpEdit.DataSource = PxBaseMas.Employee.Group.Table;
                    repositoryItemPxGridLookUpEdit.View.Columns.Clear();
                    repositoryItemPxGridLookUpEdit.View.OptionsView.ShowColumnHeaders = false;
                    repositoryItemPxGridLookUpEdit.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                    DevExpress.XtraGrid.Columns.GridColumn column;
                    column = repositoryItemPxGridLookUpEdit.View.Columns.Add();
                    column.FieldName = "Id";
                    column.Visible = false;
                    // For languages other than Thai and US English no visible column is added and
                    // DisplayMember keeps whatever value it had before.
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        column = repositoryItemPxGridLookUpEdit.View.Columns.Add();
                        column.FieldName = "TFullName";
                        column.Visible = true;
                        column.Width = 300;
                        repositoryItemPxGridLookUpEdit.DisplayMember = column.FieldName;
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        column = repositoryItemPxGridLookUpEdit.View.Columns.Add();
                        column.FieldName = "EFullName";
                        column.Visible = true;
                        column.Width = 300;
                        repositoryItemPxGridLookUpEdit.DisplayMember = column.FieldName;
                    }
                }
            }
            // CLASS6 COMMENT {"Description":"ตำแหน่งพนักงาน"}
            public class JobTitle
            {
                //STATIC GUI
                //COMMAND
                // FUNCTION COMMENT {"Description":"เสนอบ forms ดูและแก้ไขข้อมูล ตำแหน่งพนักงาน"}
                public static void ManageJobList()
                {
                    // Opens the lookup editor for JobTitles as a modal dialog; unlike the group
                    // screen, no application-kind or rights check is made first.
                    frmSetLU formItems = new frmSetLU(PxBaseMas.LookupTypes.JobTitles);
                    formItems.ShowDialog();
                }
                //STATIC FUNC
                // FUNCTION COMMENT {"Description":"แปลงค่า Id (ของ แต่ละธุรกิจ) เป็น Id (ส่วนกลาง)."}
                public static int GetIdFromSystemId(int systemId)
                {
                    // Looks up the job-title row (LUType 2003) whose SystemId matches and returns
                    // its Id.
                    string sqlCommand = "SELECT Id FROM MAS_LU WHERE LUType=" + 2003 + " AND SystemId =  " + systemId;
                    System.Data.SqlClient.SqlDataReader dataReader = PxBaseMas.Db.GetSqlDataReader(sqlCommand);
                    // -1 is returned when no row matches or the Id column is null; with several
                    // matches only the first row read is used.
                    int val = -1;
                    if (dataReader.HasRows)
                    {
                        dataReader.Read();
                        if (dataReader["Id"] != DBNull.Value) { val = PxConvert.ToInt32(dataReader["Id"]); }
                    }
                    // The reader is closed explicitly before returning; this is the only place it
                    // is released.
                    dataReader.Close();
                    return val;
                }
                //STATIC MODEL
                private static DateTime mDateTime = DateTime.MinValue;
                public static DateTime ModifiedDateTime { get { return mDateTime; } }
                private static DataTable table = null;
                public static DataTable Table
                {
                    get
                    {
                        DateTime dt = PxBaseMas.Data.GetModifedDateTime("MAS_LU", 2003);
                        if (dt != mDateTime) { mDateTime = dt; table = null; }
                        if (table == null)
                        {
                            // Unlike Group.Table, the result is cached without Copy, so the cache
                            // holds the table object GetDataTable returned.
                            table = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType=" + 2003, "MAS_LU");
                        }
                        return table;
                    }
                    // An assigned table is used until the modified time for LUType 2003 changes.
                    set { table = value; }
                }
                //CLASS
                //COMMAND
                // FUNCTION COMMENT {"Description":"??"}
                public static DataRow Add()
                {
                    // Only the application kind is checked here, with no user-rights check; POS
                    // and front-office applications get the no-permission alert and null.
                    if (PxShare.IsPOSApplication || PxShare.IsFrontApplication) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return null; }
                    // Passes the static field, so the form gets whatever table was last loaded or
                    // assigned, without the modified-time check of the Table property.
                    frmSetLU_FullNames formItems = new frmSetLU_FullNames(PxBaseMas.LookupTypes.JobTitles, table);
                    return formItems.Add();
                }
                // FUNCTION COMMENT {"Description":"??"}   
                public static bool Edit(DataRow row)
                {
                    // No permission check; the form edits the row inside its own table.
                    frmSetLU_FullNames formItems = new frmSetLU_FullNames(PxBaseMas.LookupTypes.JobTitles, row.Table);
                    return formItems.Edit(row);
                }
                // FUNCTION COMMENT {"Description":"??"}
                public static bool Delete(DataRow[] rows)
                {
                    // Same loop as Group.Delete but without a rights check: failures are counted,
                    // successes removed from their table, and one warning is shown if any failed.
                    bool retVal = true;
                    foreach (DataRow row in rows)
                    {
                        if (PxBaseMas.Data.DeleteDataRow(row) == null) { row.Table.Rows.Remove(row); }
                        else { retVal = false; }
                    }
                    if (retVal == false)
                    {
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return retVal;
                }
                public static bool Remove(int[] jobIds)
                {
                    // Deletes the listed Ids from MAS_LU with no rights check and no LUType
                    // filter; the cache reloads only once the modified time for LUType 2003
                    // changes.
                    string sqlCommand = "DELETE MAS_LU WHERE Id IN (" + PxConvert.ToStringComma(jobIds) + ")";
                    PxErrorMsg errMsg = PxBaseMas.Db.ExecQuery(sqlCommand);
                    if (errMsg != null) { errMsg.ShowError(); return false; }
                    return true;
                }
                //INSTANCE GUI
                // FUNCTION COMMENT {"Description":"????DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit"}
                public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_JobTitle()
                {
                    // Same setup as the group lookup, except that the columns are not forced or
                    // cleared, so the editor builds its own columns from the data source.
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Job = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    repositoryItemLookUpEdit_Job.ShowHeader = false;
                    repositoryItemLookUpEdit_Job.NullText = "";
                    repositoryItemLookUpEdit_Job.ValueMember = "Id";
                    if (PxResource.Language == PxResource.Languages.Thai) { repositoryItemLookUpEdit_Job.DisplayMember = "TFullName"; }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS) { repositoryItemLookUpEdit_Job.DisplayMember = "EFullName"; }
                    repositoryItemLookUpEdit_Job.DataSource = Table;
                    return repositoryItemLookUpEdit_Job;
                }
                // FUNCTION COMMENT {"Description":"????DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit แบบมาตรฐาน"}
                public static void SetRepositoryItemPxGridLookUpEdit(Elvotor.Controls.RepositoryItemPxGridLookUpEdit repositoryItemPxGridLookUpEdit)
                {
                    repositoryItemPxGridLookUpEdit.NullText = "";
                    repositoryItemPxGridLookUpEdit.ValueMember = "Id";
                    repositoryItemPxGridLookUpEdit.NewItemText = PxResource.GetStringControls("AddNewJob");
                    repositoryItemPxGridLookUpEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                    repositoryItemPxGridLookUpEdit.PopupFormAutoWidth = true;
                    // New job titles can be added from the popup only in the back-office
                    // application.
                    repositoryItemPxGridLookUpEdit.AllowAddNewItem = PxShare.IsBackApplication;
                    // Named static handlers are used here; they behave the same as the inline
                    // handlers of the group editor.
                    repositoryItemPxGridLookUpEdit.AddNewItemClick += new Elvotor.Controls.RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_AddNewItemClick);
                    repositoryItemPxGridLookUpEdit.RefreshClick += new Elvotor.Controls.RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_RefreshClick);
                    // Bound to the job-title cache, which may reload on this read if the modified
                    // time has changed.
                    repositoryItemPxGridLookUpEdit.DataSource = PxBaseMas.Employee.JobTitle.Table;
                    repositoryItemPxGridLookUpEdit.View.Columns.Clear();
                    repositoryItemPxGridLookUpEdit.View.OptionsView.ShowColumnHeaders = false;
                    repositoryItemPxGridLookUpEdit.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                    DevExpress.XtraGrid.Columns.GridColumn column;
                    // The hidden Id column keeps the key in the view; one visible 300-pixel name
                    // column follows, chosen by language.
                    column = repositoryItemPxGridLookUpEdit.View.Columns.Add();
                    column.FieldName = "Id";
                    column.Visible = false;
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        column = repositoryItemPxGridLookUpEdit.View.Columns.Add();
                        column.FieldName = "TFullName";
                        column.Visible = true;
                        column.Width = 300;
                        repositoryItemPxGridLookUpEdit.DisplayMember = column.FieldName;
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        column = repositoryItemPxGridLookUpEdit.View.Columns.Add();
                        column.FieldName = "EFullName";
                        column.Visible = true;
                        column.Width = 300;
                        repositoryItemPxGridLookUpEdit.DisplayMember = column.FieldName;
                    }
                }
                private static void RepositoryItemPxGridLookUpEdit_AddNewItemClick(object sender, EventArgs e)
                {
                    Elvotor.Controls.RepositoryItemPxGridLookUpEdit rs = sender as Elvotor.Controls.RepositoryItemPxGridLookUpEdit;
                    // Closes the popup first so the modal add dialog is not opened over it.
                    rs.OwnerEdit.ClosePopup();
                    DataRow row = PxBaseMas.Employee.JobTitle.Add();
                    // After a successful add the editor is rebound to the (possibly reloaded)
                    // Table and the new Id becomes the edit value; a null result leaves the editor
                    // unchanged.
                    if (row != null) { rs.DataSource = PxBaseMas.Employee.JobTitle.Table; rs.OwnerEdit.EditValue = row["Id"]; }
                }

                private static void RepositoryItemPxGridLookUpEdit_RefreshClick(object sender, EventArgs e)
                {
                    Elvotor.Controls.RepositoryItemPxGridLookUpEdit rs = sender as Elvotor.Controls.RepositoryItemPxGridLookUpEdit;
                    // Rebinding to Table reloads the data only if the modified time for LUType
                    // 2003 has changed.
                    rs.DataSource = PxBaseMas.Employee.JobTitle.Table;
                }
            }
            // CLASS6 COMMENT {"Description":"แสดงพนักงานที่ ใช้งานเท่านั้น , ยกเลิกการทำงานแล้ว , ทั้งสองอย่าง"}
            public enum ActiveViews
            {
                Active,   // ใช้งานเท่านั้น
                Inactive, // ยกเลิกการทำงานแล้ว
                All, // ทั้งสองอย่าง
                /// <summary>
                /// V1 has the same underlying value as Active, so a comparison with ActiveViews.V1
                /// behaves exactly like one with Active.
                /// </summary>
                V1 = Active // other name callers use
            };
        }
        // CLASS2 COMMENT {"Description":"ข้อมูลบริษัท"}
        public partial class Company
        {
            // PROPERTY COMMENT {"Description":"Get/Set ฟอร์มข้อมูลบริษัท"}
            public static frmCompanyInfo FormCompanyInfo { get; set; }
            /// VARIABLE COMMENT {"Description":"ชื่อตารางของ รายการธุรกิจ"}
            public static string TableName = "MAS_BH";
            // VARIABLE COMMENT {"Description":"Collection ของ Control"}
            private static PxCollection collection = new PxCollection();
            // PROPERTY COMMENT {"Description":"??? Login ??????????????? ????????????"}
            public static bool CanReadCompanyInfo
            {
                // Only members of the Administrators group may read company information.
                get { return PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id); }
            }
            // FUNCTION COMMENT {"Description":"????????????? Login ????????????"}
            public static void ShowCompanyInfo()
            {
                if (!CanReadCompanyInfo) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }
                // The existing form is reused unless it is null or has been disposed, so repeated
                // calls show the same instance.
                if (FormCompanyInfo == null || FormCompanyInfo.IsDisposed) { FormCompanyInfo = new frmCompanyInfo(); }
                // Shown modally, so the call returns only after the user closes the form.
                FormCompanyInfo.ShowDialog();
            }
            // FUNCTION COMMENT {"Description":"???????????????????"}
            public static string GetCompanyName()
            {
                string companyName = "";
                // Reads the head-office row (Id 100) and returns the full name in the current
                // language.
                string sqlCommand = "SELECT TBHName,EBHName,TFullName,EFullName FROM MAS_BH WHERE Id = " + PxBaseMas.Company.HeadOffice.Id;
                System.Data.SqlClient.SqlDataReader dataReader = PxBaseMas.db.GetSqlDataReader(sqlCommand);
                if (dataReader.HasRows)
                {
                    dataReader.Read();
                    // The column name is built from PxResource.Prefix + "FullName", so the prefix
                    // must yield one of the selected names (TFullName or EFullName) or the reader
                    // lookup fails; an empty string is returned when no row is found.
                    companyName = dataReader[PxResource.Prefix + "FullName"].ToString();
                }
                dataReader.Close();
                return companyName;
            }
            // FUNCTION COMMENT {"Description":"???????????????????"}
            public static System.Drawing.Image GetCompanyLogo()
            {
                System.Drawing.Image image = null;
                // Returns null when the head-office row is missing or its Logo is null.
                string sqlCommand = "SELECT Logo FROM MAS_BH WHERE Id = " + PxBaseMas.Company.HeadOffice.Id;
                System.Data.SqlClient.SqlDataReader dataReader = PxBaseMas.db.GetSqlDataReader(sqlCommand);
                if (dataReader.HasRows)
                {
                    dataReader.Read();
                    if (dataReader["Logo"] != DBNull.Value)
                    {
                        byte[] barrLogoImage = (byte[])dataReader["Logo"];
                        System.IO.MemoryStream msLogoImage = new System.IO.MemoryStream(barrLogoImage);
                        msLogoImage.Position = 0;
                        msLogoImage.Seek(0, System.IO.SeekOrigin.Begin);
                        // Image.FromStream needs its stream kept open for the image's lifetime, so
                        // the decoded image is copied into a new Bitmap; only that copy is
                        // returned, and the temporary image is disposed.
                        using (System.Drawing.Image streamImage = System.Drawing.Image.FromStream(msLogoImage)) { image = new System.Drawing.Bitmap(streamImage); }
                        msLogoImage.Flush();
                        // The memory stream can be closed safely here because the returned Bitmap
                        // no longer depends on it.
                        msLogoImage.Close();
                    }
                }
                dataReader.Close();
                return image;
            }
            // FUNCTION COMMENT {"Description":"???DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ???????????????" }
            public DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox GetRepositoryItemImageComboBox_BHType()
            {
                // Looks up the positions of the "Company" and "Branch" images in the shared
                // 16-pixel collection so the combo items can point to them.
                DevExpress.Utils.ImageCollection imageCollection = collection.ImageCollection16;
                int indexCompany = imageCollection.Images.IndexOf(imageCollection.Images["Company"]);
                int indexBranch = imageCollection.Images.IndexOf(imageCollection.Images["Branch"]);
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
                repositoryItemImageComboBox.SmallImages = imageCollection;
                // Branch-type value 0 shows the company icon and value 1 the branch icon; both
                // items have empty text, so the column shows icons only.
                repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                        new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, indexCompany), new  DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, indexBranch)});
                return repositoryItemImageComboBox;
            }
            // FUNCTION COMMENT {"Description":"??????????????????"}
            public static void PrintCompanyMap()
            {
                // Loads the Picture column of MAS_BH_PX for the head office and shows it in a
                // report built in code, one picture per row.
                System.Data.DataTable dataTable = PxBaseMas.data.GetDataTable("SELECT Picture FROM MAS_BH_PX WHERE BH_Id = " + PxBaseMas.Company.HeadOffice.Id);
                using (FastReport.Report report = new FastReport.Report())
                {
                    string tableName = dataTable.TableName;
                    FastReport.ReportPage reportPage = new FastReport.ReportPage();
                    // FastReport registers data through a DataSet, so a table that has none is
                    // first added to a new DataSet; after this dataTable.DataSet is never null.
                    if (dataTable.DataSet == null) { DataSet ds = new DataSet(); ds.Tables.Add(dataTable); }
                    report.RegisterData(dataTable.DataSet);
                    // Enabling the data source makes the report include it when it runs; the data
                    // band below is bound to the same source.
                    report.GetDataSource(dataTable.TableName).Enabled = true;
                    reportPage.CreateUniqueName();
                    // All four page margins are set to 0.1 cm.
                    reportPage.TopMargin = 0.1f * FastReport.Utils.Units.Centimeters;
                    reportPage.LeftMargin = 0.1f * FastReport.Utils.Units.Centimeters;
                    reportPage.RightMargin = 0.1f * FastReport.Utils.Units.Centimeters;
                    reportPage.BottomMargin = 0.1f * FastReport.Utils.Units.Centimeters;
                    report.Pages.Add(reportPage);
                    FastReport.DataBand dataBand = new FastReport.DataBand();
                    reportPage.Bands.Add(dataBand);
                    dataBand.CreateUniqueName();
                    dataBand.DataSource = report.GetDataSource(dataTable.TableName);
                    // Each data row gets a 13 cm band; the picture starts at 5 x 0.5 cm but may
                    // grow and auto-size to the image.
                    dataBand.Height = 13 * FastReport.Utils.Units.Centimeters;
                    FastReport.PictureObject pictureObject1 = new FastReport.PictureObject();
                    pictureObject1.Name = "Pict1";
                    pictureObject1.Bounds = new System.Drawing.RectangleF(0 * FastReport.Utils.Units.Centimeters, 0, 5 * FastReport.Utils.Units.Centimeters, 0.5f * FastReport.Utils.Units.Centimeters);
                    // The picture is bound by "TableName.Picture", which is why the table's name
                    // is read before it is registered.
                    pictureObject1.DataColumn = tableName + ".Picture";
                    pictureObject1.CanGrow = true;
                    pictureObject1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                    pictureObject1.Top = 0f;
                    pictureObject1.Left = 0f;
                    dataBand.AddChild(pictureObject1);
                    // The preview is shown and the report is disposed when the using block ends.
                    report.Show();
                }
            }

            // CLASS2 COMMENT {"Description":"ข้อมูลสำนักงานใหญ่"}
            public class HeadOffice
            {
                // PROPERTY COMMENT {"Description":"??? Id ????????????????"}
                public static int Id { get { return 100; } }
                /// VARIABLE COMMENT {"Description":"??????? ? ????????????????? / ??????? ?????????????????"}
                static string taxId = string.Empty;
                // PROPERTY COMMENT {"Description":"?????? ???????????????????"}
                public static string TaxId
                {
                    get
                    {
                        // Lazily loads the tax id once; if the stored value converts to an empty
                        // string, the query runs again on every read.
                        if (taxId == string.Empty)
                        {
                            System.Data.SqlClient.SqlDataReader dataReader =
                                PxBaseMas.db.GetSqlDataReader("SELECT * FROM MAS_BH WHERE Id = " + PxBaseMas.Company.HeadOffice.Id);
                            // Read is called without checking HasRows, so the head-office row must
                            // exist for this to succeed.
                            dataReader.Read();
                            taxId = PxConvert.ToString(dataReader["TaxId"]);
                            dataReader.Close();
                        }
                        return taxId;
                    }
                }
                // FUNCTION COMMENT {"Description":"???DataTable ??????????????????"}
                public static DataTable GetDataTable()
                {
                    // Returns a copy of the head-office row's table, so changes made by the caller
                    // do not reach any table held by the data layer.
                    return PxBaseMas.Data.GetDataTable("SELECT * FROM " + TableName + " WHERE Id=" + Id, TableName).Copy();
                }
            }
            // CLASS2 COMMENT {"Description":"รายการสาขา"}
            public partial class Branch
            {
                // FUNCTION COMMENT {"Description":"??????????????????????????"}
                public static string LastSqlSelectCommand;

                // PROPERTY COMMENT {"Description":"?????????? ????? frmCompanyInfo"}
                public static frmSetBH FormItems
                {
                    get
                    {
                        // A disposed form is reported as null, which makes ShowBranchs create a
                        // fresh one.
                        if (formItems == null || formItems.IsDisposed) { return null; }
                        return formItems;
                    }
                    set { formItems = value; }
                }
                // PROPERTY COMMENT {"Description":"??? Login ??????????????? ??????????? ??????????"}
                public static bool CanReadBranchs
                {
                    // Asks the branch UserRights for the Read action of the logged-in user; it is
                    // checked anew on each access.
                    get { return new Company.Branch.UserRights().CurrentUserHasRight(Company.Branch.UserRights.ActionValue.Read); }
                }
                // FUNCTION COMMENT {"Description":"????????????? Login ???????????? ?????????? ???? View=null"}
                public static void ShowBranchs(System.Windows.Forms.Form mdiParent)
                {
                    if (!CanReadBranchs) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }
                    // One branch form is kept and reused while it is alive; a closed or disposed
                    // form is replaced.
                    if (FormItems == null)
                    {
                        FormItems = new frmSetBH();
                    }
                    // The MDI parent is set only when one is passed; null leaves the form as it
                    // was, top-level when newly created.
                    if (mdiParent != null) { FormItems.MdiParent = mdiParent; }
                    // Shown non-modally and brought to the front, so the call returns at once and
                    // a second call just raises the same form.
                    FormItems.Show();
                    FormItems.BringToFront();
                }
            }
        }
    }
}
