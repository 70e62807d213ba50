/*
 * Lists the terminal's EDC table in a non-editable grid as a picker. Double-clicking a row cell,
 * or pressing Enter on a non-empty view, stores the focused row's PortName and closes with OK;
 * Escape closes with Cancel and leaves PortName unset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Elvotor.Util;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    public partial class frmGetEDC : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by SelectItem, so read it after an OK result.
        /// </summary>
        public String PortName;

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText((Control)this);
        }

        public frmGetEDC()
        {
            InitializeComponent();
            gridEDC.DataSource = PxBasePOS.Terminal.TableEDC;
            // Initializes the grid now rather than waiting for it to be shown.
            gridEDC.ForceInitialize();

            this.Load += new EventHandler(frmGetEDC_Load);
        }

        private void frmGetEDC_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void FormDoc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
        }

        private void viewWH_DoubleClick(object sender, EventArgs e)
        {
            // Hit-testing at the cursor keeps a double-click on blank space from selecting the
            // focused row.
            GridHitInfo info = viewEDC.CalcHitInfo(gridEDC.PointToClient(MousePosition));
            if (info.InRowCell && !viewEDC.IsEmpty)
            {
                SelectItem();
            }
        }

        private void viewWH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !viewEDC.IsEmpty)
            {
                SelectItem();
            }
        }

        private void SelectItem()
        {
            DataRow rowSelected = viewEDC.GetDataRow(viewEDC.FocusedRowHandle);

            // PortName comes from the data row even though its column is not visible.
            PortName = PxConvert.ToString(rowSelected["PortName"]);

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
