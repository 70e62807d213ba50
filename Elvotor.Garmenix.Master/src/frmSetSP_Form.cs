/*
 * Supplier record window built on frmSetRecordForm. The constructor registers each row column with
 * AddField, giving the column name, a key and a Thai caption. The overrides get a new id from
 * PxBaseMas.Supplier for the current user's branch. They refuse a row whose code or Thai name is
 * blank, and name the supplier list window as the list form.
 */
namespace Elvotor.Garmenix.Master
{
    using Elvotor.Base.Master;
    using Elvotor.Resource;
    using Elvotor.User;
    using Elvotor.Util;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// The record window of a supplier (MAS_SP), opened by PxBaseMas.Supplier.NewItem/OpenItem:
    /// code, names, tax id and branch, contact, address, phones, credit and payment terms, VAT and
    /// discount (a document takes them with the supplier), group, active. A supplier needs a code
    /// and a Thai name; the list window takes the saved row.
    /// </summary>
    public class frmSetSP_Form : frmSetRecordForm
    {
        /// <summary>
        /// Opens the record with adhoc set to false.
        /// </summary>
        public frmSetSP_Form(DataRow row)
            : this(row, false)
        {
        }

        /// <summary>
        /// Both the row and the adhoc flag go to frmSetRecordForm unchanged.
        /// </summary>
        public frmSetSP_Form(DataRow row, bool adhoc)
            : base(row, adhoc)
        {
            this.Name = "frmSetSP_Form";
            this.Tag = "%Supplier";
            this.Text = "ผู้จำหน่าย";
            // The first AddField argument is the row column. SPCode and TSPName are the columns
            // ValidateRow reads, so renaming either one here means renaming it there too.
            this.AddField("SPCode", "SupplierCode", "รหัส");
            this.AddField("TSPName", "ThaiName", "ชื่อ (ไทย)");
            this.AddField("ESPName", "EnglishName", "ชื่อ (อังกฤษ)");
            this.AddField("TFullName", "ThaiFullName", "ชื่อเต็ม (ไทย)");
            this.AddField("EFullName", "EnglishFullName", "ชื่อเต็ม (อังกฤษ)");
            this.AddField("TaxId", "TaxId", "เลขประจำตัวผู้เสียภาษี");
            this.AddField("BranchNo", "BranchNo", "สาขาที่");
            this.AddField("ContactName", "ContactName", "ผู้ติดต่อ");
            this.AddField("Addr_Row1", "Address", "ที่อยู่");
            this.AddField("Addr_Row2", "Address2", "ที่อยู่ (ต่อ)");
            this.AddField("Addr_Province", "Province", "จังหวัด");
            this.AddField("Addr_ZipCode", "ZipCode", "รหัสไปรษณีย์");
            this.AddField("Phone", "Phone", "โทรศัพท์");
            this.AddField("Fax", "Fax", "โทรสาร");
            this.AddField("Mobile", "Mobile", "มือถือ");
            this.AddField("Email", "Email", "อีเมล");
            this.AddField("CreditTerm", "CreditTerm", "เครดิต (วัน)");
            this.AddField("PaymentTerm", "PaymentTerm", "เงื่อนไขการชำระ");
            this.AddField("VatType", "VatType", "ประเภทภาษี");
            this.AddField("VatRate", "VatRate", "อัตราภาษี");
            this.AddField("DiscountStr", "DiscountStr", "ส่วนลด");
            this.AddField("Active", "Active", "ใช้งาน");
            this.AddField("Remark", "Remark", "หมายเหตุ");
        }

        /// <summary>The supplier shown (PxBaseMas.Supplier.FindForm reuses its window).</summary>
        public int SupplierId
        {
            get { return this.RecordId; }
        }

        protected override int GetNewId()
        {
            // The new id depends on the branch of the logged-in user (BH_Id), not on anything in
            // the row.
            return PxBaseMas.Supplier.GetNewId(PxUser.CurrentUser.BH_Id);
        }

        protected override Form ListForm
        {
            get { return PxBaseMas.Supplier.FormItems; }
        }

        protected override bool ValidateRow()
        {
            // Values are trimmed before the test, so a code of only spaces counts as empty, and
            // either blank field fails the row.
            if (PxConvert.ToString(this.Row["SPCode"]).Trim() == string.Empty
                || PxConvert.ToString(this.Row["TSPName"]).Trim() == string.Empty)
            {
                // SetText_TH_EN picks between the Thai and English text of the same warning.
                MessageBox.Show(PxResource.SetText_TH_EN("กรุณาระบุรหัสและชื่อผู้จำหน่าย", "Enter the supplier's code and name."), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning false reports the row as invalid.
                return false;
            }
            return true;
        }
    }
}
