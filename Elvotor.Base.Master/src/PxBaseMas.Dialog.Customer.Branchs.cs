/*
 * Manages a customer's branch rows in the MAS_CT_BH table. Static helpers read, number and delete
 * branch rows, and an instance lazily loads one customer's branches, can add a named branch and
 * can list branch names for a combo box. The nested SetRepositoryItemPxGridLookUpEdit binds a grid
 * lookup editor to the branches of whichever customer its CustomerId holds, optionally with a
 * synthetic head-office row at Id -1 listed first. For a default customer it disables the add-new
 * item and appends a placeholder row with IdForDefaultCustomerSetBranchItem, whose branch number
 * SetBranchNoForDefaultCustomerSetBranchItem fills in later. Adding and refreshing through the
 * editor both replace its data source with a fresh load from the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Customer
        {
            public class Branchs
            {
                /// <summary>
                /// Every query in this class is built with this name, and it is also the table
                /// passed to PxBaseMas.GetNewId.
                /// </summary>
                public static string TableName = "MAS_CT_BH";
                /// <summary>
                /// This is the Id of the placeholder row added for a default customer.
                /// SetBranchNoForDefaultCustomerSetBranchItem finds that row again by this Id, so
                /// the add and the lookup must use the same value.
                /// </summary>
                public static int IdForDefaultCustomerSetBranchItem = -999;

                private int ct_id;
                /// <summary>
                /// Cache filled by the Table getter on its first read.
                /// </summary>
                private DataTable table;

                /// <summary>
                /// Delegates to the shared id generator with this table's name; callers here pass
                /// the current user's BH_Id.
                /// </summary>
                public static int GetNewId(int currentBH_Id)
                {
                    return PxBaseMas.GetNewId(TableName, currentBH_Id);
                }

                /// <summary>
                /// Each row is handled on its own, and one failure does not stop the loop. A row is
                /// removed from its DataTable only once it is gone from the database, which is when
                /// DeleteDataRow returns null. Any failures produce a single warning and a false
                /// result. If the user declines the confirmation, nothing is touched and false is
                /// returned.
                /// </summary>
                public static bool Delete(DataRow[] rows, bool showDialog)
                {
                    if (showDialog && PxForm.ConfirmDelete() != DialogResult.Yes)
                    {
                        return false;
                    }

                    bool success = true;
                    foreach (DataRow row in rows)
                    {
                        // A row still in the Added state is dropped locally without any database
                        // call.
                        if (row.RowState == DataRowState.Added)
                        {
                            row.Table.Rows.Remove(row);
                        }
                        else
                        {
                            if (PxBaseMas.Data.DeleteDataRow(row) == null)
                            {
                                row.Table.Rows.Remove(row);
                            }
                            else
                            {
                                success = false;
                            }
                        }
                    }
                    if (!success)
                    {
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return success;
                }

                public Branchs(int customerId)
                {
                    ct_id = customerId;
                }

                public static string GetBranchNo(int branchId)
                {
                    string branchNo = string.Empty;
                    // With no matching branch, the reader has no rows and the method returns the
                    // empty string set above.
                    SqlDataReader rdr = PxBaseMas.db.GetSqlDataReader("SELECT BranchNo FROM " + TableName + " WHERE Id=" + branchId);
                    if (rdr.HasRows)
                    {
                        rdr.Read();
                        branchNo = PxConvert.ToString(rdr["BranchNo"]);
                    }
                    rdr.Close();
                    return branchNo;
                }

                public static DataRow GetDataRow(int branchId)
                {
                    // Returns the first row for that Id, or null when none matches.
                    DataTable result = PxBaseMas.Data.GetDataTable("SELECT * FROM " + TableName + " WHERE Id = " + branchId, TableName);
                    if (result.Rows.Count > 0)
                    {
                        return result.Rows[0];
                    }
                    return null;
                }

                public static DataTable GetDataTable(int ct_id)
                {
                    return GetDataTable(ct_id, false);
                }

                public static DataTable GetDataTable(int ct_id, bool withHeadOffice)
                {
                    // Copy() gives this method a table of its own, so the computed column and the
                    // head-office row added below exist only in the returned copy.
                    DataTable result = PxBaseMas.Data.GetDataTable("SELECT * FROM " + TableName + " WHERE CT_Id=" + ct_id, TableName).Copy();
                    // Address is an expression column that joins four address fields with single
                    // spaces. For example, Addr_Row1 "A", Addr_Row2 "B", Addr_Province "C" and
                    // Addr_ZipCode "D" give "A B C D".
                    result.Columns.Add("Address", typeof(string), "Addr_Row1+' '+Addr_Row2+' '+Addr_Province+' '+Addr_ZipCode");
                    if (withHeadOffice)
                    {
                        // The head-office entry is a synthetic row: Id -1, this customer's CT_Id,
                        // an empty BranchNo and fixed names. It is inserted at index 0 so that it
                        // lists first, and it exists only in memory.
                        DataRow headOffice = result.NewRow();
                        headOffice["Id"] = -1;
                        headOffice["CT_Id"] = ct_id;
                        headOffice["BranchNo"] = string.Empty;
                        headOffice["TBHName"] = "สำนักงานใหญ่";
                        headOffice["EBHName"] = "Headoffice";
                        result.Rows.InsertAt(headOffice, 0);
                    }
                    return result;
                }

                /// <summary>
                /// On first read this loads the customer's branches without the head-office row and
                /// caches them. The setter replaces the cache, and setting it to null makes the
                /// next read reload.
                /// </summary>
                public DataTable Table
                {
                    get
                    {
                        if (table == null)
                        {
                            table = GetDataTable(ct_id);
                        }
                        return table;
                    }
                    set { table = value; }
                }

                /// <summary>
                /// Only Id, CT_Id and TBHName are filled. The row joins the cached Table before the
                /// post; if the post returns an error, that error is shown and the method returns
                /// false.
                /// </summary>
                public bool Add(string branchName)
                {
                    DataRow NewRow = Table.NewRow();
                    NewRow["Id"] = GetNewId(PxUser.CurrentUser.BH_Id);
                    NewRow["CT_Id"] = ct_id;
                    NewRow["TBHName"] = branchName;
                    NewRow.Table.Rows.Add(NewRow);
                    PxErrorMsg errorMsg = PxBaseMas.data.PostDataRow(NewRow);
                    if (errorMsg != null)
                    {
                        errorMsg.ShowError();
                        return false;
                    }

                    return true;
                }

                /// <summary>
                /// Returns a new list holding one TBHName per row in Table order, with duplicates
                /// kept. The RepositoryItemComboBox only serves as the owner the collection needs.
                /// </summary>
                public ComboBoxItemCollection GetComboBoxItemCollection()
                {
                    RepositoryItemComboBox itemComboBox = new RepositoryItemComboBox();
                    ComboBoxItemCollection items = new ComboBoxItemCollection(itemComboBox);
                    items.Clear();
                    foreach (DataRow row in Table.Rows)
                    {
                        items.Add(row["TBHName"].ToString());
                    }
                    return items;
                }

                /// <summary>
                /// Keeps one RepositoryItemPxGridLookUpEdit in step with a customer. The editor's
                /// DataSource table is the state that every member here reads or replaces.
                /// </summary>
                public class SetRepositoryItemPxGridLookUpEdit
                {
                    private int ct_id;
                    private bool withHeadOfficeItem;
                    private RepositoryItemPxGridLookUpEdit r;

                    public DataTable Table
                    {
                        // This is null when the editor's DataSource is not a DataTable.
                        get { return r.DataSource as DataTable; }
                    }

                    public DataRow GetDataRow(int branchId)
                    {
                        // Rows.Find searches by the table's primary key and returns null when no
                        // row matches.
                        return Table.Rows.Find(branchId);
                    }

                    /// <summary>
                    /// Requires the placeholder row that CustomerId adds for a default customer.
                    /// With inputBox set, the user is asked for the number: Cancel returns the
                    /// passed-in value with no row changed, and OK with blank text stores "###".
                    /// The placeholder then takes the number in BranchNo and in both display names;
                    /// for example, "12" makes EBHName "Branch No: 12". The stored value is
                    /// returned.
                    /// </summary>
                    public string SetBranchNoForDefaultCustomerSetBranchItem(string branchNo, bool inputBox)
                    {
                        if (inputBox)
                        {
                            if (PxForm.InputBox("ระบุสาขาลำดับที่", "สาขาลำดับที่", ref branchNo) == DialogResult.OK)
                            {
                                if (branchNo.Trim() == string.Empty)
                                {
                                    branchNo = "###";
                                }
                            }
                            else
                            {
                                return branchNo;
                            }
                        }

                        DataRow row = GetDataRow(PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem);
                        // BeginEdit and EndEdit apply the three column changes as one edit.
                        row.BeginEdit();
                        row["BranchNo"] = branchNo;
                        row["TBHName"] = "สาขาลำดับที่: " + branchNo;
                        row["EBHName"] = "Branch No: " + branchNo;
                        row.EndEdit();
                        return branchNo;
                    }

                    /// <summary>
                    /// The setter does nothing when the value is unchanged, so re-setting the same
                    /// customer keeps the current rows, including an edited placeholder. A new
                    /// customer reloads the editor's source, with or without the head-office row as
                    /// chosen at construction. For a default customer it then hides the text
                    /// editor, turns off add-new and appends the placeholder row.
                    /// </summary>
                    public int CustomerId
                    {
                        get { return ct_id; }
                        set
                        {
                            if (value != ct_id)
                            {
                                ct_id = value;
                                r.DataSource = PxBaseMas.Customer.Branchs.GetDataTable(CustomerId, withHeadOfficeItem);

                                bool isDefaultCustomer = PxBaseMas.Customer.IsDefaultCustomerId(ct_id);
                                r.AllowAddNewItem = !isDefaultCustomer;
                                if (isDefaultCustomer)
                                {
                                    r.TextEditStyle = TextEditStyles.HideTextEditor;
                                }
                                else
                                {
                                    r.TextEditStyle = TextEditStyles.Standard;
                                }

                                // The placeholder goes at the end, so a head-office row, if
                                // present, stays first. It lives only in the editor's table.
                                if (isDefaultCustomer)
                                {
                                    DataTable dataTable = Table;
                                    DataRow row = dataTable.NewRow();
                                    row["Id"] = PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem;
                                    row["CT_Id"] = ct_id;
                                    row["BranchNo"] = string.Empty;
                                    row["TBHName"] = "สาขาลำดับที่..";
                                    row["EBHName"] = "Branch No..";
                                    dataTable.Rows.Add(row);
                                }
                            }
                        }
                    }

                    /// <summary>
                    /// Setting CustomerId here is what loads the first data source. Because the
                    /// ct_id field starts at 0, a customer id of 0 leaves the setter's change test
                    /// false, and no data source is assigned.
                    /// </summary>
                    public SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r, int ct_id, bool withHeadOfficeItem)
                    {
                        this.r = r;
                        this.withHeadOfficeItem = withHeadOfficeItem;
                        CustomerId = ct_id;

                        r.NullText = "";
                        r.ValueMember = "Id";
                        r.NewItemText = PxResource.GetStringControls("AddNewBranch");
                        r.AllowNullInput = DefaultBoolean.True;
                        r.PopupFormAutoWidth = true;

                        r.AddNewItemClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_AddNewItemClick);
                        r.RefreshClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_RefreshClick);

                        // Clearing the columns leaves only the three added below: a hidden Id plus
                        // the visible BranchNo and TBHName.
                        r.View.Columns.Clear();
                        r.View.OptionsView.ShowColumnHeaders = true;
                        r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;

                        GridColumn column = r.View.Columns.Add();
                        column.FieldName = "Id";
                        column.Visible = false;

                        column = r.View.Columns.Add();
                        column.FieldName = "BranchNo";
                        column.Caption = PxResource.GetStringControls("BranchNo");
                        column.Visible = true;
                        column.Width = 50;

                        column = r.View.Columns.Add();
                        column.FieldName = "TBHName";
                        column.Caption = PxResource.GetStringControls("BHName");
                        column.Visible = true;
                        column.Width = 250;

                        // column still refers to the TBHName column at this point, so the editor
                        // displays TBHName while storing Id.
                        r.DisplayMember = column.FieldName;
                    }

                    /// <summary>
                    /// Needs the customer Edit right; without it the user gets an alert and nothing
                    /// else happens. A new, still detached row from the editor's table is filled
                    /// through frmSetAddress. On OK it gets a new Id, the customer and the form's
                    /// values, then joins the table and is posted. Whether or not OK was pressed,
                    /// the data source is then replaced by a fresh load.
                    /// </summary>
                    private void RepositoryItemPxGridLookUpEdit_AddNewItemClick(object sender, EventArgs e)
                    {
                        if (!new PxBaseMas.Customer.UserRights().CurrentUserHasRight(PxBaseMas.Customer.UserRights.ActionValue.Edit))
                        {
                            PxUser.Alert(PxUser.AlertMessage.NoPermission);
                            return;
                        }

                        RepositoryItemPxGridLookUpEdit item = sender as RepositoryItemPxGridLookUpEdit;
                        // The popup is closed before the modal address form opens.
                        item.OwnerEdit.ClosePopup();

                        DataTable dataTable = r.DataSource as DataTable;
                        DataRow row = dataTable.NewRow();
                        frmSetAddress form = new frmSetAddress(row);
                        form.ShowDialog();
                        if (form.DialogResult == DialogResult.OK)
                        {
                            row["Id"] = PxBaseMas.Customer.Branchs.GetNewId(PxUser.CurrentUser.BH_Id);
                            row["CT_Id"] = CustomerId;
                            row["BranchNo"] = form.BranchNo;
                            row["TBHName"] = form.TBHName;
                            row["Addr_Row1"] = form.Addr_Row1;
                            row["Addr_Row2"] = form.Addr_Row2;
                            row["Addr_Province"] = form.Addr_Province;
                            row["Addr_ZipCode"] = form.Addr_ZipCode;
                            row["Phone"] = form.Phone;
                            row["Fax"] = form.Fax;
                            dataTable.Rows.Add(row);
                            // An error from the post is shown. The reload below shows what the
                            // database actually holds.
                            PxErrorMsg err = PxBaseMas.data.PostDataRow(row);
                            if (err != null) err.ShowError();
                        }
                        item.DataSource = PxBaseMas.Customer.Branchs.GetDataTable(CustomerId, withHeadOfficeItem);
                    }

                    /// <summary>
                    /// The reload has no placeholder, so for a default customer the row is appended
                    /// again, as the CustomerId setter does. Any branch number previously set on
                    /// the placeholder is lost, because the new row starts empty.
                    /// </summary>
                    private void RepositoryItemPxGridLookUpEdit_RefreshClick(object sender, EventArgs e)
                    {
                        RepositoryItemPxGridLookUpEdit item = sender as RepositoryItemPxGridLookUpEdit;
                        item.DataSource = PxBaseMas.Customer.Branchs.GetDataTable(CustomerId, withHeadOfficeItem);
                        if (PxBaseMas.Customer.IsDefaultCustomerId(CustomerId))
                        {
                            DataTable dataTable = item.DataSource as DataTable;
                            DataRow row = dataTable.NewRow();
                            row["Id"] = PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem;
                            row["CT_Id"] = CustomerId;
                            row["BranchNo"] = string.Empty;
                            row["TBHName"] = "สาขาลำดับที่..";
                            row["EBHName"] = "Branch No..";
                            dataTable.Rows.Add(row);
                        }
                    }
                }
            }
        }
    }
}
