/*
 * Lists bills for the current session's branch and terminal whose AbbStatus is 'H', and lets the
 * user pick one to recall. Both constructors call Initialize, which runs the query and binds the
 * resulting table to the grid. The two-argument constructor then looks up a given terminal and
 * bill number and selects that row at once. TranRecall copies the focused row's AbbNo and AbbDate
 * into public fields, so a caller reads AbbNo, AbbDate and HasRecall after the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Forms;

namespace Elvotor.Base.POS
{
    public partial class frmTranRecall : XtraForm
    {
        #region + Private Variables +

        private Elvotor.Forms.frmScrollPad fScrollPad;
        private System.Data.DataTable dtPT = new System.Data.DataTable();        

        #endregion

        #region + Global Variables +

        /// <summary>
        /// Result fields read by the caller after the form closes; they hold their defaults until
        /// TranRecall finds a focused row.
        /// </summary>
        public string AbbNo = "";
        public bool HasRecall = false;
        public DateTime AbbDate;

        #endregion

        #region + Constructors +

        public frmTranRecall()
        {
            InitializeComponent();
            this.Initialize();
        }

        /// <summary>
        /// Recall previous transaction.
        /// </summary>
        public frmTranRecall(string tmcode, string abbno)
        {
            InitializeComponent();
            this.Initialize();

            // An empty result skips the lookup and shows no message.
            if (dtPT.Rows.Count > 0)
            {
                // Find needs a primary key on dtPT whose columns take values in this order:
                // terminal, bill number. The query already limits rows to the current branch.
                dtPT.PrimaryKey = new DataColumn[] { dtPT.Columns["TMCode"], dtPT.Columns["AbbNo"] };
                DataRow r = dtPT.Rows.Find(new object[] { tmcode, abbno });
                if (r != null)
                {
                    // The row's position in dtPT becomes the focused handle; the rows are in AbbNo
                    // order as the query returns them.
                    gridViewTran.FocusedRowHandle = dtPT.Rows.IndexOf(r);
                    // HasRecall stays false on this path; only the grid button handler sets it.
                    this.TranRecall();
                }
                else
                {
                    MessageBox.Show("Record not found!");
                }
            }
        }
        #endregion


        #region + Methods +


        private void Initialize()
        {

            // Enable touch panel
            if (fScrollPad == null)
            {
                fScrollPad = new Elvotor.Forms.frmScrollPad();
                // Makes the bottom panel as tall as the scroll pad shown inside pc_ScrollPad.
                pc_Bottom.Height = fScrollPad.Height;
                pc_ScrollPad.Width = (pc_ScrollPad.Width);
                PxForm.ShowInPanel p1 = new PxForm.ShowInPanel();
                p1.Show(pc_ScrollPad, fScrollPad);
            }

            gridViewTran.RowHeight = 34;
            // The grid is bound to the empty table first, then rebound below once dtPT is replaced
            // by the query result.
            gridControlTran.DataSource = dtPT;
            gridControlTran.RefreshDataSource();

            // Single quotes in TMCode are doubled before the value is placed inside the SQL string
            // literal.
            string cnd = "(PT.BH_Id = " + PxBasePOS.CurrentSession.BH_Id + ") AND (PT.TMCode = '" + Convert.ToString(PxBasePOS.CurrentSession.TMCode).Replace("'", "''") + "')";

            // Prefix is prepended to FullName in the customer and staff columns, so the selected
            // name column depends on PxResource.Prefix.
            string Prefix = PxResource.Prefix;
            string strsql = @" SELECT  PT.TMCode, PT.AbbNo, PT.AbbDate, PT.Subtotal, PT.DiscountStr, PT.Net, 
                                    PT.AbbType, PT.AbbStatus, 
                                    CT." + Prefix + @"FullName CTName, 
                                    ST." + Prefix + @"FullName STName 
                            FROM    POS_PT PT LEFT OUTER JOIN MAS_ST ST ON ST.Id = PT.ST_Id
                                              LEFT OUTER JOIN MAS_CT CT ON CT.Id = PT.CT_Id
                            WHERE   " + cnd + @" AND (PT.AbbStatus = '" + 'H' + @"') 
                            ORDER   BY PT.AbbNo ";

            dtPT = PxBasePOS.Data.GetDataTable(strsql, "POS_PT");
            // Computed column that joins the two strings, e.g. TMCode "01" with AbbNo "0005" gives
            // "010005"; the visible bill-number column shows it.
            dtPT.Columns.Add("BillNo", typeof(string), "TMCode+AbbNo");
            gridControlTran.DataSource = dtPT;
            gridViewTran.RefreshData();
        }

        private void TranRecall()
        {
            // set key id of recalled transaction.

            GridView view = gridViewTran;
            // With no focused row, AbbNo and AbbDate keep their previous values.
            if (view.GetFocusedRow() != null)
            {
                AbbNo = view.GetRowCellValue(view.FocusedRowHandle, "AbbNo").ToString();
                AbbDate = (DateTime)gridViewTran.GetRowCellValue(view.FocusedRowHandle, "AbbDate");
            }
        }
        #endregion

        #region * Events Handling *


        private void frmTranRecall_Load(object sender, System.EventArgs e)
        {
            this.GetAppearanceLanguage();
            gridControlTran.Focus();
            gridViewTran.Focus();
        }


        private void rButtonEdit_Recall_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // AbbNo and AbbDate are set before HasRecall and Close, so they are ready when the
            // caller checks the flag.
            this.TranRecall();
            this.HasRecall = true;
            this.Close();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        public void GetAppearanceLanguage()
        {
            // Runs from the Load handler, after either constructor has already filled the grid.
            PxAppearanceLanguage.ChangeControlText(this);
        }
    }
}
