/*
 * Collects the number for a new document in a modal dialog. The constructor fills the caption and
 * the proposed number, and locks the box when editing is off. DocNo reads the trimmed box.
 * sbOK_Click closes with OK only after both checks pass, while the Cancel button or Escape closes
 * with Cancel.
 */
namespace Elvotor.Base.Document
{
    using DevExpress.XtraEditors;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the number of a new document: shows the next number of the document file at the
    /// branch; the user may change it only where the document file allows (DocParams.AllowEditDocNo).
    /// OK is refused for an empty number or one the branch already has for this document file.
    /// </summary>
    public class frmNewDoc : XtraForm
    {
        private readonly int bh_id;
        private readonly DocParams docParam;
        private LabelControl lbl_DocDesc;
        private LabelControl lbl_DocNo;
        private TextEdit te_DocNo;
        private SimpleButton sbOK;
        private SimpleButton sbCancel;

        public frmNewDoc(int bh_id, DocParams docParam, string docNo)
        {
            this.bh_id = bh_id;
            this.docParam = docParam;
            this.InitializeComponent();
            this.lbl_DocDesc.Text = docParam.GetDocDescByCurrentLanguage();
            this.te_DocNo.EditValue = docNo;
            // A read-only box still holds the passed docNo, so on OK the caller gets that number
            // back, trimmed, and it is still checked for duplicates.
            this.te_DocNo.Properties.ReadOnly = !docParam.AllowEditDocNo;
        }

        /// <summary>
        /// The number of the new document (the one shown, or as the user changed it).
        /// </summary>
        public string DocNo
        {
            get { return PxConvert.ToString(this.te_DocNo.EditValue).Trim(); }
        }

        private void InitializeComponent()
        {
            this.lbl_DocDesc = new LabelControl();
            this.lbl_DocNo = new LabelControl();
            this.te_DocNo = new TextEdit();
            this.sbOK = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.SuspendLayout();
            this.lbl_DocDesc.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            this.lbl_DocDesc.Location = new Point(12, 12);
            this.lbl_DocDesc.Name = "lbl_DocDesc";
            this.lbl_DocNo.Location = new Point(12, 44);
            this.lbl_DocNo.Name = "lbl_DocNo";
            this.lbl_DocNo.Tag = "%DocNo";
            this.lbl_DocNo.Text = "เลขที่เอกสาร";
            this.te_DocNo.Location = new Point(110, 41);
            this.te_DocNo.Name = "te_DocNo";
            this.te_DocNo.Size = new Size(200, 20);
            this.te_DocNo.TabIndex = 0;
            this.sbOK.Location = new Point(140, 80);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new Size(80, 26);
            this.sbOK.TabIndex = 1;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new EventHandler(this.sbOK_Click);
            this.sbCancel.DialogResult = DialogResult.Cancel;
            this.sbCancel.Location = new Point(230, 80);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(80, 26);
            this.sbCancel.TabIndex = 2;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.AcceptButton = this.sbOK;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new Size(324, 118);
            this.Controls.Add(this.lbl_DocDesc);
            this.Controls.Add(this.lbl_DocNo);
            this.Controls.Add(this.te_DocNo);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewDoc";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "%NewDocument";
            this.Text = "สร้างเอกสารใหม่";
            this.ResumeLayout(false);
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // Blank is tested first, so no database lookup runs for an empty number; a box holding
            // only spaces counts as blank because DocNo trims.
            if (this.DocNo == string.Empty)
            {
                MessageBox.Show(PxResource.SetText_TH_EN("กรุณาระบุเลขที่เอกสาร", "Please enter the document number."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.te_DocNo.Focus();
                return;
            }
            if (PxBaseDoc.IsExistDocNo(this.bh_id, this.docParam, this.DocNo, 0))
            {
                MessageBox.Show(PxResource.SetText_TH_EN("เลขที่เอกสารนี้มีอยู่แล้ว", "This document number already exists."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.te_DocNo.Focus();
                return;
            }
            // sbOK carries no DialogResult of its own, so this is the only way the form closes
            // with OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
