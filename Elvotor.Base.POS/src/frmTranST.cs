/*
 * Salesperson picker dialog: on load it translates control text and loads eligible staff into
 * dtST, which the card grid displays. A choice is made either by clicking a card or by entering a
 * code (typed with Enter, or via the on-screen keyboard), which is looked up in dtST. A successful
 * choice fills Id, STCode and STName, sets DialogResult to OK and closes; Escape closes without
 * OK.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraGrid.Views.Layout.ViewInfo;

using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Forms;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    public partial class frmTranST : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only on a successful selection, so callers should read these only after
        /// DialogResult.OK.
        /// </summary>
        public int Id;
        public string STCode, STName;

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
        }

        /// <summary>
        /// Rows loaded by LoadData; EnterSTCode searches only this in-memory table, not the
        /// database.
        /// </summary>
        DataTable dtST = new DataTable();

        public frmTranST()
        {
            InitializeComponent();
        }

        private void frmTranST_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            LoadData();
        }

        private void frmTranST_Shown(object sender, EventArgs e)
        {
            te_STCode.Text = "";
            te_STCode.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Escape and Enter before the text box does; Enter with
        /// an empty code is ignored.
        /// </summary>
        private void frmTranST_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Enter && te_STCode.Text != "")
            {
                EnterSTCode(te_STCode.Text);
            }
        }

        private void LoadData()
        {
            // Only rows with this bit set in FunctionMask pass: e.g. 32769 & 32768 = 32768
            // matches, 1 & 32768 = 0 does not.
            long Mask = 32768L;

            // The left join on PxNo = 1 keeps staff without a photo, leaving Picture null so the
            // grid shows its no-picture text.
            string sql = @"
                SELECT	ST.Id,ST.STCode,ST.TSTName,ST.ESTName,ST.TFullName,ST.EFullName,ST.Password,PX.Picture,
                        " + PxResource.Prefix + @"FullName FullName
                FROM	MAS_ST ST LEFT OUTER JOIN MAS_ST_PX PX ON PX.ST_Id = ST.Id AND PX.PxNo = 1
                WHERE	ST.Active = 'True' AND ST.ReleaseDate IS NULL AND
                        (FunctionMask & " + Mask + ") = " + Mask;

            dtST = PxBasePOS.Data.GetDataTable(sql, "MAS_ST");
            gridST.DataSource = dtST;
            viewST.RefreshData();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridControl_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.GridControl gridControl = sender as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Layout.LayoutView layoutView = gridControl.DefaultView as DevExpress.XtraGrid.Views.Layout.LayoutView;

            // Hit-test at the current mouse position, so clicks on empty grid space select
            // nothing; the row read is the focused card.
            LayoutViewHitInfo info = layoutView.CalcHitInfo(gridControl.PointToClient(Control.MousePosition));
            if (info.InField)
            {
                Id = (int)layoutView.GetRowCellValue(layoutView.FocusedRowHandle, "Id");
                STCode = layoutView.GetRowCellValue(layoutView.FocusedRowHandle, "STCode").ToString();
                STName = layoutView.GetRowCellValue(layoutView.FocusedRowHandle, PxResource.Prefix + "FullName").ToString();

                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void EnterSTCode(string stcode)
        {
            // Quotes are doubled so the code cannot break the filter expression; with duplicate
            // codes only the first row is used.
            DataRow[] dr = dtST.Select("STCode = '" + (stcode ?? "").Replace("'", "''") + "'");

            if (dr.Length > 0)
            {
                Id = (int)dr[0]["Id"];
                STCode = dr[0]["STCode"].ToString();
                STName = dr[0][PxResource.Prefix + "FullName"].ToString();

                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The form stays open on a miss so the user can retry.
                string msg = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    msg = "รหัสพนักงาน: " + stcode + "  ไม่มีในระบบ!";
                }
                else
                {
                    msg = "Employee code: " + stcode + " is not found!";
                }

                MessageBox.Show(msg);
            }

        }

        private void sbKeyboard_Click(object sender, EventArgs e)
        {
            object input = PxForm.Keyboard.GetTextEditValue(labelControl1.Text, te_STCode, true);
            // A null result means the keyboard was dismissed without input.
            if (input != null) EnterSTCode(input.ToString());
        }
    }
}
