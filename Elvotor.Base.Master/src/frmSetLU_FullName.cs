using System.Data;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// Code and Thai/English names of a lookup row.
    /// </summary>
    public class frmSetLU_FullName : frmLookupItem
    {
        public frmSetLU_FullName(PxBaseMas.LookupTypes lookupType, DataTable table)
            : base(table, lookupType, "LUCode", "TFullName", "EFullName")
        {
        }
    }
}
