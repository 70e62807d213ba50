/*
 * Queries the session's card payments, grouped by issuer and batch, once when the form is built.
 * It lists one line per group plus a total line. Print writes the same grouped rows to the
 * terminal's receipt printer, cuts the paper and closes the form with OK. The query rows are held
 * in a field so the list and the printout use the same data without querying again.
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
    /// The settlement slip of the session: the card payments of this terminal's work day on bills
    /// still valid (status N), counted and summed per card issuer (a card typed in by hand, with
    /// no EDC terminal, counts under its card type) and batch. Print sends it to
    /// the receipt printer (and the e-journal).
    /// </summary>
    public partial class frmPrintSettleSlip : XtraForm
    {
        private ListBox lb_Lines;
        private SimpleButton sbPrint;
        private SimpleButton sbClose;

        /// <summary>
        /// Grouped rows from LoadData with columns Issuer, Batch, Cnt and Amount; the list and
        /// sbPrint_Click both read them.
        /// </summary>
        private DataTable table;

        public frmPrintSettleSlip()
        {
            InitializeComponent();
            // LoadData runs in the constructor, so PxBasePOS.CurrentSession must already be set
            // before this form is created.
            LoadData();
        }

        private void LoadData()
        {
            // PY is joined to PT on all four bill keys, so only payments whose bill has AbbStatus
            // N are counted. The issuer is taken from CreditCard_CardIssuerName, then from the LU
            // name, then ''. A missing batch becomes ''. GROUP BY repeats the same expressions,
            // and ORDER BY 1, 2 sorts by issuer, then batch.
            table = PxBasePOS.GetDataTable(
                "SELECT ISNULL(PY.CreditCard_CardIssuerName, ISNULL(LU.TLUName, '')) Issuer, ISNULL(PY.CreditCard_BatchNumber, '') Batch, COUNT(*) Cnt, SUM(PY.PayAmount) Amount " +
                "FROM POS_PY PY INNER JOIN POS_PT PT ON PT.BH_Id = PY.BH_Id AND PT.AbbDate = PY.AbbDate AND PT.TMCode = PY.TMCode AND PT.AbbNo = PY.AbbNo " +
                "LEFT OUTER JOIN MAS_LU LU ON LU.Id = PY.CreditCard_CR_Id " +
                "WHERE PY.PayType = 'D' AND PY.BH_Id = @BH_Id AND PY.AbbDate = @WorkDate AND PY.TMCode = @TMCode AND PT.AbbStatus = 'N' " +
                "GROUP BY ISNULL(PY.CreditCard_CardIssuerName, ISNULL(LU.TLUName, '')), ISNULL(PY.CreditCard_BatchNumber, '') " +
                "ORDER BY 1, 2",
                new SqlParameter("@BH_Id", PxBasePOS.CurrentSession.BH_Id),
                new SqlParameter("@WorkDate", PxBasePOS.CurrentSession.WorkDate.Date),
                new SqlParameter("@TMCode", PxBasePOS.CurrentSession.TMCode));

            lb_Lines.Items.Clear();
            foreach (DataRow row in table.Rows)
            {
                lb_Lines.Items.Add(LineOf(row));
            }
            // Adds a total line using DataTable.Compute; for groups of 3 and 2 payments worth 1500
            // and 250.5, it reads "Total 5  1,750.50" (separators follow the current culture).
            lb_Lines.Items.Add(PxResource.SetText_TH_EN("รวม ", "Total ") + PxConvert.ToInt32(table.Compute("SUM(Cnt)", "")) + "  " + PxConvert.ToDecimal(table.Compute("SUM(Amount)", "")).ToString("#,##0.00"));
        }

        private static string LineOf(DataRow row)
        {
            string issuer = PxConvert.ToString(row["Issuer"]);
            // An empty issuer is shown as "-" on screen, but the printout uses the raw value. For
            // issuer X, batch 7, 4 payments totalling 1234.5, the line is "X 7  4  1,234.50".
            return (issuer == string.Empty ? "-" : issuer) + " " + PxConvert.ToString(row["Batch"]) + "  " + PxConvert.ToInt32(row["Cnt"]) + "  " + PxConvert.ToDecimal(row["Amount"]).ToString("#,##0.00");
        }

        private void sbPrint_Click(object sender, EventArgs e)
        {
            // With no terminal or no printer, the click does nothing and the dialog stays open.
            PxBaseDevice.PosPrinter printer = PxBasePOS.Terminal == null ? null : PxBasePOS.Terminal.PosPrinter;
            if (printer == null)
            {
                return;
            }

            printer.PrintLine();
            printer.Print("Settlement", PxBaseDevice.PrintAlignment.Center);
            printer.Print("Terminal", PxBasePOS.CurrentSession.TMCode);
            printer.Print("Date", PxBasePOS.CurrentSession.WorkDate.ToString("dd/MM/yyyy"));
            printer.PrintLine();
            foreach (DataRow row in table.Rows)
            {
                // Each group prints as "issuer batch xCount" on the left, with its amount on the
                // right.
                printer.Print(PxConvert.ToString(row["Issuer"]) + " " + PxConvert.ToString(row["Batch"]) + " x" + PxConvert.ToInt32(row["Cnt"]), PxConvert.ToDecimal(row["Amount"]).ToString("#,##0.00"));
            }
            printer.PrintLine();
            printer.Print("Total", PxConvert.ToDecimal(table.Compute("SUM(Amount)", "")).ToString("#,##0.00"));
            printer.PrintLineSpace();
            printer.CutPaper();
            // The form closes with OK only after the slip has been sent and the paper cut.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.lb_Lines = new ListBox();
            this.sbPrint = new SimpleButton();
            this.sbClose = new SimpleButton();
            this.SuspendLayout();
            this.lb_Lines.Font = new Font("Tahoma", 11F);
            this.lb_Lines.IntegralHeight = false;
            this.lb_Lines.Location = new Point(12, 12);
            this.lb_Lines.Name = "lb_Lines";
            this.lb_Lines.Size = new Size(400, 240);
            this.sbPrint.Location = new Point(212, 260);
            this.sbPrint.Name = "sbPrint";
            this.sbPrint.Size = new Size(95, 34);
            this.sbPrint.Text = PxResource.SetText_TH_EN("พิมพ์", "Print");
            this.sbPrint.Click += new EventHandler(this.sbPrint_Click);
            this.sbClose.DialogResult = DialogResult.Cancel;
            this.sbClose.Location = new Point(317, 260);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new Size(95, 34);
            this.sbClose.Text = PxResource.SetText_TH_EN("ปิด", "Close");
            this.AcceptButton = this.sbPrint;
            this.CancelButton = this.sbClose;
            this.ClientSize = new Size(424, 306);
            this.Controls.Add(this.lb_Lines);
            this.Controls.Add(this.sbPrint);
            this.Controls.Add(this.sbClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintSettleSlip";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = PxResource.SetText_TH_EN("สรุปยอดบัตรเครดิต", "Settlement Slip");
            this.ResumeLayout(false);
        }

        #endregion
    }
}
