/*
 * Reads and edits the colour master table MAS_FS_CL. It looks up a colour by code, lists all
 * colours with a language-specific name column, and lists the colours actually used by the fashion
 * products of one model. It also opens the colour maintenance, entry and picker forms and reports
 * their outcome. Colour maintenance needs the ColorNSize right.
 */
using System.Data;
using System.Windows.Forms;


using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {

        public partial class Product
        {

            public partial class FashionItems
            {

                public class Color
                {
                    public static string TableName = "MAS_FS_CL";

                    #region STATIC METHOD ---------------------

                    public static DataRow GetDataRow(string clcode)
                    {
                        // Returns the first row with this colour code, or null when none matches.
                        DataTable dtbl = data.GetDataTable("SELECT * FROM " + TableName + " WHERE CLCode = " + PxSQL.ToValues(clcode), TableName);
                        if (dtbl.Rows.Count == 0) return null;
                        return dtbl.Rows[0];
                    }

                    public static DataTable GetDataTable()
                    {
                        // The language-specific name column chosen by PxResource.Prefix is
                        // repeated under the fixed alias CLName; with prefix T it would be
                        // TCLName.
                        string sql = @"SELECT *, " + PxResource.Prefix + @"CLName CLName FROM " + TableName;
                        return Data.GetDataTable(sql, TableName);
                    }

                    public static DataTable GetDataTable(string mdcode)
                    {
                        // Keeps only colours used by at least one fashion product of the given
                        // model. FXCode has its dashes turned into dots so that PARSENAME can
                        // split it from the right. For example, M01-RD-XL gives part 3 M01 and
                        // part 2 RD, which must equal the model code and this colour's CLCode.
                        string sql = @"
                            SELECT  *," + PxResource.Prefix + @"CLName CLName FROM MAS_FS_CL CL 
                            WHERE   EXISTS  (                            
                                            SELECT	1 
                                                    --parsename(replace(FXCode,'-','.'),3) as MDCode, 
	                                                --parsename(replace(FXCode,'-','.'),2) as CLCode, 
	                                                --parsename(replace(FXCode,'-','.'),1) as Size 
                                            FROM	MAS_MP MP
                                            WHERE	MPType = " + (int)MPTypes.Fashion + @" AND 
                                                    parsename(replace(FXCode,'-','.'),3) = " + PxSQL.ToValues(mdcode) + @" AND
                                                    parsename(replace(FXCode,'-','.'),2) = CL.CLCode 
                                            )   ";

                        return Data.GetDataTable(sql, TableName);
                    }

                    public static bool CanManageColor
                    {
                        get
                        {
                            return new UserRights().CurrentUserHasRight(UserRights.ActionValue.ColorNSize);
                        }
                    }

                    public static bool ManageColor()
                    {
                        if (!CanManageColor) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return false; }

                        frmSetFS_CL f = new frmSetFS_CL();
                        f.ShowDialog();
                        // DataChanged tells the caller whether the dialog changed colour data, so
                        // the caller knows whether to reload.
                        return f.DataChanged;
                    }

                    public static DataRow NewItem()
                    {
                        return NewItem(null);
                    }

                    public static DataRow NewItem(DataTable tableCL)
                    {
                        // With no table given, a copy of the metadata table is used, so the new
                        // row lands in a separate table.
                        if (tableCL == null) tableCL = PxBaseMas.Data.GetMetaTable(TableName).Copy();
                        frmSetFS_CL_Form f = new frmSetFS_CL_Form(tableCL);
                        DataRow newRow = f.Add();

                        return newRow;
                    }

                    public static bool EditItem(DataRow row)
                    {
                        frmSetFS_CL_Form f = new frmSetFS_CL_Form(row.Table);
                        f.Edit(row);
                        // Returns true only when the form closed with OK.
                        return f.DialogResult == DialogResult.OK;
                    }

                    public static DataRow[] GetItems()
                    {
                        frmGetFS_CL f = new frmGetFS_CL();
                        f.ShowDialog();
                        // Returns null when the picker is cancelled.
                        return f.DialogResult == DialogResult.OK ? f.SelectedRows : null;
                    }

                    #endregion

                }

            }
        }
    }

}
