/*
 * Lists the ConfigPOS rows, one for each branch that has its own settings plus the default row,
 * and lets the user open or add them. LoadData makes sure the default row exists, reads the table
 * keyed on BH_Id, adds a local Description column taken from MAS_BH, and binds the table to the
 * grid. sbEdit_Click hands the shared table and the chosen row to frmConfigPOS_Setting.
 * sbAdd_Click copies the default row for a newly picked branch, posts it and reloads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// The POS settings of each branch (ConfigPOS; the row of BH_Id -1 is the default every branch
    /// without its own row uses). "Edit" opens the settings of the row picked
    /// (frmConfigPOS_Setting); "Add branch" gives a branch its own row, copied from the default.
    /// </summary>
    public partial class frmConfigPOS : XtraForm
    {
        /// <summary>
        /// Holds the rows shown in the grid. LoadData replaces it with a new table on every call,
        /// so rows taken from an earlier load are not in it.
        /// </summary>
        private DataTable dtConfigPOS;

        private DataGridView grid;
        private SimpleButton sbEdit;
        private SimpleButton sbAdd;
        private SimpleButton sbClose;

        public frmConfigPOS()
        {
            InitializeComponent();
            LoadData();
        }

        private void LoadData()
        {
            // The default row is made here as PxBasePOS.ConfigPOS makes it, so the list is never empty.
            PxErrorMsg err = PxBasePOS.Db.ExecQuery("IF NOT EXISTS(SELECT * FROM ConfigPOS WHERE BH_Id = -1) BEGIN INSERT ConfigPOS(BH_Id) VALUES(-1) END");
            if (err != null)
            {
                err.ShowError();
            }

            dtConfigPOS = PxBasePOS.Data.GetDataTable("SELECT * FROM ConfigPOS ORDER BY BH_Id", "ConfigPOS");
            // The key on BH_Id lets sbAdd_Click use Rows.Find to get the default row and to spot a
            // branch that already has a row.
            dtConfigPOS.PrimaryKey = new DataColumn[] { dtConfigPOS.Columns["BH_Id"] };
            // Description exists only in this table, not in ConfigPOS. It is filled below for
            // display.
            dtConfigPOS.Columns.Add("Description", typeof(string));
            DataTable branches = PxBasePOS.Data.GetDataTable("SELECT Id, BHCode, " + PxResource.Prefix + "BHName BHName FROM MAS_BH", "MAS_BH");
            foreach (DataRow row in dtConfigPOS.Rows)
            {
                int bh_id = PxConvert.ToInt32(row["BH_Id"]);
                DataRow[] bh = branches.Select("Id = " + bh_id);
                // Branch -1 gets the default caption. A known branch shows its code, two spaces
                // and its name. An id with no MAS_BH row shows only the id, so 7 gives "7".
                row["Description"] = bh_id == -1 ? PxResource.SetText_TH_EN("ค่าเริ่มต้น (ทุกสาขา)", "Default (all branches)")
                    : bh.Length > 0 ? PxConvert.ToString(bh[0]["BHCode"]) + "  " + PxConvert.ToString(bh[0]["BHName"]) : bh_id.ToString();
            }
            // Filling Description marks each row as modified. Accepting the changes returns the
            // rows to unchanged, so only later edits count as changes.
            dtConfigPOS.AcceptChanges();

            grid.DataSource = new DataView(dtConfigPOS, "", "BH_Id", DataViewRowState.CurrentRows);
            foreach (DataGridViewColumn column in grid.Columns)
            {
                // Only the Description column is visible; the settings themselves are opened
                // through Edit.
                column.Visible = column.Name == "Description";
            }
            if (grid.Columns.Contains("Description"))
            {
                grid.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private void sbEdit_Click(object sender, EventArgs e)
        {
            DataRowView view = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
            if (view == null)
            {
                return;
            }

            frmConfigPOS_Setting frm = new frmConfigPOS_Setting(dtConfigPOS, view.Row);
            frm.ShowDialog();
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed here.
            frm.Dispose();
        }

        /// <summary>
        /// Gives the branch picked its own settings, starting from the default row's values.
        /// </summary>
        private void sbAdd_Click(object sender, EventArgs e)
        {
            frmLogOnBH pick = new frmLogOnBH(-1);
            if (pick.ShowDialog() != DialogResult.OK || dtConfigPOS.Rows.Find(pick.SelectedBH_Id) != null)
            {
                return;
            }

            DataRow source = dtConfigPOS.Rows.Find(-1);
            DataRow row = dtConfigPOS.NewRow();
            foreach (DataColumn column in dtConfigPOS.Columns)
            {
                row[column] = source[column];
            }
            row["BH_Id"] = pick.SelectedBH_Id;
            dtConfigPOS.Rows.Add(row);
            PxErrorMsg err = PxBasePOS.Data.PostDataRow(row);
            if (err != null)
            {
                err.ShowError();
            }
            // The reload rebuilds the table from the database, so the list shows what was stored.
            // If the post failed, the new branch is not listed.
            LoadData();
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.grid = new DataGridView();
            this.sbEdit = new SimpleButton();
            this.sbAdd = new SimpleButton();
            this.sbClose = new SimpleButton();
            this.SuspendLayout();
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.Location = new Point(12, 12);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new Size(420, 300);
            this.grid.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e) { this.sbEdit_Click(sender, e); };
            this.sbEdit.Location = new Point(442, 12);
            this.sbEdit.Name = "sbEdit";
            this.sbEdit.Size = new Size(110, 32);
            this.sbEdit.Text = PxResource.SetText_TH_EN("แก้ไข", "Edit");
            this.sbEdit.Click += new EventHandler(this.sbEdit_Click);
            this.sbAdd.Location = new Point(442, 52);
            this.sbAdd.Name = "sbAdd";
            this.sbAdd.Size = new Size(110, 32);
            this.sbAdd.Text = PxResource.SetText_TH_EN("เพิ่มสาขา", "Add branch");
            this.sbAdd.Click += new EventHandler(this.sbAdd_Click);
            this.sbClose.Location = new Point(442, 280);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new Size(110, 32);
            this.sbClose.Text = PxResource.SetText_TH_EN("ปิด", "Close");
            this.sbClose.Click += delegate { this.Close(); };
            this.ClientSize = new Size(564, 324);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.sbEdit);
            this.Controls.Add(this.sbAdd);
            this.Controls.Add(this.sbClose);
            this.Name = "frmConfigPOS";
            this.Text = PxResource.SetText_TH_EN("ตั้งค่าจุดขาย", "POS Settings");
            this.ResumeLayout(false);
        }

        #endregion
    }
}
