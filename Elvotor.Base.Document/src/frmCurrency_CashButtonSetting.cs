/*
 * Shows the currency table as a read-only, single-row list that the user drags currencies from. A
 * left press on a data row starts a drag that carries that row's DataRow. The drop target reads
 * the row under the DataRow type's full name.
 */
namespace Elvotor.Base.Document
{
    using DevExpress.XtraEditors;
    using Elvotor.Base.Master;
    using Elvotor.Resource;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The currencies (EAX_MAS_CU) to put on the cash buttons: the user drags a currency from
    /// this list onto a button of the button-index window, which takes the dragged DataRow.
    /// </summary>
    public class frmCurrency_CashButtonSetting : XtraForm
    {
        private readonly DataGridView grid;

        public frmCurrency_CashButtonSetting(PxBaseMas.Currency.CurrencyButtonTypes buttonType)
        {
            this.ButtonType = buttonType;
            this.grid = new DataGridView();
            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.MultiSelect = false;
            this.grid.DataSource = PxBaseMas.Currency.Table;
            this.grid.MouseDown += new MouseEventHandler(this.grid_MouseDown);
            this.Controls.Add(this.grid);
            this.ClientSize = new Size(360, 420);
            this.Name = "frmCurrency_CashButtonSetting";
            this.Text = PxResource.SetText_TH_EN("รายการสกุลเงิน", "Currency Items");
            // Keeps the list above other windows, so it stays visible while a row is dragged onto
            // another window's buttons.
            this.TopMost = true;
        }

        /// <summary>Whose buttons are set (documents or POS).</summary>
        public PxBaseMas.Currency.CurrencyButtonTypes ButtonType { get; private set; }

        private void grid_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = this.grid.HitTest(e.X, e.Y);
            // A right press, or a press on the header or below the last row (RowIndex -1), starts
            // no drag.
            if (e.Button != MouseButtons.Left || hit.RowIndex < 0)
            {
                return;
            }
            DataRowView rowView = this.grid.Rows[hit.RowIndex].DataBoundItem as DataRowView;
            if (rowView != null)
            {
                // The row is stored under the DataRow type's full name, so the drop side must ask
                // for that same format string. It must also accept the Link effect.
                this.grid.DoDragDrop(new DataObject(typeof(DataRow).FullName, rowView.Row), DragDropEffects.Link);
            }
        }
    }
}
