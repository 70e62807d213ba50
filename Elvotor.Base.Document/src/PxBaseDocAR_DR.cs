/*
 * Defines one kind of document and the code that loads, creates, saves and shows it. A document's
 * data lives in a single header DataRow (HRow), read and written through SQL that is built as
 * strings. The new-document constructor calls NewDoc, which shows a dialog, fills a row copied
 * from the cached MetaTable schema, posts it and logs it. The load constructor fetches one row by
 * Id. SaveDoc reloads the status from the database, calls the base save, then updates the row in
 * any open list form. TypeOfFormItem and the image collections are static and shared by every
 * instance; constructors read TypeOfFormItem when they run.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.Data;

using Elvotor.Util;
using Elvotor.User;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Base.Master;

namespace Elvotor.Base.Document
{
    public class PxBaseDocAR_DR : PxBaseDocAR
    {
        /// <summary>
        /// Builds a combo box that maps action-log codes to localized captions. The restore and
        /// edit codes come from PxBaseDoc constants, and the other values are the literal status
        /// numbers, with -1 for void.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            RepositoryItemImageComboBox cbx = new RepositoryItemImageComboBox();

            cbx.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), PxBaseDoc.ActionLogRestoreStatusCodeValue),
                new ImageComboBoxItem(PxResource.GetStringControls("Create"), 0),
                new ImageComboBoxItem(PxResource.GetStringControls("Edit"), PxBaseDoc.ActionLogEditStatusCodeValue),
                new ImageComboBoxItem(PxResource.GetStringControls("ApplyDoc"), 1),
                new ImageComboBoxItem(PxResource.GetStringControls("Paid"), 2),
                new ImageComboBoxItem(PxResource.GetStringControls("Paid"), 3),
                new ImageComboBoxItem(PxResource.GetStringControls("Void"), -1)
            });
 
            return cbx;
        }

        /// <summary>
        /// Form type used to find or open the document form. Each constructor copies the value it
        /// holds at that moment into the instance field typeOfFormItem, so assign it before
        /// constructing documents.
        /// </summary>
        public static System.Type TypeOfFormItem { get; set; }

        /// <summary>
        /// Rebuilds the status filter tree as three root nodes. The third argument of each
        /// AppendNode call is the node tag, set to the DocState number NotPaid, Voided or All, so
        /// the tags line up with the filter values used by GetDocListDataTable and UpdateDocList.
        /// </summary>
        public static void CreateTreeListNodes(TreeList treeList)
        {
            treeList.BeginUpdate();
            // Any exception from clearing the old nodes is swallowed, and the new nodes are
            // appended anyway.
            try
            {
                treeList.Nodes.Clear();
            }
            catch { } 

            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)PxBaseDocAR_DR.DocState.NotPaid);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)PxBaseDocAR_DR.DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)PxBaseDocAR_DR.DocState.All);

            // Uses its own PxCollection instance rather than the shared static one, and gives
            // every node the "Blank" state image.
            ImageCollection collection = new PxCollection().ImageCollection16;
            treeList.StateImageList = collection;
            // Indexes 0 to 2 assume the three nodes just appended are the only root nodes, which
            // depends on the Clear above having emptied the list.
            treeList.Nodes[0].StateImageIndex = collection.Images.IndexOf(collection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = collection.Images.IndexOf(collection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = collection.Images.IndexOf(collection.Images["Blank"]);


            treeList.EndUpdate();
        }

        #region Document Position

        /// <summary>
        /// Resolved once, at type initialization, from the DocParams for AR_DR. Every query in this
        /// class reads from TableName.
        /// </summary>
        public static string TableName = DocParams.GetTableName(DocTypes.AR_DR);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AR_DR);

        /// <summary>
        /// Rights for this module are stored as an int bitmask. Each ActionValue is one bit, and
        /// the base class stores and reads the mask for each user or group.
        /// </summary>
        public class UserRights : PxUser.BaseUserRight
        {
            /// <summary>
            /// Values use bits 0 to 6, 10, 12 and 13, and Read is bit 19 (1 &lt;&lt; 19 = 524288),
            /// so no two actions share a bit.
            /// </summary>
            public enum ActionValue
            {
                New = 1,
                Edit = (1 << 1),
                Delete = (1 << 2),
                Print = (1 << 3),
                Export = (1 << 4),
                Apply = (1 << 5),
                Void = (1 << 6),
                RestoreStatus = (1 << 10),
                FlagPosting = (1 << 12),
                FlagSetting = (1 << 13),
                Read = 524288
            }

            public UserRights()
                : base()
            {

                // Identifies this rights set to the base class and gives it the display name of
                // the AR_DR document type.
                base.ModuleId = 916300;
                base.ModuleName = DocTypes.GetDocDesc(DocTypes.AR_DR);

                // Registers each action's caption key together with its bit.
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

                // Seeds the defaults only the first time. Administrators and Users get every bit
                // from GetFullControlRightValue, and Everyone gets only Read.
                if (IsFirstSetting())
                {
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            /// <summary>
            /// Tests the current user's stored mask against one bit. Each value is a single
            /// positive bit, so the AND is nonzero only when that bit is set. Example: mask 9
            /// (New|Print) &amp; Edit (2) = 0, which returns false.
            /// </summary>
            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                if ((GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0)
                    return true;
                else
                    return false;
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                if ((value & (int)actionValue) > 0)
                    return true;
                else
                    return false;
            }
            /// <summary>
            /// Corrects a mask after one right is toggled. Clearing Read resets the whole mask to
            /// 0. Turning New on also turns Edit on. After a change to New, Edit or Delete, Read is
            /// added if any of the seven operational bits is set. Toggling Print, Export, Apply,
            /// Void or the flag bits leaves the mask as it is. Example: value 1 with New changed
            /// gives 1|2 = 3, then 3|524288 = 524291.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    // OFF Read  --> All OFF
                    if (!HasRight(value, ActionValue.Read))
                        value = 0;
                }
                else if (actionValueOfChanged == (int)ActionValue.New || actionValueOfChanged == (int)ActionValue.Edit || actionValueOfChanged == (int)ActionValue.Delete)
                {
                    // NEW OR EDIT, DELETE --> READ ON
                    if (actionValueOfChanged == (int)ActionValue.New && HasRight(value, ActionValue.New))
                    {
                        value = value | (int)ActionValue.Edit;
                    }
                    if (HasRight(value, ActionValue.New) || HasRight(value, ActionValue.Edit) || HasRight(value, ActionValue.Delete)
                        || HasRight(value, ActionValue.Print) || HasRight(value, ActionValue.Export) || HasRight(value, ActionValue.Apply) || HasRight(value, ActionValue.Void))
                        value = value | (int)ActionValue.Read;
                }

                return value;

            }

            /// <summary>
            /// Shows the rights editor modally and reloads the stored right values only when the
            /// user confirms with OK.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                Elvotor.User.frmSetUR frm = new Elvotor.User.frmSetUR(this);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    RefreshUserRightValue();
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Cache for the schema-only table behind MetaTable. It is static, so it is filled once and
        /// shared by all documents.
        /// </summary>
        private static System.Data.DataTable metaTable = null;
        public static System.Data.DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    // WHERE 1=0 returns no rows but the full column set. The list SELECT ends with
                    // its joins and has no WHERE, so a WHERE clause can be appended directly.
                    string selectCommandText = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(selectCommandText, TableName);
                }
                return metaTable;
            }
        }

        /// <summary>
        /// Clears ReadOnly on the joined CTName column so SetCustomerInfo can write to it. Every
        /// loader here calls this on each table it fetches.
        /// </summary>
        public static void SetDocColumnProperties(System.Data.DataTable table)
        {
            table.Columns["CTName"].ReadOnly = false;
        }

        #endregion Properties

        /// <summary>
        /// Builds the list SELECT: the header columns plus FG_Color, FG_Name, ClientType, CTName
        /// and STName from left outer joins. Headers with no matching CT, ST or FG row are still
        /// returned, with nulls in the joined columns. The name columns carry PxResource.Prefix, so
        /// with a prefix "E" the query reads CT.ECTName and still aliases it as CTName.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                string sqlSelect = @"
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
                        H.RevDate,
                        H.ST_Id_Rev,
                        H.DocStatus,
                        H.Remark,
                        H.Reference,
                        H.PriceNo,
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
                        H.AR_DocId,
                        H.AR_DocNo,
                        H.AR_RmValue,
                        H.RdebtMethod,
                        H.RightAmt,
                        H.DifAmt
                        ";

                string prefix = PxResource.Prefix;
                string selectString = @"
                SELECT  " + sqlSelect +
                       @", 
                        FG.Color FG_Color, FG." +
                       PxResource.Prefix + "Name FG_Name," + @"
                        CT.ClientType,
                        CT." + prefix + @"CTName      CTName, 
                        ST." + prefix + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";
                return selectString;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. For example
        /// O'Neil becomes O''Neil. Null stays null, and concatenating it adds nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the status filter from the array. A single All (999) means no status filter. Any
        /// other single value becomes an equality test, and several values become an IN list joined
        /// by PxConvert.ToStringComma. Example: {1, 2} gives "H.DocStatus IN (1,2)". Every query
        /// also filters on the document type, branch and DPCode, and sorts by newest date, then
        /// highest number.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string sqlCondition;

            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)DocState.All)
                {
                    sqlCondition = "1=1";
                }
                else
                {
                    sqlCondition = "H.DocStatus = " + docStatus[0];
                }
            }
            else
            {
                sqlCondition = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }

            string sqlselect = GetDocListSelectCommandString + @"
                WHERE   H.DocType = '" + Elvotor.Base.Document.DocTypes.AR_DR + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSql(dpcode) + @"' AND " + @sqlCondition + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            System.Data.DataTable table = PxBaseDoc.Data.GetDataTable(sqlselect, TableName);
            SetDocColumnProperties(table);

            return table;
        }

        /// <summary>
        /// The inner query filters on branch and DPCode and is wrapped as H. That lets criteria
        /// refer to the output aliases, such as CTName or FG_Name, and not only to header columns.
        /// The criteria text is inserted as given.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string sqlselect = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSql(dpcode) + @"'
                ) H
                WHERE   H.DocType = '" + Elvotor.Base.Document.DocTypes.AR_DR + "' AND " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            System.Data.DataTable table = PxBaseDoc.Data.GetDataTable(sqlselect, TableName);
            SetDocColumnProperties(table);

            return table;
        }

        /// <summary>
        /// Looks up the open form for this document using the static TypeOfFormItem.
        /// </summary>
        public static Form FindDocForm(long docId)
        {
            return FindDocForm(docId, PxBaseDocAR_DR.TypeOfFormItem);
        }

        /// <summary>
        /// Shares the static image collection with the item builder, so the items' ImageIndex
        /// values match SmallImages. Without a description, the glyph is centered so the cell shows
        /// the image alone.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            ImageCollection images = collection.ImageCollection16;

            RepositoryItemImageComboBox rpImageCbx = new RepositoryItemImageComboBox();
            rpImageCbx.SmallImages = images;
            if (!showDescription)
                rpImageCbx.GlyphAlignment = HorzAlignment.Center;

            rpImageCbx.Items.Assign(GetImageComboBoxItemCollection_DocStatus());
            return rpImageCbx;
        }
        /// <summary>
        /// Builds the items inside a throwaway repository item to get an
        /// ImageComboBoxItemCollection. Only status 0 (Edit image) and -1 (Voided image) get items,
        /// so statuses 1 to 3 have no entry here.
        /// </summary>
        public static DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            ImageCollection images = collection.ImageCollection16;

            ImageComboBoxItem cbxItem0 = new ImageComboBoxItem();
            ImageComboBoxItem cbxItem_1 = new ImageComboBoxItem();

            cbxItem0.Value = 0;
            cbxItem0.ImageIndex = images.Images.IndexOf(images.Images["Edit"]);
            cbxItem0.Description = PxResource.GetStringControls("UnappliedDoc"); //in Db but not applied yet

            cbxItem_1.Value = -1;
            cbxItem_1.ImageIndex = images.Images.IndexOf(images.Images["Voided"]);
            cbxItem_1.Description = PxResource.GetStringControls("Voided");

            RepositoryItemImageComboBox rpImageCbx = new RepositoryItemImageComboBox();
            rpImageCbx.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]{
                cbxItem0, cbxItem_1});
            return rpImageCbx.Items;
        }

        /// <summary>
        /// Shared image source for the static editor builders in this class.
        /// </summary>
        private static PxCollection collection = new PxCollection();
        /// <summary>
        /// Same pattern as the DocStatus editor, but the RdebtMethod items have no ImageIndex, so
        /// they show text only.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_RdebtMethod(bool showDescription)
        {
            ImageCollection images = collection.ImageCollection16;

            RepositoryItemImageComboBox rpImageCbx = new RepositoryItemImageComboBox();
            rpImageCbx.SmallImages = images;
            if (!showDescription)
                rpImageCbx.GlyphAlignment = HorzAlignment.Center;

            rpImageCbx.Items.Assign(GetImageComboBoxItem_RdebtMethod());
            return rpImageCbx;
        }
        /// <summary>
        /// These numbers are the values of the DocStatus column. All (999) is used here only as a
        /// filter value, for both the tree node tag and the list query.
        /// </summary>
        public enum DocState
        {
            Unapplied = 0,
            NotPaid = 1,
            PartiallyPaid = 2,
            Paid = 3,
            Voided = -1,
            All = 999
        }
        /// <summary>
        /// Match the values 1, 3 and 4 used by the RdebtMethod combo items and stored in the
        /// RdebtMethod column.
        /// </summary>
        public enum RDebtMethods
        {
            KeepAtPayments = 1,
            ReceiveWithCash = 3,
            ReceiveWithCheck = 4

        }
        /// <summary>
        /// Typed view of the header column. The getter casts whatever integer is stored, without
        /// checking that it is a defined member.
        /// </summary>
        public RDebtMethods RDebtMethod
        {
            get
            {
                return (RDebtMethods)(PxConvert.ToInt32(HRow["RDebtMethod"]));
            }
            set
            {
                HRow["RDebtMethod"] = (int)value;
            }
        }
        /// <summary>
        /// Description-only items for the three stored method values, built through a throwaway
        /// repository item like the DocStatus list.
        /// </summary>
        public static DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection GetImageComboBoxItem_RdebtMethod()
        {
            ImageCollection images = collection.ImageCollection16;

            ImageComboBoxItem cbxItem1 = new ImageComboBoxItem();
            ImageComboBoxItem cbxItem3 = new ImageComboBoxItem();
            ImageComboBoxItem cbxItem4 = new ImageComboBoxItem();

            cbxItem1.Value = 1;
            cbxItem3.Value = 3;
            cbxItem4.Value = 4;


            cbxItem1.Description = PxResource.GetStringControls("AR_RdebtMethod_KeepAtPayments");
            cbxItem3.Description = PxResource.GetStringControls("AR_RdebtMethod_ReceiveWithCash");
            cbxItem4.Description = PxResource.GetStringControls("AR_RdebtMethod_ReceiveWithCheck");

            RepositoryItemImageComboBox rpImageCbx = new RepositoryItemImageComboBox();
            rpImageCbx.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]{
                cbxItem1, cbxItem3, cbxItem4});
            return rpImageCbx.Items;
        }
        #region Constructors

        /// <summary>
        /// Creates a new document. Created is false when the user cancels the dialog in NewDoc or
        /// the insert fails, and in those cases HRow is not set.
        /// </summary>
        public PxBaseDocAR_DR(int bh_id, DocParams docParam) : base(bh_id, docParam) //ตั้งเอกสารใหม่
        {
            this.DocParam = docParam;
            this.typeOfFormItem = TypeOfFormItem;

            Created = NewDoc(bh_id);
        }

        /// <summary>
        /// Loads an existing document with a single-row query by Id. If no row comes back, Created
        /// is false and HRow stays unset. DocParam is rebuilt from the stored DPCode rather than
        /// passed in.
        /// </summary>
        public PxBaseDocAR_DR(long docId) : base(docId) // แก้ เอกสาร
        {
            string sqlSelect = GetDocListSelectCommandString + " WHERE H.Id = " + docId;
            DataTable table = PxBaseDoc.Data.GetDataTable(sqlSelect, TableName);
            SetDocColumnProperties(table);

            if (table.Rows.Count == 0)
            {
                Created = false;
                return;
            }

            DataRow row = table.Rows[0];
            this.DocParam = new DocParams(row["DPCode"].ToString());
            this.typeOfFormItem = TypeOfFormItem;

            // The same row as the one held in row, taken back through its table.
            HRow = row.Table.Rows[0];
            Created = true;
        }

        #endregion

        /// <summary>
        /// Fills a new header: the current user's work date, the default customer, branch -1,
        /// status 0 (Unapplied), VAT from policy, ReceiveWithCash, and every amount zero. EndEdit
        /// commits any edit that is open on the row.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["CT_Id"] = PxBaseMas.Customer.DefaultCustomerId;
            row["CT_BranchId"] = -1;
            row["CT_BranchNo"] = System.DBNull.Value;
            row["DocStatus"] = 0;
            row["VatType"] = PxConfigPolicy.VatType;
            row["VatRate"] = PxConfigPolicy.VatRate;
            row["Qty"] = 0;
            row["Subtotal"] = 0;
            row["DiscountAmt"] = 0;
            row["RdebtMethod"] = (int)RDebtMethods.ReceiveWithCash;

            row["AR_RmValue"] = 0;
            row["RightAmt"] = 0;
            row["DifAmt"] = 0;

            row["Total"] = 0;
            row["Total_Vat"] = 0;
            row["VatAmt"] = 0;
            row["Net"] = 0;
            row["Val"] = 0;
            row.EndEdit();
        }

        /// <summary>
        /// The getter returns the raw column value. The setter goes through SetAR_DocId, which also
        /// saves the header and recalculates the totals.
        /// </summary>
        public object AR_DocId
        {
            get
            {
                return HRow["AR_DocId"];
            }
            set
            {
                SetAR_DocId(value);
            }
        }
        /// <summary>
        /// Setting DBNull unlinks the referenced document: its number is cleared and AR_RmValue is
        /// reset to 0. SilentSave then writes the header before UpdateDocTotal recalculates
        /// RightAmt and DifAmt from the new AR_RmValue.
        /// </summary>
        public void SetAR_DocId(object value)
        {

            if (HRow["AR_DocId"] == value)
            {
                return;
            }


            HRow["AR_DocId"] = value;
            if (value == System.DBNull.Value)
            {
                HRow.BeginEdit();
                HRow["AR_DocNo"] = System.DBNull.Value;
                HRow["AR_RmValue"] = 0;
                HRow.EndEdit();
            }
            SilentSave(HRow);
            UpdateDocTotal();


        }
        /// <summary>
        /// The getter converts through PxConvert.ToDecimal. The setter writes the value as given
        /// and does not recalculate RightAmt or DifAmt.
        /// </summary>
        public object AR_RmValue
        {
            get
            {
                return PxConvert.ToDecimal(HRow["AR_RmValue"]);
            }
            set
            {
                HRow["AR_RmValue"] = value;
            }
        }

        /// <summary>
        /// After the base totals, RightAmt = AR_RmValue + (Net − VatAmt) and DifAmt = RightAmt −
        /// AR_RmValue, so DifAmt always equals Net − VatAmt. Example: AR_RmValue 1000, Net 535,
        /// VatAmt 35 gives RightAmt 1500 and DifAmt 500.
        /// </summary>
        public override void UpdateDocTotal()
        {
            base.UpdateDocTotal();
            decimal ArRm = System.Convert.ToDecimal(HRow["AR_RmValue"]);
            decimal Net = System.Convert.ToDecimal(HRow["Net"]);
            decimal VatAmt = System.Convert.ToDecimal(HRow["VatAmt"]);
            decimal R = System.Convert.ToDecimal(ArRm + (Net - VatAmt));
            decimal Dif = System.Convert.ToDecimal(R - ArRm);

            HRow.BeginEdit();
            PxBaseDoc.SetColumnValue(HRow, "RightAmt", R);
            PxBaseDoc.SetColumnValue(HRow, "DifAmt", Dif);
            HRow.EndEdit();

        }

        /// <summary>
        /// Copies the customer's details into the header. When ClientType is 0 and Bill_To is not
        /// empty, the company and address come from the Bill_* fields; otherwise they come from
        /// FullName and Addr_*. A null or zero PriceNo becomes 1. A positive Discount is written as
        /// a percentage string, so 5 becomes "5.00%" and 12.5 becomes "12.50%"; otherwise
        /// DiscountStr is DBNull.
        /// </summary>
        public void SetCustomerInfo()
        {
            DataRow cusRow = PxBaseMas.Customer.GetDataRow(this.CT_Id);
            HRow.BeginEdit();
            bool isBillTo = PxConvert.ToInt32(cusRow["ClientType"]) == 0
                && (cusRow["Bill_To"] != System.DBNull.Value && cusRow["Bill_To"].ToString() != string.Empty);

            HRow["CTName"] = cusRow[PxResource.Prefix + "CTName"];
            HRow["CT_Company"] = isBillTo ? cusRow["Bill_To"] : cusRow[PxResource.Prefix + "FullName"];
            HRow["CT_Addr_Row1"] = isBillTo ? cusRow["Bill_Row1"] : cusRow["Addr_Row1"];
            HRow["CT_Addr_Row2"] = isBillTo ? cusRow["Bill_Row2"] : cusRow["Addr_Row2"];
            HRow["CT_Addr_Province"] = isBillTo ? cusRow["Bill_Province"] : cusRow["Addr_Province"];
            HRow["CT_Addr_ZipCode"] = isBillTo ? cusRow["Bill_ZipCode"] : cusRow["Addr_ZipCode"];
            HRow["CT_Phone"] = cusRow["Phone"];
            HRow["CT_Fax"] = cusRow["Fax"];
            HRow["CT_Mobile"] = cusRow["Mobile"];
            HRow["CT_Email"] = cusRow["Email"];
            HRow["PriceNo"] = cusRow["PriceNo"] != System.DBNull.Value && PxConvert.ToDecimal(cusRow["PriceNo"]) != 0
                ? cusRow["PriceNo"] : 1;
            HRow["DiscountStr"] = cusRow["Discount"] != System.DBNull.Value && PxConvert.ToDecimal(cusRow["Discount"]) > 0
                ? string.Format("{0:##0.00}%", cusRow["Discount"]) : System.DBNull.Value;
            HRow.EndEdit();
        }



        /// <summary>
        /// The getter reads HRow. The setter goes through SetDocStatus, which also writes the
        /// database and the log.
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
        /// Updates HRow, then always runs the UPDATE with the value's text and writes a log entry
        /// with that status. If the UPDATE fails, the error is shown and the log entry is skipped,
        /// but HRow already holds the new value.
        /// </summary>
        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
            {
                HRow["DocStatus"] = value;
            }
            
            
            string sql = "UPDATE " + TableName + " SET DocStatus = " + value.ToString() + " WHERE Id = " + DocId;
            PxErrorMsg err = PxBaseDoc.Db.ExecQuery(sql);
            if (err != null)
            {
                err.ShowError();
                return;
            }

            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }

        /// <summary>
        /// Reads the stored status. If it already equals HRow, it returns false. Otherwise it
        /// assigns the stored value through the setter, which writes the same value back and logs
        /// it, and returns true.
        /// </summary>
        public bool UpdateDocStatus() // สถานะเอกสาร // เช็ค
        {
            int value = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));
            if (value == this.DocStatus)
            {
                return false;
            }

            this.DocStatus = value;
            return true;
        }

        /// <summary>
        /// A non-VAT document has its VatRate forced to 0. The stored status is loaded first, so
        /// the base save writes the status held in the database rather than a stale one. The open
        /// list is updated whatever the save returns.
        /// </summary>
        public override bool SaveDoc()
        {
            if (IsNonVat && VatRate != 0) // NonVat
                VatRate = 0;

            UpdateDocStatus();

            bool result = base.SaveDoc();

            UpdateDocList();

            return result;
        }

        /// <summary>
        /// Finds the open list form for this DPCode and reads its View, Table and ActiveView
        /// properties by reflection. The form must expose them as ColumnView, DataTable and int.
        /// docListRow is null when the document is not in the view.
        /// </summary>
        public void UpdateDocList()
        {
            Form docListForm = FindListForm(DocParam.DPCode);
            if (docListForm == null)
                return;
            PropertyInfo pInfo = docListForm.GetType().GetProperty("View");
            ColumnView view = (ColumnView)pInfo.GetValue(docListForm, null);
            pInfo = docListForm.GetType().GetProperty("Table");
            DataTable table = (DataTable)pInfo.GetValue(docListForm, null);
            pInfo = docListForm.GetType().GetProperty("ActiveView");
            int activeView = (int)pInfo.GetValue(docListForm, null);

            DataRow currentRow = HRow;
            long docId = PxConvert.ToInt64(currentRow["Id"]);
            int searchHandle = view.LocateByValue(0, view.Columns["Id"], docId);
            DataRow docListRow = view.GetDataRow(searchHandle);
            // The document belongs in the list when the view is All or matches its status, or when
            // the view is NotPaid and the status is Unapplied or PartiallyPaid. Example: view 1
            // with status 2 stays; status -1 or 3 is removed.
            if (activeView == (int)DocState.All || activeView == DocStatus ||
                (activeView == (int)DocState.NotPaid && (DocStatus == (int)DocState.Unapplied || (int)DocState.PartiallyPaid == DocStatus)))
            {
                if (docListRow != null)
                {
                    // Copies the header into the existing list row, then AcceptChanges so the list
                    // row is not left marked as changed.
                    PxBaseMas.Data.CopyRowData(docListRow, currentRow);
                    docListRow.AcceptChanges();
                }
                else
                {
                    table.ImportRow(currentRow);
                }
            }
            else
            {
                if (docListRow != null)
                {
                    table.Rows.Remove(docListRow);

                }
            }
        }

        /// <summary>
        /// Proposes the next document number, which the dialog can change; cancelling returns
        /// false. The new row starts from a copy of the cached schema and gets a new 64-bit Id for
        /// the current user's branch. It is then posted to the database at once.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);

            frmNewDoc frm = new frmNewDoc(bh_id, DocParam, docNo);

            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK)
            {
                return false;
            }
            docNo = frm.DocNo;

            // The wait cursor stays on while the row is built and posted. Both the failure path
            // and the success path reset it to Default before returning.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            DataTable table = MetaTable.Copy();
            SetDocColumnProperties(table);
            DataRow newRow = table.NewRow();
            newRow["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            newRow["DocType"] = DocParam.DocType;
            newRow["DocNo"] = docNo;
            newRow["BH_Id"] = bh_id;
            newRow["DPCode"] = DocParam.DPCode;

            SetDefaultDocColumnValue(newRow);
            table.Rows.Add(newRow);
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(newRow);
            if (errMsg != null)
            {
                errMsg.ShowError();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return false;
            }

            // AcceptChanges followed by SetModified leaves the posted row Modified rather than
            // Added, because it already exists in the database.
            newRow.AcceptChanges();
            newRow.SetModified();

            HRow = newRow;

            // Logs the creation with the Unapplied status, after HRow is set so that DocId and
            // BH_Id come from the new row.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)DocState.Unapplied);

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            return true;
        }
    }
}
