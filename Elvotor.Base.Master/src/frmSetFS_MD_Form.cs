/*
 * Edits one product model record in a single-record vertical grid and saves it to the database.
 * The caller passes a table and the row to edit. The constructor builds the grid rows in
 * CreateEditor, binds the table and shows that row, and the Shown handler puts the cursor in
 * MDCode when the row is still in the Added state. vGrid_ValidateRecord marks an empty code or
 * size group and fills blank names from the code. sb_OK_Click checks the required fields again,
 * gives a new row its Id, refuses a code already used under another Id, then posts the row and
 * closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Elvotor.Util ;
using Elvotor.Data ;
using Elvotor.Resource ;
using Elvotor.Controls ;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows ;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository ;

namespace Elvotor.Base.Master
{
	public class frmSetFS_MD_Form : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Table the grid is bound to; its TableName is also passed to the Id generator when a new
		/// row is saved.
		/// </summary>
		private System.Data.DataTable tableMD ;
		/// <summary>
		/// Row being edited; the save path reads and writes it directly rather than through the
		/// grid, so it must be a row of tableMD.
		/// </summary>
		private System.Data.DataRow   rowMD ;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton sb_Cancel;
		private DevExpress.XtraEditors.SimpleButton sb_OK;
		private DevExpress.XtraVerticalGrid.VGridControl vGrid;

		public void GetAppearanceLanguage()
		{
			PxAppearanceLanguage.ChangeControlText(this);
		}

		/// <summary>
		/// tableMD needs a column for every FieldName set in CreateEditor, from MDCode and BD_Id
		/// through UM_Id_BU_UMRatio and Price1 to Price10.
		/// </summary>
		public frmSetFS_MD_Form(System.Data.DataTable tableMD, System.Data.DataRow rowMD)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.tableMD = tableMD ;
			this.rowMD = rowMD ;

			// Rows are built before the data source is set, so each editor row finds its column by
			// FieldName once the table is attached.
			CreateEditor() ;

			this.vGrid.DataSource = tableMD ;
			// Chooses which record the single-record view shows; DataRowCollection.IndexOf gives
			// -1 for a row that is not in the table.
			this.vGrid.FocusedRecord = tableMD.Rows.IndexOf(rowMD) ;
			this.vGrid.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(vGrid_CellValueChanged);
			this.vGrid.ValidateRecord += new DevExpress.XtraVerticalGrid.Events.ValidateRecordEventHandler(vGrid_ValidateRecord);
			this.vGrid.InvalidRecordException += new DevExpress.XtraVerticalGrid.Events.InvalidRecordExceptionEventHandler(vGrid_InvalidRecordException);

			// Language text is applied on Load, and focus is set on Shown, when the grid is
			// visible and can open an editor.
			this.Load += new EventHandler(frmSetFS_MD_Form_Load);
			this.Shown += new EventHandler(frmSetFS_MD_Form_Shown);
			
		}

		private void frmSetFS_MD_Form_Load(object sender, EventArgs e)
		{
			GetAppearanceLanguage() ;
		}

		private void frmSetFS_MD_Form_Shown(object sender, EventArgs e)
		{
			this.vGrid.Focus() ;
		  // The first top-level row is MDCode, because CreateEditor adds it first.
		  this.vGrid.FocusedRow = this.vGrid.Rows[0] ;

			// Only a new row opens the MDCode editor at once; an existing row just gets grid
			// focus.
			if (rowMD.RowState == DataRowState.Added)
			{
				BaseRow row = this.vGrid.GetRowByFieldName("MDCode") ;
		 this.vGrid.FocusedRow = row ;
		 this.vGrid.ShowEditor();
		 // Marking the editor modified makes the grid treat the cell as edited, so leaving it
		 // posts the value and validates the record even if nothing was typed.
		 this.vGrid.ActiveEditor.IsModified = true;
			}
		}

		/// <summary>
		/// Adds the grid rows in display order; each caption comes from the control resource
		/// strings and each FieldName binds to a column of tableMD.
		/// </summary>
		private void CreateEditor()
		{
			// create an editor row for MDCode field
			EditorRow MDCodeRow        = new EditorRow();
			MDCodeRow.Properties.Caption  = PxResource.GetStringControls("MDCode");
			MDCodeRow.Properties.FieldName = "MDCode";
			RepositoryItemTextEdit rite = new RepositoryItemTextEdit() ;
			// Whatever the user types into the code is stored in upper case.
			rite.CharacterCasing = CharacterCasing.Upper ;
			MDCodeRow.Properties.RowEdit  = rite;
			this.vGrid.Rows.AddRange(new BaseRow[] {MDCodeRow});

			EditorRow AbbNameRow        = new EditorRow();
			AbbNameRow.Properties.Caption  = PxResource.GetStringControls("AbbName");
			AbbNameRow.Properties.FieldName = "AbbName";
			this.vGrid.Rows.AddRange(new BaseRow[] {AbbNameRow});

			EditorRow TMDNameRow        = new EditorRow();
			TMDNameRow.Properties.Caption  = PxResource.GetStringControls("TMDName");
			TMDNameRow.Properties.FieldName = "TMDName";
			this.vGrid.Rows.AddRange(new BaseRow[] {TMDNameRow});

			EditorRow EMDNameRow        = new EditorRow();
			EMDNameRow.Properties.Caption  = PxResource.GetStringControls("EMDName");
			EMDNameRow.Properties.FieldName = "EMDName";
			this.vGrid.Rows.AddRange(new BaseRow[] {EMDNameRow});

			EditorRow DescriptionRow        = new EditorRow();
			DescriptionRow.Properties.Caption  = PxResource.GetStringControls("Description");
			DescriptionRow.Properties.FieldName = "Description";
			RepositoryItemMemoEdit ritmemo = new RepositoryItemMemoEdit() ;
			DescriptionRow.Properties.RowEdit  = ritmemo ;
			this.vGrid.Rows.AddRange(new BaseRow[] {DescriptionRow});

			EditorRow BrandRow        = new EditorRow();
			BrandRow.Properties.Caption  = PxResource.GetStringControls("ProductBrand");
			BrandRow.Properties.FieldName = "BD_Id";
			RepositoryItemPxGridLookUpEdit ritBrand = new RepositoryItemPxGridLookUpEdit();
			PxBaseMas.Product.Brand.SetRepositoryItemPxGridLookUpEdit(ritBrand);
			BrandRow.Properties.RowEdit  = ritBrand ;
			this.vGrid.Rows.AddRange(new BaseRow[] {BrandRow});

			EditorRow GroupSizeIdRow        = new EditorRow();
			GroupSizeIdRow.Properties.Caption  = PxResource.GetStringControls("GroupSize");
			GroupSizeIdRow.Properties.FieldName = "GroupSizeId";
			// The size group lookup comes back fully built, while the brand and supplier lookups
			// are created here and then configured by a library call.
			DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riGroupSize = PxBaseMas.Product.FashionItems.GetRepositoryItemLookUpEdit_GroupSize();
			GroupSizeIdRow.Properties.RowEdit  = riGroupSize;
			vGrid.Rows.AddRange(new BaseRow[] {GroupSizeIdRow});

			EditorRow SupplierRow        = new EditorRow();
			SupplierRow.Properties.Caption  = PxResource.GetStringControls("Supplier");
			SupplierRow.Properties.FieldName = "SP_Id";
			RepositoryItemPxGridLookUpEdit ritSupplier = new RepositoryItemPxGridLookUpEdit();
			PxBaseMas.Supplier.SetRepositoryItemPxGridLookUpEdit(ritSupplier);
			SupplierRow.Properties.RowEdit  = ritSupplier ;
			this.vGrid.Rows.AddRange(new BaseRow[] {SupplierRow});

			EditorRow SmallUnitRow        = new EditorRow();
			SmallUnitRow.Properties.Caption  = PxResource.GetStringControls("StockSmallUnit");
			SmallUnitRow.Properties.FieldName = "UM_Id_SU";
			// The small and big unit rows each get their own lookup instance showing full names.
			SmallUnitRow.Properties.RowEdit  = new PxBaseMas.Product.UnitMeasure().GetRepositoryItemLookUpEdit_UnitMeasure(PxBaseMas.NameTypes.FullName);
			this.vGrid.Rows.AddRange(new BaseRow[] {SmallUnitRow});

			// create Category Row
			CategoryRow categoryBigUnit = new CategoryRow(PxResource.GetStringControls("StockBigUnit"));
			// The two big-unit rows below start hidden until the user expands this category.
			categoryBigUnit.Expanded = false ;
			vGrid.Rows.AddRange(new BaseRow[] { categoryBigUnit});

			// create a Child Row for nest under "Stock big unit" Category Row
			EditorRow rowBigUnit = new EditorRow();
			rowBigUnit.Properties.Caption  = PxResource.GetStringControls("StockBigUnit");
			rowBigUnit.Properties.FieldName = "UM_Id_BU";
			rowBigUnit.Properties.RowEdit  = new PxBaseMas.Product.UnitMeasure().GetRepositoryItemLookUpEdit_UnitMeasure(PxBaseMas.NameTypes.FullName);
			categoryBigUnit.ChildRows.AddRange(new BaseRow[] {rowBigUnit}) ;

			// create a Child Row for nest under "Stock big unit" Category Row
			EditorRow rowUMRatio = new EditorRow();
			rowUMRatio.Properties.Caption  = PxResource.GetStringControls("StockBigUnitRatio");
			rowUMRatio.Properties.FieldName = "UM_Id_BU_UMRatio";
			rowUMRatio.Appearance.Options.UseTextOptions = true ;
			rowUMRatio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far ;
			rowUMRatio.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric ;
			// Group separators and up to four decimals with a trailing space, so 1234.5 shows as
			// "1,234.5 ".
			rowUMRatio.Properties.Format.FormatString = "{0:#,##0.#### }" ;
			categoryBigUnit.ChildRows.AddRange(new BaseRow[] {rowUMRatio}) ;

			EditorRow VatableRow        = new EditorRow();
			VatableRow.Properties.Caption  = PxResource.GetStringControls("Vatable");
			VatableRow.Properties.FieldName = "Vatable";
			VatableRow.Properties.RowEdit  = new PxBaseMas.RepositoryItem().GetRepositoryItemImageComboBox_TrueFalse();
			this.vGrid.Rows.AddRange(new BaseRow[] {VatableRow});

			EditorRow AllowMinusRow        = new EditorRow();
			AllowMinusRow.Properties.Caption  = PxResource.GetStringControls("AllowMinus");
			AllowMinusRow.Properties.FieldName = "AllowMinus";
			AllowMinusRow.Properties.RowEdit  = new PxBaseMas.RepositoryItem().GetRepositoryItemImageComboBox_TrueFalse();
			this.vGrid.Rows.AddRange(new BaseRow[] {AllowMinusRow});

			EditorRow CostRow        = new EditorRow();
			CostRow.Properties.Caption  = PxResource.GetStringControls("StandardCost");
			CostRow.Properties.FieldName = "StandardCost";
			CostRow.Appearance.Options.UseTextOptions = true ;
			CostRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far ;
			CostRow.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric ;
			// Always two decimals and at most four, so 1234.5 shows as "1,234.50 ".
			CostRow.Properties.Format.FormatString = "{0:#,##0.00## }" ;
			this.vGrid.Rows.AddRange(new BaseRow[] {CostRow});

			EditorRow LaunchDateRow        = new EditorRow();
			LaunchDateRow.Properties.Caption  = PxResource.GetStringControls("LaunchDate");
			LaunchDateRow.Properties.FieldName = "LaunchDate";
			LaunchDateRow.Properties.RowEdit  = new RepositoryItemPxDateEdit();
			this.vGrid.Rows.AddRange(new BaseRow[] {LaunchDateRow});

			// create Category Row
			CategoryRow categoryPrice = new CategoryRow(PxResource.GetStringControls("Price"));
			vGrid.Rows.AddRange(new BaseRow[] { categoryPrice });

			// Creates ten price rows bound to Price1 through Price10, each captioned with the
			// resource word for price plus its number.
			for (int i = 1; i <= 10; i++)
			{
				EditorRow row = new EditorRow();
				row.Properties.Caption  = PxResource.GetStringControls("Price") + " " + i.ToString() ;
				row.Properties.FieldName = "Price" + i.ToString() ;
				row.Appearance.Options.UseTextOptions = true ;
				row.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far ;
				row.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric ;
				// Unlike the cost format there is no group separator, so 1234.5 shows as "1234.50
				// ".
				row.Properties.Format.FormatString = "{0:##0.00## }" ;
				categoryPrice.ChildRows.AddRange(new BaseRow[] { row });
			}
		}

		private void vGrid_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
		{
		}
		
		/// <summary>
		/// Runs when the grid posts or leaves a record; setting e.Valid to false keeps the user on
		/// the record with error marks on the failing rows.
		/// </summary>
		private void vGrid_ValidateRecord(object sender, DevExpress.XtraVerticalGrid.Events.ValidateRecordEventArgs e)
		{
			string mess = PxResource.GetStringMessages("NotEmpty") ;

			// Marks from an earlier pass are cleared first, so only the problems found in this
			// pass stay marked.
			vGrid.ClearRowErrors() ;

			// check MDCode
			BaseRow MDCodeRow = vGrid.GetRowByFieldName("MDCode") ;
			object val = vGrid.GetCellValue(MDCodeRow, e.RecordIndex);
			// DBNull and whitespace both count as empty, so a code of "  " fails.
			if (val == System.DBNull.Value || val.ToString().Trim().Equals(string.Empty))
			{
				e.Valid = false ;
				vGrid.SetRowError(MDCodeRow.Properties, mess);
			}

			// check TMDName
			BaseRow TMDNameRow = vGrid.GetRowByFieldName("TMDName") ;
			val = vGrid.GetCellValue(TMDNameRow, e.RecordIndex);
			if (val == System.DBNull.Value || val.ToString().Trim().Equals(string.Empty))
			{
				// The name defaults to the code, written straight into rowMD from rowMD's current
				// MDCode value rather than through the grid record.
				rowMD["TMDName"] = rowMD["MDCode"] ;
			}

			// check EMDName
			BaseRow EMDNameRow = vGrid.GetRowByFieldName("EMDName") ;
			val = vGrid.GetCellValue(EMDNameRow, e.RecordIndex);
			if (val == System.DBNull.Value || val.ToString().Trim().Equals(string.Empty))
			{
				rowMD["EMDName"] = rowMD["MDCode"] ;
			}

			// check GroupSizeId
			BaseRow TypeIdRow = vGrid.GetRowByFieldName("GroupSizeId") ;
			val = vGrid.GetCellValue(TypeIdRow, e.RecordIndex);
			// Only DBNull fails here; the size group has no blank-text check.
			if (val == DBNull.Value)
			{
				e.Valid = false ;
				vGrid.SetRowError(TypeIdRow.Properties, mess);
			}

		}

		private void vGrid_InvalidRecordException(object sender, DevExpress.XtraVerticalGrid.Events.InvalidRecordExceptionEventArgs e)
		{
			// NoAction stops the grid from raising its own error prompt, so the row error marks
			// set in vGrid_ValidateRecord are the only feedback.
			e.ExceptionMode = ExceptionMode.NoAction;
		}
		
		/// <summary>
		/// Saves in a fixed order: post the open cell editor, end the row edit, validate the form,
		/// check required fields, assign an Id if new, reject a duplicate code, post, accept
		/// changes and close. Each failed step returns and leaves the form open.
		/// </summary>
		private void sb_OK_Click(object sender, EventArgs e)
		{
			// close editor if like edit cell
			vGrid.PostEditor() ;

			// Ends the row's pending edit so the checks below read the values just entered.
			rowMD.EndEdit() ;

			this.Validate() ;

			// A code and a size group are required before anything is saved.
			if (rowMD["MDCode"] == DBNull.Value || rowMD["MDCode"].ToString().Trim().Equals(string.Empty) || rowMD["GroupSizeId"] == DBNull.Value)
			{
				System.Windows.Forms.MessageBox.Show(PxResource.GetStringMessages("NotEmpty"), PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return ;
			}

			// save
			if (rowMD.RowState == DataRowState.Added)
			{
				// A new row gets its Id here, before the duplicate check, which needs that Id to
				// leave the row itself out of the count.
				rowMD["Id"] = PxBaseMas.GetNewId(tableMD.TableName, Elvotor.User.PxUser.CurrentUser.BH_Id) ;
			}
			int MDId = PxConvert.ToInt32(rowMD["Id"]);
			string MDCode = PxConvert.ToString(rowMD["MDCode"]);

			// check exists
			string sql = "SELECT COUNT(*) FROM MAS_FS_MD WHERE Id <> " + MDId + " AND MDCode = "  + PxSQL.ToValues(MDCode);
			int count = (int) PxBaseMas.Db.GetScalar(sql) ;
			if (count > 0)
			{
				// The resource message is filled with the translated name of a product model.
				string message = string.Format(PxResource.GetStringMessages("IsAlreadyExists"), PxResource.GetStringMessages("ProductModel"));
				System.Windows.Forms.MessageBox.Show(message, PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return ;
			}

			PxErrorMsg err = null ;
			// A null result means the post succeeded; on an error the message is shown and the row
			// is not accepted, so the user can correct it and press OK again.
			err = PxBaseMas.Data.PostDataRow(rowMD) ;
			if (err != null)
			{
				err.ShowError() ;
				return;
			}
			// Sets RowState to Unchanged, so a later OK on the same row counts as an update and
			// does not fetch a new Id.
			rowMD.AcceptChanges();

			this.Close();
		}

		private void sb_Cancel_Click(object sender, EventArgs e)
		{
			// Closes without posting; the button is also the form's CancelButton, so Escape does
			// the same.
			this.Close() ;
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose call, not from the finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.sb_OK = new DevExpress.XtraEditors.SimpleButton();
			this.vGrid = new DevExpress.XtraVerticalGrid.VGridControl();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.vGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.sb_Cancel);
			this.panelControl1.Controls.Add(this.sb_OK);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 443);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(472, 42);
			this.panelControl1.TabIndex = 6;
			// 
			// sb_Cancel
			// 
			this.sb_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.sb_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.sb_Cancel.Location = new System.Drawing.Point(387, 9);
			this.sb_Cancel.Name = "sb_Cancel";
			this.sb_Cancel.Size = new System.Drawing.Size(75, 23);
			this.sb_Cancel.TabIndex = 3;
			this.sb_Cancel.Tag = "%Cancel";
			this.sb_Cancel.Text = "ยกเลิก";
			this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
			// 
			// sb_OK
			// 
			this.sb_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.sb_OK.Location = new System.Drawing.Point(306, 9);
			this.sb_OK.Name = "sb_OK";
			this.sb_OK.Size = new System.Drawing.Size(75, 23);
			this.sb_OK.TabIndex = 2;
			this.sb_OK.Tag = "%OK";
			this.sb_OK.Text = "ตกลง";
			this.sb_OK.Click += new System.EventHandler(this.sb_OK_Click);
			// 
			// vGrid
			// 
			this.vGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vGrid.Appearance.RecordValue.Font = new System.Drawing.Font("Tahoma", 9.25F);
			this.vGrid.Appearance.RecordValue.Options.UseFont = true;
			this.vGrid.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.25F);
			this.vGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
			this.vGrid.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.vGrid.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
			this.vGrid.Location = new System.Drawing.Point(12, 12);
			this.vGrid.Name = "vGrid";
			this.vGrid.OptionsBehavior.UseEnterAsTab = true;
			this.vGrid.RecordWidth = 80;
			this.vGrid.RowHeaderWidth = 120;
			this.vGrid.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Vertical;
			this.vGrid.Size = new System.Drawing.Size(448, 425);
			this.vGrid.TabIndex = 61;
			this.vGrid.TreeButtonStyle = DevExpress.XtraVerticalGrid.TreeButtonStyle.Office;
			this.vGrid.ValidateRecord += new DevExpress.XtraVerticalGrid.Events.ValidateRecordEventHandler(this.vGrid_ValidateRecord);
			// 
			// frmSetFS_MD_Form
			// 
			this.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.sb_Cancel;
			this.ClientSize = new System.Drawing.Size(472, 485);
			this.Controls.Add(this.vGrid);
			this.Controls.Add(this.panelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSetFS_MD_Form";
			this.Tag = "%ProductModel";
			this.Text = "รุุ่นสินค้า";
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.vGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
