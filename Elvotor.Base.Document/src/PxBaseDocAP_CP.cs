/*
 * Loads, creates and maintains documents of the AP_CP document type. Their header rows come from
 * the DocParams table, joined with names from MAS_SP, MAS_ST and DOC_FG. Static members build the
 * list queries, a cached schema table, and the DevExpress combo and tree items that list forms use
 * to filter by DocState. Instance members work on one header row, HRow, inherited from
 * PxBaseDocAP. A new document is inserted during construction through NewDoc. Edits then flow
 * through SaveDoc, which refreshes DocStatus from the database, saves, and pushes the row into any
 * open list form. The nested UserRights class maps actions to bit flags for permission checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using DevExpress.Utils.Controls;
using Elvotor.Controls;

namespace Elvotor.Base.Document
{
    public class PxBaseDocAP_CP : PxBaseDocAP
    {

        #region UserRights
        /// <summary>
        /// Registers the permission actions of this document type and tests the current user's
        /// right value against them. Each action is one bit, so a right value is the OR of the
        /// granted actions.
        /// </summary>
        public class UserRights : PxUser.BaseUserRight
        {
            #region Enum
            /// <summary>
            /// Flag values are combined with bitwise OR and tested with AND, so each must stay a
            /// distinct bit. New|Edit|Read, for instance, keeps all three testable on their own.
            /// </summary>
            public enum ActionValue
            {
                New = 1,
                Edit = 2,
                Delete = 4,
                Print = 8,
                Export = 16,

                Apply = 32, //อนุมัติเอกสาร
                Void = 64, //ยกเลิกเอกสาร

                //รายละเอียดของ Apply 
                RestoreStatus = 1024,

                FlagPosting = 4096,
                FlagSetting = 8192,
                Read = 262144 + 262144,
            }
            #endregion


            /// <summary>
            /// Fills ActionTable with the display key and flag of every action in the enum. On
            /// first setup only, it seeds defaults: Administrators and Users get the full-control
            /// value computed from the enum's flags, and Everyone gets Read alone.
            /// </summary>
            public UserRights()
            {
                base.ModuleId = 186143;
                ModuleName = DocTypes.GetDocDesc(DocTypes.AP_CP);
                ActionTable.Rows.Add(new object[] { "New", ActionValue.New });
                ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                ActionTable.Rows.Add(new object[] { "Delete", ActionValue.Delete });
                ActionTable.Rows.Add(new object[] { "Print", ActionValue.Print });
                ActionTable.Rows.Add(new object[] { "Export", ActionValue.Export });

                ActionTable.Rows.Add(new object[] { "ApplyDoc", ActionValue.Apply });
                ActionTable.Rows.Add(new object[] { "VoidDoc", ActionValue.Void });
                ActionTable.Rows.Add(new object[] { "RestoreStatus", ActionValue.RestoreStatus });

                ActionTable.Rows.Add(new object[] { "DocumentFlagPosting", ActionValue.FlagPosting });
                ActionTable.Rows.Add(new object[] { "DocumentFlagSetting", ActionValue.FlagSetting });
                ActionTable.Rows.Add(new object[] { "Read", ActionValue.Read });


                //Setting default user right for Administrators, Users
                if (IsFirstSetting())
                {
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)(ActionValue.Read));
                }
            }



            /// <summary>
            /// ตรวจสอบว่า currentUser ใน PxUser มีสิทธิ์ในการกระทำการหรือไม่ 
            /// โดยตรวจสอบจาก currentUser.US_Id(his userId, groupIds) แล้วดูจาก
            /// Doc_UserRight
            /// </summary>
            /// <param name="actionValue">การกระทำที่ตรวจสอบสิทธิ์</param>
            /// <returns>คืนค่าสิทธิ์ การกระทำนั้น</returns>
            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                // ANDs the stored right value for the current user's US_Id with the single flag,
                // and any nonzero result means granted. Example: value 3 (New|Edit) tested with
                // Edit (2) gives 2, so true; tested with Delete (4) it gives 0, so false.
                return (GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
            }
            private bool HasRight(int value, ActionValue actionValue)
            {
                return ((int)value & (int)actionValue) > 0;
            }
            /// <summary>
            /// Normalises a right value after one checkbox has flipped. Clearing Read wipes all
            /// rights to 0. Turning on New also turns on Edit. A change to New, Edit or Delete adds
            /// Read whenever any of New, Edit, Delete, Print, Export, Apply or Void is set. A
            /// change to any other flag returns the value untouched. Example: value 1 after New
            /// changed becomes 1|2, and then Read is ORed in.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                //กรณี Read changed
                //1. เลือก Read IgnoreAll, Read None
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    if (!HasRight(value, ActionValue.Read)) { value = 0; }
                }
                else if (actionValueOfChanged == (int)ActionValue.New || actionValueOfChanged == (int)ActionValue.Edit || actionValueOfChanged == (int)ActionValue.Delete)
                {
                    //1.1 ถ้า Edit changed ตรง New ให้เอา Edit ไปเป็น true ด้วย
                    if (actionValueOfChanged == (int)ActionValue.New && HasRight(value, ActionValue.New))
                    {
                        value |= (int)ActionValue.Edit;
                    }

                    //1.2 จะเลือก Read ให้เองถ้ามีการเลือก New, Edit, Delete, Print, Export
                    if (HasRight(value, ActionValue.New) || HasRight(value, ActionValue.Edit) || HasRight(value, ActionValue.Delete) ||
                        HasRight(value, ActionValue.Print) || HasRight(value, ActionValue.Export) || HasRight(value, ActionValue.Apply) || HasRight(value, ActionValue.Void))
                    {
                        value |= (int)ActionValue.Read;
                    }
                }
                return value;
            }

            /// <summary>
            /// Shows the rights dialog modally and reloads the cached right value only when it
            /// closes with OK, so a cancelled dialog leaves the current rights as they were.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                var frm = new frmSetUR(this);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    RefreshUserRightValue();
                }
            }
        }
        #endregion

        #region static properties & methods
        /// <summary>
        /// Values of the DocStatus column. All is not a stored status: list queries and the status
        /// tree use it to mean no status filter.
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

        /// <summary>
        /// Both table names come from DocParams for AP_CP and are fixed when the class is first
        /// used.
        /// </summary>
        public static string TableName = DocParams.GetTableName(DocTypes.AP_CP);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AP_CP);
        /// <summary>
        /// Schema-only table, filled on first use by MetaTable and shared by all instances.
        /// </summary>
        private static DataTable metaTable = null;
        /// <summary>
        /// Shared source of the 16-pixel image collection used by the static combo builders.
        /// </summary>
        private static PxCollection collection = new PxCollection();

        /// <summary>
        /// Builds the editor that turns action log codes into captions. The restore and edit codes
        /// come from PxBaseDoc, and the remaining entries are DocState values.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            var rImage = new RepositoryItemImageComboBox();
            rImage.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), PxBaseDoc.ActionLogRestoreStatusCodeValue),
                new ImageComboBoxItem(PxResource.GetStringControls("Create"), (int)DocState.Unapplied),
                new ImageComboBoxItem(PxResource.GetStringControls("Edit"),PxBaseDoc.ActionLogEditStatusCodeValue),
                new ImageComboBoxItem(PxResource.GetStringControls("ApplyDoc"), (int)DocState.NotPaid),
                new ImageComboBoxItem(PxResource.GetStringControls("Paid"), (int)DocState.PartiallyPaid),
                new ImageComboBoxItem(PxResource.GetStringControls("Paid"), (int)DocState.Paid),
                new ImageComboBoxItem(PxResource.GetStringControls("Void"), (int)DocState.Voided)
            });
            return rImage;
        }

        /// <summary>
        /// Form type used to find or open document forms. It must be assigned before FindDocForm is
        /// called or an instance is constructed, since both read it.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }
        /// <summary>
        /// Rebuilds the status filter tree with three root nodes, passed NotPaid, Voided and All
        /// respectively. The order matters because the blank state image is then set by node index
        /// 0 to 2. BeginUpdate and EndUpdate stop the tree from redrawing for each step, and the
        /// try around Clear keeps an exception there from halting the rebuild.
        /// </summary>
        public static void CreateTreeListNodes(DevExpress.XtraTreeList.TreeList treeList)
        {
            treeList.BeginUpdate();
            try { treeList.Nodes.Clear(); }
            catch { }
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)DocState.NotPaid);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);
            var images = new PxCollection().ImageCollection16;
            treeList.StateImageList = images;
            treeList.Nodes[0].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.EndUpdate();
        }
        /// <summary>
        /// Runs the list SELECT with WHERE 1=0 so only the column schema comes back, then caches it
        /// in the static field. NewDoc copies it to get an empty table of the right shape.
        /// </summary>
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    string s = string.Concat(GetDocListSelectCommandString, " WHERE 1=0 ");
                    metaTable = PxBaseDoc.Data.GetDataTable(s, TableName);
                }
                return metaTable;
            }
        }
        public static void SetDocColumnProperties(DataTable table)
        {
        }
        /// <summary>
        /// Selects header columns plus display names from LEFT OUTER joins, so headers with no
        /// matching MAS_SP, MAS_ST or DOC_FG row still appear, with nulls in those columns. The
        /// statement ends after the joins so callers append their own WHERE and ORDER BY.
        /// PxResource.Prefix is prepended to the name columns to choose which variant of each is
        /// read.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                string selectedColumns = @"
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
                string selectCommand = @"
                SELECT  " + selectedColumns + @", 
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        SP." + prefix + @"SPName      SPName, 
                        SP." + prefix + @"FullName    SP_Company, 
                        SP.ContactName                  SP_ContactName, 
                        ST." + prefix + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return selectCommand;
            }
        }
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; for example,
        /// a'b becomes a''b. A null value passes through as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Builds the status filter from docStatus. A single All (999) means no filter (1=1), a
        /// single other value becomes an equality, and several values become an IN list in which
        /// All has no special meaning. Results are limited to AP_CP, the branch and the DPCode,
        /// sorted newest date and number first. Example: {1} gives H.DocStatus = 1.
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
            {
                str = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }

            var s = GetDocListSelectCommandString + @"
                WHERE   H.DocType = '" + DocTypes.AP_CP + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSqlText(dpcode) + @"' AND " + str + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            var t = PxBaseDoc.Data.GetDataTable(s, TableName);
            SetDocColumnProperties(t);
            return t;
        }
        /// <summary>
        /// Wraps the base SELECT in a derived table H so criteria can refer to joined aliases such
        /// as SPName or FG_Name, not just header columns. Branch and DPCode are filtered inside;
        /// DocType and criteria are filtered outside. The criteria string is inserted as raw SQL
        /// text.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            var s = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSqlText(dpcode) + @"'
                ) H
                WHERE   H.DocType = '" + DocTypes.AP_CP + @"' AND " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            var t = PxBaseDoc.Data.GetDataTable(s, TableName);
            SetDocColumnProperties(t);
            return t;
        }
        /// <summary>
        /// Delegates to PxBaseDocAP, passing the static TypeOfFormItem.
        /// </summary>
        public static Form FindDocForm(Int64 docId)
        {
            return PxBaseDocAP.FindDocForm(docId, TypeOfFormItem);
        }

        /// <summary>
        /// When showDescription is false, only the glyph is shown, centred. Items are copied in
        /// with Assign from a freshly built collection.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            var imgList = collection.ImageCollection16;
            RepositoryItemImageComboBox combo = new RepositoryItemImageComboBox();
            combo.SmallImages = imgList;
            if (!showDescription)
                combo.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            combo.Items.Assign(GetImageComboBoxItemCollection_DocStatus());
            return combo;
        }
        /// <summary>
        /// The ImageComboBoxItemCollection is taken from a throwaway RepositoryItemImageComboBox
        /// that owns it. Only Unapplied and Voided get entries, with the Edit and Voided images
        /// looked up by key in the shared collection.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            ImageCollection imgList = collection.ImageCollection16;
            ImageComboBoxItem item0 = new ImageComboBoxItem();
            ImageComboBoxItem item1 = new ImageComboBoxItem();
            item0.Value = (Int32)DocState.Unapplied;
            item0.ImageIndex = imgList.Images.IndexOf(imgList.Images["Edit"]);
            item0.Description = PxResource.GetStringControls("UnappliedDoc");
            item1.Value = (Int32)DocState.Voided;
            item1.ImageIndex = imgList.Images.IndexOf(imgList.Images["Voided"]);
            item1.Description = PxResource.GetStringControls("Voided");
            var combo = new RepositoryItemImageComboBox();
            combo.Items.AddRange(new ImageComboBoxItem[] { item0, item1 });
            return combo.Items;
        }
        #endregion
        #region RDebt static methods, properties
        /// <summary>
        /// Values stored in the RdebtMethod column. They are not consecutive, so convert by value,
        /// not by position.
        /// </summary>
        public enum RDebtMethods
        {
            KeepAtPayments = 1,
            PayWithCash = 3,
            PayWithCheck = 4
        }
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_RdebtMethod(bool showDescription)
        {
            var imgList = collection.ImageCollection16;
            var combo = new RepositoryItemImageComboBox();
            combo.SmallImages = imgList;
            if (!showDescription)
                combo.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            combo.Items.Assign(GetImageComboBoxItem_RdebtMethod());
            return combo;
        }
        /// <summary>
        /// Reads through PxConvert.ToInt32 and then casts, so an integer outside the enum still
        /// yields an unnamed RDebtMethods value. DataRow lookup by column name is case-insensitive
        /// when unambiguous, so RDebtMethod reaches the same column written as RdebtMethod
        /// elsewhere.
        /// </summary>
        public RDebtMethods RDebtMethod
        {
            get { return (RDebtMethods)PxConvert.ToInt32((HRow["RDebtMethod"])); }
            set { HRow["RDebtMethod"] = (int)value; }
        }
        /// <summary>
        /// Builds three items, one per RDebtMethods value, with captions from resources; no images
        /// are set on them.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItem_RdebtMethod()
        {
            ImageCollection imgList = collection.ImageCollection16;
            ImageComboBoxItem item0 = new ImageComboBoxItem();
            ImageComboBoxItem item1 = new ImageComboBoxItem();
            ImageComboBoxItem item2 = new ImageComboBoxItem();
            item0.Value = (int)RDebtMethods.KeepAtPayments;
            item1.Value = (int)RDebtMethods.PayWithCash;
            item2.Value = (int)RDebtMethods.PayWithCheck;
            item0.Description = PxResource.GetStringControls("AP_RdebtMethod_KeepAtPayments");
            item1.Description = PxResource.GetStringControls("AP_RdebtMethod_PayWithCash");
            item2.Description = PxResource.GetStringControls("AP_RdebtMethod_PayWithCheck");

            var combo = new RepositoryItemImageComboBox();
            combo.Items.AddRange(new ImageComboBoxItem[] { item0, item1, item2 });
            return combo.Items;
        }
        #endregion

        #region constructor
        /// <summary>
        /// Creates a new document at once: NewDoc asks the user for the number and inserts the
        /// header. Created is false if the dialog is cancelled or the insert fails. DocParam is set
        /// first because NewDoc reads it.
        /// </summary>
        public PxBaseDocAP_CP(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            DocParam = docParam;
            typeOfFormItem = TypeOfFormItem;
            Created = NewDoc(bh_id);
        }
        public PxBaseDocAP_CP(Int64 docId)
            : base(docId)
        {
            //ตรวจสอบ docId จาก TableName + selectCommand โดยใส่ docstatus ด้วย
            var s = GetDocListSelectCommandString + " WHERE H.Id = " + docId ;
            // Loads the header by Id with the same joined SELECT as the lists. With no row,
            // Created is false and HRow is not set. DocParam is rebuilt from the row's DPCode.
            var t = PxBaseDoc.Data.GetDataTable(s, TableName);
            SetDocColumnProperties(t);
            if (t.Rows.Count == 0)
            {
                Created = false;
                return;
            }
            var r = t.Rows[0];
            DocParam = new DocParams(r["DPCode"].ToString());
            typeOfFormItem = TypeOfFormItem; ;
            HRow = r;
            Created = true;
        }
        #endregion

        #region public methods
        /// <summary>
        /// TransactionBased - กำหนดค่าเริ่มต้นของ Columns, 
        /// ข้อมูลค่าเริ่มต้นของ supplier,การคำนวนภาษี ใส่ค่าเริ่มต้น 
        /// </summary>
        /// <param name="row"></param>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            // Fills defaults on a new header row before it is inserted: the current user's work
            // date, the default supplier with no branch (-1 and a null number), status 0
            // (Unapplied), VAT settings from policy, PayWithCash, and every amount at 0. EndEdit
            // closes any edit the caller opened.
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            //Supplier Default
            row["SP_Id"] = PxBaseMas.Supplier.DefaultSupplierId;
            row["SP_BranchId"] = -1;
            row["SP_BranchNo"] = DBNull.Value;
            row["DocStatus"] = 0;

            // Bill Default
            row["VatType"] = PxConfigPolicy.VatType;
            row["VatRate"] = PxConfigPolicy.VatRate;
            row["Qty"] = 0;
            row["Subtotal"] = 0;
            row["DiscountAmt"] = 0;

            //AP
            row["RdebtMethod"] = (int)RDebtMethods.PayWithCash;
            row["AP_RmValue"] = 0;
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
        /// Reading returns the raw column value, which is DBNull when unset; writing goes through
        /// SetAP_DocId.
        /// </summary>
        public object AP_DocId
        {
            get { return HRow["AP_DocId"]; }
            set { SetAP_DocId(value); }
        }
        public void SetAP_DocId(object value)
        {
            // Stores the linked AP document id. Setting DBNull also clears AP_DocNo and resets
            // AP_RmValue to 0. The row is then silently saved and the totals recomputed, so
            // RightAmt and DifAmt follow the new AP_RmValue. With AP_RmValue at 0, RightAmt equals
            // Net minus VatAmt.
            if (HRow["AP_DocId"] == value) { return; }
            HRow["AP_DocId"] = value;
            if (value == DBNull.Value)
            {
                HRow.BeginEdit();
                HRow["AP_DocNo"] = DBNull.Value;
                HRow["AP_RmValue"] = 0;
                HRow.EndEdit();
            }
            PxBaseDocAP.SilentSave(HRow);
            UpdateDocTotal();
        }
        /// <summary>
        /// The getter returns the column converted by PxConvert.ToDecimal, boxed. The setter stores
        /// the value unconverted and does not recompute totals.
        /// </summary>
        public object AP_RmValue
        {
            get { return PxConvert.ToDecimal(HRow["AP_RmValue"]); }
            set { HRow["AP_RmValue"] = value; }
        }
        /// <summary>
        /// TransactionBased - Set Supplier info upon Supplier Id
        /// </summary>
        public void SetSupplierInfo()
        {
            // Looks up the supplier row for the current SP_Id and copies its contact, its full
            // name from the prefixed column, VAT type, VAT rate and discount string into the
            // header. It also resets the branch to -1 with an empty number, so call it after SP_Id
            // changes.
            DataRow ss = PxBaseMas.Supplier.GetDataRow(SP_Id);
            HRow.BeginEdit();
            HRow["SP_BranchId"] = -1;
            HRow["SP_BranchNo"] = string.Empty;
            HRow["SP_ContactName"] = ss["ContactName"];
            HRow["SP_Company"] = ss[PxResource.Prefix + "FullName"];
            HRow["VatType"] = ss["VatType"];
            HRow["VatRate"] = ss["VatRate"];
            HRow["DiscountStr"] = ss["DiscountStr"];

            HRow.EndEdit();
        }
        /// <summary>
        /// Setting the value writes straight to the database through SetDocStatus, not only to
        /// HRow.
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
            
            //update เฉพาะ DocStatus เพราะถ้าเรียก silentSave จะทำให้เกิด update row
            //โดยไม่รู้ว่าข้อมูลเก่าเป็นอย่างไร ซึ่งอาจ Conflict กับ method อื่นๆได้ เช่น
            //ใน method AdjDebtCheck.CancelAdjCreditCheck มีการเรียก IsExpired ตรวจสอบว่า 
            //DocNo เก่ามีการใช้งานแล้วหรือยัง ถ้าเรียก silentSave ใน SetDocStatus จะพบว่า
            //ระบบจะคืน true เสมอ !
            var s = "UPDATE " + TableName + " SET DocStatus = " + value + " WHERE Id = " + DocId;
            // Only DocStatus is written, selected by Id. The change is logged with the new status
            // only if the UPDATE succeeds; on error the message is shown and nothing is logged.
            // value must be a boxed int for the cast in the log call.
            var ex = PxBaseDoc.Db.ExecQuery(s);
            if (ex != null)
            {
                ex.ShowError();
                return;
            }
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);

        }
        public override void UpdateDocTotal()
        {
            base.UpdateDocTotal();
            // After the base totals, derives the AP fields: RightAmt = AP_RmValue + (Net -
            // VatAmt), and DifAmt = RightAmt - AP_RmValue, which equals Net - VatAmt. Example:
            // AP_RmValue 1000, Net 1070 and VatAmt 70 give RightAmt 2000 and DifAmt 1000.
            // Convert.ToDecimal throws if any of these columns holds DBNull.
            decimal apRmValue = System.Convert.ToDecimal(HRow["AP_RmValue"]);
            decimal net = System.Convert.ToDecimal(HRow["Net"]);
            decimal vat = System.Convert.ToDecimal(HRow["VatAmt"]);
            decimal rightAmt = System.Convert.ToDecimal(apRmValue + (net - vat));
            decimal difAmt = System.Convert.ToDecimal(rightAmt - apRmValue);
            HRow.BeginEdit();
            PxBaseDoc.SetColumnValue(HRow, "RightAmt", rightAmt);
            PxBaseDoc.SetColumnValue(HRow, "DifAmt", difAmt);
            HRow.EndEdit();
        }
        /// <summary>
        /// รับค่า DocStatus
        /// </summary>
        public bool UpdateDocStatus()
        {
            // Re-reads DocStatus from the database. If it differs, assigning DocStatus writes it
            // back and logs it, and the method returns true. Example: 0 in memory and 1 in the
            // database sets 1 and returns true; equal values return false with no write.
            int docStatus = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar(
                "SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));
            if (docStatus == DocStatus) { return false; }
            DocStatus = docStatus;
            return true;
            
        }
        /// <summary>
        /// ค้นหา list form แล้วอัพเดตตาม docstatus
        /// </summary>
        public void UpdateDocList()
        {
            // Finds the open list form for this DPCode and reads its View, Table and ActiveView
            // properties by reflection, so a list form must expose those names. The document row
            // is then kept in or taken out of the list to match the selected status node. All
            // shows everything, NotPaid also shows Unapplied and PartiallyPaid, and other nodes
            // need an exact match. Example: the NotPaid view with status 3 removes the row.
            Form listForm = PxBaseDocAP.FindListForm(DocParam.DPCode);
            if (listForm == null) { return; }
            System.Reflection.PropertyInfo pi = listForm.GetType().GetProperty("View");
            var view = (ColumnView)(pi.GetValue(listForm, null));
            pi = listForm.GetType().GetProperty("Table");
            var table = (DataTable)pi.GetValue(listForm, null);
            pi = listForm.GetType().GetProperty("ActiveView");
            int activeView = (int)(pi.GetValue(listForm, null));
            DataRow docRow = HRow;
            //update view
            Int64 key = PxConvert.ToInt64(docRow["Id"]);
            var rowFindInView = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], key));
            //if this doc in view must be displayed => update or insert
            if (activeView == (int)DocState.All || activeView == DocStatus ||
                 (activeView == (int)DocState.NotPaid && (DocStatus == (int)DocState.Unapplied || DocStatus == (int)DocState.PartiallyPaid)))
            {
                //Found in view => update, otherwise insert
                if (rowFindInView != null)
                {
                    // For an existing row, copy the header values in and accept them so the grid
                    // row does not show as modified.
                    PxBaseMas.Data.CopyRowData(rowFindInView, docRow);
                    rowFindInView.AcceptChanges();
                }
                else
                {
                    // ImportRow adds a copy of the header row, keeping its values and row state,
                    // to the list table.
                    table.ImportRow(docRow);
                }
            }
            else //this doc in view must sohuldn't be displayed => remove
            {
                //Found in table => remove
                if (rowFindInView != null)
                {
                    table.Rows.Remove(rowFindInView);
                }
            }
        }
        public bool NewDoc(int bh_id)
        {
            // The proposed next number is shown in frmNewDoc, where the user may change it.
            // Cancelling returns false before anything is written.
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam , false);
            frmNewDoc form = new frmNewDoc(bh_id, DocParam, docNo);
            form.ShowDialog();
            if (form.DialogResult != DialogResult.OK) { return false; }
            docNo = form.DocNo;
            Cursor.Current = Cursors.WaitCursor;
            DataTable dt = MetaTable.Copy();

            SetDocColumnProperties(dt);
            DataRow r = dt.NewRow();
            // The new Id comes from GetNewId64 with the current user's BH_Id, while the row's own
            // BH_Id is the bh_id argument.
            r["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            r["DocType"] = DocParam.DocType;
            r["DocNo"] = docNo;
            r["BH_Id"] = bh_id;
            r["DPCode"] = DocParam.DPCode;
            SetDefaultDocColumnValue(r);
            dt.Rows.Add(r);

            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(r);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            r.AcceptChanges();//Prevent BeforeSave to execute SQLCommand(INSERT NEW ITEM!!!)
            // After the AcceptChanges above, SetModified flags the already inserted row as
            // changed, so a later save still treats it as having data to write.
            r.SetModified();
            HRow = r;
            // Logs the creation as Unapplied, then restores the cursor, as the failure path above
            // also does.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)DocState.Unapplied);
            Cursor.Current = Cursors.Default;
            return true;
        }
		
		/// <summary>
		/// Forces non-VAT documents to a zero VAT rate before saving. UpdateDocStatus then pulls
		/// the stored status into HRow ahead of the base save. The list form is refreshed even when
		/// the save fails, and the base result is returned.
		/// </summary>
		public override bool SaveDoc()
		{
			if(IsNonVat && VatRate != 0){
				VatRate = 0;
			}
            UpdateDocStatus(); // Beforeit save without docstatus default 0, so you must call procedure of docstatus with it
            bool isSuccess = base.SaveDoc();
            UpdateDocList();
            return isSuccess;
		}
        #endregion
    }
}
