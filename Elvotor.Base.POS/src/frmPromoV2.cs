/*
 * Loads one promotion's bill-end discount setup into three DataTables, lets the user edit them,
 * and writes every change back in one transaction. The header table holds the Flag_V choice shown
 * in the radio group, the product table holds the barcodes and product groups the promotion
 * covers, and the tier table holds the purchase-amount rows edited in the grid. All three are
 * filtered on the promotion Id and RType 0. The constructor loads the data and Load applies the
 * language texts. DataChanged and Save both first push any pending edits into the tables before
 * they read GetChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Text.RegularExpressions;
using Elvotor.Base.Master;
using Elvotor.User;
using System.Data.SqlClient;

namespace Elvotor.Base.POS
{
    public partial class frmPromoV2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Promotion Id taken from rowOFFER["Id"]; it is the PX_Id of every new row and the filter
        /// in every query and DELETE.
        /// </summary>
        int px_id;
        /// <summary>
        /// Next ItemId for a new tier row, seeded by PxBaseMas.GetNewId over dtSTD_IC, assigned in
        /// InitNewRow and advanced in RowUpdated.
        /// </summary>
        int std_ic_maxId;

        #region GetAppearanceLanguage
        /// <summary>
        /// Language texts are applied on Load because PxAppearanceLanguage.ChangeControlText works
        /// on the controls that InitializeComponent has already built.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);

            label3.Text = PxResource.Language == PxResource.Languages.Thai ?
                         @"กรณีไม่กำหนดสินค้าใด ๆ จะหมายถึงสินค้าทุกตัวที่มีในร้าน)":
                         @"If not assigned any items. The system is automatic assigned to all of items.";
            
            rg_Flag_V.Properties.Items.Clear();
            // The items use decimal values 0m, 1m and 9m, the same type Initialize writes to
            // Flag_V for a new header row.
            rg_Flag_V.Properties.Items.AddRange(
            new DevExpress.XtraEditors.Controls.RadioGroupItem[] 
            {
                    new DevExpress.XtraEditors.Controls.RadioGroupItem(0m, PxResource.SetText_TH_EN(@"ลดเฉพาะสินค้าราคาปกติและสินค้าที่ไม่มีส่วนลดรายการ", @"Discount only normal price items. ")),
                    new DevExpress.XtraEditors.Controls.RadioGroupItem(1m, PxResource.SetText_TH_EN(@"ยกเว้นสินค้าที่กำหนดเป็น ""สินค้าราคาพิเศษ"" จากในระบบ" + "\n" + "(แปลงเป็นส่วนลดเงินสด)", @"Except an items there are set to ""Discount Price"" from the system.")),
                    new DevExpress.XtraEditors.Controls.RadioGroupItem(9m, PxResource.SetText_TH_EN(@"ลดทุกรายการแบบไม่มีเงื่อนไข" + "\n" + "(แปลงเป็นส่วนลดเงินสด)", @"Discount all items without any conditions.")),
            }
            );
        }
        #endregion

        #region DataChanged *
        DataTable dtSTD_HD;
        DataTable dtSTD_MP;
        DataTable dtSTD_IC;

        DataRow rowOFFER;

        /// <summary>
        /// Links dtSTD_HD to rg_Flag_V; Save calls EndEdit on it so a radio choice that is still
        /// pending reaches the row.
        /// </summary>
        System.Windows.Forms.BindingSource bs_STD_HD = new System.Windows.Forms.BindingSource();

        public bool DataChanged 
        {
            get 
            {
                // Posts any cell edit still open in the grid to dtSTD_IC, which can raise
                // ValidateRow, so GetChanges also sees an unfinished tier row.
                viewIC.UpdateCurrentRow();                
                return dtSTD_HD.GetChanges() != null || dtSTD_MP.GetChanges() != null || dtSTD_IC.GetChanges() != null;
            }
        }
        #endregion
        
        /// <summary>
        /// rowOFFER must have an Id column; the data is loaded here, before the form is shown.
        /// </summary>
        public frmPromoV2(DataRow rowOFFER)
        {
            InitializeComponent();
            this.rowOFFER = rowOFFER;
            px_id = PxConvert.ToInt32(rowOFFER["Id"]);
            this.Initialize();

            this.Load += new EventHandler(frmPromoV2_Load);
        }

        private void frmPromoV2_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void Initialize()
        {
            #region PX_STD_HD - dtSTD_HD, bs_STD_HD
            string cmd = " SELECT * FROM PX_STD_HD WHERE PX_Id = " + px_id;
            dtSTD_HD = PxBasePOS.Data.GetDataTable(cmd, "PX_STD_HD");

            // A new promotion has no header row yet, so a default one is added; as an Added row it
            // makes DataChanged true and Save inserts it.
            if (dtSTD_HD.Rows.Count == 0) // สำหรับรายการใหม่
            {
                DataRow row = dtSTD_HD.NewRow();
                row[@"PX_Id"] = px_id;
                row[@"RType"] = 0;
                row[@"Flag_V"] = 0m;
                dtSTD_HD.Rows.Add(row);
            }

            bs_STD_HD.DataSource = dtSTD_HD;
            PxDataBinding.Binding(rg_Flag_V, bs_STD_HD, "Flag_V");            
            #endregion

            #region PX_STD_MP - dtSTD_MP
            int BH_Id = PxUser.CurrentUser.BH_Id;
            // Barcode rows get their code, name and price column through joins on the user's
            // branch; group rows get a path name from sv_GetFullGXPath and NULL codes. Both halves
            // share one column list, so the product list can show them together.
            cmd = @" SELECT A.*, MP.MPCode, MP." + PxResource.Prefix + @"MPName MPName, BC.BCCode, BC." + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                          LEFT OUTER JOIN "+ PxBaseMas.GetBC(BH_Id) +@" BC ON (BC.Id = A.BC_Id)
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + 0 + @") AND (A.UseField = 'BC')
                   UNION  ALL 
                   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL " + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + 0 + @") AND (A.UseField = 'GX')
                   ORDER BY MPCode DESC ";
            dtSTD_MP = PxBasePOS.Data.GetDataTable(cmd, "PX_STD_MP");

            // The six-column key lets Rows.Find in the button handlers catch duplicates; columns
            // that don't apply hold -1.
            dtSTD_MP.PrimaryKey = new DataColumn[] { 
                dtSTD_MP.Columns["PX_Id"], dtSTD_MP.Columns["RType"]
                , dtSTD_MP.Columns["IType"], dtSTD_MP.Columns["SX_Id"]
                , dtSTD_MP.Columns["GX_Id"], dtSTD_MP.Columns["BC_Id"] };
            pxProductList1.DataSource = dtSTD_MP;
            #endregion

            #region PX_STD_IC - dtSTD_IC            
            // Tier rows are loaded in Qty order.
            cmd = " SELECT * FROM PX_STD_IC WHERE (PX_Id = " + px_id + ") AND (RType = 0) ORDER BY Qty";
            dtSTD_IC = PxBasePOS.Data.GetDataTable(cmd, "PX_STD_IC");
            
            gridControlIC.DataSource = dtSTD_IC;

            std_ic_maxId = PxBaseMas.GetNewId(dtSTD_IC, "ItemId");
            #endregion

            // subscribe ( 1 - 4 )
            frmPromo.SetDataChanged(rowOFFER, dtSTD_HD, dtSTD_MP, dtSTD_IC, rg_Flag_V);
        }

        #region SetReadOnly
        /// <summary>
        /// Locks or unlocks every editor: the product list, the tier grid, the remove button and
        /// the radio group.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            pxProductList1.ReadOnly = readOnly;  

            b_Remove.Enabled = !readOnly;
            viewIC.OptionsBehavior.Editable = !readOnly;
            rg_Flag_V.Properties.ReadOnly = readOnly;            
        }
        #endregion

        #region pxProductList1_GroupButtonClick
        /// <summary>
        /// Adds each chosen product group to dtSTD_MP unless it is already there. For example,
        /// group 12 is looked up by the key {px_id, 0, 0, -1, 12, -1}, in the key's column order.
        /// </summary>
        private void pxProductList1_GroupButtonClick(object sender, EventArgs e)
        {
            DataTable dtMP = (DataTable)(sender as PxProductList).DataSource;
            DataRow[] rows = PxBaseMas.Product.Group.GetGroups(true);
            // Returns without changes when nothing is chosen.
            if (rows == null || rows.Length == 0) return;
            
            foreach (DataRow row in rows)
            {
                int GX_Id = PxConvert.ToInt32(row["Id"]);
                if (dtMP.Rows.Find(new object[] { px_id, 0, 0, -1, GX_Id, -1 }) == null)
                {
                    DataRow newRow = dtMP.NewRow();
                    newRow["PX_Id"] = px_id;
                    newRow["RType"] = 0;
                    newRow["IType"] = 0;
                    newRow["SX_Id"] = -1;
                    newRow["GX_Id"] = row["Id"];
                    newRow["BC_Id"] = -1;
                    newRow["UseField"] = "GX";
                    // MPName is filled here because the list shows it, and the query would
                    // normally supply it.
                    newRow["MPName"] = row["FullPath"];
                    dtMP.Rows.Add(newRow);
                }
            }  
        }
        #endregion

        #region pxProductList1_ProductButtonClick
        /// <summary>
        /// Adds each chosen barcode in the same way, looked up by the key {px_id, 0, 0, -1, -1,
        /// BC_Id}.
        /// </summary>
        private void pxProductList1_ProductButtonClick(object sender, EventArgs e)
        {
            DataTable dtMP = (DataTable)(sender as PxProductList).DataSource;
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true);
            if (rows == null || rows.Length == 0) return;

            foreach (DataRow row in rows)
            {
                int BC_Id = PxConvert.ToInt32(row["BC_Id"]);
                if (dtMP.Rows.Find(new object[] { px_id, 0, 0, -1, -1, BC_Id }) == null)
                {
                    DataRow newRow = dtMP.NewRow();
                    newRow["PX_Id"] = px_id;
                    newRow["RType"] = 0;
                    newRow["IType"] = 0;
                    newRow["SX_Id"] = -1;
                    newRow["GX_Id"] = -1;
                    newRow["BC_Id"] = row["BC_Id"];
                    newRow["UseField"] = "BC";
                    newRow["MPCode"] = row["MPCode"];
                    newRow["BCCode"] = row["BCCode"];
                    // The name column depends on the language prefix, matching the query's MPName
                    // alias.
                    newRow["MPName"] = row[PxResource.Prefix + @"MPName"];
                    newRow[PxBasePOS.PriceX] = row[PxBasePOS.PriceX];
                    dtMP.Rows.Add(newRow);
                }
            }   
        }
        #endregion

        #region gridViewIC_...
        /// <summary>
        /// Fills the hidden key columns of a new tier row and sets its discount type to percent.
        /// </summary>
        private void gridViewIC_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            viewIC.SetRowCellValue(e.RowHandle, "PX_Id", px_id);
            viewIC.SetRowCellValue(e.RowHandle, "RType", 0);
            viewIC.SetRowCellValue(e.RowHandle, "ItemId", std_ic_maxId);
            viewIC.SetRowCellValue(e.RowHandle, "DType", "R"); // % Discount
        }

        private void gridViewIC_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Advances the next ItemId after a row is posted, so two new rows don't share an Id.
            // For example, with 5 the first new row gets ItemId 5 and the next one gets 6.
            std_ic_maxId++;
        }

        private void gridViewIC_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            GridColumn colErr = null;
            e.ErrorText = "";

            // DVal must be above 0 and at most 100. For example, 0 and 100.5 are rejected and 100
            // is accepted.
            decimal DVal = PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, view.Columns["DVal"]));
            if( DVal <= 0 || DVal > 100 )
            {
                e.ErrorText += (PxResource.Language == PxResource.Languages.Thai ? "[ส่วนลด] ไม่ถูกต้อง\n" : "[Discount] is invalid");
                colErr = view.Columns["DVal"];

                string message = PxResource.SetText_TH_EN("ส่วนลดไม่ถูกต้อง ส่วนลดเป็น % เท่านั้น ต้องมีค่าระหว่าง [1-100]",
                "Invalid Discount Value! Disount type is % discount only.");
                MessageBox.Show(message);
            }

            // A row is valid only when no error text was added; otherwise the error shows on the
            // DVal column.
            e.Valid = (e.ErrorText == string.Empty);
            if (!e.Valid)
                view.SetColumnError(colErr, e.ErrorText.ToString());
        }

        private void gridViewIC_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Stops the grid's own error dialog, since ValidateRow has already shown a message;
            // the row stays in edit until it is corrected.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void gridViewIC_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

        }
        #endregion
                      
        private void b_Remove_Click(object sender, EventArgs e)
        {
            // Removing an existing row marks it Deleted in dtSTD_IC, so Save writes it out as a
            // delete.
            viewIC.DeleteSelectedRows();
            this.Text = dtSTD_IC.Rows.Count.ToString();
        }
        
        #region Save
        /// <summary>
        /// Builds one SQL batch for the header, the product rows and the tier rows, adding each
        /// table only when it has changes, and runs the batch in a single transaction.
        /// </summary>
        public void Save()
        {
            string cmd = string.Empty;

            bs_STD_HD.EndEdit();
            if (dtSTD_HD.GetChanges() != null)
                cmd += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_HD);

            if (dtSTD_MP.GetChanges() != null)
            {
                // PX_STD_MP is saved by wiping and reinserting. The DELETE below clears this
                // promotion's RType 0 rows, so untouched rows are flagged Added to be written back.
                // Rows marked Deleted are not Unchanged and are not re-added.
                foreach (DataRow row in dtSTD_MP.Rows)
                {
                    // Untouched rows are marked Added so they are inserted again after the DELETE
                    // below.
                    if (row.RowState == DataRowState.Unchanged)
                        row.SetAdded();
                }

                // The DELETE comes before the generated statements, so the rows written back don't
                // clash with the old ones.
                cmd += @" DELETE PX_STD_MP WHERE (PX_Id = " + px_id + ") AND (RType = 0)" + "\n";
                cmd += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_MP);
            }

            if (dtSTD_IC.GetChanges() != null)
                cmd += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_IC);

            // With no changes, no database connection is opened.
            if(cmd == string.Empty)
                return;
            
            PxDb db = new PxDb();
            PxData p = new PxData(db);
            
            db.BeginTransaction();
            try
            {
                PxErrorMsg res = db.ExecQuery(cmd);
                // A non-null result from ExecQuery is treated as failure: the error is shown and
                // the batch is rolled back.
                if (res != null)
                {
                    res.ShowError();
                    db.RollbackTransaction();
                    return;
                }

                db.CommitTransaction();
                // AcceptChanges runs only after the commit, so after a failed save the changes
                // stay pending and DataChanged stays true.
                dtSTD_HD.AcceptChanges();
                dtSTD_MP.AcceptChanges();
                dtSTD_IC.AcceptChanges();
            }
            catch (SqlException ex)
            {
                // On a SQL exception the message is shown and the batch is rolled back; the tables
                // keep their pending changes.
                MessageBox.Show(ex.Message.ToString());
                db.RollbackTransaction();
            }
        }
        #endregion        
    }
}
