/*
 * Edits one promotion's rules: a header with a condition row and a benefit row, a list of products
 * the customer must buy, a list of products offered for purchase or free, and one row holding the
 * offer quantity and discount. The constructor stores the offer row and its Id, then Initialize
 * loads four DataTables keyed by that Id, creating default rows where the header or the
 * offer-settings table is empty. The two product lists edit their tables directly, while the text,
 * combo and radio editors reach the single PX_STD_IC row through bs_STD_IC. DataChanged and Save
 * both end pending edits first. Save joins the changes into one SQL batch, runs it in a
 * transaction, and accepts changes on all four tables only after a commit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using Elvotor.Base.Master;
using Elvotor.Base.POS;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Forms;

namespace Elvotor.Base.POS
{
    public partial class frmPromoQ4 : DevExpress.XtraEditors.XtraForm
    {
        #region Value Propertie(s) & Variable(s)

        /// <summary>
        /// Id read from the offer row; every query, new row and DELETE statement in this form is
        /// filtered by or filled with it.
        /// </summary>
        private int px_id;

        /// <summary>
        /// Header rows for this promotion; Initialize adds a Condition row and a Benefit row when
        /// the query returns none.
        /// </summary>
        private DataTable dtSTD_HD;

        /// <summary>
        /// Condition product rows, bound to pxProductList_C and keyed on six columns for duplicate
        /// checks.
        /// </summary>
        private DataTable dtSTD_MP_C;

        /// <summary>
        /// Benefit product rows, bound to pxProductList_O with the same six-column key.
        /// </summary>
        private DataTable dtSTD_MP_O;

        /// <summary>
        /// Offer settings for the Benefit side; only its first row is bound or edited.
        /// </summary>
        private DataTable dtSTD_IC;

        /// <summary>
        /// Set to Rows[0] in Initialize; the DType handler checks it so it only refreshes once
        /// loading has reached that point.
        /// </summary>
        private DataRow drSTD_IC;

        /// <summary>
        /// Binding source between dtSTD_IC and the four editors; EndEdit on it pushes uncommitted
        /// editor input into the row.
        /// </summary>
        private BindingSource bs_STD_IC = new BindingSource();

        /// <summary>
        /// Offer row from the caller, passed on to frmPromo.SetDataChanged along with the tables
        /// and editors.
        /// </summary>
        private DataRow rowOFFER;

        #endregion

        #region Language & Propertie(s)

        /// <summary>
        /// Runs on Load and relabels controls for the current PxResource.Language; label3 and the
        /// two list captions pick hard-coded Thai or English text rather than resource keys.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            #region รายการ

            PxAppearanceLanguage.ChangeControlText(this);
            this.pxProductList_C.Language = (Elvotor.Controls.PxProductList.Languages)PxResource.Language;
            this.pxProductList_O.Language = (Elvotor.Controls.PxProductList.Languages)PxResource.Language;

            // Index 0 is the "P" item and index 1 the "F" item, matching the order the designer
            // added them.
            this.rg_Flag_S.Properties.Items[0].Description = PxResource.GetStringControls("GetWithPurchase");
            this.rg_Flag_S.Properties.Items[1].Description = PxResource.GetStringControls("GetFree");

            this.label3.Text = PxResource.Language == PxResource.Languages.Thai ?
                "เมื่อซื้อสินค้าครบทุกตัว ตามที่กำหนดไว้ในรายการสินค้าจัดรายการ ได้สิทธิแลกซื้อหรือแถมตามรายการสินค้าที่กำหนด จำนวน" :
                "When complete purchase all of items in the list. Get purchase or free items at ";

            this.pxProductList_C.LabelText = PxResource.Language == PxResource.Languages.Thai ? "สินค้าจัดรายการ" : "Promotion Items";
            this.pxProductList_O.LabelText = PxResource.Language == PxResource.Languages.Thai ? "สินค้าได้สิทธิแลกซื้อหรือแถม" : "Offer Items";

            #endregion
        }

        /// <summary>
        /// Needs Initialize to have run, since it reads all four tables without null checks.
        /// </summary>
        public bool DataChanged
        {
            get
            {
                // Without this, a value typed into a bound editor but not yet committed would not
                // appear in GetChanges and the form would report no change.
                this.bs_STD_IC.EndEdit();

                return (dtSTD_HD.GetChanges() != null || dtSTD_MP_C.GetChanges() != null ||
                        dtSTD_MP_O.GetChanges() != null || dtSTD_IC.GetChanges() != null);
            }
        }

        #endregion

        #region Constructor(s) & Destructor

        /// <summary>
        /// Order matters: controls must exist before Initialize binds to them, and px_id must be
        /// set before Initialize builds its queries.
        /// </summary>
        public frmPromoQ4(DataRow rowOFFER)
        {
            this.InitializeComponent();

            this.rowOFFER = rowOFFER;
            px_id = PxConvert.ToInt32(rowOFFER["Id"]);

            this.Initialize();

            this.Load += new System.EventHandler(this.frmPromoQ4_Load);
        }

      

        private void frmPromoQ4_Load(object sender, EventArgs e)
        {            
            GetAppearanceLanguage();//เปลี่ยนภาษา
        }

        #endregion

        #region Private Method(s)

        private void Initialize()
        {
            string sql;

            #region แม่แบบ

            sql = " SELECT * FROM PX_STD_HD WHERE PX_Id = " + px_id;
            dtSTD_HD = PxBasePOS.Data.GetDataTable(sql, "PX_STD_HD");

            DataRow drSTD_HD;

            // New rows stay in the Added state, so the next Save inserts both headers.
            if (dtSTD_HD.Rows.Count == 0)
            {
                drSTD_HD = dtSTD_HD.NewRow();
                drSTD_HD["PX_Id"] = px_id;
                drSTD_HD["RType"] = (int)PxPromo.RTypes.Condition;

                dtSTD_HD.Rows.Add(drSTD_HD);

                drSTD_HD = dtSTD_HD.NewRow();
                drSTD_HD["PX_Id"] = px_id;
                drSTD_HD["RType"] = (int)PxPromo.RTypes.Benefit;

                dtSTD_HD.Rows.Add(drSTD_HD);
            }

            #endregion

            #region เงื่อนไข

            int bh_Id = PxUser.CurrentUser.BH_Id;

            // Joins barcode rows (UseField 'BC') to the branch barcode source and product master
            // for code, name and price, then appends group rows (UseField 'GX') whose name comes
            // from sv_GetFullGXPath and whose code and price are NULL. In SQL Server, NULLs sort
            // last under DESC, so group rows end up after the barcode rows.
            sql = " SELECT A.*, MP.MPCode, MP." + PxResource.Prefix + "MPName MPName, BC.BCCode, BC." + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                          LEFT OUTER JOIN  " + PxBaseMas.GetBC(bh_Id) + @" BC ON (BC.Id = A.BC_Id)
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + (int)PxPromo.RTypes.Condition + ") AND (A.UseField = 'BC')" + @"
                   UNION  ALL 
                   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL " + PxBasePOS.PriceX + @"                   
                   FROM   PX_STD_MP A 
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + (int)PxPromo.RTypes.Condition + ") AND (A.UseField = 'GX')" + @"
                   ORDER BY MPCode DESC ";

            this.dtSTD_MP_C = PxBasePOS.Data.GetDataTable(sql, "PX_STD_MP");

            // The key lets pxProductList_ProductButtonClick use Rows.Find to skip products already
            // in the list.
            this.dtSTD_MP_C.PrimaryKey = new DataColumn[]
            {
                dtSTD_MP_C.Columns["PX_Id"],
                dtSTD_MP_C.Columns["RType"],
                dtSTD_MP_C.Columns["IType"],
                dtSTD_MP_C.Columns["SX_Id"],
                dtSTD_MP_C.Columns["GX_Id"],
                dtSTD_MP_C.Columns["BC_Id"]
            };
            this.pxProductList_C.DataSource = this.dtSTD_MP_C;
            // The shared click handler casts this Tag to int to get the RType for new rows.
            this.pxProductList_C.Tag = PxPromo.RTypes.Condition;

            #endregion

            #region ให้สิทธิ์

            sql = " SELECT A.*, MP.MPCode,  MP." + PxResource.Prefix + "MPName MPName, BC.BCCode, BC." + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                          LEFT OUTER JOIN  " + PxBaseMas.GetBC(bh_Id) + @" BC ON (BC.Id = A.BC_Id)
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + (int)PxPromo.RTypes.Benefit + ") AND (A.UseField = 'BC')" + @"
                   UNION  ALL 
                   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL " + PxBasePOS.PriceX + @"                   
                   FROM   PX_STD_MP A 
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + (int)PxPromo.RTypes.Benefit + ") AND (A.UseField = 'GX')" + @"
                   ORDER BY MPCode DESC ";

            this.dtSTD_MP_O = PxBasePOS.Data.GetDataTable(sql, "PX_STD_MP");

            this.dtSTD_MP_O.PrimaryKey = new DataColumn[]
            {
                dtSTD_MP_O.Columns["PX_Id"],
                dtSTD_MP_O.Columns["RType"],
                dtSTD_MP_O.Columns["IType"],
                dtSTD_MP_O.Columns["SX_Id"],
                dtSTD_MP_O.Columns["GX_Id"],
                dtSTD_MP_O.Columns["BC_Id"]
            };
            this.pxProductList_O.DataSource = this.dtSTD_MP_O;
            this.pxProductList_O.Tag = PxPromo.RTypes.Benefit;

            #endregion

            #region Table PX_STD_IC

            sql = " SELECT * FROM PX_STD_IC WHERE (PX_Id = " + px_id + ") AND (RType = " + (int)PxPromo.RTypes.Benefit + ") ";
            this.dtSTD_IC = PxBasePOS.Data.GetDataTable(sql, "PX_STD_IC");

            DataRow row;

            // Default when nothing is saved yet: ItemId 1, Qty 1, Flag_V 1 and Flag_S "P"; DType
            // and DVal stay empty.
            if (dtSTD_IC.Rows.Count == 0)
            {
                row = dtSTD_IC.NewRow();
                row["PX_Id"] = px_id;
                row["RType"] = (int)PxPromo.RTypes.Benefit;
                row["ItemId"] = 1;  //Item
                row["Qty"] = 1;     //Qty
                row["Flag_V"] = 1;  //X แถม
                row["Flag_S"] = "P";//Flag_S => P แลกซื้อ,F แถม 
                dtSTD_IC.Rows.Add(row);
            }
            this.drSTD_IC = dtSTD_IC.Rows[0];

            bs_STD_IC.DataSource = dtSTD_IC;

            PxDataBinding.Binding(this.te_Flag_V, bs_STD_IC, "Flag_V");
            PxDataBinding.Binding(this.icbe_DType, bs_STD_IC, "DType");
            PxDataBinding.Binding(this.te_DVal, bs_STD_IC, "DVal");
            PxDataBinding.Binding(this.rg_Flag_S, bs_STD_IC, "Flag_S");

            #endregion

            // Hands the offer row, the three detail tables and the editors to
            // frmPromo.SetDataChanged.
            frmPromo.SetDataChanged(rowOFFER, dtSTD_MP_C, dtSTD_MP_O, dtSTD_IC, te_Flag_V, icbe_DType, te_DVal, rg_Flag_S);
        }
        #endregion

        #region Method(s)

        /// <summary>
        /// Covers both lists and all four offer editors; the header table has no editor here.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            this.pxProductList_C.ReadOnly = readOnly;
           
            this.te_Flag_V.Properties.ReadOnly = readOnly;
            this.pxProductList_O.ReadOnly = readOnly;
            this.rg_Flag_S.Properties.ReadOnly = readOnly;
            this.icbe_DType.Properties.ReadOnly = readOnly;
            this.te_DVal.Properties.ReadOnly = readOnly;
        }

        #endregion

        #region Event(s)

        private void pxProductList_C_GroupButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by both lists. The sender's DataSource picks the target table and its Tag
        /// supplies RType, so the same code fills the Condition or the Benefit list.
        /// </summary>
        private void pxProductList_ProductButtonClick(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)(sender as PxProductList).DataSource;

            DataRow[] items = PxBaseMas.Product.Barcode.GetItems(true);

            // A null or empty selection leaves the table untouched.
            if (items == null || items.Length == 0)
                return;

            int _RType = (int)((sender as PxProductList).Tag);

            foreach (DataRow item in items)
            {
                int _BC_Id = PxConvert.ToInt32(item["BC_Id"]);

                // Looks up the key the new row would have (IType 0, SX_Id -1, GX_Id -1, this
                // BC_Id). Picking barcode 55 twice therefore adds only one row.
                if (dt.Rows.Find(new object[] { px_id, _RType, 0, -1, -1, _BC_Id }) == null)
                {
                    DataRow row = dt.NewRow();

                    row["PX_Id"] = px_id;
                    row["RType"] = _RType;
                    row["IType"] = 0;
                    row["SX_Id"] = -1;
                    row["GX_Id"] = -1;
                    row["BC_Id"] = item["BC_Id"];
                    row["UseField"] = "BC";
                    row["MPCode"] = item["MPCode"];
                    row["BCCode"] = item["BCCode"];
                    // Copies the name column for the active language prefix into MPName, matching
                    // the alias used in Initialize's query.
                    row["MPName"] = item[PxResource.Prefix + "MPName"];
                    row[PxBasePOS.PriceX] = item[PxBasePOS.PriceX];

                    dt.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Does not cancel validation. It replaces any value of zero or below with 1, so entering 0
        /// or -3 leaves 1 in the field.
        /// </summary>
        private void te_Flag_V_Validating(object sender, CancelEventArgs e)
        {
            decimal value = PxConvert.ToDecimal((sender as TextEdit).EditValue);

            if (value <= 0)
                (sender as TextEdit).EditValue = 1;
        }

        /// <summary>
        /// Only "P" keeps the discount type and value editable; "F" or any other value disables
        /// both, and te_DVal always follows icbe_DType.
        /// </summary>
        private void rg_Flag_S_EditValueChanged(object sender, EventArgs e)
        {
            //กรณี "แถม"
            bool enable = PxConvert.ToString(rg_Flag_S.EditValue) == "P" ? true : false;
            this.icbe_DType.Enabled = enable;
            this.te_DVal.Enabled = this.icbe_DType.Enabled;
        }

        /// <summary>
        /// Redrawing te_DVal makes CustomDisplayText run again, so the displayed text follows the
        /// newly chosen discount type.
        /// </summary>
        private void icbe_DType_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (drSTD_IC != null)
                te_DVal.Refresh();
        }

        /// <summary>
        /// Shows DVal in PxFormat.DecimalFormat with a prefix and unit chosen by the current DType:
        /// Price and Baht add the localized Baht word, Rate adds "%", and any other type, empty
        /// included, shows only the number.
        /// </summary>
        private void te_DVal_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value == null)
            {
                e.DisplayText = "";
                return;
            }

            string dType = PxConvert.ToString(this.icbe_DType.EditValue);

            e.DisplayText = PxConvert.ToDecimal(e.Value).ToString(PxFormat.DecimalFormat);

            if (dType == PxPromo.DTypes.Price)
            {
                e.DisplayText = "ราคาชิ้นละ " + e.DisplayText + " " + PxResource.GetStringControls("Baht");
            }
            else if (dType == PxPromo.DTypes.Rate)
            {
                e.DisplayText = "ลดชิ้นละ " + e.DisplayText + "%";
            }
            else if (dType == PxPromo.DTypes.Baht)
            {
                e.DisplayText = "ลดชิ้นละ " + e.DisplayText + " " + PxResource.GetStringControls("Baht");
            }
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Appends SQL for the header, the Condition list, the Benefit list and the offer row, in
        /// that order, to a single string that runs as one batch.
        /// </summary>
        public void Save()
        {
            string sql = string.Empty;

            #region แม่แบบ

            if (dtSTD_HD.GetChanges() != null)
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_HD);

            #endregion

            #region เงื่อนไข

            // Once the list has any change, every unchanged row is marked Added and a DELETE for
            // all of this promotion's Condition rows goes first. The list is then written back in
            // full, not as a diff.
            if (dtSTD_MP_C.GetChanges() != null)
            {
                foreach (DataRow row in dtSTD_MP_C.Rows)
                {
                    if (row.RowState == DataRowState.Unchanged)
                        row.SetAdded();
                }

                sql += " DELETE PX_STD_MP WHERE (PX_Id = " + px_id + ") AND (RType = " + (int)PxPromo.RTypes.Condition + ") ";
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_MP_C);
            }
            #endregion

            #region ให้สิทธิ์

            // Same full rewrite as the Condition list, limited to Benefit rows.
            if (dtSTD_MP_O.GetChanges() != null)
            {
                foreach (DataRow row in dtSTD_MP_O.Rows)
                {
                    if (row.RowState == DataRowState.Unchanged)
                        row.SetAdded();
                }

                sql += " DELETE PX_STD_MP WHERE (PX_Id = " + px_id + ") AND (RType = " + (int)PxPromo.RTypes.Benefit + ") ";
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_MP_O);
            }
            #endregion

            #region Table PX_STD_IC

            // Commits pending editor input to the row before checking for changes, as DataChanged
            // does.
            this.bs_STD_IC.EndEdit();

            if (dtSTD_IC.GetChanges() != null)
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_IC);

            #endregion

            // With no changes anywhere, nothing is sent to the database.
            if (sql != string.Empty)
            {
                PxDb currentDb = new PxDb();                
                PxData data = new PxData(currentDb);
                currentDb.BeginTransaction();
                try
                {
                    PxErrorMsg error = currentDb.ExecQuery(sql);

                    // After an error the transaction is rolled back and the method returns before
                    // AcceptChanges, so the tables keep their pending changes and a later Save
                    // retries them.
                    if (error != null)
                    {
                        error.ShowError();
                        currentDb.RollbackTransaction();
                        return;
                    }

                    currentDb.CommitTransaction();

                    // Accepting only after commit resets DataChanged to false and stops the next
                    // Save from repeating the same statements.
                    dtSTD_HD.AcceptChanges();
                    dtSTD_MP_C.AcceptChanges();
                    dtSTD_MP_O.AcceptChanges();
                    dtSTD_IC.AcceptChanges();
                }
                catch (SqlException sqlError)
                {
                    MessageBox.Show(sqlError.Message.ToString());
                    currentDb.RollbackTransaction();
                }
            }
        }

        #endregion
    }

}
