/*
 * Holds the fixed document codes for the POS ticket, receipt, full tax invoice and credit note as
 * shared strings.
 */
namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public static class POS_DPCodes
        {
            public static string Ticket = "911000";
            public static string Receipt = "921000";
            public static string FullTaxInvoice = "931000";
            public static string CreditNote = "941000";
        }
    }
}
