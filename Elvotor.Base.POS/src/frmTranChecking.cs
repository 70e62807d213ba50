/*
 * Shows the current branch's faulty POS bills from the last 60 days in a tabbed, read-only window.
 * LoadData runs a stored procedure, keeps its three result tables in fields and sets HasData. When
 * the form loads, the Load handler sets localized text and, if HasData is true, calls LoadGrid.
 * LoadGrid calls CreateView once for each non-empty table to add a tab with a grid, then defines
 * that grid's columns and binds the table. The Copy button reads the grid back from the selected
 * tab and puts all of its cells on the clipboard.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using Elvotor.Util;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Lists faulty bills for the current branch, one tab per result set that has rows. Call
    /// LoadData before showing the form, because Load builds the grids only when HasData is true.
    /// </summary>
    public class frmTranChecking : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read by the Load handler. It keeps its default false unless LoadData runs, and then the
        /// tab control still shows the two empty pages added by InitializeComponent.
        /// </summary>
        public bool HasData = false;
        /// <summary>
        /// These stay null until LoadData assigns all three. LoadGrid reads their Rows, and it runs
        /// only after LoadData has set HasData to true, by which point all three are assigned.
        /// </summary>
        DataTable tablePTxPI;
        DataTable tablePTxPY;
        DataTable tableLostAbb;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Text is set after ChangeControlText, so the title chosen here is the one the form ends
        /// up with.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            this.Text = PxResource.SetText_TH_EN("รายการบิลบกพร่อง", "Invalid Transaction");
        }

        public frmTranChecking()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to this form's Load event in InitializeComponent, despite its name. Text setup
        /// runs before any grid is built.
        /// </summary>
        private void frmSaleSummary_Load(object sender, System.EventArgs e)
        {
            GetAppearanceLanguage();
            if (HasData)
            {
                LoadGrid();
            }
        }

        /// <summary>
        /// The stored procedure's result sets come in a fixed order: 0 is totals that do not match,
        /// 1 is payments that do not match, 2 is missing bill numbers. Returns true if any of the
        /// three has rows.
        /// </summary>
        public bool LoadData()
        {
            // The wait form stays up while the query runs and is closed only after the tables are
            // read.
            PxWaitForm fWait = new PxWaitForm("ELVOTOR.net", "Loading..");

            // Today is midnight, so the window starts at midnight 60 days back. Run on the 61st
            // day of a year, it starts on the 1st.
            string sql = "EXEC sp_CheckPOSTran " + Elvotor.User.PxUser.CurrentUser.BH_Id + ", " + Elvotor.Data.PxSQL.ToValues(DateTime.Today.AddDays(-60));
            DataSet dataSet = PxBasePOS.Data.GetDataSet(sql);
            // The DataSet indexer throws if fewer than three result sets come back. In that case
            // HasData is never set and the wait form is not closed.
            tablePTxPI = dataSet.Tables[0];
            tablePTxPY = dataSet.Tables[1];
            tableLostAbb = dataSet.Tables[2];
            // Callers can use the returned value to avoid opening an empty form.
            HasData = tablePTxPI.Rows.Count > 0 || tablePTxPY.Rows.Count > 0 || tableLostAbb.Rows.Count > 0;
            fWait.Close();
            return HasData;
        }

        /// <summary>
        /// Adds a tab holding one docked grid and returns its view. sbCopy_Click expects this grid
        /// to be the first control on the page.
        /// </summary>
        private CustomGrid.PxGridView CreateView(string pageCaption)
        {
            // Pages are appended, so tab order follows the order in which LoadGrid calls
            // CreateView.
            DevExpress.XtraTab.XtraTabPage tabPage = tab.TabPages.Add(pageCaption);
            CustomGrid.PxGridControl grid = new CustomGrid.PxGridControl();
            CustomGrid.PxGridView view = new CustomGrid.PxGridView(grid);
            grid.MainView = view;
            // The grid is the only control placed on the page, so it is Controls[0]. sbCopy_Click
            // depends on that.
            tabPage.Controls.Add(grid);
            grid.Dock = DockStyle.Fill;

            //=======================================
            view.OptionsView.ShowGroupPanel = false;//ซ่อนพื้นที่ลากหัวตาราง
            view.OptionsBehavior.Editable = false;  //ห้ามแก้ไขข้อมูลการแสดงผล
            view.NumberRowIndicator = true;         //รันเบอร์แนวเอง 1 2 3
            // Leaves room for the row numbers that NumberRowIndicator draws in the indicator
            // column.
            view.IndicatorWidth = 32;
            view.OptionsSelection.MultiSelect = true;//เลือกได้หลายรายการ
            // Cell selection with multi-select lets Copy select every cell and put the whole table
            // on the clipboard.
            view.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            return view;
        }

        private void LoadGrid()
        {
            // Removes the designer's placeholder pages and any tabs from an earlier call. Tabs
            // then appear only for tables with rows, in the order totals, payments, missing bills.
            tab.TabPages.Clear();
            // Each of the three blocks starts with the same fixed-width columns, BHCode at 58,
            // TMCode at 54 and the bill number at 68. The first two blocks then add the date at 84
            // and two amount columns.
            if (tablePTxPI.Rows.Count > 0)
            {
                CustomGrid.PxGridView view = CreateView("ยอดเงินไม่ถูกต้อง");
                GridColumn col;

                col = view.Columns.Add();
                col.Caption = PxResource.GetStringControls("BHCode");   //Bill Header
                // FieldName values must match the column names returned by sp_CheckPOSTran, or the
                // column stays blank.
                col.FieldName = "BHCode";
                // VisibleIndex gives the left-to-right position. The values run 0 to 5 with no
                // gaps.
                col.VisibleIndex = 0;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 58;
                col.OptionsColumn.FixedWidth = true;

                col = view.Columns.Add();
                col.Caption = PxResource.GetStringControls("TMCode");   //POS
                col.FieldName = "TMCode";
                col.VisibleIndex = 1;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 54;
                col.OptionsColumn.FixedWidth = true;

                col = view.Columns.Add();
                col.Caption = PxResource.GetStringControls("BillNo");   //Bill No
                col.FieldName = "AbbNo";
                col.VisibleIndex = 2;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 68;
                col.OptionsColumn.FixedWidth = true;

                col = view.Columns.Add();
                col.Caption = PxResource.GetStringControls("Date");   
                col.FieldName = "AbbDate";
                col.VisibleIndex = 3;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 84;
                col.OptionsColumn.FixedWidth = true;
                
                // PTNet and PINet sit side by side so the two totals of a faulty bill can be
                // compared. Unlike the first four columns, these two amount columns do not set
                // FixedWidth.
                col = view.Columns.Add();
                col.Caption = PxResource.SetText_TH_EN("ยอดสุทธิ PT", "Net PT");
                col.FieldName = "PTNet";
                // The numeric type together with PxFormat.DecimalFormat controls how the amount is
                // displayed, not its stored value.
                col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                col.DisplayFormat.FormatString = PxFormat.DecimalFormat;
                col.VisibleIndex = 4;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 64;

                col = view.Columns.Add();
                col.Caption = PxResource.SetText_TH_EN("ยอดรวม PI", "SUM PI");
                col.FieldName = "PINet";
                col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                col.DisplayFormat.FormatString = PxFormat.DecimalFormat;
                col.VisibleIndex = 5;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 64;

                // Columns are added before the data source is set, so only the fields listed above
                // are shown, not every column of the table.
                view.GridControl.DataSource = tablePTxPI;
            }

            // Same layout as the totals tab, but this one compares NetNCharge with PayAmount from
            // result set 1.
            if (tablePTxPY.Rows.Count > 0)
            {
                CustomGrid.PxGridView view = CreateView("ยอดรับชำระไม่ถูกต้อง");
                GridColumn col;

                col = view.Columns.Add();
                col.Caption = PxResource.GetStringControls("BHCode");   //Bill Header
                col.FieldName = "BHCode";
                col.VisibleIndex = 0;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 58;
                col.OptionsColumn.FixedWidth = true;

                col = view.Columns.Add();
                col.Caption = PxResource.GetStringControls("TMCode");   //POS
                col.FieldName = "TMCode";
                col.VisibleIndex = 1;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 54;
                col.OptionsColumn.FixedWidth = true;

                col = view.Columns.Add();
                col.Caption = PxResource.GetStringControls("BillNo");   //Bill No
                col.FieldName = "AbbNo";
                col.VisibleIndex = 2;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 68;
                col.OptionsColumn.FixedWidth = true;

                col = view.Columns.Add();
                col.Caption = PxResource.GetStringControls("Date");   
                col.FieldName = "AbbDate";
                col.VisibleIndex = 3;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 84;
                col.OptionsColumn.FixedWidth = true;
                
                // Amount and payment use the same 64 width and decimal format as the amount
                // columns on the totals tab.
                col = view.Columns.Add();
                col.Caption = PxResource.SetText_TH_EN("จำนวนเงิน", "Amount");
                col.FieldName = "NetNCharge";
                col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                col.DisplayFormat.FormatString = PxFormat.DecimalFormat;
                col.VisibleIndex = 4;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 64;

                col = view.Columns.Add();
                col.Caption = PxResource.SetText_TH_EN("ยอดรับชำระ", "Received a Payment");
                col.FieldName = "PayAmount";
                col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                col.DisplayFormat.FormatString = PxFormat.DecimalFormat;
                col.VisibleIndex = 5;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 64;
                view.GridControl.DataSource = tablePTxPY;
            }

            // This tab has only three columns and no date or amount, because a missing bill has
            // only its branch, terminal and number.
            if (tableLostAbb.Rows.Count > 0)
            {
                CustomGrid.PxGridView view = CreateView("บิลหาย");
                GridColumn col;

                col = view.Columns.Add();
                col.Caption = PxResource.GetStringControls("BHCode");   //Bill Header
                col.FieldName = "BHCode";
                col.VisibleIndex = 0;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 58;
                col.OptionsColumn.FixedWidth = true;

                col = view.Columns.Add();
                col.Caption = PxResource.GetStringControls("TMCode");   //POS
                col.FieldName = "TMCode";
                col.VisibleIndex = 1;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 54;
                col.OptionsColumn.FixedWidth = true;

                col = view.Columns.Add();
                col.Caption = PxResource.GetStringControls("BillNo");   //Bill No
                // Missing bills carry their number in Lost_AbbNo rather than AbbNo.
                col.FieldName = "Lost_AbbNo";
                col.VisibleIndex = 2;  //เรียงจาก 0-
                col.Visible = true;
                col.Width = 68;
                col.OptionsColumn.FixedWidth = true;
                // Binding comes after the columns are defined, as on the other tabs.
                view.GridControl.DataSource = tableLostAbb;
            }
        }

        /// <summary>
        /// sbCancel is also the form's CancelButton with DialogResult Cancel, so pressing Esc
        /// triggers this handler as well.
        /// </summary>
        private void sbCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The grid is found on the selected tab at click time, so Copy always acts on whichever
        /// tab is showing.
        /// </summary>
        private void sbCopy_Click(object sender, EventArgs e)
        {
            // Works only on tabs built by CreateView, whose only control is the grid.
            DevExpress.XtraGrid.Views.Grid.GridView xView = (tab.SelectedTabPage.Controls[0] as DevExpress.XtraGrid.GridControl).MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // Copies every row of the active tab, not just what the user selected.
            xView.SelectAll();
            // CopyToClipboard copies the selected cells. After SelectAll in CellSelect mode, that
            // is every visible column of every row.
            xView.CopyToClipboard();
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a bottom panel with Copy on the left and Close on the right, both anchored
        /// top-right, and a tab control filling the rest. The two tab pages added here are removed
        /// by LoadGrid.
        /// </summary>
        private void InitializeComponent() {
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
      this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
      this.tab = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
      this.sbCopy = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).BeginInit();
      this.pc_Bottom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
      this.tab.SuspendLayout();
      this.SuspendLayout();
      // 
      // gridView1
      // 
      this.gridView1.Name = "gridView1";
      // 
      // pc_Bottom
      // 
      this.pc_Bottom.Controls.Add(this.sbCopy);
      this.pc_Bottom.Controls.Add(this.sbCancel);
      this.pc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pc_Bottom.Location = new System.Drawing.Point(0, 536);
      this.pc_Bottom.Name = "pc_Bottom";
      this.pc_Bottom.Size = new System.Drawing.Size(602, 56);
      this.pc_Bottom.TabIndex = 1;
      this.pc_Bottom.Tag = "%Close";
      // 
      // sbCancel
      // 
      this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
      this.sbCancel.Appearance.Options.UseFont = true;
      this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.sbCancel.Location = new System.Drawing.Point(515, 10);
      this.sbCancel.Name = "sbCancel";
      this.sbCancel.Size = new System.Drawing.Size(75, 37);
      this.sbCancel.TabIndex = 1;
      this.sbCancel.Text = "ปิด";
      this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
      // 
      // tab
      // 
      this.tab.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 12F);
      this.tab.AppearancePage.Header.ForeColor = System.Drawing.Color.Maroon;
      this.tab.AppearancePage.Header.Options.UseFont = true;
      this.tab.AppearancePage.Header.Options.UseForeColor = true;
      this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tab.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
      this.tab.Location = new System.Drawing.Point(0, 0);
      this.tab.Name = "tab";
      this.tab.SelectedTabPage = this.xtraTabPage1;
      this.tab.Size = new System.Drawing.Size(602, 536);
      this.tab.TabIndex = 3;
      this.tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.Name = "xtraTabPage1";
      this.xtraTabPage1.Size = new System.Drawing.Size(596, 502);
      this.xtraTabPage1.Text = "xtraTabPage1";
      // 
      // xtraTabPage2
      // 
      this.xtraTabPage2.Name = "xtraTabPage2";
      this.xtraTabPage2.Size = new System.Drawing.Size(596, 502);
      this.xtraTabPage2.Text = "xtraTabPage2";
      // 
      // sbCopy
      // 
      this.sbCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.sbCopy.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
      this.sbCopy.Appearance.Options.UseFont = true;
      this.sbCopy.Location = new System.Drawing.Point(12, 10);
      this.sbCopy.Name = "sbCopy";
      this.sbCopy.Size = new System.Drawing.Size(111, 37);
      this.sbCopy.TabIndex = 2;
      this.sbCopy.Text = "Copy";
      this.sbCopy.Click += new System.EventHandler(this.sbCopy_Click);
      // 
      // frmTranChecking
      // 
      this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
      this.Appearance.Options.UseFont = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.sbCancel;
      this.ClientSize = new System.Drawing.Size(602, 592);
      this.Controls.Add(this.tab);
      this.Controls.Add(this.pc_Bottom);
      this.KeyPreview = true;
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.MinimizeBox = false;
      this.Name = "frmTranChecking";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Tag = "";
      this.Text = "รายการบิลบกพร่อง";
      this.Load += new System.EventHandler(this.frmSaleSummary_Load);
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).EndInit();
      this.pc_Bottom.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
      this.tab.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraEditors.PanelControl pc_Bottom;
    private DevExpress.XtraEditors.SimpleButton sbCancel;
    /// <summary>
    /// Shared by CreateView, which adds pages to it, LoadGrid, which clears it, and sbCopy_Click,
    /// which reads its selected page.
    /// </summary>
    private DevExpress.XtraTab.XtraTabControl tab;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private DevExpress.XtraEditors.SimpleButton sbCopy;
  }
}
