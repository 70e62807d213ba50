/*
 * Checks a new unit price on OK: GetNumber parses the text, a negative value is refused with a
 * message, and any other value, zero included, is stored in Price before the base closes the
 * dialog.
 */
using System;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Asks for a line's new unit price (zero or more).
    /// </summary>
    public partial class frmItemPrice : frmGetValue
    {
        public frmItemPrice(decimal price)
            : base(PxResource.SetText_TH_EN("แก้ไขราคา", "Change Price"), PxResource.SetText_TH_EN("ราคา", "Price"), price)
        {
            this.Name = "frmItemPrice";
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
        }

        public decimal Price { get; private set; }

        protected override bool IsValueValid()
        {
            decimal? price = GetNumber();
            // GetNumber has already set the error text and focus when the text is not a number.
            if (price == null)
            {
                return false;
            }
            if (price < 0)
            {
                this.TextEdit.ErrorText = PxResource.SetText_TH_EN("ราคาต้องไม่ติดลบ", "The price cannot be negative.");
                this.TextEdit.Focus();
                return false;
            }
            this.Price = price.Value;
            return true;
        }
    }
}
