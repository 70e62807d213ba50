/*
 * Shared logic for per-product stock settings screens, and two screens built on it. The base class
 * loads rows through the subclass's LoadRows and binds them to the grid. On save it passes each
 * modified row to SaveRow and accepts the changes only when all rows succeed. Import reads a typed
 * table from Excel or CSV and copies its values onto matching product codes as ordinary edits.
 * frmReorderPoint updates MAS_MP row by row, while frmOpeningBalance overrides SaveChanges to
 * write one ST_AJ document and queue stock-card processing. Pending edits are saved before a new
 * search and offered for saving on closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Base.Stock
{
    /// <summary>
    /// Base of the two stock settings screens: a product list (found by code, name or barcode) with the values
    /// being set, editable with the Edit right and importable (by product code) with the Import right.
    /// </summary>
    public abstract class frmStockSettingBase : XtraForm
    {
        /// <summary>
        /// Controls are built in code; subclasses add their own controls to panelTop.
        /// </summary>
        protected readonly DataGridView grid = new DataGridView();
        protected readonly Panel panelTop = new Panel();
        protected readonly TextEdit te_Find = new TextEdit();
        protected readonly SimpleButton sbFind = new SimpleButton();
        protected readonly SimpleButton sbImport = new SimpleButton();
        protected readonly SimpleButton sbSave = new SimpleButton();
        /// <summary>
        /// Rows currently shown; null until the first Find, and replaced by every Find.
        /// </summary>
        protected DataTable table;

        /// <summary>
        /// canEdit and canImport come from the subclass's right checks. Without Edit the grid is
        /// read-only and Save disabled; without Import the Import button is disabled.
        /// </summary>
        protected frmStockSettingBase(string formText, bool canEdit, bool canImport)
        {
            this.Text = formText;
            this.Size = new Size(820, 560);
            this.StartPosition = FormStartPosition.CenterScreen;
            panelTop.Dock = DockStyle.Top;
            panelTop.Height = 36;
            te_Find.Location = new Point(8, 7);
            te_Find.Width = 240;
            te_Find.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Find(); };
            sbFind.Text = PxResource.GetStringControls("FindNow");
            sbFind.Location = new Point(256, 6);
            sbFind.Click += delegate { Find(); };
            sbImport.Text = PxResource.GetStringControls("Import");
            sbImport.Location = new Point(340, 6);
            sbImport.Enabled = canImport;
            sbImport.Click += delegate { Import(); };
            sbSave.Text = PxResource.GetStringControls("Save");
            sbSave.Location = new Point(424, 6);
            sbSave.Enabled = canEdit;
            sbSave.Click += delegate { SaveChanges(); };
            panelTop.Controls.AddRange(new Control[] { te_Find, sbFind, sbImport, sbSave });
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = !canEdit;
            // Cell conversion errors, such as text typed into a decimal column, are not thrown as
            // exceptions.
            grid.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            this.Controls.Add(grid);
            // The grid is added before panelTop so docking gives the top strip to the panel and
            // the rest to the Fill grid.
            this.Controls.Add(panelTop);
        }

        /// <summary>The rows for a find text (all products when it is empty).</summary>
        protected abstract DataTable LoadRows(string findText);

        /// <summary>Writes one changed row.</summary>
        protected abstract PxErrorMsg SaveRow(DataRow row);

        /// <summary>The columns an import file gives besides MPCode.</summary>
        protected abstract string[] ImportColumns { get; }

        public void Find()
        {
            // Pending edits are saved first without asking. If that save fails, the search is
            // abandoned and the old rows stay.
            if (table != null && table.GetChanges() != null && !SaveChanges())
                return;
            table = LoadRows(PxConvert.ToString(te_Find.EditValue).Trim());
            grid.DataSource = table;
            // Column setup runs after every rebind: header text is looked up by column name,
            // read-only is taken from the table column, and Id is hidden.
            foreach (DataGridViewColumn column in grid.Columns)
            {
                column.HeaderText = PxResource.GetStringControls(column.DataPropertyName);
                column.ReadOnly = table.Columns[column.DataPropertyName].ReadOnly;
                column.Visible = column.DataPropertyName != "Id";
            }
        }

        /// <summary>Writes the changed rows; false (the error shown) when one was refused.</summary>
        public virtual bool SaveChanges()
        {
            if (table == null)
                return true;
            // EndEdit and EndCurrentEdit push the cell being edited into its DataRow, so the last
            // typed value counts as a change.
            grid.EndEdit();
            this.BindingContext[table].EndCurrentEdit();
            // Rows are written one by one in table order. AcceptChanges runs only after all
            // succeed, so after a refusal every row stays Modified, including rows already
            // written, and all are sent again on the next save.
            foreach (DataRow row in table.Rows)
            {
                // Only Modified rows are written; the grid allows no added or deleted rows.
                if (row.RowState != DataRowState.Modified)
                    continue;
                PxErrorMsg error = SaveRow(row);
                if (error != null)
                {
                    error.ShowError();
                    return false;
                }
            }
            table.AcceptChanges();
            return true;
        }

        /// <summary>Reads an Excel or CSV file (MPCode and the import columns) into the list, as changes to save.</summary>
        private void Import()
        {
            // The import table has MPCode as text and each ImportColumns name as decimal; the same
            // empty table is written as the sample CSV, so the sample carries the expected
            // headers.
            DataTable import = new DataTable("Import");
            import.Columns.Add("MPCode", typeof(string));
            foreach (string name in ImportColumns)
                import.Columns.Add(name, typeof(decimal));
            DevExpress.XtraEditors.Controls.RadioGroupItem[] radios = PxImport.CreateRadioGroupItemImportFroms(PxFile.FileTypes.Excel, PxFile.FileTypes.Csv);
            frmImportFrom from = new frmImportFrom(this.Text, radios, 0);
            from.sbSample.Click += delegate
            {
                // The sample goes to the personal folder, named after the form title.
                string sample = PxFile.Directories.PersonalFolder + @"\" + this.Text + ".csv";
                PxExport.CreateCsvFile(import, sample);
            };
            if (from.ShowDialog() != DialogResult.OK)
                return;
            bool excel = (PxFile.FileTypes)(int)from.SelectedValue == PxFile.FileTypes.Excel;
            string file = excel ? PxFile.OpenExcelFile(PxFile.Directories.Desktop) : PxFile.OpenCsvFile(PxFile.Directories.Desktop);
            // A cancelled file dialog or a failed fill stops the import with nothing changed.
            if (file == null)
                return;
            if (!(excel ? PxImport.ImportExcel.FillDataTable(import, file) : PxImport.ImportCsv.FillDataTable(import, file, true)))
                return;
            ApplyImport(import);
        }

        /// <summary>Puts the imported values on the listed products with the same code (listing all products first).</summary>
        public int ApplyImport(DataTable import)
        {
            // The find text is cleared and Find rerun so all products are listed. If Find's save
            // of pending edits fails, the earlier table stays and the import applies only to the
            // rows still shown.
            te_Find.EditValue = string.Empty;
            Find();
            int applied = 0;
            foreach (DataRow source in import.Rows)
            {
                // Only the first row with the code takes the values, and codes not listed are
                // skipped. Empty cells keep the current value: rows A001 (MinQty 5, MaxQty empty)
                // and ZZZ (unknown) give applied = 1, with only A001's MinQty set to 5, left as an
                // unsaved edit.
                DataRow[] found = table.Select("MPCode = '" + PxConvert.ToString(source["MPCode"]).Replace("'", "''") + "'");
                if (found.Length == 0)
                    continue;
                foreach (string name in ImportColumns)
                    if (source[name] != DBNull.Value)
                        found[0][name] = source[name];
                applied++;
            }
            // Counts file rows that matched a listed product, even if all their values were empty.
            return applied;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first search runs with whatever the find box holds when the form opens.
            Find();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Nothing is asked when another handler has already cancelled the close or nothing is
            // loaded.
            if (table == null || e.Cancel)
                return;
            grid.EndEdit();
            if (table.GetChanges() == null)
                return;
            DialogResult answer = MessageBox.Show(PxResource.GetStringMessages("SaveChanges"), PxShare.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Cancel keeps the form open, Yes saves and keeps the form open if the save fails, and
            // No closes and drops the edits.
            if (answer == DialogResult.Cancel || (answer == DialogResult.Yes && !SaveChanges()))
                e.Cancel = true;
        }

        protected static DataTable Query(string sql, string findText)
        {
            DataTable result = new DataTable();
            // SqlDataAdapter.Fill opens a closed connection itself and closes it again afterwards.
            using (SqlCommand command = new SqlCommand(sql, PxBaseStock.Db.Connection))
            {
                // @Find is the text wrapped in %, as a contains match for LIKE, so 'ABC' becomes
                // '%ABC%' and any % or _ typed also acts as a wildcard; the parameter is added
                // even when FindFilter adds no condition.
                command.Parameters.AddWithValue("@Find", "%" + findText + "%");
                new SqlDataAdapter(command).Fill(result);
            }
            return result;
        }

        protected static string FindFilter(string findText)
        {
            // Empty text adds no condition. Otherwise a product matches when its code, either name
            // column or any of its barcodes contains the text; the string starts with AND, so it
            // must follow a WHERE clause.
            return findText.Length == 0 ? "" :
                " AND (MP.MPCode LIKE @Find OR MP.TMPName LIKE @Find OR MP.EMPName LIKE @Find OR EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.MP_Id = MP.Id AND BC.BCCode LIKE @Find))";
        }
    }

    /// <summary>
    /// Reorder points of the products: the minimum quantity (MinQty, the point at which the product is reordered)
    /// and the quantity to fill up to (MaxQty), in base units, as kept on MAS_MP.
    /// </summary>
    public class frmReorderPoint : frmStockSettingBase
    {
        /// <summary>
        /// Edit and Import rights are read once, when the form is built.
        /// </summary>
        public frmReorderPoint()
            : base(PxResource.GetStringControls("ReorderPoint"),
                   new PxBaseStock.ReorderPoint.UserRights().CurrentUserHasRight(PxBaseStock.ReorderPoint.UserRights.ActionValue.Edit),
                   new PxBaseStock.ReorderPoint.UserRights().CurrentUserHasRight(PxBaseStock.ReorderPoint.UserRights.ActionValue.Import))
        {
        }

        protected override string[] ImportColumns
        {
            // These names must match LoadRows' columns, because ApplyImport writes to them by
            // name.
            get { return new string[] { "MinQty", "MaxQty" }; }
        }

        protected override DataTable LoadRows(string findText)
        {
            // Only active products with MPType below 100 are listed; the name column is picked by
            // PxResource.Prefix and aliased to MPName.
            DataTable result = Query("SELECT MP.Id, MP.MPCode, MP." + PxResource.Prefix + "MPName MPName, MP.MinQty, MP.MaxQty FROM MAS_MP MP" +
                " WHERE MP.Active = 'True' AND MP.MPType < 100" + FindFilter(findText) + " ORDER BY MP.MPCode", findText);
            // Code and name are read-only, so only MinQty and MaxQty can be edited.
            result.Columns["MPCode"].ReadOnly = true;
            result.Columns["MPName"].ReadOnly = true;
            return result;
        }

        protected override PxErrorMsg SaveRow(DataRow row)
        {
            // Both values are written by product Id as they stand in the row, DBNull included.
            return PxBaseStock.Db.ExecQuery("UPDATE MAS_MP SET MinQty = @MinQty, MaxQty = @MaxQty WHERE Id = @Id", new SqlParameter[] {
                new SqlParameter("@MinQty", row["MinQty"]), new SqlParameter("@MaxQty", row["MaxQty"]), new SqlParameter("@Id", row["Id"]) });
        }
    }

    /// <summary>
    /// Opening balances of one warehouse: the quantity and unit cost each product starts with, entered as of a
    /// date. Saving writes them as one applied stock adjustment (ST_AJ, quantities in at the given cost) and
    /// queues the products' stock cards, so the balances come from the stock engine like any other movement.
    /// </summary>
    public class frmOpeningBalance : frmStockSettingBase
    {
        private readonly LookUpEdit cb_Warehouse = new LookUpEdit();
        private readonly DateTimePicker dt_Date = new DateTimePicker();
        /// <summary>
        /// Warehouse list that SaveDocument also uses to find the chosen warehouse's BH_Id.
        /// </summary>
        private DataTable warehouses;

        public frmOpeningBalance()
            : base(PxResource.GetStringControls("OpeningBalance"),
                   new PxBaseStock.OpeningBalance.UserRights().CurrentUserHasRight(PxBaseStock.OpeningBalance.UserRights.ActionValue.Edit),
                   new PxBaseStock.OpeningBalance.UserRights().CurrentUserHasRight(PxBaseStock.OpeningBalance.UserRights.ActionValue.Import))
        {
            warehouses = PxBaseStock.Data.GetDataTable("SELECT Id, BH_Id, WHCode + ' ' + ISNULL(" + PxResource.Prefix + "WHName,'') WHName FROM MAS_WH ORDER BY WHCode");
            cb_Warehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cb_Warehouse.Properties.DisplayMember = "WHName";
            cb_Warehouse.Properties.ValueMember = "Id";
            cb_Warehouse.Properties.DataSource = warehouses;
            // The first warehouse is preselected; with no warehouses EditValue is null, and
            // SaveChanges then writes nothing.
            cb_Warehouse.EditValue = warehouses.Rows.Count > 0 ? warehouses.Rows[0]["Id"] : null;
            cb_Warehouse.Location = new Point(510, 7);
            cb_Warehouse.Width = 160;
            dt_Date.Format = DateTimePickerFormat.Short;
            dt_Date.Value = DateTime.Today;
            dt_Date.Location = new Point(678, 7);
            dt_Date.Width = 110;
            panelTop.Controls.Add(cb_Warehouse);
            panelTop.Controls.Add(dt_Date);
        }

        protected override string[] ImportColumns
        {
            get { return new string[] { "Qty", "UnitPrice" }; }
        }

        protected override DataTable LoadRows(string findText)
        {
            // Qty starts null on each load and UnitPrice starts at the product's StandardCost;
            // BC_Id_DF and UM_Id_SU are carried along for the document lines.
            DataTable result = Query("SELECT MP.Id, MP.MPCode, MP." + PxResource.Prefix + "MPName MPName, MP.BC_Id_DF, MP.UM_Id_SU," +
                " CAST(NULL AS decimal(19,6)) Qty, MP.StandardCost UnitPrice FROM MAS_MP MP" +
                " WHERE MP.Active = 'True' AND MP.MPType < 100" + FindFilter(findText) + " ORDER BY MP.MPCode", findText);
            // Only Qty and UnitPrice stay editable, and Find copies these flags onto the grid
            // columns.
            foreach (DataColumn column in result.Columns)
                column.ReadOnly = column.ColumnName != "Qty" && column.ColumnName != "UnitPrice";
            return result;
        }

        /// <summary>Rows are written together, as one document, in SaveChanges' place.</summary>
        protected override PxErrorMsg SaveRow(DataRow row)
        {
            return null;
        }

        /// <summary>Writes the entered quantities of the chosen warehouse as one applied adjustment document.</summary>
        public PxErrorMsg SaveDocument(int wh_id, DateTime docDate)
        {
            // Edits are committed to the rows first. Only rows with a non-zero Qty, negatives
            // included, become lines; with none, null is returned and any other edits, such as a
            // changed UnitPrice alone, stay pending.
            grid.EndEdit();
            this.BindingContext[table].EndCurrentEdit();
            List<DataRow> lines = new List<DataRow>();
            foreach (DataRow row in table.Rows)
                if (row["Qty"] != DBNull.Value && PxConvert.ToDecimal(row["Qty"]) != 0)
                    lines.Add(row);
            if (lines.Count == 0)
                return null;
            // The document takes the warehouse's BH_Id, or the current user's BH_Id when the id is
            // not in the list.
            DataRow[] wh = warehouses.Select("Id = " + wh_id);
            int bh_id = wh.Length == 0 ? PxUser.CurrentUser.BH_Id : PxConvert.ToInt32(wh[0]["BH_Id"]);
            long docId = PxBaseMas.GetNewId64("DOC_ST_ST", bh_id);
            // DocNo is "OB", the date as yyyyMMdd, "-" and the new id, so id 57 gives "OB"
            // followed by eight date digits and "-57".
            string docNo = "OB" + docDate.ToString("yyyyMMdd") + "-" + docId;
            // qty sums the line quantities and val sums Qty times UnitPrice; lines of 10 at 2.5
            // and 4 at 3 give qty 14 and val 37, and the header stores val as both Total and Val.
            decimal qty = 0, val = 0;
            foreach (DataRow row in lines)
            {
                qty += PxConvert.ToDecimal(row["Qty"]);
                val += PxConvert.ToDecimal(row["Qty"]) * PxConvert.ToDecimal(row["UnitPrice"]);
            }
            PxErrorMsg error = PxBaseStock.Db.ExecQuery(
                "INSERT DOC_ST_ST(Id, DocType, DocNo, DocDate, DPCode, BH_Id, DocStatus, WH_Id, Remark, Qty, Total, Val)" +
                " VALUES(@Id, 'ST_AJ', @DocNo, @DocDate, @DPCode, @BH_Id, 1, @WH_Id, @Remark, @Qty, @Val, @Val)",
                new SqlParameter[] {
                    new SqlParameter("@Id", docId), new SqlParameter("@DocNo", docNo), new SqlParameter("@DocDate", docDate.Date),
                    new SqlParameter("@DPCode", "321000"), new SqlParameter("@BH_Id", bh_id), new SqlParameter("@WH_Id", wh_id),
                    new SqlParameter("@Remark", PxResource.GetStringControls("OpeningBalance")), new SqlParameter("@Qty", qty), new SqlParameter("@Val", val) });
            // If the header fails, no lines are written.
            if (error != null)
                return error;
            // Lines are numbered 1, 2, … in table order, and ItemNo repeats that number. A line
            // failure returns at once, with no further lines written and no stock cards queued.
            int itemId = 0;
            foreach (DataRow row in lines)
            {
                itemId++;
                decimal lineQty = PxConvert.ToDecimal(row["Qty"]);
                decimal lineVal = lineQty * PxConvert.ToDecimal(row["UnitPrice"]);
                error = PxBaseStock.Db.ExecQuery(
                    "INSERT DOC_SX_I(DocId, DocType, ItemId, ItemNo, MP_Id, BC_Id, WH_Id, UM_Id, UMRatio, Qty, UnitPrice, Total, Net, Val, DocNo, DocDate, DocStatus)" +
                    " VALUES(@DocId, 'ST_AJ', @ItemId, @ItemId, @MP_Id, @BC_Id, @WH_Id, @UM_Id, 1, @Qty, @UnitPrice, @Val, @Val, @Val, @DocNo, @DocDate, 1)",
                    new SqlParameter[] {
                        new SqlParameter("@DocId", docId), new SqlParameter("@ItemId", itemId), new SqlParameter("@MP_Id", row["Id"]),
                        new SqlParameter("@BC_Id", row["BC_Id_DF"]), new SqlParameter("@WH_Id", wh_id), new SqlParameter("@UM_Id", row["UM_Id_SU"]),
                        new SqlParameter("@Qty", lineQty), new SqlParameter("@UnitPrice", row["UnitPrice"]), new SqlParameter("@Val", lineVal),
                        new SqlParameter("@DocNo", docNo), new SqlParameter("@DocDate", docDate.Date) });
                if (error != null)
                    return error;
            }
            // Stock cards are queued only after all lines are written. Qty is then cleared on the
            // posted rows and the table marked clean, so a second save finds no lines to post.
            PxBaseStock.StockCardPendingProcess(docId, "ST_AJ");
            foreach (DataRow row in lines)
                row["Qty"] = DBNull.Value;
            table.AcceptChanges();
            return null;
        }

        public override bool SaveChanges()
        {
            // Replaces the base's row-by-row save: with no table or no warehouse chosen it reports
            // success without writing.
            if (table == null || cb_Warehouse.EditValue == null)
                return true;
            // The document is written for the chosen warehouse and date; a failure shows the error
            // and returns false, which stops Find and the form from closing.
            PxErrorMsg error = SaveDocument(Convert.ToInt32(cb_Warehouse.EditValue), dt_Date.Value);
            if (error != null)
            {
                error.ShowError();
                return false;
            }
            return true;
        }
    }
}
