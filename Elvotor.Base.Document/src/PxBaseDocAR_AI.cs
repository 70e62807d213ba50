/*
 * Loads, creates and saves one kind of receivable document (type DocTypes.AR_AI), whose header row
 * is held in HRow. Its access rights are a set of bit flags, with defaults written the first time
 * the rights are set up. Static helpers build the header query, joined to the customer, ST and FG
 * tables, and supply status combo items and tree nodes keyed by DocState. The constructor that
 * takes a branch id shows the new-document dialog and posts a header row at once; the one that
 * takes an id loads an existing header. SaveDoc first refreshes the status from the database, then
 * calls the base save, then updates any open list form to match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Base.Master;

using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraLayout;

namespace Elvotor.Base.Document
{
    public class PxBaseDocAR_AI : PxBaseDocAR
    {
        #region UserRights

        /// <summary>
        /// Each stored right value is a bitwise OR of ActionValue flags. The constructor registers
        /// every action name with its bit in ActionTable.
        /// </summary>
        public class UserRights : PxUser.BaseUserRight
        {
            /// <summary>
            /// Each member is a single distinct bit, so rights combine with | and are tested with
            /// &amp;.
            /// </summary>
            public enum ActionValue : int
            {
                New = 0x00000001,
                Edit = 0x00000002,
                Delete = 0x00000004,
                Print = 0x00000008,
                Export = 0x00000010,
                Apply = 0x00000020,
                Void = 0x00000040,
                RestoreStatus = 0x00000400,
                FlagPosting = 0x00001000,
                FlagSetting = 0x00002000,
                Read = 0x00080000
            }

            public UserRights()
            {
                ModuleId = 369186;
                ModuleName = DocTypes.GetDocDesc(DocTypes.AR_AI);

                // Each row pairs an action name with its flag. The rows are added in this order.
                ActionTable.Rows.Add(new object[] { "New", UserRights.ActionValue.New });
                ActionTable.Rows.Add(new object[] { "Edit", UserRights.ActionValue.Edit });
                ActionTable.Rows.Add(new object[] { "Delete", UserRights.ActionValue.Delete });
                ActionTable.Rows.Add(new object[] { "Print", UserRights.ActionValue.Print });
                ActionTable.Rows.Add(new object[] { "Export", UserRights.ActionValue.Export });
                ActionTable.Rows.Add(new object[] { "ApplyDoc", UserRights.ActionValue.Apply });
                ActionTable.Rows.Add(new object[] { "VoidDoc", UserRights.ActionValue.Void });
                ActionTable.Rows.Add(new object[] { "RestoreStatus", UserRights.ActionValue.RestoreStatus });
                ActionTable.Rows.Add(new object[] { "DocumentFlagPosting", UserRights.ActionValue.FlagPosting });
                ActionTable.Rows.Add(new object[] { "DocumentFlagSetting", UserRights.ActionValue.FlagSetting });
                ActionTable.Rows.Add(new object[] { "Read", UserRights.ActionValue.Read });

                // Defaults are written only when IsFirstSetting reports true. Otherwise the stored
                // values are left as they are.
                if (IsFirstSetting())
                {
                    // สิทธิ์กลุ่ม administrators ให้ทำงานได้ทุก action
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(UserRights.ActionValue)));

                    // สิทธิ์กลุ่ม users ให้ทำงานได้ทุก action
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(UserRights.ActionValue)));

                    // สิทธิ์กลุ่ม everyone สามารถใช้งานได้แค่การ Read
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)UserRights.ActionValue.Read);
                }
            }

            public Boolean CurrentUserHasRight(UserRights.ActionValue actionValue)
            {
                // ANDs the current user's combined value with one flag. For example, a value of
                // 0x80003 tested for Edit (0x2) gives 0x2, so the result is true.
                return ((GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                return ((value & (int)actionValue) > 0);
            }

            /// <summary>
            /// Applies the dependencies between rights after one action's bit was toggled. Clearing
            /// Read clears everything: 0x3 changed on Read gives 0. Setting New also sets Edit, and
            /// any of New through Void sets Read: 0x1 changed on New becomes 0x3 and then 0x80003.
            /// A change to any other action returns the value unchanged.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    if (!HasRight(value, ActionValue.Read))
                        value = 0;
                }

                else if (actionValueOfChanged == (int)ActionValue.New
                    || actionValueOfChanged == (int)ActionValue.Edit
                    || actionValueOfChanged == (int)ActionValue.Delete)
                {
                    if (actionValueOfChanged == (int)ActionValue.New
                        && HasRight(value, ActionValue.New))
                    {
                            value |= (int)ActionValue.Edit;
                    }

                    // Read is added here only when the changed action was New, Edit or Delete.
                    if (HasRight(value, ActionValue.New)
                        || HasRight(value, ActionValue.Edit)
                        || HasRight(value, ActionValue.Delete)
                        || HasRight(value, ActionValue.Print)
                        || HasRight(value, ActionValue.Export)
                        || HasRight(value, ActionValue.Apply)
                        || HasRight(value, ActionValue.Void))
                    {
                        value |= (int)ActionValue.Read;
                    }
                }
                return value;
            }

            /// <summary>
            /// The dialog is modal. Values are reloaded only on OK, so cancelling keeps the cached
            /// rights.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                frmSetUR f = new frmSetUR(this);
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                    RefreshUserRightValue();
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Creating a new document: Created comes from NewDoc and is false when the dialog is
        /// cancelled or posting fails.
        /// </summary>
        public PxBaseDocAR_AI(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            DocParam = docParam;
            typeOfFormItem = TypeOfFormItem;
            // แฟรม List จะเรียกใช้รายการนี้ เพื่อสร้างเอกสารใหม่
            Created = NewDoc(bh_id);
        }

        /// <summary>
        /// Loads one header with the same joined query the list uses.
        /// </summary>
        public PxBaseDocAR_AI(long docId)
            : base(docId)
        {
            string cmdText = GetDocListSelectCommandString + " WHERE H.Id = " + docId;
            DataTable table = Data.GetDataTable(cmdText, TableName);
            // Column setup runs before the empty check, so the Val_Bal column exists even when no
            // row is found.
            SetDocColumnProperties(table);
            if (table.Rows.Count == 0)
            {
                // When no row is found, HRow and DocParam are left unset.
                Created = false;
                return;
            }

            DataRow tableRow = table.Rows[0];
            // DocParam is rebuilt from the stored DPCode rather than passed in.
            DocParam = new DocParams(tableRow["DPCode"].ToString());
            typeOfFormItem = TypeOfFormItem;
            HRow = tableRow;
            Created = true;
        }
        #endregion

        #region Properties
        // Main Table
        public static string TableName = DocParams.GetTableName(DocTypes.AR_AI);
        // Detail Table
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AR_AI);

        /// <summary>
        /// Cached schema of the joined header query, shared by all instances and loaded on first
        /// access. NewDoc copies it, so the cached table itself is never given rows.
        /// </summary>
        private static DataTable metaTable = null;

        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    // WHERE 1=0 returns the columns with no rows.
                    string sqlText = "" + GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = Data.GetDataTable(sqlText, PxBaseDocAR_AI.TableName);
                }
                return metaTable;
            }
        }

        /// <summary>
        /// <para>0-Unapplied, 1-Applied, </para>
        /// <para>2-Partially Redeem, 3-Redeemed</para>
        /// <para>-1-Void,</para>
        /// <para>999-All</para>
        /// </summary>
        public enum DocState
        {
            /// <summary>
            /// These values are what the DocStatus column holds and what the combo items and tree
            /// node tags use. All (999) is used only as a filter, meaning no status condition.
            /// </summary>
            Unapplied = 0, Applied, PartiallyRedeem, Redeemed, Voided = -1, All = 999
        }

        private static string GetDocListSelectCommandString
        {
            get
            {
                string prefix = PxResource.Prefix;
                // Localized name columns are chosen through the resource prefix but aliased to
                // fixed names (FG_Name, CTName, STName), so callers read stable column names. Left
                // joins keep headers that have no matching CT, ST or FG row, with nulls in the
                // joined columns.
                string cmdText = @"
                SELECT  H.*,  
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        CT.ClientType,
                        CT." + prefix + @"CTName      CTName,  
                        ST." + prefix + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";
                return cmdText;
            }
        }

        private static string EscapeSqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal. Null stays
            // null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Get All Document Status as DataTable in frmGroupAR form.
        /// Called by DocListView. For TreeList use MetaTable
        /// </summary>
        /// <param name="bh_id"></param>
        /// <param name="dpcode"></param>
        /// <param name="docStatus"></param>
        /// <returns></returns>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            // A single All entry gives "1=1", meaning no filter. A single other value gives an
            // equality test, for example "H.DocStatus = 2". Several values are joined by
            // PxConvert.ToStringComma into an IN list. An empty array also takes the IN branch.
            string statusText;
            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)DocState.All)
                    statusText = "1=1";
                else
                    statusText = "H.DocStatus = " + docStatus[0];
            }
            else
                statusText = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";

            // Newest first: by date, then by document number within a date.
            string cmdText = @"
                " + GetDocListSelectCommandString + @"
                WHERE   H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSqlText(dpcode) + @"' AND " + statusText + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            return Data.GetDataTable(cmdText, PxBaseDocAR_AI.TableName);
        }

        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            // The base query is wrapped as subquery H so that criteria can refer to the joined
            // aliases such as CTName. criteria is inserted as given and must be valid condition
            // text over those columns.
            string cmdText = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSqlText(dpcode) + @"'
                ) H
                WHERE " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            return Data.GetDataTable(cmdText, PxBaseDocAR_AI.TableName);
        }

        #endregion

        #region Static
        public static Form FindDocForm(long docId)
        {
            // Uses the form type held in TypeOfFormItem to find the open editor for this id.
            return PxBaseDocAR.FindDocForm(docId, TypeOfFormItem);
        }

        /// <summary>
        /// Balance uses the same formula as the Val_Bal column: Val 1000, Val_Cut 300 and SR_Amount
        /// 200 give 500. Returns 0 when no row matches.
        /// </summary>
        public static decimal GetBalanceValue(long ae_docId)
        {
            decimal value = 0;
            string cmdText = "SELECT Val - Val_Cut - SR_Amount Val_Bal FROM DOC_AR_AI WHERE Id = " + ae_docId;
            System.Data.SqlClient.SqlDataReader read = Db.GetSqlDataReader(cmdText);

            if (read.HasRows)
            {
                read.Read();
                value = PxConvert.ToDecimal(read["Val_Bal"]);
            }
            read.Close();
            return value;
        }

        /// <summary>
        /// Shared image source for the status combo helpers.
        /// </summary>
        private static PxCollection collection = new PxCollection();

        /// <summary>
        /// With showDescription false the glyph is centered. The items are copied in from a freshly
        /// built collection.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            ImageCollection imageCollection = collection.ImageCollection16;
            RepositoryItemImageComboBox riic = new RepositoryItemImageComboBox();
            riic.SmallImages = imageCollection;
            if (!showDescription)
                riic.GlyphAlignment = HorzAlignment.Center;
            riic.Items.Assign(PxBaseDocAR_AI.GetImageComboBoxItemCollection_DocStatus());
            return riic;
        }

        /// <summary>
        /// Unapplied shows the Edit image and Voided shows the Voided image. Applied,
        /// PartiallyRedeem and Redeemed use the Blank image, and Applied is labelled "Open". The
        /// combo created below serves only to hold the items that are returned.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            ImageCollection imageCollection = collection.ImageCollection16;

            ImageComboBoxItem public_Ticket_UnAppliedImageItem = new ImageComboBoxItem();
            public_Ticket_UnAppliedImageItem.Value = 0;
            public_Ticket_UnAppliedImageItem.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Edit"]);
            public_Ticket_UnAppliedImageItem.Description = PxResource.GetStringControls("UnappliedDoc");

            ImageComboBoxItem pblic_Receipt_VoidedItem = new ImageComboBoxItem();
            pblic_Receipt_VoidedItem.Value = -1;
            pblic_Receipt_VoidedItem.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Voided"]);
            pblic_Receipt_VoidedItem.Description = PxResource.GetStringControls("Voided");

            int blankImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            RepositoryItemImageComboBox riic = new RepositoryItemImageComboBox();
            riic.Items.AddRange(new ImageComboBoxItem[] { public_Ticket_UnAppliedImageItem,
                new ImageComboBoxItem(PxResource.GetStringControls("Open"), (int)DocState.Applied, blankImageIndex),
                new ImageComboBoxItem(PxResource.GetStringControls("AI_PartiallyRedeem"), (int)DocState.PartiallyRedeem, blankImageIndex),
                new ImageComboBoxItem(PxResource.GetStringControls("AI_Redeemed"), (int)DocState.Redeemed, blankImageIndex),
                pblic_Receipt_VoidedItem });
            return riic.Items;
        }

        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            RepositoryItemImageComboBox riic = new RepositoryItemImageComboBox();
            // Create (0), ApplyDoc (1) and Void (-1) match the status codes passed to UpdateLog:
            // NewDoc logs 0 and SetDocStatus logs the new status. RestoreStatus and Edit use the
            // code constants from the base class.
            riic.Items.AddRange(new ImageComboBoxItem[] { 
                new ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), ActionLogRestoreStatusCodeValue),
                new ImageComboBoxItem(PxResource.GetStringControls("Create"), 0),
                new ImageComboBoxItem(PxResource.GetStringControls("Edit"), ActionLogEditStatusCodeValue),
                new ImageComboBoxItem(PxResource.GetStringControls("ApplyDoc"), 1), 
                new ImageComboBoxItem(PxResource.GetStringControls("Void"), -1) });
            return riic;
        }

        /// <summary>
        /// Each constructor copies this into its instance field, so changing it later does not
        /// affect documents already built.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }

        /// <summary>
        /// Adds five root nodes, each tagged with its DocState value. Unapplied has no node of its
        /// own; UpdateDocList counts unapplied documents under the Applied ("Open") view. Any error
        /// while clearing is ignored.
        /// </summary>
        public static void CreateTreeListNodes(TreeList treeList)
        {
            treeList.BeginUpdate();
            try
            {
                treeList.Nodes.Clear();
            }
            catch { }
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)DocState.Applied);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("AI_PartiallyRedeem") }, null, (int)DocState.PartiallyRedeem);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("AI_Redeemed") }, null, (int)DocState.Redeemed);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            PxCollection pxCollection = new PxCollection();
            ImageCollection imageCollection = pxCollection.ImageCollection16;

            treeList.StateImageList = imageCollection;
            // Node indexes 0 to 4 follow the append order above, and every node gets the Blank
            // state image.
            treeList.Nodes[0].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[4].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.EndUpdate();
        }
        #endregion

        #region Method
        /// <summary>
        /// Must run once per table, because adding Val_Bal a second time would fail on the
        /// duplicate column name. The zero defaults keep the computed balance from coming out null
        /// on new rows.
        /// </summary>
        public void SetDocColumnProperties(DataTable table)
        {
            table.Columns["SR_Amount"].ReadOnly = true;            
            table.Columns["SR_Amount"].DefaultValue = 0;
            table.Columns["Val_Cut"].ReadOnly = true;
            table.Columns["Val_Cut"].DefaultValue = 0;
            table.Columns.Add("Val_Bal", typeof(decimal), "Val - Val_Cut - SR_Amount");

            // Made writable so SetCustomerInfo can store the customer name.
            table.Columns["CTName"].ReadOnly = false;
        }

        /// <summary>
        /// DocStatus 0 is Unapplied. The branch id -1 with a null branch number leaves no customer
        /// branch chosen.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;

            // ช่องลูกค้า
            row["CT_Id"] = PxBaseMas.Customer.DefaultCustomerId;
            row["CT_BranchId"] = -1;
            row["CT_BranchNo"] = DBNull.Value;
            // ช่องสถานะ
            row["DocStatus"] = 0;
            // ช่อง Vat ของการขาย
            row["VatType"] = PxConfigPolicy.VatType;
            row["VatRate"] = PxConfigPolicy.VatRate;
            // ช่องยอดต่างๆ
            row["Qty"] = 0;
            row["Subtotal"] = 0;
            row["DiscountAmt"] = 0;
            row["Total"] = 0;
            row["Total_Vat"] = 0;
            row["VatAmt"] = 0;
            row["Net"] = 0;
            row["Val"] = 0;

            // Ends any pending edit on the row so the values take effect before the row is added
            // to its table.
            row.EndEdit();
        }

        /// <summary>
        /// Copies customer master data into the header. Billing fields are used only when
        /// ClientType is 0 and Bill_To is non-empty; otherwise the regular address and full name
        /// are used. Phone, fax, mobile and email always come from the customer row.
        /// </summary>
        public void SetCustomerInfo()
        {
            DataRow customerRow = PxBaseMas.Customer.GetDataRow(CT_Id);
            HRow.BeginEdit();
            bool useBillDt = (PxConvert.ToInt32(customerRow["ClientType"]) == 0) && (customerRow["Bill_To"] != DBNull.Value) && (customerRow["Bill_To"].ToString() != String.Empty);
            HRow["CTName"] = customerRow[PxResource.Prefix + "CTName"];
            HRow["CT_Company"] = useBillDt ? customerRow["Bill_To"] : customerRow[PxResource.Prefix + "FullName"];
            HRow["CT_Addr_Row1"] = useBillDt ? customerRow["Bill_Row1"] : customerRow["Addr_Row1"];
            HRow["CT_Addr_Row2"] = useBillDt ? customerRow["Bill_Row2"] : customerRow["Addr_Row2"];
            HRow["CT_Addr_Province"] = useBillDt ? customerRow["Bill_Province"] : customerRow["Addr_Province"];
            HRow["CT_Addr_ZipCode"] = useBillDt ? customerRow["Bill_ZipCode"] : customerRow["Addr_ZipCode"];

            HRow["CT_Phone"] = customerRow["Phone"];
            HRow["CT_Fax"] = customerRow["Fax"];
            HRow["CT_Mobile"] = customerRow["Mobile"];
            HRow["CT_Email"] = customerRow["Email"];

            // A null or zero PriceNo falls back to price list 1.
            HRow["PriceNo"]
                = (customerRow["PriceNo"] != DBNull.Value && (PxConvert.ToDecimal(customerRow["PriceNo"]) != 0)) ? customerRow["PriceNo"] : 1;

            HRow.EndEdit();
        }

        /// <summary>
        /// Reading uses the in-memory row. Setting writes the row, updates the database and logs
        /// the change.
        /// </summary>
        public int DocStatus
        {
            get { return PxConvert.ToInt32(HRow["DocStatus"]); }
            set { SetDocStatus(value); }
        }

        /// <summary>
        /// The row is changed before the UPDATE runs, so it keeps the new value even if the
        /// database call fails. On failure the error is shown and no log entry is written.
        /// </summary>
        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
                HRow["DocStatus"] = value;

            string cmdText = @"UPDATE " + TableName + " SET DocStatus = " + value.ToString() + " WHERE Id = " + DocId;
            PxErrorMsg errorMsg = Db.ExecQuery(cmdText);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }
            UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }

        public bool UpdateDocStatus()
        {
            // Reads the stored status. For example, a row holding 0 while the database holds 1
            // makes the setter write 1, which runs the UPDATE and a log entry, and returns true.
            // Equal values return false with no write.
            int newDocStatus = PxConvert.ToInt32(Db.GetScalar(@"SELECT DocStatus FROM DOC_AR_AI WHERE Id = " + DocId));

            if (newDocStatus == DocStatus)
                return false;

            DocStatus = newDocStatus;
            return true;
        }

        /// <summary>
        /// Updates the open list form for this DPCode, if any, to match the header. The form must
        /// expose View, Table and ActiveView properties of these types, or the reflection casts
        /// fail.
        /// </summary>
        public void UpdateDocList()
        {
            Form frmDocList = FindListForm(DocParam.DPCode);
            if (frmDocList == null)
                return;

            System.Reflection.PropertyInfo propertyInfo;
            propertyInfo = frmDocList.GetType().GetProperty("View");
            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)propertyInfo.GetValue(frmDocList, null);

            propertyInfo = frmDocList.GetType().GetProperty("Table");
            DataTable table = (DataTable)propertyInfo.GetValue(frmDocList, null);

            propertyInfo = frmDocList.GetType().GetProperty("ActiveView");
            int activeView = (int)propertyInfo.GetValue(frmDocList, null);

            DataRow row = HRow;
            Int64 docId = PxConvert.ToInt64(row["Id"]);
            // Finds the grid row with the same Id. It is null when the document is not listed.
            DataRow tableRow = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], docId));

            // The row belongs in the list when the view is All, when the view matches the status,
            // or when the view is Applied and the document is Unapplied. For example, view 1 with
            // a Voided (-1) document removes the row.
            if (activeView == (int)PxBaseDocAR_AI.DocState.All || activeView == this.DocStatus
                || (activeView == (int)PxBaseDocAR_AI.DocState.Applied && this.DocStatus == (int)PxBaseDocAR_AI.DocState.Unapplied))
            {
                if (tableRow != null)
                {
                    // Copies the current header values onto the listed row. AcceptChanges then
                    // keeps the grid copy from showing pending edits.
                    PxBaseMas.Data.CopyRowData(tableRow, row, null);
                    tableRow.AcceptChanges();
                }
                else
                    table.ImportRow(row);
            }
            else
            {
                if (tableRow != null)
                    table.Rows.Remove(tableRow);
            }
        }
        #endregion

        #region Document Method
        /// <summary>
        /// Proposes the next document number, which the user may change in the dialog. Cancelling
        /// returns false before anything is written.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            #region Create Document from Form
            // Find Doc No
            string docId = Helpers.GetDocNextNo(bh_id, DocParam, false);
            frmNewDoc f = new frmNewDoc(bh_id, DocParam, docId);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return false;
            docId = f.DocNo;
            #endregion

            Cursor.Current = Cursors.WaitCursor;

            // Copy Main Table structure มาสร้าง Main Table
            DataTable table = MetaTable.Copy();
            // Works on a copy, so the cached MetaTable is not modified, and adds Val_Bal to that
            // copy.
            SetDocColumnProperties(table);

            // ให้ไปสร้าง DataRow ใหม่ ในตารางชั่วคราว ตามโครงสร้างของ PxBaseDocAR_AI.TableName
            DataRow row = table.NewRow();

            // สร้าง เลขที่ Id สำหรับเอกสารใหม่
            row["Id"] = Master.PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);

            // กำหนด เลขที่เอกสาร
            row["DocNo"] = docId;

            // สำหรับการแยก Branch
            row["BH_Id"] = bh_id;

            // กำหนด เลขที่ประเภทใบ
            row["DPCode"] = DocParam.DPCode;

            // กำหนดค่าที่จะใส่ในช่องต่าง ๆ
            SetDefaultDocColumnValue(row);

            // Add New Row ให้ Main Table ชั่วคราว
            table.Rows.Add(row);
            // The header is stored in the database immediately, before any editing. On error the
            // cursor is reset and false is returned.
            PxErrorMsg errMsg = Data.PostDataRow(row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            // AcceptChanges leaves the row Unchanged; SetModified then marks it Modified rather
            // than Added.
            row.AcceptChanges();
            row.SetModified();

            // อ้างถึง Main Row ด้วย HRow
            HRow = row;
            // Status code 0 matches the Create entry in the action log list.
            UpdateLog(DocParam, DocId, BH_Id, 0);

            Cursor.Current = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Order matters here. VAT is cleared first for non-VAT documents, then the status is
        /// refreshed from the database before saving. The list is updated afterwards whether or not
        /// the save succeeded, and the result of the base save is returned.
        /// </summary>
        public override bool SaveDoc()
        {
            if (IsNonVat && VatRate != 0)
            {
                VatRate = 0;
            }

            // ตรวจสอบการเปลี่ยนแปลง DocStatus ใน Store Database แล้วเรียก Update Status ทันที
            UpdateDocStatus();

            // บันทึกข้อมูล
            bool saveSuccess = base.SaveDoc();

            UpdateDocList();

            return saveSuccess;
        }
        #endregion
    }
}
