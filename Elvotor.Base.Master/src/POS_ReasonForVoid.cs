/*
 * Gives the POS void-reason lookup (MAS_LU rows of type POS_ReasonForVoid) a cached table and edit
 * entry points. Table refetches the rows whenever the lookup type's modified time differs from the
 * one last seen. Add, Edit and Delete route through the shared lookup forms and data helpers, and
 * Delete removes deleted rows from their table.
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

        static public class POS_ReasonForVoid
        {

            static public void ManageReasonForVoid()
            {
                frmSetLU frm = new frmSetLU(LookupTypes.POS_ReasonForVoid);
                frm.ShowDialog();
            }

            /// <summary>
            /// Modified time from the last Table read; a mismatch on the next read discards the
            /// cached table.
            /// </summary>
            private static DateTime mDateTime = DateTime.MinValue;
            static public DateTime ModifiedDateTime { get { return mDateTime; } }

            private static DataTable table = null;
            static public DataTable Table
            {
                get
                {
                    DateTime dt = Data.GetModifedDateTime("MAS_LU", (int)LookupTypes.POS_ReasonForVoid);
                    // The modified-time query runs on each access, so edits made elsewhere force a
                    // reload on the next read.
                    if (dt != mDateTime) { mDateTime = dt; table = null; }
                    if (table == null)
                    {
                        string sSQL = "SELECT * FROM MAS_LU WHERE LUType=" + (int)LookupTypes.POS_ReasonForVoid;
                        // The table is copied so the cache holds its own DataTable, not the one
                        // Data.GetDataTable returned.
                        table = Data.GetDataTable(sSQL, "MAS_LU").Copy();
                    }
                    return table;
                }
                set { table = value; }
            }

            static public DataRow Add()
            {
                // Hands over the cached field as it stands, without the refresh that the Table
                // getter performs.
                frmSetLU_FullNames frm = new frmSetLU_FullNames(LookupTypes.POS_ReasonForVoid, table);
                return frm.Add();
            }

            static public bool Edit(DataRow row)
            {
                frmSetLU_FullNames frm = new frmSetLU_FullNames(LookupTypes.POS_ReasonForVoid, row.Table);
                return frm.Edit(row);
            }

            static public bool Delete(DataRow[] rows)
            {
                bool success = true;
                foreach (DataRow row in rows)
                {
                    // DeleteDataRow returning null means the row was deleted, so it is removed
                    // from its table. On failure the row is kept and the remaining rows are still
                    // tried. The warning below appears at most once per call.
                    if (Data.DeleteDataRow(row) == null) { row.Table.Rows.Remove(row); }
                    else { success = false; }
                }

                if (success == false)
                {
                    MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return success;
            }



        } // class POS_ReasonForVoid


    } // class PxBaseMas

}
