/*
 * Works out how much cash the drawer should hold for the current session's branch, work date and
 * terminal, and shows the figures in one label. LoadData sums the CashIn and CashOut actions from
 * POS_AC. It also sums the cash payments in POS_PY whose bills in POS_PT have status N. The three
 * sums go into the properties, and Total combines them each time it is read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// The money that should be in the drawer of this terminal for the work day: cash put in,
    /// cash taken out, cash received on sales (bills with status N) and their total, counted as
    /// PxBasePOS.BaseCashDrawer.CheckCurrentMoneyInDrawer counts it.
    /// </summary>
    public partial class frmCountMoneyInDrawer : XtraForm
    {
        private LabelControl lc_Summary;
        private SimpleButton sbClose;

        public decimal CashIn { get; private set; }
        public decimal CashOut { get; private set; }
        public decimal CashSales { get; private set; }

        public decimal Total
        {
            // Cash put in plus cash sales, less cash taken out. For example, in 1,000.00, out
            // 200.00 and sales 3,450.50 give 4,250.50.
            get { return CashIn - CashOut + CashSales; }
        }

        public frmCountMoneyInDrawer()
        {
            InitializeComponent();
            LoadData();
        }

        private void LoadData()
        {
            // Builds a new parameter array for each query, so the two queries never share
            // SqlParameter objects. ADO.NET allows a SqlParameter in only one parameter collection
            // at a time.
            SqlParameter[] parameters()
            {
                return new SqlParameter[]
                {
                    new SqlParameter("@BH_Id", PxBasePOS.CurrentSession.BH_Id),
                    new SqlParameter("@WorkDate", PxBasePOS.CurrentSession.WorkDate.Date),
                    new SqlParameter("@TMCode", PxBasePOS.CurrentSession.TMCode)
                };
            }

            DataTable actions = PxBasePOS.GetDataTable(
                "SELECT Action, SUM(Val) Val FROM POS_AC WHERE BH_Id = @BH_Id AND WorkDate = @WorkDate AND TMCode = @TMCode GROUP BY Action",
                parameters());
            foreach (DataRow row in actions.Rows)
            {
                string action = PxConvert.ToString(row["Action"]);
                // Only the CashIn and CashOut actions are used and other actions are skipped. An
                // action with no rows leaves its property at 0.
                if (action == "CashIn") CashIn = PxConvert.ToDecimal(row["Val"]);
                else if (action == "CashOut") CashOut = PxConvert.ToDecimal(row["Val"]);
            }

            // A payment of type 'C' is counted only when its bill header, matched on branch, date,
            // terminal and bill number, has status N.
            DataTable sales = PxBasePOS.GetDataTable(
                "SELECT SUM(PY.PayAmount) FROM POS_PY PY, POS_PT PT " +
                "WHERE PY.PayType = 'C' AND PY.BH_Id = @BH_Id AND PY.AbbDate = @WorkDate AND PY.TMCode = @TMCode AND " +
                "PT.BH_Id = PY.BH_Id AND PT.AbbDate = PY.AbbDate AND PT.TMCode = PY.TMCode AND PT.AbbNo = PY.AbbNo AND PT.AbbStatus = 'N'",
                parameters());
            // An empty result table gives 0 here.
            CashSales = sales.Rows.Count > 0 ? PxConvert.ToDecimal(sales.Rows[0][0]) : 0;

            string format = "#,##0.00";
            lc_Summary.Text =
                PxResource.SetText_TH_EN("เงินนำเข้า", "Cash in") + "\t" + CashIn.ToString(format) + Environment.NewLine +
                PxResource.SetText_TH_EN("เงินนำออก", "Cash out") + "\t" + CashOut.ToString(format) + Environment.NewLine +
                PxResource.SetText_TH_EN("เงินสดจากการขาย", "Cash sales") + "\t" + CashSales.ToString(format) + Environment.NewLine +
                PxResource.SetText_TH_EN("เงินในลิ้นชัก", "In drawer") + "\t" + Total.ToString(format);
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.lc_Summary = new LabelControl();
            this.sbClose = new SimpleButton();
            this.SuspendLayout();
            this.lc_Summary.Font = new Font("Tahoma", 12F);
            this.lc_Summary.Location = new Point(20, 15);
            this.lc_Summary.Name = "lc_Summary";
            this.lc_Summary.Size = new Size(360, 110);
            this.sbClose.DialogResult = DialogResult.OK;
            this.sbClose.Location = new Point(285, 135);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new Size(95, 32);
            this.sbClose.Text = PxResource.SetText_TH_EN("ปิด", "Close");
            this.AcceptButton = this.sbClose;
            this.CancelButton = this.sbClose;
            this.ClientSize = new Size(400, 180);
            this.Controls.Add(this.lc_Summary);
            this.Controls.Add(this.sbClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCountMoneyInDrawer";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = PxResource.SetText_TH_EN("เงินในลิ้นชัก", "Money in Drawer");
            this.ResumeLayout(false);
        }

        #endregion
    }
}
