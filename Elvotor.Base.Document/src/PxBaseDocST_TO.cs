/*
 * Handles one document type's header records: it builds the status filter tree, lists documents
 * through one shared SELECT, creates new documents through a dialog, loads existing ones by Id and
 * keeps an open list form in step after status changes and saves. The shared SELECT adds a
 * detail-line total, a transit date, days in transit and joined branch and FG values to every
 * header row. The static state is shared by every instance: the cached schema table, the image
 * source and TypeOfFormItem, which must be assigned before constructing documents or calling
 * FindDocForm. SaveDoc first refreshes the status from the database, then fills the branch names,
 * calls the base save and finally updates the list form. The nested UserRights class treats each
 * action as one bit of an integer right value.
 */
namespace Elvotor.Base.Document
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using Elvotor.Base.Master;
    using Elvotor.Data;
    using Elvotor.Resource;
    using Elvotor.User;
    using Elvotor.Util;
    using System;
    using System.Data;
    using System.Reflection;
    using System.Windows.Forms;

    public class PxBaseDocST_TO : PxBaseDocST
    {
        /// <summary>
        /// Image source for the status combo items, created once and shared by the whole class.
        /// </summary>
        private static PxCollection collection = new PxCollection();
        /// <summary>
        /// Row-less table that only carries the column schema; MetaTable fills it on first use and
        /// nothing here resets it.
        /// </summary>
        private static DataTable metaTable = null;
        public static string TableName = DocParams.GetTableName(DocTypes.ST_TO);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.ST_TO);
        /// <summary>
        /// Static form type that FindDocForm passes on and that both constructors copy, so it must
        /// be set before either is used.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }

        /// <summary>
        /// Rebuilds five root nodes whose third AppendNode argument is the DocState value (-2, 0,
        /// -1, -3, 999), so a selected node's value can be passed as a one-element status array to
        /// GetDocListDataTable.
        /// </summary>
        public static void CreateTreeListNodes(TreeList treeList)
        {
            // BeginUpdate defers repainting until EndUpdate at the end.
            treeList.BeginUpdate();
            try
            {
                // A failing Clear is swallowed, and the nodes are appended anyway.
                treeList.Nodes.Clear();
            }
            catch
            {
            }
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, -2);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("UnappliedDoc") }, null, 0);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, -1);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("InTransit") }, null, -3);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, 999);

            // Node indexes 0 to 4 follow the append order above, and every node gets the "Blank"
            // state image.
            ImageCollection images = new PxCollection().ImageCollection16;
            treeList.StateImageList = images;
            treeList.Nodes[0].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[4].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.EndUpdate();
        }

        /// <summary>
        /// "WHERE 1=0" returns no rows but the full column set, including the computed and joined
        /// columns, which NewDoc copies to build a new row with the right shape.
        /// </summary>
        public static DataTable MetaTable
        {
            get
            {
                if (PxBaseDocST_TO.metaTable == null)
                {
                    string selectCommand = GetDocListSelectCommandString + " WHERE 1=0 ";
                    PxBaseDocST_TO.metaTable = PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
                }
                return PxBaseDocST_TO.metaTable;
            }
        }

        /// <summary>
        /// Callers append their own WHERE clause. cTotal sums the detail lines with the same DocId
        /// and DocType. cDocDate_TR is DocDate_TR only when DocStatus_TR is 1. cDaysOfTransit is
        /// the day count from DocDate to that value. For example, a row with DocStatus_TR 0 gets
        /// NULL for both. Branch names are joined twice: once for BH_Id and once for BH_Id_TR.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                // The prefix picks the localized name columns; the FG name reads PxResource.Prefix
                // directly, which yields the same value.
                string resourcePrefix = PxResource.Prefix;
                string text = @"
                        -- ต้องให้ [Total] ที่เกิดจากการ Query ขึ้นก่อน [Total] ของ Table เพื่อให้ถูกนำไปใช้ก่อน
                SELECT  (SELECT SUM(Total) FROM DOC_SX_I I WHERE I.DocId = H.Id AND I.DocType = H.DocType) cTotal,
                        
                        CASE DocStatus_TR WHEN 1 THEN DocDate_TR ELSE NULL END cDocDate_TR,

                        DateDiff(dd, DocDate, CASE DocStatus_TR WHEN 1 THEN DocDate_TR ELSE NULL END ) cDaysOfTransit,

                        H.*, FG.Color FG_Color, FG." + PxResource.Prefix + "Name FG_Name, " + "\r\n                        BH." + resourcePrefix + "BHName BHName, BH_TR." + resourcePrefix + @"BHName BHName_TR

                FROM    " + TableName + @" H  
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                        LEFT OUTER JOIN MAS_BH BH_TR ON BH_TR.Id = H.BH_Id_TR
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id 
                ";

                return text;
            }
        }

        /// <summary>
        /// A single status picks a special case, and anything else builds an IN list. For example,
        /// {999} gives "1=1" (no status filter). {-3} gives applied documents whose DocStatus_TR is
        /// not 1, with NULL counted as 0. {0} gives "H.DocStatus = 0". An empty array also takes
        /// the IN branch, and a null array throws on Length.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            /*
             * WHERE H.DocStatus = -2 > Open 
             * WHERE H.DocStatus = -1 > Voided 
             * WHERE H.DocStatus = 0  > Unapplied
             * WHERE H.DocStatus = 1  > Applied
             * All
             */

            string whereCommand;
            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)PxBaseDocST_TO.DocState.All)
                {
                    whereCommand = "1=1";
                }
                else if (docStatus[0] == (int)PxBaseDocST_TO.DocState.InTransit)
                {
                    whereCommand = @"H.DocStatus = " + (int)PxBaseDocST_TO.DocState.Applied +
                        @" AND ISNULL(H.DocStatus_TR,0) <> " + (int)PxBaseDocST_TO.DocState.Applied;
                }
                else
                {
                    whereCommand = "H.DocStatus = " + docStatus[0];
                }
            }
            else
            {
                whereCommand = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }

            // Doubling single quotes keeps dpcode inside its SQL string literal; a null dpcode is
            // treated as empty.
            string safeDpCode = (dpcode ?? string.Empty).Replace("'", "''");
            // Rows are limited to this DocType, branch and DPCode, and sorted by newest DocDate
            // first, then by DocNo descending within a date.
            string selectCommand = GetDocListSelectCommandString + @"
                WHERE    H.DocType = '" + DocTypes.ST_TO + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + safeDpCode + @"' AND " + whereCommand + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            return PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
        }

        /// <summary>
        /// criteria is inserted as raw SQL, so the caller must pass a valid condition; the
        /// parentheses keep an OR inside it from escaping the DocType, branch and DPCode filters.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string safeDpCode = (dpcode ?? string.Empty).Replace("'", "''");
            string selectCommand = (GetDocListSelectCommandString + @"
                WHERE    H.DocType = '" + DocTypes.ST_TO + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + safeDpCode + @"' AND (" + criteria + @")
                ORDER BY H.DocDate Desc, H.DocNo Desc");

            return PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
        }

        /// <summary>
        /// Uses the static TypeOfFormItem, so the result depends on it having been set.
        /// </summary>
        public static Form FindDocForm(long docId)
        {
            return PxBaseDocST.FindDocForm(docId, TypeOfFormItem);
        }

        /// <summary>
        /// Without descriptions, the glyph is centered so that the cell shows only the image. The
        /// items are copied in from a freshly built collection.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            DevExpress.Utils.ImageCollection imageCollection = collection.ImageCollection16;
            RepositoryItemImageComboBox riicbxDocStatus = new RepositoryItemImageComboBox();

            riicbxDocStatus.SmallImages = imageCollection;
            if (!showDescription)
            {
                riicbxDocStatus.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            riicbxDocStatus.Items.Assign(GetImageComboBoxItemCollection_DocStatus());
            return riicbxDocStatus;
        }

        /// <summary>
        /// Only two statuses get items: 0 with the "Edit" image and -1 with the "Voided" image; a
        /// cell holding any other value has no matching item. The temporary repository item exists
        /// only to own the returned collection.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            DevExpress.Utils.ImageCollection imageCollection = collection.ImageCollection16;
            ImageComboBoxItem item_DRAF_0 = new ImageComboBoxItem();
            ImageComboBoxItem item_VOID_N1 = new ImageComboBoxItem();

            item_DRAF_0.Value = 0;
            item_DRAF_0.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Edit"]);
            item_DRAF_0.Description = PxResource.GetStringControls("UnappliedDoc");

            item_VOID_N1.Value = -1;
            item_VOID_N1.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Voided"]);
            item_VOID_N1.Description = PxResource.GetStringControls("Voided");

            RepositoryItemImageComboBox ricbx = new RepositoryItemImageComboBox();
            ricbx.Items.AddRange(new ImageComboBoxItem[] { item_DRAF_0, item_VOID_N1 });

            return ricbx.Items;
        }

        /// <summary>
        /// Created is true only when the new-document dialog was confirmed and the row was posted.
        /// </summary>
        public PxBaseDocST_TO(int bh_id, DocParams docParam) : base(bh_id, docParam)
        {
            this.DocParam = docParam;
            this.typeOfFormItem = TypeOfFormItem;

            this.Created = NewDoc(bh_id);
        }

        /// <summary>
        /// Loads through the list SELECT so that HRow also carries cTotal and the joined columns
        /// that SaveDoc and UpdateDocList write to. When no row matches, Created is false and
        /// DocParam stays unset.
        /// </summary>
        public PxBaseDocST_TO(long docId) : base(docId)
        {
            string selectCommand = GetDocListSelectCommandString + " WHERE H.Id = " + docId;

            DataTable table = PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
            if (table.Rows.Count == 0)
            {
                Created = false;
            }
            else
            {
                DataRow row = table.Rows[0];

                this.DocParam = new DocParams(row["DPCode"].ToString());
                this.typeOfFormItem = TypeOfFormItem;

                this.HRow = row;
                Created = true;
            }
        }

        /// <summary>
        /// Defaults are the current user's work date, status 0 (Unapplied) and Qty 0; EndEdit
        /// commits any edit in progress on the row.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["DocStatus"] = 0;
            row["Qty"] = 0;
            row.EndEdit();
        }
      
        /// <summary>
        /// A user's right value is the sum of the granted bits, e.g. New + Edit + Read = 1 + 2 +
        /// 524288 = 524291.
        /// </summary>
        public class UserRights : PxUser.BaseUserRight
        {
            public enum ActionValue
            {
                New = 1,
                Edit = 2,
                Delete = 4,
                Print = 8,
                Export = 16,
                Apply = 32,
                Void = 64,
                RestoreStatus = 1024,
                FlagPosting = 4096,
                FlagSetting = 8192,
                Read = 524288,
            }

            public UserRights()
            {
                this.ModuleId = 429739;
                this.ModuleName = DocTypes.GetDocDesc(DocTypes.ST_TO);

                // ActionTable
                ActionTable.Rows.Add(new object[] { "New", ActionValue.New });
                ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                ActionTable.Rows.Add(new object[] { "Delete", ActionValue.Delete });
                ActionTable.Rows.Add(new object[] { "Print", ActionValue.Print });
                ActionTable.Rows.Add(new object[] { "Export", ActionValue.Export });
                ActionTable.Rows.Add(new object[] { "ApplyDoc", ActionValue.Apply });
                ActionTable.Rows.Add(new object[] { "VoidDoc", ActionValue.Void });
                ActionTable.Rows.Add(new object[] { "RestoreStatus", ActionValue.RestoreStatus });
                ActionTable.Rows.Add(new object[] { "DocumentFlagPosting", ActionValue.FlagPosting });
                ActionTable.Rows.Add(new object[] { "DocumentFlagSetting", ActionValue.FlagSetting });
                ActionTable.Rows.Add(new object[] { "Read", ActionValue.Read });

                // Only on the first setting: administrators and users get every enum bit, and
                // everyone else gets Read alone.
                if (IsFirstSetting())
                {
                    // Create User to User_UR
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                // Every flag is a positive power of two, so a non-zero AND means the bit is set.
                return (GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > (int)0;
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                return (value & (int)actionValue) > (int)0;
            }

            /// <summary>
            /// Enforces dependencies after one flag has been toggled. When Read is the changed flag
            /// and is now off, all rights drop to 0. When New, Edit or Delete changed, an enabled
            /// New also grants Edit, and any of the seven action bits forces Read on. For example,
            /// checking New on 0 gives 1, then 3, then 524291. Changes to other flags return the
            /// value unchanged.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    if (!HasRight(value, ActionValue.Read))
                    {
                        value = (int)0;
                    }
                }
                else if (actionValueOfChanged == 1 || actionValueOfChanged == 2 || actionValueOfChanged == 4)
                {
                    if (actionValueOfChanged == 1 && HasRight(value, ActionValue.New))
                    {
                        value |= (int)ActionValue.Edit;
                    }

                    if (HasRight(value, ActionValue.New) ||
                        HasRight(value, ActionValue.Edit) ||
                        HasRight(value, ActionValue.Delete) ||
                        HasRight(value, ActionValue.Print) ||
                        HasRight(value, ActionValue.Export) ||
                        HasRight(value, ActionValue.Apply) ||
                        HasRight(value, ActionValue.Void))
                    {
                        value |= (int)ActionValue.Read;
                    }
                }

                return value;
            }

            public void OpenUserRightSettingForm()
            {
                // Reloads the stored right value only when the dialog closes with OK.
                frmSetUR frm = new frmSetUR(this);
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    RefreshUserRightValue();
                }
            }
        }

        /// <summary>
        /// -2 Open -1 Voided 0 Unapplied 1 Applied
        /// </summary>
        public enum DocState
        {
            Open = -2,

            Unapplied = 0,

            Applied = 1,

            Voided = -1,

            /// <summary>
            /// GetDocListDataTable turns -3 into a condition on DocStatus and DocStatus_TR, and 999
            /// into no status filter, instead of comparing them with DocStatus.
            /// </summary>
            InTransit = -3,

            All = 999
        }

        public int DocStatus
        {
            // Reads from the in-memory header row; the setter also writes to the database at once.
            get { return PxConvert.ToInt32(HRow["DocStatus"]); }
            set
            {
                SetDocStatus(value);
            }
        }

        /// <summary>
        /// Writes the in-memory row, then runs an UPDATE on this Id. On failure it shows the error
        /// and writes no log entry. The log call casts value to int, so value must be a boxed int.
        /// </summary>
        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
                HRow["DocStatus"] = value;

            string updateCommand = "UPDATE " + PxBaseDocST_TO.TableName + " SET DocStatus = " + value + " WHERE Id = " + DocId;

            PxErrorMsg errMsgUpdateDocStatus = PxBaseDoc.Db.ExecQuery(updateCommand);
            if (errMsgUpdateDocStatus != null)
            {
                errMsgUpdateDocStatus.ShowError();
            }
            else
            {
                PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
            }
        }

        /// <summary>
        /// Update the Status of Document Immediately after
        /// </summary>
        /// <returns>is Updated</returns>
        public bool UpdateDocStatus()
        {
            // Compares the stored status with the in-memory one. For example, if memory holds 0
            // and the database holds 1, the setter puts 1 into HRow, writes it back, logs it and
            // returns true; if they are equal, nothing is written.
            int docStatus = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + PxBaseDocST_TO.TableName + " WHERE Id = " + this.DocId));
            if (docStatus == this.DocStatus)
            {
                return false;
            }

            DocStatus = docStatus;
            return true;
        }

        public void UpdateDocList()
        {
            // Does nothing when no list form for this DPCode is open.
            Form frmDocList = FindListForm(DocParam.DPCode);
            if (frmDocList == null)
            {
                return;
            }

            // frmDocList.View
            PropertyInfo piView = frmDocList.GetType().GetProperty("View");
            ColumnView view = (ColumnView)piView.GetValue(frmDocList, null);

            // frmDocList.Table
            PropertyInfo piTable = frmDocList.GetType().GetProperty("Table");
            DataTable table = (DataTable)piTable.GetValue(frmDocList, null);

            // frmDocList.DocState
            PropertyInfo piDocStatus = frmDocList.GetType().GetProperty("ActiveView");
            int docStatus = (int)piDocStatus.GetValue(frmDocList, null);

            DataRow hRow = HRow;
            long hRowId = PxConvert.ToInt64(hRow["Id"]);
            // viewRow is null when no grid row has this Id, which sends control to the import
            // branch below.
            DataRow viewRow = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], hRowId));

            // ตรวจสอบว่า DocStatus ควรแสดงที่ View / Table หรือไม่ทั้งสองส่วน (Table จะต้อง Sync กันเสมอ)
            //      View ให้ดูค่า DocState ในกรณี Open จะมีสถานะแตกต่างกันออกไป
            //      Table ให้ดูค่า DocStatus
            if (docStatus == (int)DocState.All ||
                docStatus == DocStatus ||
                (docStatus == (int)DocState.Open &&
                ((int)DocState.Applied == DocStatus || DocStatus == (int)DocState.Unapplied)))
            {
                #region Must Show the Document

                // The list is re-queried only for cTotal, since the detail sum is computed in SQL.
                // ReadOnly is cleared before the write, and AcceptChanges keeps the value from
                // counting as a pending change.
                string selectCommand = GetDocListSelectCommandString + @" WHERE H.Id = " + this.DocId;
                DataTable tableTmp = PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
                if (tableTmp.Rows.Count == 1)
                {
                    hRow.Table.Columns["cTotal"].ReadOnly = false;
                    hRow["cTotal"] = tableTmp.Rows[0]["cTotal"];
                    hRow.AcceptChanges();
                }

                // More Important First!!
                #region 1. Copy Row Data of hRow to viewRow

                // Source also must set ReadOnly property to false.
                if (viewRow != null)
                {
                    // Copies every value into the existing grid row, then accepts the changes so
                    // the row does not appear edited.
                    viewRow.Table.Columns["cTotal"].ReadOnly = false;
                    PxBaseMas.Data.CopyRowData(viewRow, hRow, null);
                    viewRow.AcceptChanges();
                }

                #endregion

                #region 2. Copy Row Data of hRow to tableRow By ImportRow

                else
                {
                    // ImportRow adds a copy of hRow that keeps its values and row state.
                    table.ImportRow(hRow);
                }

                #endregion

                #endregion
            }
            else
            {
                // The document no longer fits the active filter, so its row leaves the list table.
                if (viewRow != null)
                {
                    table.Rows.Remove(viewRow);
                }
            }
        }

        public bool NewDoc(int bh_id)
        {
            // The proposed number may be replaced in the dialog, so frm.DocNo is the one used.
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);

            frmNewDoc frm = new frmNewDoc(bh_id, DocParam, docNo);
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK)
            {
                return false;
            }
            // New Doc No from GetTryNewDocNo
            docNo = frm.DocNo;

            // The cursor is reset on both exits below.
            Cursor.Current = Cursors.WaitCursor;
            // The cached schema table is copied so that it stays empty.
            DataTable docTable = PxBaseDocST_TO.MetaTable.Copy();
            DataRow docRow = docTable.NewRow();

            // The new Id is generated with the current user's branch, while BH_Id stores the bh_id
            // argument.
            docRow["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            docRow["DocType"] = DocParam.DocType;
            docRow["DocNo"] = docNo;
            docRow["BH_Id"] = bh_id;
            docRow["DPCode"] = DocParam.DPCode;
            
            if (PxShare.IsFrontApplication)
            {
                docRow["BH_Id_TR"] = PxBaseMas.Company.HeadOffice.Id;
            }

            SetDefaultDocColumnValue(docRow);

            docTable.Rows.Add(docRow);
            // If posting fails, the method returns false before HRow is assigned.
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(docRow);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }

            // After posting, the row is marked Modified instead of Unchanged, and ImportRow in
            // UpdateDocList keeps that state.
            docRow.AcceptChanges();
            docRow.SetModified();
            
            this.HRow = docRow;
            // The log records status 0, matching the default set above.
            PxBaseDoc.UpdateLog(DocParam, this.DocId, this.BH_Id, 0);

            Cursor.Current = Cursors.Default;
            return true;
        }

        public override bool SaveDoc()
        {
            // Refreshes the status first, so that the base save and the list sync both see the
            // stored value.
            UpdateDocStatus();

            string resourcePrefix = PxResource.Prefix;
            // BHName and BHName_TR are joined columns that NewDoc leaves empty, so they are filled
            // from the branch data; a null BH_Id_TR is skipped.
            HRow["BHName"] = PxBaseMas.Company.Branch.GetDataRow(this.BH_Id)[resourcePrefix + "BHName"].ToString();
            if (HRow["BH_Id_TR"] !=System.DBNull.Value)
            {
                HRow["BHName_TR"] = PxBaseMas.Company.Branch.GetDataRow(this.BH_Id_TR)[resourcePrefix + "BHName"].ToString();
            }

            Boolean result = base.SaveDoc();

            // Move To Last Statement of SaveDoc
            UpdateDocList();

            return result;
        }
    }
}
