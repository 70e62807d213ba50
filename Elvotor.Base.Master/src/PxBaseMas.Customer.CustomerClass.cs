/*
 * Manages customer-class lookup entries, stored in MAS_LU under LUType 4003. A static Table cache
 * is reloaded whenever the stored modified time for that type changes. Add and Edit are
 * dialog-based, Delete and Remove delete in the database, and DevExpress lookup editors are bound
 * to the cache. Each editor binding, add-item handler and refresh handler reads Table again, so
 * each one re-runs the time check before rebinding.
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
namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Customer
        {
            /// <summary>
            /// Customer classes (LUType 4003). Unlike Group, there is no rights check here; only
            /// Add blocks POS and Front applications.
            /// </summary>
            public class CustomerClass
            {
                /// <summary>
                /// Opens the shared lookup-setting dialog modally for the customer-class type and
                /// returns only after it closes.
                /// </summary>
                public static void ManageJobList() {
                    frmSetLU f = new frmSetLU(PxBaseMas.LookupTypes.CustomerClass);
                    f.ShowDialog();
                }

                /// <summary>
                /// Starts at MinValue, but table is also null at first, so the first read loads
                /// whatever the time query returns.
                /// </summary>
                private static DateTime mDateTime = DateTime.MinValue;
                public static DateTime ModifiedDateTime {
                    get {
                        return mDateTime;
                    }
                }

                private static DataTable table = null;
                /// <summary>
                /// Same timestamp-driven cache as Group.Table, but keyed on LUType 4003.
                /// </summary>
                public static DataTable Table {
                    get {
                        // One time query runs on every read, even when the cache is warm. If the
                        // stored time moves from T1 to T2, the field takes T2 and the cache is
                        // cleared so the next step reloads.
                        DateTime dateTime = PxBaseMas.Data.GetModifedDateTime("MAS_LU", 4003);
                        if (dateTime != mDateTime) {
                            mDateTime = dateTime;
                            table = null;
                        }
                        // Copy gives the cache its own DataTable, separate from the one
                        // GetDataTable returned.
                        if (table == null)
                            table = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType=" + 4003, "MAS_LU").Copy();

                        return table;
                    }
                    // Assigning a table leaves mDateTime untouched, so the assigned table is kept
                    // only until the stored modified time next changes.
                    set {
                        table = value;
                    }
                }

                public static DataRow Add() {
                    // POS and Front get the no-permission alert and a null row, which the add-item
                    // handler treats as nothing added.
                    if (PxShare.IsPOSApplication || PxShare.IsFrontApplication) {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return null;
                    }

                    // Uses the cached field directly, which stays null until Table has been read.
                    frmSetLU_FullName f = new frmSetLU_FullName(PxBaseMas.LookupTypes.CustomerClass, table);
                    return f.Add();
                }
                public static bool Edit(DataRow row) {
                    // Works on the row's own table, so the row need not come from the cache; no
                    // application check is made here.
                    frmSetLU_FullName f = new frmSetLU_FullName(PxBaseMas.LookupTypes.CustomerClass, row.Table);
                    return f.Edit(row);
                }
                /// <summary>
                /// Deletes each row in the database, then removes it locally only if that
                /// succeeded. One warning follows when any row fails.
                /// </summary>
                public static bool Delete(DataRow[] rows) {
                    bool result = true;

                    foreach (DataRow dr in rows) {
                        // A null result means the database delete succeeded. Failed rows stay in
                        // their table, and the loop goes on with the rest; an empty array returns
                        // true with no message.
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
                /// A raw delete by Id; it leaves the cached table stale until its modified time
                /// changes.
                /// </summary>
                public static bool Remove(int[] classIds) {
                    // The Ids are spliced into the IN list as text by PxConvert.ToStringComma.
                    string command = "DELETE MAS_LU WHERE Id IN (" + PxConvert.ToStringComma(classIds) + ")";
                    // A null message means the command succeeded; otherwise the error is shown
                    // once and false is returned.
                    PxErrorMsg msg = PxBaseMas.Db.ExecQuery(command);
                    if (msg != null) {
                        msg.ShowError();
                        return false;
                    }
                    return true;
                }

                #region Set look-up edit
                /// <summary>
                /// Always shows TFullName, whatever the current language.
                /// </summary>
                public RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_CustomerClass() {
                    // This is an instance method, so a CustomerClass instance is needed even
                    // though only static state is read. An empty NullText shows a blank when no
                    // value is set.
                    RepositoryItemLookUpEdit r = new RepositoryItemLookUpEdit();
                    r.ShowHeader = false;
                    r.NullText = "";
                    r.ValueMember = "Id";
                    r.DisplayMember = "TFullName";
                    r.DataSource = CustomerClass.Table;

                    return r;
                }

                /// <summary>
                /// Unlike Group, the display column is TFullName in both languages.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r) {
                    r.NullText = "";
                    r.ValueMember = "Id";
                    r.NewItemText = PxResource.GetStringControls("AddNewCustomerClass");
                    r.AllowNullInput = DefaultBoolean.False;
                    r.PopupFormAutoWidth = true;

                    // The add-new button appears only in the back application, which matches Add
                    // refusing POS and Front.
                    r.AllowAddNewItem = PxShare.IsBackApplication;
                    // Each call attaches another pair of handlers, so configuring the same item
                    // twice runs each handler twice per click.
                    r.AddNewItemClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_AddNewItemClick);
                    r.RefreshClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_RefreshClick);

                    r.DataSource = CustomerClass.Table;

                    // Set Grid
                    r.View.Columns.Clear();
                    r.View.OptionsView.ShowColumnHeaders = false;
                    r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
                    // Id stays in the view as a hidden column, TFullName is the only visible one,
                    // and DisplayMember is then taken from that column.
                    GridColumn column = r.View.Columns.Add();
                    column.FieldName = "Id";
                    column.Visible = false;
                    column = r.View.Columns.Add();
                    column.FieldName = "TFullName";
                    column.Visible = true;
                    column.Width = 300;
                    r.DisplayMember = column.FieldName;
                }
                /// <summary>
                /// Closes the popup, runs Add, and on success rebinds the list and selects the new
                /// Id.
                /// </summary>
                private static void RepositoryItemPxGridLookUpEdit_AddNewItemClick(object sender, EventArgs e) {
                    RepositoryItemPxGridLookUpEdit r = sender as RepositoryItemPxGridLookUpEdit;
                    // Closes the dropdown first so the modal add dialog does not open over it.
                    r.OwnerEdit.ClosePopup();

                    DataRow newRow = Add();
                    if (newRow != null) {
                        // Reading Table again re-runs the time check, so a changed modified time
                        // yields a reloaded table before the new Id is selected.
                        r.DataSource = CustomerClass.Table;
                        r.OwnerEdit.EditValue = newRow["Id"];
                    }
                }
                private static void RepositoryItemPxGridLookUpEdit_RefreshClick(object sender, EventArgs e) {
                    RepositoryItemPxGridLookUpEdit r = sender as RepositoryItemPxGridLookUpEdit;
                    // If the modified time has not changed, the same cached table is simply bound
                    // again.
                    r.DataSource = CustomerClass.Table;
                }
                #endregion Set look-up edit
            }
        }
    }
}
