/*
 * Manages the headers of one type of stock document, selected by DocTypes.ST_XI. A shared SELECT
 * joins each header with a summed cTotal from DOC_SX_I and with its flag colour and name from
 * DOC_FG. The static members build list tables, status tree nodes and status combo items, and
 * cache an empty schema table that NewDoc copies. An instance either creates a header through the
 * new-document dialog or loads one into HRow by id. SaveDoc first reloads the status from the
 * database, then runs the base save, then updates any open list form. The nested UserRights class
 * defines the bit-flag rights for this module.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Base.Master;

namespace Elvotor.Base.Document
{
	/// <summary>
	/// Document Stock XI
	/// </summary>

	public class PxBaseDocST_XI : PxBaseDocST
	{
		#region Public Enum
		/// <summary>
		/// Besides the stored statuses, Open and All act as list filters: All removes the status
		/// condition in GetDocListDataTable, and in UpdateDocList an Open view keeps Applied and
		/// Unapplied documents.
		/// </summary>
		public enum DocState
		{
			Open = -2,
			Unapplied = 0,
			Applied = 1,
			Voided = -1,
			All = 999
		}
		#endregion
		
		#region Public Static Field
		public static string TableName = DocParams.GetTableName(DocTypes.ST_XI);
		public static string DetailTableName = DocParams.GetDetailTableName(DocTypes.ST_XI);

		/// <summary>
		/// The constructors copy this value into each instance, so an instance keeps whatever value
		/// was set when it was built; FindDocForm reads the current value.
		/// </summary>
		public static Type TypeOfFormItem { get; set; }
		#endregion

		#region Private Static Field
		/// <summary>
		/// Built on first access to MetaTable and then reused; NewDoc copies it and never adds rows
		/// to it.
		/// </summary>
		private static DataTable metaTable = null;
		private static PxCollection collection = new PxCollection();
		#endregion

		#region Public Static Method

		/// <summary>
		/// Create tree-node for Document status.
		/// </summary>
		/// <param name="treeList"></param>
		public static void CreateTreeListNodes(TreeList treeList)
		{
			// The nodes are added in the order Open, UnappliedDoc, Voided, All, with the DocState
			// integer as each node's tag. Node indices 0 to 3 below depend on that order. There is
			// no Applied node. Exceptions from Clear are swallowed so that the nodes are still
			// appended.
			treeList.BeginUpdate();
			try
			{
				treeList.Nodes.Clear();
			}
			catch { }

            treeList.AppendNode(new object[] { PxResource.GetStringControls("Open") }, null, (int)DocState.Open);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("UnappliedDoc") }, null, (int)DocState.Unapplied);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("Voided") }, null, (int)DocState.Voided);
            treeList.AppendNode(new object[] { PxResource.GetStringControls("All") }, null, (int)DocState.All);
			
			// This builds a new PxCollection on each call instead of using the static collection
			// field.
			ImageCollection ic = new PxCollection().ImageCollection16;

			treeList.StateImageList = ic;
			treeList.Nodes[0].StateImageIndex = ic.Images.IndexOf(ic.Images["Blank"]);
			treeList.Nodes[1].StateImageIndex = ic.Images.IndexOf(ic.Images["Blank"]);
			treeList.Nodes[2].StateImageIndex = ic.Images.IndexOf(ic.Images["Blank"]);
			treeList.Nodes[3].StateImageIndex = ic.Images.IndexOf(ic.Images["Blank"]);
			
			treeList.EndUpdate();
			
		}

		/// <summary>
		/// Data Table for document headers
		/// </summary>
		public static DataTable MetaTable
		{
			get
			{
				if (metaTable == null)
				{
					// The condition 1=0 matches no rows, so the result carries only the column
					// schema.
					string selectCommand = GetDocListSelectCommandString + " WHERE 1=0 ";
					metaTable = PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
				}
				return metaTable;
			}
		}

		private static string GetDocListSelectCommandString
		{
			get
			{
				string selectCommand = @"
                        -- ต้องให้ [Total] ที่เกิดจากการ Query ขึ้นก่อน [Total] ของ Table เพื่อให้ถูกนำไปใช้ก่อน
                SELECT  (SELECT SUM(Total) FROM DOC_SX_I I WHERE I.DocId = H.Id AND I.DocType = H.DocType) cTotal,

                        H.*, FG.Color FG_Color, FG." + PxResource.Prefix + @"Name FG_Name

                FROM    " + TableName + @" H LEFT OUTER JOIN DOC_FG FG ON FG.Id = H.FG_Id ";

				return selectCommand;
			}
		}

		/// <summary>
		/// Get Data Table for document list from Database (SQL).
		/// </summary>
		/// <param name="bh_id">Branch identifier</param>
		/// <param name="dpcode">Document processing code</param>
		/// <param name="docStatus">Document Status</param>
		/// <returns></returns>
		public static DataTable GetDocListDataTable(int bh_id, string dpcode, int[] docStatus)
		{
			// A single All value gives 1=1, and any other single value gives an equality test. Two
			// or more values go into an IN list built by PxConvert.ToStringComma. For example, {0}
			// gives "H.DocStatus = 0". An empty array also takes the IN branch.
			string statusCriteria;
			if (docStatus.Length == 1)
			{
				if (docStatus[0] == (int)DocState.All)
				{
					statusCriteria = "1=1";
				}
				else
				{
					statusCriteria = "H.DocStatus = " + docStatus[0];
				}
			}
			else
			{
				statusCriteria = "H.DocStatus IN (" + PxConvert.ToStringComma(docStatus) + ")";
			}

			// Rows are limited to this document type, branch and processing code, and sorted
			// newest first by DocDate, then by DocNo.
			string selectCommand = GetDocListSelectCommandString + 
			@"
                WHERE    H.DocType = '" + DocTypes.ST_XI + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSql(dpcode) + @"' AND " + statusCriteria + @"
                ORDER BY H.DocDate Desc, H.DocNo Desc";

			return PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
		}

		/// <summary>
		/// Get Data Table for document list from Database (SQL).
		/// </summary>
		/// <param name="bh_id">Branch identifier</param>
		/// <param name="dpcode">Document processing code</param>
		/// <param name="criteria">SQL criteria or filter</param>
		/// <returns></returns>
		public static DataTable GetDocListDataTable(int bh_id, string dpcode, string criteria)
		{
			// The caller's criteria string is inserted as written. The parentheses keep an OR
			// inside it from escaping the surrounding AND conditions.
			string selectCommand = GetDocListSelectCommandString + @"
                WHERE    H.DocType = '" + DocTypes.ST_XI + @"' AND H.BH_Id = " + bh_id + @" AND H.DPCode = '" + EscapeSql(dpcode) + @"' AND (" + criteria + @")
                ORDER BY H.DocDate Desc, H.DocNo Desc";

			return PxBaseDoc.Data.GetDataTable(selectCommand, TableName);
		}

		private static string EscapeSql(string value)
		{
			// Doubling single quotes keeps the value inside its SQL literal; for example, A'B
			// becomes A''B. A null input is returned as null.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Find Document Form
		/// </summary>
		/// <param name="docId"></param>
		/// <returns></returns>
		public static Form FindDocForm(long docId)
		{
			return FindDocForm(docId, TypeOfFormItem);
		}

		/// <summary>
		/// Get a new RepositoryItemImageComboBox instance (for DocStatus).
		/// </summary>
		/// <param name="showDescription">[True] then show description; [False] otherwise only.</param>
		/// <returns></returns>
		public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_DocStatus(bool showDescription)
		{
            ImageCollection images = collection.ImageCollection16;

            RepositoryItemImageComboBox ri = new RepositoryItemImageComboBox();
			
			ri.SmallImages = images;

			// The glyph is centred only when the description is hidden. The items are copied in
			// from a new collection on every call.
			if (!showDescription) ri.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;

			ri.Items.Assign(GetImageComboBoxItemCollection_DocStatus());

			return ri;
		}

        /// <summary>
        /// Only Unapplied (with the "Edit" image) and Voided are offered; Applied has no item. The
        /// temporary repository item only serves as a container that creates the collection
        /// returned.
        /// </summary>
        public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_DocStatus()
        {
            ImageCollection images = collection.ImageCollection16;

            ImageComboBoxItem unapplied = new ImageComboBoxItem();
            ImageComboBoxItem voided = new ImageComboBoxItem();

            unapplied.Value = (int)DocState.Unapplied;
            unapplied.ImageIndex = images.Images.IndexOf(images.Images["Edit"]);
            unapplied.Description = PxResource.GetStringControls("UnappliedDoc");

            voided.Value = (int)DocState.Voided;
            voided.ImageIndex = images.Images.IndexOf(images.Images["Voided"]);
            voided.Description = PxResource.GetStringControls("Voided");

            RepositoryItemImageComboBox temp = new RepositoryItemImageComboBox();
            temp.Items.AddRange(new ImageComboBoxItem[] { unapplied, voided });

            return temp.Items;
        }
		#endregion

		#region Public Constructor
		/// <summary>
		/// Constructor for a new document
		/// </summary>
		/// <param name="bh_id">Branch identifier</param>
		/// <param name="docParam">Document parameter based on current user right</param>
		public PxBaseDocST_XI(int bh_id, DocParams docParam)
			: base(bh_id, docParam)
		{
			// NewDoc shows the dialog and posts the row. Created becomes false if the user cancels
			// or the post fails.
			this.DocParam = docParam;
			this.typeOfFormItem = TypeOfFormItem;

			Created = NewDoc(bh_id);
		}

		/// <summary>
		/// Constructor for existing document
		/// </summary>
		/// <param name="docId">Document identifier</param>
		public PxBaseDocST_XI(long docId)
			: base(docId)
		{
			// The shared SELECT is used here, so HRow also carries cTotal, FG_Color and FG_Name.
			// If no row is found, Created is false and DocParam and HRow are left unset.
			string selectCommand = GetDocListSelectCommandString + @" WHERE H.Id = " + docId;

			DataTable t = PxBaseDoc.Data.GetDataTable(selectCommand, TableName);

			if (t.Rows.Count == 0)
			{
				Created = false;
				return;
			}

			DataRow r = t.Rows[0];
			this.DocParam = new DocParams(r["DPCode"].ToString());

			this.typeOfFormItem = TypeOfFormItem;

			this.HRow = r;

			Created = true;
		}
		#endregion

		#region Public Method
		/// <summary>
		/// Set default value for doc header data row.
		/// </summary>
		/// <param name="row"></param>
		public void SetDefaultDocColumnValue(System.Data.DataRow row)
		{
			// New headers start at the user's work date, in Unapplied status, with a quantity of
			// 0. EndEdit commits the pending edit on the row.
			row["DocDate"] = PxUser.CurrentUser.WorkDate;
			row["DocStatus"] = (int)DocState.Unapplied;
			row["Qty"] = 0;
			
			row.EndEdit();
		}

		/// <summary>
		/// Hides the base DocStatus. The getter reads HRow. The setter writes to the row and the
		/// database at once and logs the change.
		/// </summary>
		public new int DocStatus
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
		/// HRow is updated first, then the table row is updated by Id. If the database reports an
		/// error, it is shown and no log entry is written. On success, the status is logged, which
		/// needs value to be a boxed int.
		/// </summary>
		private void SetDocStatus(object value)
		{
			if (HRow["DocStatus"] != value)
			{
				HRow["DocStatus"] = value;
			}

			string query = @"UPDATE " + TableName + @" SET DocStatus = " + value + @" WHERE Id = " + DocId;

			PxErrorMsg error = PxBaseDoc.Db.ExecQuery(query);

			if (error != null)
			{
				error.ShowError();
				return;
			}

			PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)value);
		}

		public bool UpdateDocStatus()
		{
			// Reloads the stored status. If it matches HRow, nothing happens and the result is
			// false. Otherwise the DocStatus setter writes the value, logs it and the result is
			// true. For example, HRow 0 with a stored 1 makes HRow 1 and returns true.
			int newValue = PxConvert.ToInt32(PxBaseDoc.Db.GetScalar(@"SELECT DocStatus FROM " + TableName + @" WHERE Id = " + DocId));
			if (newValue == DocStatus)
			{
				return false;
			}

			DocStatus = newValue;

			return true;
		}

		/// <summary>
		/// Update document list.
		/// </summary>
		public void UpdateDocList()
		{
			// The method returns at once when no list form is open for this processing code. The
			// form must expose View, Table and ActiveView properties of the types cast below.
			Form frmList = FindListForm(DocParam.DPCode);
			if (frmList == null)
			{
				return;
			}

			System.Reflection.PropertyInfo prop;

			prop = frmList.GetType().GetProperty("View");
			DevExpress.XtraGrid.Views.Base.ColumnView GridView1 = (DevExpress.XtraGrid.Views.Base.ColumnView) prop.GetValue(frmList, null);

			prop = frmList.GetType().GetProperty("Table");
			DataTable dataTable1 = (DataTable)prop.GetValue(frmList, null);

			prop = frmList.GetType().GetProperty("ActiveView");
			int activedView = (int)prop.GetValue(frmList, null);

			DataRow dr = HRow;
			long docId = PxConvert.ToInt64(dr["Id"]);

			// Find doc row in document list
			DataRow drf = GridView1.GetDataRow(GridView1.LocateByValue(0, GridView1.Columns["Id"], docId));

			// The document belongs in the current view when the view is All, when it matches the
			// status, or when the view is Open and the status is Applied or Unapplied. For
			// example, an Open view (-2) with a Voided status (-1) goes to the else branch and
			// removes the row.
			if (activedView == (int)DocState.All || activedView == DocStatus || (activedView == (int)DocState.Open && ((int)DocState.Applied == DocStatus || DocStatus == (int)DocState.Unapplied)))
			{
				// Update row in document list
				string query = GetDocListSelectCommandString + " WHERE H.Id = " + DocId;
				// cTotal comes only from the query, so it is reloaded here. The column is made
				// writable before the assignment. AcceptChanges keeps the refreshed value from
				// counting as a pending change.
				DataTable newdt = PxBaseDoc.Data.GetDataTable(query, TableName);
				if (newdt.Rows.Count == 1)
				{
					dr.Table.Columns["cTotal"].ReadOnly = false;
					
					dr["cTotal"] = newdt.Rows[0]["cTotal"];
					
					dr.AcceptChanges();
				}

				if (drf != null)
				{
					drf.Table.Columns["cTotal"].ReadOnly = false;
					
					// An existing grid row is overwritten from HRow; otherwise HRow is imported as
					// a new list row.
					PxBaseMas.Data.CopyRowData(drf, dr, null);
					
					drf.AcceptChanges();
				}
				else
				{
					dataTable1.ImportRow(dr);
				}
			}
			else
			{
				if (drf != null) dataTable1.Rows.Remove(drf);
			}
		}
		#endregion Public Method

		#region Private Method
		/// <summary>
		/// Create New Document
		/// </summary>
		/// <param name="bh_id">Branch identifier</param>
		/// <returns>True/False</returns>
		public bool NewDoc(int bh_id)
		{
			// The suggested next number can be changed in the dialog. Cancelling creates nothing.
			string sDocNo = PxBaseDoc.Helpers.GetDocNextNo(bh_id, DocParam, false);

			frmNewDoc dlg = new frmNewDoc(bh_id, DocParam, sDocNo);
			dlg.ShowDialog();

			if (dlg.DialogResult != DialogResult.OK)
				return false;

			sDocNo = dlg.DocNo;

			Cursor.Current = Cursors.WaitCursor;

			// Working on a copy keeps the cached MetaTable empty. The new Id comes from the
			// current user's branch, while BH_Id takes the bh_id argument.
			DataTable t = MetaTable.Copy();
			DataRow r = t.NewRow();

			r["Id"] = PxBaseMas.GetNewId64(TableName,PxUser.CurrentUser.BH_Id);
			r["DocType"] = DocParam.DocType;
			r["DocNo"] = sDocNo;
			r["BH_Id"] = bh_id;
			r["DPCode"] = DocParam.DPCode;

			// ==============================================
			// ********** Put default value here **********
			SetDefaultDocColumnValue(r);
			// ----------------------------------------------

			t.Rows.Add(r);
			PxErrorMsg errMsg = PxBaseDoc.Data.PostDataRow(r);
			if (errMsg != null)
			{
				errMsg.ShowError();
				Cursor.Current = Cursors.Default;
				return false;
			}
			
			// The row is already posted, so AcceptChanges followed by SetModified leaves it in
			// Modified state rather than Added.
			r.AcceptChanges();
			r.SetModified();

			HRow = r;

			// The creation is logged with the Unapplied status set by SetDefaultDocColumnValue.
			PxBaseDoc.UpdateLog(DocParam, DocId, BH_Id, (int)DocState.Unapplied);

			Cursor.Current = Cursors.Default;
			return true;
		}

		public override bool SaveDoc()
		{
			// The status is reloaded before the base save, and the list is updated afterwards
			// using the saved row.
			UpdateDocStatus();
			bool result = base.SaveDoc();
			UpdateDocList();
			return result;
		}
		#endregion

		#region Inner Class
		/// <summary>
		/// Each right is one bit, and ActionTable pairs a resource key with each bit. The first
		/// time these rights are set up, Administrators and Users get every bit and Everyone gets
		/// only Read.
		/// </summary>
		public class UserRights : PxUser.BaseUserRight
		{
			public enum ActionValue : int
			{
				New = 0x1,
				Edit = 0x2,
				Delete = 0x4,
				Print = 0x8,
				Export = 0x10,
				Apply = 0x20,
				Void = 0x40,
				RestoreStatus = 0x400,
				FlagPosting = 0x1000,
				FlagSetting = 0x2000,
				Read = 0x80000
			}

			public UserRights()
				: base()
			{
				ModuleId = 0xa1faa;
				ModuleName = DocTypes.GetDocDesc(DocTypes.ST_XI);

				ActionTable.Rows.Add("New", UserRights.ActionValue.New);
				ActionTable.Rows.Add("Edit", UserRights.ActionValue.Edit);
				ActionTable.Rows.Add("Delete", UserRights.ActionValue.Delete);
				ActionTable.Rows.Add("Print", UserRights.ActionValue.Print);
				ActionTable.Rows.Add("Export", UserRights.ActionValue.Export);
				ActionTable.Rows.Add("ApplyDoc", UserRights.ActionValue.Apply);
				ActionTable.Rows.Add("VoidDoc", UserRights.ActionValue.Void);
				ActionTable.Rows.Add("RestoreStatus", UserRights.ActionValue.RestoreStatus);
				ActionTable.Rows.Add("DocumentFlagPosting", UserRights.ActionValue.FlagPosting);
				ActionTable.Rows.Add("DocumentFlagSetting", UserRights.ActionValue.FlagSetting);
				ActionTable.Rows.Add("Read", UserRights.ActionValue.Read);

				if (IsFirstSetting())
				{
					CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(UserRights.ActionValue)));
					CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(UserRights.ActionValue)));
					CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
				}
			}

			public bool CurrentUserHasRight(ActionValue actionValue)
			{
				// The result is true when the current user's stored value has the action's bit
				// set.
				return (GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0;
			}

			private bool HasRight(int value, ActionValue actionValue)
			{
				return (value & (int)actionValue) > 0;
			}

			/// <summary>
			/// Clearing Read resets the whole value to 0. A change to New, Edit or Delete adds Edit
			/// when New is set, and adds Read when any bit from New through Void is set. For
			/// example, 0x1 with New changed becomes 0x3, then 0x80003. Changes to any other right
			/// return the value unchanged.
			/// </summary>
			public int AdaptRightValue(int value, int actionValueOfChanged)
			{
				if (actionValueOfChanged == (int)UserRights.ActionValue.Read)
				{
					if (!HasRight(value, ActionValue.Read)) value = 0;
				}
				else if (actionValueOfChanged == (int)UserRights.ActionValue.New || actionValueOfChanged == (int)UserRights.ActionValue.Edit || actionValueOfChanged == (int)UserRights.ActionValue.Delete)
				{
					if (actionValueOfChanged == (int)UserRights.ActionValue.New && HasRight(value, ActionValue.New)) value |= (int)ActionValue.Edit;
					if (HasRight(value, ActionValue.New) || HasRight(value, ActionValue.Edit) || HasRight(value, ActionValue.Delete) || HasRight(value, ActionValue.Print) || HasRight(value, ActionValue.Export) || HasRight(value, ActionValue.Apply) || HasRight(value, ActionValue.Void)) value |= (int)ActionValue.Read;
				}

				return value;
			}

			/// <summary>
			/// Stored values are reloaded only when the dialog closes with OK.
			/// </summary>
			public void OpenUserRightSettingForm()
			{
				frmSetUR dlg = new frmSetUR(this);
				dlg.ShowDialog();
				if (dlg.DialogResult == DialogResult.OK)
					RefreshUserRightValue();
			}
		}
		#endregion
	}
}
