/*
 * Splits an existing mask into a prefix, year and month flags and a digit count, then rebuilds the
 * mask from those controls whenever one changes, showing it live in lc_DocMask. The constructor
 * stores the incoming mask and decodes it into the controls, and only then wires the change
 * handlers, so DocMask stays exactly as passed until the user edits something. OK is refused while
 * the trimmed prefix is empty.
 */
namespace Elvotor.Base.Document
{
    using DevExpress.XtraEditors;
    using Elvotor.Resource;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Edits a document-number mask as frmSetDOC_NewDoc builds it: a prefix, then "yy(e)" when the
    /// year is in the number, "mm" when the month is, then a run of 9s as wide as the counter
    /// (prefix "AB", year on, month off, 5 digits gives "AByy(e)99999").
    /// </summary>
    public class frmSetDOC_DocMask : XtraForm
    {
        private TextEdit te_Prefix;
        private CheckEdit ce_Year;
        private CheckEdit ce_Month;
        private NumericUpDown ne_RunDigit;
        private LabelControl lc_DocMask;

        public frmSetDOC_DocMask(string docMask)
        {
            this.InitializeComponent();
            this.DocMask = docMask ?? string.Empty;
            this.ExtractDocMask();
            // Wiring after ExtractDocMask keeps the decode from firing the rebuild; wired earlier,
            // setting ce_Year would rewrite DocMask from half-set controls while decoding.
            this.te_Prefix.EditValueChanged += new EventHandler(this.DocMask_EditValueChanged);
            this.ce_Year.CheckedChanged += new EventHandler(this.DocMask_EditValueChanged);
            this.ce_Month.CheckedChanged += new EventHandler(this.DocMask_EditValueChanged);
            this.ne_RunDigit.ValueChanged += new EventHandler(this.DocMask_EditValueChanged);
            this.lc_DocMask.Text = this.DocMask;
        }

        /// <summary>The mask as shown (read it after OK).</summary>
        public string DocMask { get; private set; }

        private void ExtractDocMask()
        {
            string docMask = this.DocMask;
            this.ce_Year.Checked = docMask.Contains("yy(e)");
            this.ce_Month.Checked = docMask.Contains("mm");
            int first = docMask.IndexOf('9');
            // The counter width is the span from the first to the last 9: 'AByy(e)99999' gives 11
            // - 7 + 1 = 5. With no 9 at all it defaults to 4, then it is clamped to the 1..9 range
            // set in InitializeComponent.
            int num = first < 0 ? 4 : (docMask.LastIndexOf('9') - first) + 1;
            this.ne_RunDigit.Value = Math.Max(this.ne_RunDigit.Minimum, Math.Min(this.ne_RunDigit.Maximum, num));
            docMask = docMask.Replace("yy(e)", "").Replace("mm", "");
            if (first >= 0)
            {
                // Whatever is left after removing the year, month and counter markers becomes the
                // prefix, e.g. 'AB'.
                docMask = docMask.Replace(new string('9', num), "");
            }
            this.te_Prefix.EditValue = docMask;
        }

        private void DocMask_EditValueChanged(object sender, EventArgs e)
        {
            this.DocMask = Convert.ToString(this.te_Prefix.EditValue)
                + (this.ce_Year.Checked ? "yy(e)" : "")
                + (this.ce_Month.Checked ? "mm" : "")
                + new string('9', (int)this.ne_RunDigit.Value);
            this.lc_DocMask.Text = this.DocMask;
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(this.te_Prefix.EditValue).Trim() == string.Empty)
            {
                MessageBox.Show(PxResource.SetText_TH_EN("ยังไม่ได้กำหนดอักษรนำ!", "Prefix is not set!"));
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.te_Prefix = new TextEdit();
            this.ce_Year = new CheckEdit();
            this.ce_Month = new CheckEdit();
            this.ne_RunDigit = new NumericUpDown();
            this.lc_DocMask = new LabelControl();
            SimpleButton sbOK = new SimpleButton();
            SimpleButton sbCancel = new SimpleButton();
            LabelControl lblPrefix = new LabelControl();
            LabelControl lblDigit = new LabelControl();
            this.SuspendLayout();
            lblPrefix.Location = new Point(12, 15);
            lblPrefix.Text = "อักษรนำ";
            lblPrefix.Tag = "%Prefix";
            this.te_Prefix.Location = new Point(120, 12);
            this.te_Prefix.Size = new Size(160, 20);
            this.ce_Year.Location = new Point(120, 40);
            this.ce_Year.Text = "ปี (yy)";
            this.ce_Month.Location = new Point(120, 64);
            this.ce_Month.Text = "เดือน (mm)";
            lblDigit.Location = new Point(12, 93);
            lblDigit.Text = "จำนวนหลัก";
            lblDigit.Tag = "%RunDigit";
            this.ne_RunDigit.Location = new Point(120, 90);
            this.ne_RunDigit.Minimum = 1;
            this.ne_RunDigit.Maximum = 9;
            this.lc_DocMask.Appearance.ForeColor = Color.DodgerBlue;
            this.lc_DocMask.Location = new Point(120, 120);
            sbOK.Location = new Point(110, 150);
            sbOK.Text = "ตกลง";
            sbOK.Tag = "%OK";
            sbOK.Click += new EventHandler(this.sbOK_Click);
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Location = new Point(200, 150);
            sbCancel.Text = "ยกเลิก";
            sbCancel.Tag = "%Cancel";
            this.CancelButton = sbCancel;
            this.ClientSize = new Size(300, 190);
            this.Controls.AddRange(new Control[] { lblPrefix, this.te_Prefix, this.ce_Year, this.ce_Month, lblDigit, this.ne_RunDigit, this.lc_DocMask, sbOK, sbCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetDOC_DocMask";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "รูปแบบเลขที่เอกสาร";
            this.ResumeLayout(false);
        }
    }
}
