/*
 * Collects one decimal amount for a cash-in or cash-out action. The constructor builds the
 * controls, picks the label icon and text from the action type and current language, fits the form
 * around an embedded number pad, and hooks Load so shared control texts are applied when the form
 * opens. Key presses reach the form first: Escape cancels, and Enter converts the editor value
 * into Amount and closes with OK. Callers should read Amount only after an OK result.
 */
namespace Elvotor.Base.POS
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using Elvotor.Forms;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for the cash amount put into or taken out of the drawer. Amount is set only when the
    /// dialog closes with OK.
    /// </summary>
    public class frmCashInOut : XtraForm
    {
        /// <summary>
        /// A new instance holds 0 here until Enter is pressed with a value, so after a cancelled
        /// dialog this still reads 0.
        /// </summary>
        public decimal Amount;
        private IContainer components;
        private frmNumPad fNumPad = new frmNumPad();
        private ImageCollection image1;
        private LabelControl labelControl1;
        private PanelControl pc_NumPad;
        private TextEdit te_Amount;

        /// <summary>
        /// Any value other than CashIn is shown as cash out.
        /// </summary>
        public frmCashInOut(ActionType actionType)
        {
            this.InitializeComponent();
            // The box starts at zero, so pressing Enter straight away returns an amount of 0.
            this.te_Amount.EditValue = 0.0;
            if (actionType == ActionType.CashIn)
            {
                this.labelControl1.Appearance.Image = this.image1.Images["CashIn"];
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    this.labelControl1.Text = "จำนวนเงินนำเข้า";
                }
                else
                {
                    this.labelControl1.Text = "Inbound Amount";
                }
            }
            else
            {
                this.labelControl1.Appearance.Image = this.image1.Images["CashOut"];
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    this.labelControl1.Text = "จำนวนเงินนำออก";
                }
                else
                {
                    this.labelControl1.Text = "Outbound Amount";
                }
            }
            this.pc_NumPad.Size = this.fNumPad.Size;
            // The amount box is kept 10 pixels narrower than the number pad.
            this.te_Amount.Width = this.pc_NumPad.Width - 10;
            // The panel's offset is added on both sides. With Top = 77 from the designer setup,
            // the height is the pad height plus 154.
            base.Width = this.pc_NumPad.Width + (this.pc_NumPad.Left * 2);
            base.Height = this.pc_NumPad.Height + (this.pc_NumPad.Top * 2);
            new PxForm.ShowInPanel().Show(this.pc_NumPad, this.fNumPad);
            // Load runs after the constructor, so any text PxAppearanceLanguage sets on the
            // controls is applied over the label text chosen above.
            this.Load += new EventHandler(this.frmCashInOut_Load);
        }

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
        }

        private void frmCashInOut_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape and Enter before the editor does.
            if (e.KeyCode == Keys.Escape)
            {
                base.DialogResult = DialogResult.Cancel;
                base.Close();
            }
            else if ((e.KeyCode == Keys.Return) && (this.te_Amount.EditValue != null))
            {
                // Enter is accepted only while the editor holds a value. A null value leaves the
                // dialog open and Amount unchanged.
                this.Amount = Convert.ToDecimal(this.te_Amount.EditValue);
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void frmCashInOut_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        protected override void Dispose(bool disposing)
        {
            // Only image1 is registered in components. The other controls are children of the form
            // and are disposed by the base call.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the editor's numeric mask and the image keys CashIn and CashOut that the
        /// constructor uses, along with KeyPreview and the KeyDown hook that the key handler
        /// depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCashInOut));
            this.te_Amount = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.pc_NumPad = new PanelControl();
            this.image1 = new ImageCollection(this.components);
            this.te_Amount.Properties.BeginInit();
            this.pc_NumPad.BeginInit();
            this.image1.BeginInit();
            base.SuspendLayout();
            this.te_Amount.Location = new Point(13, 0x2b);
            this.te_Amount.Margin = new Padding(4);
            this.te_Amount.Name = "te_Amount";
            this.te_Amount.Properties.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            this.te_Amount.Properties.Appearance.Options.UseFont = true;
            this.te_Amount.Properties.DisplayFormat.FormatString = "#,##0.#### ";
            this.te_Amount.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.te_Amount.Properties.Mask.MaskType = MaskType.Numeric;
            this.te_Amount.Size = new Size(0x1ed, 0x1a);
            this.te_Amount.TabIndex = 0;
            this.labelControl1.Appearance.BackColor = Color.Transparent;
            this.labelControl1.Appearance.BackColor2 = Color.Transparent;
            this.labelControl1.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            this.labelControl1.Appearance.Image = (Image) resources.GetObject("labelControl1.Appearance.Image");
            this.labelControl1.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelControl1.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControl1.Location = new Point(13, 3);
            this.labelControl1.Margin = new Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x70, 0x24);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "%Amount";
            this.labelControl1.Text = "จำนวนเงิน";
            this.pc_NumPad.BorderStyle = BorderStyles.NoBorder;
            this.pc_NumPad.Location = new Point(13, 0x4d);
            this.pc_NumPad.Margin = new Padding(4);
            this.pc_NumPad.Name = "pc_NumPad";
            this.pc_NumPad.Size = new Size(0x1ed, 0x121);
            this.pc_NumPad.TabIndex = 2;
            this.image1.ImageSize = new Size(0x20, 0x20);
            this.image1.ImageStream = (ImageCollectionStreamer) resources.GetObject("image1.ImageStream");
            this.image1.Images.SetKeyName(0, "CashIn");
            this.image1.Images.SetKeyName(1, "CashOut");
            base.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 222);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(9f, 19f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x20e, 0x185);
            base.ControlBox = false;
            base.Controls.Add(this.te_Amount);
            base.Controls.Add(this.pc_NumPad);
            base.Controls.Add(this.labelControl1);
            base.KeyPreview = true;
            base.Margin = new Padding(4);
            base.Name = "frmCashInOut";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = " ";
            this.KeyDown += new KeyEventHandler(this.frmCashInOut_KeyDown);
            this.te_Amount.Properties.EndInit();
            this.pc_NumPad.EndInit();
            this.image1.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public enum ActionType
        {
            CashIn,
            CashOut
        }
    }
}
