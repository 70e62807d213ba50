/*
 * Builds a read-only sales summary for the current session's branch, terminal and work date. The
 * constructor runs three SQL queries over POS_PT (and POS_PY) and binds the results to three
 * controls: per-staff figures in the top grid, overall totals in the vertical grid, and payment
 * amounts per pay type in the bottom grid. Load applies localized text and focuses the staff grid.
 * The close button closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Forms;

namespace Elvotor.Base.POS
{
    public partial class frmSaleSummary : XtraForm
    {
        /// <summary>
        /// These empty tables are replaced by query results in Initialize.
        /// </summary>
        DataTable dtST = new DataTable(); 
        DataTable dtTL = new DataTable();
        DataTable dtPY = new DataTable();

        public frmSaleSummary()
        {
            InitializeComponent();
            Initialize();
        }

        #region Method

        private void Initialize()
        {
            string prefix = PxResource.Prefix;
            string sql;
             
            // All three queries share this filter. Single quotes in TMCode are doubled so the
            // value stays inside its SQL string literal.
            string   PT_Condition =
                string.Format(@"(PT.BH_Id = {0}) AND (PT.TMCode = '{1}') AND (PT.AbbDate = {2})",
                             PxBasePOS.CurrentSession.BH_Id, Convert.ToString(PxBasePOS.CurrentSession.TMCode).Replace("'", "''"), PxSQL.ToDate(PxBasePOS.CurrentSession.WorkDate));     

             // The first branch counts and sums 'S' rows per staff member. The second adds 'R'
             // rows with TranCount 0, so those rows change Qty and Net but never the bill count.
             // The LEFT JOIN keeps staff ids that have no MAS_ST row; STName is then null.
             sql =
            string.Format(@" 
                    SELECT  PT.ST_Id, ST.{0}FullName STName, 
                         ISNULL(SUM(TranCount),0) TranCount, ISNULL(SUM(Qty),0) Qty, ISNULL(SUM(Net),0) Net
                    FROM 
                    (  
                     SELECT  PT.ST_Id, COUNT(*) TranCount, SUM(Qty) Qty, SUM(Net) Net
                     FROM    POS_PT PT 
                     WHERE   {1} AND 
                             AbbType = '{2}' AND  
                             AbbStatus = '{3}' 
                     GROUP   BY PT.ST_Id   
                     
                     UNION   ALL
                        
                     SELECT  PT.ST_Id, 0 TranCount, SUM(Qty) Qty, SUM(Net) Net
                     FROM    POS_PT PT 
                     WHERE   {1} AND 
                             AbbType = '{4}' AND  
                             AbbStatus = '{3}' 
                     GROUP   BY PT.ST_Id   

                    )  PT      LEFT OUTER JOIN MAS_ST ST ON ST.Id = PT.ST_Id

                    GROUP BY   PT.ST_Id, ST.{0}FullName
                    ORDER BY   SUM(Net) DESC", 
                  prefix, PT_Condition,
                  'S',
                  'N',
                  'R');

            dtST = PxBasePOS.Data.GetDataTable(sql);
            // Dividing by 1 when TranCount is 0 avoids division by zero. For example, Net 1500
            // over 3 bills gives 500, while a staff member with only 'R' rows gets AUS equal to
            // Net.
            dtST.Columns.Add("AUS", typeof(Decimal), "Net/IIF( [TranCount] <> 0, [TranCount], 1 )");
            dtST.Columns.Add("IPT", typeof(Decimal), "Qty/IIF( [TranCount] <> 0, [TranCount], 1 )");
            gridControlST.DataSource = dtST;
            gridViewST.RefreshData();

            // Unlike the staff query, this one does not filter on AbbType, so every 'N' row of the
            // session is totalled.
            sql =
            string.Format(@"  
                 SELECT COUNT(*) TranCount, SUM(Qty) Qty, SUM(Summary) Summary, SUM(Net) Net
                 FROM   POS_PT PT 
                 WHERE  {0} AND 
                        AbbStatus = '{1}'
                 ",PT_Condition,'N');

            dtTL = PxBasePOS.Data.GetDataTable(sql);
            // For example, Summary 1000 and Net 950 give a DiscountAmt of 50.
            dtTL.Columns.Add("DiscountAmt", typeof(Decimal), "[Summary]-[Net]");
            vGridControlTL.DataSource = dtTL;
        
            //-----------------------------------------------
            // PY_ImageColumn PayType
            //-----------------------------------------------
            Elvotor.Base.Master.PxBaseMas.PaymentTypeItem PaymentTypeItem = new Master.PxBaseMas.PaymentTypeItem();
            this.rImageComboBox_PayType.Items.Assign(PaymentTypeItem.ImageComboBoxItemCollection);
            foreach (ImageComboBoxItem item in rImageComboBox_PayType.Items)
            {
                // The three leading spaces indent each pay type label inside its cell.
                item.Description = "   " + item.Description;
            }

            // The join on all four key fields limits the summed payments to those of the filtered
            // transactions.
            sql = string.Format(@"
                        SELECT  PayType, SUM(PayAmount) PayAmount FROM POS_PY PY, POS_PT PT
                        WHERE   PT.BH_Id = PY.BH_Id AND PT.AbbDate = PY.AbbDate AND PT.TMCode = PY.TMCode AND PT.AbbNo = PY.AbbNo AND
                                {0} AND PT.AbbStatus = '{1}'   
                        GROUP   BY PayType", PT_Condition, 'N');

            dtPY = PxBasePOS.Data.GetDataTable(sql);
            this.gridControlPY.DataSource = dtPY;       
        }

        #endregion
        #region Event

        private void frmSaleSummary_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // The grid control takes focus before its view is focused.
            this.gridControlST.Focus();
            this.gridViewST.Focus();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion      
    }
}
