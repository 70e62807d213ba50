/*
 * Manages stock adjustment documents of type ST_AJ: the per-module user rights, the status tree
 * and status icons for the document list, the SQL that loads header rows, and the single-document
 * object that creates, saves and changes the status of a header row. The static members hold
 * shared resources: the image collection, the cached schema table, and the form type used to find
 * an open document window. A document instance is either created through NewDoc, which prompts for
 * a number and posts a new row, or loaded by Id. On SaveDoc it reloads the status from the
 * database, saves through the base class, then updates or removes the matching row in any open
 * list form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using Elvotor.Util;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Base.Master;
using Elvotor.Data;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;

namespace Elvotor.Base.Document
{
    public class PxBaseDocST_AJ : PxBaseDocST
    {
        #region User's Right
        /// <summary>
        /// Rights for this document module, stored as a bit mask per user where each ActionValue is
        /// one bit.
        /// </summary>
        public class UserRights : PxUser.BaseUserRight
        {
            public enum ActionValue
            {
                New = 0x1,
                Edit = 0x2,
                Delete = 0x4,
                Print = 0x8,
                Export = 0x10,
                Apply = 0x20,
                Void = 0x40,
                RestoreStatus = 0x400,
                FlagPosting = 0x1000,
                FlagSetting = 0x2000,
                Read = 0x80000, // default for all users
            }

            /// <summary>
            /// Registers each action name with its flag in ActionTable. On the first setting only,
            /// it seeds defaults: Administrators and Users get the full-control value built from
            /// ActionValue, and Everyone gets only Read.
            /// </summary>
            public UserRights()
            {
                ModuleId = 824713;
                ModuleName = DocTypes.GetDocDesc(DocTypes.ST_AJ);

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

                if (IsFirstSetting())
                {
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }
            /// <summary>
            /// Tests one bit of the current user's stored mask; for example 0x80003 &amp; Edit
            /// (0x2) gives 2, so the result is true.
            /// </summary>
            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                return ((GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
            }
            private bool HasRight(int value, ActionValue actionValue)
            {
                return ((value & (int)actionValue) > 0);
            }
            /// <summary>
            /// Returns the mask after one right was toggled in the settings form. Clearing Read
            /// clears every right, since value becomes 0. Changing New, Edit or Delete forces Read
            /// on when any of New through Void is held. Changes to any other action return the mask
            /// unchanged.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    if (!HasRight(value, ActionValue.Read))
                    {
                        value = 0;
                    }
                }
                else if (actionValueOfChanged == (int)ActionValue.New || 
                         actionValueOfChanged == (int)ActionValue.Edit || 
                         actionValueOfChanged == (int)ActionValue.Delete)
                {
                    // ถ้ามี New ด้วย ต้องมี Edit ด้วย เพราะถ้าสร้างแล้วต้องสามารถแก้ไขได้ทันที
                    if (actionValueOfChanged == (int)ActionValue.New)
                    {
                        // For example, checking New on an empty mask gives 0x1, then 0x3 here,
                        // then 0x80003 at the Read step below. Unchecking New does not remove
                        // Edit.
                        if (HasRight(value, ActionValue.New))
                        {
                            value = (value | (int)ActionValue.Edit);
                        }
                    }
                    if (HasRight(value, ActionValue.New) || 
                        HasRight(value, ActionValue.Edit) || 
                        HasRight(value, ActionValue.Delete) ||
                        HasRight(value, ActionValue.Print) ||
                        HasRight(value, ActionValue.Export) ||
                        HasRight(value, ActionValue.Apply) ||
                        HasRight(value, ActionValue.Void))
                    {
                        value = (value | (int)ActionValue.Read);
                    }
                }
                return value;
            }
            /// <summary>
            /// Shows the settings dialog modally and reloads the rights only when the user confirms
            /// with OK, so a cancelled dialog leaves the cached value untouched.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                frmSetUR frm = new frmSetUR(this);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    RefreshUserRightValue();
                }
            }
        }
        #endregion

        /// <summary>
        /// Status codes stored in DocStatus. Open and All are list filters used as tree node tags;
        /// All (999) means no status filter.
        /// </summary>
        public enum DocState
        {
            Open = -2, Unapplied = 0, Applied = 1, Voided = -1, All = 999
        }

        /// <summary>
        /// Shared image source used by the status combo box helpers below.
        /// </summary>
        private static PxCollection collection  = new PxCollection();
        /// <summary>
        /// Form type used to locate an already open document window; it must be assigned before
        /// FindDocForm or the constructors use it.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }

        #region TreeList
        /// <summary>
        /// Rebuilds the status filter tree with four root nodes tagged with DocState values, in the
        /// order Open, Unapplied, Voided, All. The later Nodes[0..3] indexing relies on that order.
        /// </summary>
        public static void CreateTreeListNodes(DevExpress.XtraTreeList.TreeList treeList)
        {
            treeList.BeginUpdate();
            try
            {
                treeList.Nodes.Clear();
            }
            catch
            {
                // do nothing เพราะบางตัว เช่น UC_DocumentASaleItem ไม่มี Nodes จริง
            }

            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)DocState.Open);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("UnappliedDoc") }, null, (int)DocState.Unapplied);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            // Every node gets the "Blank" state image.
            ImageCollection imageCollection = new PxCollection().ImageCollection16;
            treeList.StateImageList = imageCollection;
            treeList.Nodes[0].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.EndUpdate();
        }
        #endregion

        /// <summary>
        /// Both names are resolved once, when the type is initialized.
        /// </summary>
        public static string TableName = DocParams.GetTableName(DocTypes.ST_AJ);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.ST_AJ);

        #region MetaTable, SelectQuery for DocList Table

        private static DataTable metaTable = null;
        /// <summary>
        /// Schema-only header table cached for the whole process: the WHERE 1=0 query returns the
        /// columns of the list query with no rows, and NewDoc copies it to build new rows.
        /// </summary>
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    string sql = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(sql, TableName);
                }
                return metaTable;
            }
        }
        /// <summary>
        /// Base header query: every header column plus cTotal, the sum of Total over DOC_SX_I rows
        /// with the same DocId and DocType, and the flag's color and name under a language prefix.
        /// The LEFT OUTER JOIN keeps headers that have no flag. Callers append their own WHERE
        /// clause.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                string prefix = PxResource.Prefix;
                string sql = @"
                        -- ต้องให้ [Total] ที่เกิดจากการ Query ขึ้นก่อน [Total] ของ Table เพื่อให้ถูกนำไปใช้ก่อน
                SELECT  (SELECT SUM(Total) FROM DOC_SX_I I WHERE I.DocId = H.Id AND I.DocType = H.DocType) cTotal,

                        H.*, FG.Color FG_Color, FG." + prefix + @"Name FG_Name
                        
                FROM    " + TableName + " H LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return sql;
            }
        }
        #endregion

        #region GetDocListDataTable
        // --  0 คือ hard "DocType = 'ST_AJ'" เพราะเป็น Doc ชนิดนี้
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string criteria;
            // One element: All means no status filter, and any other value gives an equality test.
            // Several elements give an IN list joined by PxConvert.ToStringComma.
            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)DocState.All)
                {
                    criteria = "1=1";
                }
                else
                {
                    criteria = "H.DocStatus = " + docStatus[0]; 
                }
            }
            else
            {
                criteria = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")"; 
            }

            // Rows are always restricted to type ST_AJ, the given branch and DPCode, with a null
            // dpcode treated as empty and quotes doubled. The newest date and number come first.
            string sql = GetDocListSelectCommandString + @"
                WHERE    H.DocType = '" + DocTypes.ST_AJ + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + (dpcode ?? "").Replace("'", "''") + @"' AND " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            return PxBaseDoc.Data.GetDataTable(sql, TableName);
        }
        /// <summary>
        /// Same filter as above with a caller-supplied SQL condition. It is wrapped in parentheses
        /// so an OR inside it cannot bypass the fixed type, branch and DPCode filters.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string sql = GetDocListSelectCommandString + @"
                WHERE    H.DocType = '" + DocTypes.ST_AJ + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + (dpcode ?? "").Replace("'", "''") + @"' AND (" + criteria + @")
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            return PxBaseDoc.Data.GetDataTable(sql, TableName);
        }
        #endregion

        #region FindDocForm
        /// <summary>
        /// Looks for an open window of type TypeOfFormItem showing the given document.
        /// </summary>
        public static Form FindDocForm(long docId)
        {
            return FindDocForm(docId, TypeOfFormItem);
        }
        #endregion

        #region GetRepositoryItemImageComboBox_DocStatus, Collection
        /// <summary>
        /// Editor that shows a status icon, with or without its text, for a grid column. The items
        /// are copied in with Assign from a separately built collection.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            ImageCollection imageCollection = collection.ImageCollection16;
            RepositoryItemImageComboBox imageComboBox = new RepositoryItemImageComboBox();
            imageComboBox.SmallImages = imageCollection;
            if (!showDescription)
            {
                // แสดงเฉพาะ Image 
                // Center เมื่อท่าทางจะ Dependency กับ Control เพราะ 
                // ถ้า Control เปลี่ยน ความสูง Row เปลี่ยน จะทำให้ Icon ไม่ตรงกลาง
                imageComboBox.GlyphAlignment = HorzAlignment.Center;
            }
            imageComboBox.Items.Assign(GetImageComboBoxItemCollection_DocStatus());
            return imageComboBox;
        }
        /// <summary>
        /// Maps two status values to icons and captions: Unapplied gets "Edit" and Voided gets
        /// "Voided". The collection belongs to a temporary combo box that exists only to build it.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            ImageCollection imageCollection = collection.ImageCollection16;

            ImageComboBoxItem item4 = new ImageComboBoxItem();
            item4.Value = (int)DocState.Unapplied;
            item4.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Edit"]);
            item4.Description = PxResource.GetStringControls("UnappliedDoc");

            ImageComboBoxItem item2 = new ImageComboBoxItem();
            item2.Value = (int)DocState.Voided;
            item2.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Voided"]);
            item2.Description = PxResource.GetStringControls("Voided");

            RepositoryItemImageComboBox imageComboBox = new RepositoryItemImageComboBox();
            imageComboBox.Items.AddRange(new ImageComboBoxItem[] { item4, item2 });
            return imageComboBox.Items;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// New-document constructor: Created reports whether the user confirmed the dialog and the
        /// row was posted.
        /// </summary>
        public PxBaseDocST_AJ(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            DocParam = docParam;
            typeOfFormItem = TypeOfFormItem;
            Created = NewDoc(bh_id);
        }
        /// <summary>
        /// Loads an existing header by Id with the list query, so cTotal and the flag columns are
        /// present. When no row matches, Created is false and HRow and DocParam are not set here.
        /// </summary>
        public PxBaseDocST_AJ(long docId)
            : base(docId)
        {
            string sql = GetDocListSelectCommandString + " WHERE H.Id = " + docId;
            DataTable headerTable = PxBaseDoc.Data.GetDataTable(sql,TableName);
            if (headerTable.Rows.Count == 0)
            {
                Created = false;
                return;
            }
            DataRow row = headerTable.Rows[0];

            DocParam = new DocParams(row["DPCode"].ToString());
            typeOfFormItem = TypeOfFormItem;
            HRow = row;
            Created = true;
        }
        #endregion

        /// <summary>
        /// Defaults for a new header: the current user's work date, Unapplied status and zero Qty.
        /// EndEdit commits any pending edit on the row.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["DocStatus"] = (int)DocState.Unapplied;
            row["Qty"] = 0;
            row.EndEdit();
        }

        #region Property DocStatus and Function SetDocStatus
        /// <summary>
        /// Reading uses the in-memory row. Assigning writes to the database and the log through
        /// SetDocStatus, not just to the row.
        /// </summary>
        public int DocStatus
        {
            get { return PxConvert.ToInt32(HRow["DocStatus"]); }
            set
            {
                SetDocStatus(value);
            }
        }
        /// <summary>
        /// The in-memory row is updated before the UPDATE runs, so on a database error the row
        /// keeps the new value, the error is shown, and no log entry is written.
        /// </summary>
        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
            {
                HRow["DocStatus"] = value;
            }
            string sql = "UPDATE " + TableName + " SET DocStatus = " + value + " WHERE Id = " + DocId;
            PxErrorMsg err = PxBaseDoc.Db.ExecQuery(sql);
            if (err != null)
            {
                err.ShowError();
                return;
            }
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }
        /// <summary>
        /// Reloads DocStatus from the database. When it differs from the row, the property setter
        /// writes it back and logs it, and the method returns true. Otherwise it returns false with
        /// no write.
        /// </summary>
        public bool UpdateDocStatus()
        {
            int docStatus = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));
            if (docStatus == DocStatus)
            {
                return false;
            }
            DocStatus = docStatus;
            return true;
        }
        /// <summary>
        /// Keeps an open list form in step with this document. The form is found by DPCode and read
        /// by reflection, so it must expose View, Table and ActiveView properties.
        /// </summary>
        public void UpdateDocList()
        {
            Form frm = FindListForm(DocParam.DPCode);
            if (frm == null)
            {
                return;
            }
            
            // เราไม่รู้ว่าเป็น Doc หรือ DocList แน่ชัด แต่เป็นส่วนหนึ่งเหมือนกัน
            // Doc เป็น Object one-by-one
            // DocList เป็น Object all
            // Property ของ DocList ที่ใช้งาน 
            // -- DocList ใน PxBaseDocST จะมี Property เป็น View และ Table
            PropertyInfo pi = frm.GetType().GetProperty("View");
            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)pi.GetValue(frm, null);
            pi = frm.GetType().GetProperty("Table");
            DataTable table = (DataTable)pi.GetValue(frm, null);
            pi = frm.GetType().GetProperty("ActiveView");
            int activeView = (int)pi.GetValue(frm, null);

            DataRow row = HRow;
            Int64 id = PxConvert.ToInt64(row["Id"]);
            // Finds the grid's data row for this Id, which may be null when the list does not
            // contain it yet.
            DataRow tableRow = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], id));

            // Keeps the row when the list's filter still matches the status. For example, with
            // ActiveView Open (-2), status 1 or 0 keeps it and Voided (-1) drops it. All keeps
            // every status.
            if (activeView == (int)DocState.All || activeView == DocStatus || 
                (activeView == (int)DocState.Open && (1 == DocStatus || DocStatus == 0)))
            {
                // cTotal is re-queried because it is computed from item rows and is not part of
                // the saved header. Its column is made writable first, and AcceptChanges stops the
                // refresh from showing as a pending edit.
                string sql = GetDocListSelectCommandString + " WHERE H.Id = " + DocId;
                DataTable dt = PxBaseDoc.Data.GetDataTable(sql, TableName);
                if (dt.Rows.Count == 1)
                {
                    row.Table.Columns["cTotal"].ReadOnly = false;
                    row["cTotal"] = dt.Rows[0]["cTotal"];
                    row.AcceptChanges();
                }

                if (tableRow != null)
                {
                    tableRow.Table.Columns["cTotal"].ReadOnly = false;
                    PxBaseMas.Data.CopyRowData(tableRow, row, null);
                    tableRow.AcceptChanges();
                }
                else
                {
                    // แถวนี้ยังไม่มีใน List จึงต้อง ImportRow
                    table.ImportRow(row);
                }
            }
            else
            {
                // The document no longer matches the list's filter, so its row is removed.
                if (tableRow != null)
                {
                    table.Rows.Remove(tableRow);
                }
            }
        }
        #endregion

        #region NewDoc
        /// <summary>
        /// Suggests the next document number, lets the user confirm or change it in a modal dialog,
        /// and returns false on cancel. Otherwise it builds a header row on a copy of MetaTable and
        /// posts it to the database at once.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);

            frmNewDoc frm = new frmNewDoc(bh_id, DocParam, docNo);
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK)
            {
                return false;
            }

            docNo = frm.DocNo;
            
            Cursor.Current = Cursors.WaitCursor;
            DataTable headerTable = MetaTable.Copy();
            DataRow row = headerTable.NewRow();
            // The new Id is generated for the current user's branch, which may differ from bh_id.
            row["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            row["DocType"] = DocParam.DocType;
            row["DocNo"] = docNo;
            row["BH_Id"] = bh_id;
            row["DPCode"] = DocParam.DPCode;
            SetDefaultDocColumnValue(row);
            headerTable.Rows.Add(row);

            // set new DataRow  (this is a must-do)
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            // AcceptChanges then SetModified leaves the posted row in Modified state.
            row.AcceptChanges();
            row.SetModified(); // เพื่อให้ SaveDocRepeat ประมวลผล Row นี้ ถึงแม้จะไม่ใช่ Run ครั้งสุดท้ายกี่ตาม

            // HRow must be set before DocId is read for the log entry, which records status 0
            // (Unapplied).
            HRow = row;
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, 0);

            Cursor.Current = Cursors.Default;
            return true;
        }
        #endregion

        /// <summary>
        /// Order matters: the status is reloaded first, so a change made elsewhere is kept rather
        /// than overwritten. Then the base save runs, and the list row is refreshed whether or not
        /// the save succeeded.
        /// </summary>
        public override bool SaveDoc()
        {
            UpdateDocStatus();
            bool success = base.SaveDoc();
            UpdateDocList();
            return success;
        }
    }
}
