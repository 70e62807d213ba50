/*
 * Reads and edits the fashion size groups stored in MAS_FS_SZ. The query methods build SQL and
 * return either a DataTable or a single row. GetSizeList finds a group by Id through
 * GetDataTable(int) and reads its SizeList, and SizeListToDataTable turns such a list into rows.
 * ManageSize checks the ColorNSize right before opening its dialog, while NewItem and EditItem
 * open their form directly.
 */
using System.Data;
using System.Windows.Forms;


using Elvotor.User;
using Elvotor.Data;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {

        public partial class Product
        {

            public partial class FashionItems
            {

                public class Size
                {
                    public static string TableName = "MAS_FS_SZ";

                    public static DataTable GetDataTable()
                    {
                        string sql = @"SELECT * FROM " + TableName;
                        return Data.GetDataTable(sql, TableName);
                    }

                    public static DataTable GetDataTable(int id)
                    {
                        // The int id is written into the SQL as a plain number, without quoting.
                        string sql = @"SELECT * FROM " + TableName + " WHERE Id = " + id;
                        return Data.GetDataTable(sql, TableName);
                    }

                    /// <summary>
                    /// Sizes share the ColorNSize right with colours.
                    /// </summary>
                    public static bool CanManageSize
                    {
                        get
                        {
                            return new UserRights().CurrentUserHasRight(UserRights.ActionValue.ColorNSize);
                        }
                    }

                    public static bool ManageSize()
                    {
                        // Without the right, the user is alerted and false is returned before any
                        // form is created.
                        if (!CanManageSize) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return false; }

                        frmSetFS_SZ f = new frmSetFS_SZ();
                        f.ShowDialog();
                        // False therefore covers both a denied right and a dialog that reported no
                        // change.
                        return f.DataChanged;
                    }

                    public static DataRow NewItem()
                    {
                        return NewItem(null);
                    }

                    public static DataRow NewItem(DataTable tableSZ)
                    {
                        // With no table given, a copy of the meta table is used, so the new row
                        // gets the full schema without being added to the shared table or to any
                        // loaded list.
                        if (tableSZ == null) tableSZ = PxBaseMas.Data.GetMetaTable(TableName).Copy();
                            
                        frmSetFS_SZ_Form f = new frmSetFS_SZ_Form(tableSZ);
                        DataRow newRow = f.Add();

                        return newRow;
                    }

                    public static bool EditItem(DataRow row)
                    {
                        // The form works on the row's own table, so any edit lands in the caller's
                        // table; the result is true only when the user confirms with OK.
                        frmSetFS_SZ_Form f = new frmSetFS_SZ_Form(row.Table);
                        f.Edit(row);
                        return f.DialogResult == DialogResult.OK;
                    }

                    public static DataRow GetDataRow(int id)
                    {
                        DataTable dtbl = Data.GetDataTable("SELECT * FROM " + TableName + " WHERE Id = " + id, TableName);
                        // Returns null when no size group has this Id; otherwise it returns the
                        // first row.
                        if (dtbl.Rows.Count == 0) return null;
                        return dtbl.Rows[0];
                    }

                    /// <summary>
                    /// Returns an empty string when no group has this Id.
                    /// </summary>
                    public static string GetSizeList(int groupSizeId)
                    {
                        DataTable dtbl = GetDataTable(groupSizeId);
                        // Only the SizeList of the first returned row is read.
                        return dtbl.Rows.Count > 0 ? Elvotor.Util.PxConvert.ToString(dtbl.Rows[0]["SizeList"]) : string.Empty;
                    }

                    /// <summary>
                    /// Splits a comma-separated list on the server into one Size row per entry.
                    /// </summary>
                    public static DataTable SizeListToDataTable(string sizeList)
                    {
                        // The list is quoted with PxSQL.ToValues and split on commas by the server
                        // function, so "S,M,L" gives three rows: S, M and L.
                        string sql = @"SELECT Value as Size FROM dbo.tv_SplitValue(" + PxSQL.ToValues(sizeList) + @",',')";
                        // The result table is named after TableName even though its only column is
                        // Size.
                        return Data.GetDataTable(sql, TableName);
                    }
                }
            }

        }

    }

}
