/*
 * Manages header records of the DocTypes.ST_CJ document type. Static helpers build the status
 * tree, the status combo editors and the list queries. An instance wraps one header row (HRow),
 * either created through a numbering dialog or loaded by Id. The list, schema and single-row reads
 * all start from the same SELECT, so each DataTable carries the computed cTotal and flag-group
 * columns. Saving first pulls the stored DocStatus into HRow, then runs the base save, then
 * inserts, updates or removes the row in any open list form according to that form's status
 * filter; a nested UserRights class holds the module's permission bits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Reflection;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

using Elvotor.User;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Base.Master;
using Elvotor.Resource;

namespace Elvotor.Base.Document
{
    public class PxBaseDocST_CJ : PxBaseDocST  
    {
        /// <summary>
        /// Read by FindDocForm and copied into each instance by its constructor, so a value set
        /// after construction does not reach instances that already exist.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }
        //
        // STATIC METHODs
        //
        public static void CreateTreeListNodes(TreeList treeList)
        {
            // The clear, the four appends and the image assignments sit between BeginUpdate and
            // EndUpdate so the tree repaints once.
            treeList.BeginUpdate();

            //  Remove All Nodes
            try
            {
                // Any exception from clearing is swallowed, so the appends below still run.
                treeList.Nodes.Clear();
            }
            catch
            {

            }

            // Each root node stores its DocState value as its tag; the order Open, Unapplied,
            // Voided, All fixes the indexes 0 to 3 used for images below, and Applied gets no node
            // of its own.
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)DocState.Open);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("UnappliedDoc") }, null, (int)DocState.Unapplied);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            // Assign and set small image to tree nodes corresponding to each item status.
            DevExpress.Utils.ImageCollection imageCollection = new PxCollection().ImageCollection16;
            treeList.StateImageList = imageCollection;

            // All four nodes get the same "Blank" image, looked up by key and converted to its
            // index in the collection.
            treeList.Nodes[0].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);

            treeList.EndUpdate();
        }

        /// <summary>
        /// Cached in a static field after the first read and shared by every instance; the WHERE
        /// 1=0 query returns no rows but the full column set of the list query, including cTotal,
        /// FG_Color and FG_Name.
        /// </summary>
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    string cmd = GetDocListSelectCommandString +
                        " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(cmd, TableName);
                }
                return metaTable;
            }
        }

        /// <summary>
        /// Base SELECT for the list, schema and single-document reads; callers append their own
        /// WHERE and ORDER BY. cTotal sums Total over the DOC_SX_I rows whose DocId and DocType
        /// match the header, and SQL SUM gives NULL when there are none. The LEFT OUTER JOIN keeps
        /// headers without a flag group, with FG_Color and FG_Name null, and the flag-group name
        /// column is chosen by PxResource.Prefix.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                string prefix = PxResource.Prefix;
                string cmd = @"
                        -- ต้องให้ [Total] ที่เกิดจากการ Query ขึ้นก่อน [Total] ของ Table เพื่อให้ถูกนำไปใช้ก่อน
                SELECT  (SELECT SUM(Total) FROM DOC_SX_I I WHERE I.DocId = H.Id AND I.DocType = H.DocType) cTotal,

                        H.*, FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name

                FROM    " + TableName + " H LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";
                 
                return cmd;
            }
        }

        /// <summary>
        /// A single element equal to All drops the status filter, a single other value becomes an
        /// equality test, and two or more become an IN list. All is special only as the sole
        /// element: {0, 999} is sent as a literal IN (0,999). Example: {-1} gives "H.DocStatus =
        /// -1". A null dpcode is treated as empty, and its single quotes are doubled before it is
        /// embedded.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string docStatusCriteria;
            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)DocState.All)
                {
                    docStatusCriteria = "1=1";
                }
                else
                {
                    docStatusCriteria = "H.DocStatus = " + docStatus[0];
                }
            }
            else
            {
                docStatusCriteria = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }
            // Rows are limited to this document type, branch and DPCode, newest DocDate first and
            // DocNo descending for ties.
            string cmd = GetDocListSelectCommandString + @"
                WHERE    H.DocType = '" + DocTypes.ST_CJ + "' AND H.BH_Id = " + bh_id + " AND H.DPCode = '" + (dpcode ?? "").Replace("'", "''") + "' AND " + docStatusCriteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            return PxBaseDoc.Data.GetDataTable(cmd, TableName);
        }

        /// <summary>
        /// criteria is wrapped in parentheses so an OR inside it stays bound by the document-type,
        /// branch and DPCode conditions.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string cmd = GetDocListSelectCommandString + @"
                WHERE    H.DocType = '" + DocTypes.ST_CJ + "' AND H.BH_Id = " + bh_id + " AND H.DPCode = '" + (dpcode ?? "").Replace("'", "''") + "' AND (" + criteria + @")
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            return PxBaseDoc.Data.GetDataTable(cmd, TableName);
        }

        /// <summary>
        /// Passes the static TypeOfFormItem as the form type to the base lookup.
        /// </summary>
        public static Form FindDocForm(long docId)
        {
            return FindDocForm(docId, TypeOfFormItem);
        }

        /// <summary>
        /// Builds a grid editor that shows the status as an image. When showDescription is false
        /// only the glyph alignment changes to centered; the items still carry their descriptions.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            DevExpress.Utils.ImageCollection imageCollection = collection.ImageCollection16;
            RepositoryItemImageComboBox r = new RepositoryItemImageComboBox();

            r.SmallImages = imageCollection;
            if (!showDescription)
            {
                r.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            // The items come from GetImageComboBoxItemCollection_DocStatus, which builds a new
            // collection on each call.
            r.Items.Assign(GetImageComboBoxItemCollection_DocStatus());
            
            return r;
        }

        /// <summary>
        /// Only Unapplied and Voided get items, so Applied or any other value has no matching
        /// entry.
        /// </summary>
        public static DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            DevExpress.Utils.ImageCollection imageCollection = collection.ImageCollection16;

            DevExpress.XtraEditors.Controls.ImageComboBoxItem unappliedItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
            DevExpress.XtraEditors.Controls.ImageComboBoxItem voidedItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();

            unappliedItem.Value = (int)DocState.Unapplied;
            unappliedItem.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Edit"]);
            unappliedItem.Description = PxResource.GetStringControls("UnappliedDoc");
            
            voidedItem.Value = (int)DocState.Voided;
            voidedItem.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Voided"]);
            voidedItem.Description = PxResource.GetStringControls("Voided");

            // The items are added to a temporary repository item whose collection is returned,
            // leaving it tied to no editor on screen.
            RepositoryItemImageComboBox r = new RepositoryItemImageComboBox();

            r.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                unappliedItem, voidedItem});
            
            return r.Items;
        }

        /// <summary>
        /// Creating constructor: NewDoc asks for a document number and posts a new header row.
        /// Created is false when the dialog is cancelled or posting fails.
        /// </summary>
        public PxBaseDocST_CJ(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            // DocParam must be set before NewDoc, which reads its DocType and DPCode.
            DocParam = docParam;
            typeOfFormItem = TypeOfFormItem;
            Created = NewDoc(bh_id);
        }

        /// <summary>
        /// Loading constructor: it reads through the list SELECT, so HRow already has the cTotal
        /// and flag-group columns that UpdateDocList copies into an open list. An unknown Id sets
        /// Created to false and returns before DocParam and HRow are assigned here.
        /// </summary>
        public PxBaseDocST_CJ(long docId)
            : base(docId)
        {
            string cmd = GetDocListSelectCommandString + " WHERE H.Id = " + docId;
            DataTable dt = PxBaseDoc.Data.GetDataTable(cmd, TableName);

            if (dt.Rows.Count == 0)
            {
                Created = false;
                return;
            }

            DataRow docRow = dt.Rows[0];
            // DocParam is rebuilt from the stored DPCode of the loaded row.
            DocParam = new DocParams(docRow["DPCode"].ToString());
            typeOfFormItem = TypeOfFormItem;
            HRow = docRow;
            Created = true;
        }

        /// <summary>
        /// Defaults for a new header are the current user's work date, Unapplied status and zero
        /// quantity; EndEdit commits any pending edit on the row.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["DocStatus"] = (int)DocState.Unapplied;
            row["Qty"] = 0;
            row.EndEdit();
        }

        #region DocStatus properies & methods

        /// <summary>
        /// Reading returns the status held in HRow. Assigning writes straight to the database and
        /// adds a log entry, independently of SaveDoc.
        /// </summary>
        public int DocStatus
        {
            get
            {
                return PxConvert.ToInt32(HRow["DocStatus"]);
            }
            set
            {
                SetDocStatus(value);
            }
        }
        /// <summary>
        /// HRow is changed first, then an UPDATE keyed by DocId runs. On failure the error is shown
        /// and nothing is logged, but HRow keeps the new value. value is unboxed to int for the
        /// log, so it must hold a boxed int, which the DocStatus setter supplies.
        /// </summary>
        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
            {
                HRow["DocStatus"] = value;
            }
            string updateCmd = @"UPDATE " + TableName + @" SET DocStatus = " + value.ToString() + @" WHERE Id = " + DocId;
            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(updateCmd);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
            }
            else
            {
                PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
            }
        }

        /// <summary>
        /// Returns false when the stored status equals HRow's. Otherwise it copies the stored value
        /// into HRow and returns true. Going through the setter also writes that value back and
        /// logs it. Example: HRow 0 and database 1 give HRow 1, an UPDATE to 1, a log entry and
        /// true.
        /// </summary>
        public bool UpdateDocStatus()
        {
            string cmd = "SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId;

            int docStatusInDb = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar(cmd));

            if (docStatusInDb == DocStatus) return false;

            DocStatus = docStatusInDb; // --- THIS WILL PERFORM A DB-UPDATE ----
            
            return true;
        }

        #endregion DocStatus properies & methods

        /// <summary>
        /// Keeps an open list form in step with this document. The form is read through reflection
        /// and must expose public View (a ColumnView), Table (a DataTable) and ActiveView (an int
        /// compared with DocState values); if no list form is open for the DPCode, nothing happens.
        /// </summary>
        public void UpdateDocList()
        {
            Form openForm = FindListForm(this.DocParam.DPCode);

            if (openForm == null) return;

            PropertyInfo p = openForm.GetType().GetProperty("View");
            ColumnView docView = (ColumnView)p.GetValue(openForm, null);

            p = openForm.GetType().GetProperty("Table");
            DataTable docTable = (DataTable)p.GetValue(openForm, null);

            p = openForm.GetType().GetProperty("ActiveView");
            int viewState = (int)p.GetValue(openForm, null);

            DataRow dr = this.HRow;
            long docId = PxConvert.ToInt64(dr["Id"]);

            // Searches the Id column from row handle 0; when the document is not listed the handle
            // is invalid and docRow comes back null.
            int listRowHandle = docView.LocateByValue(0, docView.Columns["Id"], docId);
            DataRow docRow = docView.GetDataRow(listRowHandle);

            // if in list: insert/update, if not; delete            
            if (viewState == (int)DocState.All ||
                viewState == DocStatus ||
                    (viewState == (int)DocState.Open && (DocState.Applied == (DocState)DocStatus || DocStatus == (int)DocState.Unapplied)))
            {
                // Reached when the document belongs in the active view: All shows every status, a
                // specific status shows only itself, and Open shows Applied and Unapplied.
                // Example: view Open (-2) with status Voided (-1) fails all three tests and takes
                // the removal branch. cTotal is re-read because the query computes it rather than
                // the row storing it.
                string cmd = GetDocListSelectCommandString + " WHERE H.Id = " + DocId;
                DataTable ddt = PxBaseDoc.Data.GetDataTable(cmd, TableName);
                if (ddt.Rows.Count == 1)
                {
                    // The read-only flag on the computed column is cleared before assigning.
                    // AcceptChanges then marks HRow unchanged again, which fits SaveDoc running
                    // this method only after the base save.
                    dr.Table.Columns["cTotal"].ReadOnly = false;
                    dr["cTotal"] = ddt.Rows[0]["cTotal"];
                    dr.AcceptChanges();
                }

                if (docRow != null)
                {
                    docRow.Table.Columns["cTotal"].ReadOnly = false;

                    // An existing list row is overwritten with HRow's values and accepted, so the
                    // grid shows the saved state without pending changes.
                    PxBaseMas.Data.CopyRowData(docRow, dr);
                    docRow.AcceptChanges();
                }
                else
                {
                    docTable.ImportRow(dr); // This is for the case that you open a second form -- for instance: In transfer booking form, you open [FG Receipt]
                }
            }
            else
            {
                // The document no longer matches the view's filter, so its row is removed from the
                // list table if it is there.
                if (docRow != null) docTable.Rows.Remove(docRow);
            }
        }
      
        /// <summary>
        /// Proposes the next number, lets the user confirm or edit it in frmNewDoc, then builds and
        /// posts the header row. Returns false without assigning HRow when the dialog does not end
        /// with OK or posting fails.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            string docno = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);
            frmNewDoc f = new frmNewDoc(bh_id, DocParam, docno);

            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
            {
                return false;
            }
            docno = f.DocNo;
                           
            Cursor.Current = Cursors.WaitCursor;
            
            // The cached MetaTable is copied so the new row never lands in the shared schema
            // table. The new Id is generated for the current user's branch, while BH_Id takes the
            // bh_id argument.
            DataTable Doc_H = MetaTable.Copy();
            DataRow newDoc = Doc_H.NewRow();
            newDoc["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            newDoc["DocType"] = DocParam.DocType;
            newDoc["DocNo"] = docno;
            newDoc["BH_Id"] = bh_id;
            newDoc["DPCode"] = DocParam.DPCode;
            SetDefaultDocColumnValue(newDoc);
            Doc_H.Rows.Add(newDoc);

            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(newDoc);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }

            // SetModified works only on an unchanged row, so AcceptChanges runs first. The posted
            // row ends in Modified state, so a save driven by row state issues an update rather
            // than a second insert.
            newDoc.AcceptChanges();
            newDoc.SetModified();
            this.HRow = newDoc;

            // The creation is logged with the Unapplied status the row was posted with.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)DocState.Unapplied);

            Cursor.Current = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Order matters: the stored status reaches HRow before the base save, and the list refresh
        /// comes afterwards so it shows the saved values. The list is refreshed whatever the base
        /// save returns.
        /// </summary>
        public override bool SaveDoc()
        {
            UpdateDocStatus();
            bool result = base.SaveDoc();

            UpdateDocList();

            return result;
        }

        /// <summary>
        /// Table names for this document type, resolved when the class is first used.
        /// </summary>
        public static string TableName = DocParams.GetTableName(DocTypes.ST_CJ);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.ST_CJ);
        /// <summary>
        /// Backing cache for MetaTable; null until the first read.
        /// </summary>
        private static DataTable metaTable = null;
        /// <summary>
        /// Shared image source for the status combo editors.
        /// </summary>
        private static PxCollection collection = new PxCollection();

        //-------------------------------
        //
        //  USER RIGHTs
        //
        public class UserRights : PxUser.BaseUserRight
        {
            /// <summary>
            /// Registers each action name with its bit in ActionTable. On the module's first setup
            /// it also creates default rights: full control for Administrators and Users, and Read
            /// alone for Everyone.
            /// </summary>
            public UserRights()
            {
                this.ModuleId = 460637; // ST_CJ
                this.ModuleName = DocTypes.GetDocDesc(DocTypes.ST_CJ);

                this.ActionTable.Rows.Add(new object[] { "New", ActionValue.New });
                this.ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                this.ActionTable.Rows.Add(new object[] { "Delete", ActionValue.Delete });
                this.ActionTable.Rows.Add(new object[] { "Print", ActionValue.Print });
                this.ActionTable.Rows.Add(new object[] { "Export", ActionValue.Export });
                this.ActionTable.Rows.Add(new object[] { "ApplyDoc", ActionValue.Apply });
                this.ActionTable.Rows.Add(new object[] { "VoidDoc", ActionValue.Void });

                this.ActionTable.Rows.Add(new object[] { "RestoreStatus", ActionValue.RestoreStatus });
                this.ActionTable.Rows.Add(new object[] { "DocumentFlagPosting", ActionValue.FlagPosting });
                this.ActionTable.Rows.Add(new object[] { "DocumentFlagSetting", ActionValue.FlagSetting });
    
                this.ActionTable.Rows.Add(new object[] { "Read", ActionValue.Read });

                //
                //  Check if this module is the first time to setup.
                //
                if (IsFirstSetting())
                {
                    //
                    //   Add administrator user right value of this module with Full Control right value
                    //
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    //
                    //   Add users user right value of this module with Full Control right value
                    //
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    //
                    //   Add everyone user right value of this module with ReadOnly right value = 524288
                    //
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            //  Methods
            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                // True when any bit of actionValue appears in the current user's right value; for
                // a single flag this is a membership test.
                return (GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                return ((value & (int)actionValue) > 0);
            }

            /// <summary>
            /// Applies the dependencies between rights after the action actionValueOfChanged is
            /// toggled. If Read is now cleared, the whole value becomes 0. After a change to New,
            /// Edit or Delete, New adds Edit, and any of the seven actions adds Read. Example: 1
            /// after ticking New becomes 1|2 = 3, then 3|524288 = 524291. Changes to the other
            /// actions return value untouched.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                /*
                 If any value is changed: read, write, create or delete on this module then
                 New right value will be automatically adapted.
                 */
                //---- If readOnly is 0 -- full denied -----
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    if (!HasRight(value, ActionValue.Read))
                    {
                        value = 0;
                    }
                }
                else if (actionValueOfChanged == (int)ActionValue.New || actionValueOfChanged == (int)ActionValue.Edit || actionValueOfChanged == (int)ActionValue.Delete)
                {
                    if (actionValueOfChanged == (int)ActionValue.New && HasRight(value, ActionValue.New))
                    {
                        value |= (int)ActionValue.Edit; // Add-New must also edit right ...
                    }

                    // RestoreStatus, FlagPosting and FlagSetting are not in this list, so on their
                    // own they do not add Read.
                    if (HasRight(value, ActionValue.New) ||
                        HasRight(value, ActionValue.Edit) ||
                        HasRight(value, ActionValue.Delete) ||
                        HasRight(value, ActionValue.Print) ||
                        HasRight(value, ActionValue.Export) ||
                        HasRight(value, ActionValue.Apply) ||
                        HasRight(value, ActionValue.Void))
                    {
                        //--- If any-Action is checked Read must also be checked ---
                        value |= (int)ActionValue.Read;
                    }
                }
                return value;
            }

            public void OpenUserRightSettingForm()
            {
                // The dialog receives this instance, and the right values are refreshed only when
                // it closes with OK.
                frmSetUR f = new frmSetUR(this);
                f.ShowDialog();

                if (f.DialogResult == DialogResult.OK)
                {
                    RefreshUserRightValue();
                }
            }

            //  Enumeration 
            public enum ActionValue
            {
                New = 1,        // 00000000 00000000 00000001   0000-0001
                Edit = 2,       // 00000000 00000000 00000010   0000-0002
                Delete = 4,     // 00000000 00000000 00000100   0000-0004
                Print = 8,      // 00000000 00000000 00001000   0000-0008
                Export = 16,    // 00000000 00000000 00010000   0000-0010
                Apply = 32,     // 00000000 00000000 00100000   0000-0020 // ACT
                Void = 64,     // 00000000 00000000 01000000   0000-0040 // ACT
                /// <summary>
                /// Higher actions skip bits; Read sits alone at bit 19, matching the 524288 default
                /// given to Everyone in the constructor.
                /// </summary>
                RestoreStatus = 1 << 10, // 1024
                FlagPosting = 1 << 12, // 4096
                FlagSetting = 1 << 13, // 8192
  
                Read = 1 << 19, // 524288
            }
        }

        #region DocState
        /// <summary>
        /// In the code here Open and All serve as filters. Tree nodes carry them as tags, All turns
        /// off the status filter in the list query, and Open admits Applied and Unapplied in
        /// UpdateDocList; Unapplied is the status given to a newly created document.
        /// </summary>
        public enum DocState
        {
            /// <summary>
            /// "อยู่ระหว่างการใช้งาน",
            /// </summary>
            Open = -2,
            /// <summary>
            /// "ยังไม่ลงบัญชี",
            /// </summary>
            Unapplied = 0,
            /// <summary>
            /// "ลงบัญชีแล้ว",
            /// </summary>
            Applied = 1,
            /// <summary>
            /// "ยกเลิกรายการนี้"
            /// </summary>
            Voided = -1,
            /// <summary>
            /// "ทั้งหมด"
            /// </summary>
            All = 999
        }
        #endregion DocState
    }
}
