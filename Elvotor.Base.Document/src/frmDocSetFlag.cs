/*
 * Lists one file's DOC_FG rows in RowOrder and writes every change straight to the database
 * through PxBaseDoc.Data. After each successful add, edit, delete or move, the whole list is
 * reloaded and HasChanged is set. The list items are the DataRow objects themselves, each drawn by
 * hand as a colour swatch followed by its name. Moving swaps the RowOrder of two neighbouring rows
 * and posts both.
 */
namespace Elvotor.Base.Document
{
    using DevExpress.XtraEditors;
    using Elvotor.Data;
    using Elvotor.Forms;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The flags of a document file (DOC_FG rows of the DPCode) in their order: add and edit through
    /// frmDocSetFlagItem, delete, move up or down (RowOrder). HasChanged tells the caller to rebuild
    /// its flag menus.
    /// </summary>
    public class frmDocSetFlag : XtraForm
    {
        private readonly string dpcode;
        private DataTable table;
        private ListBox list;

        public frmDocSetFlag(string dpcode)
        {
            this.dpcode = dpcode;
            this.InitializeComponent();
            this.LoadData();
            this.Load += delegate { PxAppearanceLanguage.ChangeControlText(this); };
        }

        /// <summary>True once a flag was added, changed, deleted or moved.</summary>
        public bool HasChanged { get; private set; }

        private void LoadData()
        {
            // The list is cleared and refilled from the new table, so its items are always rows of
            // the current table and index i matches row i.
            this.table = PxBaseDoc.Data.GetDataTable("SELECT * FROM DOC_FG WHERE DPCode = " + PxSQL.ToValues(this.dpcode) + " ORDER BY RowOrder", "DOC_FG");
            this.list.Items.Clear();
            foreach (DataRow row in this.table.Rows)
            {
                this.list.Items.Add(row);
            }
        }

        private DataRow SelectedRow
        {
            get { return this.list.SelectedItem as DataRow; }
        }

        private void Add_Click(object sender, EventArgs e)
        {
            frmDocSetFlagItem frm = new frmDocSetFlagItem(this.table, this.dpcode);
            // A change counts only when Add returns a row and the dialog ended with OK.
            if (frm.Add() != null && frm.DialogResult == DialogResult.OK)
            {
                this.HasChanged = true;
                this.LoadData();
            }
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            DataRow row = this.SelectedRow;
            if (row == null)
            {
                return;
            }
            frmDocSetFlagItem frm = new frmDocSetFlagItem(this.table, this.dpcode);
            // The list is reloaded only when Edit reports true.
            if (frm.Edit(row))
            {
                this.HasChanged = true;
                this.LoadData();
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            DataRow row = this.SelectedRow;
            if (row == null || PxForm.ConfirmDelete() != DialogResult.Yes)
            {
                return;
            }
            // The deleted row is the DataRow held by the list item, which belongs to the loaded
            // table.
            PxErrorMsg error = PxBaseDoc.Data.DeleteDataRow(row);
            if (error != null)
            {
                error.ShowError();
                return;
            }
            this.HasChanged = true;
            this.LoadData();
        }

        /// <summary>Swaps the RowOrder of the selected flag with its neighbour.</summary>
        private void Move(int step)
        {
            int index = this.list.SelectedIndex;
            // A step of -1 moves up and +1 moves down. Moving the first row up or the last row
            // down does nothing.
            int other = index + step;
            if (index < 0 || other < 0 || other >= this.list.Items.Count)
            {
                return;
            }
            DataRow a = (DataRow)this.list.Items[index];
            DataRow b = (DataRow)this.list.Items[other];
            object order = a["RowOrder"];
            a["RowOrder"] = b["RowOrder"];
            b["RowOrder"] = order;
            // Equal orders (both null, or both 3) would make the swap change nothing, so list
            // positions are written instead. For example, moving index 2 down gives a 3 and b 2.
            if (a["RowOrder"].Equals(b["RowOrder"]))
            {
                a["RowOrder"] = other;
                b["RowOrder"] = index;
            }
            foreach (DataRow row in new DataRow[] { a, b })
            {
                // Each row is posted separately. If one post fails, the error is shown and the
                // method returns without reloading or setting HasChanged.
                PxErrorMsg error = PxBaseDoc.Data.PostDataRow(row);
                if (error != null)
                {
                    error.ShowError();
                    return;
                }
                // After a successful post, the row is marked unchanged.
                row.AcceptChanges();
            }
            this.HasChanged = true;
            this.LoadData();
            // Selection follows the moved flag to its new position, so repeated clicks keep moving
            // the same flag.
            this.list.SelectedIndex = other;
        }

        private void list_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                DataRow row = (DataRow)this.list.Items[e.Index];
                // Color holds an ARGB integer, and DBNull draws no swatch.
                Color color = row["Color"] == DBNull.Value ? Color.Empty : Color.FromArgb(PxConvert.ToInt32(row["Color"]));
                if (!color.IsEmpty)
                {
                    using (SolidBrush brush = new SolidBrush(color))
                    {
                        // The swatch is 12 pixels wide and inset 2 pixels; the text starts at 18
                        // to clear it.
                        e.Graphics.FillRectangle(brush, e.Bounds.Left + 2, e.Bounds.Top + 2, 12, e.Bounds.Height - 4);
                    }
                }
                // The name column is PxResource.Prefix followed by Name.
                TextRenderer.DrawText(e.Graphics, PxConvert.ToString(row[PxResource.Prefix + "Name"]), e.Font, new Point(e.Bounds.Left + 18, e.Bounds.Top), e.ForeColor);
            }
            e.DrawFocusRectangle();
        }

        private void InitializeComponent()
        {
            this.list = new ListBox();
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            this.SuspendLayout();
            this.list.Dock = DockStyle.Fill;
            this.list.DrawMode = DrawMode.OwnerDrawFixed;
            this.list.DrawItem += new DrawItemEventHandler(this.list_DrawItem);
            this.list.DoubleClick += new EventHandler(this.Edit_Click);
            buttons.Dock = DockStyle.Right;
            buttons.FlowDirection = FlowDirection.TopDown;
            buttons.Width = 100;
            string[][] captions = new string[][]
            {
                new string[] { "เพิ่ม", "%Add" }, new string[] { "แก้ไข", "%Edit" }, new string[] { "ลบ", "%Delete" },
                new string[] { "ขึ้น", "%MoveUp" }, new string[] { "ลง", "%MoveDown" }, new string[] { "ปิด", "%Close" }
            };
            EventHandler[] handlers = new EventHandler[]
            {
                this.Add_Click, this.Edit_Click, this.Delete_Click,
                delegate { this.Move(-1); }, delegate { this.Move(1); }, delegate { this.Close(); }
            };
            for (int i = 0; i < captions.Length; i++)
            {
                SimpleButton button = new SimpleButton();
                button.Text = captions[i][0];
                button.Tag = captions[i][1];
                button.Width = 90;
                button.Click += handlers[i];
                buttons.Controls.Add(button);
            }
            this.ClientSize = new Size(360, 300);
            this.Controls.Add(this.list);
            this.Controls.Add(buttons);
            this.Name = "frmDocSetFlag";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "%DocumentFlagSetting";
            this.Text = "ตั้งค่าธง";
            this.ResumeLayout(false);
        }
    }
}
