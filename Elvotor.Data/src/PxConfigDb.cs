using System;
using System.Data;

namespace Elvotor.Data
{
    public class PxType
    {
        /// <summary>
        /// What kind of database the program is connected to, from ConfigDb.BH_Id: 100 is the
        /// central (head office) database, any other branch id a branch's own local database.
        /// </summary>
        public enum DbType
        {
            LocalDb = 0,
            SQL_SERVER_LOCAL = LocalDb,
            ConnectToServer = 1
        }
    }

    /// <summary>
    /// The one row of table ConfigDb, loaded by LoadData (after SetData) and read by column name.
    /// </summary>
    public static class PxConfigDb
    {
        /// <summary>BH_Id of the central database.</summary>
        public const int CentralDbBH_Id = 100;

        private static PxData data;
        private static DataRow row;

        public static void SetData(PxData pxData)
        {
            data = pxData;
        }

        public static void LoadData()
        {
            if (data == null) data = new PxData(new PxDb());

            DataTable dt = data.GetDataTable("SELECT * FROM ConfigDb", "ConfigDb", false, true);
            row = (dt != null && dt.Rows.Count > 0) ? dt.Rows[0] : null;
        }

        /// <summary>
        /// The value of column name, or null when the row or the column is missing.
        /// </summary>
        public static object GetValue(string name)
        {
            if (row == null) LoadData();
            if (row == null || !row.Table.Columns.Contains(name)) return null;
            return row[name];
        }

        public static int BH_Id
        {
            get
            {
                object value = GetValue("BH_Id");
                return (value == null || value == DBNull.Value) ? 0 : Convert.ToInt32(value);
            }
        }

        public static PxType.DbType DbType
        {
            get { return BH_Id == CentralDbBH_Id ? PxType.DbType.ConnectToServer : PxType.DbType.LocalDb; }
        }

        /// <summary>
        /// "" or one of "Ixrenex", "Nature", "Fenlerio", "Obvalin" (frmSetCustomizeVersion).
        /// </summary>
        public static string CustomizeVersion
        {
            get
            {
                object value = GetValue("CustomizeVersion");
                return (value == null || value == DBNull.Value) ? string.Empty : value.ToString().Trim();
            }
        }

        private static bool IsCustom(string name)
        {
            return string.Equals(CustomizeVersion, name, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsCustom_Ixrenex { get { return IsCustom("Ixrenex"); } }
        public static bool IsCustom_Nature { get { return IsCustom("Nature"); } }
        public static bool IsCustom_Fenlerio { get { return IsCustom("Fenlerio"); } }
        public static bool IsCustom_Obvalin { get { return IsCustom("Obvalin"); } }

        /// <summary>
        /// The Dradato variants: Ixrenex and Nature (the log-on shows their logos on the Dradato
        /// panel, and both have their own main window).
        /// </summary>
        public static bool IsCustom_Dradato
        {
            get { return IsCustom_Ixrenex || IsCustom_Nature; }
        }

        public static class Features
        {
            /// <summary>ConfigDb.HasPromotionAccumQty: the accumulated-quantity promotion.</summary>
            public static bool HasPromotionAccumQty
            {
                get
                {
                    object value = GetValue("HasPromotionAccumQty");
                    return value != null && value != DBNull.Value && Convert.ToBoolean(value);
                }
            }
        }
    }

    /// <summary>
    /// The one row of table ConfigPolicy (edited in frmConfigPolicy): fiscal period, VAT, price
    /// levels, calendar and product policies.
    /// </summary>
    public static class PxConfigPolicy
    {
        private static PxData data;
        private static DataRow row;

        public static void SetData(PxData pxData)
        {
            data = pxData;
        }

        public static void LoadData()
        {
            if (data == null) data = new PxData(new PxDb());

            DataTable dt = data.GetDataTable("SELECT * FROM ConfigPolicy", "ConfigPolicy");
            row = (dt != null && dt.Rows.Count > 0) ? dt.Rows[0] : null;
        }

        /// <summary>
        /// The value of column name, or null when the row or the column is missing.
        /// </summary>
        public static object GetValue(string name)
        {
            if (row == null) LoadData();
            if (row == null || !row.Table.Columns.Contains(name)) return null;
            return row[name];
        }

        private static bool IsNull(object value)
        {
            return value == null || value == DBNull.Value;
        }

        /// <summary>0 inclusive, 1 exclusive.</summary>
        public static int VatType
        {
            get { object v = GetValue("VatType"); return IsNull(v) ? 0 : Convert.ToInt32(v); }
        }

        public static decimal VatRate
        {
            get { object v = GetValue("VatRate"); return IsNull(v) ? 0 : Convert.ToDecimal(v); }
        }

        public static bool ContinueOnInvalidSN
        {
            get { object v = GetValue("ContinueOnInvalidSN"); return !IsNull(v) && Convert.ToBoolean(v); }
        }

        /// <summary>How many sale price levels (1 to 10) products carry.</summary>
        public static int NumSalePrice
        {
            get { object v = GetValue("NumSalePrice"); return IsNull(v) ? 1 : Convert.ToInt32(v); }
        }

        /// <summary>Work_SDate: first day of the fiscal period; no value leaves it open.</summary>
        public static DateTime WorkStartDate
        {
            get { object v = GetValue("Work_SDate"); return IsNull(v) ? DateTime.MinValue : Convert.ToDateTime(v); }
        }

        /// <summary>Work_EDate: last day of the fiscal period; no value leaves it open.</summary>
        public static DateTime WorkEndDate
        {
            get { object v = GetValue("Work_EDate"); return IsNull(v) ? DateTime.MaxValue : Convert.ToDateTime(v); }
        }

        /// <summary>1 Thai Buddhist, 2 Gregorian (PxResource.CalendarTypes).</summary>
        public static int CalendarType
        {
            get { object v = GetValue("CalendarType"); return IsNull(v) ? 1 : Convert.ToInt32(v); }
        }

        /// <summary>The enabled product types as a comma list, e.g. "0,100,101".</summary>
        public static string ActiveMPType
        {
            get { object v = GetValue("ActiveMPType"); return IsNull(v) ? string.Empty : v.ToString(); }
        }

        public static object Default_AG_Id
        {
            get { object v = GetValue("Default_AG_Id"); return v ?? DBNull.Value; }
        }
    }
}
