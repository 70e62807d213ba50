/*
 * Collects numbered vouchers for the current bill in a dialog. The constructor builds the empty
 * result Table and clones its schema into a private candidate list, with one entry per active MD
 * offer that has a number-keeping PX_CVC row, taking that row's DType and DVal. Each Enter in the
 * number box runs AddVoucher. AddVoucher checks the number against the numbers already taken, then
 * against non-voided bills, then against each candidate's number ranges, and adds a row for the
 * first match. OK closes the dialog with an OK result only when at least one voucher has been
 * taken.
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
    /// Takes the numbered vouchers the customer hands in: each number typed (or scanned) must
    /// fall in a number range (PX_CVC_NO) of a voucher active for the bill (MD offers whose PX_CVC
    /// keeps numbers) and not be on another bill already. Table holds the vouchers taken (PX_Id,
    /// PXName, DType, DVal, CVC_No); HasPromotion tells whether any voucher is active.
    /// </summary>
    public partial class frmVoucherRedemption : XtraForm
    {
        /// <summary>
        /// Candidate vouchers with the same columns as Table and CVC_No left null; filled once in
        /// the constructor and read by AddVoucher and HasPromotion.
        /// </summary>
        private readonly DataTable vouchers;

        private TextEdit te_CVC_No;
        private ListBox lb_Vouchers;
        private SimpleButton sbOK;
        private SimpleButton sbCancel;

        /// <summary>
        /// Result for the caller, with one row per accepted number in the order the numbers were
        /// entered.
        /// </summary>
        public DataTable Table;

        public frmVoucherRedemption(PxBasePOS.BasePosTran tran)
        {
            InitializeComponent();

            this.Table = new DataTable("POS_PR");
            this.Table.Columns.Add("PX_Id", typeof(int));
            this.Table.Columns.Add("PXName", typeof(string));
            this.Table.Columns.Add("DType", typeof(string));
            this.Table.Columns.Add("DVal", typeof(decimal));
            this.Table.Columns.Add("CVC_No", typeof(string));

            // Clone copies the columns only, so the candidate list starts empty with Table's
            // schema.
            this.vouchers = this.Table.Clone();
            // Active MD offers for the bill's BH_Id, AbbDate and MB_CD_Id.
            DataTable offers = PxPromo.GetActiveOffer(PromoType.MD, tran.BH_Id, tran.AbbDate, PxConvert.ToInt32(tran.MB_CD_Id));
            foreach (DataRow offer in offers.Rows)
            {
                // Only the first number-keeping PX_CVC row of an offer is used, and offers without
                // one are left out, so HasPromotion can be false even when MD offers exist.
                DataTable cvc = PxBasePOS.Data.GetDataTable("SELECT * FROM PX_CVC WHERE PX_Id = " + PxConvert.ToInt32(offer["Id"]) + " AND KeepNumber = 'True'", "PX_CVC");
                if (cvc.Rows.Count > 0)
                {
                    this.vouchers.Rows.Add(offer["Id"], offer["PXName"], cvc.Rows[0]["DType"], cvc.Rows[0]["DVal"], null);
                }
            }
        }

        public bool HasPromotion
        {
            get { return this.vouchers.Rows.Count > 0; }
        }

        /// <summary>
        /// Adds the voucher whose number range holds the typed number.
        /// </summary>
        private void AddVoucher()
        {
            // Blank or whitespace-only input does nothing and shows no error.
            string cvcNo = PxConvert.ToString(this.te_CVC_No.EditValue).Trim();
            if (cvcNo == string.Empty)
            {
                return;
            }

            // A number already in Table is refused without a query; quotes are doubled so the
            // Select filter stays a valid string literal.
            if (this.Table.Select("CVC_No = '" + cvcNo.Replace("'", "''") + "'").Length > 0)
            {
                this.te_CVC_No.ErrorText = PxResource.SetText_TH_EN("เวาเชอร์นี้อยู่ในรายการแล้ว", "This voucher is already listed.");
                return;
            }

            // A number stored on any POS_PR line counts as used unless the bill header it matches
            // on BH_Id, TMCode, AbbNo and AbbDate has AbbStatus 'V'.
            DataTable used = PxBasePOS.GetDataTable(
                "SELECT 1 FROM POS_PR PR, POS_PT PT WHERE PR.CVC_No = @CVC_No AND PT.BH_Id = PR.BH_Id AND PT.TMCode = PR.TMCode AND PT.AbbNo = PR.AbbNo AND PT.AbbDate = PR.AbbDate AND PT.AbbStatus <> 'V'",
                new SqlParameter("@CVC_No", cvcNo));
            if (used.Rows.Count > 0)
            {
                this.te_CVC_No.ErrorText = PxResource.SetText_TH_EN("เวาเชอร์นี้ถูกใช้ไปแล้ว", "This voucher has been used.");
                return;
            }

            // Candidates are tried in list order and the first whose range holds the number wins.
            // A range matches as a single number when E_CVC_No is null and S_CVC_No equals the
            // input. Otherwise it matches by string comparison when the input has S_CVC_No's
            // length: with S 'A0100' and E 'A0199', 'A0150' matches, but 'A015' does not because
            // it is shorter.
            foreach (DataRow voucher in this.vouchers.Rows)
            {
                DataTable range = PxBasePOS.GetDataTable(
                    "SELECT 1 FROM PX_CVC_NO WHERE PX_Id = @PX_Id AND ((E_CVC_No IS NULL AND S_CVC_No = @CVC_No) OR (LEN(S_CVC_No) = LEN(@CVC_No) AND @CVC_No BETWEEN S_CVC_No AND E_CVC_No))",
                    new SqlParameter("@PX_Id", voucher["PX_Id"]), new SqlParameter("@CVC_No", cvcNo));
                if (range.Rows.Count > 0)
                {
                    this.Table.Rows.Add(voucher["PX_Id"], voucher["PXName"], voucher["DType"], voucher["DVal"], cvcNo);
                    this.lb_Vouchers.Items.Add(cvcNo + "   " + voucher["PXName"]);
                    // On success the box is cleared for the next scan and any earlier error is
                    // removed.
                    this.te_CVC_No.EditValue = string.Empty;
                    this.te_CVC_No.ErrorText = string.Empty;
                    return;
                }
            }

            // Reached when no candidate's range holds the number, including when there are no
            // candidates at all.
            this.te_CVC_No.ErrorText = PxResource.SetText_TH_EN("ไม่พบเวาเชอร์หมายเลขนี้", "No active voucher has this number.");
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.te_CVC_No = new TextEdit();
            this.lb_Vouchers = new ListBox();
            this.sbOK = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.SuspendLayout();
            this.te_CVC_No.Font = new Font("Tahoma", 12F);
            this.te_CVC_No.Location = new Point(12, 12);
            this.te_CVC_No.Name = "te_CVC_No";
            this.te_CVC_No.Size = new Size(360, 26);
            this.te_CVC_No.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    this.AddVoucher();
                }
            };
            this.lb_Vouchers.Font = new Font("Tahoma", 11F);
            this.lb_Vouchers.IntegralHeight = false;
            this.lb_Vouchers.Location = new Point(12, 45);
            this.lb_Vouchers.Name = "lb_Vouchers";
            this.lb_Vouchers.Size = new Size(360, 200);
            this.sbOK.Location = new Point(172, 255);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new Size(95, 34);
            this.sbOK.Text = PxResource.SetText_TH_EN("ตกลง", "OK");
            this.sbOK.Click += delegate
            {
                if (this.Table.Rows.Count > 0)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            };
            this.sbCancel.DialogResult = DialogResult.Cancel;
            this.sbCancel.Location = new Point(277, 255);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(95, 34);
            this.sbCancel.Text = PxResource.SetText_TH_EN("ยกเลิก", "Cancel");
            this.CancelButton = this.sbCancel;
            this.ClientSize = new Size(384, 300);
            this.Controls.Add(this.te_CVC_No);
            this.Controls.Add(this.lb_Vouchers);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVoucherRedemption";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = PxResource.SetText_TH_EN("เวาเชอร์", "Voucher");
            this.ResumeLayout(false);
        }

        #endregion
    }
}
