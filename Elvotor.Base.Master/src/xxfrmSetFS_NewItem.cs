/*
 * A wizard dialog that takes a model code on its first page and then offers check-mark grids of
 * colors and sizes on its second. The code is checked when the editor loses focus. An existing
 * code is accepted as it is, and an unknown code is offered for creation. When it passes and was
 * edited, the color table and the size list for the model's group size are loaded into the grids.
 * Back and Next step the tab index by one, and the page-changed handler resets the caption, header
 * texts and button states.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

using System.Resources;


using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraPrinting;

using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.App.LicenseServer;

namespace Elvotor.Base.Master {
	public partial class xxfrmSetFS_NewItem : DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// Replaced on each load, and passed to Color.NewItem so the new color can then be found in
		/// viewCL by its CLCode.
		/// </summary>
		DataTable tableCL;
		/// <summary>
		/// Given a primary key on Size after each load so Rows.Find can match sizes across a
		/// reload.
		/// </summary>
		DataTable tableSZ;

		/// <summary>
		/// Check-mark selections over viewCL and viewSZ; selectionSZ is read before and restored
		/// after a size reload.
		/// </summary>
		GridCheckMarksSelection selectionCL;
		GridCheckMarksSelection selectionSZ;


		public void GetAppearanceLanguage() {
			PxAppearanceLanguage.ChangeControlText(this);
			PxAppearanceLanguage.ChangeGridColumnCaption(this.gridCL);
			PxAppearanceLanguage.ChangeGridColumnCaption(this.gridSZ);
		}

		/// <summary>
		/// The tab header is hidden, so the buttons are the only way to change pages.
		/// </summary>
		public xxfrmSetFS_NewItem() {
			InitializeComponent();
			this.pxHeadLine1.Text = string.Empty;
			this.xtc.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.xtc.SelectedTabPage = this.xtraTabPage1;
			this.xtc.SelectedPageChanged += new TabPageChangedEventHandler(xtc_SelectedPageChanged);
			// Called directly because page one is already selected and no change event fires for
			// it; this sets the first texts and button states.
			this.xtc_SelectedPageChanged(null, new TabPageChangedEventArgs(this.xtc.SelectedTabPage, this.xtc.SelectedTabPage));

			// Cancelling in this handler keeps focus in te_MDCode until the code passes.
			this.te_MDCode.Validating += new CancelEventHandler(te_MDCode_Validating);

			this.selectionCL = new GridCheckMarksSelection(this.viewCL);
			this.selectionSZ = new GridCheckMarksSelection(this.viewSZ);


			this.viewCL.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(viewCL_CustomDrawCell);

			this.Load += new EventHandler(frmSetFS_NewItem_Load);
			this.Shown += new EventHandler(frmSetFS_NewItem_Shown);
		}

		private void frmSetFS_NewItem_Load(object sender, EventArgs e) {
			GetAppearanceLanguage();
		}
		private void frmSetFS_NewItem_Shown(object sender, EventArgs e) {
			this.te_MDCode.Focus();
		}

		private void sb_Back_Click(object sender, EventArgs e) {
			this.xtc.SelectedTabPageIndex -= 1;
		}
		private void sb_Next_Click(object sender, EventArgs e) {
			this.xtc.SelectedTabPageIndex += 1;
		}
		private void sb_Finish_Click(object sender, EventArgs e) {

		}

		/// <summary>
		/// Tag "%AddNewItem" loses its first character, giving the resource key "AddNewItem". Page
		/// three sets no texts, so the page-two texts stay.
		/// </summary>
		private void xtc_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
			if (e.Page == this.xtraTabPage1) {
				this.Text = PxResource.GetStringControls(this.Tag.ToString().Remove(0, 1));
				this.title.Text = PxResource.GetStringControls("MDCode");
				this.description.Text = PxResource.SetText_TH_EN("ป้อนรหัสรุ่นสินค้าที่มีอยู่เดิม หรือ รหัสรุ่นสินค้าใหม่", "Enter an Exists or New Model Code.");
			} else if (e.Page == this.xtraTabPage2) {
				this.Text = PxResource.GetStringControls(this.Tag.ToString().Remove(0, 1)) + " (" + PxResource.GetStringControls("MDCode") + ":" + this.te_MDCode.Text + ")";
				this.title.Text = PxResource.GetStringControls("ColorNSize");
				this.description.Text = PxResource.SetText_TH_EN("เลือกสีและขนาดที่ต้องการสำหรับการสร้างรหัสสินค้าใหม่", "Select Color and Size by Checked on the checkbox for create new item of product.");
			} 

			// With three pages, index 0 disables Back and index 2 disables Next, which keeps the
			// ±1 steps in range.
			this.sb_Back.Enabled = (this.xtc.SelectedTabPageIndex > 0);
			this.sb_Next.Enabled = (this.xtc.SelectedTabPageIndex < this.xtc.TabPages.Count - 1);

			this.sb_Finish.Enabled = (this.xtc.SelectedTabPage == xtraTabPage2) || (this.xtc.SelectedTabPage == xtraTabPage3);
		}

		/// <summary>
		/// Looks up the model row on every read, so te_MDCode must already hold a code that exists
		/// in the model data.
		/// </summary>
		int GroupSizeId {
			get {
				DataRow row = PxBaseMas.Product.FashionItems.Model.GetDataRow(this.te_MDCode.Text);
				return PxConvert.ToInt32(row["GroupSizeId"]);
			}
		}

		/// <summary>
		/// Linear scan that compares rows by reference. A null or unmatched row yields
		/// int.MinValue.
		/// </summary>
		int FindRowHandleByDataRow(DevExpress.XtraGrid.Views.Grid.GridView view, DataRow row) {
			if (row != null) {
				for (int i = 0; i < view.DataRowCount; i++) {
					if (view.GetDataRow(i) == row)
						return i;
				}
			}
			return int.MinValue;
		}


		#region New Model

		private void te_MDCode_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// Trimming first makes input that is only spaces count as empty.
			this.te_MDCode.Text = this.te_MDCode.Text.Trim();
			if (this.te_MDCode.Text == string.Empty) {
				this.te_MDCode.ErrorText = PxResource.GetStringMessages("NotEmpty");
				e.Cancel = true;
				return;
			}

			if (!IsExistsModelCode(te_MDCode.Text)) {
				if (!ProcessNewModel()) {
					this.te_MDCode.ErrorText = string.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("MDCode") + " '" + te_MDCode.Text + "' ");
				} else {
					this.te_MDCode.ErrorText = string.Empty;
				}
			} else {
				this.te_MDCode.ErrorText = string.Empty;
			}
			e.Cancel = (this.te_MDCode.ErrorText != string.Empty);


			// IsModified limits reloading to edited codes. Going back and forward with the same
			// code keeps the current checks.
			if (!e.Cancel && this.te_MDCode.IsModified) {
				LoadColorNSize();
				LoadSize();
			}
		}


		bool IsExistsModelCode(string mdcode) {
			DataRow row = PxBaseMas.Product.FashionItems.Model.GetDataRow(mdcode);
			return row != null;
		}

		/// <summary>
		/// A copy of the meta table supplies the schema and defaults. The row is added to it before
		/// NewItem. Returns true only on Yes plus a non-null stored row, whose MDCode then replaces
		/// the typed text.
		/// </summary>
		bool ProcessNewModel() {
			string msg = string.Format(PxResource.GetStringMessages("IsNotExistsDoYouWantToCreate"), PxResource.GetStringControls("MDCode") + " '" + te_MDCode.Text + "' ");
			if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				DataTable table = PxBaseMas.Data.GetMetaTable(PxBaseMas.Product.FashionItems.Model.TableName).Copy();
				DataRow modelRow = table.NewRow();
				PxBaseMas.Product.FashionItems.Model.SetDefaultRowColumnValue(modelRow);
				modelRow["MDCode"] = this.te_MDCode.Text.Trim();
				table.Rows.Add(modelRow);
				DataRow row = PxBaseMas.Product.FashionItems.Model.NewItem(modelRow);
				if (row != null) {
					this.te_MDCode.Text = PxConvert.ToString(row["MDCode"]);
					return true;
				}
			}
			return false;
		}
		#endregion


		#region Load Color And Size
		private void LoadColorNSize() {
			this.tableCL = PxBaseMas.Product.FashionItems.Color.GetDataTable();
			this.gridCL.DataSource = this.tableCL;
			this.gridCL.ForceInitialize();
		}
		private void LoadSize() {
			// GroupSizeId depends on the model row, which exists by now even for a model created
			// during validation.
			string size = PxBaseMas.Product.FashionItems.Size.GetSizeList(GroupSizeId);
			this.tableSZ = PxBaseMas.Product.FashionItems.Size.SizeListToDataTable(size);
			this.tableSZ.PrimaryKey = new DataColumn[] { this.tableSZ.Columns["Size"] };
			this.gridSZ.DataSource = this.tableSZ;
			this.gridSZ.ForceInitialize();
		}


		#endregion
		/// <summary>
		/// The Color column holds an ARGB integer. It is painted as a rectangle inset 2 px on each
		/// side, so 54×30 bounds become 50×26. Handled stops the default text drawing.
		/// </summary>
		private void viewCL_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
			if (e.Column.FieldName == "Color") {
				e.DisplayText = string.Empty;
				Rectangle rc = e.Bounds;
				rc.X += 2;
				rc.Y += 2;
				rc.Width -= 4;
				rc.Height -= 4;

				System.Drawing.Brush brush = new System.Drawing.SolidBrush(Color.FromArgb(PxConvert.ToInt32(e.CellValue)));
				e.Graphics.FillRectangle(brush, rc);
				e.Handled = true;
			}
		}

		private void lc_AddNewColor_Click(object sender, EventArgs e) {
			DataRow row = PxBaseMas.Product.FashionItems.Color.NewItem(this.tableCL);
			if (row != null) {
				// Searches from row handle 0 for the new CLCode, then focuses and selects that
				// row.
				int i_fiew = this.viewCL.LocateByValue(0, this.viewCL.Columns["CLCode"], row["CLCode"]);
				this.viewCL.FocusedRowHandle = i_fiew;
				this.viewCL.SelectRow(i_fiew);
			}
		}


		private void lc_EditGroupSize_Click(object sender, EventArgs e) {
			// Checked size rows are copied before LoadSize, because the reload replaces tableSZ
			// and the old rows leave the grid.
			DataRow[] selrows = new DataRow[this.selectionSZ.SelectedCount];
			if (selrows.Length > 0) {
				for (int i = 0; i < this.selectionSZ.SelectedCount; i++) {
					selrows[i] = (this.selectionSZ.GetSelectedRow(i) as DataRowView).Row;
				}
			}

			DataRow row = PxBaseMas.Product.FashionItems.Size.GetDataRow(this.GroupSizeId);
			if (PxBaseMas.Product.FashionItems.Size.EditItem(row)) {
				LoadSize();

				foreach (DataRow d in selrows) {
					// Matching by the Size key restores checks on sizes that survive the edit.
					// Removed sizes give null and are skipped.
					row = this.tableSZ.Rows.Find(d["Size"]);
					if (row != null) {
						int i_fiew = this.FindRowHandleByDataRow(this.viewSZ, row);
						this.selectionSZ.SelectRow(i_fiew, true);
					}
				}
			}
		}
	}
}
