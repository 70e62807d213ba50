using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Base.Document;
using Elvotor.Resource;
using Elvotor.User;

namespace Elvotor.Garmenix.Document
{
    /// <summary>
    /// The products of the user's branch at or under their reorder point (sp_Rep_ReorderPoint
    /// over the branch's warehouses): supplier, product, stock, and the quantity to order in
    /// the order unit. Opened from the Supplier menu and from the Reminders' "Inventory to
    /// reorder" rows.
    /// </summary>
    public partial class frmReorderItems : XtraForm
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly SimpleButton sbRefresh = new SimpleButton();

        public frmReorderItems()
        {
            this.Text = PxResource.GetStringMenu("ReorderItems");
            this.Size = new Size(860, 520);
            this.StartPosition = FormStartPosition.CenterScreen;

            Panel panelTop = new Panel();
            panelTop.Dock = DockStyle.Top;
            panelTop.Height = 36;
            sbRefresh.Text = PxResource.SetText_TH_EN("ปรับปรุง", "Refresh");
            sbRefresh.Location = new Point(8, 6);
            sbRefresh.Click += delegate { LoadData(); };
            panelTop.Controls.Add(sbRefresh);

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            this.Controls.Add(grid);
            this.Controls.Add(panelTop);

            this.Load += delegate { LoadData(); };
        }

        /// <summary>
        /// One row per supplier and product: stock and quantity to order, both in the small unit.
        /// </summary>
        public DataTable Table { get; private set; }

        public void LoadData()
        {
            Table = PxBaseDoc.Data.GetDataTable(@"
                DECLARE @Table TABLE(
                    MP_Id int, WH_Id int, UM_Id int, UMRatio decimal(19,6), MinQty decimal(19,6), MaxQty decimal(19,6),
                    ROPQty decimal(19,6), UM_Id_Ord decimal(19,6), OrdQty decimal(19,6), In_Stock decimal(19,6),
                    On_Ordered decimal(19,6), BalQty decimal(19,6), MPCode varchar(20), TMPName varchar(100),
                    EMPName varchar(100), MPType int, Vatable bit, SP_Id int, TSPName varchar(100), ESPName varchar(100),
                    TUMName varchar(20), EUMName varchar(20), BC_Id int, BCCode varchar(20), ListPrice decimal(19,6))

                DECLARE @BH_Id int = " + PxUser.CurrentUser.BH_Id + @"
                DECLARE @TableWH_Id TableTypeWH_Id
                INSERT  @TableWH_Id SELECT Id FROM MAS_WH WHERE BH_Id = @BH_Id

                INSERT  @Table
                EXEC    [sp_Rep_ReorderPoint] @TableWH_Id

                SELECT  TSPName, MPCode, TMPName, SUM(BalQty*UMRatio) BalQty, SUM(OrdQty*UMRatio) OrdQty
                FROM    @Table
                GROUP BY SP_Id, TSPName, MP_Id, MPCode, TMPName
                ORDER BY TSPName, MPCode");
            grid.DataSource = Table;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                column.HeaderText = PxResource.GetStringControls(column.DataPropertyName);
            }
        }
    }
}
