using System.Data;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// A fashion size group (MAS_FS_SZ): its name and the comma-separated sizes.
    /// </summary>
    public class frmSetFS_SZ_Form : frmLookupItem
    {
        public frmSetFS_SZ_Form(DataTable table)
            : base(table, null, "GroupSize", "SizeList")
        {
        }
    }
}
