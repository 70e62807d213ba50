/*
 * Nests an enum of negative special-case identifiers inside the partial payment form class.
 */
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using System.Windows.Forms;

namespace Elvotor.Base.POS
{
    public partial class frmTranPayment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// All four values are negative, running -1 to -4.
        /// </summary>
        public enum SpecialPX_Id
        {
            Manual = -1,
            Customer = -2,
            MemberCard = -3,
            UsePoint = -4,
        }
    }
}
