/*
 * Shows the rows of a DataTable as a list, using one column as the display text. A subclass calls
 * SetItems, can preselect a row with SelectRow, and overrides TakeSelection to act on the pick.
 * List positions match table row positions, so SelectedRows maps the checked or selected indices
 * straight back to DataRows. OK closes with DialogResult.OK only when TakeSelection accepts the
 * rows. In a single pick, a double click does the same as OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// A list of rows to pick from (one, or several with check boxes) with OK/Cancel; the POS
    /// pick dialogs (touch theme, branch, offers, coupons) are built on it. A double click or
    /// Enter takes the row in a single pick.
    /// </summary>
    public partial class frmPOSPickList : XtraForm
    {
        protected CheckedListBox lb_Items;
        protected SimpleButton sbOK;
        protected SimpleButton sbCancel;

        /// <summary>
        /// Kept from SetItems so that list indices can be turned back into rows; the table must not
        /// gain, lose or reorder rows while the dialog is open.
        /// </summary>
        private DataTable table;
        private string displayMember;
        private bool multiSelect;

        public frmPOSPickList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the rows of the table by the display column; multiSelect shows check boxes.
        /// </summary>
        protected void SetItems(DataTable table, string displayMember, bool multiSelect)
        {
            this.table = table;
            this.displayMember = displayMember;
            this.multiSelect = multiSelect;
            // In a multi pick, one click toggles a check box; in a single pick, check boxes are
            // not used and SelectedIndex is read instead.
            this.lb_Items.CheckOnClick = multiSelect;
            this.lb_Items.Items.Clear();
            foreach (DataRow row in table.Rows)
            {
                // One list item per row, in table order, so item i stands for table.Rows[i].
                this.lb_Items.Items.Add(PxConvert.ToString(row[displayMember]));
            }
        }

        /// <summary>
        /// The rows picked: the checked ones, or the selected one in a single pick.
        /// </summary>
        protected List<DataRow> SelectedRows
        {
            get
            {
                List<DataRow> rows = new List<DataRow>();
                // Before SetItems has run there is no table, and the result is an empty list.
                if (this.table == null)
                {
                    return rows;
                }
                if (this.multiSelect)
                {
                    foreach (int index in this.lb_Items.CheckedIndices)
                    {
                        rows.Add(this.table.Rows[index]);
                    }
                }
                else if (this.lb_Items.SelectedIndex >= 0)
                {
                    rows.Add(this.table.Rows[this.lb_Items.SelectedIndex]);
                }
                return rows;
            }
        }

        /// <summary>
        /// Selects the first row that satisfies match. If no row matches, or there is no table yet,
        /// the selection is left unchanged.
        /// </summary>
        protected void SelectRow(Predicate<DataRow> match)
        {
            for (int i = 0; this.table != null && i < this.table.Rows.Count; i++)
            {
                if (match(this.table.Rows[i]))
                {
                    this.lb_Items.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Takes the picked rows; false keeps the dialog open.
        /// </summary>
        protected virtual bool TakeSelection(List<DataRow> rows)
        {
            // By default the dialog stays open when nothing is picked.
            return rows.Count > 0;
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            if (this.TakeSelection(this.SelectedRows))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #region InitializeComponent

        /// <summary>
        /// The double-click handler calls the OK handler only in a single pick, so in a multi pick
        /// a double click just toggles checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Items = new CheckedListBox();
            this.sbOK = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.SuspendLayout();
            this.lb_Items.Font = new Font("Tahoma", 12F);
            this.lb_Items.IntegralHeight = false;
            this.lb_Items.Location = new Point(12, 12);
            this.lb_Items.Name = "lb_Items";
            this.lb_Items.Size = new Size(360, 280);
            this.lb_Items.DoubleClick += delegate(object sender, EventArgs e)
            {
                if (!this.multiSelect)
                {
                    this.sbOK_Click(sender, e);
                }
            };
            this.sbOK.Location = new Point(172, 300);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new Size(95, 34);
            this.sbOK.Text = PxResource.SetText_TH_EN("ตกลง", "OK");
            this.sbOK.Click += new EventHandler(this.sbOK_Click);
            this.sbCancel.DialogResult = DialogResult.Cancel;
            this.sbCancel.Location = new Point(277, 300);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(95, 34);
            this.sbCancel.Text = PxResource.SetText_TH_EN("ยกเลิก", "Cancel");
            this.AcceptButton = this.sbOK;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new Size(384, 346);
            this.Controls.Add(this.lb_Items);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPOSPickList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
