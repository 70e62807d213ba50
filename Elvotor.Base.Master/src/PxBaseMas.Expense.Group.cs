/*
 * Gives the expense-group lookup its add, edit, delete and remove actions, plus two editor setups
 * for picking a group in a grid. Add, Edit, Delete and Remove each check the current user's
 * GroupSetting right first, and alert and stop if it is missing. Add and Edit hand the work to a
 * frmSetLU_FullNames dialog for the ExpenseGroups lookup type. Delete works row by row through
 * Data.DeleteDataRow, while Remove deletes by id in one SQL statement against MAS_LU. The two
 * editor setters bind to Table and show the Thai or English full name for the current language,
 * and the grid variant routes its add-new button back to Add.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Elvotor.Data;
using Elvotor.Base.FingerPrint;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Expense : BaseIE
        {
            public partial class Group
            {
                private static DateTime mDateTime = DateTime.MinValue;
                /// <summary>
                /// Static table handed to the dialog by Add; Edit uses the table the edited row
                /// already belongs to instead.
                /// </summary>
                static DataTable table = null;

                /// <summary>
                /// Returns the row produced by the dialog, or null when the right is missing; the
                /// add-new handler in SetRepositoryItemPxGridLookUpEdit treats null as nothing to
                /// select.
                /// </summary>
                public static DataRow Add()
                {
                    if (new UserRights().CurrentUserHasRight(UserRights.ActionValue.GroupSetting) == false)
                    {
                        Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                        return null;
                    }

                    frmSetLU_FullNames frm = new frmSetLU_FullNames(LookupTypes.ExpenseGroups, table);
                    return frm.Add();
                }

                /// <summary>
                /// row must not be null, since its Table is read to build the dialog; the edit then
                /// happens in the same table the caller already shows.
                /// </summary>
                public static Boolean Edit(DataRow row)
                {
                    if (new UserRights().CurrentUserHasRight(UserRights.ActionValue.GroupSetting) == false)
                    {
                        Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                        return false;
                    }
                    frmSetLU_FullNames frm = new frmSetLU_FullNames(LookupTypes.ExpenseGroups, row.Table);
                    return frm.Edit(row);
                }

                public static Boolean Delete(DataRow[] rows)
                {
                    if (new UserRights().CurrentUserHasRight(UserRights.ActionValue.GroupSetting) == false)
                    {
                        Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                        return false;
                    }

                    // result starts true and becomes false on the first row the data layer
                    // refuses, but the loop keeps going, so every row that can be deleted is still
                    // deleted.
                    bool result = true;
                    foreach (DataRow row in rows)
                    {
                        // A null return from DeleteDataRow means success, and only then is the row
                        // taken out of its DataTable so the bound grid stays in step; any other
                        // return keeps the row.
                        Object obj = Data.DeleteDataRow(row);
                        if (obj == null)
                            row.Table.Rows.Remove(row);
                        else
                            result = false;
                    }

                    // One warning covers the whole batch: three rows with one refused shows a
                    // single message and returns false.
                    if (result == false)
                        System.Windows.Forms.MessageBox.Show(
                            Elvotor.Resource.PxResource.GetStringMessages("CannotDelete"),
                            Elvotor.Util.PxShare.ApplicationName,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning
                            );
                    return result;
                }

                public static Boolean Remove(int[] groupIds)
                {
                    if (new UserRights().CurrentUserHasRight(UserRights.ActionValue.GroupSetting) == false)
                    {
                        Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                        return false;
                    }

                    // The ids are turned into the IN list by PxConvert.ToStringComma. Unlike
                    // Delete, this only removes database rows and leaves any loaded DataTable as
                    // it is.
                    String sql = "DELETE MAS_LU WHERE Id IN (" + Elvotor.Util.PxConvert.ToStringComma(groupIds) + ")";
                    // ExecQuery reports failure by returning a PxErrorMsg instead of throwing;
                    // null means the statement succeeded.
                    PxErrorMsg errorMsg = Db.ExecQuery(sql);
                    if (errorMsg != null)
                    {
                        errorMsg.ShowError();
                        return false;
                    }
                    return true;
                }

                /// <summary>
                /// Builds a plain lookup editor that stores the group Id and shows the group's full
                /// name in the current language.
                /// </summary>
                public RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_Group()
                {
                    RepositoryItemLookUpEdit r = new RepositoryItemLookUpEdit();
                    r.ShowHeader = false;
                    r.NullText = "";
                    r.ValueMember = "Id";

                    // Only Thai and EnglishUS set DisplayMember; for any other language it keeps
                    // its default, and the single column added below uses that value.
                    if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
                        r.DisplayMember = "TFullName";
                    else if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.EnglishUS)
                        r.DisplayMember = "EFullName";

                    r.ForceInitialize();
                    // Columns are cleared after ForceInitialize so the drop-down lists only the
                    // one display column added next.
                    r.Columns.Clear();
                    r.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(r.DisplayMember));
                    r.DataSource = Table;
                    return r;
                }

                /// <summary>
                /// Configures a caller-supplied grid lookup editor in place: hidden Id as value,
                /// language name as display, plus add-new and refresh buttons.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit(Elvotor.Controls.RepositoryItemPxGridLookUpEdit r)
                {
                    r.NullText = "";
                    r.ValueMember = "Id";
                    r.NewItemText = Elvotor.Resource.PxResource.GetStringControls("AddNewGroup");
                    // Adding a new group from the popup is allowed only when running as the back
                    // application.
                    r.AllowAddNewItem = Elvotor.Util.PxShare.IsBackApplication;
                    r.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                    r.PopupFormAutoWidth = true;

                    // Closes the popup first, then runs Add with its own rights check. On success
                    // it rebinds to Table so the new row is listed, and selects that row by Id.
                    r.AddNewItemClick += (object sender, EventArgs e) =>
                    {
                        Elvotor.Controls.RepositoryItemPxGridLookUpEdit r_sender = sender as Elvotor.Controls.RepositoryItemPxGridLookUpEdit;
                        (r_sender.OwnerEdit).ClosePopup();
                        DataRow row = Add();
                        if (row != null)
                        {
                            r_sender.DataSource = Table;
                            r_sender.OwnerEdit.EditValue = row["Id"];
                        }
                    };

                    // Refresh only rebinds to Table, so the list shows the table's current rows.
                    r.RefreshClick += delegate(object sender, EventArgs e)
                    {
                        Elvotor.Controls.RepositoryItemPxGridLookUpEdit r_sender = sender as Elvotor.Controls.RepositoryItemPxGridLookUpEdit;
                        r_sender.DataSource = Table;
                    };



                    r.DataSource = Table;
                    r.View.Columns.Clear();
                    r.View.OptionsView.ShowColumnHeaders = false;
                    r.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                    GridColumn col;

                    // Hidden Id column backs ValueMember so the stored value is the id while the
                    // user sees only the name.
                    col = r.View.Columns.Add();
                    col.FieldName = "Id";
                    col.Visible = false;

                    // As in the plain lookup, only Thai and EnglishUS add a visible name column;
                    // any other language leaves just the hidden Id column.
                    if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
                    {
                        col = r.View.Columns.Add();
                        col.FieldName = "TFullName";
                        col.Visible = true;
                        col.Width = 300;
                        r.DisplayMember = col.FieldName;
                    }
                    else if (Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.EnglishUS)
                    {
                        col = r.View.Columns.Add();
                        col.FieldName = "EFullName";
                        col.Visible = true;
                        col.Width = 300;
                        r.DisplayMember = col.FieldName;
                    }
                }
            }
        }
    }
}
