/*
 * Edits the item list of one promotion: the PX_STD_MP rows with RType 0 for the Id taken from the
 * offer row. Each row covers one barcode, one product group, or the entire catalogue, and each
 * carries a discount string. The constructor loads the PX_STD_HD header rows and the item rows
 * into two in-memory DataTables. The list control's Entire, Group and Product buttons add rows to
 * the item table, and Save later writes both tables in one transaction. Import bypasses the
 * tables: it rewrites the promotion's items in the database from a CSV or Excel file and then
 * reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// SetReadOnly, DataChanged and Save are the public members; everything else runs from the
    /// form's own controls.
    /// </summary>
    public class frmPromoWX : XtraForm
    {
        #region Fields

        /// <summary>
        /// Promotion key read from the offer row's Id column; every query, key lookup and new row
        /// here filters on or stamps it.
        /// </summary>
        private int px_id;
        /// <summary>
        /// Header rows for the promotion; if the database has none, Initialize adds two new ones
        /// (RType 0 and 1).
        /// </summary>
        private DataTable dtSTD_HD;
        /// <summary>
        /// Item rows with RType 0, plus display columns joined in by LoadItems; its six-column
        /// primary key drives the duplicate checks when groups and barcodes are added.
        /// </summary>
        private DataTable dtSTD_MP;
        private DataRow rowOFFER;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private PxProductList pxProductList;
        private System.Windows.Forms.Button btnImportMP;

        #endregion

        #region Functions

        /// <summary>
        /// Runs on Load so the control texts follow the current resource language, with
        /// SetText_TH_EN choosing the Thai or English text of each pair.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            pxProductList.Language = (Elvotor.Controls.PxProductList.Languages)Resource.PxResource.Language;
            pxProductList.LabelText = Resource.PxResource.SetText_TH_EN("สินค้าจัดรายการ", "Promotion Items");
            btnImportMP.Text = Resource.PxResource.SetText_TH_EN("นำเข้าสินค้า..", "Import..");
        }

        /// <summary>
        /// True while the item table has unsaved inserts, edits or deletions; header changes are
        /// not counted here, though Save still writes them.
        /// </summary>
        public bool DataChanged
        {
            get
            {
                return dtSTD_MP.GetChanges() != null;
            }
        }

        #endregion

        #region Constructor

        private BindingSource bs_STD_IC = new BindingSource();

        /// <summary>
        /// InitializeComponent must run first, because Initialize binds data into pxProductList and
        /// configures its grid.
        /// </summary>
        public frmPromoWX(DataRow rowOFFER)
		{
			InitializeComponent();

            this.rowOFFER = rowOFFER;
            px_id = PxConvert.ToInt32(rowOFFER["Id"]);
            Initialize();

            this.Load += new EventHandler(frmPromoWX_Load);
        }

        private void frmPromoWX_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void Initialize()
        {
            string sql = " SELECT * FROM PX_STD_HD WHERE PX_Id = " + px_id;
            dtSTD_HD = PxBasePOS.Data.GetDataTable(sql, "PX_STD_HD");
            // These two added rows count as pending changes, so Save passes them to
            // GetInsertUpdateDeleteSQL.
            if (dtSTD_HD.Rows.Count == 0)
            {
                DataRow newRow = dtSTD_HD.NewRow();
                newRow["PX_Id"] = px_id;
                newRow["RType"] = 0;
                dtSTD_HD.Rows.Add(newRow);

                newRow = dtSTD_HD.NewRow();
                newRow["PX_Id"] = px_id;
                newRow["RType"] = 1;
                dtSTD_HD.Rows.Add(newRow);
            }

            LoadItems();
            SetupGrid();

            frmPromo.SetDataChanged(rowOFFER, dtSTD_HD, dtSTD_MP);
        }

        /// <summary>
        /// Queries the three kinds of item row separately and joins them with UNION ALL, because
        /// each needs different display columns. BC rows join the branch barcode source and MAS_MP
        /// for code, name and price. GX rows take the group's full path as their name, and AL rows
        /// take a literal Entire label. Under SQL Server's DESC ordering, rows with a null MPCode
        /// sort after the coded ones.
        /// </summary>
        private void LoadItems()
        {
            // The barcode source used in the join depends on the current user's branch.
            int bh_id = PxUser.CurrentUser.BH_Id;

            string sql = @" SELECT A.*, MP.MPCode, MP." + Resource.PxResource.Prefix + @"MPName MPName, BC.BCCode, BC." + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                          LEFT OUTER JOIN  " + Base.Master.PxBaseMas.GetBC(bh_id) + @" BC ON (BC.Id = A.BC_Id)
                          LEFT OUTER JOIN MAS_MP MP ON (MP.Id = BC.MP_Id)
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + 0 + ") AND (A.UseField = 'BC')" + @"

                   UNION  ALL 

                   SELECT A.*, NULL MPCode, dbo.sv_GetFullGXPath(A.GX_Id) MPName, NULL BCCode, NULL " + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + 0 + ") AND (A.UseField = 'GX')" + @"

                   UNION  ALL 

                   SELECT A.*, NULL MPCode, '" + Resource.PxResource.SetText_TH_EN("ทั้งหมด", "Entire") + @"' MPName, NULL BCCode, NULL " + PxBasePOS.PriceX + @"
                   FROM   PX_STD_MP A 
                   WHERE  (A.PX_Id = " + px_id + ") AND (A.RType = " + 0 + ") AND (A.UseField = 'AL')" + @"

                   ORDER BY MPCode DESC ";
       
            dtSTD_MP = PxBasePOS.Data.GetDataTable(sql, "PX_STD_MP");
            // The key mirrors an item's identity, with -1 filling unused id slots. A group row
            // keys as (px_id, 0, 0, -1, gx_id, -1) and a barcode row as (px_id, 0, 0, -1, -1,
            // bc_id), which lets Rows.Find detect duplicates.
            dtSTD_MP.PrimaryKey = new DataColumn[] { 
                        dtSTD_MP.Columns["PX_Id"], dtSTD_MP.Columns["RType"], dtSTD_MP.Columns["IType"], 
                        dtSTD_MP.Columns["SX_Id"], dtSTD_MP.Columns["GX_Id"], dtSTD_MP.Columns["BC_Id"] };

            pxProductList.DataSource = dtSTD_MP;
            // Made writable explicitly so the Discount column that SetupGrid adds can edit it.
            dtSTD_MP.Columns["DiscountStr"].ReadOnly = false;
        }

        /// <summary>
        /// Turns on grid editing and adds the Discount column, bound to DiscountStr and edited with
        /// RepositoryItemPxDiscountEdit.
        /// </summary>
        private void SetupGrid()
        {
            pxProductList.GridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            pxProductList.GridView.OptionsBehavior.Editable = true;
            pxProductList.GridView.OptionsBehavior.ReadOnly = false;
            pxProductList.GridView.OptionsSelection.InvertSelection = true;

            DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.FieldName = "DiscountStr";
            column.Caption = Resource.PxResource.GetStringControls("Discount");
            column.Visible = true;
            column.VisibleIndex = 8;
            column.MinWidth = 90;
            column.OptionsFilter.AllowFilter = false;
            pxProductList.GridView.Columns.Add(column);

            RepositoryItemPxDiscountEdit rep = new RepositoryItemPxDiscountEdit();
            column.ColumnEdit = rep;
        }

        /// <summary>
        /// Locks or unlocks the list, grid editing and the import button together.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            pxProductList.ReadOnly = readOnly;
            pxProductList.GridView.OptionsBehavior.Editable = !readOnly;
            btnImportMP.Enabled = !readOnly;
        }

        /// <summary>
        /// Entire means one AL row replaces everything. If rows already exist, the user must
        /// confirm; cancelling leaves the list untouched. Otherwise all rows are deleted before an
        /// AL row is added with -1 in every id slot.
        /// </summary>
        private void pxProductList_AllButtonClick(object sender, EventArgs e)
        {
            if (pxProductList.GridView.RowCount > 0)
            {
                if (pxProductList.ConfirmEntireButtonClick() != DialogResult.OK) return;
                pxProductList.GridView.SelectAll();
                pxProductList.GridView.DeleteSelectedRows();
            }

            DataTable dt = (sender as PxProductList).DataSource as DataTable;

            DataRow newRow = dt.NewRow();
            newRow["PX_Id"] = px_id;
            newRow["RType"] = 0;
            newRow["IType"] = 0;
            newRow["SX_Id"] = -1; 
            newRow["GX_Id"] = -1;
            newRow["BC_Id"] = -1;
            newRow["UseField"] = "AL";
            // The entire row starts with no discount, unlike group and barcode rows, which copy
            // one.
            newRow["DiscountStr"] = DBNull.Value;
            newRow["MPName"] = Resource.PxResource.GetStringControls("All");
            dt.Rows.Add(newRow);
        }

        /// <summary>
        /// Adds each picked group not already in the table, keyed by its group Id; picking nothing
        /// returns with no change.
        /// </summary>
        private void pxProductList_GroupButtonClick(object sender, EventArgs e)
        {
            DataTable dt = (sender as PxProductList).DataSource as DataTable;

            DataRow[] rows = PxBaseMas.Product.Group.GetGroups(true);
            if (rows == null || rows.Length == 0)
            {
                return;
            }


            DevExpress.XtraGrid.Views.Grid.GridView gridView = pxProductList.GridView;
            object discountStr = DBNull.Value;
            // Focusing the last visible row lets its discount become the default for the new rows:
            // if that row shows 10.00%, each added group gets 10.00%. On an empty grid the focused
            // handle is not a data row, so the default stays DBNull.
            gridView.MoveLastVisible();
            int selectedHandle = gridView.FocusedRowHandle;
            if (gridView.IsDataRow(selectedHandle))
            {
                discountStr = gridView.GetRowCellValue(selectedHandle, "DiscountStr");
            }

            int gx_id;
            DataRow newRow;
            foreach (DataRow row in rows)
            {
                gx_id = PxConvert.ToInt32(row["Id"]);
                // A group already listed is found by the primary key and skipped instead of
                // raising a constraint error.
                if (dt.Rows.Find(new object[] { px_id, 0, 0, -1, gx_id, -1 }) == null)
                {
                    newRow = dt.NewRow();
                    newRow["PX_Id"] = px_id;
                    newRow["RType"] = 0;
                    newRow["IType"] = 0;
                    newRow["SX_Id"] = -1;
                    newRow["GX_Id"] = row["Id"];
                    newRow["BC_Id"] = -1;
                    newRow["UseField"] = "GX";
                    newRow["DiscountStr"] = discountStr;
                    newRow["MPName"] = row["FullPath"];
                    dt.Rows.Add(newRow);
                }
            }
        }

        /// <summary>
        /// Same flow as the group button, but for picked barcodes, keyed by BC_Id; it also copies
        /// code, name and the price column so new rows display like the loaded BC rows.
        /// </summary>
        private void pxProductList_ProductButtonClick(object sender, EventArgs e)
        {
            DataTable dt = (sender as PxProductList).DataSource as DataTable;

            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true);
            if (rows == null || rows.Length == 0)
            {
                return;
            }

            DevExpress.XtraGrid.Views.Grid.GridView gridView = pxProductList.GridView;
            object discountStr = DBNull.Value;
            gridView.MoveLastVisible();
            int selectedHandle = gridView.FocusedRowHandle;
            if (gridView.IsDataRow(selectedHandle))
            {
                discountStr = gridView.GetRowCellValue(selectedHandle, "DiscountStr");
            }

            int bc_id;
            DataRow newRow;
            foreach (DataRow row in rows)
            {
                bc_id = PxConvert.ToInt32(row["BC_Id"]);
                if (dt.Rows.Find(new object[] { px_id, 0, 0, -1, -1, bc_id }) == null)
                {
                    newRow = dt.NewRow();
                    newRow["PX_Id"] = px_id;
                    newRow["RType"] = 0;
                    newRow["IType"] = 0;
                    newRow["SX_Id"] = -1;
                    newRow["GX_Id"] = -1;    
                    newRow["BC_Id"] = row["BC_Id"];
                    newRow["UseField"] = "BC";
                    newRow["DiscountStr"] = discountStr;
                    newRow["MPCode"] = row["MPCode"];
                    newRow["BCCode"] = row["BCCode"];
                    // The name comes from the language-prefixed column, matching the MPName alias
                    // built in LoadItems.
                    newRow["MPName"] = row[Resource.PxResource.Prefix + "MPName"];
                    newRow[PxBasePOS.PriceX] = row[PxBasePOS.PriceX];
                    dt.Rows.Add(newRow);
                }
            }
        }

        /// <summary>
        /// Writes pending header changes and, if any item changed, the whole item list, in one
        /// transaction; nothing runs when neither table has changes.
        /// </summary>
        public void Save()
        {
            string sql = string.Empty;

            if (dtSTD_HD.GetChanges() != null)
            {
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_HD);
            }

            if (dtSTD_MP.GetChanges() != null)
            {
                // Re-marks every remaining item row as Added. AcceptChanges first sets the row to
                // Unchanged, which SetAdded requires, so even an edited row is written as a fresh
                // insert.
                foreach (DataRow row in dtSTD_MP.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        row.AcceptChanges();
                        row.SetAdded();
                    }
                }

                // The DELETE comes before the generated statements, so the re-added rows land on
                // an empty item set for this promotion.
                sql += " DELETE PX_STD_MP WHERE (PX_Id = " + px_id + ") AND (RType = " + 0 + ") ";
                sql += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtSTD_MP);
            }

            if (sql != string.Empty)
            {
                // Runs on a new connection object with its own transaction. On an error result or
                // SqlException it rolls back, and both tables keep their pending changes for the
                // next Save.
                PxDb Db = new PxDb(); new PxData(Db);
                Db.BeginTransaction();
                try
                {
                    PxErrorMsg error = Db.ExecQuery(sql);
                    if (error != null)
                    {
                        error.ShowError();
                        Db.RollbackTransaction();
                        return;
                    }
                    Db.CommitTransaction();

                    // Accepting only after the commit clears the pending state that DataChanged
                    // and the next Save read.
                    dtSTD_HD.AcceptChanges();
                    dtSTD_MP.AcceptChanges();
                }
                catch (System.Data.SqlClient.SqlException ee)
                {
                    System.Windows.Forms.MessageBox.Show(ee.Message.ToString());
                    Db.RollbackTransaction();
                }
            }
        }

        /// <summary>
        /// Shows the import-source dialog, which can also write a sample file. It then reads
        /// barcode and discount pairs from CSV or Excel and rewrites the promotion's items in the
        /// database.
        /// </summary>
        private void Import()
        {
            // Slot 0 keeps the enum's default value and slot 1 is Excel; the dialog opens on index
            // 0.
            Util.PxFile.FileTypes[] fileUses = new Util.PxFile.FileTypes[2];
            fileUses[1] = PxFile.FileTypes.Excel;
            DevExpress.XtraEditors.Controls.RadioGroupItem[] items = Util.PxImport.CreateRadioGroupItemImportFroms(fileUses);

            Util.frmImportFrom frm = new Util.frmImportFrom(this.Text, items, 0);
            // The sample holds up to ten barcodes with a fixed 10.00% discount, or two literal
            // rows if MAS_MP_BC is empty. It is saved in the personal folder and opened in Notepad
            // or Excel.
            frm.sbSample.Click += (sender, e) =>
            {
                string sql = @"
                    SELECT  TOP 10  BC.BCCode Barcode,                         
                                    cast('10.00%' as varchar(80)) DiscountStr
                    FROM    MAS_MP_BC BC ";
                DataTable dt = PxBasePOS.Data.GetDataTable(sql);
                if (dt.Rows.Count == 0)
                {
                    dt.Rows.Add(new object[] { "8853512481235", "10.00%" });
                    dt.Rows.Add(new object[] { "8853512435175", "50.00" });
                }

                Util.PxFile.FileTypes fileType = (Util.PxFile.FileTypes)frm.SelectedValue;
                if (fileType == Util.PxFile.FileTypes.Csv)
                {
                    string saveFileName = Util.PxFile.Directories.PersonalFolder + @"\Sample Import Format.csv";
                    Util.PxExport.CreateCsvFile(dt, saveFileName, true);
                    System.Diagnostics.Process.Start("notepad.exe", saveFileName);
                }
                else if (fileType == Util.PxFile.FileTypes.Excel)
                {
                    string saveFileName = Util.PxFile.Directories.PersonalFolder + @"\Sample Import Format.xls";
                    Util.PxExcel excel = Util.PxExport.CreateExcelFile(dt, saveFileName);
                    excel.Show();
                }
            };

            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                string sql = @"
                   DECLARE @Table TABLE(Barcode varchar(20), DiscountStr varchar(80)) ";

                // Selecting from an empty table variable returns a DataTable with only the Barcode
                // and DiscountStr columns, ready for the file reader to fill.
                DataTable dt = PxBasePOS.Data.GetDataTable(sql + " SELECT * FROM @Table ", "IMPORT", true, false);
                Util.PxFile.FileTypes fileType = (Util.PxFile.FileTypes)frm.SelectedValue;
                if (fileType == Util.PxFile.FileTypes.Csv)
                {
                    // Cancelling the file dialog or a failed fill ends the import with the
                    // database untouched.
                    string data = Util.PxFile.OpenCsvFile(Util.PxFile.Directories.Desktop);
                    if (data == null)
                    {
                        return;
                    }

                    if (!Util.PxImport.ImportCsv.FillDataTable(dt, data, true))
                    {
                        return;
                    }
                }
                else if (fileType == Util.PxFile.FileTypes.Excel)
                {
                    string fileName = Util.PxFile.OpenExcelFile(Util.PxFile.Directories.Desktop);
                    if (fileName == null)
                    {
                        return;
                    }

                    if (!Util.PxImport.ImportExcel.FillDataTable(dt, fileName))
                    {
                        return;
                    }
                }

                // The script repeats the same DECLARE, then adds one INSERT per file row, with
                // each discount passed through PxDiscount.GetDiscountString.
                string sql2 = sql;
                foreach (DataRow row in dt.Rows)
                {
                    sql2 += "INSERT @Table VALUES(" + PxSQL.ToValues(
                        new object[] { row["Barcode"], PxDiscount.GetDiscountString( PxConvert.ToString(row["DiscountStr"]), false ) }
                        ) + ")\n";
                }

                // The import writes straight to the database, outside Save. It replaces every RType 0
                // item of this promotion, and the inner join on BCCode drops barcodes that are not in
                // MAS_MP_BC.
                sql2 += @"
                    DELETE  PX_STD_MP WHERE PX_Id = " + px_id + @" AND RType = 0
                    INSERT	PX_STD_MP (PX_Id,RType,IType,SX_Id,GX_Id,BC_Id,UseField,DiscountStr)
                    SELECT	" + PxSQL.ToValues(new object[] { px_id, 0, 0, -1, -1 }) + @",
                             BC.Id,'BC',T.DiscountStr 
                    FROM	@Table T, MAS_MP_BC BC 
                    WHERE	T.Barcode = BC.BCCode 
                    ORDER   BY T.Barcode";

                // Runs on the shared PxBasePOS.Db; on an error nothing is reloaded and the grid
                // keeps its old rows.
                PxErrorMsg error = PxBasePOS.Db.ExecQuery(sql2);
                if (error != null)
                {
                    error.ShowError();
                    return;
                }


                // Reloading replaces dtSTD_MP with a fresh table bound to the list, which discards
                // any unsaved grid edits.
                LoadItems();

                string msg = string.Format(Resource.PxResource.GetStringMessages("TotalImport"), dtSTD_MP.Rows.Count);
                // Comparing file rows with loaded rows reveals barcodes the join dropped. For
                // example, 12 file rows of which 10 match MAS_MP_BC load 10 items, so the warning
                // replaces the plain total.
                if (dt.Rows.Count != dtSTD_MP.Rows.Count)
                {
                    MessageBox.Show(Resource.PxResource.SetText_TH_EN(
                        msg + "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้า",
                        "There are some items that can not be imported! \nThere is no information in the product."), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }

                MessageBox.Show(msg, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnImportMP_Click(object sender, EventArgs e)
        {
            Import();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer container, which owns imageList1.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion


        #region Visual Form Designer

		/// <summary>
		/// Besides layout, wires the list control's Entire, Group and Product buttons and the
		/// import button to their handlers.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPromoWX));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pxProductList = new Elvotor.Controls.PxProductList();
            this.btnImportMP = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Product-16.png");
            this.imageList1.Images.SetKeyName(1, "ProductGroup.png");
            // 
            // pxProductList
            // 
            this.pxProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pxProductList.Button.VisibleEntireButton = true;
            this.pxProductList.DataSource = null;
            this.pxProductList.LabelText = "รายการสินค้า";
            this.pxProductList.Language = Elvotor.Controls.PxProductList.Languages.Thai;
            this.pxProductList.Location = new System.Drawing.Point(23, 22);
            this.pxProductList.Name = "pxProductList";
            this.pxProductList.ReadOnly = false;
            this.pxProductList.Size = new System.Drawing.Size(767, 449);
            this.pxProductList.TabIndex = 11;
            this.pxProductList.EntireButtonClick += new System.EventHandler(this.pxProductList_AllButtonClick);
            this.pxProductList.GroupButtonClick += new System.EventHandler(this.pxProductList_GroupButtonClick);
            this.pxProductList.ProductButtonClick += new System.EventHandler(this.pxProductList_ProductButtonClick);
            // 
            // btnImportMP
            // 
            this.btnImportMP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportMP.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnImportMP.Location = new System.Drawing.Point(681, 480);
            this.btnImportMP.Name = "btnImportMP";
            this.btnImportMP.Size = new System.Drawing.Size(109, 23);
            this.btnImportMP.TabIndex = 12;
            this.btnImportMP.Text = "นำเข้าสินค้า";
            this.btnImportMP.UseVisualStyleBackColor = true;
            this.btnImportMP.Click += new System.EventHandler(this.btnImportMP_Click);
            // 
            // frmPromoWX
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 515);
            this.Controls.Add(this.btnImportMP);
            this.Controls.Add(this.pxProductList);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmPromoWX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ชื่อโปรโมชั่น";
            this.ResumeLayout(false);

		}
        #endregion
    }
}
