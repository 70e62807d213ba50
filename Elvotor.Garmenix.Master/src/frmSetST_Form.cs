namespace Elvotor.Garmenix.Master
{
    using Elvotor.Base.Master;
    using Elvotor.Resource;
    using Elvotor.User;
    using Elvotor.Util;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// The record window of an employee (MAS_ST), opened by PxBaseMas.Employee.NewItem/OpenItem:
    /// code, names, contact, personal dates, address, active. An employee needs a code and a Thai
    /// name; the list window takes the saved row.
    /// </summary>
    public class frmSetST_Form : frmSetRecordForm
    {
        public frmSetST_Form(DataRow row)
            : base(row, false)
        {
            this.Name = "frmSetST_Form";
            this.Tag = "%Employee";
            this.Text = "พนักงาน";
            // The window has no branch field: a new employee belongs to the user's branch, as the
            // seeded and imported ones belong to theirs.
            if (this.RecordId == -1 && row["BH_Id"] == System.DBNull.Value)
            {
                row["BH_Id"] = PxUser.CurrentUser.BH_Id;
            }
            this.AddField("STCode", "EmployeeCode", "รหัส");
            this.AddField("TSTName", "ThaiName", "ชื่อ (ไทย)");
            this.AddField("ESTName", "EnglishName", "ชื่อ (อังกฤษ)");
            this.AddField("TFullName", "ThaiFullName", "ชื่อเต็ม (ไทย)");
            this.AddField("EFullName", "EnglishFullName", "ชื่อเต็ม (อังกฤษ)");
            this.AddField("Phone", "Phone", "โทรศัพท์");
            this.AddField("Mobile", "Mobile", "มือถือ");
            this.AddField("Email", "Email", "อีเมล");
            this.AddField("BirthDate", "BirthDate", "วันเกิด");
            this.AddField("HireDate", "HireDate", "วันเริ่มงาน");
            this.AddField("ReleaseDate", "ReleaseDate", "วันออกจากงาน");
            this.AddField("Addr_Row1", "Address", "ที่อยู่");
            this.AddField("Addr_Row2", "Address2", "ที่อยู่ (ต่อ)");
            this.AddField("Addr_Province", "Province", "จังหวัด");
            this.AddField("Addr_ZipCode", "ZipCode", "รหัสไปรษณีย์");
            this.AddField("Active", "Active", "ใช้งาน");
            this.AddField("Remark", "Remark", "หมายเหตุ");
        }

        /// <summary>The employee shown (PxBaseMas.Employee.FindForm reuses its window).</summary>
        public int EmployeeId
        {
            get { return this.RecordId; }
        }

        protected override int GetNewId()
        {
            return PxBaseMas.Employee.GetNewId(PxUser.CurrentUser.BH_Id);
        }

        protected override Form ListForm
        {
            get { return PxBaseMas.Employee.FormItems; }
        }

        protected override bool ValidateRow()
        {
            if (PxConvert.ToString(this.Row["STCode"]).Trim() == string.Empty
                || PxConvert.ToString(this.Row["TSTName"]).Trim() == string.Empty)
            {
                MessageBox.Show(PxResource.SetText_TH_EN("กรุณาระบุรหัสและชื่อพนักงาน", "Enter the employee's code and name."), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
    }
}
