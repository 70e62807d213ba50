/*
 * Two-button dialog in which Coupon or Voucher stores the choice in TypeSelect through Select and
 * closes with OK. Cancel or Esc closes with a Cancel result and leaves TypeSelect at its enum
 * default, Coupon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Asks whether a coupon (no number) or a numbered voucher is to be used; TypeSelect is the
    /// answer.
    /// </summary>
    public partial class frmVoucherTypeSelect : XtraForm
    {
        public enum VoucherType { Coupon, Voucher }

        private SimpleButton sbCoupon;
        private SimpleButton sbVoucher;
        private SimpleButton sbCancel;

        public VoucherType TypeSelect;

        public frmVoucherTypeSelect()
        {
            InitializeComponent();
        }

        private void Select(VoucherType type)
        {
            this.TypeSelect = type;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.sbCoupon = new SimpleButton();
            this.sbVoucher = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.SuspendLayout();
            this.sbCoupon.Font = new Font("Tahoma", 12F);
            this.sbCoupon.Location = new Point(15, 15);
            this.sbCoupon.Name = "sbCoupon";
            this.sbCoupon.Size = new Size(150, 60);
            this.sbCoupon.Text = PxResource.SetText_TH_EN("คูปอง", "Coupon");
            this.sbCoupon.Click += delegate { this.Select(VoucherType.Coupon); };
            this.sbVoucher.Font = new Font("Tahoma", 12F);
            this.sbVoucher.Location = new Point(175, 15);
            this.sbVoucher.Name = "sbVoucher";
            this.sbVoucher.Size = new Size(150, 60);
            this.sbVoucher.Text = PxResource.SetText_TH_EN("เวาเชอร์", "Voucher");
            this.sbVoucher.Click += delegate { this.Select(VoucherType.Voucher); };
            this.sbCancel.DialogResult = DialogResult.Cancel;
            this.sbCancel.Location = new Point(230, 85);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(95, 30);
            this.sbCancel.Text = PxResource.SetText_TH_EN("ยกเลิก", "Cancel");
            this.CancelButton = this.sbCancel;
            this.ClientSize = new Size(340, 128);
            this.Controls.Add(this.sbCoupon);
            this.Controls.Add(this.sbVoucher);
            this.Controls.Add(this.sbCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVoucherTypeSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = PxResource.SetText_TH_EN("คูปอง / เวาเชอร์", "Coupon / Voucher");
            this.ResumeLayout(false);
        }

        #endregion
    }
}
