/*
 * Defines one document type's header record: its status states, per-user permission bits, grid and
 * tree editors for status and action-log values, and the SQL that lists, loads, creates and saves
 * headers. Each header is a DataRow in HRow, joined with supplier, MAS_ST and DOC_FG columns by
 * one shared SELECT. The first constructor runs NewDoc, which asks for a number, posts a blank
 * header and logs it. The second constructor loads an existing row by Id. Status writes go
 * straight to the table and the log. SaveDoc posts HRow and then uses reflection to update any
 * open list form for the same DPCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using DevExpress.Data;
using DevExpress.Data.Filtering;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Elvotor.User;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Forms;
using Elvotor.Controls;

using Elvotor.Base.Master;
using Elvotor.Base.Document;

namespace Elvotor.Base.Document
{
    public class PxBaseDocAP_BR : PxBaseDocAP
    {
        public static string TableName = DocParams.GetTableName(DocTypes.AP_BR);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AP_BR);
        /// <summary>
        /// Cached empty schema table, filled on first read of MetaTable and kept for the life of
        /// the process.
        /// </summary>
        private static DataTable metaTable = null;
        /// <summary>
        /// Shared image source for the status combo editors. CreateTreeListNodes builds its own
        /// PxCollection instead.
        /// </summary>
        private static PxCollection collection = new PxCollection();


        /// <summary>
        /// Values match the DocStatus column, except All (999), which is only a list filter meaning
        /// no status condition.
        /// </summary>
        public enum DocState
        {
            Issued = 0,
            Voided = -1,
            All = 999
        }

        public class UserRights : PxUser.BaseUserRight
        {
            /// <summary>
            /// Each action is a separate bit, so a user's right value is an OR of these flags and
            /// is tested with a bitwise AND.
            /// </summary>
            public enum ActionValue
            {
                New = 1,
                Edit = 2,
                Delete = 4,
                Print = 8,
                Export = 16,
                Void = 64,
                RestoreStatus = 1024,
                FlagPosting = 4096,
                FlagSetting = 8192,
                Read = 524288
            }

            public UserRights()
            {
                ModuleId = 102235;
                ModuleName = DocTypes.GetDocDesc(DocTypes.AP_BR);

                // Each row pairs an action key with its bit. These rows are the actions the
                // right-setting form works with.
                ActionTable.Rows.Add(new object[] { "New", ActionValue.New });
                ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                ActionTable.Rows.Add(new object[] { "Delete", ActionValue.Delete });
                ActionTable.Rows.Add(new object[] { "Print", ActionValue.Print });
                ActionTable.Rows.Add(new object[] { "Export", ActionValue.Export });

                ActionTable.Rows.Add(new object[] { "VoidDoc", ActionValue.Void });
                ActionTable.Rows.Add(new object[] { "RestoreStatus", ActionValue.RestoreStatus });
                ActionTable.Rows.Add(new object[] { "DocumentFlagPosting", ActionValue.FlagPosting });
                ActionTable.Rows.Add(new object[] { "DocumentFlagSetting", ActionValue.FlagSetting });

                ActionTable.Rows.Add(new object[] { "Read", ActionValue.Read });

                // Defaults are written only on the first setting: administrators and users get
                // every bit, and everyone else gets Read alone.
                if (IsFirstSetting())
                {
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                // Nonzero AND means the bit is set. For example, a value of 524291 with Edit (2)
                // gives 2, so the result is true.
                return (GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                return (value & (int)actionValue) > 0;
            }


            /// <summary>
            /// Keeps dependent bits consistent after one bit is toggled. If Read is now cleared,
            /// every right is dropped (value becomes 0). If New, Edit or Delete changed, setting
            /// New also grants Edit, and any of New, Edit, Delete, Print, Export or Void forces
            /// Read on. Example: New toggled on with value 1 becomes 1|2 = 3, then 3|524288 =
            /// 524291. Changes to other bits return the value unchanged.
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
                    if (actionValueOfChanged == (int)ActionValue.New)
                        if (HasRight(value, PxBaseDocAP_BR.UserRights.ActionValue.New))
                            value |= (int)ActionValue.Edit;

                    if (HasRight(value, ActionValue.New)
                        || HasRight(value, ActionValue.Edit)
                        || HasRight(value, ActionValue.Delete)
                        || HasRight(value, ActionValue.Print)
                        || HasRight(value, ActionValue.Export)
                        || HasRight(value, ActionValue.Void))
                        value |= (int)ActionValue.Read;
                }

                return value;
            }

            public void OpenUserRightSettingForm()
            {
                Elvotor.User.frmSetUR frm = new Elvotor.User.frmSetUR(this);
                frm.ShowDialog();
                // Cached right values are reloaded only when the dialog is confirmed.
                if (frm.DialogResult == DialogResult.OK)
                    RefreshUserRightValue();
            }
        }

        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            RepositoryItemImageComboBox img = new RepositoryItemImageComboBox();
            // Values match what the log receives: 0 from NewDoc on creation, and the status value
            // from SetDocStatus, where -1 means void.
            img.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), PxBaseDoc.ActionLogRestoreStatusCodeValue),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Create"), 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Edit"), PxBaseDoc.ActionLogEditStatusCodeValue),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Void"), -1)});

            return img;
        }

        /// <summary>
        /// Form type that hosts a single document. It is copied into each instance when that
        /// instance is constructed, so it must be set before documents are created.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }

        public static void CreateTreeListNodes(DevExpress.XtraTreeList.TreeList treeList)
        {
            treeList.BeginUpdate();
            // Clearing is done inside a catch-all so that a failure while clearing still lets the
            // nodes be rebuilt.
            try
            {
                treeList.Nodes.Clear();
            }
            catch
            {
            }

            // Each node's tag is the DocState value used as the list filter. The order matters
            // because the image lines below refer to nodes 0 to 2 by position.
            treeList.AppendNode(new object[] { PxResource.GetStringControls("IssuedDoc") }, null, (int)DocState.Issued);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            DevExpress.Utils.ImageCollection imgCollection = new PxCollection().ImageCollection16;
            treeList.StateImageList = imgCollection;
            treeList.Nodes[0].StateImageIndex = imgCollection.Images.IndexOf(imgCollection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = imgCollection.Images.IndexOf(imgCollection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imgCollection.Images.IndexOf(imgCollection.Images["Blank"]);

            treeList.EndUpdate();
        }

        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    // WHERE 1=0 returns no rows, only the columns of the joined SELECT, so new
                    // rows get the same shape as list rows.
                    string sql = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = Data.GetDataTable(sql, TableName);
                }

                return metaTable;
            }
        }

        private static string GetDocListSelectCommandString
        {
            get
            {
                string prefix = Elvotor.Resource.PxResource.Prefix;
                // Left outer joins keep headers that have no matching supplier, MAS_ST or FG row;
                // those columns come back null. The PxResource prefix is put in front of the name
                // columns it selects.
                string cmd = @"
                SELECT  H.*, FG.Color FG_Color, FG." + Elvotor.Resource.PxResource.Prefix + @"Name FG_Name,
                        SP." + prefix + @"SPName      SPName, 
                        SP." + prefix + @"FullName    SP_Company, 
                        SP.ContactName                  SP_ContactName, 
                        ST." + prefix + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id 
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return cmd;
            }
        }

        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string where;
            // One element equal to All (999) drops the status filter. Any other single value
            // becomes an equality test. Two or more values become an IN list joined by
            // PxConvert.ToStringComma. For example, {0, -1} gives H.DocStatus IN (0,-1).
            if (docStatus.Length == 1)
                if (docStatus[0] == (int)DocState.All)
                    where = "1=1";
                else
                    where = "H.DocStatus = " + docStatus[0];
            else
                where = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";

            string sql = GetDocListSelectCommandString + @"
                WHERE    H.BH_Id = " + bh_id + " AND H.DPCode = '" + (dpcode ?? string.Empty).Replace("'", "''") + "' AND " + where + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            DataTable dt = Data.GetDataTable(sql, TableName);
            return dt;
        }

        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            // The joined query is wrapped as a derived table named H, so criteria can refer to
            // joined aliases such as SP_Company or FG_Name as plain H columns.
            string sql = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + " AND H.DPCode = '" + (dpcode ?? string.Empty).Replace("'", "''") + @"'
                ) H
                WHERE    " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
            DataTable dt = Data.GetDataTable(sql, TableName);
            return dt;
        }

        public static Form FindDocForm(long docId)
        {
            // Searches open forms of TypeOfFormItem for this document Id, through the base class.
            return PxBaseDocAP.FindDocForm(docId, TypeOfFormItem);
        }

        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            DevExpress.Utils.ImageCollection imgCollection = collection.ImageCollection16;
            RepositoryItemImageComboBox img = new RepositoryItemImageComboBox();

            img.SmallImages = imgCollection;
            // With the description hidden, the glyph alone is centered in the cell.
            if (!showDescription)
                img.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Items are assigned from a fresh collection, so each editor gets its own items.
            img.Items.Assign(GetImageComboBoxItemCollection_DocStatus());
            return img;
        }

        public static DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            DevExpress.Utils.ImageCollection imgCollection = collection.ImageCollection16;

            DevExpress.XtraEditors.Controls.ImageComboBoxItem IssuedDoc = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
            DevExpress.XtraEditors.Controls.ImageComboBoxItem VoidDoc = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();

            IssuedDoc.Value = (int)DocState.Issued;
            IssuedDoc.ImageIndex = imgCollection.Images.IndexOf(imgCollection.Images["Edit"]);
            IssuedDoc.Description = PxResource.GetStringControls("UnappliedDoc");

            VoidDoc.Value = -1;
            VoidDoc.ImageIndex = imgCollection.Images.IndexOf(imgCollection.Images["Voided"]);
            VoidDoc.Description = PxResource.GetStringControls("Voided");

            // A throwaway editor is used only to own the item collection that is returned.
            RepositoryItemImageComboBox img = new RepositoryItemImageComboBox();
            img.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { IssuedDoc, VoidDoc });
            return img.Items;
        }

        public PxBaseDocAP_BR(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            // DocParam and typeOfFormItem are set before NewDoc, which reads DocParam to get the
            // next number and the DPCode.
            DocParam = docParam;
            this.typeOfFormItem = TypeOfFormItem;
            // Created is false if the user cancels the new-document dialog or the insert fails.
            Created = NewDoc(bh_id);
        }

        public PxBaseDocAP_BR(long docId)
            : base(docId)
        {
            // The same joined SELECT as the list is used, so HRow has the supplier, MAS_ST and FG
            // columns that list rows have.
            string sql = GetDocListSelectCommandString + " WHERE H.Id = " + docId;
            DataTable dt = Data.GetDataTable(sql, TableName);
            if (dt.Rows.Count == 0)
            {
                // If no row has this Id, Created stays false and HRow and DocParam are left unset.
                Created = false;
                return;
            }

            DataRow row = dt.Rows[0];
            // DocParam is rebuilt from the row's stored DPCode rather than passed in.
            DocParam = new DocParams(row["DPCode"].ToString());
            this.typeOfFormItem = TypeOfFormItem;
            HRow = row;
            Created = true;
        }
        /// <summary>
        /// DocStatus 0 is DocState.Issued. EndEdit commits the values to the row before the caller
        /// adds and posts it.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["SP_Id"] = PxBaseMas.Supplier.DefaultSupplierId;
            row["DocStatus"] = 0;
            row.EndEdit();
        }


        /// <summary>
        /// Copies the contact name, localized full name and payment term from the supplier master
        /// row for the current SP_Id into the header.
        /// </summary>
        public void SetSupplierInfo()
        {
            DataRow sp = PxBaseMas.Supplier.GetDataRow(SP_Id);
            HRow.BeginEdit();
            HRow["SP_ContactName"] = sp["ContactName"];
            HRow["SP_Company"] = sp[Elvotor.Resource.PxResource.Prefix + "FullName"];
            HRow["PaymentTerm"] = sp["PaymentTerm"];
            HRow.EndEdit();
        }

        /// <summary>
        /// The getter reads the cached row. The setter writes the table at once and logs the
        /// change, not waiting for SaveDoc.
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
                HRow["DocStatus"] = value;

            // The status is written with a direct UPDATE, separate from posting HRow. If it fails,
            // the error is shown and no log entry is written.
            string sql = "UPDATE " + TableName + " SET DocStatus = " + value + " WHERE Id = " + DocId;
            PxErrorMsg error = Db.ExecQuery(sql);
            if (error != null)
            {
                error.ShowError();
                return;
            }

            // The log's status code is the new status, so -1 shows as Void in the action-log
            // combo.
            UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }

        /// <summary>
        /// Compares the stored status with the cached one. Only if they differ does it assign the
        /// property, which writes the table and the log again and returns true.
        /// </summary>
        public bool UpdateDocStatus()
        {
            int docStatus = PxConvert.ToInt32(Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));
            if (docStatus == DocStatus)
                return false;

            DocStatus = docStatus;
            return true;
        }

        public void UpdateDocList()
        {
            Form listForm = PxBaseDocAP.FindListForm(DocParam.DPCode);
            if (listForm == null)
                return;

            // The list form is reached through its public View, Table and ActiveView properties by
            // reflection. A list form that lacks any of these would fail here.
            PropertyInfo info = listForm.GetType().GetProperty("View");
            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)info.GetValue(listForm, null);   // ColumnView
            info = listForm.GetType().GetProperty("Table");
            DataTable table = (DataTable)info.GetValue(listForm, null);
            info = listForm.GetType().GetProperty("ActiveView");
            int activeView = (int)info.GetValue(listForm, null);

            DataRow hRow = HRow;
            long id = PxConvert.ToInt64(hRow["Id"]);
            DataRow listRow = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], id));

            // The row stays in the list only if the list shows All or the same status as the
            // document. For example, a document voided (-1) while the list shows Issued (0) has
            // its row removed.
            if (activeView == (int)DocState.All  || activeView == DocStatus)
            {
                if (listRow != null)
                {
                    PxBaseMas.Data.CopyRowData(listRow, hRow);
                    // AcceptChanges keeps the refreshed list row from appearing as a pending edit.
                    listRow.AcceptChanges();
                }
                else
                {
                    table.ImportRow(hRow);
                }
            }
            else
            {
                if (listRow != null)
                    table.Rows.Remove(listRow);
            }
        }

        public bool NewDoc(int bh_id)
        {
            // The proposed number may be changed in the dialog, and the number returned by the
            // dialog is the one used.
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);
            frmNewDoc frm = new frmNewDoc(bh_id, DocParam, docNo);
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK)
                return false;

            docNo = frm.DocNo;

            Cursor.Current = Cursors.WaitCursor;

            // A copy is used so the cached schema table never gets rows.
            DataTable table = MetaTable.Copy();
            DataRow row = table.NewRow();
            // The new Id is generated using the current user's branch, while BH_Id stores the
            // bh_id argument.
            row["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            row["DocNo"] = docNo;
            row["BH_Id"] = bh_id;
            row["DPCode"] = DocParam.DPCode;

            SetDefaultDocColumnValue(row);

            table.Rows.Add(row);
            PxErrorMsg error = Data.PostDataRow(row);
            if (error != null)
            {
                error.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            // AcceptChanges followed by SetModified moves the row from Added to Modified, so the
            // later post in SaveDoc sees an existing row rather than a new one.
            row.AcceptChanges();
            row.SetModified();

            HRow = row;

            // Status 0 in the log is the Create entry of the action-log combo.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, 0);

            Cursor.Current = Cursors.Default;
            return true;
        }
        public override bool SaveDoc()
        {
            // The stored status is synced into HRow before posting, so a status changed elsewhere
            // is not posted over with the cached value.
            UpdateDocStatus();
            PxErrorMsg error = Data.PostDataRow(HRow);
            if (error != null)
            {
                error.ShowError();
                return false;
            }

            HRow.AcceptChanges();
            // The shared entry for this document is released only after a successful post; a
            // failed post returns before this.
            PxBaseDoc.ShareObject.Release(BH_Id, DocParam, DocId);

            UpdateDocList();
            return true;
        }

        public bool DeleteItems(DataRow[] rows, bool showDialog)
        {
            if (showDialog && PxForm.ConfirmDelete() != DialogResult.Yes)
                return false;

            bool ok = true;
            // Rows are deleted one at a time. A failure does not stop the loop, and only rows
            // whose delete succeeded are removed from their table.
            foreach (DataRow row in rows)
            {
                if (PxBaseDoc.Data.DeleteDataRow(row) == null)
                {
                    row.Table.Rows.Remove(row);
                }
                else
                {
                    ok = false;
                }
            }

            // A single warning covers all failed rows, and the result is false if any row could
            // not be deleted.
            if (!ok)
                MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            return ok;
        }

    }
}
