/*
 * Edits the rule set of one promotion, keyed by the Id of the offer row passed to the constructor.
 * Initialize loads four tables: the header rows, the condition product list, the benefit product
 * list and a single benefit-quantity row. The two product lists go to the PxProductList controls,
 * and the single row is bound to the editors through bs_STD_IC. The list buttons and editor events
 * change those tables in memory. DataChanged reports whether anything is pending, and Save writes
 * all pending changes as one SQL batch inside a transaction and then accepts them.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Controls;
using DevExpress.XtraEditors;
using Elvotor.Base.Master;
using Elvotor.User;
using Elvotor.Data;

namespace Elvotor.Base.POS
{
    public partial class frmPromoAQ : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on Load, after Initialize has bound the data. Items[0] and Items[1] of rg_Flag_S
        /// are the "P" and "F" entries in the order the designer added them, so reordering those
        /// items would swap the captions.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            pxProductList_C.Language = (Elvotor.Controls.PxProductList.Languages)PxResource.Language;
            pxProductList_O.Language = (Elvotor.Controls.PxProductList.Languages)PxResource.Language;
            rg_Flag_S.Properties.Items[0].Description = PxResource.GetStringControls("GetWithPurchase");
            rg_Flag_S.Properties.Items[1].Description = PxResource.GetStringControls("GetFree");

            // Thai gets the Thai text, and every other language gets the English text.
            label3.Text = PxResource.Language == PxResource.Languages.Thai ? "เมื่อซื้อสินค้าใด ๆ ภายใต้สินค้าที่จัดรายการรวมกันครบจำนวน" : "When quantity of any items in the list is equal";
            label4.Text = PxResource.Language == PxResource.Languages.Thai ? "ได้สิทธิแลกซื้อหรือแถมตามรายการสินค้าที่กำหนด จำนวน" : "Get purchase or free items on the offer list";
            pxProductList_C.LabelText = PxResource.Language == PxResource.Languages.Thai ? "สินค้าจัดรายการ" : "Promotion Items";
            pxProductList_O.LabelText = PxResource.Language == PxResource.Languages.Thai ? "สินค้าได้สิทธิแลกซื้อหรือแถม" : "Offer Items";
        }

        /// <summary>
        /// True when any of the four tables holds uncommitted rows, judged by GetChanges returning
        /// non-null.
        /// </summary>
        public bool DataChanged
        {
            get
            {
                // Pushes a value still being typed into a bound editor into dtSTD_IC first.
                // Without this, an edit that has not yet been committed would not be counted.
                bs_STD_IC.EndEdit();
                return dtSTD_HD.GetChanges() != null || dtSTD_MP_C.GetChanges() != null || dtSTD_MP_O.GetChanges() != null || dtSTD_IC.GetChanges() != null;
            }
        }

        /// <summary>
        /// Taken from rowOFFER["Id"]. Every query, every new row and every Find key in this form
        /// uses it.
        /// </summary>
        private int px_id;
        private DataTable dtSTD_HD;
        private DataTable dtSTD_MP_C;
        private DataTable dtSTD_MP_O;
        private DataTable dtSTD_IC;
        /// <summary>
        /// Row 0 of dtSTD_IC. Initialize guarantees that this row exists.
        /// </summary>
        private DataRow drSTD_IC;
        private DataRow rowOFFER;
        private BindingSource bs_STD_IC = new BindingSource();

        /// <summary>
        /// InitializeComponent must run before Initialize, because Initialize assigns data sources
        /// and bindings to the controls it creates. px_id must also be set before Initialize, since
        /// every query uses it.
        /// </summary>
        public frmPromoAQ(DataRow rowOFFER)
        {
            InitializeComponent();
            this.rowOFFER = rowOFFER;
            this.px_id = PxConvert.ToInt32(rowOFFER["Id"]);
            Initialize();
            this.Load += new EventHandler(frmPromoAQ_Load);
        }

        private void frmPromoAQ_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void Initialize()
        {
            string strSQL;
            strSQL = " SELECT * FROM PX_STD_HD WHERE PX_Id = " + px_id;
            dtSTD_HD = PxBasePOS.Data.GetDataTable(strSQL, "PX_STD_HD");
            // A promotion with no header yet gets two new rows, one Condition and one Benefit.
            // They stay in the Added state until Save writes them.
            if (dtSTD_HD.Rows.Count == 0)
            {
                DataRow newRow;
                newRow = dtSTD_HD.NewRow();
                newRow["PX_Id"] = px_id;
                newRow["RType"] = (int)PxPromo.RTypes.Condition;
                dtSTD_HD.Rows.Add(newRow);

                newRow = dtSTD_HD.NewRow();
                newRow["PX_Id"] = px_id;
                newRow["RType"] = (int)PxPromo.RTypes.Benefit;
                dtSTD_HD.Rows.Add(newRow);
            }

            //Condition--------------------------------------------------------------------------
            int BH_Id = PxUser.CurrentUser.BH_Id;
            // The first half of the UNION returns barcode rows joined to product code, localized
            // name and the price column named by PxBasePOS.PriceX. The second half returns group
            // rows, whose name is the group path from sv_GetFullGXPath and whose code and price
            // are NULL. Both halves therefore yield the same columns. In SQL Server, NULL sorts
            // lowest, so with DESC the group rows come after the barcode rows.
            strSQL =
                " SELECT A.*, MP.MPCode, MP." + PxResource.Prefix + "MPName MPName, BC.BCCode, BC." + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                          LEFT OUTER JOIN  " + PxBaseMas.GetBC(BH_Id) + @" BC ON (BC.Id = A.BC_Id)
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + (int)PxPromo.RTypes.Condition + @") AND (A.UseField = 'BC')
                   UNION  ALL 
                   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL " + PxBasePOS.PriceX + @"                   
                   FROM   PX_STD_MP A 
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + (int)PxPromo.RTypes.Condition + @") AND (A.UseField = 'GX')
                   ORDER BY MPCode DESC ";
            dtSTD_MP_C = PxBasePOS.Data.GetDataTable(strSQL, "PX_STD_MP");
            // This six-column key lets the button handlers use Rows.Find to skip duplicates. Group
            // rows carry BC_Id -1 and barcode rows carry GX_Id -1, so a group and a barcode with
            // the same number never collide.
            dtSTD_MP_C.PrimaryKey = new DataColumn[] { dtSTD_MP_C.Columns["PX_Id"], dtSTD_MP_C.Columns["RType"], dtSTD_MP_C.Columns["IType"], dtSTD_MP_C.Columns["SX_Id"], dtSTD_MP_C.Columns["GX_Id"], dtSTD_MP_C.Columns["BC_Id"] };
            pxProductList_C.DataSource = dtSTD_MP_C;
            // The handlers read this Tag back as the RType for the new rows they add. This is how
            // the shared product-button handler tells the two lists apart.
            pxProductList_C.Tag = PxPromo.RTypes.Condition;

            //Benefit--------------------------------------------------------------------------
            strSQL =
                " SELECT A.*, MP.MPCode, MP." + PxResource.Prefix + "MPName MPName, BC.BCCode, BC." + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                          LEFT OUTER JOIN  " + PxBaseMas.GetBC(BH_Id) + @" BC ON (BC.Id = A.BC_Id)
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + (int)PxPromo.RTypes.Benefit + @") AND (A.UseField = 'BC')
                   UNION  ALL 
                   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL " + PxBasePOS.PriceX + @"                   
                   FROM   PX_STD_MP A 
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + (int)PxPromo.RTypes.Benefit + @") AND (A.UseField = 'GX')
                   ORDER BY MPCode DESC ";
            dtSTD_MP_O = PxBasePOS.Data.GetDataTable(strSQL, "PX_STD_MP");
            dtSTD_MP_O.PrimaryKey = new DataColumn[] { dtSTD_MP_O.Columns["PX_Id"], dtSTD_MP_O.Columns["RType"], dtSTD_MP_O.Columns["IType"], dtSTD_MP_O.Columns["SX_Id"], dtSTD_MP_O.Columns["GX_Id"], dtSTD_MP_O.Columns["BC_Id"] };
            pxProductList_O.DataSource = dtSTD_MP_O;
            pxProductList_O.Tag = PxPromo.RTypes.Benefit;

            // Only the Benefit row of PX_STD_IC is used. If it is missing, a default row is added
            // with ItemId 1, Qty 1, Flag_V 1 and Flag_S "P".
            strSQL = " SELECT * FROM PX_STD_IC WHERE (PX_Id = " + px_id + ") AND (RType = " + (int)PxPromo.RTypes.Benefit + ") ";
            dtSTD_IC = PxBasePOS.Data.GetDataTable(strSQL, "PX_STD_IC");
            if (dtSTD_IC.Rows.Count == 0)
            {
                DataRow newRow = dtSTD_IC.NewRow();
                newRow["PX_Id"] = px_id;
                newRow["RType"] = (int)PxPromo.RTypes.Benefit;
                newRow["ItemId"] = 1;
                newRow["Qty"] = 1;
                newRow["Flag_V"] = 1;
                newRow["Flag_S"] = "P";
                dtSTD_IC.Rows.Add(newRow);
            }
            drSTD_IC = dtSTD_IC.Rows[0];

            // dtSTD_IC has exactly one row at this point, so the editors show and edit row 0.
            bs_STD_IC.DataSource = dtSTD_IC;
            PxDataBinding.Binding(te_Qty, bs_STD_IC, "Qty");
            PxDataBinding.Binding(te_Flag_V, bs_STD_IC, "Flag_V");
            PxDataBinding.Binding(icbe_DType, bs_STD_IC, "DType");
            PxDataBinding.Binding(te_DVal, bs_STD_IC, "DVal");
            PxDataBinding.Binding(rg_Flag_S, bs_STD_IC, "Flag_S");

            frmPromo.SetDataChanged(rowOFFER, dtSTD_HD, dtSTD_MP_C, dtSTD_MP_O, dtSTD_IC, te_Qty, te_Flag_V, icbe_DType, te_DVal, rg_Flag_S);
        }

        /// <summary>
        /// Changes only ReadOnly. It leaves alone the Enabled state that rg_Flag_S_EditValueChanged
        /// sets on the discount editors.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            pxProductList_C.ReadOnly = readOnly;
            te_Qty.Properties.ReadOnly = readOnly;
            te_Flag_V.Properties.ReadOnly = readOnly;

            pxProductList_O.ReadOnly = readOnly;
            rg_Flag_S.Properties.ReadOnly = readOnly;
            icbe_DType.Properties.ReadOnly = readOnly;
            te_DVal.Properties.ReadOnly = readOnly;
        }

        /// <summary>
        /// Wired only to the condition list. Returns with nothing added if the group picker gives
        /// no rows.
        /// </summary>
        private void pxProductList_C_GroupButtonClick(object sender, EventArgs e)
        {
            DataTable dt = (sender as PxProductList).DataSource as DataTable;
            DataRow[] rate = PxBaseMas.Product.Group.GetGroups(true);
            if (rate == null || rate.Length == 0) { return; }

            int RType = (int)(sender as PxProductList).Tag;
            int GX_Id;
            DataRow row;
            foreach (DataRow newRow in rate)
            {
                GX_Id = PxConvert.ToInt32(newRow["Id"]);

                // Adds a group only when no row with the same key exists. For example, if group 7
                // is already listed and the user picks 7 and 9, only 9 is added.
                if (dt.Rows.Find(new object[] { px_id, RType, 0, -1, GX_Id, -1 }) == null)
                {
                    row = dt.NewRow();
                    row["PX_Id"] = px_id;
                    row["RType"] = RType;
                    row["IType"] = 0;
                    row["SX_Id"] = -1;
                    row["GX_Id"] = newRow["Id"];
                    row["BC_Id"] = -1;
                    row["UseField"] = "GX";
                    row["MPName"] = newRow["GXName"];
                    dt.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Shared by both lists. The sender's DataSource and Tag decide which table and RType
        /// receive the rows.
        /// </summary>
        private void pxProductList_ProductButtonClick(object sender, EventArgs e)
        {
            DataTable dt = (sender as PxProductList).DataSource as DataTable;
            DataRow[] rate = PxBaseMas.Product.Barcode.GetItems(true);
            if (rate == null || rate.Length == 0) { return; }

            int RType = (int)(sender as PxProductList).Tag;
            int BC_Id;
            DataRow row;
            foreach (DataRow newRow in rate)
            {
                BC_Id = PxConvert.ToInt32(newRow["BC_Id"]);

                // The key has GX_Id -1 and the picked BC_Id, so a barcode already in this list is
                // not added twice.
                if (dt.Rows.Find(new object[] { px_id, RType, 0, -1, -1, BC_Id }) == null)
                {
                    row = dt.NewRow();
                    row["PX_Id"] = px_id;
                    row["RType"] = RType;
                    row["IType"] = 0;
                    row["SX_Id"] = -1;
                    row["GX_Id"] = -1;
                    row["BC_Id"] = newRow["BC_Id"];
                    row["UseField"] = "BC";
                    row["MPCode"] = newRow["MPCode"];
                    row["BCCode"] = newRow["BCCode"];
                    // The name is read from the column for the current language, using
                    // PxResource.Prefix, and stored under the plain MPName column that the list
                    // shows.
                    row["MPName"] = newRow[PxResource.Prefix + "MPName"];
                    row[PxBasePOS.PriceX] = newRow[PxBasePOS.PriceX];
                    dt.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// A zero or negative entry such as -3 is replaced by 1. e.Cancel is never set, so focus
        /// can always leave the editor.
        /// </summary>
        private void te_Qty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal value = PxConvert.ToDecimal((sender as TextEdit).EditValue);
            if (value <= 0)
            {
                (sender as TextEdit).EditValue = 1;
            }
        }

        /// <summary>
        /// Applies the same rule as te_Qty: a value of 0 or less becomes 1.
        /// </summary>
        private void te_Flag_V_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal value = PxConvert.ToDecimal((sender as TextEdit).EditValue);
            if (value <= 0)
            {
                (sender as TextEdit).EditValue = 1;
            }
        }

        /// <summary>
        /// Discount type and value can be edited only for "P". Choosing "F" disables both editors
        /// but keeps their stored values.
        /// </summary>
        private void rg_Flag_S_EditValueChanged(object sender, EventArgs e)
        {
            icbe_DType.Enabled = PxConvert.ToString(rg_Flag_S.EditValue) == "P";
            te_DVal.Enabled = icbe_DType.Enabled;
        }

        private void icbe_DType_Properties_EditValueChanged(object sender, EventArgs e)
        {
            // Refresh makes te_DVal redraw, which runs te_DVal_CustomDisplayText again so the
            // suffix matches the new discount type. The check skips this until Initialize has set
            // drSTD_IC.
            if (drSTD_IC != null) { te_DVal.Refresh(); }
        }

        /// <summary>
        /// Formats the stored number with PxFormat.DecimalFormat and wraps it by discount type. For
        /// example, 10 shows as a per-piece price in Baht for "P", as a per-piece percentage for
        /// "R", and as a per-piece Baht reduction for "B". Any other type shows the bare number.
        /// </summary>
        private void te_DVal_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value == null)
            {
                e.DisplayText = "";
                return;
            }

            string flag_d = PxConvert.ToString(icbe_DType.EditValue);
            e.DisplayText = PxConvert.ToDecimal(e.Value).ToString(PxFormat.DecimalFormat);
            if (flag_d == "P")
            {
                e.DisplayText = "ราคาชิ้นละ " + e.DisplayText + " " + PxResource.GetStringControls("Baht");
            }
            else if (flag_d == "R")
            {
                e.DisplayText = "ลดชิ้นละ " + e.DisplayText + "%";
            }
            else if (flag_d == "B")
            {
                e.DisplayText = "ลดชิ้นละ " + e.DisplayText + " " + PxResource.GetStringControls("Baht");
            }
        }

        public void Save()
        {
            string strCommandSQL = string.Empty;

            if (dtSTD_HD.GetChanges() != null)
            {
                strCommandSQL += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_HD);
            }

            //--------------------------Condition--------------------------
            if (dtSTD_MP_C.GetChanges() != null)
            {
                // Any change to a list rewrites that whole list. Unchanged rows are marked Added
                // so the generated SQL inserts them again after the DELETE below.
                foreach (DataRow row in dtSTD_MP_C.Rows)
                {
                    if (row.RowState == DataRowState.Unchanged) { row.SetAdded(); };
                }

                // Removes every stored condition row for this promotion, which makes the saved set
                // match the table.
                strCommandSQL += @" DELETE PX_STD_MP WHERE (PX_Id = " + px_id + ") AND (RType = " + (int)PxPromo.RTypes.Condition + ") ";
                strCommandSQL += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_MP_C);
            }

            //--------------------------Benefit--------------------------
            if (dtSTD_MP_O.GetChanges() != null)
            {
                foreach (DataRow row in dtSTD_MP_O.Rows)
                {
                    if (row.RowState == DataRowState.Unchanged) { row.SetAdded(); };
                }

                strCommandSQL += @" DELETE PX_STD_MP WHERE (PX_Id = " + px_id + ") AND (RType = " + (int)PxPromo.RTypes.Benefit + ") ";
                strCommandSQL += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_MP_O);
            }

            // Commits a value still pending in an editor, as DataChanged does, so it is included
            // in the batch.
            bs_STD_IC.EndEdit();
            if (dtSTD_IC.GetChanges() != null)
            {
                strCommandSQL += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_IC);
            }

            // An empty batch means nothing changed, and the database is not touched.
            if (string.Empty != strCommandSQL)
            {
                PxDb _Db = new PxDb();
                PxData _Data = new PxData(_Db);
                _Db.BeginTransaction();

                try
                {
                    PxErrorMsg et = _Db.ExecQuery(strCommandSQL);
                    // On an error, the batch is rolled back and AcceptChanges is skipped. The
                    // tables keep their pending changes, so DataChanged stays true and Save can be
                    // run again.
                    if (et != null) { et.ShowError(); _Db.RollbackTransaction(); return; }
                    _Db.CommitTransaction();

                    // The tables are accepted only after commit, so DataChanged reports false once
                    // the batch has been stored.
                    dtSTD_HD.AcceptChanges();
                    dtSTD_MP_C.AcceptChanges();
                    dtSTD_MP_O.AcceptChanges();
                    dtSTD_IC.AcceptChanges();
                }
                catch (System.Data.SqlClient.SqlException exc)
                {
                    // A SqlException is shown and the transaction is rolled back. As with an error
                    // result, the in-memory changes stay pending.
                    System.Windows.Forms.MessageBox.Show(exc.Message.ToString());
                    _Db.RollbackTransaction();
                }
            }
        }
    }
}
