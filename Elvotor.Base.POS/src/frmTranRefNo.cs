/*
 * Dialog for entering a reference number. An on-screen number pad form is hosted inside a panel,
 * and the dialog is sized around it. Enter copies the text box into RefNo and closes with OK.
 * Escape closes with Cancel and leaves RefNo unassigned.
 */
using System;
using System.Windows.Forms;
using Elvotor.Forms;
using Elvotor.Base.Master;
using Elvotor.Util;
using Elvotor.Resource;


namespace Elvotor.Base.POS
{
    public partial class frmTranRefNo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only when the dialog closes through Enter, so callers should read it only after an
        /// OK result.
        /// </summary>
        public string RefNo;

        private frmNumPad fNumPad = new frmNumPad();

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
        }
        

        public frmTranRefNo(string refNo)
        {
            InitializeComponent();

            // Sizing follows the number pad. Doubling the panel's left offset of 13 adds the same
            // margin on both sides, and doubling its top offset of 62 leaves room for the label
            // and text box above it.
            pc_NumPad.Size = fNumPad.Size;
            Width = pc_NumPad.Width + pc_NumPad.Left * 2;
            Height = pc_NumPad.Height + pc_NumPad.Top * 2;

            new PxForm.ShowInPanel().Show(pc_NumPad, fNumPad);

            te_RefNo.Text = refNo;

            Load += new EventHandler(frmTranRefNo_Load);
        }

        private void frmTranRefNo_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// KeyPreview lets these keys reach the form even while the text box has focus.
        /// </summary>
        private void frmTranRefNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                RefNo = te_RefNo.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
