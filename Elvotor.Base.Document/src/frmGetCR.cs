/*
 * Shows credit/debit card types in a read-only grid and lets the user pick one. The Enter key, a
 * double-click on a row and the OK button all go through sbOK_Click. That handler stores the
 * chosen row's Id in CR_Id and closes with DialogResult.OK. Cancel closes without touching CR_Id,
 * so it keeps its earlier value (0 on a new form).
 */
#region using

using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Elvotor.Base.Document;
using System.Data;
using Elvotor.Base.Master;
using Elvotor.Forms;
using Elvotor.Resource;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
#endregion

namespace Elvotor.Base.Document
{
    public partial class frmGetCR : XtraForm
    {
        #region Properties
        public int CR_Id ;
        DataTable dtCR = new DataTable();
        BindingSource bs_CR = new BindingSource();

        #endregion

        #region Constructor

        public frmGetCR()
        {
            InitializeComponent();

            // Replaces the empty table from the field initializer with the credit card type lookup
            // rows.
            dtCR = PxBaseMas.GetLookupTable(PxBaseMas.LookupTypes.CreditCardTypes, "LUCode");
                              
            bs_CR.DataSource = dtCR;
        }

        #endregion

        #region GridEvents

        /// <summary>กดปุ่ม Enter (ตกลง)</summary>
        private void bandedGridViewCD_KeyDown(object sender, KeyEventArgs e)
        {
            
            // IsEmpty stops Enter from confirming when the grid has no rows.
            if (e.KeyCode == Keys.Return && !this.bandedGridViewCR.IsEmpty)
            {
                sbOK_Click(null, new EventArgs());
            }
        }

        /// <summary>ดับเบิ้ลคลิกที่แถว (ตกลง)</summary>
        private void bandedGridViewCD_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view = bandedGridViewCR;
            // MousePosition is in screen coordinates, so it is converted to grid-client
            // coordinates before hit testing. Clicks on headers or blank space are then ignored.
            GridHitInfo info = view.CalcHitInfo(this.gridControlCR.PointToClient(System.Windows.Forms.Control.MousePosition));

            if (info.InRow)
                sbOK_Click(null, new EventArgs());
        }

        #endregion

        #region ButtonEvents

        /// <summary>เปลี่ยนสถานะ frmGetLookup ให้ OK</summary>
        private void sbOK_Click(object sender, EventArgs e)
        {
            // With no selected row there is nothing to return, so the dialog stays open.
            if (bandedGridViewCR.SelectedRowsCount == 0)
            {
                return;
            }
            CR_Id = Convert.ToInt32(PxBaseDoc.Data.GetCurrentDataRow(bs_CR)["Id"]);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>เปลี่ยนสถานะ frmGetLookup ให้ Cancel</summary>
        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

    }
}
