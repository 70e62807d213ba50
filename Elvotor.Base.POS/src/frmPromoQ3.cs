/*
 * Loads one promotion, keyed by the Id of the offer row passed to the constructor, and edits it.
 * Its rules are: buying enough of the listed condition items lets the customer buy, or get free,
 * items from a benefit list. The constructor fills four DataTables and binds the two product lists
 * and five editors to them. It also registers the tables with frmPromo.SetDataChanged. The pickers
 * add rows to the list tables, and the validators and the display handler shape what the quantity
 * editors hold and show. Save turns every pending change into one SQL batch run in a transaction,
 * and DataChanged reports whether any table still has pending changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Base.Master;

namespace Elvotor.Base.POS
{
	/// <summary>
	/// Built around one offer row. Hosting code reads DataChanged and calls SetReadOnly and Save on
	/// the same instance, since all of them use the tables Initialize filled.
	/// </summary>
	public class frmPromoQ3 : DevExpress.XtraEditors.XtraForm
	{
		#region Variables
		/// <summary>
		/// Promotion id taken from rowOFFER["Id"]; it appears in every WHERE clause, every new
		/// row's PX_Id and every Rows.Find key.
		/// </summary>
		private int px_id;
		/// <summary>
		/// Header rows from PX_STD_HD, one per RType; saved as plain row changes with no prior
		/// DELETE.
		/// </summary>
		private System.Data.DataTable dtSTD_HD;
		/// <summary>
		/// Condition items (RType 0) from PX_STD_MP, shown in pxProductList_C.
		/// </summary>
		private System.Data.DataTable dtSTD_MP_C;
		/// <summary>
		/// Benefit items (RType 1) from the same PX_STD_MP table, shown in pxProductList_O.
		/// </summary>
		private System.Data.DataTable dtSTD_MP_O;
		/// <summary>
		/// Quantity and discount settings from PX_STD_IC, holding only RType 1 rows.
		/// </summary>
		private System.Data.DataTable dtSTD_IC;
		/// <summary>
		/// First row of dtSTD_IC; it stays null until Initialize reaches it, which the
		/// discount-type handler checks.
		/// </summary>
		private System.Data.DataRow drSTD_IC;
		/// <summary>
		/// Kept so Initialize can pass it to frmPromo.SetDataChanged.
		/// </summary>
		private System.Data.DataRow rowOFFER;
		/// <summary>
		/// Binds the five quantity editors to dtSTD_IC; its EndEdit is what moves a half-typed
		/// value into the row.
		/// </summary>
		private System.Windows.Forms.BindingSource bs_STD_IC = new System.Windows.Forms.BindingSource();
		#endregion

		#region GetAppearanceLanguage
		/// <summary>
		/// Replaces the Thai designer texts with the current language each time the form loads.
		/// </summary>
		public void GetAppearanceLanguage()
		{
			// Arrange appearance and language
			PxAppearanceLanguage.ChangeControlText(this);
			// The cast converts PxResource's language value by its underlying number into the list
			// control's own enum.
			this.pxProductList_C.Language = (Elvotor.Controls.PxProductList.Languages)PxResource.Language;
			this.pxProductList_O.Language = (Elvotor.Controls.PxProductList.Languages)PxResource.Language;

			// Item 0 is "P" and item 1 is "F" as added in InitializeComponent, so the descriptions
			// must stay in that order.
			this.rg_Flag_S.Properties.Items[0].Description = PxResource.GetStringControls("GetWithPurchase");
			this.rg_Flag_S.Properties.Items[1].Description = PxResource.GetStringControls("GetFree");            
            // Thai gets the Thai text; any other language falls through to English.
            this.label3.Text = PxResource.Language == PxResource.Languages.Thai ? "เมื่อซื้อสินค้าใด ๆ ภายใต้สินค้าที่จัดรายการรวมกันครบจำนวน" : "When quantity of any items in the list is equal";
			this.label4.Text = PxResource.Language == PxResource.Languages.Thai ? "ได้สิทธิแลกซื้อหรือแถมตามรายการสินค้าที่กำหนด จำนวน" : "Get purchase or free items on the offer list";

            this.pxProductList_C.LabelText = PxResource.Language == PxResource.Languages.Thai ? "สินค้าจัดรายการ" : "Promotion Items";
            this.pxProductList_O.LabelText = PxResource.Language == PxResource.Languages.Thai ? "สินค้าได้สิทธิแลกซื้อหรือแถม" : "Offer Items";
        }
		#endregion

		#region DataChanged
		public bool DataChanged
		{
			get
			{
				// EndEdit pushes the value still being typed into the bound row; without it
				// GetChanges would miss that edit.
				this.bs_STD_IC.EndEdit();

				// True if any of the four tables holds an added, modified or deleted row; after a
				// successful Save all four are accepted, so it reads false again.
				return (this.dtSTD_HD.GetChanges() != null
					|| this.dtSTD_MP_C.GetChanges() != null
					|| this.dtSTD_MP_O.GetChanges() != null
					|| this.dtSTD_IC.GetChanges() != null);
			}
		}
		#endregion

		#region

		#region frmPromoQ3(System.Data.DataRow rowOFFER)
		public frmPromoQ3(System.Data.DataRow rowOFFER)
		{
			InitializeComponent();
			this.rowOFFER = rowOFFER;
			// rowOFFER must carry an "Id"; it keys every query and every new row on this form.
			this.px_id = PxConvert.ToInt32(rowOFFER["Id"]);
			// The tables are loaded in the constructor, so callers can use DataChanged,
			// SetReadOnly and Save before the form is shown.
			this.Initialize();

			// Language texts are applied at load rather than in the constructor, so they override
			// the designer's Thai texts each time the form is shown.
			this.Load += new EventHandler(frmPromoQ3_Load);
		}
		#endregion

		#region frmPromoQ3_Load
		private void frmPromoQ3_Load(object sender, EventArgs e)
		{
			this.GetAppearanceLanguage();
		}
		#endregion

		#region Initialize
		/// <summary>
		/// Must run after px_id is set, since every query and default row uses it. The steps run
		/// header, condition items, benefit items, then quantity, and the bindings come last so
		/// they attach to a table that already has its row.
		/// </summary>
		private void Initialize()
		{
			#region Load Promotion Header
			// One query returns the headers of both RTypes.
			string Query = " SELECT * FROM PX_STD_HD WHERE PX_Id = " + px_id;
			this.dtSTD_HD = PxBasePOS.Data.GetDataTable(Query, "PX_STD_HD");
			// A new promotion gets one header row for RType 0 and one for RType 1, so both are
			// inserted on the first save.
			if (this.dtSTD_HD.Rows.Count == 0)
			{
				DataRow row;
                row = this.dtSTD_HD.NewRow();
                row["PX_Id"] = this.px_id;
				row["RType"] = 0;
				this.dtSTD_HD.Rows.Add(row);

                row = this.dtSTD_HD.NewRow();
                row["PX_Id"] = this.px_id;
                row["RType"] = 1;
                this.dtSTD_HD.Rows.Add(row);
			}
			#endregion

			// The current user's branch picks which barcode source PxBaseMas.GetBC returns, so
			// codes and prices shown come from that branch.
			int bh_id = PxUser.CurrentUser.BH_Id;

			#region Load Condition Items
			// Barcode rows take their code, name and price from the branch barcode source; group
			// rows take a path name and NULL codes so both halves of the UNION have the same
			// columns. In SQL Server NULLs sort lowest, so DESC lists group rows after barcode
			// rows.
			Query = " SELECT A.*, MP.MPCode, MP." + PxResource.Prefix + "MPName MPName, BC.BCCode, BC." + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                          LEFT OUTER JOIN  " + PxBaseMas.GetBC(bh_id) + " BC ON (BC.Id = A.BC_Id)" + @"
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = " + this.px_id + ") AND (A.RType = 0) AND (A.UseField = 'BC')" + @"
                   UNION  ALL 
                   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL " + PxBasePOS.PriceX + @"                   
                   FROM   PX_STD_MP A 
                   WHERE  (A.PX_Id = " + this.px_id + ") AND (A.RType = 0) AND (A.UseField = 'GX')" + @"
                   ORDER BY MPCode DESC ";

			// Besides the PX_STD_MP columns, the rows carry MPCode, MPName, BCCode and the price
			// column so the list can show them.
			this.dtSTD_MP_C = PxBasePOS.Data.GetDataTable(Query, "PX_STD_MP");
			// The six-column key lets the add handlers call Rows.Find to skip items already
			// listed. A group row keys with SX_Id and BC_Id at -1, a barcode row with SX_Id and
			// GX_Id at -1, and UseField tells which id applies.
			this.dtSTD_MP_C.PrimaryKey = new DataColumn[] { dtSTD_MP_C.Columns["PX_Id"], dtSTD_MP_C.Columns["RType"], this.dtSTD_MP_C.Columns["IType"], this.dtSTD_MP_C.Columns["SX_Id"], this.dtSTD_MP_C.Columns["GX_Id"], this.dtSTD_MP_C.Columns["BC_Id"] };
			// Binding the table directly means rows added or removed in the list are the rows Save
			// later writes.
			this.pxProductList_C.DataSource = this.dtSTD_MP_C;
			// The Tag carries the RType written into rows added through this list.
			this.pxProductList_C.Tag = PxPromo.RTypes.Condition;
			#endregion

			#region Load Benefit Items
			// Same query as the condition items with RType 1.
			Query = " SELECT A.*, MP.MPCode, MP." + PxResource.Prefix + "MPName MPName, BC.BCCode, BC." + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                          LEFT OUTER JOIN  " + PxBaseMas.GetBC(bh_id) + " BC ON (BC.Id = A.BC_Id)" + @"
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = " + this.px_id + ") AND (A.RType = 1) AND (A.UseField = 'BC')" + @"
                   UNION  ALL 
                   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL " + PxBasePOS.PriceX + @"                   
                   FROM   PX_STD_MP A 
                   WHERE  (A.PX_Id = " + this.px_id + ") AND (A.RType = 1) AND (A.UseField = 'GX')" + @"
                   ORDER BY MPCode DESC ";
			this.dtSTD_MP_O = PxBasePOS.Data.GetDataTable(Query, "PX_STD_MP");
			// Same key as the condition table, so the shared product handler's Rows.Find works on
			// either list.
			this.dtSTD_MP_O.PrimaryKey = new DataColumn[] { dtSTD_MP_O.Columns["PX_Id"], dtSTD_MP_O.Columns["RType"], this.dtSTD_MP_O.Columns["IType"], this.dtSTD_MP_O.Columns["SX_Id"], this.dtSTD_MP_O.Columns["GX_Id"], this.dtSTD_MP_O.Columns["BC_Id"] };
			this.pxProductList_O.DataSource = this.dtSTD_MP_O;
			// The handlers unbox this Tag to int and write it into RType, which keeps benefit rows
			// at 1.
			this.pxProductList_O.Tag = PxPromo.RTypes.Benefit;
			#endregion

            #region Load Condition Quantity
            // Only RType 1 is read, so quantity rows of any other RType are never shown or saved
            // here.
            Query = @" SELECT * FROM PX_STD_IC WHERE (PX_Id = " + this.px_id + ") AND (RType = 1) ";

            this.dtSTD_IC = PxBasePOS.Data.GetDataTable(Query, "PX_STD_IC");
            // Only the RType 1 quantity row is used; when none exists a default row is added (one
            // item needed, one item given, offered for purchase), so drSTD_IC below always exists.
            if (this.dtSTD_IC.Rows.Count == 0)
            {
                DataRow row = this.dtSTD_IC.NewRow();
                row["PX_Id"] = this.px_id;
                row["RType"] = 1;
                row["ItemId"] = 1;
                row["Qty"] = 1;
                row["Flag_V"] = 1;
                row["Flag_S"] = "P";

                this.dtSTD_IC.Rows.Add(row);
            }

            // With more than one RType 1 row, only the first is kept here; the bound editors show
            // the BindingSource's current row.
            this.drSTD_IC = this.dtSTD_IC.Rows[0];
            this.bs_STD_IC.DataSource = this.dtSTD_IC;

            // Each binding writes the editor value into the current row of bs_STD_IC, which is why
            // DataChanged and Save call EndEdit first.
            PxDataBinding.Binding(this.te_Qty, this.bs_STD_IC, "Qty");
            PxDataBinding.Binding(this.te_Flag_V, this.bs_STD_IC, "Flag_V");
            PxDataBinding.Binding(this.icbe_DType, this.bs_STD_IC, "DType");
            PxDataBinding.Binding(this.te_DVal, this.bs_STD_IC, "DVal");
            PxDataBinding.Binding(this.rg_Flag_S, this.bs_STD_IC, "Flag_S");

            // Passes the tables and editors to frmPromo so edits here are tracked against the
            // offer row.
            frmPromo.SetDataChanged(rowOFFER, this.dtSTD_HD, this.dtSTD_MP_C, this.dtSTD_MP_O, this.dtSTD_IC, this.te_Qty, this.te_Flag_V, this.icbe_DType, this.te_DVal, this.rg_Flag_S);
            #endregion
        }
		#endregion

		#region SetReadOnly(bool readOnly)
		/// <summary>
		/// Only ReadOnly is switched; the Enabled state set by rg_Flag_S_EditValueChanged is left
		/// as it is.
		/// </summary>
		public void SetReadOnly(bool readOnly)
		{
            this.pxProductList_C.ReadOnly = readOnly;
            this.te_Qty.Properties.ReadOnly = readOnly;
            this.te_Flag_V.Properties.ReadOnly = readOnly;

			this.pxProductList_O.ReadOnly = readOnly;
            this.rg_Flag_S.Properties.ReadOnly = readOnly;
            this.icbe_DType.Properties.ReadOnly = readOnly;
            this.te_DVal.Properties.ReadOnly = readOnly;            
        }
		#endregion

        #region pxProductList_C_GroupButtonClick
        private void pxProductList_C_GroupButtonClick(object sender, EventArgs e)
		{
			// Only the condition list shows the group button, so only condition rows can hold
			// groups.
			System.Data.DataTable dt = (System.Data.DataTable)(sender as PxProductList).DataSource;
			// Opens the group picker; each returned row is read for Id and GXName, and an empty
			// pick adds nothing.
			DataRow[] rows = PxBaseMas.Product.Group.GetGroups(true);
			if (rows == null || rows.Length == 0)
				return;

			// RType comes from the list's Tag, which Initialize sets, not from a fixed value.
			int rtype = (int)(sender as PxProductList).Tag;

			Int32 GX_Id;
			DataRow row;
			foreach (DataRow r in rows)
			{
				GX_Id = PxConvert.ToInt32(r["Id"]);
				// The key matches the values set on the new row below, so picking the same group
				// twice adds it once.
				if (dt.Rows.Find(new object[] { this.px_id, rtype, 0, -1, GX_Id, -1 }) == null)
				{
					row = dt.NewRow();
					row["PX_Id"] = this.px_id;
					row["RType"] = rtype;
					row["IType"] = 0;
					row["SX_Id"] = -1;
					row["GX_Id"] = r["Id"];
					row["BC_Id"] = -1;
					row["UseField"] = "GX";
					// The picker's name fills MPName so the new row shows a name before saving;
					// loaded group rows get it from sv_GetFullGXPath.
					row["MPName"] = r["GXName"];
					dt.Rows.Add(row);
				}
			}
		}
        #endregion

        #region pxProductList_ProductButtonClick
        private void pxProductList_ProductButtonClick(object sender, EventArgs e)
		{
			// Shared by both lists: the target table and the RType come from the sender, so each
			// list needs its DataSource and Tag set in Initialize.
			System.Data.DataTable dt = (System.Data.DataTable)(sender as PxProductList).DataSource;
			// Opens the barcode picker; returned rows must carry BC_Id, MPCode, BCCode, the
			// prefixed name and the price column.
			DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true);
			if (rows == null || rows.Length == 0)
				return;

			int rtype = (int)(sender as PxProductList).Tag;

			Int32 BC_Id;
			DataRow row;
			foreach (DataRow r in rows)
			{
				BC_Id = PxConvert.ToInt32(r["BC_Id"]);
				// For example, picking barcode 57 twice for the condition list looks up (px_id, 0,
				// 0, -1, -1, 57); the second time it finds the first row and adds nothing.
				if (dt.Rows.Find(new object[] { this.px_id, rtype, 0, -1, -1, BC_Id }) == null)
				{
					row = dt.NewRow();
					row["PX_Id"] = this.px_id;
					row["RType"] = rtype;
					row["IType"] = 0;
					row["SX_Id"] = -1;
					row["GX_Id"] = -1;
					row["BC_Id"] = r["BC_Id"];
					row["UseField"] = "BC";
					row["MPCode"] = r["MPCode"];
					row["BCCode"] = r["BCCode"];
					// The name column read depends on the language prefix, so the picker must
					// supply the prefixed name.
					row["MPName"] = r[PxResource.Prefix + "MPName"];
					row[PxBasePOS.PriceX] = r[PxBasePOS.PriceX];
					dt.Rows.Add(row);
				}
			}
		}
		#endregion

        #region te_Qty_Validating
        /// <summary>
        /// Runs when the quantity editor loses focus; it never sets e.Cancel, so the user can
        /// always leave and a bad count is corrected instead.
        /// </summary>
        private void te_Qty_Validating(object sender, CancelEventArgs e)
        {
            Decimal num = PxConvert.ToDecimal((sender as TextEdit).EditValue);
            // Zero or negative counts are replaced with 1, so entering 0 or -3 stores 1.
            if (num <= (Decimal)0)
                (sender as TextEdit).EditValue = 1;
        }
        #endregion

        #region te_Flag_V_Validating
        /// <summary>
        /// Same rule for the count given: 0 or -2 becomes 1 and is kept.
        /// </summary>
        private void te_Flag_V_Validating(object sender, CancelEventArgs e)
        {
            Decimal num = PxConvert.ToDecimal((sender as TextEdit).EditValue);
            if (num <= (Decimal)0)
                (sender as TextEdit).EditValue = 1;
        }
        #endregion

        /// <summary>
        /// Only an exact "P" enables the two discount editors; "F", an empty value or anything else
        /// disables both.
        /// </summary>
        private void rg_Flag_S_EditValueChanged(object sender, EventArgs e)
        {
            // The discount type and value apply only to purchase offers ("P"); for a free item
            // ("F") they are disabled.
            this.icbe_DType.Enabled = PxConvert.ToString(this.rg_Flag_S.EditValue) == "P";
            this.te_DVal.Enabled = this.icbe_DType.Enabled;
        }

        #region icbe_DType_Properties_EditValueChanged
        /// <summary>
        /// Fires on a change of discount type, including one made by the binding while the row is
        /// loaded.
        /// </summary>
        private void icbe_DType_Properties_EditValueChanged(object sender, EventArgs e)
        {
            // Refreshing re-runs te_DVal_CustomDisplayText so the label follows the new type; it
            // is skipped until the quantity row is loaded.
            if (this.drSTD_IC != null)
                this.te_DVal.Refresh();
        }
        #endregion

        #region te_DVal_CustomDisplayText
        private void te_DVal_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Without a value the box shows nothing, whatever the type.
            if (e.Value == null)
            {
                e.DisplayText = "";
                return;
            }

            // Reads the combo rather than the row, so the label follows a type change that is not
            // yet committed.
            string DType = PxConvert.ToString(this.icbe_DType.EditValue);

            // The number is formatted first and the type text wrapped around it, so an unknown
            // type still shows the formatted number.
            e.DisplayText = PxConvert.ToDecimal(e.Value).ToString(PxFormat.DecimalFormat);
            // "P" shows a special price per item in Baht, "R" a percent off per item, "B" a cash
            // amount off per item; any other type shows only the number.
            if (DType == "P")
                e.DisplayText = "ราคาชิ้นละ " + e.DisplayText + " " + PxResource.GetStringControls("Baht");
            else if (DType == "R")
                e.DisplayText = "ลดชิ้นละ " + e.DisplayText + "%";
            else if (DType == "B")
                e.DisplayText = "ลดชิ้นละ " + e.DisplayText + " " + PxResource.GetStringControls("Baht");
        }
        #endregion

        #region Save
        /// <summary>
        /// Builds one batch in the order header, condition items, benefit items, quantity. The
        /// whole batch runs in a single transaction, so either all of it is stored or none.
        /// </summary>
        public void Save()
		{
			string Exec = string.Empty;

			#region Save Promotion Header
			// Header rows have no DELETE; only their own inserts and updates are sent.
			if (this.dtSTD_HD.GetChanges() != null)
				Exec += PxBasePOS.Data.GetInsertUpdateDeleteSQL(this.dtSTD_HD);
			#endregion

			#region Save Promotion Condition Items
			if (this.dtSTD_MP_C.GetChanges() != null)
			{
				// The DELETE below removes every stored row of this RType for the promotion, so
				// rows the user did not touch are marked Added here to be written back. Without
				// this, saving after one new pick would keep only the changed rows.
				foreach (DataRow row in dtSTD_MP_C.Rows)
					if (row.RowState == DataRowState.Unchanged)
						row.SetAdded();

				// This DELETE must come before the generated statements in the batch, or it would
				// wipe the rows just inserted. Condition and benefit rows share PX_STD_MP and are
				// told apart only by RType 0 and 1.
				Exec += " DELETE PX_STD_MP WHERE (PX_Id = " + this.px_id + ") AND (RType = 0) ";
				Exec += PxBasePOS.Data.GetInsertUpdateDeleteSQL(this.dtSTD_MP_C);
			}
			#endregion

			#region Save Promotion Benefit Items
			// Same rewrite as the condition items, limited to RType 1 so condition rows survive.
			if (this.dtSTD_MP_O.GetChanges() != null)
			{
				foreach (DataRow row in dtSTD_MP_O.Rows)
					if (row.RowState == DataRowState.Unchanged)
						row.SetAdded();

				Exec += " DELETE PX_STD_MP WHERE (PX_Id = " + this.px_id + ") AND (RType = 1) ";
				Exec += PxBasePOS.Data.GetInsertUpdateDeleteSQL(this.dtSTD_MP_O);
			}
			#endregion

			#region Save Condition Quantity
			// Same as in DataChanged: commit the pending edit before collecting changes.
			this.bs_STD_IC.EndEdit();
			// Quantity rows, like the header, are sent as plain changes with no prior DELETE.
			if (this.dtSTD_IC.GetChanges() != null)
				Exec += PxBasePOS.Data.GetInsertUpdateDeleteSQL(this.dtSTD_IC);
			#endregion

			#region Save Query
            // With no changes no connection or transaction is opened.
            if (Exec != string.Empty)
            {
                PxDb Db = new PxDb();
                PxData Data = new PxData(Db);

                // The transaction is opened on this new PxDb, not on PxBasePOS.Data, which only
                // loaded the tables.
                Db.BeginTransaction();
                try
                {
                    // A non-null PxErrorMsg marks a failed batch; the error is shown, everything
                    // is rolled back, and the tables keep their pending rows.
                    PxErrorMsg msg = Db.ExecQuery(Exec);
                    if (msg != null)
                    {
                        msg.ShowError();
                        Db.RollbackTransaction();
                        return; // error
                    }

                    Db.CommitTransaction();

                    // Changes are accepted only after the commit, so a save that fails leaves the
                    // rows pending and DataChanged still true.
                    this.dtSTD_HD.AcceptChanges();
                    this.dtSTD_MP_C.AcceptChanges();
                    this.dtSTD_MP_O.AcceptChanges();
                    this.dtSTD_IC.AcceptChanges();
                }
                catch (SqlException sqlError)
                {
                    // Only SqlException is caught here; any other exception type leaves this
                    // method without rollback or message.
                    MessageBox.Show(sqlError.Message.ToString());
                    Db.RollbackTransaction();
                }
            }
			#endregion
		}
		#endregion

		#endregion

        #region Windows Form Designer generated method

		
        #region Dispose
        /// <summary>
        /// Standard designer cleanup: disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion

		#region InitializeComponent
		/// <summary>
		/// Designer layout with the Thai default texts; GetAppearanceLanguage replaces several of
		/// them on load.
		/// </summary>
		private void InitializeComponent()
        {
			this.pxProductList_C = new Elvotor.Controls.PxProductList();
			this.label2 = new System.Windows.Forms.Label();
			this.pxProductList_O = new Elvotor.Controls.PxProductList();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.te_Qty = new DevExpress.XtraEditors.TextEdit();
			this.te_Flag_V = new DevExpress.XtraEditors.TextEdit();
			this.icbe_DType = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.te_DVal = new DevExpress.XtraEditors.TextEdit();
			this.rg_Flag_S = new DevExpress.XtraEditors.RadioGroup();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.te_Qty.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.te_Flag_V.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.icbe_DType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.te_DVal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rg_Flag_S.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pxProductList_C
			// 
			this.pxProductList_C.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pxProductList_C.DataSource = null;
			this.pxProductList_C.LabelText = "รายการสินค้า";
			this.pxProductList_C.Language = Elvotor.Controls.PxProductList.Languages.Thai;
            this.pxProductList_C.Location = new System.Drawing.Point(23, 22);
			this.pxProductList_C.Name = "pxProductList_C";
			this.pxProductList_C.ReadOnly = false;
			this.pxProductList_C.Size = new System.Drawing.Size(754, 197);
            this.pxProductList_C.TabIndex = 10;
			this.pxProductList_C.GroupButtonClick += new System.EventHandler(this.pxProductList_C_GroupButtonClick);
			this.pxProductList_C.ProductButtonClick += new System.EventHandler(this.pxProductList_ProductButtonClick);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label2.Location = new System.Drawing.Point(20, 523);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(497, 14);
            this.label2.TabIndex = 12;
			this.label2.Tag = "%HiPricePriority";
			this.label2.Text = "กรณีกำหนดสินค้าที่แลกซื้อหรือแถมมากกว่า 1 ชนิด โปรแกรมจะคิดโปรโมชั่นให้กับสินค้าที่ราคาสูงก่อน";
			// 
			// pxProductList_O
			// 
            this.pxProductList_O.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pxProductList_O.Button.VisibleGroupButton = false;
			this.pxProductList_O.DataSource = null;
			this.pxProductList_O.LabelText = "รายการสินค้า";
			this.pxProductList_O.Language = Elvotor.Controls.PxProductList.Languages.Thai;
            this.pxProductList_O.Location = new System.Drawing.Point(23, 280);
			this.pxProductList_O.Name = "pxProductList_O";
			this.pxProductList_O.ReadOnly = false;
			this.pxProductList_O.Size = new System.Drawing.Size(754, 197);
            this.pxProductList_O.TabIndex = 13;
			this.pxProductList_O.ProductButtonClick += new System.EventHandler(this.pxProductList_ProductButtonClick);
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
			this.label3.Size = new System.Drawing.Size(296, 14);
			this.label3.TabIndex = 15;
			this.label3.Text = "เมื่อซื้อสินค้าใด ๆ ภายใต้สินค้าที่จัดรายการรวมกันครบจำนวน";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label4.Location = new System.Drawing.Point(407, 247);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(283, 14);
			this.label4.TabIndex = 16;
			this.label4.Text = "ได้สิทธิแลกซื้อหรือแถมตามรายการสินค้าที่กำหนด จำนวน";
			// 
			// te_Qty
			// 
			this.te_Qty.EnterMoveNextControl = true;
			this.te_Qty.Location = new System.Drawing.Point(322, 244);
			this.te_Qty.Name = "te_Qty";
			this.te_Qty.Properties.DisplayFormat.FormatString = "##0 ชิ้น  ";
			this.te_Qty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.te_Qty.Size = new System.Drawing.Size(79, 20);
            this.te_Qty.TabIndex = 17;
			this.te_Qty.Validating += new System.ComponentModel.CancelEventHandler(this.te_Qty_Validating);
			// 
			// te_Flag_V
			// 
            this.te_Flag_V.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.te_Flag_V.EnterMoveNextControl = true;
			this.te_Flag_V.Location = new System.Drawing.Point(696, 244);
			this.te_Flag_V.Name = "te_Flag_V";
			this.te_Flag_V.Properties.DisplayFormat.FormatString = "##0 ชิ้น  ";
			this.te_Flag_V.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.te_Flag_V.Size = new System.Drawing.Size(81, 20);
            this.te_Flag_V.TabIndex = 18;
			this.te_Flag_V.Validating += new System.ComponentModel.CancelEventHandler(this.te_Flag_V_Validating);
			// 
			// icbe_DType
			// 
			this.icbe_DType.EnterMoveNextControl = true;
			this.icbe_DType.Location = new System.Drawing.Point(294, 486);
			this.icbe_DType.Name = "icbe_DType";
			this.icbe_DType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.icbe_DType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลดราคา", "P", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลด %", "R", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลดเงินสด", "B", -1)});
			this.icbe_DType.Properties.EditValueChanged += new System.EventHandler(this.icbe_DType_Properties_EditValueChanged);
			this.icbe_DType.Size = new System.Drawing.Size(100, 20);
            this.icbe_DType.TabIndex = 19;
			// 
			// te_DVal
			// 
			this.te_DVal.EnterMoveNextControl = true;
			this.te_DVal.Location = new System.Drawing.Point(464, 486);
			this.te_DVal.Name = "te_DVal";
			this.te_DVal.Size = new System.Drawing.Size(194, 20);
            this.te_DVal.TabIndex = 20;
			this.te_DVal.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.te_DVal_CustomDisplayText);
			// 
			// rg_Flag_S
			// 
			this.rg_Flag_S.Location = new System.Drawing.Point(23, 483);
			this.rg_Flag_S.Name = "rg_Flag_S";
			this.rg_Flag_S.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rg_Flag_S.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.rg_Flag_S.Properties.Appearance.Options.UseBackColor = true;
			this.rg_Flag_S.Properties.Appearance.Options.UseFont = true;
			this.rg_Flag_S.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rg_Flag_S.Properties.Columns = 2;
			this.rg_Flag_S.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "แลกซื้อ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "แถม")});
			this.rg_Flag_S.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.rg_Flag_S.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.rg_Flag_S.Size = new System.Drawing.Size(162, 25);
            this.rg_Flag_S.TabIndex = 22;
			this.rg_Flag_S.EditValueChanged += new System.EventHandler(this.rg_Flag_S_EditValueChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label5.Location = new System.Drawing.Point(209, 489);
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
			this.label6.Location = new System.Drawing.Point(417, 488);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 14);
			this.label6.TabIndex = 24;
			this.label6.Tag = "%Discount";
			this.label6.Text = "ส่วนลด";
			// 
			// frmPromoQ3
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(789, 546);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.rg_Flag_S);
			this.Controls.Add(this.te_DVal);
			this.Controls.Add(this.icbe_DType);
			this.Controls.Add(this.te_Flag_V);
			this.Controls.Add(this.te_Qty);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pxProductList_O);
			this.Controls.Add(this.pxProductList_C);
			this.Controls.Add(this.label2);
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "frmPromoQ3";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ชื่อโปรโมชั่น";
			((System.ComponentModel.ISupportInitialize)(this.te_Qty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.te_Flag_V.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.icbe_DType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.te_DVal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rg_Flag_S.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion

		#region Component Designer Generated Code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The "_C" list holds condition items and the "_O" list holds benefit items, as set in
		/// Initialize.
		/// </summary>
		private Elvotor.Controls.PxProductList pxProductList_C;
		private System.Windows.Forms.Label label2;
		private Elvotor.Controls.PxProductList pxProductList_O;
		private Label label1;
		private Label label3;
		private Label label4;
        /// <summary>
        /// Bound to Qty, the number of condition items to buy.
        /// </summary>
        private TextEdit te_Qty;
        /// <summary>
        /// Bound to Flag_V, the number of benefit items granted.
        /// </summary>
        private TextEdit te_Flag_V;
        /// <summary>
        /// Bound to DType; its items are P, R and B.
        /// </summary>
        private ImageComboBoxEdit icbe_DType;
        /// <summary>
        /// Bound to DVal; its shown text is built by te_DVal_CustomDisplayText.
        /// </summary>
        private TextEdit te_DVal;
        /// <summary>
        /// Bound to Flag_S; "P" is a purchase offer and "F" a free item.
        /// </summary>
        private RadioGroup rg_Flag_S;
        private Label label5;
        private Label label6;
		#endregion

		#endregion
	}
}
