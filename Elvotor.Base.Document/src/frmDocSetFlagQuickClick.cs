/*
 * Shows a dialog for choosing which flag a single click on the document flag column should apply,
 * for one dpcode. The constructor fills an image combo from the DOC_FG rows for that dpcode and
 * preselects the stored quick-click flag id. OK stores the chosen id through
 * PxBaseDoc.DocumentFlags and closes. Cancel closes without storing anything. The texts are
 * switched to the current language on Load.
 */
namespace Elvotor.Base.Document
{
	using System;
	using System.Data;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using Elvotor.Data;
	using Elvotor.Resource;
	using Elvotor.Util;
	using System.Windows.Forms;
	using System.Drawing;
	using System.ComponentModel;

	public class frmDocSetFlagQuickClick : XtraForm
	{
		/// <summary>
		/// Set once in the constructor and used as the key for the DOC_FG query and for both
		/// quick-click get and set calls.
		/// </summary>
		private string dpcode;
		private IContainer components = null;
		private SimpleButton sb_Cancel;
		private SimpleButton sb_OK;
		private LabelControl description;
		private LabelControl labelControl1;
		private ImageComboBoxEdit edit;

		public void GetAppearanceLanguage()
		{
			PxAppearanceLanguage.ChangeControlText(this);
			// This is set after ChangeControlText, so this two-language text replaces the
			// designer's Thai-only default.
			description.Text = PxResource.SetText_TH_EN("กำหนดป้ายเอกสารที่ต้องการให้ขึ้นอัตโนมัติ\nสำหรับการคลิกครั้งเดียวบนคอลัมน์ป้ายเอกสาร", "When single-clicking on the document flag\ncolumn, set the following flag:");
		}

		public frmDocSetFlagQuickClick(string dpcode)
		{
			// This must run first, because CreateEditItem and the lines after it use the edit and
			// sb_OK controls created here.
			this.InitializeComponent();
			this.dpcode = dpcode;
			this.CreateEditItem();
			// The saved flag is loaded before the change handler is attached below, so setting it
			// does not enable OK.
			this.edit.EditValue = PxBaseDoc.DocumentFlags.GetQuickClickFlagId(dpcode, true);
			this.edit.EditValueChanged += new EventHandler(this.edit_EditValueChanged);
			// OK stays disabled until the user changes the selection, so closing without a change
			// never rewrites the setting.
			this.sb_OK.Enabled = false;
			this.Load += new EventHandler(this.frmDocSetFlagQuickClick_Load);
		}

		private void CreateEditItem()
		{
			// ORDER BY RowOrder sets the order of the list items. If no rows match, the combo
			// stays empty.
			string text = "SELECT * FROM DOC_FG WHERE DPCode=" + PxSQL.ToValues(new object[]
			{
				this.dpcode
			}) + " ORDER BY RowOrder";
			DataTable dataTable = PxBaseDoc.Data.GetDataTable(text);
			ImageCollection imageCollection = new ImageCollection();
			this.edit.Properties.SmallImages = imageCollection;
			foreach (DataRow dataRow in dataTable.Rows)
			{
				// Each row gets its own 14 by 14 swatch, filled with the row's colour.
				Bitmap bitmap = new Bitmap(14, 14);
				Graphics graphics = Graphics.FromImage(bitmap);
				// Color holds a packed ARGB integer.
				Color color = Color.FromArgb(PxConvert.ToInt32(dataRow["Color"]));
				// A darker border keeps pale flag colours visible in the list.
				Color color2 = ControlPaint.Dark(color);
				SolidBrush brush = new SolidBrush(color);
				graphics.FillRectangle(brush, 0, 0, 14, 14);
				ControlPaint.DrawBorder(graphics, new Rectangle(0, 0, 14, 14), color2, ButtonBorderStyle.Solid);
				imageCollection.AddImage(bitmap);
				// The item's image index is the swatch just added (Count - 1), which keeps items
				// and swatches paired in row order.
				ImageComboBoxItem imageComboBoxItem = new ImageComboBoxItem(imageCollection.Images.Count - 1);
				imageComboBoxItem.Value = PxConvert.ToInt32(dataRow["Id"]);
				// The column name is built from PxResource.Prefix, so the item text follows the
				// current language prefix.
				imageComboBoxItem.Description = PxConvert.ToString(dataRow[PxResource.Prefix + "Name"]);
				this.edit.Properties.Items.Add(imageComboBoxItem);
			}
		}

		private void sb_OK_Click(object sender, EventArgs e)
		{
			// EditValue is the Value of the chosen item, which is the row Id set in
			// CreateEditItem.
			PxBaseDoc.DocumentFlags.SetQuickClickFlagId(this.dpcode, PxConvert.ToInt32(this.edit.EditValue));
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void sb_Cancel_Click(object sender, EventArgs e)
		{
			// The button's own DialogResult and the form's CancelButton setting also make Escape
			// close the form as Cancel.
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// components is never assigned in InitializeComponent, so only the base disposal does work
		/// here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmDocSetFlagQuickClick));
			this.sb_Cancel = new SimpleButton();
			this.sb_OK = new SimpleButton();
			this.description = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.edit = new ImageComboBoxEdit();
			((ISupportInitialize)this.edit.Properties).BeginInit();
			base.SuspendLayout();
			this.sb_Cancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.sb_Cancel.DialogResult = DialogResult.Cancel;
			this.sb_Cancel.Location = new Point(164, 87);
			this.sb_Cancel.Name = "sb_Cancel";
			this.sb_Cancel.Size = new Size(75, 23);
			this.sb_Cancel.TabIndex = 3;
			this.sb_Cancel.Tag = "%Cancel";
			this.sb_Cancel.Text = "ยกเลิก";
			this.sb_Cancel.Click += new EventHandler(this.sb_Cancel_Click);
			this.sb_OK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.sb_OK.Location = new Point(83, 87);
			this.sb_OK.Name = "sb_OK";
			this.sb_OK.Size = new Size(75, 23);
			this.sb_OK.TabIndex = 2;
			this.sb_OK.Tag = "%OK";
			this.sb_OK.Text = "ตกลง";
			this.sb_OK.Click += new EventHandler(this.sb_OK_Click);
			this.description.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.description.Appearance.Font = new Font("Tahoma", 8.75f);
			this.description.AutoSizeMode = LabelAutoSizeMode.None;
			this.description.Location = new Point(12, 2);
			this.description.Name = "description";
			this.description.Size = new Size(227, 41);
			this.description.TabIndex = 4;
			this.description.Text = "กำหนดป้ายเอกสารที่ต้องการให้ขึ้นอัตโนมัติ\r\nสำหรับการคลิกครั้งเดียวบนคอลัมน์ป้ายเอกสาร";
			this.labelControl1.Appearance.Image = (Image)componentResourceManager.GetObject("labelControl1.Appearance.Image");
			this.labelControl1.ImageAlignToText = ImageAlignToText.LeftCenter;
			this.labelControl1.Location = new Point(11, 39);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(37, 36);
			this.labelControl1.TabIndex = 5;
			this.edit.Location = new Point(55, 49);
			this.edit.Name = "edit";
			this.edit.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.edit.Size = new Size(184, 20);
			this.edit.TabIndex = 6;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.sb_Cancel;
			base.ClientSize = new Size(251, 122);
			base.Controls.Add(this.edit);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.description);
			base.Controls.Add(this.sb_Cancel);
			base.Controls.Add(this.sb_OK);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmDocSetFlagQuickClick";
			base.StartPosition = FormStartPosition.CenterParent;
			base.Tag = "%DocumentFlagSetQuickClick";
			this.Text = "Set Quick Click";
			((ISupportInitialize)this.edit.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void edit_EditValueChanged(object sender, EventArgs e)
		{
			// Any change enables OK, even a change back to the stored flag. OK is never disabled
			// again.
			this.sb_OK.Enabled = true;
		}

		private void frmDocSetFlagQuickClick_Load(object sender, EventArgs e)
		{
			// This runs on Load, after the constructor has built every control, so the text change
			// reaches all of them.
			this.GetAppearanceLanguage();
		}
	}
}
