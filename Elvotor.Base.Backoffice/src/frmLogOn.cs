/*
 * Shows a log-on dialog that checks a user name and password against MAS_US, checks that the
 * chosen branch exists in MAS_BH, and checks that the work date falls inside the policy's work
 * period. The constructor fills in defaults: the head-office branch, today's date and the last
 * user name from the XML client profile. It also picks which logos to show and hooks the language
 * menu so labels are rewritten on each change. sbLogOn_Click calls LogOn. On success it saves the
 * user name and closes with DialogResult.Yes, so callers can read the public LogOn fields. On
 * failure it shows the message in lc_ErrMsg, which any edit to the date, user or password clears.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using XmlProfile = AMS.Profile.Xml;

#pragma warning disable 108,114

namespace Elvotor.Base.Backoffice
{
    public partial class frmLogOn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to the head-office id in the constructor and passed to LogOn as the branch to check.
        /// Read these fields only after the dialog returns Yes, because the user fields below are
        /// set as soon as a matching row is found, even when log-on then fails.
        /// </summary>
        public Int32 LogOnBH_Id;
        public Int32 LogOnUS_Id;
        public DateTime LogOnWorkDate;
        public Boolean CostVisible;
        public Boolean UserCanNotChangePassword;
        public Boolean AccountIsDisabled;

        /// <summary>
        /// ChangeControlText runs first, so the explicit assignments after it override or extend
        /// the text it set. This runs on Load and again on every language change.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            ddb_Language.Text = PxResource.SetText_TH_EN("TH", "EN");
            lc_WorkDate.Text = PxResource.SetText_TH_EN("วันที่ทำการ:", "Workdate:");
            lc_UserName.Text += ":";
            lc_Password.Text += ":";
        }

        // เมื่อเปลี่ยนภาษา
        void LanguageChanged(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        public frmLogOn()
        {
            // Must run first, because every later line touches controls created by the designer.
            InitializeComponent();
            
            // ถ้าเปิดดีบั๊ก ให้แสดงตัวปรับแต่งรุ่น และปรับความสูง
            if (System.Diagnostics.Debugger.IsAttached)
            {
                frmSetCustomizeVersion formSetCustomizeVersion = new frmSetCustomizeVersion();

                // The form grows by the same 200 pixels as the docked debug panel, so the log-on
                // panel keeps its size.
                Height += 200;
                DevExpress.XtraEditors.PanelControl panel = new DevExpress.XtraEditors.PanelControl();
                panel.Dock = DockStyle.Bottom;
                panel.Height = 200;
                this.Controls.Add(panel);
                new Forms.PxForm.ShowInPanel().Show(panel, formSetCustomizeVersion);
            }

            // The designer hides all three logos. The custom setup whitens the panel and shows
            // each custom logo only if its own flag is set; otherwise the default logo is shown.
            if (PxConfigDb.IsCustom_Dradato)
            {
                // Custom "DRADATO"
                panelLogon.BackColor = System.Drawing.Color.White;
                panelLogon.Appearance.BackColor2 = System.Drawing.Color.White;
                logo_IxreNex.Visible = PxConfigDb.IsCustom_Ixrenex;
                logo_Nature.Visible = PxConfigDb.IsCustom_Nature;
            }
            else
            {
                logo_Elvotor.Visible = true;
            }

            ddb_Language.DropDownControl = PxResource.CreatePopupLanguageMenu(barManager1);
            PxResource.LanguageChanged += LanguageChanged; // เรียกใช้ เมื่อมีการเปลี่ยนภาษา

            // Clears the designer's placeholder text so no error shows at start.
            lc_ErrMsg.Text = "";
            lc_DbType.Text = "Central Database";

            LogOnBH_Id = PxBaseMas.Company.HeadOffice.Id;
            de_WorkDate.EditValue = DateTime.Today;
            // Empty when the profile has no saved name, which makes the Shown handler focus the
            // user name box.
            te_UserName.EditValue = GetLastLogOnUser();
            te_Password.Properties.PasswordChar = PxChar.PasswordChar;

            this.Load += frmLogOn_Load;
        }

        private void frmLogOn_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void frmLogOn_Shown(object sender, EventArgs e)
        {
            // A returning user whose name is already filled in lands on the password box.
            // SelectAll makes typing replace any existing text.
            if (te_UserName.Text == "")
                te_UserName.Focus();
            else
                te_Password.Focus();

            // สำหรับทดสอบเท่านั้น
            if (System.Diagnostics.Debugger.IsAttached)
                te_Password.Text = "<test-password>";
            te_Password.SelectAll();
        }

        private void frmLogOn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Closing here leaves DialogResult unset, so the caller does not see Yes.
                this.Close();
            }
            else if (e.Control && e.KeyCode == Keys.Space && System.Diagnostics.Debugger.IsAttached)
            {
                //สำหรับ Admin User เท่านั้น ไม่ต้องใส่รหัสผ่าน ( demo )
                if (!PxBaseBackoffice.Db.IsCleverRouteDB)
                {
                    // Debug-only shortcut: it fills in the admin row's name and password and
                    // clicks Login, so it still goes through the normal LogOn checks. The reader
                    // is closed on both branches.
                    var drUser = PxUser.Db.GetSqlDataReader("SELECT * FROM MAS_US WHERE Id = " + PxUser.Admin.Id);
                    if (drUser.HasRows)
                    {
                        drUser.Read();
                        te_UserName.Text = PxConvert.ToString(drUser["Name"]);
                        te_Password.Text = PxConvert.ToString(drUser["Password"]);
                        drUser.Close();
                        sbLogOn.PerformClick();
                    }
                    else
                    {
                        drUser.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the branch's TBHName, or null when no row has that id.
        /// </summary>
        string GetBHName(Int32 bh_id)
        {
            string bhName = null;
            var drBH = PxUser.Db.GetSqlDataReader("SELECT * FROM MAS_BH WHERE Id  = " + bh_id);
            if (drBH.HasRows)
            {
                drBH.Read();
                bhName = drBH["TBHName"].ToString();
            }
            else
            {
                bhName = null;
            }
            drBH.Close();
            return bhName;
        }

        string GetLastLogOnUser()
        {
            // The name is stored under section LogOn, key LastLogOnUserName; the third argument
            // makes a missing entry read as "".
            var profile = new XmlProfile(PxFile.File.ClientProfile);
            return profile.GetValue("LogOn", "LastLogOnUserName", "");
        }

        void SaveLastLogOnUser(string userName)
        {
            var profile = new XmlProfile(PxFile.File.ClientProfile);
            profile.SetValue("LogOn", "LastLogOnUserName", userName);
        }

        /// <summary>
        /// Runs three checks in order (user, branch, work date) and returns false with errMsg at
        /// the first failure. Only rows with USType 1 can log on. LogOnWorkDate is assigned only
        /// when all three checks pass.
        /// </summary>
        bool LogOn(DateTime workdate, Int32 bh_id, string username, string password, out string errMsg)
        {
            errMsg = "";
            bool passed = true;

            // Check Login
            string query = "SELECT * FROM MAS_US WHERE (Name = '" + (username ?? "").Replace("'", "''") + "') AND (Password = '" + (password ?? "").Replace("'", "''") + "') AND (USType = " + 1 + ")";
            var drUser = PxUser.Db.GetSqlDataReader(query);
            if (drUser.HasRows)
            {
                drUser.Read();
                LogOnUS_Id = Convert.ToInt32(drUser["Id"]);
                CostVisible = Convert.ToBoolean(drUser["CostVisible"]);
                UserCanNotChangePassword = Convert.ToBoolean(drUser["UserCanNotChangePassword"]);
                AccountIsDisabled = Convert.ToBoolean(drUser["AccountIsDisabled"]);
                // The user's fields are already filled in at this point, yet the method returns
                // false.
                if (AccountIsDisabled)
                {
                    errMsg = "User '" + username + "' Account is disabled!";
                    te_Password.Text = "";
                    te_UserName.Focus();
                    passed = false;
                }
            }
            else
            {
                errMsg = "Invalid user name or password";
                te_Password.Text = "";
                te_UserName.Focus();
                passed = false;
            }
            drUser.Close();
            if (passed == false) return false;


            // Check BH_Id
            query = "SELECT * FROM MAS_BH WHERE (Id = " + bh_id + ")";
            var drBh = PxUser.Db.GetSqlDataReader(query);
            if (drBh.HasRows == false)
            {
                errMsg = "ไม่มีจุดทำการนี้ในระบบ";
                passed = false;
            }
            drBh.Close();
            if (passed == false) return false;


            // Check workdate
            if (workdate < PxConfigPolicy.WorkStartDate
                || workdate > PxConfigPolicy.WorkEndDate)
            {
                PxDate.SelectDate fiscalperiod = new PxDate.SelectDate(PxConfigPolicy.WorkStartDate,
                                                                    PxConfigPolicy.WorkEndDate);
                errMsg = "Working date is out of the fiscal periods:\n"
                           + "The period is : " + fiscalperiod.Caption;
                passed = false;
            }
            drBh.Close();
            if (passed == false) return false;


            LogOnWorkDate = workdate;

            return true;
        }

        void EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the date, user name and password editors, so a stale error disappears as
            // soon as the user edits any input.
            lc_ErrMsg.Text = "";
        }

        private void sbLogOn_Click(object sender, EventArgs e)
        {
            string errMsg;
            if (LogOn(de_WorkDate.DateTime, LogOnBH_Id, te_UserName.Text.Trim(), te_Password.Text.Trim(), out errMsg))
            {
                // Saves the same trimmed name that was checked, and only after a successful
                // log-on.
                SaveLastLogOnUser(te_UserName.Text.Trim());
                this.DialogResult = DialogResult.Yes;
                this.Close();
                return;
            }
            // The form stays open so the user can correct the input and retry.
            lc_ErrMsg.Text = errMsg;
        }
    }
}
