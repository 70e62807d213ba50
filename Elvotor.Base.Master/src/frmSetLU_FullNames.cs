using System.Data;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// Thai and English names of a group-type lookup row.
    /// </summary>
    public class frmSetLU_FullNames : frmLookupItem
    {
        public frmSetLU_FullNames(PxBaseMas.LookupTypes lookupType, DataTable table)
            : base(table, lookupType, "TFullName", "EFullName")
        {
        }
    }
}
