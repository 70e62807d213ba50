using System.Data;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// A product brand: code and names.
    /// </summary>
    public class frmSetLU_ProductBrand : frmLookupItem
    {
        public frmSetLU_ProductBrand(DataTable table)
            : base(table, PxBaseMas.LookupTypes.ProductBrand, "LUCode", "TFullName", "EFullName")
        {
        }
    }
}
