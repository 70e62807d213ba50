/*
 * Edits the seven customer details printed on a tax document. The constructor copies the given
 * values into the public CT_* fields and into one text box each, added in display order through
 * the fields base. TakeValues copies every edited text back into CT_* and accepts. Because CT_*
 * are filled before any editing, a caller reading them when TakeValues has not run gets exactly
 * the values it passed in.
 */
using System;
using Elvotor.Resource;
using Elvotor.Util;
using DevExpress.XtraEditors;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// The customer's name, address, tax id and branch number printed on a full tax invoice or
    /// credit note; the CT_* fields hold what was typed (the values given when cancelled).
    /// </summary>
    public partial class frmInvoiceCustomerInfo : frmPOSFields
    {
        /// <summary>
        /// One editor per CT_* field, in the same order; each is created by AddField and kept only
        /// so TakeValues can read it back.
        /// </summary>
        private readonly TextEdit te_Company, te_Addr_Row1, te_Addr_Row2, te_Addr_Province, te_Addr_ZipCode, te_TaxId, te_BranchNo;

        public string CT_Company, CT_Addr_Row1, CT_Addr_Row2, CT_Addr_Province, CT_Addr_ZipCode, CT_TaxId, CT_BranchNo;

        public frmInvoiceCustomerInfo(string ct_Company, string ct_Addr_Row1, string ct_Addr_Row2, string ct_Addr_Province, string ct_Addr_ZipCode, string ct_TaxId, string ct_BranchNo)
        {
            this.Name = "frmInvoiceCustomerInfo";
            this.Text = PxResource.SetText_TH_EN("ข้อมูลลูกค้าในใบกำกับภาษี", "Invoice Customer");
            this.CT_Company = ct_Company;
            this.CT_Addr_Row1 = ct_Addr_Row1;
            this.CT_Addr_Row2 = ct_Addr_Row2;
            this.CT_Addr_Province = ct_Addr_Province;
            this.CT_Addr_ZipCode = ct_Addr_ZipCode;
            this.CT_TaxId = ct_TaxId;
            this.CT_BranchNo = ct_BranchNo;
            te_Company = AddField(PxResource.SetText_TH_EN("ชื่อ", "Name"), ct_Company);
            te_Addr_Row1 = AddField(PxResource.SetText_TH_EN("ที่อยู่", "Address"), ct_Addr_Row1);
            // The second address row follows the Address field with an empty caption of its own.
            te_Addr_Row2 = AddField("", ct_Addr_Row2);
            te_Addr_Province = AddField(PxResource.SetText_TH_EN("จังหวัด", "Province"), ct_Addr_Province);
            te_Addr_ZipCode = AddField(PxResource.SetText_TH_EN("รหัสไปรษณีย์", "Zip Code"), ct_Addr_ZipCode);
            te_TaxId = AddField(PxResource.SetText_TH_EN("เลขประจำตัวผู้เสียภาษี", "Tax ID"), ct_TaxId);
            te_BranchNo = AddField(PxResource.SetText_TH_EN("สาขาที่", "Branch No."), ct_BranchNo);
        }

        /// <summary>
        /// Nothing is checked here: every box, blank or not, is converted through
        /// PxConvert.ToString into its CT_* field, and the method always returns true.
        /// </summary>
        protected override bool TakeValues()
        {
            this.CT_Company = PxConvert.ToString(te_Company.EditValue);
            this.CT_Addr_Row1 = PxConvert.ToString(te_Addr_Row1.EditValue);
            this.CT_Addr_Row2 = PxConvert.ToString(te_Addr_Row2.EditValue);
            this.CT_Addr_Province = PxConvert.ToString(te_Addr_Province.EditValue);
            this.CT_Addr_ZipCode = PxConvert.ToString(te_Addr_ZipCode.EditValue);
            this.CT_TaxId = PxConvert.ToString(te_TaxId.EditValue);
            this.CT_BranchNo = PxConvert.ToString(te_BranchNo.EditValue);
            return true;
        }
    }
}
