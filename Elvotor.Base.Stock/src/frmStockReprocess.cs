/*
 * Recomputes stock for a list of products across every warehouse of the chosen branch. Products
 * collect in tableMP, which starts as an empty schema and is filled by code lookups, the all-items
 * buttons or AutoProcess. sbStart_Click loads the branch's warehouses into tableWH and runs
 * StockProcess for each product, either inline or on at most two worker threads. StockProcess
 * executes sp_StockCard per warehouse and raises the row's Progress, so a product is finished when
 * Progress equals the warehouse count. ReprocessUncomplete then drops finished rows and clicks
 * Start again for the rest, counting passes in trying; a pass with nothing left shows a success
 * message and clears the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.Utils;
using CustomGrid;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Base.Master;

namespace Elvotor.Base.Stock
{
    public partial class frmStockReprocess : XtraForm
    {
        /// <summary>
        /// Supplies the 16-pixel image set used for the popup menu glyphs.
        /// </summary>
        private PxCollection collection = new PxCollection();
        private PopupMenu popupMenu;
        private BarButtonItem buttonDelete;
        private BarButtonItem buttonAddAllItems;
        private ImageCollection image16;
        /// <summary>
        /// Warehouse ids (WH_Id) of the selected branches, reloaded on every Start; its row count
        /// is the Progress value that marks a product as finished.
        /// </summary>
        private volatile DataTable tableWH;
        /// <summary>
        /// Grid data source keyed on MP_Id; the all-items handlers replace it wholesale, dropping
        /// anything entered before.
        /// </summary>
        private volatile DataTable tableMP;
        /// <summary>
        /// Worker threads started in multi-thread mode; finished ones are pruned by
        /// RemoveThreadStopped while Start waits.
        /// </summary>
        private volatile List<Thread> ts = new List<Thread>();
        /// <summary>
        /// Set by Cancel and read by the Start loop between products; answering No to the
        /// confirmation resets it.
        /// </summary>
        private bool userCancel;
        /// <summary>
        /// Pass number shown in the progress text; starts at 1 and is raised only by
        /// ReprocessUncomplete before each retry.
        /// </summary>
        private int trying = 1;

        public frmStockReprocess()
        {
            InitializeComponent();
            image16 = collection.ImageCollection16;

            // The editor's first button gets F4, so the lookup opens from the keyboard as well as
            // by clicking.
            gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            RepositoryItemButtonEdit editor = (RepositoryItemButtonEdit)gridColumn_I_MPCode.ColumnEdit;
            editor.Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            editor.Validating += new System.ComponentModel.CancelEventHandler(MPCode_Validating);
            editor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(MPCode_ButtonClick);
            View.MouseUp += new MouseEventHandler(view_MouseUp);
            View.KeyDown += new KeyEventHandler(view_KeyDown);
            View.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);

            popupMenu = new PopupMenu(barManager);
            buttonDelete = new BarButtonItem(barManager, "Delete");
            buttonDelete.Tag = "%DeleteRow";
            buttonDelete.Glyph = image16.Images["Delete"];
            buttonDelete.ItemClick += new ItemClickEventHandler(ButtonDelete_ItemClick);
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonDelete));
            buttonAddAllItems = new BarButtonItem(barManager, PxResource.SetText_TH_EN("ประมวลสินค้าทั้งหมด", "Add all items"));
            buttonAddAllItems.Glyph = image16.Images["Product"];
            buttonAddAllItems.ItemClick += new ItemClickEventHandler(ButtonAddAllItems_ItemClick);
            popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonAddAllItems));

            // สาขาที่จะบันทึก
            pxGetBranchEdit1.Properties.SelectedIds = new int[1] { PxUser.CurrentUser.BH_Id };
            if (PxShare.IsFrontApplication)
                pxGetBranchEdit1.Properties.ReadOnly = true;

            // TOP 0 returns no rows but the column schema, so the grid has MP_Id, MPCode,
            // Description and Progress before any product is added.
            string query = @"
                SELECT  TOP 0 Id MP_Id, MPCode, TMPName Description, Cast(0 as int) Progress
                FROM    MAS_MP";
            tableMP = PxBaseStock.Data.GetDataTable(query);
            // The key lets SetRowCellValue use Rows.Find to skip products already listed.
            tableMP.PrimaryKey = new DataColumn[] { tableMP.Columns["MP_Id"] };
            gridControl.DataSource = tableMP;
            gridControl.ForceInitialize();
            Load += new EventHandler(frmStockReprocess_Load);
        }

        private void frmStockReprocess_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Preloads a branch and products, locks the branch and opens the form modally; processing
        /// still waits for the user to press Start. ImportRow matches columns by name, so the
        /// caller's table should carry MP_Id, MPCode, Description and Progress.
        /// </summary>
        public void AutoProcess(int bh_id, DataTable table)
        {
            View.BeginDataUpdate();
            pxGetBranchEdit1.Properties.ReadOnly = true;
            pxGetBranchEdit1.Properties.SelectedIds = new int[1] { bh_id };
            foreach (DataRow row in table.Rows)
                tableMP.ImportRow(row);
            View.EndDataUpdate();

            this.ShowDialog();
        }

        #region " View Event "

        /// <summary>
        /// The Delete entry is hidden when the click is off a data row or on the new-item row; Add
        /// all items always shows.
        /// </summary>
        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info = View.CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right)
            {
                if ((info.InRow || info.InRowCell) && (!View.IsNewItemRow(info.RowHandle)))
                    buttonDelete.Visibility = BarItemVisibility.Always;
                else
                    buttonDelete.Visibility = BarItemVisibility.Never;
                popupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        /// <summary>
        /// Routes the Delete key through the same handler as the menu, but only while no cell is
        /// being edited and a data row has focus.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            if ((!View.IsEditing) && View.IsDataRow(View.FocusedRowHandle))
            {
                if (e.KeyCode == Keys.Delete)
                    buttonDelete.PerformClick();
            }
        }

        /// <summary>
        /// Shows a 1-based row number, so handle 0 shows "1"; negative handles such as the new-item
        /// row show "*".
        /// </summary>
        private void view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0)
                {
                    e.Info.DisplayText = "*";
                }
                else
                {
                    e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                }
            }
        }

        #endregion

        #region " MenuBar Event "

        private void ButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With nothing selected, the focused row is selected first so Delete acts on it.
            if (View.SelectedRowsCount == 0)
                View.SelectRow(View.FocusedRowHandle);
            View.GetSelectedRowsOfDataRow();
            View.DeleteSelectedRows();
        }

        /// <summary>
        /// Loads every active product; unlike sbAllItems_Click it has no MPType filter and leaves
        /// sbStart as it is.
        /// </summary>
        private void ButtonAddAllItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            View.BeginDataUpdate();
            string query = @"
                SELECT  Id MP_Id, MPCode, TMPName Description, Cast(0 as int) Progress 
                FROM    MAS_MP
                WHERE   Active = 'True' ";

            tableMP = PxBaseStock.Data.GetDataTable(query);
            tableMP.PrimaryKey = new DataColumn[] { tableMP.Columns["MP_Id"] };
            gridControl.DataSource = tableMP;
            View.EndDataUpdate();
        }

        #endregion

        #region " MPCode Event "

        /// <summary>
        /// Opens the inventory item lookup, which may return several products; each is added
        /// through SetRowCellValue.
        /// </summary>
        private void MPCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRow[] source = PxBaseMas.Product.Barcode.GetItems(true,
                PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems));
            if ((source == null) || (source.Length == 0))
                return;
            SetRowCellValue(source);
        }

        private void MPCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit edit = (TextEdit)sender;
            // Single quotes are doubled because the text is placed inside SQL string literals
            // below.
            string scriptMPCode = edit.Text.Trim().Replace("'", "''");

            bool ckExact = true;  // พิมพ์ตรงไหมคิดตรง
            string filterString = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems);
            // An exact MPCode match is tried, with a LIKE search on code, TMPName or EMPName as
            // the broader criterion.
            DataRow[] source = PxBaseMas.Product.Barcode.GetItems(ckExact, filterString, "MPCode = '" + scriptMPCode + "'",
                "(MPCode Like '%" + scriptMPCode + "%' OR TMPName Like '%" + scriptMPCode + "%' OR EMPName Like '%" + scriptMPCode + "%')");
            if ((source == null) || (source.Length == 0))
            {
                // Nothing found keeps focus in the editor until a valid code is typed.
                e.Cancel = true;
                return;
            }
            SetRowCellValue(source);
        }

        /// <summary>
        /// Skips products already in tableMP; the first goes into the focused row, and each later
        /// one gets a new row. Example: lookup returns A, B, C with B already listed, so A fills
        /// the current row, B is skipped and C gets a new row.
        /// </summary>
        private void SetRowCellValue(DataRow[] source)
        { 
            this.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < source.Length; i++)
            {
                if (tableMP.Rows.Find(PxConvert.ToInt32(source[i]["MP_Id"])) != null)
                    continue;
                if (i > 0)
                    View.AddNewRow();
                else if (View.IsNewItemRow(View.FocusedRowHandle) && View.GetRow(View.FocusedRowHandle) == null)
                    View.AddNewRow();
                SetRowCellValue(View.FocusedRowHandle, source[i]);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Description takes TMPName and Progress starts at 0; UpdateCurrentRow commits the row to
        /// tableMP so Rows.Find sees it for the next product.
        /// </summary>
        private void SetRowCellValue(int rowHandle, DataRow source)
        {
            int row = rowHandle;
            View.SetRowCellValue(row, "MP_Id", source["MP_Id"]);
            View.SetRowCellValue(row, "MPCode", source["MPCode"]);
            View.SetRowCellValue(row, "Description", source["TMPName"]);
            View.SetRowCellValue(row, "Progress", 0);
            View.UpdateCurrentRow();
        }
        #endregion

        #region " Stock "

        /// <summary>
        /// For each warehouse in tableWH a fresh PxDb runs sp_StockCard for the warehouse and
        /// product, and Progress rises after each success: with three warehouses a fully processed
        /// row ends at 3. An error shows its message and stops this product, leaving Progress below
        /// the count so the retry pass picks it up; on a worker thread the thread is aborted.
        /// </summary>
        private void StockProcess(Object mpDataRow)
        {
            DataRow mp = (DataRow)mpDataRow;
            int mp_id = PxConvert.ToInt32(mp["MP_Id"]);
            int progress = 1;
            foreach (DataRow wh in tableWH.Rows)
            {
                int wh_id = PxConvert.ToInt32(wh["WH_Id"]);
                PxDb db = new PxDb();
                // DEADLOCK_PRIORITY -10 makes this session SQL Server's preferred deadlock victim.
                string query = @"
                    SET DEADLOCK_PRIORITY -10; 
                    EXEC sp_StockCard " + wh_id + "," + mp_id + ", 'True', 'False', null, null";
                PxErrorMsg error = db.ExecQuery(query);
                if (error != null)
                {
                    error.ShowError();
                    if (InvokeRequired)
                        Thread.CurrentThread.Abort();  // exit error
                    return;
                }
                db.Connection.Close();
                db.Connection.Dispose();
                db.Connection = null;
                db = null;
                // Worker threads update different rows of the same table at once, so writes are
                // serialized on its row collection; AcceptChanges returns the row to Unchanged.
                lock (mp.Table.Rows.SyncRoot)
                {
                    mp["Progress"] = progress++;
                    mp.AcceptChanges();
                }
                // Keeps the form painting and the Cancel button responsive when running inline on
                // the UI thread.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Compares the state exactly, so a thread blocked in a wait reports WaitSleepJoin and is
        /// not counted.
        /// </summary>
        private int GetThreadRunningCount
        {
            get
            {
                int count = 0;
                foreach (Thread t in ts)
                    if (t.ThreadState == ThreadState.Running)
                        count++;
                return count;
            }
        }

        private void RemoveThreadStopped()
        {
            // Walks backwards so removing an entry doesn't shift indices not yet visited.
            for (int i = ts.Count - 1; i >= 0; i--)
            {
                if (ts[i].ThreadState == ThreadState.Stopped || ts[i].ThreadState == ThreadState.Aborted)
                {
                    Thread t = ts[i];
                    ts.Remove(t);
                    t = null;
                }
            }
        }
        #endregion

        /// <summary>
        /// Loads active products with MPType below 100 and re-enables Start, which a run disables.
        /// </summary>
        private void sbAllItems_Click(object sender, EventArgs e)
        {
            View.BeginDataUpdate();
            string query = @"
                SELECT  Id MP_Id, MPCode, TMPName Description, Cast(0 as int) Progress
                FROM    MAS_MP WHERE Active = 'True' AND MPType < 100";
            tableMP = PxBaseStock.Data.GetDataTable(query);
            tableMP.PrimaryKey = new DataColumn[] { tableMP.Columns["MP_Id"] };
            gridControl.DataSource = tableMP;
            sbStart.Enabled = true;
            View.EndDataUpdate();
        }

        private void sbStart_Click(object sender, EventArgs e)
        {
            string message = String.Empty;
            // Both a branch and at least one product are required before anything is disabled.
            if (pxGetBranchEdit1.Properties.IsEmpty)
            {
                message = PxResource.SetText_TH_EN("คุณยังไม่ได้กำหนดสาขาที่จะประมวลผลสต็อก", "You have not set a branch to be processed.");
                MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (tableMP.Rows.Count == 0)
            {
                message = PxResource.SetText_TH_EN("คุณยังไม่ได้ป้อนรหัสสินค้าที่จะประมวลผลสต็อก", "You are not enter the product to be process.");
                MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            gridControl.Enabled = false;
            sbStart.Enabled = false;
            marqueeProgressBarControl1.Visible = true;
            marqueeProgressBarControl1.Enabled = true;
            View.MoveFirst();
            View.BeginDataUpdate();
            string query = @"
                SELECT Id WH_Id FROM MAS_WH WHERE BH_Id IN (" + PxConvert.ToStringComma(pxGetBranchEdit1.Properties.SelectedIds) + ")";
            tableWH = PxBaseStock.Data.GetDataTable(query);
            // The count is fixed before the loop; deleted rows keep their index with state Deleted
            // and are skipped below.
            int rowCount = tableMP.Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                // Cancel is checked once per product; answering No clears the flag and continues.
                if (userCancel)
                {
                    if (MessageBox.Show(PxResource.GetStringMessages("ConfirmCancel"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        break;
                    userCancel = false;
                }
                // For example "3/10  (2)" on the third product of the second pass.
                marqueeProgressBarControl1.Text = (i + 1).ToString() + "/" + rowCount.ToString() + "  (" + trying + ")";
                DataRow row = tableMP.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    if (checkEdit1.Checked)
                    {
                        Thread t = new Thread(new ParameterizedThreadStart(StockProcess));
                        t.Start(row);
                        // GetThreadRunningCount counts only threads in the Running state. The new
                        // thread is added to ts once it has started, so it counts
                        // toward the limit of two.
                        while ((t.ThreadState & ThreadState.Unstarted) != 0)
                            Application.DoEvents();
                        ts.Add(t);
                        // Blocks here while two workers run, pumping messages and pruning finished
                        // threads.
                        while (GetThreadRunningCount >= 2)
                        {
                            Application.DoEvents();
                            RemoveThreadStopped();
                        }
                    }
                    else
                    {
                        StockProcess(row);
                    }
                }
            }
            if (!userCancel)
            {
                if (checkEdit1.Checked)
                {
                    // Waits until no worker is running before Progress values are checked.
                    while (GetThreadRunningCount > 0)
                    {
                        Application.DoEvents();
                        RemoveThreadStopped();
                    }
                }

                // ReprocessUncomplete starts the next pass itself, so the success message appears
                // only on a pass that leaves nothing incomplete.
                if (!ReprocessUncomplete())
                {
                    marqueeProgressBarControl1.Visible = false;
                    MessageBox.Show(PxResource.SetText_TH_EN("การประมวลผลเพื่อคำนวณยอดสินค้าคงเหลือใหม่เสร็จสมบูรณ์",
                        "Inventory to reprocessed are successfully"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    tableMP.Rows.Clear();
                }
            }
            gridControl.Enabled = true;
            View.EndDataUpdate();
        }

        private bool ReprocessUncomplete()
        {
            // Select skips deleted rows; with 4 warehouses a row at Progress 2 counts as
            // incomplete.
            DataRow[] rows = tableMP.Select("Progress < " + tableWH.Rows.Count);
            if (rows.Length == 0)
                return false;

            viewMP.BeginDataUpdate();
            // Removes finished rows backwards; incomplete rows stay, and StockProcess rewrites
            // their Progress from 1 on the next pass.
            for (int i = tableMP.Rows.Count - 1; i >= 0; i--)
            {
                DataRow row = tableMP.Rows[i];
                if (row.RowState != DataRowState.Deleted && PxConvert.ToInt32(row["Progress"]) == tableWH.Rows.Count)
                    tableMP.Rows.Remove(row);
            }
            viewMP.EndDataUpdate();
            trying++;
            sbStart.Enabled = true;
            // The next pass runs nested inside the current call, which resumes with EndDataUpdate
            // after it returns.
            sbStart.PerformClick();
            return true;
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Takes effect only when the Start loop reaches its next product, reached through the
            // DoEvents calls.
            userCancel = true;
        }
    }
}
