/*
 * Checks and stores a new password for the user whose Id was given. sbOK_Click passes the three
 * text boxes to ChangePassword, which first compares the new and confirm entries. It then reads
 * the stored password from the caller's DataTable or from MAS_US and checks the old one when
 * asked. Finally it either sets the DataTable row or runs an UPDATE. Any returned message shows in
 * the red label and keeps the dialog open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Base.Backoffice
{
    /// <summary>
    /// Changes one user's password (MAS_US.Password). With a users table the new password is
    /// put on that table's row of the user (the caller saves it); with none it is written to
    /// MAS_US at once. When the old password is asked for, it must match the stored one.
    /// The dialog ends with OK only when the password was changed.
    /// </summary>
    public partial class frmSetUS_User_ChangePassword : XtraForm
    {
        /// <summary>
        /// When this table is set, the change stays in it and no SQL is run here.
        /// </summary>
        private readonly DataTable tableUS;
        private readonly int us_Id;
        private readonly bool askOldPassword;

        private readonly TextEdit te_OldPassword = new TextEdit();
        private readonly TextEdit te_NewPassword = new TextEdit();
        private readonly TextEdit te_ConfirmPassword = new TextEdit();
        private readonly LabelControl lc_ErrMsg = new LabelControl();
        private readonly SimpleButton sbOK = new SimpleButton();
        private readonly SimpleButton sbCancel = new SimpleButton();

        public frmSetUS_User_ChangePassword(DataTable tableUS, int us_Id, bool askOldPassword)
        {
            this.tableUS = tableUS;
            this.us_Id = us_Id;
            this.askOldPassword = askOldPassword;

            this.Text = PxResource.GetStringControls("ChangePassword");
            this.ClientSize = new Size(360, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            // The old-password box is disabled when no old password is asked for, because
            // ChangePassword then ignores it.
            AddRow(0, PxResource.SetText_TH_EN("รหัสผ่านเดิม:", "Old password:"), te_OldPassword, askOldPassword);
            AddRow(1, PxResource.SetText_TH_EN("รหัสผ่านใหม่:", "New password:"), te_NewPassword, true);
            AddRow(2, PxResource.SetText_TH_EN("ยืนยันรหัสผ่าน:", "Confirm password:"), te_ConfirmPassword, true);
            lc_ErrMsg.Location = new Point(12, 104);
            lc_ErrMsg.ForeColor = Color.Red;
            lc_ErrMsg.Text = "";
            sbOK.Text = PxResource.SetText_TH_EN("ตกลง", "OK");
            sbOK.Location = new Point(180, 132);
            sbOK.Click += sbOK_Click;
            sbCancel.Text = PxResource.SetText_TH_EN("ยกเลิก", "Cancel");
            sbCancel.Location = new Point(268, 132);
            sbCancel.DialogResult = DialogResult.Cancel;
            // Pressing Enter in any box presses OK.
            this.AcceptButton = sbOK;
            this.CancelButton = sbCancel;
            this.Controls.AddRange(new Control[] { lc_ErrMsg, sbOK, sbCancel });
        }

        private void AddRow(int index, string caption, TextEdit edit, bool enabled)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            // Rows are 30 pixels apart; for example, row 2 puts its label at y 76 and its box at y
            // 72.
            label.Location = new Point(12, 16 + index * 30);
            edit.Location = new Point(140, 12 + index * 30);
            edit.Width = 200;
            edit.Properties.PasswordChar = PxChar.PasswordChar;
            edit.Enabled = enabled;
            this.Controls.Add(label);
            this.Controls.Add(edit);
        }

        /// <summary>
        /// Sets the password; returns the reason when it is refused, or null.
        /// </summary>
        public string ChangePassword(string oldPassword, string newPassword, string confirmPassword)
        {
            // This check runs before any lookup, so a mismatch is reported even for an unknown
            // user. Two empty entries match, so an empty new password passes.
            if (newPassword != confirmPassword)
                return PxResource.SetText_TH_EN("รหัสผ่านใหม่ไม่ตรงกัน", "The new passwords do not match.");

            DataRow row = null;
            string stored;
            if (tableUS != null)
            {
                // Looks up the user in the caller's table by Id; no matching row means the user is
                // not found.
                DataRow[] rows = tableUS.Select("Id = " + us_Id);
                if (rows.Length == 0)
                    return PxResource.SetText_TH_EN("ไม่พบผู้ใช้", "The user was not found.");
                row = rows[0];
                stored = PxConvert.ToString(row["Password"]);
            }
            else
            {
                object value = PxUser.Db.GetScalar("SELECT Password FROM MAS_US WHERE Id = " + us_Id);
                // A null scalar result is reported as user not found.
                if (value == null)
                    return PxResource.SetText_TH_EN("ไม่พบผู้ใช้", "The user was not found.");
                stored = PxConvert.ToString(value);
            }

            // This is an ordinal, case-sensitive string comparison of the typed text against the
            // stored value.
            if (askOldPassword && stored != oldPassword)
                return PxResource.SetText_TH_EN("รหัสผ่านเดิมไม่ถูกต้อง", "The old password is not correct.");

            if (row != null)
            {
                // Only the in-memory row changes here; the caller's own save writes it to the
                // database.
                row["Password"] = newPassword;
                return null;
            }

            PxErrorMsg error = PxUser.Db.ExecQuery("UPDATE MAS_US SET Password = @Password WHERE Id = @Id",
                new SqlParameter[] { new SqlParameter("@Password", newPassword), new SqlParameter("@Id", us_Id) });
            // Returns the error text of a failed UPDATE, or null on success.
            return error == null ? null : error.ErrorMessage;
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            string errMsg = ChangePassword(te_OldPassword.Text, te_NewPassword.Text, te_ConfirmPassword.Text);
            // A refusal keeps the form open with its reason, so the dialog ends with OK only after
            // a change.
            if (errMsg != null)
            {
                lc_ErrMsg.Text = errMsg;
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
