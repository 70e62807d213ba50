/*
 * Edits the list of gift point settings: rows of MAS_CT_PR with PRType 0, each tying a point value
 * to one product barcode and shown with its product code, name and unit. The constructor loads the
 * rows into tablePR, binds them to the grid and opens the grid for editing, and Load then
 * translates the texts. A barcode is chosen either through the F4 picker or by typing a code that
 * a Validating handler looks up. Both paths hand the found rows to SetRowCellValue, which fills or
 * adds grid rows, and each committed row must pass view_ValidateRow. OK gives Ids to added rows
 * and posts tablePR in one call, while Cancel closes without posting.
 */
namespace Elvotor.Base.Master
{
    using CustomGrid;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Elvotor.Controls;
    using Elvotor.Data;
    using Elvotor.Forms;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSetPointForGift : XtraForm
    {
        private GridColumn gridColumn_I_BC_Id;
        private GridColumn gridColumn_I_BCCode;
        private GridColumn gridColumn_I_Id;
        private GridColumn gridColumn_I_MPCode;
        private GridColumn gridColumn_I_MPName;
        private GridColumn gridColumn_I_Point;
        private GridColumn gridColumn_I_PRType;
        private GridColumn gridColumn_I_UM_Id;
        private GridColumn gridColumn_I_UMRaio;
        private IContainer components;
        private PxGridControl gridControl;
        private PxGridView viewPR;
        private bool isEditing;
        private PanelControl pc_Bottom;
        /// <summary>
        /// Point of the row that was focused when a barcode pick began. SetFocusPoint sets it, and
        /// SetRowCellValue(int, DataRow) copies it into every row filled by that pick.
        /// </summary>
        private decimal focusPoint;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private SimpleButton sbCancel;
        private SimpleButton sbOK;
        /// <summary>
        /// Rows loaded by LoadItems. It is the grid's data source, so grid edits change it
        /// directly, and sbOK_Click renumbers its added rows and posts it.
        /// </summary>
        private DataTable tablePR;

        public frmSetPointForGift()
        {
            this.InitializeComponent();
            // Both code columns get button editors whose first button is pressed by F4 and which
            // upper-case typed text. Both buttons open the same barcode picker, but typed text is
            // checked by a different handler in each column: by product code or name for MPCode,
            // and by barcode for BCCode.
            this.gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            this.gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(this.BCCode_ButtonClick);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(this.BCCode_ButtonClick);
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(this.MPCode_Validating);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(this.BCCode_Validating);
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).CharacterCasing = CharacterCasing.Upper;
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).CharacterCasing = CharacterCasing.Upper;
            // The unit column gets a lookup editor set up by UnitMeasure with NameTypes.AbbName,
            // and its buttons are then removed. The column itself is not editable.
            this.gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.AbbName);
            (this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemButtonEdit).Buttons.Clear();
            // The Delete key, new-row defaults, row validation and the handling of invalid rows
            // are all routed to the handlers below.
            this.viewPR.KeyDown += new KeyEventHandler(this.view_KeyDown);
            this.viewPR.InitNewRow += new InitNewRowEventHandler(this.view_InitNewRow);
            this.viewPR.ValidateRow += new ValidateRowEventHandler(this.view_ValidateRow);
            this.viewPR.InvalidRowException += new InvalidRowExceptionEventHandler(this.view_InvalidRowException);
            // Rows are bound before SetEditable adds the new-item row. Captions are translated
            // later, on Load.
            this.LoadItems();
            this.SetEditable(true);
            base.Load += new EventHandler(this.frmSetPointForGift_Load);
        }

        /// <summary>
        /// Shared by the buttons of both code columns. A null or empty pick leaves the grid as it
        /// is.
        /// </summary>
        private void BCCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRow[] items = PxBaseMas.Product.Barcode.GetItems(true, false);
            if ((items != null) && (items.Length != 0))
            {
                this.SetRowCellValue(items);
            }
        }

        private void BCCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit edit = (TextEdit) sender;
            // Quotes are doubled because the text goes inside single-quoted literals in the filter
            // expressions.
            string str = edit.Text.Trim().Replace("'", "''");
            // The typed text is passed both as an exact BCCode filter and as a contains filter.
            DataRow[] items = PxBaseMas.Product.Barcode.GetItems(true, "1=1", "BCCode = '" + str + "'", "BCCode Like '%" + str + "%'");
            if ((items == null) || (items.Length == 0))
            {
                // Cancelling keeps the editor focused until the text matches at least one barcode.
                e.Cancel = true;
            }
            else
            {
                // Every returned row is handed on, so text that matches several barcodes can fill
                // or add several grid rows at once.
                this.SetRowCellValue(items);
                this.viewPR.FocusedColumn = this.viewPR.Columns["UM_Id"];
            }
        }

        /// <summary>
        /// Standard pattern: components are disposed only on an explicit Dispose, not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs when the form first loads.
        /// </summary>
        private void frmSetPointForGift_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        /// <summary>
        /// Public, so callers can run the translation of control texts and grid column captions
        /// again.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridControl);
        }

        /// <summary>
        /// Layout: the grid fills the form above a bottom panel that holds OK and Cancel. The Id,
        /// PRType, BC_Id and UMRatio columns are created but never made visible, so they only carry
        /// data. The visible order is Point, product code, barcode, product name and unit.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmSetPointForGift));
            this.pc_Bottom = new PanelControl();
            this.sbCancel = new SimpleButton();
            this.sbOK = new SimpleButton();
            this.gridControl = new PxGridControl();
            this.viewPR = new PxGridView();
            this.gridColumn_I_Id = new GridColumn();
            this.gridColumn_I_PRType = new GridColumn();
            this.gridColumn_I_BC_Id = new GridColumn();
            this.gridColumn_I_Point = new GridColumn();
            this.gridColumn_I_MPCode = new GridColumn();
            this.gridColumn_I_BCCode = new GridColumn();
            this.gridColumn_I_MPName = new GridColumn();
            this.gridColumn_I_UM_Id = new GridColumn();
            this.gridColumn_I_UMRaio = new GridColumn();
            this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            this.pc_Bottom.BeginInit();
            this.pc_Bottom.SuspendLayout();
            this.gridControl.BeginInit();
            this.viewPR.BeginInit();
            this.repositoryItemCheckEdit2.BeginInit();
            base.SuspendLayout();
            this.pc_Bottom.Controls.Add(this.sbCancel);
            this.pc_Bottom.Controls.Add(this.sbOK);
            this.pc_Bottom.Dock = DockStyle.Bottom;
            this.pc_Bottom.Location = new Point(4, 0x157);
            this.pc_Bottom.Name = "pc_Bottom";
            this.pc_Bottom.Size = new Size(0x286, 0x2c);
            this.pc_Bottom.TabIndex = 0x12;
            this.sbCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbCancel.DialogResult = DialogResult.Cancel;
            this.sbCancel.Location = new Point(0x22f, 7);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(0x4b, 0x1b);
            this.sbCancel.TabIndex = 2;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new EventHandler(this.sbCancel_Click);
            this.sbOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbOK.DialogResult = DialogResult.OK;
            this.sbOK.Location = new Point(0x1de, 7);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new Size(0x4b, 0x1b);
            this.sbOK.TabIndex = 1;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new EventHandler(this.sbOK_Click);
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.gridControl.Font = new Font("Tahoma", 10f);
            this.gridControl.Location = new Point(4, 4);
            this.gridControl.MainView = this.viewPR;
            this.gridControl.Margin = new Padding(3, 4, 3, 4);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit2 });
            this.gridControl.Size = new Size(0x286, 0x153);
            this.gridControl.TabIndex = 0x17;
            this.gridControl.ViewCollection.AddRange(new BaseView[] { this.viewPR });
            this.viewPR.Appearance.FooterPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.viewPR.Appearance.FooterPanel.Options.UseFont = true;
            this.viewPR.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.viewPR.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewPR.Appearance.HorzLine.BackColor = Color.Gray;
            this.viewPR.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewPR.Appearance.Row.Font = new Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.viewPR.Appearance.Row.Options.UseFont = true;
            this.viewPR.Appearance.VertLine.BackColor = Color.Gray;
            this.viewPR.Appearance.VertLine.Options.UseBackColor = true;
            this.viewPR.Columns.AddRange(new GridColumn[] { 
                this.gridColumn_I_Id, this.gridColumn_I_PRType, this.gridColumn_I_BC_Id, this.gridColumn_I_Point, this.gridColumn_I_MPCode, this.gridColumn_I_BCCode, this.gridColumn_I_MPName, this.gridColumn_I_UM_Id, this.gridColumn_I_UMRaio
             });
            this.viewPR.GridControl = this.gridControl;
            this.viewPR.IndicatorWidth = 40;
            this.viewPR.Name = "viewPR";
            this.viewPR.NewItemRowActAsBarButton = false;
            this.viewPR.NumberRowIndicator = false;
            this.viewPR.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.viewPR.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.viewPR.OptionsNavigation.AutoFocusNewRow = true;
            this.viewPR.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewPR.OptionsSelection.InvertSelection = true;
            this.viewPR.OptionsSelection.MultiSelect = true;
            this.viewPR.OptionsView.EnableAppearanceEvenRow = true;
            this.viewPR.OptionsView.EnableAppearanceOddRow = true;
            this.viewPR.OptionsView.ShowFooter = true;
            this.viewPR.OptionsView.ShowGroupPanel = false;
            this.viewPR.PreviewFieldName = "Remark";
            this.viewPR.RowHeight = 0x19;
            this.gridColumn_I_Id.Caption = "Id";
            this.gridColumn_I_Id.FieldName = "Id";
            this.gridColumn_I_Id.Name = "gridColumn_I_Id";
            this.gridColumn_I_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Id.OptionsColumn.AllowSort = DefaultBoolean.True;
            this.gridColumn_I_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Id.Tag = "%Price3";
            this.gridColumn_I_Id.Width = 0x4a;
            this.gridColumn_I_PRType.Caption = "PRType";
            this.gridColumn_I_PRType.FieldName = "PRType";
            this.gridColumn_I_PRType.Name = "gridColumn_I_PRType";
            this.gridColumn_I_PRType.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_PRType.OptionsColumn.AllowMove = false;
            this.gridColumn_I_PRType.OptionsColumn.AllowSort = DefaultBoolean.True;
            this.gridColumn_I_PRType.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_PRType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_PRType.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_PRType.Tag = "";
            this.gridColumn_I_PRType.Width = 0x4a;
            this.gridColumn_I_BC_Id.Caption = "BC_Id";
            this.gridColumn_I_BC_Id.FieldName = "BC_Id";
            this.gridColumn_I_BC_Id.Name = "gridColumn_I_BC_Id";
            this.gridColumn_I_BC_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_BC_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_BC_Id.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_BC_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_BC_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_BC_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Point.Caption = "คะแนนที่ใช้";
            this.gridColumn_I_Point.DisplayFormat.FormatString = "#,##0.####  PV  ";
            this.gridColumn_I_Point.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn_I_Point.FieldName = "Point";
            this.gridColumn_I_Point.Name = "gridColumn_I_Point";
            this.gridColumn_I_Point.OptionsColumn.AllowSort = DefaultBoolean.True;
            this.gridColumn_I_Point.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Point.Tag = "%UsePoint";
            this.gridColumn_I_Point.Visible = true;
            this.gridColumn_I_Point.VisibleIndex = 0;
            this.gridColumn_I_Point.Width = 0x60;
            this.gridColumn_I_MPCode.Caption = "รหัสสินค้า";
            this.gridColumn_I_MPCode.FieldName = "MPCode";
            this.gridColumn_I_MPCode.Name = "gridColumn_I_MPCode";
            this.gridColumn_I_MPCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_MPCode.OptionsColumn.AllowMove = false;
            this.gridColumn_I_MPCode.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_MPCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_MPCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_MPCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_MPCode.Tag = "%MPCode";
            this.gridColumn_I_MPCode.Visible = true;
            this.gridColumn_I_MPCode.VisibleIndex = 1;
            this.gridColumn_I_MPCode.Width = 0x61;
            this.gridColumn_I_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_I_BCCode.FieldName = "BCCode";
            this.gridColumn_I_BCCode.Name = "gridColumn_I_BCCode";
            this.gridColumn_I_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_BCCode.OptionsColumn.AllowMove = false;
            this.gridColumn_I_BCCode.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_BCCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_BCCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_BCCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_BCCode.Tag = "%Barcode";
            this.gridColumn_I_BCCode.Visible = true;
            this.gridColumn_I_BCCode.VisibleIndex = 2;
            this.gridColumn_I_BCCode.Width = 0x70;
            this.gridColumn_I_MPName.AppearanceCell.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.gridColumn_I_MPName.AppearanceCell.ForeColor = SystemColors.InactiveCaptionText;
            this.gridColumn_I_MPName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_I_MPName.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_MPName.Caption = "ชื่อสินค้า";
            this.gridColumn_I_MPName.FieldName = "MPName";
            this.gridColumn_I_MPName.Name = "gridColumn_I_MPName";
            this.gridColumn_I_MPName.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_MPName.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_MPName.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_MPName.OptionsColumn.AllowMove = false;
            this.gridColumn_I_MPName.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_MPName.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_MPName.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_MPName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_MPName.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_MPName.Tag = "%MPName";
            this.gridColumn_I_MPName.Visible = true;
            this.gridColumn_I_MPName.VisibleIndex = 3;
            this.gridColumn_I_MPName.Width = 0xf7;
            this.gridColumn_I_UM_Id.AppearanceCell.ForeColor = SystemColors.InactiveCaptionText;
            this.gridColumn_I_UM_Id.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UM_Id.Caption = "หน่วยนับ";
            this.gridColumn_I_UM_Id.FieldName = "UM_Id";
            this.gridColumn_I_UM_Id.Name = "gridColumn_I_UM_Id";
            this.gridColumn_I_UM_Id.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_UM_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UM_Id.OptionsColumn.TabStop = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UM_Id.Tag = "%UM_Id";
            this.gridColumn_I_UM_Id.Visible = true;
            this.gridColumn_I_UM_Id.VisibleIndex = 4;
            this.gridColumn_I_UM_Id.Width = 0x36;
            this.gridColumn_I_UMRaio.AppearanceCell.ForeColor = Color.Gray;
            this.gridColumn_I_UMRaio.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UMRaio.Caption = "อัตรา";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatString = "#,##0.####x ";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn_I_UMRaio.FieldName = "UMRatio";
            this.gridColumn_I_UMRaio.Name = "gridColumn_I_UMRaio";
            this.gridColumn_I_UMRaio.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_UMRaio.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UMRaio.OptionsColumn.TabStop = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UMRaio.Tag = "%UMRatio";
            this.gridColumn_I_UMRaio.Width = 0x29;
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureChecked = (Image) manager.GetObject("repositoryItemCheckEdit2.PictureChecked");
            this.repositoryItemCheckEdit2.PictureUnchecked = (Image) manager.GetObject("repositoryItemCheckEdit2.PictureUnchecked");
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x28e, 0x187);
            base.Controls.Add(this.gridControl);
            base.Controls.Add(this.pc_Bottom);
            base.Name = "frmSetPointForGift";
            base.Padding = new Padding(4);
            base.StartPosition = FormStartPosition.CenterParent;
            base.Tag = "%PointForGiftSetting";
            this.Text = "กำหนดคะแนนแลกของสมนาคุณ";
            this.pc_Bottom.EndInit();
            this.pc_Bottom.ResumeLayout(false);
            this.gridControl.EndInit();
            this.viewPR.EndInit();
            this.repositoryItemCheckEdit2.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Called only from the constructor. Replacing tablePR also replaces the grid's data
        /// source.
        /// </summary>
        private void LoadItems()
        {
            // Only PRType 0 rows are listed. PxResource.Prefix chooses which language's product
            // name column is returned as MPName.
            string str = "\r\n                SELECT  PR.*, \r\n                        MP.MPCode, MP." + PxResource.Prefix + "MPName MPName,\r\n                        BC.BCCode, BC.UM_Id, BC.UMRatio\r\n                FROM    MAS_CT_PR PR, MAS_MP MP, MAS_MP_BC BC         \r\n                WHERE   PR.PRType = " + 0 + " AND\r\n                        PR.BC_Id = BC.Id AND BC.MP_Id = MP.Id   \r\n                ORDER   BY PR.Point, MP.MPCode, BC.UMRatio ";
            // The table name given here, MAS_CT_PR, is what sbOK_Click later passes to
            // PxBaseMas.GetNewId.
            this.tablePR = PxBaseMas.Data.GetDataTable(str, "MAS_CT_PR");
            this.gridControl.DataSource = this.tablePR;
            this.gridControl.RefreshDataSource();
        }

        private void MPCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit edit = (TextEdit) sender;
            string str = edit.Text.Trim().Replace("'", "''");
            // Besides the exact MPCode filter, the contains filter also searches both product name
            // columns, so part of a name can find barcodes. All matches are placed through
            // SetRowCellValue.
            DataRow[] items = PxBaseMas.Product.Barcode.GetItems(true, "1=1", "MPCode = '" + str + "'", "(MPCode Like '%" + str + "%' OR TMPName Like '%" + str + "%' OR EMPName Like '%" + str + "%')");
            if ((items == null) || (items.Length == 0))
            {
                e.Cancel = true;
            }
            else
            {
                this.SetRowCellValue(items);
                this.viewPR.FocusedColumn = this.viewPR.Columns["UM_Id"];
            }
        }

        /// <summary>
        /// Nothing is sent through PostDataTable, so edits made in the grid are not saved.
        /// </summary>
        private void sbCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // CloseEditor pushes the text of an open cell editor into the row before validation.
            // UpdateCurrentRow then commits the focused row and runs view_ValidateRow, and a false
            // result stops here with nothing renumbered or posted.
            this.viewPR.CloseEditor();
            if (!this.viewPR.UpdateCurrentRow())
            {
                return;
            }
            // New Ids come from the larger of the two GetNewId results, so they clear both the
            // source behind the table name and the Ids already held in the loaded rows. For
            // example, 120 and 118 give added rows 120, 121, 122 in row order.
            int newId = PxBaseMas.GetNewId(this.tablePR.TableName);
            int newid2 = PxBaseMas.GetNewId(this.tablePR, "Id");
            int num3 = (newId > newid2) ? newId : newid2;
            foreach (DataRow row in this.tablePR.Rows)
            {
                // Only added rows are renumbered. The provisional Id set in view_InitNewRow is
                // replaced here, and loaded rows keep their Ids.
                if (row.RowState == DataRowState.Added)
                {
                    row["Id"] = num3++;
                }
            }
            // A returned error is shown and the form stays open, so the changes can be posted again.
            PxErrorMsg msg = PxBaseMas.Data.PostDataTable(this.tablePR);
            if (msg != null)
            {
                msg.ShowError();
                return;
            }
            base.Close();
        }

        /// <summary>
        /// Called here only with true. True puts the new-item row at the bottom, enables editing
        /// and row deletion, and paints rows white. False removes the new-item row and uses the
        /// style controller's read-only background.
        /// </summary>
        private void SetEditable(bool editable)
        {
            this.isEditing = editable;
            System.Drawing.Color empty = System.Drawing.Color.Empty;
            if (editable)
            {
                this.viewPR.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                this.viewPR.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                empty = System.Drawing.Color.White;
            }
            else
            {
                this.viewPR.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                this.viewPR.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                empty = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            this.viewPR.Appearance.Row.BackColor = empty;
            this.viewPR.Appearance.Empty.BackColor = empty;
            this.viewPR.OptionsBehavior.Editable = editable;
            this.viewPR.OptionsBehavior.AllowDeleteRows = editable ? DefaultBoolean.True : DefaultBoolean.False;
            this.viewPR.OptionsSelection.EnableAppearanceFocusedCell = editable;
            this.viewPR.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        private void SetFocusPoint()
        {
            // Reads the Point cell of whichever row is focused, which can be the new-item row.
            this.focusPoint = PxConvert.ToDecimal(this.viewPR.GetRowCellValue(this.viewPR.FocusedRowHandle, "Point"));
        }

        /// <summary>
        /// The first picked barcode fills the focused row. When that row is the still-empty
        /// new-item row, AddNewRow starts it first. Each later barcode gets its own new row.
        /// </summary>
        private void SetRowCellValue(DataRow[] source)
        {
            this.Cursor = Cursors.WaitCursor;
            // The Point is read once, before any row is added. Every row filled from this pick
            // therefore gets the Point of the row that was focused when the pick started.
            this.SetFocusPoint();
            for (int i = 0; i < source.Length; i++)
            {
                // Rows.Find searches by the table's primary key. The duplicate check holds only
                // while that key is the BC_Id column. A barcode already in the list is reported
                // and skipped, and the remaining ones are still added.
                if (this.tablePR.Rows.Find(PxConvert.ToInt32(source[i]["BC_Id"])) != null)
                {
                    MessageBox.Show("Barcode: '" + PxConvert.ToString(source[i]["BCCode"]) + "' is already add in the list");
                }
                else
                {
                    // Each barcode after the first gets a new row, even when the first one was
                    // skipped as a duplicate. For example, a pick of A and B where A is already
                    // listed reports A and puts B in a fresh row, leaving the focused row
                    // unchanged.
                    if (i > 0)
                    {
                        this.viewPR.AddNewRow();
                    }
                    else if (this.viewPR.IsNewItemRow(this.viewPR.FocusedRowHandle) && (this.viewPR.GetRow(this.viewPR.FocusedRowHandle) == null))
                    {
                        this.viewPR.AddNewRow();
                    }
                    // AddNewRow focuses the row it adds, so the focused handle names the row to
                    // fill.
                    this.SetRowCellValue(this.viewPR.FocusedRowHandle, source[i]);
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Called with the focused handle. This matters because the closing UpdateCurrentRow
        /// commits only the focused row.
        /// </summary>
        private void SetRowCellValue(int rowHandle, DataRow source)
        {
            int focusedRowHandle = rowHandle;
            this.viewPR.SetRowCellValue(focusedRowHandle, "BCCode", source["BCCode"]);
            this.viewPR.SetRowCellValue(focusedRowHandle, "MPCode", source["MPCode"]);
            // PRType 0 matches the filter in LoadItems, so the saved row is listed again on the
            // next load.
            this.viewPR.SetRowCellValue(focusedRowHandle, "PRType", 0);
            this.viewPR.SetRowCellValue(focusedRowHandle, "BC_Id", source["BC_Id"]);
            // Point comes from focusPoint, not from the picked barcode.
            this.viewPR.SetRowCellValue(focusedRowHandle, "Point", this.focusPoint);
            // The displayed name is taken from the picker row's TMPName column.
            this.viewPR.SetRowCellValue(focusedRowHandle, "MPName", source["TMPName"]);
            this.viewPR.SetRowCellValue(focusedRowHandle, "UM_Id", source["UM_Id"]);
            this.viewPR.SetRowCellValue(focusedRowHandle, "UMRatio", source["UMRatio"]);
            // Committing the row here runs view_ValidateRow on it.
            this.viewPR.UpdateCurrentRow();
        }

        /// <summary>
        /// Returns false and marks the column with the localized NotEmpty message when the cell is
        /// empty.
        /// </summary>
        private bool ValidateNonEmptyColumn(ColumnView view, GridColumn column, ValidateRowEventArgs e)
        {
            // A DBNull cell converts to an empty string, so it counts as empty. A Point of 0
            // converts to "0" and passes.
            if (Convert.ToString(view.GetRowCellValue(e.RowHandle, column)) == "")
            {
                string stringMessages = PxResource.GetStringMessages("NotEmpty");
                view.SetColumnError(column, stringMessages);
                return false;
            }
            // Clearing the error lets a cell that was fixed lose its earlier mark.
            view.SetColumnError(column, string.Empty);
            return true;
        }

        private void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // BC_Id, UM_Id and UMRatio start as -1 until a barcode is chosen. The Id is
            // provisional and is reassigned on OK.
            int rowHandle = e.RowHandle;
            this.viewPR.SetRowCellValue(rowHandle, "Id", PxBaseMas.GetNewId(this.tablePR, "Id"));
            this.viewPR.SetRowCellValue(rowHandle, "PRType", 0);
            this.viewPR.SetRowCellValue(rowHandle, "BC_Id", -1);
            this.viewPR.SetRowCellValue(rowHandle, "UM_Id", -1);
            this.viewPR.SetRowCellValue(rowHandle, "UMRatio", -1);
        }

        private void view_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error prompt. The row stays in edit with the
            // column errors from ValidateNonEmptyColumn.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete acts only outside cell editing and on a data row, never on the new-item row.
            // With MultiSelect on, every selected row is removed.
            if ((!this.viewPR.IsEditing && this.viewPR.IsDataRow(this.viewPR.FocusedRowHandle)) && (e.KeyCode == Keys.Delete))
            {
                DialogResult result = PxForm.ConfirmDelete();
                if (result == DialogResult.Yes)
                {
                    this.viewPR.DeleteSelectedRows();
                }
            }
        }

        private void view_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // The && chain stops at the first empty column in the order MPCode, BCCode, Point.
            // Only that column gets a fresh error mark, and the later columns are not checked
            // again on this pass.
            e.Valid = (this.ValidateNonEmptyColumn(this.viewPR, this.viewPR.Columns["MPCode"], e) && this.ValidateNonEmptyColumn(this.viewPR, this.viewPR.Columns["BCCode"], e)) && this.ValidateNonEmptyColumn(this.viewPR, this.viewPR.Columns["Point"], e);
        }
    }
}
