using System;
using System.Data;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Product
        {
            /// <summary>
            /// Warranty terms of a serial-controlled product (SN_WAR): from StartDate on, items
            /// bought from the supplier (Provider 0) or sold to a customer (Provider 1) carry
            /// WarrantyTerm months; the document serial-number posting takes the newest term
            /// started on or before the document date.
            /// </summary>
            public static class SN_Warranty
            {
                public const string TableName = "SN_WAR";

                public enum Providers
                {
                    Supplier = 0,
                    US = 1
                }

                /// <summary>The warranty rows of a product, newest first.</summary>
                public static DataTable GetDataTable(int mp_id)
                {
                    return PxBaseMas.Data.GetDataTable("SELECT * FROM " + TableName + " WHERE MP_Id = " + mp_id + " ORDER BY StartDate DESC", TableName);
                }

                /// <summary>The rows of one provider, the grid of that provider's tab.</summary>
                public static DataView GetDataView(DataTable table, Providers provider)
                {
                    return new DataView(table, "Provider = " + (int)provider, "StartDate DESC", DataViewRowState.CurrentRows);
                }

                public static int GetNewId(int currentBH_Id)
                {
                    return PxBaseMas.GetNewId(PxBaseMas.Db, TableName, currentBH_Id);
                }

                /// <summary>
                /// Deletes the rows (after the user confirms when asked); rows never saved are only
                /// removed from their table. False when a delete was refused or failed.
                /// </summary>
                public static bool Delete(DataRow[] rows, bool showDialog)
                {
                    if (showDialog && PxForm.ConfirmDelete() != DialogResult.Yes)
                        return false;

                    bool allDeleted = true;
                    foreach (DataRow row in rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            row.Table.Rows.Remove(row);
                            continue;
                        }
                        PxErrorMsg msg = PxBaseMas.Data.DeleteDataRow(row);
                        if (msg == null)
                            row.Table.Rows.Remove(row);
                        else
                            allDeleted = false;
                    }
                    if (!allDeleted)
                        MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return allDeleted;
                }
            }
        }
    }
}
