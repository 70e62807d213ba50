/*
 * Runs one EDC card request as a modal dialog. The constructor labels the amount, or the void and
 * its trace number, and subscribes to both answer events of the EDC object. The Shown handler
 * packs the request frame and writes it to the serial port. edc_Answered records the answer: on
 * approval it closes with OK, otherwise it shows the error and leaves the dialog open. Both event
 * subscriptions are removed when the form closes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Sends a sale (or, with a trace number, a void) to the EDC terminal and waits for its
    /// answer. ApprovalInfo is the terminal's answer (approved or not), or null when the cashier
    /// cancels before it comes.
    /// </summary>
    public partial class frmEDCAprroval : XtraForm
    {
        private readonly PxBaseDevice.EDC edc;
        private readonly decimal amount;
        private readonly string traceNo;

        private LabelControl lc_Amount;
        private LabelControl lc_Message;
        private SimpleButton sbCancel;

        public PxBaseDevice.EDC.ApprovalInfo ApprovalInfo;

        /// <summary>
        /// Without a trace number the request is a sale.
        /// </summary>
        public frmEDCAprroval(PxBaseDevice.EDC edc, decimal amount) : this(edc, amount, null)
        {
        }

        public frmEDCAprroval(PxBaseDevice.EDC edc, decimal amount, string traceNo)
        {
            this.edc = edc;
            this.amount = amount;
            this.traceNo = traceNo;

            InitializeComponent();

            this.lc_Amount.Text = (traceNo == null ? PxResource.SetText_TH_EN("ยอดชำระ ", "Amount ") : PxResource.SetText_TH_EN("ยกเลิกรายการ ", "Void ") + traceNo + "  ") + amount.ToString("#,##0.00");
            // Approved and NotApprove share one handler, which reads IsApproved to tell them
            // apart.
            this.edc.Approved += new PxBaseDevice.EDC.ApprovalEventHandler(this.edc_Answered);
            this.edc.NotApprove += new PxBaseDevice.EDC.ApprovalEventHandler(this.edc_Answered);
            this.Shown += new EventHandler(this.frmEDCAprroval_Shown);
            this.FormClosed += delegate
            {
                // Removing with a new delegate works because delegates are equal when their target
                // and method match. This stops answers from reaching a closed form.
                this.edc.Approved -= new PxBaseDevice.EDC.ApprovalEventHandler(this.edc_Answered);
                this.edc.NotApprove -= new PxBaseDevice.EDC.ApprovalEventHandler(this.edc_Answered);
            };
        }

        /// <summary>
        /// Sends the request frame: the amount in satang for a sale, the trace (invoice) number
        /// for a void, each with the terminal's merchant number.
        /// </summary>
        private void frmEDCAprroval_Shown(object sender, EventArgs e)
        {
            // With the port closed, no frame is sent and the cashier can only cancel.
            if (!edc.PortOpened)
            {
                this.lc_Message.Text = PxResource.SetText_TH_EN("ไม่สามารถติดต่อเครื่อง EDC ได้", "The EDC port is not open.");
                return;
            }

            try
            {
                // The sale amount is sent in satang: 125.50 × 100 = 12550, written as "12550".
                // decimal.Round rounds halves to even, so 1000.5 satang becomes 1000.
                byte[] frame = traceNo == null
                    ? edc.PackECRSale(decimal.Round(amount * 100).ToString("0", CultureInfo.InvariantCulture), edc.Merchant)
                    : edc.PackECRVoid(traceNo, edc.Merchant);
                edc.Com.Write(frame, 0, frame.Length);
                this.lc_Message.Text = PxResource.SetText_TH_EN("กรุณารูดบัตรที่เครื่อง EDC", "Please swipe the card at the EDC terminal.");
            }
            catch (Exception ex)
            {
                // A packing or write failure is shown in place of the prompt, and the dialog stays
                // open for Cancel.
                this.lc_Message.Text = ex.Message;
            }
        }

        /// <summary>
        /// The terminal's answer comes on the serial port's thread; the dialog takes it on its own.
        /// </summary>
        private void edc_Answered(object sender, PxBaseDevice.EDC.ApprovalEventArgs e)
        {
            if (this.IsDisposed)
            {
                return;
            }

            // BeginInvoke queues the update on the UI thread without blocking the port's thread.
            this.BeginInvoke((MethodInvoker)delegate
            {
                this.ApprovalInfo = e.ApprovalInfo;
                if (e.ApprovalInfo.IsApproved)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // On refusal, ApprovalInfo still holds the answer. The button keeps its Cancel
                    // DialogResult but now reads Close.
                    this.lc_Message.Text = e.ApprovalInfo.ErrorCode + " " + e.ApprovalInfo.ErrorText;
                    this.sbCancel.Text = PxResource.SetText_TH_EN("ปิด", "Close");
                }
            });
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.lc_Amount = new LabelControl();
            this.lc_Message = new LabelControl();
            this.sbCancel = new SimpleButton();
            this.SuspendLayout();
            this.lc_Amount.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.lc_Amount.Location = new Point(20, 15);
            this.lc_Amount.Name = "lc_Amount";
            this.lc_Amount.Size = new Size(360, 30);
            this.lc_Message.Font = new Font("Tahoma", 10F);
            this.lc_Message.Location = new Point(20, 55);
            this.lc_Message.Name = "lc_Message";
            this.lc_Message.Size = new Size(360, 40);
            this.sbCancel.DialogResult = DialogResult.Cancel;
            this.sbCancel.Location = new Point(140, 105);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(120, 36);
            this.sbCancel.Text = PxResource.SetText_TH_EN("ยกเลิก", "Cancel");
            this.CancelButton = this.sbCancel;
            this.ClientSize = new Size(400, 155);
            this.Controls.Add(this.lc_Amount);
            this.Controls.Add(this.lc_Message);
            this.Controls.Add(this.sbCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEDCAprroval";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "EDC";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
