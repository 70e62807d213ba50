/*
 * Sets up DevExpress lookup editors for company groups and warehouses, reads MAS_WH rows, deletes
 * warehouse rows, runs bulk Active and GX_Id updates on master tables, and drives a per-row flag
 * feature on a grid. Warehouse and MasterItems are stateless static helpers that build SQL text
 * and send it through PxBaseMas.Data or PxBaseMas.Db. ItemFlags must be built after the grid view
 * is attached to its GridControl and the submenu has a Manager. Its constructor hooks the grid
 * events, reads the user's rights, seeds default flags in the back application, and then fills the
 * popup and submenu from MAS_FG. Clicking a flag item copies that flag into the focused grid row
 * and posts it, while DOC_DF stores one quick-click flag id per table name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Resource;
using Elvotor.Controls;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Forms;
using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.Base.Master {
    public partial class PxBaseMas {
        public partial class Company {
            public partial class Group {
                /// <summary>
                /// Binds the editor to Table and shows a hidden Id column plus one visible
                /// full-name column. Only the Thai and EnglishUS languages add that visible column
                /// and set DisplayMember, so any other language leaves DisplayMember as it was. The
                /// add-new entry appears only in the back application.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r) {
                    r.NullText = "";
                    r.ValueMember = "Id";

                    r.NewItemText = PxResource.GetStringControls("AddNewGroup");
                    r.AllowAddNewItem = PxShare.IsBackApplication;
                    r.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
                    r.PopupFormAutoWidth = true;

                    // Closes the popup before calling Add(). Only when Add() returns a row is the
                    // data source rebound to Table, so the new row is in the list before it is
                    // selected by its Id. A null result leaves the editor's value unchanged.
                    r.AddNewItemClick += (sender, e) => {
                        RepositoryItemPxGridLookUpEdit r1 = sender as RepositoryItemPxGridLookUpEdit;
                        r1.OwnerEdit.ClosePopup();
                        DataRow row = Add();
                        if (row != null) {
                            r1.DataSource = Table;
                            r1.OwnerEdit.EditValue = row["Id"];
                        }
                    };

                    // Refresh rebinds the data source to Table, so the list shows whatever Table
                    // returns at that moment.
                    r.RefreshClick += (sender , e) => {
                        RepositoryItemPxGridLookUpEdit r2 = sender as RepositoryItemPxGridLookUpEdit;
                        r2.DataSource = Table;
                    };

                    r.DataSource = Table;
                    r.View.Columns.Clear();
                    r.View.OptionsView.ShowColumnHeaders = false;
                    r.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;

                    GridColumn c;
                    c = r.View.Columns.Add();
                    c.FieldName = "Id";
                    c.Visible = false;
                    if (PxResource.Language == PxResource.Languages.Thai) {
                        c = r.View.Columns.Add();
                        c.FieldName = "TFullName";
                        c.Visible = true;
                        c.Width = 300;
                        r.DisplayMember = c.FieldName;
                    } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                        c = r.View.Columns.Add();
                        c.FieldName = "EFullName";
                        c.Visible = true;
                        c.Width = 300;
                        r.DisplayMember = c.FieldName;
                    }
                }

                static DateTime mDateTime = DateTime.MinValue;
                static DataTable table = null;
            }

            /// <summary>
            /// Static helpers over the MAS_WH warehouse table, which links to a branch through
            /// BH_Id.
            /// </summary>
            public class Warehouse {
                public static string TableName = "MAS_WH";

                public static DataTable GetDataTable(int branchId) {
                    // Returns a copy of the result, so edits the caller makes to the returned
                    // table stay off the table that Data handed back.
                    return PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_WH WHERE BH_Id=" + branchId + " ORDER BY WHCode", TableName).Copy();
                }

                public static DataRow GetDataRow(int id) {
                    // The int id is written inside quotes, and SQL Server converts it for the
                    // comparison. The first matching row is returned, or null when there is none.
                    DataTable table = PxBaseMas.data.GetDataTable("SELECT * FROM " + TableName + " WHERE Id = '" + id + "'", TableName);
                    if (table.Rows.Count == 0) return null;
                    return table.Rows[0];
                }

                public static DataRow GetDataRow(string whcode) {
                    // A null code is treated as empty, and each single quote is doubled so the
                    // value stays inside the SQL literal; for example O'Neil becomes 'O''Neil'.
                    DataTable table = PxBaseMas.data.GetDataTable("SELECT * FROM " + TableName + " WHERE WHCode = '" + (whcode ?? "").Replace("'", "''") + "'", TableName);
                    if (table.Rows.Count == 0) return null;
                    return table.Rows[0];
                }

                public static string GetWarehouseName(int id) {
                    string name = "";
                    string sql;
                    // Only TWHName and EWHName are selected, so PxResource.Prefix must produce one
                    // of those two column names when it is read below.
                    sql = "SELECT TWHName,EWHName FROM MAS_WH WHERE Id = " + id;
                    // Returns an empty string when no warehouse has this id. The reader is closed
                    // on both paths before returning.
                    SqlDataReader dr = PxBaseMas.db.GetSqlDataReader(sql);
                    if (dr.HasRows) {
                        dr.Read();
                        name = dr[PxResource.Prefix + "WHName"].ToString();
                    }
                    dr.Close();
                    return name;
                }

                /// <summary>
                /// Uses the shared PxBaseMas.Db connection. The overload below lets a caller pass
                /// its own PxDb, for example one already inside a transaction.
                /// </summary>
                public static int GetNewId(int currentBH_Id) {
                    return GetNewId(PxBaseMas.Db, currentBH_Id);
                }

                public static int GetNewId(PxDb db, int currentBH_Id) {
                    return PxBaseMas.GetNewId(db, TableName, currentBH_Id);
                }

                /// <summary>
                /// Rows still in the Added state were never saved, so they are only removed from
                /// their table. Any other row is deleted through Data.DeleteDataRow and removed
                /// locally only when no error message comes back. A failure does not stop the loop:
                /// rows that succeed are still removed, and one warning is shown at the end. The
                /// method returns true only when every row went; an empty array returns true. The
                /// loop walks the passed array, not the table, so removing rows during it is
                /// allowed.
                /// </summary>
                public static bool Delete(DataRow[] rows, bool showDialog) {
                    if (showDialog) {
                        DialogResult r = PxForm.ConfirmDelete();
                        if (r != DialogResult.Yes) return false;
                    }

                    bool hadDeleted = true;
                    foreach (DataRow row in rows) {
                        if (row.RowState == DataRowState.Added) {
                            row.Table.Rows.Remove(row);
                        } else {
                            PxErrorMsg msg = PxBaseMas.Data.DeleteDataRow(row);
                            if (msg == null) {
                                row.Table.Rows.Remove(row);
                            } else {
                                hadDeleted = false;
                            }
                        }
                    }

                    if (!hadDeleted) MessageBox.Show(PxResource.GetStringMessages("CannotDelete"),
                        PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return hadDeleted;
                }

                /// <summary>
                /// Passing -1 as the branch id means no branch filter, and an empty string means no
                /// extra condition.
                /// </summary>
                public static void SetRepositoryItemLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit r) {
                    SetRepositoryItemLookUpEdit(r, -1, string.Empty);
                }

                public static void SetRepositoryItemLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit r, int branchId) {
                    SetRepositoryItemLookUpEdit(r, branchId, string.Empty);
                }

                /// <summary>
                /// sqlWhere is appended as raw SQL. The joining keyword depends on whether a branch
                /// filter was added: branchId 5 with "Active='True'" gives "WHERE BH_Id = 5 AND
                /// Active='True'", while branchId -1 gives "WHERE Active='True'". This query has no
                /// ORDER BY, so the list order is whatever the server returns.
                /// </summary>
                public static void SetRepositoryItemLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit r, int branchId, string sqlWhere) {
                    string fldWHName = PxResource.Prefix + "WHName";
                    string sql = "SELECT Id, WHCode, " + fldWHName + " FROM MAS_WH";
                    if (branchId != -1) { sql += " WHERE BH_Id = " + branchId; }
                    if (sqlWhere != string.Empty) { sql += (branchId != -1 ? " AND " : " WHERE ") + sqlWhere; }

                    r.DataSource = PxBaseMas.Data.GetDataTable(sql, TableName);
                    r.ValueMember = "Id";
                    // The editor stores the Id and shows the code. The dropdown lists the code and
                    // the name in the current language.
                    r.DisplayMember = "WHCode";
                    r.ShowHeader = false;
                    r.NullText = "";
                    r.Columns.Clear();
                    r.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WHCode"));
                    r.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(fldWHName));
                }

                /// <summary>
                /// These three overloads fill in the defaults: -1 for no branch filter and false
                /// for no branch columns.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r) {
                    SetRepositoryItemPxGridLookUpEdit(r, -1, false);
                }

                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r, int branchId) {
                    SetRepositoryItemPxGridLookUpEdit(r, branchId, false);
                }

                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r, bool includBranchColumns) {
                    SetRepositoryItemPxGridLookUpEdit(r, -1, includBranchColumns);
                }

                /// <summary>
                /// The popup has a fixed width: 700 pixels when the extra branch column is shown,
                /// and 525 without it.
                /// </summary>
                public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r, int branchId, bool includBranchColumns) {
                    r.NullText = "";
                    r.ValueMember = "Id";
                    r.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
                    r.AllowAddNewItem = false;
                    r.PopupFormAutoWidth = false;
                    if (includBranchColumns) {
                        r.PopupFormSize = new System.Drawing.Size(700, 255);
                    } else {
                        r.PopupFormSize = new System.Drawing.Size(525, 255);
                    }

                    string fldWHName = PxResource.Prefix + "WHName";
                    string fldBHName = PxResource.Prefix + "BHName";
                    string sql = "";
                    if (includBranchColumns) {
                        // The LEFT OUTER JOIN keeps warehouses whose branch row is missing.
                        // BH_WH_Name joins the two names as "Branch (Warehouse)", for example
                        // "Main (Store A)". Under SQL Server's default null handling, a missing
                        // branch name makes that whole text NULL.
                        sql = "SELECT WH.Id, WH.WHCode, " + fldWHName + ", " + fldBHName + ", " + fldBHName + " +' ('+" + fldWHName + "+')' BH_WH_Name FROM MAS_WH WH " +
                            "LEFT OUTER JOIN MAS_BH BH ON BH.Id = WH.BH_Id ";
                    } else {
                        sql = "SELECT Id, WHCode, " + fldWHName + " FROM MAS_WH ";
                    }
                    if (branchId != -1) { sql += " WHERE BH_Id = " + branchId; }
                    sql += " ORDER BY WHCode";

                    // Every Columns.Add call happens after Clear, so calling this method again on
                    // the same repository item does not duplicate columns.
                    r.DataSource = PxBaseMas.Data.GetDataTable(sql, TableName);
                    r.View.Columns.Clear();
                    r.View.OptionsView.ShowColumnHeaders = true;
                    r.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                    GridColumn c;
                    c = r.View.Columns.Add();
                    c.FieldName = "Id";
                    c.Visible = false;
                    // The column Tag values use the same %-prefixed key form as the Flags Setting
                    // item below. ChangeGridColumnCaption is called only after all the tagged
                    // columns exist.
                    if (includBranchColumns) {
                        c = r.View.Columns.Add();
                        c.FieldName = fldBHName;
                        c.Tag = "%Branch";
                        c.Visible = true;
                        c.Width = 183;
                    }
                    c = r.View.Columns.Add();
                    c.FieldName = "WHCode";
                    c.Tag = "%Code";
                    c.Visible = true;
                    c.Width = 77;
                    c = r.View.Columns.Add();
                    c.FieldName = fldWHName;
                    c.Tag = "%Description";
                    c.Visible = true;
                    c.Width = 183;

                    // With branch columns the edit box shows the combined "Branch (Warehouse)"
                    // text, and otherwise only the warehouse name.
                    if (includBranchColumns) {
                        r.DisplayMember = "BH_WH_Name";
                    } else {
                        r.DisplayMember = fldWHName;
                    }

                    PxAppearanceLanguage.ChangeGridColumnCaption(r.View.GridControl);
                }

                /// <summary>
                /// Fills the checked list with one item per warehouse, using Id as the value and
                /// the name in the current language as the text, sorted by code. BeginUpdate and
                /// EndUpdate wrap the refill so the items are rebuilt as one batch.
                /// </summary>
                public static void SetRepositoryItemCheckedComboBoxEdit(DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit r, int branchId) {
                    string fldWHName = PxResource.Prefix + "WHName";

                    string sql = "SELECT Id, WHCode, " + fldWHName + " FROM MAS_WH ";
                    if (branchId != -1) { sql += " WHERE BH_Id = " + branchId; }
                    sql += " ORDER BY WHCode";
                    DataTable table = PxBaseMas.Data.GetDataTable(sql, TableName);

                    r.BeginUpdate();
                    r.NullText = "";
                    r.Items.Clear();
                    foreach (DataRow row in table.Rows) {
                        r.Items.Add(row["Id"], row[fldWHName].ToString());
                    }
                    r.EndUpdate();
                }
            }

            public enum BHTypes { HeadOffice, Branch }
        }

        /// <summary>
        /// Fixed Id values of particular records, kept as public static fields that other code can
        /// compare against.
        /// </summary>
        public static class SytemId {
            public static int BranchGroups_HeadOffice = 187922;
            public static int UnitMeasure_Pcs = 137326;
            public static int UnitMeasure_Set = 965192;
            public static int UnitMeasure_Time = 60490;
            public static int UnitMeasure_Course = 226704;
        }

        /// <summary>
        /// Bulk updates for any table that has Id, Active and GX_Id columns. Each method joins the
        /// row Ids into one IN list, runs a single UPDATE, and changes the local rows only after
        /// the database reports no error.
        /// </summary>
        public static class MasterItems {
            public static void MakeActive(DataRow[] rows, string tableName) {
                // For rows with Ids 4 and 7 the statement ends in "WHERE Id IN (4,7)". With no
                // rows it ends in "IN ()", which SQL Server rejects, and the error is shown. Pass
                // at least one row.
                string sql = "UPDATE " + tableName + " SET Active = 'True' WHERE Id IN (";
                string ids = "";
                for (int i = 0; i < rows.Length; i++) {
                    ids += (ids == "" ? "" : ",") + rows[i]["Id"].ToString();
                }
                ids += ")";
                sql += ids;

                PxErrorMsg msg = PxBaseMas.Db.ExecQuery(sql);

                if (msg != null) {
                    msg.ShowError();
                    return;
                }

                // The rows are not accepted here, so they stay in the Modified state with Active
                // set to true.
                for (int i = 0; i < rows.Length; i++) {
                    rows[i]["Active"] = true;
                }
            }

            public static void MakeInactive(DataRow[] rows, string tableName) {
                string sql = "UPDATE " + tableName + " SET Active = 'False' WHERE Id IN (";
                string ids = "";
                for (int i = 0; i < rows.Length; i++) {
                    ids += (ids == "" ? "" : ",") + rows[i]["Id"].ToString();
                }
                ids += ")";
                sql += ids;

                PxErrorMsg msg = PxBaseMas.Db.ExecQuery(sql);

                if (msg != null) {
                    msg.ShowError();
                    return;
                }

                // Each row is accepted after the change, so it matches the database and is not
                // sent again as modified.
                for (int i = 0; i < rows.Length; i++) {
                    rows[i]["Active"] = false;
                    rows[i].AcceptChanges();
                }
            }

            /// <summary>
            /// Moves the rows to the group newGroupId through GX_Id. The local rows change, and are
            /// accepted, only if the UPDATE succeeds.
            /// </summary>
            public static void MoveToGroup(DataRow[] rows, string tableName, int newGroupId) {
                string sql = "UPDATE " + tableName + " SET GX_Id = " + newGroupId + " WHERE Id IN (";
                string ids = "";
                for (int i = 0; i < rows.Length; i++) {
                    ids += (ids == "" ? "" : ",") + rows[i]["Id"].ToString();
                }
                ids += ")";
                sql += ids;

                PxErrorMsg msg = PxBaseMas.Db.ExecQuery(sql);

                if (msg != null) {
                    msg.ShowError();
                    return;
                }

                for (int i = 0; i < rows.Length; i++) {
                    rows[i]["GX_Id"] = newGroupId;
                    rows[i].AcceptChanges();
                }
            }
        }

        public partial class ItemFlags { //Use Table = MAS_FG
            /// <summary>
            /// The column in the grid's own rows that receives the chosen flag's name, alongside
            /// FG_Id and FG_Color.
            /// </summary>
            private const string fieldName = "FG_Name";
            private string tableName;
            /// <summary>
            /// Both rights start out false and are set only by ReadUserRights. Clicks check them
            /// each time, so a refused right shows the NoPermission alert.
            /// </summary>
            private bool allowPosting = false;
            private bool allowSetting = false;

            private GridView view;
            private GridControl grid;

            private DevExpress.XtraBars.PopupMenu popupFlag = new DevExpress.XtraBars.PopupMenu();
            private DevExpress.XtraBars.BarSubItem menuFlags;
            private DevExpress.XtraBars.BarManager barManager;
            private DevExpress.Utils.ToolTipController toolTipController;

            /// <summary>
            /// Scratch reference reused for every button that CreatePopupFlag builds, so after a
            /// rebuild it holds the last item created.
            /// </summary>
            private DevExpress.XtraBars.BarButtonItem bItem;
            private DevExpress.XtraBars.BarButtonItem buttonFlagSetting;
            private DevExpress.XtraBars.BarButtonItem buttonFlagSetQuickClick;

            /// <summary>
            /// Returns the MAS_FG row with this id, or null when there is none.
            /// </summary>
            private static DataRow GetDataRow(int fg_id) {
                string sql = "SELECT * FROM MAS_FG WHERE Id = " + fg_id;
                DataTable dt = PxBaseMas.data.GetDataTable(sql, "MAS_FG");
                if (dt.Rows.Count > 0) return dt.Rows[0];
                return null;
            }

            /// <summary>
            /// Reads the quick-click flag stored in DOC_DF for this table. The result is null when
            /// there is no DOC_DF row or its FG_Id is NULL.
            /// </summary>
            public static object GetQuickClickFlagId(string tableName, bool autoSetWhenNull) {
                object id = null;
                string sql = "SELECT FG_Id FROM DOC_DF WHERE TableName = " + PxSQL.ToValues(tableName);
                SqlDataReader dr = PxBaseMas.db.GetSqlDataReader(sql);
                if (dr.HasRows) {
                    dr.Read();
                    if (dr["FG_Id"] != DBNull.Value)
                        id = PxConvert.ToInt32(dr["FG_Id"]);
                }
                dr.Close();

                // When asked to, the quick-click flag is set to the table's first flag by RowOrder
                // and then read again once with autoSet off, so the recursion stops there. If the
                // table has no flags the subquery yields NULL and the result stays null. If DOC_DF
                // has no row, nothing is updated. A failed UPDATE is shown and returns null.
                if (autoSetWhenNull && id == null) {
                    sql = "UPDATE DOC_DF SET FG_Id = (SELECT TOP 1 Id FROM MAS_FG WHERE TableName = " + PxSQL.ToValues(tableName) + " ORDER BY RowOrder) WHERE TableName = " + PxSQL.ToValues(tableName);
                    PxErrorMsg msg = PxBaseMas.db.ExecQuery(sql);
                    if (msg != null) {
                        msg.ShowError();
                        return null;
                    } else {
                        return GetQuickClickFlagId(tableName, false);
                    }
                }
                return id;
            }

            /// <summary>
            /// Writes the quick-click flag id for this table. When DOC_DF has no row for the table,
            /// nothing changes. Errors are shown and not returned.
            /// </summary>
            public static void SetQuickClickFlagId(string tableName, int fg_id) {
                string sql = "UPDATE DOC_DF SET FG_Id = " + PxSQL.ToValues(fg_id) + " WHERE TableName = " + PxSQL.ToValues(tableName);
                PxErrorMsg msg = PxBaseMas.db.ExecQuery(sql);
                if (msg != null) {
                    msg.ShowError();
                }
            }

            /// <summary>
            /// int.MinValue means no row is hot-tracked. The setter posts any open editor before
            /// repainting, refreshes both the previous and the new cell so the old highlight is
            /// cleared, and shows a hand cursor only for a real row (handle 0 or above).
            /// </summary>
            private int hotTrackRow = int.MinValue;
            private int HotTrackRow {
                get {
                    return hotTrackRow;
                }
                set {
                    if (hotTrackRow != value) {
                        int lastRow = hotTrackRow;
                        hotTrackRow = value;

                        if (view.ActiveEditor != null) {
                            view.PostEditor();
                        }

                        view.RefreshRowCell(lastRow, HotTrackColumn);
                        view.RefreshRowCell(hotTrackRow, HotTrackColumn);

                        if (hotTrackRow >= 0) {
                            grid.Cursor = Cursors.Hand;
                        } else {
                            grid.Cursor = Cursors.Default;
                        }
                    }
                }
            }
            private GridColumn hotTrackColumn;
            /// <summary>
            /// Works like HotTrackRow but tracks the column. The cursor becomes a hand only while
            /// the column is visible (VisibleIndex 0 or above).
            /// </summary>
            private GridColumn HotTrackColumn {
                get {
                    return hotTrackColumn;
                }
                set {
                    if (hotTrackColumn != value) {
                        GridColumn lastColumn = hotTrackColumn;
                        hotTrackColumn = value;

                        if (view.ActiveEditor != null) {
                            view.PostEditor();
                        }

                        view.RefreshRowCell(HotTrackRow, lastColumn);
                        view.RefreshRowCell(HotTrackRow, HotTrackColumn);

                        if (hotTrackColumn.VisibleIndex >= 0) {
                            grid.Cursor = Cursors.Hand;
                        } else {
                            grid.Cursor = Cursors.Default;
                        }
                    }
                }
            }

            /// <summary>
            /// The fields are stored before the handlers are attached. CreateSampleData runs before
            /// CreatePopupFlag, so on the first run in the back application the seeded flags
            /// already appear in the menus.
            /// </summary>
            public ItemFlags(string tableName, GridView view, DevExpress.XtraBars.BarSubItem menuFlag) {
                this.tableName = tableName;
                this.view = view;
                this.grid = view.GridControl;
                this.barManager = menuFlag.Manager;
                menuFlags = menuFlag;

                view.MouseMove += new MouseEventHandler(view_MouseMove);
                view.MouseUp += new MouseEventHandler(view_MouseUp);
                view.RowCellStyle += new RowCellStyleEventHandler(view_RowCellStyle);
                view.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(view_CustomDrawCell);
                view.RowCellClick += new RowCellClickEventHandler(view_RowCellClick);
                grid.MouseLeave += new EventHandler(grid_MouseLeave);

                // A dedicated tooltip controller is given to the grid, so tooltip content comes
                // from the GetActiveObjectInfo handler.
                toolTipController = new DevExpress.Utils.ToolTipController();
                toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(toolTipController_GetActiveObjectInfo);
                grid.ToolTipController = toolTipController;

                ReadUserRights();

                if (PxShare.IsBackApplication)
                    CreateSampleData();
                CreatePopupFlag();
            }

            /// <summary>
            /// Only the customer table MAS_CT grants rights, taken from Customer.UserRights. For
            /// every other table, including MAS_ST, both rights stay false, so each flag click and
            /// the settings item show NoPermission.
            /// </summary>
            private void ReadUserRights() {
                if (tableName == "MAS_CT") {
                    Customer.UserRights userRights = new Customer.UserRights();
                    allowPosting = userRights.CurrentUserHasRight(Customer.UserRights.ActionValue.FlagPosting);
                    allowSetting = userRights.CurrentUserHasRight(Customer.UserRights.ActionValue.FlagSetting);
                } else if (tableName == "MAS_ST") {
                }
            }

            /// <summary>
            /// Inserts three default flags for this table, with localized TName and EName values
            /// and stored ARGB colors. The insert happens only when the table has no flags yet, so
            /// repeated runs add nothing. The first Id comes from sp_GetNewId32, and the other two
            /// use that Id plus 1 and plus 2.
            /// </summary>
            private void CreateSampleData() {
                string sql = @"

                    DECLARE @TableName varchar(10) = '" + tableName + @"'
                    IF NOT EXISTS(SELECT 1 FROM MAS_FG WHERE TableName = @TableName)
                    BEGIN
                        DECLARE	@Id int
                        DECLARE @BH_Id int = "+PxUser.CurrentUser.BH_Id+@"
                        EXEC sp_GetNewId32 'MAS_FG', @BH_Id, @Id OUTPUT

	                    INSERT MAS_FG(Id,TableName,RowOrder,Color,TName,EName)
	                    SELECT @Id,@TableName,0,-32640,'ป้ายแดง','Red Flag' UNION 
	                    SELECT @Id+1,@TableName,1,-256,'ป้ายเหลือง','Yellow Flag' UNION 
	                    SELECT @Id+2,@TableName,2,-8323200,'ป้ายเขียว','Green Flag' 
                    END ";
                PxErrorMsg msg = PxBaseMas.db.ExecQuery(sql);
                if (msg != null) {
                    msg.ShowError(); return;
                }
            }

            /// <summary>
            /// Rebuilds both the popup menu and the submenu. Clearing their links first keeps
            /// repeated calls, such as the one after the settings dialog, from duplicating entries.
            /// Each button is shared by both menus, and the first flag and the settings item start
            /// a new group.
            /// </summary>
            public void CreatePopupFlag() {
                ((DevExpress.XtraBars.PopupMenuBase)popupFlag).Manager = barManager;
                barManager.ForceLinkCreate();
                ((DevExpress.XtraBars.PopupMenuBase)popupFlag).ItemLinks.Clear();
                ((DevExpress.XtraBars.BarCustomContainerItem)menuFlags).ItemLinks.Clear();

                DevExpress.Utils.ImageCollection imageCollection = new Elvotor.Resource.PxCollection().ImageCollection16;

                string sql = "SELECT * FROM MAS_FG WHERE TableName=" + PxSQL.ToValues(tableName) + " ORDER BY RowOrder";
                DataTable table = PxBaseMas.Data.GetDataTable(sql);

                foreach (DataRow row in table.Rows) {
                    bItem = new DevExpress.XtraBars.BarButtonItem(barManager, PxConvert.ToString(row[PxResource.Prefix + "Name"]));
                    bItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

                    // Draws a 16x16 swatch in the flag's stored color, with a darker border taken
                    // from ControlPaint.Dark.
                    Bitmap bitmap = new Bitmap(16, 16);
                    Graphics graphics = Graphics.FromImage(bitmap);
                    Color color = Color.FromArgb(PxConvert.ToInt32(row["Color"]));
                    Color borderColor = ControlPaint.Dark(color);
                    SolidBrush bgBrush = new SolidBrush(color);
                    graphics.FillRectangle(bgBrush, 0, 0, 16, 16);
                    System.Windows.Forms.ControlPaint.DrawBorder(graphics, new Rectangle(0, 0, 16, 16),
                        borderColor, System.Windows.Forms.ButtonBorderStyle.Solid);
                    bItem.Glyph = bitmap;
                    // The button's Tag holds the MAS_FG row, and the click handler reads the
                    // flag's Id, Color and name from it.
                    bItem.Tag = row;
                    bItem.ItemClick += (sender, e) => {
                        // The right is checked when the item is clicked, not when it is built.
                        // Nothing is written when the focused handle has no data row.
                        if (!allowPosting) {
                            PxUser.Alert(PxUser.AlertMessage.NoPermission);
                            return;
                        }

                        int rowHandle = view.FocusedRowHandle;
                        DataRow dataRow = view.GetDataRow(rowHandle);
                        if (dataRow == null) return;

                        dataRow["FG_Id"] = (e.Item.Tag as DataRow)["Id"];
                        dataRow["FG_Color"] = (e.Item.Tag as DataRow)["Color"];
                        dataRow[fieldName] = (e.Item.Tag as DataRow)[PxResource.Prefix + "Name"];

                        // Posts the changed row, then accepts it so it no longer appears modified.
                        PxBaseMas.Data.PostDataRow(dataRow);
                        dataRow.AcceptChanges();
                    };

                    ((DevExpress.XtraBars.PopupMenuBase)popupFlag).ItemLinks.Add(bItem, (row == table.Rows[0]));
                    ((DevExpress.XtraBars.BarCustomContainerItem)menuFlags).ItemLinks.Add(bItem, (row == table.Rows[0]));
                }

                // The settings entry is left out of the front edition. Its "Flags Setting.."
                // caption is replaced by the resource text for "ItemFlagSetting", which is the Tag
                // with the % removed.
                if (!PxLicenseInfo.ProductEdition.IsFront) {
                    bItem = new DevExpress.XtraBars.BarButtonItem(barManager, "Flags Setting..");
                    bItem.Glyph = imageCollection.Images["ItemFlags"];
                    bItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
                    bItem.Tag = "%ItemFlagSetting";
                    bItem.Caption = PxResource.GetStringControls(bItem.Tag.ToString().Replace("%", ""));
                    bItem.ItemClick += (sender, e) => {
                        if (!allowSetting) {
                            PxUser.Alert(PxUser.AlertMessage.NoPermission);
                            return;
                        }
                        // Opens the settings dialog modally and rebuilds both menus only when the
                        // dialog reports a change.
                        frmMasSetFlag f = new frmMasSetFlag(tableName);
                        f.ShowDialog();
                        if (f.HasChanged) CreatePopupFlag();
                    };
                    buttonFlagSetting = bItem;

                    ((DevExpress.XtraBars.PopupMenuBase)popupFlag).ItemLinks.Add(bItem, true);
                    ((DevExpress.XtraBars.BarCustomContainerItem)menuFlags).ItemLinks.Add(bItem, true);
                }
            }
        }
    }
}
