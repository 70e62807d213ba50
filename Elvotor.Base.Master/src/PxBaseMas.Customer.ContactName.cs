/*
 * Reserves a new contact-name Id for the given currentBH_Id by handing this class's TableName to
 * the shared PxBaseMas.GetNewId.
 */
using System.Data;
using Elvotor.Data;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Customer
        {
            public partial class ContactName
            {
                #region Data Member

                private int ct_id;
                private DataTable table;

                #endregion Data Member


                public static int GetNewId(int currentBH_Id) {
                    return PxBaseMas.GetNewId(TableName, currentBH_Id);
                }
            }
        }
    }
}
