/*
 * Asks for a user name and password and reports, through UserId, which user vouched for an action
 * limited to one group. The constructor wires Load (texts by language), Shown (focus on the name
 * box) and KeyDown. Because KeyPreview is set, the form sees Escape from any field. Enter in the
 * password box runs Verify, which checks the credentials, the disabled flag and group membership.
 * The dialog sets UserId and closes with OK only when Verify succeeds; a failure shows a message
 * and keeps the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.User
{
    /// <summary>
    /// Supervisor override (PxUser.GetAuthorizedUser): a user of the given group, or an
    /// administrator, types a user name and password. UserId is the user's Id when they verify,
    /// -1 when the dialog is cancelled.
    /// </summary>
    public class frmAuthorizedUser : XtraForm
    {
        /// <summary>
        /// The group whose members, besides administrators, may authorize; its name is also shown
        /// in the title.
        /// </summary>
        private int authorizedGroupId;
        /// <summary>
        /// Stays -1 until Verify succeeds, so callers can treat -1 as no authorization.
        /// </summary>
        private int userId = -1;

        private Panel panel1;
        private Label title;
        private LabelControl description;
        private Label label_HeadLine;
        private LabelControl lc_UserName;
        private TextEdit te_UserName;
        private LabelControl lc_Password;
        private TextEdit te_Password;
        private LabelControl errMsg;

        public frmAuthorizedUser(int authorizedGroupId)
        {
            InitializeComponent();
            this.authorizedGroupId = authorizedGroupId;
            te_Password.Properties.PasswordChar = PxChar.PasswordChar;
            // Blank at start so no red message shows before the first failed attempt.
            errMsg.Text = string.Empty;
            Load += frmAuthorizedUser_Load;
            Shown += frmAuthorizedUser_Shown;
            KeyDown += frmAuthorizedUser_KeyDown;
        }

        public int UserId
        {
            get { return userId; }
        }

        public void GetAppearanceLanguage()
        {
            // Runs first, so the explicit texts set below replace anything it assigned to those
            // controls.
            PxAppearanceLanguage.ChangeControlText(this);
            Text = PxResource.SetText_TH_EN("ยืนยันสิทธิ์", "Authorization");
            title.Text = PxResource.SetText_TH_EN("ยืนยันสิทธิ์ผู้ใช้ ", "Authorize by user: ") + PxUser.GetGroupName(authorizedGroupId);
            description.Text = PxResource.SetText_TH_EN("ป้อนชื่อผู้ใช้และรหัสผ่าน จากนั้นกดปุ่ม Enter หรือกดปุ่ม Esc เพื่อยกเลิก",
                "Input user name and password and then press Enter or press Esc to cancel.");
            lc_UserName.Text = PxResource.SetText_TH_EN("ชื่อผู้ใช้:", "User name:");
            lc_Password.Text = PxResource.SetText_TH_EN("รหัสผ่าน:", "Password:");
        }

        private void frmAuthorizedUser_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void frmAuthorizedUser_Shown(object sender, EventArgs e)
        {
            te_UserName.Focus();
        }

        private void frmAuthorizedUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape always leaves with Cancel and resets UserId, even after an earlier successful
            // Verify.
            if (e.KeyCode != Keys.Escape) return;
            userId = -1;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void te_Password_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            // Enter with a blank user name does nothing and shows no message.
            if (te_UserName.Text.Trim() == String.Empty) return;
            if (!Verify()) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The user must exist with this password, not be disabled, and belong to the group (or
        /// to Administrators).
        /// </summary>
        public bool Verify()
        {
            // Only the name is trimmed; the password is passed as typed, so spaces count.
            string userName = te_UserName.Text.Trim();
            string password = te_Password.Text;

            // A disabled account gets the same message as a wrong password.
            if (!PxUser.VerifyUser(userName, password) || PxUser.AccountIsDisabled(userName))
            {
                errMsg.Text = PxResource.SetText_TH_EN("ชื่อผู้ใช้หรือรหัสผ่านไม่ถูกต้อง!", "Invalid user name or password!");
                // Selecting the password lets the user type a new one at once.
                te_Password.SelectAll();
                return false;
            }

            int id = PxUser.GetUserId(userName);
            // Administrators pass for any group: with group 5 required, a user who is only in
            // Administrators is still accepted.
            if (!PxUser.IsMemberOf(id, authorizedGroupId) && !PxUser.Administrators.IsMember(id))
            {
                // The credentials were right, so any earlier credential message is cleared before
                // the permission alert.
                errMsg.Text = string.Empty;
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return false;
            }

            userId = id;
            return true;
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.description = new LabelControl();
            this.title = new Label();
            this.label_HeadLine = new Label();
            this.lc_UserName = new LabelControl();
            this.te_UserName = new TextEdit();
            this.lc_Password = new LabelControl();
            this.te_Password = new TextEdit();
            this.errMsg = new LabelControl();
            ((ISupportInitialize)(this.te_UserName.Properties)).BeginInit();
            ((ISupportInitialize)(this.te_Password.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.description);
            this.panel1.Controls.Add(this.title);
            this.panel1.Controls.Add(this.label_HeadLine);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(373, 61);
            // 
            // description
            // 
            this.description.Location = new Point(46, 26);
            this.description.Name = "description";
            this.description.Size = new Size(310, 13);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new Font("Tahoma", 8.5F, FontStyle.Bold);
            this.title.Location = new Point(20, 9);
            this.title.Name = "title";
            // 
            // label_HeadLine
            // 
            this.label_HeadLine.BorderStyle = BorderStyle.Fixed3D;
            this.label_HeadLine.Dock = DockStyle.Bottom;
            this.label_HeadLine.Name = "label_HeadLine";
            this.label_HeadLine.Size = new Size(373, 2);
            // 
            // lc_UserName
            // 
            this.lc_UserName.Location = new Point(40, 80);
            this.lc_UserName.Name = "lc_UserName";
            // 
            // te_UserName
            // 
            this.te_UserName.EnterMoveNextControl = true;
            this.te_UserName.Location = new Point(131, 77);
            this.te_UserName.Name = "te_UserName";
            this.te_UserName.Size = new Size(180, 21);
            this.te_UserName.TabIndex = 0;
            // 
            // lc_Password
            // 
            this.lc_Password.Location = new Point(40, 108);
            this.lc_Password.Name = "lc_Password";
            // 
            // te_Password
            // 
            this.te_Password.Location = new Point(131, 105);
            this.te_Password.Name = "te_Password";
            this.te_Password.Size = new Size(180, 21);
            this.te_Password.TabIndex = 1;
            this.te_Password.KeyDown += new KeyEventHandler(this.te_Password_KeyDown);
            // 
            // errMsg
            // 
            this.errMsg.Appearance.ForeColor = Color.Red;
            this.errMsg.Location = new Point(131, 133);
            this.errMsg.Name = "errMsg";
            // 
            // frmAuthorizedUser
            // 
            this.ClientSize = new Size(373, 160);
            this.Controls.Add(this.errMsg);
            this.Controls.Add(this.te_Password);
            this.Controls.Add(this.lc_Password);
            this.Controls.Add(this.te_UserName);
            this.Controls.Add(this.lc_UserName);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuthorizedUser";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.te_UserName.Properties)).EndInit();
            ((ISupportInitialize)(this.te_Password.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
