/*
 * Shows the warehouses of the session's BH_Id, ordered by WHCode, in a read-only grid and works as
 * a modal picker. On Shown, the row whose Id matches the WH_Id passed to the constructor gets
 * focus. A double-click on a cell, Enter, or OK copies the focused row's Id into WH_Id and closes
 * with DialogResult.OK. Cancel or Escape closes without changing WH_Id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Elvotor.Resource;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Elvotor.Util;


namespace Elvotor.Base.POS
{
    public partial class frmItemWarehouse : DevExpress.XtraEditors.XtraForm
    {        
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
        }        
        /// <summary>
        /// Holds the preselected warehouse Id on entry and the picked Id after OK; only sbOK_Click
        /// overwrites it, and only when a data row is focused.
        /// </summary>
        public int WH_Id;
      

        public frmItemWarehouse(int wh_id)
        {
            InitializeComponent();
            WH_Id = wh_id;
            int bh_id = PxBasePOS.CurrentSession.BH_Id;
            string str;
            DataTable d;
            // The name column is PxResource.Prefix joined to WHName and aliased back to WHName, so
            // the grid column bound to WHName always finds it.
            str = " SELECT Id,WHCode," + PxResource.Prefix + "WHName WHName "
                + " FROM MAS_WH WHERE BH_Id = " + bh_id + " ORDER BY WHCode";
            d = PxBasePOS.Data.GetDataTable(str, "MAS_WH");
            gridWH.DataSource = d;
            gridWH.ForceInitialize();
            Load += frmItemWarehouse_Load;
            Shown += frmItemWarehouse_Shown;
        }

        void frmItemWarehouse_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        void frmItemWarehouse_Shown(object sender, EventArgs e)
        {
            // When no row has this Id (for example WH_Id 0 with no Id 0 row), IsDataRow rejects
            // the returned handle and the default focused row is kept.
            int rh = viewWH.LocateByValue("Id", (object)WH_Id);
            if (viewWH.IsDataRow(rh))
            {
                viewWH.FocusedRowHandle = rh;
            }
            viewWH.Focus();
        }        
        private void FormDoc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }            
        }
        private void viewWH_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Negative handles, such as non-data rows, show "*"; data rows show 1-based
                // numbers, so handle 0 shows "1".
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
        private void viewWH_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates; converting it lets CalcHitInfo ignore
            // double-clicks on headers or empty grid space.
            GridHitInfo hi = viewWH.CalcHitInfo(gridWH.PointToClient(MousePosition));
            if (hi.InRowCell)
            {
                if (viewWH.IsEmpty == false)
                {
                    sbOK.PerformClick();
                }
            };
        }
        private void viewWH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (viewWH.IsEmpty == false)
                {
                    sbOK.PerformClick();
                }
            };
        }
        private void sbOK_Click(object sender, EventArgs e)
        {
            // With an empty grid no data row is focused, so dr is null and the dialog stays open.
            DataRow dr = viewWH.GetDataRow(viewWH.FocusedRowHandle);
            if (dr == null)
            {
                return;
            }
            WH_Id = Convert.ToInt32(dr["Id"]);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }        
    }
}
