/*
 * Shows a customer's treatment courses in three linked grids. Setting a customer, through the
 * constructor or the Customer button, builds a PxBasePOS.Treatment and binds its course table to
 * the top grid. ShowCourse then fills the items and sessions grids from the current course row,
 * and the course grid's SelectionChanged reruns it. After a session is recorded, the whole
 * Treatment is rebuilt for the same customer and GotoCB reselects the course by id, because
 * rebinding does not keep the earlier selection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Base.Master;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// A customer's treatment courses (NCB_CB): for the course picked, its items with the times
    /// left (NCB_CI) and the sessions performed (NCB_PF). "Perform" records a session of the
    /// course (frmTreatment_Perform), which needs the TreatmentPF_Add right. Without a customer
    /// the form asks for one first.
    /// </summary>
    public partial class frmTreatment : XtraForm
    {
        /// <summary>
        /// Null until a customer is set; all three grids bind to tables taken from it, and it is
        /// replaced whole on each SetCustomer.
        /// </summary>
        private PxBasePOS.Treatment treatment;

        private LabelControl lc_Customer;
        private SimpleButton sbCustomer;
        private SimpleButton sbPerform;
        private DataGridView gridCB;
        private DataGridView gridCI;
        private DataGridView gridPF;

        public frmTreatment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens straight on a customer, so the picker is not needed.
        /// </summary>
        public frmTreatment(int customerId) : this()
        {
            SetCustomer(customerId);
        }

        /// <summary>
        /// The previous Treatment is dropped and the course grid rebound to the new TableCB;
        /// ShowCourse is called directly so the detail grids and the Perform button match the new
        /// current row.
        /// </summary>
        private void SetCustomer(int customerId)
        {
            treatment = new PxBasePOS.Treatment(customerId);
            lc_Customer.Text = treatment.CustomerName;
            gridCB.DataSource = treatment.TableCB;
            ShowCourse();
        }

        /// <summary>
        /// Selects the course with this id.
        /// </summary>
        public void GotoCB(long cb_id)
        {
            // Linear scan of the bound rows; rows with no DataRowView behind them are skipped, and
            // if no row has the id the selection and detail grids stay as they are.
            foreach (DataGridViewRow row in gridCB.Rows)
            {
                DataRowView view = row.DataBoundItem as DataRowView;
                if (view != null && PxConvert.ToInt64(view["Id"]) == cb_id)
                {
                    // Setting CurrentCell moves the current row to the match; ShowCourse is then
                    // called directly so the details follow the chosen course.
                    gridCB.CurrentCell = row.Cells[0];
                    ShowCourse();
                    return;
                }
            }
        }

        /// <summary>
        /// The DataRow behind the grid's current row, or null when there is no current row or it is
        /// not bound to a DataRowView, as with an empty course table.
        /// </summary>
        private DataRow CurrentCB
        {
            get
            {
                DataRowView view = gridCB.CurrentRow == null ? null : gridCB.CurrentRow.DataBoundItem as DataRowView;
                return view == null ? null : view.Row;
            }
        }

        private void ShowCourse()
        {
            DataRow rowCB = CurrentCB;
            // With no course row the detail grids are unbound and Perform is disabled.
            if (rowCB == null)
            {
                gridCI.DataSource = null;
                gridPF.DataSource = null;
                sbPerform.Enabled = false;
                return;
            }

            // Items and sessions are fetched by course id on every call, not cached; GetDataSetPF
            // returns a DataSet, of which only its NCB_PF table is shown.
            long cb_id = PxConvert.ToInt64(rowCB["Id"]);
            gridCI.DataSource = treatment.GetTableCI(cb_id);
            gridPF.DataSource = treatment.GetDataSetPF(cb_id).Tables["NCB_PF"];
            // A course that is voided, refunded or used up has a status and takes no session.
            sbPerform.Enabled = rowCB["Status"] == DBNull.Value;
        }

        private void sbCustomer_Click(object sender, EventArgs e)
        {
            // Only the first returned row is used; a null or empty result leaves the current
            // customer and grids unchanged.
            DataRow[] rows = PxBaseMas.Customer.GetItems(false);
            if (rows != null && rows.Length > 0)
            {
                SetCustomer(PxConvert.ToInt32(rows[0]["Id"]));
            }
        }

        private void sbPerform_Click(object sender, EventArgs e)
        {
            DataRow rowCB = CurrentCB;
            // The function-lock check runs only when a course is current; if either test fails the
            // click does nothing.
            if (rowCB == null || !PxBaseMas.POSFunctionLock.Verify(PxBaseMas.POSFunctionLock.Functions.TreatmentPF_Add))
            {
                return;
            }

            long cb_id = PxConvert.ToInt64(rowCB["Id"]);
            // The dialog gets the course row read again by id through the static GetDataRowCB,
            // plus the course's item table from the current Treatment.
            frmTreatment_Perform frm = new frmTreatment_Perform(PxBasePOS.Treatment.GetDataRowCB(cb_id), treatment.GetTableCI(cb_id));
            // Only an OK result reloads; any other result leaves the grids as they were.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The customer id is read before the field is cleared. SetCustomer then reloads
                // every table so the recorded session appears, and GotoCB restores the course
                // selection.
                int customerId = treatment.CustomerId;
                treatment = null;
                SetCustomer(customerId);
                GotoCB(cb_id);
            }
        }

        #region InitializeComponent

        /// <summary>
        /// Every grid is read-only, with single full-row selection, no added or deleted rows and no
        /// row headers, so each grid's current row is one whole data row.
        /// </summary>
        private static DataGridView NewGrid(string name)
        {
            DataGridView grid = new DataGridView();
            grid.Name = name;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            return grid;
        }

        /// <summary>
        /// Perform starts disabled and only ShowCourse enables it; the course grid's
        /// SelectionChanged handler skips ShowCourse while no Treatment exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.lc_Customer = new LabelControl();
            this.sbCustomer = new SimpleButton();
            this.sbPerform = new SimpleButton();
            this.gridCB = NewGrid("gridCB");
            this.gridCI = NewGrid("gridCI");
            this.gridPF = NewGrid("gridPF");
            this.SuspendLayout();
            this.lc_Customer.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lc_Customer.Location = new Point(12, 14);
            this.lc_Customer.Name = "lc_Customer";
            this.lc_Customer.Size = new Size(500, 22);
            this.sbCustomer.Location = new Point(560, 10);
            this.sbCustomer.Name = "sbCustomer";
            this.sbCustomer.Size = new Size(100, 30);
            this.sbCustomer.Text = PxResource.SetText_TH_EN("ลูกค้า...", "Customer...");
            this.sbCustomer.Click += new EventHandler(this.sbCustomer_Click);
            this.sbPerform.Enabled = false;
            this.sbPerform.Location = new Point(670, 10);
            this.sbPerform.Name = "sbPerform";
            this.sbPerform.Size = new Size(110, 30);
            this.sbPerform.Text = PxResource.SetText_TH_EN("บันทึกการใช้", "Perform");
            this.sbPerform.Click += new EventHandler(this.sbPerform_Click);
            this.gridCB.Location = new Point(12, 48);
            this.gridCB.Size = new Size(768, 220);
            this.gridCB.SelectionChanged += delegate { if (this.treatment != null) this.ShowCourse(); };
            this.gridCI.Location = new Point(12, 276);
            this.gridCI.Size = new Size(380, 240);
            this.gridPF.Location = new Point(400, 276);
            this.gridPF.Size = new Size(380, 240);
            this.ClientSize = new Size(792, 528);
            this.Controls.Add(this.lc_Customer);
            this.Controls.Add(this.sbCustomer);
            this.Controls.Add(this.sbPerform);
            this.Controls.Add(this.gridCB);
            this.Controls.Add(this.gridCI);
            this.Controls.Add(this.gridPF);
            this.Name = "frmTreatment";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = PxResource.SetText_TH_EN("ทรีทเม้นท์", "Treatment");
            this.ResumeLayout(false);
        }

        #endregion
    }
}
