/*
 * Manages one AR_SR document, whose header is kept in a single DataRow (HRow). The row comes
 * either from a new-document dialog, which creates and posts a defaulted row, or from loading an
 * existing row by Id. Static members build a shared SELECT over the header table, LEFT-joined to
 * the CT, ST and FG tables, run filtered list queries, and supply DevExpress combo-box and
 * tree-list items for the status and RdebtMethod columns. Saving sets VatRate to 0 on non-VAT
 * documents, re-reads DocStatus from the database, calls the base save, then pushes HRow into any
 * open list form for the same DPCode. The nested UserRights class maps action names to bit flags
 * and keeps Read consistent with the other granted bits.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Elvotor.Base.Master;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Base.Document
{
    public class PxBaseDocAR_SR : PxBaseDocAR
    {
        #region Static
        /// <summary>
        /// Each call returns a new repository item for action-log columns. Every item pairs a
        /// localized label with a stored code: two codes come from PxBaseDoc constants and the rest
        /// are the literals 0 to 3 and -1.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            RepositoryItemImageComboBox DocStatusREP = new RepositoryItemImageComboBox();
            DocStatusREP.Items.AddRange(new ImageComboBoxItem[]{
                                            new ImageComboBoxItem(Elvotor.Resource.PxResource.GetStringControls("RestoreStatus"), PxBaseDoc.ActionLogRestoreStatusCodeValue),
                                            new ImageComboBoxItem(Elvotor.Resource.PxResource.GetStringControls("Create"), 0),
                                            new ImageComboBoxItem(Elvotor.Resource.PxResource.GetStringControls("Edit"), PxBaseDoc.ActionLogEditStatusCodeValue),
                                            new ImageComboBoxItem(Elvotor.Resource.PxResource.GetStringControls("ApplyDoc"), 1),
                                            new ImageComboBoxItem(Elvotor.Resource.PxResource.GetStringControls("Paid"), 2),
                                            new ImageComboBoxItem(Elvotor.Resource.PxResource.GetStringControls("Paid"), 3),
                                            new ImageComboBoxItem(Elvotor.Resource.PxResource.GetStringControls("Void"), -1)
												});

            return DocStatusREP;
        }
        /// <summary>
        /// Holds one value for all instances. Both constructors copy it into typeOfFormItem, and
        /// FindDocForm passes it to the base lookup.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }
        /// <summary>
        /// Rebuilds the filter tree as three root nodes in a fixed order. Each node's tag is a
        /// DocState value (NotPaid, Voided, All). The order matters because Nodes[0] to Nodes[2]
        /// are indexed directly further down.
        /// </summary>
        public static void CreateTreeListNodes(DevExpress.XtraTreeList.TreeList treeList)
        {
            treeList.BeginUpdate();
            // The empty catch ignores any exception from clearing, so the nodes are still
            // appended.
            try { treeList.Nodes.Clear(); }
            catch { }

            treeList.AppendNode(new object[] { Elvotor.Resource.PxResource.GetStringControls("Open") }, null, (int)PxBaseDocAR_SR.DocState.NotPaid);
            treeList.AppendNode(new object[] { Elvotor.Resource.PxResource.GetStringControls("Voided") }, null, (int)PxBaseDocAR_SR.DocState.Voided);
            treeList.AppendNode(new object[] { Elvotor.Resource.PxResource.GetStringControls("All") }, null, (int)PxBaseDocAR_SR.DocState.All);

            DevExpress.Utils.ImageCollection collection = new Elvotor.Resource.PxCollection().ImageCollection16;
            treeList.StateImageList = collection;

            // All three nodes show the "Blank" image. Its position in the 16-pixel collection is
            // found by name, so the nodes do not depend on a fixed index.
            treeList.Nodes[0].StateImageIndex = collection.Images.IndexOf(collection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = collection.Images.IndexOf(collection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = collection.Images.IndexOf(collection.Images["Blank"]);

            // Pairs with BeginUpdate, so the tree redraws once, after every node and image has
            // been set.
            treeList.EndUpdate();
        }

        /// <summary>
        /// Caches a table that has the list query's full column set but no rows, since "WHERE 1=0"
        /// matches nothing. It is built on first access only and kept in the static metaTable.
        /// NewDoc copies it, so new rows have exactly the columns that the load and list queries
        /// return.
        /// </summary>
        public static System.Data.DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    string cmdText = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(cmdText, PxBaseDocAR_SR.TableName);
                }
                return metaTable;
            }
        }

        /// <summary>
        /// Builds the shared SELECT with no WHERE clause, so every caller appends its own filter.
        /// Localized name columns are chosen by putting PxResource.Prefix in front of the column
        /// name, while the aliases CTName, STName and FG_Name stay fixed. The outer joins keep
        /// headers whose CT_Id, ST_Id or FG_Id has no match; the lookup columns then come back
        /// null.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                string fieldNames = @"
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
                string prefix = Elvotor.Resource.PxResource.Prefix;
                string cmdText = @"
                SELECT  " + fieldNames + @", 
                        FG.Color FG_Color, FG." + Elvotor.Resource.PxResource.Prefix + @"Name FG_Name,
                        CT.ClientType,
                        CT." + prefix + @"CTName      CTName, 
                        ST." + prefix + @"STName      STName 
                FROM    " + PxBaseDocAR_SR.TableName + @" H 
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";
                return cmdText;
            }
        }
        /// <summary>
        /// Builds the status filter. A single value equal to DocState.All (999) becomes 1=1, which
        /// means no filter. Any other single value becomes an equality test. Otherwise the values
        /// are joined by PxConvert.ToStringComma into an IN list; there, 999 is not treated
        /// specially. A null array throws at .Length.
        /// </summary>
        public static System.Data.DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string criteria1;
            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)PxBaseDocAR_SR.DocState.All)
                    criteria1 = "1=1";
                else
                    criteria1 = "H.DocStatus = " + docStatus[0];
            }
            else
                criteria1 = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";

            // A null dpcode is treated as an empty string. Single quotes are doubled, so O'Hara
            // becomes O''Hara inside the SQL literal. Rows are sorted newest DocDate first, then
            // by DocNo descending.
            string cmdText = GetDocListSelectCommandString + @"
                WHERE   H.DocType = '" + DocTypes.AR_SR + @"' AND H.BH_Id = " + bh_id + " AND H.DPCode = '" + (dpcode ?? string.Empty).Replace("'", "''") + "' AND " + criteria1 + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            System.Data.DataTable tb = PxBaseDoc.Data.GetDataTable(cmdText, PxBaseDocAR_SR.TableName);
            // SetCustomerInfo writes CTName into HRow, so this joined column is made writable on
            // every table that loads header rows.
            SetDocColumnProperties(tb);
            return tb;
        }
        /// <summary>
        /// The branch and DPCode filters run inside the derived table. DocType and the caller's
        /// criteria run outside it, so criteria can refer to joined aliases such as H.CTName or
        /// H.FG_Name. criteria is inserted as given and must be a complete SQL condition.
        /// </summary>
        public static System.Data.DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string cmdText = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + " AND H.DPCode = '" + (dpcode ?? string.Empty).Replace("'", "''") + @"'
                ) H
                WHERE   H.DocType = '" + DocTypes.AR_SR + @"' AND " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            System.Data.DataTable tb = PxBaseDoc.Data.GetDataTable(cmdText, PxBaseDocAR_SR.TableName);
            SetDocColumnProperties(tb);
            return tb;
        }
        public static void SetDocColumnProperties(System.Data.DataTable table)
        {
            table.Columns["CTName"].ReadOnly = false;
        }
        public static System.Windows.Forms.Form FindDocForm(long docId)
        {
            return PxBaseDocAR.FindDocForm(docId, PxBaseDocAR_SR.TypeOfFormItem);
        }

        /// <summary>
        /// With showDescription false, the glyph is centred. Otherwise the default alignment is
        /// kept. The items are copied via Assign from a newly built collection.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            DevExpress.Utils.ImageCollection Images = collection.ImageCollection16;
            RepositoryItemImageComboBox DocStatusREP = new RepositoryItemImageComboBox();
            DocStatusREP.SmallImages = Images;
            if (showDescription == false)
                DocStatusREP.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;

            DocStatusREP.Items.Assign(PxBaseDocAR_SR.GetImageComboBoxItemCollection_DocStatus());

            return DocStatusREP;
        }
        /// <summary>
        /// Builds items for just two statuses, Unapplied and Voided, with images found by name in
        /// the 16-pixel collection. The temporary repository item exists only to own an
        /// ImageComboBoxItemCollection, which callers copy with Assign.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            DevExpress.Utils.ImageCollection Images = collection.ImageCollection16;

            ImageComboBoxItem item0 = new ImageComboBoxItem();
            ImageComboBoxItem item3 = new ImageComboBoxItem();

            item0.Value = (int)PxBaseDocAR_SR.DocState.Unapplied;
            item0.ImageIndex = Images.Images.IndexOf(Images.Images["Edit"]);
            item0.Description = Elvotor.Resource.PxResource.GetStringControls("UnappliedDoc");

            item3.Value = (int)PxBaseDocAR_SR.DocState.Voided;
            item3.ImageIndex = Images.Images.IndexOf(Images.Images["Voided"]);
            item3.Description = Elvotor.Resource.PxResource.GetStringControls("Voided");

            RepositoryItemImageComboBox DocStatusREP = new RepositoryItemImageComboBox();
            DocStatusREP.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { item0, item3 });
            return DocStatusREP.Items;
        }
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_RdebtMethod(bool showDescription)
        {
            DevExpress.Utils.ImageCollection Images = collection.ImageCollection16;
            RepositoryItemImageComboBox RdebtMethodREP = new RepositoryItemImageComboBox();
            RdebtMethodREP.SmallImages = Images;
            if (showDescription == false)
                RdebtMethodREP.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;

            RdebtMethodREP.Items.Assign(PxBaseDocAR_SR.GetImageComboBoxItem_RdebtMethod());

            return RdebtMethodREP;
        }

        /// <summary>
        /// DataTable column lookup by name falls back to a case-insensitive match, so "RDebtMethod"
        /// reaches the RdebtMethod column. The enum cast does not check the range, so a stored
        /// value outside 1 to 4 passes through unchanged.
        /// </summary>
        public PxBaseDocAR_SR.RDebtMethods RDebtMethod
        {
            get { return (PxBaseDocAR_SR.RDebtMethods)PxConvert.ToInt32(HRow["RDebtMethod"]); }
            set { HRow["RDebtMethod"] = (int)value; }
        }
        /// <summary>
        /// Builds four items, one per RDebtMethods value, each with a localized description and no
        /// image.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItem_RdebtMethod()
        {
            DevExpress.Utils.ImageCollection Images = collection.ImageCollection16;

            ImageComboBoxItem item1 = new ImageComboBoxItem();
            ImageComboBoxItem item2 = new ImageComboBoxItem();
            ImageComboBoxItem item3 = new ImageComboBoxItem();
            ImageComboBoxItem item4 = new ImageComboBoxItem();

            item1.Value = (int)PxBaseDocAR_SR.RDebtMethods.ReduceAtPayments;
            item2.Value = (int)PxBaseDocAR_SR.RDebtMethods.ReduceFromReceipt;
            item3.Value = (int)PxBaseDocAR_SR.RDebtMethods.ReductByReturnCash;
            item4.Value = (int)PxBaseDocAR_SR.RDebtMethods.ReductByReturnCheck;

            item1.Description = Elvotor.Resource.PxResource.GetStringControls("AR_RdebtMethod_ReduceAtPayments");
            item2.Description = Elvotor.Resource.PxResource.GetStringControls("AR_RdebtMethod_ReduceFromReceipt");
            item3.Description = Elvotor.Resource.PxResource.GetStringControls("AR_RdebtMethod_ReductByReturnCash");
            item4.Description = Elvotor.Resource.PxResource.GetStringControls("AR_RdebtMethod_ReductByReturnCheck");

            RepositoryItemImageComboBox RdebtMethodREP = new RepositoryItemImageComboBox();
            RdebtMethodREP.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { item1, item2, item3, item4 });
            return RdebtMethodREP.Items;
        }
        #endregion

        #region Row 0
        /// <summary>
        /// Both names are resolved once, when the type is initialized, from the AR_SR document
        /// parameters. TableName is used by every query in this class.
        /// </summary>
        public static string TableName = DocParams.GetTableName(DocTypes.AR_SR);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AR_SR);
        #endregion

        /// <summary>
        /// Starts null and is filled on first use by MetaTable. The collection object beside it is
        /// shared by all the combo builders for their 16-pixel images.
        /// </summary>
        private static System.Data.DataTable metaTable = null;
        private static Elvotor.Resource.PxCollection collection = new Elvotor.Resource.PxCollection();

        #region "Class UserRights"
        /// <summary>
        /// Defines which actions exist for this document type, and sets default rights the first
        /// time rights are set up.
        /// </summary>
        public class UserRights : Elvotor.User.PxUser.BaseUserRight
        {
            public UserRights()
                : base()
            {
                ModuleId = 575037;
                ModuleName = DocTypes.GetDocDesc(DocTypes.AR_SR);
                // Each row pairs an action name with its bit. The rows added here are the set of
                // actions offered in the rights form.
                this.ActionTable.Rows.Add("New", UserRights.ActionValue.New);
                this.ActionTable.Rows.Add("Edit", UserRights.ActionValue.Edit);
                this.ActionTable.Rows.Add("Delete", UserRights.ActionValue.Delete);
                this.ActionTable.Rows.Add("Print", UserRights.ActionValue.Print);
                this.ActionTable.Rows.Add("Export", UserRights.ActionValue.Export);
                this.ActionTable.Rows.Add("ApplyDoc", UserRights.ActionValue.Apply);
                this.ActionTable.Rows.Add("VoidDoc", UserRights.ActionValue.Void);
                this.ActionTable.Rows.Add("RestoreStatus", UserRights.ActionValue.RestoreStatus);
                this.ActionTable.Rows.Add("DocumentFlagPosting", UserRights.ActionValue.FlagPosting);
                this.ActionTable.Rows.Add("DocumentFlagSetting", UserRights.ActionValue.FlagSetting);
                this.ActionTable.Rows.Add("Read", UserRights.ActionValue.Read);

                // On first setup, Administrators and Users get the combined value from
                // GetFullControlRightValue over the ActionValue type. Everyone gets only Read
                // (524288).
                if (this.IsFirstSetting())
                {
                    this.CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(UserRights.ActionValue)));
                    this.CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(UserRights.ActionValue)));
                    this.CreateDefaultUserRight(PxUser.Everyone.Id, (int)UserRights.ActionValue.Read);
                }
            }
            /// <summary>
            /// Tests one bit of the current user's rights value. For example, 524290 (Read plus
            /// Edit) AND Edit (2) gives 2, which is greater than 0, so the result is true.
            /// </summary>
            public bool CurrentUserHasRight(UserRights.ActionValue actionValue)
            {
                return ((this.GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
            }

            private bool HasRight(int value, UserRights.ActionValue actionValue)
            {
                return (value & (int)actionValue) > 0;
            }

            /// <summary>
            /// Adjusts a rights value after one action has been toggled. If Read was changed and is
            /// now clear, every right is dropped to 0. If New is now set, Edit is added. If New,
            /// Edit or Delete changed and any of New through Void is set, Read is added. For
            /// example, value 1 after New changed becomes 1|2 = 3, then 3|524288 = 524291. Changes
            /// to other actions return the value unchanged.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                if (actionValueOfChanged == (int)UserRights.ActionValue.Read)
                {
                    if (!HasRight(value, UserRights.ActionValue.Read))
                        value = 0;
                }
                else if (actionValueOfChanged == (int)UserRights.ActionValue.New ||
                    actionValueOfChanged == (int)UserRights.ActionValue.Edit ||
                    actionValueOfChanged == (int)UserRights.ActionValue.Delete)
                {
                    if (actionValueOfChanged == (int)UserRights.ActionValue.New)
                    {
                        if (HasRight(value, UserRights.ActionValue.New))
                            value |= (int)UserRights.ActionValue.Edit;
                    }
                    if (HasRight(value, UserRights.ActionValue.New) ||
                        HasRight(value, UserRights.ActionValue.Edit) ||
                        HasRight(value, UserRights.ActionValue.Delete) ||
                        HasRight(value, UserRights.ActionValue.Print) ||
                        HasRight(value, UserRights.ActionValue.Export) ||
                        HasRight(value, UserRights.ActionValue.Apply) ||
                        HasRight(value, UserRights.ActionValue.Void)
                        )
                        value |= (int)UserRights.ActionValue.Read;
                }

                return value;
            }
            /// <summary>
            /// The form is modal. Cached rights are reloaded only when it closes with OK.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                Elvotor.User.frmSetUR frm = new Elvotor.User.frmSetUR(this);
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    this.RefreshUserRightValue();
            }
            // 524288 Read
            public enum ActionValue : int
            {
                /// <summary>
                /// Each member is a single bit: RestoreStatus is 2^10, FlagPosting 2^12,
                /// FlagSetting 2^13 and Read 2^19. Values can therefore be combined with | and
                /// tested with &amp; without overlap.
                /// </summary>
                New = 1, Edit = 2, Delete = 4, Print = 8, Export = 16,
                Apply = 32,
                Void = 64,
                RestoreStatus = 0x0400,  // = 1024
                FlagPosting = 0x1000,    // = 4096
                FlagSetting = 0x2000,    // = 8192
                Read = 524288,
            }
        }
        #endregion

        /// <summary>
        /// Values 0 to 3 and -1 are written to DocStatus. In this class, All (999) appears only as
        /// a list-filter value, never as a stored status.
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
        /// These values are stored in the RdebtMethod column. New documents default to 3.
        /// </summary>
        public enum RDebtMethods
        {
            ReduceAtPayments = 1,
            ReduceFromReceipt = 2,
            ReductByReturnCash = 3,
            ReductByReturnCheck = 4,
        }

        /// <summary>
        /// Calls NewDoc, so construction shows the numbering dialog. Created is false if the dialog
        /// is cancelled or posting the row fails.
        /// </summary>
        public PxBaseDocAR_SR(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            this.DocParam = docParam;
            this.typeOfFormItem = PxBaseDocAR_SR.TypeOfFormItem;

            this.Created = NewDoc(bh_id);
        }

        /// <summary>
        /// Loads the header by Id with the shared SELECT. If no row matches, Created is false and
        /// HRow is left unset. Otherwise DocParam is rebuilt from the row's own DPCode rather than
        /// passed in.
        /// </summary>
        public PxBaseDocAR_SR(long docId)
            : base(docId)
        {
            string cmdText = PxBaseDocAR_SR.GetDocListSelectCommandString + " WHERE H.Id = " + docId;
            System.Data.DataTable hTmpTB = PxBaseDoc.Data.GetDataTable(cmdText, PxBaseDocAR_SR.TableName);
            SetDocColumnProperties(hTmpTB);
            if (hTmpTB.Rows.Count == 0)
            {
                this.Created = false;
                return;
            }

            System.Data.DataRow hRowTmp = hTmpTB.Rows[0];
            this.DocParam = new DocParams(hRowTmp["DPCode"].ToString());
            this.typeOfFormItem = PxBaseDocAR_SR.TypeOfFormItem;
            this.HRow = hRowTmp;
            
            this.Created = true;
        }
        /// <summary>
        /// NewDoc calls this before the row is added and posted. Every amount column is set to 0
        /// because UpdateDocTotal reads them with System.Convert.ToDecimal, which throws
        /// InvalidCastException on DBNull.
        /// </summary>
        public void SetDefaultDocColumnValue(System.Data.DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["CT_Id"] = PxBaseMas.Customer.DefaultCustomerId;
            row["CT_BranchId"] = -1;    // id of default branch
            row["CT_BranchNo"] = DBNull.Value;
            row["DocStatus"] = 0;
            row["VatType"] = Elvotor.Data.PxConfigPolicy.VatType;
            row["VatRate"] = Elvotor.Data.PxConfigPolicy.VatRate;

            row["Qty"] = 0;
            row["Subtotal"] = 0;
            row["DiscountAmt"] = 0;
            row["RdebtMethod"] = 3;  // ReductByReturnCash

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
        #region "AR_DocId"
        public object AR_DocId
        {
            get { return HRow["AR_DocId"]; }
            set { SetAR_DocId(value); }
        }
        /// <summary>
        /// Clearing the link (DBNull) also clears AR_DocNo and resets AR_RmValue to 0. The row is
        /// then saved quietly, and totals are recalculated so RightAmt and DifAmt follow the new
        /// AR_RmValue.
        /// </summary>
        public void SetAR_DocId(Object value)
        {
            if (HRow["AR_DocId"] == value) return;

            HRow["AR_DocId"] = value;
            if (value == DBNull.Value)
            {
                HRow.BeginEdit();
                HRow["AR_DocNo"] = DBNull.Value;
                HRow["AR_RmValue"] = 0;
                HRow.EndEdit();
            }
            PxBaseDocAR.SilentSave(HRow);
            this.UpdateDocTotal();
        }
        #endregion
        #region "AR_RmValue"
        /// <summary>
        /// The getter returns a boxed decimal produced by PxConvert.ToDecimal. The setter stores
        /// the given object unchanged.
        /// </summary>
        public Object AR_RmValue
        {
            get { return PxConvert.ToDecimal(HRow["AR_RmValue"]); }
            set { HRow["AR_RmValue"] = value; }
        }
        #endregion

        /// <summary>
        /// Copies contact and pricing data from the customer row for CT_Id into HRow. The billing
        /// address is used only when ClientType is 0 and Bill_To is non-empty; otherwise the
        /// regular address and the full name are used.
        /// </summary>
        public void SetCustomerInfo()
        {
            System.Data.DataRow row = PxBaseMas.Customer.GetDataRow(CT_Id);
            HRow.BeginEdit();

            bool x = PxConvert.ToInt32(row["ClientType"]) == 0 && row["Bill_To"] != DBNull.Value && row["Bill_To"].ToString() != String.Empty;
            HRow["CTName"] = row[Elvotor.Resource.PxResource.Prefix + "CTName"];
            HRow["CT_Company"] = x ? row["Bill_To"] : row[Elvotor.Resource.PxResource.Prefix + "FullName"];
            HRow["CT_Addr_Row1"] = x ? row["Bill_Row1"] : row["Addr_Row1"];
            HRow["CT_Addr_Row2"] = x ? row["Bill_Row2"] : row["Addr_Row2"];
            HRow["CT_Addr_Province"] = x ? row["Bill_Province"] : row["Addr_Province"];
            HRow["CT_Addr_ZipCode"] = x ? row["Bill_ZipCode"] : row["Addr_ZipCode"];

            HRow["CT_Phone"] = row["Phone"];
            HRow["CT_Fax"] = row["Fax"];
            HRow["CT_Mobile"] = row["Mobile"];
            HRow["CT_Email"] = row["Email"];
            // A null or zero PriceNo falls back to 1.
            HRow["PriceNo"] = (row["PriceNo"] != DBNull.Value && PxConvert.ToDecimal(row["PriceNo"]) != 0) ? row["PriceNo"] : 1;
            // A positive Discount is formatted as a percentage; for example, 5 becomes "5.00%".
            HRow["DiscountStr"] = (row["Discount"] != DBNull.Value && PxConvert.ToDecimal(row["Discount"]) > 0) ?
                                  String.Format("{0:##0.00}%", row["Discount"]) :
                                  HRow["DiscountStr"] = DBNull.Value;
            HRow.EndEdit();
        }
        #region "DocStatus"
        /// <summary>
        /// Setting this property writes to the database straight away through SetDocStatus, not at
        /// SaveDoc.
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
        /// Writes the status to HRow and then runs an UPDATE by DocId. The log entry is written
        /// only when the UPDATE returns no error; on error the message is shown and the method
        /// returns.
        /// </summary>
        private void SetDocStatus(Object value)
        {
            if (HRow["DocStatus"] != value)
                HRow["DocStatus"] = value;

            string cmdText = @"UPDATE " + PxBaseDocAR_SR.TableName + @" SET DocStatus = " + value.ToString() + @" WHERE Id = " + this.DocId;
            Elvotor.Data.PxErrorMsg errorMsg;
            errorMsg = PxBaseDoc.Db.ExecQuery(cmdText);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }
            else
            {
                PxBaseDoc.UpdateLog(this.DocParam, this.DocId, this.BH_Id, (int)value);
            }
        }
        #endregion

        /// <summary>
        /// After the base totals, RightAmt = AR_RmValue − (Net − VatAmt) and DifAmt = AR_RmValue −
        /// RightAmt, which always equals Net − VatAmt. For example, AR_RmValue 1000, Net 535 and
        /// VatAmt 35 give RightAmt 500 and DifAmt 500.
        /// </summary>
        public override void UpdateDocTotal()
        {
            base.UpdateDocTotal();  // Net,Total_Vat,VatAmt

            decimal AR_RmValue = System.Convert.ToDecimal(HRow["AR_RmValue"]);
            decimal Net = System.Convert.ToDecimal(HRow["Net"]);
            decimal VatAmt = System.Convert.ToDecimal(HRow["VatAmt"]);
            decimal RightAmt = System.Convert.ToDecimal(AR_RmValue - (Net - VatAmt));
            decimal DifAmt = System.Convert.ToDecimal(AR_RmValue - RightAmt);

            HRow.BeginEdit();
            PxBaseDoc.SetColumnValue(HRow, "RightAmt", RightAmt);
            PxBaseDoc.SetColumnValue(HRow, "DifAmt", DifAmt);
            HRow.EndEdit();
        }
        /// <summary>
        /// Compares the status stored in the database with HRow. When they differ, assigning
        /// DocStatus goes through SetDocStatus, which writes the value back and logs it. Returns
        /// whether the status changed.
        /// </summary>
        public bool UpdateDocStatus()
        {
            int docStatus = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + PxBaseDocAR_SR.TableName + " WHERE Id = " + this.DocId));
            if (docStatus == this.DocStatus)
                return false;

            this.DocStatus = docStatus;
            return true;
        }
        /// <summary>
        /// Reads the open list form's View, Table and ActiveView properties by reflection. The form
        /// must expose them with these exact types, or the casts fail. The row stays listed when
        /// the view is All, when the view matches the status, or when the view is NotPaid and the
        /// status is Unapplied or PartiallyPaid. For example, a Voided document in the NotPaid view
        /// is removed.
        /// </summary>
        public void UpdateDocList()
        {
            System.Windows.Forms.Form listForm = PxBaseDocAR.FindListForm(this.DocParam.DPCode);
            if (listForm == null) return;

            System.Reflection.PropertyInfo pi = listForm.GetType().GetProperty("View");
            DevExpress.XtraGrid.Views.Base.ColumnView columnView = (DevExpress.XtraGrid.Views.Base.ColumnView)pi.GetValue(listForm, null);

            pi = listForm.GetType().GetProperty("Table");
            System.Data.DataTable tbl = (System.Data.DataTable)pi.GetValue(listForm, null);

            pi = listForm.GetType().GetProperty("ActiveView");
            int activeView = (int)pi.GetValue(listForm, null);

            System.Data.DataRow newRow = this.HRow;
            long id = PxConvert.ToInt64(newRow["Id"]);
            // If no row with this Id is listed, GetDataRow returns null, and the document is
            // imported as a new list row.
            System.Data.DataRow oldRow = columnView.GetDataRow(columnView.LocateByValue(0, columnView.Columns["Id"], id));
            if (activeView == (int)PxBaseDocAR_SR.DocState.All || activeView == this.DocStatus ||
                (activeView == (int)PxBaseDocAR_SR.DocState.NotPaid && (this.DocStatus == (int)PxBaseDocAR_SR.DocState.Unapplied || (int)PxBaseDocAR_SR.DocState.PartiallyPaid == this.DocStatus)))
            {
                if (oldRow != null)
                    PxBaseMas.Data.CopyRowData(oldRow, newRow, null);
                else
                    tbl.ImportRow(newRow);

                // Marks the updated list row unchanged, so the copied values do not appear as
                // pending edits in the list table.
                if (oldRow != null)
                    oldRow.AcceptChanges();
            }
            else
            {
                if (oldRow != null)
                    tbl.Rows.Remove(oldRow);
            }
        }
        /// <summary>
        /// The proposed number can be changed in the dialog. Cancelling returns false before
        /// anything is written. The new Id is generated from the current user's BH_Id, while the
        /// row's BH_Id column takes the bh_id argument.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, this.DocParam, false);
            frmNewDoc frm = new frmNewDoc(bh_id, this.DocParam, docNo);
            frm.ShowDialog();
            if (frm.DialogResult != System.Windows.Forms.DialogResult.OK)
                return false;

            docNo = frm.DocNo;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            System.Data.DataTable tbl = MetaTable.Copy();

            PxBaseDocAR_SR.SetDocColumnProperties(tbl);

            System.Data.DataRow newRow = tbl.NewRow();
            newRow["Id"] = PxBaseMas.GetNewId64(PxBaseDocAR_SR.TableName, PxUser.CurrentUser.BH_Id);
            newRow["DocType"] = this.DocParam.DocType;
            newRow["DocNo"] = docNo;
            newRow["BH_Id"] = bh_id;
            newRow["DPCode"] = this.DocParam.DPCode;
            SetDefaultDocColumnValue(newRow);
            tbl.Rows.Add(newRow);

            // On a posting error, the error is shown and the cursor reset before returning false;
            // HRow is then not assigned.
            Elvotor.Data.PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(newRow);
            if (errMsg != null)
            {
                errMsg.ShowError();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return false;
            }
            // AcceptChanges followed by SetModified leaves the row Modified rather than Added,
            // matching a row that already exists in the database.
            newRow.AcceptChanges();
            newRow.SetModified();
            this.HRow = newRow;

            PxBaseDoc.UpdateLog(this.DocParam, this.DocId, this.BH_Id, 0);

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return true;
        }

        /// <summary>
        /// Order matters here. The status is refreshed from the database before the base save, and
        /// the list form is updated afterwards, so the list shows the saved values.
        /// </summary>
        public override bool SaveDoc()
        {
            if (IsNonVat && VatRate != 0)
                VatRate = 0;

            UpdateDocStatus();
            bool result = base.SaveDoc();
            UpdateDocList();

            return result;
        }
    }
}
