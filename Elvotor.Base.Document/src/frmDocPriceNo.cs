/*
 * Shows one MAS_MP_BC record's sale price levels in a read-only grid and lets the user pick one.
 * The constructor reads the record, builds a table with one row per configured level (level number
 * and price), and binds the table to the grid. The OK button, a double-click on a cell and Enter
 * all go through sbOK_Click. It copies the focused row into PriceNo and Price and closes with
 * DialogResult.OK. Cancel and Escape close without assigning these fields, so read them only after
 * an OK result.
 */
namespace Elvotor.Base.Document
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Lists an item's sale price levels in a read-only grid. On OK it returns the chosen level in
    /// PriceNo and its price in Price.
    /// </summary>
    public class frmDocPriceNo : XtraForm
    {
        private IContainer components;
        /// <summary>
        /// Only the Price column is shown in the grid. PriceNo stays in the table so sbOK_Click can
        /// read the level number from the focused row.
        /// </summary>
        private DataTable dtBC = new DataTable();
        private PanelControl panelControl1;
        private SimpleButton sbCancel;
        private SimpleButton sbOK;
        private GridControl gridControlBP;
        private GridView viewBP;
        private GridColumn gridColumn_Price;
        public decimal Price;
        public int PriceNo;

        public frmDocPriceNo(int bc_id)
        {
            this.InitializeComponent();
            // Opens at the mouse cursor. If the form would run past the primary monitor's width or
            // height, it is centred on the parent instead.
            base.Location = Cursor.Position;
            if ((((base.Location.X + base.Size.Width) > SystemInformation.PrimaryMonitorSize.Width) || ((base.Location.Y + base.Size.Height) > SystemInformation.PrimaryMonitorSize.Height)))
            {
                base.StartPosition = FormStartPosition.CenterParent;
            }
            else
            {
                // Manual is needed for Location to take effect, because the designer sets
                // CenterScreen.
                base.StartPosition = FormStartPosition.Manual;
            }
            string strSql = " SELECT * FROM MAS_MP_BC WHERE (Id = " + bc_id + ")";
            // Only the first row returned for bc_id is read.
            DataRow row = PxBaseDoc.Data.GetDataTable(strSql, "MAS_MP_BC").Rows[0];
            this.dtBC.Clear();
            this.dtBC.Columns.Add("PriceNo", typeof(int));
            this.dtBC.Columns.Add("Price", typeof(decimal));
            // The record must have a column for each PriceN up to this count, or the row indexer
            // throws.
            int numSalePrice = Elvotor.Data.PxConfigPolicy.NumSalePrice;
            // Builds one row per configured level from columns Price1..PriceN. For example,
            // NumSalePrice = 3 gives PriceNo 1, 2, 3 with Price1, Price2, Price3.
            for (int i = 1; i <= numSalePrice; i++)
            {
                // A database null is stored here as DBNull, which sbOK_Click turns into 0.
                this.dtBC.Rows.Add(new object[] { i, row["Price" + i.ToString()] });
            }
            this.gridControlBP.DataSource = this.dtBC;
            // When NumSalePrice is zero or less, the table is empty and OK stays disabled.
            this.sbOK.Enabled = this.dtBC.Rows.Count > 0;
            this.viewBP.Focus();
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
        /// KeyPreview is true, so the form sees Escape before the grid does.
        /// </summary>
        private void FormDoc_KeyDown(object sender, KeyEventArgs e)
        {
            // Closes without setting DialogResult, so Price and PriceNo are not assigned.
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Gives the grid keyboard focus once the form is visible, so arrow keys and Enter act on
        /// rows straight away.
        /// </summary>
        private void FormDoc_Shown(object sender, EventArgs e)
        {
            this.viewBP.Focus();
        }

        private void gridViewBP_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Negative handles are not data rows. Data rows are numbered from 1.
                if (e.RowHandle < 0)
                {
                    e.Info.DisplayText = "*";
                }
                else
                {
                    // Rows are added in level order and sorting is turned off, so the number shown
                    // matches PriceNo. For example, row handle 0 shows "1", which is level 1.
                    e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                }
            }
        }

        private void gridViewCP_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to grid client
            // coordinates for hit testing. Clicks on a header or a row indicator do not count as a
            // choice.
            GridHitInfo info = this.viewBP.CalcHitInfo(this.gridControlBP.PointToClient(Control.MousePosition));
            // Double-click and Enter bypass the OK button's enabled state. They only accept when a
            // data row exists for sbOK_Click to read.
            if (info.InRowCell && !this.viewBP.IsEmpty)
            {
                this.sbOK_Click(null, null);
            }
        }

        private void gridViewCP_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && !this.viewBP.IsEmpty)
            {
                this.sbOK_Click(null, null);
            }
        }

        private void InitializeComponent()
        {
            panelControl1 = new PanelControl();
            sbCancel = new SimpleButton();
            sbOK = new SimpleButton();
            gridControlBP = new GridControl();
            viewBP = new GridView();
            gridColumn_Price = new GridColumn();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)gridControlBP).BeginInit();
            ((ISupportInitialize)viewBP).BeginInit();
            base.SuspendLayout();
            panelControl1.Controls.Add(sbCancel);
            panelControl1.Controls.Add(sbOK);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 0x113);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(230, 50);
            panelControl1.TabIndex = 1;
            sbCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sbCancel.Location = new Point(0x8f, 15);
            sbCancel.Name = "sbCancel";
            sbCancel.Size = new Size(0x4b, 0x17);
            sbCancel.TabIndex = 1;
            sbCancel.Text = "ยกเลิก";
            sbCancel.Click += new EventHandler(this.sbCancel_Click);
            sbOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sbOK.Location = new Point(0x3e, 15);
            sbOK.Name = "sbOK";
            sbOK.Size = new Size(0x4b, 0x17);
            sbOK.TabIndex = 0;
            sbOK.Text = "ตกลง";
            sbOK.Click += new EventHandler(this.sbOK_Click);
            gridControlBP.Dock = DockStyle.Fill;
            gridControlBP.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            gridControlBP.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            gridControlBP.Location = new Point(0, 0);
            gridControlBP.MainView = viewBP;
            gridControlBP.Margin = new Padding(3, 4, 3, 4);
            gridControlBP.Name = "gridControlBP";
            gridControlBP.Size = new Size(230, 275);
            gridControlBP.TabIndex = 0;
            gridControlBP.ViewCollection.AddRange(new BaseView[] { viewBP });
            viewBP.Columns.AddRange(new GridColumn[] { gridColumn_Price });
            viewBP.CustomizationFormBounds = new Rectangle(0x2af, 0x1a3, 0xd9, 220);
            viewBP.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            viewBP.GridControl = gridControlBP;
            viewBP.IndicatorWidth = 40;
            viewBP.Name = "viewBP";
            viewBP.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            viewBP.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            viewBP.OptionsBehavior.Editable = false;
            viewBP.OptionsNavigation.AutoFocusNewRow = true;
            viewBP.OptionsNavigation.EnterMoveNextColumn = true;
            viewBP.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewBP.OptionsView.ShowGroupPanel = false;
            viewBP.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridViewBP_CustomDrawRowIndicator);
            viewBP.KeyDown += new KeyEventHandler(this.gridViewCP_KeyDown);
            viewBP.DoubleClick += new EventHandler(this.gridViewCP_DoubleClick);
            gridColumn_Price.AppearanceCell.Font = new Font("Tahoma", 9.75f);
            gridColumn_Price.AppearanceCell.Options.UseFont = true;
            gridColumn_Price.AppearanceHeader.Options.UseFont = true;
            gridColumn_Price.Caption = "ราคา";
            gridColumn_Price.DisplayFormat.FormatString = "#,##0.00## ";
            gridColumn_Price.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn_Price.FieldName = "Price";
            gridColumn_Price.Name = "gridColumn_Price";
            gridColumn_Price.OptionsColumn.AllowMove = false;
            gridColumn_Price.OptionsColumn.AllowShowHide = false;
            gridColumn_Price.OptionsColumn.AllowSize = false;
            gridColumn_Price.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn_Price.Visible = true;
            gridColumn_Price.VisibleIndex = 0;
            gridColumn_Price.Width = 0xf2;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(230, 0x145);
            base.ControlBox = false;
            base.Controls.Add(gridControlBP);
            base.Controls.Add(panelControl1);
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmDocPriceNo";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.KeyDown += new KeyEventHandler(this.FormDoc_KeyDown);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControlBP).EndInit();
            ((ISupportInitialize)viewBP).EndInit();
            base.ResumeLayout(false);
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Price and PriceNo keep their earlier values.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // Reads the focused row. PriceNo is the level number, not a grid position.
            DataRow dataRow = this.viewBP.GetDataRow(this.viewBP.FocusedRowHandle);
            this.PriceNo = Convert.ToInt32(dataRow["PriceNo"]);
            // An empty price level is returned as 0, not as null.
            this.Price = dataRow.IsNull("Price") ? 0m : Convert.ToDecimal(dataRow["Price"]);
            base.DialogResult = DialogResult.OK;
            base.Close();
        }
    }
}
