/*
 * Manages the payment-term entries of the MAS_LU lookup table: it opens the setup form, caches the
 * rows, adds, edits and deletes entries, and wires a grid lookup editor to them. Table keeps one
 * static copy of the rows. It reloads that copy whenever the stored modification time for the
 * payment-term lookup type differs from the time saved at the last load. The lookup editor's
 * add-new and refresh buttons call back into Add and Table, so an entry created from the dropdown
 * appears in the list and is selected at once.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Elvotor.User;
using Elvotor.Resource;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using Elvotor.Controls;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
       
        public class PaymentTerm
        {
            static DateTime mDateTime = DateTime.MinValue; //must be call before "table"
            static DataTable table = null; //must be call after "mDateTime"

            public static void ManagePaymentTerm()
            {
                frmSetLU frmSetLU = new frmSetLU(LookupTypes.PaymentTerms);
                frmSetLU.ShowDialog();
            }

            /// <summary>
            /// Returns the modification time saved when Table last checked it. It stays
            /// DateTime.MinValue until Table is first read.
            /// </summary>
            public static DateTime ModifiedDateTime
            {
                get { return mDateTime; }
            }
            /// <summary>
            /// Checks the database modification time on every read. A changed time clears the
            /// cache, and an empty cache is filled with a copy of the payment-term rows. Repeated
            /// reads with no change therefore return the same DataTable instance.
            /// </summary>
            public static DataTable Table
            {
                get
                {
                    DateTime newDateTime = PxBaseMas.Data.GetModifedDateTime("MAS_LU", ((int)LookupTypes.PaymentTerms));
                    if (newDateTime != mDateTime)
                    {
                        mDateTime = newDateTime;
                        table = null;
                    }
                    if (table == null)
                    {
                        // Copy gives the cache its own DataTable, separate from the one that
                        // GetDataTable returned.
                        table = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType=" + ((int)LookupTypes.PaymentTerms), "MAS_LU").Copy();
                    }
                    return table;
                }
                // A table assigned here is replaced on the next read if the modification time has
                // changed since the last load.
                set { table = value; }
            }

            /// <summary>
            /// Returns the new row from the entry dialog, or null when the user may not add
            /// entries. The dialog receives the cached table field as it currently stands, without
            /// going through Table.
            /// </summary>
            public static DataRow Add()
            {
                if (Elvotor.Util.PxShare.IsPOSApplication || Elvotor.Util.PxShare.IsFrontApplication)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return null; //พนักงาน ไม่ให้เพิ่มได้เด็ดขาด (Project มีร้าน Accecess right เป็น Role)
                }
                frmSetLU_FullName pl = new frmSetLU_FullName(LookupTypes.PaymentTerms, table);
                return pl.Add();
            }
            /// <summary>
            /// Edits within the row's own table, so the change lands in whichever table the
            /// caller's row belongs to.
            /// </summary>
            public static bool Edit(DataRow row)
            {
                frmSetLU_FullName pl = new frmSetLU_FullName(LookupTypes.PaymentTerms, row.Table);
                return pl.Edit(row);
            }
            /// <summary>
            /// Deletes each row through the data layer, where a null result means success, and
            /// removes each successful row from its local table. Failed rows stay, one warning is
            /// shown after the loop, and the result is true only if every row was deleted. An empty
            /// array returns true with no message.
            /// </summary>
            public static bool Delete(DataRow[] rows)
            {
                bool allDeleted = true;
                foreach (DataRow row in rows)
                {
                    if (PxBaseMas.Data.DeleteDataRow(row) == null)
                    {
                        row.Table.Rows.Remove(row);
                    }
                    else
                    {
                        allDeleted = false;
                    }
                }
                if (!allDeleted) MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return allDeleted;
            }
            /// <summary>
            /// Deletes rows straight from MAS_LU by Id in a single statement and leaves the cached
            /// table untouched. The cache is reloaded only when Table next sees a changed
            /// modification time.
            /// </summary>
            public static bool Remove(int[] ids)
            {
                string sql = "DELETE MAS_LU WHERE Id IN (" + PxConvert.ToStringComma(ids) + ")";
                Elvotor.Data.PxErrorMsg error = PxBaseMas.Db.ExecQuery(sql);
                if (error != null) { error.ShowError(); return false; }
                return true;
            }
            /// <summary>
            /// Configures a grid lookup editor to list payment terms by their full name while
            /// storing the Id. Adding new entries from the dropdown is enabled only in the
            /// back-office application.
            /// </summary>
            public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit rep)
            {
                rep.NullText = "";
                rep.ValueMember = "Id";
                rep.NewItemText = PxResource.GetStringControls("AddNewPaymentTerm");
                rep.AllowNullInput = DefaultBoolean.True;
                rep.AllowAddNewItem = PxShare.IsBackApplication;
                rep.PopupFormAutoWidth = true;
                rep.AddNewItemClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_AddNewItemClick);
                rep.RefreshClick += new RepositoryItemPxGridLookUpEdit.EventHandler(RepositoryItemPxGridLookUpEdit_RefreshClick);

                // The data source is set before the columns are rebuilt. The view then gets
                // exactly two columns: a hidden Id column and a visible TFullName column, which
                // also serves as the display text.
                rep.DataSource = Table;
                rep.View.Columns.Clear(); //Fixed for unprovided filter on runtime
                rep.View.OptionsView.ShowColumnHeaders = false;
                rep.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                var col = rep.View.Columns.Add();
                col.FieldName = "Id";
                col.Visible = false;
                col = rep.View.Columns.Add();
                col.FieldName = "TFullName";
                col.Visible = true;
                col.Width = 300;
                rep.DisplayMember = col.FieldName;
            }

            /// <summary>
            /// Closes the dropdown before opening the add dialog. When a row is created, the editor
            /// is rebound to Table, which reloads if the modification time changed, and the new
            /// row's Id becomes the editor value. A null from Add, as in the POS or front
            /// application, leaves the editor untouched.
            /// </summary>
            static void RepositoryItemPxGridLookUpEdit_AddNewItemClick(object sender, EventArgs e)
            {
                RepositoryItemPxGridLookUpEdit lu = sender as RepositoryItemPxGridLookUpEdit;
                ((RepositoryItemGridLookUpEdit)lu).OwnerEdit.ClosePopup();
                DataRow row = Add();
                if (row != null)
                {
                    lu.DataSource = Table;
                    ((RepositoryItemGridLookUpEdit)lu).OwnerEdit.EditValue = row["Id"];
                }
            }
            /// <summary>
            /// Rebinds the editor to Table, which reloads the rows only when the stored
            /// modification time has changed.
            /// </summary>
            static void RepositoryItemPxGridLookUpEdit_RefreshClick(object sender, EventArgs e)
            {
                RepositoryItemPxGridLookUpEdit lu = sender as RepositoryItemPxGridLookUpEdit;
                lu.DataSource = Table;
            }



        }
    }
}
