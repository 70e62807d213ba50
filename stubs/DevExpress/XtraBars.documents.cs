// Stand-in for DevExpress.XtraBars.Alerter members used by Elvotor.Garmenix.Document (a stand-in, written from
// the callers): an alert shown with an image, and the click on the alert window that the forms handle.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public partial class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(Form alertForm)
        {
            AlertForm = alertForm;
        }

        public Form AlertForm { get; private set; }
    }

    public partial class AlertControl
    {
        /// <summary>Raised when the user clicks the text of an alert window shown by this control.</summary>
        public event AlertClickEventHandler AlertClick;

        /// <summary>Shows the alert with an image left of the text; a click on the text raises AlertClick.</summary>
        public void Show(Form owner, string caption, string text, Image image)
        {
            Form alert = new Form();
            alert.Text = caption;
            alert.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            alert.StartPosition = FormStartPosition.Manual;
            alert.ShowInTaskbar = false;
            alert.Size = new Size(250, 120);
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = text;
            label.Image = image;
            label.ImageAlign = ContentAlignment.MiddleLeft;
            label.Cursor = Cursors.Hand;
            label.Click += delegate
            {
                if (AlertClick != null)
                    AlertClick(this, new AlertClickEventArgs(alert));
                alert.Close();
            };
            alert.Controls.Add(label);
            Point location = owner == null ? Point.Empty : owner.Location;
            AlertFormEventArgs e = new AlertFormEventArgs(alert, location);
            if (BeforeFormShow != null)
                BeforeFormShow(this, e);
            alert.Location = e.Location;
            if (owner != null)
                alert.Show(owner);
            else
                alert.Show();
        }
    }
}
