using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Elvotor.Controls;
using Elvotor.Controls;
using Elvotor.Controls;
using Elvotor.Controls;
using Elvotor.Controls;
using Elvotor.Controls;
using Elvotor.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Elvotor.Garmenix.Master
{
  public partial class frmSetMP_Form : XtraForm
  {
		private void InitializeComponentPart6 ()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetMP_Form));
			//
			// gridColumn_HP_UnitPrice
			//
			this.gridColumn_HP_UnitPrice.OptionsColumn.AllowEdit = false;
			this.gridColumn_HP_UnitPrice.OptionsColumn.AllowFocus = false;
			this.gridColumn_HP_UnitPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_HP_UnitPrice.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn_HP_UnitPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_HP_UnitPrice.OptionsColumn.AllowMove = false;
			this.gridColumn_HP_UnitPrice.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn_HP_UnitPrice.Tag = "%UnitPrice";
			this.gridColumn_HP_UnitPrice.Visible = true;
			this.gridColumn_HP_UnitPrice.VisibleIndex = 5;
			this.gridColumn_HP_UnitPrice.Width = 89;
			//
			// gridColumn_HP_Qty
			//
			this.gridColumn_HP_Qty.Caption = "จำนวน";
			this.gridColumn_HP_Qty.DisplayFormat.FormatString = "#,##0.#### ";
			this.gridColumn_HP_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn_HP_Qty.FieldName = "Qty";
			this.gridColumn_HP_Qty.Name = "gridColumn_HP_Qty";
			this.gridColumn_HP_Qty.OptionsColumn.AllowEdit = false;
			this.gridColumn_HP_Qty.OptionsColumn.AllowFocus = false;
			this.gridColumn_HP_Qty.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_HP_Qty.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn_HP_Qty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_HP_Qty.OptionsColumn.AllowMove = false;
			this.gridColumn_HP_Qty.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn_HP_Qty.Tag = "%Qty";
			this.gridColumn_HP_Qty.Visible = true;
			this.gridColumn_HP_Qty.VisibleIndex = 4;
			this.gridColumn_HP_Qty.Width = 67;
			//
			// gridColumn_HP_DiscountStr
			//
			this.gridColumn_HP_DiscountStr.Caption = "ส่วนลด";
			this.gridColumn_HP_DiscountStr.DisplayFormat.FormatString = "  {0:@}";
			this.gridColumn_HP_DiscountStr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.gridColumn_HP_DiscountStr.FieldName = "DiscountStr";
			this.gridColumn_HP_DiscountStr.Name = "gridColumn_HP_DiscountStr";
			this.gridColumn_HP_DiscountStr.Tag = "%Discount";
			this.gridColumn_HP_DiscountStr.Visible = true;
			this.gridColumn_HP_DiscountStr.VisibleIndex = 6;
			this.gridColumn_HP_DiscountStr.Width = 70;
			//
			// gridColumn_HP_Amount
			//
			this.gridColumn_HP_Amount.Caption = "จำนวนเงิน";
			this.gridColumn_HP_Amount.DisplayFormat.FormatString = "#,##0.00## ";
			this.gridColumn_HP_Amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn_HP_Amount.FieldName = "Total";
			this.gridColumn_HP_Amount.Name = "gridColumn_HP_Amount";
			this.gridColumn_HP_Amount.OptionsColumn.AllowEdit = false;
			this.gridColumn_HP_Amount.OptionsColumn.AllowFocus = false;
			this.gridColumn_HP_Amount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_HP_Amount.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn_HP_Amount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_HP_Amount.OptionsColumn.AllowMove = false;
			this.gridColumn_HP_Amount.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn_HP_Amount.Tag = "%Amount";
			this.gridColumn_HP_Amount.Visible = true;
			this.gridColumn_HP_Amount.VisibleIndex = 7;
			this.gridColumn_HP_Amount.Width = 98;
			//
			// repositoryItemCheckEdit3
			//
			this.repositoryItemCheckEdit3.AutoHeight = false;
			this.repositoryItemCheckEdit3.Caption = "Check";
			this.repositoryItemCheckEdit3.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
			this.repositoryItemCheckEdit3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
			this.repositoryItemCheckEdit3.PictureChecked = ((Image)(resources.GetObject("repositoryItemCheckEdit3.PictureChecked")));
			this.repositoryItemCheckEdit3.PictureUnchecked = ((Image)(resources.GetObject("repositoryItemCheckEdit3.PictureUnchecked")));
			//
			// xtp_SaleHistory
			//
			this.xtp_SaleHistory.Controls.Add(this.gridHS);
			this.xtp_SaleHistory.Name = "xtp_SaleHistory";
			this.xtp_SaleHistory.Size = new System.Drawing.Size(983, 615);
			this.xtp_SaleHistory.Tag = "%SaleHistory";
			this.xtp_SaleHistory.Text = "ประวัติการขาย";
			//
			// gridHS
			//
			this.gridHS.Dock = System.Windows.Forms.DockStyle.Fill;
			//
			// gridHS.EmbeddedNavigator
			//
			this.gridHS.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gridHS.Font = new System.Drawing.Font("Tahoma", 10F);
			this.gridHS.Location = new System.Drawing.Point(0, 0);
			this.gridHS.MainView = this.viewHS;
			this.gridHS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gridHS.Name = "gridHS";
			this.gridHS.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit5});
			this.gridHS.Size = new System.Drawing.Size(983, 615);
			this.gridHS.TabIndex = 28;
			this.gridHS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewHS});
			//
			// viewHS
			//
			this.viewHS.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.viewHS.Appearance.HeaderPanel.Options.UseFont = true;
			this.viewHS.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
			this.viewHS.Appearance.HorzLine.Options.UseBackColor = true;
			this.viewHS.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.viewHS.Appearance.Row.Options.UseFont = true;
			this.viewHS.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
			this.viewHS.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
			this.viewHS.Appearance.VertLine.Options.UseBackColor = true;
			this.viewHS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40});
			this.viewHS.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
			this.viewHS.GridControl = this.gridHS;
			this.viewHS.IndicatorWidth = 24;
			this.viewHS.Name = "viewHS";
			this.viewHS.NewItemRowActAsBarButton = false;
			this.viewHS.NumberRowIndicator = false;
			this.viewHS.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.viewHS.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.viewHS.OptionsBehavior.Editable = false;
			this.viewHS.OptionsNavigation.AutoFocusNewRow = true;
			this.viewHS.OptionsNavigation.EnterMoveNextColumn = true;
			this.viewHS.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.viewHS.OptionsView.ShowDetailButtons = false;
			this.viewHS.OptionsView.ShowGroupPanel = false;
			//
			// gridColumn33
			//
			this.gridColumn33.Caption = "ลูกค้า";
			this.gridColumn33.DisplayFormat.FormatString = "  {0:@}";
			this.gridColumn33.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.gridColumn33.FieldName = "CTName";
			this.gridColumn33.Name = "gridColumn33";
			this.gridColumn33.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn33.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn33.Tag = "%Customer";
			this.gridColumn33.Visible = true;
			this.gridColumn33.VisibleIndex = 0;
			this.gridColumn33.Width = 164;
			//
			// gridColumn34
			//
			this.gridColumn34.Caption = "เลขที่เอกสาร";
			this.gridColumn34.DisplayFormat.FormatString = "  {0:@}";
			this.gridColumn34.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.gridColumn34.FieldName = "DocNo";
			this.gridColumn34.Name = "gridColumn34";
			this.gridColumn34.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn34.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn34.OptionsColumn.AllowMove = false;
			this.gridColumn34.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn34.Tag = "%DocNo";
			this.gridColumn34.Visible = true;
			this.gridColumn34.VisibleIndex = 1;
			this.gridColumn34.Width = 147;
			//
			// gridColumn35
			//
			this.gridColumn35.Caption = "วันที่";
			this.gridColumn35.DisplayFormat.FormatString = "d";
			this.gridColumn35.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumn35.FieldName = "DocDate";
			this.gridColumn35.Name = "gridColumn35";
			this.gridColumn35.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn35.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn35.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn35.OptionsColumn.AllowMove = false;
			this.gridColumn35.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn35.Tag = "%DocDate";
			this.gridColumn35.Visible = true;
			this.gridColumn35.VisibleIndex = 2;
			this.gridColumn35.Width = 94;
			//
			// gridColumn36
			//
			this.gridColumn36.Caption = "บาร์โค้ด";
			this.gridColumn36.DisplayFormat.FormatString = "  {0:@}";
			this.gridColumn36.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.gridColumn36.FieldName = "BCCode";
			this.gridColumn36.Name = "gridColumn36";
			this.gridColumn36.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn36.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn36.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn36.OptionsColumn.AllowMove = false;
			this.gridColumn36.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn36.Tag = "%Barcode";
			this.gridColumn36.Visible = true;
			this.gridColumn36.VisibleIndex = 3;
			this.gridColumn36.Width = 127;
			//
			// gridColumn37
			//
			this.gridColumn37.Caption = "ราคาต่อหน่วย";
			this.gridColumn37.DisplayFormat.FormatString = "#,##0.00## ";
			this.gridColumn37.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn37.FieldName = "UnitPrice";
			this.gridColumn37.Name = "gridColumn37";
			this.gridColumn37.OptionsColumn.AllowEdit = false;
			this.gridColumn37.OptionsColumn.AllowFocus = false;
			this.gridColumn37.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn37.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn37.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn37.OptionsColumn.AllowMove = false;
			this.gridColumn37.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn37.Tag = "%UnitPrice";
			this.gridColumn37.Visible = true;
			this.gridColumn37.VisibleIndex = 5;
			this.gridColumn37.Width = 89;
			//
			// gridColumn38
			//
			this.gridColumn38.Caption = "จำนวน";
			this.gridColumn38.DisplayFormat.FormatString = "#,##0.#### ";
			this.gridColumn38.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn38.FieldName = "Qty";
			this.gridColumn38.Name = "gridColumn38";
			this.gridColumn38.OptionsColumn.AllowEdit = false;
			this.gridColumn38.OptionsColumn.AllowFocus = false;
			this.gridColumn38.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn38.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn38.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn38.OptionsColumn.AllowMove = false;
			this.gridColumn38.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn38.Tag = "%Qty";
			this.gridColumn38.Visible = true;
			this.gridColumn38.VisibleIndex = 4;
			this.gridColumn38.Width = 67;
			//
			// gridColumn39
			//
			this.gridColumn39.Caption = "ส่วนลด";
			this.gridColumn39.DisplayFormat.FormatString = "  {0:@}";
			this.gridColumn39.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.gridColumn39.FieldName = "DiscountStr";
			this.gridColumn39.Name = "gridColumn39";
			this.gridColumn39.Tag = "%Discount";
			this.gridColumn39.Visible = true;
			this.gridColumn39.VisibleIndex = 6;
			this.gridColumn39.Width = 70;
			//
			// gridColumn40
			//
			this.gridColumn40.Caption = "จำนวนเงิน";
			this.gridColumn40.DisplayFormat.FormatString = "#,##0.00## ";
			this.gridColumn40.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn40.FieldName = "Total";
			this.gridColumn40.Name = "gridColumn40";
			this.gridColumn40.OptionsColumn.AllowEdit = false;
			this.gridColumn40.OptionsColumn.AllowFocus = false;
			this.gridColumn40.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn40.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn40.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn40.OptionsColumn.AllowMove = false;
			this.gridColumn40.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn40.Tag = "%Amount";
			this.gridColumn40.Visible = true;
			this.gridColumn40.VisibleIndex = 7;
			this.gridColumn40.Width = 98;
			//
			// repositoryItemCheckEdit5
			//
			this.repositoryItemCheckEdit5.AutoHeight = false;
			this.repositoryItemCheckEdit5.Caption = "Check";
			this.repositoryItemCheckEdit5.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
			this.repositoryItemCheckEdit5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
			this.repositoryItemCheckEdit5.PictureChecked = ((Image)(resources.GetObject("repositoryItemCheckEdit5.PictureChecked")));
			this.repositoryItemCheckEdit5.PictureUnchecked = ((Image)(resources.GetObject("repositoryItemCheckEdit5.PictureUnchecked")));
			//
			// tabbedControlGroup3
			//
			this.tabbedControlGroup3.CustomizationFormText = "tabbedControlGroup3";
			this.tabbedControlGroup3.Location = new System.Drawing.Point(0, 0);
			this.tabbedControlGroup3.Name = "tabbedControlGroup3";
			this.tabbedControlGroup3.SelectedTabPage = null;
			this.tabbedControlGroup3.SelectedTabPageIndex = -1;
			this.tabbedControlGroup3.Size = new System.Drawing.Size(897, 580);
			this.tabbedControlGroup3.Text = "tabbedControlGroup3";
			//
			// layoutControlItem3
			//
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.Text = "layoutControlItem3";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 20);
			this.layoutControlItem3.TextToControlDistance = 5;
			//
			// frmSetMP_Form
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(989, 694);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "frmSetMP_Form";
			this.Tag = "%Products";
			this.Text = "สินค้า";
			((ISupportInitialize)(this.barManager)).EndInit();
			((ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)(this.gridOD)).EndInit();
			((ISupportInitialize)(this.viewOD)).EndInit();
			((ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
			((ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((ISupportInitialize)(this.me_DrugLabel.Properties)).EndInit();
			((ISupportInitialize)(this.px_CB_ExpDate.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.px_CB_ExpDate.Properties)).EndInit();
			((ISupportInitialize)(this.te_CB_ExpNMonth.Properties)).EndInit();
			((ISupportInitialize)(this.icbe_CB_ExpType.Properties)).EndInit();
			((ISupportInitialize)(this.px_FS_MDCode.Properties)).EndInit();
			((ISupportInitialize)(this.pxGridLookupEdit_CustomGridView8)).EndInit();
			((ISupportInitialize)(this.px_FS_Size.Properties)).EndInit();
			((ISupportInitialize)(this.pxGridLookupEdit_CustomGridView7)).EndInit();
			((ISupportInitialize)(this.px_FS_CLCode.Properties)).EndInit();
			((ISupportInitialize)(this.pxGridLookupEdit_CustomGridView6)).EndInit();
			((ISupportInitialize)(this.gridCB)).EndInit();
			((ISupportInitialize)(this.viewCB)).EndInit();
			((ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
			((ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
			((ISupportInitialize)(this.gridRW)).EndInit();
			((ISupportInitialize)(this.viewRW)).EndInit();
			((ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
			((ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
			((ISupportInitialize)(this.px_UM_Id_RW.Properties)).EndInit();
			((ISupportInitialize)(this.pxGridLookupEdit_CustomGridView3)).EndInit();
			((ISupportInitialize)(this.te_UM_Id_RW_UMRatio.Properties)).EndInit();
			((ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
			((ISupportInitialize)(this.xtraTabControl_SN_Warranty)).EndInit();
			this.xtraTabControl_SN_Warranty.ResumeLayout(false);
			((ISupportInitialize)(this.px_SP_Id.Properties)).EndInit();
			((ISupportInitialize)(this.pxGridLookupEdit_CustomGridView5)).EndInit();
			((ISupportInitialize)(this.gridControlGM)).EndInit();
			((ISupportInitialize)(this.pxGridViewGM)).EndInit();
			((ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((ISupportInitialize)(this.gridPS)).EndInit();
			((ISupportInitialize)(this.viewPS)).EndInit();
			((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
			((ISupportInitialize)(this.px_Unit.Properties)).EndInit();
			((ISupportInitialize)(this.pxGridLookupEdit_CustomGridView4)).EndInit();
			((ISupportInitialize)(this.px_UM_Id_BU.Properties)).EndInit();
			((ISupportInitialize)(this.pxGridLookupEdit_CustomGridView2)).EndInit();
			((ISupportInitialize)(this.px_UM_Id_SU.Properties)).EndInit();
			((ISupportInitialize)(this.pxGridLookupEdit_CustomGridView1)).EndInit();
			((ISupportInitialize)(this.vGridBP)).EndInit();
			((ISupportInitialize)(this.rTextEdit_BP_Price)).EndInit();
			((ISupportInitialize)(this.me_Description.Properties)).EndInit();
			((ISupportInitialize)(this.gridBC)).EndInit();
			((ISupportInitialize)(this.viewBC)).EndInit();
			((ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((ISupportInitialize)(this.rBCCode)).EndInit();
			((ISupportInitialize)(this.ce_ControlSN.Properties)).EndInit();
			((ISupportInitialize)(this.ce_Discontinue.Properties)).EndInit();
			((ISupportInitialize)(this.ce_Active.Properties)).EndInit();
			((ISupportInitialize)(this.ce_AllowMinus.Properties)).EndInit();
			((ISupportInitialize)(this.me_AlertMsg.Properties)).EndInit();
			((ISupportInitialize)(this.te_StandardCost.Properties)).EndInit();
			((ISupportInitialize)(this.px_LaunchDate.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.px_LaunchDate.Properties)).EndInit();
			((ISupportInitialize)(this.te_EMPName.Properties)).EndInit();
			((ISupportInitialize)(this.ce_Vatable.Properties)).EndInit();
			((ISupportInitialize)(this.te_AbbName.Properties)).EndInit();
			((ISupportInitialize)(this.me_Memo.Properties)).EndInit();
			((ISupportInitialize)(this.te_MPCode.Properties)).EndInit();
			((ISupportInitialize)(this.te_TMPName.Properties)).EndInit();
			((ISupportInitialize)(this.te_UM_Id_BU_UMRatio.Properties)).EndInit();
			((ISupportInitialize)(this.icbe_AG_Id.Properties)).EndInit();
			((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((ISupportInitialize)(this.lcg_Product)).EndInit();
			((ISupportInitialize)(this.lcg_Others)).EndInit();
			((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((ISupportInitialize)(this.lci_AllowMinus)).EndInit();
			((ISupportInitialize)(this.lci_Vatable)).EndInit();
			((ISupportInitialize)(this.lci_ControlSN)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((ISupportInitialize)(this.lci_Active)).EndInit();
			((ISupportInitialize)(this.lci_StandardCost)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem6)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem7)).EndInit();
			((ISupportInitialize)(this.lci_LaunchDate)).EndInit();
			((ISupportInitialize)(this.lci_Discontinue)).EndInit();
			((ISupportInitialize)(this.lci_AG_Id)).EndInit();
			((ISupportInitialize)(this.lci_Unit)).EndInit();
			((ISupportInitialize)(this.lci_SP_Id)).EndInit();
			((ISupportInitialize)(this.lcg_ItemName)).EndInit();
			((ISupportInitialize)(this.lci_TMPName)).EndInit();
			((ISupportInitialize)(this.lci_EMPName)).EndInit();
			((ISupportInitialize)(this.lci_MPCode)).EndInit();
			((ISupportInitialize)(this.lci_FS_CLCode)).EndInit();
			((ISupportInitialize)(this.lci_FS_Size)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem9)).EndInit();
			((ISupportInitialize)(this.lci_FS_MDCode)).EndInit();
			((ISupportInitialize)(this.lcg_UnitMeasure)).EndInit();
			((ISupportInitialize)(this.lci_UM_Id_BU)).EndInit();
			((ISupportInitialize)(this.lci_UM_Id_BU_UMRatio)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((ISupportInitialize)(this.lci_UM_Id_SU)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem8)).EndInit();
			((ISupportInitialize)(this.lci_UM_Id_RW_UMRatio)).EndInit();
			((ISupportInitialize)(this.lci_UM_Id_RW)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
			((ISupportInitialize)(this.lcg_BarcodePrice)).EndInit();
			((ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((ISupportInitialize)(this.lci_ListPrice)).EndInit();
			((ISupportInitialize)(this.lci_OrderCode)).EndInit();
			((ISupportInitialize)(this.lcg_GroupList)).EndInit();
			((ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((ISupportInitialize)(this.lcg_ProductSetItem)).EndInit();
			((ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((ISupportInitialize)(this.lcg_TreatmentCourseItem)).EndInit();
			((ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((ISupportInitialize)(this.lci_CB_ExpType)).EndInit();
			((ISupportInitialize)(this.lci_CB_ExpNMonth)).EndInit();
			((ISupportInitialize)(this.lci_CB_ExpDate)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem10)).EndInit();
			((ISupportInitialize)(this.lcg_RawMaterialFormulas)).EndInit();
			((ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((ISupportInitialize)(this.lcg_ProductSpecification)).EndInit();
			((ISupportInitialize)(this.lci_Description)).EndInit();
			((ISupportInitialize)(this.lcg_SN_Warranty)).EndInit();
			((ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((ISupportInitialize)(this.lcg_Memo)).EndInit();
			((ISupportInitialize)(this.lci_Memo)).EndInit();
			((ISupportInitialize)(this.lcg_AlertMsg)).EndInit();
			((ISupportInitialize)(this.lci_AlertMsg)).EndInit();
			((ISupportInitialize)(this.lcg_POS)).EndInit();
			((ISupportInitialize)(this.layoutControlGroup6)).EndInit();
			((ISupportInitialize)(this.lci_AbbName)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((ISupportInitialize)(this.lcg_DrugLabel)).EndInit();
			((ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtp_LotBalance.ResumeLayout(false);
			((ISupportInitialize)(this.gridLOT_BF)).EndInit();
			((ISupportInitialize)(this.viewLOT_BF)).EndInit();
			((ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
			this.xtp_StockBalance.ResumeLayout(false);
			((ISupportInitialize)(this.gridSTK_BAL)).EndInit();
			((ISupportInitialize)(this.viewSTK_BAL)).EndInit();
			((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			this.xtp_PurchaseHistory.ResumeLayout(false);
			((ISupportInitialize)(this.gridHP)).EndInit();
			((ISupportInitialize)(this.viewHP)).EndInit();
			((ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
			this.xtp_SaleHistory.ResumeLayout(false);
			((ISupportInitialize)(this.gridHS)).EndInit();
			((ISupportInitialize)(this.viewHS)).EndInit();
			((ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
			((ISupportInitialize)(this.tabbedControlGroup3)).EndInit();
			((ISupportInitialize)(this.layoutControlItem3)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
