/*
 * Manages one accounts-payable document type, reading its numbering and table names from DocParams
 * and storing headers in TableName. The static members load header lists and metadata, and build
 * the tree and combo editors that filter and show them. An instance either creates a new header
 * through a dialog and posts it at once, or loads an existing header by Id into HRow. DocStatus
 * changes are written straight to the database and logged, while SaveDoc keeps the header's status
 * in line with the database and refreshes any open list form. The nested UserRights class keeps
 * per-user permissions as bit flags over ActionValue.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Base.Master;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Data;

	
namespace Elvotor.Base.Document
{
    /// <summary>
    /// Adds list queries, status handling, the payment update and last-purchase tracking to the
    /// PxBaseDocAP document base for the AP_HX document type.
    /// </summary>
    public class PxBaseDocAP_HX : PxBaseDocAP
    {
		/// <summary>
		/// Both table names are resolved once, when the class is first used, and every query below
		/// is built from them.
		/// </summary>
		public static string TableName = DocParams.GetTableName(DocTypes.AP_HX);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AP_HX);

        /// <summary>
        /// Maps each action name to a single bit of ActionValue, so a user's right value is the
        /// bitwise OR of every action they may perform.
        /// </summary>
        public class UserRights : PxUser.BaseUserRight
        {
            public UserRights()
            {
                ModuleId = 782188;
                ModuleName = DocTypes.GetDocDesc(DocTypes.AP_HX);

                // The order of these rows is the order in which the actions are listed in
                // ActionTable.
                ActionTable.Rows.Add("New"                          , ActionValue.New);
                ActionTable.Rows.Add("Edit"                         , ActionValue.Edit);
                ActionTable.Rows.Add("Delete"                       , ActionValue.Delete);
                ActionTable.Rows.Add("Print"                        , ActionValue.Print);
                ActionTable.Rows.Add("Export"                       , ActionValue.Export);
                ActionTable.Rows.Add("ApplyDoc"                     , ActionValue.Apply);
                ActionTable.Rows.Add("VoidDoc"                      , ActionValue.Void);
                ActionTable.Rows.Add("CreateFromPurchaseOrder"      , ActionValue.CreateFromPurchaseOrder);
                ActionTable.Rows.Add("PayBill"                      , ActionValue.PayBill);
                ActionTable.Rows.Add("RestoreStatus"                , ActionValue.RestoreStatus);
                ActionTable.Rows.Add("DocumentFlagPosting"          , ActionValue.FlagPosting);
                ActionTable.Rows.Add("DocumentFlagSetting"          , ActionValue.FlagSetting);
                ActionTable.Rows.Add("Read"                         , ActionValue.Read);

                // Default rights are seeded only on the first setting: administrators and users
                // get every action, and everyone else gets Read alone.
                if (IsFirstSetting())
                {
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            /// <summary>
            /// A right is held when its bit is set in the current user's value; for example, a
            /// value of 3 (New and Edit) ANDed with Edit (2) gives 2, so the result is true.
            /// </summary>
            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                return ((GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
            }

            #region Adapt User RighValue When User Really Change Value
            /// <summary>
            /// Tests a raw value rather than the current user's value, because it is used while a
            /// value is still being edited.
            /// </summary>
            private bool HasRight(int value, ActionValue actionValue)
            {
                return (value & (int)actionValue) > 0;
            }

            /// <summary>
            /// Keeps a right value consistent after one bit has been toggled, where
            /// actionValueOfChanged is the bit that changed. Changes to any bit other than Read,
            /// New, Edit or Delete return the value unchanged.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                // Clearing Read removes every other right as well, because the value is reset to
                // 0.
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
                    // Granting New also grants Edit. For example, ticking New on a value of 0
                    // gives 1, which becomes 3 here.
                    if (actionValueOfChanged == (int)ActionValue.New && HasRight(value, ActionValue.New))
                    {
                        value |= (int)ActionValue.Edit;
                    }
                    
                    // Any of these nine rights pulls in Read, so the 3 from the example above
                    // becomes 524291. RestoreStatus, FlagPosting and FlagSetting are not in this
                    // list, so on their own they do not force Read.
                    if (HasRight(value, ActionValue.New) ||
                        HasRight(value, ActionValue.Edit) ||
                        HasRight(value, ActionValue.Delete) ||
                        HasRight(value, ActionValue.Print) ||
                        HasRight(value, ActionValue.Export) ||
                        HasRight(value, ActionValue.Apply) ||
                        HasRight(value, ActionValue.Void) ||
                        HasRight(value, ActionValue.CreateFromPurchaseOrder) ||
                        HasRight(value, ActionValue.PayBill))
                    {
                        value |= (int)ActionValue.Read;
                    }
                }

                return value;
            }
            #endregion

            /// <summary>
            /// Cached right values are reloaded only when the dialog closes with OK; a cancelled
            /// dialog leaves them as they were.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                frmSetUR frmSetUR = new frmSetUR(this);
                frmSetUR.ShowDialog();
                if (frmSetUR.DialogResult == DialogResult.OK)
                {
                    RefreshUserRightValue();
                }
            }
            
            /// <summary>
            /// Each member is a distinct single bit, so members can be combined with OR and tested
            /// with AND without overlapping.
            /// </summary>
            public enum ActionValue
            {
                New                         = 0x000001,     // 1
                Edit                        = 0x000002,     // 2
                Delete                      = 0x000004,     // 4
                Print                       = 0x000008,     // 8
                Export                      = 0x000010,     // 16
                Apply                       = 0x000020,     // 32
                Void                        = 0x000040,     // 64
                CreateFromPurchaseOrder     = 0x000080,     // 128
                PayBill                     = 0x000100,     // 256
                RestoreStatus               = 0x000400,     // 1024
                FlagPosting                 = 0x001000,     // 4096
                FlagSetting                 = 0x002000,     // 8192
                Read                        = 0x080000      // 524288
            }
        }

        /// <summary>
        /// Builds the captions for action-log codes. Most codes are DocState values: a new document
        /// is logged as Unapplied, so it shows as Create, and applying a document gives NotPaid.
        /// PartiallyPaid and Paid both show as Paid.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            RepositoryItemImageComboBox icb = new RepositoryItemImageComboBox();
            icb.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] 
                               { 
                                   new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"),ActionLogRestoreStatusCodeValue),
                                   new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Create"),(int)DocState.Unapplied),
                                   new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Edit"),ActionLogEditStatusCodeValue),
                                   new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("ApplyDoc"), (int)DocState.NotPaid),
                                   new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Paid"), (int) DocState.PartiallyPaid),
                                   new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Paid"), (int) DocState.Paid),
                                   new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Void"), (int)DocState.Voided),
                               });
            return icb;
        }

		/// <summary>
		/// Each constructor copies this into the instance, and FindDocForm uses it, so it must be
		/// assigned before documents are created or looked up.
		/// </summary>
		public static System.Type TypeOfFormItem { get; set; }

        /// <summary>
        /// Rebuilds the status filter tree as four root nodes, each tagged with the DocState value
        /// it filters on, inside BeginUpdate/EndUpdate so the tree is redrawn only once.
        /// </summary>
        public static void CreateTreeListNodes(DevExpress.XtraTreeList.TreeList treeList)
        {
            treeList.BeginUpdate();
            // Any exception raised while clearing the old nodes is swallowed, so building the tree
            // goes on regardless.
            try { treeList.Nodes.Clear(); } 
            catch { }

            // The order of these nodes fixes their indexes 0 to 3, which the image assignments
            // below rely on.
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, (TreeListNode)null, (int)DocState.NotPaid);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Overdue")}, (TreeListNode)null, (int)DocState.Overdue);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, (TreeListNode)null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All")}, (TreeListNode)null, (int)DocState.All);

            // Every node gets the Blank state image from the 16-pixel collection.
            DevExpress.Utils.ImageCollection ic = new PxCollection().ImageCollection16;
            treeList.StateImageList = ic;
            treeList.Nodes[0].StateImageIndex = ic.Images.IndexOf(ic.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = ic.Images.IndexOf(ic.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = ic.Images.IndexOf(ic.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = ic.Images.IndexOf(ic.Images["Blank"]);

            treeList.EndUpdate();
        }

        /// <summary>
        /// The schema of the header list with no rows, loaded lazily and cached in a static field
        /// for the life of the process.
        /// </summary>
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    // The condition 1=0 matches no rows, so only the column layout of the list
                    // query comes back.
                    string cmdText = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(cmdText, TableName);
                }

                return metaTable;
            }
        }

        /// <summary>
        /// Every header table loaded in this class passes through here, so GR_Amount is always
        /// read-only and new rows default it to 0.
        /// </summary>
        public static void SetDocColumnProperties(DataTable table)
        {
            table.Columns["GR_Amount"].ReadOnly = true;
            table.Columns["GR_Amount"].DefaultValue = 0;
        }

        /// <summary>
        /// Returns a SELECT with no WHERE clause, which each caller appends, so that all header
        /// lists share the same columns.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                string selected = @"
                        H.Id,
                        H.DocNo,
                        H.DocDate,
                        H.DocType,
                        H.DPCode,
                        H.BH_Id,
                        H.FG_Id,
                        H.SP_Id,
                        H.SP_TaxId,                        
                        H.SP_BranchId,
                        H.SP_BranchNo,
                        H.ST_Id,
                        H.BillNo,
                        H.BillDate,
                        H.PaymentTerm,
                        H.CreditTerm,
                        H.DueDate,
                        H.IsCredit,
                        H.DocStatus,
                        H.Remark,
                        H.Reference,
                        H.AE_DocId,
                        H.AE_DocNo,
                        H.AE_Amount,
                        H.DiscountStr,
                        H.VatType,
                        H.VatRate,
                        H.Qty,
                        H.Subtotal,
                        H.DiscountAmt,
                        H.DiscountAmt_Vat,
                        H.AfterDisc,
                        H.Val_AfterDisc,
                        H.Total,
                        H.Total_Vat,
                        H.VatAmt,
                        H.Net,
                        H.Val,
                        H.GR_Amount
                        ";

				// PxResource.Prefix is put in front of the FG, SP and ST name columns, so the
				// column read depends on its current value.
				string Prefix = PxResource.Prefix;
                // The LEFT OUTER JOINs keep a header even when its supplier, ST row, flag row or
                // AE document is missing; the joined name columns then come back as NULL.
                string cmdText = @"
                SELECT  " + selected + @",
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        SP." + Prefix + @"SPName      SPName, 
                        SP." + Prefix + @"FullName    SP_Company, 
                        SP.ContactName                  SP_ContactName, 
                        ST." + Prefix + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN DOC_AP_AE AE ON AE.Id = H.AE_DocId
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id 
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return cmdText;
            }
        }

        /// <summary>
        /// Lists the headers of this document type for one BH_Id and DPCode, filtered by status and
        /// sorted newest first, by DocDate and then DocNo.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string docStatusList;

            // A single All (999) means no status filter (1=1), any other single value is compared
            // for equality, and several values become an IN list built by PxConvert.ToStringComma.
            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)DocState.All)
                {
                    docStatusList = "1=1";
                }
                else
                {
                    docStatusList = "H.DocStatus = " + docStatus[0];
                }
            }
            else
            {
                docStatusList = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }

            // A null dpcode is treated as an empty string, and single quotes are doubled before
            // the value is put into the SQL literal.
            string cmdText = GetDocListSelectCommandString + @"
                WHERE    H.DocType = '" + DocTypes.AP_HX + "' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + (dpcode ?? string.Empty).Replace("'", "''") + "' AND " + docStatusList + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable table = PxBaseDoc.Data.GetDataTable(cmdText, TableName);
            SetDocColumnProperties(table);
            return table;
        }

        /// <summary>
        /// Applies a caller-supplied SQL condition on top of the base list. The text of criteria is
        /// inserted as written and must be a valid SQL predicate.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            // The base query is wrapped as a derived table H, so criteria can refer to joined
            // aliases such as SPName or FG_Color, not just header columns.
            string cmdText = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + @" AND H.DPCode = '" + (dpcode ?? string.Empty).Replace("'", "''") + @"'
                ) H
                WHERE   H.DocType = '" + DocTypes.AP_HX + "' AND " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable table = PxBaseDoc.Data.GetDataTable(cmdText, TableName);
            SetDocColumnProperties(table);
            return table;
        }

        public static System.Windows.Forms.Form FindDocForm(long docId)
        {
            return PxBaseDocAP.FindDocForm(docId, TypeOfFormItem);
        }

        /// <summary>
        /// With showDescription false the glyph is centred, which suits a column that shows only an
        /// icon.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            DevExpress.Utils.ImageCollection ic = PxBaseDocAP_HX.collection.ImageCollection16;
            RepositoryItemImageComboBox icb = new RepositoryItemImageComboBox();
            icb.SmallImages = ic;
            // The items are assigned from GetImageComboBoxItemCollection_DocStatus, so this editor
            // and that collection show the same statuses.
            if (!showDescription) icb.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            icb.Items.Assign(GetImageComboBoxItemCollection_DocStatus());

            return icb;
        }

        /// <summary>
        /// Only two status values get an item here, 0 (Unapplied) with the Edit image and -1
        /// (Voided) with the Voided image; any other status value has no item.
        /// </summary>
        public static DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            DevExpress.Utils.ImageCollection ic = PxBaseDocAP_HX.collection.ImageCollection16;
            DevExpress.XtraEditors.Controls.ImageComboBoxItem unappliedItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
            DevExpress.XtraEditors.Controls.ImageComboBoxItem voidItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();

            unappliedItem.Value = 0;
            unappliedItem.ImageIndex = ic.Images.IndexOf(ic.Images["Edit"]);
            unappliedItem.Description = PxResource.GetStringControls("UnappliedDoc");

            voidItem.Value = -1;
            voidItem.ImageIndex = ic.Images.IndexOf(ic.Images["Voided"]);
            voidItem.Description = PxResource.GetStringControls("Voided");

            // The items are added to a temporary repository item, and that item's collection is
            // returned for callers to assign.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { unappliedItem, voidItem });
            
            return repositoryItemImageComboBox.Items;
        }

        /// <summary>
        /// Cache behind MetaTable; it stays null until MetaTable is first read.
        /// </summary>
        private static DataTable metaTable = null;
        /// <summary>
        /// NewDoc sets this to false before its dialog and then stores its value in each new
        /// header's IsCredit column.
        /// </summary>
        public static bool Default_IsCredit = false;
        /// <summary>
        /// A shared image source for both status editors.
        /// </summary>
        private static PxCollection collection = new PxCollection();

        public bool IsCredit
        {
            get { return PxConvert.ToBoolean(HRow["IsCredit"]); }
            set { HRow["IsCredit"] = value; }
        }

        /// <summary>
        /// Marks this document as fully paid by copying Net into PaidAmount in DOC_AP_AP for this
        /// Id and document type.
        /// </summary>
        public void PayBillOfCashPurchase()
        {
            // If this update fails, the method returns before the status is touched, so the status
            // is never set to Paid without PaidAmount being written first.
            string cmdText = @"UPDATE DOC_AP_AP SET PaidAmount = Net WHERE Id = " + DocId + @" AND DocType = '" + DocParam.DocType + "'";
            PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(cmdText);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return;
            }

            // The setter writes Paid to the database and logs it. The following UpdateDocStatus
            // re-reads the database and, finding the same value, changes nothing.
            DocStatus = (int)DocState.Paid;
            this.UpdateDocStatus();
        }

        /// <summary>
        /// A read-only snapshot of the amounts paid and still owed for one document, read from
        /// DOC_AP_AP.
        /// </summary>
        public class MoreInfo
        {
            private long docid;
            public decimal PaidAmount;
            public decimal UnpaidAmount;

            /// <summary>
            /// Both amounts are read once, here, with UnpaidAmount worked out as Net minus
            /// PaidAmount; when no row matches, both stay at 0.
            /// </summary>
            public MoreInfo(long docid)
            {
                this.docid = docid;
                string cmdText = @"
                        SELECT PaidAmount,Net-PaidAmount UnpaidAmount FROM DOC_AP_AP WHERE Id = " + docid;

                System.Data.SqlClient.SqlDataReader dr = PxBaseDoc.Db.GetSqlDataReader(cmdText);
                if (dr.HasRows)
                {
                    dr.Read();
                    PaidAmount = PxConvert.ToDecimal(dr["PaidAmount"]);
                    UnpaidAmount = PxConvert.ToDecimal(dr["UnpaidAmount"]);
                }

                dr.Close();
            }

            /// <summary>
            /// The query runs again on every read. It returns the DocNo of a non-voided BR document
            /// whose lines refer to this document, or an empty string when there is none.
            /// </summary>
            public string BR_DocNo
            {
                get
                {
                    string brDoc = "";
                    // Only the first row the reader returns is used, so if several BR documents
                    // match, just one number comes back.
                    string cmdText = @"
                        SELECT DocNo FROM DOC_AP_BR BR, DOC_AP_BR_I BR_I WHERE BR.Id = BR_I.DocId AND BR_I.AP_DocId = " + docid + @" AND BR.DocStatus <> " + (int)DocState.Voided;

                    System.Data.SqlClient.SqlDataReader dr = PxBaseDoc.Db.GetSqlDataReader(cmdText);
                    if (dr.HasRows)
                    {
                        dr.Read();
                        brDoc = dr["DocNo"].ToString();
                    }

                    dr.Close();
                    return brDoc;
                }
            }
        }

        /// <summary>
        /// Stored values run from -1 to 3. Overdue and All are also used as filter tags in the
        /// status tree, and GetDocListDataTable and UpdateDocList treat All as matching every
        /// status.
        /// </summary>
        public enum DocState
        {
            Unapplied = 0,
            NotPaid = 1,
            PartiallyPaid = 2,
            Paid = 3,
            Voided = -1,
            Overdue = 5,
            All = 999
        }


        /// <summary>
        /// Creating a new document runs NewDoc, which shows a dialog, so Created is false when the
        /// user cancels or posting fails.
        /// </summary>
        public PxBaseDocAP_HX(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            DocParam = docParam;
            this.typeOfFormItem = PxBaseDocAP_HX.TypeOfFormItem;
            this.Created = NewDoc(bh_id);
        }

        /// <summary>
        /// Loads an existing header by Id; when no row is found, Created is false and HRow is left
        /// unset.
        /// </summary>
        public PxBaseDocAP_HX(long docId) : base(docId)
        {
            string cmdText = GetDocListSelectCommandString + " WHERE H.Id = " + docId;
            DataTable dt = PxBaseDoc.Data.GetDataTable(cmdText, TableName);
            SetDocColumnProperties(dt);
            // Callers should check Created before using HRow.
            if (dt.Rows.Count == 0)
            {
                this.Created = false;
                return;
            }

            DataRow row = dt.Rows[0];
            // DocParam is rebuilt from the loaded row's DPCode, not passed in by the caller.
            DocParam = new DocParams(row["DPCode"].ToString());
            this.typeOfFormItem = PxBaseDocAP_HX.TypeOfFormItem;
            this.HRow = dt.Rows[0];
            this.Created = true;
        }

        /// <summary>
        /// Fills a new header with defaults: the user's work date, the default supplier, status
        /// Unapplied, the VAT policy and all amounts set to zero.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["SP_Id"] = PxBaseMas.Supplier.DefaultSupplierId;
            // A branch id of -1 marks the header as having no supplier branch chosen.
            row["SP_BranchId"] = -1;
            row["SP_BranchNo"] = DBNull.Value;
            row["DocStatus"] = (int)PxBaseDocAP_HX.DocState.Unapplied;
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
        /// Copies terms, VAT settings and discount from the supplier master row for the current
        /// SP_Id into the header. The supplier row must exist, and the branch selection is reset.
        /// </summary>
        public void SetSupplierInfo()
        {
            DataRow row = PxBaseMas.Supplier.GetDataRow(this.SP_Id);
            this.HRow.BeginEdit();
            // The branch number is reset to an empty string here, while SetDefaultDocColumnValue
            // stores DBNull.
            this.HRow["SP_BranchId"] = -1;
            this.HRow["SP_BranchNo"] = String.Empty;
            this.HRow["SP_ContactName"] = row["ContactName"];
            this.HRow["SP_Company"] = row[PxResource.Prefix + "FullName"];
            this.HRow["PaymentTerm"] = row["PaymentTerm"];
            this.HRow["CreditTerm"] = row["CreditTerm"];
            this.HRow["VatType"] = row["VatType"];
            this.HRow["VatRate"] = row["VatRate"];
            this.HRow["DiscountStr"] = row["DiscountStr"];
            this.HRow.EndEdit();
        }

        /// <summary>
        /// The getter reads the in-memory header, but the setter writes to the database and the
        /// action log at once, not at save time.
        /// </summary>
        public int DocStatus
        {
            get
            {
                return PxConvert.ToInt32(HRow["DocStatus"]);
            }
            set
            {
                this.SetDocStatus(value);
            }
        }

        /// <summary>
        /// Updates the row, then writes the status to the header table by Id. The log entry is
        /// written only when the database update succeeds; on error the row has changed but the
        /// database and the log have not.
        /// </summary>
        private void SetDocStatus(object value)
        {
            if (this.HRow["DocStatus"] != value) this.HRow["DocStatus"] = value;

            string cmdText = @"UPDATE " + TableName + @" SET DocStatus = " + value.ToString() + @" WHERE Id = " + DocId;

            PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(cmdText);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return;
            }

            // The new status value itself is what gets written to the action log.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }

        /// <summary>
        /// Brings the header's status into line with the database. For example, with 0 in the row
        /// and 1 in the database, the row becomes 1, 1 is written back and logged, and the method
        /// returns true.
        /// </summary>
        public bool UpdateDocStatus()
        {
            int curDocStatus = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));
            // The return value is false when the two already agree, and then nothing is written or
            // logged.
            if (curDocStatus == this.DocStatus) return false;
            this.DocStatus = curDocStatus;
            return true;
        }

        /// <summary>
        /// Keeps an open list form for this DPCode in step with the header: it refreshes, adds or
        /// removes the matching grid row depending on the status filter that form is showing.
        /// </summary>
        public void UpdateDocList()
        {
            System.Windows.Forms.Form f = FindListForm(DocParam.DPCode);
            if (f == null) return;

            System.Reflection.PropertyInfo pi;
            // The form is read through reflection, so it must expose View as a ColumnView, Table
            // as a DataTable and ActiveView as an int.
            pi = f.GetType().GetProperty("View");
            DevExpress.XtraGrid.Views.Base.ColumnView cv = (DevExpress.XtraGrid.Views.Base.ColumnView)pi.GetValue(f, null);

            pi = f.GetType().GetProperty("Table");
            DataTable table = (DataTable)pi.GetValue(f, null);

            pi = f.GetType().GetProperty("ActiveView");
            int activeView = (int)pi.GetValue(f, null);

            DataRow row = HRow;
            long id = PxConvert.ToInt64(row["Id"]);
            // The grid row is found by matching the Id column, and listRow is null when the
            // document is not in the list.
            DataRow listRow = cv.GetDataRow(cv.LocateByValue(0, cv.Columns["Id"], id));

            // A row stays listed when the filter is All, when it equals the status, or when the
            // filter is NotPaid and the status is Unapplied or PartiallyPaid. For example, filter
            // 1 with status 3 (Paid) removes the row, while status 2 keeps it.
            if ((activeView == (int)DocState.All || activeView == DocStatus) ||
                (activeView == (int)DocState.NotPaid && (DocStatus == (int)DocState.Unapplied || (int)DocState.PartiallyPaid == DocStatus)))
            {
                if (listRow != null)
                {
                    PxBaseMas.Data.CopyRowData(listRow, row);
                    listRow.AcceptChanges();
                }
                else
                {
                    table.ImportRow(row);
                }
            }
            else
            {
                if (listRow != null) table.Rows.Remove(listRow);
            }
        }

        /// <summary>
        /// Asks for a document number, then builds a header row and posts it to the database at
        /// once, so the document exists before any further editing.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            // The flag is reset before the dialog opens; whatever value it holds afterwards is
            // written to the new row.
            Default_IsCredit = false;
            string defaultDocNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);
            frmNewDoc frmNewAP_HX = new frmNewDoc(bh_id, this.DocParam, defaultDocNo);
            frmNewAP_HX.ShowDialog();
            if (frmNewAP_HX.DialogResult != DialogResult.OK) return false;
    		
    		defaultDocNo = frmNewAP_HX.DocNo;
            Cursor.Current = Cursors.WaitCursor;
            // The cached schema is copied so that adding the new row never puts rows into
            // MetaTable itself.
            DataTable dt = PxBaseDocAP_HX.MetaTable.Copy();
            SetDocColumnProperties(dt);
            DataRow row = dt.NewRow();
            // The new Id is generated with the current user's BH_Id, while the header's own BH_Id
            // comes from the bh_id argument.
            row["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            row["DocType"] = DocParam.DocType;
            row["DocNo"] = defaultDocNo;
            row["BH_Id"] = bh_id;
            row["DPCode"] = DocParam.DPCode;
            row["IsCredit"] = Default_IsCredit;
            SetDefaultDocColumnValue(row);
            dt.Rows.Add(row);
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            // After posting, the row is first marked Unchanged and then Modified, because it
            // already exists in the database and is no longer a new row.
            row.AcceptChanges();
            row.SetModified();
            this.HRow = row;
            // The creation is logged as Unapplied, which is also the status
            // SetDefaultDocColumnValue gave the row.
            PxBaseDoc.UpdateLog(this.DocParam, DocId, this.BH_Id, (int)PxBaseDocAP_HX.DocState.Unapplied);
            Cursor.Current = Cursors.Default;
            return true;
        }


        /// <summary>
        /// For each item line, records this document as the latest purchase from its supplier in
        /// MAS_MP_HP.
        /// </summary>
        public void UpdateLastPurchaseInfo()
        {
            // Update
            string cmdText = @"
                UPDATE  MAS_MP_HP SET 
                        LastDPCode = H.DPCode,
                        LastDocId = H.Id,
                        LastDocNo = H.DocNo,
                        LastDocDate = H.DocDate,
                        LastPrice = I.UnitPrice,
                        LastQty = I.Qty,
                        LastDiscountStr = I.DiscountStr
                FROM    MAS_MP_HP A, DOC_AP_AP H, DOC_SX_I I 
                WHERE   H.Id = " + DocId + " AND H.DocType = " + PxSQL.ToVarchar(DocTypes.AP_HX) + @" AND  
                        H.Id = I.DocId AND H.DocType = I.DocType AND 
                        H.SP_Id = A.SP_Id AND I.BC_Id = A.BC_Id AND 
                        H.DocDate >= A.LastDocDate

                INSERT  MAS_MP_HP (BC_Id,SP_Id,LastDPCode,LastDocId,LastDocNo,LastDocDate,LastPrice,LastQty,LastDiscountStr)
                SELECT  DISTINCT I.BC_Id,H.SP_Id,H.DPCode,H.Id,H.DocNo,H.DocDate,I.UnitPrice,I.Qty,I.DiscountStr
                FROM    DOC_AP_AP H, DOC_SX_I I 
                WHERE   H.Id = " + DocId + " AND H.DocType = " + PxSQL.ToVarchar(DocTypes.AP_HX) + @" AND  
                        H.Id = I.DocId AND H.DocType = I.DocType AND
                        NOT EXISTS( SELECT 1 FROM MAS_MP_HP P WHERE P.BC_Id =  I.BC_Id AND P.SP_Id = H.SP_Id)               
            ";

            // Both statements run as one batch. The UPDATE changes existing supplier and item rows
            // only when this document is dated on or after the stored LastDocDate, and the INSERT
            // then adds only the supplier and item pairs that have no row yet.
            PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(cmdText);
            if (errMsg != null) errMsg.ShowError();
        }

        /// <summary>
        /// Forces VatRate to 0 for non-VAT documents, refreshes the status from the database before
        /// saving, and refreshes the list form afterwards whether or not the save succeeded.
        /// </summary>
        public override bool SaveDoc()
        {
            if (IsNonVat == true && VatRate != 0) VatRate = 0;
            // Done before base.SaveDoc, so the status written by the save is the one already in
            // the database.
            this.UpdateDocStatus();
            bool saved = base.SaveDoc();
            this.UpdateDocList();
            return saved;
        }
    }
}
