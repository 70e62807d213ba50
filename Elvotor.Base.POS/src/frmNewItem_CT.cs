/*
 * Collects a new customer's details at the till. The constructor always adds name, phone and
 * mobile boxes. Only when member card data is asked for does it add a card type list filled from
 * MAS_CD and a card number box; otherwise those two editors stay null. TakeValues requires a
 * trimmed name and requires a card type whenever a card number is typed. Only then does it copy
 * every value into the public fields, so a refused attempt leaves them unchanged.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Quick entry of a new customer at the till: name, phone numbers and, with a member card,
    /// the card type (MAS_CD) and number. The name is required, and a card number needs a type.
    /// </summary>
    public partial class frmNewItem_CT : frmPOSFields
    {
        private readonly TextEdit te_CTName, te_Telephone, te_Mobile, te_CardNo;
        /// <summary>
        /// Null, like te_CardNo, when the form was built without member card fields.
        /// </summary>
        private readonly LookUpEdit le_CD_Id;

        public string CTName, TelephoneNo, MobileNo, MemberCardNo;
        /// <summary>
        /// Stays DBNull.Value, not null, when no card type is chosen or the card fields are absent.
        /// </summary>
        public object CD_Id = DBNull.Value;

        public frmNewItem_CT(bool withMemberCard)
        {
            this.Name = "frmNewItem_CT";
            this.Text = PxResource.SetText_TH_EN("ลูกค้าใหม่", "New Customer");
            te_CTName = AddField(PxResource.SetText_TH_EN("ชื่อลูกค้า", "Customer name"), string.Empty);
            te_Telephone = AddField(PxResource.SetText_TH_EN("โทรศัพท์", "Phone"), string.Empty);
            te_Mobile = AddField(PxResource.SetText_TH_EN("มือถือ", "Mobile"), string.Empty);
            if (withMemberCard)
            {
                le_CD_Id = new LookUpEdit();
                // Types are listed in Id order; the edit value is the chosen Id and the text shown
                // is CDName.
                le_CD_Id.Properties.DataSource = PxBasePOS.Data.GetDataTable("SELECT Id, CDName FROM MAS_CD ORDER BY Id", "MAS_CD");
                le_CD_Id.Properties.ValueMember = "Id";
                le_CD_Id.Properties.DisplayMember = "CDName";
                AddField(PxResource.SetText_TH_EN("ประเภทบัตรสมาชิก", "Member card type"), le_CD_Id);
                te_CardNo = AddField(PxResource.SetText_TH_EN("เลขที่บัตรสมาชิก", "Member card no."), string.Empty);
            }
        }

        protected override bool TakeValues()
        {
            // A name of only spaces counts as empty.
            string name = PxConvert.ToString(te_CTName.EditValue).Trim();
            if (name == string.Empty)
            {
                te_CTName.ErrorText = PxResource.SetText_TH_EN("กรุณาระบุชื่อลูกค้า", "Please enter the customer's name.");
                te_CTName.Focus();
                return false;
            }

            // Without the card fields the number is empty, so the type check below cannot fail.
            string cardNo = te_CardNo == null ? string.Empty : PxConvert.ToString(te_CardNo.EditValue).Trim();
            // A missing editor or an unchosen type both become DBNull.Value, which the check below
            // compares against by reference.
            object cd_id = le_CD_Id == null || le_CD_Id.EditValue == null ? DBNull.Value : le_CD_Id.EditValue;
            if (cardNo != string.Empty && cd_id == DBNull.Value)
            {
                // Reached only when the card fields exist, since a non-empty card number requires
                // te_CardNo and le_CD_Id to have been created; unlike the name check, focus is not
                // moved.
                le_CD_Id.ErrorText = PxResource.SetText_TH_EN("กรุณาเลือกประเภทบัตร", "Please choose the card type.");
                return false;
            }

            // Phone and mobile are copied untrimmed; only the name and card number are trimmed.
            this.CTName = name;
            this.TelephoneNo = PxConvert.ToString(te_Telephone.EditValue);
            this.MobileNo = PxConvert.ToString(te_Mobile.EditValue);
            this.MemberCardNo = cardNo;
            this.CD_Id = cd_id;
            return true;
        }
    }
}
