/*
 * Shows a given value in a memo editor inside a modal dialog. When OK is clicked, the edited value
 * is copied into the public Remark field and the dialog closes. When Cancel is clicked, the dialog
 * closes and Remark is left unchanged. Callers pass the starting value to the constructor and read
 * Remark after the dialog closes.
 */
namespace Elvotor.Base.Document
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmDocRemark : XtraForm
    {
        private IContainer components;
        private MemoEdit me_Remark;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        /// <summary>
        /// Stays null unless OK is clicked, so callers should check the dialog result before using
        /// it.
        /// </summary>
        public object Remark;
        private SimpleButton sbCancel;
        private SimpleButton sbOK;
        
        public frmDocRemark(object EditValue)
        {
            this.InitializeComponent();
            // Assigned after InitializeComponent, because me_Remark exists only once that call has
            // run.
            this.me_Remark.EditValue = EditValue;
            this.Load += new EventHandler(this.frmDocRemark_Load);
        }

        private void frmDocRemark_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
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
        /// Each button sets a DialogResult, so ShowDialog returns OK or Cancel in addition to
        /// running the click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            panelControl2 = new PanelControl();
            sbCancel = new SimpleButton();
            sbOK = new SimpleButton();
            panelControl1 = new PanelControl();
            me_Remark = new MemoEdit();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)me_Remark.Properties).BeginInit();
            base.SuspendLayout();
            panelControl2.Controls.Add(sbCancel);
            panelControl2.Controls.Add(sbOK);
            panelControl2.Dock = DockStyle.Bottom;
            panelControl2.Location = new System.Drawing.Point(0, 0x164);
            panelControl2.Margin = new Padding(3, 4, 3, 4);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(630, 0x34);
            panelControl2.TabIndex = 1;
            sbCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            sbCancel.Appearance.Options.UseFont = true;
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Location = new System.Drawing.Point(0x20e, 12);
            sbCancel.Margin = new Padding(3, 4, 3, 4);
            sbCancel.Name = "sbCancel";
            sbCancel.Size = new System.Drawing.Size(0x57, 0x1c);
            sbCancel.TabIndex = 1;
            sbCancel.Tag = "%Cancel";
            sbCancel.Text = "ยกเลิก";
            sbCancel.Click += new EventHandler(this.sbCancel_Click);
            sbOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            sbOK.Appearance.Options.UseFont = true;
            sbOK.DialogResult = DialogResult.OK;
            sbOK.Location = new System.Drawing.Point(0x1b1, 12);
            sbOK.Margin = new Padding(3, 4, 3, 4);
            sbOK.Name = "sbOK";
            sbOK.Size = new System.Drawing.Size(0x57, 0x1c);
            sbOK.TabIndex = 0;
            sbOK.Tag = "%OK";
            sbOK.Text = "ตกลง";
            sbOK.Click += new EventHandler(this.sbOK_Click);
            panelControl1.Appearance.BackColor = Color.White;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Controls.Add(me_Remark);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl1.Margin = new Padding(3, 4, 3, 4);
            panelControl1.Name = "panelControl1";
            panelControl1.Padding = new Padding(12);
            panelControl1.Size = new System.Drawing.Size(630, 0x164);
            panelControl1.TabIndex = 0;
            me_Remark.Dock = DockStyle.Fill;
            me_Remark.Location = new System.Drawing.Point(12, 12);
            me_Remark.Margin = new Padding(3, 4, 3, 4);
            me_Remark.Name = "me_Remark";
            me_Remark.Properties.AcceptsTab = true;
            me_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            me_Remark.Properties.Appearance.Options.UseFont = true;
            me_Remark.Properties.BorderStyle = BorderStyles.NoBorder;
            me_Remark.Properties.MaxLength = 0x3e8;
            me_Remark.Size = new System.Drawing.Size(606, 0x14c);
            me_Remark.TabIndex = 0;
            base.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(630, 0x198);
            base.ControlBox = false;
            base.Controls.Add(panelControl1);
            base.Controls.Add(panelControl2);
            base.Margin = new Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmDocRemark";
            base.Tag = "%RowRemark";
            this.Text = "รายละเอียดในรายการ";
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)me_Remark.Properties).EndInit();
            base.ResumeLayout(false);
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Remark keeps whatever value it had before.
            base.Close();
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // Copied before Close, so the value can be read after ShowDialog returns.
            this.Remark = this.me_Remark.EditValue;
            base.Close();
        }
    }
}
