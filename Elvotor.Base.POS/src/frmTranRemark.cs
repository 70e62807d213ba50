/*
 * Dialog that asks for a reason before a refund or a void, or for another purpose. The constructor
 * picks a prompt and fills the combo box from a matching master table. The OK button stays enabled
 * only while the text is non-blank. OK, or Enter while OK is enabled, stores the trimmed text in
 * Remark and closes with OK.
 */
using System;
using System.Windows.Forms;
using Elvotor.Forms;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    public partial class frmTranRemark : DevExpress.XtraEditors.XtraForm
    {
        private string reasonText;
        public string Remark;
        public enum ReasonFor { RefundTransaction, VoidTransaction, Other }
        private ReasonFor reasonFor;

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            // For ReasonFor.Other, reasonText stays null, so the label shows only the prompt
            // prefix.
            lc1.Text = PxResource.SetText_TH_EN("ระบุเหตุผลที่", "Enter a Reason for ") + reasonText;
        }

        public frmTranRemark(ReasonFor reasonFor, bool showAutoRemark)
        {
            InitializeComponent();

            this.reasonFor = reasonFor;


            // Other matches neither branch, so the list stays empty and the user must type or use
            // the keyboard.
            if(reasonFor == ReasonFor.RefundTransaction)
            {
                reasonText = PxResource.SetText_TH_EN("รับคืนสินค้า", "Transaction Refund");                
                CreateList(Master.PxBaseMas.POS_ReasonForRefund.Table);
            }
            else if (reasonFor == ReasonFor.VoidTransaction)            
            {
                reasonText = PxResource.SetText_TH_EN("ยกเลิกบิล", "Void Transaction");
                CreateList(Master.PxBaseMas.POS_ReasonForVoid.Table);
            }
        }

        private void frmTranRemark_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void frmTranRemark_Shown(object sender, EventArgs e)
        {
            comboRemark.Text = "";
            comboRemark.Focus();
        }

        private void frmTranRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Routing Enter through the button keeps the non-blank rule in one place.
                if(sbOK.Enabled)
                    sbOK.PerformClick();
            }
        }

        private void CreateList(System.Data.DataTable table)
        {
            comboRemark.Properties.Items.Clear();

            foreach (System.Data.DataRow r in table.Rows)
            {
                // The column name joins PxResource.Prefix to "FullName", so each entry comes from
                // the row's language-specific full name column.
                comboRemark.Properties.Items.Add(PxConvert.ToString(r[PxResource.Prefix + "FullName"]));
            }
        }

        private void te_Remark_EditValueChanged(object sender, EventArgs e)
        {
            sbOK.Enabled = comboRemark.Text.Trim() != String.Empty;
        }

        private void sbKeyboard_Click(object sender, EventArgs e)
        {
            // The on-screen keyboard is titled with the current label text. Only a non-null result
            // replaces the combo text.
            var result = PxForm.Keyboard.GetTextEditValue(lc1.Text, comboRemark, true);

            if (result != null)
            {
                comboRemark.Text = result.ToString();
            }
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            Remark = comboRemark.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
