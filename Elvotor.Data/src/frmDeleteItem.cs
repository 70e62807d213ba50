/*
 * Lists the given rows in a details view and deletes them one by one when the user confirms. The
 * constructor stores the inputs and builds the controls, then LoadItems adds one column per
 * display column and one list item per live row, with the row kept in the item's Tag. The Delete
 * click reads the rows back from the Tags and stops at the first row the database rejects.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;

namespace Elvotor.Data
{
    /// <summary>
    /// Asks before deleting the selected rows of a grid (PxData.Grid.DeleteSelectedRows): lists
    /// them by the display columns, and on Delete removes each one from the database
    /// (PxData.DeleteDataRow) and then from its table. A row the database refuses stays, and the
    /// error is shown.
    /// </summary>
    public class frmDeleteItem : XtraForm
    {
        private PxData data;
        private DataTable table;
        private string[] displayColumns;
        private DataRow[] rows;

        private LabelControl lc_Message;
        private ListView lv_Items;
        private SimpleButton sbDelete;
        private SimpleButton sbCancel;

        public frmDeleteItem(PxData data, DataTable table, string[] displayColumns, DataRow[] rows)
        {
            this.data = data;
            this.table = table;
            // Null arrays become empty ones, so the loops below need no null checks; null inputs
            // give an empty list.
            this.displayColumns = displayColumns ?? new string[0];
            this.rows = rows ?? new DataRow[0];

            InitializeComponent();
            LoadItems();
        }

        /// <summary>How many rows were deleted.</summary>
        public int DeletedCount { get; private set; }

        private void InitializeComponent()
        {
            this.lc_Message = new LabelControl();
            this.lv_Items = new ListView();
            this.sbDelete = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // lc_Message
            // 
            this.lc_Message.Location = new Point(12, 12);
            this.lc_Message.Name = "lc_Message";
            this.lc_Message.Text = PxResource.SetText_TH_EN("ต้องการลบรายการต่อไปนี้หรือไม่?", "Delete the following items?");
            // 
            // lv_Items
            // 
            this.lv_Items.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lv_Items.FullRowSelect = true;
            this.lv_Items.HideSelection = false;
            this.lv_Items.Location = new Point(12, 36);
            this.lv_Items.Name = "lv_Items";
            this.lv_Items.Size = new Size(420, 200);
            this.lv_Items.View = View.Details;
            // 
            // sbDelete
            // 
            this.sbDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sbDelete.Location = new Point(276, 246);
            this.sbDelete.Name = "sbDelete";
            this.sbDelete.Size = new Size(75, 25);
            this.sbDelete.Text = PxResource.SetText_TH_EN("ลบ", "Delete");
            this.sbDelete.Click += new EventHandler(this.sbDelete_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sbCancel.DialogResult = DialogResult.Cancel;
            this.sbCancel.Location = new Point(357, 246);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(75, 25);
            this.sbCancel.Text = PxResource.SetText_TH_EN("ยกเลิก", "Cancel");
            // 
            // frmDeleteItem
            // 
            this.AcceptButton = this.sbDelete;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new Size(444, 283);
            this.Controls.Add(this.lc_Message);
            this.Controls.Add(this.lv_Items);
            this.Controls.Add(this.sbDelete);
            this.Controls.Add(this.sbCancel);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "frmDeleteItem";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = PxResource.SetText_TH_EN("ลบรายการ", "Delete Items");
            this.ResumeLayout(false);
        }

        private void LoadItems()
        {
            this.lv_Items.Columns.Clear();
            foreach (string col in this.displayColumns)
            {
                // A name the table does not have still gets a column, headed by the name itself.
                string caption = this.table.Columns.Contains(col) ? this.table.Columns[col].Caption : col;
                this.lv_Items.Columns.Add(caption, 120);
            }

            this.lv_Items.Items.Clear();
            foreach (DataRow row in this.rows)
            {
                // Rows already deleted or detached are left out, so they are never listed or sent
                // to the database again.
                if (row == null || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached) continue;

                ListViewItem item = new ListViewItem();
                for (int i = 0; i < this.displayColumns.Length; i++)
                {
                    string col = this.displayColumns[i];
                    // The first display column fills the item text and the rest fill sub-items, so
                    // values line up under their headers; a missing column shows as blank.
                    string text = row.Table.Columns.Contains(col) ? Convert.ToString(row[col]) : string.Empty;
                    if (i == 0) item.Text = text; else item.SubItems.Add(text);
                }
                item.Tag = row;
                this.lv_Items.Items.Add(item);
            }
        }

        private void sbDelete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The items are copied first because the loop removes them from the list while it
            // runs.
            foreach (ListViewItem item in new System.Collections.ArrayList(this.lv_Items.Items))
            {
                DataRow row = (DataRow)item.Tag;
                PxErrorMsg errMsg = this.data.DeleteDataRow(row, this.table.TableName);
                if (errMsg != null)
                {
                    // Rows deleted before this one stay deleted and counted; this row and the ones
                    // after it stay listed, and the form stays open.
                    Cursor.Current = Cursors.Default;
                    errMsg.ShowError();
                    return;
                }

                // The database row is gone: drop it from the table without posting it again.
                row.Delete();
                row.AcceptChanges();
                this.lv_Items.Items.Remove(item);
                this.DeletedCount++;
            }
            Cursor.Current = Cursors.Default;

            // OK is reached only when every listed row was deleted.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
