/*
 * Manages one document type (DocTypes.AR_RE) as a single header row. Static members build the SQL
 * that joins the header table with the CT, ST and flag tables, cache an empty copy of that schema,
 * and supply tree and combo editors keyed by DocState values. Each instance holds its header in
 * HRow. One constructor creates the row through NewDoc; the other loads it by id. SaveDoc reloads
 * the status from the server, posts HRow and pushes the row into any open list form through
 * UpdateDocList. UserRights maps each action to a bit flag and stores a combined value per user.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

using Elvotor.Base.Master;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Forms;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Base;

namespace Elvotor.Base.Document
{
    public class PxBaseDocAR_RE : PxBaseDocAR
    {
        /// <summary>
        /// Resolved once when the type initializes; every query in the class reads these names.
        /// </summary>
        public static String TableName = DocParams.GetTableName(DocTypes.AR_RE);
        public static String DetailTableName = DocParams.GetDetailTableName(DocTypes.AR_RE);

        /// <summary>
        /// Maps action-log codes to localized captions. The values mix DocState members with the
        /// edit and restore codes from PxBaseDoc, so a new state shows no caption unless it is
        /// added here.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            RepositoryItemImageComboBox cbo = new RepositoryItemImageComboBox();

            cbo.Items.AddRange(new ImageComboBoxItem[]{
                new ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), PxBaseDoc.ActionLogRestoreStatusCodeValue),
                new ImageComboBoxItem(PxResource.GetStringControls("Create"), (int)DocState.Prepare),                
                new ImageComboBoxItem(PxResource.GetStringControls("Edit"), PxBaseDoc.ActionLogEditStatusCodeValue ),
                new ImageComboBoxItem(PxResource.GetStringControls("Paid"), (int)DocState.Paided),                
                new ImageComboBoxItem(PxResource.GetStringControls("Void"), (int)DocState.Voided)
            });

            return cbo;
        }

        /// <summary>
        /// Read by FindDocForm, and copied into typeOfFormItem by both constructors, so changing it
        /// later does not affect documents already built.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }

        /// <summary>
        /// Builds the three filter nodes. The third AppendNode argument carries a DocState value.
        /// The "Open" node carries Paided rather than Prepare, which UpdateDocList depends on.
        /// </summary>
        public static void CreateTreeListNodes(TreeList treeList)
        {
            treeList.BeginUpdate();
            try
            {
                // Any exception from Clear is swallowed, so the nodes are appended even if
                // clearing fails.
                treeList.Nodes.Clear();
            }
            catch
            {
            }

            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)DocState.Paided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            ImageCollection imageCollection = new PxCollection().ImageCollection16;

            treeList.StateImageList = imageCollection;
            // Indexes 0 to 2 assume the tree holds only the three nodes just appended; each node
            // gets the "Blank" image.
            treeList.Nodes[0].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);

            treeList.EndUpdate();
        }

        /// <summary>
        /// Values stored in the DocStatus column. All (999) serves only as a filter value in
        /// GetDocListDataTable and UpdateDocList; no code here writes it to a row.
        /// </summary>
        public enum DocState
        {
            Prepare = 0,
            Paided = 1,
            Voided = -1,
            All = 999,
        }

        public class UserRights : PxUser.BaseUserRight
        {
            /// <summary>
            /// Each action is a distinct power of two, so a user's right value is the OR of the
            /// flags granted. For example, New, Edit and Read give 1 + 2 + 524288 = 524291.
            /// </summary>
            public enum ActionValue
            {
                New = 1,
                Edit = 2,
                Delete = 4,
                Print = 8,
                Export = 16,
                Paided = 32,
                Void = 64,
                RestoreStatus = 1024,

                FlagPosting = 4096,
                FlagSetting = 8192,

                Read = 524288,
            }

            /// <summary>
            /// Registers each action name with its flag. On the first setting, Administrators and
            /// Users get the full-control value and Everyone gets only Read.
            /// </summary>
            public UserRights()
            {
                ModuleId = 340707;
                ModuleName = DocTypes.GetDocDesc(DocTypes.AR_RE);

                ActionTable.Rows.Add("New", ActionValue.New);
                ActionTable.Rows.Add("Edit", ActionValue.Edit);
                ActionTable.Rows.Add("Delete", ActionValue.Delete);
                ActionTable.Rows.Add("Print", ActionValue.Print);
                ActionTable.Rows.Add("Export", ActionValue.Export);
                ActionTable.Rows.Add("Paided", ActionValue.Paided);
                ActionTable.Rows.Add("VoidDoc", ActionValue.Void);
                ActionTable.Rows.Add("RestoreStatus", ActionValue.RestoreStatus);

                ActionTable.Rows.Add("DocumentFlagPosting", ActionValue.FlagPosting);
                ActionTable.Rows.Add("DocumentFlagSetting", ActionValue.FlagSetting);


                ActionTable.Rows.Add("Read", ActionValue.Read);

                if (IsFirstSetting())
                {
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            /// <summary>
            /// Granted when the current user's stored value shares any bit with the flag.
            /// </summary>
            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                return (this.GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
            }
            private bool HasRight(int value, ActionValue actionValue)
            {
                return (value & (int)actionValue) > 0;
            }

            /// <summary>
            /// Adjusts a right value after one flag changes. A change to Read that leaves Read
            /// unset clears the whole value to 0. Granting New also grants Edit. After any New,
            /// Edit or Delete change, Read is added if any operating right remains. Example: value
            /// 1 after New is checked becomes 3, then 524291. Changes to other flags, such as
            /// Print, return the value unchanged.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    if (!HasRight(value, ActionValue.Read))
                        value = 0;

                }
                else if (actionValueOfChanged == (int)ActionValue.New ||
                         actionValueOfChanged == (int)ActionValue.Edit ||
                         actionValueOfChanged == (int)ActionValue.Delete )
                {

                    if (actionValueOfChanged == (int)ActionValue.New && HasRight(value, ActionValue.New))
                        value |= (int)ActionValue.Edit;

                    if (HasRight(value, ActionValue.New) ||
                        HasRight(value, ActionValue.Edit) ||
                        HasRight(value, ActionValue.Delete) ||
                        HasRight(value, ActionValue.Print) ||
                        HasRight(value, ActionValue.Export) ||
                        HasRight(value, ActionValue.Paided) ||
                        HasRight(value, ActionValue.Void) )
                    {
                        value |= (int)ActionValue.Read;
                    }
                }



                return value;
            }


            /// <summary>
            /// The dialog is modal, and cached rights are reloaded only when it returns OK.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                frmSetUR frm = new frmSetUR(this);
            
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                    RefreshUserRightValue();
            }
        }

        /// <summary>
        /// NewDoc shows the creation dialog and posts the row. Created records its result, so HRow
        /// is set only when Created is true.
        /// </summary>
        public PxBaseDocAR_RE(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            DocParam = docParam;
            typeOfFormItem = TypeOfFormItem;

            Created = NewDoc(bh_id);
        }


        /// <summary>
        /// Built lazily with WHERE 1=0, so the query returns the joined columns but no rows. It is
        /// shared by every instance, and NewDoc works on a copy so this table stays empty.
        /// </summary>
        static DataTable metaTable = null;
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    String sql = GetDocListSelectCommandString + " WHERE 1=0 ";

                    metaTable = PxBaseDoc.Data.GetDataTable(sql, TableName);
                }

                return metaTable;
            }

        }
        /// <summary>
        /// Left outer joins keep headers that have no CT, ST or FG match, with null names.
        /// Localized columns are chosen by PxResource.Prefix and aliased to fixed names such as
        /// CTName, so callers never see the prefix. Callers append their own WHERE clause.
        /// </summary>
        private static String GetDocListSelectCommandString
        {
            get
            {
                String prefix = PxResource.Prefix;

                String sql = @"
                SELECT  H.*, 
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        CT.ClientType,
                        CT." + prefix + @"CTName      CTName, 
                        ST." + prefix + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return sql;
            }
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal. Null stays null,
        /// which concatenates as an empty string.
        /// </summary>
        private static String SqlText(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// A single All value adds no status filter, and a single other value becomes an equality
        /// test. Several values become an IN list built by PxConvert.ToStringComma. Rows come back
        /// newest first, by DocDate and then DocNo.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, String dpcode, int[] docStatus)
        {
            String criteria;
            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)DocState.All)
                    criteria = @"1=1";
                else
                    criteria = "H.DocStatus = " + docStatus[0];
            }
            else
                criteria = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";

            String sql = GetDocListSelectCommandString + @"
                WHERE    H.BH_Id = " + bh_id + " AND H.DPCode = '" + SqlText(dpcode) + @"' AND " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable view = PxBaseDoc.Data.GetDataTable(sql, TableName);

            return view;
        }
        /// <summary>
        /// The base query is wrapped in a subquery, so criteria can refer to joined aliases such as
        /// CTName as columns of H. Criteria is inserted as raw SQL text.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, String dpcode, String criteria)
        {
            String sql = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + " AND H.DPCode = '" + SqlText(dpcode) + @"'
                ) H
                WHERE    " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable view = PxBaseDoc.Data.GetDataTable(sql, TableName);

            return view;
        }

        public static Form FindDocForm(long docId)
        {
            return FindDocForm(docId, TypeOfFormItem);
        }

        /// <summary>
        /// Shared image source for the status editors below.
        /// </summary>
        private static PxCollection collection = new PxCollection();
        /// <summary>
        /// Without descriptions only the glyph shows, so it is centered in the cell.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            ImageCollection imgCollection = collection.ImageCollection16;
            RepositoryItemImageComboBox imgCbo = new RepositoryItemImageComboBox();
            imgCbo.SmallImages = imgCollection;
            if (!showDescription)
                imgCbo.GlyphAlignment = HorzAlignment.Center;

            imgCbo.Items.Assign(GetImageComboBoxItemCollection_DocStatus());

            return imgCbo;
        }

        /// <summary>
        /// Only Prepare and Voided get items, so a Paided status has no matching entry here. The
        /// collection is taken from a temporary repository item and is meant to be copied with
        /// Assign, as GetRepositoryItemImageComboBox_DocStatus does.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            ImageCollection imgCollection = collection.ImageCollection16;

            ImageComboBoxItem item0, item1;
            item0 = new ImageComboBoxItem();
            item0.Value = (int)DocState.Prepare;
            item0.ImageIndex = imgCollection.Images.IndexOf(imgCollection.Images["Edit"]);
            item0.Description = PxResource.GetStringControls("UnappliedDoc");

            item1 = new ImageComboBoxItem();
            item1.Value = (int)DocState.Voided;
            item1.ImageIndex = imgCollection.Images.IndexOf(imgCollection.Images["Voided"]);
            item1.Description = PxResource.GetStringControls("Voided");

            RepositoryItemImageComboBox imgCbo = new RepositoryItemImageComboBox();
            imgCbo.Items.AddRange(new ImageComboBoxItem[] { item0, item1 });

            return imgCbo.Items;
        }


        /// <summary>
        /// Loads an existing header by id; Created is false when no row matches.
        /// SetDocColumnProperties runs before the empty check.
        /// </summary>
        public PxBaseDocAR_RE(long docId)
            : base(docId)
        {

            String sql = GetDocListSelectCommandString + " WHERE H.Id = " + docId;

            DataTable view = PxBaseDoc.Data.GetDataTable(sql, TableName);
            SetDocColumnProperties(view);

            if (view.Rows.Count == 0)
            {
                Created = false;
                return;
            }

            DataRow row = view.Rows[0];

            // DocParam is rebuilt from the row's own DPCode rather than passed in by the caller.
            DocParam = new DocParams(row["DPCode"].ToString());
            typeOfFormItem = TypeOfFormItem;

            HRow = row;
            Created = true;
        }

        /// <summary>
        /// Clears ReadOnly on the joined CTName column so SetCustomerInfo can write it. NewDoc and
        /// the loading constructor both apply this to their tables.
        /// </summary>
        public void SetDocColumnProperties(DataTable table)
        {
            table.Columns["CTName"].ReadOnly = false;

        }

        /// <summary>
        /// A new header starts with status 0 (Prepare), the user's work date, the default customer,
        /// and no branch (-1 with a null branch number). EndEdit commits the values.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["CT_Id"] = PxBaseMas.Customer.DefaultCustomerId;

            row["CT_BranchId"] = -1;
            row["CT_BranchNo"] = DBNull.Value;

            row["DocStatus"] = 0;
            row["RevDate"] = PxUser.CurrentUser.WorkDate;

            row.EndEdit();
        }

        /// <summary>
        /// Copies customer contact data into the header. Bill-to name and address are used only for
        /// an Organization client with a non-empty Bill_To; otherwise the prefixed FullName and
        /// main address are used. Phone, fax, mobile and email always come from the main record.
        /// </summary>
        public void SetCustomerInfo()
        {
            DataRow customer = PxBaseMas.Customer.GetDataRow(this.CT_Id);

            HRow.BeginEdit();

            Boolean isBillTo = PxConvert.ToInt32(customer["ClientType"]) == (Int32)PxBaseMas.ClientTypes.Organization
                            && customer["Bill_To"] != DBNull.Value
                            && customer["Bill_To"].ToString() != String.Empty;

            HRow["CTName"] = customer[PxResource.Prefix + "CTName"];

            HRow["CT_Company"] = isBillTo ? customer["Bill_To"] : customer[PxResource.Prefix + "FullName"];
            HRow["CT_Addr_Row1"] = isBillTo ? customer["Bill_Row1"] : customer["Addr_Row1"];
            HRow["CT_Addr_Row2"] = isBillTo ? customer["Bill_Row2"] : customer["Addr_Row2"];
            HRow["CT_Addr_Province"] = isBillTo ? customer["Bill_Province"] : customer["Addr_Province"];
            HRow["CT_Addr_ZipCode"] = isBillTo ? customer["Bill_ZipCode"] : customer["Addr_ZipCode"];

            HRow["CT_Phone"] = customer["Phone"];
            HRow["CT_Fax"] = customer["Fax"];
            HRow["CT_Mobile"] = customer["Mobile"];
            HRow["CT_Email"] = customer["Email"];

            HRow.EndEdit();
        }

        /// <summary>
        /// Assigning this writes straight to the database and the action log through SetDocStatus;
        /// it does not wait for SaveDoc.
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
        /// HRow is updated before the UPDATE runs, so if the database call fails the row keeps the
        /// new value. In that case no log entry is written.
        /// </summary>
        private void SetDocStatus(Object value)
        {
            if (HRow["DocStatus"] != value)
                HRow["DocStatus"] = value;

            String sqlString = "UPDATE " + TableName + " SET DocStatus = " + value + " WHERE Id = " + DocId;
            PxErrorMsg msg = PxBaseDoc.Db.ExecQuery(sqlString);

            if (msg != null)
            {
                msg.ShowError();
                
                return;
            }

            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (Int32)value);

        }

        /// <summary>
        /// Returns true only when the server value differed. Adopting it goes through the DocStatus
        /// setter, which writes the same value back to the server and logs it.
        /// </summary>
        public bool UpdateDocStatus()
        {
            // Use this to fetch the latest DocStatus, in case some body changed the DocStatus in the server already.
            int oldStatus = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));

            if (oldStatus == this.DocStatus)
                return false;

            this.DocStatus = oldStatus;

            return true;
        }

        /// <summary>
        /// Finds the list form for this DPCode and reads its View, Table and ActiveView properties
        /// by reflection. Any list form used here must expose those names with those types.
        /// </summary>
        public void UpdateDocList()
        {
            Form frmList = FindListForm(DocParam.DPCode);
            if (frmList == null)
                return;

            PropertyInfo pi = frmList.GetType().GetProperty("View");
            ColumnView view = (ColumnView)pi.GetValue(frmList, null);

            pi = frmList.GetType().GetProperty("Table");
            DataTable table = (DataTable)pi.GetValue(frmList, null);

            pi = frmList.GetType().GetProperty("ActiveView");
            int activeView = (int)pi.GetValue(frmList, null);

            DataRow row = this.HRow;
            Int64 docId = PxConvert.ToInt64(row["Id"]);


            // Locates the list row whose Id matches this document; listRow is null when the list
            // does not hold it.
            DataRow listRow = view.GetDataRow( view.LocateByValue(0, view.Columns["Id"], docId) );

            // The document belongs in the list when the filter is All (999), matches its status,
            // or is the Open node (Paided) and the document is Prepare. Example: status 0 under
            // filter 1 is kept; status -1 under filter 1 is removed.
            if (activeView == 999 || activeView == DocStatus || (activeView == (int)DocState.Paided && DocStatus == (int)DocState.Prepare))
            {
                if (listRow != null)
                {
                    // After copying the values in, AcceptChanges clears the row's pending state so
                    // the list does not show it as edited.
                    PxBaseMas.Data.CopyRowData(listRow, row, null);

                    listRow.AcceptChanges();                    
                }
                else
                {
                    // ImportRow adds a copy of the header to the list table, so later edits to
                    // HRow do not reach it until the next update.
                    table.ImportRow(row);
                }
            }
            else
            {
                if (listRow != null)
                    table.Rows.Remove(listRow);
            }

        }

        /// <summary>
        /// The proposed next number can be changed in the dialog. Cancelling returns false before
        /// any row is built.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            String docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, this.DocParam, false);
            frmNewDoc frmNewDoc = new frmNewDoc(bh_id, this.DocParam, docNo);
            frmNewDoc.ShowDialog();

            if (frmNewDoc.DialogResult != DialogResult.OK)
                return false;

            docNo = frmNewDoc.DocNo;

            Cursor.Current = Cursors.WaitCursor;
            // Works on a copy of the cached schema so MetaTable itself stays empty.
            DataTable metaTable = PxBaseDocAR_RE.MetaTable.Copy();
            SetDocColumnProperties(metaTable);


            DataRow docRow = metaTable.NewRow();

            // The new id is generated for the current user's BH_Id, while the row's BH_Id is the
            // bh_id argument.
            docRow["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);

            docRow["DocNo"] = docNo;
            docRow["BH_Id"] = bh_id;
            docRow["DPCode"] = DocParam.DPCode;

            SetDefaultDocColumnValue(docRow);

            /* Add HRow to metaTable */
            metaTable.Rows.Add(docRow);

            /* Update DataRow from Server */
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(docRow);
            // If the post fails, the cursor is restored and nothing is logged. HRow stays unset,
            // so the constructor leaves Created false.
            if (errMsg != null)
            {
                Cursor.Current = Cursors.Default;
                errMsg.ShowError();
                return false;
            }
            // The posted row is accepted and then marked Modified, so its state is no longer Added
            // once it exists on the server.
            docRow.AcceptChanges();
            docRow.SetModified();

            /* Set Properties */
            HRow = docRow;

            /* Update ActionLog to Server */
            PxBaseDoc.UpdateLog(this.DocParam, this.DocId, this.BH_Id, 0);
            Cursor.Current = Cursors.Default;

            return true;
        }

        /// <summary>
        /// Reloads the status from the server first, so a status changed elsewhere is kept in HRow
        /// before it is posted. When the post fails, the method returns false before the share
        /// entry is released or the list is refreshed.
        /// </summary>
        public override bool SaveDoc()
        {
            UpdateDocStatus();
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(HRow);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return false;
            }

            HRow.AcceptChanges();
            PxBaseDoc.ShareObject.Release(BH_Id, DocParam, DocId);
            UpdateDocList();

            return true;
        }


        /// <summary>
        /// Each row is deleted on the server and removed locally only when DeleteDataRow returns
        /// null. Failures do not stop the loop, and one message reports them all after it ends.
        /// </summary>
        public bool DeleteItems(DataRow[] rows, bool showDialog)
        {
            if (showDialog && PxForm.ConfirmDelete() != DialogResult.Yes)
                return false;

            bool allSuccess = true;
            foreach (DataRow row in rows)
            {
                if (PxBaseDoc.Data.DeleteDataRow(row) == null)
                    row.Table.Rows.Remove(row);
                else
                    allSuccess = false;
            }

            if (!allSuccess)
                MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            return allSuccess;
        }

    }
}
