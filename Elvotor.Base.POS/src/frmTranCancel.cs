/*
 * A fixed two-button dialog in which both Enter and Escape answer No, so only a click on sbYes
 * gives DialogResult.Yes; ShowDialog returns the answer without any handler here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Asks whether the open sale is to be cancelled: Yes cancels it, No (or Escape) goes back to
    /// the sale.
    /// </summary>
    public partial class frmTranCancel : XtraForm
    {
        private LabelControl lc_Message;
        private SimpleButton sbYes;
        private SimpleButton sbNo;

        public frmTranCancel()
        {
            InitializeComponent();
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.lc_Message = new LabelControl();
            this.sbYes = new SimpleButton();
            this.sbNo = new SimpleButton();
            this.SuspendLayout();
            this.lc_Message.Font = new Font("Tahoma", 12F);
            this.lc_Message.Location = new Point(20, 20);
            this.lc_Message.Name = "lc_Message";
            this.lc_Message.Size = new Size(330, 40);
            this.lc_Message.Text = PxResource.SetText_TH_EN("ต้องการยกเลิกบิลนี้หรือไม่?", "Do you want to cancel this bill?");
            this.sbYes.DialogResult = DialogResult.Yes;
            this.sbYes.Location = new Point(90, 75);
            this.sbYes.Name = "sbYes";
            this.sbYes.Size = new Size(110, 40);
            this.sbYes.Text = PxResource.SetText_TH_EN("ยกเลิกบิล", "Cancel Bill");
            this.sbNo.DialogResult = DialogResult.No;
            this.sbNo.Location = new Point(210, 75);
            this.sbNo.Name = "sbNo";
            this.sbNo.Size = new Size(110, 40);
            this.sbNo.Text = PxResource.SetText_TH_EN("กลับไปขาย", "Back");
            this.AcceptButton = this.sbNo;
            this.CancelButton = this.sbNo;
            this.ClientSize = new Size(370, 130);
            this.Controls.Add(this.lc_Message);
            this.Controls.Add(this.sbYes);
            this.Controls.Add(this.sbNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTranCancel";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = PxResource.SetText_TH_EN("ยกเลิกบิล", "Cancel Bill");
            this.ResumeLayout(false);
        }

        #endregion
    }
}
