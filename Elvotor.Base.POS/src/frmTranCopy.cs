/*
 * Shows, in a grid, the bills for the current session's branch, terminal and work date, and lets
 * the user copy one of them. The constructor embeds the scroll pad in the bottom panel. It then
 * queries the bills, joined with staff and customer names, and adds a computed BillNo column. The
 * load handler applies localized captions and focuses the grid. Clicking a row's button reads that
 * row's key fields and hands them to CopyTran.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;

using Elvotor.Forms;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Data;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace Elvotor.Base.POS
{
    public partial class frmTranCopy : XtraForm
    {
        #region Declarations

        /// <summary>
        /// Created once in Initialize and shown inside pc_ScrollPad. The null check keeps a
        /// repeated Initialize from embedding a second pad.
        /// </summary>
        private frmScrollPad fScrollPad;

        #endregion

        #region GetAppearanceLanguage

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);

            // The row button's caption is set here because ChangeControlText does not cover
            // repository buttons inside the grid.
            this.rButtonEdit_Copy.Buttons[0].Caption = PxResource.GetStringControls("Print");           
        }

        #endregion

        #region Constructor

        private DataTable dtPT = new DataTable();

        public frmTranCopy()
        {
            InitializeComponent();

            Initialize();
        }

        private void Initialize()
        {
            if (fScrollPad == null)
            {
                fScrollPad = new frmScrollPad();

                // The bottom panel takes the pad form's height so the embedded pad fits without
                // clipping.
                pc_Bottom.Height = fScrollPad.Height;
                pc_ScrollPad.Width = pc_ScrollPad.Width;

                PxForm.ShowInPanel frm = new PxForm.ShowInPanel();
                frm.Show(pc_ScrollPad, fScrollPad);
            }

            gridViewTran.RowHeight = 34;

            string prefix = PxResource.Prefix;
            // Single quotes in TMCode are doubled before it goes into the SQL literal. WorkDate is
            // formatted through PxSQL.ToDate, and BH_Id is inserted as is.
            string where = "(PT.BH_Id = " + PxBasePOS.CurrentSession.BH_Id + ") AND (PT.TMCode = '" 
                                                    + (PxBasePOS.CurrentSession.TMCode + "").Replace("'", "''") + "') AND (PT.AbbDate = " + PxSQL.ToDate(PxBasePOS.CurrentSession.WorkDate) + ")";

            // The resource prefix is prepended to FullName to choose which name column is read.
            // The left joins keep bills that have no staff or customer, leaving the name blank.
            String sqlPT = " SELECT  PT.BH_Id, PT.TMCode, PT.AbbNo, PT.AbbDate, PT.Subtotal, PT.DiscountStr, PT.Net, \r\n" +
                                    "                                    PT.AbbType, PT.AbbStatus, \r\n" +
                                    "                                    CT." + prefix + "FullName CTName, \r\n" +
                                    "                                    ST." + prefix + "FullName STName \r\n" +
                                    "                            FROM    POS_PT PT LEFT OUTER JOIN MAS_ST ST ON ST.Id = PT.ST_Id\r\n" +
                                    "                                              LEFT OUTER JOIN MAS_CT CT ON CT.Id = PT.CT_Id\r\n" +
                                    "                            WHERE   " + where + "  \r\n" +
                                    "                            ORDER   BY PT.AbbNo ";
             
            dtPT = PxBasePOS.Data.GetDataTable(sqlPT, "POS_PT");
            // The expression column joins terminal code and bill number. For example, TMCode "01"
            // and AbbNo "000123" show as "01000123".
            dtPT.Columns.Add("BillNo", typeof(string), "TMCode+AbbNo");
            gridControlTran.DataSource = dtPT;
            gridViewTran.RefreshData();
        }

        #endregion

        #region Events

        private void frmTranCopy_Load(System.Object sender, System.EventArgs e)
        {
            GetAppearanceLanguage();
           
            gridControlTran.Focus();
            gridViewTran.Focus();
        }

        private void TranCopy()
        {
            GridView view = gridViewTran;
            // If the list is empty or no row is focused, nothing is copied.
            if (view.GetFocusedRow() != null)
            {
                int BH_ID = PxConvert.ToInt32(gridViewTran.GetRowCellValue(view.FocusedRowHandle, "BH_Id"));
                string TMCode = gridViewTran.GetRowCellValue(view.FocusedRowHandle, "TMCode").ToString();
                string AbbNo = gridViewTran.GetRowCellValue(view.FocusedRowHandle, "AbbNo").ToString();
                DateTime AbbDate = PxConvert.ToDateTime(gridViewTran.GetRowCellValue(view.FocusedRowHandle, "AbbDate"));

                // The branch, terminal, bill number and date together identify the bill to copy.
                PxBasePOS.BaseAbb.CopyTran(BH_ID, TMCode, AbbNo, AbbDate);
            }
        }

        private void rButtonEdit_Void_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { TranCopy(); }

        private void sbCancel_Click(object sender, System.EventArgs e) { this.Close(); }

        #endregion
    }
}
