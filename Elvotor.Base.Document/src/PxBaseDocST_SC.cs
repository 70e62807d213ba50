/*
 * Manages one stock document type (DocTypes.ST_SC) on top of PxBaseDocST. Static helpers build the
 * header list query, the status tree nodes and the image combo items that a list form uses, and
 * the nested UserRights class defines the module's permission bits. An instance is created in one
 * of two ways: the new-document dialog inserts a header row built from a copy of the cached
 * MetaTable, or an existing header is loaded by Id. Later calls all work on HRow. Status changes
 * are written to the database at once and logged. SaveDoc recomputes Qty and Total from DOC_SX_I
 * before the base save, and then pushes the header into any open list form through reflection.
 */
using System; // Type
using System.Data; // DataRow
using System.IO; // File
using System.Drawing; // Image
using System.Reflection; // PropertyInfo
using System.Windows.Forms;
using System.Data.SqlClient; // SqlConnection
using System.Collections.Generic; // IEquatable

using DevExpress.XtraGrid.Columns; // GridColumn
using DevExpress.XtraGrid.Views.Grid; // GridView
using DevExpress.XtraGrid.Views.Grid.ViewInfo; // GridHitInfo
using DevExpress.Utils; // ImageCollection, UserLookAndFeel
using DevExpress.XtraEditors; // SimpleButton
using DevExpress.XtraBars; // BarShortcut,BarManager
using DevExpress.XtraLayout.Utils; // FormShowMode
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using Elvotor.Data; // PxErrorMsg, PxSQL

namespace Elvotor.Base.Document
{
    //===========================================================================
    public class PxBaseDocST_SC : PxBaseDocST
    {
        /// <summary>
        /// Copied into each instance's typeOfFormItem by both constructors and passed on by
        /// FindDocForm, so it has to be assigned before documents are created or looked up.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }

        /// <summary>
        /// Rebuilds the tree with four root nodes in the order Open, Unapplied, Voided, All. Each
        /// node carries its DocState value as the third AppendNode argument, and Applied gets no
        /// node. The Nodes[0] to Nodes[3] lines below rely on these four being the only nodes,
        /// which the Clear ensures.
        /// </summary>
        public static void CreateTreeListNodes(TreeList treeList)
        {
            treeList.BeginUpdate();

            // Any error while clearing is swallowed, so the rebuild still goes on.
            try { treeList.Nodes.Clear(); } catch { }

            treeList.AppendNode(new object[] { Elvotor.Resource.PxResource.GetStringControls("Open") }, null, (int)DocState.Open);
            treeList.AppendNode(new object[] { Elvotor.Resource.PxResource.GetStringControls("UnappliedDoc") }, null, (int)DocState.Unapplied);
            treeList.AppendNode(new object[] { Elvotor.Resource.PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { Elvotor.Resource.PxResource.GetStringControls("All") }, null, (int)DocState.All);
            ImageCollection imgCollect = new Elvotor.Resource.PxCollection().ImageCollection16;
            // All four nodes get the "Blank" state image from the 16-pixel collection, so the
            // state-image slot is filled but shows no distinct icon.
            treeList.StateImageList = imgCollect;
            treeList.Nodes[0].StateImageIndex = imgCollect.Images.IndexOf(imgCollect.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = imgCollect.Images.IndexOf(imgCollect.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imgCollect.Images.IndexOf(imgCollect.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = imgCollect.Images.IndexOf(imgCollect.Images["Blank"]);

            treeList.EndUpdate();
        }//CreateTreeListNodes()=============================================

        // Shared Table that is used by New and Lookup for Holding the DataRow
        public static DataTable MetaTable // Table Definition of the main Table
        {
            // Built lazily on the first read and then shared by every instance for the rest of the
            // process; NewDoc copies it rather than adding rows to it.
            get
            {
                if (metaTable == null)
                {
                    // The base query ends after its joins with no WHERE, so appending "WHERE 1=0"
                    // is valid SQL. It returns zero rows, leaving only the column schema,
                    // including cTotal, FG_Color, FG_Name and WHName.
                    string sql = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(sql, TableName);
                }
                return metaTable;
            }
        }

        /// <summary>
        /// Header select without a WHERE clause; every caller appends its own filter. cTotal is a
        /// subquery summing Total over DOC_SX_I rows with the same DocId and DocType. The joins to
        /// MAS_WH and DOC_FG are LEFT OUTER, so a header with no warehouse or flag still comes
        /// back, with nulls in WHName, FG_Color and FG_Name.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                // The resource prefix is put in front of Name and WHName, so the query reads the
                // name column whose name starts with that prefix.
                string pf = Elvotor.Resource.PxResource.Prefix;
                return @"
                        -- ต้องให้ [Total] ที่เกิดจากการ Query ขึ้นก่อน [Total] ของ Table เพื่อให้ถูกนำไปใช้ก่อน
                SELECT  (SELECT SUM(Total) FROM DOC_SX_I I WHERE I.DocId = H.Id AND I.DocType = H.DocType) cTotal,

                        H.*, FG.Color FG_Color, FG." + pf + @"Name FG_Name,
                        WH." + pf + @"WHName WHName 

                FROM    " + TableName + @" H  
                        LEFT OUTER JOIN MAS_WH WH ON WH.Id = H.WH_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id 
                ";
            }
        }//GetDocListSelectCommandString======================================

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal; for example
        /// O'Neil becomes O''Neil. A null value returns null, and concatenating null in C# adds
        /// nothing, so the literal becomes ''.
        /// </summary>
        private static string ToSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }//ToSqlText()========================================================

        // Use this in Frmlist Refresh
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string criteria;

            // With exactly one status, the All value 999 drops the status filter and any other
            // value gives an equality test; for example {999} gives "1=1" and {0} gives
            // "H.DocStatus = 0". Any other array length takes the IN branch.
            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)DocState.All)
                    criteria = "1=1";
                else
                    criteria = "H.DocStatus = " + docStatus[0];
            }
            else
            {
                // For example {0, 1} yields "H.DocStatus IN (0,1)", assuming ToStringComma joins
                // the values with commas.
                criteria = "H.DocStatus IN (" + Util.PxConvert.ToStringComma(docStatus) + ")";
            }

            // Restricts rows to this document type, the given branch and the given DPCode, newest
            // DocDate first, with DocNo descending breaking ties on the same date.
            string sql = GetDocListSelectCommandString + @"
                WHERE    H.DocType = '" + DocTypes.ST_SC + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + ToSqlText(dpcode) + @"' AND " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            return PxBaseDoc.Data.GetDataTable(sql, TableName);
        }//CreatePxDocLIst()==================================================

        /// <summary>
        /// The caller's criteria is wrapped in parentheses, so an OR inside it cannot escape the
        /// document type, branch and DPCode conditions.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string sql = GetDocListSelectCommandString + @"
                WHERE    H.DocType = '" + DocTypes.ST_SC + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + ToSqlText(dpcode) + @"' AND (" + criteria + @")
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            return PxBaseDoc.Data.GetDataTable(sql, TableName);
        }

        public static Form FindDocForm(long docId)
        {
            // Uses the static TypeOfFormItem, so the result depends on what that property was set
            // to.
            return FindDocForm(docId, TypeOfFormItem);
        }//FindDocForm()======================================================

        //=====================================================================
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            // collection is a single static PxCollection, so every repository item shares the same
            // image list.
            ImageCollection images16 = collection.ImageCollection16;

            RepositoryItemImageComboBox ricb = new RepositoryItemImageComboBox();
            ricb.SmallImages = images16;
            // When descriptions are not wanted, the glyph is centred so that only the icon shows
            // in the cell.
            if (showDescription == false) ricb.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Items.Assign copies the items from the collection built below into this repository
            // item.
            ricb.Items.Assign(GetImageComboBoxItemCollection_DocStatus());

            return ricb;
        }//RepositoryItemImageComboBox_DocStatus()===================================

        /// <summary>
        /// Maps the stored status values to images: 0 (Unapplied) gets the "Edit" image and -1
        /// (Voided) gets the "Voided" image. Status 1 (Applied) and any other value have no item
        /// here.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            ImageCollection images16 = collection.ImageCollection16;

            ImageComboBoxItem item0 = new ImageComboBoxItem();
            ImageComboBoxItem item1 = new ImageComboBoxItem();

            item0.Value = 0;
            item0.ImageIndex = images16.Images.IndexOf(images16.Images["Edit"]);
            item0.Description = Elvotor.Resource.PxResource.GetStringControls("UnappliedDoc");

            item1.Value = -1;
            item1.ImageIndex = images16.Images.IndexOf(images16.Images["Voided"]);
            item1.Description = Elvotor.Resource.PxResource.GetStringControls("Voided");

            // A throwaway repository item is created only to obtain an ImageComboBoxItemCollection
            // to fill and return.
            RepositoryItemImageComboBox ricb = new RepositoryItemImageComboBox();
            ricb.Items.AddRange(new ImageComboBoxItem[] { item0, item1 });

            return ricb.Items;
        }//ImageComboBoxItem_DocStatus()======================================

        //=====================================================================
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_Completed(bool showDescription)
        {
            ImageCollection images16 = collection.ImageCollection16;

            RepositoryItemImageComboBox ricb = new RepositoryItemImageComboBox();
            ricb.SmallImages = images16;
            if (showDescription == false) ricb.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            ricb.Items.Assign(GetImageComboBoxItemCollection_Completed());

            return ricb;
        }//RepositoryItemImageComboBox_Completed()===================================

        /// <summary>
        /// false shows the "UnderConstruction" icon with empty text, and true shows only the
        /// "Completed" text, because ImageIndex -1 means no image.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_Completed()
        {
            ImageCollection images16 = collection.ImageCollection16;

            ImageComboBoxItem item0 = new ImageComboBoxItem();
            ImageComboBoxItem item1 = new ImageComboBoxItem();

            item0.Value = false;
            item0.ImageIndex = images16.Images.IndexOf(images16.Images["UnderConstruction"]);
            item0.Description = string.Empty;

            item1.Value = true;
            item1.ImageIndex = -1;
            item1.Description = Elvotor.Resource.PxResource.GetStringControls("Completed");

            RepositoryItemImageComboBox ricb = new RepositoryItemImageComboBox();
            ricb.Items.AddRange(new ImageComboBoxItem[] { item0, item1 });

            return ricb.Items;
        }//ImageComboBoxItem_Completed()======================================
        
        #region UserRights
        //=====================================================================
        public class UserRights : Elvotor.User.PxUser.BaseUserRight
        {
            /// <summary>
            /// Registers every action name with its ActionValue bit in ActionTable. When
            /// IsFirstSetting reports true, it creates default rights: full control for
            /// Administrators and Users, and Read only for Everyone.
            /// </summary>
            public UserRights()
            {
                ModuleId = 454166;
                ModuleName = DocTypes.GetDocDesc(DocTypes.ST_SC);

                ActionTable.Rows.Add(new object[] { "New", ActionValue.New });
                ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                ActionTable.Rows.Add(new object[] { "Delete", ActionValue.Delete });

                ActionTable.Rows.Add(new object[] { "Print", ActionValue.Print });
                ActionTable.Rows.Add(new object[] { "Export", ActionValue.Export });

                ActionTable.Rows.Add(new object[] { "ApplyDoc", ActionValue.Apply });
                ActionTable.Rows.Add(new object[] { "VoidDoc", ActionValue.Void });
                ActionTable.Rows.Add(new object[] { "InventoryDifferenceReport", ActionValue.InventoryDifferenceReport });

                ActionTable.Rows.Add(new object[] {"RestoreStatus", ActionValue.RestoreStatus});
                ActionTable.Rows.Add(new object[] {"DocumentFlagPosting", ActionValue.FlagPosting});
                ActionTable.Rows.Add(new object[] {"DocumentFlagSetting", ActionValue.FlagSetting});
                ActionTable.Rows.Add(new object[] {"Read", ActionValue.Read});


                if (IsFirstSetting())
                {
                    CreateDefaultUserRight(Elvotor.User.PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(Elvotor.User.PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(Elvotor.User.PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }//UserRights()--------------------------------------------
            /// <summary>
            /// ANDs the current user's stored right value with one bit; for example a stored
            /// 0x80003 tested for Edit (0x2) gives 2, which is greater than 0, so the result is
            /// true.
            /// </summary>
            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                return ((GetUserRightValue(Elvotor.User.PxUser.CurrentUser.US_Id)) & (int)actionValue) > 0;
            }//CurrentUserHasRight()-----------------------------------------

            /// <summary>
            /// Same bit test as above, applied to a value passed in rather than the stored one.
            /// </summary>
            private bool HasRight(int value, ActionValue actionValue)
            {
                return (value & (int)actionValue) > 0;
            }//HasRight()----------------------------------------------

            // Adapt the right value after one of the actions was changed
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                // (1) if "Read" false -> reset value = 0 (no right)
                if (actionValueOfChanged == 0x80000)
                {
                    // 0x80000 equals ActionValue.Read. Once Read is cleared the whole value is
                    // reset, because no other right is kept without Read; for example 0x00001
                    // after unticking Read becomes 0.
                    if (!HasRight(value, ActionValue.Read))
                        value = 0; // reset value

                    return value; // don't have to process below just return
                }//if()-----------------------------------------------------

                // (2) if "New" true -> Set Edit true; any right -> Set Read true
                if (actionValueOfChanged == (int)ActionValue.New || actionValueOfChanged == (int)ActionValue.Edit || actionValueOfChanged == (int)ActionValue.Delete)
                {
                    // Granting New also grants Edit; for example 0x1 becomes 0x3, and the check
                    // below then adds Read, giving 0x80003.
                    if (actionValueOfChanged == (int)ActionValue.New && HasRight(value, ActionValue.New))
                        value |= (int)ActionValue.Edit;

                    // Read is added only when New, Edit or Delete was the changed action. Toggling
                    // Print, Export, Apply, Void or the report bit leaves the value as it is, and
                    // RestoreStatus, FlagPosting and FlagSetting are never counted here.
                    if (HasRight(value, ActionValue.New) || HasRight(value, ActionValue.Edit) || HasRight(value, ActionValue.Delete) || HasRight(value, ActionValue.Print) || HasRight(value, ActionValue.Export) || HasRight(value, ActionValue.Apply) || HasRight(value, ActionValue.Void) || HasRight(value, ActionValue.InventoryDifferenceReport))
                        value |= (int)ActionValue.Read;
                }//if()-----------------------------------------------------

                return value;
            }//AdaptUserRightValue()-----------------------------------
            public void OpenUserRightSettingForm()
            {
                // Opens the rights dialog modally for this module, and reloads the stored values
                // only when the dialog closes with OK.
                Elvotor.User.frmSetUR f = new Elvotor.User.frmSetUR(this);
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                    RefreshUserRightValue();
            }//OpenUserRightSettingForm()------------------------------
            //-----------------------------------------------------
            public enum ActionValue
            {
                /// <summary>
                /// Each member is a distinct power of two, so any set of rights fits in one int
                /// combined with OR and is tested with AND.
                /// </summary>
                New = 0x0001, Edit = 0x00002, Delete = 0x00004,
                Print = 0x0008, Export = 0x0010, Apply = 0x0020,
                Void = 0x0040, InventoryDifferenceReport = 0x200, RestoreStatus = 0x400,
                FlagPosting = 0x1000, FlagSetting = 0x2000,
                Read = 0x80000
            }//ActionValue-----------------------------------------
        }//class::UserRights ====================================================
        
        /// <summary>
        /// Static field initializers resolve the header and detail table names for this document
        /// type; GetDocListSelectCommandString reads TableName each time it runs.
        /// </summary>
        public static string TableName = DocParams.GetTableName(DocTypes.ST_SC);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.ST_SC);

        // Give visible copy of the table to the frmListing/Process so that the grid can get the correct column
        // Be a shared one for better process - reason the getting table process time is too long
        private static DataTable metaTable = null;
        private static Elvotor.Resource.PxCollection collection = new Elvotor.Resource.PxCollection();
        /// <summary>
        /// Stored DocStatus values are Unapplied 0, Applied 1 and Voided -1. Open (-2) and All
        /// (999) act only as list filters: UpdateDocList treats Open as Applied or Unapplied.
        /// </summary>
        public enum DocState { Open = -2, Unapplied = 0, Applied = 1, Voided = -1, All = 999 };
        #endregion

        #region Instance
        //=====================================================================
        public PxBaseDocST_SC(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            // DocParam and typeOfFormItem must be set before NewDoc runs, because NewDoc reads
            // DocParam. Created is false if the user cancels the dialog or the insert fails.
            DocParam = docParam;
            typeOfFormItem = TypeOfFormItem;
            this.Created = NewDoc(bh_id);
        }//PxBaseDocST_SC()------------------------------------

        /// <summary>
        /// Loads the header with the same list query, so HRow also carries cTotal, FG_Name and
        /// WHName. When no row matches, Created is false and DocParam is left unset.
        /// </summary>
        public PxBaseDocST_SC(long docId)
            : base(docId)
        {
            // Get master table with header values
            string sql = GetDocListSelectCommandString + " WHERE H.Id = " + docId;
            DataTable table = PxBaseDoc.Data.GetDataTable(sql, TableName);

            if (table.Rows.Count == 0) { this.Created = false; return; }

            DataRow row = table.Rows[0];

            // Set ReadOnly Properties
            DocParam = new DocParams(row["DPCode"].ToString());
            typeOfFormItem = TypeOfFormItem;
            HRow = row;
            this.Created = true;
        }//PxBaseDocST_SC()---------------------------------

        // Depend on the type of document
        public void SetDefaultDocColumnValue(DataRow row)
        {
            // Defaults are the user's work date, status 0 (Unapplied), the branch's primary
            // warehouse and zero quantity. BH_Id must already be on the row for the warehouse
            // lookup, which is why NewDoc sets it first.
            row["DocDate"] = Elvotor.User.PxUser.CurrentUser.WorkDate;
            row["DocStatus"] = 0;
            row["WH_Id"] = Elvotor.Base.Master.PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Util.PxConvert.ToInt32(row["BH_Id"]));
            row["Qty"] = 0;
            row.EndEdit();
        }//SetDefaultDocColumnValue()-------------------------------

        public int WH_Id { get { return Util.PxConvert.ToInt32(HRow["WH_Id"]); } set { (HRow["WH_Id"]) = value; } }
        public bool Completed { get { return Util.PxConvert.ToBoolean(HRow["Completed"]); } set { (HRow["Completed"]) = value; } }
        /// <summary>
        /// Assigning DocStatus does more than change the row: SetDocStatus also runs an UPDATE and
        /// writes a log entry.
        /// </summary>
        public int DocStatus { get { return Util.PxConvert.ToInt32(HRow["DocStatus"]); } set { SetDocStatus(value); } }

        // อย่าแก้เองอันนี้ จะทำให้เกิด Concurrency Check Problem ให้เรียกใช้ฟังก์ชั่นเซคนี้เอา
        private void SetDocStatus(object value)
        {
            // value must hold a boxed int, because it is cast to int for the log call below.
            if (HRow["DocStatus"] != value) HRow["DocStatus"] = value;

            // Update the Database
            string sql = "UPDATE " + TableName + " SET DocStatus = " + value.ToString() + " WHERE Id = " + DocId;
            // The status is written to the table by Id with a direct UPDATE rather than by posting
            // HRow. On an error the message is shown and no log entry is written.
            PxErrorMsg ret = PxBaseDoc.Db.ExecQuery(sql);
            if (ret != null) { ret.ShowError(); return; }

            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }//SetDocStatus()------------------------------------

        // Syncronize this document old DocStatus (New having 0)
        public bool UpdateDocStatus()
        {
            // Compares the stored status with HRow's. When they differ, it assigns through the
            // DocStatus setter, which also writes and logs; for example HRow 0 and database 1
            // gives HRow 1, an UPDATE to 1, a log entry, and a return of true.
            int docStatus = Util.PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));
            if (docStatus == DocStatus) return false;
            DocStatus = docStatus;
            return true;
        }//UpdateDocStatus()---------------------------------
        public void UpdateItemQty(DevExpress.XtraGrid.Views.Base.ColumnView view)
        {
            // Works on the focused row and recomputes the total quantity in base units; for
            // example Qty_Big 2 with ratio 12 and Qty_Sml 5 sets Qty to 29.
            int row = view.FocusedRowHandle;
            decimal qty_big = Util.PxConvert.ToDecimal(view.GetRowCellValue(row, "Qty_Big"));
            decimal umRatio = Util.PxConvert.ToDecimal(view.GetRowCellValue(row, "UM_Id_BU_UMRatio"));
            decimal qty_sml = Util.PxConvert.ToDecimal(view.GetRowCellValue(row, "Qty_Sml"));
            view.SetRowCellValue(row, "Qty", qty_big * umRatio + qty_sml);
        }//UpdateItemQty()-------------------------------

        public void TemporarySetStockCardInfo(int itemId)
        {
            // Looks up the detail row in ITable by the key DocId, DocType, ItemId only to read its
            // MP_Id; the ITable row itself is not changed by this method.
            DataRow irow = ITable.Rows.Find(new object[] { DocId, DocParam.DocType, itemId });
            if (irow == null) { MessageBox.Show("Record not found in module [TemporarySetStockCardInfo]"); return; }
            int mp_id = Util.PxConvert.ToInt32(irow["MP_Id"]);

            // The table variable's columns must match the order and types of the sp_StockCard
            // result set for INSERT EXEC to work. The SELECT afterwards keeps only the row for
            // this document and item.
            string sql = @"
                DECLARE	@tb        						TABLE(		
			                DocId							bigint,
			                DocType							varchar(10),	
			                ItemId							int,
                            DocNo							varchar(20),
			                DocDate							date,	 
			                Qty							    decimal(15, 3),	
            			
			                X_RowNo							int,	
			                X_Trn_Qty						decimal(15, 3),	
			                X_Trn_UnitPrice					decimal(15, 3),	
			                X_Trn_Val						decimal(15, 3),	
			                X_Bal_Qty						decimal(15, 3),	
			                X_Bal_UnitPrice					decimal(15, 3),	
			                X_Bal_Val						decimal(15, 3)
			            )
            		
                INSERT	@tb
                EXEC    sp_StockCard " + WH_Id + "," + mp_id + @", 'False', 'True', " + DocId + "," + PxSQL.ToValues(DocParam.DocType) + @"

                SELECT  * FROM @tb	
                WHERE   DocId = " + DocId + " AND DocType = " + PxSQL.ToValues(DocParam.DocType) + " AND " + @"
                        ItemId = " + itemId;
            SqlDataReader dr = PxBaseDoc.Db.GetSqlDataReader(sql);

            if (dr.HasRows)
            {
                // Only the first matching stock card row is used.
                dr.Read();
                // UnitPrice on the detail row is taken from the balance unit price,
                // X_Bal_UnitPrice, and the X_ transaction and balance columns are copied as they
                // are.
                sql = @"
                    UPDATE  DOC_SX_I 
                            SET    
                            UnitPrice       =   " + PxSQL.ToValues(dr["X_Bal_UnitPrice"]) + @",
                            X_Trn_Qty		=   " + PxSQL.ToValues(dr["X_Trn_Qty"]) + @",
			                X_Trn_UnitPrice	=   " + PxSQL.ToValues(dr["X_Trn_UnitPrice"]) + @",
			                X_Trn_Val		=   " + PxSQL.ToValues(dr["X_Trn_Val"]) + @",
			                X_Bal_Qty		=   " + PxSQL.ToValues(dr["X_Bal_Qty"]) + @",
			                X_Bal_UnitPrice	=   " + PxSQL.ToValues(dr["X_Bal_UnitPrice"]) + @",
			                X_Bal_Val		=   " + PxSQL.ToValues(dr["X_Bal_Val"]) + @"
                    WHERE   DocId = " + DocId + " AND DocType = " + PxSQL.ToValues(DocParam.DocType) + " AND " + @"
                            ItemId = " + itemId;
                // The reader is closed before the UPDATE runs, so the two commands do not overlap.
                dr.Close();

                PxErrorMsg ret = PxBaseDoc.Db.ExecQuery(sql);
                if (ret != null) { ret.ShowError(); return; }
            }//if()--------------------------------------------------------

            // Covers the path where the stock card returned no row and the reader is still open.
            if (!dr.IsClosed) dr.Close();
        }//TemporarySetStockCardInfo()---------------------

        public void UpdateDocList() // For Refresh
        {
            // Get the list form of this document
            Form listForm = PxBaseDocST.FindListForm(this.DocParam.DPCode);
            if (listForm == null) return;                     // Not List is open, return now

            // Get list view
            PropertyInfo pi = listForm.GetType().GetProperty("View");
            // The list form is read by reflection, so it has to expose properties named View,
            // Table and ActiveView with these exact types, or the casts fail.
            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)pi.GetValue(listForm, null);

            // Get list table
            pi = listForm.GetType().GetProperty("Table");
            DataTable table = (DataTable)pi.GetValue(listForm, null);

            // Get active view
            pi = listForm.GetType().GetProperty("ActiveView");
            int activeView = (int)pi.GetValue(listForm, null);

            DataRow hrow = HRow;
            long currentDocId = Util.PxConvert.ToInt64(hrow["Id"]);
            // Finds the grid row whose Id column equals this document's Id; gridRow is null when
            // the document is not yet in the list.
            DataRow gridRow = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], currentDocId));

            // The document belongs in the current list when the view is All, matches its status,
            // or is Open (-2) and the status is Applied or Unapplied. For example, a voided
            // document in the Open view falls to the else branch and its row is removed.
            if (activeView == (int)DocState.All || activeView == DocStatus || (activeView == -2 && (DocState.Applied == (DocState)DocStatus || (int)DocState.Unapplied == DocStatus)))
            {
                // Re-queries the header, because cTotal is computed by the query and HRow's value
                // dates from when it was loaded.
                string sql = GetDocListSelectCommandString + " WHERE H.Id = " + DocId;//retrieve query
                DataTable letcountTable = PxBaseDoc.Data.GetDataTable(sql, TableName);
                if (letcountTable.Rows.Count == 1) //to choose the right data
                {
                    // ReadOnly is cleared so the computed cTotal column can be assigned;
                    // AcceptChanges then marks the row unchanged.
                    hrow.Table.Columns["cTotal"].ReadOnly = false;
                    hrow["cTotal"] = letcountTable.Rows[0]["cTotal"];
                    hrow.AcceptChanges();
                } // if1

                // Write the data
                if (gridRow != null) // Found update current row
                {
                    gridRow.Table.Columns["cTotal"].ReadOnly = false;
                    // Copies the header values into the existing grid row, then marks it unchanged
                    // so the list does not hold the row as modified.
                    Elvotor.Base.Master.PxBaseMas.Data.CopyRowData(gridRow, hrow);
                    gridRow.AcceptChanges();
                }
                else // Not Found, add new row
                {
                    // WHName is looked up again before import because the warehouse may have
                    // changed since the header was loaded.
                    hrow["WHName"] = Elvotor.Base.Master.PxBaseMas.Company.Warehouse.GetWarehouseName(Util.PxConvert.ToInt32(hrow["WH_Id"]));
                    hrow.AcceptChanges();
                    // ImportRow copies the header into the list table, so HRow and the list row
                    // stay separate objects.
                    table.ImportRow(hrow);
                }
            } // if()--------------------------------------
            else
            {
                // The document no longer matches the active view, so its row is taken out of the
                // list.
                if (gridRow != null) table.Rows.Remove(gridRow);
            } // else()---------------------------------------
        }//UpdateDocList()---------------------------

        //=====================================================================
        public bool NewDoc(int bh_id)
        {
            // Proposes the next document number. The dialog may change it, so f.DocNo is read back
            // after OK.
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);
            frmNewDoc f = new frmNewDoc(bh_id, DocParam, docNo);
            f.ShowDialog();

            // If user pressed cancel, return
            if (f.DialogResult != DialogResult.OK) return false; // Return false means created = false
            docNo = f.DocNo; // Docno may be recalulated in the custom document (eg. voucher)
            Cursor.Current = Cursors.WaitCursor;

            // Create a new row
            DataTable nTable = MetaTable.Copy();
            DataRow nRow = nTable.NewRow();
            // Set Document Column value
            nRow["Id"] = Elvotor.Base.Master.PxBaseMas.GetNewId64(TableName, Elvotor.User.PxUser.CurrentUser.BH_Id);
            nRow["DocType"] = DocParam.DocType;
            nRow["DocNo"] = docNo;
            nRow["BH_Id"] = bh_id;
            nRow["DPCode"] = DocParam.DPCode;
            SetDefaultDocColumnValue(nRow);
            // Add this new row to the table
            nTable.Rows.Add(nRow);

            // Insert / Update this new data to database
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(nRow);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            nRow.AcceptChanges();
            // As we copy from another table, we have to reset modify to they can SAVE back to database
            // So we copy as a based to save in the future
            nRow.SetModified();

            // Transfer this row to document
            HRow = nRow;
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, 0);

            Cursor.Current = Cursors.Default;
            return true;
        }//NewDoc()---------------------------------------

        public override bool SaveDoc()
        {
            // Brings HRow's status in line with the database before the save, so that the base
            // save writes the current value.
            UpdateDocStatus();

            // Update all mandatory update here
            decimal qty = 0;
            decimal total = 0;
            // Header Qty and Total are recomputed as sums over this document's DOC_SX_I rows
            // rather than taken from values edited on the header.
            string sql = @"
                SELECT SUM(Qty) Qty, SUM(Total) Total FROM DOC_SX_I WHERE DocId = " + DocId + " AND DocType = " + PxSQL.ToValues(DocParam.DocType);
            SqlDataReader dr = PxBaseDoc.Db.GetSqlDataReader(sql);
            if (dr.HasRows)
            {
                dr.Read();
                qty = Util.PxConvert.ToDecimal(dr["Qty"]);
                total = Util.PxConvert.ToDecimal(dr["Total"]);
            }//if()-------------------------------------------

            dr.Close();

            PxBaseDoc.SetColumnValue(HRow, "Qty", qty);
            PxBaseDoc.SetColumnValue(HRow, "Total", total);

            // The base save runs after Qty and Total are set on HRow, and the list form is
            // refreshed whether or not the save succeeded.
            bool retBool = base.SaveDoc();
            UpdateDocList();
            return retBool;
        }//Save()-------------------------------------------
        //---------------------
        #endregion
    }//PxBaseDocST_SC================================================================
}
