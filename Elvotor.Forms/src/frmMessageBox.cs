/*
 * Shows a message in a dialog: the constructor builds the controls, then sets the caption as the
 * title and the text in a read-only memo. Enter and Escape both press OK, which returns
 * DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elvotor.Forms
{
    /// <summary>
    /// Message window of PxForm.ShowMessage: the caption as title, the message in a read-only,
    /// scrollable text box (so long messages can be read and copied) and an OK button that closes
    /// it.
    /// </summary>
    public partial class frmMessageBox : XtraForm
    {
        private MemoEdit meMessage;
        private SimpleButton sbOK;

        public frmMessageBox(string message, string caption)
        {
            // The memo exists only after this call, so the texts are set afterwards.
            InitializeComponent();

            this.Text = caption;
            this.meMessage.Text = message;
        }

        public string Message
        {
            get { return this.meMessage.Text; }
        }

        private void InitializeComponent()
        {
            this.meMessage = new MemoEdit();
            this.sbOK = new SimpleButton();
            this.SuspendLayout();
            // 
            // meMessage
            // 
            this.meMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.meMessage.Location = new Point(12, 12);
            this.meMessage.Name = "meMessage";
            this.meMessage.Properties.ReadOnly = true;
            this.meMessage.Size = new Size(410, 170);
            this.meMessage.TabIndex = 1;
            // 
            // sbOK
            // 
            this.sbOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sbOK.DialogResult = DialogResult.OK;
            this.sbOK.Location = new Point(347, 192);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new Size(75, 25);
            this.sbOK.TabIndex = 0;
            this.sbOK.Text = "OK";
            // 
            // frmMessageBox
            // 
            this.AcceptButton = this.sbOK;
            this.CancelButton = this.sbOK;
            this.ClientSize = new Size(434, 229);
            this.Controls.Add(this.meMessage);
            this.Controls.Add(this.sbOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
