/*
 * Edits one promotion's standard rule, made of a header pair, a condition product list (RType 0),
 * an offer product list (RType 1) and a settings row holding the amount threshold, the offer
 * quantity, the purchase-or-free flag and the discount type and value. The constructor loads all
 * four tables for the offer row's Id. It seeds default rows when the header or settings are
 * missing and binds the first settings row to the editors through a BindingSource. The
 * product-list buttons append group or barcode rows, skipping any whose six-column key already
 * exists. Save turns whichever tables changed into one SQL batch, runs it in a single transaction
 * and accepts the changes only after a commit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.Utils;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Controls;

using Elvotor.Base.Master;


namespace Elvotor.Base.POS
{
    public partial class frmPromoV1 : XtraForm
    {
        /// <summary>
        /// Promotion key read from the offer row's "Id". It is concatenated into every query and
        /// used as the first column of every row key.
        /// </summary>
        private int px_id;
        private DataTable dtSTD_HD;
        private DataTable dtSTD_MP_C;
        private DataTable dtSTD_MP_O;
        /// <summary>
        /// Settings rows, loaded for RType 1 only.
        /// </summary>
        private DataTable dtSTD_IC;
        /// <summary>
        /// First settings row. The discount-type handler uses it only as a sign that Initialize has
        /// finished.
        /// </summary>
        private DataRow drSTD_IC;
        private DataRow rowOFFER;


        /// <summary>
        /// Runs on Load. The generic control-text pass comes first, and the fixed texts below then
        /// overwrite what it set. The enum casts map by underlying value, so
        /// PxProductList.Languages must line up with PxResource.Languages.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            //default = thai

            PxAppearanceLanguage.ChangeControlText(this);

            pxProductList_C.Language = (Elvotor.Controls.PxProductList.Languages)PxResource.Language;
            pxProductList_O.Language = (Elvotor.Controls.PxProductList.Languages)PxResource.Language;

            rg_Flag_S.Properties.Items[0].Description = PxResource.GetStringControls("GetWithPurchase");
            rg_Flag_S.Properties.Items[1].Description = PxResource.GetStringControls("GetFree");

            label3.Text = (PxResource.Language == PxResource.Languages.Thai) ? "เมื่อซื้อสินค้าใด ๆ ภายใต้สินค้าที่จัดรายการรวมกันครบมูลค่า" : "When amount of any items in the list is equal";
            label4.Text = (PxResource.Language == PxResource.Languages.Thai) ? "ได้สิทธิแลกซื้อหรือแถมตามรายการสินค้าที่กำหนด จำนวน" : "Get purchase or free items on the offer list";

            pxProductList_C.LabelText = (PxResource.Language == PxResource.Languages.Thai) ? "สินค้าจัดรายการ" : "Promotion Items";
            pxProductList_O.LabelText = (PxResource.Language == PxResource.Languages.Thai) ? "สินค้าได้สิทธิแลกซื้อหรือแถม" : "Offer Items";
            label8.Text = (PxResource.Language == PxResource.Languages.Thai) ? "กรณีไม่กำหนดสินค้าใด ๆ จะหมายถึงสินค้าทุกตัวที่มีในร้าน)" : "If not assigned any items. The system is automatic assigned to all of items.";
            label7.Text = (PxResource.Language == PxResource.Languages.Thai) ? "* การนับมูลค่าสินค้า จะไม่นับรวมมูลค่าของสินค้าที่อยู่ในรายการสินค้าได้สิทธิแลกซื้อหรือแถม" : "* Summary of amount is not include the offered items.";
        }

        /// <summary>
        /// EndEdit comes first so that a value still being typed in a bound editor reaches dtSTD_IC
        /// before its pending changes are checked. Checks the two product lists and the settings
        /// table.
        /// </summary>
        public bool DataChanged
        {
            get {
                bs_STD_IC.EndEdit();
                return dtSTD_MP_C.GetChanges() != null
                    || dtSTD_MP_O.GetChanges() != null
                    || dtSTD_IC.GetChanges() != null;
            }
        }



        /// <summary>
        /// A field initializer, so it exists before the constructor calls Initialize, which binds
        /// editors to it.
        /// </summary>
        private BindingSource bs_STD_IC = new BindingSource();



        /// <summary>
        /// InitializeComponent must run before Initialize, because Initialize assigns data sources
        /// and bindings to the controls it creates. The offer row must carry an "Id" column.
        /// </summary>
        public frmPromoV1(DataRow rowOFFER)
        {
            this.InitializeComponent();

            this.rowOFFER = rowOFFER;
            px_id = PxConvert.ToInt32(rowOFFER["Id"]);

            this.Initialize();
            this.Load += new EventHandler(frmPromoV1_Load);
        }

        private void frmPromoV1_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }




        #region Method ...

        /// <summary>
        /// Loads and prepares every table the form edits. It must run once, before the user can
        /// click the list buttons or call Save, since those rely on the keys and tables set here.
        /// </summary>
        private void Initialize()
        {
            string sql;
            //-----------------------------------------------------------
            sql = " SELECT * FROM PX_STD_HD WHERE PX_Id = " + px_id;
            dtSTD_HD = PxBasePOS.Data.GetDataTable(sql, "PX_STD_HD");

            DataRow row;
            //-----------------------------------------------------------
            if (dtSTD_HD.Rows.Count == 0)
            {
                row = dtSTD_HD.NewRow();
                row["PX_Id"] = px_id;
                row["RType"] = 0;
                dtSTD_HD.Rows.Add(row);

                row = dtSTD_HD.NewRow();
                row["PX_Id"] = px_id;
                row["RType"] = 1;
                dtSTD_HD.Rows.Add(row);
            }
            //===========================================================
            int bh_id = PxUser.CurrentUser.BH_Id;
            //===========================================================
            sql = @" SELECT A.*, MP.MPCode, MP." + PxResource.Prefix + @"MPName MPName, BC.BCCode, BC." + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                          LEFT OUTER JOIN  " + PxBaseMas.GetBC(bh_id) + @" BC ON (BC.Id = A.BC_Id)
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + 0 + @") AND (A.UseField = 'BC')
                   UNION  ALL 
                   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL " + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + 0 + @") AND (A.UseField = 'GX')
                   ORDER BY MPCode DESC ";

            // Group rows have a null MPCode, and SQL Server sorts nulls lowest, so ORDER BY MPCode
            // DESC lists them after the barcode rows.
            dtSTD_MP_C = PxBasePOS.Data.GetDataTable(sql, "PX_STD_MP");
            // The six-column key lets the add handlers call Rows.Find to skip duplicates. A group
            // row is keyed as {px_id, 0, 0, -1, gx_id, -1} and a barcode row as {px_id, RType, 0,
            // -1, -1, bc_id}.
            dtSTD_MP_C.PrimaryKey = new DataColumn[] { 
                dtSTD_MP_C.Columns["PX_Id"], 
                dtSTD_MP_C.Columns["RType"], 
                dtSTD_MP_C.Columns["IType"], 
                dtSTD_MP_C.Columns["SX_Id"], 
                dtSTD_MP_C.Columns["GX_Id"], 
                dtSTD_MP_C.Columns["BC_Id"] 
            };
            pxProductList_C.DataSource = dtSTD_MP_C;
            // The add handlers unbox this Tag as an int and write it as RType on new rows, so this
            // list produces condition rows.
            pxProductList_C.Tag = PxPromo.RTypes.Condition;

            //===========================================================
            sql = @" SELECT A.*, MP.MPCode,  MP." + PxResource.Prefix + @"MPName MPName, BC.BCCode, BC." + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                          LEFT OUTER JOIN  " + PxBaseMas.GetBC(bh_id) + @" BC ON (BC.Id = A.BC_Id)
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + 1 + @")
                   ORDER BY MPCode DESC ";

            // The offer list is read through the barcode joins only. Its group button is hidden in
            // the layout, so the handlers add only barcode rows to it.
            dtSTD_MP_O = PxBasePOS.Data.GetDataTable(sql, "PX_STD_MP");
            // The outer join leaves the table without a key; the add handler's Find needs the
            // same six-column key as the condition list.
            dtSTD_MP_O.PrimaryKey = new DataColumn[] { dtSTD_MP_O.Columns["PX_Id"], dtSTD_MP_O.Columns["RType"], dtSTD_MP_O.Columns["IType"], dtSTD_MP_O.Columns["SX_Id"], dtSTD_MP_O.Columns["GX_Id"], dtSTD_MP_O.Columns["BC_Id"] };
            pxProductList_O.DataSource = dtSTD_MP_O;
            pxProductList_O.Tag = PxPromo.RTypes.Benefit;

            //===========================================================
            sql = " SELECT * FROM PX_STD_IC WHERE (PX_Id = " + px_id + ") AND (RType = " + 1 + ")";
            dtSTD_IC = PxBasePOS.Data.GetDataTable(sql, "PX_STD_IC");

            // Default settings for a new promotion: threshold 1, quantity 1 and "P" (purchase) as
            // the offer kind. The row is Added, so Save inserts it.
            if (dtSTD_IC.Rows.Count == 0)
            {
                row = dtSTD_IC.NewRow();
                row["PX_Id"] = px_id;
                row["RType"] = 1;
                row["ItemId"] = 1;
                row["Amt"] = 1;
                row["Flag_V"] = 1;
                row["Flag_S"] = "P";
                dtSTD_IC.Rows.Add(row);
            } 

            drSTD_IC = dtSTD_IC.Rows[0];

            // The editors below all edit the current row of bs_STD_IC. With a fresh table, that is
            // the row just seeded.
            bs_STD_IC.DataSource = dtSTD_IC;
            PxDataBinding.Binding(te_Amt, bs_STD_IC, "Amt");
            PxDataBinding.Binding(te_Flag_V, bs_STD_IC, "Flag_V");
            PxDataBinding.Binding(icbe_DType, bs_STD_IC, "DType");
            PxDataBinding.Binding(te_DVal, bs_STD_IC, "DVal");
            PxDataBinding.Binding(rg_Flag_S, bs_STD_IC, "Flag_S");

            //-----------------------------------------------------------
            frmPromo.SetDataChanged(
                rowOFFER,
                dtSTD_HD,  
                dtSTD_MP_C, 
                dtSTD_MP_O, 
                dtSTD_IC, 

                te_Amt, 
                te_Flag_V, 
                icbe_DType, 
                te_DVal, 
                rg_Flag_S
                );
        }


        /// <summary>
        /// Switches every editor, including both product lists, between read-only and editable in
        /// one call.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            pxProductList_C.ReadOnly = readOnly;
            te_Amt.Properties.ReadOnly = readOnly;
            te_Flag_V.Properties.ReadOnly = readOnly;
                    
            pxProductList_O.ReadOnly = readOnly;
            rg_Flag_S.Properties.ReadOnly = readOnly;
            icbe_DType.Properties.ReadOnly = readOnly;
            te_DVal.Properties.ReadOnly = readOnly;
        }



        /// <summary>
        /// Wired only to the condition list. A group already keyed in the table is skipped, so
        /// selecting the same group twice adds one row.
        /// </summary>
        private void pxProductList_C_GroupButtonClick(object sender, EventArgs e)
        {
            DataTable DT = (DataTable)((PxProductList)sender).DataSource;
            DataRow[] rows = PxBaseMas.Product.Group.GetGroups(true);

            // Nothing is added when the picker returns no rows.
            if (rows == null || rows.Length == 0) return;

            int rType = (int)((PxProductList)sender).Tag;
            foreach (DataRow row in rows)
            {
                int gx_id = PxConvert.ToInt32(row["Id"]);
                if (DT.Rows.Find(new object[] { px_id, rType, 0, -1, gx_id, -1 }) == null)
                {
                    DataRow newRow = DT.NewRow();
                    newRow["PX_Id"] =px_id;
                    newRow["RType"] = rType;
                    newRow["IType"] = 0;
                    newRow["SX_Id"] = -1;
                    newRow["GX_Id"] = row["Id"];
                    newRow["BC_Id"] = -1;
                    newRow["UseField"] = "GX";
                    // MPName is filled here from the group's FullPath, which matches the name the
                    // load query builds from sv_GetFullGXPath.
                    newRow["MPName"] = row["FullPath"];
                    DT.Rows.Add(newRow);
                }
            }
        }

        /// <summary>
        /// Shared by both lists. The sender decides which table gets the rows and, through its Tag,
        /// which RType they carry.
        /// </summary>
        private void pxProductList_ProductButtonClick(object sender, EventArgs e)
        {
            DataTable DT = (DataTable)((PxProductList)sender).DataSource;
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true);

            if (rows == null || rows.Length == 0) return;

            int rType = (int)((PxProductList)sender).Tag;
            foreach (DataRow row in rows)
            {
                // For example, picking barcode 42 from the offer list looks up {px_id, Tag, 0, -1,
                // -1, 42}. A row is added only when that lookup returns null.
                int bc_id = PxConvert.ToInt32(row["BC_Id"]);
                if (DT.Rows.Find(new object[] { px_id, rType, 0, -1, -1, bc_id }) == null)
                {
                    DataRow newRow = DT.NewRow();
                    newRow["PX_Id"] = px_id;
                    newRow["RType"] = rType;
                    newRow["IType"] = 0;
                    newRow["SX_Id"] = -1;
                    newRow["GX_Id"] = -1;
                    newRow["BC_Id"] = row["BC_Id"];
                    newRow["UseField"] = "BC";
                    newRow["MPCode"] = row["MPCode"];
                    newRow["BCCode"] = row["BCCode"];
                    // The product name column depends on the language prefix, while the table
                    // column stays MPName. This matches the alias used in the load query.
                    newRow["MPName"] = row[PxResource.Prefix + "MPName"];
                    newRow[PxBasePOS.PriceX] = row[PxBasePOS.PriceX];
                    DT.Rows.Add(newRow);
                }
            }
        }

        /// <summary>
        /// A value at or below zero is replaced with 1 rather than cancelling validation, so focus
        /// still moves on. For example, -5 becomes 1.
        /// </summary>
        private void te_Amt_Validating(object sender, CancelEventArgs e)
        {
            decimal old_value = PxConvert.ToDecimal(((TextEdit)sender).EditValue);
            if (old_value <= 0) ((TextEdit)sender).EditValue = 1; //newValue
        }

        /// <summary>
        /// Same rule as the amount editor: a quantity of 0 or less becomes 1.
        /// </summary>
        private void te_Flag_V_Validating(object sender, CancelEventArgs e)
        {
            decimal old_value = PxConvert.ToDecimal(((TextEdit)sender).EditValue);
            if (old_value <= 0) ((TextEdit)sender).EditValue = 1; //newValue
        }

        /// <summary>
        /// The discount editors are enabled only for purchase ("P"). Choosing free ("F") disables
        /// them but leaves their bound values in the row.
        /// </summary>
        private void rg_Flag_S_EditValueChanged(object sender, EventArgs e)
        {
            icbe_DType.Enabled = PxConvert.ToString(rg_Flag_S.EditValue) == "P";
            te_DVal.Enabled = icbe_DType.Enabled;
        }

        /// <summary>
        /// Repaints the value editor so that its CustomDisplayText runs again with the new discount
        /// type. The null check skips calls made before Initialize has set the settings row.
        /// </summary>
        private void icbe_DType_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (drSTD_IC != null)
            {
                te_DVal.Refresh();
            }
        }

        /// <summary>
        /// Builds the display text from the value formatted with PxFormat.DecimalFormat and a
        /// wording chosen by the discount type. For example, type "R" with value 10 shows the
        /// formatted 10 followed by "%". An unrecognised or empty type shows the bare number.
        /// </summary>
        private void te_DVal_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value == null)
            {
                e.DisplayText = "";
                return;
            }

            string dType = PxConvert.ToString(icbe_DType.EditValue);
            e.DisplayText = PxConvert.ToDecimal(e.Value).ToString(PxFormat.DecimalFormat);

            switch (dType)
            {
                case "P":
                    e.DisplayText = "ราคาชิ้นละ " + e.DisplayText + " " + PxResource.GetStringControls("Baht");
                    break;
                case "R":
                    e.DisplayText = "ลดชิ้นละ " + e.DisplayText + "%";
                    break;
                case "B":
                    e.DisplayText = "ลดชิ้นละ " + e.DisplayText + " " + PxResource.GetStringControls("Baht");
                    break;
            }
        }
        #endregion


        /// <summary>
        /// Only tables with pending changes add statements, and nothing runs when no table changed.
        /// </summary>
        public void Save()
        {
            string sql = string.Empty;

            if (dtSTD_HD.GetChanges() != null)
            {
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_HD);
            }

            //===========================================================
            if (dtSTD_MP_C.GetChanges() != null)
            {
                //Add fake EDIT row for Insert adding new value
                foreach (DataRow row in dtSTD_MP_C.Rows)
                {
                    // Each product list is saved as a full rewrite. Unchanged rows are forced to
                    // Added so that the generated SQL inserts them again after the DELETE below
                    // has cleared every row of that RType.
                    if (row.RowState == DataRowState.Unchanged)
                        row.SetAdded();
                }
                // The DELETE has to come before the generated inserts in the batch. Otherwise the
                // rows just inserted would be wiped along with the old ones.
                sql += " DELETE PX_STD_MP WHERE (PX_Id = " + px_id + ") AND (RType = " + 0 + ") ";
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_MP_C);
            }

            //===========================================================
            if (dtSTD_MP_O.GetChanges() != null)
            {
                //Add fake EDIT row for Insert adding new value
                foreach (DataRow row in dtSTD_MP_O.Rows)
                {
                    if (row.RowState == DataRowState.Unchanged)
                        row.SetAdded();
                }
                sql += " DELETE PX_STD_MP WHERE (PX_Id = " + px_id + ") AND (RType = " + 1 + ") ";
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_MP_O);
            }

            //===========================================================
            bs_STD_IC.EndEdit();
            // The EndEdit just before this line pushes any in-progress editor value into the
            // settings row so that its change is detected.
            if (dtSTD_IC.GetChanges() != null)
            {
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_IC);
            }

            //===========================================================
            if (sql != string.Empty)
            {
                PxDb pxDb = new PxDb();
                new PxData(pxDb);
                // All statements from all tables run in one transaction, so either every part of
                // the rule is saved or none of it is.
                pxDb.BeginTransaction();

                try
                {
                    PxErrorMsg error = pxDb.ExecQuery(sql);

                    // On a reported error the batch is rolled back and the method returns before
                    // AcceptChanges. The tables keep their pending changes, including the rows
                    // forced to Added, so a later Save resends the same batch.
                    if (error != null)
                    {
                        error.ShowError();
                        pxDb.RollbackTransaction();
                        return;
                    }
                    
                    pxDb.CommitTransaction();
                    // Changes are accepted only after the commit, which resets DataChanged to
                    // false for the saved state.
                    dtSTD_HD.AcceptChanges();
                    dtSTD_MP_C.AcceptChanges();
                    dtSTD_MP_O.AcceptChanges();
                    dtSTD_IC.AcceptChanges();
                }
                catch (SqlException ex)
                {
                    // SQL failures thrown during execution are shown as a message box and then
                    // rolled back. The tables keep their pending changes.
                    MessageBox.Show(ex.Message.ToString());
                    pxDb.RollbackTransaction();
                }
            }
        }
    }
}
