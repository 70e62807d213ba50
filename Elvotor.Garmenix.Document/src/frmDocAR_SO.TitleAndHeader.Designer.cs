using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using Elvotor.Data;
using DevExpress.Utils;
using Elvotor.Controls;

namespace Elvotor.Garmenix.Document
{
	partial class frmDocAR_SO
	{
		private void InitializeComponentPart2() 
		{
            this.gridColumn_I_DiscountAmt.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_DiscountAmt.OptionsColumn.AllowMove = false;
            this.gridColumn_I_DiscountAmt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_DiscountAmt.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_DiscountAmt.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_DiscountAmt.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_DiscountAmt.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_DiscountStr.Caption = "ส่วนลด";
            this.gridColumn_I_DiscountStr.FieldName = "DiscountStr";
            this.gridColumn_I_DiscountStr.Name = "gridColumn_I_DiscountStr";
            this.gridColumn_I_DiscountStr.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_DiscountStr.OptionsColumn.AllowMove = false;
            this.gridColumn_I_DiscountStr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_DiscountStr.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_DiscountStr.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_DiscountStr.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_DiscountStr.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_DiscountStr.Tag = "%Discount";
            this.gridColumn_I_DiscountStr.Visible = true;
            this.gridColumn_I_DiscountStr.VisibleIndex = 8;
            this.gridColumn_I_DiscountStr.Width = 64;
            this.gridColumn_I_Total.Caption = "จำนวนเงิน";
            this.gridColumn_I_Total.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Total.FieldName = "Total";
            this.gridColumn_I_Total.Name = "gridColumn_I_Total";
            this.gridColumn_I_Total.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Total.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Total.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Total.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Total.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Total.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Total.Tag = "%Amount";
            this.gridColumn_I_Total.Visible = true;
            this.gridColumn_I_Total.VisibleIndex = 9;
            this.gridColumn_I_Total.Width = 84;
            this.gridColumn_I_Remark.Caption = "หมายเหตุ";
            this.gridColumn_I_Remark.FieldName = "Remark";
            this.gridColumn_I_Remark.Name = "gridColumn_I_Remark";
            this.gridColumn_I_Remark.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Remark.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Remark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Remark.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Remark.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Remark.Tag = "%Remark";
            this.gridColumn_I_QT_DocNo.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_QT_DocNo.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_QT_DocNo.Caption = "เลขที่ใบเสนอซื้อ";
            this.gridColumn_I_QT_DocNo.FieldName = "QT_DocNo";
            this.gridColumn_I_QT_DocNo.MaxWidth = 200;
            this.gridColumn_I_QT_DocNo.Name = "gridColumn_I_QT_DocNo";
            this.gridColumn_I_QT_DocNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_QT_DocNo.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_QT_DocNo.OptionsColumn.TabStop = false;
            this.gridColumn_I_QT_DocNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_QT_DocNo.Tag = "%QT_DocNo";
            this.gridColumn_I_QT_DocNo.Width = 120;
            this.gridColumn_I_Qty_Inv.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_Qty_Inv.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_Qty_Inv.Caption = "รับสินค้า";
            this.gridColumn_I_Qty_Inv.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_I_Qty_Inv.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Qty_Inv.FieldName = "Qty_Inv";
            this.gridColumn_I_Qty_Inv.Name = "gridColumn_I_Qty_Inv";
            this.gridColumn_I_Qty_Inv.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Qty_Inv.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Qty_Inv.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_Qty_Inv.OptionsColumn.TabStop = false;
            this.gridColumn_I_Qty_Inv.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Qty_Inv.Tag = "%Qty_Inv";
            this.gridColumn_I_Qty_Inv.Width = 60;
            this.gridColumn_I_MPType.Caption = "MPType";
            this.gridColumn_I_MPType.FieldName = "MPType";
            this.gridColumn_I_MPType.Name = "gridColumn_I_MPType";
			// 
			// barManager
			// 
			this.barManager.AllowCustomization = false;
			this.barManager.AllowQuickCustomization = false;
			this.barManager.AllowShowToolbarsPopup = false;
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.mainMenu});
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.MainMenu = this.mainMenu;
			this.barManager.MaxItemId = 23;
			// 
			// tools
			// 
			this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.tools.BarAppearance.Normal.Options.UseFont = true;
			this.tools.BarName = "Tools";
			this.tools.DockCol = 0;
			this.tools.DockRow = 1;
			this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.tools.OptionsBar.AllowQuickCustomization = false;
			this.tools.OptionsBar.DrawDragBorder = false;
			this.tools.OptionsBar.UseWholeRow = true;
			this.tools.Text = "Tools";
			// 
			// mainMenu
			// 
			this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
			this.mainMenu.BarName = "Main menu";
			this.mainMenu.DockCol = 0;
			this.mainMenu.DockRow = 0;
			this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.mainMenu.OptionsBar.AllowQuickCustomization = false;
			this.mainMenu.OptionsBar.DrawDragBorder = false;
			this.mainMenu.OptionsBar.DrawSizeGrip = true;
			this.mainMenu.OptionsBar.MultiLine = true;
			this.mainMenu.OptionsBar.UseWholeRow = true;
			this.mainMenu.Text = "Main menu";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(924, 51);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 741);
			this.barDockControlBottom.Size = new System.Drawing.Size(924, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 690);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(924, 51);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 690);
			// 
			// panel_Title
			// 
			this.panel_Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_Title.Controls.Add(this.label_DocNo);
			this.panel_Title.Controls.Add(this.te_DocNo);
			this.panel_Title.Controls.Add(this.px_DocDate);
			this.panel_Title.Controls.Add(this.label_DocDesc);
			this.panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Title.Location = new System.Drawing.Point(0, 75);
			this.panel_Title.Name = "panel_Title";
			this.panel_Title.Size = new System.Drawing.Size(924, 42);
			this.panel_Title.TabIndex = 5;
			// 
			// label_DocNo
			// 
			this.label_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_DocNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label_DocNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label_DocNo.Location = new System.Drawing.Point(728, 15);
			this.label_DocNo.Name = "label_DocNo";
			this.label_DocNo.Size = new System.Drawing.Size(30, 13);
			this.label_DocNo.TabIndex = 3;
			this.label_DocNo.Tag = "%LabelDocNo";
			this.label_DocNo.Text = "เลขที่:";
			// 
			// te_DocNo
			// 
			this.te_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.te_DocNo.EnterMoveNextControl = true;
			this.te_DocNo.Location = new System.Drawing.Point(764, 12);
			this.te_DocNo.MenuManager = this.barManager;
			this.te_DocNo.Name = "te_DocNo";
			this.te_DocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.te_DocNo.Properties.Appearance.Options.UseFont = true;
			this.te_DocNo.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.te_DocNo_Validating);
			this.te_DocNo.Size = new System.Drawing.Size(148, 22);
			this.te_DocNo.TabIndex = 1;
			this.te_DocNo.TabStop = false;
			// 
			// px_DocDate
			// 
			this.px_DocDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.px_DocDate.EditValue = null;
			this.px_DocDate.EnterMoveNextControl = true;
			this.px_DocDate.Location = new System.Drawing.Point(618, 12);
			this.px_DocDate.MenuManager = this.barManager;
			this.px_DocDate.Name = "px_DocDate";
			this.px_DocDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.px_DocDate.Properties.Appearance.Options.UseFont = true;
			this.px_DocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.px_DocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.px_DocDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.px_DocDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.px_DocDate.Properties.UseDefaultMode = true;
			this.px_DocDate.Size = new System.Drawing.Size(102, 22);
			this.px_DocDate.TabIndex = 0;
			// 
			// label_DocDesc
			// 
			this.label_DocDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.label_DocDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label_DocDesc.Location = new System.Drawing.Point(15, 6);
			this.label_DocDesc.Name = "label_DocDesc";
			this.label_DocDesc.Size = new System.Drawing.Size(155, 29);
			this.label_DocDesc.TabIndex = 0;
			this.label_DocDesc.Text = "ใบสั่งขาย (...)";
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomizationMenu = false;
			this.layoutControl1.Controls.Add(this.panelControl2);
			this.layoutControl1.Controls.Add(this.px_ST_Id);
			this.layoutControl1.Controls.Add(this.pxHeadLine4);
			this.layoutControl1.Controls.Add(this.px_BillDate);
			this.layoutControl1.Controls.Add(this.te_BillNo);
			this.layoutControl1.Controls.Add(this.cbe_CT_ContactName);
			this.layoutControl1.Controls.Add(this.te_CreditTerm);
			this.layoutControl1.Controls.Add(this.px_DueDate);
			this.layoutControl1.Controls.Add(this.icbe_VatType);
			this.layoutControl1.Controls.Add(this.me_CustomerInfo);
			this.layoutControl1.Controls.Add(this.pxHeadLine3);
			this.layoutControl1.Controls.Add(this.pxHeadLine2);
			this.layoutControl1.Controls.Add(this.pxHeadLine1);
			this.layoutControl1.Controls.Add(this.px_PaymentTerm);
			this.layoutControl1.Controls.Add(this.be_CTName);
			this.layoutControl1.Controls.Add(this.panelControl1);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.layoutControl1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.layoutControl1.Location = new System.Drawing.Point(0, 117);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(924, 200);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Location = new System.Drawing.Point(522, 134);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(390, 6);
			this.panelControl2.TabIndex = 19;
			// 
			// px_ST_Id
			// 
			this.px_ST_Id.EnterMoveNextControl = true;
			this.px_ST_Id.Location = new System.Drawing.Point(614, 110);
			this.px_ST_Id.MenuManager = this.barManager;
			this.px_ST_Id.Name = "px_ST_Id";
			this.px_ST_Id.Properties.AllowAddNewItem = true;
			this.px_ST_Id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.px_ST_Id.Properties.Appearance.Options.UseFont = true;
			this.px_ST_Id.Properties.AutoComplete = false;
			this.px_ST_Id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.px_ST_Id.Properties.NewItemText = "Add a new Item..";
			this.px_ST_Id.Properties.PopupFormAutoWidth = false;
			this.px_ST_Id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.px_ST_Id.Properties.View = this.pxGridLookupEdit_CustomGridView1;
			this.px_ST_Id.Size = new System.Drawing.Size(298, 20);
			this.px_ST_Id.StyleController = this.layoutControl1;
			this.px_ST_Id.TabIndex = 16;
			// 
			// pxGridLookupEdit_CustomGridView1
			// 
			this.pxGridLookupEdit_CustomGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.pxGridLookupEdit_CustomGridView1.Name = "pxGridLookupEdit_CustomGridView1";
			this.pxGridLookupEdit_CustomGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.pxGridLookupEdit_CustomGridView1.OptionsView.ShowGroupPanel = false;
			// 
			// pxHeadLine4
			// 
			this.pxHeadLine4.BackColor = System.Drawing.Color.Transparent;
			this.pxHeadLine4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.pxHeadLine4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.pxHeadLine4.Location = new System.Drawing.Point(522, 86);
			this.pxHeadLine4.Name = "pxHeadLine4";
			this.pxHeadLine4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.pxHeadLine4.Size = new System.Drawing.Size(390, 13);
			this.pxHeadLine4.TabIndex = 16;
			this.pxHeadLine4.TabStop = false;
			this.pxHeadLine4.Tag = "%Employee";
			this.pxHeadLine4.Text = "พนักงาน";
			// 
			// px_BillDate
			// 
			this.px_BillDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.px_BillDate.EditValue = null;
			this.px_BillDate.EnterMoveNextControl = true;
			this.px_BillDate.Location = new System.Drawing.Point(309, 176);
			this.px_BillDate.MenuManager = this.barManager;
			this.px_BillDate.Name = "px_BillDate";
			this.px_BillDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.px_BillDate.Properties.Appearance.Options.UseFont = true;
			this.px_BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.px_BillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.px_BillDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.px_BillDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.px_BillDate.Properties.UseDefaultMode = true;
			this.px_BillDate.Size = new System.Drawing.Size(131, 22);
			this.px_BillDate.StyleController = this.layoutControl1;
			this.px_BillDate.TabIndex = 20;
			// 
			// te_BillNo
			// 
			this.te_BillNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.te_BillNo.EnterMoveNextControl = true;
			this.te_BillNo.Location = new System.Drawing.Point(107, 176);
			this.te_BillNo.MenuManager = this.barManager;
			this.te_BillNo.Name = "te_BillNo";
			this.te_BillNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.te_BillNo.Properties.Appearance.Options.UseFont = true;
			this.te_BillNo.Size = new System.Drawing.Size(198, 22);
			this.te_BillNo.StyleController = this.layoutControl1;
			this.te_BillNo.TabIndex = 17;
			// 
			// cbe_CT_ContactName
			// 
			this.cbe_CT_ContactName.EditValue = "";
			this.cbe_CT_ContactName.EnterMoveNextControl = true;
			this.cbe_CT_ContactName.Location = new System.Drawing.Point(107, 50);
			this.cbe_CT_ContactName.MenuManager = this.barManager;
			this.cbe_CT_ContactName.Name = "cbe_CT_ContactName";
			this.cbe_CT_ContactName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.cbe_CT_ContactName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.cbe_CT_ContactName.Properties.Appearance.Options.UseFont = true;
			this.cbe_CT_ContactName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbe_CT_ContactName.Properties.PopupSizeable = true;
			this.cbe_CT_ContactName.Size = new System.Drawing.Size(333, 20);
			this.cbe_CT_ContactName.StyleController = this.layoutControl1;
			this.cbe_CT_ContactName.TabIndex = 1;
			// 
			// te_CreditTerm
			// 
			this.te_CreditTerm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.te_CreditTerm.EnterMoveNextControl = true;
			this.te_CreditTerm.Location = new System.Drawing.Point(614, 50);
			this.te_CreditTerm.MenuManager = this.barManager;
			this.te_CreditTerm.Name = "te_CreditTerm";
			this.te_CreditTerm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.te_CreditTerm.Properties.Appearance.Options.UseFont = true;
			this.te_CreditTerm.Properties.DisplayFormat.FormatString = "##0 \'วัน \'";
			this.te_CreditTerm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.te_CreditTerm.Size = new System.Drawing.Size(95, 22);
			this.te_CreditTerm.StyleController = this.layoutControl1;
			this.te_CreditTerm.TabIndex = 3;
			this.te_CreditTerm.Validating += new System.ComponentModel.CancelEventHandler(this.te_CreditTerm_Validating);
			// 
			// px_DueDate
			// 
			this.px_DueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.px_DueDate.EditValue = null;
			this.px_DueDate.EnterMoveNextControl = true;
			this.px_DueDate.Location = new System.Drawing.Point(795, 50);
			this.px_DueDate.MenuManager = this.barManager;
			this.px_DueDate.Name = "px_DueDate";
			this.px_DueDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.px_DueDate.Properties.Appearance.Options.UseFont = true;
			this.px_DueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.px_DueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.px_DueDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.px_DueDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.px_DueDate.Properties.UseDefaultMode = true;
			this.px_DueDate.Size = new System.Drawing.Size(117, 22);
			this.px_DueDate.StyleController = this.layoutControl1;
			this.px_DueDate.TabIndex = 4;
			// 
			// icbe_VatType
			// 
			this.icbe_VatType.EnterMoveNextControl = true;
			this.icbe_VatType.Location = new System.Drawing.Point(614, 168);
			this.icbe_VatType.MenuManager = this.barManager;
			this.icbe_VatType.Name = "icbe_VatType";
			this.icbe_VatType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.icbe_VatType.Properties.Appearance.Options.UseFont = true;
			this.icbe_VatType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.icbe_VatType.Properties.ValidateOnEnterKey = true;
			this.icbe_VatType.Size = new System.Drawing.Size(298, 20);
			this.icbe_VatType.StyleController = this.layoutControl1;
			this.icbe_VatType.TabIndex = 5;
			// 
			// me_CustomerInfo
			// 
			this.me_CustomerInfo.EnterMoveNextControl = true;
			this.me_CustomerInfo.Location = new System.Drawing.Point(107, 74);
			this.me_CustomerInfo.MenuManager = this.barManager;
			this.me_CustomerInfo.Name = "me_CustomerInfo";
			this.me_CustomerInfo.Properties.ReadOnly = true;
			this.me_CustomerInfo.Size = new System.Drawing.Size(333, 98);
			this.me_CustomerInfo.StyleController = this.layoutControl1;
			this.me_CustomerInfo.TabIndex = 2;
			this.me_CustomerInfo.UseOptimizedRendering = true;
			// 
			// pxHeadLine3
			// 
			this.pxHeadLine3.BackColor = System.Drawing.Color.Transparent;
			this.pxHeadLine3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.pxHeadLine3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.pxHeadLine3.Location = new System.Drawing.Point(522, 2);
			this.pxHeadLine3.Name = "pxHeadLine3";
			this.pxHeadLine3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.pxHeadLine3.Size = new System.Drawing.Size(390, 13);
			this.pxHeadLine3.TabIndex = 15;
			this.pxHeadLine3.TabStop = false;
			this.pxHeadLine3.Tag = "%Term";
			this.pxHeadLine3.Text = "เงื่อนไข";
			// 
			// pxHeadLine2
			// 
			this.pxHeadLine2.BackColor = System.Drawing.Color.Transparent;
			this.pxHeadLine2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.pxHeadLine2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.pxHeadLine2.Location = new System.Drawing.Point(522, 144);
			this.pxHeadLine2.Name = "pxHeadLine2";
			this.pxHeadLine2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.pxHeadLine2.Size = new System.Drawing.Size(390, 13);
			this.pxHeadLine2.TabIndex = 16;
			this.pxHeadLine2.TabStop = false;
			this.pxHeadLine2.Tag = "%Vat";
			this.pxHeadLine2.Text = "ภาษี";
			// 
			// pxHeadLine1
			// 
			this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
			this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.pxHeadLine1.Location = new System.Drawing.Point(15, 2);
			this.pxHeadLine1.Name = "pxHeadLine1";
			this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.pxHeadLine1.Size = new System.Drawing.Size(425, 13);
			this.pxHeadLine1.TabIndex = 14;
			this.pxHeadLine1.TabStop = false;
			this.pxHeadLine1.Tag = "%Customer";
			this.pxHeadLine1.Text = "ลูกค้า";
			// 
			// px_PaymentTerm
			// 
			this.px_PaymentTerm.EditValue = "";
			this.px_PaymentTerm.EnterMoveNextControl = true;
			this.px_PaymentTerm.Location = new System.Drawing.Point(614, 26);
			this.px_PaymentTerm.MenuManager = this.barManager;
			this.px_PaymentTerm.Name = "px_PaymentTerm";
			this.px_PaymentTerm.Properties.AllowAddNewItem = true;
			this.px_PaymentTerm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.px_PaymentTerm.Properties.Appearance.Options.UseFont = true;
			this.px_PaymentTerm.Properties.AutoComplete = false;
			this.px_PaymentTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.px_PaymentTerm.Properties.NewItemText = "Add a new Item..";
			this.px_PaymentTerm.Properties.PopupFormAutoWidth = false;
			this.px_PaymentTerm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.px_PaymentTerm.Properties.View = this.pxGridLookUpEdit2View;
			this.px_PaymentTerm.Size = new System.Drawing.Size(298, 20);
			this.px_PaymentTerm.StyleController = this.layoutControl1;
			this.px_PaymentTerm.TabIndex = 2;
			// 
			// pxGridLookUpEdit2View
			// 
			this.pxGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.pxGridLookUpEdit2View.Name = "pxGridLookUpEdit2View";
			this.pxGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.pxGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
			// 
			// be_CTName
			// 
			this.be_CTName.EditValue = "";
			this.be_CTName.EnterMoveNextControl = true;
			this.be_CTName.Location = new System.Drawing.Point(107, 26);
			this.be_CTName.MenuManager = this.barManager;
			this.be_CTName.Name = "be_CTName";
			this.be_CTName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.be_CTName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.be_CTName.Properties.Appearance.Options.UseFont = true;
			this.be_CTName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			this.be_CTName.Properties.ValidateOnEnterKey = true;
			this.be_CTName.Size = new System.Drawing.Size(333, 20);
			this.be_CTName.StyleController = this.layoutControl1;
			this.be_CTName.TabIndex = 0;
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Location = new System.Drawing.Point(522, 76);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(390, 6);
			this.panelControl1.TabIndex = 18;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.emptySpaceItem1});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(924, 200);
			this.layoutControlGroup1.Text = "Root";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlGroup2.CustomizationFormText = "ลูกค้า";
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_CT_Id,
            this.lci_HeaderCustomer,
            this.emptySpaceItem4,
            this.lci_CustomerInfo,
            this.lci_CT_ContactName,
            this.lci_BillNo,
            this.layoutControlItem7});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size(442, 200);
			this.layoutControlGroup2.Text = "ลูกค้า";
			this.layoutControlGroup2.TextVisible = false;
			// 
			// lci_CT_Id
			// 
			this.lci_CT_Id.Control = this.be_CTName;
			this.lci_CT_Id.CustomizationFormText = "ลูกค้า";
			this.lci_CT_Id.Location = new System.Drawing.Point(13, 24);
			this.lci_CT_Id.Name = "lci_CT_Id";
			this.lci_CT_Id.Size = new System.Drawing.Size(429, 24);
			this.lci_CT_Id.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
			this.lci_CT_Id.Tag = "%Customer";
			this.lci_CT_Id.Text = "ลูกค้า";
			this.lci_CT_Id.TextSize = new System.Drawing.Size(79, 16);
			// 
			// lci_HeaderCustomer
			// 
			this.lci_HeaderCustomer.Control = this.pxHeadLine1;
			this.lci_HeaderCustomer.CustomizationFormText = "layoutControlItem9";
			this.lci_HeaderCustomer.Location = new System.Drawing.Point(13, 0);
			this.lci_HeaderCustomer.MaxSize = new System.Drawing.Size(0, 24);
			this.lci_HeaderCustomer.MinSize = new System.Drawing.Size(104, 24);
			this.lci_HeaderCustomer.Name = "lci_HeaderCustomer";
			this.lci_HeaderCustomer.Size = new System.Drawing.Size(429, 24);
			this.lci_HeaderCustomer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lci_HeaderCustomer.Text = "lci_HeaderCustomer";
			this.lci_HeaderCustomer.TextSize = new System.Drawing.Size(0, 0);
			this.lci_HeaderCustomer.TextToControlDistance = 0;
			this.lci_HeaderCustomer.TextVisible = false;
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
			this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
			this.emptySpaceItem4.MaxSize = new System.Drawing.Size(13, 0);
			this.emptySpaceItem4.MinSize = new System.Drawing.Size(13, 10);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(13, 200);
			this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem4.Text = "emptySpaceItem4";
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lci_CustomerInfo
			// 
			this.lci_CustomerInfo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.lci_CustomerInfo.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkBlue;
			this.lci_CustomerInfo.AppearanceItemCaption.Options.UseFont = true;
			this.lci_CustomerInfo.AppearanceItemCaption.Options.UseForeColor = true;
			this.lci_CustomerInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.lci_CustomerInfo.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lci_CustomerInfo.Control = this.me_CustomerInfo;
			this.lci_CustomerInfo.CustomizationFormText = "ข้อมูลลูกค้า";
			this.lci_CustomerInfo.Location = new System.Drawing.Point(13, 72);
			this.lci_CustomerInfo.Name = "lci_CustomerInfo";
			this.lci_CustomerInfo.Size = new System.Drawing.Size(429, 102);
			this.lci_CustomerInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
			this.lci_CustomerInfo.Tag = "%Company_Addr";
			this.lci_CustomerInfo.Text = "บริษัท/ที่อยู่";
			this.lci_CustomerInfo.TextSize = new System.Drawing.Size(79, 16);
			// 
			// lci_CT_ContactName
			// 
			this.lci_CT_ContactName.Control = this.cbe_CT_ContactName;
			this.lci_CT_ContactName.CustomizationFormText = "ชื่อผู้ติดต่อ";
			this.lci_CT_ContactName.Location = new System.Drawing.Point(13, 48);
			this.lci_CT_ContactName.Name = "lci_CT_ContactName";
			this.lci_CT_ContactName.Size = new System.Drawing.Size(429, 24);
			this.lci_CT_ContactName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
			this.lci_CT_ContactName.Tag = "%ContactName";
			this.lci_CT_ContactName.Text = "ชื่อผู้ติดต่อ";
			this.lci_CT_ContactName.TextSize = new System.Drawing.Size(79, 16);
			// 
			// lci_BillNo
			// 
			this.lci_BillNo.Control = this.te_BillNo;
			this.lci_BillNo.CustomizationFormText = "อ้างถึงใบสั่งซื้อ";
			this.lci_BillNo.Location = new System.Drawing.Point(13, 174);
			this.lci_BillNo.Name = "lci_BillNo";
			this.lci_BillNo.Size = new System.Drawing.Size(294, 26);
			this.lci_BillNo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
			this.lci_BillNo.Tag = "%ReferPO";
			this.lci_BillNo.Text = "อ้างถึงใบสั่งซื้อ";
			this.lci_BillNo.TextSize = new System.Drawing.Size(79, 16);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.px_BillDate;
			this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
			this.layoutControlItem7.Location = new System.Drawing.Point(307, 174);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(135, 26);
			this.layoutControlItem7.Text = "layoutControlItem7";
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextToControlDistance = 0;
			this.layoutControlItem7.TextVisible = false;
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlGroup3.CustomizationFormText = " ";
			this.layoutControlGroup3.GroupBordersVisible = false;
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_PaymentTerm,
            this.emptySpaceItem2,
            this.lci_HeaderEmployee,
            this.emptySpaceItem3,
            this.lci_VatType,
            this.lci_HeaderVat,
            this.lci_PanelSpace,
            this.lci_DueDate,
            this.lci_CreditTerm,
            this.layoutControlItem6,
            this.lci_ST_Id,
            this.layoutControlItem8});
			this.layoutControlGroup3.Location = new System.Drawing.Point(520, 0);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Size = new System.Drawing.Size(404, 200);
			this.layoutControlGroup3.Text = " ";
			this.layoutControlGroup3.TextVisible = false;
			// 
			// lci_PaymentTerm
			// 
			this.lci_PaymentTerm.Control = this.px_PaymentTerm;
			this.lci_PaymentTerm.CustomizationFormText = "เงื่อนไข";
			this.lci_PaymentTerm.Location = new System.Drawing.Point(0, 24);
			this.lci_PaymentTerm.Name = "lci_PaymentTerm";
			this.lci_PaymentTerm.Size = new System.Drawing.Size(394, 24);
			this.lci_PaymentTerm.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
			this.lci_PaymentTerm.Tag = "%Term";
			this.lci_PaymentTerm.Text = "เงื่อนไข";
			this.lci_PaymentTerm.TextSize = new System.Drawing.Size(79, 16);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 190);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(394, 10);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lci_HeaderEmployee
			// 
			this.lci_HeaderEmployee.Control = this.pxHeadLine3;
			this.lci_HeaderEmployee.CustomizationFormText = "layoutControlItem11";
			this.lci_HeaderEmployee.Location = new System.Drawing.Point(0, 0);
			this.lci_HeaderEmployee.MaxSize = new System.Drawing.Size(0, 24);
			this.lci_HeaderEmployee.MinSize = new System.Drawing.Size(104, 24);
			this.lci_HeaderEmployee.Name = "lci_HeaderEmployee";
			this.lci_HeaderEmployee.Size = new System.Drawing.Size(394, 24);
			this.lci_HeaderEmployee.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lci_HeaderEmployee.Text = "lci_HeaderEmployee";
			this.lci_HeaderEmployee.TextSize = new System.Drawing.Size(0, 0);
			this.lci_HeaderEmployee.TextToControlDistance = 0;
			this.lci_HeaderEmployee.TextVisible = false;
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem3.Location = new System.Drawing.Point(394, 0);
			this.emptySpaceItem3.MaxSize = new System.Drawing.Size(10, 0);
			this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(10, 200);
			this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem3.Text = "emptySpaceItem3";
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lci_VatType
			// 
			this.lci_VatType.Control = this.icbe_VatType;
			this.lci_VatType.CustomizationFormText = "ประเภทราคา";
			this.lci_VatType.Location = new System.Drawing.Point(0, 166);
			this.lci_VatType.Name = "lci_VatType";
			this.lci_VatType.Size = new System.Drawing.Size(394, 24);
			this.lci_VatType.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
			this.lci_VatType.Tag = "%VatType";
			this.lci_VatType.Text = "ประเภทราคา";
		}
	}
}
