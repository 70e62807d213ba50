using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Forms;
using Elvotor.Util;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Asks for one value: a caption, an editor (TextEdit) and OK/Cancel. A caller hooks
    /// ButtonOK.Click, checks the value and closes the dialog with OK itself; the input dialogs
    /// built on this one hook ButtonOK_Click, which checks IsValueValid. Enter presses OK, Escape
    /// cancels.
    /// </summary>
    public partial class frmGetValue : XtraForm
    {
        public LabelControl Caption;
        public TextEdit TextEdit;
        public SimpleButton ButtonOK;
        public SimpleButton ButtonCancel;

        public frmGetValue()
        {
            InitializeComponent();
        }

        public frmGetValue(string title, string caption, object value) : this()
        {
            this.Text = title;
            this.Caption.Text = caption;
            this.TextEdit.EditValue = value;
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.Caption = new LabelControl();
            this.TextEdit = new TextEdit();
            this.ButtonOK = new SimpleButton();
            this.ButtonCancel = new SimpleButton();
            this.SuspendLayout();
            this.Caption.Location = new Point(12, 15);
            this.Caption.Name = "Caption";
            this.Caption.Size = new Size(120, 20);
            this.TextEdit.Location = new Point(140, 12);
            this.TextEdit.Name = "TextEdit";
            this.TextEdit.Size = new Size(180, 24);
            this.TextEdit.Font = new Font("Tahoma", 12F);
            this.ButtonOK.Location = new Point(140, 50);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(85, 30);
            this.ButtonOK.Text = PxResource.SetText_TH_EN("ตกลง", "OK");
            this.ButtonCancel.Location = new Point(235, 50);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(85, 30);
            this.ButtonCancel.Text = PxResource.SetText_TH_EN("ยกเลิก", "Cancel");
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.ButtonOK;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new Size(334, 92);
            this.Controls.Add(this.Caption);
            this.Controls.Add(this.TextEdit);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetValue";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.Shown += delegate { this.TextEdit.Focus(); };
        }

        #endregion

        /// <summary>
        /// Closes with OK when the value is valid.
        /// </summary>
        protected void ButtonOK_Click(object sender, EventArgs e)
        {
            if (this.Validate() && this.IsValueValid())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// True when the typed value may be taken; the input dialogs built on this one say why not
        /// in TextEdit.ErrorText.
        /// </summary>
        protected virtual bool IsValueValid()
        {
            return true;
        }

        /// <summary>
        /// The typed value as a number, or null (with ErrorText set) when it is none.
        /// </summary>
        protected decimal? GetNumber()
        {
            decimal value;
            if (!decimal.TryParse(Convert.ToString(this.TextEdit.EditValue), out value))
            {
                this.TextEdit.ErrorText = PxResource.SetText_TH_EN("กรุณาระบุตัวเลข", "Please enter a number.");
                this.TextEdit.Focus();
                return null;
            }
            return value;
        }
    }
}
