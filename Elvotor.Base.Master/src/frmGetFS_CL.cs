/*
 * Shows the color list as a grid, paints each Color cell as a filled swatch, and returns the rows
 * the user has checked. The constructor builds the controls, attaches the
 * Elvotor.Util.GridCheckMarksSelection helper to viewCL, loads the table and then hooks cell
 * drawing; captions are translated on Load. OK copies the checked rows into SelectedRows and
 * closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Elvotor.Base.Master
{
    public partial class frmGetFS_CL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by OK when at least one row is checked, otherwise left null.
        /// </summary>
        public DataRow[] SelectedRows;
        DataTable tableCL;
        Elvotor.Util.GridCheckMarksSelection selectionCL;

        public void GetAppearanceLanguage()
        {
            Elvotor.Util.PxAppearanceLanguage.ChangeControlText(this);
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(gridCL);
        }

        public frmGetFS_CL()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates viewCL.
            selectionCL = new Util.GridCheckMarksSelection(viewCL);

            LoadData();

            viewCL.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(viewCL_CustomDrawCell);
            this.Load += new EventHandler(frmGetFS_CL_Load);
        }

        void frmGetFS_CL_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        void LoadData()
        {
            tableCL = PxBaseMas.Product.FashionItems.Color.GetDataTable();
            gridCL.DataSource = tableCL;
            gridCL.ForceInitialize();
        }

        void viewCL_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The Color value is read as an integer ARGB. The cell is drawn 2 px in on each side,
            // so a 54 by 30 cell gives a 50 by 26 swatch. Handled stops the grid from drawing the
            // cell itself.
            if (e.Column.FieldName == "Color")
            {
                e.DisplayText = string.Empty;
                Rectangle r = e.Bounds;
                r.X += 2;
                r.Y += 2;
                r.Width -= 4;
                r.Height -= 4;
                Brush brush = new SolidBrush(Color.FromArgb(Util.PxConvert.ToInt32(e.CellValue)));
                e.Graphics.FillRectangle(brush, r);
                e.Handled = true;
            }            
        }

        #region Button
        private void sbOK_Click(object sender, EventArgs e)
        {
            int selected = selectionCL.SelectedCount;
            DataRow[] row = new DataRow[selected];
            // With nothing checked the array is empty and the dialog stays open.
            if (row.Length > 0)
            {
                for (int i = 0; i < selected; i++)
                {
                    row[i] = (selectionCL.GetSelectedRow(i) as DataRowView).Row;
                }
                this.SelectedRows = row;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

    }
}
