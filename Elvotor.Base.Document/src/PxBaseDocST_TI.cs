/*
 * Lists and loads header rows by their _TR columns (BH_Id_TR, DPCode_TR, DocType_TR) and tracks a
 * second status, DocStatus_TR, apart from DocStatus. A row reaches the list only when its
 * DocStatus is Applied, or, for the status-array query, when DocStatus_TR is Voided. The list
 * SELECT adds branch names for both BH_Id and BH_Id_TR, plus a _TR date and a day count that
 * depend on DocStatus_TR. Instances are only loaded by Id; saving pulls the stored DocStatus_TR
 * into HRow, runs the base save and then refreshes any open list form for DPCode_TR.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Reflection;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

using Elvotor.User;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Base.Master;
using Elvotor.Resource;

namespace Elvotor.Base.Document
{
    public class PxBaseDocST_TI : PxBaseDocST
    {
        /// <summary>
        /// Read by FindDocForm and copied into each instance when it is constructed, so later
        /// changes do not reach existing instances.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }
        //
        // STATIC METHODs
        //
        public static void CreateTreeListNodes(TreeList treeList)
        {
            // The clear and node setup are batched between BeginUpdate and EndUpdate so the tree
            // repaints once.
            treeList.BeginUpdate();

            //  Remove All Nodes
            try
            {
                // Any exception from clearing is swallowed, so the appends still run.
                treeList.Nodes.Clear();
            }
            catch
            {

            }

            // Node tags hold DocState values in the order Open, Unapplied, Voided, All, matching
            // the indexes 0 to 3 below.
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)DocState.Open);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("UnappliedDoc") }, null, (int)DocState.Unapplied);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            // Assign and set small image to tree nodes corresponding to each item status.
            DevExpress.Utils.ImageCollection imageCollection = new PxCollection().ImageCollection16;
            treeList.StateImageList = imageCollection;

            // All four nodes get the "Blank" image index.
            treeList.Nodes[0].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);

            treeList.EndUpdate();
        }

        /// <summary>
        /// Static, empty-result cache of the list SELECT's columns, including cDocDate_TR,
        /// cDaysOfTransit and both branch names.
        /// </summary>
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    string cmd = GetDocListSelectCommandString +
                        " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(cmd, TableName);
                }
                return metaTable;
            }
        }

        /// <summary>
        /// cDocDate_TR is DocDate_TR only when DocStatus_TR is 1 (Applied), otherwise null, and
        /// cDaysOfTransit is the day difference from DocDate to that value, so it stays null until
        /// DocStatus_TR is 1. Example: DocDate on day 3 and DocDate_TR on day 5 with DocStatus_TR 1
        /// give 2. MAS_BH is joined twice, once for each branch column, and each name column is
        /// chosen by the resource prefix.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                string prefix = PxResource.Prefix;
                string cmd = @"
                        -- ต้องให้ [Total] ที่เกิดจากการ Query ขึ้นก่อน [Total] ของ Table เพื่อให้ถูกนำไปใช้ก่อน
                SELECT  (SELECT SUM(Total) FROM DOC_SX_I I WHERE I.DocId = H.Id AND I.DocType = H.DocType) cTotal,
                        
                        CASE DocStatus_TR WHEN 1 THEN DocDate_TR ELSE NULL END cDocDate_TR,

                        DateDiff(dd, DocDate, CASE DocStatus_TR WHEN 1 THEN DocDate_TR ELSE NULL END ) cDaysOfTransit,

                        H.*, FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name, 
                        BH." + prefix + @"BHName BHName, BH_TR." + prefix + @"BHName BHName_TR

                FROM    " + TableName + @" H  
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                        LEFT OUTER JOIN MAS_BH BH_TR ON BH_TR.Id = H.BH_Id_TR
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id 
                ";
                return cmd;
            }
        }

        /// <summary>
        /// Filters on the _TR side: receiving branch, DPCode_TR and DocType_TR. docStatus_tr is
        /// tested against DocStatus_TR by the same rules: a sole All drops the filter, a single
        /// value gives equality, several give IN. Example: {0} yields "H.DocStatus_TR = 0", still
        /// limited to rows whose DocStatus is Applied or whose DocStatus_TR is Voided. The dpcode
        /// is null-coalesced and quote-doubled, and ordering uses DocDate_TR.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id_tr, string dpcode_tr, int[] docStatus_tr)
        {
            string docStatusCriteria;
            if (docStatus_tr.Length == 1)
            {
                if (docStatus_tr[0] == (int)DocState.All)
                {
                    docStatusCriteria = "1=1";
                }
                else
                {
                    docStatusCriteria = "H.DocStatus_TR = " + docStatus_tr[0];
                }
            }
            else
            {
                docStatusCriteria = "H.DocStatus_TR IN (" + PxConvert.ToStringComma(docStatus_tr) + ")";
            }
            string cmd = GetDocListSelectCommandString + @"
                WHERE   (H.DocStatus = " + (int)DocState.Applied + @" OR H.DocStatus_TR = " + (int)DocState.Voided + @") AND  
                        H.DocType_TR = '" + DocTypes.ST_TI + "' AND H.BH_Id_TR = " + bh_id_tr + " AND H.DPCode_TR = '" + (dpcode_tr ?? "").Replace("'", "''") + "' AND " + docStatusCriteria + @"
                ORDER BY H.DocDate_TR Desc, H.DocNo Desc ";
            return PxBaseDoc.Data.GetDataTable(cmd, TableName);
        }

        /// <summary>
        /// Unlike the status-array overload, only rows with DocStatus Applied qualify, so a voided
        /// DocStatus_TR alone does not bring a row in. criteria is parenthesised so it cannot widen
        /// the fixed conditions.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id_tr, string dpcode_tr, string criteria)
        {
            string cmd = GetDocListSelectCommandString + @"
                WHERE   H.DocStatus = " + (int)DocState.Applied + @" AND  
                        H.DocType_TR = '" + DocTypes.ST_TI + "' AND H.BH_Id_TR = " + bh_id_tr + " AND H.DPCode_TR = '" + (dpcode_tr ?? "").Replace("'", "''") + "' AND (" + criteria + @")
                ORDER BY H.DocDate_TR Desc, H.DocNo Desc";
            return PxBaseDoc.Data.GetDataTable(cmd, TableName);
        }

        /// <summary>
        /// Uses the static TypeOfFormItem for the base lookup.
        /// </summary>
        public static Form FindDocForm(long docId)
        {
            return FindDocForm(docId, TypeOfFormItem);
        }

        /// <summary>
        /// When showDescription is false only the glyph is centered; the items keep their
        /// descriptions.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            DevExpress.Utils.ImageCollection imageCollection = collection.ImageCollection16;
            RepositoryItemImageComboBox r = new RepositoryItemImageComboBox();

            r.SmallImages = imageCollection;
            if (!showDescription)
            {
                r.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            r.Items.Assign(GetImageComboBoxItemCollection_DocStatus());

            return r;
        }

        /// <summary>
        /// Offers only Unapplied and Voided, built fresh on each call on a temporary repository
        /// item.
        /// </summary>
        public static DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            DevExpress.Utils.ImageCollection imageCollection = collection.ImageCollection16;

            DevExpress.XtraEditors.Controls.ImageComboBoxItem unappliedItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
            DevExpress.XtraEditors.Controls.ImageComboBoxItem voidedItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();

            unappliedItem.Value = (int)DocState.Unapplied;
            unappliedItem.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Edit"]);
            unappliedItem.Description = PxResource.GetStringControls("UnappliedDoc");

            voidedItem.Value = (int)DocState.Voided;
            voidedItem.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Voided"]);
            voidedItem.Description = PxResource.GetStringControls("Voided");

            RepositoryItemImageComboBox r = new RepositoryItemImageComboBox();

            r.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                unappliedItem, voidedItem});

            return r.Items;
        }

        /// <summary>
        /// The only constructor loads by Id through the list SELECT, so HRow has the computed _TR
        /// columns. An unknown Id sets Created to false and returns early.
        /// </summary>
        public PxBaseDocST_TI(long docId)
            : base(docId)
        {
            string cmd = GetDocListSelectCommandString + " WHERE H.Id = " + docId;
            DataTable dt = PxBaseDoc.Data.GetDataTable(cmd, TableName);

            if (dt.Rows.Count == 0)
            {
                Created = false;
                return;
            }

            DataRow docRow = dt.Rows[0];
            // DocParam comes from DPCode_TR rather than DPCode, so FindListForm and the log use
            // the _TR document parameters.
            DocParam = new DocParams(docRow["DPCode_TR"].ToString());
            typeOfFormItem = TypeOfFormItem;
            HRow = docRow;
            Created = true;
        }

        #region DocStatus properies & methods

        /// <summary>
        /// Reading uses HRow; assigning writes DocStatus_TR to the database at once and logs it,
        /// separately from SaveDoc.
        /// </summary>
        public int DocStatus_TR
        {
            get
            {
                return PxConvert.ToInt32(HRow["DocStatus_TR"]);
            }
            set
            {
                SetDocStatus_TR(value);
            }
        }
        /// <summary>
        /// HRow is changed before the UPDATE by DocId. A failed UPDATE shows the error and skips
        /// the log, leaving HRow changed. value must be a boxed int for the unboxing cast.
        /// </summary>
        private void SetDocStatus_TR(object value)
        {
            if (HRow["DocStatus_TR"] != value)
            {
                HRow["DocStatus_TR"] = value;
            }
            string updateCmd = @"UPDATE " + TableName + @" SET DocStatus_TR = " + value.ToString() + @" WHERE Id = " + DocId;
            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(updateCmd);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
            }
            else
            {
                PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
            }
        }

        /// <summary>
        /// Returns false when the stored DocStatus_TR equals HRow's. Otherwise it copies the stored
        /// value in through the setter, which writes it back and logs it, and returns true.
        /// </summary>
        public bool UpdateDocStatus_TR()
        {
            string cmd = "SELECT DocStatus_TR FROM " + TableName + " WHERE Id = " + DocId;
            int docStatusInDb = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar(cmd));

            if (docStatusInDb == DocStatus_TR) return false;

            DocStatus_TR = docStatusInDb; // --- THIS WILL PERFORM A DB-UPDATE ----

            return true;
        }

        #endregion DocStatus properies & methods

        /// <summary>
        /// Same list synchronisation as the header document, but the view tests use DocStatus_TR.
        /// The list form found for DPCode_TR must expose View, Table and ActiveView properties.
        /// </summary>
        public void UpdateDocList()
        {
            Form openForm = FindListForm(this.DocParam.DPCode);

            if (openForm == null) return;

            PropertyInfo p = openForm.GetType().GetProperty("View");
            ColumnView docView = (ColumnView)p.GetValue(openForm, null);

            p = openForm.GetType().GetProperty("Table");
            DataTable docTable = (DataTable)p.GetValue(openForm, null);

            p = openForm.GetType().GetProperty("ActiveView");
            int viewState = (int)p.GetValue(openForm, null);

            DataRow dr = this.HRow;
            long docId = PxConvert.ToInt64(dr["Id"]);

            // docRow is null when the Id is not in the list.
            int listRowHandle = docView.LocateByValue(0, docView.Columns["Id"], docId);
            DataRow docRow = docView.GetDataRow(listRowHandle);

            // if in list: insert/update, if not; delete            
            if (viewState == (int)DocState.All ||
                viewState == DocStatus_TR ||
                    (viewState == (int)DocState.Open && (DocState.Applied == (DocState)DocStatus_TR || DocStatus_TR == (int)DocState.Unapplied)))
            {
                // Kept when the view is All, equals DocStatus_TR, or is Open with DocStatus_TR
                // Applied or Unapplied; all three computed columns are re-read from the database.
                string cmd = GetDocListSelectCommandString + " WHERE H.Id = " + DocId;
                DataTable ddt = PxBaseDoc.Data.GetDataTable(cmd, TableName);
                if (ddt.Rows.Count == 1)
                {
                    // Read-only flags are cleared before assignment, and AcceptChanges leaves HRow
                    // unchanged after the copy.
                    dr.Table.Columns["cTotal"].ReadOnly = false;
                    dr.Table.Columns["cDocDate_TR"].ReadOnly = false;
                    dr.Table.Columns["cDaysOfTransit"].ReadOnly = false;

                    dr["cTotal"] = ddt.Rows[0]["cTotal"];
                    dr["cDocDate_TR"] = ddt.Rows[0]["cDocDate_TR"];
                    dr["cDaysOfTransit"] = ddt.Rows[0]["cDaysOfTransit"];
                    dr.AcceptChanges();
                }

                // An existing list row is overwritten from HRow and accepted; otherwise a copy of
                // HRow is imported.
                if (docRow != null)
                {
                    docRow.Table.Columns["cTotal"].ReadOnly = false;
                    docRow.Table.Columns["cDocDate_TR"].ReadOnly = false;
                    docRow.Table.Columns["cDaysOfTransit"].ReadOnly = false;
                    
                    PxBaseMas.Data.CopyRowData(docRow, dr);
                    docRow.AcceptChanges();
                }
                else
                {
                    docTable.ImportRow(dr); // This is for the case that you open a second form -- for instance: In transfer booking form, you open [FG Receipt]
                }
            }
            else
            {
                // A document that no longer fits the view loses its list row, if it has one.
                if (docRow != null) docTable.Rows.Remove(docRow);
            }
        }

        /// <summary>
        /// Pulls the stored DocStatus_TR into HRow before the base save, then refreshes the list
        /// whatever the save returns.
        /// </summary>
        public override bool SaveDoc()
        {
            UpdateDocStatus_TR();
            bool result = base.SaveDoc();

            UpdateDocList();

            return result;
        }

        /// <summary>
        /// Table names resolved for DocTypes.ST_TI; the list SELECT reads from TableName.
        /// </summary>
        public static string TableName = DocParams.GetTableName(DocTypes.ST_TI);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.ST_TI);
        /// <summary>
        /// Backing cache for MetaTable; null until the first read.
        /// </summary>
        private static DataTable metaTable = null;
        private static PxCollection collection = new PxCollection();

        //-------------------------------
        //
        //  USER RIGHTs
        //
        public class UserRights : PxUser.BaseUserRight
        {
            /// <summary>
            /// Registers only Print, Export, Apply and Read. On first setup it gives Administrators
            /// and Users full control over these bits and Everyone Read alone.
            /// </summary>
            public UserRights()
            {
                this.ModuleId = 761465; // ST_TI
                this.ModuleName = DocTypes.GetDocDesc(DocTypes.ST_TI);

                this.ActionTable.Rows.Add(new object[] { "Print", ActionValue.Print });
                this.ActionTable.Rows.Add(new object[] { "Export", ActionValue.Export });
                this.ActionTable.Rows.Add(new object[] { "ApplyDoc", ActionValue.Apply });

                this.ActionTable.Rows.Add(new object[] { "Read", ActionValue.Read });

                //
                //  Check if this module is the first time to setup.
                //
                if (IsFirstSetting())
                {
                    //
                    //   Add administrator user right value of this module with Full Control right value
                    //
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    //
                    //   Add users user right value of this module with Full Control right value
                    //
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    //
                    //   Add everyone user right value of this module with ReadOnly right value = 524288
                    //
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            //  Methods
            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                // True when any bit of actionValue is in the current user's right value.
                return (GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                return ((value & (int)actionValue) > 0);
            }

            /// <summary>
            /// If Read has just been cleared, the value becomes 0. A change to any other action
            /// adds Read whenever Print, Export or Apply is set. Example: 32 after ticking Apply
            /// becomes 32|524288 = 524320. Ticking Read leaves the value as it is.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                /*
                 If any value is changed: read, write, create or delete on this module then
                 New right value will be automatically adapted.
                 */
                //---- If readOnly is 0 -- full denied -----
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    if (!HasRight(value, ActionValue.Read))
                    {
                        value = 0;
                    }
                }
                else if (HasRight(value, ActionValue.Print) || HasRight(value, ActionValue.Export) || HasRight(value, ActionValue.Apply))
                {
                    //--- If any-Action is checked Read must also be checked ---
                    value |= (int)ActionValue.Read;
                }

                return value;
            }

            /// <summary>
            /// Right values are refreshed only when the dialog closes with OK.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                frmSetUR f = new frmSetUR(this);
                f.ShowDialog();

                if (f.DialogResult == DialogResult.OK)
                {
                    RefreshUserRightValue();
                }
            }

            //  Enumeration 
            public enum ActionValue
            {
                /// <summary>
                /// The bits match the same-named actions in the header document's rights, with Read
                /// alone at bit 19.
                /// </summary>
                Print = 8,      // 00000000 00000000 00001000   0000-0008
                Export = 16,    // 00000000 00000000 00010000   0000-0010
                Apply = 32,     // 00000000 00000000 00100000   0000-0020 // ACT
 
                Read = 1 << 19, // 524288
            }
        }

        #region DocState
        /// <summary>
        /// Here the states are compared with DocStatus_TR in the list views and tree, while Applied
        /// is also used against DocStatus to admit rows to the list.
        /// </summary>
        public enum DocState
        {
            /// <summary>
            /// "อยู่ระหว่างการใช้งาน",
            /// </summary>
            Open = -2,
            /// <summary>
            /// "ยังไม่ลงบัญชี",
            /// </summary>
            Unapplied = 0,
            /// <summary>
            /// "ลงบัญชีแล้ว",
            /// </summary>
            Applied = 1,
            /// <summary>
            /// "ยกเลิกรายการนี้"
            /// </summary>
            Voided = -1,
            /// <summary>
            /// "ทั้งหมด"
            /// </summary>
            All = 999
        }
        #endregion DocState
    }
}
