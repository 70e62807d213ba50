/*
 * Loads one promotion's header, promoted items and discount tiers into three DataTables, binds the
 * items to a product-list control and the tiers to a grid, and on Save writes every pending change
 * as one SQL batch in one transaction. The group and product buttons append item rows and skip any
 * whose six-part key is already present. The grid handlers fill key fields on new tiers, advance
 * the next ItemId and reject rows whose Qty or DVal is not above zero. The constructor must run
 * InitializeComponent before Initialize, because Initialize binds the loaded tables to controls
 * that InitializeComponent creates. DataChanged and Save read the same three tables, and Save
 * accepts their changes only after the commit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Elvotor.Base.POS {
    /// <summary>
    /// Edits one promotion's quantity-tier setup: header (PX_STD_HD), promoted items (PX_STD_MP)
    /// and discount tiers (PX_STD_IC). This screen reads and writes only RType 0.
    /// </summary>
    public class frmPromoQ0 : DevExpress.XtraEditors.XtraForm {
        #region Private Variables
        /// <summary>
        /// Promotion id read from rowOFFER["Id"]. Every query, key array, new row and the DELETE in
        /// Save use it.
        /// </summary>
        private int px_id;
        private int std_ic_maxId;
        /// <summary>
        /// The caller's offer row. It supplies px_id and is handed to frmPromo.SetDataChanged
        /// together with the three tables.
        /// </summary>
        private DataRow rowOFFER;
        /// <summary>
        /// Loaded once in Initialize. The product list, the grid, DataChanged and Save all work on
        /// these same instances, so replacing one would cut it off from its bound control.
        /// </summary>
        private DataTable dtSTD_HD, dtSTD_MP, dtSTD_IC;
        private System.ComponentModel.Container components = null;
        private Elvotor.Controls.PxProductList pxProductList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridControlIC;
        private DevExpress.XtraGrid.Views.Grid.GridView viewIC;
        private DevExpress.XtraGrid.Columns.GridColumn C_PX_Id;
        private DevExpress.XtraGrid.Columns.GridColumn C_RType;
        private DevExpress.XtraGrid.Columns.GridColumn IC_ItemId;
        private DevExpress.XtraGrid.Columns.GridColumn IC_Qty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn IC_DType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rImageComboBox_DType;
        private DevExpress.XtraGrid.Columns.GridColumn IC_DVal;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button b_Remove;
        private DevExpress.XtraGrid.Columns.GridColumn C_IType;
        #endregion

        /// <summary>
        /// Runs from the Load handler, after Initialize. The product list's Language is a cast from
        /// the resource enum, so the two enums must keep matching underlying values. Only Thai gets
        /// the Thai label, and every other language shows the English text.
        /// </summary>
        public void GetAppearanceLanguage() {
            Elvotor.Util.PxAppearanceLanguage.ChangeControlText(this);
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(viewIC);

            pxProductList.Language = (Elvotor.Controls.PxProductList.Languages)Elvotor.Resource.PxResource.Language;
            pxProductList.LabelText = Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai ? "สินค้าจัดรายการ" : "Promotion Items";
        }

        /// <summary>
        /// Tells whether any of the three tables has pending changes.
        /// </summary>
        public bool DataChanged {
            get {
                // Pushes the grid's open edit into dtSTD_IC first. Without it, a tier still being
                // typed would not count as a change.
                viewIC.UpdateCurrentRow();
                // GetChanges returns null when a table has no added, modified or deleted rows, so
                // one non-null result is enough to make this true.
                return dtSTD_HD.GetChanges() != null || dtSTD_MP.GetChanges() != null || dtSTD_IC.GetChanges() != null;
            }
        }

        /// <summary>
        /// px_id must be set before Initialize, because every query there embeds it. The Load
        /// handler is attached last, so language text is applied when the form is shown, not here.
        /// </summary>
        public frmPromoQ0(DataRow rowOFFER) {
            InitializeComponent();
            this.rowOFFER = rowOFFER;
            px_id = Elvotor.Util.PxConvert.ToInt32(rowOFFER["Id"]);
            Initialize();
            Load += new EventHandler(frmPromoQ0_Load);
        }

        private void frmPromoQ0_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();
        }

        private void Initialize() {
            // Unlike the item and tier queries, this one has no RType filter. A header row of any
            // RType for this PX_Id is loaded as it stands.
            string cmd = " SELECT * FROM PX_STD_HD WHERE PX_Id = " + px_id;
            dtSTD_HD = PxBasePOS.Data.GetDataTable(cmd, "PX_STD_HD");
            // With no header row yet, one is added here. It is pending from the start, so
            // DataChanged is true as soon as the screen opens and Save inserts it.
            if (dtSTD_HD.Rows.Count == 0) {
                DataRow newRow = dtSTD_HD.NewRow();
                newRow["PX_Id"] = px_id;
                newRow["RType"] = 0;
                dtSTD_HD.Rows.Add(newRow);
            }

            // The current user's BH_Id is passed to GetBC, whose result is joined as the barcode
            // source in the query below.
            int BH_Id = Elvotor.User.PxUser.CurrentUser.BH_Id;
            // Item rows (UseField 'BC') join barcode and product names. Group rows (UseField 'GX')
            // take their name from the group path and null codes. Both halves must return the same
            // columns for UNION ALL.
            cmd = @" SELECT A.*, MP.MPCode, MP." + Elvotor.Resource.PxResource.Prefix + @"MPName MPName, BC.BCCode, BC." + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                          LEFT OUTER JOIN  " + Elvotor.Base.Master.PxBaseMas.GetBC(BH_Id) + @" BC ON (BC.Id = A.BC_Id) 
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + 0 + ") AND (A.UseField = 'BC')" + @"
                   UNION  ALL 
                   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL " + PxBasePOS.PriceX + @"                   
                   FROM   PX_STD_MP A 
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + 0 + ") AND (A.UseField = 'GX')" + @"
                   ORDER BY MPCode DESC ";
            dtSTD_MP = PxBasePOS.Data.GetDataTable(cmd, "PX_STD_MP");
            // Six-part key in this order. The Find calls in the button handlers build their arrays
            // in this same order, with -1 in the unused id slots.
            dtSTD_MP.PrimaryKey = new DataColumn[] { dtSTD_MP.Columns["PX_Id"], dtSTD_MP.Columns["RType"], dtSTD_MP.Columns["IType"], dtSTD_MP.Columns["SX_Id"], dtSTD_MP.Columns["GX_Id"], dtSTD_MP.Columns["BC_Id"] };
            // The button handlers read this table back through the control's DataSource or use
            // dtSTD_MP directly. Both refer to the same table.
            pxProductList.DataSource = dtSTD_MP;

            // Tiers are ordered by Qty, so the grid opens with the smallest buy quantity first.
            cmd = @" SELECT * FROM PX_STD_IC WHERE (PX_Id = " + px_id + ") AND (RType = 0) ORDER BY Qty";
            dtSTD_IC = PxBasePOS.Data.GetDataTable(cmd, "PX_STD_IC");
            gridControlIC.DataSource = dtSTD_IC;
            // Next ItemId for a new tier row. InitNewRow uses it and RowUpdated advances it.
            std_ic_maxId = Elvotor.Base.Master.PxBaseMas.GetNewId(dtSTD_IC, "ItemId");
            // Called last, once the tables are loaded and any new header row has been added.
            frmPromo.SetDataChanged(rowOFFER, new object[] { dtSTD_HD, dtSTD_MP, dtSTD_IC });
        }

        /// <summary>
        /// Switches the product list, the remove button and grid editing together. Save itself does
        /// not check this state.
        /// </summary>
        public void SetReadOnly(bool readOnly) {
            pxProductList.ReadOnly = readOnly;
            b_Remove.Enabled = !readOnly;
            viewIC.OptionsBehavior.Editable = !readOnly;
        }

        private void pxProductList_GroupButtonClick(object sender, EventArgs e) {
            // The list's DataSource is dtSTD_MP, set in Initialize.
            DataTable dtMP = (DataTable)(sender as Elvotor.Controls.PxProductList).DataSource;
            // A null or empty result leaves dtSTD_MP as it was.
            DataRow[] rows = Elvotor.Base.Master.PxBaseMas.Product.Group.GetGroups(true);
            if (rows == null || rows.Length == 0) {
                return;
            }

            DataRow newRow;
            int GX_Id;
            foreach (DataRow row in rows) {
                GX_Id = Elvotor.Util.PxConvert.ToInt32(row["Id"]);
                // Key array matches the PrimaryKey order. An already-listed group is skipped, so
                // picking it again adds no duplicate.
                if (dtMP.Rows.Find(new object[] { px_id, 0, 0, -1, GX_Id, -1 }) == null) {
                    newRow = dtMP.NewRow();
                    newRow["PX_Id"] = px_id;
                    newRow["RType"] = 0;
                    newRow["IType"] = 0;
                    newRow["SX_Id"] = -1;
                    newRow["GX_Id"] = row["Id"];
                    newRow["BC_Id"] = -1;
                    newRow["UseField"] = "GX";
                    // Only the display name is filled. Code, barcode and price stay null, as in
                    // the GX half of the load query.
                    newRow["MPName"] = row["GXName"];
                    dtMP.Rows.Add(newRow);
                }
            }
        }

        /// <summary>
        /// Works the same way as the group handler, but each pick is keyed by BC_Id and carries
        /// code, barcode, name and price columns to match the BC half of the load query.
        /// </summary>
        private void pxProductList_ProductButtonClick(object sender, EventArgs e) {
            DataRow[] rows = Elvotor.Base.Master.PxBaseMas.Product.Barcode.GetItems(true);
            if (rows == null || rows.Length == 0) {
                return;
            }
            
            int BC_Id;
            DataRow newRow;
            foreach (DataRow row in rows) {
                BC_Id = Elvotor.Util.PxConvert.ToInt32(row["BC_Id"]);
                // Same duplicate check for barcodes, with GX_Id -1.
                if (dtSTD_MP.Rows.Find(new object[] { px_id, 0, 0, -1, -1, BC_Id }) == null) {
                    newRow = dtSTD_MP.NewRow();
                    newRow["PX_Id"] = px_id;
                    newRow["RType"] = 0;
                    newRow["IType"] = 0;
                    newRow["SX_Id"] = -1;
                    newRow["GX_Id"] = -1;
                    newRow["BC_Id"] = row["BC_Id"];
                    newRow["UseField"] = "BC";
                    newRow["MPCode"] = row["MPCode"];
                    newRow["BCCode"] = row["BCCode"];
                    // The name column is picked with the language prefix, as the load query does,
                    // and stored under the plain MPName column that the list shows.
                    newRow["MPName"] = row[Elvotor.Resource.PxResource.Prefix + "MPName"];
                    newRow[PxBasePOS.PriceX] = row[PxBasePOS.PriceX];
                    dtSTD_MP.Rows.Add(newRow);
                }
            }
        }
        
        /// <summary>
        /// Fills PX_Id, RType and ItemId, whose columns are not set visible, so a new tier gets its
        /// key without the user typing it. IType is not set here.
        /// </summary>
        private void gridViewIC_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e) {
            viewIC.SetRowCellValue(e.RowHandle, "PX_Id", px_id);
            viewIC.SetRowCellValue(e.RowHandle, "RType", 0);
            viewIC.SetRowCellValue(e.RowHandle, "ItemId", std_ic_maxId);
            // New tiers default to "R", shown with a % sign.
            viewIC.SetRowCellValue(e.RowHandle, "DType", "R");
        }

        private void gridViewIC_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
            // Runs after every committed row, edits included, not only new rows. ItemIds can skip
            // numbers, e.g. 5, then 7 after an edit.
            std_ic_maxId++;
        }

        /// <summary>
        /// Example: Qty 0 and DVal 5 give the text "[Qty] is invalid\n" with the error on Qty.
        /// e.Valid is false, and the row stays open through the InvalidRowException handler.
        /// </summary>
        private void gridViewIC_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            DevExpress.XtraGrid.Columns.GridColumn errorColumn = null;
            // Cleared first, so the test below sees only messages added in this pass.
            e.ErrorText = "";

            // Qty and DVal must both be above zero. Both messages accumulate, but the column error
            // lands on the last failing column: DVal when both fail.
            if (Elvotor.Util.PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, view.Columns["Qty"])) <= 0) {
                e.ErrorText += Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai ? "[จำนวน] ไม่ถูกต้อง\n" : "[Qty] is invalid\n";
                errorColumn = view.Columns["Qty"];
            }
            if (Elvotor.Util.PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, view.Columns["DVal"])) <= 0) {
                e.ErrorText += Elvotor.Resource.PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai ? "[ส่วนลด] ไม่ถูกต้อง\n" : "[Discount] is invalid\n";
                errorColumn = view.Columns["DVal"];
            }

            e.Valid = e.ErrorText == "";
            if (!e.Valid) {
                view.SetColumnError(errorColumn, e.ErrorText.ToString());
            }
        }

        private void gridViewIC_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e) {
            // Shows the message and keeps the row open for correction instead of raising an
            // exception.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

        /// <summary>
        /// Any column with a null value shows as empty. For DVal the suffix depends on the DType of
        /// the same row, read through e.RowHandle. Example: DVal 10 with DType R shows 10 in
        /// PxFormat.DecimalFormat followed by %.
        /// </summary>
        private void gridViewIC_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            if (e.Value == null) {
                e.DisplayText = "";
                return;
            }
            DevExpress.XtraGrid.Views.Base.ColumnView view = viewIC;

            if (e.Column.FieldName == "DVal") {
                string DType = Elvotor.Util.PxConvert.ToString(view.GetRowCellValue(e.RowHandle, "DType"));
                e.DisplayText = Elvotor.Util.PxConvert.ToDecimal(e.Value).ToString(Elvotor.Util.PxFormat.DecimalFormat);
                // P and B are money amounts (Baht suffix) and R is a percentage. Any other DType
                // shows the bare number.
                if (DType == "P" || DType == "B") {
                    e.DisplayText += " " + Elvotor.Resource.PxResource.GetStringControls("Baht");
                } else if (DType == "R") {
                    e.DisplayText += "%";
                }
            }
        }

        /// <summary>
        /// The rows are removed through the grid's binding to dtSTD_IC. Loaded rows are then
        /// pending as deleted, which GetChanges reports, so DataChanged turns true.
        /// </summary>
        private void b_Remove_Click(object sender, EventArgs e) {
            viewIC.DeleteSelectedRows();
        }

        /// <summary>
        /// Builds one SQL batch from all pending changes and runs it in a single transaction.
        /// </summary>
        public void Save() {
            // The batch order is header, then the item DELETE and its inserts, then tiers. An
            // empty string means no table had changes and nothing runs.
            string cmd = string.Empty;

            if (dtSTD_HD.GetChanges() != null) {
                cmd += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_HD);
            }

            if (dtSTD_MP.GetChanges() != null) {
                // Unchanged rows are marked Added. The DELETE below clears every RType 0 PX_STD_MP
                // row for this PX_Id, so these rows must be written again.
                foreach (DataRow row in dtSTD_MP.Rows) {
                    if (row.RowState == DataRowState.Unchanged) {
                        row.SetAdded();
                    }
                }

                // Must precede the generated inserts in the batch, or the fresh rows would be
                // deleted too.
                cmd += " DELETE PX_STD_MP WHERE (PX_Id = " + px_id + ") AND (RType = 0)\n";
                cmd += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_MP);
            }
            if (dtSTD_IC.GetChanges() != null) {
                cmd += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_IC);
            }
   
            if (cmd != string.Empty) {
                Elvotor.Data.PxDb db = new Elvotor.Data.PxDb();
                new Elvotor.Data.PxData(db);
                // One transaction covers the whole batch, so a failure in any table's statements
                // rolls back the statements for the other tables too.
                db.BeginTransaction();
                try {
                    Elvotor.Data.PxErrorMsg error = db.ExecQuery(cmd);
                    // A returned error object is another failure path besides an exception. It
                    // rolls back and returns before AcceptChanges, so nothing is marked saved.
                    if (error != null) {
                        error.ShowError();
                        db.RollbackTransaction();
                        return;
                    }
                    db.CommitTransaction();
                    // Changes are accepted only after commit. When the save fails, the rows stay
                    // pending and DataChanged stays true.
                    dtSTD_HD.AcceptChanges();
                    dtSTD_MP.AcceptChanges();
                    dtSTD_IC.AcceptChanges();
                }
                catch (SqlException ex) {
                    MessageBox.Show(ex.Message.ToString());
                    db.RollbackTransaction();
                }
            }
        }

        /// <summary>
        /// When disposing, frees the designer container if one exists, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout and wires the list buttons and the five viewIC events to the handlers
        /// above. The Thai default texts and the Thai list language set here are what
        /// GetAppearanceLanguage later replaces at Load. The DType combo offers exactly P, R and B,
        /// the codes that the DVal display text handles. The Qty column shows whole numbers through
        /// its display format, but edits use two decimals, so ValidateRow sees the decimal value
        /// that was typed.
        /// </summary>
        private void InitializeComponent() {
            this.pxProductList = new Elvotor.Controls.PxProductList();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControlIC = new DevExpress.XtraGrid.GridControl();
            this.viewIC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.C_PX_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.C_RType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.C_IType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IC_ItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IC_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rTextEdit_Qty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.IC_DType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rImageComboBox_DType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.IC_DVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.b_Remove = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_Qty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_DType)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pxProductList
            // 
            this.pxProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pxProductList.DataSource = null;
            this.pxProductList.LabelText = "รายการสินค้า";
            this.pxProductList.Language = Elvotor.Controls.PxProductList.Languages.Thai;
            this.pxProductList.Location = new System.Drawing.Point(23, 22);
            this.pxProductList.Name = "pxProductList";
            this.pxProductList.ReadOnly = false;
            this.pxProductList.Size = new System.Drawing.Size(703, 240);
            this.pxProductList.TabIndex = 10;
            this.pxProductList.GroupButtonClick += new System.EventHandler(this.pxProductList_GroupButtonClick);
            this.pxProductList.ProductButtonClick += new System.EventHandler(this.pxProductList_ProductButtonClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(20, 501);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(435, 14);
            this.label2.TabIndex = 12;
            this.label2.Tag = "%HiPricePriority";
            this.label2.Text = "กรณีสินค้าที่จัดรายการมากกว่า 1 ชนิด โปรแกรมจะคิดโปรโมชั่นให้กับสินค้าที่ราคาสูง" +
    "ก่อน";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControlIC);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(23, 289);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(491, 192);
            this.panel1.TabIndex = 11;
            // 
            // gridControlIC
            // 
            this.gridControlIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlIC.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridControlIC.Location = new System.Drawing.Point(0, 39);
            this.gridControlIC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlIC.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlIC.MainView = this.viewIC;
            this.gridControlIC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlIC.Name = "gridControlIC";
            this.gridControlIC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rImageComboBox_DType,
            this.rTextEdit_Qty});
            this.gridControlIC.Size = new System.Drawing.Size(491, 153);
            this.gridControlIC.TabIndex = 8;
            this.gridControlIC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewIC});
            // 
            // viewIC
            // 
            this.viewIC.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.viewIC.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewIC.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
            this.viewIC.Appearance.Row.Options.UseFont = true;
            this.viewIC.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewIC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.C_PX_Id,
            this.C_RType,
            this.C_IType,
            this.IC_ItemId,
            this.IC_Qty,
            this.IC_DType,
            this.IC_DVal});
            this.viewIC.GridControl = this.gridControlIC;
            this.viewIC.Name = "viewIC";
            this.viewIC.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewIC.OptionsNavigation.AutoFocusNewRow = true;
            this.viewIC.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewIC.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewIC.OptionsSelection.InvertSelection = true;
            this.viewIC.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.viewIC.OptionsView.ShowGroupPanel = false;
            this.viewIC.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewIC_InitNewRow);
            this.viewIC.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewIC_InvalidRowException);
            this.viewIC.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewIC_ValidateRow);
            this.viewIC.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewIC_RowUpdated);
            this.viewIC.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewIC_CustomColumnDisplayText);
            // 
            // C_PX_Id
            // 
            this.C_PX_Id.Caption = "PX_Id";
            this.C_PX_Id.FieldName = "PX_Id";
            this.C_PX_Id.Name = "C_PX_Id";
            // 
            // C_RType
            // 
            this.C_RType.Caption = "RType";
            this.C_RType.FieldName = "RType";
            this.C_RType.Name = "C_RType";
            // 
            // C_IType
            // 
            this.C_IType.Caption = "IType";
            this.C_IType.FieldName = "IType";
            this.C_IType.Name = "C_IType";
            // 
            // IC_ItemId
            // 
            this.IC_ItemId.Caption = "Id";
            this.IC_ItemId.FieldName = "ItemId";
            this.IC_ItemId.Name = "IC_ItemId";
            // 
            // IC_Qty
            // 
            this.IC_Qty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.IC_Qty.AppearanceCell.Options.UseFont = true;
            this.IC_Qty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.IC_Qty.AppearanceHeader.Options.UseFont = true;
            this.IC_Qty.Caption = "จำนวนหน่วย";
            this.IC_Qty.ColumnEdit = this.rTextEdit_Qty;
            this.IC_Qty.DisplayFormat.FormatString = "ซื้อ ##0 ชิ้น   ";
            this.IC_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IC_Qty.FieldName = "Qty";
            this.IC_Qty.Name = "IC_Qty";
            this.IC_Qty.OptionsColumn.TabStop = false;
            this.IC_Qty.OptionsFilter.AllowAutoFilter = false;
            this.IC_Qty.OptionsFilter.AllowFilter = false;
            this.IC_Qty.Tag = "%UnitQty";
            this.IC_Qty.Visible = true;
            this.IC_Qty.VisibleIndex = 0;
            this.IC_Qty.Width = 120;
            // 
            // rTextEdit_Qty
            // 
            this.rTextEdit_Qty.AutoHeight = false;
            this.rTextEdit_Qty.EditFormat.FormatString = "##0.00";
            this.rTextEdit_Qty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rTextEdit_Qty.Name = "rTextEdit_Qty";
            // 
            // IC_DType
            // 
            this.IC_DType.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.IC_DType.AppearanceCell.Options.UseFont = true;
            this.IC_DType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.IC_DType.AppearanceHeader.Options.UseFont = true;
            this.IC_DType.Caption = "ประเภทส่วนลด";
            this.IC_DType.ColumnEdit = this.rImageComboBox_DType;
            this.IC_DType.FieldName = "DType";
            this.IC_DType.Name = "IC_DType";
            this.IC_DType.OptionsFilter.AllowAutoFilter = false;
            this.IC_DType.OptionsFilter.AllowFilter = false;
            this.IC_DType.Tag = "%DiscountType";
            this.IC_DType.Visible = true;
            this.IC_DType.VisibleIndex = 1;
            this.IC_DType.Width = 171;
            // 
            // rImageComboBox_DType
            // 
            this.rImageComboBox_DType.AutoHeight = false;
            this.rImageComboBox_DType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_DType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลดราคา", "P", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลด %", "R", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลดเงินสด", "B", -1)});
            this.rImageComboBox_DType.Name = "rImageComboBox_DType";
            // 
            // IC_DVal
            // 
            this.IC_DVal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.IC_DVal.AppearanceCell.Options.UseFont = true;
            this.IC_DVal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.IC_DVal.AppearanceHeader.Options.UseFont = true;
            this.IC_DVal.Caption = "ส่วนลด";
            this.IC_DVal.FieldName = "DVal";
            this.IC_DVal.Name = "IC_DVal";
            this.IC_DVal.OptionsFilter.AllowAutoFilter = false;
            this.IC_DVal.OptionsFilter.AllowFilter = false;
            this.IC_DVal.Tag = "%Discount";
            this.IC_DVal.Visible = true;
            this.IC_DVal.VisibleIndex = 2;
            this.IC_DVal.Width = 249;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.b_Remove);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(491, 39);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(13, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 16);
            this.label1.TabIndex = 8;
            this.label1.Tag = "%DiscountCondition";
            this.label1.Text = "เงื่อนไขการให้ส่วนลด";
            // 
            // b_Remove
            // 
            this.b_Remove.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.b_Remove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Remove.Location = new System.Drawing.Point(446, 8);
            this.b_Remove.Name = "b_Remove";
            this.b_Remove.Size = new System.Drawing.Size(40, 23);
            this.b_Remove.TabIndex = 7;
            this.b_Remove.Tag = "%Delete";
            this.b_Remove.Text = "ลบ";
            this.b_Remove.UseVisualStyleBackColor = true;
            this.b_Remove.Click += new System.EventHandler(this.b_Remove_Click);
            // 
            // frmPromoQ0
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 546);
            this.Controls.Add(this.pxProductList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmPromoQ0";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ชื่อโปรโมชั่น";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_Qty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_DType)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
