/*
 * Manages sales-order documents on top of PxBaseDocAR. Static members build the status tree, the
 * shared header query and its cached empty schema, and fetch document lists filtered by branch,
 * DPCode and status. An instance either asks the user for a new document number and posts a
 * default header row at once, or loads an existing header by Id into HRow. On save, the VAT rate
 * is forced to zero for non-VAT documents and DocStatus is reread from the database before the
 * base save runs. The open list form's grid is then synced through reflection. The nested
 * UserRights class registers bit-flag actions and keeps Read implied by the other document rights.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using Elvotor.User;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using AMS.Profile;
using Elvotor.Base.Master;
using XLog = Elvotor.App.LicenseServer.Log;
using XReg = Elvotor.App.LicenseServer.RegProfile;

namespace Elvotor.Base.Document
{
    /// <summary>
    /// ใบสั่งขาย
    ///     Classes
    /// </summary>
    public class PxBaseDocAR_SO : PxBaseDocAR
    {
        #region Static Method

        /// <summary>
        /// Builds a new editor on every call that maps action-log codes to localized labels. Create
        /// is coded as 0, and the restore-status and edit codes come from PxBaseDoc constants.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            RepositoryItemImageComboBox riicbo = new RepositoryItemImageComboBox();
            riicbo.Items.AddRange(
                new object[] {
                    new ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), PxBaseDoc.ActionLogRestoreStatusCodeValue),
                    new ImageComboBoxItem(PxResource.GetStringControls("Create"), 0),
                    new ImageComboBoxItem(PxResource.GetStringControls("Edit"), PxBaseDoc.ActionLogEditStatusCodeValue)
                });
            return riicbo;
        }

        #endregion // Static Method

        #region Properties

        /// <summary>
        /// Both constructors copy this into the instance, and FindDocForm passes it on, so it must
        /// be assigned before documents are created or looked up.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }

        #endregion

        #region Constants

        //-- Metadata of this Document
        public static string TableName = DocParams.GetTableName(DocTypes.AR_SO);
        /// <summary>
        /// Both names are resolved once, when the class is first used, from the DocParams entries
        /// for AR_SO.
        /// </summary>
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AR_SO);

        /// <summary>
        /// These values serve both as DocStatus codes stored in H.DocStatus and as the tags on the
        /// status tree nodes. All (-1) is only a filter value and means no status condition at all.
        /// </summary>
        public enum DocState
        {
            Uninvoiced = 0,
            PartiallyInvoiced = 1,
            Invoiced = 2,
            All = -1
        }

        //-- ต้องมี TypeOfFormItem และ TableName ก่อน สำหรับ static function
        //-- static function สามารถอ้างถึงได้โดยตรง
        public static void CreateTreeListNodes(TreeList treeList)
        {
            // BeginUpdate suspends redraw until EndUpdate below, so the four nodes and their
            // images appear together.
            treeList.BeginUpdate();
            // Any exception from clearing the nodes is swallowed, and node creation still goes
            // ahead.
            try
            {
                treeList.Nodes.Clear();
            }
            catch { }

            // Nodes are appended in this exact order, so the fixed indexes 0 to 3 used below line
            // up with them. The third argument stores the DocState value as the node tag.
            treeList.AppendNode(new object[] { PxResource.GetStringControls("SO_Uninvoiced") }, null, (int)DocState.Uninvoiced);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("SO_PartiallyInvoiced") }, null, (int)DocState.PartiallyInvoiced);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("SO_Invoiced") }, null, (int)DocState.Invoiced);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            //--
            DevExpress.Utils.ImageCollection imgCollection = new PxCollection().ImageCollection16;
            treeList.StateImageList = imgCollection;
            // All four nodes get the same image, looked up by its "Blank" key in the 16-pixel
            // collection.
            treeList.Nodes[0].StateImageIndex = imgCollection.Images.IndexOf(imgCollection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = imgCollection.Images.IndexOf(imgCollection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imgCollection.Images.IndexOf(imgCollection.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = imgCollection.Images.IndexOf(imgCollection.Images["Blank"]);

            treeList.EndUpdate();
        }

        //-- Structure of DataTable on Screen/Report/Excel
        //-- ต้องมี TableName ก่อน สำหรับ static function
        private static DataTable metaTable = null; // Metadata of DataTable
        /// <summary>
        /// Fetches the schema lazily by running the list query with an always-false WHERE, so only
        /// columns come back. The result is cached in the static field for the life of the process,
        /// and NewDoc works on a copy of it.
        /// </summary>
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    string sqlText = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(sqlText, TableName);
                }

                return metaTable;
            }
        }

        /// <summary>
        /// This SELECT is shared by the list, schema and single-document fetches. It stops before
        /// WHERE so each caller appends its own clause. The LEFT joins keep headers whose CT_Id,
        /// ST_Id or FG_Id has no match, leaving those joined columns null. PxResource.Prefix picks
        /// the localized name columns.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                string prefix = PxResource.Prefix;
                string sqlText = @"
                SELECT  H.*,  
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        CT.ClientType,
                        CT." + prefix + @"CTName      CTName, 
                        ST." + prefix + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return sqlText;
            }
        }

        // Fetch
        // สำหรับที่ต้องการ docStatus หลาย Status
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            // Expects at least one status. A lone All gives no filter, a lone code gives an
            // equality test, and several codes go into an IN list. All is only recognised as a
            // lone element; in a longer array -1 is placed in the IN list like any other code.
            string sDocStatus;

            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)DocState.All)
                {
                    sDocStatus = "1=1";
                }
                else
                {
                    sDocStatus = "H.DocStatus = " + docStatus[0];
                }
            }
            else
            {
                sDocStatus = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }

            // Single quotes in DPCode are doubled for the SQL literal, and a null DPCode becomes
            // an empty string. Rows come back newest first, by date and then by number.
            string safeDpCode = (dpcode ?? string.Empty).Replace("'", "''");
            string sqlText = GetDocListSelectCommandString + @"
                WHERE   H.BH_Id = " + bh_id + " AND H.DPCode = '" + safeDpCode + "' AND " + sDocStatus + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            return PxBaseDoc.Data.GetDataTable(sqlText, TableName);
        }

        // สำหรับ Import จาก Excel File ใช้ตอน Criteria
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string safeDpCode = (dpcode ?? string.Empty).Replace("'", "''");
            // Wraps the branch and DPCode filtered list as a derived table aliased H. The criteria
            // text is inserted verbatim, so it can refer to any column of the joined result, such
            // as CTName or FG_Name.
            string sqlText = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + " AND H.DPCode = '" + safeDpCode + @"'
                ) H
                WHERE " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            return PxBaseDoc.Data.GetDataTable(sqlText, TableName);
        }

        // Find On Form Collection using static method
        public static Form FindDocForm(long docId)
        {
            // Delegates to the base lookup, using the static TypeOfFormItem as the form type to
            // match.
            return FindDocForm(docId, TypeOfFormItem);
        }

        #endregion // Constants

        #region Constructors, Destructors

        /// <summary>
        /// constructor for frmNewDoc
        /// </summary>
        /// <param name="docParam">Contain DPCode, PkCode</param>
        public PxBaseDocAR_SO(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            // DocParam has to be set before NewDoc, which reads DPCode from it. Created is true
            // only if the user confirmed the dialog and the default row was posted without error.
            DocParam = docParam;
            typeOfFormItem = TypeOfFormItem;
            Created = NewDoc(bh_id);
        }

        // Fetch and Create Document Class
        public PxBaseDocAR_SO(long docId)
            : base(docId)
        {
            // Loads the header through the same joined query, so HRow also carries the display
            // columns. CTName is made writable before the empty check. When no row matches,
            // Created is false and HRow is left unset.
            string sqlText = GetDocListSelectCommandString + " WHERE H.Id = " + docId;
            DataTable docTable = PxBaseDoc.Data.GetDataTable(sqlText, TableName);

            SetDocColumnProperties(docTable);

            if (docTable.Rows.Count == 0)
            {
                Created = false;
                return;
            }

            DataRow docRow = docTable.Rows[0];
            // DocParam is rebuilt from the stored DPCode instead of being passed in by the caller.
            DocParam = new DocParams(docRow["DPCode"].ToString());
            typeOfFormItem = TypeOfFormItem;

            HRow = docRow;
            Created = true;
        }

        #endregion // Constructors, Destructors

        #region Methods

        /// <summary>
        /// Clears ReadOnly on the joined CTName column, so SetCustomerInfo can write the customer
        /// name into the header row.
        /// </summary>
        public void SetDocColumnProperties(DataTable table)
        {
            // H Fields
            table.Columns["CTName"].ReadOnly = false;
        }

        //--
        public void SetDefaultDocColumnValue(DataRow row)
        {
            // Defaults: the current user's work date, the default customer, no customer branch (-1
            // with a null number), status 0 (Uninvoiced), VAT settings from policy, and all
            // quantities and amounts set to zero. NewDoc calls this before the row is added to its
            // table.
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["CT_Id"] = PxBaseMas.Customer.DefaultCustomerId;
            row["CT_BranchId"] = -1;
            row["CT_BranchNo"] = DBNull.Value;
            row["DocStatus"] = 0;

            // Qty, Amount
            row["VatType"] = PxConfigPolicy.VatType;
            row["VatRate"] = PxConfigPolicy.VatRate;

            row["Qty"] = 0;
            row["Subtotal"] = 0; //0.00
            row["DiscountAmt"] = 0; //0.00
            row["Total"] = 0; //0.00
            row["Total_Vat"] = 0; //0.00
            row["VatAmt"] = 0; //0.00
            row["Net"] = 0; //0.00
            row["Val"] = 0; //0.00
            row.EndEdit();
        }

        public void SetCustomerInfo()
        {
            // Copies customer master data for the current CT_Id into the header between BeginEdit
            // and EndEdit. copyData is true only for ClientType 0 with a non-empty Bill_To; such
            // customers get the billing name and address. Everyone else gets FullName and the main
            // address, for example a ClientType 1 customer even if Bill_To is filled.
            DataRow ctRow = PxBaseMas.Customer.GetDataRow(CT_Id);

            HRow.BeginEdit();

            bool copyData = PxConvert.ToInt32(ctRow["ClientType"]) == 0 &&
                                ctRow["Bill_To"] != DBNull.Value && ctRow["Bill_To"].ToString() != string.Empty;
            HRow["CTName"] = ctRow[PxResource.Prefix + "CTName"];
            HRow["CT_Company"] = copyData ? ctRow["Bill_To"] : ctRow[PxResource.Prefix + "FullName"];
            HRow["CT_Addr_Row1"] = copyData ? ctRow["Bill_Row1"] : ctRow["Addr_Row1"];
            HRow["CT_Addr_Row2"] = copyData ? ctRow["Bill_Row2"] : ctRow["Addr_Row2"];
            HRow["CT_Addr_Province"] = copyData ? ctRow["Bill_Province"] : ctRow["Addr_Province"];
            HRow["CT_Addr_ZipCode"] = copyData ? ctRow["Bill_ZipCode"] : ctRow["Addr_ZipCode"];
            HRow["CT_Phone"] = ctRow["Phone"];
            HRow["CT_Fax"] = ctRow["Fax"];
            HRow["CT_Mobile"] = ctRow["Mobile"];
            HRow["CT_Email"] = ctRow["Email"];
            HRow["PaymentTerm"] = ctRow["PaymentTerm"];
            HRow["CreditTerm"] = ctRow["CreditTerm"];

            // A null or zero PriceNo falls back to price list 1. A positive Discount is formatted
            // as a percentage, for example 5 becomes "5.00%"; otherwise DiscountStr is set to
            // DBNull.
            HRow["PriceNo"] = (ctRow["PriceNo"] != DBNull.Value && PxConvert.ToDecimal(ctRow["PriceNo"]) != 0) ? ctRow["PriceNo"] : 1;
            HRow["DiscountStr"] = (ctRow["Discount"] != DBNull.Value && PxConvert.ToDecimal(ctRow["Discount"]) > 0) ?
                string.Format("{0:##0.00}%", ctRow["Discount"]) : HRow["DiscountStr"] = DBNull.Value;

            HRow.EndEdit();
        }

        public bool UpdateDocStatus()
        {
            // Rereads the stored status and adopts it when it differs. The result is true when
            // DocStatus changed and false when it already matched.
            int docStatus = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));

            if (docStatus == DocStatus)
            {
                return false;
            }

            DocStatus = docStatus;
            return true;
        }

        /// <summary>
        /// Does nothing if no list form is open for this DPCode. That form must expose View (a
        /// ColumnView), Table (a DataTable) and ActiveView (an int), because they are read by
        /// reflection and cast directly.
        /// </summary>
        public void UpdateDocList()
        {
            // Call Form's method
            Form form = FindListForm(DocParam.DPCode);

            if (form == null)
            {
                return;
            }

            PropertyInfo pInfoDV = form.GetType().GetProperty("View");
            ColumnView docView = (ColumnView)pInfoDV.GetValue(form, null);

            PropertyInfo pInfoDT = form.GetType().GetProperty("Table");
            DataTable docTable = (DataTable)pInfoDT.GetValue(form, null);

            PropertyInfo pInfoAV = form.GetType().GetProperty("ActiveView");
            int activeView = (int)pInfoAV.GetValue(form, null);

            DataRow docRow = HRow;
            long docId = PxConvert.ToInt64(docRow["Id"]);
            // Finds the grid row whose Id equals this document's Id, searching from row handle 0.
            // gridRow is null when the document is not listed yet.
            DataRow gridRow = docView.GetDataRow(docView.LocateByValue(0, docView.Columns["Id"], docId));

            // All ห้าม interchange - หาก DocStatus เป็น -1 ให้เก็บสถานะการแสดงในตารางไว้ เพราะไม่ต้องลบข้อมูลออกจาก DataTable
            if (activeView == (int)DocState.All || activeView == DocStatus) // Display all หรือ DocStatus ตาม ActiveView
            {
                if (gridRow != null) // Modify
                {
                    Master.PxBaseMas.Data.CopyRowData(gridRow, docRow);
                    gridRow.AcceptChanges(); // No change status
                }
                else // Neww
                {
                    docTable.ImportRow(docRow);
                }
            }
            else //*** กรณีเอกสารที่เคย Active เมื่อไม่ Active ของ View ที่ Select ต้องถอด docRow ออกจาก Table
            {
                if (gridRow != null)
                {
                    docTable.Rows.Remove(gridRow);
                }
            }
        }

        public bool NewDoc(int bh_id)
        {
            // The proposed next number can be edited in the dialog. Cancelling returns false, and
            // nothing is posted.
            string docNo = Helpers.GetDocNextNo(bh_id, DocParam, false);
            frmNewDoc frm = new frmNewDoc(bh_id, DocParam, docNo);
            frm.ShowDialog();

            if (frm.DialogResult != DialogResult.OK)
            {
                return false;
            }

            docNo = frm.DocNo;

            Cursor.Current = Cursors.WaitCursor;

            // Works on a copy so the cached schema stays empty. The new Id is generated using the
            // current user's branch, while the BH_Id column takes the bh_id argument.
            DataTable dt = MetaTable.Copy();
            SetDocColumnProperties(dt);
            DataRow row = dt.NewRow();
            row["Id"] = Master.PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            row["DocNo"] = docNo;
            row["BH_Id"] = bh_id;
            row["DPCode"] = DocParam.DPCode;

            SetDefaultDocColumnValue(row);
            dt.Rows.Add(row);

            // The header is posted right away. On error, the message is shown, the cursor is
            // restored and false is returned, so Created stays false.
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            // AcceptChanges followed by SetModified moves the already-posted row from Added to
            // Modified. Later saves therefore see it as an existing record.
            row.AcceptChanges();
            row.SetModified();

            HRow = row;

            // Logs with action code 0, the same code the action-log editor labels as Create.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, 0);

            Cursor.Current = Cursors.Default;
            return true;
        }

        //--
        public override bool SaveDoc()
        {
            // Non-VAT documents are always saved with a zero VAT rate.
            if (IsNonVat)
            {
                if (VatRate != 0)
                {
                    VatRate = 0;
                }
            }

            // The status is refreshed before the base save so the saved and listed status matches
            // the database. The list is synced after the save so the grid shows the saved values.
            UpdateDocStatus();
            bool saved = base.SaveDoc();
            UpdateDocList();

            return saved;
        }

        #endregion // Methods

        #region User Right

        /// <summary>
        /// Rights are kept per user as a bitmask of ActionValue flags. Each ActionTable row pairs a
        /// setting name with its flag.
        /// </summary>
        public class UserRights : PxUser.BaseUserRight
        {
            public enum ActionValue
            {
                New = 0x1,
                Edit = 0x2,
                Delete = 0x4,
                Print = 0x8,
                Export = 0x10,
                CreateFromQuotation = 0x20,
                CreateInvoice = 0x40,

                RestoreStatus = 0x400,

                FlagPosting = 0x1000,
                FlagSetting = 0x2000,

                Read = 0x80000
            }

            public UserRights()
            {
                ModuleId = 547073;
                ModuleName = DocTypes.GetDocDesc(DocTypes.AR_SO);

                ActionTable.Rows.Add("New", ActionValue.New);
                ActionTable.Rows.Add("Edit", ActionValue.Edit);
                ActionTable.Rows.Add("Delete", ActionValue.Delete);
                ActionTable.Rows.Add("Print", ActionValue.Print);
                ActionTable.Rows.Add("Export", ActionValue.Export);
                ActionTable.Rows.Add("CreateFromQuotation", ActionValue.CreateFromQuotation);
                ActionTable.Rows.Add("CreateInvoice", ActionValue.CreateInvoice);

                ActionTable.Rows.Add("RestoreStatus", ActionValue.RestoreStatus);
                
                ActionTable.Rows.Add("DocumentFlagPosting", ActionValue.FlagPosting);
                ActionTable.Rows.Add("DocumentFlagSetting", ActionValue.FlagSetting);
                
                ActionTable.Rows.Add("Read", ActionValue.Read);
                
                //-- If first setting
                if (IsFirstSetting())
                {
                    // Only on first setup: Administrators and Users get every flag, and Everyone
                    // gets Read only.
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                // The right is granted when the flag's bit is set in the current user's stored
                // value.
                return (GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                return (value & (int)actionValue) > 0;
            }

            /// <summary>
            /// สำหรับตรวจสอบ และปรับค่า Right Value ภายใน Column's CheckBoxes ใน Role Table
            /// </summary>
            /// <param name="value">Right Value ที่สั่ง Click</param>
            /// <param name="actionValueOfChanged"></param>
            /// <returns>Right Value ที่ตรวจและเปลี่ยนแปลงแล้ว</returns>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                // Clearing Read clears every right. Checking New also adds Edit. After any change
                // to New, Edit or Delete, Read is added if any listed document action remains set.
                // For example, checking New on an empty value gives 0x1, then 0x3, then 0x80003.
                // Changes to other flags leave the value as it is.
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    // Ex. ถ้าอ่าน ไม่ได้ ก็เบิกเอาไปใช้ งาน ใด ๆ ไม่ได้
                    if (!HasRight(value, ActionValue.Read))
                    {
                        value = 0;
                    }
                }
                else if (actionValueOfChanged == (int)ActionValue.New
                            || actionValueOfChanged == (int)ActionValue.Edit
                            || actionValueOfChanged == (int)ActionValue.Delete)
                {
                    // Ex. ถ้าตกลง สามารถ สร้างเอกสาร ใหม่ ได้ ไม่ต้องสั่ง จะสามารถ ใช้งาน ฟอร์มนี้ ได้
                    if (actionValueOfChanged == (int)ActionValue.New && HasRight(value, ActionValue.New))
                    {
                        value = value | (int)ActionValue.Edit;
                    }

                    if (HasRight(value, ActionValue.New)
                            || HasRight(value, ActionValue.Edit)
                            || HasRight(value, ActionValue.Delete)
                            || HasRight(value, ActionValue.Print)
                            || HasRight(value, ActionValue.Export)
                            || HasRight(value, ActionValue.CreateFromQuotation)
                            || HasRight(value, ActionValue.CreateInvoice))
                    {
                        value = value | (int)ActionValue.Read;
                    }
                }

                return value;
            }

            //--
            public void OpenUserRightSettingForm()
            {
                // Rights are reloaded only when the dialog closes with OK.
                frmSetUR frm = new frmSetUR(this);
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    RefreshUserRightValue();
                }
            }
        }

        #endregion // User Right
    }
}
