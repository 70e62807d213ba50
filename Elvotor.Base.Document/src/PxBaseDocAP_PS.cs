/*
 * Manages supplier payment documents of type AP_PS, which are header rows in the table that
 * DocParams gives for that type. Static members build the list queries, the status tree and the
 * grid editors. They also lazily cache an empty schema table, which NewDoc copies. An instance is
 * either created through the new-number dialog and posted at once, or loaded by Id into HRow.
 * DocStatus changes are written straight to the database and logged. SaveDoc first re-reads the
 * status, then posts HRow, releases the shared object and updates any open list form. UserRights
 * keeps the module's action bit flags.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Reflection;

using Elvotor.Base.Master;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Forms;

namespace Elvotor.Base.Document
{
    public class PxBaseDocAP_PS : PxBaseDocAP
    {
        #region Helpers - Static Methods && Static variables

        /// <summary>
        /// Evaluated once when the type is initialised: "DOC_AP_PS" for the header, and
        /// "DOC_AP_PS_I" for the detail table.
        /// </summary>
        public static string TableName = DocParams.GetTableName(DocTypes.AP_PS);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AP_PS);
        /// <summary>
        /// Filled on the first MetaTable read and then kept for the life of the process, shared by
        /// all instances.
        /// </summary>
        private static DataTable metaTable = null;
        private static PxCollection collection = new PxCollection();

        /// <summary>
        /// The item values line up with the values passed to PxBaseDoc.UpdateLog. NewDoc logs 0,
        /// which is shown as "Create". SetDocStatus logs the new status, so Paided (1) and Voided
        /// (-1) are shown as "Paid" and "Void".
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            RepositoryItemImageComboBox cbo = new RepositoryItemImageComboBox();
            // collection item
            cbo.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), PxBaseDoc.ActionLogRestoreStatusCodeValue)
                , new ImageComboBoxItem(PxResource.GetStringControls("Create"), 0)
                , new ImageComboBoxItem(PxResource.GetStringControls("Edit"), PxBaseDoc.ActionLogEditStatusCodeValue)
                , new ImageComboBoxItem(PxResource.GetStringControls("Paid"), (int)DocState.Paided)
                , new ImageComboBoxItem(PxResource.GetStringControls("Void"), (int)DocState.Voided)
            });
            return cbo;
        }

        /// <summary>
        /// Copied into each instance's typeOfFormItem in both constructors and passed on by
        /// FindDocForm, so it must be assigned before either is used.
        /// </summary>
        public static Type TypeOfFormItem {get;set;}
        public static void CreateTreeListNodes(TreeList treeList)
        {
            treeList.BeginUpdate();
            try
            {
                // Any exception from clearing the nodes is ignored, so the new nodes are still
                // appended.
                treeList.Nodes.Clear();
            }
            catch
            {
            }

            TreeListNode node;
            int state_imageindex;

            // For create new node.
            node = treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)DocState.Paided);
            // The nodes carry DocState values: "Open" is Paided (1), "Voided" is -1 and "All" is
            // 999. GetDocListDataTable treats 999 as no status filter, and UpdateDocList also
            // shows Prepare documents under the Paided node.
            node = treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            node = treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            ImageCollection ic = (new PxCollection()).ImageCollection16;

            // Use image collection.
            treeList.StateImageList = ic;
            // Every node gets the index of the image named "Blank". Nodes[0] to Nodes[2] are the
            // three nodes appended just above.
            state_imageindex = ic.Images.IndexOf(ic.Images["Blank"]);
            treeList.Nodes[0].StateImageIndex = state_imageindex;
            treeList.Nodes[1].StateImageIndex = state_imageindex;
            treeList.Nodes[2].StateImageIndex = state_imageindex;

            treeList.EndUpdate();
        }

        /// <summary>
        /// "WHERE 1=0" returns every column of the list query but no rows. The result serves as a
        /// schema template, which NewDoc copies rather than changing.
        /// </summary>
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    string s = GetDocListSelectCommandString  + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(s, TableName);
                }
                return metaTable;
            }
        }

        private static string GetDocListSelectCommandString
        {
            get
            {
                string pre = PxResource.Prefix;
                // LEFT OUTER JOINs keep headers that have no matching supplier, ST or FG row;
                // their joined columns are then null. The string ends after the joins, so callers
                // must add their own WHERE clause.
                string cmd = @"
                SELECT  H.*, 
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        SP." + pre + @"SPName      SPName, 
                        SP." + pre  + @"FullName    SP_Company, 
                        SP.ContactName                  SP_ContactName, 
                        ST." + pre  + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";
                return cmd;
            }
        }

        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string s;
            // For example, { 999 } gives "1=1", { 0 } gives "H.DocStatus = 0", and { 0, 1 } gives
            // an IN list built by PxConvert.ToStringComma.
            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)DocState.All)
                {
                    s = "1=1";
                }
                else
                {
                    s = "H.DocStatus = " + docStatus[0].ToString();
                }
            }
            else
            {
                s = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }
            // Rows are limited to one branch and one DPCode, with the newest DocDate first and
            // then the highest DocNo.
            string cmd = GetDocListSelectCommandString + @"
                WHERE    H.BH_Id = " + bh_id + @" AND H.DPCode = " + PxSQL.ToValues(dpcode) + @" AND " + s + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            DataTable dt = PxBaseDoc.Data.GetDataTable(cmd, TableName);
            return dt;
        }

        /// <summary>
        /// Get document master data by specific criteria.
        /// </summary>
        /// <param name="bh_id"></param>
        /// <param name="dpcode"></param>
        /// <param name="criteria">Sub set criteria not included If/Where.</param>
        /// <returns></returns>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            // The list query is wrapped as derived table H, so the criteria can refer to joined
            // aliases such as SPName or SP_Company as well as header columns.
            string cmd = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + " AND H.DPCode = " + PxSQL.ToValues(dpcode) + @"
                ) H
                WHERE    " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable dt = PxBaseDoc.Data.GetDataTable(cmd, TableName);
            return dt;
        }

        public static Form FindDocForm(Int64 docId)
        {
            return PxBaseDocAP.FindDocForm(docId, TypeOfFormItem);
        }

        /// <summary>
        /// When the description is hidden, only the glyph is shown and it is centred in the cell.
        /// The items are copied from GetImageComboBoxItemCollection_DocStatus.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            ImageCollection ic = collection.ImageCollection16;
            RepositoryItemImageComboBox cbo = new RepositoryItemImageComboBox();
            cbo.SmallImages = ic;
            if (!showDescription)
            {
                cbo.GlyphAlignment = HorzAlignment.Center;
            }
            cbo.Items.Assign(GetImageComboBoxItemCollection_DocStatus());
            return cbo;
        }

        /// <summary>
        /// Holds just two entries: Prepare, with the "Edit" image, and Voided, with the "Voided"
        /// image. The item collection of a temporary combo is returned for the caller to Assign
        /// from.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            ImageCollection ic = collection.ImageCollection16;
            ImageComboBoxItem itemPrepare = new ImageComboBoxItem();
            ImageComboBoxItem itemVoided = new ImageComboBoxItem();

            itemPrepare.Value = (int)DocState.Prepare;
            itemPrepare.ImageIndex = ic.Images.IndexOf(ic.Images["Edit"]);
            itemPrepare.Description = PxResource.GetStringControls("UnappliedDoc");

            itemVoided.Value = (int)DocState.Voided;
            itemVoided.ImageIndex = ic.Images.IndexOf(ic.Images["Voided"]);
            itemVoided.Description = PxResource.GetStringControls("Voided");

            RepositoryItemImageComboBox cbo = new RepositoryItemImageComboBox();
            cbo.Items.AddRange(new ImageComboBoxItem[] { itemPrepare, itemVoided });
            return cbo.Items;
        }

        #endregion

        #region Instance Class members
        public PxBaseDocAP_PS(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            // NewDoc below reads DocParam, so it has to be assigned before NewDoc is called.
            // Created is false when the dialog is cancelled or the first post fails.
            DocParam = docParam; // Set value to DocParam
            typeOfFormItem = TypeOfFormItem;
            Created = NewDoc(bh_id);
        }

        public PxBaseDocAP_PS(Int64 docId): base(docId)
        {
            // Loading through the list query fills HRow with the joined display columns as well,
            // such as SP_Company and SP_ContactName.
            string cmd = GetDocListSelectCommandString + " WHERE H.Id = " + docId;
            DataTable dt = PxBaseDoc.Data.GetDataTable(cmd, TableName);

            // When no row has this Id, Created is false and DocParam and HRow are left unassigned
            // here.
            if (dt.Rows.Count == 0)
            {
                Created = false;
                return;
            }
            DataRow row = dt.Rows[0];
             // DocParam is rebuilt from the row's own DPCode, so a DPCode missing from DOC_DF
             // makes this constructor throw.
             DocParam = new DocParams(row["DPCode"].ToString());
             typeOfFormItem = TypeOfFormItem;
            HRow = row;
            Created = true;
        }
         /// <summary>
         /// Sets the defaults for a new header: the user's work date as DocDate and PayDate, the
         /// default supplier, no branch (-1 and null) and the Prepare status.
         /// </summary>
         public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["SP_Id"] = PxBaseMas.Supplier.DefaultSupplierId;
            row["SP_BranchId"] = -1;
            row["SP_BranchNo"] = DBNull.Value;
            row["DocStatus"] = (int)DocState.Prepare;  // For prepare this document.
            row["PayDate"] = PxUser.CurrentUser.WorkDate;
            row.EndEdit();
        }
         /// <summary>
         /// Looks up the supplier in SP_Id, resets the branch to -1 and an empty number, and copies
         /// the contact name and language-prefixed full name into the joined display columns.
         /// </summary>
         public void SetSupplierInfo()
         {
             DataRow supplierInfo = PxBaseMas.Supplier.GetDataRow(SP_Id);

             HRow.BeginEdit();
             HRow["SP_BranchId"] = -1;
             HRow["SP_BranchNo"] = string.Empty;

             HRow["SP_ContactName"] = supplierInfo["ContactName"];
             HRow["SP_Company"] = supplierInfo[PxResource.Prefix + "FullName"];
             HRow.EndEdit();
         }
        #endregion

        /// <summary>
        /// Reading uses the local HRow. Assigning writes the status to the database and logs it
        /// through SetDocStatus.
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

        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
            {
                HRow["DocStatus"] = value;
            }

            // The UPDATE runs whatever happens in the check above. If it fails, the error is shown
            // and no log entry is written, but HRow already holds the new value.
            string cmd = "UPDATE " + TableName + " SET DocStatus = " + value.ToString() + " WHERE Id = " + DocId;
            PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(cmd);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return;
            }
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }
        /// <summary>
        /// Update document status from server value.
        /// </summary>
        /// <returns>True if mismatch else False.</returns>
        public bool UpdateDocStatus()
        {
            // When the server value differs, it is assigned through the DocStatus setter. That
            // also writes it back and logs it. For example, a local 0 against a server 1 sets HRow
            // to 1, runs the UPDATE, logs 1 and returns true.
            int chk;
            chk = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + this.DocId));
            if (chk == this.DocStatus) return false;
            this.DocStatus = chk;
            return true;
        }

        public void UpdateDocList()
        {
            // Returns without doing anything when no list form is open for this DPCode.
            Form sourceForm = PxBaseDocAP.FindListForm(DocParam.DPCode);
            if (sourceForm == null) return;

            PropertyInfo pi;
            // The list form must have properties named View, Table and ActiveView of these types,
            // otherwise the reflection calls or the casts fail.
            pi = sourceForm.GetType().GetProperty("View");
            DevExpress.XtraGrid.Views.Base.ColumnView sourceView =
                (DevExpress.XtraGrid.Views.Base.ColumnView)pi.GetValue(sourceForm, null);

            pi = sourceForm.GetType().GetProperty("Table");
            DataTable sourceTable = (DataTable)pi.GetValue(sourceForm, null);

            pi = sourceForm.GetType().GetProperty("ActiveView");
            int activeView = (int)pi.GetValue(sourceForm, null);

            DataRow row = this.HRow;
            Int64 ID = PxConvert.ToInt64(row["Id"]);
            // Finds the grid row whose Id matches this document. When none is shown,
            // dr_on_datagrid is null.
            var dr_on_datagrid = sourceView.GetDataRow(
                sourceView.LocateByValue(0, sourceView.Columns["Id"], ID));

            // The document belongs in the current view when the view is All, when the view equals
            // its status, or when the view is Paided and the document is still Prepare. For
            // example, a Voided document under the Paided view is removed from the list.
            if (activeView == (int)DocState.All
                || activeView == this.DocStatus
                || (activeView == (int)DocState.Paided && this.DocStatus == (int)DocState.Prepare))
            {
                if (dr_on_datagrid != null)
                {
                    // The grid row is refreshed in place, and AcceptChanges stops the copied
                    // values from leaving it marked as changed.
                    PxBaseMas.Data.CopyRowData(dr_on_datagrid, row, null);
                    dr_on_datagrid.AcceptChanges();
                }
                else
                {
                    sourceTable.ImportRow(row);
                }
            }
            else
            {
                if (dr_on_datagrid != null)
                {
                    sourceTable.Rows.Remove(dr_on_datagrid);
                }
            }
        }

        public bool NewDoc(int bh_id)
        {
            // The next number is only suggested. The dialog may change it, and cancelling makes
            // NewDoc return false without creating a row.
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);
            // Select DocNo
            frmNewDoc frm = new frmNewDoc(bh_id, DocParam, docNo);
            frm.ShowDialog();
            if (frm.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                return false;
            }
            // Update DocNo value with new value.
            docNo = frm.DocNo;

            Cursor.Current = Cursors.WaitCursor;
            // A copy is used so each new document gets its own table, leaving the cached schema
            // table empty.
            DataTable dt = MetaTable.Copy();



            DataRow row = dt.NewRow();
            // The Id is generated for the current user's branch, while the row's BH_Id is set to
            // the bh_id argument.
            row["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            row["DocNo"] = docNo;
            row["BH_Id"] = bh_id;
            row["DPCode"] = DocParam.DPCode;
            SetDefaultDocColumnValue(row);

            dt.Rows.Add(row);

            // The header is posted right after the dialog, so the document exists in the database
            // before any editing.
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            // AcceptChanges followed by SetModified leaves HRow in the Modified state rather than
            // Added. The next PostDataRow, in SaveDoc, therefore works on an existing row.
            row.AcceptChanges();
            row.SetModified();
            HRow = row;

            // Logs status 0, which the action-log combo shows as "Create".
            PxBaseDoc.UpdateLog(DocParam, this.DocId, BH_Id, 0);
            Cursor.Current = Cursors.Default;

            return true;
        }

        /// <summary>
        /// UpdateDocStatus runs first, so a status changed on the server replaces the local one
        /// before posting, and is written and logged as it is applied.
        /// </summary>
        public override bool SaveDoc()
        {
            // Verify lastest document status before save.
            this.UpdateDocStatus();
            // Save document after verify.
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(HRow);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return false;
            }
            HRow.AcceptChanges();

            // Reached only after a successful post. On a post error the method returns before the
            // shared object is released and before the list is updated.
            PxBaseDoc.ShareObject.Release(BH_Id, DocParam, this.DocId);
            this.UpdateDocList();
            return true;
        }
        /// <summary>
        /// Each row is deleted from the database and then removed from its own table. A failed row
        /// is left in place while the loop goes on with the others. A single warning is shown at
        /// the end, and chkNotFoundError stays true only if every delete succeeded. An empty array
        /// returns true.
        /// </summary>
        public bool DeleteItems(DataRow[] rows, bool showDialog)
        {
            if (showDialog)
            {
                if (PxForm.ConfirmDelete() != System.Windows.Forms.DialogResult.Yes)
                    return false;
            }

            bool chkNotFoundError = true;
            foreach (var row in rows)
            {
                PxErrorMsg errMsg = PxBaseDoc.Data.DeleteDataRow(row);
                if (errMsg == null)
                {
                    row.Table.Rows.Remove(row);
                }
                else
                {
                    chkNotFoundError = false;
                }
            }
            if (!chkNotFoundError)
            {
                MessageBox.Show(
                    PxResource.GetStringMessages("CannotDelete"),
                    PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return chkNotFoundError;
        }

        #region UserRights

        /// <summary>
        /// Registers the AP_PS module under the description read for AP_PS, with one action row per
        /// flag. On the first setting, Administrators and Users get full control and Everyone gets
        /// only Read.
        /// </summary>
        public class UserRights : PxUser.BaseUserRight
        {
            /// <summary>
            /// Each value is its own bit, so rights combine with OR and are tested with AND. Read
            /// is 0x80000, which is 524288.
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

                Read = 0x80000
            }

            public UserRights():base()
            {
                ModuleId = 478855;
                ModuleName = DocTypes.GetDocDesc(DocTypes.AP_PS);

                ActionTable.Rows.Add(new object[] { "New", ActionValue.New });
                ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                ActionTable.Rows.Add(new object[] { "Delete", ActionValue.Delete });
                ActionTable.Rows.Add(new object[] { "Print", ActionValue.Print });
                ActionTable.Rows.Add(new object[] { "Export", ActionValue.Export });
                ActionTable.Rows.Add(new object[] { "Paided", ActionValue.Paided });
                ActionTable.Rows.Add(new object[] { "VoidDoc", ActionValue.Void });
                ActionTable.Rows.Add(new object[] { "RestoreStatus", ActionValue.RestoreStatus });
                ActionTable.Rows.Add(new object[] { "DocumentFlagPosting", ActionValue.FlagPosting });
                ActionTable.Rows.Add(new object[] { "DocumentFlagSetting", ActionValue.FlagSetting });
                ActionTable.Rows.Add(new object[] { "Read", ActionValue.Read });

                if (IsFirstSetting())
                {
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }
            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                int curUserRightValue = this.GetUserRightValue(PxUser.CurrentUser.US_Id);
                // A right is present when its bit is set in the current user's combined value.
                return (curUserRightValue & (int)actionValue) > 0;
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                return (value & (int)actionValue) > 0;
            }

            /// <summary>
            /// Only a change of Read, New, Edit or Delete adjusts the value; changes to any other
            /// action are returned untouched. Clearing Read sets the value to 0. Setting New adds
            /// Edit, and any of the listed rights then adds Read. For example, value 1 with New
            /// changed gives 1 | 2 = 3, and then 3 | 0x80000 = 524291.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    if (!HasRight(value, ActionValue.Read))
                    {
                        value = 0; // Clear all rights.
                    }
                }
                else if (actionValueOfChanged == (int)ActionValue.New
                    || actionValueOfChanged == (int)ActionValue.Edit
                    || actionValueOfChanged == (int)ActionValue.Delete )
                {
                    // Auto set right value of popup user rights setting before show.
                    if (actionValueOfChanged == (int)ActionValue.New && HasRight(value, ActionValue.New))
                    {
                        value = value | (int)ActionValue.Edit; // Add ActionValue.Edit
                    }

                    // If anyone rights are true then the right of read must be true.
                    if (HasRight(value, ActionValue.New)
                        || HasRight(value, ActionValue.Edit)
                        || HasRight(value, ActionValue.Delete)
                        || HasRight(value, ActionValue.Print)
                        || HasRight(value, ActionValue.Export)
                        || HasRight(value, ActionValue.Paided)
                        || HasRight(value, ActionValue.Void))
                    {
                        value = value | (int)ActionValue.Read;
                    }
                }
                return value;
            }
            /// <summary>
            /// The rights are reloaded only when the setting dialog closes with OK.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                frmSetUR f = new frmSetUR(this);
                f.ShowDialog();
                if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    this.RefreshUserRightValue();
                }
            }
        }
        
        #endregion

        #region Enums
        /// <summary>
        /// Voided is stored as -1. All (999) is only a list-filter value, used by the tree nodes
        /// and GetDocListDataTable.
        /// </summary>
        public enum DocState
        {
            Prepare = 0,
            Paided = 1,
            Voided = -1,
            All = 999
        }
        #endregion
    }
}
