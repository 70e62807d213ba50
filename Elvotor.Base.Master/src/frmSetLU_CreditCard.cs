using System.Data;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// A credit-card type: code, names and the fee rate (ADecimal1).
    /// </summary>
    public class frmSetLU_CreditCard : frmLookupItem
    {
        public frmSetLU_CreditCard(DataTable table)
            : base(table, PxBaseMas.LookupTypes.CreditCardTypes, "LUCode", "TFullName", "EFullName", "ADecimal1")
        {
        }
    }
}
