/*
 * Reads, creates and saves stock documents of the ST_RO type, and supplies the list filters,
 * status editors and user rights that go with them. Static members build one SELECT over the
 * header table, with an item-total subquery and a join to DOC_FG. Document lists, the empty schema
 * in MetaTable and single-document loads all go through that SELECT. An instance either creates a
 * new header row through the new-document dialog or loads one by Id. SaveDoc then refreshes the
 * status from the database, runs the base save and updates any open list form. The nested
 * UserRights class maps each action to one bit of a rights mask and grants default rights on first
 * setup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Data;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Filtering;
using Elvotor.Base.Master;

namespace Elvotor.Base.Document
{
    public class PxBaseDocST_RO : PxBaseDocST
    {
        /// <summary>
        /// Both constructors copy this into the instance field typeOfFormItem, and FindDocForm
        /// passes it on, so it has to be set before any document is built or looked up.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }

        #region TreeList สำหรับเลือก DocState ของ PxBaseDocCBR_SO , , PxBaseDocDT_RQ, PxBaseDocSV_SO และ PxBaseDocST_CSP

        /// <summary>
        /// Rebuilds the state filter as four root nodes in a fixed order: Open, Unapplied, Voided,
        /// All. Each node's tag is its DocState integer, so a selected node's tag can go straight
        /// into GetDocListDataTable.
        /// </summary>
        public static void CreateTreeListNodes(TreeList treeList)
        {
            treeList.BeginUpdate();

            // Any exception from Clear is ignored, so the four appends below still run.
            try
            {
                treeList.Nodes.Clear();
            }
            catch
            {
            }

            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)DocState.Open);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("UnappliedDoc") }, null, (int)DocState.Unapplied);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            ImageCollection images = new PxCollection().ImageCollection16;
            treeList.StateImageList = images;

            // Indexes 0 to 3 assume the tree held exactly the four nodes appended above. Every
            // node gets the "Blank" state image.
            treeList.Nodes[0].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);

            treeList.EndUpdate();
        }

        #endregion
        /// <summary>
        /// Built on first access with WHERE 1=0, so the query returns the full column set but no
        /// rows. The cached table is shared by all instances, and NewDoc takes a Copy of it as the
        /// schema for each new header row.
        /// </summary>
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    string queryString = GetDocListSelectCommandString +
                            " WHERE 1=0 ";           // 1=1  หรือ 1=0

                    metaTable = PxBaseDoc.Data.GetDataTable(queryString, TableName);
                }

                return metaTable;
            }
        }
        private static DataTable metaTable = null;

        private static string GetDocListSelectCommandString
        {
            get
            {
                string prefix = PxResource.Prefix;
                // The LEFT OUTER JOIN keeps headers that have no DOC_FG match; their FG_Color and
                // FG_Name are null. The name column is picked by the resource prefix, so a prefix
                // P reads FG.PName.
                string str = @"
                        -- ต้องให้ [Total] ที่เกิดจากการ Query ขึ้นก่อน [Total] ของ Table เพื่อให้ถูกนำไปใช้ก่อน
                SELECT  (SELECT SUM(Total) FROM DOC_ST_RO_I I WHERE I.DocId = H.Id) cTotal,

                        H.*, FG.Color FG_Color, FG." + PxResource.Prefix + "Name FG_Name" +

                        @"

                FROM    " + TableName + " H LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return str;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input returns null, which concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the status condition from the array. A single All gives 1=1, a single other value
        /// gives an equality, and two or more values, e.g. {0, 1}, give an IN list joined by
        /// PxConvert.ToStringComma. Rows are limited to the branch and DPCode and ordered newest
        /// DocDate first, then DocNo descending.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string str;

            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)DocState.All)
                    str = "1=1";
                else
                    str = "H.DocStatus = " + docStatus[0];
            }
            else
                str = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";

            string queryString = GetDocListSelectCommandString +

                @"
                WHERE    H.BH_Id = " + bh_id + " AND H.DPCode = '" + SqlText(dpcode) + "' AND " + str +

                @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            return PxBaseDoc.Data.GetDataTable(queryString, TableName);
        }

        /// <summary>
        /// The caller's criteria is inserted as written but wrapped in parentheses, so OR terms
        /// inside it stay bound to the branch and DPCode conditions.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string queryString = GetDocListSelectCommandString +

                @"
                WHERE    H.BH_Id = " + bh_id + " AND H.DPCode = '" + SqlText(dpcode) + "' AND (" + criteria + ")" +

                @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            return PxBaseDoc.Data.GetDataTable(queryString, TableName);
        }

        public static System.Windows.Forms.Form FindDocForm(long docId)
        {
            return PxBaseDocST.FindDocForm(docId, TypeOfFormItem);
        }

        /// <summary>
        /// A shared image source for the status combo helpers below; each helper reads its 16-pixel
        /// image collection.
        /// </summary>
        private static PxCollection collection = new PxCollection();
        #region  Repository

        /// <summary>
        /// With descriptions off, the editor shows only a centred glyph. Its items are copied with
        /// Assign from a freshly built collection.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            ImageCollection images = collection.ImageCollection16;

            RepositoryItemImageComboBox repositoryItem = new RepositoryItemImageComboBox();
            repositoryItem.SmallImages = images;

            if (!showDescription)
                repositoryItem.GlyphAlignment = HorzAlignment.Center;

            repositoryItem.Items.Assign(PxBaseDocST_RO.GetImageComboBoxItemCollection_DocStatus());

            return repositoryItem;
        }

        /// <summary>
        /// Only two items are offered: 0 (Unapplied, with the "Edit" image) and -1 (Voided). A
        /// throwaway repository item is created only to own the collection that is returned.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            ImageCollection images = collection.ImageCollection16;

            ImageComboBoxItem unapplied = new ImageComboBoxItem();
            ImageComboBoxItem voided = new ImageComboBoxItem();

            unapplied.Value = 0;
            unapplied.ImageIndex = images.Images.IndexOf(images.Images["Edit"]);
            unapplied.Description = PxResource.GetStringControls("UnappliedDoc");

            voided.Value = -1;                                                        // -1 คือ Void
            voided.ImageIndex = images.Images.IndexOf(images.Images["Voided"]);
            voided.Description = PxResource.GetStringControls("Voided");

            RepositoryItemImageComboBox repositoryItemImageComboBox = new RepositoryItemImageComboBox();
            repositoryItemImageComboBox.Items.AddRange(
                new ImageComboBoxItem[] { unapplied, voided });

            return repositoryItemImageComboBox.Items;
        }

        #endregion
        #region  Columns

        #endregion

        #region Constructors

        /// <summary>
        /// Shows the new-document dialog through NewDoc. Created is false when the user cancels or
        /// the insert fails.
        /// </summary>
        public PxBaseDocST_RO(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            DocParam = docParam;
            typeOfFormItem = TypeOfFormItem;
            Created = NewDoc(bh_id);
        }

        /// <summary>
        /// Reloads through the same SELECT as the list, so HRow also carries cTotal, FG_Color and
        /// FG_Name. When no row matches, Created is false and DocParam and HRow are left unset.
        /// </summary>
        public PxBaseDocST_RO(long docId)
            : base(docId)
        {
            string queryString = GetDocListSelectCommandString + " WHERE H.Id = " + docId;
            DataTable table = PxBaseDoc.Data.GetDataTable(queryString, TableName);

            if (table.Rows.Count == 0)
            {
                Created = false;
                return;
            }

            // DocParam is rebuilt from the stored DPCode rather than being passed in.
            DataRow row = table.Rows[0];
            DocParam = new DocParams(row["DPCode"].ToString());
            typeOfFormItem = TypeOfFormItem;
            HRow = row;
            Created = true;
        }

        #endregion

        #region Document

        /// <summary>
        /// DocStatus 0 is DocState.Unapplied. EndEdit commits the default values to the row.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["DocStatus"] = 0;
            row["Qty"] = 0;
            row.EndEdit();
        }

        /// <summary>
        /// Setting this writes straight to the database and the log right away, without waiting for
        /// SaveDoc.
        /// </summary>
        public int DocStatus
        {
            get { return PxConvert.ToInt32(HRow["DocStatus"]); }
            set { SetDocStatus(value); }
        }

        /// <summary>
        /// The in-memory row is updated first, then the UPDATE runs. On a database error the
        /// message is shown and the log entry is skipped. Otherwise the new status is logged, and
        /// the (int) cast expects a boxed int, which the DocStatus property supplies.
        /// </summary>
        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
                HRow["DocStatus"] = value;

            string queryString = "UPDATE " + TableName + " SET DocStatus = " + value.ToString() + " WHERE Id = " + DocId;
            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(queryString);

            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }

            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }

        /// <summary>
        /// Reads the stored status and compares it with HRow. For example, if the row holds 0 but
        /// the database holds 1, the setter writes 1 back, logs it and this returns true. Equal
        /// values return false with no write.
        /// </summary>
        public bool UpdateDocStatus()
        {
            int docStatus = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));

            if (docStatus == DocStatus)
                return false;

            DocStatus = docStatus;
            return true;
        }

        /// <summary>
        /// Syncs the open list form for this DPCode, if there is one. Reflection reads View
        /// (ColumnView), Table (DataTable) and ActiveView (int); the casts throw if the form
        /// exposes other types.
        /// </summary>
        public void UpdateDocList()
        {
            System.Windows.Forms.Form listForm = PxBaseDocST.FindListForm(DocParam.DPCode);

            if (listForm == null)
                return;

            PropertyInfo propertyInfo = listForm.GetType().GetProperty("View");
            ColumnView view = (ColumnView)propertyInfo.GetValue(listForm, null);

            propertyInfo = listForm.GetType().GetProperty("Table");
            DataTable table = (DataTable)propertyInfo.GetValue(listForm, null);

            propertyInfo = listForm.GetType().GetProperty("ActiveView");
            int activeView = (int)propertyInfo.GetValue(listForm, null);

            DataRow row = HRow;
            long id = PxConvert.ToInt64(row["Id"]);
            // Locates the grid row whose Id matches this document; listRow is null when the list
            // does not show it.
            DataRow listRow = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], id));

            // The document belongs in the current list when the filter is All, equals its status,
            // or is Open and the status is Applied or Unapplied. For example, with the filter on
            // Open, a Voided (-1) document falls through and is removed.
            if (activeView == (int)DocState.All || activeView == DocStatus ||
                (activeView == (int)DocState.Open && (DocStatus == (int)DocState.Applied || DocStatus == (int)DocState.Unapplied)))
            {
                string queryString = GetDocListSelectCommandString + " WHERE H.Id = " + DocId;
                DataTable docTable = PxBaseDoc.Data.GetDataTable(queryString, TableName);

                // cTotal is re-read because item totals may have changed. ReadOnly is cleared
                // first so the assignment does not throw on a read-only column.
                if (docTable.Rows.Count == 1)
                {
                    row.Table.Columns["cTotal"].ReadOnly = false;
                    row["cTotal"] = docTable.Rows[0]["cTotal"];
                    // AcceptChanges leaves the refreshed total as a committed value rather than a
                    // pending edit.
                    row.AcceptChanges();
                }

                // An existing grid row is overwritten in place. Otherwise ImportRow adds a copy of
                // the header to the list table.
                if (listRow != null)
                {
                    listRow.Table.Columns["cTotal"].ReadOnly = false;
                    PxBaseMas.Data.CopyRowData(listRow, row, null);
                    listRow.AcceptChanges();
                    return;
                }

                table.ImportRow(row);
                return;
            }

            // The document no longer matches the active filter, so it is dropped from the list.
            if (listRow != null)
                table.Rows.Remove(listRow);
        }

        /// <summary>
        /// Proposes the next document number, which the user may change in the dialog. Cancelling
        /// returns false before the wait cursor is set.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);

            frmNewDoc form = new frmNewDoc(bh_id, DocParam, docNo);
            form.ShowDialog();

            if (form.DialogResult != DialogResult.OK)
                return false;

            docNo = form.DocNo;

            Cursor.Current = Cursors.WaitCursor;

            DataTable table = MetaTable.Copy();
            DataRow row = table.NewRow();

            // The new Id is generated for the current user's branch, while BH_Id stores the bh_id
            // argument.
            row["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            row["DocNo"] = docNo;
            row["BH_Id"] = bh_id;
            row["DPCode"] = DocParam.DPCode;

            SetDefaultDocColumnValue(row);

            table.Rows.Add(row);
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            // After a successful insert, AcceptChanges followed by SetModified leaves the row
            // Modified rather than Added, since it already exists in the table.
            row.AcceptChanges();
            row.SetModified();

            HRow = row;

            // The creation is logged with status 0, matching the default set by
            // SetDefaultDocColumnValue.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, 0);

            Cursor.Current = Cursors.Default;

            return true;
        }

        /// <summary>
        /// The order matters. The stored status is pulled in before the base save, and the list is
        /// updated only after saving, so it reflects the saved header.
        /// </summary>
        public override bool SaveDoc()
        {
            UpdateDocStatus();
            bool result = base.SaveDoc();
            UpdateDocList();
            return result;
        }

        #endregion

        #region static UserRights Class

        /// <summary>
        /// A user's rights value is a bitmask over ActionValue. Each flag is one bit, so values
        /// combine with OR and are tested with AND.
        /// </summary>
        public class UserRights : PxUser.BaseUserRight
        {
            // 5.3 ค่าของ ActionValue เพิ่มได้ ห้ามลบ
            public enum ActionValue
            {
                New = 1 << 0,              // 1
                Edit = 1 << 1,             // 2
                Delete = 1 << 2,           // 4
                Print = 1 << 3,            // 8
                Export = 1 << 4,           // 16
                Apply = 1 << 5,            // 32
                Void = 1 << 6,             // 64
                FlagPosting = 1 << 12,     // 4096
                FlagSetting = 1 << 13,     // 8192
                Read = 1 << 19,            // 524288
            }

            public UserRights()
            {
                // 5.4 824713 ห้ามเปลี่ยน คือ Id ของ Module
                ModuleId = 824913;          // 9????13  ( 13 ต้องห้ามเปลี่ยน ส่วน ? เปลี่ยนเพื่อกำหนดความหมายของ Form นั้น )  

                // 5.5 DocTypes.CBR_SO,  DocTypes.CBR_SO, DocTypes.CBR_SO ใส่ class ของตนเอง 
                ModuleName = DocTypes.GetDocDesc(DocTypes.ST_RO);

                // 5.6 UserRights.ActionValue.New, OU.ActionValue.New, OU.ActionValue.New  ใส่ class และสิทธิ์ คล้ายๆ ข้อ 5.5 
                ActionTable.Rows.Add(new object[] { "New", ActionValue.New });
                ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                ActionTable.Rows.Add(new object[] { "Delete", ActionValue.Delete });
                ActionTable.Rows.Add(new object[] { "Print", ActionValue.Print });
                ActionTable.Rows.Add(new object[] { "Export", ActionValue.Export });
                ActionTable.Rows.Add(new object[] { "ApplyDoc", ActionValue.Apply });
                ActionTable.Rows.Add(new object[] { "VoidDoc", ActionValue.Void });
                ActionTable.Rows.Add(new object[] { "DocumentFlagPosting", ActionValue.FlagPosting });
                ActionTable.Rows.Add(new object[] { "DocumentFlagSetting", ActionValue.FlagSetting });
                ActionTable.Rows.Add(new object[] { "Read", ActionValue.Read });

                // 5.7 ถ้าต้อง กำหนดความหมายของ User ใน Module นั้นๆ สามารถเปลี่ยน Administrators, Users หรือ ถ้า GetFullControlRightValue อาจใส่ ก่อน Type หรือเพิ่มก็ได้    
                if (IsFirstSetting())
                {
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            // 5.9 ฟังก์ชั่นที่ใช้เรียกตรวจสอบ UserRight Action ต่างๆ ที่เรากำหนดไว้  เป็น Method เลือกใช้ตามที่ตนเองเห็นว่าไม่ซ้ำซ้อน
            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                // Masks the current user's stored value. For example, 40 (Apply 32 + Print 8)
                // tested for Print gives 8 > 0, so the result is true.
                return ((GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                return ((value & (int)actionValue) > 0);
            }

            // 5.10 อันนี้ฟังก์ชั่นเพิ่มเพิ่มเติม กำหนดความหมาย ของ ActionValue ที่อนุญาตบางตัว    
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    // กรณี Read ต้องการเอา เพราะถือว่าสำคัญ ( เลือกใช้ได้)

                    if (!HasRight(value, ActionValue.Read))
                        value = 0;
                }
                else if (actionValueOfChanged == (int)ActionValue.New ||
                    actionValueOfChanged == (int)ActionValue.Edit ||
                    actionValueOfChanged == (int)ActionValue.Delete)
                {
                    if (actionValueOfChanged == (int)ActionValue.New && HasRight(value, ActionValue.New))
                        value |= (int)ActionValue.Edit;

                    if (HasRight(value, ActionValue.New) ||
                        HasRight(value, ActionValue.Edit) ||
                        HasRight(value, ActionValue.Delete) ||
                        HasRight(value, ActionValue.Print) ||
                        HasRight(value, ActionValue.Export) ||
                        HasRight(value, ActionValue.Apply) ||
                        HasRight(value, ActionValue.Void))
                    {
                        // กรณี ให้ Grant Read โดยอัตโนมัติ ด้วย  ( เลือกใช้ได้ )

                        value |= (int)ActionValue.Read;
                    }
                }
                return value;
            }

            /// <summary>
            /// Stored rights are reloaded only when the dialog closes with OK.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                frmSetUR form = new frmSetUR(this);
                form.ShowDialog();

                if (form.DialogResult == DialogResult.OK)
                    RefreshUserRightValue();
            }
        }
        #endregion

        #region Instance

        /// <summary>
        /// Resolved once from the ST_RO document type; every query in this class targets these
        /// tables.
        /// </summary>
        public static string TableName = DocParams.GetTableName(DocTypes.ST_RO);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.ST_RO);

        /// <summary>
        /// Open and All act as list filters: GetDocListDataTable turns All into 1=1, and
        /// UpdateDocList treats Open as covering both Applied and Unapplied. New documents start at
        /// 0, and the status combo offers 0 and -1.
        /// </summary>
        public enum DocState
        {
            Open = -2,
            Unapplied = 0,
            Applied = 1,
            Voided = -1,
            All = 999
        }

        #endregion

    }
}
