/*
 * Backs up the connected database with a SQL Server BACKUP statement to a file path that the user
 * types or picks. The constructor fills the path box with DefaultFileName, and the Browse button
 * can replace it from a save dialog. The Backup button trims the path, runs Backup, and closes the
 * dialog with OK only when no error came back.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.Backoffice
{
    /// <summary>
    /// Backs up the back office's database to a file the user picks (File > Backup data,
    /// opened by PxBaseBackoffice.Database.Backup for administrators).
    /// </summary>
    public partial class frmBackupDatabase : XtraForm
    {
        private readonly TextEdit te_FileName = new TextEdit();
        private readonly SimpleButton sbBrowse = new SimpleButton();
        private readonly SimpleButton sbBackup = new SimpleButton();
        private readonly SimpleButton sbCancel = new SimpleButton();
        private readonly LabelControl lc_FileName = new LabelControl();

        public frmBackupDatabase()
        {
            this.Text = PxResource.SetText_TH_EN("สำรองข้อมูล", "Backup data");
            this.ClientSize = new Size(520, 100);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            lc_FileName.Text = PxResource.SetText_TH_EN("แฟ้มสำรองข้อมูล:", "Backup file:");
            lc_FileName.Location = new Point(12, 16);
            te_FileName.Location = new Point(110, 12);
            te_FileName.Width = 320;
            te_FileName.EditValue = DefaultFileName;
            sbBrowse.Text = "...";
            sbBrowse.Location = new Point(436, 11);
            sbBrowse.Width = 32;
            sbBrowse.Click += sbBrowse_Click;
            sbBackup.Text = PxResource.SetText_TH_EN("สำรองข้อมูล", "Backup");
            sbBackup.Location = new Point(300, 60);
            sbBackup.Click += sbBackup_Click;
            sbCancel.Text = PxResource.SetText_TH_EN("ยกเลิก", "Cancel");
            sbCancel.Location = new Point(400, 60);
            sbCancel.DialogResult = DialogResult.Cancel;
            // Esc presses sbCancel, whose DialogResult of Cancel closes the modal dialog without
            // making a backup.
            this.CancelButton = sbCancel;
            this.Controls.AddRange(new Control[] { lc_FileName, te_FileName, sbBrowse, sbBackup, sbCancel });
        }

        /// <summary>
        /// The database name and today's date, in the backup folder of the program.
        /// </summary>
        private static string DefaultFileName
        {
            get
            {
                // The name comes from the open connection, so the file is named after whichever
                // database the back office is connected to. For a database named Shop, this gives
                // Shop_, then the yyyyMMdd_HHmm stamp, then .bak.
                string dbName = PxBaseBackoffice.Db.Connection.Database;
                return Path.Combine(PxFile.Directories.PersonalFolder, dbName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".bak");
            }
        }

        private void sbBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Backup (*.bak)|*.bak";
            // Only the file-name part is passed, so the dialog opens in its own folder. Cancel
            // leaves the text box unchanged.
            dialog.FileName = Path.GetFileName(PxConvert.ToString(te_FileName.EditValue));
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                te_FileName.EditValue = dialog.FileName;
            }
        }

        /// <summary>
        /// Runs BACKUP DATABASE for the connected database to the file; the file replaces any
        /// earlier one of the same name.
        /// </summary>
        public PxErrorMsg Backup(string fileName)
        {
            string dbName = PxBaseBackoffice.Db.Connection.Database;
            // The database name is bracketed and any ] inside it is doubled, so a name like a]b
            // becomes [a]]b]. The path is passed as a parameter. WITH INIT overwrites any backup
            // sets already in the file. SQL Server opens the path itself, so the path refers to
            // the server machine's disk.
            return PxBaseBackoffice.Db.ExecQuery("BACKUP DATABASE [" + dbName.Replace("]", "]]") + "] TO DISK = @File WITH INIT",
                new SqlParameter[] { new SqlParameter("@File", fileName) });
        }

        private void sbBackup_Click(object sender, EventArgs e)
        {
            string fileName = PxConvert.ToString(te_FileName.EditValue).Trim();
            // An empty or blank path puts the focus back in the box and runs nothing.
            if (fileName.Length == 0)
            {
                te_FileName.Focus();
                return;
            }

            Cursor = Cursors.WaitCursor;
            PxErrorMsg error = Backup(fileName);
            // The cursor is restored before any error box is shown.
            Cursor = Cursors.Default;
            if (error != null)
            {
                error.ShowError();
                return;
            }

            MessageBox.Show(PxResource.SetText_TH_EN("สำรองข้อมูลเรียบร้อย", "The backup is complete.") + "\n" + fileName,
                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
