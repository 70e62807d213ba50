/*
 * Builds and runs SQL over the product master table for list views, single-value lookups and group
 * moves, and deletes or activates product rows chosen in a grid. List queries join each product to
 * the MAS_MP_BC row named by BC_Id_DF to pick up its sale price. Each list query stores its final
 * SQL text in the static LastSqlSelectCommand before running it, so that property holds whichever
 * list query ran last, from any caller. Lookups read only the first matching row and return a
 * fixed default when nothing matches. Delete and MoveToGroup check the current user's rights
 * first, then also remove the affected rows from the caller's DataTable so it matches the database
 * without another query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Forms;

namespace Elvotor.Base.Master
{
	/// <summary>
	/// Core base master of product
	/// </summary>
    public partial class PxBaseMas
    {
        public partial class Product
        {

            /// <summary>
            /// Get datatable of all MasterProduct with sale price
            /// </summary>
            public static DataTable GetDataTable(ActiveViews view)
            {
                // Uses no extra criteria and leaves out the BCCodeList column together with the
                // join that feeds it.
                return GetDataTable(view, null, false);
            }

            /// <summary>
            /// Static and shared by every caller, so each list query in this class overwrites it;
            /// read it straight after the query whose SQL you need.
            /// </summary>
            public static string LastSqlSelectCommand { get; set; }

            public static DataTable GetDataTable(string sqlSelectCommand)
            {
                // The text is recorded before the query runs, so the property already holds it
                // even if the query then throws.
                LastSqlSelectCommand = sqlSelectCommand;
				// The wait cursor covers only the database call and is reset to the default once
				// the table comes back.
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                DataTable dataTable = Data.GetDataTable(LastSqlSelectCommand, TableName);
				System.Windows.Forms.Cursor.Current = Cursors.Default;
                return dataTable;
            }

            /// <summary>
            /// Get datatable of all MasterProduct with sale price
            /// </summary>
            //  criteria เป็น where statement
            public static DataTable GetDataTable(ActiveViews view, string criteria,
                bool withBCCodeList)
            {
                // The view picks the base condition; All uses 1=1 so that criteria can always be
                // appended with AND; any other view value leaves it empty.
                string whereClause = "";

                if (view == ActiveViews.Active)
                    whereClause = "Active = 'True'";
                else if (view == ActiveViews.Inactive)
                    whereClause = "Active = 'False'";
                else if (view == ActiveViews.All)
                    whereClause = "1=1";

                // Criteria is wrapped in parentheses so an OR inside it stays under the view
                // filter, e.g. Active with "MPCode LIKE 'A%' OR MPType = 2" gives "Active = 'True'
                // AND (MPCode LIKE 'A%' OR MPType = 2)".
                if (criteria != null && criteria != string.Empty)
                    whereClause += " AND (" + criteria + ")";

				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // One column per configured sale price, e.g. NumSalePrice 3 builds
                // "BC.Price1,BC.Price2,BC.Price3," and TrimEnd drops the last comma before it goes
                // into the SELECT list.
                string price_1_9 = string.Empty;
                for (int i = 1, j = PxConfigPolicy.NumSalePrice; i <= j; i++)
                    price_1_9 += "BC.Price" + i.ToString() + ",";

                // The two double-dash markers are SQL line comments, so when withBCCodeList is
                // false they stay in the text and the server ignores them; SalePrice is the price
                // column whose name is held in PriceX.
                LastSqlSelectCommand = @"
                   SELECT   --BCCodeList--
                            MP.*, BC.BCCode, BC." + PriceX + " SalePrice, " + price_1_9.TrimEnd(',') + @"
                   FROM     " + TableName + @" MP 
                            LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = MP.BC_Id_DF 
                            --LEFT B--
                   WHERE    " + whereClause;

                if (withBCCodeList)
                {
                    // Both markers must be replaced together, because the B.BCCodeList column
                    // reads from the derived table B that only the second replacement joins.
                    LastSqlSelectCommand = LastSqlSelectCommand.Replace("--BCCodeList--", "B.BCCodeList,");
                    // FOR XML PATH('') joins each product's codes in code order, e.g. A1 and B2
                    // give ", A1, B2", and STUFF(...,1,1,'') removes only the first character,
                    // leaving " A1, B2"; products with no MAS_MP_BC rows get NULL through the
                    // outer join.
                    LastSqlSelectCommand = LastSqlSelectCommand.Replace("--LEFT B--", @"LEFT OUTER JOIN (SELECT MP_Id,
                         STUFF((SELECT ', ' + T.BCCode FROM MAS_MP_BC T WHERE T.MP_Id = T1.MP_Id ORDER BY T.BCCode FOR XML PATH('')),1,1,'') AS BCCodeList
                         FROM MAS_MP_BC T1 GROUP BY MP_Id) B ON B.MP_Id = MP.Id ");
                }

				DataTable dataTable = Data.GetDataTable(LastSqlSelectCommand, TableName);
				System.Windows.Forms.Cursor.Current = Cursors.Default;
                return dataTable;
            }

            /// <summary>
            /// Get Master Product.Id จาก MPCode
            /// </summary>
            /// <param name="mpcode">MPCode</param>
            /// <returns>int ของ Master Product.Id ถ้าไม่พบคืน -1</returns>
            public static int GetId(string mpcode)
            {
                // Stays -1 when no product has this code.
                int id = -1;
                // Single quotes are doubled so the code stays one literal, e.g. AB'C becomes
                // 'AB''C'; a null code is searched as an empty string.
                string sqlCommand = "SELECT Id FROM " + TableName
                    + " WHERE MPCode = '" + (mpcode ?? string.Empty).Replace("'", "''") + "'";
                SqlDataReader sqldataReader = db.GetSqlDataReader(sqlCommand);
                // Only the first matching row is read, and the reader is closed on both paths
                // before returning.
                if (sqldataReader.HasRows)
                {
                    sqldataReader.Read();
                    id = PxConvert.ToInt32(sqldataReader["Id"]);
                }
                sqldataReader.Close();
                return id;
            }

            /// <summary>
            /// Get ชื่อ UM ของ RawMaterial VolumnType
            /// </summary>
            /// <param name="mp_id">Master Product.Id</param>
            /// <returns>ถ้าไม่พบคืน String.Empty</returns>
            public static string GetRawMaterialVolumnUMName(int mp_id)
            {
                string umName = string.Empty;
                // The selected column name is PxResource.Prefix followed by FullName, so the
                // prefix decides which MAS_LU name column is read; the outer join still returns
                // the product row when UM_Id_RW points to no lookup row.
                string sqlCommand = @"
                    SELECT  LU." + PxResource.Prefix + "FullName UMName FROM " + TableName + " MP "
                   + "LEFT OUTER JOIN MAS_LU LU ON LU.Id = MP.UM_Id_RW "
                    + @"
                    WHERE   MP.Id = " + mp_id;
                SqlDataReader sqldataReader = db.GetSqlDataReader(sqlCommand);
                if (sqldataReader.HasRows)
                {
                    sqldataReader.Read();
                    umName = PxConvert.ToString(sqldataReader["UMName"]);
                }
                sqldataReader.Close();
                return umName;
            }

            /// <summary>
            /// Get DataRow from Master Product.Id 
            /// </summary>
            /// <param name="mp_id">Master Product.Id</param>
            /// <returns>ถ้าไม่พบคืน Null</returns>
            public static DataRow GetDataRow(int mp_id)
            {
                // Reads through PxBaseMas.data rather than Data; if several rows match, only the
                // first is returned.
                string selectCommand = "SELECT * FROM " + TableName 
                    + " WHERE Id = '" + mp_id + "'";
                DataTable dataTable = PxBaseMas.data.GetDataTable(selectCommand, TableName);
                if (dataTable.Rows.Count == 0)
                    return null;
                return dataTable.Rows[0];
            }

            /// <summary>
            /// Get DataRow from MPCode 
            /// </summary>
            /// <param name="mpcode">MPCode</param>
            /// <returns>ถ้าไม่พบคืน Null</returns>
            public static DataRow GetDataRow(string mpcode)
            {
                // Uses the same quote doubling and null-to-empty rule as GetId.
                string selectCommand = "SELECT * FROM " + TableName
                    + " WHERE MPCode = '" + (mpcode ?? string.Empty).Replace("'", "''") + "'";
                DataTable dataTable = PxBaseMas.data.GetDataTable(selectCommand, TableName);
                if (dataTable.Rows.Count == 0)
                    return null;
                return dataTable.Rows[0];
            }

			public static int GetNewId(int currentBH_Id)
			{
				// Passes this class's TableName so the new id is generated for the product table,
				// with currentBH_Id handed on unchanged.
				return PxBaseMas.GetNewId(TableName, currentBH_Id);
			}

            /// <summary>
            /// Get MPType ของ Master Product.Id
            /// </summary>
            public static MPTypes GetProductType(int mp_id)
            {
                // Stays Unknown when the id is not found; the stored integer is cast as is, so a
                // number not defined in MPTypes comes back as that raw value.
                MPTypes mpType = MPTypes.Unknown;
                string sqlCommand =
                    "SELECT MPType FROM " + TableName + " WHERE Id = " + mp_id;
                SqlDataReader sqldataReader = db.GetSqlDataReader(sqlCommand);
                if (sqldataReader.HasRows)
                {
                    sqldataReader.Read();
                    mpType = (MPTypes)PxConvert.ToInt32(sqldataReader["MPType"]);
                }
                sqldataReader.Close();
                return mpType;
            }

            public static bool GetAllowMinus(int mp_id)
            {
                // Defaults to true, so an id that is not found counts as allowing minus.
                bool allowMinus = true;
                string sqlCommand =
                    "SELECT AllowMinus FROM " + TableName + " WHERE Id = " + mp_id;
                SqlDataReader sqldataReader = db.GetSqlDataReader(sqlCommand);
                if (sqldataReader.HasRows)
                {
                    sqldataReader.Read();
                    allowMinus = PxConvert.ToBoolean(sqldataReader["AllowMinus"]);
                }
                sqldataReader.Close();
                return allowMinus;
            }

            public static DataTable GetPreviewDataTable(int top, string filter)
            {
                // -1 means no row limit; any other value adds TOP, e.g. 50 gives "SELECT  TOP 50
                // MP.*".
                string sTop = string.Empty;
                if (top != -1)
                    sTop = " TOP " + top;

                // A null or empty filter adds no WHERE, so every product is listed; otherwise the
                // filter becomes the whole WHERE clause with no Active condition.
                if (filter != string.Empty && filter != null)
                    filter = " WHERE " + filter;

				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Unlike GetDataTable, only SalePrice is selected here, with no Price1..N columns
                // and no BCCodeList.
                LastSqlSelectCommand = @"
                SELECT " + sTop + " MP.*, BC.BCCode, BC." + PriceX + @" SalePrice 
                FROM    " + TableName + @" MP
                LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = MP.BC_Id_DF  
                " + filter + @"
                ";

				DataTable dataTable = Data.GetDataTable(LastSqlSelectCommand, TableName);
				System.Windows.Forms.Cursor.Current = Cursors.Default;
                return dataTable;
            }

            /// <summary>
            /// ไม่ต้อง Refresh View เพราะ ถ้า rows.Length > 1 ยังไม่หมด code ต้อง row Row by Row
            /// </summary> 
            public static bool Delete(DataRow[] rows, bool showDialog)
            {
				// The right is checked before any dialog, so a user without it never sees the
				// confirmation.
				if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.Delete))
					{ PxUser.Alert(PxUser.AlertMessage.NoPermission); return false; }

                if (showDialog)
                    if (PxForm.ConfirmDelete() != DialogResult.Yes)
						return false;

                // Stays true only while every DeleteDataRow call returns null, so the method
                // returns true only when all rows were deleted and false if any row remains.
                bool cannotDelete = true;

                // Rows are deleted one by one; a row whose delete succeeds is removed from its
                // table, and a failed row stays in place; looping over the array lets rows leave
                // the table without disturbing the loop.
                foreach (DataRow row in rows)
                    if (PxBaseMas.Data.DeleteDataRow(row) == null)
                        row.Table.Rows.Remove(row);
                    else
                        cannotDelete = false;

                // A single warning covers the whole batch, however many rows failed.
                if (!cannotDelete)
                    MessageBox.Show(PxResource.GetStringMessages("CannotDeleteShouldBeInactive"),
                        PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return cannotDelete;
            }

            public static void MakeActive(DataRow[] rows)
            {
				// Both activate and deactivate hand the rows to MasterItems with this table's
				// name.
				MasterItems.MakeActive(rows, TableName);
            }

            public static void MakeInactive(DataRow[] rows)
            {
				MasterItems.MakeInactive(rows, TableName);
            }

            /// <summary>
            /// Move to New Group
            /// </summary>
            public static int MoveToGroup(DataRow[] rows, int newGroupId)
            {
				// Returns 0 and changes nothing when the user lacks the group-setting right.
				if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.GroupSetting))
				{
					PxUser.Alert(PxUser.AlertMessage.NoPermission);
					return 0;
				}

                // The Id list is fixed into the SQL text before the rows are removed from their
                // table below.
                string mp_ids = Elvotor.Util.PxConvert.ToStringComma(rows, "Id");
                // Finds the root of the new group (its RootId, or its own Id when RootId is NULL),
                // collects the selected products plus every Fashion product whose FXCode shares
                // the first dash-separated part with a selected Fashion product (e.g. "S01-RED-M"
                // gives "S01"), removes their memberships under that same root, adds the new
                // group, and returns the collected Fashion products.
                string sqlCommandUpdateMasterProduct_Update = @"  DECLARE @RootId INT 
                    SET @RootId = (SELECT ISNULL(RootId,Id) FROM MAS_MP_GX WHERE Id = " + newGroupId + @")
                    
                    DECLARE	@TableMP_Id TableTypeMP_Id
                    INSERT  @TableMP_Id 
                    SELECT  Id FROM MAS_MP WHERE Id IN (" + mp_ids + @")   
                    UNION
                    SELECT  Id FROM MAS_MP MP WHERE MPType = " + (int)Product.MPTypes.Fashion + @" AND 
                            EXISTS( SELECT  1 FROM MAS_MP A 
                                    WHERE   parsename(replace(A.FXCode,'-','.'),3) = parsename(replace(MP.FXCode,'-','.'),3) AND 
                                            A.Id IN (" + mp_ids + @") AND A.MPType = " + (int)Product.MPTypes.Fashion + @" )
               
   
                    DELETE  MAS_MP_GM FROM MAS_MP_GM GM, @TableMP_Id T WHERE T.MP_Id = GM.MP_Id AND EXISTS( SELECT 1 FROM MAS_MP_GX GX WHERE GX.Id = GM.GX_Id AND GX.RootId = @RootId )
                    INSERT  MAS_MP_GM (MP_Id, GX_Id) 
                    SELECT  MP_Id,"
                        + newGroupId + " FROM @TableMP_Id"
                        + @"

                    SELECT  T.* FROM @TableMP_Id T, MAS_MP MP WHERE T.MP_Id = MP.Id AND MP.MPType = " + (int)Product.MPTypes.Fashion;

				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // Starts from the selected row count; rows must hold at least one row, because the
                // source table is taken from rows[0].
                int newGroupRows = rows.Length;
                DataTable dataTable = rows[0].Table;
                //Remove from TableSource
                for (int count = 0; count < rows.Length; count++)
                    dataTable.Rows.Remove(rows[count]);

                DataTable dataTableUpdate = Data.GetDataTable(sqlCommandUpdateMasterProduct_Update);
                // Find needs the table's primary key, which it matches against MP_Id; selected
                // Fashion rows were already removed and are not counted again, e.g. two selected
                // rows plus two more variants of a selected style give 4.
                foreach (DataRow row in dataTableUpdate.Rows)
                {
                    int mp_id = PxConvert.ToInt32(row["MP_Id"]);
                    DataRow rowFind = dataTable.Rows.Find(mp_id);
                    if (rowFind != null)
                    {
                        dataTable.Rows.Remove(rowFind);
                        ++newGroupRows;
                    }
                }
				System.Windows.Forms.Cursor.Current = Cursors.Default;
                return newGroupRows;
            }
        }
    }
}
