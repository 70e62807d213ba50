using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elvotor.Forms
{
    public partial class frmScrollPad : XtraForm
    {
        #region Fields
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        DevExpress.XtraEditors.SimpleButton holdDownButton = null;
        #endregion

        #region Constructors
        public frmScrollPad()
        {
            InitializeComponent();

            timer.Tick += new EventHandler(timer_Tick);
        }
        #endregion

        #region Events
        private void frmScrollPad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops repeating so no keys are sent after the pad closes.
            if (timer.Enabled)
            {
                timer.Stop();
            }
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            // Pumps messages so a pending MouseUp can clear holdDownButton before the check below.
            Application.DoEvents();

            // Need to check to make sure the user hasn't let go of the button
            if (holdDownButton == null)
            {
                timer.Stop();
                return;
            }

            timer.Interval = 100;
            SendKeyStoke(holdDownButton);
        }
        private void SendKeyStoke(DevExpress.XtraEditors.SimpleButton sb)
        {
            // Tag holds the SendKeys code, such as {PGUP}; a button without a Tag throws here.
            string k = sb.Tag.ToString();

            // SendKeys treats these characters as commands.  Wrap them
            // in braces so they are sent literally
            if (k == "{" || k == "}" || k == "+" || k == "^" || k == "%")
            {
                k = "{" + k + "}";
            }

            SendKeys.Send(k);
        }
        private void simpleButton_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton sb = (sender as DevExpress.XtraEditors.SimpleButton);

            SendKeyStoke(sb);

            // Start repeating the key while the button is held down
            holdDownButton = sb;
            // The first repeat waits 800 to 1799 ms, depending on the clock; a press at
            // millisecond 250 gives 1050 ms. Later ticks use 100 ms.
            timer.Interval = 800 + DateTime.Now.Millisecond;    // Semi-random
            timer.Start();
        }
        private void simpleButton_MouseUp(object sender, MouseEventArgs e)
        {
            // The user has let go of the button
            holdDownButton = null;
        }
        #endregion
    }
}
