/*
 * Backs the purchase-request document type: it loads and filters header rows from the database,
 * creates new headers with default values, copies supplier details into the current header and
 * keeps any open list form in step after a save. The static members share one SELECT text (header
 * joined to supplier, ST and flag tables) and a cached empty schema table. The instance members
 * all work on the loaded header row `HRow`. `TypeOfFormItem` must be set before either constructor
 * or `FindDocForm` runs, since both read it. Status changes are written straight to the database
 * and logged, separately from `SaveDoc`.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;

namespace Elvotor.Base.Document
{
    public class PxBaseDocAP_PR : PxBaseDocAP
    {
        // ---------- Static ----------

        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            // Values 1 to 4 line up with the `DocState` numbers, and 0 is the value `NewDoc` logs
            // on creation. This lets a log grid show a caption for each logged action code.
            RepositoryItemImageComboBox cb = new RepositoryItemImageComboBox();
            cb.Items.AddRange(new ImageComboBoxItem[]{                
                new ImageComboBoxItem(Resource.PxResource.GetStringControls("RestoreStatus"), PxBaseDoc.ActionLogRestoreStatusCodeValue), // Must be in first ImageComboBoxItem
                new ImageComboBoxItem(Resource.PxResource.GetStringControls("Create"), 0),
                new ImageComboBoxItem(Resource.PxResource.GetStringControls("Edit"), PxBaseDoc.ActionLogEditStatusCodeValue),
                new ImageComboBoxItem(Resource.PxResource.GetStringControls("Approved"), 1),
                new ImageComboBoxItem(Resource.PxResource.GetStringControls("Rejected"), 2),
                new ImageComboBoxItem(Resource.PxResource.GetStringControls("Ordered"), 3),
                new ImageComboBoxItem(Resource.PxResource.GetStringControls("Ordered"), 4),
            });
            return cb;
        }

        public static Type TypeOfFormItem { get; set; }

        public static void CreateTreeListNodes(TreeList treeList)
        {
            treeList.BeginUpdate();

            // Clearing sits in a swallowed try so that a tree with nothing to clear still gets
            // rebuilt.
            try { treeList.Nodes.Clear(); }
            catch { };

            // Each node's tag holds its `DocState` value, so a selection handler can read the
            // status filter from the tag, including -1 for All.
            treeList.AppendNode(new object[] { Resource.PxResource.GetStringControls("Open") }, null, (int)DocState.Open);
            treeList.AppendNode(new object[] { Resource.PxResource.GetStringControls("Approved") }, null, (int)DocState.Approved);
            treeList.AppendNode(new object[] { Resource.PxResource.GetStringControls("Ordered") }, null, (int)DocState.Ordered);
            treeList.AppendNode(new object[] { Resource.PxResource.GetStringControls("Rejected") }, null, (int)DocState.Rejected);
            treeList.AppendNode(new object[] { Resource.PxResource.GetStringControls("All") }, null, (int)DocState.All);

            ImageCollection exp16Collection = new Resource.PxCollection().ImageCollection16;
            treeList.StateImageList = exp16Collection;
            // Nodes are indexed by append position here. Positions 0 to 4 are each set once, so
            // all five nodes get the Blank state image.
            treeList.Nodes[(int)DocState.Open].StateImageIndex = exp16Collection.Images.IndexOf(exp16Collection.Images["Blank"]);
            treeList.Nodes[(int)DocState.Approved].StateImageIndex = exp16Collection.Images.IndexOf(exp16Collection.Images["Blank"]);
            treeList.Nodes[(int)DocState.Rejected].StateImageIndex = exp16Collection.Images.IndexOf(exp16Collection.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = exp16Collection.Images.IndexOf(exp16Collection.Images["Blank"]);
            treeList.Nodes[(int)DocState.Ordered].StateImageIndex = exp16Collection.Images.IndexOf(exp16Collection.Images["Blank"]);

            treeList.EndUpdate();
        }


        public static string TableName = DocParams.GetTableName(DocTypes.AP_PR);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AP_PR);

        private static DataTable metaTable = null;

        /// <summary>
        /// When need shema or structure only
        /// </summary>
        public static DataTable MetaTable        
        {
            get
            {
                // Built once and shared for the process lifetime. `WHERE 1=0` returns the full
                // column set of the list query with no rows, so callers get the schema without
                // reading data.
                if (metaTable == null)
                {
                    string sqlSelect = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(sqlSelect, TableName);
                }

                return metaTable;
            }
        }

        private static string GetDocListSelectCommandString
        {
            get
            {
                string prefix = Resource.PxResource.Prefix;

                // The LEFT OUTER joins keep headers whose SP_Id, ST_Id or FG_Id has no match;
                // their joined columns come back as DBNull. The prefix picks which language's name
                // column is read.
                string commandText =
                    @"
                SELECT  H.*,  
                        FG.Color FG_Color, FG." + Resource.PxResource.Prefix + @"Name FG_Name,
                        SP." + prefix + @"SPName SPName, 
                        ST." + prefix + @"STName STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return commandText;
            }
        }

        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the value stays inside its SQL string literal, e.g.
            // O'Neil becomes O''Neil. A null input returns null, which then concatenates as an
            // empty literal.
            return value == null ? null : value.Replace("'", "''");
        }

        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string criteria;
            // A lone -1 (`DocState.All`) means no status filter. Any other lone value becomes an
            // equality test. Two or more values, or an empty array, go to the IN list; for example
            // {3,4} gives `H.DocStatus IN (...)` filled in by `ToStringComma`. A -1 inside a
            // longer array is not treated as All.
            if (docStatus.Length == 1)
            {
                if (docStatus[0] == -1) criteria = "1=1";
                else criteria = "H.DocStatus = " + docStatus[0];
            }
            else
            {
                criteria = "H.DocStatus IN (" + Elvotor.Util.PxConvert.ToStringComma(docStatus) + ")";
            }

            string sqlSelect =
                GetDocListSelectCommandString +
                @"
                WHERE   H.BH_Id = " + bh_id + " AND H.DPCode = '" + EscapeSqlText(dpcode) + @"' AND " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            return PxBaseDoc.Data.GetDataTable(sqlSelect, TableName);
        }

        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string sqlSelect =
                GetDocListSelectCommandString +
                @"
                WHERE   H.BH_Id = " + bh_id + " AND H.DPCode = '" + EscapeSqlText(dpcode) + @"' AND (" + criteria + @")
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            return PxBaseDoc.Data.GetDataTable(sqlSelect, TableName);
        }

        public static Form FindDocForm(long docId)
        {
            return PxBaseDocAP.FindDocForm(docId, TypeOfFormItem);
        }

        // ---------- Non static ----------

        #region ACTION CLASS

        public PxBaseDocAP_PR(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            DocParam = docParam;
            // Leaves `Created` false when the user cancels the new-document dialog or when posting
            // the row fails.
            typeOfFormItem = TypeOfFormItem;

            Created = NewDoc(bh_id);
        }

        public PxBaseDocAP_PR(long docId)
            : base(docId)
        {
            // H.* เฉพาะ column ที่ต้องการเพื่อป้องกัน column ซ้ำ ดูใน GetDocListSelectCommandString ที่ใช้ใน GetDocListDataTable ด้วย
            string commandText = GetDocListSelectCommandString + " WHERE H.Id = " + docId;
            DataTable H = PxBaseDoc.Data.GetDataTable(commandText, TableName);
            if (H.Rows.Count == 0)
            {
                // When the Id is not found, `HRow` and `DocParam` are left unset, so callers must
                // check `Created` before touching the header.
                Created = false;
                return;
            }

            DataRow row = H.Rows[0];

            DocParam = new DocParams(row["DPCode"].ToString());
            typeOfFormItem = TypeOfFormItem;

            HRow = row;

            Created = true;
        }

        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = Elvotor.User.PxUser.CurrentUser.WorkDate;

            row["SP_Id"] = Elvotor.Base.Master.PxBaseMas.Supplier.DefaultSupplierId;
            // -1 and DBNull mark the header as having no supplier branch chosen.
            row["SP_BranchId"] = -1;

            row["SP_BranchNo"] = DBNull.Value;

            row["DocStatus"] = (int)DocState.Open;

            row["VatType"] = Elvotor.Data.PxConfigPolicy.VatType;
            row["VatRate"] = Elvotor.Data.PxConfigPolicy.VatRate;

            row["Qty"] = 0;
            row["Subtotal"] = 0;
            row["DiscountAmt"] = 0;
            row["Total"] = 0;
            row["Total_Vat"] = 0;
            row["VatAmt"] = 0;
            row["Net"] = 0;
            row["Val"] = 0;

            // `EndEdit` commits any pending edit on the row before the caller adds and posts it.
            row.EndEdit();            
        }

        public void EditSupplierInfo()
        {
            frmDocSupplierInfo frm = new frmDocSupplierInfo(HRow);
            frm.ShowDialog();
        }

        public void SetSupplierInfo()
        {
            // Takes a snapshot of the supplier master record for the current SP_Id. Later changes
            // to the master record do not reach this header unless this method runs again.
            DataRow row = Elvotor.Base.Master.PxBaseMas.Supplier.GetDataRow(SP_Id);

            HRow.BeginEdit();

            HRow["SP_BranchId"] = -1;
            HRow["SP_BranchNo"] = string.Empty;
            HRow["SP_ContactName"] = row["ContactName"];
            HRow["SP_Company"] = row[Resource.PxResource.Prefix + "FullName"];
            HRow["SP_Addr_Row1"] = row["Addr_Row1"];
            HRow["SP_Addr_Row2"] = row["Addr_Row2"];
            HRow["SP_Addr_Province"] = row["Addr_Province"];
            HRow["SP_Addr_ZipCode"] = row["Addr_ZipCode"];
            HRow["SP_Phone"] = row["Phone"];
            HRow["SP_Fax"] = row["Fax"];
            HRow["SP_Mobile"] = row["Mobile"];
            HRow["SP_Email"] = row["Email"];

            // The supplier's VAT settings and discount string replace whatever the header held.
            HRow["VatType"] = row["VatType"];
            HRow["VatRate"] = row["VatRate"];
            HRow["DiscountStr"] = row["DiscountStr"];

            HRow.EndEdit();
        }

        public string[] GetSupplierInfoText()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            string company = HRow["SP_Company"].ToString();
            if (company != string.Empty) Elvotor.Util.PxString.AddRoundBracket(company);
            // Lines are joined with '\n' and split at the end. The trailing '\n' leaves an empty
            // last element, so the array has five entries: name, address, phone/fax, mobile/email
            // and an empty string.
            sb.Append(HRow["SP_ContactName"].ToString() + " " + company + '\n');
            sb.Append(HRow["SP_Addr_Row1"].ToString() + " " + HRow["SP_Addr_Row2"].ToString() + " " + HRow["SP_Addr_Province"].ToString() + " " + HRow["SP_Addr_ZipCode"].ToString() + '\n');

            // A missing value drops its label. Phone "123" with no fax gives "Tel: 123  ", which
            // `Trim` reduces to "Tel: 123"; with both missing the line is an empty string.
            string line6Part1 = HRow["SP_Phone"].ToString() == string.Empty ? "" : "Tel: " + HRow["SP_Phone"].ToString();
            string line6Part2 = HRow["SP_Fax"].ToString() == string.Empty ? "" : "Fax: " + HRow["SP_Fax"].ToString();
            string line7Part1 = HRow["SP_Mobile"].ToString() == string.Empty ? "" : "Mobile: " + HRow["SP_Mobile"].ToString();
            string line7Part2 = HRow["SP_Email"].ToString() == string.Empty ? "" : "Email: " + HRow["SP_Email"].ToString();
            sb.Append(((line6Part1 + "  " + line6Part2).Trim()) + '\n' + ((line7Part1 + "  " + line7Part2).Trim()) + '\n');

            return sb.ToString().Split('\n');
        }

        public class UserRights : Elvotor.User.PxUser.BaseUserRight
        {
            /// <summary>
            /// Each right is a separate bit, so a user's combined right value is a sum of flags;
            /// New+Edit+Approve, for example, is 35.
            /// </summary>
            public enum ActionValue
            {
                New = 1,
                Edit = 2,
                Delete = 4,
                Print = 8,
                Export = 16,
                Approve = 32,
                CreatePurchaseOrder = 64,
                RestoreStatus = 1024,
                FlagPosting = 4096,
                FlagSetting = 8192,
                Read = 524288,
            }

            public UserRights()
                : base()
            {
                this.ModuleId = 992099;
                this.ModuleName = DocTypes.GetDocDesc(DocTypes.AP_PR);

                // Each row pairs a display key with its bit. The setting form and
                // `GetFullControlRightValue` presumably work from this table, so a new
                // `ActionValue` member needs a matching row here.
                this.ActionTable.Rows.Add("New", ActionValue.New);
                this.ActionTable.Rows.Add("Edit", ActionValue.Edit);
                this.ActionTable.Rows.Add("Delete", ActionValue.Delete);
                this.ActionTable.Rows.Add("Print", ActionValue.Print);
                this.ActionTable.Rows.Add("Export", ActionValue.Export);
                this.ActionTable.Rows.Add("Approve", ActionValue.Approve);
                this.ActionTable.Rows.Add("CreatePurchaseOrder", ActionValue.CreatePurchaseOrder);
                this.ActionTable.Rows.Add("RestoreStatus", ActionValue.RestoreStatus);
                this.ActionTable.Rows.Add("DocumentFlagPosting", ActionValue.FlagPosting);
                this.ActionTable.Rows.Add("DocumentFlagSetting", ActionValue.FlagSetting);
                this.ActionTable.Rows.Add("Read", ActionValue.Read);

                // On first setup, Administrators and Users get every bit and Everyone gets only
                // Read.
                if (this.IsFirstSetting())
                {
                    CreateDefaultUserRight(Elvotor.User.PxUser.Administrators.Id, this.GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(Elvotor.User.PxUser.Users.Id, this.GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(Elvotor.User.PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                // The check is true if the masked bit is non-zero. For example, 35 & Approve(32) =
                // 32, which returns true.
                return (base.GetUserRightValue(Elvotor.User.PxUser.CurrentUser.US_Id) & (int)actionValue) > 0 ? true : false;
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                return (value & (int)actionValue) > 0 ? true : false;
            }

            /// <summary>
            /// Called after one checkbox changes, to keep the combined value consistent. Clearing
            /// Read clears every right. Changing New, Edit or Delete adds Edit when New is set,
            /// then adds Read if any of seven non-flag rights is set. For example, checking New on
            /// 0 gives 1, then 3 with Edit, then 524291 with Read. Changes to any other bit pass
            /// through unchanged.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                ActionValue actionValue = (ActionValue)actionValueOfChanged;

                if (actionValue == ActionValue.Read)
                {
                    if (!HasRight(value, ActionValue.Read))
                    {
                        value = 0;
                    }
                }
                else if (actionValue == ActionValue.New || actionValue == ActionValue.Edit || actionValue == ActionValue.Delete)
                {
                    if (actionValue == ActionValue.New && HasRight(value, ActionValue.New)) value |= (int)ActionValue.Edit;

                    if (HasRight(value, ActionValue.New) || HasRight(value, ActionValue.Edit) || HasRight(value, ActionValue.Delete) || HasRight(value, ActionValue.Print) || HasRight(value, ActionValue.Export) || HasRight(value, ActionValue.Approve) || HasRight(value, ActionValue.CreatePurchaseOrder))
                    {
                        value |= (int)ActionValue.Read;
                    }
                }

                return value;
            }

            public void OpenUserRightSettingForm()
            {
                Elvotor.User.frmSetUR frm = new Elvotor.User.frmSetUR(this);
                frm.ShowDialog();
                // Cached rights are reloaded only when the dialog is confirmed, so a cancelled
                // edit leaves the in-memory values as they were.
                if (frm.DialogResult == DialogResult.OK) RefreshUserRightValue();
            }
        }

        #endregion

        public int DocStatus
        {
            get
            {
                return Elvotor.Util.PxConvert.ToInt32(this.HRow["DocStatus"]);
            }
            set
            {
                // Assigning a status writes it to the database and the log at once; this is not
                // deferred to `SaveDoc`.
                this.SetDocStatus(value);
            }
        }

        private void SetDocStatus(object value)
        {
            // `value` must hold a boxed int, because the log call below unboxes it with `(int)`.
            if (this.HRow["DocStatus"] != value) this.HRow["DocStatus"] = value;

            string sqlCommand =
                @"UPDATE " + TableName + @" 
                    SET DocStatus = " + value + @" 
                    WHERE Id = " + DocId;

            Data.PxErrorMsg error = PxBaseDoc.Db.ExecQuery(sqlCommand);

            // On a failed UPDATE the error is shown and no log entry is written, but the in-memory
            // row has already taken the new value.
            if (error != null) { error.ShowError(); return; }

            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }

        public bool UpdateDocStatus()
        {
            // Reads the stored status, which may differ from the in-memory `HRow`. When it
            // differs, assigning through the setter updates the row and also rewrites the database
            // and writes a log entry.
            int docStatus = Elvotor.Util.PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));
            if (docStatus == this.DocStatus) return false;

            this.DocStatus = docStatus;
            return true;
        }

        public void UpdateDocList()
        {
            System.Windows.Forms.Form frm = PxBaseDocAP.FindListForm(this.DocParam.DPCode);
            if (frm == null) return;

            // Reflection assumes the list form exposes `View` (a `ColumnView`), `Table` (a
            // `DataTable`) and `ActiveView` (an int status filter). A form without these
            // properties makes the casts or `GetValue` throw.
            Type type = frm.GetType();

            PropertyInfo pi = type.GetProperty("View");
            ColumnView view = (ColumnView)pi.GetValue(frm, null);
            
            pi = type.GetProperty("Table");
            DataTable Table = (DataTable)pi.GetValue(frm, null);

            pi = type.GetProperty("ActiveView");
            int docState = (int)pi.GetValue(frm, null);

            DataRow row = HRow;
            long docId = Elvotor.Util.PxConvert.ToInt64(row["Id"]);
            // `LocateByValue` finds the grid row whose Id matches. When none matches, `GetDataRow`
            // yields null, and that decides between the import and update branches below.
            DataRow listRow = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], docId));

            // The row belongs in the list when the filter is All, equals the status, or is Ordered
            // while the status is PartiallyOrder. For example, filter 4 keeps a document at status
            // 3. Otherwise any existing list row is removed.
            if (docState == (int)DocState.All || docState == this.DocStatus || (docState == (int)DocState.Ordered && (int)DocState.PartiallyOrder == this.DocStatus))
            {
                if (listRow != null)
                {
                    Elvotor.Base.Master.PxBaseMas.Data.CopyRowData(listRow, row);
                    // `AcceptChanges` keeps the refreshed list row from counting as a pending edit
                    // in the list table.
                    listRow.AcceptChanges();
                }
                else
                {
                    Table.ImportRow(row);
                }
            }
            else
            {
                if (listRow != null) Table.Rows.Remove(listRow);
            }
        }

        /// <summary>
        /// เฉพาะข้อมูลส่วนหัว ใช้ในโหมด New เท่านั้น
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            // The proposed number is only a default; the user can change it in `frmNewDoc`, and
            // the dialog's `DocNo` is what gets stored.
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);

            frmNewDoc frm = new frmNewDoc(bh_id, DocParam, docNo);
            frm.ShowDialog();

            if (frm.DialogResult != DialogResult.OK) return false;
            docNo = frm.DocNo;


            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


            // The cached schema table is copied so that the shared `MetaTable` stays empty.
            DataTable mainTable = MetaTable.Copy();
            DataRow row = mainTable.NewRow();

            // The new Id is generated from the current user's branch, while BH_Id is set from the
            // `bh_id` argument.
            row["Id"] = Elvotor.Base.Master.PxBaseMas.GetNewId64(TableName, Elvotor.User.PxUser.CurrentUser.BH_Id);
            row["DocNo"] = docNo;
            row["BH_Id"] = bh_id;
            row["DPCode"] = DocParam.DPCode;

            SetDefaultDocColumnValue(row);

            mainTable.Rows.Add(row);

            // The header is inserted into the database immediately, before the document form
            // opens.
            Data.PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return false;
            }
            
            row.AcceptChanges();
            // `SetModified` only works on an Unchanged row, hence `AcceptChanges` first. The row
            // then counts as modified, so a later save updates the existing record instead of
            // inserting it again.
            row.SetModified();

            this.HRow = row;

            // Status code 0 is logged for creation, matching the Create entry in the action log
            // combo.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, 0);

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            return true;
        }

        public override bool SaveDoc()
        {
            // Non-VAT documents are forced to a zero VAT rate before they are stored.
            if (IsNonVat && VatRate != 0) VatRate = 0;

            // Pulls in the stored status first, so the save below does not write a stale status
            // back.
            UpdateDocStatus();

            bool saved = base.SaveDoc();

            // The list form is refreshed whatever `base.SaveDoc` returned.
            UpdateDocList();

            return saved;
        }

        public enum DocState
        {
            Open = 0,
            Approved = 1,
            Rejected = 2,
            PartiallyOrder = 3,
            Ordered = 4,
            /// <summary>
            /// -1 is a filter value only, meaning any status, in both the document query and the
            /// list refresh; it is never stored as a document's status.
            /// </summary>
            All = -1,
        }
    }
}
