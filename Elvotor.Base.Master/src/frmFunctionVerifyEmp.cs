/*
 * Shows a small dialog that asks an employee for a code and password before a POS function may be
 * used. The constructor stores the function and wires the events. Load sets the localized texts,
 * and Shown puts focus in the code box. Pressing Enter in the password box runs Verify, which
 * first looks up the credentials in MAS_ST and then checks the employee's right to the function.
 * On success it fills EmployeeId and Verified, sets DialogResult to OK and closes, so callers read
 * those fields afterwards. Escape closes the dialog with Cancel.
 */
#region

using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Elvotor.Resource;
using Elvotor.Util;
using static Elvotor.Base.Master.PxBaseMas;

#endregion

namespace Elvotor.Base.Master
{
    public class frmFunctionVerifyEmp : XtraForm
    {
        /// <summary>
        /// Set only by a successful Verify; otherwise it keeps its default of 0.
        /// </summary>
        public int EmployeeId;
        /// <summary>
        /// True only after both the credential check and the permission check pass.
        /// </summary>
        public bool Verified;

        private POSFunctionLock.Functions posFunction;

        private IContainer components;
        private ImageCollection imageCollectionDP;
        private TextEdit te_Password;
        private LabelControl prompt;
        private TextEdit te_EmployeeCode;
        private LabelControl labelControl3;
        private Panel panel1;
        private LabelControl description;
        private Label title;
        private Label label_HeadLine;
        private LabelControl errMsg;

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            // The window caption names the function being unlocked, not a fixed title.
            Text = POSFunctionLock.GetDescription(posFunction);
            title.Text = PxResource.SetText_TH_EN("ตรวจสอบสิทธิพนักงาน", "Verify Employee Permission");
            description.Text =
                PxResource.SetText_TH_EN("ป้อนรหัสพนักงานและรหัสผ่าน จากนั้นกดปุ่ม Enter หรือกดปุ่ม Esc เพื่อยกเลิก",
                    "Input Employee code and password and then press Enter or press Esc to cancel.");
            prompt.Text = PxResource.SetText_TH_EN("รหัส:", "Code:");
        }

        public frmFunctionVerifyEmp(POSFunctionLock.Functions posFunction)
        {
            InitializeComponent();
            this.posFunction = posFunction;
            te_Password.Properties.PasswordChar = PxChar.PasswordChar;
            errMsg.Text = string.Empty;
            Load += frmFunctionVerifyEmp_Load;
            Shown += frmAuthorizedUser_Shown;
            KeyDown += frmFunctionVerifyEmp_KeyDown;
        }

        private void frmFunctionVerifyEmp_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void frmAuthorizedUser_Shown(object sender, EventArgs e)
        {
            te_EmployeeCode.Focus();
        }

        private void frmFunctionVerifyEmp_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form sees Escape even while a text box has focus.
            if (e.KeyCode != Keys.Escape) return;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void te_Password_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            // Enter with either box blank does nothing and shows no message.
            if (te_EmployeeCode.Text.Trim() == String.Empty) return;
            if (te_Password.Text.Trim() == String.Empty) return;
            if (!Verify()) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private bool Verify()
        {
            // Doubling single quotes keeps input inside the SQL string literal, e.g. O'Neil
            // becomes O''Neil.
            string code = te_EmployeeCode.Text.Trim().Replace("'", "''");
            string password = te_Password.Text.Trim().Replace("'", "''");
            var sql = "SELECT * FROM MAS_ST WHERE (STCode = '" + code + "') " +
                      "AND (Password = '" + password + "') AND (ReleaseDate IS NULL)";
            SqlDataReader dr = Db.GetSqlDataReader(sql);
            if (dr.HasRows)
            {
                // Only the first matching row is read.
                dr.Read();
                var empId = Convert.ToInt32(dr["Id"]);
                dr.Close();
                if (POSFunctionLock.HasRight(empId, posFunction))
                {
                    EmployeeId = empId;
                    Verified = true;
                    return true;
                }
                // Valid credentials without the right show an alert, leave errMsg as it was, and
                // keep the dialog open.
                POSFunctionLock.AlertNoPermission(posFunction);
            }
            else
            {
                errMsg.Text = PxResource.SetText_TH_EN("รหัสพนักงานหรือรหัสผ่านไม่ถูกต้อง!",
                    "Invalid Employee code or Password!");
            }
            dr.Close();
            return false;
        }

        private void te_Password_Enter(object sender, EventArgs e)
        {
            // Selecting the existing text lets a retyped password replace it.
            te_Password.SelectAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(frmFunctionVerifyEmp));
            imageCollectionDP = new ImageCollection(components);
            te_Password = new TextEdit();
            prompt = new LabelControl();
            te_EmployeeCode = new TextEdit();
            labelControl3 = new LabelControl();
            panel1 = new Panel();
            description = new LabelControl();
            title = new Label();
            label_HeadLine = new Label();
            errMsg = new LabelControl();
            ((ISupportInitialize)imageCollectionDP).BeginInit();
            ((ISupportInitialize)te_Password.Properties).BeginInit();
            ((ISupportInitialize)te_EmployeeCode.Properties).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // imageCollectionDP
            // 
            imageCollectionDP.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollectionDP.ImageStream");
            // 
            // te_Password
            // 
            te_Password.EnterMoveNextControl = true;
            te_Password.Location = new Point(244, 84);
            te_Password.Margin = new Padding(3, 4, 3, 4);
            te_Password.Name = "te_Password";
            te_Password.Properties.Appearance.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            te_Password.Properties.Appearance.Options.UseFont = true;
            te_Password.Size = new Size(107, 21);
            te_Password.TabIndex = 1;
            te_Password.Enter += te_Password_Enter;
            te_Password.KeyDown += te_Password_KeyDown;
            // 
            // prompt
            // 
            prompt.Appearance.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            prompt.Appearance.Options.UseFont = true;
            prompt.Location = new Point(83, 86);
            prompt.Margin = new Padding(3, 4, 3, 4);
            prompt.Name = "prompt";
            prompt.Size = new Size(27, 16);
            prompt.TabIndex = 20;
            prompt.Text = "รหัส:";
            // 
            // te_EmployeeCode
            // 
            te_EmployeeCode.EnterMoveNextControl = true;
            te_EmployeeCode.Location = new Point(131, 84);
            te_EmployeeCode.Margin = new Padding(3, 4, 3, 4);
            te_EmployeeCode.Name = "te_EmployeeCode";
            te_EmployeeCode.Properties.Appearance.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            te_EmployeeCode.Properties.Appearance.Options.UseFont = true;
            te_EmployeeCode.Size = new Size(107, 21);
            te_EmployeeCode.TabIndex = 0;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new Font("Microsoft Sans Serif", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            labelControl3.Appearance.Image = (Image)resources.GetObject("labelControl3.Appearance.Image");
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseImage = true;
            labelControl3.ImageAlignToText = ImageAlignToText.LeftCenter;
            labelControl3.Location = new Point(12, 68);
            labelControl3.Margin = new Padding(3, 4, 3, 4);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(53, 52);
            labelControl3.TabIndex = 22;
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(description);
            panel1.Controls.Add(title);
            panel1.Controls.Add(label_HeadLine);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(373, 61);
            panel1.TabIndex = 36;
            // 
            // description
            // 
            description.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            description.AutoSizeMode = LabelAutoSizeMode.Vertical;
            description.Location = new Point(46, 26);
            description.Name = "description";
            description.Size = new Size(310, 13);
            description.TabIndex = 3;
            description.Text = "labelControl1";
            // 
            // title
            // 
            title.AutoSize = true;
            title.Font = new Font("Tahoma", 8.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            title.Location = new Point(20, 9);
            title.Name = "title";
            title.Size = new Size(43, 14);
            title.TabIndex = 1;
            title.Text = "label1";
            // 
            // label_HeadLine
            // 
            label_HeadLine.BorderStyle = BorderStyle.Fixed3D;
            label_HeadLine.Dock = DockStyle.Bottom;
            label_HeadLine.Location = new Point(0, 59);
            label_HeadLine.Name = "label_HeadLine";
            label_HeadLine.Size = new Size(373, 2);
            label_HeadLine.TabIndex = 0;
            label_HeadLine.Text = "label1";
            // 
            // errMsg
            // 
            errMsg.Appearance.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            errMsg.Appearance.ForeColor = Color.Red;
            errMsg.Appearance.Options.UseFont = true;
            errMsg.Appearance.Options.UseForeColor = true;
            errMsg.Location = new Point(131, 127);
            errMsg.Margin = new Padding(3, 4, 3, 4);
            errMsg.Name = "errMsg";
            errMsg.Size = new Size(97, 16);
            errMsg.TabIndex = 37;
            errMsg.Text = "รหัสผ่านไม่ถูกต้อง";
            // 
            // frmFunctionVerifyEmp
            // 
            Appearance.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(373, 156);
            Controls.Add(errMsg);
            Controls.Add(panel1);
            Controls.Add(labelControl3);
            Controls.Add(te_Password);
            Controls.Add(prompt);
            Controls.Add(te_EmployeeCode);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.UseWindowsXPTheme = true;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmFunctionVerifyEmp";
            StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)imageCollectionDP).EndInit();
            ((ISupportInitialize)te_Password.Properties).EndInit();
            ((ISupportInitialize)te_EmployeeCode.Properties).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
