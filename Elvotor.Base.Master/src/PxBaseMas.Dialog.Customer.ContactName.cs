/*
 * Handles a customer's contact people in MAS_CT_CP. Static helpers delete contact rows and find
 * the primary contact's name. An instance lazily loads one customer's contacts, adds a named
 * contact, lists names for a combo box and binds a grid lookup editor. The editor, Add and the
 * combo list all use the same cached Table, so a contact added through Add shows in the editor
 * without a reload. Refresh rebinds that cached table rather than querying again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;

using AMS.Profile;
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
            public partial class ContactName
            {
                public static string TableName = "MAS_CT_CP";

                /// <summary>
                /// This follows the same steps as Branchs.Delete. After confirmation, rows still in
                /// the Added state are only dropped locally. Other rows are removed from their
                /// table only when DeleteDataRow returns null. Any failure yields one warning and a
                /// false result.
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
                    if (! success) 
                    {
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return success;
                }

                /// <summary>
                /// Runs one SQL batch. It first takes the FullName of the contact that the customer
                /// row points to through CP_Id. If that gives NULL (no CP_Id, no matching contact,
                /// or a NULL name), it falls back to a TOP 1 contact with this CT_Id, whichever row
                /// the server returns first. The last SELECT always yields one row; with no contact
                /// at all, its value is NULL, and DBNull.ToString() makes the result the empty
                /// string.
                /// </summary>
                public static string GetPrimaryContactName(int ct_id)
                {
                    string contactName = "";

                    string SQL =
                        @"
                                DECLARE	@CT_Id int;	SET @CT_Id = " + ct_id + @"

                                DECLARE	@ContactName VARCHAR(100)
                                SELECT	@ContactName = CP.FullName FROM MAS_CT_CP CP, MAS_CT CT 
                                WHERE	CT.Id = @CT_Id AND CT.CP_Id = CP.Id

                                IF @ContactName IS NULL
                                BEGIN
	                                SELECT TOP 1 @ContactName = FullName FROM MAS_CT_CP WHERE CT_Id = @CT_Id
                                END 

                                SELECT @ContactName as ContactName";

                    SqlDataReader rdr = PxBaseMas.Db.GetSqlDataReader(SQL);
                    if (rdr.HasRows)
                    {
                        rdr.Read();
                        contactName = rdr["ContactName"].ToString();
                    }
                    rdr.Close();
                    return contactName;
                }

                public ContactName(int customerId)
                {
                    ct_id = customerId;
                }
                public DataTable Table
                {
                    get
                    {
                        if (table == null)
                        {
                            // Loads every contact of this customer once and caches a copy. Setting
                            // Table to null forces a fresh query on the next read.
                            table = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_CT_CP WHERE CT_Id=" + ct_id, "MAS_CT_CP").Copy();
                        }
                        return table;
                    }
                    set { table = value; }
                }
                /// <summary>
                /// The row gets an Id for the current user's branch and joins the cached Table
                /// before the post. If the post reports an error, the error is shown and the method
                /// returns false.
                /// </summary>
                public bool Add(string contactName)
                {

                    DataRow NewRow = Table.NewRow();
                    NewRow["Id"] = GetNewId(PxUser.CurrentUser.BH_Id);
                    NewRow["CT_Id"] = ct_id;
                    NewRow["FullName"] = contactName;
                    NewRow.Table.Rows.Add(NewRow);
                    PxErrorMsg errorMsg = data.PostDataRow(NewRow);
                    if (errorMsg != null)
                    {
                        errorMsg.ShowError();
                        return false;
                    }

                    return true;
                }

                /// <summary>
                /// Returns one FullName per cached row, in table order, with duplicates kept.
                /// </summary>
                public ComboBoxItemCollection GetComboBoxItemCollection()
                {
                    RepositoryItemComboBox itemComboBox = new RepositoryItemComboBox();
                    ComboBoxItemCollection items = new ComboBoxItemCollection(itemComboBox);
                    items.Clear();
                    foreach (DataRow row in Table.Rows)
                    {
                        items.Add(row["FullName"].ToString());
                    }
                    return items;
                }
                /// <summary>
                /// The editor is bound to the cached Table itself, so later changes to those rows
                /// show in it. The add-new item is offered only when PxShare.IsBackApplication is
                /// true. The Thai and English US branches add the same FullName column; under any
                /// other language no visible column is added and DisplayMember is left unset.
                /// </summary>
                public void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r)
                {
                    r.NullText = "";
                    r.ValueMember = "Id";
                    r.NewItemText = PxResource.GetStringControls("AddNewContactName");
                    r.AllowNullInput = DefaultBoolean.True;
                    r.PopupFormAutoWidth = true;

                    r.AllowAddNewItem = PxShare.IsBackApplication;
                    r.AddNewItemClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_AddNewItemClick);
                    r.RefreshClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_RefreshClick);
                    r.DataSource = Table;

                    r.View.Columns.Clear();
                    // Column headers are turned off here, unlike in the branch editor.
                    r.View.OptionsView.ShowColumnHeaders = false;
                    r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;

                    GridColumn column = r.View.Columns.Add();
                    column.FieldName = "Id";
                    column.Visible = false;

                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        column = r.View.Columns.Add();
                        column.FieldName = "FullName";
                        column.Visible = true;
                        column.Width = 300;

                        r.DisplayMember = column.FieldName;
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        column = r.View.Columns.Add();
                        column.FieldName = "FullName";
                        column.Visible = true;
                        column.Width = 300;

                        r.DisplayMember = column.FieldName;
                    }
                }
                /// <summary>
                /// Only closes the popup; no contact row is created in this handler.
                /// </summary>
                private void RepositoryItemPxGridLookUpEdit_AddNewItemClick(object sender, EventArgs e)
                {
                    RepositoryItemPxGridLookUpEdit item = sender as RepositoryItemPxGridLookUpEdit;
                    item.OwnerEdit.ClosePopup();
                }
                /// <summary>
                /// Rebinds the cached table without a database read. Contacts changed elsewhere
                /// appear only after Table has been set to null.
                /// </summary>
                private void RepositoryItemPxGridLookUpEdit_RefreshClick(object sender, EventArgs e)
                {
                    RepositoryItemPxGridLookUpEdit item = sender as RepositoryItemPxGridLookUpEdit;
                    item.DataSource = Table;

                }
            }
        }
    }
}
