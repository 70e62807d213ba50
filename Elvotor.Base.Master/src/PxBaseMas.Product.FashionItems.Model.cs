/*
 * Serves the fashion model master table MAS_FS_MD. It runs queries filtered by active state and
 * looks up single rows by id or code. It reads a model's size group by joining MAS_FS_SZ, and it
 * opens the dialogs that maintain, pick and create models. Picking goes through one cached picker
 * form reached by reflection: ImmediateRead or Execute runs it, and its Rows property is read when
 * it closes with OK. New models start from a copy of the table schema filled by
 * SetDefaultRowColumnValue and reach the entry form only when the ProductModel right is held.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Reflection;


using Elvotor.Data;
using Elvotor.Base.FingerPrint;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Resource;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {

        public partial class Product
        {

            public partial class FashionItems
            {

                #region STATIC METHOD ------------------------------------------------------------

                public class Model
                {
                    /// <summary>
                    /// Holds the one picker form reused across GetItems calls; FormGetItems hides
                    /// it once it is disposed.
                    /// </summary>
                    static Form formGetItems = null;
                    public static string TableName = "MAS_FS_MD";

                    public static Type TypeOfFormGetItems { get; set; }

                    public static Form FormGetItems
                    {
                        get
                        {
                            return (formGetItems == null || formGetItems.IsDisposed ? null : formGetItems);
                        }
                        set
                        {
                            formGetItems = value;
                        }
                    }

                    #region IMPORTANT CORE METHOD ----------------------------------------------

                    public static DataTable GetDataTable(ActiveViews view, string criteria)
                    {
                        return GetDataTable(view, criteria, -1);
                    }

                    public static DataTable GetDataTable(ActiveViews view, string criteria, int topRows)
                    {
                        // Every ActiveViews value maps to a condition; AllViews does so because it
                        // equals All.
                        string vsql = "";
                        if (view == ActiveViews.Active)
                            vsql = "Active = 'True'";
                        else if (view == ActiveViews.Inactive)
                            vsql = "Active = 'False'";
                        else if (view == ActiveViews.All)
                            vsql = "1=1";

                        // Extra criteria are joined with AND inside parentheses and may use the MD
                        // alias. For example, Active with criteria MDCode LIKE 'A%' and topRows 50
                        // produces SELECT TOP 50 * FROM MAS_FS_MD MD WHERE Active = 'True' AND
                        // (MDCode LIKE 'A%'). A topRows of -1 drops the TOP clause.
                        if (criteria != null && criteria != string.Empty)
                            vsql += " AND (" + criteria + ")";

                        string sql = @"
                   SELECT   " + (topRows != -1 ? "TOP " + topRows : "") + @"
                            * 
                   FROM     " + TableName + @" MD 
                   WHERE    " + vsql;

                        Cursor.Current = Cursors.WaitCursor;
                        DataTable dtbl = Data.GetDataTable(sql, TableName);
                        Cursor.Current = Cursors.Default;
                        return dtbl;
                    }
                    #endregion

                    public static DataRow GetDataRow(int md_id)
                    {
                        // Both lookups return the first matching row, or null when none matches.
                        DataTable dtbl = data.GetDataTable("SELECT * FROM " + TableName + " WHERE Id = " + md_id, TableName);
                        if (dtbl.Rows.Count == 0) return null;
                        return dtbl.Rows[0];
                    }

                    public static DataRow GetDataRow(string mdcode)
                    {
                        DataTable dtbl = data.GetDataTable("SELECT * FROM " + TableName + " WHERE MDCode = " + PxSQL.ToValues(mdcode), TableName);
                        if (dtbl.Rows.Count == 0) return null;
                        return dtbl.Rows[0];
                    }

                    public static string GetGroupSize(string mdcode)
                    {
                        string groupSize = string.Empty;
                        // The model is joined to its size group through GroupSizeId. Only the
                        // first row is read, and an unknown model code gives an empty string.
                        SqlDataReader dr = db.GetSqlDataReader("SELECT SZ.GroupSize FROM MAS_FS_MD MD, MAS_FS_SZ SZ WHERE MD.GroupSizeId = SZ.Id AND MD.MDCode = " + PxSQL.ToValues(mdcode));
                        if (dr.HasRows)
                        {
                            dr.Read();
                            groupSize = PxConvert.ToString(dr["GroupSize"]);
                        }
                        dr.Close();

                        return groupSize;
                    }

                    public static void ShowItems()
                    {
                        frmSetFS_MD f = new frmSetFS_MD();
                        f.ShowDialog();
                    }

                    public static DataRow[] GetItems(bool multiSelect)
                    {
                        // The shorter overloads fill in empty filters and no on-screen keyboard,
                        // and all of them end in the five-argument version.
                        return GetItems(multiSelect, string.Empty, string.Empty, string.Empty, false);
                    }

                    public static DataRow[] GetItems(bool multiSelect, string filter)
                    {
                        return GetItems(multiSelect, filter, string.Empty, string.Empty, false);
                    }

                    public static DataRow[] GetItems(bool multiSelect, string filter, string immediateReadFilter_EqualOp, string immediateReadFilter_LikeOp)
                    {
                        return GetItems(multiSelect, filter, immediateReadFilter_EqualOp, immediateReadFilter_LikeOp, false);
                    }

                    public static DataRow[] GetItems(bool multiSelect, bool useOnScreenKeyboard)
                    {
                        return GetItems(multiSelect, string.Empty, string.Empty, string.Empty, useOnScreenKeyboard);
                    }

                    public static DataRow[] GetItems(bool multiSelect, string filter, bool useOnScreenKeyboard)
                    {
                        return GetItems(multiSelect, filter, string.Empty, string.Empty, useOnScreenKeyboard);
                    }

                    public static DataRow[] GetItems(bool multiSelect, string filter, string immediateReadFilter_EqualOp, string immediateReadFilter_LikeOp, bool useOnScreenKeyboard)
                    {
                        // The picker is built once and reused until it is disposed, so
                        // useOnScreenKeyboard only takes effect on the call that creates it.
                        // TypeOfFormGetItems is reset to frmGetFS_MD at that moment, and that type
                        // must accept a single bool constructor argument.
                        if (FormGetItems == null)
                        {
                            TypeOfFormGetItems = typeof(frmGetFS_MD);
                            FormGetItems = (Form)Activator.CreateInstance(TypeOfFormGetItems, new object[] { useOnScreenKeyboard });
                        }

                        // A non-empty equality filter, or a null one, runs ImmediateRead with both
                        // immediate filters. Otherwise Execute runs with just multiSelect and
                        // filter, and the LIKE filter is ignored.
                        if (immediateReadFilter_EqualOp != string.Empty)
                        {
                            MethodInfo method = FormGetItems.GetType().GetMethod("ImmediateRead");
                            method.Invoke(FormGetItems, new object[] { multiSelect, filter, immediateReadFilter_EqualOp, immediateReadFilter_LikeOp });
                        }
                        else
                        {
                            MethodInfo method = FormGetItems.GetType().GetMethod("Execute");
                            method.Invoke(FormGetItems, new object[] { multiSelect, filter });
                        }

                        // The chosen rows are read from the form's Rows property by reflection,
                        // and only when the form closed with OK; otherwise null is returned.
                        if (FormGetItems.DialogResult == DialogResult.OK)
                        {
                            PropertyInfo property = TypeOfFormGetItems.GetProperty("Rows");
                            DataRow[] rows = (DataRow[])property.GetValue(FormGetItems, null);
                            return rows;
                        }

                        return null;
                    }

                    public static void SetDefaultRowColumnValue(DataRow row)
                    {

                        // The new row gets its starting values: Id -1, empty code and names, the
                        // unit whose system id is UnitMeasure_Pcs, Vatable, AllowMinus and Active
                        // set true, zero cost and today as the launch date.
                        row["Id"] = -1;
                        row["MDCode"] = string.Empty;
                        row["TMDName"] = string.Empty;
                        row["EMDName"] = string.Empty;
                        row["UM_Id_SU"] = PxBaseMas.Product.UnitMeasure.GetIdFromSystemId(SytemId.UnitMeasure_Pcs);
                        row["Vatable"] = true;
                        row["AllowMinus"] = true;
                        row["Discontinue"] = false;
                        row["AG_Id"] = 0;
                        row["Active"] = true;
                        row["StandardCost"] = 0;
                        row["LaunchDate"] = DateTime.Today;

                        // Sets Price1 through Price10 to zero.
                        for (int idx = 1; idx <= 10; idx++)
                            row["Price" + idx] = 0;

                        // EndEdit commits the pending edits on the row.
                        row.EndEdit();
                    }

                    public static bool CanManageModel
                    {
                        get
                        {
                            return new UserRights().CurrentUserHasRight(UserRights.ActionValue.ProductModel);
                        }
                    }

                    public static DataRow NewItem()
                    {
                        return NewItem(null);
                    }

                    public static DataRow NewItem(DataRow row)
                    {
                        // Without the ProductModel right, the user is alerted and null is returned
                        // before any form opens.
                        if (!CanManageModel) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return null; }

                        if (row == null)
                        {
                            // A null row is replaced by a fresh one in a copy of the metadata
                            // table. It is filled with defaults and added, so its state is Added.
                            DataTable tblMD = PxBaseMas.Data.GetMetaTable(TableName).Copy();
                            row = tblMD.NewRow();
                            SetDefaultRowColumnValue(row);
                            tblMD.Rows.Add(row);
                        }

                        frmSetFS_MD_Form f = new frmSetFS_MD_Form(row.Table, row);
                        f.ShowDialog();

                        // The row is returned only if its state is Unchanged once the form closes,
                        // which needs something to have accepted its changes. A row still Added or
                        // Modified, such as a fresh row the form left alone, gives null.
                        return row.RowState != DataRowState.Unchanged ? null : row;
                    }
                }

                #endregion

            }

        }

    }

}
