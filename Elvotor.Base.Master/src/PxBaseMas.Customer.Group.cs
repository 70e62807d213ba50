/*
 * Manages customer groups, which are MAS_LU rows with LUType 4002. It keeps them in a static table
 * that is reloaded when PxBaseMas.Data reports a new modified time, and it offers a modal
 * tree-list picker. Groups can be added, edited, deleted or removed, and every one of those paths,
 * including ManageGroupList, first refuses POS applications and users without the GroupSetting
 * right by alerting NoPermission. Lookup and grid-lookup editors bind to Table and show TFullName
 * or EFullName depending on the current language. The grid lookup's add-new and refresh buttons
 * rebind to Table so that changed rows appear.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.User;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Customer
        {
            public class Group
            {
                public Group() {

                }

                /// <summary>
                /// Opens a picker over Table with Id as a hidden column and one name column for the
                /// current language. If the language is neither Thai nor EnglishUS, that second
                /// column is added with no FieldName.
                /// </summary>
                public static DataRow[] GetGroups(bool multiSelect) {
                    frmGroupList f = new frmGroupList(multiSelect, frmGroupList.TitleCaption.SelectGroups);
                    f.TreeList.DataSource = Group.Table;
                    // The new button is hidden, so this dialog can only select existing groups,
                    // never create one.
                    f.ButtonNew.Visible = false;

                    TreeListColumn column = f.TreeList.Columns.Add();
                    column.FieldName = "Id";
                    column.Visible = false;

                    column = f.TreeList.Columns.Add();
                    if (PxResource.Language == PxResource.Languages.Thai) {
                        column.FieldName = "TFullName";
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                        column.FieldName = "EFullName";
                    }
                    column.VisibleIndex = 1;

                    f.ShowDialog();
                    // Only an OK result returns the selected rows; closing the dialog any other
                    // way gives null.
                    if (f.DialogResult == DialogResult.OK)
                        return f.Rows;

                    return null;
                }

                /// <summary>
                /// Builds a new UserRights on each read, so the answer reflects the current user at
                /// the moment it is asked.
                /// </summary>
                public static bool CanManageGroupList {
                    get {
                        UserRights right = new UserRights();
                        return right.CurrentUserHasRight(UserRights.ActionValue.GroupSetting);
                    }
                }

                /// <summary>
                /// A POS application is refused even when the user holds GroupSetting. Otherwise
                /// the shared lookup-setting form for CustomerGroups is shown modally.
                /// </summary>
                public static void ManageGroupList() {
                    if (PxShare.IsPOSApplication) {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }
                    else if (!CanManageGroupList) {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }
                    
                    frmSetLU f = new frmSetLU(PxBaseMas.LookupTypes.CustomerGroups);
                    f.ShowDialog();
                }

                /// <summary>
                /// Holds the last modified time that Table saw. It is compared on every read of
                /// Table to decide whether the cached rows are stale.
                /// </summary>
                private static DateTime mDateTime = DateTime.MinValue;
                public static DateTime ModifiedDateTime {
                    get {
                        return mDateTime;
                    }
                }

                private static DataTable table = null;
                public static DataTable Table {
                    get {
                        // Every get asks for the modified time of MAS_LU type 4002. When that time
                        // differs from the one last seen, the cache is dropped and reloaded. The
                        // loaded table is a Copy, so edits to the cache do not change the table
                        // held by the data layer.
                        DateTime dateTime = PxBaseMas.Data.GetModifedDateTime("MAS_LU", 4002);
                        if (dateTime != mDateTime) {
                            mDateTime = dateTime;
                            table = null;
                        }
                        if (table == null)
                            table = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType=" + 4002, "MAS_LU").Copy();

                        return table;
                    }
                    // A table assigned here is discarded by the next get if the stored modified
                    // time has moved on since the last read.
                    set {
                        table = value;
                    }
                }

                /// <summary>
                /// Refuses both POS and Front applications, unlike Edit, Delete and Remove, which
                /// refuse only POS. It returns whatever row the form's Add produces, or null when
                /// refused. It passes the cached field rather than the Table property, so no
                /// modified-time check runs here.
                /// </summary>
                public static DataRow Add() {
                    if (PxShare.IsPOSApplication || PxShare.IsFrontApplication) {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return null;
                    }
                    UserRights right = new UserRights();
                    if (!right.CurrentUserHasRight(UserRights.ActionValue.GroupSetting))
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return null;
                    }

                    frmSetLU_FullNames f = new frmSetLU_FullNames(PxBaseMas.LookupTypes.CustomerGroups, table);
                    return f.Add();
                }
                /// <summary>
                /// The form works on row.Table, so the edit lands in whatever table the caller's
                /// row belongs to, not necessarily the static cache.
                /// </summary>
                public static bool Edit(DataRow row) {
                    if (PxShare.IsPOSApplication) {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }
                    else if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.GroupSetting))
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }
                    
                    frmSetLU_FullNames f = new frmSetLU_FullNames(PxBaseMas.LookupTypes.CustomerGroups, row.Table);
                    return f.Edit(row);
                }
                /// <summary>
                /// Each row is sent to Data.DeleteDataRow; a null result means success. Rows that
                /// fail stay in their table and make the result false. A single warning is shown
                /// after the loop, not one per failed row. An empty array returns true with no
                /// message.
                /// </summary>
                public static bool Delete(DataRow[] rows) {
                    if (PxShare.IsPOSApplication) {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }
                    else if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.GroupSetting))
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }
               
                    bool result = true;

                    foreach (DataRow dr in rows) {
                        if (PxBaseMas.Data.DeleteDataRow(dr) == null)
                            dr.Table.Rows.Remove(dr); // ถ้าแก้ไขด้วย SqlDataAdapter แล้วค่อย Remove
                        else
                            result = false;
                    }

                    if (!result)
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return result;
                }
                /// <summary>
                /// Deletes by Id in a single statement, with each error shown through ShowError. No
                /// in-memory table is touched, so Table only reflects the change once the stored
                /// modified time differs.
                /// </summary>
                public static bool Remove(int[] groupIds) {
                    if (PxShare.IsPOSApplication) {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }
                    else if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.GroupSetting))
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }
                    
                    // The Ids are joined by PxConvert.ToStringComma straight into the IN list.
                    string command = "DELETE MAS_LU WHERE Id IN (" + PxConvert.ToStringComma(groupIds) + ")";
                    PxErrorMsg msg = PxBaseMas.Db.ExecQuery(command);
                    if (msg != null) {
                        msg.ShowError();
                        return false;
                    }
                    return true;
                }

                #region Set look-up edit
                /// <summary>
                /// Unlike the other members, this is an instance method. The value is Id and the
                /// single visible column is the language's name field.
                /// </summary>
                public RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_Group() {
                    RepositoryItemLookUpEdit r = new RepositoryItemLookUpEdit();
                    r.ShowHeader = false;
                    r.NullText = "";
                    r.ValueMember = "Id";
                    if (PxResource.Language == PxResource.Languages.Thai) {
                        r.DisplayMember = "TFullName";
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                        r.DisplayMember = "EFullName";
                    }
                    r.ForceInitialize();
                    // ForceInitialize can create columns of its own, so they are cleared before
                    // the one display column is added.
                    r.Columns.Clear();
                    r.Columns.Add(new LookUpColumnInfo(r.DisplayMember));        
                    r.DataSource = Group.Table;

                    return r;
                }

                /// <summary>
                /// Add-new is enabled only in the back application. Each call attaches both
                /// handlers again, so calling it twice on the same item makes every click run them
                /// twice.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r) {
                    r.NullText = "";
                    r.ValueMember = "Id";
                    r.NewItemText = PxResource.GetStringControls("AddNewGroup");
                    // With null input disallowed, the user cannot clear the value back to empty.
                    r.AllowNullInput = DefaultBoolean.False;
                    r.PopupFormAutoWidth = true;

                    // Set Button can add new item.
                    r.AllowAddNewItem = PxShare.IsBackApplication;
                    r.AddNewItemClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_AddNewItemClick);
                    r.RefreshClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_RefreshClick);

                    r.DataSource = Group.Table;

                    // Set Grid
                    r.View.Columns.Clear();
                    r.View.OptionsView.ShowColumnHeaders = false;
                    r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
                    // Id is added as a hidden column so the value member exists in the popup grid
                    // without being shown.
                    GridColumn column = r.View.Columns.Add();
                    column.FieldName = "Id";
                    column.Visible = false;
                    // DisplayMember is set only inside these branches. For any other language, no
                    // display column is added and DisplayMember keeps whatever it had.
                    if (PxResource.Language == PxResource.Languages.Thai) {
                        column = r.View.Columns.Add();
                        column.FieldName = "TFullName";
                        column.Visible = true;
                        column.Width = 300;
                        r.DisplayMember = column.FieldName;
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                        column = r.View.Columns.Add();
                        column.FieldName = "EFullName";
                        column.Visible = true;
                        column.Width = 300;
                        r.DisplayMember = column.FieldName;
                    }
                }
                /// <summary>
                /// The popup is closed before Add opens its own dialog. When a row comes back, the
                /// editor is rebound to Table and the new row's Id is selected; a refused or
                /// cancelled Add leaves the value unchanged.
                /// </summary>
                private static void RepositoryItemPxGridLookUpEdit_AddNewItemClick(object sender, EventArgs e) {
                    RepositoryItemPxGridLookUpEdit r = sender as RepositoryItemPxGridLookUpEdit;
                    r.OwnerEdit.ClosePopup();

                    DataRow newRow = Add();
                    if (newRow != null) {
                        r.DataSource = Group.Table;
                        r.OwnerEdit.EditValue = newRow["Id"];
                    }
                }
                /// <summary>
                /// Rebinding to Table makes its getter run again, and a fresh load happens only if
                /// the stored modified time has changed.
                /// </summary>
                private static void RepositoryItemPxGridLookUpEdit_RefreshClick(object sender, EventArgs e) {
                    RepositoryItemPxGridLookUpEdit r = sender as RepositoryItemPxGridLookUpEdit;
                    r.DataSource = Group.Table;
                }
                #endregion Set look-up edit
            }
        }
    }
}
