using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Waits until the cash drawer is shut: the sale screen closes it when the drawer reports
    /// closed (StatusUpdateEvent). With no drawer device, or a drawer already shut, it closes at
    /// once; the button closes it by hand (a serial-port drawer reports nothing).
    /// </summary>
    public partial class frmWaitForCashDrawerClosed : XtraForm
    {
        private LabelControl lc_Message;
        private SimpleButton sbClose;

        public frmWaitForCashDrawerClosed()
        {
            InitializeComponent();
            this.Shown += new EventHandler(this.frmWaitForCashDrawerClosed_Shown);
        }

        private void frmWaitForCashDrawerClosed_Shown(object sender, EventArgs e)
        {
            if (!DrawerIsOpen())
            {
                this.Close();
            }
        }

        /// <summary>
        /// True while a drawer device (not a serial-port drawer) reports itself open.
        /// </summary>
        private static bool DrawerIsOpen()
        {
            PxBaseDevice.PosTerminal terminal = PxBasePOS.Terminal;
            if (terminal == null || !terminal.CashDrawerInstalled || terminal.CashDrawer == null || terminal.CashDrawer.Device == null)
            {
                return false;
            }

            try
            {
                return terminal.CashDrawer.Device.DrawerOpened;
            }
            catch (Microsoft.PointOfService.PosException)
            {
                return false;
            }
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.lc_Message = new LabelControl();
            this.sbClose = new SimpleButton();
            this.SuspendLayout();
            this.lc_Message.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.lc_Message.Location = new Point(20, 20);
            this.lc_Message.Name = "lc_Message";
            this.lc_Message.Size = new Size(360, 40);
            this.lc_Message.Text = PxResource.SetText_TH_EN("กรุณาปิดลิ้นชักเก็บเงิน", "Please close the cash drawer");
            this.sbClose.DialogResult = DialogResult.OK;
            this.sbClose.Location = new Point(140, 75);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new Size(120, 36);
            this.sbClose.Text = PxResource.SetText_TH_EN("ปิดแล้ว", "Closed");
            this.AcceptButton = this.sbClose;
            this.CancelButton = this.sbClose;
            this.ClientSize = new Size(400, 125);
            this.ControlBox = false;
            this.Controls.Add(this.lc_Message);
            this.Controls.Add(this.sbClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmWaitForCashDrawerClosed";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = PxResource.SetText_TH_EN("ลิ้นชักเก็บเงิน", "Cash Drawer");
            this.ResumeLayout(false);
        }

        #endregion
    }
}
