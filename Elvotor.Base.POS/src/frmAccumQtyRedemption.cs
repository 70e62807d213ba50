/*
 * Shows a dialog for picking items under an accumulated-quantity promotion: it reads the
 * promotion's condition row, lists the eligible barcodes in a grid, and lets the user raise or
 * lower a quantity on each row with +/- buttons. The constructor loads the condition into
 * offerType, offerQty, dtype and dval, which both the item query and the per-row discount
 * calculation then read. Each button press rewrites the focused row's Qty, DiscountStr and Total
 * in Table. After each press, OK is enabled only while the summed quantity stays within offerQty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace Elvotor.Base.POS
{
    public partial class frmAccumQtyRedemption : DevExpress.XtraEditors.XtraForm
    {
        private frmNumPad fNumPad = new frmNumPad();
        private int px_id;
        private string offerType;
        /// <summary>
        /// Upper bound on the grid's summed Qty. It stays 0 when no condition row exists, so OK is
        /// then disabled as soon as any quantity is picked.
        /// </summary>
        private decimal offerQty;
        private string dtype;
        private decimal dval;

        /// <summary>
        /// Grid data source, so every SetRowCellValue on viewItem lands in these rows. It is public
        /// so the chosen Qty, DiscountStr and Total stay reachable after the dialog closes.
        /// </summary>
        public DataTable Table;

        #region Appearance and Language
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
        }
        #endregion

        #region Constructor

        public frmAccumQtyRedemption(int px_id)
        {
            InitializeComponent();
            pc_NumPad.Size = fNumPad.Size;
            // Places the number pad 10 pixels in from the form's right edge.
            pc_NumPad.Left = this.Width - pc_NumPad.Width - 10;
            new PxForm.ShowInPanel().Show(pc_NumPad, fNumPad);
            this.px_id = px_id;
            // Must run before LoadItems, because the item query embeds offerType, dtype and dval,
            // which are only set here.
            ShowPromotionDescription();
            LoadItems();
            rSetQtyButtonEdit.ButtonClick += new ButtonPressedEventHandler(rSetQtyButtonEdit_ButtonClick);
            // Moves focus to the +/- column once the form is visible, so the buttons can be used
            // at once.
            this.Shown += delegate { viewItem.FocusedColumn = gridColumn_Button; };
        }

        private void rSetQtyButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Find the Left and Right Buttons with e.Button
            int i = viewItem.FocusedRowHandle;
            decimal qty = PxConvert.ToDecimal(viewItem.GetRowCellValue(i, gridColumn_Qty.FieldName));

            if (e.Button.Index == 0)    // Left Side
            {
                // Button 0 always adds one; there is no per-row cap, and the limit is checked only
                // on the total below.
                viewItem.SetRowCellValue(i, gridColumn_Qty, ++qty);
                UpdateAmount();
            }
            else if (e.Button.Index == 1 && qty > 0)   // Right Side
            {
                viewItem.SetRowCellValue(i, gridColumn_Qty, --qty);
                UpdateAmount();
            }

            // The footer sum is recomputed first so the check below sees the value just set. For
            // example, with offerQty 3 and rows at 2 and 1, OK stays enabled; one more press gives
            // 4 and disables it.
            viewItem.UpdateSummary();
            decimal qtySummary = PxConvert.ToDecimal(viewItem.Columns[gridColumn_Qty.FieldName].SummaryItem.SummaryValue);

            sbOK.Enabled = qtySummary <= offerQty;
        }

        private void UpdateAmount()
        {
            int i = viewItem.FocusedRowHandle;
            decimal qty = PxConvert.ToDecimal(viewItem.GetRowCellValue(i, gridColumn_Qty.FieldName));
            decimal price = PxConvert.ToDecimal(viewItem.GetRowCellValue(i, gridColumn_Price.FieldName));
            string discountStr = string.Empty;
            decimal total = 0;

            #region Change DiscountStr caption
            if (offerType == "P")   // ทั้ง 3 ประเภทจะ พิมพ์ ส่วนลดเท่ากับมูลค่าต่อชิ้น * จำนวนที่เลือก ส่วนแก้ค่าอีกที แบ่งเป็น 3 ประเภท
            {
                if (dtype == "P" && price > 0)      // P คือ ราคา เช่น ถ้าติดป้าย ของ A ราคา 25/หน่วย 
                {
                    // This reduces to price*qty - qty*dval. With price 25, qty 2 and dval 20, that
                    // is 50 - 40 = 10.
                    decimal discountValue = price * qty - price * qty * dval / price;
                    discountStr = discountValue.ToString(PxFormat.DecimalFormat);
                }
                else if (dtype == "R")              // ลดเป็น %
                {
                    discountStr = dval.ToString(PxFormat.DecimalFormat) + "%";
                }
                else if (dtype == "B" && price > 0)
                {                                   // B ลดเป็นคิดต่อชิ้น ? แบ่งคิดต่อชิ้น ลดเท่าไหร่ ตาม QTy นั้น
                    // This reduces to qty*dval. With dval 5 and qty 2, the string is 10.
                    discountStr = (price * qty * (dval / price)).ToString(PxFormat.DecimalFormat);
                }
            }
            else if (offerType == "F")    // ของชิ้นทั้งหมด ถ้า 2 ชิ้น ได้แถม 1 ชิ้น ลงที่ %
            { 
                discountStr = "100.00%";
            }
            #endregion

            #region Change Total Amount for input to Sales
            // The discount string is handed to PxDiscount, and whatever it returns is taken off
            // the gross price*qty.
            total = price * qty - PxDiscount.GetDiscountValue(price*qty,discountStr);
            #endregion

            viewItem.SetRowCellValue(i, gridColumn_DiscountStr, discountStr);
            viewItem.SetRowCellValue(i, gridColumn_Total, total);
        }

        private void ShowPromotionDescription()
        {
            DataRow dr = PxPromo.GetDataRow(px_id);
            labelControl1.Text = PxConvert.ToString(dr["PXName"]);
            string sql = "SELECT * FROM PX_STD_IC WHERE PX_Id = " + px_id;
            DataTable dt = PxBasePOS.Data.GetDataTable(sql);    // PX_STD_IC เป็น Table เก็บว่า อันนี้สะสม มีเงื่อนไขอย่างไร แล้ว PX_STD_MP เป็นรายชื่อ MP ให้เลือก
            if (dt.Rows.Count > 0)
            {
                dr = dt.Rows[0];
                int qty = PxConvert.ToInt32(dr["Qty"]);
                // Flag_V is read as an integer and held as a decimal, to compare against the
                // decimal footer sum.
                offerQty = PxConvert.ToInt32(dr["Flag_V"]);
                offerType = PxConvert.ToString(dr["Flag_S"]);
                dtype = PxConvert.ToString(dr["DType"]);
                dval = PxConvert.ToDecimal(dr["DVal"]);
                // This line is built from the condition's Qty and offerQty. The offer wording
                // depends on whether Flag_S is P.
                labelControl2.Text = "สะสมครบ " + qty + " ชื้น ได้"
                    + ((offerType == "P") ? "สิทธิแลกซื้อ" : "รับของสมนาคุณ") + " จำนวน " + offerQty + " ชื้น";

                // For type P, a per-unit suffix is appended, chosen by dtype: P gives a unit
                // price, R a percentage, B a fixed reduction. Any other dtype adds only the bare
                // number.
                if (offerType == "P")   // ตรงเงื่อนไขจำนวนเงิน หรือ ส่วนลด ต่อหน่วย
                {
                    string num = dval.ToString(PxFormat.DecimalFormat);
                   
                    if (dtype == "P")
                    {
                        num = " ราคาชิ้นละ " + num + " " + PxResource.GetStringControls("Baht");
                    }
                    else if (dtype == "R")
                    {
                        num = " ลดชิ้นละ " + num + "%";
                    }
                    else if (dtype == "B")
                    {
                        num = " ลดชิ้นละ " + num + " " + PxResource.GetStringControls("Baht");
                    }
                   
                    labelControl2.Text += num;
                }
            }
        }
        #endregion

        #region frmAccumQtyRedemption: Event Methods
        
        private void frmAccumQtyRedemption_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            
            gridItem.Focus();
            viewItem.Focus();
        }
     

        private void LoadItems()
        {
            
            // Qty and Total start as NULL in every row. DiscountStr is precomputed per barcode
            // only when Flag_S is P and is NULL otherwise; UpdateAmount later overwrites it from
            // the chosen quantity.
            string sql = @"
                        DECLARE	@PX_Id	int = " + px_id + @"
                        DECLARE	@Flag_S varchar(1) = " + PxSQL.ToValues(offerType) + @"
	                    DECLARE	@DType	varchar(1) = " + PxSQL.ToValues(dtype) + @"
						DECLARE	@DVal	decimal(19,6) = " + PxSQL.ToValues(dval) + @"
						
	                    SELECT	MP.Id MP_Id, MP.MPCode, MP.TMPName MPName, MP.AbbName, MP.MPType, MP.Vatable, MP.ControlSN,
                                BC.*, BC.Id BC_Id, BC.Price1 Price, BC.DPrice BC_DPrice, 
                                CAST(null as decimal(19,6)) Qty, CAST(null as decimal(19,6)) Total, 
                                CASE @Flag_S WHEN 'P' THEN
								        CASE @DType WHEN 'P' THEN dbo.FormatCurrency(BC.Price1 - (BC.Price1*@DVal/BC.Price1),2,0)
													        WHEN 'R' THEN dbo.FormatCurrency(@DVal,2,0)+'%'
													        WHEN 'B' THEN dbo.FormatCurrency((BC.Price1*@DVal/BC.Price1),2,0)
								        END	
                                ELSE    NULL    
                                END     DiscountStr   

	                    FROM	PX_STD_MP P, MAS_MP MP, MAS_MP_BC BC 
	                    WHERE	MP.Id = BC.MP_Id AND BC.Id = P.BC_Id AND P.PX_Id = @PX_Id AND P.RType = 1 AND P.UseField = 'BC' ";

            Table = PxBasePOS.Data.GetDataTable(sql); // PX_STD_IC เป็น Table เก็บว่า อันนี้สะสม มีเงื่อนไขอย่างไร แล้ว PX_STD_MP เป็นรายชื่อ MP ให้เลือก

            gridItem.DataSource = Table;
            this.viewItem.RefreshData();
        }
        #endregion

        #region sbOK_Click
        private void sbOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a ShowDialog caller tell OK apart from
            // Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region sbCancel_Click
        private void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

       
    }
}
