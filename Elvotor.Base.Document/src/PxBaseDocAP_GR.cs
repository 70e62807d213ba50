/*
 * Provides data access, list filtering, lookup editors and user-right setup for AP_GR documents on
 * top of PxBaseDocAP. Static members build one shared header SELECT, which joins the header table
 * to the supplier, ST and FG lookups. That SELECT drives the list queries, the cached empty schema
 * table and the loading of a single document. Instance members then work on the loaded header row
 * HRow: creating a document shows frmNewDoc, posts a defaulted row and logs status 0. Saving first
 * syncs DocStatus from the database, then runs the base save and refreshes any open list form
 * through reflection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Controls;
using Elvotor.Resource;

using Elvotor.User;
using Elvotor.Base.Master;
using Elvotor.Base.Document;

namespace Elvotor.Base.Document
{
    public class PxBaseDocAP_GR : PxBaseDocAP
    {

        /// <summary>
        /// Builds an editor that maps action-log status codes to localized captions. The restore
        /// and edit codes come from the inherited ActionLogRestoreStatusCodeValue and
        /// ActionLogEditStatusCodeValue constants, and the other codes are literal status numbers.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            RepositoryItemImageComboBox comboBox = new RepositoryItemImageComboBox();

            comboBox.Items.AddRange(new ImageComboBoxItem[] { 
                new ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), ActionLogRestoreStatusCodeValue),
                new ImageComboBoxItem(PxResource.GetStringControls("Create"), 0),
                new ImageComboBoxItem(PxResource.GetStringControls("Edit"), ActionLogEditStatusCodeValue),
                new ImageComboBoxItem(PxResource.GetStringControls("ApplyDoc"), 1),
                new ImageComboBoxItem(PxResource.GetStringControls("Paid"), 2),
                new ImageComboBoxItem(PxResource.GetStringControls("Paid"), 3),
                new ImageComboBoxItem(PxResource.GetStringControls("Void"), -1),
            });

            return comboBox;
        }



        /// <summary>
        /// Both constructors copy this value into typeOfFormItem, and FindDocForm(long) passes it
        /// on, so it must be assigned before documents are created or looked up.
        /// </summary>
        public static System.Type TypeOfFormItem { get; set; }

        /// <summary>
        /// Rebuilds the status filter tree as three root nodes in this order: Open, Voided and All.
        /// The node tags 1, -1 and 999 match DocState.NotPaid, DocState.Voided and DocState.All,
        /// and 999 is the value GetDocListDataTable reads as "no status filter".
        /// </summary>
        public static void CreateTreeListNodes(TreeList treeList)
        {
            // BeginUpdate and EndUpdate wrap the whole rebuild so the tree repaints once instead
            // of after each node.
            treeList.BeginUpdate();

            try
            {
                treeList.Nodes.Clear();
            }
            catch
            {
            }



            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, 1);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, -1);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, 999);

            ImageCollection images = (new Elvotor.Resource.PxCollection()).ImageCollection16;
            treeList.StateImageList = images;

            // Nodes are indexed in append order, so 0, 1 and 2 are Open, Voided and All; each gets
            // the "Blank" state image from the 16px collection.
            treeList.Nodes[0].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);

            treeList.EndUpdate();
        }

        public static string TableName = DocParams.GetTableName(DocTypes.AP_GR);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AP_GR);
        private static DataTable metaTable = null;
        /// <summary>
        /// Lazily loads and caches a schema-only copy of the header SELECT. The "WHERE 1=0" clause
        /// returns the columns with no rows, and NewDoc copies this table to get a row with the
        /// right layout. The cache is static, so every instance shares the first loaded schema.
        /// </summary>
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    string procuedureCommandString = GetDocListSelectCommandString +
                        " WHERE 1=0 ";

                    metaTable = PxBaseDoc.Data.GetDataTable(procuedureCommandString, TableName);
                }
                return metaTable;
            }
        }

        public static void SetDocColumnProperties(DataTable table)
        {
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil. A null input stays null.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Header SELECT shared by the list queries, MetaTable and the load-by-Id constructor. The
        /// header table is aliased H so callers can append WHERE clauses on H columns. LEFT OUTER
        /// JOINs keep documents that have no matching supplier, ST or FG row, leaving those lookup
        /// columns null. PxResource.Prefix selects the language-specific name columns.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                string docFields = @"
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
                        H.DocStatus,
                        H.Remark,
                        H.Reference,
                        H.DiscountStr,
                        H.VatType,
                        H.VatRate,
                        H.Qty,
                        H.Subtotal,
                        H.DiscountAmt,
                        H.DiscountAmt_Vat,
                        H.Total,
                        H.Total_Vat,
                        H.VatAmt,
                        H.Net,
                        H.Val,
                        H.AP_DocId,
                        H.AP_DocNo,
                        H.AP_RmValue,
                        H.RdebtMethod,
                        H.RightAmt,
                        H.DifAmt
                        ";

                string prefix = PxResource.Prefix;

                string commandString = @"
                SELECT  " + docFields + @", 
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        SP."+prefix+@"SPName      SPName, 
                        SP."+prefix+@"FullName    SP_Company, 
                        SP.ContactName                  SP_ContactName, 
                        ST."+prefix+@"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id 
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return commandString;
            }
        }

        /// <summary>
        /// Lists AP_GR documents for one branch and DPCode, newest first. With a single element,
        /// 999 means no status filter and any other value means an equality test. With several
        /// elements the query uses an IN list, so {1, 2} gives "H.DocStatus IN (" plus the comma
        /// string from PxConvert.ToStringComma plus ")".
        /// </summary>
        public static DataTable GetDocListDataTable(int /*BranchId*/bh_id, string dpcode, int[] docStatus)
        {
            string statusCriteria;
            if (docStatus.Length == 1)
            {
                if (docStatus[0] == 999)
                {
                    statusCriteria = "1=1";
                }
                else
                {
                    statusCriteria = "H.DocStatus = " + docStatus[0];
                }
            }
            else
            {
                statusCriteria = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }

            string commandString = GetDocListSelectCommandString + @"
                WHERE   H.DocType = '" + DocTypes.AP_GR + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + SqlQuote(dpcode) + @"' AND " + statusCriteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable result = PxBaseDoc.Data.GetDataTable(commandString, TableName);
            SetDocColumnProperties(result);

            return result;
        }

        /// <summary>
        /// Variant whose criteria text is appended verbatim to the WHERE clause. The branch and
        /// DPCode filter runs inside a subquery aliased H, and DocType plus criteria are applied
        /// outside it. Because of that wrapper, criteria can refer to joined alias columns such as
        /// SPName or FG_Name as well as header columns.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string commandString = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + @" AND H.DPCode = '" + SqlQuote(dpcode) + @"'
                ) H
                WHERE   H.DocType = '" + DocTypes.AP_GR + @"' AND " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable result = PxBaseDoc.Data.GetDataTable(commandString, TableName);
            SetDocColumnProperties(result);

            return result;
        }

        public static Form FindDocForm(long docId)
        {
            return FindDocForm(docId, TypeOfFormItem);   
        }

        /// <summary>
        /// Status codes stored in DocStatus; All (999) never appears in a row and only marks an
        /// unfiltered list.
        /// </summary>
        public enum DocState
        {
            Unapplied = 0,
            NotPaid = 1,
            PartiallyPaid = 2,
            Paid = 3,                
            Voided = -1,
            All = 999,
        }

        #region Added

        /// <summary>
        /// Shared image source for the static editor builders below; one instance serves all of
        /// them.
        /// </summary>
        private static PxCollection collection = new Elvotor.Resource.PxCollection();

        /// <summary>
        /// Returns an editor for DocStatus with the 16px images. When showDescription is false it
        /// only centers the glyph, and the items still carry their descriptions.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            ImageCollection images = collection.ImageCollection16;

            RepositoryItemImageComboBox comboBox = new RepositoryItemImageComboBox();
            comboBox.SmallImages = images;

            if (!showDescription)
            {
                comboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            comboBox.Items.Assign(GetImageComboBoxItemCollection_DocStatus());
            return comboBox;
        }

        /// <summary>
        /// Builds only two status items: 0 with the "Edit" image and the UnappliedDoc text, and -1
        /// with the "Voided" image. The items are created inside a throwaway combo box and its
        /// Items collection is returned, which callers copy with Items.Assign.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            ImageCollection images = collection.ImageCollection16;

            ImageComboBoxItem unApply = new ImageComboBoxItem();
            ImageComboBoxItem voided = new ImageComboBoxItem();

            unApply.Value = 0;
            unApply.ImageIndex = images.Images.IndexOf(images.Images["Edit"]);
            unApply.Description = PxResource.GetStringControls("UnappliedDoc");

            voided.Value = -1;
            voided.ImageIndex = images.Images.IndexOf(images.Images["Voided"]);
            voided.Description = PxResource.GetStringControls("Voided"); ;

            RepositoryItemImageComboBox comboBox = new RepositoryItemImageComboBox();
            comboBox.Items.AddRange(new ImageComboBoxItem[] { unApply, voided });
            return comboBox.Items;
        }



        /// <summary>
        /// Debt-reduction choices stored as integers 1 to 4 in the header's RdebtMethod column.
        /// </summary>
        public enum RDebtMethods
        {
            ReduceAtPayments = 1,
            ReduceFromReceipt = 2,
            ReductByAcceptCash = 3,
            ReductByAcceptCheck = 4,
        }

        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_RdebtMethod(bool showDescription)
        {
            ImageCollection images = collection.ImageCollection16;

            RepositoryItemImageComboBox comboBox = new RepositoryItemImageComboBox();
            comboBox.SmallImages = images;

            if (!showDescription)
            {
                comboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            comboBox.Items.Assign(GetImageComboBoxItem_RdebtMethod());
            return comboBox;
        }

        /// <summary>
        /// Reads the header column as an int and casts it, so a stored number outside 1 to 4 still
        /// yields an RDebtMethods value with no named member.
        /// </summary>
        public RDebtMethods RDebtMethod
        {
            get { return (RDebtMethods)PxConvert.ToInt32(HRow["RDebtMethod"]); }
            set { HRow["RDebtMethod"] = (int)value; }
        }

        /// <summary>
        /// Builds four items whose values are the RDebtMethods integers and whose captions come
        /// from the AP_RdebtMethod_* resource keys.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItem_RdebtMethod()
        {
            ImageCollection images = collection.ImageCollection16;

            ImageComboBoxItem reduceAtPayments = new ImageComboBoxItem();
            ImageComboBoxItem reduceFromReceipt = new ImageComboBoxItem();
            ImageComboBoxItem reductByAcceptCash = new ImageComboBoxItem();
            ImageComboBoxItem reductByAcceptCheck = new ImageComboBoxItem();

            reduceAtPayments.Value = (int)RDebtMethods.ReduceAtPayments;
            reduceFromReceipt.Value = (int)RDebtMethods.ReduceFromReceipt;
            reductByAcceptCash.Value = (int)RDebtMethods.ReductByAcceptCash;
            reductByAcceptCheck.Value = (int)RDebtMethods.ReductByAcceptCheck;

            reduceAtPayments.Description = PxResource.GetStringControls("AP_RdebtMethod_ReduceAtPayments");
            reduceFromReceipt.Description = PxResource.GetStringControls("AP_RdebtMethod_ReduceFromReceipt");
            reductByAcceptCash.Description = PxResource.GetStringControls("AP_RdebtMethod_ReductByAcceptCash");
            reductByAcceptCheck.Description = PxResource.GetStringControls("AP_RdebtMethod_ReductByAcceptCheck");

            RepositoryItemImageComboBox comboBox = new RepositoryItemImageComboBox();
            comboBox.Items.AddRange(new ImageComboBoxItem[] { 
                reduceAtPayments, 
                reduceFromReceipt, 
                reductByAcceptCash, 
                reductByAcceptCheck });

            return comboBox.Items;
        }

        #endregion


        /// <summary>
        /// Permission set for this document type, stored as a bit mask in which each ActionValue is
        /// one bit.
        /// </summary>
        public class UserRights : Elvotor.User.PxUser.BaseUserRight
        {
            public enum ActionValue
            {                
                New             = 0x00000001,
                Edit            = 0x00000002,
                Delete          = 0x00000004,
                Print           = 0x00000008,
                Export          = 0x00000010,
                Apply           = 0x00000020,
                Void            = 0x00000040,
                RestoreStatus   = 0x00000400,
                FlagPosting     = 0x00001000,
                FlagSetting     = 0x00002000,
                Read            = 0x00080000,
            }

            /// <summary>
            /// Registers each action name with its bit in ActionTable.
            /// </summary>
            public UserRights() : base()
            {
                this.ModuleId = 174481;
                this.ModuleName = DocTypes.GetDocDesc(DocTypes.AP_GR);

                ActionTable.Rows.Add("New", UserRights.ActionValue.New);
                ActionTable.Rows.Add("Edit", UserRights.ActionValue.Edit);
                ActionTable.Rows.Add("Delete", UserRights.ActionValue.Delete);
                ActionTable.Rows.Add("Print", UserRights.ActionValue.Print);
                ActionTable.Rows.Add("Export", UserRights.ActionValue.Export);
                ActionTable.Rows.Add("ApplyDoc", UserRights.ActionValue.Apply);
                ActionTable.Rows.Add("VoidDoc", UserRights.ActionValue.Void);
                ActionTable.Rows.Add("RestoreStatus", UserRights.ActionValue.RestoreStatus);
                ActionTable.Rows.Add("DocumentFlagPosting", UserRights.ActionValue.FlagPosting);
                ActionTable.Rows.Add("DocumentFlagSetting", UserRights.ActionValue.FlagSetting);
                ActionTable.Rows.Add("Read", UserRights.ActionValue.Read);                

                // On first setup, Administrators and Users get the full-control value for
                // ActionValue, while Everyone gets only Read.
                if (this.IsFirstSetting())
                {
                    this.CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(UserRights.ActionValue)));
                    this.CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(UserRights.ActionValue)));
                    this.CreateDefaultUserRight(PxUser.Everyone.Id, (int)UserRights.ActionValue.Read);
                }
            }

            /// <summary>
            /// True when the current user's stored mask has the bit set. For example, mask 0x80003
            /// tested for Edit (0x2) gives 0x2 &gt; 0, which is true.
            /// </summary>
            public bool CurrentUserHasRight(UserRights.ActionValue actionValue)
            {
                return ((this.GetUserRightValue(PxUser.CurrentUser.US_Id)
                    & (int)actionValue) > 0);
            }

            private bool HasRight(int value, UserRights.ActionValue actionValue)
            {
                return ((value & (int)actionValue) > 0);
            }

            /// <summary>
            /// Keeps a mask consistent after one bit was toggled. When Read is the toggled bit and
            /// it is now clear, the whole mask becomes 0. When New is toggled on, Edit is added.
            /// After a New, Edit or Delete toggle, Read is added if any of New through Void is set.
            /// Example: value 0x1 with New changed becomes 0x3, then 0x80003. A change to any other
            /// bit passes through unchanged.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    if (!HasRight(value, UserRights.ActionValue.Read))
                        value = 0;
                    return value;
                }
                else if (actionValueOfChanged == (int)UserRights.ActionValue.New
                    || actionValueOfChanged == (int)UserRights.ActionValue.Edit
                    || actionValueOfChanged == (int)UserRights.ActionValue.Delete)
                {
                    if (actionValueOfChanged == (int)UserRights.ActionValue.New
                        && HasRight(value, UserRights.ActionValue.New))
                        value = value | (int)UserRights.ActionValue.Edit;

                    if (HasRight(value, UserRights.ActionValue.New)
                        || HasRight(value, UserRights.ActionValue.Edit)
                        || HasRight(value, UserRights.ActionValue.Delete)
                        || HasRight(value, UserRights.ActionValue.Print)
                        || HasRight(value, UserRights.ActionValue.Export)
                        || HasRight(value, UserRights.ActionValue.Apply)
                        || HasRight(value, UserRights.ActionValue.Void)
                        )
                        value = value | (int)UserRights.ActionValue.Read;
                    return value;
                }

                return value;
            }

            /// <summary>
            /// Refreshes the cached rights only when the dialog is closed with OK.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                frmSetUR frmSetUR = new frmSetUR(this);
                frmSetUR.ShowDialog();
                if (frmSetUR.DialogResult == DialogResult.OK)
                {
                    this.RefreshUserRightValue();
                }
            }
        }

        /// <summary>
        /// Starts a new document. Created reports whether NewDoc finished, which means the user
        /// confirmed frmNewDoc and the row was posted.
        /// </summary>
        public PxBaseDocAP_GR(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            DocParam = docParam;
            this.typeOfFormItem = TypeOfFormItem;

            Created = NewDoc(bh_id);
        }

        /// <summary>
        /// Loads one existing header by Id. When no row matches, Created is false and HRow and
        /// DocParam are left unset, so callers must check Created first. DocParam is rebuilt from
        /// the row's DPCode.
        /// </summary>
        public PxBaseDocAP_GR(long docId)
            : base(docId)
        {
            string commandString = GetDocListSelectCommandString + @" WHERE H.Id = " + docId;

            DataTable docTable = PxBaseDoc.Data.GetDataTable(commandString, TableName);
            SetDocColumnProperties(docTable);

            if (docTable.Rows.Count == 0)
            {
                Created = false;
                return;
            }

            DataRow row = docTable.Rows[0];
            DocParam = new DocParams(row["DPCode"].ToString());
            this.typeOfFormItem = TypeOfFormItem;
            HRow = row;

            Created = true;
        }

        /// <summary>
        /// Defaults for a freshly created header. The date is the user's work date, the supplier is
        /// the default supplier with no branch (-1, no branch number), and the status is 0
        /// (Unapplied). VAT comes from PxConfigPolicy, the debt method is ReductByAcceptCash, and
        /// all amounts are zero.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"]          = PxUser.CurrentUser.WorkDate;
            row["SP_Id"]            = PxBaseMas.Supplier.DefaultSupplierId;
            row["SP_BranchId"]      = -1;
            row["SP_BranchNo"]      = System.DBNull.Value;

            row["DocStatus"]        = 0;
            row["VatType"]          = PxConfigPolicy.VatType;
            row["VatRate"]          = PxConfigPolicy.VatRate;

            row["Qty"]              = 0;
            row["Subtotal"]         = 0;

            row["DiscountAmt"]      = 0;
            row["RdebtMethod"]      = (int)RDebtMethods.ReductByAcceptCash;
            row["AP_RmValue"]       = 0;
            row["RightAmt"]         = 0;
            row["DifAmt"]           = 0;

            row["Total"]            = 0;
            row["Total_Vat"]        = 0;
            row["VatAmt"]           = 0;            
            row["Net"]              = 0;
            row["Val"]              = 0;
            row.EndEdit();
        }

        public object AP_DocId
        {
            get
            {
                return HRow["AP_DocId"];
            }
            set
            {
                SetAP_DocId(value);
            }
        }

        /// <summary>
        /// Stores the linked AP document, saves the row with SilentSave and recalculates totals.
        /// Clearing the link to DBNull also clears AP_DocNo and resets AP_RmValue to 0 before
        /// saving, so RightAmt and DifAmt are recomputed from a zero value.
        /// </summary>
        public void SetAP_DocId(object value)
        {
            if (HRow["AP_DocId"] == value)
                return;

            HRow["AP_DocId"] = value;
            if (value == System.DBNull.Value)
            {
                HRow.BeginEdit();
                HRow["AP_DocNo"] = System.DBNull.Value;
                HRow["AP_RmValue"] = 0;
                HRow.EndEdit();
            }
            PxBaseDocAP.SilentSave(HRow);

            UpdateDocTotal();
        }

        public object AP_RmValue // Deposit
        {
            get
            {
                // Always returns a decimal through PxConvert.ToDecimal. The setter writes the raw
                // value into the row.
                return PxConvert.ToDecimal(HRow["AP_RmValue"]);
            }
            set
            {
                HRow["AP_RmValue"] = value;
            }
        }

        /// <summary>
        /// Copies contact, company name, VAT type, VAT rate and discount string from the supplier
        /// row for the current SP_Id. It also resets the supplier branch to -1 with an empty branch
        /// number, all inside one BeginEdit/EndEdit.
        /// </summary>
        public void SetSupplierInfo()
        {
            DataRow supplier = PxBaseMas.Supplier.GetDataRow(SP_Id);

            HRow.BeginEdit();
            HRow["SP_BranchId"] = -1;
            HRow["SP_BranchNo"] = string.Empty;

            HRow["SP_ContactName"] = supplier["ContactName"];
            HRow["SP_Company"] = supplier[PxResource.Prefix + "FullName"];
            HRow["VatType"] = supplier["VatType"];
            HRow["VatRate"] = supplier["VatRate"];
            HRow["DiscountStr"] = supplier["DiscountStr"];
            HRow.EndEdit();
        }

        public int DocStatus
        {
            get { return PxConvert.ToInt32(HRow["DocStatus"]); }
            set { SetDocStatus(value); }
        }

        /// <summary>
        /// Writes the status both into HRow and straight to the database with an UPDATE by Id, so a
        /// status change is stored immediately rather than waiting for SaveDoc. A failed UPDATE
        /// shows the error and skips the log entry; a successful one records the new status through
        /// UpdateLog.
        /// </summary>
        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
                HRow["DocStatus"] = value;

            string commandString = "UPDATE " + TableName + " SET DocStatus = " + value.ToString()
                + " WHERE Id = " + DocId;

            PxErrorMsg errorMsg = Db.ExecQuery(commandString);

            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }
            else
            {
                PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
            }
        }

        /// <summary>
        /// After the base totals, derives RightAmt = AP_RmValue - (Net - VatAmt) and DifAmt =
        /// AP_RmValue - RightAmt, which equals Net - VatAmt. Example: AP_RmValue 1070, Net 1070 and
        /// VatAmt 70 give RightAmt 70 and DifAmt 1000.
        /// </summary>
        public override void UpdateDocTotal()
        {
            base.UpdateDocTotal();

            decimal totalDep = Convert.ToDecimal(HRow["AP_RmValue"]);
            decimal net = Convert.ToDecimal(HRow["Net"]);
            decimal vat = Convert.ToDecimal(HRow["VatAmt"]);

            decimal rightDep = Convert.ToDecimal(totalDep - (net - vat));
            decimal different = Convert.ToDecimal(totalDep - rightDep);

            HRow.BeginEdit();

            PxBaseDoc.SetColumnValue(HRow, "RightAmt", rightDep);
            PxBaseDoc.SetColumnValue(HRow, "DifAmt", different);
            HRow.EndEdit();
        }

        /// <summary>
        /// Re-reads DocStatus from the database. When it differs from HRow, it adopts that value
        /// through the DocStatus setter, which also runs the UPDATE and writes a log entry, and
        /// returns true.
        /// </summary>
        public bool UpdateDocStatus()
        {
            int status = PxConvert.ToInt32(Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));
            if (status == DocStatus)
                return false;

            DocStatus = status;
            return true;
        }

        /// <summary>
        /// Keeps an open list form for this DPCode in step with the document. The form must expose
        /// View (ColumnView), Table (DataTable) and ActiveView (int) properties, which are read by
        /// reflection; with no open form nothing happens.
        /// </summary>
        public void UpdateDocList()
        {
            Form listForm = PxBaseDocAP.FindListForm(DocParam.DPCode);
            if (listForm == null)
                return;

            PropertyInfo propertyInfo = listForm.GetType().GetProperty("View");
            ColumnView view = (ColumnView)propertyInfo.GetValue(listForm, null);

            propertyInfo = listForm.GetType().GetProperty("Table");
            DataTable table = (DataTable)propertyInfo.GetValue(listForm, null);

            propertyInfo = listForm.GetType().GetProperty("ActiveView");
            int docStatus = (int)propertyInfo.GetValue(listForm, null);

            DataRow doc = HRow;
            long intDocId = PxConvert.ToInt64(doc["Id"]);
            DataRow existedDocRow = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], intDocId));


            // The row stays in the list when the list filter still covers its status: All (999),
            // an exact match, or the Open filter (1) showing statuses 0 and 2. Example: filter 1
            // with status 2 updates or imports the row, while filter 1 with status -1 removes it.
            if (docStatus == 999 || docStatus == DocStatus
                || (docStatus == 1 && (DocStatus == 0 || DocStatus == 2))
                )
            {
                if (existedDocRow != null)
                {
                    PxBaseMas.Data.CopyRowData(existedDocRow, doc);
                    existedDocRow.AcceptChanges();
                }
                else
                {
                    table.ImportRow(doc);
                }
            }
            else
            {
                if (existedDocRow != null)
                    table.Rows.Remove(existedDocRow);
            }
        }

        /// <summary>
        /// Asks the user to confirm or change the proposed next number in frmNewDoc; cancelling
        /// returns false and creates nothing.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            string no = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);

            frmNewDoc frm = new frmNewDoc(bh_id, DocParam, no);
            frm.ShowDialog();

            if (frm.DialogResult != DialogResult.OK)
                return false;

            no = frm.DocNo;

            Cursor.Current = Cursors.WaitCursor;

            // A copy of the cached schema gives a detached table, so adding the row never touches
            // MetaTable itself.
            DataTable aTable = MetaTable.Copy();
            SetDocColumnProperties(aTable);
            DataRow row = aTable.NewRow();

            row["Id"]       = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            row["DocType"]  = DocParam.DocType;

            row["DocNo"]    = no;
            row["BH_Id"]    = bh_id;
            row["DPCode"]   = DocParam.DPCode;

            SetDefaultDocColumnValue(row);

            aTable.Rows.Add(row);
            // On a post error the wait cursor is reset before returning false, and HRow is left
            // unassigned.
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }

            // AcceptChanges followed by SetModified leaves the row Modified instead of Added,
            // because it now exists in the database.
            row.AcceptChanges();
            row.SetModified();


            HRow = row;

            // Logs status 0, the same value SetDefaultDocColumnValue placed in DocStatus.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, 0);

            Cursor.Current = Cursors.Default;
            return true;
        }


        /// <summary>
        /// Non-VAT documents are forced to a zero VAT rate before saving. The status is synced from
        /// the database before base.SaveDoc, and the list form is refreshed whatever the save
        /// result.
        /// </summary>
        public override bool SaveDoc()
        {
            if (this.IsNonVat && this.VatRate != 0)
                this.VatRate = 0;

            UpdateDocStatus();
            bool result = base.SaveDoc();
            UpdateDocList();
            return result;
        }
    }
}
