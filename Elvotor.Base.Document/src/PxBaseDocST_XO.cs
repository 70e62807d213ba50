/*
 * Manages one stock document type (ST_XO). It builds the list query and its status filters,
 * creates or loads a header row, keeps DocStatus in step with the database, and refreshes an open
 * list form after a save. Both constructors copy the static TypeOfFormItem, so it must be set
 * before any instance is built. MetaTable caches the empty schema of the list query, and NewDoc
 * copies that schema to build each new header row. SaveDoc re-reads the status first, then saves
 * through the base class, then pushes the row into the list form's table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Resource;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Util;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using Elvotor.Base.Master;
using System.Reflection;
using Elvotor.Controls;
//One Document System - Stock

namespace Elvotor.Base.Document
{
    public class PxBaseDocST_XO : PxBaseDocST
    {
        /// <summary>
        /// Form type passed to PxBaseDocST.FindDocForm and copied into every instance; it stays
        /// null until a caller sets it.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }

        public static void CreateTreeListNodes(DevExpress.XtraTreeList.TreeList treeList)
        {
            treeList.BeginUpdate();
            // Any exception while clearing is swallowed, so the four nodes are still appended.
            try { treeList.Nodes.Clear(); }
            catch { }
            // Each node's tag is a DocState value, in the order Open, Unapplied, Voided, All, so
            // Nodes[0] to Nodes[3] below refer to these four nodes.
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, PxBaseDocST_XO.DocState.Open);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("UnappliedDoc") }, null, PxBaseDocST_XO.DocState.Unapplied);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, PxBaseDocST_XO.DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, PxBaseDocST_XO.DocState.All);
            ImageCollection imageCollection = new PxCollection().ImageCollection16;
            treeList.StateImageList = imageCollection;
            // All four nodes get the same "Blank" state image.
            treeList.Nodes[0].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.EndUpdate();
        }

        //DB
        public static string TableName = DocParams.GetTableName(DocTypes.ST_XO);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.ST_XO);
        /// <summary>
        /// Lazily filled by MetaTable and then reused for the life of the process.
        /// </summary>
        static DataTable metaTable = null;
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    // WHERE 1=0 returns no rows but the full column set, including the computed
                    // cTotal, FG_Color and FG_Name columns.
                    string sql = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(sql, TableName);
                }
                return metaTable;
            }
        }
        //สร้าง SQL command ใน ListForm
        static string GetDocListSelectCommandString
        {
            get
            {
                string prefix = PxResource.Prefix;
                // cTotal is a correlated subquery that sums Total over detail rows with the same
                // DocId and DocType; with no detail rows SQL SUM gives NULL. The LEFT OUTER JOIN
                // keeps headers that have no FG_Id, and their FG_Color and FG_Name come back null.
                // The FG name column is picked by PxResource.Prefix.
                string sql = @"
                        -- ต้องให้ [Total] ที่เกิดจากการ Query ขึ้นก่อน [Total] ของ Table เพื่อให้ถูกนำไปใช้ก่อน
                SELECT  (SELECT SUM(Total) FROM DOC_SX_I I WHERE I.DocId = H.Id AND I.DocType = H.DocType) cTotal,

                        H.*, FG.Color FG_Color, FG." + prefix + @"Name FG_Name

                FROM    " + TableName + @" H LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return sql;
            }   //GetDocListSelectCommandString()
        }

        static string EscapeSql(string value)
        {
            // Doubles single quotes so the value fits inside a quoted SQL literal, for example
            // O'Neil becomes O''Neil; null stays null and concatenates as nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string docStatusCriteria;
            // DocState.All (999) means "no status filter" only when it is the sole element; in a
            // longer array 999 is just one more IN value. For example {0} gives "H.DocStatus = 0",
            // while {0, -1} gives an IN list of the comma-joined values.
            if (docStatus.Length == 1)
            {
                //มีตัวเดียว
                if (docStatus[0] == (int)PxBaseDocST_XO.DocState.All)
                {
                    docStatusCriteria = "1=1";
                }
                else
                {
                    docStatusCriteria = "H.DocStatus = " + docStatus[0].ToString();
                }
            }
            else
            {
                //มีหลายตัว
                docStatusCriteria = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }

            #region string sql
            // Always limited to ST_XO, the given branch and the given DPCode, sorted newest date
            // first and by DocNo descending within a date.
            string sql = GetDocListSelectCommandString + @"
                WHERE    H.DocType = '" + DocTypes.ST_XO + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSql(dpcode) + @"' AND " + docStatusCriteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            #endregion

            DataTable tbl = PxBaseDoc.Data.GetDataTable(sql, TableName);
            return tbl;
        }

        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            #region string sql
            // criteria is inserted as given, inside parentheses, so an OR within it stays bound by
            // the fixed filters.
            string sql = GetDocListSelectCommandString + @"
                WHERE    H.DocType = '" + DocTypes.ST_XO + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSql(dpcode) + @"' AND (" + criteria + @")
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            #endregion
            return PxBaseDoc.Data.GetDataTable(sql, TableName);
        }

        public static Form FindDocForm(long docId)
        {
            // Looks up an open document form for docId using this type's form type.
            return PxBaseDocST.FindDocForm(docId, TypeOfFormItem);
        }

        //สร้าง RepositoryItemImageComboBox DocStatus ใน ListForm (สำหรับสร้าง col) 
        static Elvotor.Resource.PxCollection collection = new Elvotor.Resource.PxCollection();
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            ImageCollection docStatusImageCollection = collection.ImageCollection16;

            RepositoryItemImageComboBox combobox = new RepositoryItemImageComboBox();
            combobox.SmallImages = docStatusImageCollection;
            // With no description shown, only the glyph appears, so it is centred in the cell.
            if (!showDescription)
            {
                combobox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            }


            // Assign copies the items out of the temporary collection built by
            // GetImageComboBoxItemCollection_DocStatus.
            combobox.Items.Assign(GetImageComboBoxItemCollection_DocStatus());

            return combobox;
        }

        //สร้าง ImageComboboxItem ใน TreeListForm
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            // Only Unapplied and Voided get items; Applied, Open and All have no matching item.
            ImageCollection docStatusImageCollection = collection.ImageCollection16;

            ImageComboBoxItem item0 = new ImageComboBoxItem();
            ImageComboBoxItem item1 = new ImageComboBoxItem();


            item0.Value = PxBaseDocST_XO.DocState.Unapplied;
            item0.ImageIndex = docStatusImageCollection.Images.IndexOf(docStatusImageCollection.Images["Edit"]);
            item0.Description = PxResource.GetStringControls("UnappliedDoc");

            item1.Value = PxBaseDocST_XO.DocState.Voided;
            item1.ImageIndex = docStatusImageCollection.Images.IndexOf(docStatusImageCollection.Images["Voided"]);
            item1.Description = PxResource.GetStringControls("Voided");



            // A throwaway repository item is created only to own an ImageComboBoxItemCollection,
            // which is then returned.
            RepositoryItemImageComboBox r = new RepositoryItemImageComboBox();
            r.Items.AddRange(new ImageComboBoxItem[]
                {
                    item0,item1
                });
            return r.Items;
        }


        /// <summary>
        /// Constructor for a new document: Created is false when the number dialog is cancelled or
        /// posting the row fails.
        /// </summary>
        public PxBaseDocST_XO(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            this.DocParam = docParam;
            this.typeOfFormItem = TypeOfFormItem;

            // NewDoc needs DocParam already set, since it reads DocType and DPCode from it.
            this.Created = NewDoc(bh_id);   //create new Hrow
        }

        //ใช้ใน TreeLIstForm
        public PxBaseDocST_XO(long docId)
            : base(docId)
        {
            // Uses the list query so the loaded header carries cTotal and the FG columns, like the
            // list rows do.
            string sql = PxBaseDocST_XO.GetDocListSelectCommandString + @" WHERE H.Id = " + docId;
            DataTable dataTable = PxBaseDoc.Data.GetDataTable(sql, PxBaseDocST_XO.TableName);
            // An unknown id leaves Created false, with HRow and DocParam not set.
            if (dataTable.Rows.Count == 0) { this.Created = false; return; }
            DataRow hRow = dataTable.Rows[0];
            // DocParam is rebuilt from the row's DPCode, because only the id was given.
            this.DocParam = new DocParams(hRow["DPCode"].ToString());
            this.typeOfFormItem = TypeOfFormItem;
            this.HRow = hRow;
            this.Created = true;
        }
        //ปรับ field ที่เกี่ยวข้อง ให้มีค่า default
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            // New documents start as Unapplied (0), which matches the status 0 logged in NewDoc.
            row["DocStatus"] = (int)DocState.Unapplied;
            row["Qty"] = 0;

            // Commits any pending edit so the row is not left in edit mode before it is added to
            // its table.
            row.EndEdit();
        }

        //DocStatus
        public int DocStatus
        {
            get
            {
                return PxConvert.ToInt32(HRow["DocStatus"]);
            }
            set
            {
                // Setting the property also writes the status to the database and logs it, not
                // just the in-memory row.
                SetDocStatus(value);
            }
        }
        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
            {
                HRow["DocStatus"] = value;
            }
            // HRow is changed before the UPDATE runs; if the UPDATE fails, the error is shown and
            // the log entry is skipped.
            string cmd = @"UPDATE " + TableName + " SET DocStatus = " + value.ToString() + " WHERE Id = " + this.DocId;
            PxErrorMsg result =  PxBaseDoc.Db.ExecQuery(cmd);
            if (result != null) { result.ShowError(); return; }


            // value is unboxed as int, so the setter's int is the expected input.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }

        /// <summary>Update DocStatus ก่อน SaveDoc เพราะมันอาจถูก Change จากเครื่องอื่น</summary>
        public bool UpdateDocStatus()
        {
            // Reads the stored status, because another workstation may have changed it. For
            // example, if the local value is 0 and the database holds -1, the setter sets HRow to
            // -1, re-issues the UPDATE, logs it and returns true; if the values match, nothing is
            // written and false is returned.
            int docStatus = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));
            if (docStatus == DocStatus) { return false; }
            DocStatus = docStatus;
            return true;
        }

        //ทำหลัง save
        //docParam/.Id อยู่ใน H
        public void UpdateDocList()
        {
            //get value
            Form masterForm = FindListForm(DocParam.DPCode);  //หา Form ที่ documentForm เปิดอยู่
            // No list form open for this DPCode means there is nothing to refresh.
            if (masterForm == null) { return; }
            // The list form is read by reflection and must expose View, Table and ActiveView
            // properties of these types, or the casts throw.
            PropertyInfo pi = masterForm.GetType().GetProperty("View"); ColumnView view = (ColumnView)pi.GetValue(masterForm, null);
            pi = masterForm.GetType().GetProperty("Table"); DataTable masterTable = (DataTable)pi.GetValue(masterForm, null);
            // ActiveView holds the DocState value of the node selected in the list's tree.
            pi = masterForm.GetType().GetProperty("ActiveView"); int activeView = (int)pi.GetValue(masterForm, null);
            DataRow masterHRow = HRow; long id = PxConvert.ToInt64(masterHRow["Id"]);

            // Finds the list row whose Id equals this document's Id; findTableRow is null when the
            // row is not in the view.
            DataRow findTableRow = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], id));


            // The row belongs in the list when the view shows All, shows exactly this status, or
            // shows Open and the status is Applied or Unapplied. For example, view Open (-2) with
            // status Voided (-1) takes the else branch and the row is removed.
            if (activeView == (int)DocState.All
                || activeView == (int)DocStatus
                || (activeView == (int)DocState.Open && (DocState.Applied == (DocState)DocStatus || DocStatus == (int)DocState.Unapplied)))
            {
                // cTotal is re-queried so the total reflects the detail rows just saved.
                string sql =PxBaseDocST_XO.GetDocListSelectCommandString + @" WHERE H.Id = " + DocId;
                DataTable tbl = PxBaseDoc.Data.GetDataTable(sql, PxBaseDocST_XO.TableName);
                if (tbl.Rows.Count == 1)
                {
                    // ReadOnly is cleared before assigning cTotal, and AcceptChanges keeps this
                    // refresh from marking the header as edited.
                    masterHRow.Table.Columns["cTotal"].ReadOnly = false; masterHRow["cTotal"] = tbl.Rows[0]["cTotal"]; masterHRow.AcceptChanges();
                }
                if (findTableRow != null)
                {
                    findTableRow.Table.Columns["cTotal"].ReadOnly = false;
                    // Updates the existing list row in place instead of adding a duplicate.
                    PxBaseMas.Data.CopyRowData(findTableRow, masterHRow);
                    findTableRow.AcceptChanges();
                    
                }
                else
                {
                    // ImportRow adds a copy to the list table, keeping the header's values and row
                    // state.
                    masterTable.ImportRow(masterHRow);
                }
            }
            else
            {
                if (findTableRow != null)  //ลบ
                {
                    masterTable.Rows.Remove(findTableRow); 
                }
            }
        }

        public bool NewDoc(int bh_id)      //Create New Document
        {
            #region ต้องปิด transaction ไม่งั้น lock sql
            // The proposed number is fetched before the dialog, and the user may overwrite it.
            string capturedDocNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);
            frmNewDoc frmNo = new frmNewDoc(bh_id, DocParam, capturedDocNo);
            frmNo.ShowDialog();
            // Cancelling returns false before anything is posted to the database.
            if (frmNo.DialogResult != System.Windows.Forms.DialogResult.OK) { return false; }
            capturedDocNo = frmNo.DocNo;

            Cursor.Current = Cursors.WaitCursor;

            // Works on a copy, so the cached MetaTable itself never gets rows.
            DataTable tbl = PxBaseDocST_XO.MetaTable.Copy();
            DataRow newRow = tbl.NewRow();

            // The Id is generated for the current user's branch, while the BH_Id column takes the
            // bh_id argument.
            newRow["Id"] = PxBaseMas.GetNewId64(PxBaseDocST_XO.TableName, PxUser.CurrentUser.BH_Id);
            newRow["DocType"] = DocParam.DocType;
            newRow["DocNo"] = capturedDocNo;
            newRow["BH_Id"] = bh_id;
            newRow["DPCode"] = DocParam.DPCode;
            SetDefaultDocColumnValue(newRow);

            tbl.Rows.Add(newRow);
            // The header is posted straight away; on failure the cursor is restored and no HRow is
            // set.
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(newRow);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            newRow.AcceptChanges();
            // AcceptChanges followed by SetModified leaves the row Modified rather than Added,
            // since it now exists in the database.
            newRow.SetModified();

            HRow = newRow;  //กำหนด HRow
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, 0); //docStatus เริ่มต้น = 0
            Cursor.Current = Cursors.Default;
            #endregion
            return true;
        }

        public override bool SaveDoc()
        {
            // The status is synced first, so a change made elsewhere is not overwritten by the
            // save; the returned flag is not used.
            UpdateDocStatus();
            bool result = base.SaveDoc();  //save doc

            // The list is refreshed whether or not the base save succeeded.
            UpdateDocList();  //update DocList


            return result;
        }

        public class UserRights : PxUser.BaseUserRight
        {
            /// <summary>
            /// Each ActionTable row pairs an action name with its ActionValue flag.
            /// </summary>
            public UserRights()
            {
                base.ModuleId = 658810;
                base.ModuleName = DocTypes.GetDocDesc(DocTypes.ST_XO);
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
                // On first setup, Administrators and Users get every flag in ActionValue, and
                // Everyone gets Read only.
                if (base.IsFirstSetting())
                {
                    base.CreateDefaultUserRight(PxUser.Administrators.Id, base.GetFullControlRightValue(typeof(ActionValue)));
                    base.CreateDefaultUserRight(PxUser.Users.Id, base.GetFullControlRightValue(typeof(ActionValue)));
                    base.CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                // True when any bit of actionValue is set in the current user's stored right
                // value.
                return (base.GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                return (value & (int)actionValue) > 0;
            }

            /// <summary>
            /// Applies implied rights after one flag is toggled. Turning Read off clears every
            /// right (value 0). Changing New, Edit or Delete adds Edit when New is held, then adds
            /// Read if any of New, Edit, Delete, Print, Export, Apply or Void is held. For example,
            /// value 1 after New changes becomes 1|2 = 3, then 3|524288 = 524291. Changes to any
            /// other flag return the value unchanged.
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
                else if (actionValueOfChanged == (int)ActionValue.New || actionValueOfChanged == (int)ActionValue.Edit || actionValueOfChanged == (int)ActionValue.Delete)
                {
                    if (actionValueOfChanged == (int)ActionValue.New && HasRight(value, ActionValue.New))
                    {
                        value |= (int)ActionValue.Edit;
                    }
                    if (HasRight(value, ActionValue.New) || HasRight(value, ActionValue.Edit) || HasRight(value, ActionValue.Delete)
                        || HasRight(value, ActionValue.Print) || HasRight(value, ActionValue.Export)
                        || HasRight(value, ActionValue.Apply) || HasRight(value, ActionValue.Void))
                    {
                        value |= (int)ActionValue.Read;
                    }
                }
                return value;
            }

            public void OpenUserRightSettingForm()
            {
                frmSetUR frm = new frmSetUR(this);
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    base.RefreshUserRightValue();
                }
            }

            /// <summary>
            /// Each value is a distinct power of two, so rights combine with bitwise OR and are
            /// tested with AND.
            /// </summary>
            public enum ActionValue : int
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
        }

        /// <summary>
        /// Open and All are used only as list filters: Open shows Unapplied and Applied documents,
        /// All shows every status; the values written to rows here are Unapplied, Applied and
        /// Voided.
        /// </summary>
        public enum DocState : int
        {
            Open = -2,
            Unapplied = 0,
            Applied = 1,
            Voided = -1,
            All = 999,
        }
    }
}
