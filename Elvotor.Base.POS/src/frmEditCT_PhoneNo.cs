/*
 * Shows a customer's three phone numbers in a field dialog and hands the edited values back
 * through the public fields. The editable flag decides whether the numbers can be changed and
 * saved.
 */
using System;
using DevExpress.XtraEditors;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Edits a customer's phone, fax and mobile numbers; editable false shows them only.
    /// </summary>
    public partial class frmEditCT_PhoneNo : frmPOSFields
    {
        private readonly TextEdit te_Phone, te_Fax, te_Mobile;

        public string Phone, Fax, Mobile;

        public frmEditCT_PhoneNo(string phone, string fax, string mobile, bool editable)
        {
            this.Name = "frmEditCT_PhoneNo";
            this.Text = PxResource.SetText_TH_EN("เบอร์โทรศัพท์", "Phone Numbers");
            // Until TakeValues runs, the public fields hold the numbers passed in, so a caller
            // reads back its own values if TakeValues never runs.
            this.Phone = phone;
            this.Fax = fax;
            this.Mobile = mobile;
            te_Phone = AddField(PxResource.SetText_TH_EN("โทรศัพท์", "Phone"), phone);
            te_Fax = AddField(PxResource.SetText_TH_EN("แฟกซ์", "Fax"), fax);
            te_Mobile = AddField(PxResource.SetText_TH_EN("มือถือ", "Mobile"), mobile);
            te_Phone.Properties.ReadOnly = te_Fax.Properties.ReadOnly = te_Mobile.Properties.ReadOnly = !editable;
            // Read-only mode also disables OK, so the values cannot be taken through it.
            this.sbOK.Enabled = editable;
        }

        protected override bool TakeValues()
        {
            this.Phone = PxConvert.ToString(te_Phone.EditValue);
            this.Fax = PxConvert.ToString(te_Fax.EditValue);
            this.Mobile = PxConvert.ToString(te_Mobile.EditValue);
            return true;
        }
    }
}
