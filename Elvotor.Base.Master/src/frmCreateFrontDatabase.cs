/*
 * Copies the current database once for each chosen branch. The constructor fills a table with the
 * branch id, the branch code and a proposed name, and shows it in an editable grid. On OK,
 * CanClose backs up the current database once to a temp file. It then restores that file under
 * each row's non-empty name and sets the copy's ConfigDb.BH_Id to that row's branch. The first
 * failure shows its error and keeps the dialog open, and copies already made are left in place.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// Makes the database of each chosen branch (its front database) from the current one: a copy of the current
    /// database (backup, then restore under the new name) whose ConfigDb names that branch. The names default to
    /// the current database's name and the branch code, and can be changed in the list.
    /// </summary>
    public class frmCreateFrontDatabase : frmPromptBase
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly DataTable table = new DataTable("FrontDatabase");

        public frmCreateFrontDatabase(int[] branchIds)
            : base(PxResource.GetStringControls("CreateBranchDatabase"), PxResource.GetStringControls("CreateBranchDatabase"))
        {
            this.ClientSize = new Size(460, 320);
            table.Columns.Add("BH_Id", typeof(int));
            table.Columns.Add("BHCode", typeof(string));
            table.Columns.Add("DatabaseName", typeof(string));
            string current = PxBaseMas.Db.Connection.Database;
            foreach (int id in branchIds)
            {
                object code = PxBaseMas.Db.GetScalar("SELECT BHCode FROM MAS_BH WHERE Id = " + id);
                // The proposed name is the current name, an underscore and the code: database
                // "Shop" and code "B01" give "Shop_B01".
                table.Rows.Add(id, PxConvert.ToString(code), current + "_" + PxConvert.ToString(code));
            }
            // Only DatabaseName stays editable in the grid.
            table.Columns["BH_Id"].ReadOnly = true;
            table.Columns["BHCode"].ReadOnly = true;
            grid.DataSource = table;
            grid.AllowUserToAddRows = false;
            AddFill(grid);
        }

        protected override bool CanClose()
        {
            // Commits a cell still being edited, so a name typed just before OK is read.
            grid.EndEdit();
            string current = PxBaseMas.Db.Connection.Database;
            // WITH INIT overwrites any earlier backup in this file, so every restore uses this
            // run's copy.
            string backupFile = Path.Combine(Path.GetTempPath(), current + "_front.bak");
            PxErrorMsg error = PxBaseMas.Db.ExecQuery("BACKUP DATABASE [" + current.Replace("]", "]]") + "] TO DISK = @File WITH INIT",
                new SqlParameter[] { new SqlParameter("@File", backupFile) });
            if (error != null)
            {
                error.ShowError();
                return false;
            }
            foreach (DataRow row in table.Rows)
            {
                // Doubling "]" escapes it inside the bracketed name; a blank name skips the row.
                string name = PxConvert.ToString(row["DatabaseName"]).Trim().Replace("]", "]]");
                if (name.Length == 0)
                    continue;
                // WITH REPLACE overwrites a database that already has this name.
                error = PxBaseMas.Db.ExecQuery("RESTORE DATABASE [" + name + "] FROM DISK = @File WITH REPLACE",
                    new SqlParameter[] { new SqlParameter("@File", backupFile) });
                // The branch is written only after a successful restore, and into every ConfigDb
                // row of the copy.
                if (error == null)
                    error = PxBaseMas.Db.ExecQuery("UPDATE [" + name + "].dbo.ConfigDb SET BH_Id = @BH_Id",
                        new SqlParameter[] { new SqlParameter("@BH_Id", row["BH_Id"]) });
                if (error != null)
                {
                    error.ShowError();
                    return false;
                }
            }
            MessageBox.Show(PxResource.GetStringControls("Completed"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
    }
}
