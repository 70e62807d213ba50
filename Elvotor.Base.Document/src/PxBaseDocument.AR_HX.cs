/*
 * Defines the AR_HX document type on top of PxBaseDocAR. A nested rights class maps named actions
 * to bit flags and keeps related flags consistent, and a MoreInfo helper reads paid and unpaid
 * amounts and a linked billing number. Static members build the shared list query, cache an empty
 * schema table, and fill the status tree list and image combo boxes. Instance members create a
 * document through a dialog or load one by Id, write status changes to both HRow and the database
 * with a log entry, and after saving sync the open list form by reflection. The static
 * TypeOfFormItem must be set before either constructor runs, since both copy it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Data;
using DevExpress.Data.Filtering;

using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Forms;
using Elvotor.Base.Master;

namespace Elvotor.Base.Document
{
    /// <summary>
    /// Document class for AR_HX that adds status handling, list loading and customer defaults to
    /// PxBaseDocAR.
    /// </summary>
    public class PxBaseDocAR_HX: PxBaseDocAR
    {        
        /// <summary>
        /// Represents rights of document which is needed to check  
        /// </summary>
        public class UserRights : PxUser.BaseUserRight
        {
            /// <summary>
            /// Each action is a single bit, so one int holds any combination of rights, joined with
            /// bitwise OR and tested with AND.
            /// </summary>
            public enum ActionValue
            {
                New = 0x1,
                Edit = 0x2,
                Delete = 0x4,
                Print = 0x8,
                Export = 0x10,
                Apply = 0x20,
                Void = 0x40,
                CreateFromSaleOrder = 0x80,
                PayBill = 0x100,
                RestoreStatus = 0x400,
                FlagPosting = 0x1000,
                FlagSetting = 0x2000,
                Read = 0x80000
            }

            /// <summary>
            /// Registers every action's name and flag in ActionTable. Default rights are seeded
            /// only when IsFirstSetting returns true: Administrators and Users get the full-control
            /// value computed from this enum, and Everyone gets Read alone.
            /// </summary>
            public UserRights()
            {
                this.ModuleId = 989821;
                this.ModuleName = DocTypes.GetDocDesc(DocTypes.AR_HX);
                ActionTable.Rows.Add(new object[2] { "New", ActionValue.New });
                ActionTable.Rows.Add(new object[2] { "Edit", ActionValue.Edit });
                ActionTable.Rows.Add(new object[2] { "Delete", ActionValue.Delete });
                ActionTable.Rows.Add(new object[2] { "Print", ActionValue.Print });
                ActionTable.Rows.Add(new object[2] { "Export", ActionValue.Export });
                ActionTable.Rows.Add(new object[2] { "ApplyDoc", ActionValue.Apply });
                ActionTable.Rows.Add(new object[2] { "VoidDoc", ActionValue.Void });
                ActionTable.Rows.Add(new object[2] { "CreateFromSaleOrder", ActionValue.CreateFromSaleOrder });
                ActionTable.Rows.Add(new object[2] { "PayBill", ActionValue.PayBill });
                ActionTable.Rows.Add(new object[2] { "RestoreStatus", ActionValue.RestoreStatus });
                ActionTable.Rows.Add(new object[2] { "DocumentFlagPosting", ActionValue.FlagPosting });
                ActionTable.Rows.Add(new object[2] { "DocumentFlagSetting", ActionValue.FlagSetting });
                ActionTable.Rows.Add(new object[2] { "Read", ActionValue.Read });
                if (this.IsFirstSetting())
                {
                    this.CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    this.CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    this.CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }
            
            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                // Masks the current user's stored value with the flag, and any non-zero result
                // counts as granted. Example: stored 0x80003 & Edit 0x2 = 0x2, so true; 0x80003 &
                // Delete 0x4 = 0, so false.
                return ((GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                return ((value & (int)actionValue) > 0);
            }

            /// <summary>
            /// Takes the combined value after one flag was toggled and returns it adjusted so the
            /// rights stay consistent. Clearing Read clears every right. Changing New, Edit or
            /// Delete may add Edit and Read. Changes to any other flag pass through untouched.
            /// Example: ticking New on 0 gives value 0x1, Edit is added for 0x3, and Read is added
            /// for 0x80003.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                // Without Read no other right is kept, so 0x3 with Read just cleared becomes 0.
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    if (!this.HasRight(value, ActionValue.Read))
                    {
                        value = 0;
                    }
                }
                else if ((actionValueOfChanged == (int)ActionValue.New) || (actionValueOfChanged == (int)ActionValue.Edit) || (actionValueOfChanged == (int)ActionValue.Delete))
                {
                    // Granting New also grants Edit. Unticking New does not remove Edit.
                    if (actionValueOfChanged == (int)ActionValue.New)
                    {
                        if (this.HasRight(value, UserRights.ActionValue.New))
                        {
                            value = value | (int)UserRights.ActionValue.Edit;
                        }
                    }

                    // Any of these action rights implies Read. RestoreStatus, FlagPosting and
                    // FlagSetting are not in the list, so they never add Read here.
                    if (this.HasRight(value, ActionValue.New) || this.HasRight(value, ActionValue.Edit) || this.HasRight(value, ActionValue.Delete)
                        || this.HasRight(value, ActionValue.Print) || this.HasRight(value, ActionValue.Export)
                        || this.HasRight(value, ActionValue.Apply) || this.HasRight(value, ActionValue.Void) || this.HasRight(value, ActionValue.CreateFromSaleOrder)
                        || this.HasRight(value, ActionValue.PayBill))
                    {
                        value = value | (int)ActionValue.Read;
                    }
                }
                return value;
            }

            /// <summary>
            /// Shows the settings form modally for this rights object and reloads the stored values
            /// only when it closes with OK.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                frmSetUR frm = new frmSetUR(this);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    this.RefreshUserRightValue();
                }
            }
        }

        /// <summary>
        /// Indicate more information of the current document in order to determine whether void the current document
        /// </summary>
        public class MoreInfo
        {
            /// <summary>
            /// Id of the document row that both the constructor query and BR_DocNo filter on.
            /// </summary>
            private long docid;

            public decimal PaidAmount;
            public decimal UnpaidAmount;

            /// <summary>
            /// Reads the amounts once, at construction. UnpaidAmount is computed in SQL as Net
            /// minus PaidAmount. When no row matches, both amounts keep their decimal default of 0.
            /// </summary>
            public MoreInfo(long docid)
            {
                this.docid = docid;

                string query = @"
                        SELECT PaidAmount,Net-PaidAmount UnpaidAmount FROM DOC_AR_AR WHERE Id = " + docid;

                var dr = PxBaseDoc.Db.GetSqlDataReader(query);
                // Only the first row is read, since Id selects a single document.
                if (dr.HasRows)
                {
                    dr.Read();
                    PaidAmount = PxConvert.ToDecimal(dr["PaidAmount"]);
                    UnpaidAmount = PxConvert.ToDecimal(dr["UnpaidAmount"]);
                }
                dr.Close();
            }

            /// <summary>
            /// Runs a query on every read. It joins billing headers with their lines that reference
            /// this document, skips headers whose status is DocState.Voided (-1), and returns the
            /// first DocNo found, or an empty string when there is none.
            /// </summary>
            public string BR_DocNo
            {
                get
                {
                    string retVal = "";

                    string query = @"
                        SELECT DocNo FROM DOC_AR_BI BI, DOC_AR_BI_I BI_I WHERE BI.Id = BI_I.DocId AND BI_I.AR_DocId = " + docid + " AND BI.DocStatus <> " + ((int)DocState.Voided);

                    var dr = PxBaseDoc.Db.GetSqlDataReader(query);
                    if (dr.HasRows)
                    {
                        dr.Read();
                        retVal = dr["DocNo"].ToString();
                    }
                    dr.Close();

                    return retVal;
                }
            }
        }

        /// <summary>
        /// Enum of the document State
        /// </summary>
        public enum DocState
        {
            /// <summary>
            /// These values are stored in the DocStatus column and compared in UpdateDocList. All
            /// (999) is used only as a filter meaning every status, and the tree list nodes carry
            /// these values as tags.
            /// </summary>
            Unapplied = 0,
            NotPaid = 1,
            PartiallyPaid = 2,
            Paid = 3,
            Voided = -1,
            Overdue = 5,
            All = 999
        }
        
        //Set PictureIndex and stateIndex property
        #region Set PictureIndex and stateIndex property 
        
        //Returns ActionLogEditColumn
        #region Returns ActionLogEditColumn
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            // Maps action-log codes to captions. Code 0 is Create, which NewDoc logs. The codes 1,
            // 2, 3 and -1 match the status values that SetDocStatus logs, and codes 2 and 3 share
            // the Paid caption.
            RepositoryItemImageComboBox retVal = new RepositoryItemImageComboBox();
            retVal.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), PxBaseDoc.ActionLogRestoreStatusCodeValue),
                new ImageComboBoxItem(PxResource.GetStringControls("Create"), 0),
                new ImageComboBoxItem(PxResource.GetStringControls("Edit"),PxBaseDoc.ActionLogEditStatusCodeValue),
                new ImageComboBoxItem(PxResource.GetStringControls("ApplyDoc"),1),
                new ImageComboBoxItem(PxResource.GetStringControls("Paid"),2),
                new ImageComboBoxItem(PxResource.GetStringControls("Paid"),3),
                new ImageComboBoxItem(PxResource.GetStringControls("Void"),-1),
            });

            return retVal;
        }
        #endregion
        #endregion

        /// <summary>
        /// Form type for documents of this class. Both constructors copy it into typeOfFormItem,
        /// and FindDocForm passes it on, so it must be assigned before any document is built.
        /// </summary>
        public static Type TypeOfFormItem { set; get; }
        
        //Create TreeView
        #region Create TreeView  
        public static void CreateTreeListNodes(TreeList treeList)
        {
            // BeginUpdate and EndUpdate wrap the rebuild so the tree redraws once. Clear sits in
            // an empty catch so a failure there does not stop the nodes from being added.
            treeList.BeginUpdate();
            try
            {
                treeList.Nodes.Clear();
            }
            catch { }

            // Four root nodes in a fixed order, each tagged with a DocState value. The "Open" node
            // carries NotPaid, which UpdateDocList also treats as covering Unapplied and
            // PartiallyPaid.
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)DocState.NotPaid);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Overdue") }, null, (int)DocState.Overdue);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);

            ImageCollection images = new PxCollection().ImageCollection16;
            treeList.StateImageList = images;

            // Indexes 0 to 3 rely on the append order above, and every node gets the "Blank" state
            // image.
            treeList.Nodes[0].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = images.Images.IndexOf(images.Images["Blank"]);

            treeList.EndUpdate();
        }
        #endregion

        /// <summary>
        /// Both table names are resolved once, when the type is initialised, from the DocParams for
        /// AR_HX.
        /// </summary>
        public static string TableName = DocParams.GetTableName(DocTypes.AR_HX);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AR_HX);

        private static DataTable metaTable = null;

        private static PxCollection collection = new PxCollection();

        /// <summary>
        /// The first read runs the list select with WHERE 1=0, which returns no rows but the full
        /// column schema. The result is cached in the static field, and NewDoc copies it to get a
        /// blank table.
        /// </summary>
        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    string query = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(query, TableName);
                }
                return metaTable;
            }
        }

        /// <summary>
        /// Expects the SR_Amount and CTName columns that the list select produces. SR_Amount
        /// becomes read-only with a default of 0. CTName, which comes from a join, is kept writable
        /// because SetCustomerInfo assigns it.
        /// </summary>
        public static void SetDocColumnProperties(DataTable table)
        {
            table.Columns["SR_Amount"].ReadOnly = true;
            table.Columns["SR_Amount"].DefaultValue = 0;
            table.Columns["CTName"].ReadOnly = false;
        }

        private static string GetDocListSelectCommandString
        {
            get
            {
                // Header columns under alias H, with no leading SELECT and no trailing comma,
                // since the text is spliced into the statement below.
                string DOC_SELECT =
                    @"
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
                        H.BillNo,
                        H.BillDate,
                        H.PaymentTerm,
                        H.CreditTerm,
                        H.DueDate,
                        H.RevDate,
                        H.ST_Id_Rev,
                        H.IsCredit,
                        H.DocStatus,
                        H.Remark,
                        H.Reference,
                        H.AI_DocId,
                        H.AI_DocNo,
                        H.AI_Amount,
                        H.PriceNo,
                        H.DiscountStr,
                        H.VatType,
                        H.VatRate,
                        H.Qty,
                        H.Subtotal,
                        H.DiscountAmt,
                        H.DiscountAmt_Vat,
                        H.AfterDisc,
                        H.Val_AfterDisc,
                        H.Total,
                        H.Total_Vat,
                        H.VatAmt,
                        H.Net,
                        H.Val,
                        H.SR_Amount
                        ";
                string PREFIX_NAME = PxResource.Prefix;
                // Adds the joined display columns, with customer, ST and FG names taken from the
                // current resource prefix. The string ends after the joins, so callers append
                // their own WHERE clause.
                string selectCommandString = @"
                SELECT  " +
                        DOC_SELECT + @", --AI.DocNo AI_DocNo,
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        CT.ClientType,
                        CT." + PREFIX_NAME + @"CTName      CTName, 
                        ST." + PREFIX_NAME + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN DOC_AR_AI AI ON AI.Id = H.AI_DocId
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return selectCommandString;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. A'B
        /// becomes A''B. Null is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the status filter. A single All element adds no filter, a single other value
        /// becomes an equality test, and any other length, empty included, becomes an IN list from
        /// PxConvert.ToStringComma. A null array throws at Length.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string docStatusClause;
            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)DocState.All)
                {
                    docStatusClause = "1=1";
                }
                else
                {
                    docStatusClause = "H.DocStatus = " + docStatus[0];
                }
            }
            else
            {
                docStatusClause = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }
            
            // Limits rows to this document type, branch and DPCode, newest date first and then by
            // DocNo descending.
            string query = GetDocListSelectCommandString + @"
                WHERE   H.DocType = '" + DocTypes.AR_HX + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSqlText(dpcode) + @"' AND " + docStatusClause + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";


            DataTable retVal = PxBaseDoc.Data.GetDataTable(query, TableName);

            SetDocColumnProperties(retVal);
            return retVal;
        }

        /// <summary>
        /// Wraps the list select in a derived table so criteria can use the output column names,
        /// such as CTName or STName. The criteria text is inserted as-is and must be a valid SQL
        /// condition.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string query = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSqlText(dpcode) + @"'
                ) H
                WHERE   H.DocType = '" + DocTypes.AR_HX + @"' AND " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable retVal = PxBaseDoc.Data.GetDataTable(query, TableName);

            SetDocColumnProperties(retVal);
            return retVal;
        }

        /// <summary>
        /// Looks up an open form for the document using the static TypeOfFormItem.
        /// </summary>
        public static Form FindDocForm(long docId)
        {
            return PxBaseDocAR.FindDocForm(docId, TypeOfFormItem);
        }

        //Repository of doc state
        #region Repository of DocState
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            // Takes its images from the shared static collection. Without descriptions the glyph
            // is centred, so only the icon shows.
            var images = PxBaseDocAR_HX.collection.ImageCollection16;

            RepositoryItemImageComboBox repository = new RepositoryItemImageComboBox();
            repository.SmallImages = images;
            if (!showDescription)
            {
                // Centring applies only when descriptions are hidden.
                repository.GlyphAlignment = HorzAlignment.Center;
            }
            // Assign copies the items out of the collection built below.
            repository.Items.Assign(GetImageComboBoxItemCollection_DocStatus());
            return repository;
        }

        /// <summary>
        /// Holds only two items: 0 with the Edit image and the UnappliedDoc caption, and -1 with
        /// the Voided image. Other status values have no item here. The collection belongs to a
        /// temporary repository item and is meant to be copied with Assign.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            var images = PxBaseDocAR_HX.collection.ImageCollection16;
            ImageComboBoxItem editStatusItem = new ImageComboBoxItem();
            ImageComboBoxItem voidedStatusItem = new ImageComboBoxItem();

            editStatusItem.Value = 0;
            editStatusItem.ImageIndex = images.Images.IndexOf(images.Images["Edit"]);
            editStatusItem.Description = PxResource.GetStringControls("UnappliedDoc");

            voidedStatusItem.Value = -1;
            voidedStatusItem.ImageIndex = images.Images.IndexOf(images.Images["Voided"]);
            voidedStatusItem.Description = PxResource.GetStringControls("Voided");

            RepositoryItemImageComboBox repository = new RepositoryItemImageComboBox();
            repository.Items.AddRange(new ImageComboBoxItem[] {
                editStatusItem, 
                voidedStatusItem
            });

            return repository.Items;
        }
        #endregion      

        /// <summary>
        /// get and set DocStatus
        /// </summary>
        public int DocStatus
        {
            // Reads from HRow. The setter goes through SetDocStatus, so every assignment, even of
            // the same value, runs an UPDATE and writes a log entry.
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
        /// set DocStatus
        /// </summary>
        /// <param name="value"></param>
        private void SetDocStatus(Object value)
        {
            if (HRow["DocStatus"] != value)
            {
                HRow["DocStatus"] = value;
            }
            // HRow is already changed at this point, so a failed UPDATE leaves the in-memory
            // status different from the database and writes no log entry.
            string commandText = "UPDATE " + TableName + " SET DocStatus = " + value + " WHERE Id = " + DocId;
                
            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(commandText);

            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }

            // Logs the new status as the action code, which the action-log combo translates. The
            // value must be a boxed int for this cast.
            PxBaseDoc.UpdateLog(this.DocParam, this.DocId, this.BH_Id, (int)value);
        }

        /// <summary>
        /// Rereads DocStatus from the database and returns whether it differed. When it differs,
        /// the value is written back through the setter, which updates and logs again. Example:
        /// HRow holds 0 and the database holds 3, so DocStatus becomes 3 and the method returns
        /// true.
        /// </summary>
        public bool UpdateDocStatus()
        {
            int status = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));
            if (status == DocStatus)
            {
                return false;
            }
            else
            {
                DocStatus = status;
                return true;
            }
        }

        /// <summary>
        /// Finds the open list form for this DPCode and reads its View, Table and ActiveView
        /// properties by reflection. The form must expose them as a ColumnView, a DataTable and an
        /// int. Returns quietly when no list form is open.
        /// </summary>
        public void UpdateDocList()
        {
            Form frm = PxBaseDocAR.FindListForm(this.DocParam.DPCode);
            if (frm == null)
            {
                return;
            }
            PropertyInfo propertyInfo = frm.GetType().GetProperty("View");
            ColumnView view = (ColumnView)propertyInfo.GetValue(frm, null);

            propertyInfo = frm.GetType().GetProperty("Table");
            DataTable table = (DataTable)propertyInfo.GetValue(frm, null);

            propertyInfo = frm.GetType().GetProperty("ActiveView");
            int activeView = (int)propertyInfo.GetValue(frm, null);

            DataRow thisRow = this.HRow;
            long thisId = PxConvert.ToInt64(thisRow["Id"]);
            // Finds this document's row in the grid by Id. When no row matches, row is null and
            // the import branch below is used.
            int rowHandle = view.LocateByValue(0, view.Columns["Id"], thisId);
            DataRow row = view.GetDataRow(rowHandle);

            // The row belongs in the list when the view shows All, matches the status exactly, or
            // is the NotPaid view and the status is Unapplied or PartiallyPaid. Example: NotPaid
            // view (1) with status 2 keeps the row, but status 3 removes it.
            if (activeView == (int)DocState.All || activeView == (int)DocStatus ||
                ((activeView == (int)DocState.NotPaid) &&
                    (DocStatus == (int)DocState.Unapplied ||
                    DocStatus == (int)DocState.PartiallyPaid))
                )
            {
                if (row != null)
                {
                    PxBaseMas.Data.CopyRowData(row, thisRow, null);
                    // Accepting the changes stops the refreshed list row from showing as edited.
                    row.AcceptChanges();
                }
                else
                {
                    // The row is not yet in the list, so it is imported with its values.
                    table.ImportRow(thisRow);
                }
            }
            else
            {
                if (row != null)
                {
                    table.Rows.Remove(row);
                }
            }
        }

        #region New 
        /// <summary>
        /// Reset to false at the start of every NewDoc and copied into the new header's IsCredit
        /// column.
        /// </summary>
        public static bool Default_IsCredit = false;
        /// <summary>
        /// Proposes the next number, lets the user confirm or change it in a dialog, and returns
        /// false without creating anything if the dialog is cancelled. It then builds a blank
        /// header, posts it immediately, sets HRow, and logs code 0.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            Default_IsCredit = false;

            // Getting next doc no
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);

            frmNewDoc newDoc = new frmNewDoc(bh_id, DocParam, docNo);
            newDoc.ShowDialog();
            if (newDoc.DialogResult != DialogResult.OK)
            {
                return false;
            }
            docNo = newDoc.DocNo;
            Cursor.Current = Cursors.WaitCursor;

            // Creating a blank copy
            DataTable table = MetaTable.Copy();
            // MetaTable itself never gets these column settings, so the copy needs them.
            SetDocColumnProperties(table);

            DataRow headerRow = table.NewRow();
            // The new Id comes from GetNewId64 with the current user's BH_Id.
            headerRow["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            headerRow["DocType"] = this.DocParam.DocType;
            headerRow["DocNo"] = docNo;
            headerRow["BH_Id"] = bh_id;
            headerRow["DPCode"] = this.DocParam.DPCode;
            headerRow["IsCredit"] = Default_IsCredit;
            SetDefaultDocColumnValue(headerRow);

            table.Rows.Add(headerRow);
            // On a posting error the cursor is restored and the document is not created.
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(headerRow);
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }

            // AcceptChanges followed by SetModified marks the posted row Modified rather than
            // Added, so it no longer counts as a new row now that it exists in the database.
            headerRow.AcceptChanges();
            headerRow.SetModified();

            this.HRow = headerRow;

            PxBaseDoc.UpdateLog(this.DocParam, this.DocId, this.BH_Id, 0);
            Cursor.Current = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Fills the defaults: work date, default customer, no branch (-1 and null number), status
        /// 0 (Unapplied), VAT type and rate from policy, and zero totals. EndEdit closes any
        /// pending edit on the row.
        /// </summary>
        public void SetDefaultDocColumnValue(DataRow row)
        {
            row["DocDate"] = PxUser.CurrentUser.WorkDate;
            row["CT_Id"] = PxBaseMas.Customer.DefaultCustomerId;
            row["CT_BranchId"] = -1;
            row["CT_BranchNo"] = DBNull.Value;                        
            
            row["DocStatus"] = 0;
            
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
        #endregion

        /// <summary>
        /// Constructor
        /// To new the doc you need BH_Id and DocParams
        /// </summary>
        /// <param name="bh_id"></param>
        /// <param name="docParam"></param>
        public PxBaseDocAR_HX(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            // DocParam is set before NewDoc because NewDoc reads it. Created is true only when the
            // dialog was confirmed and the row posted.
            this.DocParam = docParam;
            this.typeOfFormItem = TypeOfFormItem;
            Created = NewDoc(bh_id);
        }
        
        /// <summary>
        /// constructor
        /// to open a doc you only need docId
        /// </summary>
        /// <param name="docId"></param>
        public PxBaseDocAR_HX(long docId)
            : base(docId)
        {
            // Loads the header by Id with the shared list select. When no row matches, Created is
            // false and HRow stays unset.
            string query = GetDocListSelectCommandString + " WHERE H.Id = " + docId;

            DataTable table = PxBaseDoc.Data.GetDataTable(query, TableName);
            
            SetDocColumnProperties(table);

            if (table.Rows.Count == 0)
            {
                this.Created = false;
                return;
            }
            DataRow headerRow = table.Rows[0];

            //Setting the current _DocParams
            this.DocParam = new DocParams(headerRow["DPCode"].ToString());
            this.typeOfFormItem = TypeOfFormItem;
            this.HRow = headerRow;
            this.Created = true;
        }
        
        /// <summary>
        /// Copies details from the customer master row for CT_Id into the header and commits them
        /// with EndEdit. Prices and discounts come from the customer as well.
        /// </summary>
        public void SetCustomerInfo()
        {
            DataRow row = PxBaseMas.Customer.GetDataRow(this.CT_Id);
            HRow.BeginEdit();
            // A customer uses the billing fields when ClientType is 0 and Bill_To is non-empty.
            // Otherwise the full name and the Addr_ fields are used. This flag only picks the
            // address source and is not written to IsCredit.
            bool isCredit = (PxConvert.ToInt32(row["ClientType"]) == 0) && (row["Bill_To"] != DBNull.Value) && (row["Bill_To"].ToString() != string.Empty);
            HRow["CTName"] = row[PxResource.Prefix + "CTName"];
            HRow["CT_Company"] = isCredit ? row["Bill_To"] : row[PxResource.Prefix + "FullName"];
            HRow["CT_Addr_Row1"] = isCredit ? row["Bill_Row1"] : row["Addr_Row1"];
            HRow["CT_Addr_Row2"] = isCredit ? row["Bill_Row2"] : row["Addr_Row2"];
            HRow["CT_Addr_Province"] = isCredit ? row["Bill_Province"] : row["Addr_Province"];
            HRow["CT_Addr_ZipCode"] = isCredit ? row["Bill_ZipCode"] : row["Addr_ZipCode"];
            
            HRow["CT_Phone"] = row["Phone"];
            HRow["CT_Fax"] = row["Fax"];
            HRow["CT_Mobile"] = row["Mobile"];
            HRow["CT_Email"] = row["Email"];
            HRow["PaymentTerm"] = row["PaymentTerm"];
            HRow["CreditTerm"] = row["CreditTerm"];
            // PriceNo falls back to 1 when the customer's value is null or 0.
            HRow["PriceNo"] = (row["PriceNo"] != DBNull.Value && PxConvert.ToDecimal(row["PriceNo"]) != 0) ? row["PriceNo"] : 1;
            // A positive discount is formatted as a percentage, e.g. 5 becomes "5.00%" and 12.5
            // becomes "12.50%". Null, zero or negative values store DBNull.
            HRow["DiscountStr"] =  (row["Discount"] != DBNull.Value && PxConvert.ToDecimal(row["Discount"]) > 0)? (object)String.Format("{0:##0.00}%", row["Discount"]) : DBNull.Value;

            HRow.EndEdit();
        }
        
        /// <summary>
        /// Gets or sets whether the current document is a credit document
        /// </summary>
        public bool IsCredit
        {
            get
            {
                // Read and written on HRow only, so the value reaches the database only on a later
                // save.
                return PxConvert.ToBoolean(HRow["IsCredit"]);
            }
            set
            {
                HRow["IsCredit"] = value;
            }
        }

        /// <summary>
        /// Set the current document to 'paid'
        /// </summary>
        public void ReceivePaymentOfCashSale()
        {
            // Sets PaidAmount to Net for this document in DOC_AR_AR. On error it returns without
            // touching the status. Otherwise it sets Paid, which updates and logs, and
            // UpdateDocStatus then reconciles HRow with the database value if the two still
            // differ.
            string sql;

            sql = "UPDATE DOC_AR_AR SET PaidAmount = Net WHERE Id = " + DocId + " AND DocType = '" + DocParam.DocType+ @"'";

            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(sql);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }
            DocStatus = (int)DocState.Paid;
            UpdateDocStatus();
        }

        /// <summary>
        /// Saves the doc and refreshes the document list
        /// </summary>
        /// <returns></returns>
        public override bool SaveDoc()
        {
            // A non-VAT document has its VAT rate forced to 0 before saving.
            if (IsNonVat && VatRate != 0)
            {
                VatRate = 0;
            }
            // The status is refreshed from the database first, so the base save writes the current
            // status. The list form is synced whether or not the save succeeded.
            UpdateDocStatus();
            bool retVal = base.SaveDoc();
            
            UpdateDocList();
            return retVal;
        }

        public void UpdateLastPurchaseInfo()
        {
            // Two statements in one batch. The first updates history rows for each customer and
            // BC_Id in this document's lines where the document date is on or after the stored
            // LastDocDate. The second inserts history only for pairs with none yet, taking the
            // maximum price, the summed quantity and the maximum discount per BC_Id, and skipping
            // lines with MP_Id_PS set. Because of NOT EXISTS, a pair is either updated or
            // inserted, never both.
            string sql = @"
                UPDATE  MAS_MP_HS SET 
                        LastDPCode = H.DPCode,
                        LastDocId = H.Id,
                        LastDocNo = H.DocNo,
                        LastDocDate = H.DocDate,
                        LastPrice = I.UnitPrice,
                        LastQty = I.Qty,
                        LastDiscountStr = I.DiscountStr
                FROM    MAS_MP_HS A, DOC_AR_AR H, DOC_SX_I I 
                WHERE   H.Id = " + DocId + @" AND H.DocType = " + PxSQL.ToVarchar(DocTypes.AR_HX) + @" AND  
                        H.Id = I.DocId AND H.DocType = I.DocType AND 
                        H.CT_Id = A.CT_Id AND I.BC_Id = A.BC_Id AND 
                        H.DocDate >= A.LastDocDate

                INSERT  MAS_MP_HS (BC_Id,CT_Id,LastDPCode,LastDocId,LastDocNo,LastDocDate,LastPrice,LastQty,LastDiscountStr)
                SELECT  DISTINCT I.BC_Id,H.CT_Id,H.DPCode,H.Id,H.DocNo,H.DocDate,MAX(I.UnitPrice),SUM(I.Qty),MAX(I.DiscountStr)
                FROM    DOC_AR_AR H, DOC_SX_I I 
                WHERE   H.Id = " + DocId + @" AND H.DocType = " + PxSQL.ToVarchar(DocTypes.AR_HX) + @" AND  
                        H.Id = I.DocId AND H.DocType = I.DocType AND I.MP_Id_PS IS NULL AND
                        NOT EXISTS( SELECT 1 FROM MAS_MP_HS P WHERE P.BC_Id =  I.BC_Id AND P.CT_Id = H.CT_Id)      
                GROUP	BY	 I.BC_Id,H.CT_Id,H.DPCode,H.Id,H.DocNo,H.DocDate         
            ";

            // Any error is shown, and nothing is returned to the caller.
            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(sql);
            if (errorMsg != null) errorMsg.ShowError();
        }
    }
}
