/*
 * Handles one document type in the accounts-payable area: it builds the document list's queries
 * and status filters, the status and action-log combo editors, and the user-rights table for the
 * type. A document is either created through a dialog and posted at once with a new Id, or loaded
 * by Id into HRow. Status changes go straight to the database and are logged. Saving first
 * re-reads the stored status, then calls the base save, then syncs the open list form's grid row.
 * The cached schema table, the form type and the shared image collection are static, so all
 * instances share them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using FastReport;
using DevExpress.XtraTreeList.Nodes;

using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Controls;
using Elvotor.Util;
using PW = Elvotor;
using Elvotor.Base.Master;
using Elvotor.Forms;

namespace Elvotor.Base.Document
{
    /// <summary>
    /// Header-only document: every query and the schema come from the single header table in
    /// TableName, joined to the supplier, ST and flag tables; DetailTableName is declared but not
    /// read in this class.
    /// </summary>
    public class PxBaseDocAP_AE
        : PxBaseDocAP
    {
        // Static Member
        private static DataTable metaTable = null;

        /// <summary>
        /// Shared image source for the status combo editors, so they reuse one image collection
        /// instead of creating one per call.
        /// </summary>
        private static PxCollection collection = new PxCollection();

        /// <summary>
        /// Builds a combo editor that turns action-log codes into labels: Create is 0, ApplyDoc 1
        /// and Void -1, while RestoreStatus and Edit take their codes from PxBaseDoc constants.
        /// </summary>
        public static DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox
            GetRepositoryItemImageComboBox_ActionLog()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox obj
                = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();

            obj.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), PxBaseDoc.ActionLogRestoreStatusCodeValue),            
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Create"), 0),            
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Edit"), PxBaseDoc.ActionLogEditStatusCodeValue),            
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("ApplyDoc"), 1),            
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Void"), -1)
            });
            
            return obj;
        }

        /// <summary>
        /// Form type for this document's edit form; both constructors copy it into typeOfFormItem,
        /// and FindDocForm searches by it, so it must be set before either is used.
        /// </summary>
        public static System.Type TypeOfFormItem
        {
            get;
            set;
        }

        /// <summary>
        /// Fills a filter tree with one root node per status. The third AppendNode argument carries
        /// the status code, from 1 to 3, then -1 for voided and 999 for all, matching DocState and
        /// the list query's filter values.
        /// </summary>
        public static void CreateTreeListNodes(DevExpress.XtraTreeList.TreeList treeList)
        {
            // BeginUpdate and EndUpdate wrap the rebuild, so the tree repaints once instead of
            // once per node.
            treeList.BeginUpdate();

            try
            {
                // Any error from clearing is swallowed, so the rebuild goes on with whatever nodes
                // remain.
                treeList.Nodes.Clear();
            }
            catch { }

            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, 1);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("AE_PartiallyRedeem") }, null, 2);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("AE_Redeemed") }, null, 3);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, -1);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, 999);

            DevExpress.Utils.ImageCollection imageCol = (new PxCollection()).ImageCollection16;
            treeList.StateImageList = imageCol;

            // The indexes 0 to 4 depend on the append order above; a node added or moved above
            // must be matched here. Every node gets the "Blank" image.
            treeList.Nodes[0].StateImageIndex = imageCol.Images.IndexOf(imageCol.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = imageCol.Images.IndexOf(imageCol.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imageCol.Images.IndexOf(imageCol.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex = imageCol.Images.IndexOf(imageCol.Images["Blank"]);
            treeList.Nodes[4].StateImageIndex = imageCol.Images.IndexOf(imageCol.Images["Blank"]);            
            treeList.EndUpdate();
        }

        /// <summary>
        /// Hides the base MetaTable. The WHERE 1=0 clause returns no rows, so the result carries
        /// only the column layout of the list query, including the joined alias columns.
        /// </summary>
        public static new DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    string sql = PxBaseDocAP_AE.GetDocListSelectCommandString 
                                        + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(sql, PxBaseDocAP_AE.TableName);                   
                }
                return metaTable;
            }
        }

        /// <summary>
        /// Shared SELECT behind the list, the single-document load and the schema. The LEFT OUTER
        /// JOINs keep headers that have no supplier, ST or flag. PxResource.Prefix picks which name
        /// columns are read, and they are aliased to fixed names such as SPName and SP_Company so
        /// callers need no prefix.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                string prefix = PxResource.Prefix;
                string sql =
                    @"
                SELECT  H.*, FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        SP." + prefix + @"SPName      SPName, 
                        SP." + prefix + @"FullName    SP_Company, 
                        SP.ContactName                  SP_ContactName, 
                        ST." + prefix + @"STName      STName 
                FROM    " + PxBaseDocAP_AE.TableName + @" H 
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id 
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";
                
                return sql;
            }
        }

        /// <summary>
        /// Filters by branch, DPCode and status. One code of 999 means all statuses, one other code
        /// gives an equality test, and two or more give an IN list built by
        /// PxConvert.ToStringComma. For example, {2} gives "H.DocStatus = 2". A null dpcode is
        /// treated as empty, and single quotes are doubled before being put in the literal.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string sqlCondition;

            if (docStatus.Length == 1)
            {
                if (docStatus[0] == 999)
                {
                    sqlCondition = "1=1";
                }
                else
                {
                    sqlCondition = "H.DocStatus = " + docStatus[0].ToString();
                }
            }
            else
            {
                sqlCondition = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }

            string sql =
            GetDocListSelectCommandString + @"
                WHERE   H.BH_Id = " + bh_id.ToString() + @" AND H.DPCode = '" + (dpcode ?? string.Empty).Replace("'", "''") + @"' AND " + sqlCondition + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";
           
            return PxBaseDoc.Data.GetDataTable(sql, PxBaseDocAP_AE.TableName);
        }
        /// <summary>
        /// The base query is wrapped as a derived table H, so criteria can name the joined aliases
        /// such as SPName or FG_Name as well as header columns. Branch and DPCode are filtered
        /// inside, and criteria is applied to that result.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            string sql =
            @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id.ToString() + @" AND H.DPCode = '" + (dpcode ?? string.Empty).Replace("'", "''") + @"'
                ) H
                WHERE " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            return PxBaseDoc.Data.GetDataTable(sql, PxBaseDocAP_AE.TableName);
        }

        /// <summary>
        /// Hides the base FindDocForm by passing this type's form class, so only edit forms of this
        /// document type match.
        /// </summary>
        public static new System.Windows.Forms.Form FindDocForm(long docId)
        {            
            return PxBaseDocAP.FindDocForm(docId, PxBaseDocAP_AE.TypeOfFormItem);
        }

        /// <summary>
        /// Reads the remaining balance straight from the database, as Val minus Val_Cut minus
        /// GR_Amount. For example, 1000 - 300 - 200 gives 500. If no row has this Id, the result
        /// stays 0. Val_Bal in SetDocColumnProperties uses the same formula.
        /// </summary>
        public static decimal GetBalanceValue(long ae_docId)
        {
            decimal d = 0;
            string sql =
            @"SELECT Val - Val_Cut - GR_Amount Val_Bal FROM DOC_AP_AE WHERE Id = " + ae_docId.ToString();

            System.Data.SqlClient.SqlDataReader dr = PxBaseDoc.Db.GetSqlDataReader(sql);
            if (dr.HasRows)
            {
                dr.Read();
                d = PxConvert.ToDecimal(dr["Val_Bal"]);
            }
            dr.Close();

            return d;
        }

        /// <summary>
        /// When showDescription is false, the glyph is centred, which suits an icon-only grid
        /// column. The items are copied from GetImageComboBoxItemCollection_DocStatus through
        /// Assign.
        /// </summary>
        public static DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox
            GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            DevExpress.Utils.ImageCollection imageCol = collection.ImageCollection16;

            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox obj
                = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            obj.SmallImages = imageCol;
            if (!showDescription)
            {
                obj.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            obj.Items.Assign(GetImageComboBoxItemCollection_DocStatus());

            return obj;
        }

        /// <summary>
        /// Builds the status items in the order 0, 1, 2, 3, -1. Only Unapplied (Edit image) and
        /// Voided (Voided image) have their own glyphs; Open, PartiallyRedeem and Redeemed use the
        /// Blank image. The items are built inside a throwaway repository item, and only its
        /// collection is returned.
        /// </summary>
        public static DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection
            GetImageComboBoxItemCollection_DocStatus()
        {
            DevExpress.Utils.ImageCollection imageCol = collection.ImageCollection16;

            DevExpress.XtraEditors.Controls.ImageComboBoxItem item_Unapplied
                = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item_Voided
                = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();

            item_Unapplied.Value = 0;
            item_Unapplied.ImageIndex = imageCol.Images.IndexOf(imageCol.Images["Edit"]);
            item_Unapplied.Description = PxResource.GetStringControls("UnappliedDoc");

            item_Voided.Value = -1;
            item_Voided.ImageIndex = imageCol.Images.IndexOf(imageCol.Images["Voided"]);
            item_Voided.Description = PxResource.GetStringControls("Voided");
            
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox obj
                = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            int blankIndex = imageCol.Images.IndexOf(imageCol.Images["Blank"]);
            obj.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { item_Unapplied,
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Open"), 1, blankIndex),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("AE_PartiallyRedeem"), 2, blankIndex),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("AE_Redeemed"), 3, blankIndex),
                item_Voided });
            return obj.Items;
        }

        // Constructors
        public PxBaseDocAP_AE(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
            // Creating a new document: DocParam and the form type are set first, because NewDoc
            // reads DocParam. Created records whether the user confirmed and the insert succeeded.
            this.DocParam = docParam;
            this.typeOfFormItem = PxBaseDocAP_AE.TypeOfFormItem;

            this.Created = this.NewDoc(bh_id);
        }
        /// <summary>
        /// Loading an existing document by Id. Created is false when no header row matches.
        /// </summary>
        public PxBaseDocAP_AE(long docId)
            : base(docId)
        {
            // Header Table

            string sql =
            PxBaseDocAP_AE.GetDocListSelectCommandString +
            @"
                WHERE H.Id = " + docId.ToString()
            ;
            DataTable dt = PxBaseDoc.Data.GetDataTable(sql, PxBaseDocAP_AE.TableName);
            // Called before the empty check so the loaded table has Val_Bal and the read-only
            // settings whether or not a row came back.
            SetDocColumnProperties(dt);

            // Doc Not Found
            if (dt.Rows.Count == 0)
            {
                this.Created = false;
                return;
            }

            DataRow headerRow = dt.Rows[0];
            
            // DocParam is rebuilt from the stored DPCode rather than passed in, so it always
            // matches the loaded row.
            this.DocParam = new DocParams(headerRow["DPCode"].ToString());

            this.typeOfFormItem = PxBaseDocAP_AE.TypeOfFormItem;

            this.HRow = headerRow;

            this.Created = true;
        }

        /// <summary>
        /// Makes GR_Amount and Val_Cut read-only with default 0, and adds the computed Val_Bal
        /// column. It must run only once per table, since DataTable.Columns.Add throws on a
        /// duplicate column name.
        /// </summary>
        public void SetDocColumnProperties(DataTable table)
        {            
            table.Columns["GR_Amount"].ReadOnly = true;
            table.Columns["GR_Amount"].DefaultValue = 0;

            table.Columns["Val_Cut"].ReadOnly = true;
            table.Columns["Val_Cut"].DefaultValue = 0;

            // Add Virtual Column
            table.Columns.Add("Val_Bal", typeof(decimal), "Val - Val_Cut - GR_Amount");
        }

        // Set Default Value           
        public void SetDefaultDocColumnValue(DataRow row)
        {
            // Defaults for a new header: the user's work date, the default supplier, no branch
            // (-1), status 0 (unapplied), VAT type and rate from the policy, and zero for all
            // amounts.
            row["DocDate"] = PxUser.CurrentUser.WorkDate;

            // SP //            
            row["SP_Id"] = PxBaseMas.Supplier.DefaultSupplierId;

            // BranchId
            row["SP_BranchId"] = -1;
            row["SP_BranchNo"] = DBNull.Value;
            // Status
            row["DocStatus"] = 0;
            row["VatType"] = PxConfigPolicy.VatType;
            row["VatRate"] = PxConfigPolicy.VatRate;

            row["Qty"] = 0;
            row["Subtotal"] = 0;
            row["DiscountAmt"] = 0;
            row["Total"] = 0;
            row["Total_Vat"] = 0;
            row["VatAmt"] = 0;
            row["Net"] = 0;
            row["Val"] = 0;

            row.EndEdit();
        }

        /// <summary>
        /// Copies the current supplier's contact, localized full name and VAT settings into the
        /// header, and resets the branch to -1 with an empty branch number. It expects SP_Id to be
        /// set already.
        /// </summary>
        public void SetSupplierInfo()
        {
            DataRow sp = PxBaseMas.Supplier.GetDataRow(this.SP_Id);
            HRow.BeginEdit();
            HRow["SP_BranchId"] = -1;
            HRow["SP_BranchNo"] = string.Empty;
            HRow["SP_ContactName"] = sp["ContactName"];
            HRow["SP_Company"] = sp[PxResource.Prefix + "FullName"];
            HRow["VatType"] = sp["VatType"];
            HRow["VatRate"] = sp["VatRate"];
            HRow.EndEdit();
        }

        /// <summary>
        /// Reads the status from HRow. Setting it goes through SetDocStatus, which writes to the
        /// database and the log at once instead of waiting for SaveDoc.
        /// </summary>
        public int DocStatus
        {
            get
            {
                return PxConvert.ToInt32(this.HRow["DocStatus"]);
            }
            set
            {
                this.SetDocStatus(value);
            }
        }

        /// <summary>
        /// Puts the value in HRow, runs a direct UPDATE on the header row, and then writes a log
        /// entry with the status code. If the UPDATE returns an error, the error is shown and no
        /// log entry is written.
        /// </summary>
        private void SetDocStatus(object value)
        {
            if (this.HRow["DocStatus"] != value)
            {
                this.HRow["DocStatus"] = value;
            }

            string sql =
                @"UPDATE " + PxBaseDocAP_AE.TableName + @" SET DocStatus = " + value.ToString() + @"
                  WHERE Id = " + DocId;
            PxErrorMsg error = PxBaseDoc.Db.ExecQuery(sql);
            if (error != null)
            {
                error.ShowError();
                return;
            }

            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }

        /// <summary>
        /// Fetches the stored status. If it differs from HRow, it is adopted through the DocStatus
        /// setter, which writes it back and logs it, and true is returned. It returns false when
        /// they already match.
        /// </summary>
        public bool UpdateDocStatus()
        {
            int i = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT DocStatus FROM DOC_AP_AE WHERE Id = " + DocId));

            if (i == this.DocStatus)
            {
                return false;
            }

            this.DocStatus = i;
            return true;
        }

        /// <summary>
        /// Syncs the open list form for this DPCode with HRow. View, Table and ActiveView are read
        /// through reflection, so any list form must expose those three property names. If no list
        /// form is open, nothing happens.
        /// </summary>
        public void UpdateDocList()
        {
            System.Windows.Forms.Form newForm = PxBaseDocAP.FindListForm(DocParam.DPCode);
            if (newForm == null)
            {
                return;
            }

            System.Reflection.PropertyInfo pinfo;
            pinfo = newForm.GetType().GetProperty("View");
            DevExpress.XtraGrid.Views.Base.ColumnView listView;
            listView = (DevExpress.XtraGrid.Views.Base.ColumnView)pinfo.GetValue(newForm, null);

            pinfo = newForm.GetType().GetProperty("Table");
            System.Data.DataTable listTable;            
            listTable = (System.Data.DataTable)pinfo.GetValue(newForm, null);

            pinfo = newForm.GetType().GetProperty("ActiveView");
            int listActiveView = (int)pinfo.GetValue(newForm, null);

            DataRow currentRow = this.HRow;

            long docId_FormChecked = PxConvert.ToInt64(currentRow["Id"]);
            DataRow specificRow = listView.GetDataRow(listView.LocateByValue(0, listView.Columns["Id"], docId_FormChecked));

            // The row belongs in the list when the active view is 999 (all), equals the status, or
            // is 1 (Open) while the status is 0, since Open also shows unapplied documents. For
            // example, view 2 with status 3 removes the row.
            if ((listActiveView == 999)
                    || (listActiveView == this.DocStatus)
                    || (listActiveView == 1 && this.DocStatus == 0))
            {
                if (specificRow != null)
                {
                    // An existing grid row is overwritten and accepted so it does not show as
                    // pending. A row not in the grid is imported as a copy.
                    PxBaseMas.Data.CopyRowData(specificRow, currentRow);
                    specificRow.AcceptChanges();
                }
                else
                {
                    listTable.ImportRow(currentRow);
                }
            }
            else
            {
                if (specificRow != null)
                {
                    listTable.Rows.Remove(specificRow);
                }
            }
        }

        /// <summary>
        /// Proposes the next document number and lets the user confirm or change it in frmNewDoc.
        /// Cancelling returns false with nothing written.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
            string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);

            frmNewDoc frmNewDoc = new frmNewDoc(bh_id, DocParam, docNo);
            frmNewDoc.ShowDialog();

            if (frmNewDoc.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                return false;
            }
            // Get Doc No. that user is selected.
            docNo = frmNewDoc.DocNo;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Create Empty DataTable                 
            System.Data.DataTable t = PxBaseDocAP_AE.MetaTable.Copy();
            this.SetDocColumnProperties(t);
            System.Data.DataRow newRow = t.NewRow();

            // Alway Generate New Id in Constructor
            newRow["Id"] = PxBaseMas.GetNewId64(PxBaseDocAP_AE.TableName, PxUser.CurrentUser.BH_Id);
            newRow["DocNo"] = docNo;
            newRow["BH_Id"] = bh_id;            
            newRow["DPCode"] = this.DocParam.DPCode;

            this.SetDefaultDocColumnValue(newRow);

            // The new row is written to the database right away. On failure the error is shown,
            // the wait cursor is cleared, and false is returned, so the document is not created.
            t.Rows.Add(newRow);                      
            PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(newRow);
            if (errMsg != null)
            {
                errMsg.ShowError();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return false;
            }

            // AcceptChanges
            newRow.AcceptChanges();
            // After AcceptChanges, SetModified leaves the row in the Modified state rather than
            // Added, since the record already exists in the database.
            newRow.SetModified();

            this.HRow = newRow;
                        
            // Log Dpcode
            PxBaseDoc.UpdateLog(this.DocParam, this.DocId, this.BH_Id, (int)0);

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            return true;

        }

        /// <summary>
        /// Non-VAT documents are forced to a zero VAT rate. The stored status is read first, so a
        /// status changed in the database since loading replaces the one in HRow before saving. The
        /// list is refreshed whatever the save result.
        /// </summary>
        public override bool SaveDoc()
        {
            if (this.IsNonVat && this.VatRate != 0)
            {
                this.VatRate = 0;
            }

            UpdateDocStatus();

            bool b = base.SaveDoc();

            UpdateDocList();
            return b;
        }

        // Class
        public class UserRights
          : PxUser.BaseUserRight
        {
            /// <summary>
            /// Rights are bit flags, so one integer holds any mix of them and a right is tested
            /// with a bitwise AND.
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
                RestoreStatus = 1024,
                FlagPosting = 4096,
                FlagSetting = 8192,
                Read = 524288
            }

            /// <summary>
            /// Registers each action's resource key and bit in ActionTable. On first setup,
            /// administrators and users get full control and Everyone gets Read only.
            /// </summary>
            public UserRights()
            {
                this.ModuleId = 182419;
                this.ModuleName = DocTypes.GetDocDesc(DocTypes.AP_AE);

                ActionTable.Rows.Add(new object[] { "New", UserRights.ActionValue.New });
                ActionTable.Rows.Add(new object[] { "Edit", UserRights.ActionValue.Edit });
                ActionTable.Rows.Add(new object[] { "Delete", UserRights.ActionValue.Delete });
                ActionTable.Rows.Add(new object[] { "Print", UserRights.ActionValue.Print });
                ActionTable.Rows.Add(new object[] { "Export", UserRights.ActionValue.Export });
                ActionTable.Rows.Add(new object[] { "ApplyDoc", UserRights.ActionValue.Apply });
                ActionTable.Rows.Add(new object[] { "VoidDoc", UserRights.ActionValue.Void });
                ActionTable.Rows.Add(new object[] { "RestoreStatus", UserRights.ActionValue.RestoreStatus });
                ActionTable.Rows.Add(new object[] { "DocumentFlagPosting", UserRights.ActionValue.FlagPosting });
                ActionTable.Rows.Add(new object[] { "DocumentFlagSetting", UserRights.ActionValue.FlagSetting});
                ActionTable.Rows.Add(new object[] { "Read", UserRights.ActionValue.Read });

                if (IsFirstSetting())
                {
                    CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(UserRights.ActionValue)));
                    CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(UserRights.ActionValue)));
                    CreateDefaultUserRight(PxUser.Everyone.Id, (int)UserRights.ActionValue.Read);
                }
            }

            public bool CurrentUserHasRight(PxBaseDocAP_AE.UserRights.ActionValue actionValue)
            {
                return ((GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
            }

            private bool HasRight(int value, UserRights.ActionValue actionValue)
            {
                return ((value & (int)actionValue) > 0);
            }

            /// <summary>
            /// Adjusts a rights mask after one right was toggled. Clearing Read clears all rights.
            /// Toggling New, Edit or Delete also adds Edit when New is set, then adds Read when any
            /// of New through Void is set. For example, value 1 after New was checked becomes
            /// 1|2|524288 = 524291. Toggles of other rights return the value unchanged.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                // Read_Changed
                if (actionValueOfChanged == (int)UserRights.ActionValue.Read)
                {
                    // Read_Uncheck
                    if (!HasRight(value, UserRights.ActionValue.Read))
                    {
                        value = 0;
                    }
                }
                // New,Edit,Delete : Auto Check Read.
                else if (actionValueOfChanged == (int)UserRights.ActionValue.New
                        || actionValueOfChanged == (int)UserRights.ActionValue.Edit
                        || actionValueOfChanged == (int)UserRights.ActionValue.Delete)
                {
                    // New_Check : Same as Edit.
                    if (actionValueOfChanged == (int)UserRights.ActionValue.New
                            && HasRight(value, UserRights.ActionValue.New))
                    {
                        value |= (int)UserRights.ActionValue.Edit;
                    }

                    // If userRight has any checked, then auto check read.
                    if (HasRight(value, UserRights.ActionValue.New)
                        || HasRight(value, UserRights.ActionValue.Edit)
                        || HasRight(value, UserRights.ActionValue.Delete)
                        || HasRight(value, UserRights.ActionValue.Print)
                        || HasRight(value, UserRights.ActionValue.Export)
                        || HasRight(value, UserRights.ActionValue.Apply)
                        || HasRight(value, UserRights.ActionValue.Void)
                    )
                    {
                        value |= (int)UserRights.ActionValue.Read;
                    }
                }
                return value;
            }

            /// <summary>
            /// Opens the rights editor on this instance and reloads the stored rights only when the
            /// user confirms with OK.
            /// </summary>
            public void OpenUserRightSettingForm()
            {
                PW.User.frmSetUR frm = new PW.User.frmSetUR(this);
                frm.ShowDialog();

                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    this.RefreshUserRightValue();
                }
            }
        }

        /// <summary>
        /// Status codes stored in DocStatus. They match the tree nodes, the combo items and the
        /// list filter, where All (999) means no filter.
        /// </summary>
        public enum DocState
        {
            Unapplied = 0,
            Applied = 1,
            PartiallyRedeem = 2,            
            Redeemed = 3,
            Voided = -1,
            All = 999
        }

        public static string TableName = DocParams.GetTableName(DocTypes.AP_AE);
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AP_AE);
    }
}
