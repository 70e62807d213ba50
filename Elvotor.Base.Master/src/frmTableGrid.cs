using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// Editor of the rows of one master table in a grid: rows can be added, changed and deleted; Save writes
    /// them with PxBaseMas.Data.PostDataTable (new rows get a new Id first). HasChanged tells the caller that
    /// something was saved.
    /// </summary>
    public class frmTableGrid : XtraForm
    {
        #region Instance Variables
        /// <summary>
        /// Protected so subclasses can add grid event handlers and change grid settings. Columns
        /// come from the bound DataTable because AutoGenerateColumns is on.
        /// </summary>
        protected readonly DataGridView grid = new DataGridView();
        protected readonly Panel panelButtons = new Panel();
        protected readonly SimpleButton sbSave = new SimpleButton();
        protected readonly SimpleButton sbClose = new SimpleButton();
        protected readonly SimpleButton sbDelete = new SimpleButton();
        /// <summary>
        /// Set by Bind. It stays null until a subclass binds, which OnFormClosing checks before
        /// doing anything.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// Counts down across every table this form binds, so placeholder Ids run -1, -2, -3 and
        /// never repeat within the form's lifetime.
        /// </summary>
        private int newRowId;
        #endregion

        public frmTableGrid(string formText)
        {
            this.Text = formText;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(560, 380);
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = true;
            grid.AllowUserToDeleteRows = true;
            // Bad cell input, such as text in a date column, is discarded without the grid raising
            // an exception dialog. The cell keeps its old value.
            grid.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            panelButtons.Dock = DockStyle.Bottom;
            // Sized to the form before the buttons are anchored to its right edge.
            panelButtons.Size = new Size(this.ClientSize.Width, 38);
            sbDelete.Text = PxResource.GetStringControls("Delete");
            sbDelete.Location = new Point(8, 7);
            sbDelete.Click += delegate { DeleteFocusedRow(); };
            sbSave.Text = PxResource.GetStringControls("Save");
            sbSave.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            // The X position comes from the starting client width (560 - 164 = 396). The right
            // anchor then holds the button's distance to the right edge when the form is resized,
            // or when frmChangePrice widens it to 760.
            sbSave.Location = new Point(this.ClientSize.Width - 164, 7);
            sbSave.Click += delegate { SaveChanges(); };
            sbClose.Text = PxResource.GetStringControls("Close");
            sbClose.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            sbClose.Location = new Point(this.ClientSize.Width - 82, 7);
            sbClose.Click += delegate { this.Close(); };
            panelButtons.Controls.Add(sbDelete);
            panelButtons.Controls.Add(sbSave);
            panelButtons.Controls.Add(sbClose);
            this.Controls.Add(grid);
            this.Controls.Add(panelButtons);
        }

        /// <summary>
        /// Set only after a save that actually wrote rows, and never reset. Callers read it after
        /// the dialog closes to decide whether to reload.
        /// </summary>
        public bool HasChanged { get; protected set; }

        /// <summary>
        /// Null until Bind has run. Subclasses such as frmMasSetFlag read it from InitNewRow.
        /// </summary>
        public DataTable Table
        {
            get { return table; }
        }

        /// <summary>Binds the table; only the given columns are shown (all when none are given).</summary>
        protected void Bind(DataTable table, params string[] visibleColumns)
        {
            this.table = table;
            // A new handler is attached to each table passed in. frmChangePrice binds a new table
            // on every search, so each table gets its own handler.
            table.TableNewRow += delegate(object sender, DataTableNewRowEventArgs e)
            {
                // The key may not be empty while the row is edited: a placeholder below 0 until SaveChanges.
                if (table.Columns.Contains("Id"))
                    e.Row["Id"] = --newRowId;
                // Called after the placeholder Id is set, so a subclass may read or override Id in
                // InitNewRow.
                InitNewRow(e.Row);
            };
            grid.DataSource = table;
            // With no column list, every generated column stays visible with its field name as its
            // header.
            if (visibleColumns.Length == 0)
                return;
            List<string> shown = new List<string>(visibleColumns);
            foreach (DataGridViewColumn column in grid.Columns)
            {
                // Column order follows the argument list. Bind(t, "S_Date", "E_Date") gives S_Date
                // display index 0 and E_Date display index 1. Columns not in the list, such as Id,
                // are hidden but stay bound.
                column.Visible = shown.Contains(column.DataPropertyName);
                if (column.Visible)
                {
                    // Headers are looked up in the resource strings using the field name as the
                    // key.
                    column.HeaderText = PxResource.GetStringControls(column.DataPropertyName);
                    column.DisplayIndex = shown.IndexOf(column.DataPropertyName);
                }
            }
        }

        /// <summary>Values of a row the user starts.</summary>
        protected virtual void InitNewRow(DataRow row)
        {
        }

        /// <summary>The Id a new row gets when it is saved.</summary>
        protected virtual int NewId()
        {
            // Asks the database for the next Id of this table within the current user's branch.
            // Because it reads saved rows only, SaveChanges adjusts the value for several unsaved
            // rows.
            return PxBaseMas.GetNewId(table.TableName, PxUser.CurrentUser.BH_Id);
        }

        private void DeleteFocusedRow()
        {
            // The grid's blank entry row has no DataRow behind it yet, so there is nothing to
            // delete.
            if (grid.CurrentRow == null || grid.CurrentRow.IsNewRow)
                return;
            DataRowView view = grid.CurrentRow.DataBoundItem as DataRowView;
            if (view != null && PxForm.ConfirmDelete() == DialogResult.Yes)
                view.Row.Delete();
        }

        /// <summary>Writes the changes; false (and the error shown) when the database refused them.</summary>
        public virtual bool SaveChanges()
        {
            // Commits the cell being edited and then the row being edited. Without these two steps
            // the last value typed would not be in the table, and GetChanges could miss it.
            grid.EndEdit();
            this.BindingContext[table].EndCurrentEdit();
            if (table.Columns.Contains("Id"))
            {
                // NewId reads the saved rows only: each further new row takes the next Id.
                int id = 0;
                // For example, if NewId returns 51 for every call, the first added row gets 51,
                // then Math.Max(51, 52) gives 52 and the next gives 53. Rows the user typed a
                // positive Id into keep it.
                foreach (DataRow row in table.Rows)
                    if (row.RowState == DataRowState.Added && (row["Id"] == DBNull.Value || PxConvert.ToInt32(row["Id"]) <= 0))
                        row["Id"] = id = Math.Max(NewId(), id + 1);
            }
            // A non-null result means the post failed. The table keeps its pending changes so the
            // user can correct them and save again.
            PxErrorMsg error = PxBaseMas.Data.PostDataTable(table);
            if (error != null)
            {
                error.ShowError();
                return false;
            }
            // A save with nothing pending still returns true but leaves HasChanged unchanged.
            if (table.GetChanges() != null)
                HasChanged = true;
            // Marks every row Unchanged, so the next SaveChanges or OnFormClosing finds nothing to
            // send.
            table.AcceptChanges();
            return true;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Nothing is asked when no table is bound or another handler has already cancelled the
            // close.
            if (table == null || e.Cancel)
                return;
            this.BindingContext[table].EndCurrentEdit();
            // Commits the current row first, so an edit still in progress counts as a change.
            if (table.GetChanges() == null)
                return;
            DialogResult answer = MessageBox.Show(PxResource.GetStringMessages("SaveChanges"), PxShare.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Cancel keeps the form open. Yes closes only when the save succeeds. No closes and
            // the unsaved edits are lost.
            if (answer == DialogResult.Cancel || (answer == DialogResult.Yes && !SaveChanges()))
                e.Cancel = true;
        }
    }

    /// <summary>The CRM point periods (MAS_CT_DT): start and end dates of each period points are counted in.</summary>
    public class frmSetCT_DT : frmTableGrid
    {
        public frmSetCT_DT()
            : base(PxResource.GetStringControls("PointPeriodSetting"))
        {
            // Shows only the start and end dates. Rows load in start-date order, but new rows
            // appear at the bottom until the form is reopened.
            Bind(PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_CT_DT ORDER BY S_Date", "MAS_CT_DT"), "S_Date", "E_Date");
        }

        protected override void InitNewRow(DataRow row)
        {
            // Only the start date is filled in. The end date is left for the user.
            row["S_Date"] = DateTime.Today;
        }
    }

    /// <summary>The record flags of one table (MAS_FG): name, colour (ARGB) and order.</summary>
    public class frmMasSetFlag : frmTableGrid
    {
        /// <summary>
        /// Every flag row created in this editor is stamped with this name in InitNewRow.
        /// </summary>
        private readonly string tableName;

        public frmMasSetFlag(string tableName)
            : base(PxResource.GetStringControls("ItemFlagSetting"))
        {
            this.tableName = tableName;
            // The table name is turned into a SQL literal by PxSQL.ToValues, and only the flags of
            // that table are loaded.
            DataTable flags = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_FG WHERE TableName=" + PxSQL.ToValues(tableName) + " ORDER BY RowOrder", "MAS_FG");
            Bind(flags, "RowOrder", "TName", "EName", "Color");
            grid.CellFormatting += delegate(object sender, DataGridViewCellFormattingEventArgs e)
            {
                // Color holds a packed ARGB int. For example, Color.Gray.ToArgb() paints the cell
                // gray. Values that are not ints, such as DBNull, keep the default background.
                if (e.RowIndex >= 0 && grid.Columns[e.ColumnIndex].DataPropertyName == "Color" && e.Value is int)
                    e.CellStyle.BackColor = Color.FromArgb((int)e.Value);
            };
            grid.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                // Header clicks (row -1) and other columns are ignored.
                if (e.RowIndex < 0 || grid.Columns[e.ColumnIndex].DataPropertyName != "Color")
                    return;
                using (ColorDialog dialog = new ColorDialog())
                {
                    object value = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    // The dialog opens on the cell's current colour when one is stored.
                    if (value is int)
                        dialog.Color = Color.FromArgb((int)value);
                    // Writing through the cell, rather than the DataRow, marks the row Modified
                    // and triggers CellFormatting to repaint it.
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dialog.Color.ToArgb();
                }
            };
        }

        protected override void InitNewRow(DataRow row)
        {
            row["TableName"] = tableName;
            // RowOrder starts at the number of rows the table had when the row was created, which
            // places it after the loaded flags. The null check covers a row started before Bind
            // set the table.
            row["RowOrder"] = Table == null ? 0 : Table.Rows.Count;
            // New flags start gray, so the colour cell is never empty.
            row["Color"] = Color.Gray.ToArgb();
        }
    }

    /// <summary>The card-number ranges (MAS_CD_NO) of the prefixes of one member-card type.</summary>
    public class frmSetLU_MemberCardNo : frmTableGrid
    {
        public frmSetLU_MemberCardNo(DataRow cardTypeRow)
            : base(PxResource.SetText_TH_EN("คุมเลขบัตร", "Card No."))
        {
            // The card type's Id is taken from the row the caller passes in, and only the ranges
            // of its prefixes are loaded.
            int cd_id = PxConvert.ToInt32(cardTypeRow["Id"]);
            DataTable ranges = PxBaseMas.Data.GetDataTable(
                "SELECT NO.* FROM MAS_CD_NO NO WHERE NO.PF_Id IN (SELECT Id FROM MAS_CD_PF WHERE CD_Id = " + cd_id + ") ORDER BY NO.PF_Id, NO.S_CardNo", "MAS_CD_NO");
            Bind(ranges, "PF_Id", "BH_Id", "S_CardNo", "E_CardNo");
            // The card type's name is appended to the caption after the base constructor has set
            // the localized text.
            this.Text += " - " + PxConvert.ToString(cardTypeRow["CDName"]);
        }
    }

    /// <summary>
    /// Sale prices of the barcodes (MAS_MP_BC Price1..PriceN, N = the policy's number of sale prices), found by
    /// product code, name or barcode; changed prices are written back to MAS_MP_BC.
    /// </summary>
    public class frmChangePrice : frmTableGrid
    {
        /// <summary>
        /// Search text. Enter and the FindNow button both start Find.
        /// </summary>
        private readonly TextEdit te_Find = new TextEdit();
        /// <summary>
        /// Number of price columns shown and saved.
        /// </summary>
        private readonly int numPrice;

        public frmChangePrice()
            : base(PxResource.GetStringControls("ChangePrice"))
        {
            // Clamped to 1..10. A policy of 0 gives 1, 12 gives 10 and 4 stays 4.
            numPrice = Math.Max(1, Math.Min(10, PxConfigPolicy.NumSalePrice));
            this.ClientSize = new Size(760, 480);
            // Barcodes are only re-priced here, so deleting and adding rows is disabled.
            sbDelete.Visible = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 34;
            te_Find.Location = new Point(8, 6);
            te_Find.Width = 260;
            te_Find.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Find(); };
            SimpleButton sbFind = new SimpleButton();
            sbFind.Text = PxResource.GetStringControls("FindNow");
            sbFind.Location = new Point(276, 5);
            sbFind.Click += delegate { Find(); };
            top.Controls.Add(te_Find);
            top.Controls.Add(sbFind);
            this.Controls.Add(top);
            // Docked controls are laid out from the back of the z-order. The search panel goes
            // back first and the button panel behind it, so both are placed before the grid fills
            // the rest.
            top.SendToBack();
            panelButtons.SendToBack();
            // The first load runs with an empty search box, which lists the first 500 barcodes.
            Find();
        }

        private void Find()
        {
            // Pending price edits are saved before the table is replaced. If that save fails, the
            // search stops and the unsaved edits stay on screen.
            if (Table != null && Table.GetChanges() != null && !SaveChanges())
                return;
            string text = PxConvert.ToString(te_Find.EditValue).Trim();
            // Builds ", BC.Price1, BC.Price2, ..." for the query together with the matching list
            // of visible columns. With numPrice 3 the visible list is BCCode, MPCode, MPName,
            // Price1, Price2, Price3.
            string prices = "";
            List<string> shown = new List<string> { "BCCode", "MPCode", "MPName" };
            for (int i = 1; i <= numPrice; i++)
            {
                prices += ", BC.Price" + i;
                shown.Add("Price" + i);
            }
            // PxResource.Prefix picks the language's name column, which is aliased to MPName so
            // the grid always binds the same field. At most 500 rows are returned.
            string sql = "SELECT TOP 500 BC.Id, BC.BCCode, MP.MPCode, MP." + PxResource.Prefix + "MPName MPName" + prices +
                " FROM MAS_MP_BC BC INNER JOIN MAS_MP MP ON MP.Id = BC.MP_Id" +
                (text.Length == 0 ? "" : " WHERE BC.BCCode LIKE @Find OR MP.MPCode LIKE @Find OR MP.TMPName LIKE @Find OR MP.EMPName LIKE @Find") +
                " ORDER BY MP.MPCode, BC.BCCode";
            DataTable found = new DataTable("MAS_MP_BC");
            using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sql, PxBaseMas.Db.Connection))
            {
                // The search text is passed as a parameter wrapped in %, so "COLA" matches any
                // code or name that contains it. The parameter is also added when the WHERE clause
                // is left out.
                command.Parameters.AddWithValue("@Find", "%" + text + "%");
                new System.Data.SqlClient.SqlDataAdapter(command).Fill(found);
            }
            foreach (DataColumn column in found.Columns)
                column.ReadOnly = !column.ColumnName.StartsWith("Price");
            // Rebinding replaces the grid's table. The previous table and its row handler are no
            // longer shown.
            Bind(found, shown.ToArray());
        }

        /// <summary>Only the prices of changed rows are written, by barcode Id.</summary>
        public override bool SaveChanges()
        {
            // The same two-step commit as the base class, so the last typed price is in the row
            // before the states are read.
            grid.EndEdit();
            this.BindingContext[Table].EndCurrentEdit();
            foreach (DataRow row in Table.Rows)
            {
                // Rows not edited since the last search or save are skipped.
                if (row.RowState != DataRowState.Modified)
                    continue;
                List<System.Data.SqlClient.SqlParameter> parameters = new List<System.Data.SqlClient.SqlParameter>();
                string set = "";
                for (int i = 1; i <= numPrice; i++)
                {
                    set += (i > 1 ? ", " : "") + "Price" + i + " = @Price" + i;
                    // Every price column of the row is written, not only the one edited. The
                    // values go in as parameters.
                    parameters.Add(new System.Data.SqlClient.SqlParameter("@Price" + i, row["Price" + i]));
                }
                parameters.Add(new System.Data.SqlClient.SqlParameter("@Id", row["Id"]));
                // Each row is updated separately by barcode Id. If a later row fails, the rows
                // already written stay written and the method returns before AcceptChanges.
                PxErrorMsg error = PxBaseMas.Db.ExecQuery("UPDATE MAS_MP_BC SET " + set + " WHERE Id = @Id", parameters.ToArray());
                if (error != null)
                {
                    error.ShowError();
                    return false;
                }
                // Set for each row written, so a save that updated even one row reports a change.
                HasChanged = true;
            }
            // Runs only after every modified row was written. The rows become Unchanged, so Find
            // will not save them again.
            Table.AcceptChanges();
            return true;
        }
    }

    /// <summary>The fashion colours (MAS_FS_CL): new, edit (double click) and delete; DataChanged after a save.</summary>
    public class frmSetFS_CL : frmTableGrid
    {
        public frmSetFS_CL()
            : base(PxResource.GetStringControls("ColorSetting"))
        {
            // Loaded in colour-code order, showing the code and the Thai and English names.
            Bind(PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_FS_CL ORDER BY CLCode", "MAS_FS_CL"), "CLCode", "TCLName", "ECLName");
        }

        /// <summary>
        /// Read-only view of HasChanged under this form's own name.
        /// </summary>
        public bool DataChanged
        {
            get { return HasChanged; }
        }
    }
}
