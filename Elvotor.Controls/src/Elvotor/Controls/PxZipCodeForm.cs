/*
 * Lets the user pick a district and then a sub-district from the rows of a given table, and hands
 * the chosen names back through public fields. On load, the table is reduced to distinct district
 * pairs for the left grid. Moving focus in that grid refilters the table into the right grid. Each
 * focus change in either grid rebuilds a sample address line from the two focused rows, the
 * province and the zip code. OK copies both languages' names from the focused rows and closes with
 * DialogResult.OK, so callers should read the fields only after that result.
 */
namespace Elvotor.Controls
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Elvotor.Util;
    using Elvotor.Resource;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class PxZipCodeForm : XtraForm
    {
        /// <summary>
        /// Full source table; the district list and every sub-district view are built from it and
        /// never change it.
        /// </summary>
        private DataTable dtZipData;
        /// <summary>
        /// These name fields stay null until the OK click fills them; TProvince and EProvince are
        /// set in the constructor instead.
        /// </summary>
        public string EAmphoe;
        public string EProvince;
        public string ETambon;
        private SimpleButton sb_Cancel;
        private SimpleButton sb_OK;
        public string TAmphoe;
        public string TProvince;
        public string TTambon;
        public string ZipCode;
        private IContainer components;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridControl gridAmphoe;
        private GridControl gridTambon;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridView viewAmphoe;
        private GridView viewTambon;

        public PxZipCodeForm(DataTable dtZipData, string zipCode)
        {
            this.InitializeComponent();
            this.ZipCode = zipCode;
            this.dtZipData = dtZipData;
            // The table must hold at least one row, because both province names are read from row
            // 0 and are shared by every sample address.
            this.TProvince = Convert.ToString(this.dtZipData.Rows[0]["TProvince"]);
            this.EProvince = Convert.ToString(this.dtZipData.Rows[0]["EProvince"]);
            base.Text = "";
            // Form-level key preview lets PxZipCodeForm_KeyDown see the arrow keys before the
            // focused grid handles them.
            base.KeyPreview = true;
            this.viewAmphoe.FocusedRowChanged += new FocusedRowChangedEventHandler(this.viewAmphoe_FocusedRowChanged);
            this.viewTambon.FocusedRowChanged += new FocusedRowChangedEventHandler(this.viewTambon_FocusedRowChanged);
            this.viewTambon.DoubleClick += new EventHandler(this.viewTambon_DoubleClick);
            base.KeyDown += new KeyEventHandler(this.PxZipCodeForm_KeyDown);
            base.Load += new EventHandler(this.PxZipCodeForm_Load);
            base.Shown += new EventHandler(this.PxZipCodeForm_Shown);
        }

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
		    // These run after the generic text change so that both label captions keep their own
		    // Thai and English wording.
		    labelControl1.Text = PxResource.SetText_TH_EN("เขต/อำเภอ", "District");
		    labelControl2.Text = PxResource.SetText_TH_EN("แขวง/ตำบล", "Sub-District");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
		    this.gridAmphoe = new DevExpress.XtraGrid.GridControl();
		    this.viewAmphoe = new DevExpress.XtraGrid.Views.Grid.GridView();
		    this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		    this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
		    this.sb_OK = new DevExpress.XtraEditors.SimpleButton();
		    this.gridTambon = new DevExpress.XtraGrid.GridControl();
		    this.viewTambon = new DevExpress.XtraGrid.Views.Grid.GridView();
		    this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		    this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
		    this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
		    this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
		    ((System.ComponentModel.ISupportInitialize)(this.gridAmphoe)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.viewAmphoe)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.gridTambon)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.viewTambon)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
		    base.SuspendLayout();
		    // 
		    // gridAmphoe
		    // 
		    this.gridAmphoe.Location = new System.Drawing.Point(12, 29);
		    this.gridAmphoe.MainView = this.viewAmphoe;
		    this.gridAmphoe.Name = "gridAmphoe";
		    this.gridAmphoe.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemTextEdit1});
		    this.gridAmphoe.Size = new System.Drawing.Size(355, 297);
		    this.gridAmphoe.TabIndex = 2;
		    this.gridAmphoe.ViewCollection.AddRange(new BaseView[] {
            this.viewAmphoe});
		    // 
		    // viewAmphoe
		    // 
		    this.viewAmphoe.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
		    this.viewAmphoe.Appearance.FocusedRow.Options.UseFont = true;
		    this.viewAmphoe.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
		    this.viewAmphoe.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
		    this.viewAmphoe.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
		    this.viewAmphoe.Appearance.HideSelectionRow.Options.UseBackColor = true;
		    this.viewAmphoe.Appearance.HideSelectionRow.Options.UseFont = true;
		    this.viewAmphoe.Appearance.HideSelectionRow.Options.UseForeColor = true;
		    this.viewAmphoe.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
		    this.viewAmphoe.Appearance.Row.Options.UseFont = true;
		    this.viewAmphoe.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
		    this.viewAmphoe.Appearance.SelectedRow.Options.UseFont = true;
		    this.viewAmphoe.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
		    this.viewAmphoe.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
		    this.viewAmphoe.GridControl = this.gridAmphoe;
		    this.viewAmphoe.Name = "viewAmphoe";
            this.viewAmphoe.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.viewAmphoe.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.viewAmphoe.OptionsBehavior.Editable = false;
		    this.viewAmphoe.OptionsNavigation.AutoMoveRowFocus = false;
            this.viewAmphoe.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewAmphoe.OptionsView.ShowColumnHeaders = false;
            this.viewAmphoe.OptionsView.ShowGroupPanel = false;
            this.viewAmphoe.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
            this.viewAmphoe.OptionsView.ShowIndicator = false;
		    this.viewAmphoe.OptionsView.ShowVerticalLines = DefaultBoolean.False;
		    this.viewAmphoe.RowHeight = 34;
		    // 
		    // gridColumn1
		    // 
		    this.gridColumn1.Caption = "gridColumn1";
		    this.gridColumn1.ColumnEdit = this.repositoryItemTextEdit1;
		    this.gridColumn1.FieldName = "TAmphoe";
		    this.gridColumn1.Name = "gridColumn1";
		    this.gridColumn1.Visible = true;
		    this.gridColumn1.VisibleIndex = 0;
		    // 
		    // repositoryItemTextEdit1
		    // 
		    this.repositoryItemTextEdit1.AutoHeight = false;
		    this.repositoryItemTextEdit1.DisplayFormat.FormatString = "  {0:@}";
		    this.repositoryItemTextEdit1.DisplayFormat.FormatType = FormatType.Custom;
		    this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
		    // 
		    // gridColumn2
		    // 
		    this.gridColumn2.Caption = "gridColumn2";
		    this.gridColumn2.ColumnEdit = this.repositoryItemTextEdit1;
		    this.gridColumn2.FieldName = "EAmphoe";
		    this.gridColumn2.Name = "gridColumn2";
		    this.gridColumn2.Visible = true;
		    this.gridColumn2.VisibleIndex = 1;
		    // 
		    // sb_Cancel
		    // 
		    this.sb_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sb_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_Cancel.Appearance.Options.UseFont = true;
            this.sb_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		    this.sb_Cancel.Location = new System.Drawing.Point(687, 341);
		    this.sb_Cancel.Name = "sb_Cancel";
		    this.sb_Cancel.Size = new System.Drawing.Size(81, 29);
		    this.sb_Cancel.TabIndex = 5;
            this.sb_Cancel.Tag = "%Cancel";
            this.sb_Cancel.Text = "ยกเลิก";
		    // 
		    // sb_OK
		    // 
		    this.sb_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sb_OK.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.sb_OK.Appearance.Options.UseFont = true;
            this.sb_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
		    this.sb_OK.Location = new System.Drawing.Point(600, 341);
		    this.sb_OK.Name = "sb_OK";
		    this.sb_OK.Size = new System.Drawing.Size(81, 29);
		    this.sb_OK.TabIndex = 4;
            this.sb_OK.Tag = "%OK";
            this.sb_OK.Text = "ตกลง";
		    this.sb_OK.Click += new EventHandler(this.sb_OK_Click);
		    // 
		    // gridTambon
		    // 
		    this.gridTambon.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		    this.gridTambon.Location = new System.Drawing.Point(373, 29);
		    this.gridTambon.MainView = this.viewTambon;
		    this.gridTambon.Name = "gridTambon";
		    this.gridTambon.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemTextEdit2});
		    this.gridTambon.Size = new System.Drawing.Size(395, 297);
		    this.gridTambon.TabIndex = 6;
		    this.gridTambon.ViewCollection.AddRange(new BaseView[] {
            this.viewTambon});
		    // 
		    // viewTambon
		    // 
		    this.viewTambon.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
		    this.viewTambon.Appearance.FocusedRow.Options.UseFont = true;
		    this.viewTambon.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
		    this.viewTambon.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
		    this.viewTambon.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
		    this.viewTambon.Appearance.HideSelectionRow.Options.UseBackColor = true;
		    this.viewTambon.Appearance.HideSelectionRow.Options.UseFont = true;
		    this.viewTambon.Appearance.HideSelectionRow.Options.UseForeColor = true;
		    this.viewTambon.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10.25F);
		    this.viewTambon.Appearance.Row.Options.UseFont = true;
		    this.viewTambon.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
		    this.viewTambon.Appearance.SelectedRow.Options.UseFont = true;
		    this.viewTambon.Columns.AddRange(new GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
		    this.viewTambon.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
		    this.viewTambon.GridControl = this.gridTambon;
		    this.viewTambon.Name = "viewTambon";
            this.viewTambon.OptionsBehavior.Editable = false;
            this.viewTambon.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.viewTambon.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
		    this.viewTambon.OptionsNavigation.AutoMoveRowFocus = false;
            this.viewTambon.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTambon.OptionsView.ShowColumnHeaders = false;
            this.viewTambon.OptionsView.ShowGroupPanel = false;
            this.viewTambon.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
            this.viewTambon.OptionsView.ShowIndicator = false;
		    this.viewTambon.OptionsView.ShowVerticalLines = DefaultBoolean.False;
		    this.viewTambon.RowHeight = 34;
		    // 
		    // gridColumn3
		    // 
		    this.gridColumn3.Caption = "gridColumn1";
		    this.gridColumn3.ColumnEdit = this.repositoryItemTextEdit2;
		    this.gridColumn3.FieldName = "TTambon";
		    this.gridColumn3.Name = "gridColumn3";
		    this.gridColumn3.Visible = true;
		    this.gridColumn3.VisibleIndex = 0;
		    // 
		    // repositoryItemTextEdit2
		    // 
		    this.repositoryItemTextEdit2.AutoHeight = false;
		    this.repositoryItemTextEdit2.DisplayFormat.FormatString = "  {0:@}";
		    this.repositoryItemTextEdit2.DisplayFormat.FormatType = FormatType.Custom;
		    this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
		    // 
		    // gridColumn4
		    // 
		    this.gridColumn4.Caption = "gridColumn2";
		    this.gridColumn4.ColumnEdit = this.repositoryItemTextEdit2;
		    this.gridColumn4.DisplayFormat.FormatString = " @";
		    this.gridColumn4.DisplayFormat.FormatType = FormatType.Custom;
		    this.gridColumn4.FieldName = "ETambon";
		    this.gridColumn4.Name = "gridColumn4";
		    this.gridColumn4.Visible = true;
		    this.gridColumn4.VisibleIndex = 1;
		    // 
		    // labelControl1
		    // 
		    this.labelControl1.Location = new System.Drawing.Point(15, 10);
		    this.labelControl1.Name = "labelControl1";
		    this.labelControl1.Size = new System.Drawing.Size(52, 13);
		    this.labelControl1.TabIndex = 7;
		    this.labelControl1.Text = "เขต/อำเภอ";
		    // 
		    // labelControl2
		    // 
		    this.labelControl2.Location = new System.Drawing.Point(376, 10);
		    this.labelControl2.Name = "labelControl2";
		    this.labelControl2.Size = new System.Drawing.Size(54, 13);
		    this.labelControl2.TabIndex = 8;
		    this.labelControl2.Text = "แขวง/ตำบล";
		    // 
		    // labelControl3
		    // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		    this.labelControl3.Location = new System.Drawing.Point(15, 346);
		    this.labelControl3.Name = "labelControl3";
		    this.labelControl3.Size = new System.Drawing.Size(579, 17);
		    this.labelControl3.TabIndex = 9;
		    this.labelControl3.Text = "แขวง/ตำบล";
		    // 
		    // PxZipCodeForm
		    // 
            this.AcceptButton = this.sb_OK;
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sb_Cancel;
		    this.ClientSize = new System.Drawing.Size(780, 382);
		    this.Controls.Add(this.labelControl3);
		    this.Controls.Add(this.labelControl2);
		    this.Controls.Add(this.labelControl1);
		    this.Controls.Add(this.gridTambon);
		    this.Controls.Add(this.sb_Cancel);
		    this.Controls.Add(this.sb_OK);
		    this.Controls.Add(this.gridAmphoe);
            this.ControlBox = false;
		    this.MaximizeBox = false;
		    this.MinimizeBox = false;
		    this.Name = "PxZipCodeForm";
		    this.Text = "Form2";
		    ((System.ComponentModel.ISupportInitialize)(this.gridAmphoe)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.viewAmphoe)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.gridTambon)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.viewTambon)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
		    base.ResumeLayout(false);
		    base.PerformLayout();
        }

        private void PxZipCodeForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Right moves focus to the sub-district grid and Left moves it back to the district
            // grid.
            if (e.KeyCode == Keys.Right)
            {
                this.gridTambon.Focus();
            }
            else if (e.KeyCode == Keys.Left)
            {
                this.gridAmphoe.Focus();
            }
        }

        private void PxZipCodeForm_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
            // The distinct flag collapses repeated pairs, so three rows in one district give one
            // district row.
            DataTable source = this.dtZipData.DefaultView.ToTable(true, new string[] { "TAmphoe", "EAmphoe" });
            this.gridAmphoe.DataSource = source;
        }

        private void PxZipCodeForm_Shown(object sender, EventArgs e)
        {
            // With only one district there is nothing to choose on the left, so focus starts in
            // the sub-district grid.
            if (this.viewAmphoe.RowCount == 1)
            {
                this.gridTambon.Focus();
            }
        }

        private void sb_OK_Click(object sender, EventArgs e)
        {
            // Cells are read by column name from whichever rows are focused in each grid when OK
            // is pressed.
            this.TTambon = Convert.ToString(this.viewTambon.GetRowCellValue(this.viewTambon.FocusedRowHandle, "TTambon"));
            this.TAmphoe = Convert.ToString(this.viewAmphoe.GetRowCellValue(this.viewAmphoe.FocusedRowHandle, "TAmphoe"));
            this.ETambon = Convert.ToString(this.viewTambon.GetRowCellValue(this.viewTambon.FocusedRowHandle, "ETambon"));
            this.EAmphoe = Convert.ToString(this.viewAmphoe.GetRowCellValue(this.viewAmphoe.FocusedRowHandle, "EAmphoe"));
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void viewAmphoe_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            string filterExpression = Convert.ToString(this.viewAmphoe.GetRowCellValue(e.FocusedRowHandle, "TAmphoe"));
            // Filtering is by the Thai district name only. Quotes are doubled so a name like
            // O'Dell becomes the valid literal 'O''Dell'.
            this.gridTambon.DataSource = new DataView(this.dtZipData, "TAmphoe = '" + filterExpression.Replace("'", "''") + "'", "", DataViewRowState.CurrentRows);
            this.SampleAddress();
        }

        private void viewTambon_DoubleClick(object sender, EventArgs e)
        {
            // The screen mouse position is converted to grid coordinates, so only a double-click
            // on a row cell accepts the choice.
            GridHitInfo info = this.viewTambon.CalcHitInfo(this.gridTambon.PointToClient(Control.MousePosition));
            if (info.InRowCell)
            {
                this.sb_OK.PerformClick();
            }
        }

        private void viewTambon_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The district half of the sample stays the same here; only the sub-district text
            // changes.
            this.SampleAddress();
        }

        private void SampleAddress()
        {
            // The prefix picks the language's columns; with prefix T, the code reads TTambon and
            // TAmphoe.
            string str = PxResource.Prefix;
            this.labelControl3.Text = "... " + Convert.ToString(this.viewTambon.GetRowCellValue(this.viewTambon.FocusedRowHandle, str + "Tambon")) + " " + Convert.ToString(this.viewAmphoe.GetRowCellValue(this.viewAmphoe.FocusedRowHandle, str + "Amphoe")) + " " + PxResource.SetText_TH_EN(this.TProvince, this.EProvince) + " " + this.ZipCode;
        }
    }
}
