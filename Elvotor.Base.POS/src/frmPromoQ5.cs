/*
 * Edits one promotion's "buy every listed item, get a discount" rule. The condition products are
 * RType 0 rows of PX_STD_MP shown in the product list, and the discount type and value sit in an
 * RType 1 row of PX_STD_IC. The constructor loads three DataTables for the promotion's Id, adds
 * default rows where none are stored and binds them to the controls, and Load then applies
 * language texts. Products picked through the list's button become new rows. DataChanged reports
 * pending edits across the three tables, and Save turns those edits into one SQL batch run in a
 * transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Base.Master;

namespace Elvotor.Base.POS {
	public class frmPromoQ5 : XtraForm {
		/// <summary>
		/// Promotion key read from rowOFFER["Id"]; it goes into every query, every new row and the
		/// DELETE in Save.
		/// </summary>
		int px_id;
        /// <summary>
        /// Header rows for the promotion, one per RType (0 and 1); a new promotion gets both as
        /// Added rows.
        /// </summary>
        DataTable dtSTD_HD;
		/// <summary>
		/// Condition product rows (RType 0), bound to pxProductList_C; its primary key lets the
		/// click handler skip duplicates.
		/// </summary>
		DataTable dtSTD_MP_C;
		/// <summary>
		/// Discount rows for RType 1; Initialize makes sure it holds at least one row.
		/// </summary>
		DataTable dtSTD_IC;
        /// <summary>
        /// First row of dtSTD_IC, set at the end of Initialize; while it is null, the DType change
        /// handler does nothing.
        /// </summary>
        DataRow drSTD_IC;
        /// <summary>
        /// Offer row the form was opened for, handed on to frmPromo.SetDataChanged.
        /// </summary>
        DataRow rowOFFER;

        #region Controls
        private Elvotor.Controls.PxProductList pxProductList_C;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_DType;
        private DevExpress.XtraEditors.TextEdit te_DVal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        #endregion

        /// <summary>
        /// label3 and the list caption are set after ChangeControlText, so the texts chosen here
        /// are the ones that stay.
        /// </summary>
        public void GetAppearanceLanguage() {
            PxAppearanceLanguage.ChangeControlText(this);
           // The product list has its own Languages enum; the cast maps PxResource.Language to it
           // by underlying value.
           pxProductList_C.Language = (Elvotor.Controls.PxProductList.Languages)PxResource.Language;
            label3.Text = PxResource.Language == PxResource.Languages.Thai ? "เมื่อซื้อสินค้าครบทุกตัว ตามที่กำหนดไว้ในรายการสินค้าจัดรายการ ได้ส่วนลด" : "When complete purchase all of items in the list. Get discount ";
            pxProductList_C.LabelText = PxResource.Language == PxResource.Languages.Thai ? "สินค้าจัดรายการ" : "Promotion Items";
        }
        
        /// <summary>
        /// Links dtSTD_IC to the DType and DVal editors; EndEdit on it pushes an edit still open in
        /// an editor into the row.
        /// </summary>
        private BindingSource bs_STD_IC = new BindingSource();

        /// <summary>
        /// EndEdit runs first so that a value still being typed in a bound editor counts as a
        /// change.
        /// </summary>
        public bool DataChanged {
            get {
                bs_STD_IC.EndEdit();
                return dtSTD_HD.GetChanges() != null ||
                    dtSTD_MP_C.GetChanges() != null ||
                    dtSTD_IC.GetChanges() != null;
            }
        }
        
        /// <summary>
        /// Initialize runs inside the constructor, so the tables exist before DataChanged,
        /// SetReadOnly or Save can be called.
        /// </summary>
        public frmPromoQ5(DataRow rowOFFER) {
            InitializeComponent();
            this.rowOFFER = rowOFFER;
            this.px_id = PxConvert.ToInt32(rowOFFER["Id"]);

            Initialize();
            this.Load += new EventHandler(frmPromoQ5_Load);
        }

        /// <summary>
        /// Texts and language are applied on Load, after Initialize has bound the data.
        /// </summary>
        void frmPromoQ5_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();
        }

        void Initialize() {
            // Loads the promotion's header rows; an empty result means the promotion has not been
            // saved yet.
            string sql = " SELECT * FROM PX_STD_HD WHERE PX_Id = " + px_id;
            dtSTD_HD = PxBasePOS.Data.GetDataTable(sql, "PX_STD_HD");
            // A new promotion has no header yet. Both RType rows are added here so the first save
            // inserts them.
            if (dtSTD_HD.Rows.Count == 0) {
                DataRow row = dtSTD_HD.NewRow();
                row["PX_Id"] = px_id;
                row["RType"] = 0;
                dtSTD_HD.Rows.Add(row);

                row = dtSTD_HD.NewRow();
                row["PX_Id"] = px_id;
                row["RType"] = 1;
                dtSTD_HD.Rows.Add(row);
            }            

            // The user's branch decides which barcode table GetBC returns for the join below.
            int bh_Id = PxUser.CurrentUser.BH_Id;
            // Barcode rows get their code and name by joining, while group rows (UseField 'GX')
            // get a path name and NULL codes. In SQL Server NULL sorts lowest, so ORDER BY MPCode
            // DESC puts the group rows after every barcode row.
            sql = @" SELECT A.*, MP.MPCode, MP.{4}MPName MPName, BC.BCCode, BC.{0}
                   FROM   PX_STD_MP A 
                          LEFT OUTER JOIN  {1} BC ON (BC.Id = A.BC_Id)
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = {2}) AND (A.RType = {3})AND (A.UseField = 'BC')
                   UNION  ALL 
                   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL {0}                   
                   FROM   PX_STD_MP A 
                   WHERE  (A.PX_Id = {2}) AND (A.RType = {3}) AND (A.UseField = 'GX')
                   ORDER BY MPCode DESC ";
            // {0} is the price column, {1} the barcode table for the user's branch, {2} the
            // promotion, {3} RType 0 for the condition list, and {4} the language prefix for the
            // product name.
            sql = string.Format(sql, PxBasePOS.PriceX, PxBaseMas.GetBC(bh_Id), px_id, 0, PxResource.Prefix);
            dtSTD_MP_C = PxBasePOS.Data.GetDataTable(sql, "PX_STD_MP");
            // Find in pxProductList_ProductButtonClick relies on this key and passes its values in
            // this column order.
            dtSTD_MP_C.PrimaryKey = new DataColumn[] { 
                dtSTD_MP_C.Columns["PX_Id"], 
                dtSTD_MP_C.Columns["RType"], 
                dtSTD_MP_C.Columns["IType"],
                dtSTD_MP_C.Columns["SX_Id"],
                dtSTD_MP_C.Columns["GX_Id"],
                dtSTD_MP_C.Columns["BC_Id"]};

            // Binding the table lets rows added in the click handler show up in the list at once.
            pxProductList_C.DataSource = dtSTD_MP_C;
            // The click handler reads this tag as the RType for the rows it adds.
            pxProductList_C.Tag = PxPromo.RTypes.Condition;

            // Only the RType 1 discount rows for this promotion are loaded.
            sql = " SELECT * FROM PX_STD_IC" +
                " WHERE (PX_Id = " + px_id + ") AND (RType = " + 1 + ") ";
            dtSTD_IC = PxBasePOS.Data.GetDataTable(sql, "PX_STD_IC");
            // With no discount row stored, a default row is added (RType 1, Flag_S "P") so the
            // editors always have a row to bind to.
            if (dtSTD_IC.Rows.Count == 0) {
                DataRow dr = dtSTD_IC.NewRow();
                dr["PX_Id"] = px_id;
                dr["RType"] = 1;
                dr["ItemId"] = 1;
                dr["Qty"] = 1;
                dr["Flag_V"] = 1;
                dr["Flag_S"] = "P";
                dtSTD_IC.Rows.Add(dr);
            }
            // The BindingSource starts at position 0, so this is the row the two editors edit.
            drSTD_IC = dtSTD_IC.Rows[0];

            bs_STD_IC.DataSource = dtSTD_IC;
            // DType takes the combo's item values, "R" or "B".
            PxDataBinding.Binding(this.icbe_DType, bs_STD_IC, "DType");
            PxDataBinding.Binding(this.te_DVal, bs_STD_IC, "DVal");

            // Passes the loaded tables and the two editors to frmPromo.SetDataChanged.
            frmPromo.SetDataChanged(rowOFFER, dtSTD_HD, dtSTD_MP_C, dtSTD_IC, icbe_DType, te_DVal);
        }

        /// <summary>
        /// Only changes whether the controls can be edited; the tables and any pending changes stay
        /// as they are.
        /// </summary>
        public void SetReadOnly(bool readOnly) {
            pxProductList_C.ReadOnly = readOnly;
            this.icbe_DType.Properties.ReadOnly = readOnly;           
            this.te_DVal.Properties.ReadOnly = readOnly;            
        }

        /// <summary>
        /// The target table comes from the sender's DataSource rather than from dtSTD_MP_C. If the
        /// picker returns null or no rows, the method leaves without touching the table.
        /// </summary>
        void pxProductList_ProductButtonClick(object sender, EventArgs e) {
            DataTable dt = (sender as Elvotor.Controls.PxProductList).DataSource as DataTable;
            DataRow[] drA = PxBaseMas.Product.Barcode.GetItems(true);
            if (drA == null || drA.Length == 0)
                return;

            // Tag holds the RTypes value set in Initialize, so condition rows get RType 0.
            int rType = (int)(sender as Elvotor.Controls.PxProductList).Tag;
            DataRow row;
            int BC_Id;
            foreach (DataRow dr in drA) {
                BC_Id = PxConvert.ToInt32(dr["BC_Id"]);
                // Barcode rows always use IType 0 and -1 for SX_Id and GX_Id. A barcode that is
                // already in the list is skipped, so picking it twice adds only one row.
                if (dt.Rows.Find(new object[] { px_id, rType, 0, -1, -1, BC_Id }) == null) {
                    row = dt.NewRow();
                    row["PX_Id"] = px_id;
                    row["RType"] = rType;
                    row["IType"] = 0;
                    row["SX_Id"] = -1;
                    row["GX_Id"] = -1;
                    row["BC_Id"] = dr["BC_Id"];
                    row["UseField"] = "BC";
                    row["MPCode"] = dr["MPCode"];
                    row["BCCode"] = dr["BCCode"];
                    // The picked row's name column is chosen by language prefix, so it matches the
                    // MPName the query aliased from {4}MPName.
                    row["MPName"] = dr[PxResource.Prefix + "MPName"];
                    row[PxBasePOS.PriceX] = dr[PxBasePOS.PriceX];
                    dt.Rows.Add(row);
                }
            }          
        }
       
        private void te_Flag_V_Validating(object sender, CancelEventArgs e) {
            decimal value = PxConvert.ToDecimal((sender as DevExpress.XtraEditors.TextEdit).EditValue);

            //validate น้อยๆเท่ากับ1
            if (value <= 0) {
                (sender as DevExpress.XtraEditors.TextEdit).EditValue = 1;
            }
        }

        private void rg_Flag_S_EditValueChanged(object sender, EventArgs e) {
            this.te_DVal.Enabled = this.icbe_DType.Enabled;
        }

        private void icbe_DType_Properties_EditValueChanged(object sender, EventArgs e) {
            // drSTD_IC is null until Initialize runs, so changes raised while the form is being
            // built are ignored. Refresh redraws the value with the suffix for the new type.
            if (drSTD_IC != null) {
                this.te_DVal.Refresh();
            }
        }

        /// <summary>
        /// Example: with type "R", 10 shows as "10" in DecimalFormat followed by "%". With "P" or
        /// "B" it is followed by " Baht" text from resources. A null value shows as blank.
        /// </summary>
        private void te_DVal_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e) {
            if (e.Value == null) {
                e.DisplayText = "";
            }
            else {
                // The suffix follows the combo's current value, not the bound row, so changing the
                // type alone alters the shown text. The DType handler's Refresh makes that show at
                // once.
                string s = PxConvert.ToString(icbe_DType.EditValue);
                e.DisplayText = PxConvert.ToDecimal(e.Value).ToString(PxFormat.DecimalFormat);
                if (s == "P" || s == "B") {
                    e.DisplayText += " " + PxResource.GetStringControls("Baht");
                }
                else if (s == "R") {
                    e.DisplayText += "%";
                }
            }
        }
        
        /// <summary>
        /// Builds one SQL batch from every changed table and runs it in a single transaction; the
        /// tables accept their changes only after a commit, so DataChanged stays true if the save
        /// does not go through.
        /// </summary>
        public void Save() {
            string sql = string.Empty;

            // Statements are appended in a fixed order: header first, then the condition list with
            // its DELETE, then the discount rows.
            if (dtSTD_HD.GetChanges() != null) {
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_HD);
            }

            if (dtSTD_MP_C.GetChanges() != null) {
                // The DELETE below wipes every stored condition row for this promotion. Marking
                // untouched rows as Added makes the generated SQL insert them again, so they are
                // not lost.
                foreach (DataRow dr in dtSTD_MP_C.Rows) {
                    if (dr.RowState == DataRowState.Unchanged) {
                        dr.SetAdded();
                    }
                }

                // This is appended before the generated statements so the wipe runs first and the
                // re-inserts come after it.
                sql += " DELETE PX_STD_MP WHERE (PX_Id = " + px_id + ") AND (RType = " + 0 + ") ";
                // Example: with stored rows A and B and a newly added C, the batch deletes all
                // three RType 0 rows, then inserts A, B and C.
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_MP_C);
            }

            // Pushes any pending edit in the discount editors into dtSTD_IC before its changes are
            // checked.
            bs_STD_IC.EndEdit();
            // The discount table is checked only after EndEdit, so a value still being typed is
            // saved too.
            if (dtSTD_IC.GetChanges() != null) {
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_IC);
            }

            // An empty batch means no table changed, so no connection or transaction is opened.
            if (sql != string.Empty) {
                PxDb db = new PxDb();
                new PxData(db);
                db.BeginTransaction();

                try {
                    // An error returned here, rather than thrown, is shown and the transaction
                    // rolled back. The tables keep their row states, so DataChanged stays true and
                    // a later Save sends the same changes again.
                    PxErrorMsg error = db.ExecQuery(sql);
                    if (error != null) {
                        error.ShowError();
                        db.RollbackTransaction();
                        return;
                    }

                    db.CommitTransaction();
                    // After AcceptChanges every row is Unchanged, so the next Save that finds
                    // condition changes marks them all Added again before its DELETE.
                    dtSTD_HD.AcceptChanges();
                    dtSTD_MP_C.AcceptChanges();
                    dtSTD_IC.AcceptChanges();
                }
                catch (System.Data.SqlClient.SqlException e) {
                    MessageBox.Show(e.Message.ToString());
                    db.RollbackTransaction();
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container before the base form cleans up its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pxProductList_C = new Elvotor.Controls.PxProductList();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.icbe_DType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.te_DVal = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_DType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DVal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pxProductList_C
            // 
            this.pxProductList_C.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pxProductList_C.Button.VisibleGroupButton = false;
            this.pxProductList_C.DataSource = null;
            this.pxProductList_C.LabelText = "รายการสินค้า";
            this.pxProductList_C.Language = Elvotor.Controls.PxProductList.Languages.Thai;
            this.pxProductList_C.Location = new System.Drawing.Point(23, 22);
            this.pxProductList_C.Name = "pxProductList_C";
            this.pxProductList_C.ReadOnly = false;
            this.pxProductList_C.Size = new System.Drawing.Size(717, 197);
            this.pxProductList_C.TabIndex = 10;
            this.pxProductList_C.ProductButtonClick += new System.EventHandler(this.pxProductList_ProductButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(20, 228);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 14);
            this.label1.TabIndex = 14;
            this.label1.Tag = "%Condition";
            this.label1.Text = "เงื่อนไข";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(20, 247);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(376, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "เมื่อซื้อสินค้าครบทุกตัว ตามที่กำหนดไว้ในรายการสินค้าจัดรายการ ได้ส่วนลด ";
            // 
            // icbe_DType
            // 
            this.icbe_DType.EnterMoveNextControl = true;
            this.icbe_DType.Location = new System.Drawing.Point(489, 245);
            this.icbe_DType.Name = "icbe_DType";
            this.icbe_DType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_DType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลด %", "R", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลดเงินสด", "B", -1)});
            this.icbe_DType.Properties.EditValueChanged += new System.EventHandler(this.icbe_DType_Properties_EditValueChanged);
            this.icbe_DType.Size = new System.Drawing.Size(100, 20);
            this.icbe_DType.TabIndex = 19;
            // 
            // te_DVal
            // 
            this.te_DVal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.te_DVal.EnterMoveNextControl = true;
            this.te_DVal.Location = new System.Drawing.Point(652, 245);
            this.te_DVal.Name = "te_DVal";
            this.te_DVal.Size = new System.Drawing.Size(88, 20);
            this.te_DVal.TabIndex = 20;
            this.te_DVal.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.te_DVal_CustomDisplayText);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(404, 248);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 14);
            this.label5.TabIndex = 23;
            this.label5.Tag = "%DiscountType";
            this.label5.Text = "ประเภทส่วนลด";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(605, 247);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 14);
            this.label6.TabIndex = 24;
            this.label6.Tag = "%Discount";
            this.label6.Text = "ส่วนลด";
            // 
            // frmPromoQ5
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 546);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.te_DVal);
            this.Controls.Add(this.icbe_DType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pxProductList_C);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmPromoQ5";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ชื่อโปรโมชั่น";
            ((System.ComponentModel.ISupportInitialize)(this.icbe_DType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DVal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
