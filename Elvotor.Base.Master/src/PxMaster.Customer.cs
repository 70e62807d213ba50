/*
 * Customer master-data helpers: permission flags, combo-box items, customer queries, delete and
 * group-move actions, the fingerprint template cache, the customer picker form and the lookup
 * editor setup. GetDataTable, AddMemberCardColumns and CreateMemberCardGridColumn each walk
 * MemberCardTypes.Table in row order and number what they create MemberCardNo_1, MemberCardNo_2
 * and so on, so the SQL aliases, the DataTable columns and the grid FieldNames line up only while
 * that table's rows keep the same order. Delete and MoveToGroup check the POS function lock in the
 * POS application and the current user's rights elsewhere. The fingerprint array and the picker
 * form are kept in static fields and reused across calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Base.Master;
using Elvotor.User;
using Elvotor.Base.FingerPrint;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Customer
        {
            //*** Don't Careless Edit

            static PxBaseMas.ClientTypes defaultClientType = PxBaseMas.ClientTypes.Personal;
            static string profileSection = "PxBaseMas.Customer";

            //---------------
            public static string TableName = "MAS_CT";
            //**********
            static System.Windows.Forms.Form formItems = null; // form set items
            public static object LastSelectedGroupId = System.DBNull.Value;


            // UserRight
            public class UserRights : PxUser.BaseUserRight
            {
                /// <summary>
                /// Each member is a distinct power of two, so any set of rights fits in one int and
                /// is tested with a bitwise AND. 256 is not assigned to any member.
                /// </summary>
                public enum ActionValue
                {
                    Add = 1, Edit = 2, Delete = 4, GroupSetting = 8, // Item
                    Import = 16, // baseinfo
                    Export = 4096, FlagPosting = 8192, FlagSetting = 16384, //processshop
                    Read = 2048, MemberCardTypeSetting = 32, CoProCardTypeSetting = 64, PointPeriodSetting = 128, PointPromotionSetting = 512, PointForGiftNDiscountSetting = 1024 // custom
                }

                /// <summary>
                /// Registers every action under its name in ActionTable so the settings form can
                /// list them. On the first setting, Administrators and Users get the full-control
                /// value and Everyone gets Read only.
                /// </summary>
                public UserRights()
                {
                    // set module name & value
                    this.ModuleId = 137326;
                    // Display name comes from the resource strings, so it follows the current UI
                    // language.
                    this.ModuleName = PxResource.GetStringControls("Customer");

                    // set action value
                    ActionTable.Rows.Add(new object[] { "Add", ActionValue.Add });
                    ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                    ActionTable.Rows.Add(new object[] { "Delete", ActionValue.Delete });
                    // The registered name differs from the enum member: "ManageGroups" maps to
                    // GroupSetting, and the two flag rows below are registered as
                    // "ItemFlagPosting" and "ItemFlagSetting".
                    ActionTable.Rows.Add(new object[] { "ManageGroups", ActionValue.GroupSetting });

                    ActionTable.Rows.Add(new object[] { "Import", ActionValue.Import });

                    ActionTable.Rows.Add(new object[] { "Export", ActionValue.Export });
                    ActionTable.Rows.Add(new object[] { "ItemFlagPosting", ActionValue.FlagPosting });
                    ActionTable.Rows.Add(new object[] { "ItemFlagSetting", ActionValue.FlagSetting });

                    ActionTable.Rows.Add(new object[] { "Read", ActionValue.Read });

                    ActionTable.Rows.Add(new object[] { "MemberCardTypeSetting", ActionValue.MemberCardTypeSetting });

                    ActionTable.Rows.Add(new object[] { "CoProCardTypeSetting", ActionValue.CoProCardTypeSetting });

                    ActionTable.Rows.Add(new object[] { "PointPeriodSetting", ActionValue.PointPeriodSetting });

                    ActionTable.Rows.Add(new object[] { "PointPromotionSetting", ActionValue.PointPromotionSetting });

                    ActionTable.Rows.Add(new object[] { "PointForGiftNDiscountSetting", ActionValue.PointForGiftNDiscountSetting });
                    
                    // set user right first setting
                    if (this.IsFirstSetting())
                    {
                        this.CreateDefaultUserRight(PxUser.Administrators.Id, this.GetFullControlRightValue(typeof(ActionValue)));
                        this.CreateDefaultUserRight(PxUser.Users.Id, this.GetFullControlRightValue(typeof(ActionValue)));
                        this.CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                    }
                }

                //*** CurrentUserHasRight
                public bool CurrentUserHasRight(ActionValue actionValue)
                {
                    // Reads the stored right value for the current user and masks one bit. For
                    // example, a stored value of 2051 (Add 1 + Edit 2 + Read 2048) gives true for
                    // Edit and false for Delete, because 2051 & 4 is 0.
                    return ((GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
                }

                //*** HasRight
                private bool HasRight(int value, ActionValue actionValue)
                {
                    return ((value & (int)actionValue) > 0);
                }

                //*** AdaptRightValue
                public int AdaptRightValue(int value, int actionValueOfChanged)
                {
                    // Read
                    if (actionValueOfChanged == (int)ActionValue.Read)
                    {
                        // The value passed in already holds the user's change, so a missing Read
                        // bit here means Read was just cleared. Clearing Read wipes every right,
                        // including Import, Export and the custom settings.
                        if (!HasRight(value, ActionValue.Read))
                        {
                            value = 0;
                        }
                    }
                    //เปลี่ยน Level
                    else if (actionValueOfChanged == (int)ActionValue.Add
                        || actionValueOfChanged == (int)ActionValue.Edit
                        || actionValueOfChanged == (int)ActionValue.Delete
                        || actionValueOfChanged == (int)ActionValue.GroupSetting)
                    {
                        // ถ้าต้องการสิทธิ์การเพิ่ม ต้องได้รับสิทธิ์ Edit ด้วย
                        if (actionValueOfChanged == (int)ActionValue.Add)
                        {
                            // Granting Add forces Edit on as well. Clearing Add leaves Edit as it
                            // is.
                            if (HasRight(value, ActionValue.Add))
                            {
                                value |= (int)ActionValue.Edit;
                            }
                        }

                        // Any item-level right implies Read. For example, with Add just granted,
                        // value 1 becomes 1 | 2 = 3 and then 3 | 2048 = 2051. Bits outside Add,
                        // Edit, Delete, GroupSetting and Read pass through unchanged.
                        if (HasRight(value, ActionValue.Add)
                        || HasRight(value, ActionValue.Edit)
                        || HasRight(value, ActionValue.Delete)
                        || HasRight(value, ActionValue.GroupSetting))
                        {
                            value |= (int)ActionValue.Read;
                        }
                    }

                    return value;
                }

                //*** OpenUserRightSettingForm
                public void OpenUserRightSettingForm()
                {
                    // The settings form is shown modally. Cached right values are reloaded only
                    // when it closes with OK, so Cancel keeps the old values in memory.
                    frmSetUR f = new frmSetUR((object)this);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        this.RefreshUserRightValue();
                    }
                }
            }

            //: PersonalData
            public partial class PersonalData
            {
                //*** SetRepositoryItem_Education
                public static void SetRepositoryItem_Education(RepositoryItemImageComboBox r)
                {
                    // Each entry stores its int value (0 to 5) in the bound field and shows the
                    // Thai label.
                    r.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("มัธยมต้น", 0),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("มัธยมปลาย", 1),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("อนุปริญญา", 2),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ปริญญาตรี", 3),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ปริญญาโท", 4),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ปริญญาเอก", 5)});

                    // Setting the drop-down height to the item count shows the whole list without
                    // scrolling.
                    r.DropDownRows = r.Items.Count;
                }

                //*** SetRepositoryItem_Career
                public static void SetRepositoryItem_Career(RepositoryItemImageComboBox r)
                {
                    // Values run 0 to 6 and the last entry uses 99, so code reading this field
                    // must not assume a contiguous range.
                    r.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("พนักงานบริษัท", 0),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("เจ้าของกิจการ", 1),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ผู้บริหาร", 2),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("รับราชการ", 3),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("อาชีพอิสระ", 4),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("แม่บ้าน", 5),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("นักศึกษา", 6),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("อื่น ๆ", 99)});

                    r.DropDownRows = r.Items.Count;
                }

                //*** SetRepositoryItem_Revenue
                public static void SetRepositoryItem_Revenue(RepositoryItemImageComboBox r)
                {
                    // Stored values 0 to 4 stand for the income bands shown in the labels, lowest
                    // first.
                    r.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10,000 หรือต่ำกว่า", 0),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10,001 - 20,000", 1),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("20,001 - 30,000", 2),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("30,001 - 40,000", 3),
				                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("สูงกว่า 40,000", 4)});

                    r.DropDownRows = r.Items.Count;
                }
            }

            //----------------------------------------------

            #region //*** GetDataTable, AddMemberCardColumns, CreateMemberCardGridColumn, GetClientType, GetTaxId
            /// <summary>
            /// GetDataTable
            /// </summary>
            public static DataTable GetDataTable(string criteria, int top, MemberCardAppearances memberCardAppearance)
            {
                // A null or empty criteria still yields "WHERE 1=1". The Rows branch appends " AND
                // ..." after the where clause, and that append needs a clause to attach to.
                string where = String.Empty;
                if (criteria != null && criteria != String.Empty) where = " WHERE (" + criteria + ")";
                else where = " WHERE 1=1 ";

                string selectTop = String.Empty;
                // -1 means no row limit. Any other value, zero included, is written as a TOP
                // clause.
                if (top != -1) selectTop = " TOP " + top;

                // The group name column is picked by concatenating PxResource.Prefix with "Name".
                // The left join keeps customers whose FG_Id has no match.
                string dynSql_Select_VcName = " FG.Color FG_Color, FG." + PxResource.Prefix + "Name FG_Name ";
                string dynSql_Join_VcName = " LEFT OUTER JOIN MAS_FG FG ON FG.Id = CT.FG_Id ";

                // *** Return
                if (memberCardAppearance == MemberCardAppearances.None)
                {
                    LastSqlSelectCommand = "SELECT " + selectTop + " CT.*," + dynSql_Select_VcName + " FROM " + TableName + " CT " + dynSql_Join_VcName + where;
                }

                // *** Return with member card columns
                else if (memberCardAppearance == MemberCardAppearances.Columns)
                {
                    // Columns mode produces one customer row with one card-number column per
                    // member card type. For example, with types Id 5 and Id 9 in that order, alias
                    // MemberCardNo_1 joins CD_Id = 5 and MemberCardNo_2 joins CD_Id = 9. Customers
                    // without a card get NULL in that column.
                    DataTable mcts = PxBaseMas.Customer.MemberCardTypes.Table;
                    int i = 1;
                    string dynSql_Select_MemberCard = ""; string dynSql_Join_MemberCard = "";
                    foreach (DataRow r in mcts.Rows)
                    {
                        string mcAlias = "MemberCardNo_" + i.ToString();
                        int mcId = PxConvert.ToInt32(r["Id"]);

                        dynSql_Select_MemberCard = dynSql_Select_MemberCard + "," + mcAlias + ".CardNo AS MemberCardNo_" + i.ToString();

                        // Each alias is a separate left join to MAS_CT_CD, limited to the card
                        // type, the customer and active cards.
                        dynSql_Join_MemberCard = dynSql_Join_MemberCard + @" LEFT OUTER JOIN MAS_CT_CD " + mcAlias + @" ON (" + mcAlias + @".CD_Id = " + mcId + @") AND (" + mcAlias + @".CT_Id = CT.Id) AND (" + mcAlias + @".Active = 'True') 
                                   ";
                        i++;
                    }
                    LastSqlSelectCommand = "SELECT " + selectTop + " CT.*" + dynSql_Select_MemberCard + "," + dynSql_Select_VcName + " FROM " + TableName + " CT " + dynSql_Join_VcName + dynSql_Join_MemberCard + where;
                }

                // *** Return with member card rows
                else if (memberCardAppearance == MemberCardAppearances.Rows)
                {
                    // Rows mode joins MAS_CT_CD in the WHERE clause rather than with an outer
                    // join, so customers with no card row are left out. A customer with several
                    // cards appears once per card. CDName is null when the card type is inactive
                    // or missing.
                    LastSqlSelectCommand = @"SELECT   " + selectTop + @" CT.*, CT_CD.CardNo, CT_CD.CD_Id, CD.CDName," + dynSql_Select_VcName + @"
                                                   FROM     " + TableName + " CT " + dynSql_Join_VcName + @", 
                                                            MAS_CT_CD CT_CD LEFT OUTER JOIN MAS_CD CD ON CD.Id = CT_CD.CD_Id AND CD.Active = 'True' 
                                                            " + where + @" AND CT.Id = CT_CD.CT_Id ";
                }

                // The wait cursor covers only the query. The command is also kept in
                // LastSqlSelectCommand, so callers can read the last SQL that was run.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Copy() gives the caller its own DataTable, with structure and rows, apart from
                // the one PxBaseMas.Data returned. The third argument is false only in Rows mode.
                DataTable t = PxBaseMas.Data.GetDataTable(PxBaseMas.Customer.LastSqlSelectCommand, PxBaseMas.Customer.TableName, memberCardAppearance != MemberCardAppearances.Rows, false).Copy();

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                return t;
            }

            /// <summary>
            /// AddMemberCard
            /// </summary>
            public static void AddMemberCardColumns(DataTable tableCT, bool withCardDate)
            {
                // Adds empty columns in the same order and with the same numbering as
                // GetDataTable's Columns mode, so a table built another way can be filled to match
                // the grid.
                DataTable mcts = PxBaseMas.Customer.MemberCardTypes.Table;
                int mct_i = 1;
                foreach (DataRow mct in mcts.Rows)
                {
                    DataColumn column;

                    // CardNo
                    column = new DataColumn();
                    // The column is added first and named afterwards. Calling this twice on the
                    // same table raises a duplicate-name error on the second rename.
                    tableCT.Columns.Add(column);
                    column.ColumnName = "MemberCardNo_" + mct_i.ToString();

                    if (withCardDate)
                    {
                        // CardDateIssue
                        column = new DataColumn();
                        tableCT.Columns.Add(column);
                        column.ColumnName = "MemberCardDateIssue_" + mct_i.ToString();

                        // CardDateExpire
                        column = new DataColumn();
                        tableCT.Columns.Add(column);
                        column.ColumnName = "MemberCardDateExpire_" + mct_i.ToString();
                    }

                    mct_i++;
                }
            }

            /// <summary>
            /// Create MemberCard GridColumn for AddMemberCardColumns Method
            /// </summary>
            public static void CreateMemberCardGridColumn(DevExpress.XtraGrid.Views.Base.ColumnView view, bool withCardDate, int columnVisibleIndex)
            {
                // -1 stands for the default card-number column width of 102.
                CreateMemberCardGridColumn(view, withCardDate, columnVisibleIndex, -1);
            }

            public static void CreateMemberCardGridColumn(DevExpress.XtraGrid.Views.Base.ColumnView view, bool withCardDate, int columnVisibleIndex, int columnWidth)
            {
                // ForceInitialize makes sure the view exists before columns are added. BeginInit
                // and EndInit group all the additions into one update.
                view.GridControl.ForceInitialize();
                view.GridControl.BeginInit();

                DataTable mcts = PxBaseMas.Customer.MemberCardTypes.Table;
                int i = 1;
                GridColumn column;
                foreach (DataRow r in mcts.Rows)
                {
                    column = new GridColumn();
                    view.Columns.Add(column);
                    column.Caption = r["CDName"].ToString();
                    column.FieldName = "MemberCardNo_" + i.ToString();
                    column.Visible = true;
                    // The member card type row is kept on the card-number column, for code that
                    // needs the card type behind a column.
                    column.Tag = r;
                    column.Width = columnWidth == -1 ? 102 : columnWidth;
                    // Every column created here gets the same VisibleIndex value passed by the
                    // caller.
                    column.VisibleIndex = columnVisibleIndex;

                    if (withCardDate)
                    {
                        // CardDateIssue
                        column = new GridColumn();
                        view.Columns.Add(column);
                        column.Caption = r["CDName"].ToString() + " (Issued)";
                        column.FieldName = "MemberCardDateIssue_" + i.ToString();
                        column.Visible = true;
                        column.Width = 84;
                        column.VisibleIndex = columnVisibleIndex;

                        // CardDateExpire
                        column = new GridColumn();
                        view.Columns.Add(column);
                        column.Caption = r["CDName"].ToString() + " (Expire)";
                        column.FieldName = "MemberCardDateExpire_" + i.ToString();
                        column.Visible = true;
                        column.Width = 84;
                        column.VisibleIndex = columnVisibleIndex;
                    }

                    i++;
                }

                view.GridControl.EndInit();
            }

            //*** GetClientType
            public static PxBaseMas.ClientTypes GetClientType(int ct_id)
            {
                // Personal is returned when no customer has this Id.
                PxBaseMas.ClientTypes ct = PxBaseMas.ClientTypes.Personal;

                string sql = " SELECT ClientType FROM MAS_CT WHERE Id = " + ct_id;
                SqlDataReader sdr = PxBaseMas.Db.GetSqlDataReader(sql);
                if (sdr.HasRows)
                {
                    // Only the first row is read. The reader is closed whether or not a row was
                    // found.
                    sdr.Read();
                    ct = (PxBaseMas.ClientTypes)PxConvert.ToInt32(sdr["ClientType"]);
                }
                sdr.Close();

                return ct;
            }

            //*** GetTaxId
            public static string GetTaxId(int ct_id)
            {
                // The value comes from the PeopleId column. An unknown Id returns an empty string.
                string taxId = string.Empty;

                string sql = " SELECT PeopleId FROM MAS_CT WHERE Id = " + ct_id;
                SqlDataReader sdr = PxBaseMas.Db.GetSqlDataReader(sql);
                if (sdr.HasRows)
                {
                    sdr.Read();
                    taxId = PxConvert.ToString(sdr["PeopleId"]);
                }
                sdr.Close();

                return taxId;
            }

            //*** GetDataRow
            public static DataRow GetDataRow(int id)
            {
                DataTable t = data.GetDataTable("SELECT * FROM " + TableName + " WHERE Id = " + id, TableName);
                // Returns null rather than throwing when the Id does not exist.
                if (t.Rows.Count == 0) return null;
                return t.Rows[0];
            }

            public static DataRow GetDataRow(string ctcode)
            {
                // A null code is treated as empty, and single quotes are doubled so the code stays
                // inside the SQL string literal.
                DataTable t = data.GetDataTable("SELECT * FROM " + TableName + " WHERE CTCode = '" + (ctcode ?? String.Empty).Replace("'", "''") + "'", TableName);
                if (t.Rows.Count == 0) return null;
                return t.Rows[0];
            }

            //*** GetDataTableByCustomerName
            /// <summary>
            /// ใช้สำหรับการ Import
            /// </summary>
            public static DataTable GetDataTableByCustomerName(string ctname)
            {
                // Matches a row when any of the four name columns equals the text exactly, so one
                // name can return several customers.
                DataTable t = PxBaseMas.data.GetDataTable(@"
                    SELECT  * FROM " + TableName + @"
                    WHERE   TCTName     = " + PxSQL.ToValues(ctname) + @" OR 
                            ECTName     = " + PxSQL.ToValues(ctname) + @" OR 
                            TFullName   = " + PxSQL.ToValues(ctname) + @" OR 
                            EFullName   = " + PxSQL.ToValues(ctname), TableName);

                return t;
            }
            #endregion

            #region //*** GetNewId, GetPreviewDataTable, Delete
            /// <summary>
            /// ใช้กำหนด Id ของ item ก่อนที่จะทำการ save item ในแบบ new mode ลงในฐานข้อมูล
            /// </summary>
            public static int GetNewId(int currentBH_Id)
            {
                // Delegates to the shared PxBaseMas.GetNewId with this table's name and the given
                // BH Id.
                return PxBaseMas.GetNewId(TableName, currentBH_Id);
            }

            /// <summary>
            /// GetPreviewDataTable
            /// </summary>
            public static DataTable GetPreviewDataTable(int top, MemberCardAppearances memberCardAppearance)
            { return GetDataTable("CT.Id <> " + DefaultCustomerId, top, memberCardAppearance); }

            //*** Delete
            /// <summary>
            /// Delete
            /// </summary>
            public static bool Delete(DataRow[] rows, bool showDialog)
            {
                // The POS application checks the POS function lock for customer deletion. Other
                // applications check the Delete right and alert the user when it is missing.
                // Either failure returns false before any confirmation is shown.
                if (PxShare.IsPOSApplication)
                {
                    // *** POS Password
                    if (!PxBaseMas.POSFunctionLock.Verify(PxBaseMas.POSFunctionLock.Functions.CustomerDelete)) return false;
                }
                else
                {
                    PxBaseMas.Customer.UserRights r = new PxBaseMas.Customer.UserRights();
                    if (!r.CurrentUserHasRight(PxBaseMas.Customer.UserRights.ActionValue.Delete))
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }
                }

                // The confirmation is asked once for the whole batch, and only when showDialog is
                // true.
                if (showDialog)
                    if (PxForm.ConfirmDelete() != DialogResult.Yes) return false;

                bool flgCanBeDeleted = true;
                foreach (DataRow r in rows)
                {
                    // A null result means the row was deleted in the database, so it is also
                    // removed from its DataTable. Failed rows stay in the table, and the loop
                    // continues with the rest, so part of a batch can be deleted.
                    if (PxBaseMas.Data.DeleteDataRow(r) == null)
                    {
                        r.Table.Rows.Remove(r);
                    }
                    else flgCanBeDeleted = false;
                }

                // One warning is shown for the whole batch, and the method returns false if any
                // row could not be deleted, even when others were.
                if (flgCanBeDeleted == false)
                {
                    MessageBox.Show(PxResource.GetStringMessages("CannotDeleteShouldBeInactive"), 
                        PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                return flgCanBeDeleted;
            }

            //*** MoveToGroup
            public static void MoveToGroup(DataRow[] rows, int newGroupId)
            {
                // Moving groups is treated as editing: the CustomerEditing POS lock or the Edit
                // right is required. It returns without a message when the POS check fails.
                if (PxShare.IsPOSApplication)
                {
                    // *** POS Password
                    if (!PxBaseMas.POSFunctionLock.Verify(PxBaseMas.POSFunctionLock.Functions.CustomerEditing)) return;
                }
                else
                {
                    PxBaseMas.Customer.UserRights r = new PxBaseMas.Customer.UserRights();
                    if (!r.CurrentUserHasRight(PxBaseMas.Customer.UserRights.ActionValue.Edit))
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }
                }

                PxBaseMas.MasterItems.MoveToGroup(rows, TableName, newGroupId);
            }
            #endregion

            #region SetFingerPrint Information
            /// <summary>
            /// The cache starts null and is filled on first read of FingersDatas. Calling
            /// LoadFingerPrintTemplate again replaces it with a fresh array.
            /// </summary>
            static PxFingerPrint.FingersData[] fingersDatas = null;

            public static PxFingerPrint.FingersData[] FingersDatas
            { 
                get
                {
                    // Loads only on first access. Later reads return the same array until
                    // LoadFingerPrintTemplate is called again.
                    if (PxBaseMas.Customer.fingersDatas == null)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        LoadFingerPrintTemplate();
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }

                    return PxBaseMas.Customer.fingersDatas;
                }
            }
            
            //*** LoadFingerPrintTemplate
            public static void LoadFingerPrintTemplate()
            {
                // The array is sized by the count of every row in the fingerprint table. It is
                // filled from a join with customers, so slots past the last joined row stay null.
                int allCount = (int)PxBaseMas.Db.GetScalar("SELECT COUNT(*) FROM " + PxBaseMas.Customer.TableName + "_FP");
                PxBaseMas.Customer.fingersDatas = new PxFingerPrint.FingersData[allCount];

                // Entries are ordered by the customer's BirthDate, so the array order follows
                // birth date rather than customer Id.
                string sql = @"SELECT FP.* FROM " + PxBaseMas.Customer.TableName + @"_FP FP, " + PxBaseMas.Customer.TableName + @" CT WHERE CT.Id = FP.CT_Id ORDER BY CT.BirthDate"; // sort customer with birthday
                SqlDataReader sdr = PxBaseMas.db.GetSqlDataReader(sql);
                if (sdr.HasRows)
                {
                    int i = 0;
                    while (sdr.Read())
                    {
                        int ctid = PxConvert.ToInt32(sdr["CT_Id"]);
                        int mask = PxConvert.ToInt32(sdr["FingersMask"]);

                        // Each customer row carries ten template columns, Template0 to Template9.
                        // A converter is built for every slot, even an empty one.
                        PxFingerPrint.TemplateConverter[] tcs = new PxFingerPrint.TemplateConverter[10];

                        for (int j = 0; j < 10; j++)
                        {
                            string fieldName = "Template" + j.ToString();

                            byte[] bs;
                            // A NULL template column is passed as a null byte array.
                            if (sdr[fieldName] != System.DBNull.Value) bs = (byte[])sdr[fieldName];
                            else bs = null;

                            tcs[j] = new PxFingerPrint.TemplateConverter(bs);
                        }

                        // The FingersMask integer is stored with the customer Id and the ten
                        // converters.
                        PxBaseMas.Customer.fingersDatas[i++] = new PxFingerPrint.FingersData(ctid, mask, tcs);
                    }
                }
                sdr.Close();
            }
            #endregion

            #region Customer Management
            //*** GetLastPurchaseInfo
            /// <summary>
            /// หาข้อมูลลูกค้าซื้อของ
            /// </summary>
            public static System.Data.DataRow GetLastPurchaseInfo(int bc_id, int ct_id)
            {
                // No ORDER BY is given, so if several rows match this pair of Ids, the row
                // returned is whichever the server yields first. Returns null when there is none.
                string sql = @"
                SELECT * FROM MAS_MP_HS WHERE BC_Id = " + bc_id + @" AND CT_Id = " + ct_id;

                System.Data.DataTable t = PxBaseMas.Data.GetDataTable(sql);

                if (t.Rows.Count > 0) return t.Rows[0];
                else return null;
            }

            //*** GetProperCustomerName
            /// <summary>
            /// ปรับชื่อและนามสกุลของลูกค้าให้เหมาะสม เอาแต่ 1 ช่องว่าง และตัด space front & end string
            /// </summary>
            public static string GetProperCustomerName(string name)
            {
                // A null name throws. Removing double spaces in a loop collapses any run of
                // spaces: "  A   B " trims to "A   B", the first pass gives "A  B", and the second
                // gives "A B". Tabs and other whitespace inside the string are left as they are.
                string s = name.ToString().Trim();
                while (s.IndexOf("  ") != -1) s = s.Replace("  ", " ");
                return s;
            }
            #endregion

            #region Get Customer Function
            //*** TypeOfFormGetItems
            public static Type TypeOfFormGetItems { get; set; }

            //*** FormGetItems
            public static System.Windows.Forms.Form FormGetItems
            {
                get
                {
                    // A disposed form counts as no form, so GetItems builds a new one after the
                    // user's form has been closed and disposed.
                    if (PxBaseMas.Customer.formGetItems == null || PxBaseMas.Customer.formGetItems.IsDisposed) return null;
                    return PxBaseMas.Customer.formGetItems;
                }
                set { PxBaseMas.Customer.formGetItems = value; }
            }
            static System.Windows.Forms.Form formGetItems = null; // form set items
            //-----------------

            //*** GetItems
            public static DataRow[] GetItems(bool multiSelect)
            {
                // The simplest overload uses member card columns, no filter, no immediate read and
                // the physical keyboard.
                return GetItems(multiSelect, MemberCardAppearances.Columns, String.Empty, String.Empty, String.Empty);
            }

            public static DataRow[] GetItems(bool multiSelect, MemberCardAppearances memberCardAppearance, string filter)
            {
                return GetItems(multiSelect, memberCardAppearance, filter, String.Empty, String.Empty);
            }
            // 88 start immediate read
            public static DataRow[] GetItems(bool multiSelect, MemberCardAppearances memberCardAppearance, string filter, string immediateReadFilter_EqualOp, string immediateReadFilter_LikeOp)
            {
                return GetItems(multiSelect, memberCardAppearance, filter, immediateReadFilter_EqualOp, immediateReadFilter_LikeOp, false/* Use keyboard*/);
            }
            public static DataRow[] GetItems(bool multiSelect, MemberCardAppearances memberCardAppearance, bool useOnScreenKeyboard)
            {
                return GetItems(multiSelect, memberCardAppearance, String.Empty, String.Empty, String.Empty, useOnScreenKeyboard);
            }

            public static DataRow[] GetItems(bool multiSelect, MemberCardAppearances memberCardAppearance, string filter, bool useOnScreenKeyboard)
            {
                return GetItems(multiSelect, memberCardAppearance, filter, String.Empty, String.Empty, useOnScreenKeyboard);
            }

            public static DataRow[] GetItems(bool multiSelect, MemberCardAppearances memberCardAppearance, string filter, string immediateReadFilter_EqualOp, string immediateReadFilter_LikeOp, bool useOnScreenKeyboard)
            {
                // The picker is created only when none is cached, through a constructor that takes
                // (MemberCardAppearances, bool). While the form lives, later calls reuse it and
                // their appearance and keyboard arguments are ignored. TypeOfFormGetItems must be
                // set before the first call.
                if (FormGetItems == null) FormGetItems = (System.Windows.Forms.Form)Activator.CreateInstance(PxBaseMas.Customer.TypeOfFormGetItems, memberCardAppearance, useOnScreenKeyboard); // 88
                // Any equal-filter value other than an empty string, null included, takes the
                // ImmediateRead path with four arguments. Otherwise Execute is invoked with the
                // multi-select flag and the filter.
                if (immediateReadFilter_EqualOp != string.Empty)
                {
                    MethodInfo miImmediateRead = FormGetItems.GetType().GetMethod("ImmediateRead");
                    miImmediateRead.Invoke(FormGetItems, new object[] { multiSelect, filter, immediateReadFilter_EqualOp, immediateReadFilter_LikeOp });
                }
                else
                {
                    MethodInfo miExecute = FormGetItems.GetType().GetMethod("Execute");
                    miExecute.Invoke(FormGetItems, new object[] { multiSelect, filter });
                }

                // go work
                if (FormGetItems.DialogResult == DialogResult.OK)
                {
                    // The selected rows are read through reflection from a public Rows property on
                    // the picker type. Both invoked methods and this property must exist on that
                    // type.
                    PropertyInfo piRows = TypeOfFormGetItems.GetProperty("Rows");
                    DataRow[] rows = (DataRow[])piRows.GetValue(FormGetItems, null);
                    return rows;
                }

                // Null means the picker closed with anything other than OK, so callers must check
                // for null before using the rows.
                return null;
            }
            // 88 end immediate read
            #endregion

            #region //*** SetRepositoryItem
            public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r)
            {
                // Empty NullText shows a blank editor when no customer is set, and AllowNullInput
                // set to False stops the user from clearing the value.
                r.NullText = "";

                r.ValueMember = "Id";
                r.NewItemText = PxResource.GetStringControls("AddNewCustomer");

                // *** Allow NULL = false;
                r.AllowNullInput = DefaultBoolean.False;
                r.PopupFormAutoWidth = false; // 88 1 edit not popup < tw 1 edit 5 column 102 width
                // With one language's name columns visible, the widths add up to 77 + 183 + 150 +
                // 101 + 101 + 101 = 713. That fits the fixed 725-pixel popup, which is why auto
                // width is off.
                r.PopupFormSize = new Size(725, 255); // tw 1 edit 5 column customer 102 width
                // The drop-down is bound to at most 10 customers, excluding DefaultCustomerId,
                // with no member card columns.
                r.DataSource = PxBaseMas.Customer.GetPreviewDataTable(10, MemberCardAppearances.None);

                r.View.Columns.Clear();

                // setting gridLookupEdit, so user can see and select customer by 1 column row

                r.View.OptionsView.ShowColumnHeaders = true;
                r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.False; // for looks like popupform

                GridColumn col;

                // Id is kept as a hidden column because it is the ValueMember the editor stores.
                col = r.View.Columns.Add(); col.FieldName = "Id"; col.Visible = false;

                col = r.View.Columns.Add();
                col.FieldName = "CTCode"; col.Tag = "%Code"; col.Visible = true; col.Width = 77;

                col = r.View.Columns.Add();
                // Only the name columns of the current language are shown. If the language is
                // neither Thai nor EnglishUS, both name pairs stay hidden and DisplayMember is
                // never set.
                col.FieldName = "TCTName"; col.Tag = "%CTName"; col.Visible = (PxResource.Language == PxResource.Languages.Thai); col.Width = 183;
                col = r.View.Columns.Add();
                col.FieldName = "TFullName"; col.Tag = "%FullName"; col.Visible = (PxResource.Language == PxResource.Languages.Thai); col.Width = 150;

                col = r.View.Columns.Add();
                col.FieldName = "ECTName"; col.Tag = "%CTName"; col.Visible = (PxResource.Language == PxResource.Languages.EnglishUS); col.Width = 183;
                col = r.View.Columns.Add();
                col.FieldName = "EFullName"; col.Tag = "%FullName"; col.Visible = (PxResource.Language == PxResource.Languages.EnglishUS); col.Width = 150;

                col = r.View.Columns.Add();
                col.FieldName = "Phone"; col.Tag = "%Phone"; col.Visible = true; col.Width = 101;

                col = r.View.Columns.Add();
                col.FieldName = "Mobile"; col.Tag = "%Mobile"; col.Visible = true; col.Width = 101;

                col = r.View.Columns.Add();
                col.FieldName = "Email"; col.Tag = "%Email"; col.Visible = true; col.Width = 101;

                // display member
                if (PxResource.Language == PxResource.Languages.Thai) r.DisplayMember = "TCTName";
                else if (PxResource.Language == PxResource.Languages.EnglishUS) r.DisplayMember = "ECTName";

                // Runs after every column exists, so captions are set for all of them, tags
                // included.
                PxAppearanceLanguage.ChangeGridColumnCaption(r.View.GridControl);
            }

            private static void RepositoryItemPxGridLookUpEdit_AddNewItemClick(object sender, EventArgs e)
            {
            }

            //*** RepositoryItemPxGridLookUpEdit_OwnerEdit_TextChanged
            private static void RepositoryItemPxGridLookUpEdit_OwnerEdit_TextChanged(object sender, EventArgs e)
            {
            }

            //*** OwnerEdit_EditValueChanged
            private static void OwnerEdit_EditValueChanged(object sender, EventArgs e)
            {
            }
            #endregion

            //*** UpdatePurchaseNPoint
            public static void UpdatePurchaseNPoint(int ct_id, int bh_id)
            {
                // The default customer is skipped, so no purchase or point update is run for it.
                if (ct_id != DefaultCustomerId)
                {
                    // The stored procedure gets the customer Id and the BH Id, formatted by
                    // PxSQL.ToValues.
                    string sql = " EXEC  [dbo].[sp_UpdatePurchaseNPoint] " + PxSQL.ToValues(ct_id, bh_id);
                    PxErrorMsg err = PxBaseMas.db.ExecQuery(sql);
                    // An error from the execution is shown to the user here and not passed back,
                    // so callers cannot tell whether the update succeeded.
                    if (err != null) err.ShowError();
                }
            }
        }

        //--------------------------------------------------------
        //--------------------------------------------------------
    }
}
