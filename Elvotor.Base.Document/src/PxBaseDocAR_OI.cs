/*
 * Builds queries, list helpers, document life cycle and user-right rules for the document type
 * given by DocTypes.AR_OI, on top of PxBaseDocAR. Static members compose one shared SELECT over
 * the header table and its joined lookups, fetch filtered and sorted lists, cache an empty schema
 * table, and build the tree nodes and image combo items that status filtering uses. An instance
 * either runs the new-document wizard and inserts a default header row, or loads an existing
 * header by Id; both paths set DocParam, typeOfFormItem and Created. TypeOfFormItem has to be
 * assigned before instances are built or FindDocForm is called, because both read it at that
 * moment. Saving zeroes the VAT rate for non-VAT documents, syncs the status from the database,
 * calls the base save and then pushes the header row into an open list form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Elvotor.Base.Document
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraLayout.Utils;
	using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using Elvotor.Base.Master;
    using Elvotor.Data;
	using Elvotor.Resource;
    using Elvotor.User;
    using Elvotor.Util;
	using Elvotor.Forms;
    public class PxBaseDocAR_OI : PxBaseDocAR
    {
        /// <summary>
        /// 建立單據動作記錄圖示編輯資料列。
        /// </summary>
        /// <returns>單據動作記錄圖示編輯資料列。</returns>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            // Only value and caption pairs are added here, with no image list, so a stored log
            // code is shown by matching it against each item's Value.
            RepositoryItemImageComboBox repositoryItem = new RepositoryItemImageComboBox();

            // Values mix the base class codes ActionLogRestoreStatusCodeValue and
            // ActionLogEditStatusCodeValue with the literal codes 0 to 3 and Voided (-1); code 0
            // is the one NewDoc writes to the log when a document is created.
            repositoryItem.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), ActionLogRestoreStatusCodeValue),
			    //! 新增 = 0,
                new ImageComboBoxItem(PxResource.GetStringControls("Create"), 0),
                new ImageComboBoxItem(PxResource.GetStringControls("Edit"), ActionLogEditStatusCodeValue),
			    //! 銷貨 = 1,
                new ImageComboBoxItem(PxResource.GetStringControls("ApplyDoc"), 1),
			    //! 已付款 = 2,
                new ImageComboBoxItem(PxResource.GetStringControls("Paid"), 2),
			    //! 結帳 = 3,
			   	new ImageComboBoxItem(PxResource.GetStringControls("Paid"), 3),
			    //! 作廢 = -1,
                new ImageComboBoxItem(PxResource.GetStringControls("Void"), (int)(DocState.Voided))
            });
            return repositoryItem;
        }
        /// <summary>
        /// 文件視窗的類別。
        /// </summary>
        public static Type TypeOfFormItem { get; set; }
        /// <summary>
        /// 文件表格選項資料結構。
        /// </summary>
        public new enum DocState
        {
            /// <summary>
            /// 留底。
            /// </summary>
            Unapplied = 0,
            /// <summary>
            /// 尚未結帳。
            /// </summary>
            NotPaid = 1,
            /// <summary>
            /// 部分結帳。
            /// </summary>
            PartiallyPaid = 2,
            /// <summary>
            /// 已經結帳。
            /// </summary>
            Paid = 3,
            /// <summary>
            /// 已經作廢。
            /// </summary>
            Voided = -1,
            /// <summary>
            /// 過期。
            /// </summary>
            Overdue = 5,
            /// <summary>
            /// 含全部。
            /// </summary>
            All = 999,
        }
        /// <summary>
        /// 建立文件顯示選項的樹部。
        /// </summary>
        /// <param name="treeList">文件顯示選項的樹部。</param>
        public static void CreateTreeListNodes(TreeList treeList)
        {
            // Redraw is suspended until EndUpdate at the end of the method, so the four nodes and
            // their images appear in one repaint.
            treeList.BeginUpdate();
            try
            {
                // The empty catch ignores any error raised while clearing, and node building goes
                // on.
                treeList.Nodes.Clear();
            }
            catch
            { 
            }

            // The third argument is the node tag, which holds the DocState as an int; for example
            // Open carries 1 and All carries 999, the value that GetDocListDataTable turns into
            // "1=1". Nodes are root level because the parent is null.
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)(DocState.NotPaid));
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Overdue") }, null, (int)(DocState.Overdue));
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)(DocState.Voided));
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)(DocState.All));
            // A fresh PxCollection is created on each call instead of the static collection field.
            ImageCollection collect = new PxCollection().ImageCollection16;
            treeList.StateImageList = collect;
            // Nodes are addressed by index 0 to 3, so these lines depend on the cleared tree and
            // on the append order above; every node gets the image keyed "Blank".
            treeList.Nodes[0].StateImageIndex = collect.Images.IndexOf(collect.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = collect.Images.IndexOf(collect.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = collect.Images.IndexOf(collect.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = collect.Images.IndexOf(collect.Images["Blank"]);
            treeList.EndUpdate();
        }
        /// <summary>
        /// 單據資料表
        /// </summary>
        /// <value>單據資料表的結構。</value>
        public new static DataTable MetaTable
        {
            get
            {
                // The schema is built once and kept in the static metaTable for all instances;
                // "WHERE 1=0" returns no rows but still brings back every column of the joined
                // query, which NewDoc later copies to create a new header row.
                if (metaTable == null)
                {
                    string selectCommandString = GetDocListSelectCommandString +
                      " WHERE 1=0 ";

                    metaTable = Data.GetDataTable(selectCommandString, TableName);
                }
                return metaTable;
            }
        }
        /// <summary>
        /// 設定單據表格裡面的欄位屬性。
        /// </summary>
        /// <param name="table">單據資料表。</param>
        public new static void SetDocColumnProperties(DataTable table)
        {
            // CTName is a joined column; it is made writable so code that assigns HRow["CTName"],
            // such as SetCustomerInfo, can write it. The column must exist in the table, otherwise
            // the indexer gives null and this line throws.
            table.Columns["CTName"].ReadOnly = false;
        }
        /// <summary>
        /// 取得文件查尋的 SelectCommand 字串。
        /// </summary>
        /// <value>文件查尋的 SelectCommand 字串。</value>
        private static String GetDocListSelectCommandString
        {
            get
            {
                // Prefix picks the language-specific name columns, which are aliased to fixed
                // names (CTName, STName, FG_Name) so callers never depend on the prefix.
                string prefix = PxResource.Prefix;

                // Every join is LEFT OUTER, so a header with no AI document, customer, ST row or
                // flag still appears with nulls in those columns. The header alias H is what the
                // WHERE clauses added by callers refer to.
                string result =
                @"
                SELECT  H.*, AI.DocNo AI_DocNo,
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        CT.ClientType,
                        CT." + prefix + @"CTName      CTName, 
                        ST." + prefix + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN DOC_AR_AI AI ON AI.Id = H.AI_DocId
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";
                return result;
            }
        }
        /// <summary>
        /// 將字串中的單引號跳脫，以便放入 SQL 字串常值。
        /// </summary>
        /// <param name="value">原始字串。</param>
        /// <returns>跳脫後的字串。</returns>
        private static string EscapeSqlString(string value)
        {
            // Each single quote is doubled, so O'Neil becomes O''Neil; null stays null and then
            // interpolates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 取得文件表格的指定條件的資料表。
        /// </summary>
        /// <param name="bh_id">分店編號。</param>
        /// <param name="dpcode">文件代號。</param>
        /// <param name="docStatus">文件狀態陣列。</param>
        /// <returns>文件表格的指定條件的資料表。</returns>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string criteria;
            // One status gives either no filter (All) or an equality test; any other array length,
            // including an empty one, goes to the IN branch. A null array throws here.
            if (docStatus.Length == 1)
            {
                // All is only special when it is the sole element; inside a longer array 999 is
                // just one more value in the IN list.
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
                // For example {1, 2} produces a filter on DocStatus IN with the values joined by
                // PxConvert.ToStringComma.
                criteria = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }
            // Branch and DPCode always restrict the result; rows are sorted newest DocDate first,
            // then by DocNo descending within a date.
            string command = GetDocListSelectCommandString +
                $@"
                WHERE    H.BH_Id = {bh_id} AND H.DPCode = '{EscapeSqlString(dpcode)}' AND {criteria}
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable result = Data.GetDataTable(command, TableName);
            // The result gets the same column settings as every other header table, so CTName
            // stays writable.
            SetDocColumnProperties(result);
            return result;
        }
        /// <summary>
        /// 取得文件表格的指定條件的資料表。
        /// </summary>
        /// <param name="bh_id">分店編號。</param>
        /// <param name="dpcode">文件代號。</param>
        /// <param name="criteria">搜尋條件。</param>
        /// <returns>文件表格的指定條件的資料表。</returns>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            // The base query with its branch and DPCode filter is wrapped as a derived table
            // aliased H, so criteria can use joined aliases such as CTName or FG_Name as plain
            // columns. criteria is inserted as given and must be valid SQL over those columns.
            string command = $@"
                SELECT * FROM ({GetDocListSelectCommandString}
                            WHERE H.BH_Id = {bh_id} AND H.DPCode = '{EscapeSqlString(dpcode)}'
                ) H
                WHERE  {criteria}
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable result = Data.GetDataTable(command, TableName);
            SetDocColumnProperties(result);
            return result;
        }
        /// <summary>
        /// 尋找記錄表的指定文件編號的文件視窗 Windows.Forms。
        /// </summary>
        /// <param name="docId">文件編號。</param>
        /// <returns>文件視窗。如果當找不到文件視窗或沒有開啟文件視窗則返回 Nothing。</returns>
        public static new System.Windows.Forms.Form FindDocForm(long docId)
        {
            // The base lookup receives the static form type, so the search is limited by whatever
            // TypeOfFormItem holds at call time.
            return PxBaseDocAR.FindDocForm(docId, TypeOfFormItem);
        }
        /// <summary>
        /// 建立單據狀態圖示編輯資料列。
        /// </summary>
        /// <param name="showDescription">指出是否顯示說明。</param>
        /// <returns>單據狀態圖示編輯資料列。</returns>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            // The static image collection is used, so the ImageIndex values set in
            // GetImageComboBoxItemCollection_DocStatus point into this same image list.
            ImageCollection collect = collection.ImageCollection16;

            RepositoryItemImageComboBox result = new RepositoryItemImageComboBox();
            result.SmallImages = collect;

            // When descriptions are hidden, only the glyph is shown, centered in the cell.
            if (!showDescription)
            {
                result.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // Assign copies the items from the collection built below into this repository item.
            result.Items.Assign(GetImageComboBoxItemCollection_DocStatus());

            return result;
        }

		/// <summary>
		/// 取得單據狀態的 ImageComboBoxItemCollection。
		/// </summary>
		/// <seealso cref="ImageComboBoxItemCollection">ImageComboBoxItemCollection</seealso>
		public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
		{
			ImageCollection collect = collection.ImageCollection16;

			// Only two statuses get items: 0 (Unapplied, image "Edit") and Voided -1 (image
			// "Voided"). Any other status value has no matching item.
			ImageComboBoxItem aItem110 = new ImageComboBoxItem();
			ImageComboBoxItem aItem4 = new ImageComboBoxItem();

			aItem110.Value = 0;
			aItem110.ImageIndex = collect.Images.IndexOf(collect.Images["Edit"]);
			aItem110.Description = PxResource.GetStringControls("UnappliedDoc");

			aItem4.Value = (int)DocState.Voided;
			aItem4.ImageIndex = collect.Images.IndexOf(collect.Images["Voided"]);
			aItem4.Description = PxResource.GetStringControls("Voided");

			// The items are built inside a temporary repository item and only its Items collection
			// is returned; callers copy it with Assign.
			RepositoryItemImageComboBox result = new RepositoryItemImageComboBox();
			result.Items.AddRange(new ImageComboBoxItem[] { aItem110, aItem4 });
			return result.Items;
		}

        /// <summary>
        /// 建立新的文件。
        /// </summary>
        /// <param name="bh_id">分店編號。</param>
        /// <param name="docParam">文件參數。</param>
        public PxBaseDocAR_OI(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            //此類別另外指定它是哪一種文件格式。
            DocParam = docParam;
            // The base constructor has already run. The form type is copied from the static
            // property, and Created below is the result of the wizard, so it is false when the
            // user cancels or the insert fails.
            this.typeOfFormItem = TypeOfFormItem;
            //加入新增文件需要的欄位與相應的值。
            this.Created = NewDoc(bh_id);
        }
        /// <summary>
        /// 開啟指定編號的文件。
        /// </summary>
        /// <param name="docId">文件編號。</param>
        public PxBaseDocAR_OI(Int64 docId)
            : base(docId)
        {
            //取得此單據的類別參數。
            string selectCommandString = GetDocListSelectCommandString + " WHERE H.Id = " + docId;

            // docId is numeric, so it is placed directly into the query; the same column settings
            // as for list tables are applied.
            DataTable dataTable = Data.GetDataTable(selectCommandString, TableName);
            SetDocColumnProperties(dataTable);
            // When nothing is found, Created is false and DocParam, typeOfFormItem and HRow keep
            // whatever the base constructor left.
            if (dataTable.Rows.Count == 0)
            {//沒有查詢到文件。
                this.Created = false;
                return;
            }
            DataRow row = dataTable.Rows[0];
            // DocParam is rebuilt from the stored DPCode, so the document uses its own parameters
            // rather than ones passed in by a caller.
            this.DocParam = new DocParams(row["DPCode"].ToString());
            //此類別另外指定它是哪一種文件格式。
            this.typeOfFormItem = TypeOfFormItem;
            // HRow now holds the joined header row, including display columns such as CTName and
            // FG_Name.
            this.HRow = row;
            //查詢到文件。
            this.Created = true;
        }
        /// <summary>
        /// 文件買賣資料表欄位。
        /// </summary>
        /// <param name="row">資料列。</param>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            // Defaults: today's work date, the default customer with branch -1 and no branch
            // number, status Unapplied (0), VAT settings from PxConfigPolicy and every quantity
            // and amount set to 0. From NewDoc the row has not yet been added to its table, and
            // EndEdit commits these values on it.
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["CT_Id"] = PxBaseMas.Customer.DefaultCustomerId;
			row["CT_BranchId"] = -1;
            row["CT_BranchNo"] = System.DBNull.Value;
            row["DocStatus"] = (int)(DocState.Unapplied);
            row["VatType"] = PxConfigPolicy.VatType;
            row["VatRate"] = PxConfigPolicy.VatRate;
            row["Qty"] = 0;
            row["Subtotal"] = 0;
            row["DiscountAmt"] = 0;
            row["AfterDisc"] = 0;
            row["Val_AfterDisc"] = 0;
            row["Total"] = 0;
            row["Total_Vat"] = 0;
            row["VatAmt"] = 0;
            row["Net"] = 0;
            row["Val"] = 0;
            row.EndEdit();
        }
        /// <summary>
        /// 更新顧客備註欄。
        /// </summary>
        public void SetCustomerInfo()
        {
            // The customer is read by the header's current CT_Id, so CT_Id must be set before this
            // call.
            DataRow ctRow = PxBaseMas.Customer.GetDataRow(this.CT_Id);

            HRow.BeginEdit();

            // A customer counts as formal when ClientType is 0 and Bill_To is non-empty; for
            // example ClientType 0 with an empty Bill_To still takes the full name and the
            // ordinary address.
            bool isFormalCT = PxConvert.ToInt32(ctRow["ClientType"]) == 0
                && ctRow["Bill_To"] != System.DBNull.Value && ctRow["Bill_To"].ToString() != string.Empty;

            //顧客備註欄 （非客戶，那麼抬頭是，公司註冊登記，公司郵寄地址。）
            HRow["CTName"] = ctRow[PxResource.Prefix + "CTName"];
            HRow["CT_Company"] = isFormalCT ? ctRow["Bill_To"] : ctRow[PxResource.Prefix + "FullName"];
            HRow["CT_Addr_Row1"] = isFormalCT ? ctRow["Bill_Row1"] : ctRow["Addr_Row1"];
            HRow["CT_Addr_Row2"] = isFormalCT ? ctRow["Bill_Row2"] : ctRow["Addr_Row2"];
            HRow["CT_Addr_Province"] = isFormalCT ? ctRow["Bill_Province"] : ctRow["Addr_Province"];
            HRow["CT_Addr_ZipCode"] = isFormalCT ? ctRow["Bill_ZipCode"] : ctRow["Addr_ZipCode"];
            HRow["CT_Phone"] = ctRow["Phone"];
            HRow["CT_Fax"] = ctRow["Fax"];
            HRow["CT_Mobile"] = ctRow["Mobile"];
            HRow["CT_Email"] = ctRow["Email"];
            // A positive discount of 12.5 becomes "12.50%"; a null or non-positive discount leaves
            // DiscountStr as DBNull.
            HRow["DiscountStr"] = (ctRow["Discount"] != DBNull.Value
                && PxConvert.ToDecimal(ctRow["Discount"]) > 0)
                ? string.Format("{0:##0.00}%", ctRow["Discount"]) : HRow["DiscountStr"] = DBNull.Value;
            // BeginEdit and EndEdit bracket all the assignments, so they are committed to the row
            // together.
            HRow.EndEdit();
        }
        /// <summary>
        /// 文件狀態。
        /// </summary>
        /// <value>文件狀態。</value>
        /// <seealso cref="DocState">DocState</seealso>     
        public int DocStatus
        {
            get
            {
                // The getter reads only the in-memory header row; UpdateDocStatus is the method
                // that compares it with the database.
                return PxConvert.ToInt32(HRow["DocStatus"]);
            }
            set
            {
                // Setting the status is not deferred until save: it writes the row, runs an UPDATE
                // and adds a log entry at once.
                SetDocStatus(value);
            }
        }
        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
            {
                HRow["DocStatus"] = value;
            }
            // The UPDATE runs whether or not the row value changed. On an error the message is
            // shown and no log entry is written; on success UpdateLog records the new status code.
            string cmd = $"UPDATE {TableName} SET DocStatus = {value} WHERE Id = {DocId}";
            PxErrorMsg errorMsg = Db.ExecQuery(cmd);
            if(errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }
        
        /// <summary>
        /// 更新文件狀態。
        /// </summary>
        /// <remarks>用於修正文件狀態的錯誤。</remarks>
        /// <returns>回傳 false 表示文件狀態不需要修正。</returns>
        public bool UpdateDocStatus()
        {
            // The stored status is compared with the row. When they differ, the setter copies the
            // stored value into the row, which also reruns the UPDATE and logs it; for example row
            // 0 and database 3 makes the row 3, logs 3 and returns true.
            object value = Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId);
            int statusInDB = PxConvert.ToInt32(value);
            if (statusInDB == DocStatus)
            {
                return false;
            }
            DocStatus = statusInDB;
            return true;
        }
        /// <summary>
        /// 更新文件視窗以外其他單據列表視窗 Windows.Forms.Form。
        /// </summary>
        public void UpdateDocList()
        {
            // Only the list form for this document's DPCode is refreshed; when none is open there
            // is nothing to do.
            System.Windows.Forms.Form form = PxBaseDocAR.FindListForm(DocParam.DPCode);
            if (form == null)
            {
                return;
            }
            // The form is accessed by reflection and must expose View as a ColumnView, Table as a
            // DataTable and ActiveView as an int; if a property is missing, GetProperty returns
            // null and the next call throws.
            PropertyInfo proViewForm = form.GetType().GetProperty("View");
            ColumnView viewForm = (ColumnView)proViewForm.GetValue(form, null);
            proViewForm = form.GetType().GetProperty("Table");
            DataTable tableForm = (DataTable)proViewForm.GetValue(form, null);
            proViewForm = form.GetType().GetProperty("ActiveView");
            // ActiveView holds the DocState value of the filter the list currently shows, in the
            // same codes as the tree node tags.
            int activeView = (int)proViewForm.GetValue(form, null);
            DataRow thisRow = HRow;
            long docId = PxConvert.ToInt64(thisRow["Id"]);
            // The grid is searched on its Id column; foundRow is null when the list has no row for
            // this document.
            DataRow foundRow = viewForm.GetDataRow(viewForm.LocateByValue(0, viewForm.Columns["Id"], docId));
            // The document belongs in the current list when the filter is All, equals its status,
            // or is NotPaid while the status is Unapplied or PartiallyPaid. For example with
            // filter 1 a status of 2 keeps or adds the row, while a status of 3 removes it.
            if (activeView == (int)(DocState.All)
                || activeView == this.DocStatus
                || (activeView == (int)(DocState.NotPaid) && (this.DocStatus == (int)(DocState.Unapplied) || (int)(DocState.PartiallyPaid) == this.DocStatus)))
            {
                if (foundRow != null)
                {
                    // The list row is overwritten with the header values and then accepted, so the
                    // grid row is not left marked as changed.
                    Master.PxBaseMas.Data.CopyRowData(foundRow, thisRow);
                    foundRow.AcceptChanges();
                }
                else
                {
                    // ImportRow copies the header row, with its values and row state, into the
                    // list table.
                    tableForm.ImportRow(thisRow);
                }
            }
            else
                if (foundRow != null)
            {
                // The document no longer matches the filter, so its row is taken out of the list.
                tableForm.Rows.Remove(foundRow);
            }
        }
        /// <summary>
        /// 利用新增文件精靈來新增文件必要的欄位與相應的值。
        /// </summary>
        /// <param name="bh_id">分店編號。</param>
        /// <returns>如果使用者完成新增文件的精靈則傳回 true。</returns>
        public bool NewDoc(int bh_id)
        {
            // This number is only a proposal; the dialog can change it, and the number read back
            // from the dialog is the one stored.
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);
            frmNewDoc frmNewDoc = new frmNewDoc(bh_id, DocParam, docNo);
            frmNewDoc.ShowDialog();
            if (frmNewDoc.DialogResult != DialogResult.OK)
            {
                return false;
            }
            docNo = frmNewDoc.DocNo;
            Cursor.Current = Cursors.WaitCursor;
            // A copy is used so the cached empty schema in metaTable stays unchanged for later
            // calls.
            DataTable newDocTable = MetaTable.Copy();
            SetDocColumnProperties(newDocTable);
            DataRow newDocRow = newDocTable.NewRow();
            // The new Id comes from GetNewId64 keyed by the current user's branch, while BH_Id is
            // the branch passed in, and the two can differ.
            newDocRow["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            newDocRow["DocNo"] = docNo;
            newDocRow["BH_Id"] = bh_id;
            newDocRow["DPCode"] = DocParam.DPCode;
            SetDefaultDocColumnValue(newDocRow);
            newDocTable.Rows.Add(newDocRow);
            // The new row is posted to the database; on failure the message is shown, the wait
            // cursor is reset and the wizard counts as not completed.
            PxErrorMsg errMsg = Data.PostDataRow(newDocRow);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            // AcceptChanges marks the inserted row as unchanged and SetModified then flags it as
            // modified, so a later post treats it as an existing row with changes rather than a
            // new one.
            newDocRow.AcceptChanges();
            newDocRow.SetModified();
            HRow = newDocRow;
            // Status code 0 is logged, which is the "Create" entry in the action log combo.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, 0);
            Cursor.Current = Cursors.Default;
            return true;
        }
        /// <summary>
        /// 由於非營業人處理，永遠自動把稅率設為零。
        /// </summary>
        /// <returns>回傳 true 表示存檔成功。</returns>
        public override bool SaveDoc()
        {
            // For a non-VAT document the rate is forced to 0 before saving, whatever the user
            // entered.
            if (this.IsNonVat && this.VatRate != 0)
            {
                this.VatRate = 0;
            }
            // The in-memory status is synced with the database before the base save writes the
            // row. The list form is refreshed afterwards whether or not the save succeeded.
            this.UpdateDocStatus();
            bool result = base.SaveDoc();
            this.UpdateDocList();
            return result;
        }
        /// <summary>
        /// 單據資料表的儲存名稱。
        /// </summary>
        public new static string TableName = DocParams.GetTableName(DocTypes.AR_OI);
		/// <summary>
		/// 單據明細分析。
		/// </summary>
		public new static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AR_OI);
        /// <summary>
        /// Static cache filled lazily by MetaTable and shared by all instances.
        /// </summary>
        private static System.Data.DataTable metaTable = null;
        /// <summary>
        /// Shared image source for the DocStatus repository items.
        /// </summary>
        static PxCollection collection = new PxCollection();
        /// <summary>
        /// 使用者權限的內含類別。
        /// </summary>
		public new class UserRights : PxUser.BaseUserRight
        {

            /// <summary>
            /// The constructor registers each action name with its bit value; default rights are
            /// created only the first time this module's rights are set.
            /// </summary>
            public UserRights()
            {
                // 模組編號。
                ModuleId = 228378;
                // 模組名稱。
                ModuleName = DocTypes.GetDocDesc(DocTypes.AR_OI);
                // 掃瞄權限列舉資料表。
                ActionTable.Rows.Add("New", ActionValue.New);
                ActionTable.Rows.Add("Edit", ActionValue.Edit);
                ActionTable.Rows.Add("Delete", ActionValue.Delete);
                ActionTable.Rows.Add("Print", ActionValue.Print);
                ActionTable.Rows.Add("Export", ActionValue.Export);
                ActionTable.Rows.Add("ApplyDoc", ActionValue.Apply);
                ActionTable.Rows.Add("VoidDoc", ActionValue.Void);
                ActionTable.Rows.Add("PayBill", ActionValue.PayBill);
                ActionTable.Rows.Add("RestoreStatus", ActionValue.RestoreStatus);
                ActionTable.Rows.Add("DocumentFlagPosting", ActionValue.FlagPosting);
                ActionTable.Rows.Add("DocumentFlagSetting", ActionValue.FlagSetting);
                ActionTable.Rows.Add("Read", ActionValue.Read);
                // 第一次設定權限，設定預設權限。
                if (IsFirstSetting()) {
                    // 系統管理員有掃瞄權限列舉的所有權限。
                    CreateDefaultUserRight(PxUser.Administrators.Id,
                        GetFullControlRightValue(typeof(PxBaseDocAR_OI.UserRights.ActionValue)));
                    // 文件設定使用者有掃瞄權限列舉的所有權限。
                    CreateDefaultUserRight(PxUser.Users.Id,
                        GetFullControlRightValue(typeof(PxBaseDocAR_OI.UserRights.ActionValue)));
                    // 所有人掃瞄權限列舉的讀取權限。
                    CreateDefaultUserRight(PxUser.Everyone.Id,
                        (int)(PxBaseDocAR_OI.UserRights.ActionValue.Read));
                }
            }
            /// <summary>
            /// 單據使用者權限關聯掃描值內含類別。
            /// </summary>
            new public enum ActionValue
            {
                /// <summary>
                /// 單據 [新增]。
                /// </summary>
                New = 1,
                /// <summary>
                /// 單據 [編輯]。
                /// </summary>
                Edit = 2,
                /// <summary>
                /// 單據 [刪除]。
                /// </summary>
                Delete = 4,
                /// <summary>
                /// 單據 [列印]。
                /// </summary>
                Print = 8,
                /// <summary>
                /// 單據 [匯出]。
                /// </summary>
                Export = 16,
                /// <summary>
                /// 單據 [產生單據]。
                /// </summary>
                Apply = 32,
                /// <summary>
                /// 單據 [作廢]。
                /// </summary>
                Void = 64,
                /// <summary>
                /// 應收單據 [結帳]。
                /// </summary>
                PayBill = 128,
                /// <summary>
                /// 應收單據 [重設狀態]。
                /// </summary>
                RestoreStatus = 1024,
                /// <summary>
                /// 應收單據 [標記過帳]。
                /// </summary>
                FlagPosting = 4096,
                /// <summary>
                /// 應收單據 [標記設定]。
                /// </summary>
                FlagSetting = 8192,
                /// <summary>
                /// 存取單據 [讀取資料]。
                /// </summary>
                Read = 524288,
            }

            /// <summary>
            /// 調整文件權限值。
            /// </summary>
            /// <param name="value">舊值。</param>
            /// <param name="actionValueOfChanged">被變更的值。</param>
            /// <returns>回傳調整過後的文件值。</returns>
            new public Int32 AdaptRightValue(int value, int actionValueOfChanged)
            {
                // Clearing Read clears every right (value becomes 0). Changing New, Edit or Delete
                // adds Read when any of the eight action rights is held, and granting New also
                // grants Edit. For example value 1 after a New change becomes 1|2 = 3 and then
                // 3|524288 = 524291. Changes to other rights such as Print return the value as it
                // is.
                if (actionValueOfChanged == (int)(ActionValue.Read))
                {
                    if (!HasRight(value, ActionValue.Read))
                    {
                        value = 0;
                    }
                }
                else if (actionValueOfChanged == (int)(ActionValue.New)
                  || actionValueOfChanged == (int)(ActionValue.Edit)
                  || actionValueOfChanged == (int)(ActionValue.Delete))
                {
                    if (actionValueOfChanged == (int)(ActionValue.New))
                    {
                        if (HasRight(value, ActionValue.New))
                        {
                            value = value | (int)(ActionValue.Edit);
                        }
                    }
                    if (HasRight(value, ActionValue.New)
                        || HasRight(value, ActionValue.Edit)
                        || HasRight(value, ActionValue.Delete)
                        || HasRight(value, ActionValue.Print)
                        || HasRight(value, ActionValue.Export)
                        || HasRight(value, ActionValue.Apply)
                        || HasRight(value, ActionValue.Void)
                        || HasRight(value, ActionValue.PayBill))
                    {
                        value = value | (int)(ActionValue.Read);
                    }
                }
                return value;
            }
            /// <summary>
            /// 顯示使用者權限設定視窗。
            /// </summary>
            new public void OpenUserRightSettingForm()
            {
                // The rights dialog edits this object; cached values are reloaded only when it
                // closes with OK.
                frmSetUR frmSetUR = new frmSetUR(this);
                frmSetUR.ShowDialog();
                if (frmSetUR.DialogResult == DialogResult.OK)
                {
                    RefreshUserRightValue();
                }
            }
            /// <summary>
            /// 目前使用者是否有此權限。
            /// </summary>
            /// <param name="actionValue">單據使用者權限關聯掃描值內含類別。</param>
            /// <returns>回傳 true 表示有此權限。</returns>
			new public Boolean CurrentUserHasRight(ActionValue actionValue)
            {
                // Every ActionValue is a single positive bit below the sign bit, so a non-zero AND
                // means the right is held; for example 524291 AND Edit (2) gives 2, so the user
                // has Edit.
                return (GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
            }
            /// <summary>
            /// 判斷是否有權限。
            /// </summary>
            /// <param name="value">目前的權限值。</param>
            /// <param name="actionValue">單據使用者權限關聯掃描值內含類別。</param>
            /// <returns>回傳 true 表示有此權限。</returns>
			private Boolean HasRight(Int32 value, ActionValue actionValue)
            {
                // The same bit test as CurrentUserHasRight, but on a value passed in rather than
                // the current user's stored value.
                return (value & (int)actionValue) > 0;
            }
        }
    }
}
