using System;
using System.Data;
using System.Data.SqlClient;
using AMS.Profile;
using Elvotor.Data;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Which list the promotion screens work on: POS promotions, member points (list or editing),
    /// receipt footers, or the promotion setting reached from the back office.
    /// </summary>
    public enum ModuleTypes
    {
        POS,
        MemberPoint,
        MemberPointEditing,
        FootPrint,
        PromoSetting
    }

    /// <summary>
    /// PX_STD_MP.RType / PX_STD_IC.RType of the quantity promotions: the items to buy.
    /// </summary>
    public enum POSQ_RType
    {
        Buy = 0
    }

    /// <summary>
    /// PX_PNT_MX.ConditionType of the extra-point promotion (the popup items' tags).
    /// </summary>
    public enum CustomerExtraPointConditionTypes
    {
        SpendInBirthMonth = 1,
        AmountToSpend = 2
    }

    public static partial class PxPromo
    {
        /// <summary>
        /// PX_STD_IC.DType: a set price, a rate (%) or baht off each piece.
        /// </summary>
        public static class DTypes
        {
            public const string Price = "P";
            public const string Rate = "R";
            public const string Baht = "B";
        }
    }

    public partial class PxBasePOS
    {
        /// <summary>
        /// POS_LG.Action: one character per logged action on a bill.
        /// </summary>
        public enum LogActions
        {
            Voided = 'V',
            Hold = 'H',
            Recall = 'R'
        }

        /// <summary>
        /// Rows of a query that takes its values as parameters (@name = value pairs), on the
        /// POS database connection.
        /// </summary>
        internal static DataTable GetDataTable(string sql, params SqlParameter[] parameters)
        {
            SqlConnection connection = Db.Connection;
            bool opened = connection.State != ConnectionState.Open;
            if (opened)
            {
                connection.Open();
            }

            try
            {
                using (SqlCommand command = new SqlCommand(sql, connection, Db.Transaction))
                {
                    command.Parameters.AddRange(parameters);
                    DataTable table = new DataTable();
                    new SqlDataAdapter(command).Fill(table);
                    return table;
                }
            }
            finally
            {
                if (opened)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Messages shown by PxBasePOS.Alert.
        /// </summary>
        public enum AlertMessage
        {
            NoPermission
        }
    }

    internal static class PxSQLValues
    {
        /// <summary>
        /// The values as a SQL list, as PxSQL.ToValues writes them.
        /// </summary>
        public static string ToValues(this object[] values)
        {
            return PxSQL.ToValues(values);
        }
    }
}

namespace Elvotor.App.Branch.Setting
{
    /// <summary>
    /// The branch this machine works for when it is connected to the central database.
    /// </summary>
    public static class PxBranchSetting
    {
        /// <summary>
        /// The client profile's BranchSetting/BranchId; until one is set, the branch last logged on to,
        /// and on a machine that has logged on to none, the head office.
        /// </summary>
        public static int BranchId
        {
            get
            {
                Xml fi = new Xml(PxFile.File.ClientProfile);
                int lastLogOnBH_Id = fi.GetValue("LogOn", "LastLogOnBH_Id", Elvotor.Base.Master.PxBaseMas.Company.HeadOffice.Id);
                return fi.GetValue("BranchSetting", "BranchId", lastLogOnBH_Id);
            }
        }
    }
}
