/*
 * Loads the buy-side data of one promotion into three DataTables, binds them to a product list
 * control and a discount grid, and writes all pending changes back to the database in one
 * transaction. The constructor stores the promotion id and runs Initialize, so DataChanged,
 * SetReadOnly and Save only work on a fully loaded form. The product and group handlers add rows
 * to dtSTD_MP, and the grid handlers fill, check and display rows of dtSTD_IC. std_ic_maxId is
 * shared between InitNewRow, which hands its value to a new row, and RowUpdated, which moves it
 * on. Save builds one SQL batch from whichever tables report changes and accepts them only after a
 * successful commit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Editor for the buy-side conditions of one promotion. It edits a header table, a product and
    /// group list, and per-piece discount rows, all keyed by the promotion's Id.
    /// </summary>
    public class frmPromoQ2 : DevExpress.XtraEditors.XtraForm
    {
 		//-----------------------------------------------------------
        int px_id;		// OFFERT id
		/// <summary>
		/// The next ItemId to hand to a new discount row. It advances each time a grid row is
		/// committed.
		/// </summary>
		int std_ic_maxId;	// MAX ID of PX_STD_IC
        /// <summary>
        /// Header table for the promotion, which Initialize guarantees holds at least one row.
        /// </summary>
        DataTable dtSTD_HD;
        /// <summary>
        /// Products and groups on the buy side, with joined display columns (code, name, barcode,
        /// price) next to the stored ones.
        /// </summary>
        DataTable dtSTD_MP;
        /// <summary>
        /// Per-piece discount rows, loaded in Qty order and edited through viewIC.
        /// </summary>
        DataTable dtSTD_IC;
        /// <summary>
        /// The promotion row passed to the constructor, kept so it can be handed to
        /// frmPromo.SetDataChanged together with the tables.
        /// </summary>
        DataRow rowOFFER;
        //-----------------------------------------------------------


        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.viewIC);

            this.pxProductList.Language = (Elvotor.Controls.PxProductList.Languages)PxResource.Language;
            // Any language other than Thai gets the English label.
            this.pxProductList.LabelText = PxResource.Language == PxResource.Languages.Thai ? "สินค้าจัดรายการ" : "Promotion Items";
        }


        public bool DataChanged
        {
            get
            {
                // Posts any pending cell edit into dtSTD_IC first, so GetChanges sees a value the
                // user has typed but not yet left.
                viewIC.UpdateCurrentRow();
                // An Added row counts as a change, so a header row created by Initialize counts
                // here as well.
                return (dtSTD_HD.GetChanges() != null || dtSTD_MP.GetChanges() != null || dtSTD_IC.GetChanges() != null);
            }
        }


        public frmPromoQ2(DataRow rowOFFER)
		{
			InitializeComponent();
            this.rowOFFER = rowOFFER;
            // px_id is concatenated straight into every query in Initialize and Save.
            px_id = PxConvert.ToInt32(rowOFFER["Id"]);

			// Must run after px_id is set, because every query it builds filters on that id.
			Initialize();
            // Language text is applied on Load, after the designer controls exist.
            this.Load += new EventHandler(frmPromoQ2_Load);
        }


        private void frmPromoQ2_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

		// Initial all data here    [special2]-------------------------------------
		void Initialize()
		{
			string SQL;

            SQL = " SELECT * FROM PX_STD_HD WHERE PX_Id = " + px_id;
            dtSTD_HD = PxBasePOS.Data.GetDataTable(SQL, "PX_STD_HD");
            // With no stored header, an Added row is created, so the first Save inserts one.
            if (dtSTD_HD.Rows.Count == 0)
            {
                // RType 0 here is the header's own value, unlike the POSQ_RType.Buy value used by
                // the detail tables.
                DataRow row = dtSTD_HD.NewRow();
                row["PX_Id"] = px_id;
                row["RType"] = 0;
                dtSTD_HD.Rows.Add(row);
            }

            // The current user's BH_Id is passed to PxBaseMas.GetBC, whose result is joined as the
            // barcode source.
            int BH_Id = PxUser.CurrentUser.BH_Id;
            // Barcode rows take their code, name and price from the product joins. Group rows have
            // no code and use the full group path as the name. In SQL Server NULLs sort lowest, so
            // with DESC the groups come after the products.
            SQL = " SELECT A.*, MP.MPCode, MP." + PxResource.Prefix + "MPName MPName, BC.BCCode,  BC." + PxBasePOS.PriceX +
                  "				   FROM   PX_STD_MP A " +
                  "					      LEFT OUTER JOIN  " + PxBaseMas.GetBC(BH_Id) + " BC ON (BC.Id = A.BC_Id)" +
                  "				          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)" +
                  "				   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + (int)POSQ_RType.Buy + ") AND (A.UseField = 'BC')" +
                  "				   UNION  ALL " +
                  "				   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL " + PxBasePOS.PriceX +
                  "                   FROM   PX_STD_MP A " +
                  "				   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + (int)POSQ_RType.Buy + ") AND (A.UseField = 'GX')" +
                  "				   ORDER BY MPCode DESC ";
            dtSTD_MP = PxBasePOS.Data.GetDataTable(SQL, "PX_STD_MP");
            // This six-column key lets Rows.Find reject a product or group that is already listed.
            // Id columns that do not apply to a row hold -1.
            dtSTD_MP.PrimaryKey = new DataColumn[] { dtSTD_MP.Columns["PX_Id"], dtSTD_MP.Columns["RType"], dtSTD_MP.Columns["IType"], 
                                                     dtSTD_MP.Columns["SX_Id"], dtSTD_MP.Columns["GX_Id"], dtSTD_MP.Columns["BC_Id"] };
            // The group handler later reads this same table back through the sender's DataSource.
            pxProductList.DataSource = dtSTD_MP;


			// Obtain Original Table for DETAIL-------------------------------------
            SQL =" SELECT * FROM PX_STD_IC WHERE (PX_Id = " + px_id + ") AND (RType = " + (int)POSQ_RType.Buy + ") ORDER BY Qty";
            dtSTD_IC = PxBasePOS.Data.GetDataTable(SQL, "PX_STD_IC");
            gridControlIC.DataSource = dtSTD_IC;
			// The counter starts from PxBaseMas.GetNewId over the loaded ItemId values. It lives
			// only in memory and is worked out again on each load.
			std_ic_maxId = PxBaseMas.GetNewId(dtSTD_IC, "ItemId");

            // Called only after all three tables are loaded, so every table it receives is filled.
            frmPromo.SetDataChanged(rowOFFER, dtSTD_HD, dtSTD_MP, dtSTD_IC);
        }

        /// <summary>
        /// Toggles the product list, the remove button and grid editing together. Rows stay visible
        /// in every case.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            pxProductList.ReadOnly = readOnly;
            b_Remove.Enabled = !readOnly;

            viewIC.OptionsBehavior.Editable = !readOnly;
        }


		// Product --------------------------------------------------------------------
        private void pxProductList_GroupButtonClick(object sender, EventArgs e)
        {
            // The sender's DataSource is dtSTD_MP, bound in Initialize.
            DataTable dtMAS_MP = (DataTable)(sender as PxProductList).DataSource;
            DataRow[] rows = PxBaseMas.Product.Group.GetGroups(true);
            // A null or empty pick means nothing was chosen, and the table is left untouched.
            if (rows == null || rows.Length == 0) return;

            foreach (DataRow row in rows)
            {
                // The converted id is used only for the lookup. The new row stores row["Id"] as it
                // is.
                int GX_id = PxConvert.ToInt32(row["Id"]);
                if (dtMAS_MP.Rows.Find(new object[] { (int)px_id, 0, 0, -1, GX_id, -1 }) != null)
                {
                    continue;
                }
                // A group row fills SX_Id and BC_Id with -1 and sets UseField to GX, matching the
                // second half of the load query.
                DataRow Drow = dtMAS_MP.NewRow();
                Drow["PX_Id"]    = px_id;
                Drow["RType"]    = (int)POSQ_RType.Buy;
                Drow["IType"]    = 0;
                Drow["SX_Id"]    = -1;
                Drow["GX_Id"]    = row["Id"];
                Drow["BC_Id"]    = -1;
                Drow["UseField"] = "GX";
                // Only the display name is set here. MPCode and the price stay empty, as they do
                // for group rows loaded from the database.
                Drow["MPName"]   = row["GXName"];
                dtMAS_MP.Rows.Add(Drow);
            }
        }


        private void pxProductList_ProductButtonClick(object sender, EventArgs e)
        {
            // Each picked row supplies BC_Id, MPCode, BCCode, a language-prefixed name and the
            // price column used below.
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true);
            if (rows == null || rows.Length == 0) return;

            foreach (DataRow row in rows)
            {
                int BC_id = PxConvert.ToInt32(row["BC_Id"]);
                // A barcode row has GX_Id -1, and a group row has BC_Id -1, so the same id cannot
                // clash across the two kinds.
                if (dtSTD_MP.Rows.Find(new object[] { px_id, 0, 0, -1, -1, BC_id }) != null)
                {
                    continue;
                }
                DataRow Drow = dtSTD_MP.NewRow();
                Drow["PX_Id"]  = px_id;
                Drow["RType"]  = (int)POSQ_RType.Buy;
                Drow["IType"]  = 0;
                Drow["SX_Id"]  = -1;
                Drow["GX_Id"]  = -1;
                Drow["BC_Id"]  = row["BC_Id"];
                Drow["UseField"] = "BC";
                Drow["MPCode"] = row["MPCode"];
                Drow["BCCode"] = row["BCCode"];
                // The name column is picked with PxResource.Prefix, the same way the load query
                // aliases MPName.
                Drow["MPName"] = row[PxResource.Prefix + "MPName"];
                // The price column is named by PxBasePOS.PriceX on both sides, as it is in the
                // load query.
                Drow[PxBasePOS.PriceX] = row[PxBasePOS.PriceX];
                dtSTD_MP.Rows.Add(Drow);
            }
        }


		// Grid IC /////////////////////////////////////////////////////////////
		private void gridViewIC_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
		{
			// Key fields are set on entry so the new row belongs to this promotion's buy side
			// before it is validated.
			viewIC.SetRowCellValue(e.RowHandle, "PX_Id",  px_id);
            viewIC.SetRowCellValue(e.RowHandle, "RType",  (int)POSQ_RType.Buy);
            // Each new row takes the current counter value, and RowUpdated moves it on. Edits to
            // existing rows also advance it, so ids stay distinct but may skip numbers.
            viewIC.SetRowCellValue(e.RowHandle, "ItemId", std_ic_maxId);
            // New rows default to DType R, which CustomColumnDisplayText shows with a percent
            // sign.
            viewIC.SetRowCellValue(e.RowHandle, "DType", "R");
		}

        private void gridViewIC_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Runs only after a row passes ValidateRow, so a rejected row does not move the
            // counter.
            std_ic_maxId++;
        }


        private void gridViewIC_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            // Holds the last failing column. When both checks fail it ends up as DVal.
            DevExpress.XtraGrid.Columns.GridColumn errorField = null;
            // Qty must be above 0, while a DVal of 0 is allowed. When both fail, both messages are
            // shown, attached to the DVal column.
            e.ErrorText = "";

            // Qty -------------------------------------        
            if (PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, view.Columns["Qty"])) <= 0)
            {
                e.ErrorText += PxResource.Language == PxResource.Languages.Thai ? "[จำนวน] ไม่ถูกต้อง\n" : "[Qty] is invalid\n";
                errorField = view.Columns["Qty"];
            }

            if (PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, view.Columns["DVal"])) < 0)
            {
                e.ErrorText += PxResource.Language == PxResource.Languages.Thai ? "[ส่วนลด] ไม่ถูกต้อง\n" : "[Discount] is invalid\n";
                errorField = view.Columns["DVal"];
            }

            // A false Valid keeps the grid from committing the row, and InvalidRowException then
            // decides how that is reported.
            e.Valid = e.ErrorText == "";
            if (!e.Valid)
                view.SetColumnError(errorField, e.ErrorText.ToString());
        }

        private void gridViewIC_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's own error dialog. The column error from ValidateRow still
            // shows, and focus stays on the row until it is fixed.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }


        private void gridViewIC_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // A null value shows as blank and skips the DVal suffix logic below.
            if (e.Value == null)
            {
                e.DisplayText = "";
                return;
            }

            // Reads through viewIC rather than the sender, so the DType lookup always uses the
            // discount grid.
            ColumnView view = this.viewIC;
            if (e.Column.FieldName == "DVal")
            {
                string dtype = PxConvert.ToString(view.GetRowCellValue(e.RowHandle, "DType"));
                // The number is formatted with PxFormat.DecimalFormat before any suffix is added.
                e.DisplayText = PxConvert.ToDecimal(e.Value).ToString(PxFormat.DecimalFormat);

                // P and B show a Baht suffix and R shows a percent sign, so a DVal of 10 shows as
                // 10% under R. Any other DType gets no suffix.
                if (dtype == "P" || dtype == "B")
                {
                    // The Baht word comes from PxResource.GetStringControls, so it follows the
                    // current language.
                    e.DisplayText += " " + PxResource.GetStringControls("Baht");
                }
                else if (dtype == "R")
                {
                    e.DisplayText += "%";
                }
            }
        }


        // Remove
        private void b_Remove_Click(object sender, EventArgs e)
        {
            // With a DataTable source, removed rows become Deleted (or vanish if they were just
            // Added), and Save turns the Deleted ones into delete statements.
            viewIC.DeleteSelectedRows();
        }


        // Save--------------------------------------------------------

        public void Save()
		{
            // The batch is built as text and stays empty when no table reports changes.
            string SQL = string.Empty;

            // The header, product and discount statements are joined into one batch and run in a
            // single transaction.
            if (dtSTD_HD.GetChanges() != null)
            {
                SQL += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_HD);
            }

            if (dtSTD_MP.GetChanges() != null)
            {
                // Unchanged -> Add
                foreach (DataRow row in dtSTD_MP.Rows) {
                    // All unchanged rows are marked Added so that, after the delete below removes
                    // every buy-side row of this promotion, the rows still listed are inserted
                    // again.
                    if (row.RowState == DataRowState.Unchanged) row.SetAdded();
                }

                // The delete is placed before the generated statements so the re-inserts land in
                // an emptied set for this id and RType.
                SQL += " DELETE PX_STD_MP WHERE (PX_Id = " + px_id + ") AND (RType = " + (int)POSQ_RType.Buy + ")\n";
                SQL += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_MP);
            }

            if (dtSTD_IC.GetChanges() != null)
            {
                SQL += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_IC);
            }

            // When nothing has changed, no connection or transaction is opened.
            if (SQL != string.Empty)
            {
                // A new connection object is used for each save, and the transaction begins before
                // the try block.
                PxDb pxDb = new PxDb();
                PxData Px = new PxData(pxDb);	
				pxDb.BeginTransaction();

				try
				{
                    // A non-null PxErrorMsg signals failure; in that case the batch is rolled back
                    // and nothing is accepted.
                    PxErrorMsg pxErrorMsg = pxDb.ExecQuery(SQL);
                    if (pxErrorMsg != null)
                    {
                        pxErrorMsg.ShowError();
                        pxDb.RollbackTransaction();
                        // Returning here leaves all three tables with their pending changes.
                        return;
                    }
                    pxDb.CommitTransaction();

                    // Changes are accepted only after the commit. After a failed save the tables
                    // still hold them, so DataChanged stays true and Save can run again.
                    dtSTD_HD.AcceptChanges();
                    dtSTD_MP.AcceptChanges();
                    dtSTD_IC.AcceptChanges();
                }
				catch (System.Data.SqlClient.SqlException e)		// Push Error
				{
					// Only SqlException is caught here. Any other exception type leaves this
					// method.
					MessageBox.Show(e.Message.ToString());
					pxDb.RollbackTransaction();
				}
			}
		}


        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The DType combo stores the values P, R and B that
        /// CustomColumnDisplayText checks, and the Thai captions are defaults that
        /// GetAppearanceLanguage may replace on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.pxProductList = new Elvotor.Controls.PxProductList();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControlIC = new DevExpress.XtraGrid.GridControl();
            this.viewIC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.C_PX_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.C_RType = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.pxProductList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pxProductList.DataSource = null;
            this.pxProductList.LabelText = "รายการสินค้า";
            this.pxProductList.Language = Elvotor.Controls.PxProductList.Languages.Thai;
            this.pxProductList.Location = new System.Drawing.Point(23, 22);
            this.pxProductList.Name = "pxProductList";
            this.pxProductList.ReadOnly = false;
            this.pxProductList.Size = new System.Drawing.Size(687, 240);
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
            this.label2.Text = "กรณีสินค้าที่จัดรายการมากกว่า 1 ชนิด โปรแกรมจะคิดโปรโมชั่นให้กับสินค้าที่ราคาสูงก่อน";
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
            this.IC_Qty.DisplayFormat.FormatString = "ชิ้นที่ ##0   ";
            this.IC_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IC_Qty.FieldName = "Qty";
            this.IC_Qty.Name = "IC_Qty";
            this.IC_Qty.OptionsColumn.TabStop = false;
            this.IC_Qty.OptionsFilter.AllowAutoFilter = false;
            this.IC_Qty.OptionsFilter.AllowFilter = false;
            this.IC_Qty.Tag = "%PcsQty";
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
            this.b_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            // frmPromoQ2
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 546);
            this.Controls.Add(this.pxProductList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmPromoQ2";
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

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
    }
}
