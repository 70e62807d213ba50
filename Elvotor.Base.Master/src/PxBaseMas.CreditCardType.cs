/*
 * Manages credit-card-type entries in the MAS_LU lookup table with a static cached table that
 * Table reloads whenever the modification time reported for MAS_LU changes. Add and Edit open the
 * credit card entry form on that table or on the row's own table. Delete refuses the whole batch
 * if any selected type is already referenced by a POS payment, and Remove deletes by Id directly
 * in the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Elvotor.Util;
using Elvotor.Forms;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Elvotor.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using Elvotor.Resource;
using Elvotor.User;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public class CreditCardType
        {
            static DateTime mDateTime = DateTime.MinValue;
            static DataTable table = null;

            /// <summary>
            /// Always true, so the permission check in ShowCreditCardTypesSetting never blocks the
            /// form.
            /// </summary>
            public static bool CanReadCreditCardTypesSetting { get { return true; } }
            
            public static void ShowCreditCardTypesSetting()
            {
                if (!CanReadCreditCardTypesSetting)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }
                frmSetLU f = new frmSetLU(LookupTypes.CreditCardTypes);
                f.ShowDialog();
            }
            public static DateTime ModifiedDateTime
            {
                get { return mDateTime; }
            }
            public static DataTable Table
            {
                get
                {
                    // The time is asked for the whole MAS_LU table, without a lookup type, so a
                    // change to any lookup entry also discards this cache.
                    DateTime newDateTime = PxBaseMas.Data.GetModifedDateTime("MAS_LU");
                    if (newDateTime != mDateTime)
                    {
                        mDateTime = newDateTime;
                        table = null;
                    }
                    if (table == null)
                    {
                        // The cache holds the DataTable returned by GetDataTable itself, without
                        // making a copy.
                        table = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType=" + ((int)LookupTypes.CreditCardTypes), "MAS_LU");
                    }
                    return table;
                }
                set { table = value; }
            }

            /// <summary>
            /// Goes through Table, so the dialog always receives a loaded table even if nothing has
            /// read it before.
            /// </summary>
            public static DataRow Add()
            {
                frmSetLU_CreditCard pl = new frmSetLU_CreditCard(Table);
                return pl.Add();
            }

            public static bool Edit(DataRow row)
            {
                frmSetLU_CreditCard pl = new frmSetLU_CreditCard(row.Table);
                return pl.Edit(row);
            }
            /// <summary>
            /// First checks whether any selected Id appears in POS_PY.CreditCard_CR_Id. If one
            /// does, the whole batch is refused with a warning and nothing is deleted. Otherwise
            /// each row is deleted through the data layer, where a null result means success, and
            /// is removed from its local table. Any failure leaves that row in place, shows one
            /// warning and makes the result false.
            /// </summary>
            public static bool Delete(DataRow [] rows)
            {
                bool allDeleted = true;
                string idAll = PxConvert.ToStringComma(rows, "Id");
                string strSql = "SELECT 1 FROM POS_PY WHERE CreditCard_CR_Id IN (" + idAll + ")";

                System.Data.SqlClient.SqlDataReader dtr = PxBaseMas.Db.GetSqlDataReader(strSql);
                // HasRows is enough here because the query selects a constant: only the existence
                // of a referencing payment matters.
                bool readyUsed = dtr.HasRows;
                dtr.Close();

                if (readyUsed)
                {
                    MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                foreach(DataRow row in rows)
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
            /// Deletes by Id directly in the database. It skips the POS_PY usage check that Delete
            /// makes and leaves the cached table as it is.
            /// </summary>
            public static bool Remove(int[] cardTypeIds)
            {
                string sql = "DELETE MAS_LU WHERE Id IN (" + PxConvert.ToStringComma(cardTypeIds) + ")";
                Elvotor.Data.PxErrorMsg error = PxBaseMas.Db.ExecQuery(sql);
                if (error != null) { error.ShowError(); return false; }
                return true;
            }
        }
    }
}
