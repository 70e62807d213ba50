/*
 * Manages one kind of receivable sale document (DocTypes.AR_HS): it builds the list and load
 * queries, the status editors and filter tree, the user-right flags, and the per-document header
 * state kept in HRow. The static members share one SELECT built around the header table aliased H,
 * with joins to MAS_CT, MAS_ST, DOC_FG and DOC_AR_AI, and callers append their own WHERE and ORDER
 * BY to it. One constructor makes a document through NewDoc, which runs dialogs and inserts the
 * header row at once. The other reloads the header by id through the same SELECT. Status changes
 * made through DocStatus are written to the database and the log straight away, apart from
 * SaveDoc. SaveDoc re-reads the stored status, calls the base save, and then pushes the header row
 * into any open list form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Base.Document {
    public class PxBaseDocAR_HS : PxBaseDocAR {
        #region Static member

        #region static method

        /// <summary>
        /// Builds an editor that maps action-log status codes to localized captions. Codes 0 to 3
        /// and -1 are written here, the restore and edit codes come from inherited constants, and
        /// codes 2 and 3 both show the "Paid" caption.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog() {
            RepositoryItemImageComboBox repositoryItem = new RepositoryItemImageComboBox();
            repositoryItem.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), ActionLogRestoreStatusCodeValue),
                new ImageComboBoxItem(PxResource.GetStringControls("Create"), 0),
                new ImageComboBoxItem(PxResource.GetStringControls("Edit"), ActionLogEditStatusCodeValue),
                new ImageComboBoxItem(PxResource.GetStringControls("ApplyDoc"), 1),
                new ImageComboBoxItem(PxResource.GetStringControls("Paid"), 2),
                new ImageComboBoxItem(PxResource.GetStringControls("Paid"), 3),
                new ImageComboBoxItem(PxResource.GetStringControls("Void"), -1)});
            return repositoryItem;
        }

        /// <summary>
        /// Form type used to find open document windows. FindDocForm and both constructors read it,
        /// so it has to be assigned before a document is opened or looked up.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }

        /// <summary>
        /// Rebuilds the status filter tree with four root nodes, each tagged with its DocState
        /// value: Open (NotPaid), Overdue, Voided and All. The tag is the status value that a list
        /// filter can be built from.
        /// </summary>
        public static void CreateTreeListNodes(TreeList treeList) {
            // BeginUpdate is paired with the EndUpdate at the end, so the tree redraws once after
            // all nodes and images are set.
            treeList.BeginUpdate();
            try {
                // Any error while clearing the old nodes is swallowed, so the rebuild still goes
                // on.
                treeList.Nodes.Clear();
            }
            catch { 
            }
            // The arguments are the cell data, a null parent that makes a root node, and the
            // DocState value stored as the node tag.
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, 
                (int)DocState.NotPaid);
            treeList.AppendNode(new object[] {PxResource.GetStringControls("Overdue")}, null,
                (int)DocState.Overdue);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, 
                (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, 
                (int)DocState.All);

            //Assign the Image collection to the treelist's state image list
            ImageCollection imgCol = new PxCollection().ImageCollection16;
            // The images come from a new PxCollection, and each node is then given the index of
            // the "Blank" image in it.
            treeList.StateImageList = imgCol;
            
            //Assign image to each node
            treeList.Nodes[0].StateImageIndex = imgCol.Images.IndexOf(imgCol.Images["Blank"]);
            // Node indexes follow the order of appending: 0 Open, 1 Overdue, 2 Voided, 3 All.
            treeList.Nodes[1].StateImageIndex = imgCol.Images.IndexOf(imgCol.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imgCol.Images.IndexOf(imgCol.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = imgCol.Images.IndexOf(imgCol.Images["Blank"]);

            treeList.EndUpdate();
        }

        /// <summary>
        /// Both table names are resolved once, from DocParams, when the type is first used.
        /// </summary>
        public static string TableName = DocParams.GetTableName(DocTypes.AR_HS);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AR_HS);
        static DataTable metaTable = null;
        /// <summary>
        /// Loads the schema lazily. "WHERE 1=0" returns every column of the list query but no rows,
        /// and the result is cached for later use. NewDoc copies this table to get an empty row
        /// with the right columns.
        /// </summary>
        public static DataTable MetaTable {
            get {
                if (metaTable == null) {
                    string sqlStr = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = Data.GetDataTable(sqlStr, TableName);
                }
                return metaTable;
            }
        }
        /// <summary>
        /// Applied to every table that comes from the list or load query. SR_Amount becomes
        /// read-only with a default of 0, so new rows start at 0. CTName is set writable so that
        /// SetCustomerInfo can assign it in HRow.
        /// </summary>
        public static void SetDocColumnProperties(DataTable table) {
            table.Columns["SR_Amount"].ReadOnly = true;
            table.Columns["SR_Amount"].DefaultValue = 0;
            table.Columns["CTName"].ReadOnly = false;//Allow to edit
        }
        /// <summary>
        /// Header columns come from TableName aliased H, plus the joined display columns FG_Color,
        /// FG_Name, ClientType, CTName and STName. The string ends after the joins so callers can
        /// append their own clauses.
        /// </summary>
        private static string GetDocListSelectCommandString {
            get {
                string fieldStr = @"
                        H.Id,
                        H.DocNo,
                        H.DocDate,
                        H.DocType,
                        H.DPCode,
                        H.BH_Id,
                        H.FG_Id,
                        H.CT_Id,
                        H.CT_TaxId,
                        H.CT_BranchId,
                        H.CT_BranchNo,
                        H.CT_ContactName,
                        H.CT_Company,
                        H.CT_Addr_Row1,
                        H.CT_Addr_Row2,
                        H.CT_Addr_Province,
                        H.CT_Addr_ZipCode,
                        H.CT_Phone,
                        H.CT_Fax,
                        H.CT_Mobile,
                        H.CT_Email,
                        H.ST_Id,
                        H.BillNo,
                        H.BillDate,
                        H.PaymentTerm,
                        H.CreditTerm,
                        H.DueDate,
                        H.RevDate,
                        H.ST_Id_Rev,
                        H.IsCredit,
                        H.DocStatus,
                        H.Remark,
                        H.Reference,
                        H.AI_DocId,
                        H.AI_DocNo,
                        H.AI_Amount,
                        H.PriceNo,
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
                        H.SR_Amount
                        ";
                // The prefix selects which set of name columns is read, for example prefix +
                // "CTName" for the customer name.
                string prefix =PxResource.Prefix;
                // AI_DocNo comes from the header column H.AI_DocNo, not from the joined AI table.
                string sqlStr =
@"
                SELECT  " + fieldStr + @", --AI.DocNo AI_DocNo,
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        CT.ClientType,
                        CT." + prefix + @"CTName      CTName, 
                        ST." + prefix + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN DOC_AR_AI AI ON AI.Id = H.AI_DocId
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";
                return sqlStr;
            }
        }
        /// <summary>
        /// Builds the status filter. A single All value gives "1=1" (no filter), a single other
        /// value gives an equality, and two or more values give an IN list. For example, {1} gives
        /// "H.DocStatus = 1", and {1,2} gives an IN over the comma-joined values. An empty array
        /// also takes the IN branch.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus) {
            string whereStatusStr;
            if (docStatus.Length == 1) {
                if (docStatus[0] == (int)DocState.All) {
                    whereStatusStr = "1=1";
                } else {
                    whereStatusStr = "H.DocStatus = " + docStatus[0];
                }
            } else {
                whereStatusStr = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }

            // Filters by document type, branch id and dpcode, with single quotes in dpcode
            // doubled. Results are ordered newest first, by date and then by document number.
            string sqlStr = GetDocListSelectCommandString + @"
                WHERE   H.DocType = '" + DocTypes.AR_HS + @"' AND H.BH_Id = " + bh_id + " AND H.DPCode = '" + (dpcode ?? "").Replace("'", "''") + @"' AND " + whereStatusStr + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable table = Data.GetDataTable(sqlStr, TableName);
            SetDocColumnProperties(table);
            return table;
        }
        /// <summary>
        /// The inner query filters by branch and dpcode. The outer query wraps it as H, so the
        /// criteria text can use joined alias columns such as CTName or FG_Name. The criteria are
        /// inserted as given and must be a valid SQL boolean expression.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria) {
            string sqlStr = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + " AND H.DPCode = '" + (dpcode ?? "").Replace("'", "''") + @"'
                ) H
                WHERE   H.DocType = '" + DocTypes.AR_HS + @"' AND " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            DataTable table = Data.GetDataTable(sqlStr, TableName);
            SetDocColumnProperties(table);
            return table;
        }
        /// <summary>
        /// Passes TypeOfFormItem to the base lookup, so only windows of that form type are
        /// searched.
        /// </summary>
        public static Form FindDocForm(Int64 docId) {
            return PxBaseDocAR.FindDocForm(docId, TypeOfFormItem);
        }
        /// <summary>
        /// One shared PxCollection supplies the 16-pixel images for the status editors.
        /// </summary>
        private static PxCollection collection = new PxCollection();

        /// <summary>
        /// When descriptions are hidden the glyph is centered. The items are copied from a new
        /// collection on each call, so each editor gets its own items.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription) {
            ImageCollection imgCol = collection.ImageCollection16;
            RepositoryItemImageComboBox repositoryItem = new RepositoryItemImageComboBox();
            repositoryItem.SmallImages = imgCol;
            if (!showDescription) {
                repositoryItem.GlyphAlignment = HorzAlignment.Center;
            }
            repositoryItem.Items.Assign(GetImageComboBoxItemCollection_DocStatus());
            return repositoryItem;
        }
        /// <summary>
        /// Builds four entries: Unapplied, NotPaid, PartiallyPaid and Voided, looking up each image
        /// by name in the 16-pixel collection. NotPaid and PartiallyPaid share the clock image.
        /// Paid, Overdue and All have no entry here. A temporary repository item is used only to
        /// hold the collection that is returned.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus() {
            ImageCollection imgCol = collection.ImageCollection16;

            ImageComboBoxItem item0 = new ImageComboBoxItem();
            item0.Value = (int)DocState.Unapplied;
            item0.ImageIndex = imgCol.Images.IndexOf(imgCol.Images["Edit"]);
            item0.Description = PxResource.GetStringControls("UnappliedDoc");

            ImageComboBoxItem item1 = new ImageComboBoxItem();
            item1.Value = (int)DocState.NotPaid;
            item1.ImageIndex = imgCol.Images.IndexOf(imgCol.Images["ClockOrange"]);
            item1.Description = PxResource.GetStringControls("NotPaid");

            ImageComboBoxItem item2 = new ImageComboBoxItem();
            item2.Value = (int)DocState.PartiallyPaid;
            item2.ImageIndex = imgCol.Images.IndexOf(imgCol.Images["ClockOrange"]);
            item2.Description = PxResource.GetStringControls("PartiallyPaid");

            ImageComboBoxItem item3 = new ImageComboBoxItem();
            item3.Value = (int)DocState.Voided;
            item3.ImageIndex = imgCol.Images.IndexOf(imgCol.Images["Voided"]);
            item3.Description = PxResource.GetStringControls("Voided");

            RepositoryItemImageComboBox repositoryItem = new RepositoryItemImageComboBox();
            repositoryItem.Items.AddRange(new ImageComboBoxItem[] { item0, item1, item2, item3 });
            return repositoryItem.Items;
        }
        #endregion

        #region static member
        /// <summary>
        /// Rights for this document type, stored as bit flags in one integer per user. The flag
        /// values skip bits 9, 11 and 14 to 18.
        /// </summary>
        public class UserRights : PxUser.BaseUserRight {
            public enum ActionValue {
                New = 1 << 0,
                Edit = 1 << 1,
                Delete = 1 << 2,
                Print = 1 << 3,
                Export = 1 << 4,
                Apply = 1 << 5,
                Void = 1 << 6,
                CreateFromSaleOrder = 1 << 7,
                PayBill = 1 << 8,
                RestoreStatus = 1 << 10,
                FlagPosting = 1 << 12,
                FlagSetting = 1 << 13,
                Read = 1 << 19
            }
            /// <summary>
            /// Registers each action under its resource key. On first setup it grants full control
            /// to Administrators and Users, and only Read to Everyone.
            /// </summary>
            public UserRights() : base() {
                ModuleId = 421791;
                ModuleName = DocTypes.GetDocDesc(DocTypes.AR_HS);
                ActionTable.Rows.Add(new object[] { "New", ActionValue.New });
                ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                ActionTable.Rows.Add(new object[] { "Delete", ActionValue.Delete });
                ActionTable.Rows.Add(new object[] { "Print", ActionValue.Print });
                ActionTable.Rows.Add(new object[] { "Export", ActionValue.Export });
                ActionTable.Rows.Add(new object[] { "ApplyDoc", ActionValue.Apply });
                ActionTable.Rows.Add(new object[] { "VoidDoc", ActionValue.Void });
                ActionTable.Rows.Add(new object[] { "CreateFromSaleOrder", ActionValue.CreateFromSaleOrder });
                ActionTable.Rows.Add(new object[] { "PayBill", ActionValue.PayBill });
                ActionTable.Rows.Add(new object[] { "RestoreStatus", ActionValue.RestoreStatus });
                ActionTable.Rows.Add(new object[] { "DocumentFlagPosting", ActionValue.FlagPosting });
                ActionTable.Rows.Add(new object[] { "DocumentFlagSetting", ActionValue.FlagSetting });
                ActionTable.Rows.Add(new object[] { "Read", ActionValue.Read });
                if (IsFirstSetting()) {
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }
            public bool CurrentUserHasRight(ActionValue actionValue) {
                // The user's combined right value is ANDed with the flag, and any nonzero result
                // means the right is granted.
                return (GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
            }
            private bool HasRight(int value, ActionValue actionValue) {
                return (value & (int)actionValue) > 0;
            }
            /// <param name="value">User's right integer</param>
            public int AdaptRightValue(int value, int actionValueOfChanged) {
                // Keeps the flags consistent after one checkbox changes. Clearing Read clears
                // everything, setting New also sets Edit, and a change to New, Edit or Delete sets
                // Read when any of nine action flags is on. A change to any other flag returns the
                // value untouched.
                if (actionValueOfChanged == (int)ActionValue.Read) {
                    //if Read is unchecked, then all action are unchecked.
                    if (!HasRight(value, ActionValue.Read)) {
                        //Clear all right values
                        value = 0;
                    }
                } else if (actionValueOfChanged == (int)ActionValue.New ||
                    actionValueOfChanged == (int)ActionValue.Edit ||
                    actionValueOfChanged == (int)ActionValue.Delete) {
                    if (actionValueOfChanged == (int)ActionValue.New &&
                        HasRight(value, ActionValue.New)) {
                        //if New is checked, then Edit is also checked.
                        value = value | (int)ActionValue.Edit;
                    }
                    // Worked example: New (1) has just been checked, so 1 | Edit (2) = 3, and then
                    // 3 | Read (524288) = 524291.
                    if (HasRight(value, ActionValue.New) ||
                        HasRight(value, ActionValue.Edit) ||
                        HasRight(value, ActionValue.Delete) ||
                        HasRight(value, ActionValue.Print) ||
                        HasRight(value, ActionValue.Export) ||
                        HasRight(value, ActionValue.Apply) ||
                        HasRight(value, ActionValue.Void) ||
                        HasRight(value, ActionValue.CreateFromSaleOrder) ||
                        HasRight(value, ActionValue.PayBill)) {
                        //if any of actions are checked, then Read is checked
                        value = value | ((int)ActionValue.Read);
                    }
                }
                return value;
            }
            /// <summary>
            /// Shows the settings dialog modally and refreshes the cached right value only when it
            /// closes with OK.
            /// </summary>
            public void OpenUserRightSettingForm() {
                frmSetUR frm = new frmSetUR(this);
                frm.ShowDialog();
                if ((frm.DialogResult == DialogResult.OK)) {
                    base.RefreshUserRightValue();
                }
            }
        }
        #endregion

        #region static field
        /// <summary>
        /// Last cash or credit choice. NewDoc uses it as the preselected option and then overwrites
        /// it, so the value is shared by all instances.
        /// </summary>
        public static bool Default_IsCredit = false;
        #endregion
        #endregion

        #region DocState
        /// <summary>
        /// Values stored in DocStatus. All (999) is treated as "no filter" by GetDocListDataTable
        /// and UpdateDocList.
        /// </summary>
        public enum DocState {
            Unapplied = 0,
            NotPaid = 1,
            PartiallyPaid = 2,
            Paid = 3,
            Voided = -1,
            Overdue = 5,
            All = 999
        }
        #endregion

        #region MoreInfo
        /// <summary>
        /// Reads the paid and unpaid amounts from DOC_AR_AR when constructed. Both fields stay 0
        /// when no row has that id.
        /// </summary>
        public class MoreInfo {
            private Int64 docid;
            public decimal PaidAmount;
            public decimal UnpaidAmount;
            public MoreInfo(Int64 docid) {
                this.docid = docid;
                string sqlStr = @"
                        SELECT PaidAmount,Net-PaidAmount UnpaidAmount FROM DOC_AR_AR WHERE Id = " + docid;
                // Unpaid is computed in SQL as Net minus PaidAmount. Only the first row is read,
                // and the reader is closed in both branches.
                SqlDataReader reader = PxBaseDoc.Db.GetSqlDataReader(sqlStr);
                if (reader.HasRows) {
                    reader.Read();
                    this.PaidAmount = PxConvert.ToDecimal(reader["PaidAmount"]);
                    this.UnpaidAmount = PxConvert.ToDecimal(reader["UnpaidAmount"]);
                }
                reader.Close();
            }
            /// <summary>
            /// Returns the DocNo of a non-voided DOC_AR_BI document that has a line referring to
            /// this document, or an empty string if there is none. It runs a new query on every
            /// access, and if several match, the first row returned is used.
            /// </summary>
            public string BR_DocNo {
                get {
                    string result = "";
                    string sqlStr = @"
                        SELECT DocNo FROM DOC_AR_BI BI, DOC_AR_BI_I BI_I WHERE BI.Id = BI_I.DocId AND BI_I.AR_DocId = " + docid + " AND BI.DocStatus <> " + (int)DocState.Voided;
                    SqlDataReader reader = PxBaseDoc.Db.GetSqlDataReader(sqlStr);
                    if (reader.HasRows) {
                        reader.Read();
                        result = reader["DocNo"].ToString();
                    }
                    reader.Close();
                    return result;
                }
            }
        }
        #endregion

        #region public member
        /// <summary>
        /// Reads and writes HRow only, so a change reaches the database when the header is saved.
        /// </summary>
        public bool IsCredit {
            get { return PxConvert.ToBoolean(HRow["IsCredit"]); }
            set { HRow["IsCredit"] = value; }
        }
        #endregion

        #region public method
        /// <summary>
        /// Settles a cash sale. It sets PaidAmount to Net in the database, then the DocStatus
        /// setter stores Paid and writes the log. If the SQL fails, the error is shown and the
        /// status is left untouched.
        /// </summary>
        public void ReceivePaymentOfCashSale() {
            string sqlStr = @"UPDATE DOC_AR_AR SET " + "PaidAmount = Net WHERE Id = " + DocId + " AND DocType = '" + DocParam.DocType + @"'";
            PxErrorMsg error = PxBaseDoc.Db.ExecQuery(sqlStr);
            if (error != null) {
                error.ShowError();
                return;
            }
            // The status is assigned before UpdateDocStatus, so the stored value and HRow already
            // match and that call returns false.
            DocStatus = (int)DocState.Paid;
            UpdateDocStatus();
        }
        #endregion

        #region constructor
        /// <summary>
        /// Creates a new document. Created is false when the user cancels either dialog or the
        /// insert fails.
        /// </summary>
        public PxBaseDocAR_HS(int bh_id, DocParams docParam)
            : base(bh_id, docParam) {
            // DocParam must be set before NewDoc, because NewDoc reads its DocType and DPCode.
            DocParam = docParam;
            typeOfFormItem = TypeOfFormItem;
            Created = NewDoc(bh_id);
        }
        /// <summary>
        /// Loads an existing header through the same SELECT as the list, so HRow has the same
        /// columns as the list rows. Created is false when the id is not found, and DocParam is
        /// rebuilt from the stored DPCode.
        /// </summary>
        public PxBaseDocAR_HS(Int64 docId) 
            : base(docId) {
            string sqlStr = GetDocListSelectCommandString + @" WHERE H.Id = " + docId;
            DataTable table = Data.GetDataTable(sqlStr, TableName);
            SetDocColumnProperties(table);
            if (table.Rows.Count == 0) {
                Created = false;
                return;
            }
            DataRow row = table.Rows[0];
            DocParam = new DocParams(row["DPCode"].ToString());
            typeOfFormItem = TypeOfFormItem;
            HRow = row;
            Created = true;
        }
        #endregion

        #region private method
        /// <summary>
        /// Fills the defaults for a new header: the user's work date, the default customer, branch
        /// id -1 with no branch number, status Unapplied, the configured VAT type and rate, and
        /// zero for all totals. EndEdit commits any pending edit on the row.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row) {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["CT_Id"] = PxBaseMas.Customer.DefaultCustomerId;
            row["CT_BranchId"] = -1;
            row["CT_BranchNo"] = DBNull.Value;
            row["DocStatus"] = (int)DocState.Unapplied;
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
        /// Copies customer master data into the header. A ClientType 0 customer with a non-empty
        /// Bill_To takes the company name and address from the billing fields, and any other
        /// customer takes them from the full name and main address. PriceNo falls back to 1 when it
        /// is null or 0. A Discount above 0 is formatted as a percentage, for example 12.5 becomes
        /// "12.50%", and otherwise it is set to DBNull.
        /// </summary>
        public void SetCustomerInfo() {
            DataRow row = PxBaseMas.Customer.GetDataRow(CT_Id);
            HRow.BeginEdit();
            bool copyBillAddr = (PxConvert.ToInt32(row["ClientType"]) == 0) && (row["Bill_To"] != DBNull.Value) && (row["Bill_To"].ToString() != String.Empty);
            HRow["CTName"] = row[PxResource.Prefix + "CTName"];
            HRow["CT_Company"] = copyBillAddr ? row["Bill_To"] : row[PxResource.Prefix + "FullName"];
            HRow["CT_Addr_Row1"] = copyBillAddr ? row["Bill_Row1"] : row["Addr_Row1"];
            HRow["CT_Addr_Row2"] = copyBillAddr ? row["Bill_Row2"] : row["Addr_Row2"];
            HRow["CT_Addr_Province"] = copyBillAddr ? row["Bill_Province"] : row["Addr_Province"];
            HRow["CT_Addr_ZipCode"] = copyBillAddr ? row["Bill_ZipCode"] : row["Addr_ZipCode"];
            HRow["CT_Phone"] = row["Phone"];
            HRow["CT_Fax"] = row["Fax"];
            HRow["CT_Mobile"] = row["Mobile"];
            HRow["CT_Email"] = row["Email"];
            HRow["PaymentTerm"] = row["PaymentTerm"];
            HRow["CreditTerm"] = row["CreditTerm"];
            HRow["PriceNo"] = row["PriceNo"] != DBNull.Value && PxConvert.ToDecimal(row["PriceNo"]) != 0 ? row["PriceNo"] : 1;
            HRow["DiscountStr"] = row["Discount"] != DBNull.Value && PxConvert.ToDecimal(row["Discount"]) > 0 ? String.Format("{0:##0.00}%", row["Discount"]) : (object)DBNull.Value;
            HRow.EndEdit();
        }
        /// <summary>
        /// The getter reads HRow. The setter also writes the database and the log at once, through
        /// SetDocStatus.
        /// </summary>
        public int DocStatus {
            get {
                return PxConvert.ToInt32(HRow["DocStatus"]);
            }
            set {
                SetDocStatus(value);
            }
        }
        /// <summary>
        /// Writes the status into HRow, then updates the status column directly with its own
        /// UPDATE, outside SaveDoc. On a SQL error it shows the error and skips the log, but HRow
        /// keeps the new value.
        /// </summary>
        void SetDocStatus(object value) {
            if (HRow["DocStatus"] != value) {
                HRow["DocStatus"] = value;
            }
            string sqlStr = @"UPDATE " + TableName + " SET " +
                "DocStatus = " + value + @" WHERE Id = " + DocId;
            PxErrorMsg error = PxBaseDoc.Db.ExecQuery(sqlStr);
            if (error != null) {
                error.ShowError();
                return;
            }
            // The log entry records the new status code as the action, matching the codes in the
            // action-log editor.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, PxConvert.ToInt32(value));
        }
        /// <summary>
        /// Re-reads the stored status. If it differs from HRow, it is assigned through the setter,
        /// which writes the same value back and logs it. Returns whether HRow had to change.
        /// </summary>
        public bool UpdateDocStatus() {
            bool changed = false;
            object docstatus = PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId);
            if (PxConvert.ToInt32(docstatus) != DocStatus) {
                DocStatus = PxConvert.ToInt32(docstatus);
                changed = true;
            }
            return changed;
        }
        /// <summary>
        /// Syncs an open list form for this DPCode. It reads that form's View, Table and ActiveView
        /// properties by reflection, so the form must expose them with these exact types. It then
        /// locates the grid row by Id.
        /// </summary>
        public void UpdateDocList() {
            Form sourceFrm = FindListForm(DocParam.DPCode);
            if (sourceFrm == null) { return; }
            PropertyInfo pi = sourceFrm.GetType().GetProperty("View");
            ColumnView view = (ColumnView)pi.GetValue(sourceFrm, null);
            pi = sourceFrm.GetType().GetProperty("Table");
            DataTable table = (DataTable)pi.GetValue(sourceFrm, null);
            pi = sourceFrm.GetType().GetProperty("ActiveView");
            int activeView = (int)pi.GetValue(sourceFrm, null);
            DataRow sourceRow = HRow;
            Int64 docId = PxConvert.ToInt64(sourceRow["Id"]);
            int rowHandle = view.LocateByValue(0, view.Columns["Id"], docId);
            DataRow targetRow = view.GetDataRow(rowHandle);
            // The row stays in the list when the list shows All, when the list's status equals the
            // document status, or when it is the Open (NotPaid) list and the document is Unapplied
            // or PartiallyPaid. For example, in list 1 a status of 2 is kept, while a status of -1
            // is removed.
            if (activeView == (int)DocState.All ||
                activeView == DocStatus ||
                (activeView == (int)DocState.NotPaid && (DocStatus == (int)DocState.Unapplied || (int)DocState.PartiallyPaid == DocStatus))) {
                if (targetRow != null) {
                    // An existing row is overwritten and then accepted, so the grid does not count
                    // it as a pending change. A document not yet in the list is imported instead.
                    PxBaseMas.Data.CopyRowData(targetRow, sourceRow, null);
                    targetRow.AcceptChanges();
                } else {
                    table.ImportRow(sourceRow);
                }
            } else {
                if (targetRow != null) {
                    table.Rows.Remove(targetRow);
                }
            }
        }
        /// <summary>
        /// In a non-Express edition, or in a trial, the user is asked for cash or credit, and
        /// credit is disabled in Express. An Express edition outside a trial is forced to cash. The
        /// user then confirms or edits the proposed next number, and the header row is inserted at
        /// once.
        /// </summary>
        public bool NewDoc(int bh_id) {
            if (!PxLicenseInfo.ProductEdition.IsExpress || PxTrialVersion.IsTrialVersion) {
                RadioGroupItem[] radioItems = new RadioGroupItem[] {
                    new RadioGroupItem(false,PxResource.GetStringControls("CashSale")),
                    new RadioGroupItem(true,PxResource.GetStringControls("CreditSale"))};
                radioItems[1].Enabled = !PxLicenseInfo.ProductEdition.IsExpress;
                RadioGroup itemType = new RadioGroup();
                itemType.Properties.Items.AddRange(radioItems);
                // false maps to index 0 (cash) and true to index 1 (credit), matching the order of
                // the radio items.
                itemType.SelectedIndex = Convert.ToInt32(Default_IsCredit);
                frmItemType itemTypeFrm = new frmItemType(
                    PxResource.GetStringControls("SelectSaleDocType"),
                    PxResource.GetStringControls("SaleDocType"),
                    itemType);
                itemTypeFrm.ShowDialog();
                if (itemTypeFrm.DialogResult != DialogResult.OK) {
                    return false;
                }
                Default_IsCredit = (bool)itemTypeFrm.SelectedValue;
            } else {
                Default_IsCredit = false;
            }

            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);
            frmNewDoc frmNew = new frmNewDoc(bh_id, DocParam, docNo);
            frmNew.ShowDialog();
            if (frmNew.DialogResult != DialogResult.OK) {
                return false;
            }
            docNo = frmNew.DocNo;
            Cursor.Current = Cursors.WaitCursor;
            // Works on a copy so the cached schema table stays empty, and the column properties
            // are applied again because they belong to this copy.
            DataTable table = MetaTable.Copy();
            SetDocColumnProperties(table);
            DataRow row = table.NewRow();
            // The new id is drawn using the current user's branch, while the BH_Id column takes
            // the bh_id argument.
            row["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            row["DocType"] = DocParam.DocType;
            row["DocNo"] = docNo;
            row["BH_Id"] = bh_id;
            row["DPCode"] = DocParam.DPCode;
            row["IsCredit"] = Default_IsCredit;
            SetDefaultDocColumnValue(row);
            table.Rows.Add(row);
            // The row is posted right away. On failure the cursor is reset and false is returned,
            // so Created stays false.
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(row);
            if (errMsg != null) {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            // AcceptChanges followed by SetModified leaves the row marked Modified, not Added, so
            // it is treated as an existing row from here on.
            row.AcceptChanges();
            row.SetModified();
            HRow = row;
            // Logs action 0, which the action-log editor shows as "Create".
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, 0);

            Cursor.Current = Cursors.Default;
            return true;
        }
        /// <summary>
        /// Runs two statements in one batch. The first refreshes MAS_MP_HS rows for this customer
        /// and each line's BC_Id, but only when the document date is not older than the stored
        /// LastDocDate. The second inserts rows for pairs that have none yet, using the max unit
        /// price, the summed quantity and the max discount string, and skipping lines whose
        /// MP_Id_PS is set. Errors are shown, not thrown.
        /// </summary>
        public void UpdateLastPurchaseInfo() {
            string sqlStr = @"
                UPDATE  MAS_MP_HS SET 
                        LastDPCode = H.DPCode,
                        LastDocId = H.Id,
                        LastDocNo = H.DocNo,
                        LastDocDate = H.DocDate,
                        LastPrice = I.UnitPrice,
                        LastQty = I.Qty,
                        LastDiscountStr = I.DiscountStr
                FROM    MAS_MP_HS A, DOC_AR_AR H, DOC_SX_I I 
                WHERE   H.Id = " + DocId + " AND H.DocType = " + PxSQL.ToVarchar(DocTypes.AR_HS) + @" AND  
                        H.Id = I.DocId AND H.DocType = I.DocType AND 
                        H.CT_Id = A.CT_Id AND I.BC_Id = A.BC_Id AND 
                        H.DocDate >= A.LastDocDate

                INSERT  MAS_MP_HS (BC_Id,CT_Id,LastDPCode,LastDocId,LastDocNo,LastDocDate,LastPrice,LastQty,LastDiscountStr)
                SELECT  DISTINCT I.BC_Id,H.CT_Id,H.DPCode,H.Id,H.DocNo,H.DocDate,MAX(I.UnitPrice),SUM(I.Qty),MAX(I.DiscountStr)
                FROM    DOC_AR_AR H, DOC_SX_I I 
                WHERE   H.Id = " + DocId + " AND H.DocType = " + PxSQL.ToVarchar(DocTypes.AR_HS) + @" AND  
                        H.Id = I.DocId AND H.DocType = I.DocType AND I.MP_Id_PS IS NULL AND
                        NOT EXISTS( SELECT 1 FROM MAS_MP_HS P WHERE P.BC_Id =  I.BC_Id AND P.CT_Id = H.CT_Id)         
                GROUP	BY	 I.BC_Id,H.CT_Id,H.DPCode,H.Id,H.DocNo,H.DocDate      
            ";
            PxErrorMsg error = PxBaseDoc.Db.ExecQuery(sqlStr);
            if (error != null) {
                error.ShowError();
            }
        }
        #endregion

        #region override method 
        /// <summary>
        /// A non-VAT document is forced to a VAT rate of 0. The stored status is pulled into HRow
        /// before the base save writes the header. The list form is synced afterwards whatever the
        /// save returns.
        /// </summary>
        public override bool SaveDoc() {
            if (IsNonVat && VatRate != 0) {
                VatRate = 0;
            }
            UpdateDocStatus();
            bool result = base.SaveDoc();
            UpdateDocList();
            return result;
        }

        #endregion
        /// <summary>
        /// Returns Net minus PaidAmount for an AR_HS row, for example 1000 - 400 = 600, and returns
        /// 0 when no row has that id.
        /// </summary>
        public static decimal GetOutStandingAmount(Int64 docId) {
            decimal result=0;
            string sqlStr = @"SELECT Net-PaidAmount OutStandingValue FROM DOC_AR_AR WHERE Id = " + docId + " AND DocType = 'AR_HS'";
            SqlDataReader reader = PxBaseDoc.Db.GetSqlDataReader(sqlStr);
            
            if (reader.HasRows) {
                reader.Read();
                result = PxConvert.ToDecimal(reader["OutStandingValue"]);
            }
            reader.Close();
            return result;
        }
    }
}
