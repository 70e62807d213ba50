/*
 * Edits one promotion's settings in three tables, all loaded by the promotion Id and limited to
 * RType 0: a header row, a product list of barcodes and product groups, and a grid of
 * quantity-based discount tiers. The constructor loads the tables and binds them to the product
 * list and grid. The product list's buttons append chosen groups or barcodes, and the grid fills
 * keys for new tier rows and validates them. DataChanged reports pending edits, and Save turns
 * them into one SQL batch run in a transaction, accepting the changes only after commit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Controls;
using Elvotor.Base.Master;

namespace Elvotor.Base.POS
{
    public partial class frmPromoQ1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Promotion Id taken from the offer row; it filters every query and becomes the PX_Id of
        /// every row this form adds.
        /// </summary>
        int px_id;

        /// <summary>
        /// ItemId for the next new tier row; it starts from PxBaseMas.GetNewId over the loaded
        /// tiers and grows by one after each posted row.
        /// </summary>
        int std_ic_maxId;

        DataTable dtSTD_HD;
        DataTable dtSTD_MP;
        DataTable dtSTD_IC;

        DataRow rowOFFER;

        /// <summary>
        /// Control texts and grid captions follow the current language, and the product list gets
        /// its language by casting PxResource.Language, so both enums must keep matching values.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(viewIC); 

            pxProductList.Language = (Elvotor.Controls.PxProductList.Languages)PxResource.Language;
        }

        public bool DataChanged
        {
            get
            {
                // Posts a cell edit still open in the grid into dtSTD_IC, so an unfinished edit
                // counts as a change.
                viewIC.UpdateCurrentRow();

                return (dtSTD_HD.GetChanges() != null || dtSTD_MP.GetChanges() != null
                    || dtSTD_IC.GetChanges() != null);
            }
        }

        public frmPromoQ1(DataRow rowOFFER)
        {
            InitializeComponent();

            this.rowOFFER = rowOFFER;
            this.px_id = PxConvert.ToInt32(rowOFFER["Id"]);

            // Runs before Load, so the tables exist before any caller reads DataChanged or calls
            // Save.
            Initialize();

            this.Load += new EventHandler(frmPromoQ1_Load);
        }

        private void frmPromoQ1_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void Initialize()
        {
            string m_sql;

            m_sql = " SELECT * FROM PX_STD_HD WHERE PX_Id = " + px_id;
            dtSTD_HD = PxBasePOS.Data.GetDataTable(m_sql, "PX_STD_HD");

            // With no stored header, an Added row is created, so DataChanged is true until Save
            // even if the user edits nothing.
            if (dtSTD_HD.Rows.Count == 0)
            {
                DataRow data = dtSTD_HD.NewRow();
                data["PX_Id"] = px_id;
                data["RType"] = 0;
                dtSTD_HD.Rows.Add(data);
            }

            int bh_id = PxUser.CurrentUser.BH_Id;
            // Barcode rows take codes, a language-prefixed name and the price column from the
            // branch's barcode table and MAS_MP; group rows get their name from sv_GetFullGXPath
            // and NULL for the rest, keeping both halves of the UNION ALL the same width.
            m_sql =  " SELECT A.*, MP.MPCode, MP." + PxResource.Prefix + "MPName MPName, BC.BCCode, BC." + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                          LEFT OUTER JOIN  " + PxBaseMas.GetBC(bh_id) + @" BC ON (BC.Id = A.BC_Id)
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + 0 + ") AND (A.UseField = 'BC')" + @"
                   UNION  ALL 
                   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL " + PxBasePOS.PriceX + @"                   
                   FROM   PX_STD_MP A 
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + 0 + ") AND (A.UseField = 'GX')" + @"
                   ORDER BY MPCode DESC ";
            dtSTD_MP = PxBasePOS.Data.GetDataTable(m_sql, "PX_STD_MP");
            // The six-column key lets Rows.Find in the button handlers spot duplicates; group rows
            // use SX_Id -1 and BC_Id -1, barcode rows SX_Id -1 and GX_Id -1, both with IType 0.
            dtSTD_MP.PrimaryKey = new DataColumn[] { dtSTD_MP.Columns["PX_Id"], dtSTD_MP.Columns["RType"],
                                dtSTD_MP.Columns["IType"], dtSTD_MP.Columns["SX_Id"], dtSTD_MP.Columns["GX_Id"],
                                dtSTD_MP.Columns["BC_Id"]};
            pxProductList.DataSource = dtSTD_MP;

            m_sql = " SELECT * FROM PX_STD_IC WHERE"
                + " (PX_Id = " + px_id + ") AND (RType = 0) ORDER BY Qty";
            dtSTD_IC = PxBasePOS.Data.GetDataTable(m_sql, "PX_STD_IC");
            gridControlIC.DataSource = dtSTD_IC;

            std_ic_maxId = PxBaseMas.GetNewId(dtSTD_IC, "ItemId");

            // Hands the offer row and all three tables to frmPromo.SetDataChanged.
            frmPromo.SetDataChanged(rowOFFER, new object[3] { dtSTD_HD, dtSTD_MP, dtSTD_IC });
        }

        public void SetReadOnly(bool readOnly)
        {
            pxProductList.ReadOnly = readOnly;
            b_Remove.Enabled = !readOnly;

            viewIC.OptionsBehavior.Editable = !readOnly;
        }

        /// <summary>
        /// Group rows go into the table bound to the sending list. For promotion 5 and group 12 the
        /// lookup key is (5, 0, 0, -1, 12, -1); choosing the same group again finds that row and
        /// adds nothing.
        /// </summary>
        private void pxProductList_GroupButtonClick(object sender, EventArgs e)
        {
            DataTable dtData = (sender as PxProductList).DataSource as DataTable;
            DataRow[] rows;

            //GRID GROUPS
            rows = PxBaseMas.Product.Group.GetGroups(true);
            if ((rows == null) || (rows.Length == 0))
            {
                return;
            }

            foreach (DataRow dr in rows)
            {
                int gx_id = PxConvert.ToInt32(dr["Id"]);
                if (dtData.Rows.Find(new object[] { px_id, 0, 0, -1, gx_id, -1 }) == null)
                {
                    DataRow row = dtData.NewRow();
                    row["PX_Id"] = px_id;
                    row["RType"] = 0;
                    row["IType"] = 0;
                    row["SX_Id"] = -1;
                    row["GX_Id"] = dr["Id"];
                    row["BC_Id"] = -1;
                    row["UseField"] = "GX";
                    row["MPName"] = dr["GXName"];

                    dtData.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Barcode rows are added the same way, keyed (px_id, 0, 0, -1, -1, bc_id), copying code,
        /// name and price for display.
        /// </summary>
        private void pxProductList_ProductButtonClick(object sender, EventArgs e)
        {
            //GRID ITEMS
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true);
            if ((rows == null) || (rows.Length == 0))
            {
                return;
            }

            foreach (DataRow dr in rows)
            {
                int bc_id = PxConvert.ToInt32(dr["BC_Id"]);
                if (dtSTD_MP.Rows.Find(new object[] { px_id, 0, 0, -1, -1, bc_id }) == null)
                {
                    DataRow row = dtSTD_MP.NewRow();
                    row["PX_Id"] = px_id;
                    row["RType"] = 0;
                    row["IType"] = 0;
                    row["SX_Id"] = -1;
                    row["GX_Id"] = -1;
                    row["BC_Id"] = dr["BC_Id"];
                    row["UseField"] = "BC";
                    row["MPCode"] = dr["MPCode"];
                    row["BCCode"] = dr["BCCode"];
                    row["MPName"] = dr[PxResource.Prefix + "MPName"];
                    row[PxBasePOS.PriceX] = dr[PxBasePOS.PriceX];
                    dtSTD_MP.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// A new tier row gets the promotion Id, RType 0, the next ItemId and DType "R", whose
        /// value is shown with a percent sign.
        /// </summary>
        private void gridViewIC_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            viewIC.SetRowCellValue(e.RowHandle, "PX_Id", px_id);
            viewIC.SetRowCellValue(e.RowHandle, "RType", 0);
            viewIC.SetRowCellValue(e.RowHandle, "ItemId", std_ic_maxId);
            viewIC.SetRowCellValue(e.RowHandle, "DType", "R");
        }

        private void gridViewIC_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Advancing here keeps the next new row from reusing the ItemId just posted.
            std_ic_maxId++;
        }

        /// <summary>
        /// Qty may be zero but not negative; DVal must be above zero. When both fail, both messages
        /// join and err ends on DVal, so only that column is marked: Qty -1 with DVal 0 gives both
        /// texts on the DVal column.
        /// </summary>
        private void gridViewIC_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var view = sender as ColumnView;
            GridColumn err = null;
            e.ErrorText = "";

            //Qty
            if (PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, view.Columns["Qty"])) < 0)
            {
                e.ErrorText += (PxResource.Language == PxResource.Languages.Thai ? "[จำนวน] ไม่ถูกต้อง\n" : "[Qty] is invalid");
                err = view.Columns["Qty"];
            }

            //DVal
            if (PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, view.Columns["DVal"])) <= 0)
            {
                e.ErrorText += (PxResource.Language == PxResource.Languages.Thai ? "[ส่วนลด] ไม่ถูกต้อง\n" : "[Discount] is invalid");
                err = view.Columns["DVal"];
            }

            e.Valid = (e.ErrorText == "");

            if (!e.Valid)
            {
                view.SetColumnError(err, e.ErrorText.ToString());
            }
        }

        private void gridViewIC_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Stops the grid's own error dialog; the column error set in ValidateRow is the only
            // feedback.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// A null value shows blank. For DVal the number is formatted with PxFormat.DecimalFormat,
        /// then wrapped by DType: P and B add the localized Baht word, R adds a percent sign, and
        /// any other DType leaves the bare number.
        /// </summary>
        private void gridViewIC_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value == null)
            {
                e.DisplayText = "";
                return;
            }

            DevExpress.XtraGrid.Views.Base.ColumnView view = viewIC;
            if (e.Column.FieldName == "DVal")
            {
                string dType = PxConvert.ToString(view.GetRowCellValue(e.RowHandle, "DType"));
                e.DisplayText = PxConvert.ToDecimal(e.Value).ToString(PxFormat.DecimalFormat);
                if (dType == "P")
                    e.DisplayText = "ราคาชิ้นละ " + e.DisplayText + " " + PxResource.GetStringControls("Baht");
                else if (dType == "R")
                    e.DisplayText = "ลดชิ้นละ " + e.DisplayText + "%";
                else if (dType == "B")
                    e.DisplayText = "ลดชิ้นละ " + e.DisplayText + " " + PxResource.GetStringControls("Baht");
            }
        }

        private void b_Remove_Click(object sender, EventArgs e)
        {
            // Deleted rows stay in dtSTD_IC as Deleted, so GetChanges finds them at Save.
            viewIC.DeleteSelectedRows();
        }

        /// <summary>
        /// Builds one SQL string in the order header, products, tiers; if no table changed the
        /// string stays empty and no connection is opened.
        /// </summary>
        public void Save()
        {
            string m_sql = string.Empty;

            //Header
            if (dtSTD_HD.GetChanges() != null)
            {
                m_sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_HD);
            }

            //ITEM
            if (dtSTD_MP.GetChanges() != null)
            {
                // The DELETE below wipes every stored RType 0 row of this promotion, so rows that
                // were loaded and left untouched are marked Added to be inserted again.
                foreach (DataRow row in dtSTD_MP.Rows)
                {
                    if (row.RowState == DataRowState.Unchanged)
                        row.SetAdded();
                }

                // The DELETE must come before the generated SQL in the string; placed after, it
                // would remove the rows just inserted.
                m_sql += " DELETE PX_STD_MP WHERE (PX_Id = " + px_id + ") AND (RType = 0)\n";
                m_sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_MP);
            }

            //IC
            if (dtSTD_IC.GetChanges() != null)
            {
                m_sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_IC);
            }

            if (m_sql != string.Empty)
            {
                PxDb px_db = new PxDb();
                PxData data = new PxData(px_db);

                // One transaction covers the whole batch, so a failure in the tier SQL also undoes
                // the header and product changes.
                px_db.BeginTransaction();

                try
                {
                    PxErrorMsg errorMsg = px_db.ExecQuery(m_sql);

                    // On an error the batch is rolled back and the tables keep their pending
                    // changes, so DataChanged stays true and the user can save again.
                    if (errorMsg != null)
                    {
                        errorMsg.ShowError();
                        px_db.RollbackTransaction();
                        return;
                    }

                    px_db.CommitTransaction();

                    // Accepting only after commit makes DataChanged false and stops the next Save
                    // from repeating these statements.
                    dtSTD_HD.AcceptChanges();
                    dtSTD_MP.AcceptChanges();
                    dtSTD_IC.AcceptChanges();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // The SQL message is shown and the batch rolled back; the tables keep their
                    // pending changes.
                    MessageBox.Show(ex.Message.ToString());
                    px_db.RollbackTransaction();
                }
            }
        }
    }
}
