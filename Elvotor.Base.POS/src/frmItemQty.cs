/*
 * Checks a new line quantity on OK. The text must parse as a number greater than zero and, when
 * the configured maximum is positive, must not exceed it. An accepted value is stored in Qty and
 * the base closes the dialog.
 */
using System;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Asks for a line's new quantity: above zero and, when the branch sets a maximum
    /// (ConfigPOS.MaxQtyValue), not above it.
    /// </summary>
    public partial class frmItemQty : frmGetValue
    {
        public frmItemQty(decimal qty)
            : base(PxResource.SetText_TH_EN("แก้ไขจำนวน", "Change Quantity"), PxResource.SetText_TH_EN("จำนวน", "Quantity"), qty)
        {
            this.Name = "frmItemQty";
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
        }

        public decimal Qty { get; private set; }

        protected override bool IsValueValid()
        {
            decimal? qty = GetNumber();
            if (qty == null)
            {
                return false;
            }
            // Without a loaded configuration the maximum is 0, which turns the upper limit off.
            int maxQty = PxBasePOS.Config == null ? 0 : PxBasePOS.Config.MaxQtyValue;
            if (qty <= 0 || (maxQty > 0 && qty > maxQty))
            {
                // The range is appended only when a maximum applies, e.g. a maximum of 99 makes
                // the message end in " (1 - 99)".
                this.TextEdit.ErrorText = PxResource.SetText_TH_EN("จำนวนไม่ถูกต้อง", "Invalid quantity.") + (maxQty > 0 ? " (1 - " + maxQty + ")" : "");
                this.TextEdit.Focus();
                return false;
            }
            this.Qty = qty.Value;
            return true;
        }
    }
}
