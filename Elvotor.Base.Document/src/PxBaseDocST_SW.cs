/*
 * Handles one stock document type (DocTypes.ST_SW) on top of PxBaseDocST. It covers the bitmask
 * user rights for its module, the status tree beside the document list, and the SQL that loads
 * list rows with a computed line total and the names of both warehouses. An instance either
 * creates a new header row through a numbering dialog or loads an existing one by Id, and Created
 * reports whether that worked. Status changes go straight to the database and the log. SaveDoc
 * reloads the status, fills the warehouse names, saves through the base class, then updates the
 * matching row in the open list form. The static TypeOfFormItem must be set before documents are
 * constructed, because each constructor copies it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Base.Master;
using System.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.Document
{
    public class PxBaseDocST_SW : PxBaseDocST
    {
        /// <summary>
        /// Unapplied, Applied and Voided are stored in DocStatus. Open and All are only list
        /// filters: All matches every status, and Open matches Applied or Unapplied in
        /// UpdateDocList.
        /// </summary>
        public enum DocState
        {
            Open = -2, Unapplied = 0, Applied = 1, Voided = -1, All = 999
        }


        #region User Right สำหรับเอกสารนี้
        public class UserRights : User.PxUser.BaseUserRight
        {
            /// <summary>
            /// Each action is a separate power-of-two bit, so one int holds any combination and a
            /// right is tested with a bitwise AND.
            /// </summary>
            public enum ActionValue
            {
                New = 1,
                Edit = 2,
                Delete = 4,
                Print = 8,
                Export = 16,
                Apply = 32,
                Void = 64,
                RestoreStatus = 1024,   // จากลบ, ยกเลิมเอกสาร -> เป็นฉบับร่าง
                FlagPosting = 4096,
                FlagSetting = 8192,
                Read = 524288
            }

            public UserRights()
                : base()
            {
                ModuleId = 354160; // 354160 = เบิก-โอน
                ModuleName = DocTypes.GetDocDesc(DocTypes.ST_SW);
                ActionTable.Rows.Add("New", ActionValue.New);
                ActionTable.Rows.Add("Edit", ActionValue.Edit);
                ActionTable.Rows.Add("Delete", ActionValue.Delete);
                ActionTable.Rows.Add("Print", ActionValue.Print);
                ActionTable.Rows.Add("Export", ActionValue.Export);
                ActionTable.Rows.Add("ApplyDoc", ActionValue.Apply);
                ActionTable.Rows.Add("VoidDoc", ActionValue.Void);
                ActionTable.Rows.Add("RestoreStatus", ActionValue.RestoreStatus);
                ActionTable.Rows.Add("DocumentFlagPosting", ActionValue.FlagPosting);
                ActionTable.Rows.Add("DocumentFlagSetting", ActionValue.FlagSetting);
                ActionTable.Rows.Add("Read", ActionValue.Read);

                // The defaults are created only on the first setting. Administrators and Users get
                // the full-control value for this enum, and Everyone gets Read only.
                if (IsFirstSetting())
                {
                    CreateDefaultUserRight(User.PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(User.PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(User.PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                int rightValue = GetUserRightValue(User.PxUser.CurrentUser.US_Id);
                // Any nonzero AND result means the bit is set. For example, a rightValue of 34
                // (Edit 2 plus Apply 32) AND Apply 32 gives 32, so the result is true.
                return (rightValue & (int)actionValue) > 0 ? true : false;
            }
            private bool HasRight(int value, ActionValue actionValue)
            {
                return (value & (int)actionValue) > 0 ? true : false;
            }

            //ต้องให้สิทธิ์ที่สัมพันธ์กันด้วย
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                // Only a change to Read, New, Edit or Delete adjusts the value; any other changed
                // bit returns it unchanged. When Read was the change and is now off, every right
                // is cleared to 0, since no action is kept without Read.
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    if (!HasRight(value, ActionValue.Read))
                        value = 0;
                }
                else if (actionValueOfChanged == (int)ActionValue.New ||
                   actionValueOfChanged == (int)ActionValue.Edit ||
                   actionValueOfChanged == (int)ActionValue.Delete)
                {
                    // Granting New also grants Edit. Then any of New through Void adds Read. For
                    // example, value 1 after New changed becomes 1|2 = 3 and then 3|524288 =
                    // 524291.
                    if (actionValueOfChanged == (int)ActionValue.New && HasRight(value, ActionValue.New))
                        value = value | (int)ActionValue.Edit;

                    if (HasRight(value, ActionValue.New) || HasRight(value, ActionValue.Edit)
                        || HasRight(value, ActionValue.Delete) || HasRight(value, ActionValue.Print)
                        || HasRight(value, ActionValue.Export) || HasRight(value, ActionValue.Apply)
                        || HasRight(value, ActionValue.Void))
                        value = value | (int)ActionValue.Read;
                }

                return value;
            }

            public void OpenUserRightSettingForm()
            {
                User.frmSetUR frm = new User.frmSetUR(this);
                frm.ShowDialog();
                // The cached rights are reloaded only when the dialog closes with OK; cancelling
                // keeps the current values.
                if (frm.DialogResult == DialogResult.OK)
                {
                    RefreshUserRightValue();
                }
            }
        }

        #endregion


        /// <summary>
        /// Each constructor copies this into the instance's typeOfFormItem, and FindDocForm
        /// searches for forms of this type, so it has to be set before documents or forms are
        /// looked up.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }

        #region TreeList Node for Doc List
        /// <summary>
        /// Rebuilds the tree with four nodes in the order Open, Unapplied, Voided, All. Each node
        /// carries its DocState number as the third AppendNode argument.
        /// </summary>
        public static void CreateTreeListNodes(DevExpress.XtraTreeList.TreeList treeList)
        {
            treeList.BeginUpdate();
            // Any failure while clearing the old nodes is ignored so the rebuild still goes ahead.
            try { treeList.Nodes.Clear(); }
            catch { }

            // StateImage ใช้ค่า tag แทนค่าของ State

            treeList.AppendNode(new[] { PxResource.GetStringControls("Open") }, null, (int)DocState.Open);
            treeList.AppendNode(new[] { PxResource.GetStringControls("UnappliedDoc") }, null, (int)DocState.Unapplied);
            treeList.AppendNode(new[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            ImageCollection imageCollection = new PxCollection().ImageCollection16;
            treeList.StateImageList = imageCollection;
            // Nodes 0 to 3 are addressed by the order they were appended above, and every node
            // gets the "Blank" image.
            treeList.Nodes[0].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);

            treeList.EndUpdate();
        }
        #endregion

        #region Document List DataTable
        public static DataTable MetaTable
        {
            get
            {
                // Built once and cached in metaTable. WHERE 1=0 returns no rows, so the table
                // carries only the list query's columns, and NewDoc copies it as an empty table of
                // the right shape.
                if (metaTable == null)
                {
                    // Key ของ Document List Data Table คือ Id เท่านั้น
                    string selectCommand = GetDocListSelectCommandString +
                        " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
                }

                return metaTable;
            }
        }
        public static string TableName = DocParams.GetTableName(DocTypes.ST_SW);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.ST_SW);
        private static DataTable metaTable = null;

        /// <summary>
        /// cTotal is the sum of Total over DOC_SX_I lines with the same DocId and DocType; in SQL
        /// that sum is NULL when there are no lines. The left joins keep headers whose warehouse or
        /// flag is missing, and the name columns come from fields carrying the language prefix pf.
        /// The query ends before any WHERE, so every caller appends its own.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                string pf = PxResource.Prefix;

                string command = string.Format(@"
                        -- ต้องให้ [Total] ที่เกิดจากการ Query ขึ้นก่อน [Total] ของ Table เพื่อให้ถูกนำไปใช้ก่อน
                SELECT  (SELECT SUM(Total) FROM DOC_SX_I I WHERE I.DocId = H.Id AND I.DocType = H.DocType) cTotal,

                        H.*, FG.Color FG_Color, FG.{0}Name FG_Name,
                        WH.{1}WHName WHName, WH_TR.{1}WHName WHName_TR

                FROM    {2} H  
                        LEFT OUTER JOIN MAS_WH WH ON WH.Id = H.WH_Id
                        LEFT OUTER JOIN MAS_WH WH_TR ON WH_TR.Id = H.WH_Id_TR
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id 
                ", pf, pf, TableName);

                return command;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal, and turns null into
        /// an empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Builds the status filter. A single All value gives 1=1, any other single value gives an
        /// equality, and anything else, including an empty array, gives an IN list joined by
        /// ToStringComma. Rows are restricted to this document type, branch and DPCode, with the
        /// newest DocDate first and then DocNo descending.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string strStatus;
            if (docStatus.Length == 1)
                if (docStatus[0] == (int)DocState.All)
                    strStatus = "1=1";    // select all
                else
                    strStatus = "H.DocStatus = " + docStatus[0];
            else
                strStatus = "H.DocStatus IN (" + docStatus.ToStringComma() + ")";

            string selectCommand =
                GetDocListSelectCommandString +
                string.Format(@"
                WHERE    H.DocType = '{0}' AND H.BH_Id = {1} AND H.DPCode = '{2}' AND {3}
                ORDER BY H.DocDate Desc, H.DocNo Desc", DocTypes.ST_SW, bh_id, QuoteSql(dpcode), strStatus);
            return PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
        }

        /// <summary>
        /// The criteria text is inserted as given, inside parentheses, so an OR within it cannot
        /// escape the AND with the type, branch and DPCode conditions.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {

            string selectCommand =
                GetDocListSelectCommandString +
                string.Format(@"
                WHERE    H.DocType = '{0}' AND H.BH_Id = {1} AND H.DPCode = '{2}' AND ({3})
                ORDER BY H.DocDate Desc, H.DocNo Desc", DocTypes.ST_SW, bh_id, QuoteSql(dpcode), criteria);
            return PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
        }
        #endregion

        #region ทำหน้าที่ค้นหาฟอร์มเอกสารที่เปิดอยู่
        public static Form FindDocForm(long docId)
        {
            // Searches using the static TypeOfFormItem, so it finds nothing useful until that
            // property is set.
            return FindDocForm(docId, TypeOfFormItem);
        }
        #endregion

        #region ค่าที่ใช้งานภายในคลาส
        private static readonly PxCollection collection = new PxCollection();

        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            ImageCollection imageCollection = collection.ImageCollection16;

            RepositoryItemImageComboBox repoDocStatus = new RepositoryItemImageComboBox
            {
                SmallImages = imageCollection
            };
            // With no description text, only the glyph is shown, so it is centered in the cell.
            if (!showDescription)
                repoDocStatus.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;

            repoDocStatus.Items.Assign(PxBaseDocST_SW.GetImageComboBoxItemCollection_DocStatus());

            return repoDocStatus;
        }

        /// <summary>
        /// Only Unapplied (Edit image) and Voided (Voided image) get items, so any other status
        /// value has no matching entry. The items are created in a temporary repository item, and
        /// the caller above copies them into its own with Items.Assign.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            ImageCollection imageCollection = collection.ImageCollection16;

            ImageComboBoxItem iciUnapplied, iciVoided;

            iciUnapplied = new ImageComboBoxItem();
            iciVoided = new ImageComboBoxItem();

            iciUnapplied.Value = (int)PxBaseDocST_SW.DocState.Unapplied;
            iciUnapplied.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Edit"]);
            iciUnapplied.Description = PxResource.GetStringControls("UnappliedDoc");

            iciVoided.Value = (int)PxBaseDocST_SW.DocState.Voided;
            iciVoided.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Voided"]);
            iciVoided.Description = PxResource.GetStringControls("Voided");

            RepositoryItemImageComboBox repoComboBox = new RepositoryItemImageComboBox();
            repoComboBox.Items.AddRange(new ImageComboBoxItem[] { iciUnapplied, iciVoided });

            return repoComboBox.Items;
        }
        #endregion



        /// <summary>
        /// Opens the new-document dialog right away. Created is false if the user cancels or
        /// posting the row fails.
        /// </summary>
        public PxBaseDocST_SW(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            DocParam = docParam;
            // typeOfFormItem is set before NewDoc runs, so it is in place however NewDoc ends.
            typeOfFormItem = TypeOfFormItem;

            Created = NewDoc(bh_id);
        }

        /// <summary>
        /// Loads the header through the list query, so HRow also carries cTotal and the joined
        /// names. DocParam is rebuilt from the row's DPCode.
        /// </summary>
        public PxBaseDocST_SW(long docId)
            : base(docId)
        {
            // ต้องเก็บ DocNo ด้วย เพื่อในกรณีที่ wh ว่าง ไม่ต้องสั่ง Select เลยก็ยังได้ค่า DocNo
            string selectCommand = GetDocListSelectCommandString +
                                   " WHERE H.Id = " + docId;
            DataTable dt = PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
            // When no row matches, Created is false and HRow is never assigned.
            if (dt.Rows.Count == 0)
            {  // จะไม่ขึ้น MSG BOX เพราะบางครั้ง กดค้น ให้ แต่ไม่ค้น
                Created = false;
                return;
            }

            DataRow row = dt.Rows[0];
            DocParam = new DocParams(row["DPCode"].ToString());
            typeOfFormItem = TypeOfFormItem;
            HRow = row;
            Created = true;
        }

        /// <summary>
        /// New documents start on the current user's work date, with status 0 (Unapplied) and Qty
        /// 0; EndEdit commits these values into the row.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = User.PxUser.CurrentUser.WorkDate;
            row["DocStatus"] = 0;
            row["Qty"] = 0;
            row.EndEdit();
        }

        /// <summary>
        /// The setter also writes the status to the database and the log, not only to the row.
        /// </summary>
        public int DocStatus
        {
            get { return PxConvert.ToInt32(HRow["DocStatus"]); }
            set { SetDocStatus(value); }
        }
        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
                HRow["DocStatus"] = value;

            // ทำให้ทันที เพื่อว่าถ้าลบ จะได้ลบไม่ได้
            string updateCommand = string.Format(@"UPDATE {0} SET DocStatus = {1} WHERE Id = {2}",
                TableName, value, DocId);
            Elvotor.Data.PxErrorMsg error = PxBaseDoc.Db.ExecQuery(updateCommand);
            if (error != null)
            {
                error.ShowError();
                return;
            }

            // บันทึก Log ใน Master, แต่ Reset ค่า User Id ทางฟิลด์ LN_ใหม่, DN_บันทึก
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }

        public int WH_Id
        {
            get { return PxConvert.ToInt32(HRow["WH_Id"]); }
            set { HRow["WH_Id"] = value; }
        }

        public int WH_Id_TR
        {
            get { return PxConvert.ToInt32( HRow["WH_Id_TR"]); }
            set { HRow["WH_Id_TR"] = value; }
        }

        /// <summary>
        /// Compares the status stored in the database with the one in HRow. When they differ, the
        /// setter writes the database value into the row, issues the same UPDATE again and adds a
        /// log entry. For example, row 0 and database 1 give row 1 and return true.
        /// </summary>
        public bool UpdateDocStatus()  // จะเป็น true เมื่อ DocStatus ถูกเปลี่ยน
        {
            int docStatus_Sql = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar(
                string.Format(@"SELECT DocStatus FROM {0} WHERE Id = {1}",
                TableName, DocId)));

            if (docStatus_Sql == DocStatus) // แสดงว่ายังไม่มีการเปลี่ยนแปลงใด ๆ
                return false;

            DocStatus = docStatus_Sql;
            return true;
        }

        #region UpdateDocList()
        /// <summary>
        /// Reads View, Table and ActiveView from the list form by reflection, so that form must
        /// expose public properties with exactly those names, castable to ColumnView, DataTable and
        /// int.
        /// </summary>
        public void UpdateDocList()
        {
            Form frmList = FindListForm(DocParam.DPCode);
            if (frmList == null)
                return;

            PropertyInfo prop = frmList.GetType().GetProperty("View");
            ColumnView docListView = (ColumnView)prop.GetValue(frmList, null);
            prop = frmList.GetType().GetProperty("Table");
            DataTable table = (DataTable)prop.GetValue(frmList, null);
            prop = frmList.GetType().GetProperty("ActiveView");
            int activeView = (int)prop.GetValue(frmList, null);

            DataRow row = HRow;
            long docId = PxConvert.ToInt64(row["Id"]);
            // LocateByValue searches from row 0 in the Id column, and GetDataRow returns null when
            // no row matches, which decides between update, insert and no-op below.
            DataRow rowFoundInView = docListView.GetDataRow(
                           docListView.LocateByValue(0, docListView.Columns["Id"], docId));

            // ถ้าตรงกัน, ทัดเทียมกัน, หรือ เลือกดู OPEN และ Apply ให้ update หรือ insert ใหม้ใน view
            // เลือก OPEN แสดงแค่ 2 รายการ คือ Draw และ Apply
            if (activeView == (int)PxBaseDocST_SW.DocState.All ||
                activeView == DocStatus ||
                activeView == (int)PxBaseDocST_SW.DocState.Open && (
                    (int)PxBaseDocST_SW.DocState.Applied == DocStatus ||
                    DocStatus == (int)PxBaseDocST_SW.DocState.Unapplied))
            {
                // This branch runs when the list shows All, shows exactly this status, or shows
                // Open while the document is Applied or Unapplied. && binds tighter than ||, which
                // groups the Open test correctly. For example, with activeView -2 and DocStatus -1
                // the else branch removes the row.
                string stmt = GetDocListSelectCommandString +
                              " WHERE H.Id = " + DocId;

                DataTable newTable = PxBaseDoc.Data.GetDataTable(stmt, TableName);
                if (newTable.Rows.Count == 1)
                {
                    // The total is re-queried because line edits change it. ReadOnly is cleared
                    // before writing it, and AcceptChanges keeps the row from looking edited.
                    row.Table.Columns["cTotal"].ReadOnly = false;
                    row["cTotal"] = newTable.Rows[0]["cTotal"];
                    row.AcceptChanges();
                }

                if (rowFoundInView != null) // Update
                {
                    rowFoundInView.Table.Columns["cTotal"].ReadOnly = false;
                    // The existing list row gets the header's values; otherwise ImportRow adds a
                    // copy of the header row to the list table.
                    PxBaseMas.Data.CopyRowData(rowFoundInView, row);
                    rowFoundInView.AcceptChanges();
                }
                else  // Insert
                {
                    table.ImportRow(row);
                }
            }
            else
            {  // ถ้าไม่ตรงกัน, ไม่ทัดเทียมกัน ให้ลบมันทิ้งไป
                if (rowFoundInView != null)
                    table.Rows.Remove(rowFoundInView);
            }
        }
        #endregion

        public bool NewDoc(int bh_id)
        {
            // The proposed number can be edited in the dialog, so the value returned by
            // frmNew.DocNo is the one used.
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);
            frmNewDoc frmNew = new frmNewDoc(bh_id, DocParam, docNo);
            frmNew.ShowDialog();
            if (frmNew.DialogResult != DialogResult.OK)
                return false;

            docNo = frmNew.DocNo;

            Cursor.Current = Cursors.WaitCursor;

            // Copying MetaTable leaves the cached schema table untouched while the new row gets a
            // table with the same columns.
            DataTable masterTable = MetaTable.Copy();

            // Add new row
            DataRow row = masterTable.NewRow();
            // The new Id is generated using the current user's branch, while BH_Id and the default
            // warehouse below use the bh_id argument.
            row["Id"] = Base.Master.PxBaseMas.GetNewId64(TableName, User.PxUser.CurrentUser.BH_Id);
            row["DocType"] = DocParam.DocType;
            row["DocNo"] = docNo;
            row["BH_Id"] = bh_id;
            row["DPCode"] = DocParam.DPCode;
            row["WH_Id"] = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(bh_id);
            SetDefaultDocColumnValue(row);
            masterTable.Rows.Add(row);

            // ต้อง Detect Changes(Product) ด้วย PostRow เพื่อให้ได้ค่า NetAmount และอื่น ๆ
            Elvotor.Data.PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }

            // ต้อง Reset ให้เป็น Unchange แล้วและ SetModified
            row.AcceptChanges();
            row.SetModified();

            // Set Primary Key เพื่อจะได้เป็น Key ของฟอร์ม
            HRow = row;

            // บันทึก Log
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, 0);

            Cursor.Current = Cursors.Default;

            return true;
        }

        public override bool SaveDoc()
        {
            // The status is re-read before saving, so a status changed in the database since
            // loading is used rather than the stale value in HRow.
            UpdateDocStatus(); // ต้อง RELOAD เพื่อให้ได้ค่า DocStatus แท้จริง จาก DataBase แล้วจึงสั่ง Save

            // หาชื่อ ชื่อ wh
            string pf = PxResource.Prefix;
            HRow["WHName"] = PxBaseMas.Company.Warehouse.GetDataRow(WH_Id)[pf + "WHName"].ToString();
            // WHName_TR is refreshed only when a transfer warehouse is set; otherwise it keeps its
            // current value.
            if (HRow["WH_Id_TR"] != DBNull.Value)
                HRow["WHName_TR"] = PxBaseMas.Company.Warehouse.GetDataRow(WH_Id_TR)[pf + "WHName"].ToString();

            bool returnValue = base.SaveDoc();
            // The list is updated whatever base.SaveDoc returned, and that result is passed on
            // unchanged.
            UpdateDocList();

            return returnValue;
        }

    }
}
