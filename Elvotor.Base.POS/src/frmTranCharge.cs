/*
 * Edits a charge percentage in a modal dialog: the constructor fills the editor with the given
 * rate and embeds a numeric keypad form in the panel, sizing the dialog around it. Enter converts
 * the entry into ChargeRate and closes with OK; Escape closes with Cancel.
 */
using System;
using System.Windows.Forms;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    public partial class frmTranCharge : DevExpress.XtraEditors.XtraForm
    {
        public void GetAppearanceLanguage() {
            PxAppearanceLanguage.ChangeControlText(this);
        }
        /// <summary>
        /// Keeps the incoming rate until Enter converts a new one, so callers read it after an OK
        /// result.
        /// </summary>
        public decimal ChargeRate;
        Elvotor.Forms.frmNumPad fNumPad = new Elvotor.Forms.frmNumPad();
        public frmTranCharge(decimal ChargeRate)
        {
            InitializeComponent();
            this.ChargeRate = ChargeRate;
            te_Charge.EditValue = ChargeRate;
            pc_NumPad.Size = fNumPad.Size;
            te_Charge.Width = pc_NumPad.Width - 10;
            // The outer size adds the panel's offset on both sides, e.g. a keypad 493 wide at left
            // 18 gives 529.
            this.Width = pc_NumPad.Width + pc_NumPad.Left * 2;
            this.Height = pc_NumPad.Height + pc_NumPad.Top * 2;

            Elvotor.Forms.PxForm.ShowInPanel NewForm = new Elvotor.Forms.PxForm.ShowInPanel();
            NewForm.Show(pc_NumPad, fNumPad);
            this.Load += new EventHandler(frmTranCharge_Load);
        }
        private void frmTranCharge_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();
        }

        private void frmTranCharge_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                this.Validate();
                // A blank entry becomes zero rather than failing conversion.
                if (te_Charge.Text.Trim() == "")
                {
                    te_Charge.EditValue = 0;
                }
                // If conversion throws, the text is cleared and the dialog stays open for another
                // entry.
                try
                {
                    ChargeRate = PxConvert.ToDecimal(te_Charge.EditValue);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                catch
                {
                    te_Charge.Text = "";
                }
            }
        }
    }
}
