using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Data;

namespace Elvotor.Base.POS
{
	public partial class frmTranView : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Designer-built layout; BeginInit/EndInit and Suspend/ResumeLayout pairs must stay
		/// balanced, or controls initialize against half-set properties.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranView));
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlTran = new DevExpress.XtraGrid.GridControl();
            this.viewPT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_BH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TMCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AbbNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AbbDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Subtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Net = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_STName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AbbType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn_AbbStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn_MB_CardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IV_DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CN_DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rButtonEdit_Void = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bei_TMCode = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bei_AbbDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPxDateEdit1 = new Elvotor.Controls.RepositoryItemPxDateEdit();
            this.bei_BillNo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMRUEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.bei_TranCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridViewItems = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PI_ItemNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PI_MPCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PI_BCCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PI_Price = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PI_Qty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PI_DiscountStr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PI_Total = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PI_ItemVoided = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PI_FullName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PI_Vatable = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rImageComboBox_Vatable = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.image_ItemFlag = new DevExpress.Utils.ImageCollection(this.components);
            this.PI_PriceNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rImageComboBox_PriceNo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.PI_DPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rImageComboBox_DPrice = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.PI_WH_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.lc_Remark = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.vGridControlPT = new DevExpress.XtraVerticalGrid.VGridControl();
            this.er_Summary = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_ItemDiscount = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_Subtotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_Subtotal_Norm = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_DiscountStr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_DiscountAmt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_Total = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_VatAmt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_Net = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.er_Charge = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.multiEditorRowProperties1 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties2 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.er_NetNCharge = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridPY = new DevExpress.XtraGrid.GridControl();
            this.viewPY = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PY_ItemNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_PayType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rImageComboBox_PayType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.PY_PayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rTextEdit_PayAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PY_Cash_Tender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_CR_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_CR_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_CR_Hn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_PrepaidCard_CardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lc_CN_DocNo1 = new DevExpress.XtraEditors.LabelControl();
            this.lc_CN_DocNo = new DevExpress.XtraEditors.LabelControl();
            this.lc_IV_DocNo1 = new DevExpress.XtraEditors.LabelControl();
            this.lc_IV_DocNo = new DevExpress.XtraEditors.LabelControl();
            this.sbClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lc_CTName = new DevExpress.XtraEditors.LabelControl();
            this.lc_MemberCardNo = new DevExpress.XtraEditors.LabelControl();
            this.lc_DisplayQtyValue = new DevExpress.XtraEditors.LabelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.lc_STName = new DevExpress.XtraEditors.LabelControl();
            this.lc_AbbNo = new DevExpress.XtraEditors.LabelControl();
            this.lc_AbbNo_ = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lc_AbbDate_ = new DevExpress.XtraEditors.LabelControl();
            this.lc_TMCode = new DevExpress.XtraEditors.LabelControl();
            this.lc_AbbDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lc_DisplayNetValue = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_Void)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPxDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPxDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_Vatable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.image_ItemFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_PriceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_DPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlPT)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_PayType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_PayAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridControlTran
            // 
            this.gridControlTran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTran.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlTran.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridControlTran.Location = new System.Drawing.Point(0, 0);
            this.gridControlTran.MainView = this.viewPT;
            this.gridControlTran.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlTran.Name = "gridControlTran";
            this.gridControlTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rButtonEdit_Void,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2});
            this.gridControlTran.Size = new System.Drawing.Size(262, 673);
            this.gridControlTran.TabIndex = 0;
            this.gridControlTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPT});
            // 
            // viewPT
            // 
            this.viewPT.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.viewPT.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewPT.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewPT.Appearance.Row.Options.UseFont = true;
            this.viewPT.Appearance.SelectedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewPT.Appearance.SelectedRow.Options.UseBackColor = true;
            this.viewPT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewPT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_BH_Id,
            this.gridColumn_TMCode,
            this.gridColumn_AbbNo,
            this.gridColumn_BillNo,
            this.gridColumn_AbbDate,
            this.gridColumn,
            this.gridColumn_Qty,
            this.gridColumn_Subtotal,
            this.gridColumn_DiscountStr,
            this.gridColumn_Net,
            this.gridColumn_CTName,
            this.gridColumn_STName,
            this.gridColumn_AbbType,
            this.gridColumn_AbbStatus,
            this.gridColumn_MB_CardNo,
            this.gridColumn_IV_DocNo,
            this.gridColumn_CN_DocNo,
            this.gridColumn_Remark});
            this.viewPT.CustomizationFormBounds = new System.Drawing.Rectangle(779, 202, 217, 489);
            this.viewPT.GridControl = this.gridControlTran;
            this.viewPT.Name = "viewPT";
            this.viewPT.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPT.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPT.OptionsBehavior.Editable = false;
            this.viewPT.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewPT.OptionsView.EnableAppearanceEvenRow = true;
            this.viewPT.OptionsView.EnableAppearanceOddRow = true;
            this.viewPT.OptionsView.ShowGroupPanel = false;
            this.viewPT.RowHeight = 24;
            // 
            // gridColumn_BH_Id
            // 
            this.gridColumn_BH_Id.Caption = "BH_Id";
            this.gridColumn_BH_Id.FieldName = "BH_Id";
            this.gridColumn_BH_Id.Name = "gridColumn_BH_Id";
            // 
            // gridColumn_TMCode
            // 
            this.gridColumn_TMCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_TMCode.AppearanceCell.Options.UseFont = true;
            this.gridColumn_TMCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_TMCode.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_TMCode.Caption = "จุดขาย";
            this.gridColumn_TMCode.FieldName = "TMCode";
            this.gridColumn_TMCode.Name = "gridColumn_TMCode";
            this.gridColumn_TMCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_TMCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_TMCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_TMCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_TMCode.Tag = "%Date";
            this.gridColumn_TMCode.Width = 55;
            // 
            // gridColumn_AbbNo
            // 
            this.gridColumn_AbbNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_AbbNo.AppearanceCell.Options.UseFont = true;
            this.gridColumn_AbbNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_AbbNo.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_AbbNo.Caption = "เลขที่บิล";
            this.gridColumn_AbbNo.FieldName = "AbbNo";
            this.gridColumn_AbbNo.Name = "gridColumn_AbbNo";
            this.gridColumn_AbbNo.OptionsColumn.AllowFocus = false;
            this.gridColumn_AbbNo.OptionsColumn.ReadOnly = true;
            this.gridColumn_AbbNo.Width = 98;
            // 
            // gridColumn_BillNo
            // 
            this.gridColumn_BillNo.Caption = "เลขที่บิล";
            this.gridColumn_BillNo.FieldName = "BillNo";
            this.gridColumn_BillNo.Name = "gridColumn_BillNo";
            this.gridColumn_BillNo.OptionsColumn.AllowFocus = false;
            this.gridColumn_BillNo.OptionsColumn.FixedWidth = true;
            this.gridColumn_BillNo.Tag = "%BillNo";
            this.gridColumn_BillNo.Visible = true;
            this.gridColumn_BillNo.VisibleIndex = 0;
            this.gridColumn_BillNo.Width = 71;
            // 
            // gridColumn_AbbDate
            // 
            this.gridColumn_AbbDate.Caption = "AbbDate";
            this.gridColumn_AbbDate.FieldName = "AbbDate";
            this.gridColumn_AbbDate.Name = "gridColumn_AbbDate";
            // 
            // gridColumn_Qty
            // 
            this.gridColumn_Qty.Caption = "Qty";
            this.gridColumn_Qty.FieldName = "Qty";
            this.gridColumn_Qty.Name = "gridColumn_Qty";
            // 
            // gridColumn_Subtotal
            // 
            this.gridColumn_Subtotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Subtotal.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Subtotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Subtotal.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Subtotal.Caption = "ยอดรวม";
            this.gridColumn_Subtotal.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_Subtotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Subtotal.FieldName = "Subtotal";
            this.gridColumn_Subtotal.Name = "gridColumn_Subtotal";
            this.gridColumn_Subtotal.OptionsColumn.AllowFocus = false;
            this.gridColumn_Subtotal.Tag = "%Total";
            this.gridColumn_Subtotal.Width = 86;
            // 
            // gridColumn_DiscountStr
            // 
            this.gridColumn_DiscountStr.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_DiscountStr.AppearanceCell.Options.UseFont = true;
            this.gridColumn_DiscountStr.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_DiscountStr.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_DiscountStr.Caption = "ส่วนลด";
            this.gridColumn_DiscountStr.FieldName = "DiscountStr";
            this.gridColumn_DiscountStr.Name = "gridColumn_DiscountStr";
            this.gridColumn_DiscountStr.OptionsColumn.AllowFocus = false;
            this.gridColumn_DiscountStr.Tag = "%Discount";
            this.gridColumn_DiscountStr.Width = 76;
            // 
            // gridColumn_Net
            // 
            this.gridColumn_Net.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Net.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Net.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Net.Caption = "ยอดสุทธิ";
            this.gridColumn_Net.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_Net.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Net.FieldName = "Net";
            this.gridColumn_Net.Name = "gridColumn_Net";
            this.gridColumn_Net.OptionsColumn.AllowFocus = false;
            this.gridColumn_Net.Tag = "%Net";
            this.gridColumn_Net.Visible = true;
            this.gridColumn_Net.VisibleIndex = 1;
            this.gridColumn_Net.Width = 82;
            // 
            // gridColumn_CTName
            // 
            this.gridColumn_CTName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_CTName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_CTName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_CTName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_CTName.Caption = "ชื่อลูกค้า";
            this.gridColumn_CTName.FieldName = "CTName";
            this.gridColumn_CTName.Name = "gridColumn_CTName";
            this.gridColumn_CTName.OptionsColumn.AllowFocus = false;
            this.gridColumn_CTName.Tag = "%CustomerName";
            this.gridColumn_CTName.Width = 149;
            // 
            // gridColumn_STName
            // 
            this.gridColumn_STName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_STName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_STName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_STName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_STName.Caption = "พนักงาน";
            this.gridColumn_STName.FieldName = "STName";
            this.gridColumn_STName.Name = "gridColumn_STName";
            this.gridColumn_STName.OptionsColumn.AllowFocus = false;
            this.gridColumn_STName.Tag = "%Employee";
            this.gridColumn_STName.Width = 136;
            // 
            // gridColumn_AbbType
            // 
            this.gridColumn_AbbType.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_AbbType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_AbbType.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_AbbType.Caption = "ประเภท";
            this.gridColumn_AbbType.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn_AbbType.FieldName = "AbbType";
            this.gridColumn_AbbType.Name = "gridColumn_AbbType";
            this.gridColumn_AbbType.OptionsColumn.AllowFocus = false;
            this.gridColumn_AbbType.OptionsColumn.AllowSize = false;
            this.gridColumn_AbbType.OptionsColumn.FixedWidth = true;
            this.gridColumn_AbbType.OptionsColumn.ShowCaption = false;
            this.gridColumn_AbbType.Tag = "%Type";
            this.gridColumn_AbbType.Visible = true;
            this.gridColumn_AbbType.VisibleIndex = 2;
            this.gridColumn_AbbType.Width = 20;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "S", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("R", "R", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // gridColumn_AbbStatus
            // 
            this.gridColumn_AbbStatus.Caption = "AbbStatus";
            this.gridColumn_AbbStatus.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn_AbbStatus.FieldName = "AbbStatus";
            this.gridColumn_AbbStatus.Name = "gridColumn_AbbStatus";
            this.gridColumn_AbbStatus.OptionsColumn.ShowCaption = false;
            this.gridColumn_AbbStatus.Visible = true;
            this.gridColumn_AbbStatus.VisibleIndex = 3;
            this.gridColumn_AbbStatus.Width = 49;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Hold", "H", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Voided", "V", -1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // gridColumn_MB_CardNo
            // 
            this.gridColumn_MB_CardNo.Caption = "MB_CardNo";
            this.gridColumn_MB_CardNo.FieldName = "MB_CardNo";
            this.gridColumn_MB_CardNo.Name = "gridColumn_MB_CardNo";
            // 
            // gridColumn_IV_DocNo
            // 
            this.gridColumn_IV_DocNo.Caption = "IV_DocNo";
            this.gridColumn_IV_DocNo.FieldName = "IV_DocNo";
            this.gridColumn_IV_DocNo.Name = "gridColumn_IV_DocNo";
            // 
            // gridColumn_CN_DocNo
            // 
            this.gridColumn_CN_DocNo.Caption = "CN_DocNo";
            this.gridColumn_CN_DocNo.FieldName = "CN_DocNo";
            this.gridColumn_CN_DocNo.Name = "gridColumn_CN_DocNo";
            // 
            // gridColumn_Remark
            // 
            this.gridColumn_Remark.Caption = "Remark";
            this.gridColumn_Remark.FieldName = "Remark";
            this.gridColumn_Remark.Name = "gridColumn_Remark";
            // 
            // rButtonEdit_Void
            // 
            this.rButtonEdit_Void.AutoHeight = false;
            this.rButtonEdit_Void.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ยกเลิก", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.rButtonEdit_Void.Name = "rButtonEdit_Void";
            this.rButtonEdit_Void.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager.DockManager = this.dockManager1;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bei_AbbDate,
            this.bei_TranCopy,
            this.bei_BillNo,
            this.bei_TMCode});
            this.barManager.MaxItemId = 185;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemPxDateEdit1,
            this.repositoryItemMRUEdit1,
            this.repositoryItemLookUpEdit1});
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.BarName = "Custom 1";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.bei_TMCode, "", false, true, true, 62, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.bei_AbbDate, "", false, true, true, 95, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.bei_BillNo, "", true, true, true, 146, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bei_TranCopy, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            // 
            // bei_TMCode
            // 
            this.bei_TMCode.Caption = "จุดขาย";
            this.bei_TMCode.Edit = this.repositoryItemLookUpEdit1;
            this.bei_TMCode.Id = 184;
            this.bei_TMCode.Name = "bei_TMCode";
            this.bei_TMCode.Tag = "%TMCode";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TMCode", "Name1")});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ShowFooter = false;
            this.repositoryItemLookUpEdit1.ShowHeader = false;
            this.repositoryItemLookUpEdit1.ShowLines = false;
            // 
            // bei_AbbDate
            // 
            this.bei_AbbDate.Caption = "วันที่";
            this.bei_AbbDate.Edit = this.repositoryItemPxDateEdit1;
            this.bei_AbbDate.Id = 181;
            this.bei_AbbDate.Name = "bei_AbbDate";
            this.bei_AbbDate.Tag = "%Date";
            // 
            // repositoryItemPxDateEdit1
            // 
            this.repositoryItemPxDateEdit1.AutoHeight = false;
            this.repositoryItemPxDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPxDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemPxDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemPxDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemPxDateEdit1.Name = "repositoryItemPxDateEdit1";
            this.repositoryItemPxDateEdit1.UseDefaultMode = true;
            // 
            // bei_BillNo
            // 
            this.bei_BillNo.Caption = "ค้นหาตามเลขที่บิล";
            this.bei_BillNo.Edit = this.repositoryItemMRUEdit1;
            this.bei_BillNo.Id = 183;
            this.bei_BillNo.Name = "bei_BillNo";
            this.bei_BillNo.Tag = "%FindByBillNo";
            // 
            // repositoryItemMRUEdit1
            // 
            this.repositoryItemMRUEdit1.AutoHeight = false;
            this.repositoryItemMRUEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMRUEdit1.Name = "repositoryItemMRUEdit1";
            // 
            // bei_TranCopy
            // 
            this.bei_TranCopy.Caption = "คัดลอกบิล";
            this.bei_TranCopy.Id = 182;
            this.bei_TranCopy.Name = "bei_TranCopy";
            this.bei_TranCopy.Tag = "%TranCopy";
            this.bei_TranCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bei_TranCopy_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 30);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 730);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 30);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 700);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 30);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 700);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.AutoSize = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 730);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(1008, 0);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.dockPanel1.Appearance.Options.UseBackColor = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("b2c9507c-c3cb-444b-8a10-ac934317dc91");
            this.dockPanel1.Location = new System.Drawing.Point(0, 30);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(270, 200);
            this.dockPanel1.Size = new System.Drawing.Size(270, 700);
            this.dockPanel1.TabText = "Transactions";
            this.dockPanel1.Text = " ";
            this.dockPanel1.Resize += new System.EventHandler(this.dockPanel1_Resize);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.gridControlTran);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(262, 673);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(270, 30);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(738, 700);
            this.panelControl1.TabIndex = 6;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.gridControlItems);
            this.panelControl4.Controls.Add(this.panelControl7);
            this.panelControl4.Controls.Add(this.panelControl9);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(734, 696);
            this.panelControl4.TabIndex = 2;
            // 
            // gridControlItems
            // 
            this.gridControlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlItems.Location = new System.Drawing.Point(2, 96);
            this.gridControlItems.MainView = this.advBandedGridViewItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rImageComboBox_DPrice,
            this.rImageComboBox_Vatable,
            this.rImageComboBox_PriceNo});
            this.gridControlItems.Size = new System.Drawing.Size(730, 328);
            this.gridControlItems.TabIndex = 0;
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridViewItems});
            // 
            // advBandedGridViewItems
            // 
            this.advBandedGridViewItems.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.advBandedGridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.PI_ItemNo,
            this.PI_MPCode,
            this.PI_BCCode,
            this.PI_FullName,
            this.PI_WH_Id,
            this.PI_Qty,
            this.PI_DPrice,
            this.PI_Vatable,
            this.PI_Price,
            this.PI_PriceNo,
            this.PI_DiscountStr,
            this.PI_Total,
            this.PI_ItemVoided});
            this.advBandedGridViewItems.CustomizationFormBounds = new System.Drawing.Rectangle(1056, 375, 224, 215);
            this.advBandedGridViewItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.advBandedGridViewItems.GridControl = this.gridControlItems;
            this.advBandedGridViewItems.Name = "advBandedGridViewItems";
            this.advBandedGridViewItems.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridViewItems.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridViewItems.OptionsBehavior.AutoPopulateColumns = false;
            this.advBandedGridViewItems.OptionsBehavior.AutoSelectAllInEditor = false;
            this.advBandedGridViewItems.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.advBandedGridViewItems.OptionsBehavior.Editable = false;
            this.advBandedGridViewItems.OptionsFilter.AllowColumnMRUFilterList = false;
            this.advBandedGridViewItems.OptionsFilter.AllowFilterEditor = false;
            this.advBandedGridViewItems.OptionsFilter.AllowMRUFilterList = false;
            this.advBandedGridViewItems.OptionsMenu.EnableColumnMenu = false;
            this.advBandedGridViewItems.OptionsMenu.EnableFooterMenu = false;
            this.advBandedGridViewItems.OptionsMenu.EnableGroupPanelMenu = false;
            this.advBandedGridViewItems.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.advBandedGridViewItems.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.advBandedGridViewItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBandedGridViewItems.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.advBandedGridViewItems.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advBandedGridViewItems.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridViewItems.OptionsView.EnableAppearanceEvenRow = true;
            this.advBandedGridViewItems.OptionsView.EnableAppearanceOddRow = true;
            this.advBandedGridViewItems.OptionsView.ShowBands = false;
            this.advBandedGridViewItems.OptionsView.ShowDetailButtons = false;
            this.advBandedGridViewItems.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advBandedGridViewItems.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.advBandedGridViewItems.OptionsView.ShowGroupPanel = false;
            this.advBandedGridViewItems.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridViewItems.OptionsView.ShowIndicator = false;
            this.advBandedGridViewItems.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridViewItems.RowSeparatorHeight = 5;
            this.advBandedGridViewItems.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.advBandedGridViewItems_CustomDrawCell);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.PI_ItemNo);
            this.gridBand1.Columns.Add(this.PI_MPCode);
            this.gridBand1.Columns.Add(this.PI_BCCode);
            this.gridBand1.Columns.Add(this.PI_Price);
            this.gridBand1.Columns.Add(this.PI_Qty);
            this.gridBand1.Columns.Add(this.PI_DiscountStr);
            this.gridBand1.Columns.Add(this.PI_Total);
            this.gridBand1.Columns.Add(this.PI_ItemVoided);
            this.gridBand1.Columns.Add(this.PI_FullName);
            this.gridBand1.Columns.Add(this.PI_Vatable);
            this.gridBand1.Columns.Add(this.PI_PriceNo);
            this.gridBand1.Columns.Add(this.PI_DPrice);
            this.gridBand1.Columns.Add(this.PI_WH_Id);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.ShowCaption = false;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 751;
            // 
            // PI_ItemNo
            // 
            this.PI_ItemNo.Caption = "ItemNo";
            this.PI_ItemNo.DisplayFormat.FormatString = " {0}";
            this.PI_ItemNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.PI_ItemNo.FieldName = "ItemNo";
            this.PI_ItemNo.Name = "PI_ItemNo";
            this.PI_ItemNo.OptionsColumn.AllowEdit = false;
            this.PI_ItemNo.OptionsColumn.AllowFocus = false;
            this.PI_ItemNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_ItemNo.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_ItemNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_ItemNo.OptionsColumn.AllowMove = false;
            this.PI_ItemNo.OptionsColumn.AllowShowHide = false;
            this.PI_ItemNo.OptionsColumn.AllowSize = false;
            this.PI_ItemNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_ItemNo.OptionsColumn.FixedWidth = true;
            this.PI_ItemNo.OptionsColumn.ShowCaption = false;
            this.PI_ItemNo.OptionsFilter.AllowAutoFilter = false;
            this.PI_ItemNo.OptionsFilter.AllowFilter = false;
            this.PI_ItemNo.Visible = true;
            this.PI_ItemNo.Width = 26;
            // 
            // PI_MPCode
            // 
            this.PI_MPCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PI_MPCode.AppearanceCell.Options.UseFont = true;
            this.PI_MPCode.Caption = "รหัสสินค้า";
            this.PI_MPCode.DisplayFormat.FormatString = " {0}";
            this.PI_MPCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.PI_MPCode.FieldName = "MPCode";
            this.PI_MPCode.Name = "PI_MPCode";
            this.PI_MPCode.OptionsColumn.AllowEdit = false;
            this.PI_MPCode.OptionsColumn.AllowFocus = false;
            this.PI_MPCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_MPCode.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_MPCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_MPCode.OptionsColumn.AllowMove = false;
            this.PI_MPCode.OptionsColumn.AllowShowHide = false;
            this.PI_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_MPCode.Tag = "%MPCode";
            this.PI_MPCode.Visible = true;
            this.PI_MPCode.Width = 141;
            // 
            // PI_BCCode
            // 
            this.PI_BCCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PI_BCCode.AppearanceCell.Options.UseFont = true;
            this.PI_BCCode.Caption = "บาร์โค้ด";
            this.PI_BCCode.DisplayFormat.FormatString = " {0}";
            this.PI_BCCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.PI_BCCode.FieldName = "BCCode";
            this.PI_BCCode.Name = "PI_BCCode";
            this.PI_BCCode.OptionsColumn.AllowEdit = false;
            this.PI_BCCode.OptionsColumn.AllowFocus = false;
            this.PI_BCCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_BCCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_BCCode.OptionsColumn.AllowMove = false;
            this.PI_BCCode.OptionsColumn.AllowShowHide = false;
            this.PI_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.PI_BCCode.OptionsFilter.AllowFilter = false;
            this.PI_BCCode.Tag = "%Barcode";
            this.PI_BCCode.Visible = true;
            this.PI_BCCode.Width = 165;
            // 
            // PI_Price
            // 
            this.PI_Price.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PI_Price.AppearanceCell.Options.UseFont = true;
            this.PI_Price.Caption = "ราคา";
            this.PI_Price.DisplayFormat.FormatString = "#,##0.00##   ";
            this.PI_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PI_Price.FieldName = "Price";
            this.PI_Price.Name = "PI_Price";
            this.PI_Price.OptionsColumn.AllowEdit = false;
            this.PI_Price.OptionsColumn.AllowFocus = false;
            this.PI_Price.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Price.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_Price.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Price.OptionsColumn.AllowMove = false;
            this.PI_Price.OptionsColumn.AllowShowHide = false;
            this.PI_Price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Price.OptionsFilter.AllowAutoFilter = false;
            this.PI_Price.OptionsFilter.AllowFilter = false;
            this.PI_Price.Tag = "%Price";
            this.PI_Price.Visible = true;
            this.PI_Price.Width = 100;
            // 
            // PI_Qty
            // 
            this.PI_Qty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PI_Qty.AppearanceCell.Options.UseFont = true;
            this.PI_Qty.Caption = "จำนวน";
            this.PI_Qty.DisplayFormat.FormatString = "#,##0.####   ";
            this.PI_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PI_Qty.FieldName = "Qty";
            this.PI_Qty.Name = "PI_Qty";
            this.PI_Qty.OptionsColumn.AllowEdit = false;
            this.PI_Qty.OptionsColumn.AllowFocus = false;
            this.PI_Qty.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Qty.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_Qty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Qty.OptionsColumn.AllowMove = false;
            this.PI_Qty.OptionsColumn.AllowShowHide = false;
            this.PI_Qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Qty.OptionsFilter.AllowAutoFilter = false;
            this.PI_Qty.OptionsFilter.AllowFilter = false;
            this.PI_Qty.Tag = "%Qty";
            this.PI_Qty.Visible = true;
            this.PI_Qty.Width = 84;
            // 
            // PI_DiscountStr
            // 
            this.PI_DiscountStr.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PI_DiscountStr.AppearanceCell.Options.UseFont = true;
            this.PI_DiscountStr.Caption = "ส่วนลด";
            this.PI_DiscountStr.FieldName = "DiscountStr";
            this.PI_DiscountStr.Name = "PI_DiscountStr";
            this.PI_DiscountStr.OptionsColumn.AllowEdit = false;
            this.PI_DiscountStr.OptionsColumn.AllowFocus = false;
            this.PI_DiscountStr.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_DiscountStr.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_DiscountStr.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_DiscountStr.OptionsColumn.AllowMove = false;
            this.PI_DiscountStr.OptionsColumn.AllowShowHide = false;
            this.PI_DiscountStr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_DiscountStr.OptionsFilter.AllowAutoFilter = false;
            this.PI_DiscountStr.OptionsFilter.AllowFilter = false;
            this.PI_DiscountStr.Tag = "%Discount";
            this.PI_DiscountStr.Visible = true;
            this.PI_DiscountStr.Width = 97;
            // 
            // PI_Total
            // 
            this.PI_Total.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PI_Total.AppearanceCell.Options.UseFont = true;
            this.PI_Total.Caption = "จำนวนเงิน";
            this.PI_Total.DisplayFormat.FormatString = "#,##0.00##   ";
            this.PI_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PI_Total.FieldName = "Total";
            this.PI_Total.Name = "PI_Total";
            this.PI_Total.OptionsColumn.AllowEdit = false;
            this.PI_Total.OptionsColumn.AllowFocus = false;
            this.PI_Total.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Total.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_Total.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Total.OptionsColumn.AllowMove = false;
            this.PI_Total.OptionsColumn.AllowShowHide = false;
            this.PI_Total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Total.OptionsFilter.AllowAutoFilter = false;
            this.PI_Total.OptionsFilter.AllowFilter = false;
            this.PI_Total.Tag = "%Amount";
            this.PI_Total.Visible = true;
            this.PI_Total.Width = 138;
            // 
            // PI_ItemVoided
            // 
            this.PI_ItemVoided.Caption = "ItemVoided";
            this.PI_ItemVoided.FieldName = "ItemVoided";
            this.PI_ItemVoided.Name = "PI_ItemVoided";
            // 
            // PI_FullName
            // 
            this.PI_FullName.Caption = "ชื่อสินค้า";
            this.PI_FullName.DisplayFormat.FormatString = "          {0}";
            this.PI_FullName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.PI_FullName.FieldName = "MPName";
            this.PI_FullName.Name = "PI_FullName";
            this.PI_FullName.OptionsColumn.AllowEdit = false;
            this.PI_FullName.OptionsColumn.AllowFocus = false;
            this.PI_FullName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_FullName.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_FullName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_FullName.OptionsColumn.AllowMove = false;
            this.PI_FullName.OptionsColumn.AllowShowHide = false;
            this.PI_FullName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_FullName.OptionsColumn.ShowCaption = false;
            this.PI_FullName.OptionsFilter.AllowAutoFilter = false;
            this.PI_FullName.OptionsFilter.AllowFilter = false;
            this.PI_FullName.RowIndex = 1;
            this.PI_FullName.Visible = true;
            this.PI_FullName.Width = 637;
            // 
            // PI_Vatable
            // 
            this.PI_Vatable.Caption = "คิดภาษี";
            this.PI_Vatable.ColumnEdit = this.rImageComboBox_Vatable;
            this.PI_Vatable.FieldName = "Vatable";
            this.PI_Vatable.Name = "PI_Vatable";
            this.PI_Vatable.OptionsColumn.AllowEdit = false;
            this.PI_Vatable.OptionsColumn.AllowFocus = false;
            this.PI_Vatable.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_Vatable.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Vatable.OptionsColumn.AllowMove = false;
            this.PI_Vatable.OptionsColumn.AllowShowHide = false;
            this.PI_Vatable.OptionsColumn.AllowSize = false;
            this.PI_Vatable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Vatable.OptionsColumn.FixedWidth = true;
            this.PI_Vatable.OptionsColumn.ShowCaption = false;
            this.PI_Vatable.OptionsColumn.ShowInCustomizationForm = false;
            this.PI_Vatable.OptionsColumn.TabStop = false;
            this.PI_Vatable.OptionsFilter.AllowAutoFilter = false;
            this.PI_Vatable.OptionsFilter.AllowFilter = false;
            this.PI_Vatable.RowIndex = 1;
            this.PI_Vatable.Visible = true;
            this.PI_Vatable.Width = 38;
            // 
            // rImageComboBox_Vatable
            // 
            this.rImageComboBox_Vatable.AutoHeight = false;
            this.rImageComboBox_Vatable.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_Vatable.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 12),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, -1)});
            this.rImageComboBox_Vatable.Name = "rImageComboBox_Vatable";
            this.rImageComboBox_Vatable.SmallImages = this.image_ItemFlag;
            // 
            // image_ItemFlag
            // 
            this.image_ItemFlag.ImageSize = new System.Drawing.Size(32, 16);
            this.image_ItemFlag.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("image_ItemFlag.ImageStream")));
            this.image_ItemFlag.Images.SetKeyName(0, "PriceNo0.png");
            this.image_ItemFlag.Images.SetKeyName(1, "PriceNo1.png");
            this.image_ItemFlag.Images.SetKeyName(2, "PriceNo2.png");
            this.image_ItemFlag.Images.SetKeyName(3, "PriceNo3.png");
            this.image_ItemFlag.Images.SetKeyName(4, "PriceNo4.png");
            this.image_ItemFlag.Images.SetKeyName(5, "PriceNo5.png");
            this.image_ItemFlag.Images.SetKeyName(6, "PriceNo6.png");
            this.image_ItemFlag.Images.SetKeyName(7, "PriceNo7.png");
            this.image_ItemFlag.Images.SetKeyName(8, "PriceNo8.png");
            this.image_ItemFlag.Images.SetKeyName(9, "PriceNo9.png");
            this.image_ItemFlag.Images.SetKeyName(10, "PriceNo10.png");
            this.image_ItemFlag.Images.SetKeyName(11, "Discount.png");
            this.image_ItemFlag.Images.SetKeyName(12, "Vat.png");
            // 
            // PI_PriceNo
            // 
            this.PI_PriceNo.Caption = "ลำดับราคา";
            this.PI_PriceNo.ColumnEdit = this.rImageComboBox_PriceNo;
            this.PI_PriceNo.FieldName = "PriceNo";
            this.PI_PriceNo.Name = "PI_PriceNo";
            this.PI_PriceNo.OptionsColumn.AllowEdit = false;
            this.PI_PriceNo.OptionsColumn.AllowFocus = false;
            this.PI_PriceNo.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_PriceNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_PriceNo.OptionsColumn.AllowMove = false;
            this.PI_PriceNo.OptionsColumn.AllowShowHide = false;
            this.PI_PriceNo.OptionsColumn.AllowSize = false;
            this.PI_PriceNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_PriceNo.OptionsColumn.FixedWidth = true;
            this.PI_PriceNo.OptionsColumn.ShowCaption = false;
            this.PI_PriceNo.OptionsColumn.ShowInCustomizationForm = false;
            this.PI_PriceNo.OptionsColumn.TabStop = false;
            this.PI_PriceNo.OptionsFilter.AllowAutoFilter = false;
            this.PI_PriceNo.OptionsFilter.AllowFilter = false;
            this.PI_PriceNo.RowIndex = 1;
            this.PI_PriceNo.Visible = true;
            this.PI_PriceNo.Width = 38;
            // 
            // rImageComboBox_PriceNo
            // 
            this.rImageComboBox_PriceNo.AutoHeight = false;
            this.rImageComboBox_PriceNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_PriceNo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 7, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 8, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 9, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 10, 10)});
            this.rImageComboBox_PriceNo.Name = "rImageComboBox_PriceNo";
            this.rImageComboBox_PriceNo.SmallImages = this.image_ItemFlag;
            // 
            // PI_DPrice
            // 
            this.PI_DPrice.Caption = "ราคาพิเศษ";
            this.PI_DPrice.ColumnEdit = this.rImageComboBox_DPrice;
            this.PI_DPrice.FieldName = "DPrice";
            this.PI_DPrice.Name = "PI_DPrice";
            this.PI_DPrice.OptionsColumn.AllowEdit = false;
            this.PI_DPrice.OptionsColumn.AllowFocus = false;
            this.PI_DPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_DPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_DPrice.OptionsColumn.AllowMove = false;
            this.PI_DPrice.OptionsColumn.AllowShowHide = false;
            this.PI_DPrice.OptionsColumn.AllowSize = false;
            this.PI_DPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_DPrice.OptionsColumn.FixedWidth = true;
            this.PI_DPrice.OptionsColumn.ShowCaption = false;
            this.PI_DPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.PI_DPrice.OptionsColumn.TabStop = false;
            this.PI_DPrice.OptionsFilter.AllowAutoFilter = false;
            this.PI_DPrice.OptionsFilter.AllowFilter = false;
            this.PI_DPrice.RowIndex = 1;
            this.PI_DPrice.Visible = true;
            this.PI_DPrice.Width = 38;
            // 
            // rImageComboBox_DPrice
            // 
            this.rImageComboBox_DPrice.AutoHeight = false;
            this.rImageComboBox_DPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_DPrice.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, -1)});
            this.rImageComboBox_DPrice.Name = "rImageComboBox_DPrice";
            // 
            // PI_WH_Id
            // 
            this.PI_WH_Id.Caption = "คลัง";
            this.PI_WH_Id.FieldName = "WH_Id";
            this.PI_WH_Id.Name = "PI_WH_Id";
            this.PI_WH_Id.RowIndex = 2;
            this.PI_WH_Id.Width = 76;
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.LightPink;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.Controls.Add(this.lc_Remark);
            this.panelControl7.Controls.Add(this.xtraTabControl1);
            this.panelControl7.Controls.Add(this.lc_CN_DocNo1);
            this.panelControl7.Controls.Add(this.lc_CN_DocNo);
            this.panelControl7.Controls.Add(this.lc_IV_DocNo1);
            this.panelControl7.Controls.Add(this.lc_IV_DocNo);
            this.panelControl7.Controls.Add(this.sbClose);
            this.panelControl7.Controls.Add(this.labelControl2);
            this.panelControl7.Controls.Add(this.labelControl4);
            this.panelControl7.Controls.Add(this.labelControl6);
            this.panelControl7.Controls.Add(this.lc_CTName);
            this.panelControl7.Controls.Add(this.lc_MemberCardNo);
            this.panelControl7.Controls.Add(this.lc_DisplayQtyValue);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl7.Location = new System.Drawing.Point(2, 424);
            this.panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(730, 270);
            this.panelControl7.TabIndex = 10;
            // 
            // lc_Remark
            // 
            this.lc_Remark.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Remark.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lc_Remark.AutoEllipsis = true;
            this.lc_Remark.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_Remark.Location = new System.Drawing.Point(86, 167);
            this.lc_Remark.Name = "lc_Remark";
            this.lc_Remark.Size = new System.Drawing.Size(298, 16);
            this.lc_Remark.TabIndex = 30;
            this.lc_Remark.Text = "Remark";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Vertical;
            this.xtraTabControl1.Location = new System.Drawing.Point(362, 3);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(365, 264);
            this.xtraTabControl1.TabIndex = 29;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.vGridControlPT);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(337, 258);
            this.xtraTabPage1.Tag = "%Subtotal";
            this.xtraTabPage1.Text = "ยอดรวม";
            // 
            // vGridControlPT
            // 
            this.vGridControlPT.Appearance.Category.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vGridControlPT.Appearance.Category.BorderColor = System.Drawing.Color.Silver;
            this.vGridControlPT.Appearance.Category.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.vGridControlPT.Appearance.Category.ForeColor = System.Drawing.Color.Black;
            this.vGridControlPT.Appearance.Category.Options.UseBackColor = true;
            this.vGridControlPT.Appearance.Category.Options.UseBorderColor = true;
            this.vGridControlPT.Appearance.Category.Options.UseFont = true;
            this.vGridControlPT.Appearance.Category.Options.UseForeColor = true;
            this.vGridControlPT.Appearance.CategoryExpandButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.vGridControlPT.Appearance.CategoryExpandButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.vGridControlPT.Appearance.CategoryExpandButton.ForeColor = System.Drawing.Color.Black;
            this.vGridControlPT.Appearance.CategoryExpandButton.Options.UseBackColor = true;
            this.vGridControlPT.Appearance.CategoryExpandButton.Options.UseBorderColor = true;
            this.vGridControlPT.Appearance.CategoryExpandButton.Options.UseForeColor = true;
            this.vGridControlPT.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.vGridControlPT.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.vGridControlPT.Appearance.Empty.Options.UseBackColor = true;
            this.vGridControlPT.Appearance.ExpandButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(139)))));
            this.vGridControlPT.Appearance.ExpandButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(139)))));
            this.vGridControlPT.Appearance.ExpandButton.ForeColor = System.Drawing.Color.Black;
            this.vGridControlPT.Appearance.ExpandButton.Options.UseBackColor = true;
            this.vGridControlPT.Appearance.ExpandButton.Options.UseBorderColor = true;
            this.vGridControlPT.Appearance.ExpandButton.Options.UseForeColor = true;
            this.vGridControlPT.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.vGridControlPT.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.vGridControlPT.Appearance.FocusedCell.Options.UseBackColor = true;
            this.vGridControlPT.Appearance.FocusedCell.Options.UseForeColor = true;
            this.vGridControlPT.Appearance.FocusedRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(193)))));
            this.vGridControlPT.Appearance.FocusedRecord.ForeColor = System.Drawing.Color.Black;
            this.vGridControlPT.Appearance.FocusedRecord.Options.UseBackColor = true;
            this.vGridControlPT.Appearance.FocusedRecord.Options.UseForeColor = true;
            this.vGridControlPT.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightPink;
            this.vGridControlPT.Appearance.FocusedRow.BorderColor = System.Drawing.Color.LightPink;
            this.vGridControlPT.Appearance.FocusedRow.Options.UseBackColor = true;
            this.vGridControlPT.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.vGridControlPT.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightPink;
            this.vGridControlPT.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.vGridControlPT.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.vGridControlPT.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.vGridControlPT.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vGridControlPT.Appearance.HorzLine.Options.UseBackColor = true;
            this.vGridControlPT.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(173)))));
            this.vGridControlPT.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.Black;
            this.vGridControlPT.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
            this.vGridControlPT.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.vGridControlPT.Appearance.ReadOnlyRow.BackColor = System.Drawing.Color.LightPink;
            this.vGridControlPT.Appearance.ReadOnlyRow.BorderColor = System.Drawing.Color.LightPink;
            this.vGridControlPT.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.Black;
            this.vGridControlPT.Appearance.ReadOnlyRow.Options.UseBackColor = true;
            this.vGridControlPT.Appearance.ReadOnlyRow.Options.UseBorderColor = true;
            this.vGridControlPT.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.vGridControlPT.Appearance.RecordValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(173)))));
            this.vGridControlPT.Appearance.RecordValue.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlPT.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.vGridControlPT.Appearance.RecordValue.Options.UseBackColor = true;
            this.vGridControlPT.Appearance.RecordValue.Options.UseFont = true;
            this.vGridControlPT.Appearance.RecordValue.Options.UseForeColor = true;
            this.vGridControlPT.Appearance.RowHeaderPanel.BackColor = System.Drawing.Color.LightPink;
            this.vGridControlPT.Appearance.RowHeaderPanel.BorderColor = System.Drawing.Color.LightPink;
            this.vGridControlPT.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlPT.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.vGridControlPT.Appearance.RowHeaderPanel.Options.UseBackColor = true;
            this.vGridControlPT.Appearance.RowHeaderPanel.Options.UseBorderColor = true;
            this.vGridControlPT.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridControlPT.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.vGridControlPT.Appearance.VertLine.BackColor = System.Drawing.Color.SkyBlue;
            this.vGridControlPT.Appearance.VertLine.Options.UseBackColor = true;
            this.vGridControlPT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControlPT.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridControlPT.Location = new System.Drawing.Point(0, 0);
            this.vGridControlPT.Name = "vGridControlPT";
            this.vGridControlPT.OptionsBehavior.Editable = false;
            this.vGridControlPT.OptionsBehavior.ResizeHeaderPanel = false;
            this.vGridControlPT.OptionsBehavior.ResizeRowHeaders = false;
            this.vGridControlPT.OptionsBehavior.ResizeRowValues = false;
            this.vGridControlPT.OptionsBehavior.UseEnterAsTab = true;
            this.vGridControlPT.RecordWidth = 89;
            this.vGridControlPT.RowHeaderWidth = 111;
            this.vGridControlPT.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.er_Summary,
            this.er_ItemDiscount,
            this.er_Subtotal,
            this.er_Subtotal_Norm,
            this.er_DiscountStr,
            this.er_DiscountAmt,
            this.er_Total,
            this.er_VatAmt,
            this.er_Net,
            this.categoryRow1,
            this.er_Charge,
            this.er_NetNCharge});
            this.vGridControlPT.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Never;
            this.vGridControlPT.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.vGridControlPT.Size = new System.Drawing.Size(337, 258);
            this.vGridControlPT.TabIndex = 137;
            this.vGridControlPT.TabStop = false;
            // 
            // er_Summary
            // 
            this.er_Summary.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.er_Summary.Appearance.Options.UseFont = true;
            this.er_Summary.Height = 27;
            this.er_Summary.Name = "er_Summary";
            this.er_Summary.Properties.Caption = "ยอดรวม";
            this.er_Summary.Properties.FieldName = "Summary";
            this.er_Summary.Properties.Format.FormatString = "#,##0.00## ";
            this.er_Summary.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_Summary.Properties.ReadOnly = true;
            this.er_Summary.Tag = "%Subtotal";
            // 
            // er_ItemDiscount
            // 
            this.er_ItemDiscount.Height = 18;
            this.er_ItemDiscount.Name = "er_ItemDiscount";
            this.er_ItemDiscount.Properties.Caption = "ส่วนลดรายการสินค้า";
            this.er_ItemDiscount.Properties.FieldName = "ItemDiscount";
            this.er_ItemDiscount.Properties.Format.FormatString = "#,##0.00## ";
            this.er_ItemDiscount.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_ItemDiscount.Properties.ReadOnly = true;
            this.er_ItemDiscount.Tag = "%ItemDiscount";
            // 
            // er_Subtotal
            // 
            this.er_Subtotal.Name = "er_Subtotal";
            this.er_Subtotal.Properties.Caption = "ราคาพิเศษ + ราคาปกติ";
            this.er_Subtotal.Properties.FieldName = "Subtotal";
            this.er_Subtotal.Properties.Format.FormatString = "#,##0.00## ";
            this.er_Subtotal.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_Subtotal.Properties.ReadOnly = true;
            this.er_Subtotal.Tag = "%DiscountPrice+NormalPrice";
            // 
            // er_Subtotal_Norm
            // 
            this.er_Subtotal_Norm.Height = 18;
            this.er_Subtotal_Norm.Name = "er_Subtotal_Norm";
            this.er_Subtotal_Norm.Properties.Caption = "ยอดรวมสินค้าราคาปกติ";
            this.er_Subtotal_Norm.Properties.FieldName = "Subtotal_Norm";
            this.er_Subtotal_Norm.Properties.Format.FormatString = "#,##0.00## ";
            this.er_Subtotal_Norm.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_Subtotal_Norm.Properties.ReadOnly = true;
            this.er_Subtotal_Norm.Tag = "%TotalRegularPrice";
            // 
            // er_DiscountStr
            // 
            this.er_DiscountStr.Appearance.Options.UseTextOptions = true;
            this.er_DiscountStr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.er_DiscountStr.Height = 27;
            this.er_DiscountStr.Name = "er_DiscountStr";
            this.er_DiscountStr.Properties.Caption = "ส่วนลด";
            this.er_DiscountStr.Properties.FieldName = "DiscountStr";
            this.er_DiscountStr.Properties.ReadOnly = true;
            this.er_DiscountStr.Tag = "%Discount";
            // 
            // er_DiscountAmt
            // 
            this.er_DiscountAmt.Name = "er_DiscountAmt";
            this.er_DiscountAmt.Properties.Caption = "ยอดส่วนลด";
            this.er_DiscountAmt.Properties.FieldName = "DiscountAmt";
            this.er_DiscountAmt.Properties.Format.FormatString = "#,##0.00## ";
            this.er_DiscountAmt.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_DiscountAmt.Properties.ReadOnly = true;
            this.er_DiscountAmt.Tag = "%DiscountAmt";
            // 
            // er_Total
            // 
            this.er_Total.Name = "er_Total";
            this.er_Total.Properties.Caption = "ยอดหลังหักส่วนลด";
            this.er_Total.Properties.FieldName = "Total";
            this.er_Total.Properties.Format.FormatString = "#,##0.00## ";
            this.er_Total.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_Total.Properties.ReadOnly = true;
            this.er_Total.Tag = "%AmountAfterDiscount";
            // 
            // er_VatAmt
            // 
            this.er_VatAmt.Name = "er_VatAmt";
            this.er_VatAmt.Properties.Caption = "ภาษี";
            this.er_VatAmt.Properties.FieldName = "VatAmt";
            this.er_VatAmt.Properties.Format.FormatString = "#,##0.00## ";
            this.er_VatAmt.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_VatAmt.Properties.ReadOnly = true;
            this.er_VatAmt.Tag = "%Vat1";
            // 
            // er_Net
            // 
            this.er_Net.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.er_Net.Appearance.Options.UseFont = true;
            this.er_Net.Height = 27;
            this.er_Net.Name = "er_Net";
            this.er_Net.Properties.Caption = "ยอดสุทธิ";
            this.er_Net.Properties.FieldName = "Net";
            this.er_Net.Properties.Format.FormatString = "#,##0.00## ";
            this.er_Net.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_Net.Properties.ReadOnly = true;
            this.er_Net.Tag = "%Net";
            // 
            // categoryRow1
            // 
            this.categoryRow1.Height = 10;
            this.categoryRow1.Name = "categoryRow1";
            // 
            // er_Charge
            // 
            this.er_Charge.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.er_Charge.Appearance.Options.UseFont = true;
            this.er_Charge.Name = "er_Charge";
            this.er_Charge.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties1,
            this.multiEditorRowProperties2});
            this.er_Charge.Tag = "%Charge%";
            // 
            // multiEditorRowProperties1
            // 
            this.multiEditorRowProperties1.Caption = "ชาร์จ %";
            this.multiEditorRowProperties1.CellWidth = 15;
            this.multiEditorRowProperties1.FieldName = "ChargeRate";
            this.multiEditorRowProperties1.Format.FormatString = "##0.00\"%\"";
            this.multiEditorRowProperties1.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties1.ReadOnly = true;
            this.multiEditorRowProperties1.Width = 15;
            // 
            // multiEditorRowProperties2
            // 
            this.multiEditorRowProperties2.FieldName = "ChargeAmt";
            this.multiEditorRowProperties2.Format.FormatString = "##0.00 ";
            this.multiEditorRowProperties2.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties2.ReadOnly = true;
            // 
            // er_NetNCharge
            // 
            this.er_NetNCharge.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.er_NetNCharge.Appearance.Options.UseFont = true;
            this.er_NetNCharge.Name = "er_NetNCharge";
            this.er_NetNCharge.Properties.Caption = "ยอดสุทธิ + ชาร์จ";
            this.er_NetNCharge.Properties.FieldName = "NetNCharge";
            this.er_NetNCharge.Properties.Format.FormatString = "#,##0.00## ";
            this.er_NetNCharge.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_NetNCharge.Tag = "%Net+Charge";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridPY);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(337, 258);
            this.xtraTabPage2.Tag = "%ReceivePayment";
            this.xtraTabPage2.Text = "รับชำระ";
            // 
            // gridPY
            // 
            this.gridPY.CausesValidation = false;
            this.gridPY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPY.Location = new System.Drawing.Point(0, 0);
            this.gridPY.LookAndFeel.SkinName = "Coffee";
            this.gridPY.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridPY.MainView = this.viewPY;
            this.gridPY.Name = "gridPY";
            this.gridPY.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rImageComboBox_PayType,
            this.rTextEdit_PayAmount});
            this.gridPY.Size = new System.Drawing.Size(337, 258);
            this.gridPY.TabIndex = 1;
            this.gridPY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPY});
            // 
            // viewPY
            // 
            this.viewPY.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PY_ItemNo,
            this.PY_PayType,
            this.PY_PayAmount,
            this.PY_Cash_Tender,
            this.PY_CreditCard_CR_Id,
            this.PY_CreditCard_CR_No,
            this.PY_CreditCard_CR_Hn,
            this.PY_PrepaidCard_CardNo});
            this.viewPY.GridControl = this.gridPY;
            this.viewPY.Name = "viewPY";
            this.viewPY.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPY.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPY.OptionsNavigation.AutoFocusNewRow = true;
            this.viewPY.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewPY.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewPY.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewPY.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewPY.OptionsView.ShowColumnHeaders = false;
            this.viewPY.OptionsView.ShowGroupPanel = false;
            this.viewPY.OptionsView.ShowIndicator = false;
            this.viewPY.RowHeight = 25;
            // 
            // PY_ItemNo
            // 
            this.PY_ItemNo.Caption = "ItemNo";
            this.PY_ItemNo.FieldName = "ItemNo";
            this.PY_ItemNo.Name = "PY_ItemNo";
            // 
            // PY_PayType
            // 
            this.PY_PayType.AppearanceCell.BackColor = System.Drawing.Color.Silver;
            this.PY_PayType.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.PY_PayType.AppearanceCell.Options.UseBackColor = true;
            this.PY_PayType.AppearanceCell.Options.UseFont = true;
            this.PY_PayType.Caption = "รายการรับชำระ";
            this.PY_PayType.ColumnEdit = this.rImageComboBox_PayType;
            this.PY_PayType.FieldName = "PayType";
            this.PY_PayType.Name = "PY_PayType";
            this.PY_PayType.OptionsColumn.AllowEdit = false;
            this.PY_PayType.OptionsColumn.AllowFocus = false;
            this.PY_PayType.OptionsColumn.AllowIncrementalSearch = false;
            this.PY_PayType.OptionsColumn.AllowMove = false;
            this.PY_PayType.OptionsColumn.AllowShowHide = false;
            this.PY_PayType.OptionsColumn.AllowSize = false;
            this.PY_PayType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PY_PayType.OptionsColumn.FixedWidth = true;
            this.PY_PayType.OptionsColumn.ShowCaption = false;
            this.PY_PayType.OptionsColumn.TabStop = false;
            this.PY_PayType.Tag = "%ReceivePaymentItems";
            this.PY_PayType.Visible = true;
            this.PY_PayType.VisibleIndex = 0;
            this.PY_PayType.Width = 179;
            // 
            // rImageComboBox_PayType
            // 
            this.rImageComboBox_PayType.AutoHeight = false;
            this.rImageComboBox_PayType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_PayType.Name = "rImageComboBox_PayType";
            // 
            // PY_PayAmount
            // 
            this.PY_PayAmount.AppearanceCell.BackColor = System.Drawing.Color.Black;
            this.PY_PayAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.PY_PayAmount.AppearanceCell.ForeColor = System.Drawing.Color.White;
            this.PY_PayAmount.AppearanceCell.Options.UseBackColor = true;
            this.PY_PayAmount.AppearanceCell.Options.UseFont = true;
            this.PY_PayAmount.AppearanceCell.Options.UseForeColor = true;
            this.PY_PayAmount.Caption = " ";
            this.PY_PayAmount.ColumnEdit = this.rTextEdit_PayAmount;
            this.PY_PayAmount.FieldName = "PayAmount";
            this.PY_PayAmount.Name = "PY_PayAmount";
            this.PY_PayAmount.OptionsColumn.AllowIncrementalSearch = false;
            this.PY_PayAmount.OptionsColumn.AllowMove = false;
            this.PY_PayAmount.OptionsColumn.AllowShowHide = false;
            this.PY_PayAmount.OptionsColumn.AllowSize = false;
            this.PY_PayAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PY_PayAmount.OptionsColumn.FixedWidth = true;
            this.PY_PayAmount.OptionsColumn.ShowCaption = false;
            this.PY_PayAmount.Tag = "";
            this.PY_PayAmount.Visible = true;
            this.PY_PayAmount.VisibleIndex = 1;
            this.PY_PayAmount.Width = 145;
            // 
            // rTextEdit_PayAmount
            // 
            this.rTextEdit_PayAmount.AutoHeight = false;
            this.rTextEdit_PayAmount.DisplayFormat.FormatString = "#,##0.00## ";
            this.rTextEdit_PayAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rTextEdit_PayAmount.EditFormat.FormatString = "###0.00##";
            this.rTextEdit_PayAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rTextEdit_PayAmount.Name = "rTextEdit_PayAmount";
            this.rTextEdit_PayAmount.ValidateOnEnterKey = true;
            // 
            // PY_Cash_Tender
            // 
            this.PY_Cash_Tender.Caption = "Cash_Tender";
            this.PY_Cash_Tender.FieldName = "Cash_Tender";
            this.PY_Cash_Tender.Name = "PY_Cash_Tender";
            // 
            // PY_CreditCard_CR_Id
            // 
            this.PY_CreditCard_CR_Id.Caption = "CreditCard_CR_Id";
            this.PY_CreditCard_CR_Id.FieldName = "CreditCard_CR_Id";
            this.PY_CreditCard_CR_Id.Name = "PY_CreditCard_CR_Id";
            // 
            // PY_CreditCard_CR_No
            // 
            this.PY_CreditCard_CR_No.Caption = "CreditCard_CR_No";
            this.PY_CreditCard_CR_No.FieldName = "CreditCard_CR_No";
            this.PY_CreditCard_CR_No.Name = "PY_CreditCard_CR_No";
            // 
            // PY_CreditCard_CR_Hn
            // 
            this.PY_CreditCard_CR_Hn.Caption = "CreditCard_CR_Hn";
            this.PY_CreditCard_CR_Hn.FieldName = "CreditCard_CR_Hn";
            this.PY_CreditCard_CR_Hn.Name = "PY_CreditCard_CR_Hn";
            // 
            // PY_PrepaidCard_CardNo
            // 
            this.PY_PrepaidCard_CardNo.Caption = "PrepaidCard_CardNo";
            this.PY_PrepaidCard_CardNo.FieldName = "PrepaidCard_CardNo";
            this.PY_PrepaidCard_CardNo.Name = "PY_PrepaidCard_CardNo";
            // 
            // lc_CN_DocNo1
            // 
            this.lc_CN_DocNo1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_CN_DocNo1.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lc_CN_DocNo1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lc_CN_DocNo1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_CN_DocNo1.Location = new System.Drawing.Point(5, 118);
            this.lc_CN_DocNo1.Name = "lc_CN_DocNo1";
            this.lc_CN_DocNo1.Size = new System.Drawing.Size(75, 13);
            this.lc_CN_DocNo1.TabIndex = 28;
            this.lc_CN_DocNo1.Tag = "";
            this.lc_CN_DocNo1.Text = "ใบลดหนี้ :";
            // 
            // lc_CN_DocNo
            // 
            this.lc_CN_DocNo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_CN_DocNo.Location = new System.Drawing.Point(87, 118);
            this.lc_CN_DocNo.Name = "lc_CN_DocNo";
            this.lc_CN_DocNo.Size = new System.Drawing.Size(64, 16);
            this.lc_CN_DocNo.TabIndex = 27;
            this.lc_CN_DocNo.Text = "CN_DocNo";
            // 
            // lc_IV_DocNo1
            // 
            this.lc_IV_DocNo1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_IV_DocNo1.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lc_IV_DocNo1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lc_IV_DocNo1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_IV_DocNo1.Location = new System.Drawing.Point(5, 96);
            this.lc_IV_DocNo1.Name = "lc_IV_DocNo1";
            this.lc_IV_DocNo1.Size = new System.Drawing.Size(75, 13);
            this.lc_IV_DocNo1.TabIndex = 26;
            this.lc_IV_DocNo1.Tag = "";
            this.lc_IV_DocNo1.Text = "ใบกำกับฯเต็ม :";
            // 
            // lc_IV_DocNo
            // 
            this.lc_IV_DocNo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_IV_DocNo.Location = new System.Drawing.Point(87, 96);
            this.lc_IV_DocNo.Name = "lc_IV_DocNo";
            this.lc_IV_DocNo.Size = new System.Drawing.Size(80, 16);
            this.lc_IV_DocNo.TabIndex = 25;
            this.lc_IV_DocNo.Text = "lc_IV_DocNo";
            // 
            // sbClose
            // 
            this.sbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbClose.Appearance.Options.UseFont = true;
            this.sbClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbClose.Location = new System.Drawing.Point(15, 225);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new System.Drawing.Size(75, 37);
            this.sbClose.TabIndex = 24;
            this.sbClose.Tag = "%Close";
            this.sbClose.Text = "ปิด";
            this.sbClose.Click += new System.EventHandler(this.sbClose_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(10, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Tag = "%MemberCard";
            this.labelControl2.Text = "บัตรสมาชิก :";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(10, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 13);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Tag = "%UnitQty";
            this.labelControl4.Text = "จำนวนหน่วย :";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(10, 55);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(69, 13);
            this.labelControl6.TabIndex = 21;
            this.labelControl6.Tag = "%CTName";
            this.labelControl6.Text = "ชื่อลูกค้า :";
            // 
            // lc_CTName
            // 
            this.lc_CTName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_CTName.Location = new System.Drawing.Point(86, 55);
            this.lc_CTName.Name = "lc_CTName";
            this.lc_CTName.Size = new System.Drawing.Size(68, 16);
            this.lc_CTName.TabIndex = 17;
            this.lc_CTName.Text = "lc_CTName";
            // 
            // lc_MemberCardNo
            // 
            this.lc_MemberCardNo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_MemberCardNo.Location = new System.Drawing.Point(86, 36);
            this.lc_MemberCardNo.Name = "lc_MemberCardNo";
            this.lc_MemberCardNo.Size = new System.Drawing.Size(116, 16);
            this.lc_MemberCardNo.TabIndex = 15;
            this.lc_MemberCardNo.Text = "lc_MemberCardNo";
            // 
            // lc_DisplayQtyValue
            // 
            this.lc_DisplayQtyValue.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_DisplayQtyValue.Location = new System.Drawing.Point(86, 17);
            this.lc_DisplayQtyValue.Name = "lc_DisplayQtyValue";
            this.lc_DisplayQtyValue.Size = new System.Drawing.Size(123, 16);
            this.lc_DisplayQtyValue.TabIndex = 13;
            this.lc_DisplayQtyValue.Text = "lc_DisplayQtyValue";
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.LightPink;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.Controls.Add(this.lc_STName);
            this.panelControl9.Controls.Add(this.lc_AbbNo);
            this.panelControl9.Controls.Add(this.lc_AbbNo_);
            this.panelControl9.Controls.Add(this.labelControl14);
            this.panelControl9.Controls.Add(this.lc_AbbDate_);
            this.panelControl9.Controls.Add(this.lc_TMCode);
            this.panelControl9.Controls.Add(this.lc_AbbDate);
            this.panelControl9.Controls.Add(this.labelControl12);
            this.panelControl9.Controls.Add(this.lc_DisplayNetValue);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(2, 2);
            this.panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(730, 94);
            this.panelControl9.TabIndex = 9;
            // 
            // lc_STName
            // 
            this.lc_STName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_STName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_STName.Location = new System.Drawing.Point(68, 70);
            this.lc_STName.Name = "lc_STName";
            this.lc_STName.Size = new System.Drawing.Size(141, 13);
            this.lc_STName.TabIndex = 13;
            this.lc_STName.Text = "lc_STName";
            // 
            // lc_AbbNo
            // 
            this.lc_AbbNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_AbbNo.Location = new System.Drawing.Point(68, 32);
            this.lc_AbbNo.Name = "lc_AbbNo";
            this.lc_AbbNo.Size = new System.Drawing.Size(52, 13);
            this.lc_AbbNo.TabIndex = 21;
            this.lc_AbbNo.Text = "lc_AbbNo";
            // 
            // lc_AbbNo_
            // 
            this.lc_AbbNo_.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_AbbNo_.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lc_AbbNo_.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lc_AbbNo_.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_AbbNo_.Location = new System.Drawing.Point(15, 31);
            this.lc_AbbNo_.Name = "lc_AbbNo_";
            this.lc_AbbNo_.Size = new System.Drawing.Size(44, 13);
            this.lc_AbbNo_.TabIndex = 20;
            this.lc_AbbNo_.Tag = "%AbbNo";
            this.lc_AbbNo_.Text = "เลขที่ :";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl14.Location = new System.Drawing.Point(15, 12);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(44, 13);
            this.labelControl14.TabIndex = 19;
            this.labelControl14.Tag = "%TMCode";
            this.labelControl14.Text = "จุดขาย :";
            // 
            // lc_AbbDate_
            // 
            this.lc_AbbDate_.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_AbbDate_.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lc_AbbDate_.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lc_AbbDate_.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_AbbDate_.Location = new System.Drawing.Point(8, 50);
            this.lc_AbbDate_.Name = "lc_AbbDate_";
            this.lc_AbbDate_.Size = new System.Drawing.Size(50, 13);
            this.lc_AbbDate_.TabIndex = 18;
            this.lc_AbbDate_.Tag = "%Date";
            this.lc_AbbDate_.Text = "วันที่ :";
            // 
            // lc_TMCode
            // 
            this.lc_TMCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_TMCode.Location = new System.Drawing.Point(68, 13);
            this.lc_TMCode.Name = "lc_TMCode";
            this.lc_TMCode.Size = new System.Drawing.Size(61, 13);
            this.lc_TMCode.TabIndex = 17;
            this.lc_TMCode.Text = "lc_TMCode";
            // 
            // lc_AbbDate
            // 
            this.lc_AbbDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_AbbDate.Location = new System.Drawing.Point(68, 51);
            this.lc_AbbDate.Name = "lc_AbbDate";
            this.lc_AbbDate.Size = new System.Drawing.Size(65, 13);
            this.lc_AbbDate.TabIndex = 15;
            this.lc_AbbDate.Text = "lc_AbbDate";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl12.Location = new System.Drawing.Point(9, 69);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(50, 13);
            this.labelControl12.TabIndex = 12;
            this.labelControl12.Tag = "%Employee";
            this.labelControl12.Text = "พนักงาน :";
            // 
            // lc_DisplayNetValue
            // 
            this.lc_DisplayNetValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lc_DisplayNetValue.Appearance.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.lc_DisplayNetValue.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lc_DisplayNetValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lc_DisplayNetValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lc_DisplayNetValue.Location = new System.Drawing.Point(443, 48);
            this.lc_DisplayNetValue.Name = "lc_DisplayNetValue";
            this.lc_DisplayNetValue.Size = new System.Drawing.Size(275, 38);
            this.lc_DisplayNetValue.TabIndex = 13;
            this.lc_DisplayNetValue.Text = "0.00";
            // 
            // gridColumn
            // 
            this.gridColumn.Caption = "TimeStamp";
            this.gridColumn.DisplayFormat.FormatString = "   hh:mm:ss";
            this.gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn.FieldName = "TimeStamp";
            this.gridColumn.Name = "gridColumn";
            this.gridColumn.Tag = "%Time";
            // 
            // frmTranView
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbClose;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmTranView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "%TranView";
            this.Text = "ตรวจสอบบิล";
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_Void)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPxDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPxDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_Vatable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.image_ItemFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_PriceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_DPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlPT)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_PayType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_PayAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

	}
}
