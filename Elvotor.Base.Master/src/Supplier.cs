/*
 * Supplier and employee lookups and screens are handled here. Supplier groups are read from MAS_LU
 * rows of type 3002 into a cached table, and that cache is reloaded whenever the data layer
 * reports a newer modified time. Add, Edit, Delete and Remove each check the GroupSetting right
 * before touching the rows. Branchs reads and posts a supplier's rows in MAS_SP_BH, and its nested
 * class keeps a grid lookup editor in step with one supplier id. The Employee members create forms
 * from Type properties set at runtime and call them through reflection, so those properties must
 * be assigned before any method that uses them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Elvotor.Controls;
using Elvotor.Forms;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Supplier
        {
            #region "Group "
            public partial class Group
            {
                /// <summary>
                /// Holds the modified time that the cached table was loaded under. It starts at
                /// DateTime.MinValue, and the cache stays valid only while the stamp read in the
                /// getter still equals it.
                /// </summary>
                static DateTime mDateTime = DateTime.MinValue;
                static DataTable table = null;
                /// <summary>
                /// Every read first asks for the current modified time. For example, if the first
                /// read sees T1, it stores T1 and loads the rows; later reads that still see T1
                /// return the same instance; once the stamp becomes T2, the next read queries
                /// again. A table assigned through the setter is kept until the stamp changes.
                /// </summary>
                public static DataTable Table
                {
                    get
                    {
                        DateTime dt = PxBaseMas.Data.GetModifedDateTime("MAS_LU", 3002);
                        if (dt != mDateTime)
                        {
                            mDateTime = dt;
                            table = null;
                        }

                        if (table == null)
                        {
                            // Copy gives the cache its own DataTable, holding the structure and
                            // rows, so edits made through the cache stay on this copy.
                            table = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType=" + 3002, "MAS_LU").Copy();
                        }
                        return table;
                    }
                    set
                    {
                        table = value;
                    }

                }


                /// <summary>
                /// Returns null when the user lacks the GroupSetting right, after showing the
                /// alert. Otherwise it returns whatever the form's Add gives back. It passes the
                /// field as it stands, without the stamp check that the Table property performs.
                /// </summary>
                public static DataRow Add()
                {
                    PxBaseMas.Supplier.UserRights r = new PxBaseMas.Supplier.UserRights();
                    if (!r.CurrentUserHasRight( PxBaseMas.Supplier.UserRights.ActionValue.GroupSetting))
                    {
                        PxUser.Alert (PxUser.AlertMessage.NoPermission);
                        return null;
                    }
                    frmSetLU_FullNames form = new frmSetLU_FullNames(PxBaseMas.LookupTypes.SupplierGroups, table);
                    return form.Add();
                }

                /// <summary>
                /// The form is given the row's own table, so the edit lands in whichever table the
                /// caller took the row from.
                /// </summary>
                public static bool Edit(DataRow row)
                {
                    PxBaseMas.Supplier.UserRights r = new PxBaseMas.Supplier.UserRights();
                    if (!r.CurrentUserHasRight(PxBaseMas.Supplier.UserRights.ActionValue.GroupSetting))
                    {
                        PxUser.Alert (PxUser.AlertMessage.NoPermission);
                        return false;
                    }

                    frmSetLU_FullNames form = new frmSetLU_FullNames(PxBaseMas.LookupTypes.SupplierGroups, row.Table);
                    return form.Edit(row);
                }

                /// <summary>
                /// Each row is deleted in the database on its own, and a null result means success,
                /// after which the row leaves its DataTable. A failed row stays where it is and the
                /// loop goes on. For example, with three rows where only the second fails, rows one
                /// and three are removed, one warning is shown, and the result is false. An empty
                /// array returns true with no message.
                /// </summary>
                public static bool Delete(DataRow[] rows)
                {
                    PxBaseMas.Supplier.UserRights r = new PxBaseMas.Supplier.UserRights();
                    if (!r.CurrentUserHasRight(PxBaseMas.Supplier.UserRights.ActionValue.GroupSetting))
                    {
                        PxUser.Alert (PxUser.AlertMessage.NoPermission);
                        return false;
                    }

                    bool ok = true;
                    foreach (DataRow row in rows)
                    {
                        if (PxBaseMas.Data.DeleteDataRow(row) == null)
                        {
                            row.Table.Rows.Remove(row);
                        }
                        else
                        {
                            ok = false;
                        }
                    }

                    if (!ok)
                    {
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return ok;
                }

                /// <summary>
                /// Deletes by id in one statement, with the ids joined into the IN list by
                /// PxConvert.ToStringComma. Only the database is touched here; no DataTable row is
                /// removed. A returned error is shown and the method gives false.
                /// </summary>
                public static bool Remove(int[] groupIds)
                {
                    PxBaseMas.Supplier.UserRights r = new PxBaseMas.Supplier.UserRights();
                    if (!r.CurrentUserHasRight(PxBaseMas.Supplier.UserRights.ActionValue.GroupSetting))
                    {
                        PxUser.Alert (PxUser.AlertMessage.NoPermission);
                        return false;
                    }

                    string str = "DELETE MAS_LU WHERE Id IN (" + PxConvert.ToStringComma(groupIds)+")";
                    PxErrorMsg err = PxBaseMas.Db.ExecQuery(str);
                    if (err != null)
                    {
                        err.ShowError();
                        return false;
                    }
                    return true;
                }

                /// <summary>
                /// Builds a plain lookup editor whose value is Id. Only Thai and EnglishUS pick a
                /// display column, and any other language leaves DisplayMember at the editor's
                /// default. ForceInitialize runs before the columns are cleared, and then only the
                /// display column is added.
                /// </summary>
                public RepositoryItemLookUpEdit GetRepositoryItemLookUpEdit_Group()
                {
                    RepositoryItemLookUpEdit r = new RepositoryItemLookUpEdit();

                    r.ShowHeader = false;
                    r.NullText = "";
                    r.ValueMember = "Id";
                    if (PxResource.Language == PxResource.Languages.Thai)
                        r.DisplayMember = "TFullName";
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                        r.DisplayMember = "EFullName";
                    r.ForceInitialize();
                    r.Columns.Clear();
                    r.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(r.DisplayMember));

                    // Reading Table here applies the modified-time check, so the editor gets fresh
                    // rows if the stamp has moved.
                    r.DataSource = Table;
                    return r;
                }

               
                /// <summary>
                /// Configures a grid lookup editor supplied by the caller. Adding new items is
                /// allowed only in the back application. Each call subscribes both handlers again,
                /// so calling it twice on one item makes each click run them twice.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r)
                {
                    r.NullText = "";
                    r.ValueMember = "Id";
                    r.NewItemText = PxResource.GetStringControls("AddNewGroup");
                    r.AllowAddNewItem = PxShare.IsBackApplication;
                    r.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                    r.AllowAddNewItem = PxShare.IsBackApplication;
                    r.PopupFormAutoWidth = true;
                    // The popup is closed before the add form opens. Group.Add does its own rights
                    // check and returns null when nothing is added; on a returned row the source
                    // is rebound through Table, and the new Id is selected.
                    r.AddNewItemClick += delegate(object sender, EventArgs e)
                    {
                        RepositoryItemPxGridLookUpEdit r1 = sender as RepositoryItemPxGridLookUpEdit;
                        r1.OwnerEdit.ClosePopup();
                        DataRow row = PxBaseMas.Supplier.Group.Add();       //select form for add new item table   
                        if (row!=null)
                        {
                            r1.DataSource = Table;
                            r1.OwnerEdit.EditValue = row["Id"];
                        }
                    };

                    // Rebinding through Table reloads only when the modified time has changed
                    // since the last read.
                    r.RefreshClick += delegate(object sender, EventArgs e)
                    {
                        RepositoryItemPxGridLookUpEdit b = sender as RepositoryItemPxGridLookUpEdit;
                        b.DataSource = PxBaseMas.Supplier.Group.Table;
                    };
                    r.DataSource = Table;
                    // Column headers are hidden, and Id is added as a hidden column so the grid
                    // can map values without showing them.
                    r.View.Columns.Clear();
                    r.View.OptionsView.ShowColumnHeaders = false;
                    r.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;

                    DevExpress.XtraGrid.Columns.GridColumn c;
                    c = r.View.Columns.Add();
                    c.FieldName = "Id";
                    c.Visible = false;

                    // Uses the same language rule as the simple lookup editor: Thai shows
                    // TFullName, EnglishUS shows EFullName, and the chosen column also becomes the
                    // display member.
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {   //thai           
                        c = r.View.Columns.Add();
                        c.FieldName = "TFullName";
                        c.Visible = true;
                        c.Width = 300;
                        r.DisplayMember = c.FieldName;
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {    //english
                        c = r.View.Columns.Add();
                        c.FieldName = "EFullName";
                        c.Visible = true;
                        c.Width = 300;
                        r.DisplayMember = c.FieldName;
                    }
                }

            }
            #endregion

            #region "ENGLISH: Branchs, ไทย: สาขา"
            /// <summary>
            /// Static members work on MAS_SP_BH directly. An instance is bound to one supplier id
            /// and loads that supplier's branches on first use.
            /// </summary>
            public class Branchs
            {
                int sp_id;
                DataTable table;

                /// <summary>
                /// Every query and id request in Branchs builds on this table name.
                /// </summary>
                public static  string TableName= "MAS_SP_BH";

                /// <summary>
                /// The new id is requested for the given branch id together with this table's name;
                /// callers here pass the current user's BH_Id.
                /// </summary>
                static public int GetNewId(int currentBH_Id)
                {
                    return PxBaseMas.GetNewId(TableName, currentBH_Id);
                }

                /// <summary>
                /// With showDialog true, nothing happens unless the user confirms. Rows still in
                /// the Added state were never posted, so they are only dropped locally. Other rows
                /// are deleted in the database first and removed only when that returns null.
                /// Failures keep their rows, and one warning covers them all.
                /// </summary>
                static public bool Delete(DataRow[] rows, bool showDialog)
                {
                    if (showDialog && PxForm.ConfirmDelete() != DialogResult.Yes)
                        return false;
                    bool ok = true;
                    foreach (DataRow row in rows)
                    {
                        if (row.RowState == DataRowState.Added)
                            row.Table.Rows.Remove(row);
                        else if (PxBaseMas.Data.DeleteDataRow(row) == null)
                        {
                            row.Table.Rows.Remove(row);
                        }
                        else
                        {
                            ok = false;
                        }
                    }

                    if (!ok)
                    {
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return ok;
                }

                public Branchs(int supplierId)
                {
                    sp_id = supplierId;
                }

                /// <summary>
                /// Returns an empty string when no branch has that id. Otherwise it reads only the
                /// first row. The reader is closed on both paths before returning.
                /// </summary>
                public static string GetBranchNo(int branchId)
                {
                    string branchNo = string.Empty;
                    SqlDataReader reader = PxBaseMas.db.GetSqlDataReader("SELECT BranchNo FROM " + TableName + " WHERE Id=" + branchId);
                    if (reader.HasRows)
                    {
                        reader.Read();
                        branchNo = PxConvert.ToString(reader["BranchNo"]);
                    }
                    reader.Close();
                    return branchNo;
                }

                /// <summary>
                /// Returns the first matching row, or null when the id is not found.
                /// </summary>
                public static DataRow GetDataRow(int branchId)
                {
                    DataTable dt = PxBaseMas.data.GetDataTable("SELECT * FROM " + TableName + " WHERE Id=" + branchId);
                    if (dt.Rows.Count > 0)
                        return dt.Rows[0];
                    return null;
                }

                public static DataTable GetDataTable(int sp_id)
                {
                    return GetDataTable(sp_id, false);
                }

                /// <summary>
                /// Adds a computed Address column that joins four address fields with spaces. For
                /// example, "12 Main Rd", "Soi 3", "Bangkok" and "10110" give "12 Main Rd Soi 3
                /// Bangkok 10110". With withHeadOffice, a row with Id -1 and an empty BranchNo is
                /// inserted at index 0. It exists only in this table and is never posted here.
                /// </summary>
                public static DataTable GetDataTable(int sp_id, bool withHeadOffice)
                {
                    DataTable dt = PxBaseMas.Data.GetDataTable("SELECT * FROM " + TableName + " WHERE SP_Id=" + sp_id, TableName).Copy();
                    dt.Columns.Add("Address", typeof(string), "Addr_Row1+' '+Addr_Row2+' '+Addr_Province+' '+Addr_ZipCode");
                    if (withHeadOffice)
                    {
                        DataRow hRow = dt.NewRow();
                        hRow["Id"] = -1;
                        hRow["SP_Id"] = sp_id;
                        hRow["BranchNo"] = string.Empty;
                        hRow["TBHName"] = "สำนักงานใหญ่";
                        hRow["EBHName"] = "Headoffice";
                        dt.Rows.InsertAt(hRow, 0);
                    }
                    return dt;
                }

                /// <summary>
                /// Loaded on first read without the head-office row. The setter lets a caller
                /// replace it, and assigning null makes the next read query again.
                /// </summary>
                public DataTable Table
                {
                    get
                    {
                        if (table == null)
                            table = GetDataTable(sp_id);
                        return table;
                    }
                    set
                    {
                        table = value;
                    }
                }

                /// <summary>
                /// The row is added to Table before posting. If the post fails, the error is shown,
                /// false is returned, and the row stays in the local table.
                /// </summary>
                public bool Add(string branchName)
                {
                    DataRow row = Table.NewRow();
                    row["Id"] = GetNewId(PxUser.CurrentUser.BH_Id);
                    row["SP_Id"] = sp_id;
                    row["TBHName"] = branchName;
                    row.Table.Rows.Add(row);
                    PxErrorMsg err = PxBaseMas.data.PostDataRow(row);
                    if (err != null)
                    {
                        err.ShowError();
                        return false;
                    }
                    return true;
                }

                /// <summary>
                /// Lists the Thai branch names in table order, loading Table first if needed. The
                /// RepositoryItemComboBox serves only as the owner the collection's constructor
                /// requires.
                /// </summary>
                public DevExpress.XtraEditors.Controls.ComboBoxItemCollection GetComboBoxItemCollection()
                {
                    RepositoryItemComboBox ri = new RepositoryItemComboBox();
                    DevExpress.XtraEditors.Controls.ComboBoxItemCollection items = new DevExpress.XtraEditors.Controls.ComboBoxItemCollection(ri);
                    items.Clear();
                    foreach (DataRow row in Table.Rows)
                    {
                        items.Add(row["TBHName"].ToString());
                    }
                    return items;
                }

                /// <summary>
                /// Marks the placeholder row that SupplierId adds for a default supplier. It lets
                /// that row be found by Id and rewritten with a branch number.
                /// </summary>
                public static int IdForDefaultSupplierSetBranchItem = -999;


                /// <summary>
                /// Wraps one grid lookup editor and remembers the supplier id and whether the
                /// head-office row is wanted. Each change of supplier rebuilds the editor's data
                /// source from those two values.
                /// </summary>
                public class SetRepositoryItemPxGridLookUpEdit
                {
                    int sp_id;
                    bool withHeadOfficeItem;
                    RepositoryItemPxGridLookUpEdit r;

                    #region "Property"
                    /// <summary>
                    /// Reads the editor's current source, and gives null if that source is not a
                    /// DataTable.
                    /// </summary>
                    public DataTable Table { get { return r.DataSource as DataTable; } }

                    /// <summary>
                    /// Rows.Find works only when the DataTable has a primary key, and it returns
                    /// null when no row has that key.
                    /// </summary>
                    public DataRow GetDataRow(int branchId)
                    {
                        return Table.Rows.Find(branchId);
                    }

                    /// <summary>
                    /// With inputBox, a confirmed blank entry becomes "###", and a cancel returns
                    /// the passed value without touching any row. For example, entering 5 sets
                    /// BranchNo to "5" and the captions to "Branch No: 5" and its Thai form. The
                    /// placeholder row must exist, which SupplierId ensures only for a default
                    /// supplier; otherwise the row is null here.
                    /// </summary>
                    public string SetBranchNoForDefaultSupplierSetBranchItem(string branchNo, bool inputBox)
                    {
                        if (inputBox)
                        {
                            if (PxForm.InputBox("ระบุสาขาลำดับที่", "สาขาลำดับที่", ref branchNo) == DialogResult.OK)
                            {
                                if (branchNo.Trim() == string.Empty)
                                    branchNo = "###";
                            }
                            else
                            {
                                return branchNo;
                            }
                        }

                        DataRow row = GetDataRow(PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem);
                        row.BeginEdit();
                        row["BranchNo"] = branchNo;
                        row["TBHName"] = "สาขาลำดับที่: " + branchNo;
                        row["EBHName"] = "Branch No: " + branchNo;
                        row.EndEdit();

                        return branchNo;
                    }


                    /// <summary>
                    /// Does nothing when the value is unchanged. Because the field starts at 0, a
                    /// constructor call with 0 leaves DataSource unset and Table null.
                    /// </summary>
                    public int SupplierId
                    {
                        get { return sp_id; }
                        set
                        {
                            if (value != sp_id)
                            {
                                sp_id = value;
                                // A fresh table replaces the old source, so any placeholder or
                                // unposted row from the previous supplier is dropped.
                                r.DataSource = PxBaseMas.Supplier.Branchs.GetDataTable(SupplierId, withHeadOfficeItem);

                                // A default supplier gets no add-new item and no free text entry;
                                // other suppliers get both back.
                                bool enable = PxBaseMas.Supplier.IsDefaultSupplierId(sp_id);
                                r.AllowAddNewItem = !enable;

                                if (enable)
                                {
                                    r.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                                }
                                else
                                {
                                    r.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                                }
                                // The placeholder is appended after the loaded rows, and so also
                                // after the head-office row when that is present.
                                if (enable)
                                {
                                    DataTable dt = Table;
                                    DataRow nRow = dt.NewRow();
                                    nRow["Id"] = PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem;
                                    nRow["SP_Id"] = sp_id;
                                    nRow["BranchNo"] = string.Empty;
                                    nRow["TBHName"] = "สาขาลำดับที่..";
                                    nRow["EBHName"] = "Branch No..";
                                    dt.Rows.Add(nRow);
                                }
                            }
                        }
                    }
                    #endregion

                    #region "Constructor"
                    /// <summary>
                    /// r and withHeadOfficeItem must be set before SupplierId, because its setter
                    /// reads both to build the data source.
                    /// </summary>
                    public SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r, int sp_id, bool withHeadOfficeItem)
                    {
                        this.r = r;
                        this.withHeadOfficeItem = withHeadOfficeItem;
                        SupplierId = sp_id;

                        r.NullText = "";
                        r.ValueMember = "Id";
                        r.NewItemText = PxResource.GetStringControls("AddNewBranch");
                        r.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        r.PopupFormAutoWidth = true;
                        // Requires the Edit right. The new row is created from the current
                        // source's schema, but it is added only when the dialog returns OK.
                        r.AddNewItemClick += delegate(object sender, EventArgs e)
                        {
                            PxBaseMas.Supplier.UserRights ur = new PxBaseMas.Supplier.UserRights();
                            if (!ur.CurrentUserHasRight(PxBaseMas.Supplier.UserRights.ActionValue.Edit))
                            {
                                PxUser.Alert (PxUser.AlertMessage.NoPermission);
                                return;
                            }

                            RepositoryItemPxGridLookUpEdit r1 = sender as RepositoryItemPxGridLookUpEdit;
                            r1.OwnerEdit.ClosePopup();

                            DataTable dt = r.DataSource as DataTable;
                            DataRow nRow = dt.NewRow();
                            frmSetAddress form = new frmSetAddress(nRow);
                            form.ShowDialog();

                            if (form.DialogResult == DialogResult.OK)
                            {
                                // The id, supplier and all address fields are set only when the
                                // form is confirmed, just before the row is added and posted; an
                                // error returned by the post is shown.
                                nRow["Id"] = PxBaseMas.Supplier.Branchs.GetNewId(PxUser.CurrentUser.BH_Id);
                                nRow["SP_Id"] = this.sp_id;
                                nRow["BranchNo"] = form.BranchNo;
                                nRow["TBHName"] = form.TBHName;
                                nRow["Addr_Row1"] = form.Addr_Row1;
                                nRow["Addr_Row2"] = form.Addr_Row2;
                                nRow["Addr_Province"] = form.Addr_Province;
                                nRow["Addr_ZipCode"] = form.Addr_ZipCode;
                                nRow["Phone"] = form.Phone;
                                nRow["Fax"] = form.Fax;
                                dt.Rows.Add(nRow);
                                PxErrorMsg err = PxBaseMas.data.PostDataRow(nRow);
                                if (err != null) err.ShowError();
                            }
                            // Reloads on every path, whether the dialog was confirmed or not, so
                            // the editor shows the rows as read back after the post.
                            r1.DataSource = PxBaseMas.Supplier.Branchs.GetDataTable(SupplierId, withHeadOfficeItem);
                        };

                        r.RefreshClick += delegate(object sender, EventArgs e)
                        {
                            // A default supplier's placeholder row, with the branch number set on
                            // it, is carried over into the reloaded list.
                            DataRow placeholder = Table == null ? null : GetDataRow(PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem);
                            RepositoryItemPxGridLookUpEdit b = sender as RepositoryItemPxGridLookUpEdit;
                            b.DataSource = PxBaseMas.Supplier.Branchs.GetDataTable(SupplierId, withHeadOfficeItem);
                            // ImportRow copies the placeholder's values and row state into the new
                            // source, which Table now returns.
                            if (placeholder != null) Table.ImportRow(placeholder);
                        };

                        // Shows headers with a hidden Id, a narrow BranchNo and the Thai branch
                        // name. TBHName is always the display member, whatever the language.
                        r.View.Columns.Clear();
                        r.View.OptionsView.ShowColumnHeaders = true;
                        r.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;

                        DevExpress.XtraGrid.Columns.GridColumn c;
                        c = r.View.Columns.Add();
                        c.FieldName = "Id";
                        c.Visible = false;

                        c = r.View.Columns.Add();
                        c.FieldName = "BranchNo";
                        c.Caption = PxResource.GetStringControls("BranchNo");
                        c.Visible = true;
                        c.Width = 50;
                        c = r.View.Columns.Add();
                        c.FieldName = "TBHName";
                        c.Caption = PxResource.GetStringControls("BHName");
                        c.Visible = true;
                        c.Width = 250;
                        r.DisplayMember = c.FieldName;
                    }
                    #endregion
                }

            }
            #endregion

            public enum ActiveViews { Active, Inactive, All }
            public enum ClientTypes { Personal, Organization }
        }

        public partial class Employee
        {
            #region "FormGetEmployees"
            /// <summary>
            /// Must hold a form type with a parameterless constructor, a public Execute and
            /// ImmediateRead, and a Rows property.
            /// </summary>
            public static Type TypeOfFormGetEmployees { get; set; }

            /// <summary>
            /// A disposed form reads as null, so the next GetEmployees creates a new instance.
            /// </summary>
            static public System.Windows.Forms.Form FormGetEmployees
            {
                get
                {
                    if (formGetEmployees == null || formGetEmployees.IsDisposed)
                        return null;
                    return formGetEmployees;
                }
                set { formGetEmployees = value; }
            }

            static public DataRow[] GetEmployees(bool multiSelect)
            {
                return GetEmployees(multiSelect, string.Empty, string.Empty, string.Empty);
            }

            static public DataRow[] GetEmployees(bool multiSelect, string filter)
            {
                return GetEmployees(multiSelect, filter, string.Empty, string.Empty);
            }
            /// <summary>
            /// The form instance is reused between calls. A non-empty equal-op filter picks
            /// ImmediateRead with all four arguments; otherwise Execute gets only multiSelect and
            /// filter, and the like-op filter is not passed. DialogResult is read once the invoked
            /// method returns: OK yields the Rows property, and anything else yields null. Both
            /// methods are looked up by name, so GetMethod gives null if the name is absent and
            /// throws if it is overloaded.
            /// </summary>
            static public DataRow[] GetEmployees(bool multiSelect, string filter, string immediateReadFilter_EqualOp, string immediateReadFilter_LikeOp)
            {
                if (FormGetEmployees == null)
                {
                    FormGetEmployees = (System.Windows.Forms.Form)Activator.CreateInstance(TypeOfFormGetEmployees);
                }
                if (immediateReadFilter_EqualOp != string.Empty)
                {
                    System.Reflection.MethodInfo method = FormGetEmployees.GetType().GetMethod("ImmediateRead");
                    method.Invoke(FormGetEmployees, new object[] { multiSelect, filter, immediateReadFilter_EqualOp, immediateReadFilter_LikeOp });
                }
                else
                {
                    System.Reflection.MethodInfo method = FormGetEmployees.GetType().GetMethod("Execute");
                    method.Invoke(FormGetEmployees, new object[] { multiSelect, filter });
                }
                
                if (FormGetEmployees.DialogResult == DialogResult.OK)
                {
                    System.Reflection.PropertyInfo p = TypeOfFormGetEmployees.GetProperty("Rows");
                    DataRow[] selectedRows = (DataRow[])p.GetValue(FormGetEmployees, null);
                    return selectedRows;
                }
                else
                {
                    return null;
                }
            }
            #endregion

            #region "FormItems"
            /// <summary>
            /// TypeOfFormItem is built with a DataRow argument and is read for EmployeeId and
            /// CurrentDataRow. TypeOfFormItems is built with no arguments.
            /// </summary>
            public static Type TypeOfFormItem { get; set; }
            public static Type TypeOfFormItems { get; set; }

            /// <summary>
            /// As with FormGetEmployees, a disposed form reads as null so that ShowEmployees
            /// creates a new one.
            /// </summary>
            public static System.Windows.Forms.Form FormItems
            {
                get
                {
                    if (formItems == null || formItems.IsDisposed)
                        return null;
                    return formItems;
                }
                set { formItems = value; }
            }
            #endregion

            /// <summary>
            /// A new rights object is made on each read, so the answer follows the current user at
            /// that moment.
            /// </summary>
            public static bool CanReadEmployees
            {
                get 
                {
                    PxBaseMas.Employee.UserRights UR = new PxBaseMas.Employee.UserRights();
                    return UR.CurrentUserHasRight (PxBaseMas.Employee.UserRights.ActionValue.Read);
                }
            }

            /// <summary>
            /// Without the Read right it only alerts. An existing list form is reused, MdiParent is
            /// set only when one is given, and the form is then shown and raised.
            /// </summary>
            public static void ShowEmployees(System.Windows.Forms.Form mdiParent)
            {
                if (!CanReadEmployees)
                {
                    PxUser.Alert (PxUser.AlertMessage.NoPermission);
                    return;
                }

                if (FormItems == null)
                {
                    FormItems = (System.Windows.Forms.Form)Activator.CreateInstance(TypeOfFormItems);
                }

                if (mdiParent != null)
                    FormItems.MdiParent = mdiParent;

                FormItems.Show();
                FormItems.BringToFront();
            }

            /// <summary>
            /// Scans the open instances of TypeOfFormItem and returns the first whose EmployeeId
            /// equals the argument, or null when none matches. The cast requires that property to
            /// be an int.
            /// </summary>
            public static System.Windows.Forms.Form FindForm(int  employeeId)
            {
                Type t = TypeOfFormItem;
                System.Windows.Forms.Form[] ff = PxForm.GetExistFormInstance(t);
                for (int i = 0; i < ff.Length; i++)
                {
                    System.Reflection.PropertyInfo p = t.GetProperty("EmployeeId");
                    int planCode1 = (int)p.GetValue(ff[i], null);

                    if (employeeId == planCode1)
                        return ff[i];
                }

                return null;
            }

            /// <summary>
            /// Gives a fresh row Id -1, a newly generated STCode, empty names, an active flag, and
            /// the last selected group and job. FunctionMask gets a fixed value. EndEdit commits
            /// these values on the row.
            /// </summary>
            public static void SetDefaultRowColumnValue(DataRow row)
            {
                row["Id"] = -1;
                row["STCode"] = PxBaseMas.GetNewCode(TableName, "STCode");
                row["TSTName"] = string.Empty;
                row["TFullName"] = string.Empty;
                row["ESTName"] = string.Empty;
                row["EFullName"] = string.Empty;
                row["Active"] = true;
                row["GX_Id"] = PxBaseMas.Employee.LastSelectedGroupId;
                row["Job_Id"] = PxBaseMas.Employee.LastSelectedJobId;
                row["FunctionMask"] = 33792L;
                row.EndEdit();
            }

            public static bool CanNewEmployee
            {
                get 
                {
                    PxBaseMas.Employee.UserRights UR = new PxBaseMas.Employee.UserRights();
                    return UR.CurrentUserHasRight (PxBaseMas.Employee.UserRights.ActionValue.Add);
                }
            }
		 

            /// <summary>
            /// Opens a non-modal form for a new employee and discards the result.
            /// </summary>
            public static  void NewItem()
            {
                NewItem (null, false);
            }

            /// <summary>
            /// Returns null after an alert in POS or front applications, or without the Add right.
            /// The wait cursor is reset once the form is constructed, before it is shown. With
            /// adhoc, the form is modal and its CurrentDataRow is returned afterwards; otherwise it
            /// is shown non-modally and null is returned.
            /// </summary>
            public static DataRow NewItem(DataRow row, bool adhoc)
            {
                if (PxShare.IsPOSApplication || PxShare.IsFrontApplication)
                {
                    PxUser.Alert (PxUser.AlertMessage.NoPermission);
                    return null;
                }

                if (!CanNewEmployee)
                {
                    PxUser.Alert (PxUser.AlertMessage.NoPermission);
                    return null;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (row == null)
                {
                    //ใช้ metatable สำหรับ new เพราะหากมีการ new Client แต่m Client นั้นไม่ได้บันทึก ClientRow
                    //จะyปรากฏใน table ทำให้ code ของ client นั้นหายไป
                    DataTable table = PxBaseMas.Data.GetMetaTable(TableName).Copy();
                    row = table.NewRow();   
                    PxBaseMas.Employee.SetDefaultRowColumnValue(row);

                    table.Rows.Add(row);
                }

                System.Windows.Forms.Form form = (System.Windows.Forms.Form)Activator.CreateInstance(TypeOfFormItem, new object[] { row });
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (adhoc)
                {
                    form.ShowDialog();

                    System.Reflection.PropertyInfo p = TypeOfFormItem.GetProperty("CurrentDataRow");
                    DataRow ClientRow = (DataRow)p.GetValue(form, null);

                    return ClientRow;
                }
                else
                {
                    form.Show();
                    return null;
                }
            }

            /// <summary>
            /// Brings forward an open form for the same Id when one exists; otherwise it creates a
            /// new form for the row. The wait cursor covers the search and the creation.
            /// </summary>
            public static void OpenItem(DataRow row)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                System.Windows.Forms.Form form = PxBaseMas.Employee.FindForm(PxConvert.ToInt32(row["Id"]));
                if (form != null)
                {
                    form.Show();
                    form.BringToFront();
                }
                else
                {
                    form = (System.Windows.Forms.Form)Activator.CreateInstance(TypeOfFormItem, new object[] { row });
                    form.Show();
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            /// <summary>
            /// Being static, this flag is one value shared across the whole Employee class rather
            /// than one per form.
            /// </summary>
            static bool controlPressed = false;

            /// <summary>
            /// Both handlers are built once when the class is initialised, so every use of df or dg
            /// refers to the same delegate instance.
            /// </summary>
            static System.Windows.Forms.KeyEventHandler df = new System.Windows.Forms.KeyEventHandler(FormForUpdate_KeyDown);

            static System.Windows.Forms.KeyEventHandler dg = new System.Windows.Forms.KeyEventHandler(FormForUpdate_KeyUp);

        }

    }

}
