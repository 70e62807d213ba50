/*
 * Shows the serial-number rows of the DataTable given by the caller in a grid and lets the user
 * pick one with the OK button, a double-click on a cell, or Enter. sbOK_Click is the single path
 * that stores the focused row's SNCode in the public field and closes with DialogResult.OK. Cancel
 * and Escape close without setting SNCode.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocGetSNx : XtraForm
    {
        /// <summary>
        /// Set only by sbOK_Click, so read it after ShowDialog returns OK.
        /// </summary>
        public string SNCode;
        private DataTable dtSN;

        /// <summary>
        /// The table must have an "SNCode" column, which is the grid column's FieldName and the key
        /// sbOK_Click reads; OK starts disabled when the table has no rows.
        /// </summary>
        public frmDocGetSNx(DataTable dtSN)
        {
            InitializeComponent();

            //กำหนดตำแหน่ง
            Location = Cursor.Position;
            // Falls back to centering when the form opened at the cursor would pass the primary
            // monitor's right or bottom edge, e.g. cursor X 1800 plus width 290 is 2090, beyond a
            // 1920-wide screen.
            if (Location.X + Size.Width > SystemInformation.PrimaryMonitorSize.Width ||
                Location.Y + Size.Height > SystemInformation.PrimaryMonitorSize.Height)
            {
                StartPosition = FormStartPosition.CenterParent;
            }
            else
            {
                StartPosition = FormStartPosition.Manual;
            }

            //กำหนดลดเริ่มต้นค่า
            this.dtSN = dtSN;
            gridControlSN.DataSource = dtSN;
            sbOK.Enabled = dtSN.Rows.Count > 0;
            gridViewSN.Focus();
        }

        private void FormDoc_Shown(object sender, EventArgs e)
        {
            gridViewSN.Focus();
        }

        private void FormDoc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void gridViewBP_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0)
                {
                    e.Info.DisplayText = "*";
                }
                else
                {
                    // Row handles are zero-based, so handle 0 is shown as 1; negative handles are
                    // shown as "*".
                    e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                }
            }
        }

        private void gridViewCP_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo hInfo =
                gridViewSN.CalcHitInfo(
                    gridControlSN.PointToClient(MousePosition));
            // Only a double-click on a data cell picks a row; headers and empty space are ignored.
            if (hInfo.InRowCell && !gridViewSN.IsEmpty)
            {
                sbOK_Click(null, null);
            }
        }

        private void gridViewCP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !gridViewSN.IsEmpty)
            {
                sbOK_Click(null, null);
            }
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // Uses the focused row, which is why the Enter and double-click paths first check that
            // the view has rows.
            DataRow dr = gridViewSN.GetDataRow(gridViewSN.FocusedRowHandle);
            SNCode = dr["SNCode"].ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
