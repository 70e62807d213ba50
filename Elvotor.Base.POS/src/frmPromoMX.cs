/*
 * Edits the point-earning settings of one promotion, identified by the "Id" of the offer row
 * passed to the constructor, in three tables. The tables are a single header row (purchase amount,
 * point limit, discount type), extra-point multiplier rows with a condition each, and the product
 * groups and barcodes shown in the product list. The constructor sets the condition captions and
 * calls Initialize, which loads the tables and binds them to the editors. On Load,
 * GetAppearanceLanguage applies language-dependent formats and builds the condition popup that the
 * grid's ellipsis button opens. DataChanged reports pending edits, and Save writes all three
 * tables in one transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;

using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Forms;
using Elvotor.User;
using Elvotor.Base.Master;

namespace Elvotor.Base.POS
{
    public partial class frmPromoMX : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// px_id comes from rowOFFER["Id"] and filters every query and fills every new row;
        /// pnt_mx_maxId is the ItemId the next new multiplier row receives.
        /// </summary>
        int px_id, pnt_mx_maxId;
        /// <summary>
        /// Mirrors the header's DType; "B" gives te_Amount a baht format, "R" a percent format, and
        /// any other value leaves the format as it was.
        /// </summary>
        string dtype;
        DataRow rowOFFER;
        DataTable dtPNT_HD, dtPNT_MP, dtPNT_MX;
        /// <summary>
        /// Set in the constructor before Initialize runs, because Initialize's UpdateConditionText
        /// calls prefix them into ConditionText; they also serve as the popup captions.
        /// </summary>
        public string Text_SpendInBirthMonth, Text_AmountToSpend;

        /// <summary>
        /// Runs at Load and again whenever the type combo changes, so the amount format follows
        /// dtype; the popup's links are cleared first so repeated calls never stack duplicate
        /// entries.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(viewMX);

            this.label3.Text = PxResource.Language == PxResource.Languages.Thai ? "(รายการที่ไม่นำมารวมเป็นยอดซื้อเพื่อคิดคะแนน)"
                                                                              : "(Exclude items that not to be summary to purchase value for calculate a point.";

            this.te_Amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // With dtype "R" and 12.5 the quoted '%' is a literal, so the value shows as "12.50%"
            // and is not multiplied by 100.
            if (dtype == "B")
                this.te_Amount.Properties.DisplayFormat.FormatString = PxResource.SetText_TH_EN("#,##0.00 บาท", "#,##0.00 Baht");
            else if (dtype == "R")
                this.te_Amount.Properties.DisplayFormat.FormatString = "{0:##0.00'%'}";

            this.te_PointLimit.Properties.Appearance.BackColor = Color.White;
            this.te_PointLimit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Three sections: 1500 shows "Limit 1,500 Point" in English, while the "#" section for
            // zero produces an empty string.
            this.te_PointLimit.Properties.DisplayFormat.FormatString = PxResource.SetText_TH_EN("{0:จำกัด #,##0 คะแนน;#;#}", "{0:Limit #,##0 Point;#;#}");
                                                                                                
            this.gridColumn_Multiply.DisplayFormat.FormatString = PxResource.SetText_TH_EN("คูณ ##0 ", "x ##0 ");

            //popup
            popupMenu.ItemLinks.Clear();
            DevExpress.XtraBars.BarButtonItem button = new DevExpress.XtraBars.BarButtonItem();
            
            button.Caption = Text_SpendInBirthMonth;
            // The tags 1 and 2 are cast to CustomerExtraPointConditionTypes in
            // ConditionPopup_ItemClick to choose the branch; the second caption ends in ".."
            // because that choice opens an input box.
            button.Tag = 1;
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ConditionPopup_ItemClick);
            popupMenu.ItemLinks.Add(button);

            button = new DevExpress.XtraBars.BarButtonItem();
            button.Caption = Text_AmountToSpend + "..";
            button.Tag = 2;
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ConditionPopup_ItemClick);
            popupMenu.ItemLinks.Add(button);

            PxAppearanceLanguage.ChangeMenuBarCaption(manager);
        }

        /// <summary>
        /// UpdateCurrentRow commits an open grid edit and EndEdit commits pending bound-editor
        /// values on the header row, so GetChanges sees them; true when any of the three tables
        /// holds changes, including a newly created header row.
        /// </summary>
        public bool DataChanged
        {
            get
            {
                this.viewMX.UpdateCurrentRow();
                dtPNT_HD.Rows[0].EndEdit();
                return dtPNT_HD.GetChanges() != null || dtPNT_MP.GetChanges() != null || dtPNT_MX.GetChanges() != null;
            }
        }

        /// <summary>
        /// The constructor attaches manager to the form and the popup to manager before
        /// GetAppearanceLanguage adds items to the popup.
        /// </summary>
        DevExpress.XtraBars.BarManager manager = new DevExpress.XtraBars.BarManager();
        DevExpress.XtraBars.PopupMenu popupMenu = new DevExpress.XtraBars.PopupMenu();

        /// <summary>
        /// rowOFFER must carry an "Id" value; the condition column's ellipsis button is wired to
        /// ConditionText_ButtonClick before the data is loaded.
        /// </summary>
        public frmPromoMX(DataRow rowOFFER)
        {
            InitializeComponent();

            manager.Form = this;
            popupMenu.Manager = manager;

            Text_SpendInBirthMonth = PxResource.SetText_TH_EN("เมื่อซื้อในเดือนเกิด", "On Spend in Birth Month");
            Text_AmountToSpend = PxResource.SetText_TH_EN("เมื่อยอดซื้อถึง", "On Amount to Spend");

            this.rowOFFER = rowOFFER;
            this.px_id = PxConvert.ToInt32(rowOFFER["Id"]);

            ((this.gridColumn_ConditionText.ColumnEdit as RepositoryItemButtonEdit)).ButtonClick
                += new ButtonPressedEventHandler(ConditionText_ButtonClick);
            this.Initialize();
            // Formats and popup items are built at Load, after Initialize has set dtype from the
            // header row.
            this.Load += new EventHandler(frmPromoMX_Load);
        }

        void frmPromoMX_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        void Initialize()
        {
            string sql = " SELECT * FROM PX_PNT_HD WHERE PX_Id = " + px_id;
            dtPNT_HD = PxBasePOS.Data.GetDataTable(sql, "PX_PNT_HD");
            // A promotion without a header gets a default row: Amount 1, Point 1, no point limit,
            // and DType "R" under the custom configuration or "B" otherwise. It stays Added, so
            // Save inserts it.
            if (dtPNT_HD.Rows.Count == 0)
            {
                DataRow row = dtPNT_HD.NewRow();
                row["PX_Id"] = px_id;
                row["Amount"] = 1;
                row["Point"] = 1;
                row["PointLimit"] = DBNull.Value;
                if (PxConfigDb.IsCustom_Dradato)
                    row["DType"] = "R";
                else
                    row["DType"] = "B";
                dtPNT_HD.Rows.Add(row);
            }

            icbe_DType.Properties.Items.Add(new ImageComboBoxItem(PxResource.GetStringControls("MemberPointAnyPurchaseAmount"), "B"));
            icbe_DType.Properties.Items.Add(new ImageComboBoxItem(PxResource.GetStringControls("MemberPointPercentPurchaseAmount"), "R"));
            // Keeps dtype in step with the combo and reapplies formats, switching te_Amount
            // between baht and percent display.
            this.icbe_DType.EditValueChanged += (sender, e) => { 
                dtype = PxConvert.ToString(icbe_DType.EditValue);
                GetAppearanceLanguage();
            };

            // The delete button clears both the editor and the header row, leaving PointLimit null
            // so the editor shows its null prompt.
            this.te_PointLimit.ButtonClick += (sender, e) => {
                this.te_PointLimit.EditValue = DBNull.Value;
                dtPNT_HD.Rows[0]["PointLimit"] = DBNull.Value;
            };

            PxDataBinding.Binding(te_Amount, dtPNT_HD, "Amount");
            PxDataBinding.Binding(te_PointLimit, dtPNT_HD, "PointLimit");
            PxDataBinding.Binding(icbe_DType, dtPNT_HD, "DType");

            // ConditionText is not stored; the query adds it as an empty varchar column, which is
            // then made writable so UpdateConditionText can fill it.
            sql = " SELECT *,Cast(null as varchar(100)) ConditionText FROM PX_PNT_MX WHERE (PX_Id = " + px_id + ") ORDER BY Multiply,ItemId";
            dtPNT_MX = PxBasePOS.Data.GetDataTable(sql, "PX_PNT_MX");
            dtPNT_MX.Columns["ConditionText"].ReadOnly = false;
            this.gridControl.DataSource = dtPNT_MX;

            foreach (DataRow row in dtPNT_MX.Rows)
                UpdateConditionText(row);
            // Accepting changes here keeps the computed texts from counting as edits in
            // DataChanged or Save.
            dtPNT_MX.AcceptChanges();

            // The starting ItemId for new grid rows is computed by PxBaseMas.GetNewId from the
            // loaded ItemId values.
            pnt_mx_maxId = PxBaseMas.GetNewId(dtPNT_MX, "ItemId");

            int bhId = PxUser.CurrentUser.BH_Id;
            // Barcode rows ("BC") are joined to the branch's barcode source and MAS_MP for code,
            // localized name and price column. Group rows ("GX") take the group's full path as
            // name and nulls for the barcode fields, so both halves of the UNION share one column
            // set.
            sql = " SELECT A.*, MP.MPCode, MP." + PxResource.Prefix + "MPName MPName, BC.BCCode, BC." + PxBasePOS.PriceX + @"
                   FROM   PX_PNT_MP A 
                          LEFT OUTER JOIN  " + PxBaseMas.GetBC(bhId) + @" BC ON (BC.Id = A.BC_Id)
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.UseField = 'BC')" + @"
                   UNION  ALL 
                   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL " + PxBasePOS.PriceX + @"
                   FROM   PX_PNT_MP A 
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.UseField = 'GX')" + @"
                   ORDER BY MPCode DESC ";

            dtPNT_MP = PxBasePOS.Data.GetDataTable(sql, "PX_PNT_MP");
            // The key (PX_Id, GX_Id, BC_Id) lets the list handlers use Rows.Find to skip
            // duplicates; group rows use BC_Id -1 and barcode rows GX_Id -1.
            dtPNT_MP.PrimaryKey = 
                new DataColumn[] { dtPNT_MP.Columns["PX_Id"], dtPNT_MP.Columns["GX_Id"], dtPNT_MP.Columns["BC_Id"] };
            this.pxProductList1.DataSource = dtPNT_MP;

            frmPromo.SetDataChanged(rowOFFER, dtPNT_HD, dtPNT_MP, dtPNT_MX, icbe_DType, te_Amount, te_PointLimit);
            // Read after binding so the first GetAppearanceLanguage at Load picks the matching
            // amount format.
            dtype = PxConvert.ToString(dtPNT_HD.Rows[0]["DType"]);
        }

        /// <summary>
        /// Under the custom configuration the type combo and limit follow readOnly; otherwise the
        /// combo is disabled and the limit hidden whatever readOnly is. The limit's delete button
        /// and grid editing are turned off when read-only.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            this.pxProductList1.ReadOnly = readOnly;
            if (PxConfigDb.IsCustom_Dradato) { 
                this.icbe_DType.Properties.ReadOnly = readOnly;
                this.te_PointLimit.Properties.ReadOnly = readOnly;
            }
            else {
                this.icbe_DType.Enabled = false;
                this.te_PointLimit.Visible = false;
            }
            this.te_Amount.Properties.ReadOnly = readOnly;

            this.te_PointLimit.Properties.Buttons[0].Visible = !readOnly;

            this.viewMX.OptionsBehavior.Editable = !readOnly;
        }

        /// <summary>
        /// SpendInBirthMonth writes the birth-month caption; AmountToSpend writes the caption,
        /// Decimal1 formatted with PxFormat.NumberFormat and the localized Baht word; other types
        /// leave the text unchanged.
        /// </summary>
        void UpdateConditionText(DataRow row)
        {
            CustomerExtraPointConditionTypes conType = (CustomerExtraPointConditionTypes)PxConvert.ToInt32(row["ConditionType"]);

            if (conType == CustomerExtraPointConditionTypes.SpendInBirthMonth)
                row["ConditionText"] = Text_SpendInBirthMonth;
            else if (conType == CustomerExtraPointConditionTypes.AmountToSpend)
            {
                decimal amount = PxConvert.ToDecimal(row["Decimal1"]);
                row["ConditionText"] = Text_AmountToSpend + " " + amount.ToString(PxFormat.NumberFormat) + " " + PxResource.GetStringControls("Baht");
            }
            row.EndEdit();
        }

        /// <summary>
        /// Works on the focused grid row and casts the clicked item's tag to the condition type,
        /// writing ConditionType 1 or 2 according to the branch taken.
        /// </summary>
        private void ConditionPopup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = this.viewMX.FocusedRowHandle;
            DataRow row = this.viewMX.GetDataRow(handle);

            CustomerExtraPointConditionTypes conTypes = 
                (CustomerExtraPointConditionTypes)((int)e.Item.Tag);

            if (conTypes == CustomerExtraPointConditionTypes.SpendInBirthMonth)
                row["ConditionType"] = 1;

            else if (conTypes == CustomerExtraPointConditionTypes.AmountToSpend)
            {
                string amount = "";
                // Cancelling the input box writes nothing, but the row is still committed and its
                // text refreshed below.
                if (PxForm.InputBox(Text_AmountToSpend, PxResource.GetStringControls("PurchaseAmount"), ref amount) == DialogResult.OK)
                {
                    decimal amountDec;
                    try
                    {
                        // Convert.ToDecimal parses with the current culture; unparsable text shows
                        // an error and returns before any field is written.
                        amountDec = Convert.ToDecimal(amount);
                    }
                    catch
                    {
                        MessageBox.Show(PxResource.GetStringMessages("InvalidValue"), PxShare.ApplicationName,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    row["ConditionType"] = 2;
                    row["Decimal1"] = PxConvert.ToDecimal(amountDec);
                }
            }

            row.EndEdit();
            // Posting the editor and updating the current row pushes the values into dtPNT_MX and
            // runs ValidateRow on the row.
            this.viewMX.PostEditor();
            this.viewMX.UpdateCurrentRow();

            UpdateConditionText(row);
            
            // Moves on to the next row with the Multiply column focused so entry can continue.
            this.viewMX.MoveNext();
            this.viewMX.FocusedColumn = gridColumn_Multiply;
        }

        void ConditionText_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int handle = this.viewMX.FocusedRowHandle;
            // On the blank new-item row there is no DataRow yet; AddNewRow creates one, which
            // InitNewRow fills, so the popup handler gets a real row.
            if (viewMX.IsNewItemRow(handle) && viewMX.GetRow(handle) == null)
            {
                viewMX.AddNewRow();
            }

            // The popup opens at the mouse pointer rather than at the cell.
            popupMenu.ShowPopup(new Point(Cursor.Position.X, Cursor.Position.Y));
        }

        #region Barcode

        private void pxProductList1_GroupButtonClick(object sender, EventArgs e)
        {
            // The list's DataSource is dtPNT_MP, so rows added here appear in the list and are
            // saved with it.
            DataTable dt = (DataTable)(sender as PxProductList).DataSource;
            DataRow[] rows = PxBaseMas.Product.Group.GetGroups(true);
            if (rows == null || rows.Length == 0) return;

            int GX_Id;
            DataRow row;
            foreach (DataRow itemRow in rows)
            {
                GX_Id = PxConvert.ToInt32(itemRow["Id"]);
                // A group already in the list (same promotion, group id, BC_Id -1) is skipped.
                if (dt.Rows.Find(new object[] { px_id, GX_Id, -1 }) == null)
                {
                    row = dt.NewRow();
                    row["PX_Id"] = px_id;
                    row["GX_Id"] = itemRow["Id"];
                    row["BC_Id"] = -1;
                    row["UseField"] = "GX";

                    row["MPName"] = itemRow["FullPath"];
                    dt.Rows.Add(row);
                }
            }
        }

        private void pxProductList1_ProductButtonClick(object sender, EventArgs e)
        {
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true);
            if (rows == null || rows.Length == 0) return;

            int BC_Id;
            DataRow row;
            foreach (DataRow itemRow in rows)
            {
                BC_Id = PxConvert.ToInt32(itemRow["BC_Id"]);
                // A barcode is added only when (px_id, -1, BC_Id) is not yet present; name and
                // price come from the language-prefixed and PriceX columns of the picked item.
                if (dtPNT_MP.Rows.Find(new object[] { px_id, -1, BC_Id }) == null)
                {
                    row = dtPNT_MP.NewRow();
                    row["PX_Id"] = px_id;
                    row["GX_Id"] = -1;
                    row["BC_Id"] = itemRow["BC_Id"];
                    row["UseField"] = "BC";

                    row["MPCode"] = itemRow["MPCode"];
                    row["BCCode"] = itemRow["BCCode"];
                    row["MPName"] = itemRow[PxResource.Prefix + "MPName"];
                    row[PxBasePOS.PriceX] = itemRow[PxBasePOS.PriceX];

                    dtPNT_MP.Rows.Add(row);
                }
            }
        }

        #endregion

        #region gridView

        /// <summary>
        /// Each new multiplier row gets this promotion's id and the current pnt_mx_maxId as its
        /// ItemId.
        /// </summary>
        private void gridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            this.viewMX.SetRowCellValue(e.RowHandle, "PX_Id", px_id);
            this.viewMX.SetRowCellValue(e.RowHandle, "ItemId", pnt_mx_maxId);
        }

        /// <summary>
        /// Fires after any committed row, edits to existing rows included, so the counter can
        /// advance by more than the number of added rows.
        /// </summary>
        private void gridView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            pnt_mx_maxId++;
        }

        /// <summary>
        /// Multiply must lie in 2..10 inclusive: 2 and 10 pass, while 1 or 11 fail with the error
        /// set on the Multiply column.
        /// </summary>
        private void gridView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ColumnView viewDT = sender as ColumnView;
            GridColumn errCol = null;
            e.ErrorText = "";

            decimal multiply = PxConvert.ToDecimal(viewDT.GetRowCellValue(e.RowHandle, viewDT.Columns["Multiply"]));
            if (multiply < 2 || multiply > 10)
            {
                e.ErrorText += (PxResource.Language == PxResource.Languages.Thai ? "[คะแนนเพิ่ม] ไม่ถูกต้อง\nมีค่าอยู่ระหว่าง [2..10]"
                                                                               : "[Xtra Point] is invalid\nValue must be in [2..10]");
                errCol = viewDT.Columns["Multiply"];
            }
            
            e.Valid = e.ErrorText == "";
            if (!e.Valid) //set error
                viewDT.SetColumnError(errCol, e.ErrorText.ToString());
        }

        private void gridView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own message, leaving the column error from
            // ValidateRow as the only feedback while the row stays focused.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        #endregion

        private void b_Remove_Click(object sender, EventArgs e)
        {
            this.viewMX.DeleteSelectedRows();
            this.Text = this.dtPNT_MX.Rows.Count.ToString();
        }

        /// <summary>
        /// Commits the header row, then concatenates SQL from every changed table into one batch.
        /// </summary>
        public void Save()
        {
            string sql = string.Empty;
            dtPNT_HD.Rows[0].EndEdit();
            if (dtPNT_HD.GetChanges() != null)
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtPNT_HD);

            if (dtPNT_MP.GetChanges() != null)
            {
                // Every unchanged product row is marked Added, and a DELETE of the promotion's
                // rows is placed ahead of the generated statements, so rows kept in the list are
                // written again as inserts.
                foreach (DataRow row in dtPNT_MP.Rows)
                {
                    if (row.RowState == DataRowState.Unchanged)
                        row.SetAdded();
                }

                sql += " DELETE PX_PNT_MP WHERE (PX_Id = " + px_id + ")\n";
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtPNT_MP);
            }
            
            if (dtPNT_MX.GetChanges() != null)
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtPNT_MX);

            // With no changes in any table the database is not touched.
            if (sql == string.Empty) return;

            PxDb db = new PxDb();
            PxData pxData = new PxData(db);

            db.BeginTransaction();
            try
            {
                PxErrorMsg em = db.ExecQuery(sql);
                // On an error message the batch is rolled back and the tables keep their changes,
                // so DataChanged still reports them and Save can run again.
                if (em != null)
                {
                    em.ShowError();
                    db.RollbackTransaction();
                    return;
                }

                db.CommitTransaction();
                // Accepting changes only after commit makes DataChanged false until the next edit.
                dtPNT_HD.AcceptChanges();
                dtPNT_MP.AcceptChanges();
                dtPNT_MX.AcceptChanges();
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                MessageBox.Show(e.Message.ToString());
                db.RollbackTransaction();
            }
        }
    }
}
