/*
 * Lets the user trade a customer's points for discounts and tracks how many points are used and
 * left. The constructor binds a table of discount rows to the grid, using the caller's table if
 * one is given and otherwise querying cash and percent discount rows. Each Qty edit goes through
 * rQty_Validating, which commits the row; the RowUpdated handler then runs UpdatePoint to
 * recompute the totals and the OK button state. After the dialog closes, callers can read
 * UsePoint, RemainPoint and TableUsePoint.
 */
using Elvotor.Base.Master;
using Elvotor.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Elvotor.Util;
using Elvotor.Resource;
using System.Windows.Forms;
using System.Data;
using static Elvotor.Forms.PxForm;
using Elvotor.Forms;
using System.ComponentModel;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// ใช้คะแนนแลกส่วนลด
    /// </summary>
    public partial class frmUsePointForDiscount : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// คะแนนปกติ
        /// </summary>
        decimal ExistPoint = 0;

        /// <summary>
        /// คะแนนที่ถูกใช้
        /// </summary>
        public decimal UsePoint = 0;

        /// <summary>
        /// คะแนนที่เหลือ
        /// </summary>
        public decimal RemainPoint = 0;

        /// <summary>
        /// เปลี่ยนภาษาตามที่ตั้งไว้
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridControl);

            lci_ExistsPoint.Text = PxResource.SetText_TH_EN("คะแนนที่มีอยู่", "Exist Point");
            lci_UsePoint.Text = PxResource.SetText_TH_EN("คะแนนที่ใช้", "Use Point");
            lci_RemainPoint.Text = PxResource.SetText_TH_EN("คะแนนคงเหลือ", "Remain Point");
        }

        /// <summary>
        /// Data ที่คะแนนที่ใช้โดยตรง
        /// </summary>
        public DataTable TableUsePoint
        {
            // Yields null when the grid is bound to anything other than a DataTable. UpdatePoint
            // loops over its Rows, so the grid must be bound before UpdatePoint first runs.
            get { return gridControl.DataSource as DataTable; }
        }

        /// <summary>
        /// จอ NumPad
        /// </summary>
        frmNumPad fNumPad = new frmNumPad();

        /// <summary>
        /// Constructor ใส่คะแนนที่มีอยู่และรายการคะแนนที่ใช้
        /// </summary>
        public frmUsePointForDiscount(decimal existPoint, DataTable tableUsePoint)
        {
            // The order matters: InitializeComponent creates the grid and text edits, LoadItems
            // binds the table, and only then can UpdatePoint read TableUsePoint and fill the three
            // point boxes.
            InitializeComponent();
            this.ExistPoint = existPoint;
            LoadItems(tableUsePoint);
            UpdatePoint();
            #region Set NumPad
            // The panel takes the number pad form's size before the form is embedded in it.
            pc_NumPad.Size = fNumPad.Size;
            new ShowInPanel().Show(pc_NumPad, fNumPad);
            #endregion
            #region Set EditRepositoryItem
            // Qty cells get their own editor, so every entered quantity passes through
            // rQty_Validating before it reaches the row.
            RepositoryItemTextEdit rQty = new RepositoryItemTextEdit();
            rQty.Validating += new CancelEventHandler(rQty_Validating);
            gridColumn_Qty.ColumnEdit = rQty;
            #endregion
            viewPR.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(viewPR_CustomColumnDisplayText);
            viewPR.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(viewPR_RowUpdated);
            this.Load += new System.EventHandler(frmUsePointForDiscount_Load);
        }

        /// <summary>
        /// เมื่อโหลด Form
        /// </summary>
        private void frmUsePointForDiscount_Load(object sender, System.EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// แก้ไข Qty
        /// </summary>
        void rQty_Validating(object sender, CancelEventArgs e)
        {
            BaseEdit txt = sender as BaseEdit;
            int rowHandle = viewPR.FocusedRowHandle;
            int qty = 0;
            // Input that cannot be converted counts as zero and so clears the quantity.
            try { qty = PxConvert.ToInt32(txt.EditValue); }
            catch { qty = 0; }
            #region ถ้าต้องการล้งจำนวน
            // A zero or negative quantity becomes DBNull, so the row adds no points in
            // UpdatePoint.
            if (qty <= 0) { txt.EditValue = System.DBNull.Value; }
            #endregion
            #region ถ้าต้องการตั้งจำนวน
            else
            {
                // The focused row's PRType decides whether the single-percent-discount rule
                // applies. Cash discount rows keep whatever quantity was entered.
                PxBaseMas.PointForGiftNDiscountType prType = (PxBaseMas.PointForGiftNDiscountType)PxConvert.ToInt32(viewPR.GetRowCellValue(rowHandle, "PRType"));

                /// ถ้า Item ที่เลือกเป็น ส่วนลดเปอร์เซ็น ให้ลบ Qty ในรายการ ส่วนลดเปอร์เซ็นทิ้ง
                if (prType == PxBaseMas.PointForGiftNDiscountType.PercentDiscount)
                {
                    // Clears Qty on every percent discount row, the focused one included, and then
                    // forces the new value to 1. Example: percent row A holds 1 and the user types
                    // 3 on percent row B; A is cleared and B ends up with 1.
                    for (int i = 0; i < viewPR.DataRowCount; i++)
                    {
                        DataRow dr = viewPR.GetDataRow(i);
                        prType = (PxBaseMas.PointForGiftNDiscountType)PxConvert.ToInt32(dr["PRType"]);
                        if (prType == PxBaseMas.PointForGiftNDiscountType.PercentDiscount)
                        {
                            dr["Qty"] = System.DBNull.Value;
                        }
                    }
                    txt.EditValue = 1; // กันพลาดตั้ง ส่วนลดหลายบิล
                }
            }
            #endregion
            // Writes the normalised value and commits the row, so the RowUpdated handler
            // recomputes the point totals.
            viewPR.SetRowCellValue(rowHandle, "Qty", txt.EditValue);
            viewPR.UpdateCurrentRow();
        }

        /// <summary>
        /// เมื่อ Update เรียบร้อย
        /// </summary>
        void viewPR_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            UpdatePoint();
        }

        /// <summary>
        /// แก้ไขการแสดงตัวเลข
        /// </summary>
        void viewPR_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only Discount cells are reformatted, and only for the two known types; any other
            // type keeps the grid's default text.
            if (e.Column.FieldName == "Discount")
            {
                int rowHandle = e.RowHandle;
                PxBaseMas.PointForGiftNDiscountType prType = (PxBaseMas.PointForGiftNDiscountType)PxConvert.ToInt32(viewPR.GetRowCellValue(rowHandle, "PRType"));

                /// ถ้าเป็น บาท
                if (prType == PxBaseMas.PointForGiftNDiscountType.CashDiscount)
                {
                    // A cash discount of 1500 shows as "1,500.00 ฿", while a percent discount of
                    // 12.5 shows as "12.5%".
                    e.DisplayText = PxConvert.ToDecimal(e.Value).ToString("#,##0.00 ฿  ");
                }
                /// ถ้าเป็น เปอร์เซ็นส่วนลด
                else if (prType == PxBaseMas.PointForGiftNDiscountType.PercentDiscount)
                {
                    e.DisplayText = PxConvert.ToDecimal(e.Value).ToString("##0.##") + "%  ";
                }
            }
        }

        /// <summary>
        /// Load Items
        /// </summary>
        void LoadItems(DataTable table)
        {
            // Returns every discount column plus an empty decimal Qty column, limited to the cash
            // and percent types and sorted by type, then by point cost. The query runs only when
            // no table was passed in; a caller's table is bound as is, with its existing
            // quantities.
            string cmd = @"
                SELECT  PR.*, CAST(NULL as decimal(19,6)) Qty  
                FROM    MAS_CT_PR PR   
                WHERE   PR.PRType IN (" + (int)PxBaseMas.PointForGiftNDiscountType.CashDiscount + "," + (int)PxBaseMas.PointForGiftNDiscountType.PercentDiscount + @")
                ORDER   BY PR.PRType, PR.Point";
            if (table == null)
            {
                table = PxBasePOS.Data.GetDataTable(cmd);
            }
            gridControl.DataSource = table;
            gridControl.RefreshDataSource();
        }

        /// <summary>
        /// Update Value
        /// </summary>
        private void UpdatePoint()
        {
            #region ส่วนคะแนนที่ใช้
            // Used points are the sum of Qty × Point over rows with a positive quantity. Example:
            // 500 existing points with rows (Point 100, Qty 2) and (Point 50, Qty 1) gives 250
            // used and 250 remaining.
            UsePoint = 0;
            foreach (DataRow dr in TableUsePoint.Rows)
            {
                int qty = PxConvert.ToInt32(dr["Qty"]);
                if (qty > 0)
                {
                    decimal point = PxConvert.ToDecimal(dr["Point"]);
                    UsePoint += qty * point;
                }
            }
            RemainPoint = ExistPoint - UsePoint;
            #endregion
            #region แสดงคะแนน
            te_ExistsPoint.EditValue = ExistPoint;
            te_UsePoint.EditValue = UsePoint;
            te_RemainPoint.EditValue = RemainPoint;
            // OK stays enabled when remaining points reach exactly zero and is disabled only when
            // more points are used than exist.
            sbOK.Enabled = RemainPoint >= 0 ? true : false;
            #endregion
        }
        private void sbOK_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        private void sbCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
