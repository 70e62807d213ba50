/*
 * Handles data access, list views, status tracking and user rights for the DocTypes.AP_OE payable
 * document, on top of PxBaseDocAP. Static members build one SQL SELECT for the header table and
 * its joined tables. List tables are loaded by branch, document-parameter code and status, and
 * combo-box items and tree nodes are supplied for status display and filtering. An instance either
 * prompts for a new number and posts a row of defaults, or loads an existing row by id. Status
 * changes go straight to the database and are logged. SaveDoc reloads the stored status, calls the
 * base save, then pushes the header row into an open list form's grid.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Base.Master;

namespace Elvotor.Base.Document
{
    public class PxBaseDocAP_OE : PxBaseDocAP
    {
        /// <summary>
        /// Builds the combo for action-log entries, pairing each localized label with a status
        /// code. Create maps to Unapplied (0), ApplyDoc to NotPaid (1), PartiallyPaid (2) and Paid
        /// (3) both to the "Paid" label, and Void to Voided (-1). The restore and edit codes come
        /// from PxBaseDoc.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
            rep.Items.AddRange(new ImageComboBoxItem[]
            {
                new ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"),PxBaseDoc.ActionLogRestoreStatusCodeValue ),
                new ImageComboBoxItem(PxResource.GetStringControls("Create"),(int)DocState.Unapplied ),
                new ImageComboBoxItem(PxResource.GetStringControls("Edit"),PxBaseDoc.ActionLogEditStatusCodeValue ),
                new ImageComboBoxItem(PxResource.GetStringControls("ApplyDoc") ,(int)DocState.NotPaid),
                new ImageComboBoxItem(PxResource.GetStringControls("Paid") ,(int)DocState.PartiallyPaid),
                new ImageComboBoxItem(PxResource.GetStringControls("Paid") ,(int)DocState.Paid),
                new ImageComboBoxItem(PxResource.GetStringControls("Void") ,(int)DocState.Voided)
            });
            return rep;
        }

        /// <summary>
        /// Form type passed to PxBaseDocAP.FindDocForm and copied into typeOfFormItem by both
        /// constructors, so it must be set before either is used.
        /// </summary>
        public static Type TypeOfFormItem { get; set; }

        /// <summary>
        /// Rebuilds the status-filter tree as four root nodes in a fixed order: Open (NotPaid),
        /// Overdue, Voided and All. Each node carries its DocState value as the node tag.
        /// </summary>
        public static void CreateTreeListNodes(TreeList treeList)
        {
            treeList.BeginUpdate();
            // An exception from clearing the old nodes is swallowed, so the rebuild goes on.
            try
            {
                treeList.Nodes.Clear();
            }
            catch { }
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)DocState.NotPaid);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Overdue") }, null, (int)DocState.Overdue);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            ImageCollection collection = new PxCollection().ImageCollection16;
            treeList.StateImageList = collection;
            // Indexes 0 to 3 depend on the four nodes appended just above. Each gets the "Blank"
            // image from the 16-pixel collection.
            treeList.Nodes[0].StateImageIndex = collection.Images.IndexOf(collection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = collection.Images.IndexOf(collection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = collection.Images.IndexOf(collection.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = collection.Images.IndexOf(collection.Images["Blank"]);
            treeList.EndUpdate();
        }

        /// <summary>
        /// Cached, row-less schema of the list query, filled on first MetaTable access and shared
        /// by every instance.
        /// </summary>
        private static DataTable metaTable = null;
        private static PxCollection collection = new PxCollection();
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    // "WHERE 1=0" returns no rows but every column of the list SELECT, joined
                    // display columns included. NewDoc copies this schema to build a new header
                    // row.
                    string where = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(where, TableName);
                }
                return metaTable;
            }
        }

        public static void SetDocColumnProperties(DataTable table)
        {
        }

        /// <summary>
        /// Base query reused by the list, single-document and schema loads. Callers append their
        /// own WHERE, so it ends after the joins with a trailing space. Left joins keep header rows
        /// that have no matching AE document, supplier, ST or flag row; those joined columns then
        /// come back null. Name columns are picked by adding PxResource.Prefix to the column name.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                string pfix = PxResource.Prefix;
                string str = @"
                SELECT  H.*, AE.DocNo AE_DocNo,
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        SP." + pfix + @"SPName      SPName, 
                        SP." + pfix + @"FullName    SP_Company, 
                        SP.ContactName                  SP_ContactName, 
                        ST." + pfix + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN DOC_AP_AE AE ON AE.Id = H.AE_DocId
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return str;
            }
        }

        /// <summary>
        /// Builds the status condition from docStatus. A single All (999) means no filter, and a
        /// single other value means equality. Any other array, including an empty one, goes to an
        /// IN list made by PxConvert.ToStringComma. All only disables the filter when it is the
        /// sole element; a null array throws here.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            #region # DocStatus
            string docStatusStr;
            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)DocState.All)
                    docStatusStr = "1=1";
                else
                    docStatusStr = "H.DocStatus = " + docStatus[0];
            }
            else
            {
                docStatusStr = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }
            #endregion

            // Only bh_id, dpcode and status filter the rows. A null dpcode becomes an empty
            // string, and single quotes are doubled so the value stays inside its literal. Rows
            // come back newest date first, then by document number descending.
            string where =
GetDocListSelectCommandString + 
@"
                WHERE    H.BH_Id = " + bh_id + @" AND H.DPCode = '" + (dpcode ?? string.Empty).Replace("'", "''") + @"' AND " + docStatusStr + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable table = PxBaseDoc.Data.GetDataTable(where, TableName);
            SetDocColumnProperties(table);

            return table;
        }

        /// <summary>
        /// Wraps the branch- and code-filtered base query as derived table H, so criteria can use
        /// joined aliases such as SPName or FG_Name as plain H columns. criteria is inserted as is,
        /// so it must be a complete SQL condition over those columns.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string sql = @"
                SELECT * FROM (" + GetDocListSelectCommandString +
@"
                            WHERE H.BH_Id = " + bh_id + @" AND H.DPCode = '" + (dpcode ?? string.Empty).Replace("'", "''") + @"'
                ) H
                WHERE  " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable table = PxBaseDoc.Data.GetDataTable(sql, TableName);
            SetDocColumnProperties(table);

            return table;
        }

        /// <summary>
        /// Looks up an open form for the document with the static TypeOfFormItem as the form type.
        /// </summary>
        public static Form FindDocForm(long docId)
        {
            return PxBaseDocAP.FindDocForm(docId, TypeOfFormItem);
        }

        /// <summary>
        /// With showDescription false the glyph is centered in the cell. Items are copied with
        /// Assign from a freshly built collection.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            ImageCollection collection = PxBaseDocAP_OE.collection.ImageCollection16;
            RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
            rep.SmallImages = collection;
            if (!showDescription)
                rep.GlyphAlignment = HorzAlignment.Center;
            rep.Items.Assign(GetImageComboBoxItemCollection_DocStatus());
            return rep;
        }

        /// <summary>
        /// Holds only two entries: value 0 with the "Edit" image and UnappliedDoc text, and Voided
        /// (-1) with the "Voided" image. Other status values have no item. A throwaway repository
        /// item supplies the collection that is returned.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            ImageCollection collection = PxBaseDocAP_OE.collection.ImageCollection16;
            ImageComboBoxItem item_1 = new ImageComboBoxItem();
            ImageComboBoxItem item_2 = new ImageComboBoxItem();
            item_1.Value = 0;
            item_1.ImageIndex = collection.Images.IndexOf(collection.Images["Edit"]);
            item_1.Description = PxResource.GetStringControls("UnappliedDoc");
            item_2.Value = (int)DocState.Voided;
            item_2.ImageIndex = collection.Images.IndexOf(collection.Images["Voided"]);
            item_2.Description = PxResource.GetStringControls("Voided");
            RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
            rep.Items.AddRange(new ImageComboBoxItem[] { item_1, item_2 });
            return rep.Items;
        }

        /// <summary>
        /// DocParam is assigned before NewDoc runs, because NewDoc reads it for the next number and
        /// the DPCode. Created is false if the user cancels the dialog or posting fails.
        /// </summary>
        public PxBaseDocAP_OE(int bh_id, DocParams docParam) : base(bh_id, docParam)
        {
            DocParam = docParam;
            this.typeOfFormItem = TypeOfFormItem;
            Created = NewDoc(bh_id);
        }

        /// <summary>
        /// Loads the header through the base query, so HRow also holds the joined display columns.
        /// If no row matches docId, Created is false and this constructor leaves DocParam and HRow
        /// unset. Otherwise DocParam is rebuilt from the row's DPCode.
        /// </summary>
        public PxBaseDocAP_OE(long docId) : base(docId)
        {
            string sql = GetDocListSelectCommandString
                + " WHERE H.Id = " + docId;
            DataTable table = PxBaseDoc.Data.GetDataTable(sql, TableName);
            SetDocColumnProperties(table);

            if (table.Rows.Count == 0)
            {
                Created = false;
                return;
            }

            DataRow row = table.Rows[0];

            DocParam = new DocParams(row["DPCode"].ToString());
            this.typeOfFormItem = TypeOfFormItem;

            HRow = row;
            Created = true;
        }

        /// <summary>
        /// Sets defaults for a new header: the user's work date, the default supplier, branch id -1
        /// with no branch number, VAT type and rate from policy, and zero for every quantity and
        /// amount. NewDoc calls it before adding the row to its table.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["SP_Id"] = PxBaseMas.Supplier.DefaultSupplierId;
            row["SP_BranchId"] = -1;
            row["SP_BranchNo"] = DBNull.Value;
            row["DocStatus"] = 0; // Unapplied= 0
            row["VatType"] = PxConfigPolicy.VatType;
            row["VatRate"] = PxConfigPolicy.VatRate;
            row["Qty"] = 0;
            row["Subtotal"] = 0;
            row["DiscountAmt"] = 0;
            row["AfterDisc"] = 0;
            row["Val_AfterDisc"] = 0;
            row["Total"] = 0;
            row["Total_Vat"] = 0;
            row["VatAmt"] = 0;
            row["Net"] = 0;
            row["Val"] = 0;
            row.EndEdit();
        }

        /// <summary>
        /// Copies the contact, full name, VAT type and rate, and discount string from the supplier
        /// master row for the current SP_Id into the header. Call it after SP_Id changes. BeginEdit
        /// and EndEdit group the five writes.
        /// </summary>
        public void SetSupplierInfo()
        {
            DataRow row = PxBaseMas.Supplier.GetDataRow(this.SP_Id);
            HRow.BeginEdit();
            HRow["SP_ContactName"] = row["ContactName"];
            HRow["SP_Company"] = row[PxResource.Prefix + "FullName"];
            HRow["VatType"] = row["VatType"];
            HRow["VatRate"] = row["VatRate"];
            HRow["DiscountStr"] = row["DiscountStr"];
            HRow.EndEdit();
        }

        /// <summary>
        /// The getter reads the in-memory row. The setter writes to the database and the log at
        /// once, unlike other header fields, which are stored by SaveDoc.
        /// </summary>
        public int DocStatus
        {
            get
            {
                /*
                 * 0  , Unapplied
                 * 1  , NotPaid
                 * 2  , PartiallyPaid
                 * 3  , Paid
                 * -1 , Voided
                 * 
                 * 5  , Overdue
                 * 999, All
                */

                return PxConvert.ToInt32(HRow["DocStatus"]);
            }
            set
            {
                SetDocStatus(value);
            }
        }

        /// <summary>
        /// Updates HRow first, then runs the UPDATE by DocId. On a database error it shows the
        /// message and returns without logging, leaving HRow already changed. The (int) cast for
        /// the log needs value to box an int, as the DocStatus setter passes.
        /// </summary>
        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
                HRow["DocStatus"] = value;

            string sql = @"UPDATE " + TableName + @" SET DocStatus = " + value.ToString() + @" WHERE Id = " + DocId;
            PxErrorMsg error = PxBaseDoc.Db.ExecQuery(sql);
            if (error != null)
            {
                error.ShowError();
                return;
            }
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }

        /// <summary>
        /// Compares the stored status with the in-memory one. When they differ, the setter applies
        /// it, which also writes it back and logs it, and true is returned. Example: database holds
        /// 1 and HRow holds 0, so HRow becomes 1 and the result is true.
        /// </summary>
        public bool UpdateDocStatus()
        {
            int docStatus = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar(@"SELECT DocStatus FROM " + TableName + @" WHERE Id = " + DocId));
            if (docStatus == DocStatus)
                return false;
            DocStatus = docStatus;
            return true;
        }

        /// <summary>
        /// Finds the open list form for this DPCode and reads its View, Table and ActiveView
        /// properties by reflection. The form must expose these names, or GetValue on a null
        /// PropertyInfo throws. ActiveView holds the DocState filter currently shown.
        /// </summary>
        public void UpdateDocList()
        {
            Form form = PxBaseDocAP.FindListForm(DocParam.DPCode);
            if (form == null)
            {
                return;
            }
            PropertyInfo p1 = form.GetType().GetProperty("View");
            DevExpress.XtraGrid.Views.Base.ColumnView view
                = (DevExpress.XtraGrid.Views.Base.ColumnView)p1.GetValue(form, null);

            PropertyInfo p2 = form.GetType().GetProperty("Table");
            DataTable table = (DataTable)p2.GetValue(form, null);

            PropertyInfo p3 = form.GetType().GetProperty("ActiveView");
            int activeView = (int)p3.GetValue(form, null);

            DataRow row = this.HRow;
            long docId = PxConvert.ToInt64(row["Id"]);
            // gridRow is null when the document is not among the rows in the view.
            DataRow gridRow = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], docId));

            // The document stays listed if the filter is All, equals its status, or is Open
            // (NotPaid) while the status is 0 or PartiallyPaid. Example: under the NotPaid view,
            // status 2 stays listed and status 3 is removed.
            if (activeView == (int)DocState.All || activeView == DocStatus ||
               (activeView == (int)DocState.NotPaid && (DocStatus == 0 || (int)DocState.PartiallyPaid == DocStatus)))
            {
                if (gridRow != null)
                {
                    // An existing grid row is refreshed in place and accepted so it shows no
                    // pending edit. Otherwise the header row is imported as a new list row.
                    PxBaseMas.Data.CopyRowData(gridRow, row, null);
                    gridRow.AcceptChanges();
                }
                else
                {
                    table.ImportRow(row);
                }
            }
            else
            {
                if (gridRow != null)
                    table.Rows.Remove(gridRow);
            }
        }

        /// <summary>
        /// Suggests the next number and shows the dialog. Cancelling returns false before any
        /// database work. The schema is copied so the cached MetaTable stays empty. The Id comes
        /// from the current user's branch, while the BH_Id column takes the bh_id argument.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            string docNextNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);
            frmNewDoc formNewDoc = new frmNewDoc(bh_id, DocParam, docNextNo);
            formNewDoc.ShowDialog();
            if (formNewDoc.DialogResult != DialogResult.OK)
            {
                return false;
            }
            docNextNo = formNewDoc.DocNo;
            Cursor.Current = Cursors.WaitCursor;
            DataTable table = MetaTable.Copy();
            SetDocColumnProperties(table);
            DataRow row = table.NewRow();

            row["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            row["DocNo"] = docNextNo;
            row["BH_Id"] = bh_id;
            row["DPCode"] = DocParam.DPCode;

            SetDefaultDocColumnValue(row);
            table.Rows.Add(row);
            // The new header is posted at once. On error the message is shown, the cursor restored
            // and false returned.
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            // AcceptChanges followed by SetModified leaves the row in the Modified state rather
            // than Added.
            row.AcceptChanges();
            row.SetModified();

            this.HRow = row;
            // HRow is assigned before the creation is logged with the Unapplied status.
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)DocState.Unapplied);
            Cursor.Current = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Clears the VAT rate for non-VAT documents and reloads the stored status before the base
        /// save. The list form is refreshed whatever the save result, and that result is returned.
        /// </summary>
        public override bool SaveDoc()
        {
            // Sync VAT

            if (IsNonVat && VatRate != 0)
                VatRate = 0;
            UpdateDocStatus();
            bool result = base.SaveDoc();
            UpdateDocList();
            return result;
        }

        public static string TableName = DocParams.GetTableName(DocTypes.AP_OE);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AP_OE);

        /// <summary>
        /// Defines the rights for this document type by mapping action names to bit flags. On first
        /// setup it grants full control to Administrators and Users and Read alone to Everyone.
        /// </summary>
        public class UserRights : PxUser.BaseUserRight
        {

            public UserRights()
                : base()
            {
                base.ModuleId = 826259;
                base.ModuleName = DocTypes.GetDocDesc(DocTypes.AP_OE);

                ActionTable.Rows.Add(new object[] { "New", UserRights.ActionValue.New });
                ActionTable.Rows.Add(new object[] { "Edit", UserRights.ActionValue.Edit });
                ActionTable.Rows.Add(new object[] { "Delete", UserRights.ActionValue.Delete });
                ActionTable.Rows.Add(new object[] { "Print", UserRights.ActionValue.Print });
                ActionTable.Rows.Add(new object[] { "Export", UserRights.ActionValue.Export });
                ActionTable.Rows.Add(new object[] { "ApplyDoc", UserRights.ActionValue.Apply });
                ActionTable.Rows.Add(new object[] { "VoidDoc", UserRights.ActionValue.Void });
                ActionTable.Rows.Add(new object[] { "PayBill", UserRights.ActionValue.PayBill });
                ActionTable.Rows.Add(new object[] { "RestoreStatus", UserRights.ActionValue.RestoreStatus });
                ActionTable.Rows.Add(new object[] { "DocumentFlagPosting", UserRights.ActionValue.FlagPosting });
                ActionTable.Rows.Add(new object[] { "DocumentFlagSetting", UserRights.ActionValue.FlagSetting });
                ActionTable.Rows.Add(new object[] { "Read", UserRights.ActionValue.Read });

                if (IsFirstSetting())
                {
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(PxBaseDocAP_OE.UserRights.ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(PxBaseDocAP_OE.UserRights.ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)UserRights.ActionValue.Read);
                }
            }

            /// <summary>
            /// Each action is a distinct bit, so a right value is an OR'd mask. Example:
            /// New|Edit|Read = 1 + 2 + 524288 = 524291.
            /// </summary>
            public enum ActionValue
            {
                New = 1,
                Edit = 2,
                Delete = 4,
                Print = 8,
                Export = 16,
                Apply = 32,
                Void = 64,
                PayBill = 128,
                RestoreStatus = 1024,
                FlagPosting = 4096,
                FlagSetting = 8192,
                Read = 524288
            }

            /// <summary>
            /// True when the current user's stored mask contains the action's bit.
            /// </summary>
            public bool CurrentUserHasRight(UserRights.ActionValue actionValue)
            {
                return (base.GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
            }

            private bool HasRight(int value, UserRights.ActionValue actionValue)
            {
                return (value & (int)actionValue) > 0;
            }

            /// <summary>
            /// Adjusts a mask after one action was toggled. If Read was toggled and is now off,
            /// every right is cleared; if it is still on, the mask is unchanged. Only New, Edit or
            /// Delete toggles go further: New turned on adds Edit, and any of the eight listed
            /// rights adds Read. Example: value 1 after toggling New becomes 3, then 524291.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                if (actionValueOfChanged == (int)UserRights.ActionValue.Read)
                {
                    if (!HasRight(value, UserRights.ActionValue.Read))
                        value = 0;
                    return value;
                }
                if (actionValueOfChanged != (int)UserRights.ActionValue.New
                     && actionValueOfChanged != (int)UserRights.ActionValue.Edit
                     && actionValueOfChanged != (int)UserRights.ActionValue.Delete)
                {
                    return value;
                }
                if (actionValueOfChanged == (int)UserRights.ActionValue.New && HasRight(value, UserRights.ActionValue.New))
                {
                    // Chnage dependence
                    value |= (int)UserRights.ActionValue.Edit;
                }
                if (HasRight(value, UserRights.ActionValue.New)
                     || HasRight(value, UserRights.ActionValue.Edit)
                     || HasRight(value, UserRights.ActionValue.Delete)
                     || HasRight(value, UserRights.ActionValue.Print)
                     || HasRight(value, UserRights.ActionValue.Export)
                     || HasRight(value, UserRights.ActionValue.Apply)
                     || HasRight(value, UserRights.ActionValue.Void)
                     || HasRight(value, UserRights.ActionValue.PayBill)
                    )
                {
                    value |= (int)UserRights.ActionValue.Read;
                }
                return value;
            }

            /// <summary>
            /// Stored values are reloaded only when the dialog closes with OK.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                frmSetUR frmSetUR = new frmSetUR(this);
                frmSetUR.ShowDialog();
                if (frmSetUR.DialogResult == DialogResult.OK)
                {
                    RefreshUserRightValue();
                }
            }

        }

        /// <summary>
        /// Overdue (5) and All (999) are used as list-filter values in the tree and in
        /// GetDocListDataTable, next to the statuses stored in DocStatus.
        /// </summary>
        public enum DocState
        {
            Unapplied = 0,
            NotPaid = 1,
            PartiallyPaid = 2,
            Paid = 3,
            Voided = -1,

            Overdue = 5,
            All = 999
        }
    }
}
