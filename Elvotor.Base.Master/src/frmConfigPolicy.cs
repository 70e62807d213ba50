/*
 * Edits the single row of the ConfigPolicy table in a vertical grid that shows one record. The
 * constructor builds the grid's category and editor rows before any data exists, and the Load
 * handler then fetches the table and binds it, so each editor row finds its column by FieldName.
 * OK commits the pending cell edit, saves the first row, reloads the global policy and reapplies
 * the calendar type; Cancel only closes. The fetched table is the state these handlers share.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Rows;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace Elvotor.Base.Master
{
    public partial class frmConfigPolicy : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Empty until Load replaces it with the fetched ConfigPolicy table; the OK handler reads
        /// only Rows[0] of it.
        /// </summary>
        private DataTable dtCompany = new DataTable();

        public frmConfigPolicy()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates vGridControl, and precede Load, so
            // the hand-built rows exist before the DataSource is set.
            this.CreateEditor();
            this.Load += new EventHandler(frmConfigPolicy_Load);
        }

        private void frmConfigPolicy_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            // If this query returns no rows, the grid shows no record and Rows[0] in sbOK_Click
            // throws.
            dtCompany = PxBaseMas.Data.GetDataTable("SELECT * FROM ConfigPolicy", "ConfigPolicy");
            vGridControl.DataSource = dtCompany;
        }

        private void CreateEditor()
        {

            // One date editor instance serves both the start and end date rows.
            RepositoryItemDateEdit DateEdit = new RepositoryItemDateEdit();
            RepositoryItemCheckedComboBoxEdit repCheckedcombo = new RepositoryItemCheckedComboBoxEdit();


            CategoryRow catGeneral = new CategoryRow(PxResource.SetText_TH_EN("รอบทำการ","Fiscal Date"));
            CategoryRow catSelling = new CategoryRow(PxResource.SetText_TH_EN("นโยบายการขาย", "Selling Policy"));
            CategoryRow catInventory = new CategoryRow(PxResource.GetStringControls("General"));
            // Categories appear in the grid in this order, and each one's child rows are added
            // below it.
            vGridControl.Rows.AddRange(new BaseRow[] { catGeneral, catSelling, catInventory });

            EditorRow rowStartDate = new EditorRow();
            EditorRow rowEndDate = new EditorRow();
            catGeneral.ChildRows.AddRange(new BaseRow[] { rowStartDate, rowEndDate });
            rowStartDate.Properties.Caption = PxResource.GetStringControls("StartDate");
            rowStartDate.Properties.FieldName = "Work_SDate";
            rowStartDate.Properties.RowEdit = DateEdit;
            rowEndDate.Properties.Caption = PxResource.GetStringControls("EndDate");
            rowEndDate.Properties.FieldName = "Work_EDate";
            rowEndDate.Properties.RowEdit = DateEdit;

            EditorRow rowCalendarType = new EditorRow();
            EditorRow rowActiveMPType = new EditorRow();
            EditorRow rowProductAccGroup = new EditorRow();
            EditorRow rowEditDateOnConfirm = new EditorRow();
            catInventory.ChildRows.AddRange(new BaseRow[] { rowCalendarType, rowActiveMPType, rowProductAccGroup, rowEditDateOnConfirm });
            RepositoryItemImageComboBox repCalendarType = new RepositoryItemImageComboBox();
            // The stored CalendarType values are 1 and 2, and -1 means the item has no image.
            repCalendarType.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem(PxResource.SetText_TH_EN("พุทธศักราช", "Thai Buddhist"), 1, -1), new ImageComboBoxItem(PxResource.SetText_TH_EN("คริสต์ศักราช ", "Gregorian"), 2, -1) });
            rowCalendarType.Properties.Caption = PxResource.SetText_TH_EN("รูปแบบปีปฏิทิน", "Calendar type");
            rowCalendarType.Properties.FieldName = "CalendarType";
            rowCalendarType.Properties.RowEdit = repCalendarType;
            // The chosen calendar type is applied globally as soon as the value changes, before OK
            // is pressed; sbOK_Click sets it again from the reloaded policy after a save.
            repCalendarType.EditValueChanged += new EventHandler((sender, e) =>
            {
                // The edit value is converted to int and cast to the enum, so only the item values
                // 1 and 2 can reach here from the list.
                PxResource.SetCalendarType((PxResource.CalendarTypes)PxConvert.ToInt32((sender as TextEdit).EditValue));
                // Sends a Tab keystroke so focus leaves the combo right after a pick.
                SendKeys.Send("{TAB}");
            });

            repCheckedcombo = new RepositoryItemCheckedComboBoxEdit();
            // The editor's value is built from the values of the checked items (0 and 100 to 103),
            // and it is bound to the ActiveMPType column.
            repCheckedcombo.Items.AddRange(new CheckedListBoxItem[]
            {
                new CheckedListBoxItem(0 , PxResource.GetStringControls("GeneralItem")),
                new CheckedListBoxItem(100 , PxResource.GetStringControls("ServiceItem")),
                new CheckedListBoxItem(101 , PxResource.GetStringControls("NonInventoryItem")),
                new CheckedListBoxItem(102 , PxResource.GetStringControls("FixedSetItem")),
                new CheckedListBoxItem(103 , PxResource.GetStringControls("NonFixedSetItem"))
            });
            // With five items, five drop-down rows show every item without scrolling.
            repCheckedcombo.DropDownRows = repCheckedcombo.Items.Count;
            repCheckedcombo.ShowButtons = false;
            repCheckedcombo.ShowPopupCloseButton = false;
            repCheckedcombo.SelectAllItemVisible = false;
            rowActiveMPType.Properties.Caption = PxResource.SetText_TH_EN("ประเภทสินค้าที่ใช้งาน", "Enable product type");
            rowActiveMPType.Properties.FieldName = "ActiveMPType";
            rowActiveMPType.Properties.RowEdit = repCheckedcombo;


            RepositoryItemImageComboBox repAccountGroup = new RepositoryItemImageComboBox();
            // Default_AG_Id stores 0 for weighted average or 1 for FIFO.
            repAccountGroup.Items.AddRange(new ImageComboBoxItem[]{
                new ImageComboBoxItem(PxResource.SetText_TH_EN("ถัวเฉลี่ย", "Weight Average  (Avg)"), 0, -1), 
                new ImageComboBoxItem(PxResource.SetText_TH_EN("เข้าก่อนออกก่อน", "First in first out (FIFO)"), 1, -1)});
            rowProductAccGroup.Properties.Caption = PxResource.SetText_TH_EN("ค่าเริ่มต้นสำหรับ", "Default ") + PxResource.GetStringControls("ProductAccountGroup");
            rowProductAccGroup.Properties.FieldName = "Default_AG_Id";
            rowProductAccGroup.Properties.RowEdit = repAccountGroup;

            RepositoryItemImageComboBox repEditDateOnConfirm = new RepositoryItemImageComboBox();
            // Option_TRConfirm stores 0, 1 or 2, in the order listed.
            repEditDateOnConfirm.Items.AddRange(new ImageComboBoxItem[]{
                new ImageComboBoxItem(PxResource.SetText_TH_EN("ไม่มีการแก้ไข", "Not edit"), 0, -1), 
                new ImageComboBoxItem(PxResource.SetText_TH_EN("แก้ไขเป็นวันที่ปัจจุบันเสมอ ", "Alway edit to current date"), 1, -1),
                new ImageComboBoxItem(PxResource.SetText_TH_EN("แสดงหน้าจอเพื่อให้แก้ไขเอง ", "Show date editing dialog"), 2, -1)});
            rowEditDateOnConfirm.Properties.Caption = PxResource.SetText_TH_EN("การแก้ไขวันที่ในใบโอนสินค้าเข้า", "Date editable of inbound inventory");
            rowEditDateOnConfirm.Properties.FieldName = "Option_TRConfirm";
            rowEditDateOnConfirm.Properties.RowEdit = repEditDateOnConfirm;

            EditorRow rowVatType = new EditorRow();
            EditorRow rowVatRate = new EditorRow();
            EditorRow rowNumSalePrice = new EditorRow();
            EditorRow rowContinueOnInvalidSerialNo = new EditorRow();
            catSelling.ChildRows.AddRange(new BaseRow[] { rowVatType, rowVatRate, rowNumSalePrice, rowContinueOnInvalidSerialNo });


            RepositoryItemImageComboBox repVatType = new RepositoryItemImageComboBox();
            repVatType.Items.AddRange(new ImageComboBoxItem[]{new ImageComboBoxItem(PxResource.GetStringControls("Inclusive"), 0, -1), 
            new ImageComboBoxItem(PxResource.GetStringControls("Exclusive"), 1, -1)});
            rowVatType.Properties.Caption = PxResource.GetStringControls("VatType");
            rowVatType.Properties.FieldName = "VatType";
            rowVatType.Properties.RowEdit = repVatType;
            // VatRate gets no RowEdit, so the grid's default editor for the column type is used,
            // and only alignment and display format are set here.
            rowVatRate.Appearance.Options.UseTextOptions = true;
            rowVatRate.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            rowVatRate.Properties.Caption = PxResource.GetStringControls("VatRate");
            rowVatRate.Properties.FieldName = "VatRate";
            rowVatRate.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The quoted '%' is a literal character, so the value is not multiplied by 100: a
            // stored 7 shows as "7.00%" and 12.5 as "12.50%".
            rowVatRate.Properties.Format.FormatString = "{0:##0.00'%'}";
            RepositoryItemImageComboBox repInvalidSN = new RepositoryItemImageComboBox();
            // Unlike the other combos, these item values are booleans (true lets the user
            // continue, false blocks), matching the ContinueOnInvalidSN column.
            repInvalidSN.Items.AddRange(new ImageComboBoxItem[]{new ImageComboBoxItem(PxResource.SetText_TH_EN("แสดงข้อความเตือนและอนุญาติให้ผ่านได้", "Warning and allow to continue"), true, -1), 
            new ImageComboBoxItem(PxResource.SetText_TH_EN("แสดงข้อความเตือนและไม่อนุญาติผ่าน", "Warning and not allow to continue"), false, -1)});
            rowContinueOnInvalidSerialNo.Properties.Caption = PxResource.SetText_TH_EN("การทำรายการสินค้าคุมทะเบียน(S/N) ที่ไม่ถูกต้อง", "Invalidation of product serial no.");
            rowContinueOnInvalidSerialNo.Properties.FieldName = "ContinueOnInvalidSN";
            rowContinueOnInvalidSerialNo.Properties.RowEdit = repInvalidSN;

            RepositoryItemImageComboBox repNumSalePrice = new RepositoryItemImageComboBox();
            // Ten drop-down rows match the ten items, so the whole list shows at once.
            repNumSalePrice.DropDownRows = 10;
            repNumSalePrice.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(PxResource.SetText_TH_EN("1 ราคา", "1 Price"), 1, -1), 
                new ImageComboBoxItem(PxResource.SetText_TH_EN("2 ราคา", "2 Price"), 2, -1), 
                new ImageComboBoxItem(PxResource.SetText_TH_EN("3 ราคา", "3 Price"), 3, -1), 
                new ImageComboBoxItem(PxResource.SetText_TH_EN("4 ราคา", "4 Price"), 4, -1), 
                new ImageComboBoxItem(PxResource.SetText_TH_EN("5 ราคา", "5 Price"), 5, -1), 
                new ImageComboBoxItem(PxResource.SetText_TH_EN("6 ราคา", "6 Price"), 6, -1),
                new ImageComboBoxItem(PxResource.SetText_TH_EN("7 ราคา", "7 Price"), 7, -1), 
                new ImageComboBoxItem(PxResource.SetText_TH_EN("8 ราคา", "8 Price"), 8, -1), 
                new ImageComboBoxItem(PxResource.SetText_TH_EN("9 ราคา", "9 Price"), 9, -1), 
                new ImageComboBoxItem(PxResource.SetText_TH_EN("10 ราคา", "10 Price"), 10, -1)});
            rowNumSalePrice.Properties.Caption = PxResource.SetText_TH_EN("จำนวนลำดับราคาขาย", "Number of list price");
            rowNumSalePrice.Properties.FieldName = "NumSalePrice";
            rowNumSalePrice.Properties.RowEdit = repNumSalePrice;
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // Writes the value still open in the active cell editor into the bound DataRow;
            // without it, the last change typed would not be saved.
            vGridControl.PostEditor();
            // Ends any pending edit on the row so its proposed values become current before the
            // row is posted.
            dtCompany.Rows[0].EndEdit();
            PxErrorMsg error = null;
            // PostDataRow returns null on success; otherwise the error is shown and the method
            // returns before the reload and Close.
            error = PxBaseMas.Data.PostDataRow(dtCompany.Rows[0]);
            if (error != null)
            { error.ShowError(); return; }
            // Reloads the policy from storage so the CalendarType read on the next line reflects
            // the row just saved.
            PxConfigPolicy.LoadData();
            PxResource.SetCalendarType((PxResource.CalendarTypes)PxConfigPolicy.CalendarType);
            this.Close();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
