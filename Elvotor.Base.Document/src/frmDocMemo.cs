/*
 * Works directly against DOC_MM. Every load re-queries the memos of the DocId and DocType, binds
 * them to a read-only grid and hides the key and time columns. Add numbers a new memo from the
 * loaded rows, posts it and reloads; Delete removes the current row and reloads. The title and
 * heading are set once from the constructor's arguments, and control texts are translated on Load.
 */
namespace Elvotor.Base.Document
{
    using DevExpress.XtraEditors;
    using Elvotor.Data;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The memos of one document (DOC_MM rows of the DocId and DocType, numbered by ItemId): the
    /// list with each memo's time, a box to write a new memo, Add and Delete. The heading names
    /// the document and the customer.
    /// </summary>
    public class frmDocMemo : XtraForm
    {
        private readonly long docId;
        private readonly DocParams docParam;
        private DataTable table;
        private DataGridView grid;
        private MemoEdit me_Remark;
        private LabelControl lbl_Title;

        public frmDocMemo(long docId, DocParams docParam, string docNo, DateTime docDate, string ctName)
        {
            this.docId = docId;
            this.docParam = docParam;
            this.InitializeComponent();
            this.Text = docParam.GetDocDescByCurrentLanguage() + " " + docNo;
            this.lbl_Title.Text = docNo + "  " + docDate.ToString("dd/MM/yyyy") + "  " + ctName;
            this.LoadData();
            this.Load += delegate { PxAppearanceLanguage.ChangeControlText(this); };
        }

        private void LoadData()
        {
            // DocId is concatenated as a number and DocType goes through PxSQL.ToValues. Sorting
            // by ItemId shows memos in the order they were added.
            this.table = PxBaseDoc.Data.GetDataTable("SELECT * FROM DOC_MM WHERE DocId = " + this.docId +
                " AND DocType = " + PxSQL.ToValues(this.docParam.DocType) + " ORDER BY ItemId", "DOC_MM");
            // The key is the three fields Add fills to identify a memo.
            this.table.PrimaryKey = new DataColumn[] { this.table.Columns["DocId"], this.table.Columns["DocType"], this.table.Columns["ItemId"] };
            this.grid.DataSource = this.table;
            // A column is hidden only when the grid generated it from the table.
            foreach (string name in new string[] { "DocId", "DocType", "UpdateDt" })
            {
                if (this.grid.Columns.Contains(name))
                {
                    this.grid.Columns[name].Visible = false;
                }
            }
        }

        private void Add_Click(object sender, EventArgs e)
        {
            string remark = PxConvert.ToString(this.me_Remark.EditValue).Trim();
            if (remark == string.Empty)
            {
                return;
            }
            // The next ItemId is one past the highest loaded one, starting at 1. For example,
            // items 1, 2 and 5 give 6, and an empty list gives 1; gaps left by deletes are not
            // reused.
            int itemId = 1;
            foreach (DataRow r in this.table.Rows)
            {
                itemId = Math.Max(itemId, PxConvert.ToInt32(r["ItemId"]) + 1);
            }
            DataRow row = this.table.NewRow();
            row["DocId"] = this.docId;
            row["DocType"] = this.docParam.DocType;
            row["ItemId"] = itemId;
            row["Remark"] = remark;
            this.table.Rows.Add(row);
            PxErrorMsg error = PxBaseDoc.Data.PostDataRow(row);
            if (error != null)
            {
                error.ShowError();
                // A row that failed to post is taken back out, so the grid lists only stored
                // memos. The text box keeps the text for another try.
                this.table.Rows.Remove(row);
                return;
            }
            this.me_Remark.EditValue = null;
            // Reloading replaces the table with the stored rows instead of keeping the locally
            // added one.
            this.LoadData();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (this.grid.CurrentRow == null)
            {
                return;
            }
            DataRowView rowView = this.grid.CurrentRow.DataBoundItem as DataRowView;
            // Confirmation is asked only after a bound row is known.
            if (rowView == null || Elvotor.Forms.PxForm.ConfirmDelete() != DialogResult.Yes)
            {
                return;
            }
            PxErrorMsg error = PxBaseDoc.Data.DeleteDataRow(rowView.Row);
            if (error != null)
            {
                error.ShowError();
                return;
            }
            this.LoadData();
        }

        private void InitializeComponent()
        {
            this.lbl_Title = new LabelControl();
            this.grid = new DataGridView();
            this.me_Remark = new MemoEdit();
            Panel bottom = new Panel();
            SimpleButton sbAdd = new SimpleButton();
            SimpleButton sbDelete = new SimpleButton();
            SimpleButton sbClose = new SimpleButton();
            this.SuspendLayout();
            this.lbl_Title.Dock = DockStyle.Top;
            this.lbl_Title.Padding = new Padding(6);
            this.lbl_Title.Name = "lbl_Title";
            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 110;
            this.me_Remark.Location = new Point(8, 6);
            this.me_Remark.Size = new Size(380, 96);
            this.me_Remark.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            sbAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sbAdd.Location = new Point(396, 6);
            sbAdd.Text = "เพิ่ม";
            sbAdd.Tag = "%Add";
            sbAdd.Click += new EventHandler(this.Add_Click);
            sbDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sbDelete.Location = new Point(396, 40);
            sbDelete.Text = "ลบ";
            sbDelete.Tag = "%Delete";
            sbDelete.Click += new EventHandler(this.Delete_Click);
            sbClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sbClose.Location = new Point(396, 74);
            sbClose.Text = "ปิด";
            sbClose.Tag = "%Close";
            sbClose.Click += delegate { this.Close(); };
            bottom.Controls.Add(this.me_Remark);
            bottom.Controls.Add(sbAdd);
            bottom.Controls.Add(sbDelete);
            bottom.Controls.Add(sbClose);
            this.ClientSize = new Size(480, 400);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(bottom);
            this.Name = "frmDocMemo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
