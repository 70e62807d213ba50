/*
 * Shows the size records in a read-only banded grid and lets the user add, edit or remove them.
 * The table is loaded once in the constructor and bound to the grid, so rows added to or removed
 * from it show up through data binding. The Enter key, the Delete key and double-clicks are routed
 * to the buttons through PerformClick, so every path runs the same handler. Each successful change
 * sets the public DataChanged flag for the caller to read after the dialog closes.
 */
namespace Elvotor.Base.Master
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraEditors;
    using Elvotor.Forms;
    using Elvotor.Resource;
    using Elvotor.Util;

    public class frmSetFS_SZ : DevExpress.XtraEditors.XtraForm
    {
        private DataTable tableSZ;
        /// <summary>
        /// Set to true after an add, edit or remove and never reset here, so it reports whether
        /// anything changed during the dialog's lifetime.
        /// </summary>
        public bool DataChanged;
        
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridSZ);
            title.Text = Text;
            // This reads whatever text the description holds after ChangeControlText has run, so
            // swapping the two calls would format a different value.
            description.Text = GetDescription(description.Text.ToLower());
        }

        public frmSetFS_SZ()
        {
            InitializeComponent();
            tableSZ = PxBaseMas.Product.FashionItems.Size.GetDataTable();
            gridSZ.DataSource = tableSZ;
            // Builds the view now so row handles can be queried, as LocateByValue in sb_Add_Click
            // does, before the form is shown.
            gridSZ.ForceInitialize();

            advViewSZ.DoubleClick += new EventHandler(advViewSZ_DoubleClick);
            advViewSZ.KeyDown += new KeyEventHandler(advViewSZ_KeyDown);
            this.Load += new EventHandler(frmSetFS_SZ_Load);
        }

        private void frmSetFS_SZ_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private string GetDescription(string value)
        {
            string format = PxResource.GetStringControls("AddEditRemoveDescriptions");
            return String.Format(format, value);
        }

        private void advViewSZ_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete reaches the same confirmation prompt as the Remove button, because
            // PerformClick raises that button's Click handler.
            if (e.KeyCode == Keys.Return)
            {
                sb_Edit.PerformClick();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                sb_Remove.PerformClick();
            }
        }

        private void advViewSZ_DoubleClick(object sender, EventArgs e)
        {
            // The screen mouse position is converted to grid coordinates, so only a double-click
            // on a row cell opens the editor and clicks elsewhere do nothing.
            GridHitInfo ht = advViewSZ.CalcHitInfo(gridSZ.PointToClient(Control.MousePosition));
            if (ht.InRowCell)
            {
                sb_Edit.PerformClick();
            }
        }

        private void sb_Add_Click(object sender, EventArgs e)
        {
            // A null result means nothing was added, and selection and DataChanged are left
            // untouched.
            DataRow row = PxBaseMas.Product.FashionItems.Size.NewItem(tableSZ);
            if (row != null)
            {
                // The new row is found by its Id value, searching from handle 0, and becomes the
                // single focused and selected row.
                int hd = advViewSZ.LocateByValue(0, advViewSZ.Columns["Id"], row["Id"]);
                advViewSZ.ClearSelection();
                advViewSZ.FocusedRowHandle = hd;
                advViewSZ.SelectRow(hd);
                DataChanged = true;
            }
        }

        private void sb_Edit_Click(object sender, EventArgs e)
        {
            int hd = advViewSZ.FocusedRowHandle;
            // IsDataRow is false when nothing is focused, for example on an empty grid, so Edit
            // then does nothing.
            if (advViewSZ.IsDataRow(hd))
            {
                DataRow row = advViewSZ.GetDataRow(hd);
                if (PxBaseMas.Product.FashionItems.Size.EditItem(row))
                {
                    DataChanged = true;
                }
            }
        }

        private void sb_Remove_Click(object sender, EventArgs e)
        {
            int SelectedRowsCount = advViewSZ.SelectedRowsCount;
            if (SelectedRowsCount == 0)
            {
                return;
            }

            if (PxForm.ConfirmDelete() == DialogResult.Yes)
            {
                // The rows are collected before any removal because removing rows from the bound
                // table changes the handles of the rows that remain.
                int[] rowHandles = advViewSZ.GetSelectedRows();
                DataRow[] rows = new DataRow[SelectedRowsCount];

                for (int i = 0; i < SelectedRowsCount; i++)
                {
                    rows[i] = advViewSZ.GetDataRow(rowHandles[i]);
                }
                foreach (DataRow row in rows)
                {
                    // A row leaves the table only when DeleteDataRow returns null; any other
                    // result keeps it, though DataChanged is still set.
                    if (PxBaseMas.Data.DeleteDataRow(row) == null)
                    {
                        row.Table.Rows.Remove(row);
                    }
                }
                DataChanged = true;
            }
        }

        private void sb_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_HeadLine;
        private System.Windows.Forms.Label title;
        private DevExpress.XtraGrid.GridControl gridSZ;
        private DevExpress.XtraEditors.SimpleButton sb_Add;
        private DevExpress.XtraEditors.SimpleButton sb_Edit;
        private DevExpress.XtraEditors.SimpleButton sb_Close;
        private DevExpress.XtraEditors.SimpleButton sb_Remove;
        private DevExpress.XtraEditors.SimpleButton sb_Help;
        private DevExpress.XtraEditors.LabelControl description;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advViewSZ;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;

        /// <summary>
        /// SizeList has RowIndex 1, so it sits under GroupSize in one band with headers hidden;
        /// MultiSelect enables bulk removal, and sb_Close doubles as CancelButton so Escape closes.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.description = new DevExpress.XtraEditors.LabelControl();
            this.title = new System.Windows.Forms.Label();
            this.label_HeadLine = new System.Windows.Forms.Label();
            this.gridSZ = new DevExpress.XtraGrid.GridControl();
            this.advViewSZ = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.sb_Add = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Help = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advViewSZ)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.description);
            this.panel1.Controls.Add(this.title);
            this.panel1.Controls.Add(this.label_HeadLine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 60);
            this.panel1.TabIndex = 0;
            // 
            // description
            // 
            this.description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.description.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.description.Location = new System.Drawing.Point(46, 26);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(487, 13);
            this.description.TabIndex = 3;
            this.description.Tag = "%Size";
            this.description.Text = "labelControl1";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.title.Location = new System.Drawing.Point(20, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(43, 14);
            this.title.TabIndex = 1;
            this.title.Text = "label1";
            // 
            // label_HeadLine
            // 
            this.label_HeadLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_HeadLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_HeadLine.Location = new System.Drawing.Point(0, 58);
            this.label_HeadLine.Name = "label_HeadLine";
            this.label_HeadLine.Size = new System.Drawing.Size(550, 2);
            this.label_HeadLine.TabIndex = 0;
            this.label_HeadLine.Text = "label1";
            // 
            // gridSZ
            // 
            this.gridSZ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSZ.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridSZ.Location = new System.Drawing.Point(14, 75);
            this.gridSZ.MainView = this.advViewSZ;
            this.gridSZ.Name = "gridSZ";
            this.gridSZ.Size = new System.Drawing.Size(429, 212);
            this.gridSZ.TabIndex = 0;
            this.gridSZ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advViewSZ});
            // 
            // advViewSZ
            // 
            this.advViewSZ.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.advViewSZ.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.advViewSZ.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.advViewSZ.GridControl = this.gridSZ;
            this.advViewSZ.Name = "advViewSZ";
            this.advViewSZ.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.advViewSZ.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.advViewSZ.OptionsBehavior.AutoPopulateColumns = false;
            this.advViewSZ.OptionsBehavior.Editable = false;
            this.advViewSZ.OptionsMenu.EnableColumnMenu = false;
            this.advViewSZ.OptionsMenu.EnableFooterMenu = false;
            this.advViewSZ.OptionsMenu.EnableGroupPanelMenu = false;
            this.advViewSZ.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.advViewSZ.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.advViewSZ.OptionsNavigation.UseTabKey = false;
            this.advViewSZ.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advViewSZ.OptionsSelection.MultiSelect = true;
            this.advViewSZ.OptionsSelection.UseIndicatorForSelection = false;
            this.advViewSZ.OptionsView.ColumnAutoWidth = true;
            this.advViewSZ.OptionsView.EnableAppearanceOddRow = true;
            this.advViewSZ.OptionsView.ShowBands = false;
            this.advViewSZ.OptionsView.ShowColumnHeaders = false;
            this.advViewSZ.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advViewSZ.OptionsView.ShowGroupPanel = false;
            this.advViewSZ.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advViewSZ.OptionsView.ShowIndicator = false;
            this.advViewSZ.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advViewSZ.RowHeight = 24;
            this.advViewSZ.RowSeparatorHeight = 10;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.gridColumn1);
            this.gridBand1.Columns.Add(this.gridColumn2);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 308;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.Caption = "ชื่อกลุ่มขนาด";
            this.gridColumn1.DisplayFormat.FormatString = "  Group Size: {0:@}";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn1.FieldName = "GroupSize";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.Width = 117;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "ขนาด";
            this.gridColumn2.DisplayFormat.FormatString = "       {0:@}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.FieldName = "SizeList";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowShowHide = false;
            this.gridColumn2.RowIndex = 1;
            this.gridColumn2.Visible = true;
            this.gridColumn2.Width = 308;
            // 
            // sb_Add
            // 
            this.sb_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Add.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Add.Appearance.Options.UseFont = true;
            this.sb_Add.Location = new System.Drawing.Point(457, 77);
            this.sb_Add.Name = "sb_Add";
            this.sb_Add.Size = new System.Drawing.Size(81, 23);
            this.sb_Add.TabIndex = 1;
            this.sb_Add.Tag = "%Add";
            this.sb_Add.Text = "Add";
            this.sb_Add.Click += new System.EventHandler(this.sb_Add_Click);
            // 
            // sb_Edit
            // 
            this.sb_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Edit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Edit.Appearance.Options.UseFont = true;
            this.sb_Edit.Location = new System.Drawing.Point(457, 106);
            this.sb_Edit.Name = "sb_Edit";
            this.sb_Edit.Size = new System.Drawing.Size(81, 23);
            this.sb_Edit.TabIndex = 2;
            this.sb_Edit.Tag = "%Edit";
            this.sb_Edit.Text = "Edit";
            this.sb_Edit.Click += new System.EventHandler(this.sb_Edit_Click);
            // 
            // sb_Close
            // 
            this.sb_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Close.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Close.Appearance.Options.UseFont = true;
            this.sb_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_Close.Location = new System.Drawing.Point(457, 303);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.Size = new System.Drawing.Size(81, 23);
            this.sb_Close.TabIndex = 4;
            this.sb_Close.Tag = "%Close";
            this.sb_Close.Text = "Close";
            this.sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
            // 
            // sb_Remove
            // 
            this.sb_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Remove.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Remove.Appearance.Options.UseFont = true;
            this.sb_Remove.Location = new System.Drawing.Point(457, 135);
            this.sb_Remove.Name = "sb_Remove";
            this.sb_Remove.Size = new System.Drawing.Size(81, 23);
            this.sb_Remove.TabIndex = 3;
            this.sb_Remove.Tag = "%Remove";
            this.sb_Remove.Text = "Remove";
            this.sb_Remove.Click += new System.EventHandler(this.sb_Remove_Click);
            // 
            // sb_Help
            // 
            this.sb_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sb_Help.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Help.Appearance.Options.UseFont = true;
            this.sb_Help.Location = new System.Drawing.Point(18, 303);
            this.sb_Help.Name = "sb_Help";
            this.sb_Help.Size = new System.Drawing.Size(74, 23);
            this.sb_Help.TabIndex = 5;
            this.sb_Help.Tag = "%Help";
            this.sb_Help.Text = "Help";
            // 
            // frmSetFS_SZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sb_Close;
            this.ClientSize = new System.Drawing.Size(550, 337);
            this.Controls.Add(this.sb_Help);
            this.Controls.Add(this.sb_Remove);
            this.Controls.Add(this.sb_Close);
            this.Controls.Add(this.sb_Edit);
            this.Controls.Add(this.sb_Add);
            this.Controls.Add(this.gridSZ);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetFS_SZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%SizeSetting";
            this.Text = "frmSetFS_SZ";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advViewSZ)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
