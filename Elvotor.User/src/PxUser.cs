/*
 * Manages the application's users and groups, which share the MAS_US table and are told apart by
 * USType (0 for a group, 1 for a user). Membership rows live in MAS_UG and per-module rights in
 * MAS_UR. Every static member reads the shared Db and Data, so SetData must run before anything
 * else. LoadData seeds the built-in accounts into an empty database. CurrentUser holds the
 * signed-in user and branch that the permission checks use. BaseUserRight subclasses work out a
 * user's right on one module from the user's own row or from the rows of the groups it belongs to.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.Util;
using DevExpress.XtraEditors;
using Elvotor.Resource;

namespace Elvotor.User
{
    public class PxUser
    {
        public static PxDb Db { get; set; }
        public static PxData Data { get; set; }

        /// <summary>
        /// Takes the highest existing Id plus one. An empty table gives 0 + 1 = 1. The cast needs
        /// the scalar to come back as a boxed int.
        /// </summary>
        public static int GetNewId()
        {
            return (int) Db.GetScalar("SELECT ISNULL(MAX(Id),0) FROM MAS_US") + 1;
        }    
        
        /// <summary>
        /// Must be called before any query in this class, because every member reads the static Db
        /// and Data properties that this sets.
        /// </summary>
        public static void SetData(PxData data)
        {
            Db = data.Db;
            Data = data;
        }

        /// <summary>
        /// Seeds the database only when MAS_US has no rows at all, so running it again on a
        /// populated table does nothing. If the batch fails, the error returned by ExecQuery is
        /// shown to the user.
        /// </summary>
        public static void LoadData()
        {
            const string sqlU = @" 
                      INSERT	MAS_US(Id,Name,Password,FullName,Description,BuildIn,USType) 
                      SELECT	1,'Everyone',NULL,NULL,'All user alway member of this group','True',0	UNION 
                      SELECT	2,'Administrators',NULL,NULL,'Administrators have complete and unrestricted access to the system','True',0	UNION 
                      SELECT	3,'Users',NULL,NULL,'Default group for new user account','True',0 UNION 
                      SELECT	4,'Admin','elvotor','Admin user','Built-in account for administering the system','True',1  UNION

                      SELECT	5,'Managements',NULL,NULL,'','True',0	UNION 
                      SELECT	6,'Accountants',NULL,NULL,'','True',0	UNION 
                      SELECT	7,'Purchases',NULL,NULL,'','True',0	UNION 
                      SELECT	8,'Sales',NULL,NULL,'','True',0	 
                
                      UPDATE    MAS_US SET CostVisible = 'True' WHERE Id = ";

            const string sqlUG = @"

                      INSERT    MAS_UG(Group_Id,US_Id) VALUES(";

            // The script is built by joining the pieces with the ids. With Admin.Id = 4 and
            // Administrators.Id = 2, the tail becomes "UPDATE MAS_US SET CostVisible = 'True'
            // WHERE Id = 4" followed by "INSERT MAS_UG(Group_Id,US_Id) VALUES(2,4)". This makes
            // the seeded Admin account able to see costs and a member of Administrators.
            string sql = sqlU + Admin.Id + sqlUG + Administrators.Id + "," + Admin.Id + ")";

            int count = (int)Db.GetScalar("SELECT COUNT(*) FROM MAS_US");
            if (count == 0)
            {
                PxErrorMsg eMsg = Db.ExecQuery(sql);
                if (eMsg!=null)
                {
                    eMsg.ShowError();
                }
            }            
        }

        //--------------------
        //          Tool
        //--------------------

        frmUserSetting fUserSetting = new frmUserSetting();
        static frmUserSetting formUserSetting;
        /// <summary>
        /// The getter returns null for a form that has been disposed, so callers treat a closed
        /// form as missing and create a new one.
        /// </summary>
        public static frmUserSetting FormUserSetting
        {
            get
            {
                if (formUserSetting == null || formUserSetting.IsDisposed)
                {
                    return null;
                }

                return formUserSetting;
            }
            set
            {
                formUserSetting = value;
            }
        }

        //----------------------
        //     User Account
        //----------------------
        public static bool CanReadUserAccount
        {
            get
            {
                // Only direct members of the Administrators group (Id 2) may open the user account
                // screen.
                return CurrentUser.IsMemberOf(Administrators.Id);
            }
        }

        /// <summary>
        /// Shows the settings form modally and disposes it afterwards. Because of the disposed
        /// check in FormUserSetting, the next call builds a fresh form.
        /// </summary>
        public static void ShowUserAccount() 
        {
            if (!CanReadUserAccount)
            {
                Alert(AlertMessage.NoPermission);
                return;
            }

            if (FormUserSetting == null)
            {
                FormUserSetting = new frmUserSetting();
            }

            FormUserSetting.ShowDialog();
            FormUserSetting.Dispose();
        }

        public enum AlertMessage
        {
            NoPermission
        }

        /// <summary>
        /// The text is picked by PxResource.SetText_TH_EN from a Thai and an English version. Any
        /// AlertMessage without a branch here shows an empty message.
        /// </summary>
        public static void Alert(AlertMessage msg)
        {
            string message = "";

            if (msg == AlertMessage.NoPermission)
            {
                message = PxResource.SetText_TH_EN("ขออภัย! คุณไม่ได้รับอนุญาตสำหรับการกระทำนี้","Sorry! You does not have a permission for this action.");
            }
            
            MessageBox.Show(message, "สิทธิการใช้งาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns true when at least one row matches the name, the password and USType = 1 (User).
        /// Group rows (USType 0) can never pass, even when their name matches.
        /// </summary>
        public static bool VerifyUser(string username,string password)
        {
            bool isPass = true;
            string sql = "SELECT Id FROM MAS_US WHERE (Name = " +PxSQL.ToValues(username)+ ") AND (Password = "+PxSQL.ToValues(password)+") AND (USType = "+(int)PxUser.UserTypes.User+")";
            SqlDataReader dr = Db.GetSqlDataReader(sql);
            isPass = dr.HasRows;
            dr.Close();

            return isPass;
        }

        /// <summary>
        /// Returns false when no user row has this name. Otherwise the flag is read from the first
        /// row returned.
        /// </summary>
        public static bool AccountIsDisabled(string username)
        {
            bool result = false;

            string sql = "SELECT AccountIsDisabled FROM MAS_US WHERE (Name = " + PxSQL.ToValues(username) + ") AND (USType = " + (int)PxUser.UserTypes.User + ")";
            SqlDataReader dr = Db.GetSqlDataReader(sql);
            if (dr.HasRows)
            {
                dr.Read();
                result = PxConvert.ToBoolean(dr["AccountIsDisabled"]);
            }
            dr.Close();

            return result;
        }

        /// <summary>
        /// Returns -1 when no user (USType 1) has this name or its Id is NULL. Groups with the same
        /// name are ignored.
        /// </summary>
        public static int GetUserId(string username)
        {
            int result = -1;

            string sql = "SELECT Id FROM MAS_US WHERE Name = " + PxSQL.ToValues(username) +" AND (USType = "+(int)PxUser.UserTypes.User+")";
            SqlDataReader dr = Db.GetSqlDataReader(sql);
            if (dr.HasRows)
            {
                dr.Read();
                if (dr["Id"] != DBNull.Value)
                {
                    result = PxConvert.ToInt32(dr["Id"]);
                }
            }
            dr.Close();

            return result;
        }

        /// <summary>
        /// The mirror of GetUserId restricted to USType 0. It returns -1 when no group has this
        /// name.
        /// </summary>
        public static int GetGroupId(string groupname)
        {
            int result = -1;

            string sql = "SELECT Id FROM MAS_US WHERE Name = " + PxSQL.ToValues(groupname) + " AND (USType = "+(int)PxUser.UserTypes.Group+")";
            SqlDataReader dr = Db.GetSqlDataReader(sql);
            if (dr.HasRows)
            {
                dr.Read();
                if (dr["Id"] != DBNull.Value)
                {
                    result = PxConvert.ToInt32(dr["Id"]);
                }
            }
            dr.Close();

            return result;
        }

        /// <summary>
        /// Has no USType filter, so it returns the name for any Id, user or group. It returns ""
        /// when the Id is absent or the name is NULL.
        /// </summary>
        public static string GetGroupName(int group_id)
        {
            string result = "";

            string sql = "SELECT Name FROM MAS_US WHERE Id = "+group_id;
            SqlDataReader dr = Db.GetSqlDataReader(sql);
            if (dr.HasRows)
            {
                dr.Read();
                if (dr["Name"] != DBNull.Value)
                {
                    result = PxConvert.ToString(dr["Name"]);
                }
            }
            dr.Close();

            return result;
        }

        //-------------------------------------
        //          Authorized User
        //-------------------------------------
        public static int GetAuthorizedUser(int authorizedGroupId)
        {
            frmAuthorizedUser f = new frmAuthorizedUser(authorizedGroupId);
            f.ShowDialog();

            return f.UserId;
        }

        //------------------------
        //        Users
        //------------------------
        public static bool IsMemberOf(int us_id,int group_id)
        {
            bool isMember = false;

            string sql = @"SELECT * FROM MAS_UG WHERE Group_Id = " + group_id + " AND US_Id = " + us_id;
            SqlDataReader dr = Db.GetSqlDataReader(sql);
            if (dr.HasRows)
            {
                //Found
                isMember = true;
            }
            dr.Close();

            return isMember;
        }

        /// <summary>
        /// Returns null, not an empty UsersInfo, when the user belongs to no group, so callers must
        /// check for null. The outer join can leave Name or Description as DBNull, and ToString
        /// turns those into "".
        /// </summary>
        public static UsersInfo GetGroupOf(int us_id)
        {
            UsersInfo usInfo = null;

            #region string sql

            string sql = @"SELECT *,US.Name, US.Description FROM MAS_UG UG LEFT OUTER JOIN MAS_US US ON US.Id = UG.Group_Id 
                  WHERE US_Id = " + us_id;

            #endregion string sql

            SqlDataReader dr = Db.GetSqlDataReader(sql);
            if (dr.HasRows)
            {
                usInfo = new UsersInfo();
                while (dr.Read())
                {
                    UsersInfo.Item x = new UsersInfo.Item();
                    x.Id = (int)dr["Group_Id"];
                    x.Name = dr["Name"].ToString();
                    x.Description = dr["Description"].ToString();
                    x.USType = UserTypes.Group;

                    usInfo.Items.Add(x);
                }
            }
            dr.Close();

            return usInfo;
        }

        //--------------
        //   Class
        //--------------
        public class UsersInfo
        {
            public class Item
            {
                public int Id { get; set; }
                public string Name { get; set; }
                public string FullName { get; set; }
                public string Description { get; set; }
                public UserTypes USType { get; set; }
            }

            /// <summary>
            /// Scans the whole list and keeps the last item with a matching Id. It returns null
            /// when none matches.
            /// </summary>
            public Item GetItemById(int id)
            {
                Item result = null;

                foreach (Item x in Items)
                {
                    if (x.Id == id)
                    {
                        result = x;
                    }
                }

                return result;
            }

            public UsersInfo()
            {
                this.Items = new List<Item>();
            }

            public List<Item> Items { get; set; }

            /// <summary>
            /// Writes the Ids in list order, and each one is followed by a comma. For example, Ids
            /// 2 and 5 give "2,5,".
            /// </summary>
            public string IdList
            {
                get
                {
                    string result = "";

                    int i = 0;
                    foreach (UsersInfo.Item x in this.Items)
                    {
                        result = result + x.Id.ToString() + (i < this.Items.Count ? "," : "");
                        i += 1;
                    }

                    return result;
                }
            }

            
        }

        public class CurrentUser
        {
            private static int us_id;
            /// <summary>
            /// The setter stores the new id before the lookup. If no row exists, it shows a message
            /// and leaves UserName and FullName at their earlier values. A NULL FullName becomes
            /// "".
            /// </summary>
            public static int US_Id 
            { 
                get
                {
                    return us_id; 
                }
                set 
                { 
                    us_id = value;
                    SqlDataReader dr = Db.GetSqlDataReader("SELECT * FROM MAS_US WHERE Id = " + value);
                    if (dr.HasRows) 
                    {
                        dr.Read();
                        UserName = dr["Name"].ToString(); 
                        FullName = dr["FullName"].ToString(); 
                    } 
                    else 
                    { 
                        MessageBox.Show("US_Id: " + value.ToString() + " not in database!"); 
                    }
                    dr.Close();
                } 
            }
            public static string UserName { get; set; }
            public static string FullName { get; set; }

            /// <summary>
            /// Starts at 1 without running the setter, so BHCode and BHName stay null until BH_Id
            /// is assigned.
            /// </summary>
            private static int bh_id = 1;
            public static int BH_Id 
            { 
                get
                {
                    return bh_id; 
                }
                // Works like US_Id: it stores the id first, then loads BHCode and the branch name
                // from the TBHName column of MAS_BH. It shows a message when the row is missing.
                set 
                { 
                    bh_id = value;
                    SqlDataReader dr = Db.GetSqlDataReader("SELECT * FROM MAS_BH WHERE Id = " + value);
                    if (dr.HasRows) 
                    {
                        dr.Read();
                        BHCode = dr["BHCode"].ToString(); 
                        BHName = dr["TBHName"].ToString(); 
                    } 
                    else 
                    { 
                        MessageBox.Show("BH_Id: " + value.ToString() + " not in database!"); 
                    }
                    dr.Close();
                } 
            }
            public static string BHCode { get; set; }
            public static string BHName { get; set; }

            public static DateTime WorkDate { get; set; }
            public static bool CostVisible { get; set; }
            public static bool UserCanNotChangePassword { get; set; }
            public static bool AccountIsDisabled { get; set; }

            /// <summary>
            /// Reloads the group list from the database on every call. A user with no groups gives
            /// false.
            /// </summary>
            public static bool IsMemberOf(int groupId)
            {
                UsersInfo u = GetGroupOf(US_Id);
                if (u == null)
                {
                    return false;
                }

                return u.GetItemById(groupId) != null ? true : false;
            }

            
        }

        //----------------
        //     Group
        //----------------
        public class Everyone
        {
            /// <summary>
            /// Matches the Id seeded for Everyone in LoadData. The other built-in Ids below also
            /// match the seeded rows: 2, 3 and 4.
            /// </summary>
            public static int Id
            {
                get { return 1; }//1 = Everyone
            }
        }

        public class Administrators
        {
            public static int Id { get { return 2; } }//2 = Administrators

            /// <summary>
            /// Does the same check as PxUser.IsMemberOf with the group fixed to 2.
            /// </summary>
            public static bool IsMember(int us_id)
            {
                bool isMember = false;

                string sql = @"SELECT * FROM MAS_UG WHERE Group_Id = " + Administrators.Id + " AND US_Id = " + us_id;
                SqlDataReader dr = Db.GetSqlDataReader(sql);
                if (dr.HasRows)
                {
                    //Found
                    isMember = true;
                }
                dr.Close();

                return isMember;
            }
        }

        public class Users
        {
            public static int Id { get { return 3; } }//3 = Users

            public static bool IsMember(int us_id)
            {
                bool isMember = false;

                string sql = @"SELECT * FROM MAS_UG WHERE Group_Id = " + Id + " AND US_Id = " + us_id;
                SqlDataReader dr = Db.GetSqlDataReader(sql);
                if (dr.HasRows)
                {
                    //Found
                    isMember = true;
                }
                dr.Close();

                return isMember;
            }
        }

        public class Admin
        {
            public static int Id { get { return 4; } }//4 = Admin

            public static bool CurrentIsAdmin()
            {
                return true;
            }
        }

        //-----------------------
        //      User Right
        //-----------------------
        public class BaseUserRight
        {
            private int moduleId;
            public int ModuleId { get { return moduleId; } set { moduleId = value; } }
            public string ModuleName { get; set; }
            /// <summary>
            /// -1 means the value has not been loaded yet, since loaded values are 0 or higher when
            /// the bits are non-negative.
            /// </summary>
            int userRightValue = -1;
            string userRightValueText = string.Empty;

            /// <summary>
            /// The ActionTable field initializer runs before this body, so the table already exists
            /// when the Description and RightValue columns are added.
            /// </summary>
            public BaseUserRight()
            {
                ActionTable.Columns.Add("Description", typeof(string));
                ActionTable.Columns.Add("RightValue", typeof(double));
            }

            public DataTable ActionTable = new DataTable();

            /// <summary>
            /// True when no MAS_UR row exists for this module for any user or group. This lets a
            /// subclass decide to write its defaults.
            /// </summary>
            protected bool IsFirstSetting()
            {
                string sql = @"SELECT COUNT(*) FROM MAS_UR WHERE Id = " + moduleId;

                int count = (int)Db.GetScalar(sql);
                return count == 0;
            }

            /// <summary>
            /// Deletes any existing row for this module and account before inserting, so each
            /// module/account pair keeps one row and calling it again replaces the value.
            /// </summary>
            protected void CreateDefaultUserRight(int us_id, int rightValue)
            {
                string sql = @"
                    DELETE MAS_UR WHERE Id = " + moduleId + " AND US_Id = " + us_id + @"
                    INSERT MAS_UR(Id,US_Id,RightValue) 
                    VALUES(" + moduleId + "," + us_id + "," + rightValue + ")";

                Db.ExecQuery(sql);
            }

            /// <summary>
            /// Works like the int overload, but writes RightValueText instead of RightValue.
            /// </summary>
            protected void CreateDefaultUserRight(int us_id, string rightValueText)
            {
                string sql = @"
                    DELETE MAS_UR WHERE Id = " + moduleId + " AND US_Id = " + us_id + @"
                    INSERT MAS_UR(Id,US_Id,RightValueText) 
                    VALUES(" + moduleId + "," + us_id + "," + PxSQL.ToValues(rightValueText) + ")";

                Db.ExecQuery(sql);
            }

            public void RefreshUserRightValue()
            {
                userRightValue = -1;
            }

            /// <summary>
            /// The cached value is returned for any us_id until RefreshUserRightValue resets it.
            /// With no matching rows, the result is 0. A row keyed by the module and the user's own
            /// id takes priority. Otherwise the RightValue of every matching group row is ANDed, so
            /// a bit survives only if all the groups grant it. For example, 12 (1100) and 6 (0110)
            /// give 4 (0100).
            /// </summary>
            public int GetUserRightValue(int us_id)
            {
                if (userRightValue != -1) { return userRightValue; }

                string sql = @"  SELECT UR.Id, UR.US_Id, UR.RightValue, US.USType FROM MAS_UR UR, MAS_US US 
                        WHERE (UR.Id = " + moduleId + @") AND (UR.US_Id = US.Id) AND
                              (
                              ((US.USType = " + (int)UserTypes.User + ") AND (US.Id = " + us_id + @"))
                                OR
                              ((US.USType = " + (int)UserTypes.Group + @") AND (US.Id IN (SELECT Group_Id FROM MAS_UG WHERE US_Id = " + us_id + @") ))
                              --((US.USType = " + (int)UserTypes.Group + @") AND (US.Id IN (SELECT Group_Id FROM MAS_UG WHERE Group_Id = " + us_id + " OR US_Id = " + us_id + @") ))
                            )";

                DataTable aUR = Data.GetDataTable(sql, "MAS_UR");
                if (aUR.Rows.Count == 0)
                {
                    userRightValue = 0;
                }
                else
                {
                    // Rows.Find only works if the DataTable returned by GetDataTable has a primary
                    // key on (Id, US_Id).
                    DataRow drUR = aUR.Rows.Find(new object[] { moduleId, us_id });
                    if (drUR != null)
                    {
                        userRightValue = (int)drUR["RightValue"];
                    }
                    else
                    {
                        int aValue = (int)aUR.Rows[0]["RightValue"];
                        foreach (DataRow dr in aUR.Rows)
                        {
                            aValue = aValue & (int)dr["RightValue"];//1000&0100 = 0000
                        }

                        userRightValue = aValue;
                    }
                }

                return userRightValue;
            }

            /// <summary>
            /// An empty string means nothing is cached, so a user with no rows triggers a new query
            /// on every call. A direct user row wins. Otherwise the group texts are joined with
            /// commas and the final comma is removed. For example, "1,2" and "4" give "1,2,4".
            /// </summary>
            public string GetUserRightValueText(int us_id)
            {
                if (userRightValueText != string.Empty) { return userRightValueText; }

                string sql = @"  SELECT UR.Id, UR.US_Id, UR.RightValueText, US.USType FROM MAS_UR UR, MAS_US US 
                        WHERE (UR.Id = " + moduleId + @") AND (UR.US_Id = US.Id) AND
                              (
                              ((US.USType = " + (int)UserTypes.User + ") AND (US.Id = " + us_id + @"))
                                OR
                              ((US.USType = " + (int)UserTypes.Group + @") AND (US.Id IN (SELECT Group_Id FROM MAS_UG WHERE US_Id = " + us_id + @") ))
                              --((US.USType = " + (int)UserTypes.Group + @") AND (US.Id IN (SELECT Group_Id FROM MAS_UG WHERE Group_Id = " + us_id + " OR US_Id = " + us_id + @") ))
                              )";

                DataTable aUR = Data.GetDataTable(sql, "MAS_UR");
                if (aUR.Rows.Count == 0)
                {
                    userRightValueText = string.Empty;
                }
                else
                {
                    DataRow drUR = aUR.Rows.Find(new object[] { moduleId, us_id });
                    if (drUR != null)
                    {
                        userRightValueText = PxConvert.ToString(drUR["RightValueText"]);
                    }
                    else
                    {
                        string aValue = string.Empty;
                        foreach (DataRow dr in aUR.Rows)
                        {
                            aValue = aValue + PxConvert.ToString(dr["RightValueText"])+",";
                        }

                        userRightValueText = aValue.Remove(aValue.Length - 1, 1);
                    }
                }

                return userRightValueText;
            }

            /// <summary>
            /// Reads the group's own row only and ignores the cache. A group with no row gives 0.
            /// </summary>
            public int GetGroupRightValue(int groupId)
            {
                string sql = @"SELECT ISNULL(Max(RightValue),0) FROM MAS_UR WHERE Id = " + moduleId + @" AND US_Id = " + groupId;
                return (int)Db.GetScalar(sql);
            }

            /// <summary>
            /// Adds up every value of the enum. For flags 1, 2, 4 and 8, the result is 15, the
            /// value with all actions allowed. The foreach cast needs an int-based enum.
            /// </summary>
            public int GetFullControlRightValue(Type actionValueType)
            {
                int rValue = 0;
                foreach (int x in Enum.GetValues(actionValueType))
                {
                    rValue = rValue + x;
                }

                return rValue;
            }

            /// <summary>
            /// Lists every enum value separated by commas, such as "1,2,4,8". An enum with no
            /// members would make Remove fail on the empty string.
            /// </summary>
            public string GetFullControlRightValueText(Type actionValueType)
            {
                string rValue = string.Empty;
                foreach (int x in Enum.GetValues(actionValueType))
                {
                    rValue = rValue + x + ",";
                }

                return rValue.Remove(rValue.Length-1,1);
            }
        }

        /// <summary>
        /// The member order sets the stored USType numbers: Group is 0 and User is 1, matching the
        /// seed rows in LoadData.
        /// </summary>
        public enum UserTypes
        {
            Group,
            User
        }
    }
}
