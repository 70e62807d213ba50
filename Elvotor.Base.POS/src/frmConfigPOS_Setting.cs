/*
 * Shows one POS configuration record in a vertical grid, lets the user change its options, and
 * saves the record on OK. The constructor keeps the caller's table and row, builds the category
 * and editor rows in CreateEditor, then binds the grid to the table and focuses the record it was
 * given. All editing therefore happens directly on that caller-owned DataRow. Each editor row
 * binds to a column by FieldName and uses a repository item whose item values must equal the
 * column's stored values. On OK the active edit is posted and the row is sent to
 * PxBasePOS.Data.PostDataRow; only a null result marks the row accepted and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Repository;

namespace Elvotor.Base.POS
{
    public partial class frmConfigPOS_Setting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both fields hold references to the caller's objects, not copies, so values edited in the
        /// grid end up in the caller's table. The row is also read by CreateEditor to set the first
        /// visibility of the two Reason buttons.
        /// </summary>
        DataTable dtConfigPOS; DataRow row; 
        
        /// <summary>
        /// Public so it can be called again after construction; the form itself calls it once, from
        /// the Load handler.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
        }

        /// <summary>
        /// The row must belong to dtConfigPOS. It must also have a Description column and every
        /// column named by a FieldName in CreateEditor.
        /// </summary>
        public frmConfigPOS_Setting(DataTable dtConfigPOS, DataRow row)
        {
            InitializeComponent();
            this.dtConfigPOS = dtConfigPOS;
            // Must be assigned before CreateEditor, because that method reads this.row for
            // RecordRefundReason and RecordVoidReason; reversing the order would dereference a
            // null row.
            this.row = row;
            // The rows are created before the data source is set, so each FieldName is already in
            // place when the table is bound.
            CreateEditor();
            this.vGrid.DataSource = dtConfigPOS;
            // In single-record view this chooses which record the grid shows; for example, the
            // third row of the table gives FocusedRecord 2. DataRowCollection.IndexOf returns -1
            // for a row that is not in the table.
            this.vGrid.FocusedRecord = dtConfigPOS.Rows.IndexOf(row);
            // The indexer throws if the table has no Description column; a DBNull value gives an
            // empty title.
            this.lc_Description.Text = row["Description"].ToString();

            // The handler is attached here, so the language pass runs only after the grid rows
            // built above exist.
            this.Load += new EventHandler(frmConfigPOS_Setting_Load);
        }

        private void frmConfigPOS_Setting_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Builds two categories: General with twelve editor rows and Receive Payments with three.
        /// Each editor row gets a caption, a bound column and its own repository item. Every option
        /// except MaxQtyValue uses an image combo box that maps captions to stored bool or int
        /// values; MaxQtyValue uses a spin editor. The refund-reason and void-reason combos also
        /// get an extra Reason button.
        /// </summary>
        private void CreateEditor()
        {
            RepositoryItemDateEdit _2_temp_24_ = new RepositoryItemDateEdit();

            CategoryRow row1 = new CategoryRow(PxResource.GetStringControls("General"));
            CategoryRow row2 = new CategoryRow(PxResource.SetText_TH_EN("การรับชำระ", "Receive Payments"));

            // The categories are added to the grid first and their ChildRows are filled below.
            // Children show under their parent in the order they are added.
            vGrid.Rows.AddRange(new BaseRow[] { row1, row2 });

            #region row1

            EditorRow row1_1 = new EditorRow();
            EditorRow row1_2 = new EditorRow();
            EditorRow row1_3 = new EditorRow();
            EditorRow row1_4 = new EditorRow();
            EditorRow row1_5 = new EditorRow();
            EditorRow row1_6 = new EditorRow();
            EditorRow row1_7 = new EditorRow();
            EditorRow row1_8 = new EditorRow();
            EditorRow row1_9 = new EditorRow();
            EditorRow row1_10 = new EditorRow();
            EditorRow row1_11 = new EditorRow();
            EditorRow row1_12 = new EditorRow();

            // This array sets the display order of the General options, whatever order their
            // properties are assigned in below.
            row1.ChildRows.AddRange(new BaseRow[] { 
                row1_1,row1_2,row1_3,row1_4,row1_5,row1_6,
                row1_7,row1_8,row1_9,row1_10,row1_11,row1_12
            });

            RepositoryItemImageComboBox _1_temp_1 = new RepositoryItemImageComboBox();
            // The values are boxed booleans, so the combo shows a caption only when the
            // PrintingOnEndTran cell holds true or false. False means printing as items are
            // entered; true means printing at the end of the bill.
            _1_temp_1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("พิมพ์ทันทีเมื่อเข้าสินค้า", "Immediate Print On Selling Items"), false,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("พิมพ์เมื่อจบบิล", "Print On End Transaction"), true,-1)});
            
            row1_1.Properties.Caption = PxResource.SetText_TH_EN("การพิมพ์บนใบเสร็จกระดาษม้วน", "Roll receipt printing");
            // The FieldName must match a column name of dtConfigPOS exactly, or the row shows no
            // value.
            row1_1.Properties.FieldName = "PrintingOnEndTran";
            row1_1.Properties.RowEdit = _1_temp_1;

            ////////////////////////////////////////////////////////////////////////////////////////

            RepositoryItemImageComboBox _2_temp_1 = new RepositoryItemImageComboBox();
            _2_temp_1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("แสดง", "Show"), true,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ไม่แสดง", "Not Show"), false,-1)});

            row1_2.Properties.Caption = PxResource.SetText_TH_EN("แสดงภาพสินค้าที่ขาย", "Show product items picture on selling");
            row1_2.Properties.FieldName = "ShowProductPicture";
            row1_2.Properties.RowEdit = _2_temp_1;

            ////////////////////////////////////////////////////////////////////////////////////////

            RepositoryItemImageComboBox _3_temp_1 = new RepositoryItemImageComboBox();
            // True stores Automatic and false stores Manual; the next two rows use the same
            // mapping for their own columns.
            _3_temp_1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("อัตโนมัติ", "Automatic"), true,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("แมนนวล", "Manual"), false,-1)});

            row1_3.Properties.Caption = PxResource.SetText_TH_EN("แสดงกล่องการเลือกพนักงานขาย", "Show an employee dialog");
            row1_3.Properties.FieldName = "AutoShowGetST";
            row1_3.Properties.RowEdit = _3_temp_1;

            ////////////////////////////////////////////////////////////////////////////////////////

            RepositoryItemImageComboBox _4_temp_1 = new RepositoryItemImageComboBox();
            _4_temp_1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("อัตโนมัติ", "Automatic"), true,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("แมนนวล", "Manual"), false,-1)});

            row1_4.Properties.Caption = PxResource.SetText_TH_EN("แสดงกล่องการเลือกลูกค้า", "Show customer dialog");
            row1_4.Properties.FieldName = "AutoShowGetCT";
            row1_4.Properties.RowEdit = _4_temp_1;

            ////////////////////////////////////////////////////////////////////////////////////////

            RepositoryItemImageComboBox _5_temp_1 = new RepositoryItemImageComboBox();
            _5_temp_1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("อัตโนมัติ", "Automatic"), true,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("แมนนวล", "Manual"), false,-1)});

            row1_5.Properties.Caption = PxResource.SetText_TH_EN("แสดงกล่องการป้อนเลขที่อ้างอิง", "Show Input Reference No. dialog");
            row1_5.Properties.FieldName = "AutoShowGetRefNo";
            row1_5.Properties.RowEdit = _5_temp_1;

            ////////////////////////////////////////////////////////////////////////////////////////

            RepositoryItemImageComboBox _6_temp_1 = new RepositoryItemImageComboBox();
            // The values here are boxed ints rather than booleans: a QuerySalesAmount of 1 shows
            // Summary all and 2 shows Summary by Employee.
            _6_temp_1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("แสดงยอดขายรวม", "Summary all"), 1,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("แสดงยอดแยกตามพนักงาน", "Summary by Employee"), 2,-1)});

            row1_6.Properties.Caption = PxResource.SetText_TH_EN("การแสดงยอดขายระหว่างวัน", "Query daily amount sold");
            row1_6.Properties.FieldName = "QuerySalesAmount";
            row1_6.Properties.RowEdit = _6_temp_1;

            ////////////////////////////////////////////////////////////////////////////////////////

            RepositoryItemImageComboBox _7_temp_1 = new RepositoryItemImageComboBox();
            // CreateN is stored as 0 or 1 rather than as a boolean, so this column is expected to
            // be numeric.
            _7_temp_1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ไม่ต้องทำใบลดหนี้", "Not create a credit note"), 0,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("สร้างใบลดหนี้อัตโนมัติ เมื่อรับคืนสินค้า", "Auto create when goods returned"), 1,-1)});

            row1_7.Properties.Caption = PxResource.SetText_TH_EN("การทำใบลดหนี้/รับคืนสินค้า", "Credit Note & Goods Return");
            row1_7.Properties.FieldName = "CreateCN";
            row1_7.Properties.RowEdit = _7_temp_1;

            ////////////////////////////////////////////////////////////////////////////////////////

            var rOption_RecordRefundReason = new RepositoryItemImageComboBox();
            // Unlike the plain combos, this one carries an extra Reason button whose visibility
            // follows the current choice.
            rOption_RecordRefundReason.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ต้องระบุเหตุผล", "Recording"), true,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ไม่ต้องระบุ", "Unrecording"), false,-1)});

            row1_8.Properties.Caption = PxResource.SetText_TH_EN("เหตุผลสำหรับการรับคืนสินค้า", "Record Goods Return Reason");
            row1_8.Properties.FieldName = "RecordRefundReason";
            row1_8.Properties.RowEdit = rOption_RecordRefundReason;

            // A combo repository item already has its drop-down button at index 0, so the added
            // glyph button becomes index 1. The handlers below depend on that index.
            rOption_RecordRefundReason.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph));
            rOption_RecordRefundReason.Buttons[1].Caption = PxResource.SetText_TH_EN("เหตุผล", "Reason");
            // The first visibility comes from the record's stored value, so a record that already
            // requires a reason opens with the button shown.
            rOption_RecordRefundReason.Buttons[1].Visible = PxConvert.ToBoolean(row[row1_8.Properties.FieldName]);

            rOption_RecordRefundReason.ButtonClick += delegate(Object sender_, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e_)
            {
                // This index check keeps clicks on the drop-down arrow at index 0 from opening the
                // reason manager.
                if (e_.Button.Index == 1)
                {
                    // Opens the refund-reason list maintenance; the bound configuration row is not
                    // changed by this call.
                    Base.Master.PxBaseMas.POS_ReasonForRefund.ManageReasonForRefund();
                }
            };

            // This event fires in the open editor as soon as a new item is picked, before the
            // value is saved to the DataRow.
            rOption_RecordRefundReason.EditValueChanged += delegate(Object sender, EventArgs e)
            {
                // Picking Recording (true) shows the Reason button and picking Unrecording (false)
                // hides it. The change is made on the shared repository item.
                rOption_RecordRefundReason.Buttons[1].Visible = ((sender as ImageComboBoxEdit).EditValue.Equals(true));
                // The active editor is closed right after the choice, so the cell is drawn again
                // from the repository item with the new button state.
                this.vGrid.CloseEditor();
            };

            ////////////////////////////////////////////////////////////////////////////////////////

            var rOption_RecordVoidReason = new RepositoryItemImageComboBox();
            // Follows the same pattern as the refund row: a Reason button at index 1, shown only
            // while RecordVoidReason is true.
            rOption_RecordVoidReason.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ต้องระบุเหตุผล", "Recording"), true,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ไม่ต้องระบุ", "Unrecording"), false,-1)});

            row1_9.Properties.Caption = PxResource.SetText_TH_EN("เหตุผลสำหรับการยกเลิกบิล", "Record Void Reason");
            row1_9.Properties.FieldName = "RecordVoidReason";
            row1_9.Properties.RowEdit = rOption_RecordVoidReason;

            rOption_RecordVoidReason.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph));
            rOption_RecordVoidReason.Buttons[1].Caption = PxResource.SetText_TH_EN("เหตุผล", "Reason");
            rOption_RecordVoidReason.Buttons[1].Visible = PxConvert.ToBoolean(row[row1_9.Properties.FieldName]);

            rOption_RecordVoidReason.ButtonClick += delegate(Object sender_, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e_)
            {
                if (e_.Button.Index == 1)
                {
                    // Opens the void-reason list, not the refund-reason list used by the previous
                    // row.
                    Base.Master.PxBaseMas.POS_ReasonForVoid.ManageReasonForVoid();
                }
            };

            rOption_RecordVoidReason.EditValueChanged += delegate(Object sender, EventArgs e)
            {
                rOption_RecordVoidReason.Buttons[1].Visible = ((sender as ImageComboBoxEdit).EditValue.Equals(true));
                this.vGrid.CloseEditor();
            };

            ////////////////////////////////////////////////////////////////////////////////////////

            RepositoryItemImageComboBox _10_temp_1 = new RepositoryItemImageComboBox();
            _10_temp_1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("พิมพ์", "Print"), true,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ไม่พิมพ์", "Not Print"), false,-1)});

            row1_10.Properties.Caption = PxResource.SetText_TH_EN("พิมพ์ใบนำส่งเงินหลังจบการขาย", "Shift Account-Sold amount printing");
            row1_10.Properties.FieldName = "PrintSettleSlip";
            row1_10.Properties.RowEdit = _10_temp_1;

            ////////////////////////////////////////////////////////////////////////////////////////

            RepositoryItemSpinEdit _11_temp_1 = new RepositoryItemSpinEdit();
            // The n0 format shows group separators and no decimals. Under an English culture 1500
            // displays as 1,500 and 2.6 displays as 3; only the display is rounded, not the stored
            // value.
            _11_temp_1.DisplayFormat.FormatType = FormatType.Numeric;
            _11_temp_1.DisplayFormat.FormatString = "n0";

            // Sets the horizontal alignment of this row's value to Near instead of the numeric
            // default.
            row1_11.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            row1_11.Properties.Caption = PxResource.SetText_TH_EN("ค่าสูงสุดสำหรับจำนวน", "Maximum Quantity Value");
            row1_11.Properties.FieldName = "MaxQtyValue";
            row1_11.Properties.RowEdit = _11_temp_1;

            ////////////////////////////////////////////////////////////////////////////////////////

            RepositoryItemImageComboBox _12_temp_1 = new RepositoryItemImageComboBox();
            // Offers six choices from 0 to 5, and the stored MaxShiftNo is the shift count itself.
            // For example, choosing 3 Shift writes 3, and 0 means the day is not split into
            // shifts.
            _12_temp_1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ไม่แยกกะ", "No Shift"), 0,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("1 กะ", "1 Shift"), 1,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("2 กะ", "2 Shift"), 2,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("3 กะ", "3 Shift"), 3,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("4 กะ", "4 Shift"), 4,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("5 กะ", "5 Shift"), 5,-1)});

            row1_12.Properties.Caption = PxResource.SetText_TH_EN("จำนวนกะขายต่อวัน", "Number of Shift per day");
            row1_12.Properties.FieldName = "MaxShiftNo";
            row1_12.Properties.RowEdit = _12_temp_1;

            #endregion

            #region row2

            EditorRow row2_1 = new EditorRow();
            EditorRow row2_2 = new EditorRow();
            EditorRow row2_3 = new EditorRow();

            row2.ChildRows.AddRange(new BaseRow[] { row2_1, row2_2, row2_3 });

            RepositoryItemImageComboBox _13_temp_5 = new RepositoryItemImageComboBox();
            // A value of 0 keeps the satang, while 1, 5 and 10 are the rounding step in baht. For
            // example, Round to 5 THB stores RoundType 5.
            _13_temp_5.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("มีเศษสตางค์", "Have a Stang"), 0,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ปัดเต็มบาท", "Round to 1 THB"), 1,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ปัด 5 บาท", "Round to 5 THB"), 5,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ปัด 10 บาท", "Round to 10 THB"), 10,-1)});
            
            row2_1.Properties.Caption = PxResource.SetText_TH_EN("การปัดเศษเงินสด", "Rounding type");
            row2_1.Properties.FieldName = "RoundType";
            row2_1.Properties.RowEdit = _13_temp_5;

            ////////////////////////////////////////////////////////////////////////////////////////

            RepositoryItemImageComboBox _14_temp_1 = new RepositoryItemImageComboBox();
            // The value encodes the rounding direction: 0 rounds normally, -1 always rounds down
            // and 1 always rounds up. The list order differs from the numeric order.
            _14_temp_1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ปัดขึ้นลงตามจริง", "Actually Rounding "), 0,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ปัดลงเสมอ", "Alway Round-down"), -1,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ปัดขึ้นเสมอ", "Alway Round-up"), 1,-1)});

            row2_2.Properties.Caption = PxResource.SetText_TH_EN("วิธีการปัดเศษ", "Rounding method");
            row2_2.Properties.FieldName = "RoundMethod";
            row2_2.Properties.RowEdit = _14_temp_1;

            ////////////////////////////////////////////////////////////////////////////////////////

            RepositoryItemImageComboBox _15_temp_1 = new RepositoryItemImageComboBox();
            // Uses booleans, like the other on/off rows: true accepts credit card payment and
            // false refuses it.
            _15_temp_1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("รับ", "Accept"), true,-1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                    PxResource.SetText_TH_EN("ไม่รับ", "Not Accept"), false,-1)});

            row2_3.Properties.Caption = PxResource.SetText_TH_EN("การชำระด้วยบัตรเครดิต", "Accept a payment with credit card");
            row2_3.Properties.FieldName = "CreditCardPayment";
            row2_3.Properties.RowEdit = _15_temp_1;

            #endregion
        }



        /// <summary>
        /// Saves in a fixed order. PostEditor first writes any value still held in an open editor
        /// into the DataRow, and EndEdit then commits the row's proposed values. Only after both
        /// steps is the row posted, so the last edited cell is included.
        /// </summary>
        private void sbOK_Click(object sender, EventArgs e)
        {
            vGrid.PostEditor();

            row.EndEdit();
            PxErrorMsg errMsg = null;
            // A null result counts as success. Any returned message is shown, and the handler
            // stops before AcceptChanges, so the row keeps its Modified state.
            errMsg = PxBasePOS.Data.PostDataRow(row);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return;
            }
            // Marks the row Unchanged, so later change tracking on the caller's table no longer
            // sees it as pending.
            row.AcceptChanges();
            this.Close();
        }

        /// <summary>
        /// Closes the form without saving and without reverting anything. Values the grid has
        /// already written into the shared row stay there.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
