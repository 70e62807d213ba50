/*
 * Gives the POS refund-reason lookup (MAS_LU rows of type POS_ReasonForRefund) a cached table and
 * edit entry points. Table reloads itself whenever the modified time reported for that lookup type
 * changes. Add, Edit and Delete go through the shared lookup forms and data helpers, and Delete
 * removes deleted rows from their table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {

        static public class POS_ReasonForRefund
        {

            static public void ManageReasonForRefund()
            {
                frmSetLU frm = new frmSetLU(LookupTypes.POS_ReasonForRefund);
                frm.ShowDialog();
            }

            /// <summary>
            /// Last modified time seen by Table; it is compared on every read to decide whether to
            /// drop the cache.
            /// </summary>
            private static DateTime mDateTime = DateTime.MinValue;
            static public DateTime ModifiedDateTime { get { return mDateTime; } }

            private static DataTable table = null;
            static public DataTable Table
            {
                get
                {
                    DateTime dt = Data.GetModifedDateTime("MAS_LU", (int)LookupTypes.POS_ReasonForRefund);
                    // Every read asks the database for the modified time, so a change made
                    // elsewhere is picked up on the next access.
                    if (dt != mDateTime) { mDateTime = dt; table = null; }
                    if (table == null)
                    {
                        string sSQL = "SELECT * FROM MAS_LU WHERE LUType=" + (int)LookupTypes.POS_ReasonForRefund;
                        // Copy gives this class its own DataTable, separate from the instance
                        // Data.GetDataTable returns.
                        table = Data.GetDataTable(sSQL, "MAS_LU").Copy();
                    }
                    return table;
                }
                set { table = value; }
            }

            static public DataRow Add()
            {
                // Passes the cached field directly rather than the Table property, so no
                // modified-time check happens here.
                frmSetLU_FullNames frm = new frmSetLU_FullNames(LookupTypes.POS_ReasonForRefund, table);
                return frm.Add();
            }

            static public bool Edit(DataRow row)
            {
                frmSetLU_FullNames frm = new frmSetLU_FullNames(LookupTypes.POS_ReasonForRefund, row.Table);
                return frm.Edit(row);
            }

            static public bool Delete(DataRow[] rows)
            {
                bool success = true;
                foreach (DataRow row in rows)
                {
                    // A null result from DeleteDataRow means success, and the row is then dropped
                    // from its table. Failed rows stay and the loop carries on. An empty array
                    // returns true with no message.
                    if (Data.DeleteDataRow(row) == null) { row.Table.Rows.Remove(row); }
                    else { success = false; }
                }

                if (success == false)
                {
                    MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return success;
            }



        } // class POS_ReasonForRefund


    } // class PxBaseMas

}
