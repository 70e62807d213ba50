using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// Asks for one value: a caption and an editor (TextEdit) with OK and Cancel. OK does not close
    /// the dialog by itself: the caller hooks ButtonOK.Click, checks the value and sets
    /// DialogResult to OK when it takes it. Cancel closes with Cancel.
    /// </summary>
    public class frmGetValue : XtraForm
    {
        public LabelControl Caption = new LabelControl();
        public TextEdit TextEdit = new TextEdit();
        public SimpleButton ButtonOK = new SimpleButton();
        public SimpleButton ButtonCancel = new SimpleButton();

        public frmGetValue(string title, string caption, object value)
        {
            this.Text = title;
            this.Caption.Text = caption;
            this.TextEdit.EditValue = value;

            this.Caption.Location = new Point(12, 15);
            this.Caption.Size = new Size(120, 20);
            this.TextEdit.Location = new Point(140, 12);
            this.TextEdit.Size = new Size(180, 24);
            this.ButtonOK.Location = new Point(140, 50);
            this.ButtonOK.Size = new Size(85, 30);
            this.ButtonOK.Text = PxResource.GetStringControls("OK");
            this.ButtonCancel.Location = new Point(235, 50);
            this.ButtonCancel.Size = new Size(85, 30);
            this.ButtonCancel.Text = PxResource.GetStringControls("Cancel");
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.ButtonOK;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new Size(334, 92);
            this.Controls.Add(this.Caption);
            this.Controls.Add(this.TextEdit);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Shown += delegate { this.TextEdit.Focus(); };
        }
    }
}
