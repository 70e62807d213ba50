/*
 * Data access and dialog helpers for the tables that hang off a product: barcode filters, order
 * codes, set components, treatment courses, raw material formulas, suppliers, product groups and
 * unit measures. Per-product classes store a product id and load their DataTable lazily from an
 * SQL query on first read of Table. The same per-row Delete routine appears in several classes.
 * Group and UnitMeasure keep one static table and reload it when the table's modification time
 * changes. Most group and unit-measure edits check a user right first, then show a dialog and post
 * each new or changed row, accepting it once posted.
 */
#region "Using"

    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Data;
    using Elvotor.Data;
    using Elvotor.Util;
    using Elvotor.Resource;
    using Elvotor.Controls;
    using Elvotor.User;
    using Elvotor.Forms;
    using Elvotor.Base.Master;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

#endregion

namespace Elvotor.Base.Master
{
#region "public class PxBaseMas.MP"

    public partial class PxBaseMas
    {
        public partial class Product
        {
            #region " Barcode "

                public partial class Barcode
                {
                    #region "Readonly integer & string"

                        /// <summary>
                        /// Name of the barcode table; the queries in this file join MAS_MP_BC by
                        /// writing the name directly rather than reading this field.
                        /// </summary>
                        public static string TableName = "MAS_MP_BC";

                        #region "FilterString"

                            /// <summary>
                            /// Text fragments for filtering rows by product type, buy/sell flags,
                            /// unit ratio and AG_Id. They are plain static fields, not constants,
                            /// so they are built once when the type initializes and can be
                            /// reassigned at runtime. Callers combine them with AND;
                            /// OrderCode.GetDataTable wraps such criteria in parentheses.
                            /// </summary>
                            public class FilterString
                            {
                                /// <summary>
                                /// Every member is static, so an instance carries no state.
                                /// </summary>
                                public FilterString() { }

                                /// <summary>
                                /// The threshold 100 splits MPType into two ranges; for any
                                /// non-null MPType exactly one of this filter and NonInventoryItems
                                /// matches.
                                /// </summary>
                                public static string InventoryItems = "MPType < 100";
                                public static string NonInventoryItems = "MPType >= 100";
                                /// <summary>
                                /// Built from the enum's integer value when the type initializes,
                                /// so the text follows the enum; if Service were 3 the fragment
                                /// would read "MPType &lt;&gt; 3".
                                /// </summary>
                                public static string NonServiceItems = "MPType <> " + ((int)PxBaseMas.Product.MPTypes.Service).ToString();
                                /// <summary>
                                /// Excludes both set types in one NOT IN list, with the two enum
                                /// values joined by a comma.
                                /// </summary>
                                public static string NonSetItems = "MPType NOT IN (" + ((int)PxBaseMas.Product.MPTypes.FixedSet).ToString() + 
                                                                            ","      + ((int)PxBaseMas.Product.MPTypes.NonFixedSet).ToString() + ")";
                                /// <summary>
                                /// Same NOT IN form, applied to the two treatment types.
                                /// </summary>
                                public static string NonTreatmentItems = "MPType NOT IN (" + ((int)PxBaseMas.Product.MPTypes.TreatmentCourse).ToString() +
                                                                            ","      + ((int)PxBaseMas.Product.MPTypes.CoursePackage).ToString() + ")";
                                
                                /// <summary>
                                /// Compares the flag column with the literal text 'True' rather
                                /// than with 1.
                                /// </summary>
                                public static string BuyingItems = "Buying = 'True'";
                                public static string SellingItems = "Selling = 'True'";
                                /// <summary>
                                /// Matches only rows whose unit ratio is exactly 1.
                                /// </summary>
                                public static string StockRatio = "UMRatio = 1";   
                                
                                /// <summary>
                                /// Filters on AG_Id 0; FifoCostMethod below filters on AG_Id 1.
                                /// </summary>
                                public static string AvgCostMethod = "AG_Id = 0";
                                public static string FifoCostMethod = "AG_Id = 1";
                            }

                        #endregion

                    #endregion

                    #region "Form"

                        /// <summary>
                        /// Checks the CanPrintBarcodeSticker right before opening the form. Without
                        /// the right the user gets the no-permission alert and no form opens. With
                        /// it, frmPrintShelfLabel is shown through PxForm.ShowForm, with mdiParent
                        /// passed as its MDI parent.
                        /// </summary>
                        public static void PrintShelfLabel(Form mdiParent)
                        {
                            if (!CanPrintBarcodeSticker)
                            {
                                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                                return;
                            } 

                            PxForm.ShowForm(typeof(frmPrintShelfLabel), mdiParent);
                        }

                    #endregion

                    #region "Barcode properties"

                        private static Form formGetItems = null;

                    #endregion
                }

            #endregion

            #region "Order Code"

                public partial class OrderCode
                {
                    #region "Readonly integer & string"

                        /// <summary>
                        /// Table name used by every OrderCode query and as the name of each
                        /// DataTable it loads.
                        /// </summary>
                        public static string TableName = "MAS_MP_OD";

                    #endregion

                    #region "Shared"

                        /// <summary>
                        /// Hands this table name and the branch id to the shared
                        /// PxBaseMas.GetNewId, so new order code ids are drawn per table and
                        /// branch.
                        /// </summary>
                        public static int GetNewId(int currentBH_Id)
                        {
                            return PxBaseMas.GetNewId(TableName, currentBH_Id);
                        }

                        /// <summary>
                        /// Returns false at once if a confirmation was asked for and the user did
                        /// not answer Yes; when showDialog is false nothing is asked. Each row is
                        /// then handled on its own, and a failure does not stop the loop. Failed
                        /// rows stay in their table. An empty array returns true with no message.
                        /// </summary>
                        public static bool Delete(System.Data.DataRow[] rows, bool showDialog)
                        {
                            if (showDialog && PxForm.ConfirmDelete() != DialogResult.Yes)
                            {
                                return false;
                            }

                            bool isOk = true;
                            PxErrorMsg e = null;

                            foreach (DataRow row in rows)
                            {
                                // A row that was only added locally has no database record, so
                                // there is nothing to delete on the server.
                                if (row.RowState == DataRowState.Added)
                                {
                                    // Removing an Added row from its table drops it entirely
                                    // rather than marking it Deleted.
                                    row.Table.Rows.Remove(row);
                                }
                                else
                                {
                                    // A null result means the database delete succeeded; only then
                                    // is the row taken out of the local table.
                                    e = PxBaseMas.Data.DeleteDataRow(row);
                                    if (e == null)
                                    {
                                        row.Table.Rows.Remove(row);
                                    }
                                    else
                                    {
                                        // Only the flag is cleared, so the remaining rows are
                                        // still processed.
                                        isOk = false;
                                    }
                                }
                            }
                            
                            if (!isOk)
                            {
                                // One message is shown after the loop, however many rows failed.
                                System.Windows.Forms.MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            
                            return isOk;
                        }

                    #endregion

                    #region "Properties"

                        /// <summary>
                        /// Only stores the product id; no query runs until Table is first read.
                        /// </summary>
                        public OrderCode(int productId)
                        {
                            mp_id = productId;
                        }

                        private int mp_id;
                        private DataTable table;
                        /// <summary>
                        /// On first read, loads the product's order codes and caches them. Later
                        /// reads return the same instance without querying. Setting null makes the
                        /// next read query again, and setting another table replaces the cache.
                        /// </summary>
                        public DataTable Table
                        {
                            get
                            {
                                if (table == null)
                                {
                                    // Joins through MAS_MP_BC, so the result holds the order codes
                                    // of every barcode of the product, ordered by ODCode.
                                    table = PxBaseMas.Data.GetDataTable("SELECT OD.* FROM " + TableName + " OD, MAS_MP MP, MAS_MP_BC BC WHERE MP.Id = BC.MP_Id AND OD.BC_Id = BC.Id AND MP.Id=" + mp_id + " ORDER BY OD.ODCode", TableName);
                                }

                                return table;
                            }

                            set
                            {
                                table = value;
                            }
                        }

                    #endregion
                    
                    #region "GetDataTable"

                        /// <summary>
                        /// Same query with no row limit; -1 is the value that suppresses TOP.
                        /// </summary>
                        public static DataTable GetDataTable(PxBaseMas.Product.ActiveViews view, string criteria)
                        {
                            return GetDataTable(view, criteria, -1);
                        }

                        /// <summary>
                        /// Builds the WHERE clause from the view plus the caller's criteria and
                        /// returns order codes together with their barcode code and the MAS_SP code
                        /// and names. For example, view Active with criteria "SP_Id = 5" and
                        /// topRows 50 gives "SELECT TOP 50 ... WHERE ... AND Active = 'True' AND
                        /// (SP_Id = 5)".
                        /// </summary>
                        public static DataTable GetDataTable(PxBaseMas.Product.ActiveViews view, string criteria, int topRows)
                        {
                            string query = "";
                            string criteria1 = "";

                            if (view == ActiveViews.Active)
                            {
                                criteria1 = "Active = 'True'";
                            }
                            else if (view == ActiveViews.Inactive)
                            {
                                criteria1 = "Active = 'False'";
                            }
                            else if (view == ActiveViews.All)
                            {
                                // All uses "1=1" so that the caller's criteria can still be
                                // appended with a leading AND.
                                criteria1 = "1=1";
                            }

                            // Null or empty criteria leave only the view filter; anything else is
                            // wrapped in parentheses so that an OR inside it cannot escape the
                            // AND.
                            if (criteria != null && criteria != string.Empty)
                            {
                                criteria1 = criteria1 + " AND (" + criteria + ")";
                            }

                            // TOP n is inserted only when topRows is not -1. The joins are inner
                            // joins, so order codes without a matching MAS_SP row or barcode are
                            // left out.
                            query = @"
                                   SELECT   " + (topRows != -1 ? ("TOP " + topRows) : "") + @"                            
                                            OD.*, BC.BCCode, SP.SPCode, SP.TSPName, SP.ESPName
                                   FROM     " + TableName + @" OD, MAS_SP SP, MAS_MP_BC BC
                                   WHERE    OD.SP_Id = SP.Id AND OD.BC_Id = BC.Id AND " + criteria1;           

                            // The wait cursor covers only the query and is set back to Default
                            // once the table is returned.
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                            DataTable table = PxBaseMas.Data.GetDataTable(query, TableName);                            

                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; 

                            return table;
                        }

                    #endregion

                    #region "GetDataRow"

                        /// <summary>
                        /// Looks up order codes through the barcode's BCCode, with the value
                        /// formatted by PxSQL.ToValues, and reads through PxBaseMas.data. With no
                        /// ORDER BY, when several order codes share the barcode the returned row is
                        /// simply the first one the query yields.
                        /// </summary>
                        public static DataRow GetDataRow(string bccode)
                        {
                            DataTable table = PxBaseMas.data.GetDataTable("SELECT OD.* FROM " + TableName + " OD, MAS_MP_BC BC WHERE OD.BC_Id = BC.Id AND BC.BCCode = " + PxSQL.ToValues(bccode), TableName);
                            // No match returns null, so callers must check before using the row.
                            if (table.Rows.Count == 0) return null;

                            return table.Rows[0];
                        }

                    #endregion
                }

            #endregion

            #region "Product Set"

                public partial class ProductSet
                {
                    #region "Readonly integer & string"

                        /// <summary>
                        /// Table name for set components; the Table query below writes MAS_MP_PS
                        /// directly.
                        /// </summary>
                        public static string TableName = "MAS_MP_PS";

                    #endregion

                    #region "properties"

                        /// <summary>
                        /// The product id and type are fixed at construction and decide which rows
                        /// the lazy query loads and how Amount is computed.
                        /// </summary>
                        private int mp_id;
                        private PxBaseMas.Product.MPTypes mptype;

                        public ProductSet(int productId, PxBaseMas.Product.MPTypes mptype)
                        {
                            mp_id = productId;
                            this.mptype = mptype;
                        }

                        private DataTable table;
                        /// <summary>
                        /// On first read, loads the set's component rows with their product code,
                        /// barcode code, the price column named by PriceX (as NormalPrice), the
                        /// localized product name and a unit label, then caches them. Null or
                        /// another value can be set to clear or replace the cache.
                        /// </summary>
                        public DataTable Table
                        {
                            get
                            {
                                if (table == null)
                                {
                                    // PxResource.Prefix selects the language column, so a prefix
                                    // of T reads TMPName and TLUName. UMInfo joins the unit name
                                    // and ratio: unit "Box" with UMRatio 12 gives "Box (12x)", and
                                    // a barcode with no unit gives " (12x)" because ISNULL turns
                                    // the name into an empty string.
                                    string query = @"
                            SELECT	PS.*, MP.MPCode, BC.BCCode, BC." + PxBaseMas.Product.PriceX + @" NormalPrice, 
                                    MP." + PxResource.Prefix + @"MPName MPName,
                                    ISNULL(LU." + PxResource.Prefix + @"LUName,'')+' ('+CAST(BC.UMRatio AS VARCHAR)+'x)' UMInfo, ";
                                    
                                    // For a fixed set, Amount is the normal price times quantity:
                                    // price 20 and Qty 3 give 60.
                                    if (mptype == PxBaseMas.Product.MPTypes.FixedSet) 
                                    {
                                        query += " BC." + PxBaseMas.Product.PriceX + " * PS.Qty Amount";    
                                    }
                                    else if (mptype == PxBaseMas.Product.MPTypes.NonFixedSet)
                                    {
                                        // For a non-fixed set, Amount uses the row's own
                                        // DiscountPrice: 15 × 3 gives 45.
                                        query += " PS.DiscountPrice * PS.Qty Amount";    
                                    }
                                    
                                    // The LEFT OUTER JOIN keeps barcodes that have no unit; the
                                    // other joins are inner, so components whose barcode or
                                    // product is missing are dropped.
                                    query += @"
                            FROM	MAS_MP_PS PS,
	                                MAS_MP MP, 
		                            MAS_MP_BC BC	LEFT OUTER JOIN MAS_LU LU ON LU.Id = BC.UM_Id
                            WHERE	PS.BC_Id = BC.Id AND BC.MP_Id = MP.Id AND PS.MP_Id = " + mp_id;                                     

                                    table = PxBaseMas.Data.GetDataTable(query, TableName) ;
                                    // Amount is an expression in the query. Clearing ReadOnly lets
                                    // code or a bound grid write recalculated amounts into the
                                    // loaded column.
                                    table.Columns["Amount"].ReadOnly = false;
                                }

                                return table;
                            }

                            set
                            {
                                table = value;
                            }
                        }

                    #endregion

                    #region "Shared"

                        /// <summary>
                        /// Counts the set rows stored in the database for the product; rows added
                        /// locally but not yet posted are not included.
                        /// </summary>
                        public static int GetRowCount(int productId)
                        {
                            return (int)PxBaseMas.Db.GetScalar("SELECT COUNT(*) FROM MAS_MP_PS WHERE MP_Id = " + productId);
                        }

                        /// <summary>
                        /// Same per-row rule as OrderCode.Delete: unsaved rows are only removed
                        /// locally, saved rows only after DeleteDataRow succeeds, and one message
                        /// covers all failures.
                        /// </summary>
                        public static bool Delete(System.Data.DataRow[] rows, bool showDialog)
                        {
                            if (showDialog && PxForm.ConfirmDelete() != DialogResult.Yes)
                            {
                                return false;
                            }

                            bool isOk = true;
                            PxErrorMsg e = null;

                            foreach (DataRow row in rows)
                            {
                                if (row.RowState == DataRowState.Added)
                                {
                                    row.Table.Rows.Remove(row);
                                }
                                else
                                {
                                    e = PxBaseMas.Data.DeleteDataRow(row);
                                    if (e == null)
                                    {
                                        row.Table.Rows.Remove(row);
                                    }
                                    else
                                    {
                                        isOk = false;
                                    }
                                }
                            }
                            
                            if (!isOk)
                            {
                                System.Windows.Forms.MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            
                            return isOk;
                        }

                    #endregion
                }

            #endregion

            #region "Treatment Course"

                public partial class TreatmentCourse
                {
                    #region "Readonly integer & string"

                        /// <summary>
                        /// Table name for treatment course rows; the Table query writes MAS_MP_CB
                        /// directly.
                        /// </summary>
                        public static string TableName = "MAS_MP_CB";

                    #endregion

                    #region "properties"

                        private int mp_id;
                        private PxBaseMas.Product.MPTypes mptype;

                        /// <summary>
                        /// Stores the product id and type; the query runs later, on the first read
                        /// of Table.
                        /// </summary>
                        public TreatmentCourse(int productId, PxBaseMas.Product.MPTypes mptype)
                        {
                            mp_id = productId;
                            this.mptype = mptype;
                        }

                        private DataTable table;
                        /// <summary>
                        /// Lazy and cached like ProductSet.Table, with the same NormalPrice,
                        /// localized name and UMInfo columns. Here Amount is always normal price
                        /// times quantity, whatever the type: price 50 and Qty 4 give 200.
                        /// </summary>
                        public DataTable Table
                        {
                            get
                            {
                                if (table == null)
                                {
                                    string query = @"
                            SELECT	CB.*, MP.MPCode, BC.BCCode, BC." + PxBaseMas.Product.PriceX + @" NormalPrice, 
                                    MP." + PxResource.Prefix + @"MPName MPName,
                                    ISNULL(LU." + PxResource.Prefix + @"LUName,'')+' ('+CAST(BC.UMRatio AS VARCHAR)+'x)' UMInfo, 
                                    BC." + PxBaseMas.Product.PriceX + @" * CB.Qty Amount
 
                            FROM	MAS_MP_CB CB,	MAS_MP MP, 
		                            MAS_MP_BC BC	LEFT OUTER JOIN MAS_LU LU ON LU.Id = BC.UM_Id
                            WHERE	CB.BC_Id = BC.Id AND BC.MP_Id = MP.Id AND CB.MP_Id = " + mp_id;
                                      
                                    table = PxBaseMas.Data.GetDataTable(query, TableName) ;
                                    // Lets the computed Amount column be overwritten after load,
                                    // as in ProductSet.
                                    table.Columns["Amount"].ReadOnly = false;
                                }

                                return table;
                            }

                            set
                            {
                                table = value;
                            }
                        }

                    #endregion

                    #region "Shared"

                        /// <summary>
                        /// Counts only the course rows already in the database for this product.
                        /// </summary>
                        public static int GetRowCount(int productId)
                        {
                            return (int)PxBaseMas.Db.GetScalar("SELECT COUNT(*) FROM MAS_MP_CB WHERE MP_Id = " + productId);
                        }

                        /// <summary>
                        /// Same per-row deletion and single failure message as the other Delete
                        /// routines in this file.
                        /// </summary>
                        public static bool Delete(System.Data.DataRow[] rows, bool showDialog)
                        {
                            if (showDialog && PxForm.ConfirmDelete() != DialogResult.Yes)
                            {
                                return false;
                            }

                            bool isOk = true;
                            PxErrorMsg e = null;

                            foreach (DataRow row in rows)
                            {
                                if (row.RowState == DataRowState.Added)
                                {
                                    row.Table.Rows.Remove(row);
                                }
                                else
                                {
                                    e = PxBaseMas.Data.DeleteDataRow(row);
                                    if (e == null)
                                    {
                                        row.Table.Rows.Remove(row);
                                    }
                                    else
                                    {
                                        isOk = false;
                                    }
                                }
                            }
                            
                            if (!isOk)
                            {
                                System.Windows.Forms.MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            
                            return isOk;
                        }

                    #endregion
                }

            #endregion

            #region "Raw Material Formulas"

                public partial class RawMaterialFormulas
                {
                    #region "Readonly integer & string"

                        /// <summary>
                        /// Table name for raw material formula rows.
                        /// </summary>
                        public static string TableName = "MAS_MP_RW";

                    #endregion

                    #region "properties"

                        private int mp_id;

                        /// <summary>
                        /// Stores the product whose formula rows Table will load.
                        /// </summary>
                        public RawMaterialFormulas(int productId)
                        {
                            mp_id = productId;
                        }

                        private DataTable table;
                        /// <summary>
                        /// On first read, loads the formula rows and caches them. Each row joins to
                        /// the material product through MP_Id_RW, not MP_Id. The unit comes from
                        /// that product's UM_Id_RW, and UMInfo holds only the localized unit name,
                        /// or an empty string when there is none, with no ratio.
                        /// </summary>
                        public DataTable Table
                        {
                            get
                            {
                                if (table == null)
                                {
                                    string query = @"
                            SELECT	RW.*, MP.MPCode, 
                                    MP." + PxResource.Prefix + @"MPName MPName,
                                    ISNULL(LU." + PxResource.Prefix + @"LUName,'') UMInfo
                            FROM	MAS_MP_RW RW,	
                                    MAS_MP MP LEFT OUTER JOIN MAS_LU LU ON LU.Id = MP.UM_Id_RW
                            WHERE	RW.MP_Id_RW = MP.Id AND RW.MP_Id = " + mp_id;

                                    table = PxBaseMas.Data.GetDataTable(query, TableName);
                                }

                                return table;
                            }

                            set
                            {
                                table = value;
                            }
                        }

                    #endregion

                    #region "Shared"

                        /// <summary>
                        /// Counts formula rows stored for the product, not local unsaved ones.
                        /// </summary>
                        public static int GetRowCount(int productId)
                        {
                            return (int)PxBaseMas.Db.GetScalar("SELECT COUNT(*) FROM MAS_MP_RW WHERE MP_Id = " + productId);
                        }

                        /// <summary>
                        /// Same per-row deletion and failure handling as OrderCode.Delete.
                        /// </summary>
                        public static bool Delete(System.Data.DataRow[] rows, bool showDialog)
                        {
                            if (showDialog && PxForm.ConfirmDelete() != DialogResult.Yes)
                            {
                                return false;
                            }

                            bool isOk = true;
                            PxErrorMsg e = null;

                            foreach (DataRow row in rows)
                            {
                                if (row.RowState == DataRowState.Added)
                                {
                                    row.Table.Rows.Remove(row);
                                }
                                else
                                {
                                    e = PxBaseMas.Data.DeleteDataRow(row);
                                    if (e == null)
                                    {
                                        row.Table.Rows.Remove(row);
                                    }
                                    else
                                    {
                                        isOk = false;
                                    }
                                }
                            }
                            
                            if (!isOk)
                            {
                                System.Windows.Forms.MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            
                            return isOk;
                        }

                    #endregion
                }

            #endregion

            #region "Supplier"

                public partial class Supplier
                {
                    #region "Readonly integer & string"

                        /// <summary>
                        /// Table name for supplier rows, which are keyed by barcode rather than
                        /// directly by product.
                        /// </summary>
                        public static string TableName = "MAS_MP_AP";

                    #endregion

                    #region "Properties"

                        private int mp_id;

                        /// <summary>
                        /// Stores the product id used to find the product's barcodes.
                        /// </summary>
                        public Supplier(int productId)
                        {
                            mp_id = productId;
                        }

                        private DataTable table;
                        /// <summary>
                        /// On first read, loads every MAS_MP_AP row whose BC_Id belongs to any
                        /// barcode of the product, then caches the result.
                        /// </summary>
                        public DataTable Table
                        {
                            get
                            {
                                if (table == null)
                                {
                                    string query = @"
                           SELECT * FROM " + TableName + @" WHERE BC_Id IN (SELECT Id FROM MAS_MP_BC WHERE MP_Id = " + mp_id + ")";

                                    table = PxBaseMas.Data.GetDataTable(query, TableName);
                                }

                                return table;
                            }

                            set
                            {
                                table = value;
                            }
                        }

                    #endregion

                    #region "Shared"

                        /// <summary>
                        /// Same per-row deletion and failure handling as the other Delete routines
                        /// in this file.
                        /// </summary>
                        public static bool Delete(System.Data.DataRow[] rows, bool showDialog)
                        {
                            if (showDialog && PxForm.ConfirmDelete() != DialogResult.Yes)
                            {
                                return false;
                            }

                            bool isOk = true;
                            PxErrorMsg e = null;

                            foreach (DataRow row in rows)
                            {
                                if (row.RowState == DataRowState.Added)
                                {
                                    row.Table.Rows.Remove(row);
                                }
                                else
                                {
                                    e = PxBaseMas.Data.DeleteDataRow(row);
                                    if (e == null)
                                    {
                                        row.Table.Rows.Remove(row);
                                    }
                                    else
                                    {
                                        isOk = false;
                                    }
                                }
                            }
                            
                            if (!isOk)
                            {
                                System.Windows.Forms.MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            
                            return isOk;
                        }

                    #endregion
                }			

            #endregion

            #region "Group"

                public partial class Group
                {
                    #region "Readonly integer & string"

                        /// <summary>
                        /// The group table name is a const, unlike the static fields in the other
                        /// classes, so it cannot be reassigned.
                        /// </summary>
                        public const string TableName = "MAS_MP_GX";

                    #endregion

                    #region "Shared - properties & get"

                        /// <summary>
                        /// Loads all groups with the path computed by dbo.sv_GetFullGXPath. Roots
                        /// get multiples of 10000 as ids, and each root's two fixed children get
                        /// root+1 and root+2, so "Id % 10000 NOT IN (1,2)" hides them: under root
                        /// 20000, ids 20001 and 20002 are left out.
                        /// </summary>
                        public static DataTable GetDataTable()
                        {
                            return PxBaseMas.Data.GetDataTable("SELECT *, dbo.sv_GetFullGXPath(Id) FullPath FROM MAS_MP_GX WHERE Id % 10000 NOT IN (1,2) ORDER BY RootId, ParentId, GXLevel, GXName", TableName);
                        }

                        /// <summary>
                        /// Single-check overload; cascade checking is off.
                        /// </summary>
                        public static DataRow[] GetGroups(bool multiSelect)
                        {
                            return GetGroups(multiSelect,false);
                        }

                        /// <summary>
                        /// Shows frmGetDP modally and returns its selected rows only when it closes
                        /// with OK; on any other result it returns null, so callers must handle
                        /// null.
                        /// </summary>
                        public static DataRow[] GetGroups(bool multiSelect, bool casdadeCheck)
                        {
                            frmGetDP form = new frmGetDP(multiSelect, casdadeCheck);
                            form.ShowDialog();

                            if (form.DialogResult == DialogResult.OK)
                            {
                                return form.Rows;
                            }
                            else
                            {
                                return null;
                            }
                        }

                        /// <summary>
                        /// True for the fixed children root+1 and root+2 (and any lower id) within
                        /// a root: under root 10000, ids 10001 and 10002 return true and 10003
                        /// returns false.
                        /// </summary>
                        public static bool IsSystemGroup(DataRow row)
                        {
                            return PxConvert.ToInt32(row["Id"]) <= (PxConvert.ToInt32(row["RootId"])+2);
                        }

                        /// <summary>
                        /// Roots are the rows created with no ParentId.
                        /// </summary>
                        public static bool IsRoot(DataRow row)
                        {
                            return row["ParentId"] == System.DBNull.Value;
                        }
                        
                        /// <summary>
                        /// Timestamp of the group table as last seen by Table; it is
                        /// DateTime.MinValue until Table is first read.
                        /// </summary>
                        private static DateTime mDateTime = DateTime.MinValue;
                        public static DateTime ModifiedDateTime
                        {
                            get
                            {
                                return mDateTime;
                            }
                        }

                        private static DataTable table = null;
                        /// <summary>
                        /// Every read asks GetModifedDateTime for the group table. When the answer
                        /// differs from the stored time, the cache is dropped and reloaded, so each
                        /// read costs at least one query. A table set through the setter survives
                        /// only until the stored time next changes.
                        /// </summary>
                        public static DataTable Table
                        {
                            get
                            {
                                DateTime modifiedDateTime = PxBaseMas.Data.GetModifedDateTime(TableName);
                                if (modifiedDateTime != mDateTime)
                                {
                                    mDateTime = modifiedDateTime;
                                    table = null;
                                }
                                if (table == null)
                                {
                                    table = PxBaseMas.Data.GetDataTable("SELECT * FROM " + TableName, TableName);
                                }

                                return table;
                            }
                            set
                            {
                                table = value;
                            }
                        }

                    #endregion

                    #region "Edit"
                        /// <summary>
                        /// Checks the GroupSetting right, then asks for confirmation if requested,
                        /// with the group name in quotes. The passed row is not removed from its
                        /// DataTable here, so callers need to refresh or remove it themselves.
                        /// Returns false on no right, on a declined confirmation or on a query
                        /// error, which is shown first.
                        /// </summary>
                        public static bool Delete(DataRow row, bool showDialog)
                        {

                            if (!new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.GroupSetting))
                            {
                                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                                return false;
                            }

                            DialogResult result;

                            if (showDialog)
                            {
                                result = MessageBox.Show(string.Format(PxResource.GetStringMessages("ConfirmDeleteTreeListNode"), "\"" + row["GXName"].ToString() + "\""), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                                if (result != DialogResult.Yes) return false;
                            } 

                            // The recursive CTE starts from this id and repeatedly adds rows whose
                            // ParentId is already collected, so a group 10003 with child 10005 and
                            // grandchild 10007 deletes all three. The second DELETE then removes
                            // every MAS_MP_GM row whose GX_Id no longer matches any group, not
                            // only rows of the groups just deleted.
                            int id = PxConvert.ToInt32(row["Id"]);
                            string query = @"with RecursionDP(Id,ParentId,GXName,GXLevel) as
	                                        (
	                                              select Id,ParentId,GXName,GXLevel from MAS_MP_GX where Id = " + id + @"
	                                              union  all
		                                          select R1.Id,R1.ParentId,R1.GXName,R1.GXLevel 
                                                  from   MAS_MP_GX as R1
		                                          join   RecursionDP as R2 on R1.ParentId = R2.Id    
	                                        )                                    
                                    DELETE MAS_MP_GX WHERE Id IN (select Id from RecursionDP)
                                    DELETE MAS_MP_GM WHERE GX_Id NOT IN (select Id from MAS_MP_GX)
                                ";

                            PxErrorMsg e = PxBaseMas.Db.ExecQuery(query);
                            if (e != null)
                            {
                                e.ShowError();
                                return false;
                            }

                            return true;
                        }

                        /// <summary>
                        /// Needs the GroupSetting right. Uses the root or the group label depending
                        /// on IsRoot, and pre-fills the current name.
                        /// </summary>
                        public static void Rename(DataRow row)
                        {
                            if (!new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.GroupSetting))
                            {
                                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                                return;
                            }

                            string text = string.Empty;
                            if (IsRoot(row))
                            {
                                text = PxResource.GetStringControls("RootName");
                            }
                            else
                            {
                                text = PxResource.GetStringControls("GroupName");
                            }

                            frmGetText form = new frmGetText(PxResource.GetStringControls("Rename"), text, row["GXName"].ToString());
                            form.ShowDialog();
                            // Saves only when the dialog returns OK with a non-empty name that
                            // differs from the current one. AcceptChanges after posting marks the
                            // row unchanged, so it is not seen as modified later.
                            if (form.DialogResult == DialogResult.OK && form.TextEditValue != string.Empty && form.TextEditValue != row["GXName"].ToString())
                            {
                                row["GXName"] = form.TextEditValue;                                 
                                PxBaseMas.data.PostDataRow(row); 
                                row.AcceptChanges();
                            }
                        }

                        /// <summary>
                        /// Needs the GroupSetting right. Prompts for several names, one per line,
                        /// and creates a child group of parentGroupRow for each non-blank line.
                        /// Returns the new rows; cancel or no lines returns null, and all-blank
                        /// lines return an empty array.
                        /// </summary>
                        public static DataRow[] AddGroups(DataRow parentGroupRow)
                        {
                            if (!new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.GroupSetting))
                            {
                                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                                return null;
                            }

                            string title = string.Empty;
                            string message = string.Empty;
                                
                            // Only Thai and US English set a title and message; any other language
                            // leaves both strings empty.
                            if (PxResource.Language == Elvotor.Resource.PxResource.Languages.Thai)
                            {
                                title   = "สร้างกลุ่มย่อยภายใต้ \"" + parentGroupRow["GXName"].ToString() + "\"";
                                message = "คุณสามารถสร้างได้หลายกลุ่มพร้อมกัน โดยการขึ้นบรรทัดใหม่";
                            }
                            else if (PxResource.Language == Elvotor.Resource.PxResource.Languages.EnglishUS)
                            {
                                title   = "Add new groups list under \"" + parentGroupRow["GXName"].ToString() + "\"";
                                message = "You can add a multiple groups by enter a new line.";
                            }

                            frmGetLines form = new frmGetLines(PxResource.GetStringControls("AddGroup"), title, message);
                            form.ShowDialog();

                            if (form.DialogResult == DialogResult.OK && form.Lines != null && form.Lines.Length > 0)
                            {
                                // Despite its name this holds the level for the children: a parent
                                // at level 1 gives new groups level 2.
                                int parentLevel = PxConvert.ToInt32(parentGroupRow["GXLevel"]) + 1;
                                int parentId    = PxConvert.ToInt32(parentGroupRow["Id"]);
                                // A root's children use the root's own id as RootId; deeper groups
                                // inherit the parent's RootId.
                                int rootId      = (IsRoot(parentGroupRow)) ? parentId : PxConvert.ToInt32(parentGroupRow["RootId"]);
                                // New ids continue from the highest id already under the same
                                // root. Under root 10000 with a maximum of 10004, lines "A" and
                                // "B" become 10005 and 10006.
                                int newId       = (int)PxBaseMas.db.GetScalar("SELECT ISNULL(MAX(Id),0)+1 FROM MAS_MP_GX WHERE RootId = " + rootId);
                                
                                List<DataRow> rows = new List<DataRow>();
                                
                                DataTable _table = parentGroupRow.Table;

                                for (int i = 0; i < form.Lines.Length; i++)
                                {
                                    // Blank lines are skipped and use no id. The stored name is
                                    // the line as typed, since Trim is used only for the blank
                                    // test.
                                    if (form.Lines[i].Trim() != string.Empty)
                                    {
                                        DataRow _row = _table.NewRow();
                                        _row["Id"]       = newId++;
                                        _row["GXName"]   = form.Lines[i];
                                        _row["GXLevel"]  = parentLevel;
                                        _row["ParentId"] = parentId;
                                        _row["RootId"]   = rootId;

                                        // Each row is added to the parent's table, posted and
                                        // accepted on its own, so rows posted before a later
                                        // failure stay saved.
                                        _table.Rows.Add(_row);
                                        PxBaseMas.data.PostDataRow(_row);
                                        _row.AcceptChanges();
                                        rows.Add(_row);
                                    }
                                }
                                
                                return rows.ToArray();
                            }

                            return null;
                        }

                        /// <summary>
                        /// Needs the GroupSetting right and a non-empty name. Creates a root and
                        /// its two fixed children in the given table. Returns the root row, or null
                        /// when refused or cancelled.
                        /// </summary>
                        public static DataRow AddRoot(DataTable table)
                        {
                            if (!new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.GroupSetting))
                            {
                                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                                return null;
                            }

                            DataRow row = null;;
                            string text = PxResource.GetStringControls("RootName");
                            
                            frmGetText form = new frmGetText(PxResource.GetStringControls("AddRoot"), text, string.Empty);
                            form.ShowDialog();
                            if (form.DialogResult == DialogResult.OK && form.TextEditValue != string.Empty)
                            {
                                // The new root id is the highest RootId plus 10000, or 10000 when
                                // the table is empty, so root ids stay multiples of 10000 when
                                // created here. With a maximum RootId of 20000 the new root is
                                // 30000.
                                int newId = (int)PxBaseMas.db.GetScalar("SELECT ISNULL(MAX(RootId),0)+10000 FROM MAS_MP_GX ");
                                DataRow _row = table.NewRow();
                                _row["Id"] = newId;
                                _row["GXName"] = form.TextEditValue;
                                // The root is saved at level 0 with no ParentId or RootId, which
                                // is what IsRoot relies on.
                                _row["GXLevel"] = 0;

                                table.Rows.Add(_row);
                                PxBaseMas.data.PostDataRow(_row);
                                _row.AcceptChanges();

                                row = _row;

                                // The fixed children take root+1 and root+2. These are the ids
                                // that GetDataTable hides, that IsSystemGroup flags, and that
                                // AddGroups continues from.
                                _row = table.NewRow();
                                _row["Id"] = newId + 1;
                                _row["GXName"] = "<All>";
                                _row["GXLevel"] = 1;
                                _row["ParentId"] = newId;
                                _row["RootId"] = newId;

                                table.Rows.Add(_row);
                                PxBaseMas.data.PostDataRow(_row);
                                _row.AcceptChanges();

                                _row = table.NewRow();
                                _row["Id"] = newId + 2;
                                _row["GXName"] = "<Ungroup>";
                                _row["GXLevel"] = 1;
                                _row["ParentId"] = newId;
                                _row["RootId"] = newId;

                                table.Rows.Add(_row);
                                PxBaseMas.data.PostDataRow(_row);
                                _row.AcceptChanges();
                            }

                            return row;
                        }

                    #endregion
                }

            #endregion

            #region "Unit Measure - properties"

                public partial class UnitMeasure
                {
                    #region "properties"

                        /// <summary>
                        /// Reads DefaultUMType from the client profile XML under profileSection.
                        /// The current defaultUMType is passed as the default, so a missing key
                        /// leaves it unchanged.
                        /// </summary>
                        public static void GetProfile()
                        {
                            AMS.Profile.Xml profile = new AMS.Profile.Xml(PxFile.File.ClientProfile);
                            defaultUMType = (UMTypes)profile.GetValue(profileSection, "DefaultUMType", (int)defaultUMType);
                        }

                        /// <summary>
                        /// Writes the current defaultUMType back to the same profile key; Add only
                        /// changes the value in memory.
                        /// </summary>
                        public static void SaveProfile()
                        {
                            AMS.Profile.Xml profile = new AMS.Profile.Xml(PxFile.File.ClientProfile);
                            profile.SetValue(profileSection, "DefaultUMType", (int)defaultUMType);
                        }

                        /// <summary>
                        /// Returns the Id of the unit measure lookup with the given SystemId. It
                        /// returns -1 when no row matches or when Id is null, and only the first
                        /// row is read.
                        /// </summary>
                        public static int GetIdFromSystemId(int systemId)
                        {
                            string query = "SELECT Id FROM MAS_LU WHERE LUType=" + (int)LookupTypes.UnitMeasure + " AND SystemId =  " + systemId;
                            System.Data.SqlClient.SqlDataReader reader = PxBaseMas.Db.GetSqlDataReader(query);
                            int id = -1;

                            if (reader.HasRows)
                            {   
                                reader.Read();
                                if (reader["Id"] != DBNull.Value)
                                {
                                    id = PxConvert.ToInt32(reader["Id"]);
                                }
                            }

                            // Closes the reader after the single row is read, so its connection is
                            // not held open.
                            reader.Close();

                            return id;
                        }

                    #endregion

                    #region "form Management"

                        /// <summary>
                        /// Builds a fresh UserRights object and checks UnitMeasureSetting on every
                        /// read.
                        /// </summary>
                        public static bool CanManageUnitMeasure
                        {
                            get { return new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.UnitMeasureSetting); }
                        }

                        /// <summary>
                        /// Opens the lookup management form for unit measures modally when the user
                        /// has the right; otherwise shows the no-permission alert.
                        /// </summary>
                        public static void ManageUnitMeasure()
                        {
                            if (!CanManageUnitMeasure)
                            {
                                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                                return;
                            }

                            frmSetLU form = new frmSetLU(PxBaseMas.LookupTypes.UnitMeasure);
                            form.ShowDialog();
                        }
                    #endregion

                    #region "Readonly integer & string"

                        /// <summary>
                        /// Timestamp of the unit measure lookups as last seen by Table.
                        /// </summary>
                        public static DateTime ModifiedDateTime
                        {
                            get
                            {
                                return mDateTime;
                            }
                        }

                        /// <summary>
                        /// Works like Group.Table. Each read asks for the MAS_LU modification time
                        /// scoped to the unit measure lookup type and reloads when it has changed.
                        /// It loads only unit measure lookups, ordered by SubType and Id.
                        /// </summary>
                        public static DataTable Table
                        {
                            get
                            {
                                DateTime modifiedDateTime = PxBaseMas.Data.GetModifedDateTime("MAS_LU", (int)LookupTypes.UnitMeasure);
                                if (modifiedDateTime != mDateTime)
                                {
                                    mDateTime = modifiedDateTime;
                                    table = null;
                                }
                                if (table == null)
                                {
                                    table = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType=" + (int)LookupTypes.UnitMeasure + " ORDER BY SubType, Id", "MAS_LU");
                                }

                                return table;
                            }

                            set
                            {
                                table = value;
                            }
                        }

                    #endregion

                    #region "Shared"

                        /// <summary>
                        /// Runs on the given db, so it shares whatever connection or transaction
                        /// that object carries. When no unit measure already has umname in any of
                        /// its four name columns, it takes a new id from sp_GetNewId32 for the
                        /// current user's branch and inserts umname into all four. It returns true
                        /// whether a row was inserted or already existed; for example, "Box"
                        /// already stored as ELUName inserts nothing and returns true. It returns
                        /// false only on a query error, which is shown first.
                        /// </summary>
                        public static bool AddWhenNotExists(PxDb db, string umname)
                        {

                            int currentBranchId = PxUser.CurrentUser.BH_Id;
                            string sql = @"
                        IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE (TLUName = " + PxSQL.ToValues(umname) + " OR ELUName = " + PxSQL.ToValues(umname) + " OR TFullName = " + PxSQL.ToValues(umname) + "  OR EFullName = " + PxSQL.ToValues(umname) + " ) AND (LUType=" + (int)LookupTypes.UnitMeasure + @"))
                        BEGIN
                            DECLARE	@id int
                            EXEC sp_GetNewId32 'MAS_LU', " + currentBranchId + @", @id OUTPUT

                            INSERT  MAS_LU(Id,LUType,TLUName,TFullName,ELUName,EFullName)
                            VALUES  (@id," + PxSQL.ToValues((int)LookupTypes.UnitMeasure, umname, umname, umname,umname) + @")
                        END ";

                            PxErrorMsg e = db.ExecQuery(sql);
                            if (e != null)
                            {
                                e.ShowError();
                                return false;
                            }

                            return true;
                        }
                    #endregion

                    #region "form"
                        /// <summary>
                        /// Needs the UnitMeasureSetting right. Asks for a unit type first, then
                        /// opens the unit measure editor in add mode. Returns the row from
                        /// form.Add, or null when refused or cancelled.
                        /// </summary>
                        public static DataRow Add() 
                        {

                            if (!new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.UnitMeasureSetting))
                            {
                                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                                return null;
                            }

                            RadioGroupItem[] items = new RadioGroupItem[]
                            {
                                new RadioGroupItem((int)UMTypes.CountableUnit,           PxResource.GetStringControls("UM_UnitCountWithSample")),
                                new RadioGroupItem((int)UMTypes.LengthMeasurement,       PxResource.GetStringControls("UM_LengthWithSample")),
                                new RadioGroupItem((int)UMTypes.VolumnWeightMeasurement, PxResource.GetStringControls("UM_VolumnWeightWithSample")),
                                new RadioGroupItem((int)UMTypes.AreaMeasurement,         PxResource.GetStringControls("UM_AreaWithSample")),
                                new RadioGroupItem((int)UMTypes.TimeMeasurement,         PxResource.GetStringControls("UM_TimeWithSample")),
                                new RadioGroupItem((int)UMTypes.Other,                   PxResource.GetStringControls("UM_OtherWithSample"))
                            };

                            RadioGroup radioGroup = new RadioGroup();
                            radioGroup.Properties.Items.AddRange(items);
                            // SelectedIndex is set from the enum's integer value, which selects
                            // the item at that position in the list above.
                            radioGroup.SelectedIndex = (int)defaultUMType;

                            frmItemType formItemType = new frmItemType(PxResource.GetStringControls("SelectUMType"),
                                                        PxResource.GetStringControls("UMType"), radioGroup);
                            formItemType.Width = 400;
                            formItemType.ShowDialog();

                            if (formItemType.DialogResult != DialogResult.OK)
                            {
                                return null;
                            }

                            // The chosen type becomes the default for the next Add in this
                            // session; it reaches the profile only through SaveProfile.
                            defaultUMType = (UMTypes)((int)formItemType.SelectedValue);

                            // Passes the cached table field as it stands rather than the Table
                            // property, so no timestamp check or reload happens here.
                            frmSetLU_UnitMeasure form = new frmSetLU_UnitMeasure(PxBaseMas.LookupTypes.UnitMeasure, table);
                            return form.Add((UMTypes)(int)formItemType.SelectedValue);
                        }

                        /// <summary>
                        /// Only rows with a null SystemId can be edited. System rows get the
                        /// cannot-edit message and return false without opening the form.
                        /// </summary>
                        public static bool Edit(DataRow row)
                        {
                            if (row["SystemId"] == System.DBNull.Value)
                            {
                                frmSetLU_UnitMeasure form = new frmSetLU_UnitMeasure(PxBaseMas.LookupTypes.UnitMeasure, row.Table);
                                return form.Edit(row);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(PxResource.GetStringMessages("CannotEditDeleteSystemRecord"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return false;
                            }
                        }

                    #endregion

                }
            #endregion
        }
    }

#endregion
}
