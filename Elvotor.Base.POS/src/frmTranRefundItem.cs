/*
 * Lets the user choose how much of each line on an earlier bill to take back, and builds the
 * resulting refund into a caller-supplied transaction. The constructor hosts a numeric pad, then
 * loads the bill's lines into dtPI with columns derived in SQL: the quantity already returned
 * (R_Qty), the remaining balance (B_Qty) and an empty per-line return quantity (T_Qty). The user
 * types T_Qty in the grid, and ValidateRow keeps it within 0..B_Qty. On OK, CreateRefundItems
 * turns each positive T_Qty into a negative-quantity item on tran. It then copies the original
 * bill's customer onto tran, and the form closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraGrid.Columns;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Forms;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Base.Master;

namespace Elvotor.Base.POS
{
    public partial class frmTranRefundItem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Numeric pad form shown inside pc_NumPad by the constructor, so touch input can fill grid
        /// cells.
        /// </summary>
        frmNumPad fNumPad = new frmNumPad();

        /// <summary>
        /// One row per bill line. It is the grid's data source, and its T_Qty column is what the
        /// user edits. CreateRefundItems and GetTotalRefundQty read it back.
        /// </summary>
        DataTable dtPI = new DataTable();
        PxBasePOS.BasePosTran tran;
        PxBasePOS.BasePosItems items;
        string tmcode;
        string abbno;
        DateTime abbdate;
        /// <summary>
        /// Passed unchanged to tran.NewTran when the refund is created.
        /// </summary>
        decimal val;

        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
        }

        /// <summary>
        /// The numpad is placed before the grid is loaded. pc_NumPad takes the pad's size and is
        /// right-aligned with a 10-pixel gap from the form edge.
        /// </summary>
        public frmTranRefundItem(PxBasePOS.BasePosTran tran, PxBasePOS.BasePosItems items, string tmcode, string abbno, DateTime abbdate, decimal val)
        {
            InitializeComponent();

            this.pc_NumPad.Size = this.fNumPad.Size;
            this.pc_NumPad.Left = this.Width - this.pc_NumPad.Width - 10;

            if (PxResource.Language == PxResource.Languages.Thai)
            {
                this.Text = "รับคืนสินค้าจากบิลเลขที่: " + tmcode + abbno;
            }
            else
            {
                this.Text = "Returned from bill no.: " + tmcode + abbno;
            }
            new PxForm.ShowInPanel().Show(this.pc_NumPad, this.fNumPad);

            this.tran = tran;
            this.items = items;
            this.tmcode = tmcode;
            this.abbno = abbno;
            this.abbdate = abbdate;
            this.val = val;

            // Loads the grid once per form. Nothing here reloads it, so returns made elsewhere
            // while the form is open are not reflected.
            LoadItems(tmcode, abbno, abbdate);

            this.KeyDown += new KeyEventHandler(frmTranRefundItem_KeyDown);
            // On first display the cursor is put in the return-quantity column, the only grid
            // column meant for input.
            this.Shown += delegate
            {
                this.viewItem.FocusedColumn = this.gridColumn_T_Qty;
            };
        }

        private void frmTranRefundItem_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
            this.gridItem.Focus();
            this.viewItem.Focus();
        }

        private void frmTranRefundItem_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so F12 reaches this handler even while the grid has
            // focus, and acts like pressing OK.
            if (e.KeyCode == Keys.F12)
            {
                this.sbOK.PerformClick();
            }
        }

        /// <summary>
        /// Accepts a row only when 0 &lt;= T_Qty &lt;= B_Qty, bounds included. For example, with
        /// B_Qty 3, a T_Qty of 3 passes and 4 is rejected, and the error is attached to the T_Qty
        /// cell.
        /// </summary>
        private void gridViewItem_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            GridColumn column = null;

            e.ErrorText = "";

            decimal T_Qty = PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, view.Columns["T_Qty"]));
            decimal B_Qty = PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, view.Columns["B_Qty"]));

            if ((T_Qty < 0) || (T_Qty > B_Qty))
            {
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    e.ErrorText += "[จำนวนคืนครั้งนี้] ไม่ถูกต้อง!\n";
                }
                else
                {
                    e.ErrorText += "[Return qty.] is invalid!\n";
                }
                column = view.Columns["T_Qty"];
            }
            
            e.Valid = (e.ErrorText == "");
            if (!e.Valid) view.SetColumnError(column, e.ErrorText.ToString());
        }

        private void gridViewItem_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's default error dialog, so the column error icon set in
            // ValidateRow is the only feedback and the row stays in edit until corrected.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, as in O'Neil
        /// becoming O''Neil. Null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }

        private void LoadItems(string tmcode, string abbno, DateTime abbdate)
        {
            string prefix = PxResource.Prefix;
            // Identifies the original bill by current branch, terminal code, bill number and bill
            // date. The header lookups further down use the same key.
            string filterRow = "(PI.BH_Id = " + PxBasePOS.CurrentSession.BH_Id
                                + ") AND (PI.TMCode = '" + SqlText(tmcode) + "')"
                                + " AND (PI.AbbNo = '" + SqlText(abbno) + "')"
                                + " AND (PI.AbbDate = " + PxSQL.ToDate(abbdate) + ")";

            // Price is the net after promotions divided by quantity. For example, Net 90, PR_Net
            // 10 and Qty 4 give 25. Earlier refund lines are summed per ItemRf from non-cancelled
            // refund bills that reference this bill. Because this form writes refund quantities as
            // negatives, R_Qty is negative. Selling 5 with 2 returned gives R_Qty -2 and B_Qty 3.
            // Voided lines and lines with ItemAu set are left out.
            string sql = @" SELECT PI.BH_Id, PI.TMCode, PI.AbbNo, PI.AbbDate, PI.ItemNo, PI.ItemVoided, PI.MP_Id, PI.BC_Id, PI.Vatable, PI.ControlSN, PI.ListPrice, 
                      PI.PriceNo, PI.DPrice, PI.WH_Id, PI.UM_Id, PI.UMRatio, PI.Qty, PI.CB_Id,
                      MP.MPType, MP.MPCode, BC.BCCode, MP." + prefix + @"MPName MPName, WH.WHCode, BC.DPrice BC_DPrice,     
                      CAST(NULL AS VARCHAR(80))                 DiscountStr, 
		              (PI.Net+ISNULL(PI.PR_Net,0)) / PI.Qty     Price, 
		              (PI.Net+ISNULL(PI.PR_Net,0))              Total, 
		              (PI.Net+ISNULL(PI.PR_Net,0))              Net, 
                      ISNULL(R.Qty,0)                           R_Qty,
                      PI.Qty+ISNULL(R.Qty,0)                    B_Qty,
                      CAST(NULL AS INT)                         UTimes, -- จำนวนครั้งที่ใช้ไปแล้วสำหรับรายการทรีทเม้นท์
                      CAST(NULL AS decimal(19,6))               T_Qty 

               FROM   POS_PI PI LEFT OUTER JOIN MAS_MP    MP ON MP.Id = PI.MP_Id
                                LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = PI.BC_Id          
                                LEFT OUTER JOIN MAS_WH    WH ON WH.Id = PI.WH_Id          
                                LEFT OUTER JOIN                                           
                      (                                                                  
                        SELECT PI.ItemRf, SUM(PI.Qty) Qty FROM POS_PT PT, POS_PI PI           
                        WHERE (PT.BH_Id = " + PxBasePOS.CurrentSession.BH_Id + @") AND 
                              (PT.BH_Id = PI.BH_Id) AND (PT.TMCode = PI.TMCode) AND          
                              (PT.AbbNo = PI.AbbNo) AND (PT.AbbDate = PI.AbbDate) AND        
                              (PT.AbbType = '" + (char)PxBaseMas.POS_PT_AbbType.Refund + @"') AND 
                              (PT.AbbStatus = 'N') AND  
                              (PT.CN_IV_DocNo = '" + SqlText(tmcode) + SqlText(abbno) + @"')
                        GROUP BY PI.ItemRf
                      ) R
                      ON (R.ItemRf = PI.ItemNo)
               WHERE " + filterRow + @" AND
                     (PI.ItemVoided = 'False') AND 
                     (ISNULL(PI.ItemAu,0) = 'False')  
               ORDER BY PI.ItemNo   
              ";

            dtPI = PxBasePOS.Data.GetDataTable(sql, "POS_PI");
            // These columns are written below and edited in the grid, so they are made writable
            // after loading.
            dtPI.Columns["B_Qty"].ReadOnly = false;
            dtPI.Columns["T_Qty"].ReadOnly = false;
            dtPI.Columns["UTimes"].ReadOnly = false;

            // The use-count column appears only when the treatment feature is licensed and the
            // bill has treatment lines.
            if (PxLicenseInfo.Features.HasTreatment && PxBasePOS.Treatment.HasTreatmentItems(dtPI))
            {
                this.gridColumn_UTimes.Visible = true;
                DataRow[] dr = dtPI.Select("MPType = " + (int)PxBaseMas.Product.MPTypes.TreatmentSingle 
                                                + " OR MPType = " + (int)PxBaseMas.Product.MPTypes.TreatmentCourse);
                foreach (DataRow item in dr)
                {
                    int useTimes = PxBasePOS.Treatment.GetUseTimes(item);
                    PxBaseMas.Product.MPTypes mpType = (PxBaseMas.Product.MPTypes)PxConvert.ToInt32(item["MPType"]);

                    // A single treatment records how many times it was used. A course records 1
                    // only once its uses reach the course's NTimes, for example 10 of 10.
                    if (mpType == PxBaseMas.Product.MPTypes.TreatmentSingle)
                    {
                        item["UTimes"] = useTimes;
                    }
                    else if (mpType == PxBaseMas.Product.MPTypes.TreatmentCourse)
                    {
                        DataRow cb = PxBasePOS.Treatment.GetDataRowCB(item);
                        if (cb != null)
                        {
                            int nTimes = PxConvert.ToInt32(cb["NTimes"]);
                            if (useTimes >= nTimes)
                                item["UTimes"] = 1;
                        }
                    }

                    // Used sessions come off the returnable balance. A single treatment bought 5
                    // times and used twice goes from B_Qty 5 to 3, and a fully used course goes
                    // from 1 to 0.
                    item["B_Qty"] = PxConvert.ToInt32(item["B_Qty"]) - PxConvert.ToInt32(item["UTimes"]);
                }
            }
            else
            {
                this.gridColumn_UTimes.Visible = false;
            }

            this.gridItem.DataSource = dtPI;
            this.viewItem.RefreshData();
        }
        
        /// <summary>
        /// Must run only after validation. It starts a new transaction on tran and adds one item
        /// per row whose T_Qty is positive. Each item is linked back to the original line through
        /// ItemRf and carries the quantity as a negative. Line totals are recomputed item by item,
        /// then the transaction total, and finally the customer is copied over.
        /// </summary>
        private void CreateRefundItems()
        {
            tran.NewTran(tmcode, abbno, val);

            DataRow item;
            foreach (DataRow pi in dtPI.Rows)
            {
                if ((pi["T_Qty"] != DBNull.Value) && (Convert.ToDecimal(pi["T_Qty"]) > 0))
                {
                    item = items.NewItem(pi);
                    item["ItemRf"] = pi["ItemNo"];
                    item["Qty"] = -Convert.ToDecimal(pi["T_Qty"]);
                    item["CB_Id"] = pi["CB_Id"];

                    // A course is refunded at its outstanding unused value instead of the original
                    // line price.
                    if (PxConvert.ToInt32(pi["MPType"]) == (int)PxBaseMas.Product.MPTypes.TreatmentCourse)
                    {
                        item["Price"] = PxBasePOS.Treatment.GetCourseOutstandingUseValue(pi);
                    }

                    tran.items.UpdateItemTotal(item);
                }
            }

            tran.UpdateTotal();
            UpdateTransactionCustomerData();
        }
                
        /// <summary>
        /// Looks up the customer master row for the customer on the original bill header. It
        /// returns null when no row matches. Only the use-count link calls it.
        /// </summary>
        private DataRow GetTransactionCustomer()
        {
            string sqlText = " SELECT * FROM MAS_CT CT WHERE Id = "
                           + "(SELECT CT_Id FROM POS_PT WHERE BH_Id = " + PxBasePOS.CurrentSession.BH_Id
                           + " AND TMCode = '" + SqlText(tmcode) + "' AND AbbNo = '" + SqlText(abbno) + "' AND AbbDate = " + PxSQL.ToDate(abbdate) 
                           + ")";

            DataTable dt = PxBasePOS.Data.GetDataTable(sqlText);

            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0];
            }

            return null;
        }

        /// <summary>
        /// Copies customer, address, tax and member-card fields from the original bill header onto
        /// the refund transaction and marks the customer as existing. If the header is not found,
        /// tran keeps whatever customer data it had.
        /// </summary>
        private void UpdateTransactionCustomerData()
        {
            string sqlText = " SELECT * FROM POS_PT WHERE BH_Id = " + PxBasePOS.CurrentSession.BH_Id
                              + " AND TMCode = '" + SqlText(tmcode) + "' AND AbbNo = '" + SqlText(abbno) + "' AND AbbDate = " + PxSQL.ToDate(abbdate);

            DataTable dt = PxBasePOS.Data.GetDataTable(sqlText);

            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];

                this.tran.Row["CT_Id"] = row["CT_Id"];
                this.tran.Row["CTStatus"] = Elvotor.Base.Master.PxBaseMas.Customer.CTStatus.Exists;
                this.tran.Row["CT_Company"] = row["CT_Company"];
                this.tran.Row["CT_Addr_Row1"] = row["CT_Addr_Row1"];
                this.tran.Row["CT_Addr_Row2"] = row["CT_Addr_Row2"];
                this.tran.Row["CT_Addr_Province"] = row["CT_Addr_Province"];
                this.tran.Row["CT_Addr_ZipCode"] = row["CT_Addr_ZipCode"];
                this.tran.Row["CT_TaxId"] = row["CT_TaxId"];
                this.tran.Row["CT_BranchNo"] = row["CT_BranchNo"];
                this.tran.Row["MB_CD_Id"] = row["MB_CD_Id"];
                this.tran.Row["MB_CardNo"] = row["MB_CardNo"];
            }
        }

        /// <summary>
        /// Adds up T_Qty across all lines. Validation rejects negative values, so a total of 0
        /// means no quantity was entered.
        /// </summary>
        private decimal GetTotalRefundQty()
        {
            decimal TotalRefundQty = 0;
            foreach (DataRow row in this.dtPI.Rows)
            {
                TotalRefundQty += PxConvert.ToDecimal(row["T_Qty"]);
            }
            return TotalRefundQty;
        }

        /// <summary>
        /// The link editor fires on a single click and works on the focused row. For treatment
        /// lines that have both a bill customer and a course record, it opens that customer's
        /// treatment view for the course.
        /// </summary>
        private void rUTimes_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            int rowHandle = this.viewItem.FocusedRowHandle;
            DataRow currentRow = this.viewItem.GetDataRow(rowHandle);
            PxBaseMas.Product.MPTypes mpType = (PxBaseMas.Product.MPTypes)PxConvert.ToInt32(currentRow["MPType"]);
            
            if (mpType == PxBaseMas.Product.MPTypes.TreatmentSingle || mpType == PxBaseMas.Product.MPTypes.TreatmentCourse)
            {
                DataRow ctRow = this.GetTransactionCustomer();
                if (ctRow != null)
                {
                    int ct_Id = PxConvert.ToInt32(ctRow["Id"]);
                    DataRow cbRow = PxBasePOS.Treatment.GetDataRowCB(currentRow);
                    
                    if (cbRow != null)
                        PxBasePOS.Treatment.Show(ct_Id, PxConvert.ToInt64(cbRow["Id"]));
                }
            }
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // Nothing is written unless Validate succeeds and at least one return quantity is
            // entered.
            if (this.Validate())
            {
                if (GetTotalRefundQty() == 0)
                {
                    string message = PxResource.SetText_TH_EN("ไม่สามารถดำเนินการต่อได้ เนื่องจากคุณยังไม่ได้ป้อนจำนวนสินค้าที่รับคืน", 
                                                                "Cannot continue to process. Because you does have no enter the number of return item.");
                    MessageBox.Show(message, PxShare.ApplicationName, 
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                CreateRefundItems();     // บันทึกรายการ รับคืนสินค้า

                // OK tells the caller that tran now holds the refund. The Cancel button's
                // DialogResult is set to Cancel in the designer, and tran is not touched on that
                // path.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
