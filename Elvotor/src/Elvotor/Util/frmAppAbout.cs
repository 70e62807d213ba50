/*
 * Builds the About dialog in code: a fixed, centred window titled with the application name, one
 * label listing the name and the given edition and version on three lines, and an OK button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elvotor.Util
{
    /// <summary>
    /// Help > About: the program's name, the licensed edition and the version.
    /// </summary>
    public partial class frmAppAbout : XtraForm
    {
        public frmAppAbout(string edition, string version)
        {
            this.Text = "About " + PxShare.ApplicationName;
            this.ClientSize = new Size(360, 150);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            Label info = new Label();
            info.Location = new Point(16, 16);
            info.Size = new Size(328, 80);
            info.Text = PxShare.ApplicationName + "\n" +
                        "Edition: " + edition + "\n" +
                        "Version: " + version;
            SimpleButton sbOK = new SimpleButton();
            sbOK.Text = "OK";
            sbOK.Location = new Point(264, 110);
            // Clicking OK sets the form's DialogResult to OK, which closes the dialog when it was
            // opened with ShowDialog; AcceptButton lets Enter do the same.
            sbOK.DialogResult = DialogResult.OK;
            this.AcceptButton = sbOK;
            this.Controls.Add(info);
            this.Controls.Add(sbOK);
        }
    }
}
