/*
 * Edits one promotion's discount settings and its coupon/voucher number ranges. The constructor
 * reads the promotion Id from the offer row, and Initialize loads the PX_CVC and PX_CVC_NO rows
 * for that Id. It binds the discount editors to the first table through bs_CVC and the grid to the
 * second. The owning form can then query DataChanged, call SetReadOnly, and call Save. Save turns
 * both tables into one SQL batch and runs it in a single transaction. Grid events fill in the
 * promotion Id on new range rows, copy a start number into a blank end, and reject rows missing
 * either number.
 */
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;

namespace Elvotor.Base.POS
{
	public class frmPromoMD : XtraForm
	{
        /// <summary>
        /// Promotion Id read from rowOFFER["Id"]; it is the PX_Id filter in both SELECTs and in the
        /// blanket DELETE in Save, and new grid rows receive it.
        /// </summary>
        int px_id;
        /// <summary>
        /// Discount settings for the promotion; the radio group, value editor and checkbox edit its
        /// current row through bs_CVC.
        /// </summary>
        DataTable dtCVC;
        /// <summary>
        /// Number ranges shown in the grid, loaded sorted by start number; Save writes the whole
        /// table back.
        /// </summary>
        DataTable dtCVC_NO;
        DataRow rowOFFER;
        private BindingSource bs_CVC = new BindingSource();

        private IContainer components;
        private Panel p_CVC_No;
        private GridControl gridControl;
        private GridView viewMD;
        private GridColumn C_PX_Id;
        private GridColumn IC_S_CVC_No;
        private GridColumn IC_E_CVC_No;
        private Panel panel2;
        private Label label1;
        private Button b_Remove;
        private Label label3;
        private TextEdit te_DVal;
        private CheckBox cb_KeepNumber;
        private RadioGroup rg_DType;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private LabelControl labelControl1;

        /// <summary>
        /// InitializeComponent must run before Initialize, because Initialize binds data to the
        /// controls it creates. Captions are localized later, in the Load handler.
        /// </summary>
        public frmPromoMD(DataRow rowOFFER)
		{
			InitializeComponent();
            this.rowOFFER = rowOFFER;
            px_id = PxConvert.ToInt32(rowOFFER["Id"]);
            Initialize();
            Load += new EventHandler(frmPromoMD_Load);
		}

        private void frmPromoMD_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// For Thai it sets fixed Thai texts; any other language gets the English texts.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridControl);
            // Item 1 is the "B" (fixed amount) choice.
            rg_DType.Properties.Items[1].Description = PxResource.GetStringControls("Baht");
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                cb_KeepNumber.Text = "กำหนดฐานข้อมูลเลขที่คูปอง/เวาเชอร์";
                label1.Text = "ช่วงเลขที่คูปอง/เวาเชอร์";
            }
            else
            {
                cb_KeepNumber.Text = "Create database for number of Coupon/Voucher";
                label1.Text = "Number of Coupon/Voucher";
            }
        }

        private void Initialize()
        {
            // 1. Select Promo_CVC By px_id
            string SQL = " SELECT * FROM PX_CVC WHERE PX_Id = " + px_id;
            dtCVC = PxBasePOS.Data.GetDataTable(SQL, "PX_CVC");
            // A promotion without a discount row gets a default one: a 0 percent discount with no
            // number ranges. Because this row is in the Added state, DataChanged is true and Save
            // writes it even if nothing is edited.
            if (dtCVC.Rows.Count == 0)
            {
                DataRow row = dtCVC.NewRow();
                row["PX_Id"] = px_id;
                row["DType"] = "R";
                row["DVal"] = 0;
                row["KeepNumber"] = false;
                dtCVC.Rows.Add(row);
            }
            // 2. Data Binding.
            bs_CVC.DataSource = dtCVC;
            PxDataBinding.Binding(rg_DType,    bs_CVC, "DType"     );
            PxDataBinding.Binding(te_DVal,     bs_CVC, "DVal"      );
            PxDataBinding.Binding(cb_KeepNumber,  bs_CVC, "KeepNumber");
            // 3. Select Coupon/Voucher No By px_id
            SQL = " SELECT * FROM PX_CVC_NO WHERE PX_Id = " + px_id + " ORDER BY S_CVC_No";
            dtCVC_NO = PxBasePOS.Data.GetDataTable(SQL, "PX_CVC_NO");
            gridControl.DataSource = dtCVC_NO;
            // 4. Set visible panel Coupon/Voucher No
            cb_KeepNumber_CheckedChanged(cb_KeepNumber, new EventArgs());
            frmPromo.SetDataChanged(rowOFFER, dtCVC, dtCVC_NO, rg_DType, te_DVal, cb_KeepNumber);
        }

        /// <summary>
        /// Covers every edit path: the discount value, the discount type, the checkbox, the remove
        /// button and in-grid editing.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            te_DVal.Properties.ReadOnly = readOnly;
            rg_DType.Properties.ReadOnly = readOnly;
            cb_KeepNumber.Enabled = !readOnly;
            b_Remove.Enabled = !readOnly;
            viewMD.OptionsBehavior.Editable = !readOnly;
        }

        /// <summary>
        /// Hiding the panel does not clear dtCVC_NO, so ranges entered earlier are still saved
        /// while the box is unchecked.
        /// </summary>
        private void cb_KeepNumber_CheckedChanged(object sender, EventArgs e)
        {
            p_CVC_No.Visible = (sender as CheckBox).Checked;
        }

        private void rg_DType_EditValueChanged(object sender, EventArgs e)
        {
            // Repaints the value so its unit suffix follows the newly chosen type.
            te_DVal.Refresh();
        }

        /// <summary>
        /// Adds a unit after the formatted value: "%" for type "R" and the localized currency word
        /// for "B". Any other type shows just the number.
        /// </summary>
        private void te_DVal_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // A null value shows as blank instead of being converted and formatted.
            if (e.Value == null)
            {
                e.DisplayText = "";
                return;
            }
            string DType = PxConvert.ToString(rg_DType.EditValue);
            // For example, value 10 with type "R" shows the number in PxFormat.DecimalFormat
            // followed by "%   "; with type "B" it is followed by the currency word.
            e.DisplayText = PxConvert.ToDecimal(e.Value).ToString(PxFormat.DecimalFormat);
            if (DType == "R")
            {
                e.DisplayText += "%   ";
            }
            else if (DType == "B")
            {
                e.DisplayText += " " + PxResource.GetStringControls("Baht") + "   ";
            }
        }

        /// <summary>
        /// Gives each new range this promotion's Id. The PX_Id column is in the grid but not
        /// visible, so the user cannot set it.
        /// </summary>
        private void gridViewIC_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            (sender as GridView).SetRowCellValue(e.RowHandle, "PX_Id", px_id);
        }
        
		private void gridViewIC_RowUpdated(object sender, RowObjectEventArgs e)
		{
		}

		/// <summary>
		/// Values are trimmed first, so a cell holding only spaces counts as empty. If both cells
		/// are blank, both messages are joined, and the error is placed on the end column because
		/// it is checked last.
		/// </summary>
		private void gridViewIC_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			GridView View = sender as GridView;
			GridColumn FocusedColumn = null;
			e.ErrorText = "";
			string S_SVC_No = PxConvert.ToString(View.GetRowCellValue(e.RowHandle, View.Columns["S_CVC_No"])).Trim();
			string E_SVC_No = PxConvert.ToString(View.GetRowCellValue(e.RowHandle, View.Columns["E_CVC_No"])).Trim();
			
			if (S_SVC_No == string.Empty)
			{
				e.ErrorText += PxResource.Language == PxResource.Languages.Thai ? "[เลขที่เริ่มต้น] ต้องไม่เป็นค่าว่าง\n" : "[Start no.] is not empty\n";
				FocusedColumn = View.Columns["S_CVC_No"];
			}
			if (E_SVC_No == string.Empty)
			{
				e.ErrorText += PxResource.Language == PxResource.Languages.Thai ? "[เลขที่สิ้นสุด] ต้องไม่เป็นค่าว่าง\n" : "[End no.] is not empty\n";
				FocusedColumn = View.Columns["E_CVC_No"];
			}

			e.Valid = (e.ErrorText == "");
			if (!e.Valid)
			{
				View.SetColumnError(FocusedColumn, e.ErrorText.ToString());
			}
		}

		private void gridViewIC_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
		{
			// Suppresses the grid's default error prompt. The invalid row stays open, and the
			// column error shows the message.
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
		}

		/// <summary>
		/// Removed rows stay in dtCVC_NO in the Deleted state. That keeps DataChanged true until a
		/// successful Save accepts them.
		/// </summary>
		private void b_Remove_Click(object sender, EventArgs e)
		{
			viewMD.DeleteSelectedRows();
		}

		public bool DataChanged
		{
			get
			{
				// Pushes an in-progress grid row and bound editors into the tables first;
				// otherwise an unfinished edit would not count as a change.
				viewMD.UpdateCurrentRow();
				bs_CVC.EndEdit();
				return dtCVC.GetChanges() != null || dtCVC_NO.GetChanges() != null;
			}
		}

		/// <summary>
		/// Editors are committed before the tables are checked. The discount statements come first
		/// in the batch, followed by the range delete and inserts.
		/// </summary>
		public void Save()
		{
			string SQL = string.Empty;
			bs_CVC.EndEdit();
			if (dtCVC.GetChanges() != null)
			{
				SQL += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtCVC);
			}
			if (dtCVC_NO.GetChanges() != null)
			{
				// Every row still in the grid is marked Added so that it is inserted again after the
				// blanket DELETE below. Without this, every range the user did not touch would be
				// lost on save, and an edited range's UPDATE would find no row left to update.
				foreach (DataRow row in dtCVC_NO.Rows)
				{
					if (row.RowState != DataRowState.Deleted)
					{
						row.AcceptChanges();
						row.SetAdded();
					}
				}
				// This must come before the generated statements, because all ranges for this
				// promotion are removed and the whole grid is written back.
				SQL += " DELETE PX_CVC_NO WHERE (PX_Id = " + px_id + ")\n";
				SQL += PxBasePOS.Data.GetInsertUpdateDeleteSQL(dtCVC_NO);
			}
			// If neither table changed, no connection or transaction is opened.
			if (SQL != string.Empty)
			{
				PxDb db = new PxDb();
				new PxData(db);
				db.BeginTransaction();
				try
				{
					// A returned error message counts as failure. The message is shown, the batch
					// is rolled back, and the tables keep their pending changes.
					PxErrorMsg ErrorMsg = db.ExecQuery(SQL);
					if (ErrorMsg != null)
					{
						ErrorMsg.ShowError();
						db.RollbackTransaction();
						return;
					}
					db.CommitTransaction();
					// Changes are accepted only after a commit, so after a failed save DataChanged
					// still reports the pending edits.
					dtCVC.AcceptChanges();
					dtCVC_NO.AcceptChanges();
				}
				catch (SqlException error)
				{
					MessageBox.Show(error.Message.ToString());
					db.RollbackTransaction();
				}
			}
		}

		private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// A start number with a blank end makes a one-number range; for example, start "A100"
			// fills end with "A100". An end that is already set is never overwritten.
			if (e.Column == viewMD.Columns["S_CVC_No"])
			{
				string S_SVC_No = PxConvert.ToString(viewMD.GetRowCellValue(e.RowHandle, "S_CVC_No")).Trim();
				if (S_SVC_No != string.Empty)
				{
					string E_SVC_No = PxConvert.ToString(viewMD.GetRowCellValue(e.RowHandle, "E_CVC_No")).Trim();
					if (E_SVC_No == string.Empty)
					{
						viewMD.SetRowCellValue(e.RowHandle, "E_CVC_No", S_SVC_No);
					}
				}
			}
		}

		/// <summary>
		/// Disposes the designer component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires all grid, editor, checkbox and button handlers. Both range
		/// columns share repositoryItemTextEdit1, whose upper-case casing makes start and end
		/// numbers be entered in capitals. The radio group's item values are "R" and "B", and the
		/// code elsewhere compares against exactly these values.
		/// </summary>
		private void InitializeComponent()
		{
			this.p_CVC_No = new Panel();
			this.gridControl = new GridControl();
			this.viewMD = new GridView();
			this.C_PX_Id = new GridColumn();
			this.IC_S_CVC_No = new GridColumn();
			this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
			this.IC_E_CVC_No = new GridColumn();
			this.panel2 = new Panel();
			this.label1 = new Label();
			this.b_Remove = new Button();
			this.label3 = new Label();
			this.te_DVal = new TextEdit();
			this.cb_KeepNumber = new CheckBox();
			this.rg_DType = new RadioGroup();
			this.labelControl1 = new LabelControl();
			this.p_CVC_No.SuspendLayout();
			((ISupportInitialize)(this.gridControl)).BeginInit();
			((ISupportInitialize)(this.viewMD)).BeginInit();
			((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			this.panel2.SuspendLayout();
			((ISupportInitialize)(this.te_DVal.Properties)).BeginInit();
			((ISupportInitialize)(this.rg_DType.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// p_CVC_No
			// 
			this.p_CVC_No.Controls.Add(this.gridControl);
			this.p_CVC_No.Controls.Add(this.panel2);
			this.p_CVC_No.Location = new Point(88, 104);
			this.p_CVC_No.Name = "p_CVC_No";
			this.p_CVC_No.Size = new Size(342, 342);
			this.p_CVC_No.TabIndex = 11;
			// 
			// gridControl
			// 
			this.gridControl.Dock = DockStyle.Fill;
			this.gridControl.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
			this.gridControl.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.gridControl.Location = new Point(0, 39);
			this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridControl.LookAndFeel.UseWindowsXPTheme = true;
			this.gridControl.MainView = this.viewMD;
			this.gridControl.Margin = new Padding(3, 4, 3, 4);
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemTextEdit1});
			this.gridControl.Size = new Size(342, 303);
			this.gridControl.TabIndex = 0;
			this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.viewMD});
			// 
			// viewMD
			// 
			this.viewMD.Appearance.HeaderPanel.Font = new Font("Microsoft Sans Serif", 10F);
			this.viewMD.Appearance.HeaderPanel.Options.UseFont = true;
			this.viewMD.Appearance.Row.Font = new Font("Tahoma", 10F);
			this.viewMD.Appearance.Row.Options.UseFont = true;
			this.viewMD.BorderStyle = BorderStyles.NoBorder;
			this.viewMD.Columns.AddRange(new GridColumn[] {
            this.C_PX_Id,
            this.IC_S_CVC_No,
            this.IC_E_CVC_No});
			this.viewMD.GridControl = this.gridControl;
			this.viewMD.Name = "viewMD";
			this.viewMD.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.viewMD.OptionsNavigation.AutoFocusNewRow = true;
			this.viewMD.OptionsNavigation.EnterMoveNextColumn = true;
			this.viewMD.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.viewMD.OptionsSelection.InvertSelection = true;
			this.viewMD.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
			this.viewMD.OptionsView.ShowGroupPanel = false;
			this.viewMD.InitNewRow += new InitNewRowEventHandler(this.gridViewIC_InitNewRow);
			this.viewMD.CellValueChanged += new CellValueChangedEventHandler(this.gridView_CellValueChanged);
			this.viewMD.InvalidRowException += new InvalidRowExceptionEventHandler(this.gridViewIC_InvalidRowException);
			this.viewMD.ValidateRow += new ValidateRowEventHandler(this.gridViewIC_ValidateRow);
			this.viewMD.RowUpdated += new RowObjectEventHandler(this.gridViewIC_RowUpdated);
			// 
			// C_PX_Id
			// 
			this.C_PX_Id.Caption = "PX_Id";
			this.C_PX_Id.FieldName = "PX_Id";
			this.C_PX_Id.Name = "C_PX_Id";
			// 
			// IC_S_CVC_No
			// 
			this.IC_S_CVC_No.AppearanceCell.Font = new Font("Tahoma", 9.75F);
			this.IC_S_CVC_No.AppearanceCell.Options.UseFont = true;
			this.IC_S_CVC_No.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.IC_S_CVC_No.AppearanceHeader.Options.UseFont = true;
			this.IC_S_CVC_No.Caption = "เลขที่เริ่มต้น";
			this.IC_S_CVC_No.ColumnEdit = this.repositoryItemTextEdit1;
			this.IC_S_CVC_No.FieldName = "S_CVC_No";
			this.IC_S_CVC_No.Name = "IC_S_CVC_No";
			this.IC_S_CVC_No.OptionsFilter.AllowAutoFilter = false;
			this.IC_S_CVC_No.OptionsFilter.AllowFilter = false;
			this.IC_S_CVC_No.Tag = "%StartNo";
			this.IC_S_CVC_No.Visible = true;
			this.IC_S_CVC_No.VisibleIndex = 0;
			this.IC_S_CVC_No.Width = 100;
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.CharacterCasing = CharacterCasing.Upper;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// IC_E_CVC_No
			// 
			this.IC_E_CVC_No.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.IC_E_CVC_No.AppearanceHeader.Options.UseFont = true;
			this.IC_E_CVC_No.Caption = "เลขที่สิ้นสุด";
			this.IC_E_CVC_No.ColumnEdit = this.repositoryItemTextEdit1;
			this.IC_E_CVC_No.FieldName = "E_CVC_No";
			this.IC_E_CVC_No.Name = "IC_E_CVC_No";
			this.IC_E_CVC_No.Tag = "%EndNo";
			this.IC_E_CVC_No.Visible = true;
			this.IC_E_CVC_No.VisibleIndex = 1;
			this.IC_E_CVC_No.Width = 100;
			// 
			// panel2
			// 
			this.panel2.BorderStyle = BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.b_Remove);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(342, 39);
			this.panel2.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
			this.label1.Location = new Point(13, 11);
			this.label1.Name = "label1";
			this.label1.Size = new Size(150, 16);
			this.label1.TabIndex = 8;
			this.label1.Text = "ช่วงเลขที่คูปอง/เวาเชอร์";
			// 
			// b_Remove
			// 
			this.b_Remove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.b_Remove.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.b_Remove.Location = new Point(297, 8);
			this.b_Remove.Name = "b_Remove";
			this.b_Remove.Size = new Size(40, 23);
			this.b_Remove.TabIndex = 7;
			this.b_Remove.Tag = "%Delete";
			this.b_Remove.Text = "ลบ";
			this.b_Remove.UseVisualStyleBackColor = true;
			this.b_Remove.Click += new EventHandler(this.b_Remove_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
			this.label3.Location = new Point(33, 31);
			this.label3.Name = "label3";
			this.label3.Size = new Size(49, 16);
			this.label3.TabIndex = 13;
			this.label3.Tag = "%Discount";
			this.label3.Text = "ส่วนลด";
			// 
			// te_DVal
			// 
			this.te_DVal.EnterMoveNextControl = true;
			this.te_DVal.Location = new Point(88, 30);
			this.te_DVal.Name = "te_DVal";
			this.te_DVal.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
			this.te_DVal.Properties.Appearance.Options.UseFont = true;
			this.te_DVal.Properties.EditFormat.FormatString = "##0.00";
			this.te_DVal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.te_DVal.Size = new Size(178, 20);
			this.te_DVal.TabIndex = 0;
			this.te_DVal.CustomDisplayText += new CustomDisplayTextEventHandler(this.te_DVal_CustomDisplayText);
			// 
			// cb_KeepNumber
			// 
			this.cb_KeepNumber.AutoSize = true;
			this.cb_KeepNumber.Location = new Point(88, 65);
			this.cb_KeepNumber.Name = "cb_KeepNumber";
			this.cb_KeepNumber.Size = new Size(189, 20);
			this.cb_KeepNumber.TabIndex = 2;
			this.cb_KeepNumber.Text = "กำหนดฐานข้อมูลเลขที่เวาเชอร์";
			this.cb_KeepNumber.UseVisualStyleBackColor = true;
			this.cb_KeepNumber.CheckedChanged += new EventHandler(this.cb_KeepNumber_CheckedChanged);
			// 
			// rg_DType
			// 
			this.rg_DType.Location = new Point(272, 28);
			this.rg_DType.Name = "rg_DType";
			this.rg_DType.Properties.Appearance.BackColor = Color.Transparent;
			this.rg_DType.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.rg_DType.Properties.Appearance.Options.UseBackColor = true;
			this.rg_DType.Properties.Appearance.Options.UseFont = true;
			this.rg_DType.Properties.BorderStyle = BorderStyles.NoBorder;
			this.rg_DType.Properties.Columns = 2;
			this.rg_DType.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem("R", "%"),
            new RadioGroupItem("B", "บาท")});
			this.rg_DType.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.rg_DType.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.rg_DType.Size = new Size(90, 25);
			this.rg_DType.TabIndex = 1;
			this.rg_DType.EditValueChanged += new EventHandler(this.rg_DType_EditValueChanged);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new Font("Tahoma", 9.5F);
			this.labelControl1.Location = new Point(88, 468);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(303, 16);
			this.labelControl1.TabIndex = 14;
			this.labelControl1.Text = "** กรณีไม่กำหนดฐานข้อมูลเลขที่ ระบบจะถือว่าเป็นคูปอง";
			// 
			// frmPromoMD
			// 
			this.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new SizeF(7F, 16F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(522, 496);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.rg_DType);
			this.Controls.Add(this.cb_KeepNumber);
			this.Controls.Add(this.te_DVal);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.p_CVC_No);
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Margin = new Padding(3, 4, 3, 4);
			this.Name = "frmPromoMD";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "ชื่อโปรโมชั่น";
			this.p_CVC_No.ResumeLayout(false);
			((ISupportInitialize)(this.gridControl)).EndInit();
			((ISupportInitialize)(this.viewMD)).EndInit();
			((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((ISupportInitialize)(this.te_DVal.Properties)).EndInit();
			((ISupportInitialize)(this.rg_DType.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

    }
}
