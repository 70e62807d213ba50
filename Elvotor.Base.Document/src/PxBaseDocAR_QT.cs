/*
 * Handles quotation documents of the AR_QT type. Static helpers build the joined list query, fill
 * the status tree and the action-log combo box, and load list tables filtered by branch,
 * document-parameter code and quotation status. An instance either creates a new header row
 * through a dialog and posts it right away, or loads an existing header by id. Both paths set
 * HRow, which the status, customer and save methods then read and write. SaveDoc zeroes the VAT
 * rate for non-VAT documents, brings DocStatus in line with the database, calls the base save and
 * then pushes the header row into any open list form. The nested UserRights class registers
 * bit-flag actions for the module and keeps Read consistent with the other rights.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Base.Document
{
    #region PxBaseDocAR_QT

    /// <summary>
    /// Static members are shared by every instance and by list forms, so MetaTable, TypeOfFormItem
    /// and the table names hold one value for the whole process.
    /// </summary>
    public class PxBaseDocAR_QT : PxBaseDocAR
    {

        #region Static

        #region Property
        /// <summary>
        /// Builds a new repository item on each call that maps action-log codes to localized
        /// captions. The values mix DocState members with the restore and edit codes from
        /// PxBaseDoc. PartiallyOrder (3) and Ordered (4) both show the "Ordered" caption, so log
        /// entries at either stage read the same.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            RepositoryItemImageComboBox reposotoryItemImageComboBox_ActionLog
                = new RepositoryItemImageComboBox();
            reposotoryItemImageComboBox_ActionLog.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"),PxBaseDoc.ActionLogRestoreStatusCodeValue),
            new ImageComboBoxItem(PxResource.GetStringControls("Create"),(int)DocState.Open),
            new ImageComboBoxItem(PxResource.GetStringControls("Edit"),PxBaseDoc.ActionLogEditStatusCodeValue),
            new ImageComboBoxItem(PxResource.GetStringControls("Approved"),(int)DocState.Approved),
            new ImageComboBoxItem(PxResource.GetStringControls("Rejected"),(int)DocState.Rejected),
            new ImageComboBoxItem(PxResource.GetStringControls("Ordered"),(int)DocState.PartiallyOrder),
            new ImageComboBoxItem(PxResource.GetStringControls("Ordered"),(int)DocState.Ordered)});

            return reposotoryItemImageComboBox_ActionLog;
        }

        /// <summary>
        /// Each instance copies this value into typeOfFormItem in its constructor, so it has to be
        /// assigned before documents are built or FindDocForm(long) is called.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }
        #endregion

        #region Method

        /// <summary>
        /// Rebuilds the status filter tree as four root nodes. The third AppendNode argument
        /// becomes each node's tag: Decision 0, Ordered 1, Rejected 2 and All -1. A list form can
        /// use that tag as its active status filter.
        /// </summary>
        public static void CreateTreeListNodes(TreeList treeList)
        {
            treeList.BeginUpdate();
            try
            {
                // Any exception from clearing is swallowed so that the nodes are still appended.
                treeList.Nodes.Clear();
            }
            catch { }

            treeList.AppendNode(new object[] { PxResource.GetStringControls("QTState_Decision") }, null, (int)QTState.Decision);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("QTState_Ordered") }, null, (int)QTState.Ordered);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("QTState_Rejected") }, null, (int)QTState.Rejected);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            Elvotor.Resource.PxCollection pxCollection = new Elvotor.Resource.PxCollection();
            ImageCollection imageCollection = pxCollection.ImageCollection16;
            treeList.StateImageList = imageCollection;

            // Indexes 0 to 3 follow the append order above, and every node gets the image named
            // "Blank" from the 16-pixel collection.
            treeList.Nodes[0].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);


            treeList.EndUpdate();
        }

        /// <summary>
        /// Loads the schema of the list query lazily by appending WHERE 1=0, which matches no row.
        /// The empty table is cached in metaTable. NewDoc works on a copy, so the cached table
        /// itself never gains rows.
        /// </summary>
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    String commandText = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(commandText, TableName);
                }
                return metaTable;
            }
        }

        /// <summary>
        /// Selects every header column plus fill-group colour and name, client type, and the
        /// localized customer and ST names. The left joins keep headers whose CT_Id, ST_Id or FG_Id
        /// has no match; those joined columns come back null. The localized column names are formed
        /// by putting the resource prefix in front of the base name.
        /// </summary>
        private static String GetDocListSelectCommandString
        {
            get
            {
                String prefix = PxResource.Prefix;
                String commandText = @"
                SELECT  H.*,  
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        CT.ClientType,
                        CT." + prefix + @"CTName CTName, 
                        ST." + prefix + @"STName STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return commandText;
            }
        }

        #region GetDocDataTable()
        /// <summary>
        /// The filter is chosen by array length. A single -1 (DocState.All) adds no status
        /// condition, and a single other value becomes an equality test, for example 2 gives
        /// "H.QTStatus = 2". Two or more values go into an IN list built by
        /// PxConvert.ToStringComma. A null array throws on Length.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, String dpcode, int[] qtStatus)
        {
            String filterCondition;
            if (qtStatus.Length == 1)
            {
                if (qtStatus[0] == (int)DocState.All)
                    filterCondition = "1=1";
                else
                    filterCondition = "H.QTStatus = " + qtStatus[0];
            }
            else
            {
                filterCondition = "H.QTStatus IN (" + PxConvert.ToStringComma(qtStatus) + ")";
            }

            // A null dpcode becomes an empty string, and single quotes are doubled so the value
            // stays one SQL literal. Rows come back newest DocDate first, then by descending DocNo
            // within a date.
            String commandText = GetDocListSelectCommandString + @"
                WHERE   H.BH_Id = " + bh_id + " AND H.DPCode = '" + (dpcode ?? String.Empty).Replace("'", "''") + "' AND " + filterCondition + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            return PxBaseDoc.Data.GetDataTable(commandText, TableName);
        }

        /// <summary>
        /// The criteria text is inserted as given but wrapped in parentheses, so an OR inside it
        /// cannot escape the BH_Id and DPCode conditions. The caller must pass a valid SQL boolean
        /// expression.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, String dpcode, String criteria)
        {
            String commandText = GetDocListSelectCommandString + @"
                WHERE   H.BH_Id = " + bh_id + " AND H.DPCode = '" + (dpcode ?? String.Empty).Replace("'", "''") + "' AND (" + criteria + @")
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            return PxBaseDoc.Data.GetDataTable(commandText, TableName);
        }

        #endregion

        public static System.Windows.Forms.Form FindDocForm(long docId)
        {
            return FindDocForm(docId, TypeOfFormItem);
        }

        #endregion

        #endregion

        #region UserRights
        /// <summary>
        /// Each action is a distinct bit, so a stored right value is an OR of flags. For example,
        /// New, Edit and Read together give 0x80003.
        /// </summary>
        public class UserRights : PxUser.BaseUserRight
        {
            public enum ActionValue
            {
                New = 0x0001,
                Edit = 0x0002,
                Delete = 0x0004,
                Print = 0x0008,
                Export = 0x0010,
                Approve = 0x0020,
                CreateSaleOrder = 0x0040,
                RestoreStatus = 0x0400,
                FlagPosting = 0x1000,
                FlagSetting = 0x2000,
                Read = 0x80000
            }

            public UserRights()
            {
                this.ModuleId = 220172;
                this.ModuleName = DocTypes.GetDocDesc(DocTypes.AR_QT);

                // Each row pairs an action key with its flag value, and the rows are added in the
                // order listed here.
                ActionTable.Rows.Add(new Object[] { "New", ActionValue.New });
                ActionTable.Rows.Add(new Object[] { "Edit", ActionValue.Edit });
                ActionTable.Rows.Add(new Object[] { "Delete", ActionValue.Delete });
                ActionTable.Rows.Add(new Object[] { "Print", ActionValue.Print });
                ActionTable.Rows.Add(new Object[] { "Export", ActionValue.Export });
                ActionTable.Rows.Add(new Object[] { "Approve", ActionValue.Approve });
                ActionTable.Rows.Add(new Object[] { "CreateSaleOrder", ActionValue.CreateSaleOrder });

                ActionTable.Rows.Add(new Object[] { "RestoreStatus", ActionValue.RestoreStatus });

                ActionTable.Rows.Add(new Object[] { "DocumentFlagPosting", ActionValue.FlagPosting });
                ActionTable.Rows.Add(new Object[] { "DocumentFlagSetting", ActionValue.FlagSetting });

                ActionTable.Rows.Add(new Object[] { "Read", ActionValue.Read });

                // On first setup, Administrators and Users get the full-control value computed
                // from every ActionValue member. Everyone gets only Read.
                if (this.IsFirstSetting())
                {
                    this.CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    this.CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    this.CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            // 현재 사용자의 권한 중에서 파라메타로 지정된 권한 값이 있는지 여부를 반환함
            public Boolean CurrentUserHasRight(ActionValue actionValue)
            {
                Int32 value = this.GetUserRightValue(PxUser.CurrentUser.US_Id);
                // The result is true when any bit of actionValue is present in the current user's
                // value. No flag here reaches the sign bit, so "> 0" works for each one.
                return ((value & (Int32)actionValue) > 0);
            }

            // 특정 권한 값(value)에 액션 값(actionValue)이 있는 지를 반환
            private Boolean HasRight(Int32 value, ActionValue actionValue)
            {
                return ((value & (Int32)actionValue) > 0);
            }

            // 권한 변경시 적합한 권한 값 조정
            public Int32 AdaptRightValue(Int32 value, Int32 actionValueOfChanged)
            {
                if (actionValueOfChanged == (Int32)ActionValue.Read)
                {
                    if (!this.HasRight(value, ActionValue.Read))
                        value = 0;
                }
                else if (actionValueOfChanged == (Int32)ActionValue.New
                    || actionValueOfChanged == (Int32)ActionValue.Edit
                    || actionValueOfChanged == (Int32)ActionValue.Delete)
                {
                    if (actionValueOfChanged == (Int32)ActionValue.New
                        && this.HasRight(value, ActionValue.New))
                    {
                        value = value | (Int32)ActionValue.Edit;
                    }

                    if (this.HasRight(value, ActionValue.New) || this.HasRight(value, ActionValue.Edit) || this.HasRight(value, ActionValue.Delete)
                        || this.HasRight(value, ActionValue.Print) || this.HasRight(value, ActionValue.Export) || this.HasRight(value, ActionValue.Approve)
                        || this.HasRight(value, ActionValue.CreateSaleOrder))
                    {
                        value = value | (Int32)ActionValue.Read;
                    }
                }

                return value;
            }

            /// <summary>
            /// Shows the settings dialog modally. The cached rights are reloaded only when it
            /// closes with OK.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                Elvotor.User.frmSetUR frm = new Elvotor.User.frmSetUR(this);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                    this.RefreshUserRightValue();
            }
        }

        #endregion
        #region Public Enum
        /// <summary>
        /// These numbers are written to DocStatus and QTStatus. All (-1) serves only as a filter
        /// value in queries and tree tags.
        /// </summary>
        public enum DocState
        {
            Open = 0,
            Approved = 1,
            Rejected = 2,
            PartiallyOrder = 3,
            Ordered = 4,
            All = -1
        }

        /// <summary>
        /// Members take the implicit values 0, 1 and 2 and are used as tree-node tags.
        /// </summary>
        public enum QTState
        { Decision, Ordered, Rejected }

        #endregion

        #region MEMBER
        /// <summary>
        /// Resolved once, when the type is initialized, from the AR_QT document parameters.
        /// </summary>
        public static String TableName = DocParams.GetTableName(DocTypes.AR_QT);
        public static String DetailTableName = DocParams.GetDetailTableName(DocTypes.AR_QT);
        #endregion

        #region Private Static Field

        private static DataTable metaTable = null;
        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// DocParam is assigned before NewDoc because NewDoc reads it for numbering, the dialog and
        /// the DPCode column. Created is false when the user cancels the dialog or posting fails.
        /// </summary>
        public PxBaseDocAR_QT(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            this.DocParam = docParam;

            typeOfFormItem = TypeOfFormItem;

            this.Created = this.NewDoc(bh_id);
        }

        /// <summary>
        /// Loads the header through the same joined query, so HRow also carries the display
        /// columns. When no row matches, Created is false and HRow is left unset. Otherwise
        /// DocParam is rebuilt from the row's DPCode.
        /// </summary>
        public PxBaseDocAR_QT(long docId)
            : base(docId)
        {
            String commandText = GetDocListSelectCommandString + " WHERE H.Id = " + docId;

            DataTable table = PxBaseDoc.Data.GetDataTable(commandText, TableName);
            // Runs before the empty-table check so the column is writable whenever a row exists.
            SetDocColumnProperties(table);
            if (table.Rows.Count == 0)
            {
                this.Created = false;
                return;
            }

            DataRow row = table.Rows[0];
            this.DocParam = new DocParams(row["DPCode"].ToString());

            typeOfFormItem = TypeOfFormItem;

            this.HRow = row;

            this.Created = true;
        }

        /// <summary>
        /// Makes the joined CTName column writable so that SetCustomerInfo can copy the customer
        /// name into the header row.
        /// </summary>
        public void SetDocColumnProperties(DataTable table)
        {
            table.Columns["CTName"].ReadOnly = false;
        }

        /// <summary>
        /// Fills a new header with the work date, default customer, Open document and quotation
        /// status, and the VAT settings from policy. Every quantity and amount starts at 0,
        /// CT_BranchId is set to -1 and CT_BranchNo to null. EndEdit commits these pending edits on
        /// the row.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["CT_Id"] = PxBaseMas.Customer.DefaultCustomerId;
            row["CT_BranchId"] = -1;
            row["CT_BranchNo"] = DBNull.Value;
            row["DocStatus"] = (int)DocState.Open;
            row["QTStatus"] = (int)DocState.Open;
            row["VatType"] = PxConfigPolicy.VatType;
            row["VatRate"] = PxConfigPolicy.VatRate;
            row["Qty"] = 0;
            row["Subtotal"] = 0;
            row["DiscountAmt"] = 0;
            row["Total"] = 0;
            row["Total_Vat"] = 0;
            row["VatAmt"] = 0;
            row["Net"] = 0;
            row["Val"] = 0;
            row.EndEdit();
        }

        /// <summary>
        /// Copies the customer's data into HRow inside one edit, so CT_Id must already name an
        /// existing customer. The Bill_To name and billing address rows are used only when
        /// ClientType is 0 and Bill_To is non-empty; otherwise the full name and address rows are
        /// used.
        /// </summary>
        public void SetCustomerInfo()
        {
            DataRow customer = PxBaseMas.Customer.GetDataRow(this.CT_Id);

            this.HRow.BeginEdit();
            Boolean isIndividual = PxConvert.ToInt32(customer["ClientType"]) == 0;
            Boolean isTaxBill = isIndividual && customer["Bill_To"] != DBNull.Value && customer["Bill_To"].ToString() != String.Empty;
            HRow["CTName"] = customer[PxResource.Prefix + "CTName"];

            HRow["CT_Company"] = isTaxBill ? customer["Bill_To"] : customer[PxResource.Prefix + "FullName"];
            HRow["CT_Addr_Row1"] = isTaxBill ? customer["Bill_Row1"] : customer["Addr_Row1"];
            HRow["CT_Addr_Row2"] = isTaxBill ? customer["Bill_Row2"] : customer["Addr_Row2"];
            HRow["CT_Addr_Province"] = isTaxBill ? customer["Bill_Province"] : customer["Addr_Province"];
            HRow["CT_Addr_ZipCode"] = isTaxBill ? customer["Bill_ZipCode"] : customer["Addr_ZipCode"];

            HRow["CT_Phone"] = customer["Phone"];
            HRow["CT_Fax"] = customer["Fax"];
            HRow["CT_Mobile"] = customer["Mobile"];
            HRow["CT_Email"] = customer["Email"];
            // A null or zero PriceNo falls back to 1.
            HRow["PriceNo"] = (customer["PriceNo"] != System.DBNull.Value && PxConvert.ToDecimal(customer["PriceNo"]) != 0m) ? customer["PriceNo"] : 1;
            // A positive discount is formatted as a percentage, so 5 becomes "5.00%". A null or
            // non-positive discount stores DBNull.
            HRow["DiscountStr"] = (customer["Discount"] != System.DBNull.Value && PxConvert.ToDecimal(customer["Discount"]) > 0m) ? (Object)string.Format("{0:##0.00}%", customer["Discount"]) : System.DBNull.Value;
            HRow.EndEdit();
        }

        #endregion

        #region Property
        public Int32 DocStatus
        {
            get { return PxConvert.ToInt32(HRow["DocStatus"]); }
            set { this.SetDocStatus(value); }
        }

        #region SetDocStatus()
        /// <summary>
        /// The UPDATE runs whether or not the in-memory value changed. On a database error the
        /// message is shown and no log entry is written. On success the log records the new status,
        /// and the (int) unboxing there expects a boxed Int32, which the DocStatus setter supplies.
        /// </summary>
        private void SetDocStatus(Object value)
        {
            if (this.HRow["DocStatus"] != value)
            {
                this.HRow["DocStatus"] = value;
            }

            String commandText = "UPDATE " + TableName + " SET DocStatus = " + value + " WHERE Id = " + DocId;
            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(commandText);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }
            else
            {
                //로그수정
                PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
            }
        }
        #endregion

        /// <summary>
        /// Reads the stored status. It returns false when the stored value equals HRow. Otherwise
        /// it assigns through the setter, which writes the same value back and logs it. For
        /// example, memory 0 and database 1 end with HRow at 1, an UPDATE, a log entry for 1, and a
        /// return of true.
        /// </summary>
        public Boolean UpdateDocStatus()
        {
            Int32 DocStatus2 = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));
            if (DocStatus2.Equals(this.DocStatus))
                return false;

            this.DocStatus = DocStatus2;

            return true;
        }

        #endregion

        #region Method
        /// <summary>
        /// Finds the open list form for this DPCode and reads its View, Table and ActiveView
        /// properties by reflection. Those properties must exist with these types or the casts
        /// fail.
        /// </summary>
        public void UpdateDocList()
        {
            System.Windows.Forms.Form listForm = FindListForm(this.DocParam.DPCode);
            if (listForm == null)
                return;

            System.Reflection.PropertyInfo propertyInfo = listForm.GetType().GetProperty("View");
            DevExpress.XtraGrid.Views.Base.ColumnView columnView = (DevExpress.XtraGrid.Views.Base.ColumnView)propertyInfo.GetValue(listForm, null);

            propertyInfo = listForm.GetType().GetProperty("Table");
            DataTable table = (DataTable)propertyInfo.GetValue(listForm, null);

            propertyInfo = listForm.GetType().GetProperty("ActiveView");
            int activeView = (int)propertyInfo.GetValue(listForm, null);

            DataRow row = this.HRow;
            long id = PxConvert.ToInt64(row["Id"]);
            DataRow rowTO = columnView.GetDataRow(columnView.LocateByValue(0, columnView.Columns["Id"], id));
            // The row stays visible when the list shows All or matches the header's QTStatus. In
            // that case an existing row is overwritten and accepted so it does not show as edited,
            // and a missing row is imported. Otherwise the row is removed; for example, a list
            // filtered on 2 drops a header whose QTStatus is 0.
            if (activeView == (int)DocState.All || activeView == PxConvert.ToInt32(this.HRow["QTStatus"]))
            {
                if (rowTO != null)
                {
                    PxBaseMas.Data.CopyRowData(rowTO, row);
                    rowTO.AcceptChanges();
                }
                else
                {
                    table.ImportRow(row);
                }
            }
            else
            {
                if (rowTO != null)
                    table.Rows.Remove(rowTO);
            }

        }

        public Boolean NewDoc(int bh_id)
        {
            // Proposes the next document number for the branch. The dialog may return a different
            // number, which replaces this one.
            String docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);

            frmNewDoc frm = new frmNewDoc(bh_id, DocParam, docNo);
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK)
                return false;

            //고객번호를 수정 했을수도 있음
            docNo = frm.DocNo;

            Cursor.Current = Cursors.WaitCursor;

            DataTable MetaTable = PxBaseDocAR_QT.MetaTable.Copy();
            this.SetDocColumnProperties(MetaTable);
            DataRow row = MetaTable.NewRow();
            // The new Id is generated using the current user's BH_Id, while the BH_Id column takes
            // the bh_id argument.
            row["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            row["DocNo"] = docNo;
            row["BH_Id"] = bh_id;
            row["DPCode"] = DocParam.DPCode;
            SetDefaultDocColumnValue(row);
            MetaTable.Rows.Add(row);
            // The header is posted right away, so a cancelled later edit still leaves a saved row.
            // On failure the cursor is reset and false is returned.
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            // AcceptChanges followed by SetModified marks the row as stored but changed, so a
            // later ADO.NET update issues an UPDATE instead of a second INSERT.
            row.AcceptChanges();
            row.SetModified();
            this.HRow = row;
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)DocState.Open);

            Cursor.Current = Cursors.Default;

            return true;
        }

        /// <summary>
        /// Non-VAT documents have their rate forced to 0 before saving. UpdateDocStatus pulls any
        /// status stored meanwhile into HRow before the base save runs. The list form is refreshed
        /// whatever the save result.
        /// </summary>
        public override Boolean SaveDoc()
        {
            if (this.IsNonVat)
            {
                if (this.VatRate != 0m)
                    this.VatRate = 0m;
            }
            this.UpdateDocStatus();
            Boolean result = base.SaveDoc();
            this.UpdateDocList();
            return result;
        }

        #endregion
    }

    #endregion
}
