using System.Data;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// A fashion colour (MAS_FS_CL): code and names.
    /// </summary>
    public class frmSetFS_CL_Form : frmLookupItem
    {
        public frmSetFS_CL_Form(DataTable table)
            : base(table, null, "CLCode", "TCLName", "ECLName")
        {
        }
    }
}
