/*
 * Provides the data and user-interface plumbing for one receivable document type. Static helpers
 * build the SQL that lists header rows joined with customer, ST and flag lookup tables, and fill
 * tree lists and image combo boxes used to filter documents by status. An instance wraps one
 * header row, HRow. It is created either by prompting for a number and posting a new row, or by
 * loading an existing row by Id. Status changes are written to the database at once and logged,
 * while SaveDoc refreshes the status, posts the row, calls ShareObject.Release and mirrors the row
 * into an open list form found by reflection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Elvotor.Data;
using Elvotor.Base.Master;
using Elvotor.User;
using Elvotor.Forms;
using Elvotor.Util;
using Elvotor.Resource;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using System.Data;
using System.Reflection;

namespace Elvotor.Base.Document
{
    public class PxBaseDocAR_BI : PxBaseDocAR
    {
        /// <summary>
        /// The values serve as tree node tags and as DocStatus filter values; All (999) is a
        /// sentinel that GetDocListDataTable and UpdateDocList treat as no status filter.
        /// </summary>
        public enum DocState
        {
            Issued = 0,
            Voided = -1,
            All = 999, 
        };
        /// <summary>
        /// Each item maps a localized caption to a stored action log code; Create is 0 and Void is
        /// -1, matching the codes NewDoc and SetDocStatus pass to UpdateLog.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ActionLog()
        {
            RepositoryItemImageComboBox riicb = new RepositoryItemImageComboBox();

            riicb.Items.AddRange(new ImageComboBoxItem[]
		    {   
			    new ImageComboBoxItem(PxResource.GetStringControls("RestoreStatus"), PxBaseDoc.ActionLogRestoreStatusCodeValue), 
                new ImageComboBoxItem(PxResource.GetStringControls("Create"), 0), 
                new ImageComboBoxItem(PxResource.GetStringControls("Edit"), PxBaseDoc.ActionLogEditStatusCodeValue), 
			    new ImageComboBoxItem(PxResource.GetStringControls("Void"), -1), 
		    });

            return riicb;
        }
        /// <summary>
        /// Resolved once when the type loads; every query in this class builds on these names.
        /// </summary>
        public static string TableName = DocParams.GetTableName(DocTypes.AR_BI); 
        public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.AR_BI); 		
        /// <summary>
        /// Empty schema table, filled lazily by MetaTable and then kept for the life of the
        /// process.
        /// </summary>
        private static DataTable metaTable = null;

        public static Type TypeOfFormItem { get; set; }
        /// <summary>
        /// Shared source of the 16-pixel status images used by the combo box helpers.
        /// </summary>
        private static PxCollection collection = new PxCollection(); 

		/// <summary>
		/// Builds three root nodes whose tag, the third argument of AppendNode, is the DocState
		/// value, so the selected node can be passed as a status filter. BeginUpdate and EndUpdate
		/// suppress redraws while the nodes are rebuilt, and any exception from clearing is
		/// ignored.
		/// </summary>
		public static void CreateTreeListNodes(TreeList treeList)
		{
            treeList.BeginUpdate();
            try
            {
                treeList.Nodes.Clear(); 
            }
            catch{}

            treeList.AppendNode(new string[] {PxResource.GetStringControls("IssuedDoc")}, null, (int)DocState.Issued);
            treeList.AppendNode(new string[] {PxResource.GetStringControls("Voided")}, null, (int)DocState.Voided);
            treeList.AppendNode(new string[] {PxResource.GetStringControls("All")}, null, (int)DocState.All);          
            ImageCollection imageCollection = new PxCollection().ImageCollection16;
            treeList.StateImageList = imageCollection;
            // Indexes 0 to 2 rely on the three nodes just appended in Issued, Voided, All order;
            // each gets the same "Blank" image.
            treeList.Nodes[0].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[1].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.Nodes[2].StateImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Blank"]);
            treeList.EndUpdate(); 
		}

        public static DataTable MetaTable
        {
            get
            {
                if (metaTable == null)
                {
                    // "WHERE 1=0" returns no rows but still yields the column schema of the joined
                    // select, which NewDoc copies to build new rows.
                    string selectCommand = GetDocListSelectCommandString + " WHERE 1=0 ";
                    metaTable = PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
                }                
                return metaTable;
            }
        }
        /// <summary>
        /// The left joins keep headers that have no matching customer, ST or flag row. The
        /// localized name columns are picked through PxResource.Prefix, so with a prefix "X" the
        /// query reads CT.XCTName but still returns it as CTName, and the aliases stay the same
        /// whatever the language.
        /// </summary>
        private static string GetDocListSelectCommandString
        {
            get
            {
                string prefix = PxResource.Prefix;

                string returnVal = @"
                SELECT  H.*, 
                        FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name,
                        CT.ClientType,
                        CT." + prefix + @"CTName      CTName, 
                        ST." + prefix + @"STName      STName 
                FROM    " + TableName + @" H 
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = H.ST_Id
                        LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

                return returnVal; 
            }
        }
        /// <summary>
        /// Doubles each single quote so the text fits inside a quoted SQL literal, e.g. A'B becomes
        /// A''B; null becomes an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// Filters by branch, DPCode and status. A single All value turns into 1=1, and any other
        /// single value becomes an equality test. Several values become an IN list built by
        /// PxConvert.ToStringComma, e.g. {0, -1} gives a list of 0 and -1. Rows come back newest
        /// first by date, then by number.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
        {
            string docStatusCriteria = ""; 

            if (docStatus.Length == 1)
            {
                if (docStatus[0] == (int)DocState.All)
                {
                    docStatusCriteria = "1=1";
                }
                else
                {
                    docStatusCriteria = "H.DocStatus = " + docStatus[0];
                }
            }
            else
            {
                docStatusCriteria = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus)+ ")"; 
            }

            string selectCommand = GetDocListSelectCommandString + @"
                WHERE    H.BH_Id = " + bh_id + " AND H.DPCode = '" + EscapeSqlText(dpcode) + "' AND " + docStatusCriteria +@"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable metaTable = PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
            
            return metaTable;
        }
        /// <summary>
        /// The branch and DPCode filter runs inside a subquery aliased H, so the caller's criteria
        /// text, inserted as given, can refer to joined aliases such as CTName or FG_Name.
        /// </summary>
        public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
        {	
            string selectCommand = @"
                SELECT * FROM (" + GetDocListSelectCommandString + @"
                            WHERE H.BH_Id = " + bh_id + " AND H.DPCode = '" + EscapeSqlText(dpcode) + @"'
                ) H
                WHERE    " + criteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

            DataTable metaTable = PxBaseDoc.Data.GetDataTable(selectCommand, TableName);

            return metaTable;
        }
        /// <summary>
        /// Relies on TypeOfFormItem having been assigned before the call.
        /// </summary>
        public static Form FindDocForm(long docId)
        {
            return PxBaseDocAR.FindDocForm(docId, TypeOfFormItem); 	
        }

        /// <summary>
        /// Without a description, the glyph is centered so only the icon shows in the cell.
        /// </summary>
        public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
        {
            ImageCollection imageCollection = collection.ImageCollection16; 
           
            RepositoryItemImageComboBox riicb = new RepositoryItemImageComboBox();
		    riicb.SmallImages = imageCollection;
		    if (!showDescription)
		    {
			    riicb.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
		    }  
            // Fills this editor's items from the shared status item set, so both helpers show the
            // same values.
            riicb.Items.Assign(GetImageComboBoxItemCollection_DocStatus()); 
            return riicb; 
        }

        /// <summary>
        /// Gives two items: status 0 with the "Edit" image and status -1 with the "Voided" image.
        /// The items are added to a temporary repository item only to obtain its item collection,
        /// which is then returned.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            ImageCollection imageCollection = collection.ImageCollection16;

            ImageComboBoxItem iocbi0 = new ImageComboBoxItem();
            ImageComboBoxItem iocbi1 = new ImageComboBoxItem();

            iocbi0.Value = 0;
            iocbi0.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Edit"]);
            iocbi0.Description = PxResource.GetStringControls("UnappliedDoc"); 

            iocbi1.Value = -1; 
            iocbi1.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Voided"]);
            iocbi1.Description = PxResource.GetStringControls("Voided");

            RepositoryItemImageComboBox riicb = new RepositoryItemImageComboBox();
            riicb.Items.AddRange(new ImageComboBoxItem[] {iocbi0, iocbi1});

            return riicb.Items; 
        }
		/// <summary>
		/// Registers each action name with its bit value in ActionTable. On the first setting,
		/// administrators and users get the full-control value and everyone gets Read only.
		/// </summary>
		public class UserRights : PxUser.BaseUserRight
		{
			public UserRights()
			{
				this.ModuleId = 521204; 
				this.ModuleName = DocTypes.GetDocDesc(DocTypes.AR_BI);

                ActionTable.Rows.Add(new object[] { "New", ActionValue.New });
                ActionTable.Rows.Add(new object[] { "Edit", ActionValue.Edit });
                ActionTable.Rows.Add(new object[] { "Delete", ActionValue.Delete });
				ActionTable.Rows.Add(new object[] {"Print",ActionValue.Print});
				ActionTable.Rows.Add(new object[] {"Export", ActionValue.Export});
				ActionTable.Rows.Add(new object[] {"VoidDoc", ActionValue.Void});
				ActionTable.Rows.Add(new object[] {"RestoreStatus", ActionValue.RestoreStatus});
				ActionTable.Rows.Add(new object[] {"DocumentFlagPosting", ActionValue.FlagPosting});
				ActionTable.Rows.Add(new object[] {"DocumentFlagSetting", ActionValue.FlagSetting});
				ActionTable.Rows.Add(new object[] {"Read", ActionValue.Read});

                if (this.IsFirstSetting())
                {
                    this.CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                    this.CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                    this.CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
			}
			/// <summary>
			/// Each action is a separate bit, so a combined value such as 0x03 means New plus Edit;
			/// Read is 1 &lt;&lt; 19, which is 0x80000.
			/// </summary>
			public enum ActionValue 
			{
                New = 0x01, 
                Edit = 0x02, 
                Delete = 0x04,
				Print = 0x08, 
				Export = 0x10, 
				Void = 0x40,
				RestoreStatus = 0x400, 
				FlagPosting = 0x1000, 
				FlagSetting = 0x2000,
				Read = 1 << 19, 
			}

			/// <summary>
			/// Example: a stored value of 0x80003 checked for Edit gives 0x80003 &amp; 0x02 = 2,
			/// which is greater than 0, so the result is true.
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
			/// Keeps dependent flags consistent after one flag is toggled in the setting form. When
			/// Read is cleared, every right is cleared to 0. Ticking New also adds Edit. After a
			/// change to New, Edit or Delete, Read is added if any of New, Edit, Delete, Print,
			/// Export or Void is set; e.g. 0x01 becomes 0x03, then 0x80003. Changes to other flags
			/// return the value unchanged.
			/// </summary>
			public int AdaptRightValue(int value, int actionValueOfChanged)
			{
				if(actionValueOfChanged == (int)ActionValue.Read)
				{
					if(!HasRight(value, ActionValue.Read))
					{
						value = 0; 
					}
				}
				else if(actionValueOfChanged == (int)ActionValue.New || 
						actionValueOfChanged == (int)ActionValue.Edit || actionValueOfChanged == (int)ActionValue.Delete)
				{
                    if (actionValueOfChanged == (int)ActionValue.New && HasRight(value, ActionValue.New)) 
                    {
                        value = value | (int)ActionValue.Edit;
                    }
					if(HasRight(value, ActionValue.New)
						|| HasRight(value, ActionValue.Edit) 
						|| HasRight(value, ActionValue.Delete) 
						|| HasRight(value, ActionValue.Print) 
						|| HasRight(value, ActionValue.Export)
						|| HasRight(value, ActionValue.Void))
					{
						value = value | (int)ActionValue.Read;					
					}					
				}
				return value;
			}

			/// <summary>
			/// Reloads the stored values only when the dialog closes with OK.
			/// </summary>
			public void OpenUserRightSettingForm()
			{
				Elvotor.User.frmSetUR setUserRightForm = new Elvotor.User.frmSetUR(this);
				setUserRightForm.ShowDialog();
				if(setUserRightForm.DialogResult == DialogResult.OK)
				{
					this.RefreshUserRightValue();
				}
			}
        }
		/// <summary>
		/// DocParam is set first because NewDoc reads it; Created is false when the user cancels
		/// the number dialog or posting fails.
		/// </summary>
		public PxBaseDocAR_BI(int bh_id, DocParams docParam) : base(bh_id, docParam)
        {
            this.DocParam = docParam;

            typeOfFormItem = TypeOfFormItem; 
            Created = this.NewDoc(bh_id);
        }
        /// <summary>
        /// Created is false when no header has this Id; otherwise DocParam is rebuilt from the
        /// row's own DPCode.
        /// </summary>
        public PxBaseDocAR_BI(long docId) : base(docId)
        {
            string selectCommand = GetDocListSelectCommandString + @" WHERE H.Id = " + docId;

            DataTable hTable = PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
            SetDocColumnProperties(hTable);
            
            if (hTable.Rows.Count == 0)
            {
                Created = false;
                return;
            }
            DataRow hRow = hTable.Rows[0];
            this.DocParam = new DocParams(hRow["DPCode"].ToString());

            typeOfFormItem = TypeOfFormItem; 
            HRow = hRow;
            Created = true;
        }
        /// <summary>
        /// Lets CTName, a joined column, be written into the header row, as SetCustomerInfo does.
        /// </summary>
        public void SetDocColumnProperties(DataTable table)
        {
            table.Columns["CTName"].ReadOnly = false;
        }
		/// <summary>
		/// Status 0 marks a new document; EndEdit commits the defaults on the row.
		/// </summary>
		public void SetDefaultDocColumnValue(DataRow row)
		{			
			row["DocDate"] = PxUser.CurrentUser.WorkDate;
			row["CT_Id"] = Elvotor.Base.Master.PxBaseMas.Customer.DefaultCustomerId;
			row["DocStatus"] = 0;
			row.EndEdit();
		}
		/// <summary>
		/// CT_Id must name an existing customer because its row is indexed directly. Phone, fax,
		/// mobile, email and payment term are copied in every case.
		/// </summary>
		public void SetCustomerInfo()
		{
			DataRow drCT = Elvotor.Base.Master.PxBaseMas.Customer.GetDataRow(CT_Id);

			//"isBillByHQ" means the customer's billing fields (Bill_*) are used for the billing information
			bool isBillByHQ = PxConvert.ToInt32(drCT["ClientType"]) == 0
				&& drCT["Bill_To"] != DBNull.Value && drCT["Bill_To"].ToString() != string.Empty; 

			this.HRow.BeginEdit();
            this.HRow["CTName"] = drCT[PxResource.Prefix + "CTName"];
            this.HRow["CT_Company"] = isBillByHQ ? drCT["Bill_To"] : drCT[PxResource.Prefix + "FullName"];
			this.HRow["CT_Addr_Row1"] = isBillByHQ ? drCT["Bill_Row1"] : drCT["Addr_Row1"];
			this.HRow["CT_Addr_Row2"] = isBillByHQ ? drCT["Bill_Row2"] : drCT["Addr_Row2"];
			this.HRow["CT_Addr_Province"] = isBillByHQ ? drCT["Bill_Province"] : drCT["Addr_Province"];
			this.HRow["CT_Addr_ZipCode"] = isBillByHQ ? drCT["Bill_ZipCode"] : drCT["Addr_ZipCode"];

			this.HRow["CT_Phone"] = drCT["Phone"]; 
			this.HRow["CT_Fax"] = drCT["Fax"]; 
			this.HRow["CT_Mobile"] = drCT["Mobile"]; 
			this.HRow["CT_Email"] = drCT["Email"]; 

			this.HRow["PaymentTerm"] = drCT["PaymentTerm"]; 
			this.HRow.EndEdit();        
		}
		/// <summary>
		/// The getter reads the in-memory row. The setter writes straight to the database through
		/// SetDocStatus, unlike other fields, which wait for SaveDoc.
		/// </summary>
		public int DocStatus
		{
            get { return PxConvert.ToInt32(HRow["DocStatus"]); }
            set { SetDocStatus(value); }
		}

        /// <summary>
        /// Updates the row, then runs an UPDATE for this DocId. The status change is logged only
        /// when the UPDATE returns no error; on error, the message is shown and the log is skipped.
        /// </summary>
        private void SetDocStatus(object value)
        {
            if (HRow["DocStatus"] != value)
            {
                HRow["DocStatus"] = value;
            }

            string cmd = @"  
                      UPDATE " + TableName + @" SET DocStatus = " + value.ToString() + @" 
                      WHERE Id = " + DocId;

            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(cmd);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }
            
            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
        }
		/// <summary>
		/// Returns true only when the stored status differs. In that case the status is assigned
		/// through DocStatus, which writes it back and logs it, so the row posted later by SaveDoc
		/// carries the stored value.
		/// </summary>
		public bool UpdateDocStatus()
		{
            int docStatus = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar(@"
                SELECT DocStatus FROM " + TableName + @" WHERE Id = " + DocId));

            if (docStatus == DocStatus) return false; 
            
            DocStatus = docStatus; 
			return true; 
		}
        /// <summary>
        /// The list form for this DPCode must expose View, Table and ActiveView properties of these
        /// types, which are read by reflection. If the list shows All or this document's status,
        /// the row is updated in place or imported; otherwise it is removed. For example, a voided
        /// document (-1) is removed from a list showing Issued (0).
        /// </summary>
        public void UpdateDocList()
        {
            Form listForm = FindListForm(DocParam.DPCode);
            if (listForm == null) return;
            
            PropertyInfo pi = listForm.GetType().GetProperty("View");
            ColumnView view = (ColumnView)pi.GetValue(listForm, null);

            pi = listForm.GetType().GetProperty("Table");
            DataTable listTable = (DataTable)pi.GetValue(listForm, null);

            pi = listForm.GetType().GetProperty("ActiveView");
            int activeView = (int)pi.GetValue(listForm, null);

            DataRow docRow = this.HRow;
            long docId = PxConvert.ToInt64(docRow["Id"]);      
            
			// Searches the Id column from row handle 0; the null check below covers a document
			// that is not in the list yet.
			DataRow listRow = view.GetDataRow(view.LocateByValue(0, view.Columns["Id"], docId));
            
            if (activeView == (int)DocState.All || activeView == DocStatus)
            {
                if (listRow != null)
                {
                    // AcceptChanges afterwards keeps the copied list row from showing as a pending
                    // edit.
                    PxBaseMas.Data.CopyRowData(listRow, docRow, null);
                    listRow.AcceptChanges();
                }
                else
                {
                    listTable.ImportRow(docRow);
                }
            }
            else
            {
                if (listRow != null) listTable.Rows.Remove(listRow);
            }            
        }
        /// <summary>
        /// The suggested number may be changed in the dialog. The header is then posted at once
        /// with a new 64-bit Id, so the document exists in the database before editing, and the
        /// creation is logged with code 0.
        /// </summary>
        public bool NewDoc(int bh_id)
        {
			string docNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);
			frmNewDoc newForm = new frmNewDoc(bh_id, DocParam, docNo);
			newForm.ShowDialog();
			if(newForm.DialogResult != DialogResult.OK) return false;
			docNo = newForm.DocNo;

            Cursor.Current = Cursors.WaitCursor;
            DataTable hTable = MetaTable.Copy();

            this.SetDocColumnProperties(hTable);

			DataRow hRow = hTable.NewRow();
			hRow["Id"] = PxBaseMas.GetNewId64(TableName, PxUser.CurrentUser.BH_Id);
            hRow["DocNo"] = docNo;
            hRow["BH_Id"] = bh_id;
			hRow["DPCode"] = this.DocParam.DPCode;
			this.SetDefaultDocColumnValue(hRow);
			hTable.Rows.Add(hRow);

			PxErrorMsg errorMsg = PxBaseDoc.Data.PostDataRow(hRow);
			if(errorMsg != null)
			{
				Cursor.Current = Cursors.Default;
				errorMsg.ShowError();
				return false;
			}
			hRow.AcceptChanges();
            hRow.SetModified();             //tell caller (e.g. doc form) the document instance is modified. 
			this.HRow = hRow;

            PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, 0);
            Cursor.Current = Cursors.Default;
            return true;            
        }
        /// <summary>
        /// Status is refreshed before posting. If posting fails, the method returns before Release
        /// and UpdateDocList, so neither runs.
        /// </summary>
        public override bool SaveDoc()
        {
            UpdateDocStatus();
			PxErrorMsg errorMsg = PxBaseDoc.Data.PostDataRow(HRow);
			if(errorMsg != null)
			{
				errorMsg.ShowError();
				return false; 
			}
            HRow.AcceptChanges();
            PxBaseDoc.ShareObject.Release(BH_Id, DocParam, DocId);
            UpdateDocList();
            return true; 
        }
        /// <summary>
        /// Confirmation is asked only when showDialog is true. Each row is deleted in the database
        /// and removed from its table only when no error comes back. Failures do not stop the loop,
        /// and one warning is shown at the end. Returns false on cancel or on any failure.
        /// </summary>
        public bool DeleteItems(DataRow[] rows, bool showDialog)
        {
            if(showDialog)
            {
                if(PxForm.ConfirmDelete() != DialogResult.Yes) return false;                
            }            
            bool success = true;
            foreach (DataRow row in rows)
            {
                if (PxBaseDoc.Data.DeleteDataRow(row) == null)
                {
                    row.Table.Rows.Remove(row);
                }
                else
                {
                    success = false; 
                }                
            }
            if(!success)
            {
                MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return success; 
        }
    }
}
