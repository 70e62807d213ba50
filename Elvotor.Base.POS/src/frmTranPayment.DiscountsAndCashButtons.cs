/*
 * Keeps the transaction-level discount rows in dtPR in order, rebuilds the combined discount text
 * on drPT, and refreshes totals, cash amount and member point display after each change. Coupons,
 * vouchers, manual entry, customer, member card and point redemption all add rows to dtPR; each
 * category's update method first removes its own special PX_Id rows, then adds new ones, then
 * calls RefreshPR. RefreshPR then calls tran.UpdateTotal, UpdateCashAmount and UpdatePoint(true).
 * The file also sets up the cash currency buttons, whose clicks add, change or remove cash rows in
 * dtPY, and it fills the item promotion grid the first time that tab has data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;

using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
namespace Elvotor.Base.POS
{
    public partial class frmTranPayment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Updates the point label and the use-point button from drPT, but only when the
        /// transaction has a member card number. With calculatePoint true it first has tran
        /// recompute and keep points, then caches ActualPoint and Point_Total and shows the label
        /// in black. With false it keeps the current values and shows the label in dark red.
        /// </summary>
        private void UpdatePoint(bool calculatePoint)
        {
            if (drPT["MB_CardNo"] != DBNull.Value)
            {
                if (calculatePoint)
                {
                    tran.KeepPoints();
                    actualPoint = PxConvert.ToDecimal(drPT["ActualPoint"]);
                    actualPointTotal = PxConvert.ToDecimal(drPT["Point_Total"]);
                    lc_Point.ForeColor = Color.Black;
                }
                else
                {
                    lc_Point.ForeColor = Color.DarkRed;
                }

                // Point is what this sale earns and Point_Total includes it, so the points held
                // before the sale are the difference. For example, Point_Total 150 and Point 30
                // give 120 existing points.
                decimal point = PxConvert.ToDecimal(drPT["Point"]);
                decimal pointMultiply = PxConvert.ToDecimal(drPT["Point_Multiply"]);
                decimal pointTotal = PxConvert.ToDecimal(drPT["Point_Total"]);
                decimal pointExist = pointTotal - point;
                string str = PxResource.SetText_TH_EN("คะแนนเดิม = {0:#,##0.##}    คะแนนครั้งนี้{1:#,##0.##} = {2:#,##0.##}    คะแนนรวม = {3:#,##0.##}"
                                                     , "Exists = {0:#,##0.##}    Point{1:#,##0.##} = {2:#,##0.##}    Point Total = {3:#,##0.##}");
                // Placeholder {1} gets " x " and the multiplier only when Point_Multiply is above
                // 1, and is empty otherwise. The other three placeholders get the numbers
                // formatted as #,##0.##.
                lc_Point.Text = string.Format(str, pointExist,
                                                   (pointMultiply > 1) ? " x " + pointMultiply : "",
                                                   point,
                                                   pointTotal);

                // Points can only be redeemed from the balance held before this sale, so the
                // button stays disabled while that balance is zero or negative.
                sbUsePoint.Enabled = (pointExist > 0);
            }
            else
            {
                sbUsePoint.Enabled = false;
            }
        }

        #region 3. Private Method
        /// <summary>
        /// Puts dtPR rows into a fixed order and rebuilds drPT's DiscountStr in that order.
        /// Ordinary promotions come first, sorted by DType and then DVal, followed by Manual,
        /// Customer, MemberCard and UsePoint rows. It recalculates totals, cash and points on every
        /// call, including when dtPR is empty.
        /// </summary>
        private void RefreshPR()
        {
            if (dtPR.Rows.Count == 0)
            {
                drPT["DiscountStr"] = DBNull.Value;
            }
            else
            {
                // The clone has dtPR's schema but no rows, so it collects the rows in their new
                // order before dtPR is refilled.
                DataTable dt = dtPR.Clone();
                DataView view = new DataView(dtPR);

                // DType sorts as text, so among ordinary promotions the "B" rows come before the
                // "R" rows.
                view.Sort = "DType, DVal";
                view.RowFilter = "  PX_Id <> " + (int)SpecialPX_Id.Manual
                                + " AND PX_Id <> " + (int)SpecialPX_Id.Customer
                                + " AND PX_Id <> " + (int)SpecialPX_Id.MemberCard
                                + " AND PX_Id <> " + (int)SpecialPX_Id.UsePoint;
                foreach (DataRowView view_Row in view)
                    dt.ImportRow(view_Row.Row);

                // The sort is cleared for each special group, so rows in that group keep their
                // existing table order.
                view.Sort = "";
                view.RowFilter = "PX_Id = " + (int)SpecialPX_Id.Manual;
                foreach (DataRowView view_Row in view)
                    dt.ImportRow(view_Row.Row);

                view.Sort = "";
                view.RowFilter = "PX_Id = " + (int)SpecialPX_Id.Customer;
                foreach (DataRowView view_Row in view)
                    dt.ImportRow(view_Row.Row);

                view.Sort = "";
                view.RowFilter = "PX_Id = " + (int)SpecialPX_Id.MemberCard;
                foreach (DataRowView view_Row in view)
                    dt.ImportRow(view_Row.Row);

                view.Sort = "";
                view.RowFilter = "PX_Id = " + (int)SpecialPX_Id.UsePoint;
                foreach (DataRowView view_Row in view)
                    dt.ImportRow(view_Row.Row);

                // The grid view update is wrapped so the grid does not redraw while dtPR is
                // emptied and refilled row by row.
                viewPR.BeginDataUpdate();
                dtPR.Rows.Clear();
                string strDiscount = "";
                foreach (DataRow dr in dt.Rows)
                {
                    dtPR.ImportRow(dr);
                    string dType = PxConvert.ToString(dr["DType"]);
                    decimal dVal = PxConvert.ToDecimal(dr["DVal"]);
                    // Each value is formatted with PxFormat.DecimalFormat, percent rows ("R") get
                    // a "%" suffix, and the parts are joined with "+". A baht row of 50 followed
                    // by a 10 percent row gives 50+10% written in that decimal format.
                    string discountStr = dVal.ToString(PxFormat.DecimalFormat).Trim();
                    if (dType == "R") discountStr += "%";
                    strDiscount += (strDiscount != string.Empty ? "+" : "") + discountStr;
                }
                viewPR.EndDataUpdate();
                drPT["DiscountStr"] = strDiscount;
            }

            tran.UpdateTotal();
            UpdateCashAmount();
            UpdatePoint(true);
        }

        /// <summary>
        /// Asks whether to apply a coupon or a voucher, then opens the matching picker and copies
        /// the chosen promotion rows into dtPR. Cancelling either dialog changes nothing.
        /// </summary>
        private void sbCouponNVoucher_Click(object sender, EventArgs e)
        {
            frmVoucherTypeSelect return_form = new frmVoucherTypeSelect();
            return_form.ShowDialog();
            if (return_form.DialogResult != DialogResult.OK) return;

            if (return_form.TypeSelect == frmVoucherTypeSelect.VoucherType.Coupon)
            {
                frmPromoSelectCoupon frm = new frmPromoSelectCoupon(tran, true);
                // HasPromotion is checked before the picker is shown, so the cashier gets a
                // message instead of an empty list when no coupon is active.
                if (!frm.HasPromotion)
                {
                    string str = PxResource.SetText_TH_EN("ไม่มีรายการคูปองที่ใช้งานในช่วงนี้", "No available active Coupon in this period.");
                    MessageBox.Show(str, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                frm.ShowDialog();
                if (frm.DialogResult != DialogResult.OK) return;

                // New rows are numbered onward from the value PxBaseMas.GetNewId gives for ItemNo.
                // Each row also takes the transaction's key fields so it belongs to this receipt.
                int i = PxBaseMas.GetNewId(dtPR, "ItemNo");
                foreach (DataRow row in frm.Table.Rows)
                {
                    DataRow new_row = dtPR.NewRow();
                    new_row["BH_Id"] = tran.BH_Id;
                    new_row["TMCode"] = tran.TMCode;
                    new_row["AbbNo"] = tran.AbbNo;
                    new_row["AbbDate"] = tran.AbbDate;
                    new_row["PX_Id"] = row["PX_Id"];
                    new_row["ItemNo"] = i++;
                    new_row["DVal"] = row["DVal"];
                    new_row["DType"] = row["DType"];
                    new_row["PXName"] = row["PXName"];
                    dtPR.Rows.Add(new_row);
                }
                RefreshPR();
            }
            else
            {
                if (return_form.TypeSelect == frmVoucherTypeSelect.VoucherType.Voucher)
                {
                    frmVoucherRedemption frm = new frmVoucherRedemption(tran);
                    if (!frm.HasPromotion)
                    {
                        string str = PxResource.SetText_TH_EN("ไม่มีรายการเวาเชอร์ที่ใช้งานในช่วงนี้", "No available active Voucher in this period.");
                        MessageBox.Show(str, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    frm.ShowDialog();
                    if (frm.DialogResult != DialogResult.OK) return;

                    int i = PxBaseMas.GetNewId(dtPR, "ItemNo");
                    foreach (DataRow row in frm.Table.Rows)
                    {
                        //ป้องกันปัยหา แสกนครั้งเดียวแต่โปรโมชั่นหลายตัวใช้กับสินค้าตัวเดียวกัน ++ 2014 Jun 23
                        //โน้ต:เพราะโปรโมชั่นมันมีปัญหาการผูก MP กับ CVC
                        string cvc_No = PxConvert.ToString(row["CVC_No"]);
                        // A voucher row is skipped when dtPR already holds a row with the same
                        // CVC_No. Rows are added inside the loop, so a second row with the same
                        // CVC_No in the picker's own result is skipped as well.
                        if (dtPR.Select("CVC_No = '" + cvc_No + "'").Length == 0)
                        {
                            DataRow new_row = dtPR.NewRow();
                            new_row["BH_Id"] = tran.BH_Id;
                            new_row["TMCode"] = tran.TMCode;
                            new_row["AbbNo"] = tran.AbbNo;
                            new_row["AbbDate"] = tran.AbbDate;
                            new_row["PX_Id"] = row["PX_Id"];
                            new_row["ItemNo"] = i++;
                            new_row["DVal"] = row["DVal"];
                            new_row["DType"] = row["DType"];
                            new_row["CVC_No"] = row["CVC_No"];
                            new_row["PXName"] = row["PXName"];
                            dtPR.Rows.Add(new_row);
                        }
                    }
                    RefreshPR();
                }
            }
        }

        private void sbManualDiscount_Click(object sender, EventArgs e)
        {
            // Manual discounts need the TranDiscount function permission. If verification fails,
            // nothing opens.
            if (!PxBaseMas.POSFunctionLock.Verify(PxBaseMas.POSFunctionLock.Functions.TranDiscount)) return;

            // The dialog opens with the current manual discounts already filled in as text, so it
            // can be edited rather than typed again.
            frmItemDiscount frm = new frmItemDiscount(GetManualDiscountStr());
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                UpdateManualDiscount(frm.DiscountStr);
                tran.UpdateTotal();
                UpdateCashAmount();
            }
        }

        /// <summary>
        /// Replaces every Manual discount row with the rows parsed from discountStr, then reorders
        /// through RefreshPR.
        /// </summary>
        private void UpdateManualDiscount(string discountStr)
        {
            // The loop runs backwards because removing a row shifts the indexes of the rows after
            // it.
            for (int i = dtPR.Rows.Count - 1; i >= 0; i--)
            {
                if (PxConvert.ToInt32(dtPR.Rows[i]["PX_Id"]) == (int)SpecialPX_Id.Manual) dtPR.Rows.Remove(dtPR.Rows[i]);
            }

            // Manual Discount
            DataTable dt = PxDiscount.GetDiscountTable(discountStr, false);
            int ItemNo = PxBaseMas.GetNewId(dtPR, "ItemNo");
            foreach (DataRow row in dt.Rows)
            {
                DataRow new_row = dtPR.NewRow();
                new_row["BH_Id"] = tran.BH_Id;
                new_row["TMCode"] = tran.TMCode;
                new_row["AbbNo"] = tran.AbbNo;
                new_row["AbbDate"] = tran.AbbDate;
                new_row["PX_Id"] = SpecialPX_Id.Manual;
                new_row["ItemNo"] = ItemNo++;
                new_row["DVal"] = row["DVal"];
                new_row["DType"] = row["DType"];
                new_row["PXName"] = PxResource.SetText_TH_EN("ป้อนส่วนลด", "Manual Discount");
                dtPR.Rows.Add(new_row);
            }

            RefreshPR();
        }

        /// <summary>
        /// Builds the manual-discount text in the same "+" joined form as RefreshPR, but from
        /// Manual rows only. Returns an empty string when there are none.
        /// </summary>
        private string GetManualDiscountStr()
        {
            string discountStr = String.Empty;
            foreach (DataRow row in dtPR.Rows)
            {
                if (PxConvert.ToInt32(row["PX_Id"]) == (int)SpecialPX_Id.Manual)
                {
                    string dType = PxConvert.ToString(row["DType"]);
                    decimal dVal = PxConvert.ToDecimal(row["DVal"]);
                    string dStr = dVal.ToString(PxFormat.DecimalFormat).Trim();
                    if(dType == "R")dStr += "%";
                    discountStr += (discountStr != string.Empty ? "+" : "") + dStr;
                }
            }

            return discountStr;
        }

        /// <summary>
        /// Same replace-and-refresh pattern as the manual discount, applied to Customer rows with a
        /// customer discount label.
        /// </summary>
        private void UpdateCustomerDiscount(string discountStr)
        {
            for (int i = dtPR.Rows.Count - 1; i >= 0; i--)
            {
                if (PxConvert.ToInt32(dtPR.Rows[i]["PX_Id"]) == (int)SpecialPX_Id.Customer) dtPR.Rows.Remove(dtPR.Rows[i]);
            }

            // Customer Discount
            DataTable dt = PxDiscount.GetDiscountTable(discountStr, false);
            int ItemNo = PxBaseMas.GetNewId(dtPR, "ItemNo");
            foreach (DataRow row in dt.Rows)
            {
                DataRow new_row = dtPR.NewRow();
                new_row["BH_Id"] = tran.BH_Id;
                new_row["TMCode"] = tran.TMCode;
                new_row["AbbNo"] = tran.AbbNo;
                new_row["AbbDate"] = tran.AbbDate;
                new_row["PX_Id"] = SpecialPX_Id.Customer;
                new_row["ItemNo"] = ItemNo++;
                new_row["DVal"] = row["DVal"];
                new_row["DType"] = row["DType"];
                new_row["PXName"] = PxResource.SetText_TH_EN("ส่วนลดลูกค้า", "Customer Discount");
                dtPR.Rows.Add(new_row);
            }

            RefreshPR();
        }

        /// <summary>
        /// Same replace-and-refresh pattern, applied to MemberCard rows with a member discount
        /// label.
        /// </summary>
        private void UpdateMemberCardDiscount(string discountStr)
        {
            for (int i = dtPR.Rows.Count - 1; i >= 0; i--)
            {
                if (PxConvert.ToInt32(dtPR.Rows[i]["PX_Id"]) == (int)SpecialPX_Id.MemberCard) dtPR.Rows.Remove(dtPR.Rows[i]);
            }

            // MemberCard Discount
            DataTable dt = PxDiscount.GetDiscountTable(discountStr, false);
            int ItemNo = PxBaseMas.GetNewId(dtPR, "ItemNo");
            foreach (DataRow row in dt.Rows)
            {
                DataRow new_row = dtPR.NewRow();
                new_row["BH_Id"] = tran.BH_Id;
                new_row["TMCode"] = tran.TMCode;
                new_row["AbbNo"] = tran.AbbNo;
                new_row["AbbDate"] = tran.AbbDate;
                new_row["PX_Id"] = SpecialPX_Id.MemberCard;
                new_row["ItemNo"] = ItemNo++;
                new_row["DVal"] = row["DVal"];
                new_row["DType"] = row["DType"];
                new_row["PXName"] = PxResource.SetText_TH_EN("ส่วนลดสมาชิก", "Member Discount");
                dtPR.Rows.Add(new_row);
            }

            RefreshPR();
        }

        /// <summary>
        /// Opens point redemption for the member, seeding the dialog with the earlier selection
        /// held in dtUsePoint. On OK it stores the new selection and the points used, then rebuilds
        /// the UsePoint discount rows.
        /// </summary>
        private void sbUsePoint_Click(object sender, EventArgs e)
        {
            // This expiry check runs only under the IsCustom_Dradato setting. The card is refused
            // when the session work date is later than its DateExpire.
            if (PxConfigDb.IsCustom_Dradato)
            {
                DataRow dr = PxBaseMas.Customer.MemberCard.GetDataRow(PxConvert.ToInt32(tran.CT_Id), PxConvert.ToInt32(tran.MB_CD_Id), PxConvert.ToString(drPT["MB_CardNo"]));
                bool expired = PxBasePOS.CurrentSession.WorkDate > PxConvert.ToDateTime(dr["DateExpire"]);
                if (expired)
                {
                    MessageBox.Show(PxResource.SetText_TH_EN("ไม่สามารถดำเนินการได้ เนื่องจากบัตรสมาชิกหมดอายุ!", "Member has expired!"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Uses the same calculation as UpdatePoint, so the dialog offers only points held
            // before this sale.
            decimal point = PxConvert.ToDecimal(drPT["Point"]);
            decimal pointTotal = PxConvert.ToDecimal(drPT["Point_Total"]);
            decimal pointExist = pointTotal - point;

            frmUsePointForDiscount frm = new frmUsePointForDiscount(pointExist, dtUsePoint);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                dtUsePoint = frm.TableUsePoint;
                drPT["UsePoint"] = frm.UsePoint;
                UpdateUsePointDiscount();
                tran.UpdateTotal();
                UpdateCashAmount();
            }
        }

        /// <summary>
        /// Turns the chosen redemption rows into at most two UsePoint discount rows: one baht row
        /// and one percent row.
        /// </summary>
        private void UpdateUsePointDiscount()
        {
            for (int i = dtPR.Rows.Count - 1; i >= 0; i--)
            {
                if (PxConvert.ToInt32(dtPR.Rows[i]["PX_Id"]) == (int)SpecialPX_Id.UsePoint) dtPR.Rows.Remove(dtPR.Rows[i]);
            }

            decimal bBaht = 0;
            decimal rPercent = 0;
            int qty;
            PxBaseMas.PointForGiftNDiscountType prType;
            foreach (DataRow dr in dtUsePoint.Rows)
            {
                // Rows with a quantity of zero or less add nothing. Each counted row adds Discount
                // times Qty to its type's total. For example, a cash reward of 20 taken twice and
                // a 5 percent reward taken once give 40 baht and 5 percent.
                qty = PxConvert.ToInt32(dr["Qty"]);
                if (qty > 0)
                {
                    prType = (PxBaseMas.PointForGiftNDiscountType)PxConvert.ToInt32(dr["PRType"]);
                    if (prType == PxBaseMas.PointForGiftNDiscountType.CashDiscount)
                    {
                        bBaht += PxConvert.ToDecimal(dr["Discount"]) * qty;
                    }
                    else if (prType == PxBaseMas.PointForGiftNDiscountType.PercentDiscount)
                    {
                        rPercent += PxConvert.ToDecimal(dr["Discount"]) * qty;
                    }
                }
            }

            int ItemNo = PxBaseMas.GetNewId(dtPR, "ItemNo");
            // A row is added only for a total above zero. If nothing was chosen, no row is added,
            // and RefreshPR still runs so an earlier point discount is cleared.
            if (bBaht > 0)
            {
                DataRow new_row = dtPR.NewRow();
                new_row["BH_Id"] = tran.BH_Id;
                new_row["TMCode"] = tran.TMCode;
                new_row["AbbNo"] = tran.AbbNo;
                new_row["AbbDate"] = tran.AbbDate;
                new_row["PX_Id"] = SpecialPX_Id.UsePoint;
                new_row["ItemNo"] = ItemNo++;
                new_row["DVal"] = bBaht;
                new_row["DType"] = "B";
                new_row["PXName"] = PxResource.SetText_TH_EN("คะแนนแลกส่วนลด", "Use Point for Discount");
                dtPR.Rows.Add(new_row);
            }
            if (rPercent > 0)
            {
                DataRow new_row = dtPR.NewRow();
                new_row["BH_Id"] = tran.BH_Id;
                new_row["TMCode"] = tran.TMCode;
                new_row["AbbNo"] = tran.AbbNo;
                new_row["AbbDate"] = tran.AbbDate;
                new_row["PX_Id"] = SpecialPX_Id.UsePoint;
                new_row["ItemNo"] = ItemNo++;
                new_row["DVal"] = rPercent;
                new_row["DType"] = "R";
                new_row["PXName"] = PxResource.SetText_TH_EN("คะแนนแลกส่วนลด", "Use Point for Discount");
                dtPR.Rows.Add(new_row);
            }

            RefreshPR();
        }

        /// <summary>
        /// Sets up buttons sb_Cash1 to sb_Cash15 on panel_Button. All 15 are shown and added to
        /// cashBtns. Only those with a matching POS currency button row get a click handler and a
        /// face drawn; the rest are left blank.
        /// </summary>
        private void InitCashButton()
        {
            DataTable dt = PxBaseMas.Currency.GetDataTableCurrencyButton(PxBaseMas.Currency.CurrencyButtonTypes.POS);
            for (int i = 1; i <= 15; ++i)
            {
                DevExpress.XtraEditors.SimpleButton btn = panel_Button.Controls["sb_Cash" + i.ToString()] as DevExpress.XtraEditors.SimpleButton;
                btn.Visible = true;
                cashBtns.Add(btn);
                // Rows.Find with a single value needs the currency button table's primary key to
                // be one column holding the button position.
                DataRow row = dt.Rows.Find(i);

                if (row != null)
                {
                    btn.Click += new System.EventHandler(cBtn_Click);
                    SetCashButton(btn, row);
                }
                else
                {
                    btn.Image = null;
                    btn.Text = String.Empty;
                }
            }
        }

        /// <summary>
        /// Records a cash payment in the currency of the clicked button. The amount offered is what
        /// is still unpaid after every payment row other than this currency's cash row and
        /// localCashDataRow.
        /// </summary>
        private void cBtn_Click(object sender, EventArgs e)
        {
            // The button's Tag holds the currency row set by SetCashButton. Its Code selects the
            // existing cash row for this currency in dtPY, if there is one.
            string Code = (((sender as DevExpress.XtraEditors.SimpleButton).Tag as DataRow)["Code"]).ToString();
            DataRow drCurFromAmount = null;
            DataRow[] payrows = dtPY.Select("PayType = '" + 'C' + "'" + " AND CurFrom = '" + Code + "'");
            if (payrows.Length > 0) drCurFromAmount = payrows[0];

            decimal NetNCharge = 0;
            foreach (DataRow row in dtPY.Rows)
            {
                if (row != localCashDataRow && row != drCurFromAmount)
                {
                    NetNCharge += PxConvert.ToDecimal(row["PayAmount"]);
                }
            }
            // The net amount is rounded to two places before the other payments are subtracted.
            // For example, 1000.456 becomes 1000.46, and with 600 already paid elsewhere the offer
            // is 400.46. If the other payments exceed the total, the offer is 0 rather than a
            // negative amount.
            decimal netReceive = decimal.Round(PxConvert.ToDecimal(drPT["NetNCharge"]), 2);
            decimal amt = netReceive - NetNCharge;
            if (amt < 0) amt = 0;

            // The dialog gets the remaining amount, the button's currency code and "THB" as the
            // target currency.
            frmDocReceivePayment_CashAmount frmCash = new frmDocReceivePayment_CashAmount(amt, Code, "THB", false);
            frmCash.ShowDialog();

            if (frmCash.DialogResult == DialogResult.OK)
            {
                // The row is looked up again after the dialog closes. An existing row is updated
                // when the new amount is positive and removed otherwise.
                payrows = dtPY.Select("PayType = '" + 'C' + "'" + " AND CurFrom = '" + Code + "'");
                if (payrows.Length > 0)
                {
                    DataRow drPY = payrows[0];
                    if (frmCash.PayAmount > 0)
                    {
                        drPY["CurAmount"] = frmCash.CurAmount;
                        drPY["PayAmount"] = frmCash.PayAmount;
                    }
                    else
                    {
                        dtPY.Rows.Remove(drPY);
                    }
                }
                else if (frmCash.PayAmount > 0)
                {
                    // A new row is created only for a positive amount. It copies the receipt keys
                    // from drPT and the currency, rate and amounts from the dialog.
                    DataRow drPY = dtPY.NewRow();
                    int i = PxBaseMas.GetNewId(dtPY, "ItemNo");

                    drPY["BH_Id"] = drPT["BH_Id"];
                    drPY["TMCode"] = drPT["TMCode"];
                    drPY["AbbNo"] = drPT["AbbNo"];
                    drPY["AbbDate"] = drPT["AbbDate"];
                    drPY["ItemNo"] = i;
                    drPY["PayType"] = 'C';
                    drPY["CurFrom"] = frmCash.CurFrom;
                    drPY["CurTo"] = frmCash.CurTo;
                    drPY["ExRate"] = frmCash.ExRate;
                    drPY["CurAmount"] = frmCash.CurAmount;
                    drPY["PayAmount"] = frmCash.PayAmount;
                    drPY["PayImage"] = PxBaseDoc.DocReceivePaymentItems.GetPayBitmap(drPY, 18, 10, 14);
                    // InsertAt with Count-1 places the new row ahead of the current last row
                    // instead of appending it at the end.
                    dtPY.Rows.InsertAt(drPY, dtPY.Rows.Count - 1);
                }

                UpdateCashAmount();
            }
        }

        /// <summary>
        /// Draws the button face for one currency. The image is 2 pixels narrower than the button
        /// and a third of its height. For a 120 by 60 button that gives 118 by 20. The flag, if the
        /// row has one, is drawn at x 4, and the symbol text is centred horizontally.
        /// </summary>
        private void SetCashButton(DevExpress.XtraEditors.SimpleButton btn, DataRow row)
        {
            String symbol = row["Symbol"].ToString();
            // An empty symbol is replaced by a single space before it is rendered as a bitmap at
            // size 18.
            if (symbol == String.Empty) symbol = " ";
            Image img = null;
            if (row["Image"] != DBNull.Value) img = PxConvert.ByteArrayToImage((byte[])row["Image"]);

            Bitmap bmpFlag = img != null ? new Bitmap(img) : null;
            Bitmap bmpSymbole = new Bitmap(PxGraphics.CreateBitmapFromText(symbol, 18));
            Bitmap bmpImg;
            Graphics gr;
            bmpImg = new Bitmap(btn.Size.Width - 2, btn.Size.Height / 3);
            gr = Graphics.FromImage(bmpImg);
            if (bmpFlag != null) gr.DrawImageUnscaled(bmpFlag, 4, 1);
            gr.DrawImageUnscaled(bmpSymbole, (bmpImg.Width - bmpSymbole.Width) / 2, 1);

            // The Tag row set here is what cBtn_Click reads to find the currency code.
            btn.Tag = row;
            btn.Image = bmpImg;
            btn.Text = row["Code"].ToString() + "\n" + row["TCurName"].ToString();

            btn.Update();
        }

        /// <summary>
        /// Fills the item promotion grid once. Later calls return as soon as a data source is set.
        /// When no item qualifies, the data source stays null, so the next visit to the tab tries
        /// again.
        /// </summary>
        private void LoadItemDiscInfo()
        {
            if (gridItemDisc.DataSource != null) return;

            // Only current item rows count: ItemAu must be 'True' and both ItemRf and PX_Id must
            // be set. They are sorted by PX_Id and then ItemRf.
            DataView viewDiscItem = new DataView(tran.items.Table," (ItemAu = 'True') AND (ItemRf IS NOT NULL) AND (PX_Id IS NOT NULL) ","PX_Id,ItemRf",DataViewRowState.CurrentRows);
            if (viewDiscItem.Count == 0) return;

            DataTable dtDisc = new DataTable();
            dtDisc.Columns.AddRange(new DataColumn[] { new DataColumn("PXName", typeof(string)),
                                                        new DataColumn("ItemNo", typeof(int)),
                                                        new DataColumn("BCCode", typeof(string)),
                                                        new DataColumn("MPCode", typeof(string)),
                                                        new DataColumn("FullName", typeof(string)),
                                                        new DataColumn("DiscountStr", typeof(string)), // Normal discount
                                                        new DataColumn("DiscountAmt", typeof(decimal))});
            
            // The comma list of promotion ids comes from the whole items table, and one query
            // loads all their names at once.
            string Id = PxConvert.ToStringComma(tran.items.Table, "PX_Id");
            DataTable dtPX = PxBasePOS.Data.GetDataTable("SELECT Id,PXName FROM PX_PROMO WHERE (Id IN (" + Id + "))", "PX_PROMO");
            foreach (DataRowView vitem in viewDiscItem)
            {
                DataRow drDisc = dtDisc.NewRow();
                // Rows.Find needs dtPX to have a primary key on Id. The barcode, product code and
                // name columns are filled only when the promotion is found.
                DataRow drPX = dtPX.Rows.Find(PxConvert.ToInt32(vitem["PX_Id"]));
                if (drPX != null) drDisc["PXName"] = drPX["PXName"];

                DataRow drItem = tran.items.Table.Rows.Find(new object[] { tran.BH_Id, tran.TMCode, tran.AbbNo, tran.AbbDate, PxConvert.ToInt32(vitem["ItemRf"]) });
                if (drPX != null)
                {
                    drDisc["BCCode"] = vitem["BCCode"];
                    drDisc["MPCode"] = vitem["MPCode"];
                    drDisc["FullName"] = vitem["MPName"];
                }
                // ItemNo in the grid shows ItemRf, the number of the item the discount refers to,
                // not the number of the discount line itself.
                drDisc["ItemNo"] = vitem["ItemRf"];
                drDisc["DiscountStr"] = vitem["DiscountStr"];
                drDisc["DiscountAmt"] = vitem["DiscountAmt"];

                dtDisc.Rows.Add(drDisc);
            }

            gridItemDisc.DataSource = dtDisc;
            gridItemDisc.RefreshDataSource();
        }

        /// <summary>
        /// Loads the item promotion details only when the item discount tab is selected, so the
        /// query does not run until the user opens that tab.
        /// </summary>
        private void xtp_TranDisc_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == xtp_ItemDisc) LoadItemDiscInfo();
        }
        #endregion 3. Private Method

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
