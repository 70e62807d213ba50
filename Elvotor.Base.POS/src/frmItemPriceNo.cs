/*
 * Shows the ten price levels of one barcode row and returns the chosen one. The constructor reads
 * the row and adds a PriceLevel item per level, and the list box displays each item through its
 * ToString. OK or a double-click copies the selected item's number and price into PriceNo and
 * Price, then closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Lists the price levels (Price1..Price10 of the barcode, MAS_MP_BC) to pick one: PriceNo is
    /// the level, Price its price.
    /// </summary>
    public partial class frmItemPriceNo : XtraForm
    {
        /// <summary>
        /// Matches the Price1 to Price10 columns read from MAS_MP_BC.
        /// </summary>
        private const int PriceLevels = 10;

        private ListBox lb_Prices;
        private SimpleButton sbOK;
        private SimpleButton sbCancel;

        public int PriceNo;
        public decimal Price;

        public frmItemPriceNo(int bc_id)
        {
            InitializeComponent();

            DataTable table = PxBasePOS.Data.GetDataTable("SELECT * FROM MAS_MP_BC WHERE Id = " + bc_id, "MAS_MP_BC");
            // When no row has that Id the list stays empty, so OK has nothing to take.
            if (table.Rows.Count > 0)
            {
                DataRow row = table.Rows[0];
                for (int priceNo = 1; priceNo <= PriceLevels; priceNo++)
                {
                    // Columns are read by name, e.g. level 3 reads Price3; every level is listed
                    // whatever its price, zero included.
                    decimal price = PxConvert.ToDecimal(row["Price" + priceNo]);
                    this.lb_Prices.Items.Add(new PriceLevel(priceNo, price));
                }
            }
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // With nothing selected the click is ignored and the dialog stays open, for both the
            // button and the list double-click.
            PriceLevel level = this.lb_Prices.SelectedItem as PriceLevel;
            if (level == null)
            {
                return;
            }

            this.PriceNo = level.PriceNo;
            this.Price = level.Price;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// A list item that holds one level's number and price.
        /// </summary>
        private class PriceLevel
        {
            public PriceLevel(int priceNo, decimal price)
            {
                this.PriceNo = priceNo;
                this.Price = price;
            }

            public int PriceNo { get; private set; }
            public decimal Price { get; private set; }

            public override string ToString()
            {
                // Produces text such as "Price 3   1,250.00": thousands are grouped and two
                // decimals are always shown.
                return PxResource.SetText_TH_EN("ราคาที่ ", "Price ") + PriceNo + "   " + Price.ToString("#,##0.00");
            }
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.lb_Prices = new ListBox();
            this.sbOK = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.SuspendLayout();
            this.lb_Prices.Font = new Font("Tahoma", 12F);
            this.lb_Prices.Location = new Point(12, 12);
            this.lb_Prices.Name = "lb_Prices";
            this.lb_Prices.Size = new Size(300, 250);
            this.lb_Prices.DoubleClick += new EventHandler(this.sbOK_Click);
            this.sbOK.Location = new Point(112, 270);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new Size(95, 32);
            this.sbOK.Text = PxResource.SetText_TH_EN("ตกลง", "OK");
            this.sbOK.Click += new EventHandler(this.sbOK_Click);
            this.sbCancel.DialogResult = DialogResult.Cancel;
            this.sbCancel.Location = new Point(217, 270);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(95, 32);
            this.sbCancel.Text = PxResource.SetText_TH_EN("ยกเลิก", "Cancel");
            this.AcceptButton = this.sbOK;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new Size(324, 314);
            this.Controls.Add(this.lb_Prices);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItemPriceNo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = PxResource.SetText_TH_EN("ระดับราคา", "Price Level");
            this.ResumeLayout(false);
        }

        #endregion
    }
}
