/*
 * Edits the ordered list of watched products held in MAS_MP_AT. The constructor loads that list,
 * joined to MAS_MP, into an in-memory table bound to a read-only grid. Add, Remove, Up and Down
 * change only that table. Nothing reaches the database until Save deletes every MAS_MP_AT row and
 * inserts the table's rows inside one transaction. A successful Save sets IsModified and closes
 * the window.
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
    /// The products watched on the Reminders screen (MAS_MP_AT, in RowOrder): add by product
    /// code or barcode, remove, move up or down; Save rewrites the list. IsModified tells the
    /// caller to reload its list.
    /// </summary>
    public partial class frmInterestingInventorySetting : XtraForm
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly TextEdit te_MPCode = new TextEdit();
        private readonly SimpleButton sbAdd = new SimpleButton();
        private readonly SimpleButton sbRemove = new SimpleButton();
        private readonly SimpleButton sbUp = new SimpleButton();
        private readonly SimpleButton sbDown = new SimpleButton();
        private readonly SimpleButton sbSave = new SimpleButton();
        /// <summary>
        /// This is the grid's data source. Its row order is the order Save writes, and its RowOrder
        /// column is only read at load; this form never updates it.
        /// </summary>
        private readonly DataTable table;

        public bool IsModified { get; private set; }

        public frmInterestingInventorySetting()
        {
            this.Text = PxResource.GetStringControls("InterestingInventory");
            this.ClientSize = new Size(560, 420);
            this.StartPosition = FormStartPosition.CenterParent;

            Panel panelTop = new Panel();
            panelTop.Dock = DockStyle.Top;
            panelTop.Height = 36;
            te_MPCode.Location = new Point(8, 7);
            te_MPCode.Width = 160;
            // Pressing Enter in the code box adds the product, the same as the Add button.
            te_MPCode.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) AddProduct(PxConvert.ToString(te_MPCode.EditValue)); };
            SetButton(sbAdd, PxResource.SetText_TH_EN("เพิ่ม", "Add"), 176, delegate { AddProduct(PxConvert.ToString(te_MPCode.EditValue)); });
            SetButton(sbRemove, PxResource.SetText_TH_EN("ลบ", "Remove"), 256, delegate { RemoveCurrent(); });
            SetButton(sbUp, PxResource.SetText_TH_EN("ขึ้น", "Up"), 336, delegate { MoveCurrent(-1); });
            SetButton(sbDown, PxResource.SetText_TH_EN("ลง", "Down"), 396, delegate { MoveCurrent(1); });
            SetButton(sbSave, PxResource.GetStringControls("Save"), 464, delegate { if (Save()) Close(); });
            panelTop.Controls.AddRange(new Control[] { te_MPCode, sbAdd, sbRemove, sbUp, sbDown, sbSave });

            table = PxUser.Data.GetDataTable(
                "SELECT A.MP_Id, P.MPCode, P.TMPName, P.EMPName, A.RowOrder FROM MAS_MP_AT A INNER JOIN MAS_MP P ON P.Id = A.MP_Id ORDER BY A.RowOrder");
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.DataSource = table;
            this.Controls.Add(grid);
            this.Controls.Add(panelTop);
        }

        private void SetButton(SimpleButton button, string caption, int x, EventHandler click)
        {
            button.Text = caption;
            button.Location = new Point(x, 6);
            // Up (x 336) and Down (x 396) are 56 pixels wide; the other buttons are 72.
            button.Width = x == 336 || x == 396 ? 56 : 72;
            button.Click += click;
        }

        /// <summary>
        /// Adds the product with the code (or barcode) at the end; false when none has it or it
        /// is listed already.
        /// </summary>
        public bool AddProduct(string code)
        {
            // A null code is treated as empty, so neither null nor blank input queries the
            // database.
            code = (code ?? "").Trim();
            if (code.Length == 0)
                return false;
            DataTable found = PxUser.Data.GetDataTable(
                "SELECT TOP 1 P.Id, P.MPCode, P.TMPName, P.EMPName FROM MAS_MP P WHERE P.MPCode = '" + code.Replace("'", "''") + "'" +
                " OR P.Id IN (SELECT MP_Id FROM MAS_MP_BC WHERE BCCode = '" + code.Replace("'", "''") + "')");
            // TOP 1 returns at most one product, even when the code matches one product's MPCode
            // and another product's barcode. A product already in the table, matched by MP_Id, is
            // refused, so the list holds each product once.
            if (found.Rows.Count == 0 || table.Select("MP_Id = " + found.Rows[0]["Id"]).Length > 0)
                return false;
            DataRow row = table.NewRow();
            row["MP_Id"] = found.Rows[0]["Id"];
            row["MPCode"] = found.Rows[0]["MPCode"];
            row["TMPName"] = found.Rows[0]["TMPName"];
            row["EMPName"] = found.Rows[0]["EMPName"];
            table.Rows.Add(row);
            // The box is cleared only on success, so a refused code stays there for correction.
            te_MPCode.EditValue = "";
            return true;
        }

        private DataRow CurrentRow
        {
            get
            {
                if (grid.CurrentRow == null || grid.CurrentRow.DataBoundItem == null)
                    return null;
                // The grid is bound to a DataTable, so each bound item is a DataRowView that wraps
                // the table row.
                return ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            }
        }

        private void RemoveCurrent()
        {
            DataRow row = CurrentRow;
            if (row != null)
                table.Rows.Remove(row);
        }

        private void MoveCurrent(int step)
        {
            DataRow row = CurrentRow;
            if (row == null)
                return;
            // Example: the row at index 2 with step -1 gets target 1. The first row with step -1
            // gets target -1, so nothing moves.
            int index = table.Rows.IndexOf(row);
            int target = index + step;
            if (target < 0 || target >= table.Rows.Count)
                return;
            // DataRowCollection cannot move a row. Instead, the values are copied, the row is
            // removed, and a new row with the same values is inserted at the target.
            object[] values = row.ItemArray;
            table.Rows.Remove(row);
            DataRow moved = table.NewRow();
            moved.ItemArray = values;
            table.Rows.InsertAt(moved, target);
            // Puts the current cell on the grid row at the target index and keeps its column, or
            // uses column 1 when no cell was current.
            grid.CurrentCell = grid.Rows[target].Cells[grid.CurrentCell == null ? 1 : grid.CurrentCell.ColumnIndex];
        }

        /// <summary>
        /// Rewrites MAS_MP_AT with the listed products in their order (RowOrder 1, 2, ...).
        /// </summary>
        public bool Save()
        {
            PxUser.Db.BeginTransaction();
            PxErrorMsg error = PxUser.Db.ExecQuery("DELETE FROM MAS_MP_AT");
            // The loop stops at the first failed statement. RowOrder is the position plus one, so
            // the first row gets 1, the second 2, and so on.
            for (int i = 0; error == null && i < table.Rows.Count; i++)
            {
                error = PxUser.Db.ExecQuery("INSERT INTO MAS_MP_AT (MP_Id, RowOrder) VALUES (@MP_Id, @RowOrder)",
                    new SqlParameter[] { new SqlParameter("@MP_Id", table.Rows[i]["MP_Id"]), new SqlParameter("@RowOrder", i + 1) });
            }
            // Any failure also rolls back the delete, leaving MAS_MP_AT as it was. An empty list
            // commits with the table emptied.
            if (error != null)
            {
                PxUser.Db.RollbackTransaction();
                error.ShowError();
                return false;
            }
            PxUser.Db.CommitTransaction();
            IsModified = true;
            return true;
        }
    }
}
