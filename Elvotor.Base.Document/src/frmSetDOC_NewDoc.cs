/*
 * Shows a dialog for a new document under a parent document type. The user enters Thai and English
 * names and a number format built from a prefix, an optional year part, an optional month part and
 * a count of run digits. The constructor splits the starting DocMask into the editors. Each editor
 * change rebuilds DocMask and shows it in lc_DocMask. OK checks the inputs, derives DPCode from
 * the parent code and closes with DialogResult.OK, after which the caller reads DocMask, DPCode,
 * TDocDesc and EDocDesc.
 */
namespace Elvotor.Base.Document
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSetDOC_NewDoc : XtraForm
    {
        private IContainer components = null;
        /// <summary>
        /// Read into the editors only by the constructor, so assigning it after construction does
        /// not change what the editors show.
        /// </summary>
        public string DocMask = "XXyy(e)mm9999";
        /// <summary>
        /// Parent code from the constructor; used only as the input to GetNextDPCode when OK
        /// succeeds.
        /// </summary>
        private string DPDCode;
        public string DPCode;
        public string TDocDesc;
        public string EDocDesc;
        private SimpleButton sbBack;
        private SimpleButton sbCancel;
        private PanelControl panelControlTitle;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl lc_ParentDocDesc;
        private LabelControl labelControl11;
        private TextEdit te_TDocDesc;
        private LabelControl labelControl4;
        private ImageComboBoxEdit icbe_RunDigit;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private ImageComboBoxEdit icbe_DocMonth;
        private ImageComboBoxEdit icbe_DocYear;
        private LabelControl lc_DocMask;
        private LabelControl labelControlTitle;
        private TextEdit te_Prefix;
        private LabelControl labelControl3;
        private TextEdit te_EDocDesc;

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(base.Controls);
            // Set after ChangeControlText so this text is the one that stays.
            labelControl2.Text = Elvotor.Resource.PxResource.SetText_TH_EN("กำหนดชื่อเอกสารและรูปแบบเลขที่เอกสาร", "Setup document name and number format");
        }

        public frmSetDOC_NewDoc(string parentDPCode, string parentDocDesc)
        {
            // InitializeComponent must come first, because it creates the editors and hooks their
            // EditValueChanged events; ExtractDocMask then fills them, and each assignment
            // rebuilds DocMask and lc_DocMask.
            this.InitializeComponent();
            this.DPDCode = parentDPCode;
            this.lc_ParentDocDesc.Text = parentDocDesc;
            this.ExtractDocMask();
            // The handler is hooked here, so the language texts are applied when the form loads
            // rather than during construction.
            this.Load += new EventHandler(this.frmSetDOC_NewDoc_Load);
        }

        private void DocMask_EditValueChanged(object sender, EventArgs e)
        {
            // Fields not yet set by ExtractDocMask are still null when its first assignment fires
            // this handler; these defaults keep ToString and Convert from failing.
            if (this.te_Prefix.EditValue == null)
            {
                this.te_Prefix.EditValue = "XX";
            }
            if (this.icbe_DocYear.EditValue == null)
            {
                this.icbe_DocYear.EditValue = true;
            }
            if (this.icbe_DocMonth.EditValue == null)
            {
                this.icbe_DocMonth.EditValue = true;
            }
            if (this.icbe_RunDigit.EditValue == null)
            {
                this.icbe_RunDigit.EditValue = 6;
            }
            string prefix = this.te_Prefix.EditValue.ToString();
            string yearPart = "";
            string monthPart = "";
            // The run-digit combo offers 3 to 6, but ExtractDocMask can set any count read from
            // the mask.
            int runDigit = Convert.ToInt32(this.icbe_RunDigit.EditValue);
            // Equals(true) matches the boxed bool values held by the combo items.
            if (this.icbe_DocYear.EditValue.Equals(true))
            {
                yearPart = "yy(e)";
            }
            if (this.icbe_DocMonth.EditValue.Equals(true))
            {
                monthPart = "mm";
            }
            // Prefix "AB", year on, month off, 5 digits gives "AByy(e)99999".
            this.DocMask = prefix + yearPart + monthPart + new string('9', runDigit);
            this.lc_DocMask.Text = this.DocMask;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// For the default "XXyy(e)mm9999": the year assignment fires the handler, which fills
        /// empty editors with defaults and briefly builds "XXyy(e)mm999999". Setting run digits to
        /// 4 then gives "XXyy(e)mm9999", and stripping the parts leaves the prefix "XX".
        /// </summary>
        private void ExtractDocMask()
        {
            // Copied to a local first because each EditValue assignment below fires
            // DocMask_EditValueChanged, which rebuilds DocMask.
            string docMask = this.DocMask;
            this.icbe_DocYear.EditValue = docMask.Contains("yy(e)");
            this.icbe_DocMonth.EditValue = docMask.Contains("mm");
            // Digit count is the span from the first '9' to the last, so the 9s must be contiguous
            // and appear nowhere else; "XXyy(e)mm9999" gives 12 - 9 + 1 = 4.
            int num = (docMask.LastIndexOf('9') - docMask.IndexOf('9')) + 1;
            this.icbe_RunDigit.EditValue = num;
            docMask = docMask.Replace("yy(e)", "");
            docMask = docMask.Replace("mm", "");
            docMask = docMask.Replace(new string('9', num), "");
            // Assigned last, so the "XX" default set by the handler during the earlier steps is
            // replaced by the prefix taken from the mask.
            this.te_Prefix.EditValue = docMask;
        }

        private void frmSetDOC_NewDoc_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        /// <summary>
        /// Checks both names first and then the prefix, and shows only the first failure. The form
        /// stays open until both checks pass.
        /// </summary>
        private void sbBack_Click(object sender, EventArgs e)
        {
            // Whitespace-only names count as missing, but the names are stored untrimmed.
            if (((this.te_TDocDesc.EditValue == null) || this.te_TDocDesc.EditValue.ToString().Trim().Equals(string.Empty)) || ((this.te_EDocDesc.EditValue == null) || this.te_EDocDesc.EditValue.ToString().Trim().Equals(string.Empty)))
            {
                MessageBox.Show(Elvotor.Resource.PxResource.SetText_TH_EN("ยังไม่ได้กำหนดชื่อเอกสาร!", "Document is not set!"));
            }
            else if ((this.te_Prefix.EditValue == null) || this.te_Prefix.EditValue.ToString().Trim().Equals(string.Empty))
            {
                MessageBox.Show(Elvotor.Resource.PxResource.SetText_TH_EN("ยังไม่ได้กำหนดอักษรนำ!", "Prefix is not set!"));
            }
            else
            {
                // DPCode, TDocDesc and EDocDesc are set only on this path, so callers should read
                // them only after DialogResult.OK.
                this.DPCode = PxBaseDoc.Helpers.GetNextDPCode(this.DPDCode);
                this.TDocDesc = this.te_TDocDesc.EditValue.ToString();
                this.EDocDesc = this.te_EDocDesc.EditValue.ToString();
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // DPCode, TDocDesc and EDocDesc are left unset on this path.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// The prefix editor and the three combos share DocMask_EditValueChanged. The year and
        /// month items hold boxed true or false, and the run-digit items hold 3 to 6. The prefix
        /// editor upper-cases typed text, and each name is limited to 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.sbBack = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.panelControlTitle = new PanelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.lc_ParentDocDesc = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.te_TDocDesc = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.icbe_RunDigit = new ImageComboBoxEdit();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.icbe_DocMonth = new ImageComboBoxEdit();
            this.icbe_DocYear = new ImageComboBoxEdit();
            this.lc_DocMask = new LabelControl();
            this.labelControlTitle = new LabelControl();
            this.te_Prefix = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.te_EDocDesc = new TextEdit();
            this.panelControlTitle.BeginInit();
            this.panelControlTitle.SuspendLayout();
            this.te_TDocDesc.Properties.BeginInit();
            this.icbe_RunDigit.Properties.BeginInit();
            this.icbe_DocMonth.Properties.BeginInit();
            this.icbe_DocYear.Properties.BeginInit();
            this.te_Prefix.Properties.BeginInit();
            this.te_EDocDesc.Properties.BeginInit();
            base.SuspendLayout();
            this.sbBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sbBack.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.sbBack.Appearance.Options.UseFont = true;
            this.sbBack.Location = new Point(0x1b4, 0x17f);
            this.sbBack.Margin = new Padding(3, 4, 3, 4);
            this.sbBack.Name = "sbBack";
            this.sbBack.Size = new Size(0x57, 0x1c);
            this.sbBack.TabIndex = 5;
            this.sbBack.Tag = "%OK";
            this.sbBack.Text = "ตกลง";
            this.sbBack.Click += new EventHandler(this.sbBack_Click);
            this.sbCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sbCancel.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.Location = new Point(0x213, 0x17f);
            this.sbCancel.Margin = new Padding(3, 4, 3, 4);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(0x57, 0x1c);
            this.sbCancel.TabIndex = 6;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new EventHandler(this.sbCancel_Click);
            this.panelControlTitle.Appearance.BackColor = Color.White;
            this.panelControlTitle.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.panelControlTitle.Appearance.Options.UseBackColor = true;
            this.panelControlTitle.Appearance.Options.UseFont = true;
            this.panelControlTitle.Controls.Add(this.labelControl2);
            this.panelControlTitle.Controls.Add(this.labelControl1);
            this.panelControlTitle.Dock = DockStyle.Top;
            this.panelControlTitle.Location = new Point(0, 0);
            this.panelControlTitle.LookAndFeel.Style = LookAndFeelStyle.Flat;
            this.panelControlTitle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlTitle.Margin = new Padding(3, 4, 3, 4);
            this.panelControlTitle.Name = "panelControlTitle";
            this.panelControlTitle.Size = new Size(630, 0x49);
            this.panelControlTitle.TabIndex = 3;
            this.labelControl2.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new Point(14, 0x2a);
            this.labelControl2.LookAndFeel.Style = LookAndFeelStyle.Flat;
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.Margin = new Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0xbd, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "กำหนดชื่อแฟ้มและรูปแบบเลขที่เอกสาร";
            this.labelControl1.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(14, 15);
            this.labelControl1.LookAndFeel.Style = LookAndFeelStyle.Flat;
            this.labelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl1.Margin = new Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x99, 0x13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "%CreateNewDocFile";
            this.labelControl1.Text = "สร้างแฟ้มเอกสารใหม่";
            this.lc_ParentDocDesc.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lc_ParentDocDesc.Appearance.Options.UseFont = true;
            this.lc_ParentDocDesc.Location = new Point(14, 0x5c);
            this.lc_ParentDocDesc.LookAndFeel.Style = LookAndFeelStyle.Flat;
            this.lc_ParentDocDesc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lc_ParentDocDesc.Margin = new Padding(3, 4, 3, 4);
            this.lc_ParentDocDesc.Name = "lc_ParentDocDesc";
            this.lc_ParentDocDesc.Size = new Size(0x63, 0x13);
            this.lc_ParentDocDesc.TabIndex = 4;
            this.lc_ParentDocDesc.Text = "ประเภทเอกสาร";
            this.labelControl11.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new Point(14, 0x87);
            this.labelControl11.Margin = new Padding(1);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(0x5e, 0x10);
            this.labelControl11.TabIndex = 0x3d;
            this.labelControl11.Tag = "%TDocDesc";
            this.labelControl11.Text = "ชื่อเอกสาร (ไทย)";
            this.te_TDocDesc.EnterMoveNextControl = true;
            this.te_TDocDesc.Location = new Point(0x90, 0x84);
            this.te_TDocDesc.Margin = new Padding(0);
            this.te_TDocDesc.Name = "te_TDocDesc";
            this.te_TDocDesc.Properties.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.te_TDocDesc.Properties.Appearance.Options.UseFont = true;
            this.te_TDocDesc.Properties.MaxLength = 50;
            this.te_TDocDesc.Size = new Size(0x187, 0x17);
            this.te_TDocDesc.TabIndex = 0;
            this.labelControl4.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new Point(0x18a, 0xce);
            this.labelControl4.Margin = new Padding(0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x27, 0x10);
            this.labelControl4.TabIndex = 70;
            this.labelControl4.Tag = "%Running";
            this.labelControl4.Text = "ลำดับที่";
            this.icbe_RunDigit.Location = new Point(0x18a, 0xe5);
            this.icbe_RunDigit.Margin = new Padding(3, 4, 3, 4);
            this.icbe_RunDigit.Name = "icbe_RunDigit";
            this.icbe_RunDigit.Properties.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.icbe_RunDigit.Properties.Appearance.Options.UseFont = true;
            this.icbe_RunDigit.Properties.BorderStyle = BorderStyles.Style3D;
            RepositoryItemButtonEdit properties = this.icbe_RunDigit.Properties;
            EditorButton up = new EditorButton(ButtonPredefines.Combo);
            properties.Buttons.AddRange(new EditorButton[] { up });
            this.icbe_RunDigit.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("ตัวเลข 3 หลัก", 3, -1), new ImageComboBoxItem("ตัวเลข 4 หลัก", 4, -1), new ImageComboBoxItem("ตัวเลข 5 หลัก", 5, -1), new ImageComboBoxItem("ตัวเลข 6 หลัก", 6, -1) });
            this.icbe_RunDigit.Size = new Size(0x8d, 0x19);
            this.icbe_RunDigit.TabIndex = 4;
            this.icbe_RunDigit.EditValueChanged += new EventHandler(this.DocMask_EditValueChanged);
            this.labelControl5.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new Point(0x135, 0xcc);
            this.labelControl5.Margin = new Padding(0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x1c, 0x10);
            this.labelControl5.TabIndex = 0x44;
            this.labelControl5.Tag = "%Month";
            this.labelControl5.Text = "เดือน";
            this.labelControl6.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new Point(0xe0, 0xcc);
            this.labelControl6.Margin = new Padding(0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(8, 0x10);
            this.labelControl6.TabIndex = 0x43;
            this.labelControl6.Tag = "%Year";
            this.labelControl6.Text = "ปี";
            this.icbe_DocMonth.Location = new Point(0x135, 0xe5);
            this.icbe_DocMonth.Margin = new Padding(3, 4, 3, 4);
            this.icbe_DocMonth.Name = "icbe_DocMonth";
            this.icbe_DocMonth.Properties.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.icbe_DocMonth.Properties.Appearance.Options.UseFont = true;
            this.icbe_DocMonth.Properties.BorderStyle = BorderStyles.Style3D;
            properties = this.icbe_DocMonth.Properties;
            up = new EditorButton(ButtonPredefines.Combo);
            properties.Buttons.AddRange(new EditorButton[] { up });
            this.icbe_DocMonth.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("มี", true, -1), new ImageComboBoxItem("ไม่มี", false, -1) });
            this.icbe_DocMonth.Size = new Size(0x4e, 0x19);
            this.icbe_DocMonth.TabIndex = 3;
            this.icbe_DocMonth.EditValueChanged += new EventHandler(this.DocMask_EditValueChanged);
            this.icbe_DocYear.Location = new Point(0xe0, 0xe5);
            this.icbe_DocYear.Margin = new Padding(3, 4, 3, 4);
            this.icbe_DocYear.Name = "icbe_DocYear";
            this.icbe_DocYear.Properties.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.icbe_DocYear.Properties.Appearance.Options.UseFont = true;
            this.icbe_DocYear.Properties.BorderStyle = BorderStyles.Style3D;
            properties = this.icbe_DocYear.Properties;
            up = new EditorButton(ButtonPredefines.Combo);
            properties.Buttons.AddRange(new EditorButton[] { up });
            this.icbe_DocYear.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("มี", true, -1), new ImageComboBoxItem("ไม่มี", false, -1) });
            this.icbe_DocYear.Size = new Size(0x4e, 0x19);
            this.icbe_DocYear.TabIndex = 2;
            this.icbe_DocYear.EditValueChanged += new EventHandler(this.DocMask_EditValueChanged);
            this.lc_DocMask.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lc_DocMask.Appearance.ForeColor = Color.DodgerBlue;
            this.lc_DocMask.Appearance.Options.UseFont = true;
            this.lc_DocMask.Appearance.Options.UseForeColor = true;
            this.lc_DocMask.Location = new Point(0x8e, 0x115);
            this.lc_DocMask.Margin = new Padding(0);
            this.lc_DocMask.Name = "lc_DocMask";
            this.lc_DocMask.Size = new Size(0x2a, 0x10);
            this.lc_DocMask.TabIndex = 0x3f;
            this.lc_DocMask.Text = "ตัวอย่าง";
            this.labelControlTitle.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.Location = new Point(0x8e, 0xcc);
            this.labelControlTitle.Margin = new Padding(0);
            this.labelControlTitle.Name = "labelControlTitle";
            this.labelControlTitle.Size = new Size(0x2e, 0x10);
            this.labelControlTitle.TabIndex = 0x40;
            this.labelControlTitle.Tag = "%PrefixChar";
            this.labelControlTitle.Text = "อักษรนำ";
            this.te_Prefix.Location = new Point(0x8e, 0xe5);
            this.te_Prefix.Margin = new Padding(3, 5, 3, 5);
            this.te_Prefix.Name = "te_Prefix";
            this.te_Prefix.Properties.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.te_Prefix.Properties.Appearance.Options.UseFont = true;
            this.te_Prefix.Properties.BorderStyle = BorderStyles.Style3D;
            this.te_Prefix.Properties.CharacterCasing = CharacterCasing.Upper;
            this.te_Prefix.Size = new Size(0x4b, 0x19);
            this.te_Prefix.TabIndex = 1;
            this.te_Prefix.EditValueChanged += new EventHandler(this.DocMask_EditValueChanged);
            this.labelControl3.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new Point(14, 0xa8);
            this.labelControl3.Margin = new Padding(1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x6d, 0x10);
            this.labelControl3.TabIndex = 0x48;
            this.labelControl3.Tag = "%EDocDesc";
            this.labelControl3.Text = "ชื่อเอกสาร (อังกฤษ)";
            this.te_EDocDesc.EnterMoveNextControl = true;
            this.te_EDocDesc.Location = new Point(0x90, 0xa5);
            this.te_EDocDesc.Margin = new Padding(0);
            this.te_EDocDesc.Name = "te_EDocDesc";
            this.te_EDocDesc.Properties.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.te_EDocDesc.Properties.Appearance.Options.UseFont = true;
            this.te_EDocDesc.Properties.MaxLength = 50;
            this.te_EDocDesc.Size = new Size(0x187, 0x17);
            this.te_EDocDesc.TabIndex = 1;
            base.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(630, 0x1ac);
            base.ControlBox = false;
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.te_EDocDesc);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.icbe_RunDigit);
            base.Controls.Add(this.labelControl5);
            base.Controls.Add(this.labelControl6);
            base.Controls.Add(this.icbe_DocMonth);
            base.Controls.Add(this.icbe_DocYear);
            base.Controls.Add(this.lc_DocMask);
            base.Controls.Add(this.labelControlTitle);
            base.Controls.Add(this.te_Prefix);
            base.Controls.Add(this.labelControl11);
            base.Controls.Add(this.te_TDocDesc);
            base.Controls.Add(this.lc_ParentDocDesc);
            base.Controls.Add(this.panelControlTitle);
            base.Controls.Add(this.sbCancel);
            base.Controls.Add(this.sbBack);
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "frmSetDOC_NewDoc";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = " ";
            this.panelControlTitle.EndInit();
            this.panelControlTitle.ResumeLayout(false);
            this.panelControlTitle.PerformLayout();
            this.te_TDocDesc.Properties.EndInit();
            this.icbe_RunDigit.Properties.EndInit();
            this.icbe_DocMonth.Properties.EndInit();
            this.icbe_DocYear.Properties.EndInit();
            this.te_Prefix.Properties.EndInit();
            this.te_EDocDesc.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
