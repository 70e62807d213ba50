/*
 * Lists the MAS_CD rows of one card type, narrowed by a caller-supplied condition and sorted by
 * AbbName, and returns the row the user confirms. The constructor builds the controls, then
 * Initialize queries the table and binds it to the grid. It can also embed an on-screen pad in the
 * bottom panel. The OK button and a double-click on a cell both go through sbOK_Click, which reads
 * the focused row into SelectedRow and closes with OK only when a row exists.
 */
namespace Elvotor.Base.Master
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using static Elvotor.Base.Master.PxBaseMas;
    using static Elvotor.Base.Master.PxBaseMas.Customer;
    using Elvotor.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSelectCD : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.Columns.GridColumn CD_AbbName;
        private DevExpress.XtraGrid.Columns.GridColumn CD_CDType;
        private DevExpress.XtraGrid.Columns.GridColumn CD_Duration;
        private DevExpress.XtraGrid.Columns.GridColumn CD_FullName;
        private DevExpress.XtraGrid.Columns.GridColumn CD_Id;
        private CardTypes cdType;
        private IContainer components = null;
        /// <summary>
        /// Empty until Initialize replaces it with the query result. That table is the grid's data
        /// source, so SelectedRow is read from it.
        /// </summary>
        private DataTable dtCD = new DataTable();
        private Elvotor.Forms.frmScrollPad fScrollPad;
        private DevExpress.XtraGrid.GridControl gridControlCD;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCD;
        private DevExpress.XtraEditors.PanelControl pc_Bottom;
        private DevExpress.XtraEditors.PanelControl pc_ScrollPad;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;

        /// <summary>
        /// InitializeComponent must run first because Initialize binds to gridControlCD, which is
        /// created there. Unlike the two-argument constructor, this one also stores cdType.
        /// </summary>
        public frmSelectCD(CardTypes cdType, bool useOnScreenKeyboard, string whereCondition)
        {
            this.InitializeComponent();
            this.cdType = cdType;
            this.Initialize(cdType, whereCondition);
            if (useOnScreenKeyboard)
            {
                if (this.fScrollPad == null)
                {
                    this.fScrollPad = new Elvotor.Forms.frmScrollPad();
                    // The bottom panel grows to the pad's height so the embedded pad fits.
                    this.pc_Bottom.Height = this.fScrollPad.Height;
                    this.pc_ScrollPad.Width = this.pc_ScrollPad.Width;
                    new Elvotor.Forms.PxForm.ShowInPanel().Show(this.pc_ScrollPad, this.fScrollPad);
                }
                else
                {
                    this.pc_ScrollPad.Visible = true;
                }
                this.gridViewCD.RowHeight = 30;
            }
        }

        /// <summary>
        /// Same setup without the pad, and the cdType field keeps its default value.
        /// </summary>
        public frmSelectCD(CardTypes cdType, string whereCondition)
        {
            this.InitializeComponent();
            this.Initialize(cdType, whereCondition);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmSelectCD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.sbCancel_Click(null, null);
            }
        }

        /// <summary>
        /// PointToClient turns the screen-based mouse position into grid coordinates before
        /// CalcHitInfo tests it.
        /// </summary>
        private void gridControlCD_DoubleClick(object sender, EventArgs e)
        {
            // Only double-clicks that land on a row cell confirm. Clicks on headers or empty grid
            // space do nothing.
            if (this.gridViewCD.CalcHitInfo(this.gridControlCD.PointToClient(Control.MousePosition)).InRowCell)
            {
                this.sbOK_Click(null, null);
            }
        }

        private void gridViewCD_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms only when the grid has rows.
            if ((e.KeyCode == Keys.Return) && !this.gridViewCD.IsEmpty)
            {
                this.sbOK_Click(null, null);
            }
        }

        private void Initialize(CardTypes cdType, string whereCondition)
        {
            // whereCondition is appended as-is after the CDType clause, so it must be empty or
            // begin with a connector such as " AND ...". The enum value is cast to char, so CDType
            // is matched against the character whose code equals that value.
            string d = " SELECT * FROM MAS_CD WHERE (CDType = '" + ((char) cdType) + "') " + whereCondition + " ORDER BY AbbName";
            // The finished SQL text and the table name go to GetDataTable, and the returned table
            // replaces the empty one created with the field.
            this.dtCD = PxBaseMas.Data.GetDataTable(d, "MAS_CD");
            this.gridControlCD.DataSource = this.dtCD;
            this.gridControlCD.RefreshDataSource();
        }

        /// <summary>
        /// Only FullName and Duration are made visible, at indexes 0 and 1. Id, AbbName and CDType
        /// stay hidden in the grid, but SelectedRow still carries them because the query selects
        /// every column. pc_Bottom is added after the grid, so it docks first and the filled grid
        /// takes the space that remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.pc_ScrollPad = new DevExpress.XtraEditors.PanelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCD = new DevExpress.XtraGrid.GridControl();
            this.gridViewCD = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CD_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CD_AbbName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CD_FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CD_Duration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CD_CDType = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize) this.gridView1).BeginInit();
            ((ISupportInitialize) this.pc_Bottom).BeginInit();
            this.pc_Bottom.SuspendLayout();
            ((ISupportInitialize) this.pc_ScrollPad).BeginInit();
            ((ISupportInitialize) this.gridControlCD).BeginInit();
            ((ISupportInitialize) this.gridViewCD).BeginInit();
            base.SuspendLayout();
            this.gridView1.Name = "gridView1";
            this.pc_Bottom.Controls.Add(this.pc_ScrollPad);
            this.pc_Bottom.Controls.Add(this.sbCancel);
            this.pc_Bottom.Controls.Add(this.sbOK);
            this.pc_Bottom.Dock = DockStyle.Bottom;
            this.pc_Bottom.Location = new Point(0, 0x116);
            this.pc_Bottom.Name = "pc_Bottom";
            this.pc_Bottom.Size = new Size(0x216, 0x38);
            this.pc_Bottom.TabIndex = 1;
            this.pc_ScrollPad.BorderStyle = BorderStyles.NoBorder;
            this.pc_ScrollPad.Dock = DockStyle.Left;
            this.pc_ScrollPad.Location = new Point(2, 2);
            this.pc_ScrollPad.Margin = new Padding(4);
            this.pc_ScrollPad.Name = "pc_ScrollPad";
            this.pc_ScrollPad.Padding = new Padding(10);
            this.pc_ScrollPad.Size = new Size(0x165, 0x34);
            this.pc_ScrollPad.TabIndex = 5;
            this.sbCancel.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.sbCancel.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.Location = new Point(0x1bf, 7);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(0x4b, 0x25);
            this.sbCancel.TabIndex = 1;
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new EventHandler(this.sbCancel_Click);
            this.sbOK.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.sbOK.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Location = new Point(0x16e, 7);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new Size(0x4b, 0x25);
            this.sbOK.TabIndex = 0;
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new EventHandler(this.sbOK_Click);
            this.gridControlCD.Dock = DockStyle.Fill;
            this.gridControlCD.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.gridControlCD.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.gridControlCD.Location = new Point(0, 0);
            this.gridControlCD.MainView = this.gridViewCD;
            this.gridControlCD.Margin = new Padding(3, 4, 3, 4);
            this.gridControlCD.Name = "gridControlCD";
            this.gridControlCD.Size = new Size(0x216, 0x116);
            this.gridControlCD.TabIndex = 0;
            this.gridControlCD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCD });
            this.gridControlCD.DoubleClick += new EventHandler(this.gridControlCD_DoubleClick);
            this.gridViewCD.Appearance.HeaderPanel.Font = new Font("Tempus Sans ITC", 10f);
            this.gridViewCD.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewCD.Appearance.Row.Font = new Font("Tahoma", 10f);
            this.gridViewCD.Appearance.Row.Options.UseFont = true;
            this.gridViewCD.BorderStyle = BorderStyles.NoBorder;
            this.gridViewCD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.CD_Id, this.CD_AbbName, this.CD_FullName, this.CD_Duration, this.CD_CDType });
            this.gridViewCD.CustomizationFormBounds = new Rectangle(0x307, 0xca, 0xd9, 0x1e9);
            this.gridViewCD.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            this.gridViewCD.GridControl = this.gridControlCD;
            this.gridViewCD.Name = "gridViewCD";
            this.gridViewCD.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridViewCD.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridViewCD.OptionsBehavior.Editable = false;
            this.gridViewCD.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCD.OptionsView.ShowGroupPanel = false;
            this.gridViewCD.RowHeight = 30;
            this.CD_Id.AppearanceCell.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.CD_Id.AppearanceCell.Options.UseFont = true;
            this.CD_Id.Caption = "Id";
            this.CD_Id.FieldName = "Id";
            this.CD_Id.Name = "CD_Id";
            this.CD_AbbName.AppearanceCell.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.CD_AbbName.AppearanceCell.Options.UseFont = true;
            this.CD_AbbName.AppearanceHeader.Font = new Font("Tahoma", 9.75f);
            this.CD_AbbName.AppearanceHeader.Options.UseFont = true;
            this.CD_AbbName.Caption = "คำย่อ";
            this.CD_AbbName.FieldName = "AbbName";
            this.CD_AbbName.Name = "CD_AbbName";
            this.CD_AbbName.OptionsFilter.AllowAutoFilter = false;
            this.CD_AbbName.OptionsFilter.AllowFilter = false;
            this.CD_AbbName.Width = 100;
            this.CD_FullName.AppearanceCell.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.CD_FullName.AppearanceCell.Options.UseFont = true;
            this.CD_FullName.AppearanceHeader.Font = new Font("Tahoma", 9.75f);
            this.CD_FullName.AppearanceHeader.Options.UseFont = true;
            this.CD_FullName.Caption = "คำอธิบาย";
            this.CD_FullName.FieldName = "FullName";
            this.CD_FullName.Name = "CD_FullName";
            this.CD_FullName.OptionsFilter.AllowAutoFilter = false;
            this.CD_FullName.OptionsFilter.AllowFilter = false;
            this.CD_FullName.Visible = true;
            this.CD_FullName.VisibleIndex = 0;
            this.CD_FullName.Width = 0xf9;
            this.CD_Duration.AppearanceCell.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.CD_Duration.AppearanceCell.Options.UseFont = true;
            this.CD_Duration.AppearanceHeader.Font = new Font("Tahoma", 9.75f);
            this.CD_Duration.AppearanceHeader.Options.UseFont = true;
            this.CD_Duration.Caption = "อายุบัตร";
            this.CD_Duration.DisplayFormat.FormatString = "## เดือน  ";
            this.CD_Duration.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CD_Duration.FieldName = "Duration";
            this.CD_Duration.Name = "CD_Duration";
            this.CD_Duration.Visible = true;
            this.CD_Duration.VisibleIndex = 1;
            this.CD_CDType.AppearanceCell.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.CD_CDType.AppearanceCell.Options.UseFont = true;
            this.CD_CDType.Caption = "CDType";
            this.CD_CDType.FieldName = "CDType";
            this.CD_CDType.Name = "CD_CDType";
            base.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x216, 0x14e);
            base.Controls.Add(this.gridControlCD);
            base.Controls.Add(this.pc_Bottom);
            base.KeyPreview = true;
            base.Margin = new Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSelectCD";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "เลือกประเภทบัตร";
            ((ISupportInitialize) this.gridView1).EndInit();
            ((ISupportInitialize) this.pc_Bottom).EndInit();
            this.pc_Bottom.ResumeLayout(false);
            ((ISupportInitialize) this.pc_ScrollPad).EndInit();
            ((ISupportInitialize) this.gridControlCD).EndInit();
            ((ISupportInitialize) this.gridViewCD).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Set only by sbOK_Click, to the focused row.
        /// </summary>
        public DataRow SelectedRow { get; set; }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so a modal caller gets Cancel and SelectedRow
            // keeps its previous value.
            base.Close();
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            GridView dtView = this.gridViewCD;
            // With no focused data row this is null and the dialog stays open. Both Enter and
            // double-click rely on this check.
            this.SelectedRow = dtView.GetDataRow(dtView.FocusedRowHandle);
            if (this.SelectedRow != null)
            {
                // Setting OK before Close lets a ShowDialog caller tell a confirmed choice from
                // Cancel, which leaves DialogResult unset.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }
    }
}
