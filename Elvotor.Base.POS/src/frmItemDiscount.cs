/*
 * Checks a typed discount by parsing it with PxDiscount and comparing how many terms were
 * understood with how many '+'-separated parts were typed. When they agree, the normalised string
 * goes into DiscountStr and the base closes the dialog with OK.
 */
using System;
using System.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Asks for a discount string such as "10%", "50" or "10%+5"; DiscountStr is its short form
    /// (empty removes the discount).
    /// </summary>
    public partial class frmItemDiscount : frmGetValue
    {
        public frmItemDiscount(string discountStr)
            : base(PxResource.SetText_TH_EN("ส่วนลด", "Discount"), PxResource.SetText_TH_EN("ส่วนลด (เช่น 10% หรือ 50)", "Discount (e.g. 10% or 50)"), discountStr)
        {
            this.Name = "frmItemDiscount";
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
        }

        public string DiscountStr { get; private set; }

        protected override bool IsValueValid()
        {
            string text = PxConvert.ToString(this.TextEdit.EditValue).Trim();
            DataTable terms = PxDiscount.GetDiscountTable(text, true);
            // An empty entry counts as zero parts; "10%+5" splits into 2 parts, so the parsed
            // table must hold 2 rows for the check below to pass.
            int given = text == string.Empty ? 0 : text.Split('+').Length;
            // A mismatch means some part was not taken as a term; no ErrorText is set here, and
            // focus returns to the editor.
            if (terms.Rows.Count != given)
            {
                this.TextEdit.Focus();
                return false;
            }
            this.DiscountStr = PxDiscount.GetDiscountString(text, false);
            return true;
        }
    }
}
