/*
 * Manages the master lists of income and expense items and the groups they belong to, with two
 * parallel nested classes built on BaseIE. Each action first asks BaseIE.UserRights whether the
 * current user holds the needed right, and alerts and stops when not. Group data is read from
 * MAS_LU by a fixed LUType and cached in a static table, which is reloaded whenever the stamp from
 * Data.GetModifedDateTime changes. New items get default values in a row of a detached copy of the
 * meta table and are then edited in frmSetIE_Form. DevExpress lookup editors are bound to these
 * tables and rebound after an add or a refresh.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using Elvotor.User;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Elvotor.Base.Master {

    public partial class PxBaseMas {

        #region Class Income

        public partial class Income : PxBaseMas.BaseIE {

            /// <summary>
            /// Static backing field for the single code-setting window that ShowCodeSetting reuses
            /// across calls.
            /// </summary>
            private static Form formItems = null;

            /// <summary>
            /// Group Id shared by every caller in the process; it starts as DBNull.Value, the
            /// ADO.NET marker for a database null, not as a C# null.
            /// </summary>
            public static object LastSelectedGroupId = DBNull.Value;

            #region Group

            /// <summary>
            /// Static helpers for the income groups, which are MAS_LU rows with LUType 5103: right
            /// checks, the list dialog, a cached table, and add, edit and delete.
            /// </summary>
            public class Group {

                #region Manage Groups

                /// <summary>
                /// A new UserRights object is built on each read, so the answer reflects the rights
                /// at the moment of the call.
                /// </summary>
                public static bool CanManageGroupList {
                    get {
                        return new BaseIE.UserRights().CurrentUserHasRight(BaseIE.UserRights.ActionValue.GroupSetting);
                    }
                }

                /// <summary>
                /// Opens the generic lookup dialog for income groups modally, so the call blocks
                /// until the user closes it.
                /// </summary>
                public static void ManageGroupList() {
                    if (!CanManageGroupList) {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }
                    frmSetLU f = new frmSetLU(PxBaseMas.LookupTypes.IncomeGroups);
                    f.ShowDialog();
                }
                #endregion

                #region Get Repository

                /// <summary>
                /// Modification stamp of the group rows as of the last load; DateTime.MinValue
                /// means nothing has been loaded yet.
                /// </summary>
                static DateTime mDateTime = DateTime.MinValue;

                public static DateTime ModifiedDateTime {
                    get { return mDateTime; }
                }

                /// <summary>
                /// Cached group rows shared by every caller; null forces a reload on the next read
                /// of Table.
                /// </summary>
                static DataTable table = null;

                /// <summary>
                /// Each read first compares the database stamp with mDateTime and drops the cache
                /// when they differ, then reloads only when the cache is empty. For example, once
                /// another user edits a group the stamp moves, so the next read queries again; an
                /// unchanged stamp returns the same table object.
                /// </summary>
                public static DataTable Table {
                    get {
                        DateTime dateTime = Data.GetModifedDateTime("MAS_LU", 5103);
                        if (dateTime != mDateTime) {
                            mDateTime = dateTime;
                            table = null;
                        }
                        if (table == null) {
                            string sql = "SELECT * FROM MAS_LU WHERE LUType=" + 5103;
                            // Copy gives a separate table holding the same rows, so the cached
                            // table is independent of whatever table object Data.GetDataTable
                            // returned.
                            table = Data.GetDataTable(sql, "MAS_LU").Copy();
                        }
                        return table;
                    }
                    // An assigned table replaces the cache without touching mDateTime, so it is
                    // kept until the database stamp changes again.
                    set {
                        table = value;
                    }
                }

                /// <summary>
                /// Returns the new row from the full-names dialog, or null when the user lacks the
                /// right; callers treat null as meaning nothing was added.
                /// </summary>
                public static DataRow Add() {
                    if (!new BaseIE.UserRights().CurrentUserHasRight(BaseIE.UserRights.ActionValue.GroupSetting)) {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return null;
                    }
                    // Passes the table field directly rather than the Table property, so no stamp
                    // check or reload happens here.
                    frmSetLU_FullNames f = new frmSetLU_FullNames(LookupTypes.IncomeGroups, table);
                    return f.Add();
                }

                /// <summary>
                /// The dialog is given the row's own table, so an edited row stays in whatever
                /// table the caller is holding.
                /// </summary>
                public static bool Edit(DataRow row) {
                    if (!new BaseIE.UserRights().CurrentUserHasRight(BaseIE.UserRights.ActionValue.GroupSetting)) {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }
                    frmSetLU_FullNames f = new frmSetLU_FullNames(LookupTypes.IncomeGroups, row.Table);
                    return f.Edit(row);
                }

                /// <summary>
                /// Deletes each row from the database and, on success, from its DataTable; an empty
                /// array returns true and shows no message.
                /// </summary>
                public static bool Delete(DataRow[] rows) {
                    if (!new BaseIE.UserRights().CurrentUserHasRight(BaseIE.UserRights.ActionValue.GroupSetting)) {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }
                    bool ok = true;
                    // Data.DeleteDataRow returning null counts as success; any other result keeps
                    // the row in the table and marks the batch failed, but the remaining rows are
                    // still tried.
                    foreach (DataRow row in rows) {
                        if (null == Data.DeleteDataRow(row)) {
                            row.Table.Rows.Remove(row);
                        } else {
                            ok = false;
                        }
                    }                    if (!ok) {
                        // One warning covers the whole batch, however many rows failed.
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return ok;
                }

                /// <summary>
                /// Deletes by Id with a single SQL statement and leaves every in-memory table as it
                /// is, so cached rows remain until Table reloads after a stamp change.
                /// </summary>
                public static bool Remove(int[] groupIds) {
                    if (!new BaseIE.UserRights().CurrentUserHasRight(BaseIE.UserRights.ActionValue.GroupSetting)) {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }
                    // PxConvert.ToStringComma joins the Ids into the IN list; for Ids 4 and 9 the
                    // statement is DELETE MAS_LU WHERE Id IN (4,9).
                    string sql = "DELETE MAS_LU WHERE Id IN (" + PxConvert.ToStringComma(groupIds) + ")";
                    PxErrorMsg error = Db.ExecQuery(sql);
                    if (error != null) {
                        error.ShowError();
                        return false;
                    }
                    return true;
                }
                #endregion

                /// <summary>
                /// Builds a plain lookup editor that stores the group Id and shows one column with
                /// the full name in the current language.
                /// </summary>
                public RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_Group() {

                    RepositoryItemLookUpEdit r = new RepositoryItemLookUpEdit();
                    r.ShowHeader = false;
                    r.NullText = "";
                    r.ValueMember = "Id";
                    if (PxResource.Language == PxResource.Languages.Thai) {
                        r.DisplayMember = "TFullName";
                    } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                        r.DisplayMember = "EFullName";
                    }
                    // ForceInitialize runs before the columns are cleared, so only the single
                    // display column added next remains.
                    r.ForceInitialize();
                    r.Columns.Clear();
                    r.Columns.Add(new LookUpColumnInfo(r.DisplayMember));
                    r.DataSource = Table;
                    return r;
                }

                /// <summary>
                /// Sets up a grid lookup editor for income groups: the hidden Id is the stored
                /// value, the full name in the current language is shown, and the add and refresh
                /// buttons rebind to Table.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r) {
                    r.NullText = "";
                    r.ValueMember = "Id";
                    r.NewItemText = PxResource.GetStringControls("AddNewGroup");
                    // Adding new groups from the dropdown is offered only when
                    // PxShare.IsBackApplication is true.
                    r.AllowAddNewItem = PxShare.IsBackApplication;
                    r.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                    r.AllowAddNewItem = PxShare.IsBackApplication;
                    r.PopupFormAutoWidth = true;
                    // The popup is closed before Group.Add opens its dialog; after a successful
                    // add the editor is rebound to Table and the new Id selected, so the new group
                    // shows at once.
                    r.AddNewItemClick += delegate(Object sender, EventArgs e) {
                        RepositoryItemPxGridLookUpEdit r2 = sender as RepositoryItemPxGridLookUpEdit;
                        r2.OwnerEdit.ClosePopup();
                        DataRow row = Group.Add();
                        if (row != null) {
                            r2.DataSource = Table;
                            r2.OwnerEdit.EditValue = row["Id"];
                        }
                    };
                    // Rebinding to Table rereads the rows only when the database stamp has
                    // changed; otherwise the cached table is bound again.
                    r.RefreshClick += delegate(Object sender, EventArgs e) {
                        RepositoryItemPxGridLookUpEdit r2 = sender as RepositoryItemPxGridLookUpEdit;
                        r2.DataSource = Table;
                    };

                    // The data source is bound before the view columns are rebuilt, and the
                    // columns are then added by field name.
                    r.DataSource = Table;
                    r.View.Columns.Clear();
                    r.View.OptionsView.ShowColumnHeaders = false;
                    r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;

                    // Add Primary Key
                    DevExpress.XtraGrid.Columns.GridColumn c = r.View.Columns.Add();
                    c.FieldName = "Id";
                    c.Visible = false;

                    // Display Name Configure
                    if (PxResource.Language == PxResource.Languages.Thai) {
                        c = r.View.Columns.Add();
                        c.FieldName = "TFullName";
                        c.Visible = true;
                        c.Width = 300;
                        // DisplayMember follows the visible column, so the text in the closed
                        // editor matches the name shown in the popup.
                        r.DisplayMember = c.FieldName;

                    } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                        c = r.View.Columns.Add();
                        c.FieldName = "EFullName";
                        c.Visible = true;
                        c.Width = 300;
                        r.DisplayMember = c.FieldName;
                    }
                }
            }
            #endregion

            /// <summary>
            /// Reading the code setting list needs the Read right, checked on each call.
            /// </summary>
            public static bool CanReadCodeSetting {
                get {
                    return new BaseIE.UserRights().CurrentUserHasRight(BaseIE.UserRights.ActionValue.Read);
                }
            }

            /// <summary>
            /// Shows one code-setting window for income, creating it only when FormItems has none,
            /// and brings it to the front, so repeated calls reuse the same window.
            /// </summary>
            public static void ShowCodeSetting(Form mdiParent) {
                if (!CanReadCodeSetting) {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
                if (FormItems == null) {
                    FormItems = new frmSetIE(IETypes.Income);
                }
                // The MDI parent is set only when one is given; with null the window opens as a
                // top-level form.
                if (mdiParent != null) {
                    FormItems.MdiParent = mdiParent;
                }
                FormItems.Show();
                FormItems.BringToFront();
            }

            /// <summary>
            /// Fills a new income row with defaults and commits them with EndEdit. Id -1 marks a
            /// row not yet saved, IECode takes the next code from GetNewCode on the BaseIE table,
            /// text fields are empty strings rather than DBNull, Amount is 0, and Vatable and
            /// Active are true.
            /// </summary>
            public static void SetDefaultRowColumnValue(DataRow row) {
                row["Id"] = -1;
                row["IECode"] = GetNewCode(BaseIE.TableName, "IECode");
                row["IEType"] = IETypes.Income;
                row["BCCode"] = string.Empty;
                row["TIEName"] = string.Empty;
                row["EIEName"] = string.Empty;
                row["Vatable"] = true;
                row["Amount"] = 0;
                row["Active"] = true;
                row.EndEdit();
            }

            /// <summary>
            /// Opens a blank income item in a modeless editor; the returned row is discarded.
            /// </summary>
            public static void NewItem() {
                NewItem(null, false);
            }

            /// <summary>
            /// Needs the Add right. With a null row, a fresh row with defaults is made in a copy of
            /// the meta table. With adhoc true the editor is modal and its CurrentDataRow is
            /// returned after it closes; otherwise the editor is shown modeless and null is
            /// returned at once.
            /// </summary>
            public static DataRow NewItem(DataRow row, bool adhoc) {
                if (!new BaseIE.UserRights().CurrentUserHasRight(BaseIE.UserRights.ActionValue.Add)) {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return null;
                }
                Cursor.Current = Cursors.WaitCursor;
                if (row == null) {
                    // The copy keeps the new row out of the shared meta table; it is added to the
                    // copy so the editor receives a row that belongs to a table.
                    DataTable t = Data.GetMetaTable(BaseIE.TableName).Copy();
                    row = t.NewRow();
                    SetDefaultRowColumnValue(row);
                    t.Rows.Add(row);
                }
                Form f = new frmSetIE_Form(row);
                // The wait cursor covers only building the form and is reset before the form is
                // shown.
                Cursor.Current = Cursors.Default;
                if (adhoc) {
                    f.ShowDialog();
                    // CurrentDataRow is read through reflection once the dialog has closed, and a
                    // value that is not a DataRow comes back as null.
                    PropertyInfo pi = typeof(frmSetIE_Form).GetProperty("CurrentDataRow");
                    DataRow result = pi.GetValue(f, null) as DataRow;
                    return result;
                } else {
                    f.Show();
                    return null;
                }
            }

            /// <summary>
            /// Opens an existing item, reusing an open editor for the same Id when FindForm finds
            /// one instead of opening a second window.
            /// </summary>
            public static void OpenItem(DataRow row) {
                Cursor.Current = Cursors.WaitCursor;
                Form f = FindForm(PxConvert.ToInt32(row["Id"]));
                if (f != null) {
                    f.Show();
                    f.BringToFront();
                } else {
                    f = new frmSetIE_Form(row);
                    f.Show();
                }
                Cursor.Current = Cursors.Default;
            }

            /// <summary>
            /// Passes the SQL text to BaseIE.GetDataTable unchanged; no income filter is added.
            /// </summary>
            public static DataTable GetDataTable(string sqlSelectCommand) {
                return PxBaseMas.BaseIE.GetDataTable(sqlSelectCommand);
            }

            /// <summary>
            /// Fixes the type to Income and passes null criteria, so only the active-view filter
            /// applies.
            /// </summary>
            public static DataTable GetDataTable(PxBaseMas.BaseIE.ActiveViews view) {
                return PxBaseMas.BaseIE.GetDataTable(IETypes.Income, view, null);
            }

            public static DataTable GetDataTable(PxBaseMas.BaseIE.ActiveViews view, string criteria) {
                return PxBaseMas.BaseIE.GetDataTable(IETypes.Income, view, criteria);
            }

            /// <summary>
            /// Sets up a grid lookup editor listing active income items with code, name in the
            /// current language and barcode, and sets IECode, name and barcode widths of 77, 183
            /// and 120 inside a fixed 725 by 325 popup.
            /// </summary>
            public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r) {
                r.NullText = "";
                r.ValueMember = "Id";
                r.NewItemText = PxResource.GetStringControls("AddNewIncome");
                r.AllowAddNewItem = PxShare.IsBackApplication;
                r.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                r.PopupFormAutoWidth = false;
                r.AllowAddNewItem = PxShare.IsBackApplication;
                r.PopupFormSize = new System.Drawing.Size(725, 325);
                // Adding opens the item editor modally and then reloads the active income items,
                // but the returned row is not selected in the editor. OwnerEdit is checked for
                // null before the popup is closed.
                r.AddNewItemClick += delegate(Object sender, EventArgs e) {
                    RepositoryItemPxGridLookUpEdit r2 = sender as RepositoryItemPxGridLookUpEdit;
                    if (r2.OwnerEdit != null) {
                        r2.OwnerEdit.ClosePopup();
                    }
                    PxBaseMas.Income.NewItem(null, true);
                    r2.DataSource = PxBaseMas.BaseIE.GetDataTable(IETypes.Income, BaseIE.ActiveViews.Active, "");
                };
                r.RefreshClick += delegate(Object sender, EventArgs e) {
                    RepositoryItemPxGridLookUpEdit r2 = sender as RepositoryItemPxGridLookUpEdit;
                    r2.DataSource = PxBaseMas.BaseIE.GetDataTable(IETypes.Income, BaseIE.ActiveViews.Active, "");
                };
                // Each bind, here and in both handlers, passes an empty criteria string, so the
                // list is the active income items with no further filter.
                r.DataSource = PxBaseMas.BaseIE.GetDataTable(IETypes.Income, BaseIE.ActiveViews.Active, "");
                r.View.Columns.Clear();
                r.View.OptionsView.ShowColumnHeaders = true;
                r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.True;

                // Add Primary Key
                DevExpress.XtraGrid.Columns.GridColumn c = r.View.Columns.Add();
                c.FieldName = "Id";
                c.Visible = false;

                // Add Code
                c = r.View.Columns.Add();
                c.FieldName = "IECode";
                // The tags are set before the caption call at the end of this method, which is
                // given the popup view's grid control.
                c.Tag = "%Code";
                c.Visible = true;
                c.Width = 77;

                // Add THAI Name
                c = r.View.Columns.Add();
                c.FieldName = "TIEName";
                c.Tag = "%Description";
                // Both name columns are added, but only the one matching the current language is
                // visible.
                c.Visible = (PxResource.Language == PxResource.Languages.Thai);
                c.Width = 183;

                // Add English Name
                c = r.View.Columns.Add();
                c.FieldName = "EIEName";
                c.Tag = "%Description";
                c.Visible = (PxResource.Language == PxResource.Languages.EnglishUS);
                c.Width = 183;

                // Add Barcode
                c = r.View.Columns.Add();
                c.FieldName = "BCCode";
                c.Tag = "%Barcode";
                c.Visible = true;
                c.Width = 120;

                // Display Name Configure
                if (PxResource.Language == PxResource.Languages.Thai) {
                    r.DisplayMember = "TIEName";
                } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                    r.DisplayMember = "EIEName";
                }
                // Runs after every column and tag has been set, so all the columns added above are
                // present when it runs.
                PxAppearanceLanguage.ChangeGridColumnCaption(r.View.GridControl);
            }
        }
        #endregion

        #region Class Expense

        public partial class Expense : PxBaseMas.BaseIE {

            private static Form formItems = null;

            /// <summary>
            /// Returns null when no window was set or when the last one has been disposed, so
            /// ShowCodeSetting builds a new window after the user has closed the old one.
            /// </summary>
            public static Form FormItems {
                get {
                    if ((formItems == null) ||
                        (formItems.IsDisposed == true)) {

                        return null;
                    } else {
                        return formItems;
                    }
                }
                set { formItems = value; }
            }

            /// <summary>
            /// Same shared DBNull-initialised group Id as on Income, kept separately for expenses.
            /// </summary>
            public static object LastSelectedGroupId = DBNull.Value;

            #region Group

            public partial class Group {

                #region Manage Groups

                public static bool CanManageGroupList {
                    get {
                        return new BaseIE.UserRights().CurrentUserHasRight(BaseIE.UserRights.ActionValue.GroupSetting);
                    }
                }

                public static void ManageGroupList() {
                    if (!CanManageGroupList) {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }
                    frmSetLU f = new frmSetLU(PxBaseMas.LookupTypes.ExpenseGroups);
                    f.ShowDialog();
                }
                #endregion

                #region Get Repository

                /// <summary>
                /// Returns the stamp of the last expense group load, the one Table compares
                /// against.
                /// </summary>
                public static DateTime ModifiedDateTime {
                    get { return mDateTime; }
                }

                /// <summary>
                /// Same stamp-checked cache as the income groups, but for MAS_LU rows with LUType
                /// 5203.
                /// </summary>
                public static DataTable Table {
                    get {
                        // The LUType given here must match the one in the query below, or the
                        // stamp and the cached rows would describe different groups.
                        DateTime dateTime = Data.GetModifedDateTime("MAS_LU", 5203);
                        if (dateTime != mDateTime) {
                            mDateTime = dateTime;
                            table = null;
                        }
                        if (table == null) {
                            string sql = "SELECT * FROM MAS_LU WHERE LUType=" + 5203;
                            table = Data.GetDataTable(sql, "MAS_LU").Copy();
                        }
                        return table;
                    }
                    set {
                        table = value;
                    }
                }
                #endregion
            }
            #endregion

            public static bool CanReadCodeSetting {
                get {
                    return new BaseIE.UserRights().CurrentUserHasRight(BaseIE.UserRights.ActionValue.Read);
                }
            }

            /// <summary>
            /// Same reuse of a single window as on Income, opened for expense codes and needing the
            /// Read right.
            /// </summary>
            public static void ShowCodeSetting(Form mdiParent) {
                if (!CanReadCodeSetting) {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
                if (FormItems == null) {
                    FormItems = new frmSetIE(IETypes.Expense);
                }
                if (mdiParent != null) {
                    FormItems.MdiParent = mdiParent;
                }
                FormItems.Show();
                FormItems.BringToFront();
            }

            /// <summary>
            /// Same defaults as the income row except IEType, which marks the row as an expense.
            /// </summary>
            public static void SetDefaultRowColumnValue(DataRow row) {
                row["Id"] = -1;
                row["IECode"] = GetNewCode(BaseIE.TableName, "IECode");
                row["IEType"] = IETypes.Expense;
                row["BCCode"] = string.Empty;
                row["TIEName"] = string.Empty;
                row["EIEName"] = string.Empty;
                row["Vatable"] = true;
                row["Amount"] = 0;
                row["Active"] = true;
                row.EndEdit();
            }

            public static void NewItem() {
                NewItem(null, false);
            }

            /// <summary>
            /// Same flow as Income.NewItem: the Add right is checked, a default row is built when
            /// none is given, and the row is returned from a modal editor only when adhoc is true.
            /// </summary>
            public static DataRow NewItem(DataRow row, bool adhoc) {
                if (!new BaseIE.UserRights().CurrentUserHasRight(BaseIE.UserRights.ActionValue.Add)) {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return null;
                }
                Cursor.Current = Cursors.WaitCursor;
                if (row == null) {
                    DataTable t = Data.GetMetaTable(BaseIE.TableName).Copy();
                    row = t.NewRow();
                    SetDefaultRowColumnValue(row);
                    t.Rows.Add(row);
                }
                Form f = new frmSetIE_Form(row);
                Cursor.Current = Cursors.Default;
                if (adhoc) {
                    f.ShowDialog();
                    PropertyInfo pi = typeof(frmSetIE_Form).GetProperty("CurrentDataRow");
                    DataRow result = pi.GetValue(f, null) as DataRow;
                    return result;
                } else {
                    f.Show();
                    return null;
                }
            }

            /// <summary>
            /// Brings forward an open editor for the item's Id, or opens a new modeless editor for
            /// the row.
            /// </summary>
            public static void OpenItem(DataRow row) {
                Cursor.Current = Cursors.WaitCursor;
                Form f = FindForm(PxConvert.ToInt32(row["Id"]));
                if (f != null) {
                    f.Show();
                    f.BringToFront();
                } else {
                    f = new frmSetIE_Form(row);
                    f.Show();
                }
                Cursor.Current = Cursors.Default;
            }

            public static DataTable GetDataTable(string sqlSelectCommand) {
                return PxBaseMas.BaseIE.GetDataTable(sqlSelectCommand);
            }

            public static DataTable GetDataTable(PxBaseMas.BaseIE.ActiveViews view) {
                return PxBaseMas.BaseIE.GetDataTable(IETypes.Expense, view, null);
            }

            public static DataTable GetDataTable(PxBaseMas.BaseIE.ActiveViews view, string criteria) {
                return PxBaseMas.BaseIE.GetDataTable(IETypes.Expense, view, criteria);
            }

            /// <summary>
            /// Expense version of the item lookup setup, with the same column layout, popup size
            /// and handlers, bound to active expense items.
            /// </summary>
            public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r) {
                r.NullText = "";
                r.ValueMember = "Id";
                r.NewItemText = PxResource.GetStringControls("AddNewExpense");
                r.AllowAddNewItem = PxShare.IsBackApplication;
                r.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                r.PopupFormAutoWidth = false;
                r.PopupFormSize = new System.Drawing.Size(725, 325);
                r.AddNewItemClick += delegate(Object sender, EventArgs e) {
                    RepositoryItemPxGridLookUpEdit r2 = sender as RepositoryItemPxGridLookUpEdit;
                    if (r2.OwnerEdit != null) {
                        r2.OwnerEdit.ClosePopup();
                    }
                    // The modal add is followed by a reload of active expenses; the new row is not
                    // selected.
                    PxBaseMas.Expense.NewItem(null, true);
                    r2.DataSource = PxBaseMas.BaseIE.GetDataTable(IETypes.Expense, BaseIE.ActiveViews.Active, "");
                };
                r.RefreshClick += delegate(Object sender, EventArgs e) {
                    RepositoryItemPxGridLookUpEdit r2 = sender as RepositoryItemPxGridLookUpEdit;
                    r2.DataSource = PxBaseMas.BaseIE.GetDataTable(IETypes.Expense, BaseIE.ActiveViews.Active, "");
                };
                r.DataSource = PxBaseMas.BaseIE.GetDataTable(IETypes.Expense, BaseIE.ActiveViews.Active, "");
                r.View.Columns.Clear();
                r.View.OptionsView.ShowColumnHeaders = true;
                r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.True;

                // Add Primary Key
                DevExpress.XtraGrid.Columns.GridColumn c = r.View.Columns.Add();
                c.FieldName = "Id";
                c.Visible = false;

                // Add Code
                c = r.View.Columns.Add();
                c.FieldName = "IECode";
                c.Tag = "%Code";
                c.Visible = true;
                c.Width = 77;

                // Add THAI Name
                c = r.View.Columns.Add();
                c.FieldName = "TIEName";
                c.Tag = "%Description";
                // Only the name column for the current language is visible; the other stays in the
                // view hidden.
                c.Visible = (PxResource.Language == PxResource.Languages.Thai);
                c.Width = 183;

                // Add English Name
                c = r.View.Columns.Add();
                c.FieldName = "EIEName";
                c.Tag = "%Description";
                c.Visible = (PxResource.Language == PxResource.Languages.EnglishUS);
                c.Width = 183;

                // Add Barcode
                c = r.View.Columns.Add();
                c.FieldName = "BCCode";
                c.Tag = "%Barcode";
                c.Visible = true;
                c.Width = 120;

                // Display Name Configure
                if (PxResource.Language == PxResource.Languages.Thai) {
                    r.DisplayMember = "TIEName";
                } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                    r.DisplayMember = "EIEName";
                }
                // Applies captions to the popup's grid control after all the columns exist, as in
                // the income version.
                PxAppearanceLanguage.ChangeGridColumnCaption(r.View.GridControl);
            }
        }
        #endregion
    }
}
