/*
 * Collects a passport number in a modal dialog that shows a text box above an embedded numeric
 * keypad form. Escape closes with a Cancel result. Return copies the text into PassportNo and
 * closes with OK, so callers should read PassportNo only after an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Elvotor.Util;
using Elvotor.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace Elvotor.Base.POS
{
    public class frmTranPassportNo : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Assigned only on Return, so it stays null if the dialog is cancelled or closed another
        /// way.
        /// </summary>
        public string PassportNo;

        private System.ComponentModel.IContainer components;
        private LabelControl lc_RefNo;
        private PanelControl pc_NumPad;
        private DevExpress.Utils.ImageCollection image1;
        private TextEdit te_PassportNo;
      #region In Form Call Form NumPad
      frmNumPad fNumPad = new frmNumPad();
      #endregion  

      public void GetAppearanceLanguage()
      {
          PxAppearanceLanguage.ChangeControlText(this);
      }
    #region Constructors
		public frmTranPassportNo(string passportNo)
		{
            InitializeComponent();
            // The panel takes the keypad's size, then the form repeats the panel's left and top
            // offsets on the far sides; for example, Left 13 plus width 493 gives a form width of
            // 519.
            pc_NumPad.Size = fNumPad.Size;
            this.Width = pc_NumPad.Width + pc_NumPad.Left * 2;
            this.Height = pc_NumPad.Height + pc_NumPad.Top * 2;
            new PxForm.ShowInPanel().Show(this.pc_NumPad, fNumPad);
            te_PassportNo.Text = passportNo;
            this.Load += new System.EventHandler(this.frmTranPassport_Load);
		}
		#endregion

		private void frmTranPassport_Load(object sender, System.EventArgs e)
		{
			GetAppearanceLanguage();
		}

        /// <summary>
        /// Reaches the form before the focused text box because KeyPreview is set true in
        /// InitializeComponent.
        /// </summary>
        private void frmTranPassport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode== Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // The editor already upper-cases input and caps it at 20 characters; no other
                // check is made here.
                PassportNo = te_PassportNo.Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranPassportNo));
            this.lc_RefNo = new DevExpress.XtraEditors.LabelControl();
            this.pc_NumPad = new DevExpress.XtraEditors.PanelControl();
            this.image1 = new DevExpress.Utils.ImageCollection(this.components);
            this.te_PassportNo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.image1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_PassportNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lc_RefNo
            // 
            this.lc_RefNo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lc_RefNo.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lc_RefNo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lc_RefNo.Appearance.ForeColor = System.Drawing.Color.Brown;
            this.lc_RefNo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_RefNo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_RefNo.Location = new System.Drawing.Point(13, 5);
            this.lc_RefNo.Margin = new System.Windows.Forms.Padding(4);
            this.lc_RefNo.Name = "lc_RefNo";
            this.lc_RefNo.Size = new System.Drawing.Size(110, 19);
            this.lc_RefNo.TabIndex = 1;
            this.lc_RefNo.Tag = "%PassportNo";
            this.lc_RefNo.Text = "เลขที่พาสปอร์ต";
            // 
            // pc_NumPad
            // 
            this.pc_NumPad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_NumPad.Location = new System.Drawing.Point(13, 62);
            this.pc_NumPad.Margin = new System.Windows.Forms.Padding(4);
            this.pc_NumPad.Name = "pc_NumPad";
            this.pc_NumPad.Size = new System.Drawing.Size(493, 289);
            this.pc_NumPad.TabIndex = 1;
            // 
            // image1
            // 
            this.image1.ImageSize = new System.Drawing.Size(32, 32);
            this.image1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("image1.ImageStream")));
            this.image1.Images.SetKeyName(0, "CashIn");
            this.image1.Images.SetKeyName(1, "CashOut");
            // 
            // te_PassportNo
            // 
            this.te_PassportNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.te_PassportNo.Location = new System.Drawing.Point(13, 30);
            this.te_PassportNo.Name = "te_PassportNo";
            this.te_PassportNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.te_PassportNo.Properties.Appearance.Options.UseFont = true;
            this.te_PassportNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_PassportNo.Properties.MaxLength = 20;
            this.te_PassportNo.Size = new System.Drawing.Size(493, 26);
            this.te_PassportNo.TabIndex = 0;
            // 
            // frmTranPassportNo
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 362);
            this.ControlBox = false;
            this.Controls.Add(this.te_PassportNo);
            this.Controls.Add(this.pc_NumPad);
            this.Controls.Add(this.lc_RefNo);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTranPassportNo";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            this.Text = " ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTranPassport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.image1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_PassportNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
