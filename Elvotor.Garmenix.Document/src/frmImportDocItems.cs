/*
 * Takes a caller's table of raw import rows, each a barcode or product code with a quantity, and
 * builds one SQL batch from it. The batch is run and returns three result sets, which are bound to
 * the three grids: the rows as matched, the rows merged per product that can be imported, and the
 * rows that cannot. The constructor sets up a unit lookup editor that all six unit columns share
 * and hooks a shared row-count handler to each view. It then picks a loader by import mode. The
 * Load handler applies translated texts and opens the merged page. The Import and Cancel buttons
 * close the dialog with OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document {
    public partial class frmImportDocItems : XtraForm {

        /// <summary>
        /// Chooses which input column is read and which loader runs: Barcode reads BCCode, SKU
        /// reads MPCode.
        /// </summary>
        public enum ImportBy { SKU, Barcode }

        ImportBy importBy;

        /// <summary>
        /// The input table needs a Qty column plus BCCode or MPCode, depending on the mode. table1,
        /// table2 and table3 are the loader's three result sets, in the order the batch selects
        /// them.
        /// </summary>
        public DataTable table, table1, table2, table3;
        
        #region GetAppearanceLanguage

        /// <summary>
        /// Called once, from the Load handler, after every control and grid column exists.
        /// </summary>
        public void GetAppearanceLanguage() {
            PxAppearanceLanguage.ChangeControlText(this.Controls);

            PxAppearanceLanguage.ChangeGridColumnCaption(grid1);
            PxAppearanceLanguage.ChangeGridColumnCaption(grid2);
            PxAppearanceLanguage.ChangeGridColumnCaption(grid3);
        }

        #endregion

        #region Constructors...

        public frmImportDocItems(DataTable table, ImportBy importBy) {
            InitializeComponent();
            this.table = table;
            this.importBy = importBy;

            // One editor instance serves all six unit columns, so unit ids show as abbreviated
            // unit names. Clearing its buttons removes the dropdown button; the columns are
            // read-only anyway.
            RepositoryItemPxGridLookUpEdit luUnitM = new RepositoryItemPxGridLookUpEdit();

            grid1Column_UM_Id_BU.ColumnEdit = luUnitM;
            grid1Column_UM_Id_SU.ColumnEdit = luUnitM;
            grid2Column_UM_Id_BU.ColumnEdit = luUnitM;
            grid2Column_UM_Id_SU.ColumnEdit = luUnitM;
            grid3Column_UM_Id_BU.ColumnEdit = luUnitM;
            grid3Column_UM_Id_SU.ColumnEdit = luUnitM;

            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(luUnitM, PxBaseMas.NameTypes.AbbName);
            luUnitM.Buttons.Clear();

            // These are attached before the loader assigns the DataSource values, so the first
            // binding already writes a row count into each page caption.
            view1.RowCountChanged += new EventHandler(view_RowCountChanged);
            view2.RowCountChanged += new EventHandler(view_RowCountChanged);
            view3.RowCountChanged += new EventHandler(view_RowCountChanged);

            // In barcode mode only the merged grid hides BCCode, because the merged set is grouped
            // per product and has no barcode. In SKU mode none of the result sets has a barcode,
            // so all three grids hide it.
            if (importBy == ImportBy.Barcode) {
                LoadDataFromBarcode();
                view2.Columns["BCCode"].Visible = false;
            } else if (importBy == ImportBy.SKU) {
                LoadDataFromSKU();
                view1.Columns["BCCode"].Visible = false;
                view2.Columns["BCCode"].Visible = false;
                view3.Columns["BCCode"].Visible = false;
            }

            KeyPreview = true;
            Load += new EventHandler(frmImportDocItems_Load);
        }

        /// <summary>
        /// One handler serves all three views. Each view's grid must sit directly on an
        /// XtraTabPage; otherwise the cast gives null and reading Text throws. Example: "Items"
        /// with 5 rows becomes "Items (5)". When the count drops to 3, everything from the first
        /// '(' is cut and the text becomes "Items (3)". Any '(' already in a translated caption is
        /// also cut.
        /// </summary>
        void view_RowCountChanged(object sender, EventArgs e) {
            GridView view = (GridView)sender;
            string caption = ((view.GridControl.Parent) as XtraTabPage).Text;

            // Clear count in caption...
            int index = caption.IndexOf('(');
            if (index != -1)
                caption = caption.Remove(index).Trim();

            // Add count in caption...
            caption += " (" + view.RowCount.ToString() + ")";

            (view.GridControl.Parent as XtraTabPage).Text = caption;
        }

        /// <summary>
        /// Index 1 is the merged, importable page. The designer hides the tab headers, so this page
        /// is the one the user sees.
        /// </summary>
        void frmImportDocItems_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();

            xtraTabControl1.SelectedTabPageIndex = 1;
        }

        #endregion

        #region LoadDataFromBarcode

        /// <summary>
        /// Builds the barcode batch. A barcode missing from MAS_MP_BC leaves MP.Id null, and such
        /// rows, together with those that match non-inventory items, go to the third set. Here each
        /// raw row is converted by its barcode's unit, and the converted quantities are summed per
        /// product before the big/small conversion.
        /// </summary>
        void LoadDataFromBarcode() {
            // Each input row becomes one row of @Table. RowNo joins each raw row back to its own
            // conversion result, so the same barcode given twice stays as two rows in the first
            // and third sets.
            string sql =
                " DECLARE @Table TABLE(RowNo int, BCCode varchar(20), Qty decimal(19,6)) ";

            // Picking raw rows...

            foreach (DataRow row in table.Rows) {
                // RowNo is the row's position in the input table, so the first row gets 0.
                sql += "INSERT @Table VALUES(" +
                    PxSQL.ToValues(table.Rows.IndexOf(row), row["BCCode"], row["Qty"]) + ")\n";
            }

            // Create top temporary and raw table before fetch...

            sql +=
                "   \r\n" +
                "                DECLARE @TableBC_Qty TableTypeBC_Qty_Raw \r\n" +
                "                INSERT  @TableBC_Qty SELECT T.RowNo, BC.Id, T.Qty FROM @Table T, MAS_MP_BC BC WHERE BC.BCCode = T.BCCode\r\n" +
                "              \r\n" +
                "                DECLARE @Tmp TABLE(RowNo int, BC_Id int, MP_Id int, UM_Id_BU int, UM_Id_BU_UMRatio decimal(19,6), UM_Id_SU int, Qty_Big decimal(19,6), Qty_Sml decimal(19,6), Qty decimal(19,6))\r\n" +
                "                INSERT  @Tmp EXEC sp_ConvertToBigNSmallUnitFromBC_Raw @TableBC_Qty \r\n" +
                "\r\n" +
                "                -- รายการจากแหล่งนำเข้า --\r\n" +
                "\r\n" +
                "                SELECT\tT.BC_Id,T.MP_Id,R.BCCode,MP.MPCode,MP.TMPName MPName,BC." + PxBaseDoc.PriceX + " ListPrice,\r\n" +
                "                        T.UM_Id_BU, T.UM_Id_BU_UMRatio, T.Qty_Big,\r\n" +
                "                        T.UM_Id_SU, T.Qty_Sml, T.Qty\r\n" +
                "                FROM\t@Table R\r\n" +
                "                            LEFT OUTER JOIN MAS_MP_BC BC ON BC.BCCode = R.BCCode \r\n" +
                "                            LEFT OUTER JOIN MAS_MP MP    ON MP.Id = BC.MP_Id\r\n" +
                "                            LEFT OUTER JOIN @Tmp T       ON T.BC_Id = BC.Id AND T.RowNo = R.RowNo\r\n" +
                "\r\n" +
                "\r\n" +
                "                -- รายการที่สามารถนำเข้าได้ --\r\n" +
                "\r\n" +
                "                DECLARE @TableMP_Qty TableTypeMP_Qty\r\n" +
                "                INSERT  @TableMP_Qty SELECT T.MP_Id, SUM(T.Qty) FROM @Tmp T GROUP BY T.MP_Id\r\n" +
                "              \r\n" +
                "                DECLARE @TmpMP TABLE(MP_Id int, UM_Id_BU int, UM_Id_BU_UMRatio decimal(19,6), UM_Id_SU int, Qty_Big decimal(19,6), Qty_Sml decimal(19,6), Qty decimal(19,6))\r\n" +
                "                INSERT  @TmpMP EXEC sp_ConvertToBigNSmallUnitFromMP @TableMP_Qty\r\n" +
                "\r\n" +
                "                SELECT\tT.MP_Id,MP.MPCode,MP.TMPName MPName,BC." + PxBaseDoc.PriceX + " ListPrice,\r\n" +
                "                        T.UM_Id_BU, T.UM_Id_BU_UMRatio, SUM(T.Qty_Big) Qty_Big,\r\n" +
                "                        T.UM_Id_SU, SUM(T.Qty_Sml) Qty_Sml, SUM(T.Qty) Qty\r\n" +
                "                FROM\t@TmpMP T, MAS_MP MP LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = MP.BC_Id_DF\r\n" +
                "                WHERE\tT.MP_Id = MP.Id AND \r\n" +
                "                            " + PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems) + "\r\n" +
                "                GROUP   BY  T.MP_Id,MP.MPCode,MP.TMPName,BC." + PxBaseDoc.PriceX + ",\r\n" +
                "                            T.UM_Id_BU, T.UM_Id_BU_UMRatio, \r\n" +
                "                            T.UM_Id_SU \r\n" +
                "\r\n" +
                "\r\n" +
                "                -- รายการที่ไม่สามารถนำเข้า --\r\n" +
                "      \r\n" +
                "                SELECT\tR.BCCode,MP.MPCode,MP.TMPName MPName,BC." + PxBaseDoc.PriceX + " ListPrice,\r\n" +
                "                        T.UM_Id_BU, T.UM_Id_BU_UMRatio, T.Qty_Big,\r\n" +
                "                        T.UM_Id_SU, T.Qty_Sml, T.Qty\r\n" +
                "                FROM\t@Table R\r\n" +
                "                            LEFT OUTER JOIN MAS_MP_BC BC ON BC.BCCode = R.BCCode \r\n" +
                "                            LEFT OUTER JOIN MAS_MP MP    ON MP.Id = BC.MP_Id\r\n" +
                "                            LEFT OUTER JOIN @Tmp T       ON T.BC_Id = BC.Id AND T.RowNo = R.RowNo\r\n" +
                "                WHERE   MP.Id IS NULL OR \r\n" +
                "                            " + PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonInventoryItems) + "\r\n" +
                "                ";

            // Sets come back in the order of the batch's three SELECTs. Any other statement that
            // returns rows would shift these indexes.
            DataSet ds = PxBaseDoc.Data.GetDataSet(sql);

            // Each set's columns match the grid FieldNames. Columns a set lacks, such as RowNo,
            // stay empty.
            table1 = ds.Tables[0];
            table2 = ds.Tables[1];
            table3 = ds.Tables[2];

            grid1.DataSource = table1;
            grid2.DataSource = table2;
            grid3.DataSource = table3;

            // The third page is hidden when no row failed to match or when every match is an
            // inventory item.
            xtraTabPage3.PageVisible = table3.Rows.Count > 0;
        }

        #endregion

        #region LoadDataFromSKU

        /// <summary>
        /// The product-code counterpart of LoadDataFromBarcode. Raw rows match MAS_MP.MPCode, and
        /// each row is converted by product through sp_ConvertToBigNSmallUnitFromMP_Raw. The merged
        /// set then sums each row's converted Qty_Big, Qty_Sml and Qty per product and unit; it
        /// does not convert the total a second time. Example: rows of 3 and 4 for one product give
        /// Qty 7, with Qty_Big and Qty_Sml each the sum of the two rows' splits. ListPrice comes
        /// from the product's default barcode through BC_Id_DF, so it is null when that barcode is
        /// missing.
        /// </summary>
        void LoadDataFromSKU() {
            // Same layout as the barcode batch, with MPCode taking the place of BCCode.
            string sql =
                " DECLARE @Table TABLE(RowNo int, MPCode varchar(20), Qty decimal(19,6)) ";

            // Picking raw rows...

            foreach (DataRow row in table.Rows) {
                // RowNo uses the same position scheme as the barcode loader.
                sql += "INSERT @Table VALUES(" +
                    PxSQL.ToValues(table.Rows.IndexOf(row), row["MPCode"], row["Qty"]) + ")\n";
            }

            // Create top temporary and raw table before fetch...

            sql +=
                "   \r\n" +
                "                DECLARE @TableMP_Qty TableTypeMP_Qty_Raw \r\n" +
                "                INSERT  @TableMP_Qty SELECT T.RowNo, MP.Id, T.Qty FROM @Table T, MAS_MP MP WHERE MP.MPCode = T.MPCode\r\n" +
                "              \r\n" +
                "                DECLARE @Tmp TABLE(RowNo int, MP_Id int, UM_Id_BU int, UM_Id_BU_UMRatio decimal(19,6), UM_Id_SU int, Qty_Big decimal(19,6), Qty_Sml decimal(19,6), Qty decimal(19,6))\r\n" +
                "                INSERT  @Tmp EXEC sp_ConvertToBigNSmallUnitFromMP_Raw @TableMP_Qty \r\n" +
                "\r\n" +
                "                -- รายการจากแหล่งนำเข้า --\r\n" +
                "\r\n" +
                "                SELECT\tT.MP_Id,R.MPCode,MP.TMPName MPName,BC." + PxBaseDoc.PriceX + " ListPrice,\r\n" +
                "                        T.UM_Id_BU, T.UM_Id_BU_UMRatio, T.Qty_Big,\r\n" +
                "                        T.UM_Id_SU, T.Qty_Sml, T.Qty\r\n" +
                "                FROM\t@Table R\r\n" +
                "                            LEFT OUTER JOIN MAS_MP MP    ON MP.MPCode = R.MPCode\r\n" +
                "                            LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = MP.BC_Id_DF\r\n" +
                "                            LEFT OUTER JOIN @Tmp T       ON T.MP_Id = MP.Id AND T.RowNo = R.RowNo\r\n" +
                "\r\n" +
                "\r\n" +
                "                -- รายการที่สามารถนำเข้าได้ --\r\n" +
                "\r\n" +
                "                SELECT\tT.MP_Id,MP.MPCode,MP.TMPName MPName,BC." + PxBaseDoc.PriceX + " ListPrice,\r\n" +
                "                        T.UM_Id_BU, T.UM_Id_BU_UMRatio, SUM(T.Qty_Big) Qty_Big,\r\n" +
                "                        T.UM_Id_SU, SUM(T.Qty_Sml) Qty_Sml, SUM(T.Qty) Qty\r\n" +
                "                FROM\t@Tmp T, MAS_MP MP LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = MP.BC_Id_DF\r\n" +
                "                WHERE\tT.MP_Id = MP.Id AND \r\n" +
                "                            " + PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems) + "\r\n" +
                "                GROUP   BY  T.MP_Id,MP.MPCode,MP.TMPName,BC." + PxBaseDoc.PriceX + ",\r\n" +
                "                            T.UM_Id_BU, T.UM_Id_BU_UMRatio, \r\n" +
                "                            T.UM_Id_SU \r\n" +
                "\r\n" +
                "\r\n" +
                "                -- รายการที่ไม่สามารถนำเข้า --\r\n" +
                "      \r\n" +
                "                SELECT\tT.MP_Id,R.MPCode,MP.TMPName MPName,BC." + PxBaseDoc.PriceX + " ListPrice,\r\n" +
                "                        T.UM_Id_BU, T.UM_Id_BU_UMRatio, T.Qty_Big,\r\n" +
                "                        T.UM_Id_SU, T.Qty_Sml, T.Qty\r\n" +
                "                FROM\t@Table R\r\n" +
                "                            LEFT OUTER JOIN MAS_MP MP    ON MP.MPCode = R.MPCode\r\n" +
                "                            LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = MP.BC_Id_DF\r\n" +
                "                            LEFT OUTER JOIN @Tmp T       ON T.MP_Id = MP.Id AND T.RowNo = R.RowNo\r\n" +
                "                WHERE   MP.Id IS NULL OR \r\n" +
                "                            " + PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonInventoryItems) + "\r\n" +
                "                ";

            // Same three-set order as the barcode batch: raw as matched, merged importable, then
            // not importable. Unknown codes land in the third set with a null MP_Id.
            DataSet ds = PxBaseDoc.Data.GetDataSet(sql);

            table1 = ds.Tables[0];
            table2 = ds.Tables[1];
            table3 = ds.Tables[2];

            // Binding changes each view's row count, which makes view_RowCountChanged write the
            // count into that page's caption.
            grid1.DataSource = table1;
            grid2.DataSource = table2;
            grid3.DataSource = table3;

            // As in the barcode path, the third page stays visible only when some code failed to
            // match or matched a non-inventory item.
            xtraTabPage3.PageVisible = table3.Rows.Count > 0;
        }

        #endregion

    }
}
