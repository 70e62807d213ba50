/*
 * Manages documents of type DocTypes.AP_PO: access rights, list queries, and creating, loading and
 * saving one document header. The nested UserRights class registers one bit flag per action and
 * keeps dependent flags consistent when one is toggled. Static helpers build a select that joins
 * the header table with three master tables, then filter it by branch, DPCode and status (or by
 * free criteria) to fill lists. The constructor that takes bh_id creates and posts a new header
 * row through NewDoc, and the one that takes docId loads an existing row. SaveDoc refreshes the
 * status from the database, saves through the base class, then updates any open list form. A
 * schema-only MetaTable is cached statically and shared by every instance.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Base.Master;
using FastReport;

namespace Elvotor.Base.Document
{    
    //-----------------------------
	// Define class PxBaseDocAP_PO
	//-----------------------------
    public class PxBaseDocAP_PO : PxBaseDocAP
	{
		/// <summary>
		/// Rights holder for this module: registers each action name with its bit value in
		/// ActionTable and seeds default rights the first time the module is set up.
		/// </summary>
		public class UserRights : PxUser.BaseUserRight 
		{
            /// <summary>
            /// Each value is a single bit, so any set of rights combines with OR into one int and
            /// is tested with AND.
            /// </summary>
            public enum ActionValue
            {
                New                       = 0x000001,
                Edit                      = 0x000002,
                Delete                    = 0x000004,
                Print                     = 0x000008,
                Export                    = 0x000010,
                CreateFromPurchaseRequest = 0x000020,
                CreateReceiveItem         = 0x000040,
                RestoreStatus             = 0x000400,
                FlagPosting               = 0x001000,
                FlagSetting               = 0x002000,
                Read                      = 0x080000
            }

            //------------------
            // Define methods
            //------------------
            public UserRights()
            {
                //---Define the default setting for current module---
                ModuleId   = 500069;
                // The module name comes from the description registered for DocTypes.AP_PO.
                ModuleName = DocTypes.GetDocDesc(DocTypes.AP_PO);

                //---Define the default setting for actions of module---
                ActionTable.Rows.Add( "New"                      , ActionValue.New                       );
                ActionTable.Rows.Add( "Edit"                     , ActionValue.Edit                      );
                ActionTable.Rows.Add( "Delete"                   , ActionValue.Delete                    );
                ActionTable.Rows.Add( "Print"                    , ActionValue.Print                     );
                ActionTable.Rows.Add( "Export"                   , ActionValue.Export                    );
                ActionTable.Rows.Add( "CreateFromPurchaseRequest", ActionValue.CreateFromPurchaseRequest );
                ActionTable.Rows.Add( "CreateReceiveItem"        , ActionValue.CreateReceiveItem         );
                ActionTable.Rows.Add( "RestoreStatus"            , ActionValue.RestoreStatus             );
                // The stored action names for the two flag rights carry a "Document" prefix that
                // the enum member names lack.
                ActionTable.Rows.Add( "DocumentFlagPosting"      , ActionValue.FlagPosting               );
                ActionTable.Rows.Add( "DocumentFlagSetting"      , ActionValue.FlagSetting               );
				ActionTable.Rows.Add( "Read"                     , ActionValue.Read                      );

                //---Create default user right(if any)---
                if (IsFirstSetting())
                {
                    // On first setup, administrators and users get the full-control value computed
                    // from ActionValue, and everyone gets only Read (0x080000).
                    CreateDefaultUserRight(PxUser.Administrators.Id , GetFullControlRightValue(typeof(ActionValue)  ));
                    CreateDefaultUserRight(PxUser.Users.Id          , GetFullControlRightValue(typeof(ActionValue)  ));
                    CreateDefaultUserRight(PxUser.Everyone.Id       , (int) ActionValue.Read                       );
                }
			} //end UserRights()

            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                // Masks the current user's combined value with one flag, e.g. 0x080003 & Edit
                // (0x2) = 2, which is > 0, so true. The highest flag is 0x080000, so a set bit
                // always gives a positive result.
                return ((GetUserRightValue(PxUser.CurrentUser.US_Id) & (int) actionValue) > 0);
            } //end CurrentUserHasRight(ActionValue actionValue)

            private bool HasRight(int value, ActionValue actionValue)
            {
                return ((value & (int) actionValue) > 0);
            } //end HasRight

            /// <summary>
            /// Called after one action's bit was toggled, with the new combined value; it returns
            /// the value adjusted so dependent rights stay consistent.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                if (actionValueOfChanged == (int) ActionValue.Read)
                {
                    if (HasRight(value, ActionValue.Read) == false)
                    {
                        // Removing Read clears every right at once, giving 0.
                        value = 0x00000000;
                    }
                }
                else if ((actionValueOfChanged == (int) ActionValue.New) ||
                         (actionValueOfChanged == (int) ActionValue.Edit) ||
                         (actionValueOfChanged == (int) ActionValue.Delete))
                {
                    //---Add Edit right if the New right exists---
                    if ((actionValueOfChanged == (int) ActionValue.New) &&
                         (HasRight(value, ActionValue.New) == true     ))
                    {
                        // Example: value 0x000001 after New was switched on becomes 0x000003 here,
                        // then 0x080003 once Read is added below.
                        value |= (int) ActionValue.Edit;
                    }

                    //---Add Read right if any one of New, Edit, Delete Print and Export exists---
                    if ((HasRight(value, ActionValue.New                      ) == true) ||
                        (HasRight(value, ActionValue.Edit                     ) == true) ||
                        (HasRight(value, ActionValue.Delete                   ) == true) ||
                        (HasRight(value, ActionValue.Print                    ) == true) ||
                        (HasRight(value, ActionValue.Export                   ) == true) ||
                        (HasRight(value, ActionValue.CreateFromPurchaseRequest) == true) ||
                        (HasRight(value, ActionValue.CreateReceiveItem        ) == true))
                    {
                        // Read is added only in this branch, that is only when the changed action
                        // is New, Edit or Delete, even though the test checks seven rights.
                        value |= (int) ActionValue.Read;
                    }
                }

                return value;
            } //end AdaptRight

            public void OpenUserRightSettingForm()
            {
                // The dialog receives this rights object and works on it directly.
                frmSetUR form = new frmSetUR(this);

                form.ShowDialog();

                if (form.DialogResult == DialogResult.OK )
                {
                    // Stored rights are reloaded only when the dialog closes with OK; a cancel
                    // leaves the loaded values as they were.
                    RefreshUserRightValue();
                }
            } //end OpenUserRightSettingForm
        } //end class UserRights, which extends PxUser.BaseUserRight

		//------------------
		// Define fields
		//------------------        
        public static       string           TableName                = DocParams.GetTableName(DocTypes.AP_PO);
        /// <summary>
        /// Both table names are resolved once, when the class is first used.
        /// </summary>
        public static       string           DetailTableName          = DocParams.GetDetailTableName(DocTypes.AP_PO);
        /// <summary>
        /// Backing field for MetaTable: filled on first access and then shared for the life of the
        /// process by every instance.
        /// </summary>
        private static      DataTable        metaTable                = null;
        /// <summary>
        /// Static form type, copied into each instance's typeOfFormItem by both constructors and
        /// used by FindDocForm.
        /// </summary>
        public static       Type             TypeOfFormItem           { get; set; } 
        //------------------
        // Define static method
        //------------------        

        //---Repository ImageComboBox for action log---
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            // Each item pairs localized text with an integer action-log code; Create uses 0 and
            // the other two use base-class constants.
            RepositoryItemImageComboBox repositoryImageComboBox = new RepositoryItemImageComboBox();

            repositoryImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), ActionLogRestoreStatusCodeValue),
                                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Create"), 0),
                                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Edit"), ActionLogEditStatusCodeValue)});

            return repositoryImageComboBox;
		} //end GetRepositoryItemImageComboBox_ActionLog

        /// <summary>
        /// Rebuilds a status filter tree with four root nodes in a fixed order; the image code
        /// below depends on that order for indexes 0 to 3.
        /// </summary>
        public static void CreateTreeListNodes(TreeList treeList)
        {
            // Clear existed data
            treeList.BeginUpdate();
            // Any exception from clearing the nodes is swallowed, and the nodes are still
            // appended.
            try
            {
                treeList.Nodes.Clear();
            }
            catch {}

            // Create each node
            treeList.AppendNode(new object[] { PxResource.GetStringControls("NotReceived")        }, null, (int) DocState.NotReceived );
            // The third argument is each node's tag, set to the DocState value; the "All" node
            // carries -1, the same value GetDocListDataTable treats as no status filter.
            treeList.AppendNode(new object[] { PxResource.GetStringControls("PartiallyReceived")  }, null, (int) DocState.PartiallyReceived );
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Received")           }, null, (int) DocState.Received );
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All")                }, null, (int) DocState.All );

            // Load image
            PxCollection colImg = new PxCollection();
            DevExpress.Utils.ImageCollection img16 = colImg.ImageCollection16;

            // Set images
            treeList.StateImageList               = img16;
            // All four nodes get the same "Blank" state image, looked up by name in the 16-pixel
            // collection.
            treeList.Nodes[0].StateImageIndex     = img16.Images.IndexOf(img16.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex     = img16.Images.IndexOf(img16.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex     = img16.Images.IndexOf(img16.Images["Blank"]);
            treeList.Nodes[3].StateImageIndex     = img16.Images.IndexOf(img16.Images["Blank"]);


            // Closes the BeginUpdate above so the tree repaints once with all four nodes.
            treeList.EndUpdate();
        }

        //---DataTable---
        public new static DataTable MetaTable 
        {
            // The first read runs the list query with WHERE 1=0, which returns no rows but every
            // column, joined aliases included. That gives an empty table with the full schema.
            get
            {
                if (metaTable == null)
                {
                    //---Build sql command string---
                    string sqlCommandText = GetDocListSelectCommandString + " WHERE 1=0 ";

                    //---Get a new DataTable for later use---
                    metaTable = Data.GetDataTable(sqlCommandText, TableName);
                }

                // Later reads return the same cached instance, so callers copy it before adding
                // rows (see NewDoc).
                return metaTable;
            }
        }

        /// <summary>
        /// Selects every header column plus color, name, company, contact and store columns from
        /// three LEFT OUTER JOINs. Header rows with no matching master row are kept, with nulls in
        /// those columns.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                // The resource prefix picks which variant of each name column is read, e.g. prefix
                // + "SPName" aliased as SPName.
                string prefix = PxResource.Prefix;

                string selectCommandText = @"
                SELECT  H.*,  
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        SP." + prefix + @"SPName      SPName, 
                        SP." + prefix + @"FullName    SP_Company, 
                        SP.ContactName                  SP_ContactName, 
                        ST." + prefix + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return selectCommandText;
            }
        }

        //---Escape a value for use inside a quoted sql literal---
        private static string EscapeSqlLiteral(string value)
        {
            // A null becomes an empty string, and each single quote is doubled, e.g. O'Neil
            // becomes O''Neil.
            return (value ?? string.Empty).Replace("'", "''");
        }

        //---Method to get doc list data table---
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string theCriteria = "";

            // A null docStatus throws here, and an empty array falls through to the IN branch.
            if (docStatus.Length == 1) 
            {
                // A single -1 (DocState.All) means no status filter; a single other value such as
                // 1 becomes "H.DocStatus = 1".
                if (docStatus[0] == -1) 
                {
                    theCriteria = "1=1";
                }
                else
                {
                    theCriteria = "H.DocStatus = " + docStatus[0];
                }
            }
            else 
            {
                // Several statuses become an IN list built by PxConvert.ToStringComma.
                theCriteria = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
            }

            //---Build sql command string---
            string sqlCommandText = GetDocListSelectCommandString + @"
                WHERE   H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSqlLiteral(dpcode) + "' AND " + theCriteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            // Newest documents come first, ordered by DocDate and then DocNo, both descending.
            return Data.GetDataTable(sqlCommandText, TableName);
        }

        //---Method to get doc list data table---
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {
            //---Define select command text---
            string sqlCommandText = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSqlLiteral(dpcode) + @"'
                ) H
                WHERE " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            // The base query is wrapped in a derived table aliased H, so criteria can name joined
            // aliases such as SPName as plain columns. Only dpcode is escaped; criteria is
            // inserted as given.
            return Data.GetDataTable(sqlCommandText, TableName);
        }
            
        //-----------------------------
		// Define contructors of class 
		//-----------------------------
        public PxBaseDocAP_PO(int bh_id, DocParams docParam)
            : base(bh_id, docParam)		
        {
            //---Set properties---
            DocParam    = docParam;
            // The base constructor runs first. Created ends up false if the user cancels the
            // new-document dialog or the insert fails.
            typeOfFormItem = TypeOfFormItem;

            //---Create new doc---
            Created     = NewDoc(bh_id);
        } //end contructor

        /// <summary>
        /// Loads one header by Id through the same joined select, so HRow also carries the supplier
        /// and store alias columns.
        /// </summary>
        public PxBaseDocAP_PO(long docId)
            : base(docId) 
        {
            //---Build sql command string---
            string sqlCommandText = GetDocListSelectCommandString + " WHERE H.Id = " + docId;

            //---Get the data---
			DataTable table = Data.GetDataTable(sqlCommandText, TableName);

            // No matching row: Created is false and DocParam and HRow are left unset.
            if (table.Rows.Count == 0)
            {    
                Created = false;
                return;
            }

            //---Create doc param---
            DataRow row = table.Rows[0];
            // The document parameters are rebuilt from the row's own DPCode, not passed in.
            DocParam = new DocParams(row["DPCode"].ToString());

            //---Set properties---
            typeOfFormItem = TypeOfFormItem;

            // HRow is assigned before Created, so the row is in place once the document reports
            // itself as created.
            HRow    = row;
            Created = true;
        } //end constructor

        //-----------------------------
		// static method of class 
		//-----------------------------
        public static Form FindDocForm(Int64 docId)
        {
            // Looks up an open form for this document using the static form type.
            return FindDocForm(docId, TypeOfFormItem);
        } //end FindDocForm

        //------------------------------
        // Public method of the class
        //------------------------------
        public void SetDefaultDocColumnValue(DataRow row)
        {
            // Defaults for a new header: the work date, the default supplier, no branch (-1 with
            // null number), and DocStatus 0, which is DocState.NotReceived.
            row["DocDate"]          = PxUser.CurrentUser.WorkDate;
            row["SP_Id"]            = PxBaseMas.Supplier.DefaultSupplierId;
            row["SP_BranchId"]      = -1;
            row["SP_BranchNo"]      = DBNull.Value;
            row["DocStatus"]        = 0;

            // VAT type and rate start from the global policy; SetSupplierInfo later replaces them
            // with the supplier's values.
            row["VatType"]          = PxConfigPolicy.VatType;
            row["VatRate"]          = PxConfigPolicy.VatRate;

            //---Set amounts fields to zero---
            row["Qty"]              = 0;
            // Every amount starts at zero, so totals never start out null.
            row["Subtotal"]         = 0;
            row["DiscountAmt"]      = 0;
            row["Total"]            = 0;
            row["Total_Vat"]        = 0;
            row["VatAmt"]           = 0;
            row["Net"]              = 0;
            row["Val"]              = 0;

            // Commits any edit pending on the row.
            row.EndEdit();
        }

        public void SetSupplierInfo()
        {
            // Reads the master row for the header's current SP_Id, so SP_Id has to be set before
            // this call.
            DataRow spRow = PxBaseMas.Supplier.GetDataRow(SP_Id);

            HRow.BeginEdit();

            HRow["SP_BranchId"]         = -1;
            // The branch is reset here to -1 with an empty string number, while new headers use
            // DBNull for the number.
            HRow["SP_BranchNo"]         = string.Empty;
            HRow["SP_ContactName"]      = spRow["ContactName"];
            HRow["SP_Company"]          = spRow[PxResource.Prefix + "FullName"];
            HRow["PaymentTerm"]         = spRow["PaymentTerm"];
            HRow["CreditTerm"]          = spRow["CreditTerm"];
            HRow["VatType"]             = spRow["VatType"];
            HRow["VatRate"]             = spRow["VatRate"];
            // Payment, credit, VAT and discount settings are all copied from the supplier,
            // replacing what the header held.
            HRow["DiscountStr"]         = spRow["DiscountStr"];

            HRow.EndEdit();
        }

        public bool UpdateDocStatus()
        {
            // Reads the status stored in the database for this Id.
            int docStatusInDb = PxConvert.ToInt32(Db.GetScalar("SELECT DocStatus FROM " + TableName + " WHERE Id = " + DocId));

            if (docStatusInDb == DocStatus)
            {
                // Returns false when the stored status matches the in-memory one.
                return false;
            }
            else
            {
                // A status changed elsewhere is copied into this document, and the method returns
                // true.
                DocStatus = docStatusInDb;
                return true;
            }
        }

        public void UpdateDocList()
        {
            // Without an open list form for this DPCode there is nothing to sync.
            Form docListForm = FindListForm(DocParam.DPCode);

            if (docListForm == null)
            {
                return;
            }

            //---Get grid view---
            PropertyInfo pViewInfo       = docListForm.GetType().GetProperty("View");
            // The list form must expose properties named View, Table and ActiveView. Otherwise
            // GetProperty returns null and the GetValue call throws.
            ColumnView   view            = (ColumnView) pViewInfo.GetValue(docListForm, null);

            //---Get table---
            PropertyInfo pTableInfo       = docListForm.GetType().GetProperty("Table");
            DataTable    table            = (DataTable) pTableInfo.GetValue(docListForm, null);

            // Get active view
            PropertyInfo pActiveViewInfo = docListForm.GetType().GetProperty("ActiveView");
            // ActiveView is the status the list currently shows, with -1 meaning all.
            int          activeView      = (int) pActiveViewInfo.GetValue(docListForm, null);

            //---Get row---
            DataRow  row   = HRow;
            Int64    docId = PxConvert.ToInt64(row["Id"]);
            // Searches the Id column from row 0; found is null when the document is not in the
            // list.
            DataRow  found = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], docId));
            
            // Example: a list showing PartiallyReceived (1) and a document saved with status 2
            // lead to the else branch, which removes the row.
            if (activeView == -1 || activeView == this.DocStatus)
            {
                if (found != null)
                {
                    // Copies the header's values into the listed row, then accepts them so the
                    // list row is not left marked as changed.
                    PxBaseMas.Data.CopyRowData(found, row);
                    found.AcceptChanges();
                }
                else
                {
                    // A document not yet listed is added as a copy of the header row.
                    table.ImportRow(row);
                }
            }
            else
            {
                if (found != null)
                {
                    table.Rows.Remove(found);
                }
            }
        }

        public bool NewDoc(int bh_id)
        {
            // Proposes the next number for the branch, which the user may change in frmNewDoc
            // before it is used.
            string docNo = Helpers.GetDocNextNo(bh_id, DocParam, false);

            //---Open frmNewDoc to let user change DocNo---
            frmNewDoc formItem = new frmNewDoc(bh_id, DocParam, docNo);

            formItem.ShowDialog();

            if (formItem.DialogResult != DialogResult.OK )
            {
                return false;
            }

            // The number typed by the user replaces the proposal.
            docNo = formItem.DocNo;

            Cursor.Current = Cursors.WaitCursor;

            //---Create new blank row---
            DataTable headerTable = MetaTable.Copy();
            // Copy gives a private table with the cached schema, so the shared metaTable stays
            // empty.
            DataRow   headerRow   = headerTable.NewRow();

            // The new Id is generated for the header table, using the current user's branch.
            headerRow["Id"]             = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            headerRow["DocNo"]          = docNo;
            headerRow["BH_Id"]          = bh_id;
            headerRow["DPCode"]         = DocParam.DPCode;

            SetDefaultDocColumnValue(headerRow);

            headerTable.Rows.Add(headerRow);

            //---Insert blank record to database---
            PxErrorMsg errMsg = Data.PostDataRow(headerRow);
            // If the insert fails, the error is shown, the cursor restored and false returned, so
            // HRow is not set.
            if (errMsg != null)
            {
                errMsg.ShowError();
                Cursor.Current = Cursors.Default;
                return false;
            }
            // AcceptChanges then SetModified leaves the row Modified instead of Added, matching a
            // record that now exists in the database.
            headerRow.AcceptChanges();
            headerRow.SetModified();

            // HRow is set only after the insert succeeded, so the log call below reads DocId and
            // BH_Id from the posted row.
            HRow = headerRow;

            //---Update log---
            UpdateLog(DocParam, DocId, BH_Id, 0);

            // The normal cursor is restored on success too.
            Cursor.Current = Cursors.Default;
            return true;
        }

        //---Save Doc---
        public override bool SaveDoc()
        {
            // Documents marked non-VAT are forced to a zero rate before saving.
            if (IsNonVat && VatRate != 0)
            {
                VatRate = 0;
            }

            // The status is refreshed from the database before the base save, so the saved header
            // carries any status changed elsewhere.
            UpdateDocStatus();
            bool result = base.SaveDoc();
            // The open list is synced whether or not the base save succeeded.
            UpdateDocList();

            return result;
        }

        /// <summary>
        /// Values match the DocStatus column; All (-1) is only a filter marker for lists and the
        /// tree.
        /// </summary>
        public enum DocState : int
        {
            NotReceived        = 0,
            PartiallyReceived  = 1,
            Received           = 2,
            All                = -1
        }
    } //end class PxBaseDocAP_PO
} //end namespace
