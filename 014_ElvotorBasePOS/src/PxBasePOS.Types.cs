using System;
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
        /// The client profile's BranchSetting/BranchId; until one is set, the branch last logged on to.
        /// </summary>
        public static int BranchId
        {
            get
            {
                Xml fi = new Xml(PxFile.File.ClientProfile);
                int lastLogOnBH_Id = fi.GetValue("LogOn", "LastLogOnBH_Id", 1);
                return fi.GetValue("BranchSetting", "BranchId", lastLogOnBH_Id);
            }
        }
    }
}
