/*
 * Edits the user rows of MAS_US and their group memberships in MAS_UG. On load it fills the group
 * checklist from the group rows other than Everyone, then the user list sorted by name. List item
 * i always stands for row i of dtUser, which CurrentUser and ShowUser rely on. New writes a user
 * row at once with default flags and membership in Users. Save checks that the name is unique,
 * then updates the row and rewrites all of its memberships in one transaction. Delete removes the
 * user's MAS_UG and MAS_UR rows and then the user row. After each change the list is reloaded and
 * the affected user is selected again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.User
{
    /// <summary>
    /// User accounts (PxUser.ShowUserAccount, administrators only): the users of MAS_US
    /// (USType = User) with name, full name, description, password and the account flags, and
    /// the groups each belongs to (MAS_UG). New users get the next Id (PxUser.GetNewId); built-in
    /// accounts cannot be deleted, and the built-in Admin stays an administrator.
    /// </summary>
    public class frmUserSetting : XtraForm
    {
        private PxDb db;
        private PxData data;
        /// <summary>
        /// Users ordered by Name; row i matches lb_User item i, so the list index finds the row.
        /// </summary>
        private DataTable dtUser;
        /// <summary>
        /// Groups ordered by Id without Everyone; row i matches clb_Group item i for checking and
        /// saving.
        /// </summary>
        private DataTable dtGroup;
        /// <summary>
        /// True while LoadUsers refills the list, so SelectedIndexChanged does not show a user
        /// while the list and dtUser are out of step.
        /// </summary>
        private bool loading;

        private ListBox lb_User;
        private LabelControl lc_Name;
        private TextEdit te_Name;
        private LabelControl lc_FullName;
        private TextEdit te_FullName;
        private LabelControl lc_Description;
        private TextEdit te_Description;
        private LabelControl lc_Password;
        private TextEdit te_Password;
        private CheckEdit ce_CostVisible;
        private CheckEdit ce_UserCanNotChangePassword;
        private CheckEdit ce_AccountIsDisabled;
        private LabelControl lc_MemberOf;
        private CheckedListBox clb_Group;
        private SimpleButton sbNew;
        private SimpleButton sbDelete;
        private SimpleButton sbSave;
        private SimpleButton sbClose;

        public frmUserSetting()
        {
            InitializeComponent();
            te_Password.Properties.PasswordChar = PxChar.PasswordChar;
            this.Load += frmUserSetting_Load;
        }

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            Text = PxResource.SetText_TH_EN("บัญชีผู้ใช้", "User Accounts");
            lc_Name.Text = PxResource.SetText_TH_EN("ชื่อผู้ใช้:", "User name:");
            lc_FullName.Text = PxResource.SetText_TH_EN("ชื่อเต็ม:", "Full name:");
            lc_Description.Text = PxResource.SetText_TH_EN("คำอธิบาย:", "Description:");
            lc_Password.Text = PxResource.SetText_TH_EN("รหัสผ่าน:", "Password:");
            ce_CostVisible.Text = PxResource.SetText_TH_EN("มองเห็นต้นทุน", "Cost visible");
            ce_UserCanNotChangePassword.Text = PxResource.SetText_TH_EN("ผู้ใช้เปลี่ยนรหัสผ่านไม่ได้", "User cannot change password");
            ce_AccountIsDisabled.Text = PxResource.SetText_TH_EN("ระงับบัญชีผู้ใช้", "Account is disabled");
            lc_MemberOf.Text = PxResource.SetText_TH_EN("เป็นสมาชิกของกลุ่ม:", "Member of:");
            sbNew.Text = PxResource.SetText_TH_EN("เพิ่ม", "New");
            sbDelete.Text = PxResource.SetText_TH_EN("ลบ", "Delete");
            sbSave.Text = PxResource.SetText_TH_EN("บันทึก", "Save");
            sbClose.Text = PxResource.SetText_TH_EN("ปิด", "Close");
        }

        private void frmUserSetting_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            db = PxUser.Db;
            data = PxUser.Data;

            // Everyone is left out, and Save deletes all of a user's MAS_UG rows before inserting
            // only groups from this list, so Everyone memberships are not written here.
            dtGroup = data.GetDataTable("SELECT Id, Name FROM MAS_US WHERE USType = " + (int)PxUser.UserTypes.Group +
                                        " AND Id <> " + PxUser.Everyone.Id + " ORDER BY Id", "MAS_US");
            clb_Group.Items.Clear();
            foreach (DataRow dr in dtGroup.Rows) clb_Group.Items.Add(dr["Name"].ToString());

            // -1 matches no Id, so the first user is selected.
            LoadUsers(-1);
        }

        private void LoadUsers(int selectId)
        {
            dtUser = data.GetDataTable("SELECT * FROM MAS_US WHERE USType = " + (int)PxUser.UserTypes.User + " ORDER BY Name", "MAS_US");

            loading = true;
            lb_User.Items.Clear();
            // Stays 0 when selectId is not found, so the first row is chosen, as after a delete.
            int index = 0;
            for (int i = 0; i < dtUser.Rows.Count; i++)
            {
                lb_User.Items.Add(dtUser.Rows[i]["Name"].ToString());
                if (PxConvert.ToInt32(dtUser.Rows[i]["Id"]) == selectId) index = i;
            }
            loading = false;

            // Items.Clear reset the selection to -1, so this assignment raises
            // SelectedIndexChanged and ShowUser shows the row; with no users the fields are
            // blanked directly.
            if (lb_User.Items.Count > 0) lb_User.SelectedIndex = index;
            else ShowUser(null);
        }

        private DataRow CurrentUser
        {
            get
            {
                int i = lb_User.SelectedIndex;
                // Returns null when nothing is selected (-1) or the index is past the table's
                // rows.
                return (i >= 0 && i < dtUser.Rows.Count) ? dtUser.Rows[i] : null;
            }
        }

        private void lb_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading) ShowUser(CurrentUser);
        }

        private void ShowUser(DataRow row)
        {
            te_Name.Text = row == null ? string.Empty : PxConvert.ToString(row["Name"]);
            te_FullName.Text = row == null ? string.Empty : PxConvert.ToString(row["FullName"]);
            te_Description.Text = row == null ? string.Empty : PxConvert.ToString(row["Description"]);
            te_Password.Text = row == null ? string.Empty : PxConvert.ToString(row["Password"]);
            ce_CostVisible.Checked = row != null && PxConvert.ToBoolean(row["CostVisible"]);
            ce_UserCanNotChangePassword.Checked = row != null && PxConvert.ToBoolean(row["UserCanNotChangePassword"]);
            ce_AccountIsDisabled.Checked = row != null && PxConvert.ToBoolean(row["AccountIsDisabled"]);

            // With no row, id stays -1 and every group box is cleared.
            int id = row == null ? -1 : PxConvert.ToInt32(row["Id"]);
            for (int i = 0; i < dtGroup.Rows.Count; i++)
            {
                int groupId = PxConvert.ToInt32(dtGroup.Rows[i]["Id"]);
                // Membership is read from PxUser for each group, not from dtUser.
                clb_Group.SetItemChecked(i, id != -1 && PxUser.IsMemberOf(id, groupId));
            }

            // Built-in accounts keep their name and cannot be deleted; a blank form leaves the
            // name box enabled but disables Delete.
            bool buildIn = row != null && PxConvert.ToBoolean(row["BuildIn"]);
            sbDelete.Enabled = row != null && !buildIn;
            te_Name.Enabled = !buildIn;
        }

        private void sbNew_Click(object sender, EventArgs e)
        {
            // The new row is added and posted straight away with a generated name; the user then
            // edits its fields and stores them with Save.
            DataRow row = dtUser.NewRow();
            row["Id"] = PxUser.GetNewId();
            // For example, Id 12 gives "New user 12" in English.
            row["Name"] = PxResource.SetText_TH_EN("ผู้ใช้ใหม่", "New user") + " " + row["Id"];
            row["USType"] = (int)PxUser.UserTypes.User;
            row["BuildIn"] = false;
            // The table's schema makes these NOT NULL; a new user starts with the schema's defaults.
            row["CostVisible"] = false;
            row["UserCanNotChangePassword"] = false;
            row["AccountIsDisabled"] = false;
            dtUser.Rows.Add(row);

            // On an error the method stops before the Users insert and the reload.
            PxErrorMsg errMsg = data.PostDataRow(row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return;
            }
            // A new user starts in the default group "Users".
            db.ExecQuery("INSERT MAS_UG(Group_Id,US_Id) VALUES(" + PxUser.Users.Id + "," + row["Id"] + ")");
            // Reloading by Id selects the new user wherever its name sorts.
            LoadUsers(PxConvert.ToInt32(row["Id"]));
            te_Name.Focus();
        }

        private void sbSave_Click(object sender, EventArgs e)
        {
            DataRow row = CurrentUser;
            if (row == null) return;

            string name = te_Name.Text.Trim();
            // A name that is empty after trimming is refused without a message; focus goes back to
            // the name box.
            if (name == string.Empty)
            {
                te_Name.Focus();
                return;
            }
            int id = PxConvert.ToInt32(row["Id"]);
            // Counts rows of any USType, groups included, with the same name; the current Id is
            // excluded, so saving an unchanged name passes.
            int other = PxConvert.ToInt32(db.GetScalar("SELECT COUNT(*) FROM MAS_US WHERE Name = " + PxSQL.ToValues(name) + " AND Id <> " + id));
            if (other > 0)
            {
                MessageBox.Show(PxResource.SetText_TH_EN("ชื่อนี้มีอยู่แล้ว", "This name is already in use."), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                te_Name.Focus();
                return;
            }

            row["Name"] = name;
            row["FullName"] = te_FullName.Text.Trim();
            row["Description"] = te_Description.Text.Trim();
            // The password is stored as typed, without trimming.
            row["Password"] = te_Password.Text;
            row["CostVisible"] = ce_CostVisible.Checked;
            row["UserCanNotChangePassword"] = ce_UserCanNotChangePassword.Checked;
            row["AccountIsDisabled"] = ce_AccountIsDisabled.Checked;

            // Memberships are rebuilt as one batch: delete all of the user's rows, then insert one
            // row for each group that counts as a member.
            string sql = "DELETE MAS_UG WHERE US_Id = " + id + "\n";
            for (int i = 0; i < dtGroup.Rows.Count; i++)
            {
                int groupId = PxConvert.ToInt32(dtGroup.Rows[i]["Id"]);
                // The built-in Admin keeps Administrators even when that box is cleared: for
                // Admin's Id, the Administrators group always gets an INSERT.
                bool member = clb_Group.GetItemChecked(i) || (id == PxUser.Admin.Id && groupId == PxUser.Administrators.Id);
                if (member) sql += "INSERT MAS_UG(Group_Id,US_Id) VALUES(" + groupId + "," + id + ")\n";
            }

            // The row update and the membership batch commit or roll back together; the batch runs
            // only after the row has posted without error.
            db.BeginTransaction();
            PxErrorMsg errMsg = data.PostDataRow(row);
            if (errMsg == null) errMsg = db.ExecQuery(sql);
            if (errMsg != null)
            {
                db.RollbackTransaction();
                errMsg.ShowError();
                return;
            }
            db.CommitTransaction();
            // After the commit, AcceptChanges marks the row in dtUser as stored.
            row.AcceptChanges();
            LoadUsers(id);
        }

        private void sbDelete_Click(object sender, EventArgs e)
        {
            DataRow row = CurrentUser;
            // Built-in accounts are refused here as well as by the disabled button.
            if (row == null || PxConvert.ToBoolean(row["BuildIn"])) return;

            if (MessageBox.Show(PxResource.SetText_TH_EN("ต้องการลบผู้ใช้ ", "Delete user ") + row["Name"] + "?", Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            int id = PxConvert.ToInt32(row["Id"]);
            // The user's MAS_UG and MAS_UR rows are deleted before the MAS_US row, in a single
            // batch of statements.
            PxErrorMsg errMsg = db.ExecQuery(
                "DELETE MAS_UG WHERE US_Id = " + id + "\n" +
                "DELETE MAS_UR WHERE US_Id = " + id + "\n" +
                "DELETE MAS_US WHERE Id = " + id);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return;
            }
            // -1 selects the first remaining user.
            LoadUsers(-1);
        }

        private void sbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lb_User = new ListBox();
            this.lc_Name = new LabelControl();
            this.te_Name = new TextEdit();
            this.lc_FullName = new LabelControl();
            this.te_FullName = new TextEdit();
            this.lc_Description = new LabelControl();
            this.te_Description = new TextEdit();
            this.lc_Password = new LabelControl();
            this.te_Password = new TextEdit();
            this.ce_CostVisible = new CheckEdit();
            this.ce_UserCanNotChangePassword = new CheckEdit();
            this.ce_AccountIsDisabled = new CheckEdit();
            this.lc_MemberOf = new LabelControl();
            this.clb_Group = new CheckedListBox();
            this.sbNew = new SimpleButton();
            this.sbDelete = new SimpleButton();
            this.sbSave = new SimpleButton();
            this.sbClose = new SimpleButton();
            ((ISupportInitialize)(this.te_Name.Properties)).BeginInit();
            ((ISupportInitialize)(this.te_FullName.Properties)).BeginInit();
            ((ISupportInitialize)(this.te_Description.Properties)).BeginInit();
            ((ISupportInitialize)(this.te_Password.Properties)).BeginInit();
            ((ISupportInitialize)(this.ce_CostVisible.Properties)).BeginInit();
            ((ISupportInitialize)(this.ce_UserCanNotChangePassword.Properties)).BeginInit();
            ((ISupportInitialize)(this.ce_AccountIsDisabled.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_User
            // 
            this.lb_User.Location = new Point(12, 12);
            this.lb_User.Name = "lb_User";
            this.lb_User.Size = new Size(170, 330);
            this.lb_User.SelectedIndexChanged += new EventHandler(this.lb_User_SelectedIndexChanged);
            // 
            // fields
            // 
            this.lc_Name.Location = new Point(196, 15);
            this.lc_Name.Name = "lc_Name";
            this.te_Name.Location = new Point(300, 12);
            this.te_Name.Name = "te_Name";
            this.te_Name.Size = new Size(220, 21);
            this.lc_FullName.Location = new Point(196, 42);
            this.lc_FullName.Name = "lc_FullName";
            this.te_FullName.Location = new Point(300, 39);
            this.te_FullName.Name = "te_FullName";
            this.te_FullName.Size = new Size(220, 21);
            this.lc_Description.Location = new Point(196, 69);
            this.lc_Description.Name = "lc_Description";
            this.te_Description.Location = new Point(300, 66);
            this.te_Description.Name = "te_Description";
            this.te_Description.Size = new Size(220, 21);
            this.lc_Password.Location = new Point(196, 96);
            this.lc_Password.Name = "lc_Password";
            this.te_Password.Location = new Point(300, 93);
            this.te_Password.Name = "te_Password";
            this.te_Password.Size = new Size(220, 21);
            this.ce_CostVisible.Location = new Point(298, 120);
            this.ce_CostVisible.Name = "ce_CostVisible";
            this.ce_CostVisible.Size = new Size(222, 19);
            this.ce_UserCanNotChangePassword.Location = new Point(298, 143);
            this.ce_UserCanNotChangePassword.Name = "ce_UserCanNotChangePassword";
            this.ce_UserCanNotChangePassword.Size = new Size(222, 19);
            this.ce_AccountIsDisabled.Location = new Point(298, 166);
            this.ce_AccountIsDisabled.Name = "ce_AccountIsDisabled";
            this.ce_AccountIsDisabled.Size = new Size(222, 19);
            this.lc_MemberOf.Location = new Point(196, 194);
            this.lc_MemberOf.Name = "lc_MemberOf";
            this.clb_Group.CheckOnClick = true;
            this.clb_Group.Location = new Point(300, 194);
            this.clb_Group.Name = "clb_Group";
            this.clb_Group.Size = new Size(220, 148);
            // 
            // buttons
            // 
            this.sbNew.Location = new Point(12, 354);
            this.sbNew.Name = "sbNew";
            this.sbNew.Size = new Size(80, 25);
            this.sbNew.Click += new EventHandler(this.sbNew_Click);
            this.sbDelete.Location = new Point(102, 354);
            this.sbDelete.Name = "sbDelete";
            this.sbDelete.Size = new Size(80, 25);
            this.sbDelete.Click += new EventHandler(this.sbDelete_Click);
            this.sbSave.Location = new Point(350, 354);
            this.sbSave.Name = "sbSave";
            this.sbSave.Size = new Size(80, 25);
            this.sbSave.Click += new EventHandler(this.sbSave_Click);
            this.sbClose.Location = new Point(440, 354);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new Size(80, 25);
            this.sbClose.Click += new EventHandler(this.sbClose_Click);
            // 
            // frmUserSetting
            // 
            this.ClientSize = new Size(534, 391);
            this.Controls.Add(this.lb_User);
            this.Controls.Add(this.lc_Name);
            this.Controls.Add(this.te_Name);
            this.Controls.Add(this.lc_FullName);
            this.Controls.Add(this.te_FullName);
            this.Controls.Add(this.lc_Description);
            this.Controls.Add(this.te_Description);
            this.Controls.Add(this.lc_Password);
            this.Controls.Add(this.te_Password);
            this.Controls.Add(this.ce_CostVisible);
            this.Controls.Add(this.ce_UserCanNotChangePassword);
            this.Controls.Add(this.ce_AccountIsDisabled);
            this.Controls.Add(this.lc_MemberOf);
            this.Controls.Add(this.clb_Group);
            this.Controls.Add(this.sbNew);
            this.Controls.Add(this.sbDelete);
            this.Controls.Add(this.sbSave);
            this.Controls.Add(this.sbClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserSetting";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.te_Name.Properties)).EndInit();
            ((ISupportInitialize)(this.te_FullName.Properties)).EndInit();
            ((ISupportInitialize)(this.te_Description.Properties)).EndInit();
            ((ISupportInitialize)(this.te_Password.Properties)).EndInit();
            ((ISupportInitialize)(this.ce_CostVisible.Properties)).EndInit();
            ((ISupportInitialize)(this.ce_UserCanNotChangePassword.Properties)).EndInit();
            ((ISupportInitialize)(this.ce_AccountIsDisabled.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
