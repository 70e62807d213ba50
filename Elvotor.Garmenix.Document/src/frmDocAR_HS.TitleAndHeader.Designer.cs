namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_HS : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocAR_HS));
            // 
            // gridColumn_I_ListPrice
            // 
            this.gridColumn_I_ListPrice.Caption = "ราคาขาย";
            this.gridColumn_I_ListPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_ListPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_ListPrice.FieldName = "ListPrice";
            this.gridColumn_I_ListPrice.Name = "gridColumn_I_ListPrice";
            this.gridColumn_I_ListPrice.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_ListPrice.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_ListPrice.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_ListPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_ListPrice.Tag = "%ListPrice";
            this.gridColumn_I_ListPrice.Width = 59;
            // 
            // gridColumn_I_UnitPrice
            // 
            this.gridColumn_I_UnitPrice.Caption = "ราคา";
            this.gridColumn_I_UnitPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_UnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_UnitPrice.FieldName = "UnitPrice";
            this.gridColumn_I_UnitPrice.Name = "gridColumn_I_UnitPrice";
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_UnitPrice.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UnitPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UnitPrice.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UnitPrice.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UnitPrice.Tag = "%Price";
            this.gridColumn_I_UnitPrice.Visible = true;
            this.gridColumn_I_UnitPrice.VisibleIndex = 8;
            this.gridColumn_I_UnitPrice.Width = 64;
            // 
            // gridColumn_I_Qty
            // 
            this.gridColumn_I_Qty.Caption = "จำนวน";
            this.gridColumn_I_Qty.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_I_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Qty.FieldName = "Qty";
            this.gridColumn_I_Qty.Name = "gridColumn_I_Qty";
            this.gridColumn_I_Qty.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Qty.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Qty.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Qty.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Qty.Tag = "%Qty";
            this.gridColumn_I_Qty.Visible = true;
            this.gridColumn_I_Qty.VisibleIndex = 6;
            this.gridColumn_I_Qty.Width = 64;
            // 
            // gridColumn_I_UM_Id
            // 
            this.gridColumn_I_UM_Id.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.gridColumn_I_UM_Id.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UM_Id.Caption = "หน่วยนับ";
            this.gridColumn_I_UM_Id.FieldName = "UM_Id";
            this.gridColumn_I_UM_Id.Name = "gridColumn_I_UM_Id";
            this.gridColumn_I_UM_Id.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_UM_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UM_Id.OptionsColumn.TabStop = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UM_Id.Tag = "%UM_Id";
            this.gridColumn_I_UM_Id.Visible = true;
            this.gridColumn_I_UM_Id.VisibleIndex = 4;
            this.gridColumn_I_UM_Id.Width = 54;
            // 
            // gridColumn_I_UMRaio
            // 
            this.gridColumn_I_UMRaio.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_UMRaio.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UMRaio.Caption = "อัตรา";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatString = "#,##0.####x ";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_UMRaio.FieldName = "UMRatio";
            this.gridColumn_I_UMRaio.Name = "gridColumn_I_UMRaio";
            this.gridColumn_I_UMRaio.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_UMRaio.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UMRaio.OptionsColumn.TabStop = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UMRaio.Tag = "%UMRatio";
            this.gridColumn_I_UMRaio.Width = 41;
            // 
            // gridColumn_I_DiscountAmt
            // 
            this.gridColumn_I_DiscountAmt.Caption = "ยอดส่วนลด";
            this.gridColumn_I_DiscountAmt.FieldName = "DiscountAmt";
            this.gridColumn_I_DiscountAmt.Name = "gridColumn_I_DiscountAmt";
            this.gridColumn_I_DiscountAmt.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_DiscountAmt.OptionsColumn.AllowMove = false;
            this.gridColumn_I_DiscountAmt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_DiscountAmt.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_DiscountAmt.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_DiscountAmt.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_DiscountAmt.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_I_DiscountStr
            // 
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
            this.gridColumn_I_DiscountStr.VisibleIndex = 9;
            this.gridColumn_I_DiscountStr.Width = 64;
            // 
            // gridColumn_I_Total
            // 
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
            this.gridColumn_I_Total.VisibleIndex = 10;
            this.gridColumn_I_Total.Width = 84;
            // 
            // gridColumn_I_Remark
            // 
            this.gridColumn_I_Remark.Caption = "หมายเหตุ";
            this.gridColumn_I_Remark.FieldName = "Remark";
            this.gridColumn_I_Remark.Name = "gridColumn_I_Remark";
            this.gridColumn_I_Remark.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Remark.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Remark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Remark.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Remark.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Remark.Tag = "%Remark";
            // 
            // gridColumn_I_SO_DocNo
            // 
            this.gridColumn_I_SO_DocNo.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_SO_DocNo.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_SO_DocNo.Caption = "เลขที่ใบเสนอซื้อ";
            this.gridColumn_I_SO_DocNo.FieldName = "SO_DocNo";
            this.gridColumn_I_SO_DocNo.MaxWidth = 200;
            this.gridColumn_I_SO_DocNo.Name = "gridColumn_I_SO_DocNo";
            this.gridColumn_I_SO_DocNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_SO_DocNo.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_SO_DocNo.OptionsColumn.TabStop = false;
            this.gridColumn_I_SO_DocNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_SO_DocNo.Tag = "%SO_DocNo";
            this.gridColumn_I_SO_DocNo.Width = 120;
            // 
            // gridColumn_X_DocType
            // 
            this.gridColumn_X_DocType.Caption = "DocType";
            this.gridColumn_X_DocType.FieldName = "DocType";
            this.gridColumn_X_DocType.Name = "gridColumn_X_DocType";
            // 
            // gridColumn_I_Qty_Ret
            // 
            this.gridColumn_I_Qty_Ret.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_Qty_Ret.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_Qty_Ret.Caption = "คืนสินค้า";
            this.gridColumn_I_Qty_Ret.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_I_Qty_Ret.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Qty_Ret.FieldName = "Qty_Ret";
            this.gridColumn_I_Qty_Ret.Name = "gridColumn_I_Qty_Ret";
            this.gridColumn_I_Qty_Ret.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Qty_Ret.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_Qty_Ret.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Qty_Ret.OptionsColumn.TabStop = false;
            this.gridColumn_I_Qty_Ret.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Qty_Ret.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Qty_Ret.Tag = "%Qty_Ret";
            this.gridColumn_I_Qty_Ret.Width = 64;
            // 
            // gridColumn_I_MPType
            // 
            this.gridColumn_I_MPType.Caption = "MPType";
            this.gridColumn_I_MPType.FieldName = "MPType";
            this.gridColumn_I_MPType.Name = "gridColumn_I_MPType";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.repositoryItemCheckEdit2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureChecked")));
            this.repositoryItemCheckEdit2.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureUnchecked")));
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
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1});
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 24;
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
            this.mainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.mainMenu.OptionsBar.AllowQuickCustomization = false;
            this.mainMenu.OptionsBar.DrawDragBorder = false;
            this.mainMenu.OptionsBar.DrawSizeGrip = true;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "ซื้อเงินสด /เชื่อ";
            this.barStaticItem1.Id = 23;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.barStaticItem1.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Firebrick;
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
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
            this.label_DocNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.label_DocDesc.Size = new System.Drawing.Size(142, 29);
            this.label_DocDesc.TabIndex = 0;
            this.label_DocDesc.Text = "ใบกำกับ (...)";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.px_CT_BranchId);
            this.layoutControl1.Controls.Add(this.px_ST_Id);
            this.layoutControl1.Controls.Add(this.pxHeadLine4);
            this.layoutControl1.Controls.Add(this.px_BillDate);
            this.layoutControl1.Controls.Add(this.te_BillNo);
            this.layoutControl1.Controls.Add(this.cbe_CT_ContactName);
            this.layoutControl1.Controls.Add(this.te_CreditTerm);
            this.layoutControl1.Controls.Add(this.px_DueDate);
            this.layoutControl1.Controls.Add(this.icbe_VatType);
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.pxHeadLine3);
            this.layoutControl1.Controls.Add(this.pxHeadLine2);
            this.layoutControl1.Controls.Add(this.pxHeadLine1);
            this.layoutControl1.Controls.Add(this.px_PaymentTerm);
            this.layoutControl1.Controls.Add(this.me_CustomerInfo);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.be_CTName);
            this.layoutControl1.Controls.Add(this.be_CT_TaxId);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControl1.Location = new System.Drawing.Point(0, 117);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(924, 201);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // px_CT_BranchId
            // 
            this.px_CT_BranchId.EditValue = "";
            this.px_CT_BranchId.EnterMoveNextControl = true;
            this.px_CT_BranchId.Location = new System.Drawing.Point(107, 50);
            this.px_CT_BranchId.MenuManager = this.barManager;
            this.px_CT_BranchId.Name = "px_CT_BranchId";
            this.px_CT_BranchId.Properties.AllowAddNewItem = true;
            this.px_CT_BranchId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_CT_BranchId.Properties.Appearance.Options.UseFont = true;
            this.px_CT_BranchId.Properties.AutoComplete = false;
            this.px_CT_BranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_CT_BranchId.Properties.NewItemText = "Add a new Item..";
            this.px_CT_BranchId.Properties.NullText = "";
            this.px_CT_BranchId.Properties.PopupFormAutoWidth = false;
            this.px_CT_BranchId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_CT_BranchId.Properties.View = this.pxGridLookupEdit_CustomGridView2;
            this.px_CT_BranchId.Size = new System.Drawing.Size(176, 20);
            this.px_CT_BranchId.StyleController = this.layoutControl1;
            this.px_CT_BranchId.TabIndex = 18;
            // 
            // pxGridLookupEdit_CustomGridView2
            // 
            this.pxGridLookupEdit_CustomGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView2.Name = "pxGridLookupEdit_CustomGridView2";
            this.pxGridLookupEdit_CustomGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView2.OptionsView.ShowGroupPanel = false;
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
            this.px_ST_Id.TabIndex = 17;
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
            this.pxHeadLine4.TabIndex = 17;
            this.pxHeadLine4.TabStop = false;
            this.pxHeadLine4.Tag = "%Employee";
            this.pxHeadLine4.Text = "พนักงาน";
            // 
            // px_BillDate
            // 
            this.px_BillDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.px_BillDate.EditValue = null;
            this.px_BillDate.EnterMoveNextControl = true;
            this.px_BillDate.Location = new System.Drawing.Point(330, 177);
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
            this.px_BillDate.Size = new System.Drawing.Size(155, 22);
            this.px_BillDate.StyleController = this.layoutControl1;
            this.px_BillDate.TabIndex = 16;
            // 
            // te_BillNo
            // 
            this.te_BillNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_BillNo.EnterMoveNextControl = true;
            this.te_BillNo.Location = new System.Drawing.Point(107, 177);
            this.te_BillNo.MenuManager = this.barManager;
            this.te_BillNo.Name = "te_BillNo";
            this.te_BillNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_BillNo.Properties.Appearance.Options.UseFont = true;
            this.te_BillNo.Size = new System.Drawing.Size(219, 22);
            this.te_BillNo.StyleController = this.layoutControl1;
            this.te_BillNo.TabIndex = 16;
            // 
            // cbe_CT_ContactName
            // 
            this.cbe_CT_ContactName.EditValue = "";
            this.cbe_CT_ContactName.EnterMoveNextControl = true;
            this.cbe_CT_ContactName.Location = new System.Drawing.Point(107, 74);
            this.cbe_CT_ContactName.MenuManager = this.barManager;
            this.cbe_CT_ContactName.Name = "cbe_CT_ContactName";
            this.cbe_CT_ContactName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbe_CT_ContactName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbe_CT_ContactName.Properties.Appearance.Options.UseFont = true;
            this.cbe_CT_ContactName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_CT_ContactName.Properties.PopupSizeable = true;
            this.cbe_CT_ContactName.Size = new System.Drawing.Size(378, 20);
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
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Location = new System.Drawing.Point(522, 134);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(390, 6);
            this.panelControl2.TabIndex = 19;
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
            this.pxHeadLine2.MinimumSize = new System.Drawing.Size(390, 0);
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
            this.pxHeadLine1.Size = new System.Drawing.Size(470, 13);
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
            // me_CustomerInfo
            // 
            this.me_CustomerInfo.EnterMoveNextControl = true;
            this.me_CustomerInfo.Location = new System.Drawing.Point(107, 98);
            this.me_CustomerInfo.MenuManager = this.barManager;
            this.me_CustomerInfo.Name = "me_CustomerInfo";
            this.me_CustomerInfo.Properties.ReadOnly = true;
            this.me_CustomerInfo.Size = new System.Drawing.Size(378, 75);
            this.me_CustomerInfo.StyleController = this.layoutControl1;
            this.me_CustomerInfo.TabIndex = 2;
            this.me_CustomerInfo.UseOptimizedRendering = true;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(522, 76);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(390, 6);
            this.panelControl1.TabIndex = 18;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.be_CTName.Properties.ValidateOnEnterKey = true;
            this.be_CTName.Size = new System.Drawing.Size(378, 20);
            this.be_CTName.StyleController = this.layoutControl1;
            this.be_CTName.TabIndex = 0;
            // 
            // be_CT_TaxId
            // 
            this.be_CT_TaxId.EditValue = "";
            this.be_CT_TaxId.EnterMoveNextControl = true;
            this.be_CT_TaxId.Location = new System.Drawing.Point(287, 50);
            this.be_CT_TaxId.MenuManager = this.barManager;
            this.be_CT_TaxId.Name = "be_CT_TaxId";
            this.be_CT_TaxId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.be_CT_TaxId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_CT_TaxId.Properties.Appearance.Options.UseFont = true;
            this.be_CT_TaxId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.be_CT_TaxId.Properties.NullValuePrompt = "เลขประจำตัวผู้เสียภาษี";
            this.be_CT_TaxId.Properties.NullValuePromptShowForEmptyValue = true;
            this.be_CT_TaxId.Properties.ValidateOnEnterKey = true;
            this.be_CT_TaxId.Size = new System.Drawing.Size(198, 20);
            this.be_CT_TaxId.StyleController = this.layoutControl1;
            this.be_CT_TaxId.TabIndex = 20;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(924, 201);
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
            this.layoutControlItem8,
            this.lci_CT_BranchId,
            this.lci_CT_TaxId});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
        }
    }
}
