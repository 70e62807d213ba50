/*
 * Asks the cashier to confirm closing the current shift and reports the choice through the form's
 * DialogResult. The shift-end button shows a confirmation naming the current session's shift
 * number and sets Yes only on OK. The No button, and Escape through CancelButton, set No. Entering
 * either button bolds and underlines its font, and leaving it drops the underline.
 */
#region ﾃﾑﾉｻｲ Namespace
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using ScrollingTextControl;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;
#endregion

namespace Elvotor.Base.POS
{
	public class frmShiftEnd : DevExpress.XtraEditors.XtraForm
	{
		#region + Windows Form Designer generated code +
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.SimpleButton sbShiftEnd;
		private DevExpress.XtraEditors.SimpleButton sbNo;
		#endregion

		#region Constructor
		#region + Transaction Language. +
		/// <summary>
		/// Transaction Language </summary>
		public void GetAppearanceLanguage()
		{
			PxAppearanceLanguage.ChangeControlText(this);
			
			// Buttons.
			sbShiftEnd.Text = PxResource.SetText_TH_EN("ปิดกะ", "Shift End");
			sbNo.Text = PxResource.SetText_TH_EN("ไม่ปิด", "No");
		}
		#endregion

		public frmShiftEnd()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void frmShiftEnd_Load(object sender, EventArgs e)
		{
			GetAppearanceLanguage();
		}
		#endregion

		#region Event -
		private void sbButton_Enter(object sender, EventArgs e)
		{
			SimpleButton sbButton = (sender as SimpleButton);
			// A new Font is built from the current one because a Font's style cannot be changed in
			// place.
			sbButton.Font = new Font(sbButton.Font, FontStyle.Bold | FontStyle.Underline);
		}

		private void sbButton_Leave(object sender, EventArgs e)
		{
			SimpleButton sbButton = (sender as SimpleButton);
			sbButton.Font = new Font(sbButton.Font, FontStyle.Bold);
		}

		private void sbShiftEnd_Click(object sender, EventArgs e)
		{
			// If the user picks Cancel, which is the default button, DialogResult stays unset and
			// the form remains open.
			if (MessageBox.Show( PxResource.SetText_TH_EN("ยืนยันการปิดกะ "
					,"Are you sure to close shift ")
					+ PxBasePOS.CurrentSession.ShiftNo.ToString(), PxShare.ApplicationName,
					MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.OK )
				this.DialogResult = DialogResult.Yes;
		}

		private void sbNo_Click(object sender, EventArgs e)
		{
			// Assigning DialogResult closes a modal form and hands No back to the caller.
			this.DialogResult = DialogResult.No;
		}
		#endregion

		#region Dispose.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		private void InitializeComponent()
		{
			this.sbShiftEnd = new DevExpress.XtraEditors.SimpleButton();
			this.sbNo = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// sbShiftEnd
			// 
			this.sbShiftEnd.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.sbShiftEnd.Appearance.Options.UseFont = true;
			this.sbShiftEnd.Location = new System.Drawing.Point(27, 13);
			this.sbShiftEnd.Margin = new System.Windows.Forms.Padding(4);
			this.sbShiftEnd.Name = "sbShiftEnd";
			this.sbShiftEnd.Size = new System.Drawing.Size(149, 92);
			this.sbShiftEnd.TabIndex = 1;
			this.sbShiftEnd.Tag = "";
			this.sbShiftEnd.Text = "ปิดกะ";
			this.sbShiftEnd.Click += new System.EventHandler(this.sbShiftEnd_Click);
			this.sbShiftEnd.Enter += new System.EventHandler(this.sbButton_Enter);
			this.sbShiftEnd.Leave += new System.EventHandler(this.sbButton_Leave);
			// 
			// sbNo
			// 
			this.sbNo.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.sbNo.Appearance.Options.UseFont = true;
			this.sbNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.sbNo.Location = new System.Drawing.Point(194, 13);
			this.sbNo.Margin = new System.Windows.Forms.Padding(4);
			this.sbNo.Name = "sbNo";
			this.sbNo.Size = new System.Drawing.Size(149, 92);
			this.sbNo.TabIndex = 0;
			this.sbNo.Tag = "";
			this.sbNo.Text = "ไม่ปิด";
			this.sbNo.Click += new System.EventHandler(this.sbNo_Click);
			this.sbNo.Enter += new System.EventHandler(this.sbButton_Enter);
			this.sbNo.Leave += new System.EventHandler(this.sbButton_Leave);
			// 
			// frmShiftEnd
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.sbNo;
			this.ClientSize = new System.Drawing.Size(372, 125);
			this.ControlBox = false;
			this.Controls.Add(this.sbNo);
			this.Controls.Add(this.sbShiftEnd);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "frmShiftEnd";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = " ";
			this.Load += new System.EventHandler(this.frmShiftEnd_Load);
			this.ResumeLayout(false);

		}
	}
}
