/*
 * Manages one purchase document type (AP_HP). It builds the SQL that lists document headers
 * together with names joined from MAS_SP, MAS_ST and DOC_FG, loads a single header row by id, and
 * creates new documents after dialogs ask for cash or credit and for the document number. Static
 * members serve the list screen: status tree nodes, image combo items, a cached zero-row schema
 * table and the filtered list queries. Instance members work on HRow: a status change is written
 * to the header table and logged, and SaveDoc re-reads the status, saves through the base class,
 * then mirrors the row into the open list form. MoreInfo and GetOutStandingAmount read paid and
 * unpaid amounts from DOC_AP_AP.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.User;
using Elvotor.Base.Master;


namespace Elvotor.Base.Document
{
    public class PxBaseDocAP_HP : PxBaseDocAP
    {
        /// <summary>
        /// Both table names are resolved once, when the type is initialized, and every query in
        /// this class builds on them.
        /// </summary>
        public static string TableName = DocParams.GetTableName(DocTypes.AP_HP);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AP_HP);

        /// <summary>
        /// Schema-only cache that MetaTable fills on its first read and shares across all
        /// instances.
        /// </summary>
        static private DataTable metaTable = null;
        /// <summary>
        /// Remembers the cash/credit choice from the last NewDoc call so the next dialog starts on
        /// it; because it is static, it is shared by every document of this type.
        /// </summary>
        static public bool Default_IsCredit = false;

        /// <summary>
        /// Shared image source for the status glyphs in GetRepositoryItemImageComboBox_DocStatus
        /// and GetImageComboBoxItemCollection_DocStatus.
        /// </summary>
        static PxCollection collection = new PxCollection();

        /// <summary>
        /// Values match the numbers kept in the DocStatus column. All is used only as a list
        /// filter: GetDocListDataTable turns it into "1=1", and the tree uses it as a node tag.
        /// </summary>
        public enum DocState
        {
            Unapplied = 0,
            NotPaid = 1,
            PartiallyPaid = 2,
            Paid = 3,
            Voided = -1,
            Overdue = 5,
            All = 999,
        }

        #region Grid Data

        /// <summary>
        /// Maps numeric status codes from the action log to localized captions. 0, 1, 2, 3 and -1
        /// line up with DocState numbers, and the restore and edit codes come from PxBaseDoc.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            RepositoryItemImageComboBox res = new RepositoryItemImageComboBox();
            res.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), PxBaseDoc.ActionLogRestoreStatusCodeValue),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Create"), 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Edit"), PxBaseDoc.ActionLogEditStatusCodeValue),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("ApplyDoc"), 1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Paid"), 2),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Paid"), 3),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Void"), -1) });
            return res;
        }

        #endregion Grid Data

        #region Doc List
        public static System.Type TypeOfFormItem { get; set; }

        /// <summary>
        /// Rights for this document module. A user's right value is the bitwise OR of the
        /// ActionValue bits granted to them.
        /// </summary>
        public class UserRights : PxUser.BaseUserRight
        {
            /// <summary>
            /// Every member is a distinct power of two so bits can be combined, e.g. New | Edit |
            /// Read = 1 + 2 + 524288 = 524291.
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
                CreateFromPurchaseOrder = 128,
                PayBill = 256,
                RestoreStatus = 1024,
                FlagPosting = 4096,
                FlagSetting = 8192,

                Read = 524288,
            }

            public UserRights()
            {
                ModuleId = 460286;
                ModuleName = DocTypes.GetDocDesc(DocTypes.AP_HP);

                // Each ActionTable row pairs an action name with its bit.
                ActionTable.Rows.Add(new object[] { "New", ActionValue.New });
                ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                ActionTable.Rows.Add(new object[] { "Delete", ActionValue.Delete });
                ActionTable.Rows.Add(new object[] { "Print", ActionValue.Print });
                ActionTable.Rows.Add(new object[] { "Export", ActionValue.Export });
                ActionTable.Rows.Add(new object[] { "ApplyDoc", ActionValue.Apply });
                ActionTable.Rows.Add(new object[] { "VoidDoc", ActionValue.Void });
                ActionTable.Rows.Add(new object[] { "CreateFromPurchaseOrder", ActionValue.CreateFromPurchaseOrder });
                ActionTable.Rows.Add(new object[] { "PayBill", ActionValue.PayBill });
                ActionTable.Rows.Add(new object[] { "RestoreStatus", ActionValue.RestoreStatus });
                ActionTable.Rows.Add(new object[] { "DocumentFlagPosting", ActionValue.FlagPosting });
                ActionTable.Rows.Add(new object[] { "DocumentFlagSetting", ActionValue.FlagSetting });
                ActionTable.Rows.Add(new object[] { "Read", ActionValue.Read });
                // The first time rights are set, administrators and users get every bit and
                // everyone else gets Read only.
                if (IsFirstSetting())
                {
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                // A right is held when its bit survives the AND, e.g. 524291 & Edit (2) = 2, which
                // is greater than 0, so the user may edit.
                return ((GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                return ((value & (int)actionValue) > 0);
            }

            /// <summary>
            /// Adjusts a right value after one action bit has been toggled. Clearing Read wipes all
            /// bits to 0. Turning on New also grants Edit, and toggling New, Edit or Delete adds
            /// Read whenever any working bit is set. For example, value 1 after New was checked
            /// becomes 1 | 2 = 3, then 3 | 524288 = 524291. Toggling any other bit returns the
            /// value unchanged.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    // Read
                    if (!HasRight(value, ActionValue.Read))
                    {
                        value = 0;
                    }
                }
                else if ((actionValueOfChanged == (int)ActionValue.New) ||
                         (actionValueOfChanged == (int)ActionValue.Edit) ||
                         (actionValueOfChanged == (int)ActionValue.Delete))
                {

                    if (actionValueOfChanged == (int)ActionValue.New && HasRight(value, ActionValue.New))
                    {
                        value |= (int)ActionValue.Edit;
                    }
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

            /// <summary>
            /// Opens the settings dialog modally and reloads the cached right value only when the
            /// user confirms with OK.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                frmSetUR frm = new frmSetUR(this);
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK) RefreshUserRightValue();
            }
        }

        /// <summary>
        /// Builds the four root filter nodes of the status tree. Each node's tag is the DocState
        /// value the list form later filters on, and "Open" is tagged NotPaid.
        /// </summary>
        public static void CreateTreeListNodes(DevExpress.XtraTreeList.TreeList treeList)
        {
            treeList.BeginUpdate();
            // Any error raised while clearing the old nodes is ignored so the rebuild still runs.
            try
            {
                treeList.Nodes.Clear();
            }
            catch { }
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)DocState.NotPaid);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Overdue") }, null, (int)DocState.Overdue);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            // Every node gets the "Blank" image from a fresh 16-pixel collection.
            DevExpress.Utils.ImageCollection ic = new PxCollection().ImageCollection16;
            treeList.StateImageList = ic;

            treeList.Nodes[0].StateImageIndex = ic.Images.IndexOf(ic.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = ic.Images.IndexOf(ic.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = ic.Images.IndexOf(ic.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = ic.Images.IndexOf(ic.Images["Blank"]);
            treeList.EndUpdate();
        }

        /// <summary>
        /// "WHERE 1=0" returns no rows but the full column schema of the list query, which NewDoc
        /// copies to build a new header row.
        /// </summary>
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    string commandText = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(commandText, TableName);
                }

                return metaTable;
            }
        }

        /// <summary>
        /// GR_Amount is made read-only with a default of 0 on every table this class loads, so a
        /// new row starts at 0 and edits through the table are refused.
        /// </summary>
        public static void SetDocColumnProperties(DataTable table)
        {
            table.Columns["GR_Amount"].ReadOnly = true;
            table.Columns["GR_Amount"].DefaultValue = 0;
        }

        /// <summary>
        /// All joins are LEFT OUTER, so a header with no matching supplier, MAS_ST or DOC_FG row is
        /// still listed, with null names. PxResource.Prefix selects which language-specific name
        /// column is read.
        /// </summary>
        static private string GetDocListSelectCommandString
        {
            get
            {
                string selectCommandRows = @"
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

                string prefix = PxResource.Prefix;

                string sqlText = @"
                SELECT  " + selectCommandRows + @",
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        SP." + prefix + @"SPName      SPName, 
                        SP." + prefix + @"FullName    SP_Company, 
                        SP.ContactName                  SP_ContactName, 
                        ST." + prefix + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN DOC_AP_AE AE ON AE.Id = H.AE_DocId
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id 
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return sqlText;
            }
        }

        /// <summary>
        /// Builds the status filter. A single All becomes "1=1", a single status becomes an
        /// equality test, and any other array, including an empty one, becomes an IN list built by
        /// PxConvert.ToStringComma. Quotes in dpcode are doubled, and null is treated as an empty
        /// string.
        /// </summary>
        public static System.Data.DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string docStatusCommand;
            if (docStatus.Length == 1)
            {
                // select one
                if (docStatus[0] == (int)DocState.All)
                {
                    docStatusCommand = "1=1";
                }
                else
                {
                    docStatusCommand = "H.DocStatus = " + docStatus[0].ToString();
                }
            }
            else
            {
                docStatusCommand = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }

            // Results are listed newest first; documents with the same date are ordered by
            // descending number.
            string sqlText = GetDocListSelectCommandString + @"
                WHERE    H.DocType = '" + DocTypes.AP_HP + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + (dpcode ?? string.Empty).Replace("'", "''") + @"' AND " + docStatusCommand + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable table = PxBaseDoc.Data.GetDataTable(sqlText, TableName);
            SetDocColumnProperties(table);
            return table;
        }

        /// <summary>
        /// The inner query filters by branch and DPCode, and the outer query filters by document
        /// type and criteria. Because criteria is applied to the wrapped result aliased H, it must
        /// be a SQL condition written against the select list's output names, such as SPName or
        /// DocStatus.
        /// </summary>
        public static System.Data.DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string sqlText = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + @" AND H.DPCode = '" + (dpcode ?? string.Empty).Replace("'", "''") + @"'
                ) H
                WHERE   H.DocType = '" + DocTypes.AP_HP + @"' AND " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable table = PxBaseDoc.Data.GetDataTable(sqlText, TableName);
            SetDocColumnProperties(table);
            return table;
        }

        static public Form FindDocForm(long docId)
        {
            // Finds an open document form of the type held in TypeOfFormItem.
            return PxBaseDocAP.FindDocForm(docId, TypeOfFormItem);
        }

        static public DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            DevExpress.Utils.ImageCollection ic = collection.ImageCollection16;
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox res = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            res.SmallImages = ic;
            // When descriptions are hidden, the glyph is centered so the cell shows only the icon.
            if (!showDescription) res.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;

            res.Items.Assign(GetImageComboBoxItemCollection_DocStatus());

            return res;
        }

        /// <summary>
        /// Offers only two items, 0 with the Edit glyph and Voided, so other status values get no
        /// matching item. The items belong to a temporary repository item, and callers copy them
        /// with Items.Assign.
        /// </summary>
        static public DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            // glyph
            DevExpress.Utils.ImageCollection ic = collection.ImageCollection16;
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item0 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item1 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
            item0.Value = 0;
            item0.ImageIndex = ic.Images.IndexOf(ic.Images["Edit"]);
            item0.Description = PxResource.GetStringControls("UnappliedDoc");
            item1.Value = (int)DocState.Voided;
            item1.ImageIndex = ic.Images.IndexOf(ic.Images["Voided"]);
            item1.Description = PxResource.GetStringControls("Voided");

            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox resource = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            resource.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { item0, item1 });

            return resource.Items;
        }
        #endregion Doc List

        #region Constructor, Destructor
        /// <summary>
        /// Reads and writes HRow directly. NewDoc seeds it from Default_IsCredit.
        /// </summary>
        public bool IsCredit
        {
            set { HRow["IsCredit"] = value; }
            get { return PxConvert.ToBoolean(HRow["IsCredit"]); }
        }

        /// <summary>
        /// Sets PaidAmount to Net for this document, then marks it Paid, which writes to the
        /// database and to the log. The following UpdateDocStatus finds the database already at
        /// Paid and changes nothing. If the UPDATE fails, the error is shown and the status is left
        /// as it was.
        /// </summary>
        public void PayBillOfCashPurchase()
        {
            string command = "UPDATE DOC_AP_AP SET PaidAmount = Net WHERE Id = " + DocId + " AND DocType = '" + DocParam.DocType + "'";
            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(command);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }
            DocStatus = (int)DocState.Paid;
            UpdateDocStatus();
        }
        #endregion Constructor, Destructor

        #region Constructor, Destructor
        /// <summary>
        /// Created is false when the user cancels either NewDoc dialog or posting the new row
        /// fails.
        /// </summary>
        public PxBaseDocAP_HP(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            this.DocParam = docParam;
            typeOfFormItem = TypeOfFormItem;

            this.Created = NewDoc(bh_id);
        }

        /// <summary>
        /// Loads the header with the same query as the list. DocParam is rebuilt from the row's
        /// DPCode, and Created stays false when no row has this id.
        /// </summary>
        public PxBaseDocAP_HP(long docId)
            : base(docId)
        {
            string sqlText = GetDocListSelectCommandString + " WHERE H.Id = " + docId;

            DataTable table = PxBaseDoc.Data.GetDataTable(sqlText, TableName);
            SetDocColumnProperties(table);
            if (table.Rows.Count == 0)
            {
                this.Created = false;
            }
            else
            {
                DataRow row = table.Rows[0];

                this.DocParam = new DocParams(row["DPCode"].ToString());
                typeOfFormItem = TypeOfFormItem;
                this.HRow = row;

                this.Created = true;
            }
        }

        /// <summary>
        /// Starts a header at the user's work date with the default supplier, no branch (-1 and
        /// null), status 0 (Unapplied), the configured VAT settings and all quantities and amounts
        /// at zero.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;

            row["SP_Id"] = PxBaseMas.Supplier.DefaultSupplierId;
            row["SP_BranchId"] = -1;
            row["SP_BranchNo"] = DBNull.Value;

            row["DocStatus"] = 0; // Unapplied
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
        #endregion Constructor, Destructor

        #region Doc List
        /// <summary>
        /// Copies the selected supplier's contact, company name, terms, VAT settings and discount
        /// into the header and clears the branch. BeginEdit and EndEdit group the changes into one
        /// edit of HRow.
        /// </summary>
        public void SetSupplierInfo()
        {
            DataRow drSP = PxBaseMas.Supplier.GetDataRow(SP_Id);
            HRow.BeginEdit();
            HRow["SP_BranchId"] = -1;
            HRow["SP_BranchNo"] = String.Empty;
            HRow["SP_ContactName"] = drSP["ContactName"];
            HRow["SP_Company"] = drSP[PxResource.Prefix + "FullName"];
            HRow["PaymentTerm"] = drSP["PaymentTerm"];
            HRow["CreditTerm"] = drSP["CreditTerm"];
            HRow["VatType"] = drSP["VatType"];
            HRow["VatRate"] = drSP["VatRate"];
            HRow["DiscountStr"] = drSP["DiscountStr"];
            HRow.EndEdit();
        }

        /// <summary>
        /// Assigning this property does more than set HRow: it also issues an UPDATE on the header
        /// table and writes a log entry, through SetDocStatus.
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
        /// The row value is set before the UPDATE, so if the UPDATE fails, HRow keeps the new
        /// status while the error is shown and no log entry is written.
        /// </summary>
        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
            {
                HRow["DocStatus"] = value;
            }

            string command = "UPDATE " + TableName + " SET DocStatus = " + value + " WHERE Id = " + DocId;
            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(command);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }

            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }

        /// <summary>
        /// Brings HRow in line with the status stored in the database and returns true only if it
        /// differed. For example, a row holding 1 while the database holds 3 becomes 3, is written
        /// back and logged, and the method returns true.
        /// </summary>
        public bool UpdateDocStatus()
        {
            string command = "SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId;
            int currentDocStatus = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar(command));

            if (currentDocStatus == DocStatus) return false;

            DocStatus = currentDocStatus;
            return true;
        }

        /// <summary>
        /// Mirrors this document into its open list form, if there is one. The form must expose
        /// View, Table and ActiveView properties of these types, since they are read by reflection.
        /// The row is kept if it matches the active filter; otherwise it is removed.
        /// </summary>
        public void UpdateDocList()
        {
            Form frm = PxBaseDocAP.FindListForm(DocParam.DPCode);
            if (frm == null) return;

            PropertyInfo propertyFrmList = frm.GetType().GetProperty("View");
            ColumnView view = (ColumnView)propertyFrmList.GetValue(frm, null);

            propertyFrmList = frm.GetType().GetProperty("Table");
            DataTable table = (DataTable)propertyFrmList.GetValue(frm, null);

            propertyFrmList = frm.GetType().GetProperty("ActiveView");
            int activeView = (int)propertyFrmList.GetValue(frm, null);

            DataRow row = HRow;
            long docID = PxConvert.ToInt64(row["Id"]);

            // If the id is not in the view, the handle is invalid and GetDataRow returns null,
            // which leads to the import or skip branches below.
            int modifiedRowHandle = view.LocateByValue(0, view.Columns["Id"], docID);
            DataRow modifiedRow = view.GetDataRow(modifiedRowHandle);

            // The Open (NotPaid) filter also shows Unapplied (0) and PartiallyPaid documents. For
            // example, with ActiveView 1 a document at status 2 stays in the list, while one at
            // Paid (3) is removed.
            if (activeView == (int)DocState.All || activeView == DocStatus ||
                (activeView == (int)DocState.NotPaid && (DocStatus == 0 || (int)DocState.PartiallyPaid == DocStatus)))
            {
                // An existing list row is overwritten and marked unchanged; a missing one is
                // imported as a new row.
                if (modifiedRow != null)
                {
                    PxBaseMas.Data.CopyRowData(modifiedRow, row);
                    modifiedRow.AcceptChanges();
                }
                else
                {
                    table.ImportRow(row);
                }
            }
            else
            {
                if (modifiedRow != null)
                {
                    table.Rows.Remove(modifiedRow);
                }
            }
        }

        #endregion Doc List

        #region Method

        /// <summary>
        /// Creates and immediately posts a new header. Returns false if the user cancels a dialog
        /// or posting fails, and on success leaves HRow pointing at the posted row.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            // Asks for cash or credit unless the edition is Express outside trial, in which case
            // the document is always cash. Under an Express trial the credit option is shown but
            // disabled.
            if (!PxLicenseInfo.ProductEdition.IsExpress || PxTrialVersion.IsTrialVersion)
            {
                DevExpress.XtraEditors.Controls.RadioGroupItem[] radioGroupItems = new DevExpress.XtraEditors.Controls.RadioGroupItem[2];
                radioGroupItems[0] = new DevExpress.XtraEditors.Controls.RadioGroupItem(false, PxResource.GetStringControls("CashPurchase"));
                radioGroupItems[1] = new DevExpress.XtraEditors.Controls.RadioGroupItem(true, PxResource.GetStringControls("CreditPurchase"));
                radioGroupItems[1].Enabled = !PxLicenseInfo.ProductEdition.IsExpress;

                RadioGroup rg = new RadioGroup();
                rg.Properties.Items.AddRange(radioGroupItems);
                // Converts the remembered bool to an index: false selects 0 (cash), true selects 1
                // (credit).
                rg.SelectedIndex = Convert.ToInt32((Default_IsCredit));

                frmItemType frmItemType = new frmItemType(PxResource.GetStringControls("SelectPurchaseDocType"), PxResource.GetStringControls("PurchaseDocType"), rg);
                frmItemType.ShowDialog();
                if (frmItemType.DialogResult != DialogResult.OK) return false;
                Default_IsCredit = (bool)frmItemType.SelectedValue;
            }
            else
            {
                Default_IsCredit = false;
            }

            // The proposed next number can be changed by the user in frmNewDoc; the value from the
            // form is the one used.
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);

            frmNewDoc frmNewDoc = new frmNewDoc(bh_id, DocParam, docNo);
            frmNewDoc.ShowDialog();

            // If Cancel, return without show INSERT form
            if (frmNewDoc.DialogResult != DialogResult.OK) return false;
            docNo = frmNewDoc.DocNo;

            Cursor.Current = Cursors.WaitCursor;

            // Works on a copy so the cached MetaTable stays empty.
            DataTable metaTable = MetaTable.Copy();
            SetDocColumnProperties(metaTable);

            DataRow item_Row = metaTable.NewRow();
            // The new id is generated for the current user's branch, while BH_Id below uses the
            // bh_id argument.
            item_Row["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            item_Row["DocType"] = DocParam.DocType;
            item_Row["DocNo"] = docNo;
            item_Row["BH_Id"] = bh_id;
            item_Row["DPCode"] = DocParam.DPCode;
            item_Row["IsCredit"] = Default_IsCredit;

            SetDefaultDocColumnValue(item_Row);
            metaTable.Rows.Add(item_Row);

            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(item_Row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            // AcceptChanges followed by SetModified leaves the row in the Modified state rather
            // than Added, matching a record that now exists in the database.
            item_Row.AcceptChanges();
            item_Row.SetModified();
            this.HRow = item_Row;

            // Logs the creation of the document as Unapplied.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)DocState.Unapplied);

            Cursor.Current = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Records, for each supplier and item (BC_Id) on this document, the last purchase details.
        /// Existing MAS_MP_HP rows are updated only when this document's date is not older than the
        /// stored LastDocDate. Pairs with no row are inserted, and max() is taken column by column,
        /// so if an item appears on lines priced 10 and 12, the inserted LastPrice is 12 and
        /// LastQty may come from another line.
        /// </summary>
        public void UpdateLastPurchaseInfo()
        {
            #region SQL
            string command = @"
                UPDATE  MAS_MP_HP SET 
                        LastDPCode = H.DPCode,
                        LastDocId = H.Id,
                        LastDocNo = H.DocNo,
                        LastDocDate = H.DocDate,
                        LastPrice = I.UnitPrice,
                        LastQty = I.Qty,
                        LastDiscountStr = I.DiscountStr
                FROM    MAS_MP_HP A, DOC_AP_AP H, DOC_SX_I I 
                WHERE   H.Id = " + DocId + @" AND H.DocType = " + PxSQL.ToVarchar(DocTypes.AP_HP) + @" AND  
                        H.Id = I.DocId AND H.DocType = I.DocType AND 
                        H.SP_Id = A.SP_Id AND I.BC_Id = A.BC_Id AND 
                        H.DocDate >= A.LastDocDate

                INSERT  MAS_MP_HP (BC_Id,SP_Id,LastDPCode,LastDocId,LastDocNo,LastDocDate,LastPrice,LastQty,LastDiscountStr)
                SELECT  DISTINCT I.BC_Id,H.SP_Id,max(H.DPCode),max(H.Id),max(H.DocNo),max(H.DocDate),max(I.UnitPrice),max(I.Qty),max(I.DiscountStr)
                FROM    DOC_AP_AP H, DOC_SX_I I 
                WHERE   H.Id = " + DocId + @" AND H.DocType = " + PxSQL.ToVarchar(DocTypes.AP_HP) + @" AND  
                        H.Id = I.DocId AND H.DocType = I.DocType AND
                        NOT EXISTS( SELECT 1 FROM MAS_MP_HP P WHERE P.BC_Id =  I.BC_Id AND P.SP_Id = H.SP_Id)               
                GROUP   BY I.BC_Id, H.SP_Id
            ";
            #endregion
            // A failure is only shown to the user; no result is returned to the caller.
            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(command);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }
        }

        /// <summary>
        /// Save purchase document
        /// </summary>
        /// <returns>Save successful or not </returns>
        public override bool SaveDoc()
        {
            // A document without VAT always saves with a rate of 0.
            if (IsNonVat && VatRate != 0) VatRate = 0;
            // Update after pay bill for case edit AR/AP_AP doc
            UpdateDocStatus();

            // The list form is refreshed after the base save whether or not that save succeeded.
            bool res = base.SaveDoc();

            UpdateDocList();

            return res;
        }

        #endregion Method

        #region More Info

        /// <summary>
        /// Returns Net minus PaidAmount for an AP_HP document, e.g. Net 1000 and PaidAmount 400
        /// give 600. Returns 0 when no row matches.
        /// </summary>
        static public decimal GetOutStandingAmount(long docId)
        {
            decimal res = 0;

            string commandText = @"SELECT Net-PaidAmount OutStandingValue FROM DOC_AP_AP WHERE Id = " + docId + " AND DocType = 'AP_HP'";
            System.Data.SqlClient.SqlDataReader reader = PxBaseDoc.Db.GetSqlDataReader(commandText);
            if (reader.HasRows)
            {
                reader.Read();

                res = PxConvert.ToDecimal(reader["OutStandingValue"]);
            }
            reader.Close();

            return res;
        }

        /// <summary>
        /// Reads the paid and unpaid amounts once, at construction. The query does not filter by
        /// document type, and both fields stay 0 if no row matches.
        /// </summary>
        public class MoreInfo
        {
            private long docid;
            public decimal PaidAmount;
            public decimal UnpaidAmount;

            public MoreInfo(long docid)
            {
                this.docid = docid;
                string sqlText = @"
                        SELECT PaidAmount,Net-PaidAmount UnpaidAmount FROM DOC_AP_AP WHERE Id = " + docid;

                System.Data.SqlClient.SqlDataReader reader = PxBaseDoc.Db.GetSqlDataReader(sqlText);
                if (reader.HasRows)
                {
                    reader.Read();
                    PaidAmount = PxConvert.ToDecimal(reader["PaidAmount"]);
                    UnpaidAmount = PxConvert.ToDecimal(reader["UnpaidAmount"]);
                }
                reader.Close();
            }

            /// <summary>
            /// Runs a query on every read and returns the number of the first DOC_AP_BR document
            /// that is not voided and has a line referencing this document, or an empty string if
            /// there is none. Only the first matching row is used.
            /// </summary>
            public string BR_DocNo
            {
                get
                {
                    string res = "";
                    string commandText = @"
                        SELECT DocNo FROM DOC_AP_BR BR, DOC_AP_BR_I BR_I WHERE BR.Id = BR_I.DocId AND BR_I.AP_DocId = " + docid + " AND BR.DocStatus <> " + (int)DocState.Voided;
                    System.Data.SqlClient.SqlDataReader reader = PxBaseDoc.Db.GetSqlDataReader(commandText);
                    if (reader.HasRows)
                    {
                        reader.Read();
                        res = reader["DocNo"].ToString();
                    }
                    reader.Close();

                    return res;
                }
            }
        }
        #endregion More Info
    }
}
