/*
 * Shows and maintains the POS terminal rows of table POS_TM for one branch id in a read-only,
 * multi-select grid. On Load the rows are read into dtTM and bound to the grid. Add and Edit open
 * frmSetTM_Form with the same dtTM, and Remove deletes the selected rows from the database and
 * from dtTM. Edit and Remove first re-read the terminal and stop if its LogStatus is true.
 * Shift+F8 clears LogStatus for the focused terminal. The Add button is enabled only while the
 * licensed terminal count exceeds the current row count.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Elvotor.Util;
using Elvotor.Data;
using System.Drawing;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Base.Master;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.Base.POS
{
    public class frmSetTM : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label label_HeadLine;
        private Label title;
        /// <summary>
        /// Branch id passed in by the caller; it filters every query and is handed to the child
        /// form and the warehouse lookup.
        /// </summary>
        private int bh_id;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTM;
        private DevExpress.XtraEditors.SimpleButton sb_Add;
        private DevExpress.XtraEditors.SimpleButton sb_Edit;
        private DevExpress.XtraEditors.SimpleButton sb_Close;
        private DevExpress.XtraEditors.SimpleButton sb_Remove;
        /// <summary>
        /// Filled in Load and shared with each frmSetTM_Form; Remove also deletes rows from it, and
        /// its row count is what the selection size is checked against.
        /// </summary>
        private DataTable dtTM;
        private DevExpress.XtraGrid.Columns.GridColumn g_TMCode;
        private DevExpress.XtraGrid.Columns.GridColumn g_TMNumber;
        private DevExpress.XtraGrid.Columns.GridColumn g_MaxMoney;
        private DevExpress.XtraGrid.Columns.GridColumn g_DocNextNo;
        private DevExpress.XtraGrid.Columns.GridColumn g_WH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn g_LogStatus;
        private DevExpress.XtraEditors.SimpleButton sb_Help;
        private DevExpress.XtraEditors.LabelControl description;

        #region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The LogStatus column is added but never made visible; its value is still read by field
		/// name for row styling and the Shift+F8 reset.
		/// </summary>
		private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.description = new DevExpress.XtraEditors.LabelControl();
            this.title = new System.Windows.Forms.Label();
            this.label_HeadLine = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.viewTM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g_TMCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.g_TMNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.g_MaxMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.g_DocNextNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.g_WH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.g_LogStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sb_Add = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Help = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTM)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.description);
            this.panel1.Controls.Add(this.title);
            this.panel1.Controls.Add(this.label_HeadLine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 60);
            this.panel1.TabIndex = 0;
            // 
            // description
            // 
            this.description.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.description.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.description.Location = new System.Drawing.Point(46, 26);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(567, 13);
            this.description.TabIndex = 3;
            this.description.Text = "labelControl1";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.title.Location = new System.Drawing.Point(20, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(43, 14);
            this.title.TabIndex = 1;
            this.title.Tag = "%POSTerminalSetting";
            this.title.Text = "label1";
            // 
            // label_HeadLine
            // 
            this.label_HeadLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_HeadLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_HeadLine.Location = new System.Drawing.Point(0, 58);
            this.label_HeadLine.Name = "label_HeadLine";
            this.label_HeadLine.Size = new System.Drawing.Size(630, 2);
            this.label_HeadLine.TabIndex = 0;
            this.label_HeadLine.Text = "label1";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridControl1.Location = new System.Drawing.Point(14, 75);
            this.gridControl1.MainView = this.viewTM;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(509, 423);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTM});
            // 
            // viewTM
            // 
            this.viewTM.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewTM.Appearance.Row.Options.UseFont = true;
            this.viewTM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.g_TMCode,
            this.g_TMNumber,
            this.g_MaxMoney,
            this.g_DocNextNo,
            this.g_WH_Id,
            this.g_LogStatus});
            this.viewTM.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewTM.GridControl = this.gridControl1;
            this.viewTM.Name = "viewTM";
            this.viewTM.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.viewTM.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.viewTM.OptionsBehavior.AutoPopulateColumns = false;
            this.viewTM.OptionsBehavior.Editable = false;
            this.viewTM.OptionsMenu.EnableColumnMenu = false;
            this.viewTM.OptionsMenu.EnableFooterMenu = false;
            this.viewTM.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewTM.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewTM.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewTM.OptionsNavigation.UseTabKey = false;
            this.viewTM.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTM.OptionsSelection.MultiSelect = true;
            this.viewTM.OptionsSelection.UseIndicatorForSelection = false;
            this.viewTM.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewTM.OptionsView.ShowGroupPanel = false;
            this.viewTM.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            this.viewTM.OptionsView.ShowIndicator = false;
            this.viewTM.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            this.viewTM.RowHeight = 22;
            this.viewTM.KeyDown += new KeyEventHandler(gridView1_KeyDown);
            this.viewTM.DoubleClick += new EventHandler(gridView1_DoubleClick);
            this.viewTM.RowCountChanged += new EventHandler(viewTM_RowCountChanged);
            // 
            // g_TMCode
            // 
            this.g_TMCode.Caption = "จุดขาย";
            this.g_TMCode.FieldName = "TMCode";
            this.g_TMCode.Name = "g_TMCode";
            this.g_TMCode.Tag = "%TMCode";
            this.g_TMCode.Visible = true;
            this.g_TMCode.VisibleIndex = 0;
            this.g_TMCode.Width = 76;
            // 
            // g_TMNumber
            // 
            this.g_TMNumber.Caption = "หมายเลขเครื่อง";
            this.g_TMNumber.FieldName = "TMNumber";
            this.g_TMNumber.Name = "g_TMNumber";
            this.g_TMNumber.Tag = "%TMNumber";
            this.g_TMNumber.Visible = true;
            this.g_TMNumber.VisibleIndex = 1;
            this.g_TMNumber.Width = 119;
            // 
            // g_MaxMoney
            // 
            this.g_MaxMoney.Caption = "วงเงินในลิ้นชัก";
            this.g_MaxMoney.DisplayFormat.FormatString = "#,##0.00    ";
            this.g_MaxMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.g_MaxMoney.FieldName = "MaxMoney";
            this.g_MaxMoney.Name = "g_MaxMoney";
            this.g_MaxMoney.Tag = "%MaxMoney";
            this.g_MaxMoney.Visible = true;
            this.g_MaxMoney.VisibleIndex = 2;
            this.g_MaxMoney.Width = 105;
            // 
            // g_DocNextNo
            // 
            this.g_DocNextNo.Caption = "ใบเสร็จเลขที่ถัดไป";
            this.g_DocNextNo.FieldName = "DocNextNo";
            this.g_DocNextNo.Name = "g_DocNextNo";
            this.g_DocNextNo.Tag = "%ReceiptNextNo";
            this.g_DocNextNo.Visible = true;
            this.g_DocNextNo.VisibleIndex = 3;
            this.g_DocNextNo.Width = 103;
            // 
            // g_WH_Id
            // 
            this.g_WH_Id.Caption = "ตัดสินค้าจากคลัง";
            this.g_WH_Id.FieldName = "WH_Id";
            this.g_WH_Id.Name = "g_WH_Id";
            this.g_WH_Id.Tag = "%TM_WH_Id";
            this.g_WH_Id.Visible = true;
            this.g_WH_Id.VisibleIndex = 4;
            this.g_WH_Id.Width = 102;
            // 
            // g_LogStatus
            // 
            this.g_LogStatus.Caption = "LogStatus";
            this.g_LogStatus.FieldName = "LogStatus";
            this.g_LogStatus.Name = "g_LogStatus";
            // 
            // sb_Add
            // 
            this.sb_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Add.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Add.Appearance.Options.UseFont = true;
            this.sb_Add.Location = new System.Drawing.Point(537, 77);
            this.sb_Add.Name = "sb_Add";
            this.sb_Add.Size = new System.Drawing.Size(81, 23);
            this.sb_Add.TabIndex = 1;
            this.sb_Add.Tag = "%Add";
            this.sb_Add.Text = "Add";
            this.sb_Add.Click += new EventHandler(sb_Add_Click);
            // 
            // sb_Edit
            // 
            this.sb_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Edit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Edit.Appearance.Options.UseFont = true;
            this.sb_Edit.Location = new System.Drawing.Point(537, 106);
            this.sb_Edit.Name = "sb_Edit";
            this.sb_Edit.Size = new System.Drawing.Size(81, 23);
            this.sb_Edit.TabIndex = 2;
            this.sb_Edit.Tag = "%Edit";
            this.sb_Edit.Text = "Edit";
            this.sb_Edit.Click += new EventHandler(sb_Edit_Click);
            // 
            // sb_Close
            // 
            this.sb_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Close.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Close.Appearance.Options.UseFont = true;
            this.sb_Close.Location = new System.Drawing.Point(537, 514);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.Size = new System.Drawing.Size(81, 23);
            this.sb_Close.TabIndex = 4;
            this.sb_Close.Tag = "%Close";
            this.sb_Close.Text = "Close";
            this.sb_Close.Click += new EventHandler(sb_Close_Click);
            // 
            // sb_Remove
            // 
            this.sb_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Remove.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Remove.Appearance.Options.UseFont = true;
            this.sb_Remove.Location = new System.Drawing.Point(537, 135);
            this.sb_Remove.Name = "sb_Remove";
            this.sb_Remove.Size = new System.Drawing.Size(81, 23);
            this.sb_Remove.TabIndex = 3;
            this.sb_Remove.Tag = "%Remove";
            this.sb_Remove.Text = "Remove";
            this.sb_Remove.Click += new EventHandler(sb_Remove_Click);
            // 
            // sb_Help
            // 
            this.sb_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sb_Help.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Help.Appearance.Options.UseFont = true;
            this.sb_Help.Location = new System.Drawing.Point(18, 514);
            this.sb_Help.Name = "sb_Help";
            this.sb_Help.Size = new System.Drawing.Size(74, 23);
            this.sb_Help.TabIndex = 5;
            this.sb_Help.Tag = "%Help";
            this.sb_Help.Text = "Help";
            // 
            // frmSetTM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 548);
            this.Controls.Add(this.sb_Help);
            this.Controls.Add(this.sb_Remove);
            this.Controls.Add(this.sb_Close);
            this.Controls.Add(this.sb_Edit);
            this.Controls.Add(this.sb_Add);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetTM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%POSTerminalSetting";
            this.Text = "frmSetTM";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #region Constructor and Destructor
        /// <summary>
        /// KeyPreview lets the form's KeyDown see Shift+F8 even while the grid holds focus.
        /// </summary>
        public frmSetTM(int bh_id)
		{
            InitializeComponent();
            this.bh_id = bh_id;

            viewTM.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(viewTM_RowCellStyle);

            this.Load += new EventHandler(frmSetTM_Load);
            KeyDown += new KeyEventHandler(frmSetTM_KeyDown);
            this.KeyPreview = true;
		}


        /// <summary>
        /// Every cell is given a font on every paint, either bold or regular, so a row drops back
        /// to regular as soon as its LogStatus turns false.
        /// </summary>
        void viewTM_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            bool logstatus = PxConvert.ToBoolean(viewTM.GetRowCellValue(e.RowHandle, "LogStatus"));
            if (logstatus)
            {
                e.Appearance.Font = new Font(e.Appearance.GetFont(), FontStyle.Bold);
            }
            else
            {
                e.Appearance.Font = new Font(e.Appearance.GetFont(), FontStyle.Regular);
            }
        }

        /// <summary>
        /// Only acts on a real data row. The database update runs first, and the grid cell is set
        /// only if ExecQuery returns no error, so on failure the grid still shows the old state.
        /// </summary>
        void frmSetTM_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F8) && e.Shift)
            {
                int i = viewTM.FocusedRowHandle;
                if (viewTM.IsDataRow(i))
                {
                    string tmcode = PxConvert.ToString(viewTM.GetRowCellValue(i, "TMCode"));
                    string executeString = "UPDATE POS_TM SET LogStatus = 'False' WHERE BH_Id = "
                        + bh_id + " AND TMCode = " + SqlQuote(tmcode);
                    PxErrorMsg xe = PxBasePOS.Db.ExecQuery(executeString);
                    if (xe != null)
                    {
                        xe.ShowError();
                        return;
                    }
                    viewTM.SetRowCellValue(i, "LogStatus", false);
                    MessageBox.Show("Terminal " + tmcode + " is closed");
                }
            }
        }
        #endregion
        #region Load Method
        /// <summary>
        /// The language texts are applied before loading. When the form is hosted as an MDI child,
        /// Help and Close are hidden.
        /// </summary>
        void frmSetTM_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            if (MdiParent != null)
            {
                sb_Help.Visible = false;
                sb_Close.Visible = false;
            }
            string strSelect = "SELECT * FROM POS_TM WHERE BH_Id = " + bh_id;
            dtTM = PxBasePOS.Data.GetDataTable(strSelect, "POS_TM");

            gridControl1.DataSource = dtTM;          
        }
        #endregion
        #region Appearance Method
        /// <summary>
        /// The title adds the licensed terminal count, for example "(Licensed for 5 …)", and the
        /// WH_Id column gets a lookup editor that rejects empty input and is filled with this
        /// branch's warehouses.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridControl1);

            title.Text = PxResource.GetStringControls("POSTerminalSetting")+ " (" +
                PxResource.SetText_TH_EN("ลิขสิทธิ ","Licensed for ") +
                PxLicenseInfo.Features.NumberOfPOS + " " + PxResource.GetStringControls("TMCode")+ ")";
            string msg = PxResource.GetStringControls("AddEditRemoveDescriptions");
            description.Text = string.Format(msg, PxResource.GetStringControls("TMCode"));

            var itemWH_Id = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            itemWH_Id.AllowNullInput = DefaultBoolean.False;
            g_WH_Id.ColumnEdit = itemWH_Id;
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(g_WH_Id.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, bh_id);
        }
        #endregion
        #region Event Method
        /// <summary>
        /// Enter and Delete go through PerformClick, so the same checks run as for the buttons.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                sb_Edit.PerformClick();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                sb_Remove.PerformClick();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Hit-testing at the mouse position keeps double-clicks on headers or empty space from
            // opening the editor.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = viewTM.CalcHitInfo(gridControl1.PointToClient(Control.MousePosition));
            if (info.InRowCell)
            {
                sb_Edit.PerformClick();
            }
        }
        #endregion
        #region AddEditRemoveColumn
        /// <summary>
        /// Doubles embedded quotes and wraps the result, so O'Neil becomes 'O''Neil'; null becomes
        /// ''.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Returns true, after telling the user, only when a matching row exists and its LogStatus
        /// equals boolean true; a missing row or a DBNull value gives false.
        /// </summary>
        private bool TerminalIsOpened(int bh_id, string tmcode)
        {
            bool rslt = false;
            string strSelect = "SELECT * FROM POS_TM WHERE (BH_Id = " + bh_id + ") AND (TMCode = " + SqlQuote(tmcode) + ")";
            System.Data.SqlClient.SqlDataReader reader = PxBasePOS.Db.GetSqlDataReader(strSelect);
            if (reader.HasRows)
            {
                reader.Read();
                if (reader["LogStatus"].Equals(true))
                {
                    string msg = PxResource.SetText_TH_EN(
                        "จุดขาย " + tmcode + " เปิดอยู่! คุณจะต้องออกจากจุดขายเสียก่อน",
                        "POS Terminal '" + tmcode + "' is currently logon by another user.");
                    MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK);
                    rslt = true;
                }
            }
            reader.Close();
            return rslt;
        }

        private void sb_Add_Click(object sender, EventArgs e)
        {
            frmSetTM_Form frmAdd = new frmSetTM_Form(bh_id,dtTM);
            DataRow rowAdd;
            // Add returns the new row, or null when nothing was added. The row is then found by
            // TMCode so it can be focused and selected alone.
            if ((rowAdd = frmAdd.Add()) != null)
            {
                int rowhandle = viewTM.LocateByValue(0, viewTM.Columns["TMCode"], rowAdd["TMCode"]);
                viewTM.ClearSelection();
                viewTM.FocusedRowHandle = rowhandle;
                viewTM.SelectRow(rowhandle);
                CheckTerminalLicense();
            }
        }

        private void sb_Edit_Click(object sender, EventArgs e)
        {
            int rowhandle = viewTM.FocusedRowHandle;
            // Nothing happens when no data row is focused.
            if (viewTM.IsDataRow(rowhandle))
            {
                DataRow row = viewTM.GetDataRow(rowhandle);
                if (TerminalIsOpened(bh_id, PxConvert.ToString(row["TMCode"])))
                {
                    return;
                }
                frmSetTM_Form frmEdit = new frmSetTM_Form(bh_id, dtTM);
                frmEdit.Edit(row);
            }
        }

        private void sb_Remove_Click(object sender, EventArgs e)
        {
            int selectedRows = viewTM.SelectedRowsCount;
            if (selectedRows == 0)
            { return; }

            // Keeps at least one terminal: with 3 rows and all 3 selected, only the warning is
            // shown.
            if (selectedRows == dtTM.Rows.Count)
            {
                MessageBox.Show(PxResource.GetStringMessages("CannotDeleteMustHaveOneItem"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The rows are collected before any deletion, because removing rows from dtTM shifts
            // the grid's row handles.
            int[] getSelectedRow = viewTM.GetSelectedRows();
            DataRow[] SelectedRow = new DataRow[selectedRows];
            for (int i = 0; i < selectedRows; i++)
            {
                SelectedRow[i] = viewTM.GetDataRow(getSelectedRow[i]);
            }
            bool successfullyDeleted = true;
            foreach (DataRow row in SelectedRow)
            {
                // The loop stops at the first open terminal; rows already deleted stay deleted,
                // and no failure message is shown.
                if (TerminalIsOpened(bh_id, PxConvert.ToString(row["TMCode"])))
                {
                    return;
                }
                // A non-null result from DeleteDataRow leaves that row in the table, and one
                // summary message is shown after the loop.
                if (PxBasePOS.Data.DeleteDataRow(row) == null)
                {
                    row.Table.Rows.Remove(row);
                }
                else
                {
                    successfullyDeleted = false;
                }
            }
            if (!successfullyDeleted)
            {
                MessageBox.Show(PxResource.GetStringMessages("CannotDelete"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region Close Method
        private void sb_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Counts the rows for the current user's branch. With a licence for 3: 2 rows leaves Add
        /// enabled, 3 rows disables it.
        /// </summary>
        private void CheckTerminalLicense()
        {
            sb_Add.Enabled = PxLicenseInfo.Features.NumberOfPOS > PxBasePOS.GetTableTM(PxUser.CurrentUser.BH_Id).Rows.Count;
        }

        /// <summary>
        /// Runs whenever the grid's row count changes, so Add is enabled or disabled again after
        /// each removal as well as after each add.
        /// </summary>
        void viewTM_RowCountChanged(object sender, EventArgs e)
        {
            CheckTerminalLicense();
        }
    }
}
