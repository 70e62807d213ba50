/*
 * Drives the payment screen's grids: it picks the starting payment row, maps shortcut keys, draws
 * the summary and payment rows, and collects card details once an amount is entered. Payment rows
 * live in dtPY and are shown through viewPY. drPT holds the transaction totals (NetNCharge,
 * ChargeAmt, RoundAmt, UsePoint), which several handlers read and write. A PayAmount edit passes
 * through rTextEdit_PayAmount_Validating. That handler sends credit-card rows to GetCreditCardInfo
 * and prepaid-card rows to GetPrepaidCardInfo, then calls UpdateCashAmount. Enter on the local
 * cash row can close the form with OK, and Escape closes it with Cancel.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;

using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Controls;
using Elvotor.Garmenix.LicenseServer;

using Elvotor.Base.Document; //CreditCard
using Elvotor.Base.Master; //POSFunctionLock

namespace Elvotor.Base.POS
{
    public partial class frmTranPayment : DevExpress.XtraEditors.XtraForm
    {
        #region OnLoad, OnClosing
        // EventProcedure
        private void frmTranPayment_Shown(object sender, System.EventArgs e)
        {
            // Focus starts on the first row because MoveBy below is relative to it. The DataTable
            // index of the match is used as the offset, so a match at index 3 moves three rows
            // down, to the fourth row.
            viewPY.Focus();
            viewPY.MoveFirst();
            // A credit-card row takes priority. Only if none exists does the search fall back to
            // foreign cash.
            DataRow[] drs = dtPY.Select("PayType='" + (char)PxBaseMas.PaymentType.CreditCard + "'");
            if (drs.Length > 0)
            {
                viewPY.MoveBy(dtPY.Rows.IndexOf(drs[0]));
            }
            else
            {
                // Foreign cash means a Cash row whose CurFrom is anything other than THB.
                drs = dtPY.Select("PayType='" + (char)PxBaseMas.PaymentType.Cash + "' AND CurFrom <> 'THB'");
                if (drs.Length > 0)
                    viewPY.MoveBy(dtPY.Rows.IndexOf(drs[0]));
            }

            // The editor opens on whichever row was chosen above, so the operator can type an
            // amount straight away.
            viewPY.ShowEditor();
            // For ExchangeCode transactions PayAmount cannot be edited. Focus then moves to the
            // last row instead of staying on the chosen one.
            PY_PayAmount.OptionsColumn.ReadOnly = tran.AbbType == PxBaseMas.POS_PT_AbbType.ExchangeCode;
            if (PY_PayAmount.OptionsColumn.ReadOnly)
                viewPY.MoveLast();
        }

        /// <summary>
        /// Function keys fire a button's click handler only when that button is both enabled and
        /// visible. A hidden or disabled function therefore cannot be reached from the keyboard
        /// either.
        /// </summary>
        private void frmTranPayment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                if (sbManualDiscount.Enabled && sbManualDiscount.Visible)
                {
                    this.sbManualDiscount_Click(sender, new EventArgs());
                    return;
                }
            }
            else if (e.KeyCode == Keys.F10)
            {
                if (sbCouponNVoucher.Enabled && sbCouponNVoucher.Visible)
                {
                    this.sbCouponNVoucher_Click(sender, new EventArgs());
                    return;
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (sbCharge.Enabled && sbCharge.Visible)
                {
                    this.sbCharge_Click(sender, new EventArgs());
                    return;
                }
            }
            else if (e.KeyCode == Keys.F6)
            {
                if (sbUsePoint.Enabled && sbUsePoint.Visible)
                {
                    this.sbUsePoint_Click(sender, new EventArgs());
                    return;
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter first pulls focus back to the payment grid, so it always acts on the
                // focused payment row.
                if (!gridPY.Focused) gridPY.Focus();
                int rowHandle = viewPY.FocusedRowHandle;
                if (viewPY.IsDataRow(rowHandle))
                {
                    // The foreignCashFocused flag is tested only after GetPayType has run for this
                    // row. On a foreign cash row, Enter just moves to the next row, because those
                    // amounts cannot be edited.
                    GetPayType(rowHandle);
                    if (foreignCashFocused) // focused foreign cash
                    {
                        viewPY.MoveNext();
                        return;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // ClearValue runs before the Cancel result is set and the form closes.
                ClearValue();
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        #endregion
        #region vGridPT
        /// <summary>
        /// The header set includes Summary, while the value-colour set in the next handler uses
        /// NetNCharge instead. The two lists are deliberately not identical.
        /// </summary>
        private void vGridPT_CustomDrawRowHeaderCell(object sender, CustomDrawRowHeaderCellEventArgs e)
        {
            if (e.Row.Properties.FieldName == "Summary"
                || e.Row.Properties.FieldName == "Net"
                || e.Row.Properties.FieldName == "DiscountStr")
                e.Appearance.Font = new System.Drawing.Font("Tahoma", 12);
        }

        private void vGridPT_CustomDrawRowValueCell(object sender, CustomDrawRowValueCellEventArgs e)
        {
            if (e.Row.Properties.FieldName == "NetNCharge"
                || e.Row.Properties.FieldName == "Net"
                || e.Row.Properties.FieldName == "DiscountStr")
                e.Appearance.ForeColor = System.Drawing.Color.Blue;
        }
        #endregion
        #region == viewPY Payment Detail================
        /// <summary>
        /// Entering the summary grid hands focus straight to the payment grid, so keystrokes keep
        /// reaching the payment editor.
        /// </summary>
        private void vGridPT_Enter(object sender, System.EventArgs e)
        {
            gridPY.Focus();
        }

        /// <summary>
        /// Each on-screen key carries its text in Tag, and SendKeys delivers it to the focused
        /// control. SendKeys treats { } + ^ % as special characters, so they are wrapped in braces
        /// to be sent literally; for example, Tag "+" is sent as "{+}".
        /// </summary>
        private void sbNumPad_Click(object sender, System.EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            string keyPress = btn.Tag.ToString();
            if (keyPress == "{" || keyPress == "}" || keyPress == "+" || keyPress == "^" || keyPress == "%")
                keyPress = "{" + keyPress + "}";
            SendKeys.Send(keyPress);
        } 
        #endregion
        #region==== GetPayInfo ====

        #region GetCreditCardInfo
        /// <summary>
        /// Every card field is cleared first, so a previous approval never survives a changed
        /// amount. With EDC terminals configured, the sale goes through a terminal. Otherwise card
        /// details are entered by hand in frmGetCR_Info. Each failure path (no terminal chosen,
        /// port not opened, sale not approved, dialog cancelled) sets PayAmount back to 0.
        /// </summary>
        private void GetCreditCardInfo(int rowHandle)
        {
            decimal payAmount = PxConvert.ToDecimal(viewPY.GetRowCellValue(rowHandle, "PayAmount"));
            viewPY.SetRowCellValue(rowHandle, "CreditCard_CR_Id", DBNull.Value);
            viewPY.SetRowCellValue(rowHandle, "CreditCard_CR_No", DBNull.Value);
            viewPY.SetRowCellValue(rowHandle, "CreditCard_CR_Hn", DBNull.Value);

            viewPY.SetRowCellValue(rowHandle, "CreditCard_ApprovalText", DBNull.Value);
            viewPY.SetRowCellValue(rowHandle, "CreditCard_ApprovalCode", DBNull.Value);
            viewPY.SetRowCellValue(rowHandle, "CreditCard_InvoiceNumber", DBNull.Value);
            viewPY.SetRowCellValue(rowHandle, "CreditCard_TerminalID", DBNull.Value);
            viewPY.SetRowCellValue(rowHandle, "CreditCard_MerchantNumber", DBNull.Value);
            viewPY.SetRowCellValue(rowHandle, "CreditCard_CardIssuerName", DBNull.Value);

            viewPY.SetRowCellValue(rowHandle, "CreditCard_CardNumber", DBNull.Value);
            viewPY.SetRowCellValue(rowHandle, "CreditCard_CardExpiry", DBNull.Value);
            viewPY.SetRowCellValue(rowHandle, "CreditCard_BatchNumber", DBNull.Value);
            viewPY.SetRowCellValue(rowHandle, "CreditCard_TransactionDate", DBNull.Value);
            viewPY.SetRowCellValue(rowHandle, "CreditCard_TransactionTime", DBNull.Value);
            viewPY.SetRowCellValue(rowHandle, "CreditCard_ReferenceNumber", DBNull.Value);

            // A zero amount stops here with the fields already cleared, so no device or dialog is
            // shown.
            if (payAmount == 0) return;

            if (PxBasePOS.Terminal.TableEDC.Rows.Count > 0)
            {
                string portName = "";
                // A single configured terminal is used directly. With several, the operator picks
                // a port in frmGetEDC.
                if (PxBasePOS.Terminal.TableEDC.Rows.Count == 1)
                {
                    portName = PxConvert.ToString(PxBasePOS.Terminal.TableEDC.Rows[0]["PortName"]);
                }
                else
                {
                    frmGetEDC frm = new frmGetEDC();
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        portName = frm.PortName;
                    }
                    else
                    {
                        viewPY.SetRowCellValue(rowHandle, "PayAmount", 0);
                        return;
                    }
                }
                // The using block disposes the terminal connection whether or not the sale is
                // approved.
                using (PxBaseDevice.EDC edc = new PxBaseDevice.EDC(portName, "1"))
                {
                    if (edc.PortOpened)
                    {
                        PxBaseDevice.EDC.ApprovalInfo ai = edc.Sale(payAmount);
                        if (ai != null && ai.IsApproved)
                        {
                            // A CR_Id of -1 marks card data that came from the terminal.
                            // viewPY_FocusedRowChanged relies on this to show the issuer name
                            // instead of looking the card up in dtCR.
                            viewPY.SetRowCellValue(rowHandle, "CreditCard_CR_Id", -1);
                            // CR_No and CardNumber both receive the terminal's card number, so the
                            // display code can read CR_No for either source.
                            viewPY.SetRowCellValue(rowHandle, "CreditCard_CR_No", ai.CardNumber);
                            viewPY.SetRowCellValue(rowHandle, "CreditCard_CR_Hn", ai.CardHolderName);

                            viewPY.SetRowCellValue(rowHandle, "CreditCard_ApprovalText", ai.ApprovalText);
                            viewPY.SetRowCellValue(rowHandle, "CreditCard_ApprovalCode", ai.ApprovalCode);
                            viewPY.SetRowCellValue(rowHandle, "CreditCard_InvoiceNumber", ai.InvoiceNumber);
                            viewPY.SetRowCellValue(rowHandle, "CreditCard_TerminalID", ai.TerminalID);
                            viewPY.SetRowCellValue(rowHandle, "CreditCard_MerchantNumber", ai.MerchantNumber);
                            viewPY.SetRowCellValue(rowHandle, "CreditCard_CardIssuerName", ai.CardIssuerName);

                            viewPY.SetRowCellValue(rowHandle, "CreditCard_CardNumber", ai.CardNumber);
                            viewPY.SetRowCellValue(rowHandle, "CreditCard_CardExpiry", ai.CardExpiry);
                            viewPY.SetRowCellValue(rowHandle, "CreditCard_BatchNumber", ai.BatchNumber);
                            viewPY.SetRowCellValue(rowHandle, "CreditCard_TransactionDate", ai.TransactionDate);
                            viewPY.SetRowCellValue(rowHandle, "CreditCard_TransactionTime", ai.TransactionTime);
                            viewPY.SetRowCellValue(rowHandle, "CreditCard_ReferenceNumber", ai.ReferenceNumber);
                        }
                        else
                        {
                            // A null or unapproved result zeroes the amount, so the row no longer
                            // counts toward the total.
                            viewPY.SetRowCellValue(rowHandle, "PayAmount", 0);
                        }
                    }
                    else
                    {
                        viewPY.SetRowCellValue(rowHandle, "PayAmount", 0);
                        return;
                    }
                }
            }
            else
            {
                // Manual entry: the dialog receives the amount, and on OK only CR_Id, CR_No and
                // CR_Hn are stored. Terminal-only fields stay null.
                Elvotor.Base.Document.frmGetCR_Info frm = new frmGetCR_Info(payAmount, false);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    viewPY.SetRowCellValue(rowHandle, "CreditCard_CR_Id", frm.CR_Id);
                    viewPY.SetRowCellValue(rowHandle, "CreditCard_CR_No", frm.CR_No);
                    viewPY.SetRowCellValue(rowHandle, "CreditCard_CR_Hn", frm.CR_Hn);
                }
                else
                {
                    viewPY.SetRowCellValue(rowHandle, "PayAmount", 0);
                }
            }
        }
        #endregion
        #region GetPrepaidCardInfo
        /// <summary>
        /// A zero amount just clears the card number. Otherwise UseCard receives both the amount
        /// and the card number by reference. On success the row takes whatever values come back, so
        /// the stored amount can differ from what was typed. On failure the card is cleared and the
        /// amount set to 0.
        /// </summary>
        private void GetPrepaidCardInfo(int rowHandle)
        {
            decimal payAmount = PxConvert.ToDecimal(viewPY.GetRowCellValue(rowHandle, "PayAmount"));
            if (payAmount == 0)
            {
                viewPY.SetRowCellValue(rowHandle, "PrepaidCard_CardNo", DBNull.Value);
                return;
            }
            string cardNo = PxConvert.ToString(viewPY.GetRowCellValue(rowHandle, "PrepaidCard_CardNo"));
            if (PxBasePOS.PrepaidCard.UseCard(ref payAmount, ref cardNo))
            {
                viewPY.SetRowCellValue(rowHandle, "PrepaidCard_CardNo", cardNo);
                viewPY.SetRowCellValue(rowHandle, "PayAmount", payAmount);
            }
            else
            {
                viewPY.SetRowCellValue(rowHandle, "PrepaidCard_CardNo", DBNull.Value);
                viewPY.SetRowCellValue(rowHandle, "PayAmount", 0);
            }
        }
        #endregion
        #endregion

        #region viewPY
        #region Pictur
        /// <summary>
        /// Negative handles and non-data rows are ignored. For a credit-card row the info label
        /// gets three lines: a name, the card number and the holder name. The name comes from dtCR
        /// for a manually chosen card, or from the issuer name for terminal rows. Other pay types
        /// leave the label empty.
        /// </summary>
        private void viewPY_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int rowHandle = e.FocusedRowHandle;
            if (rowHandle < 0) return;
            if (!viewPY.IsDataRow(rowHandle)) return;

            // Payment info
            lc_PaymentInfo.Text = "";
            string prefix = PxResource.Prefix;
            DataRow dr = viewPY.GetDataRow(rowHandle);
            PxBaseMas.PaymentType payType = GetPayType(rowHandle);
            // @Card
            if (payType == PxBaseMas.PaymentType.CreditCard)
            {
                // The dtCR lookup runs only for a real card id. Null and the terminal marker -1
                // are both excluded.
                if (dr["CreditCard_CR_Id"] != DBNull.Value
                    && !dr["CreditCard_CR_Id"].Equals(-1))
                {
                    // The name column is chosen at run time as PxResource.Prefix followed by
                    // FullName. dtCR must have that column and contain the id for Find to return a
                    // row.
                    string dFullName = dtCR.Rows.Find(PxConvert.ToInt32(dr["CreditCard_CR_Id"]))[prefix + "FullName"].ToString();
                    lc_PaymentInfo.Text = dFullName
                        + '\n' + PxResource.GetStringControls("CardNo") + ": " + PxConvert.ToString(dr["CreditCard_CR_No"])
                        + '\n' + PxResource.GetStringControls("CardHolderName") + ": " + PxConvert.ToString(dr["CreditCard_CR_Hn"]);
                }
                else if (dr["CreditCard_CardIssuerName"] != DBNull.Value)
                {
                    // Terminal rows are recognised by a non-null issuer name, which
                    // GetCreditCardInfo sets only on an approved sale.
                    lc_PaymentInfo.Text = PxConvert.ToString(dr["CreditCard_CardIssuerName"])
                        + '\n' + PxResource.GetStringControls("CardNo") + ": " + PxConvert.ToString(dr["CreditCard_CR_No"])
                        + '\n' + PxResource.GetStringControls("CardHolderName") + ": " + PxConvert.ToString(dr["CreditCard_CR_Hn"]);
                }
            }
        }
        #endregion
        #region Others
        /// <summary>
        /// Foreign cash rows cannot be edited. The flag is read right after GetPayType has run for
        /// the focused row.
        /// </summary>
        private void viewPY_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int rowHandle = viewPY.FocusedRowHandle;
            GetPayType(rowHandle);
            e.Cancel = foreignCashFocused;
        }

        /// <summary>
        /// Foreign cash rows are 58 px tall, which leaves room for the flag plus the amount and
        /// rate line that viewPY_CustomDrawCell draws beneath it. All other rows are 30 px.
        /// </summary>
        private void viewPY_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            // Negative handles, such as group or new-item rows, keep their default height.
            if (e.RowHandle < 0) return;
            DataRow dr = viewPY.GetDataRow(e.RowHandle);
            if (GetPayType(e.RowHandle) == PxBaseMas.PaymentType.Cash && PxConvert.ToString(dr["CurFrom"]) != "THB")
            {
                e.RowHeight = 58;
            }
            else
            {
                e.RowHeight = 30;
            }
        }

        /// <summary>
        /// This drawing applies only when the licence has the currency feature and the row has a
        /// PayImage. The PayType cell is then painted by hand: a gray background, the flag at the
        /// top left and a remove icon at the top right. Below the flag it shows the currency amount
        /// on the left and the exchange rate in green on the right.
        /// </summary>
        private void viewPY_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!PxLicenseInfo.Features.HasCurrency) return;

            if (e.Column.FieldName == "PayType")
            {
                object pic = viewPY.GetRowCellValue(e.RowHandle, "PayImage");
                if (pic != DBNull.Value)
                {
                    System.Drawing.Image img = PxConvert.ByteArrayToImage((byte[])pic);
                    System.Drawing.Bitmap bmpFlag = new System.Drawing.Bitmap(img);
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // Background
                    e.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.Gainsboro), e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                    // Flag
                    e.Graphics.DrawImage(bmpFlag, e.Bounds.X, e.Bounds.Y, bmpFlag.Width, bmpFlag.Height);
                    // btnRemove
                    System.Drawing.Bitmap bmpReMove = new System.Drawing.Bitmap(new PxCollection().ImageCollection10.Images["Remove"]);
                    // The icon's x position comes from the cell width, 2 px in from that edge and
                    // 4 px down. viewPY_RowCellClick tests the same corner with a 12 by 14 px hit
                    // box.
                    e.Graphics.DrawImage(bmpReMove, e.Bounds.Width - bmpReMove.Width - 2, e.Bounds.Y + 4, bmpReMove.Width, bmpReMove.Height);

                    decimal curAmount = PxConvert.ToDecimal(viewPY.GetRowCellValue(e.RowHandle, "CurAmount"));
                    // The amount shows 2 to 4 decimals. For example, 1234.5 is shown as "1,234.50"
                    // and 0.12345 as "0.1235".
                    string sCurAmount = curAmount.ToString("#,##0.00##");
                    System.Drawing.Font f = new System.Drawing.Font("Arial", 7.5f);
                    e.Graphics.DrawString(sCurAmount, f, System.Drawing.Brushes.Black, e.Bounds.X + 4, e.Bounds.Y + bmpFlag.Height + 4);
                    // The rate allows up to 6 decimals, so 35.123 is shown as "35.123".
                    string sExRate = PxConvert.ToDecimal(viewPY.GetRowCellValue(e.RowHandle, "ExRate")).ToString("#,##0.00####");
                    var strSize = new System.Drawing.SizeF();
                    // Measuring the text lets it be right-aligned against the cell's width.
                    strSize = e.Graphics.MeasureString(sExRate, f, e.Bounds.Width);
                    e.Graphics.DrawString(sExRate, f, System.Drawing.Brushes.DarkGreen, e.Bounds.Width - strSize.Width - 2, e.Bounds.Y + bmpFlag.Height + 4);
                    // Marking the event handled stops the grid from drawing its default text over
                    // the custom drawing.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// A left click on a foreign cash row's PayType cell removes that row only when it lands on
        /// the remove icon's corner. That corner is the last 12 px of the cell width and the top 14
        /// px. For a cell 120 px wide, a click at X 110 with a 10 px vertical offset removes the
        /// row, while X 100 does not. Totals are then recalculated.
        /// </summary>
        private void viewPY_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Column.FieldName == "PayType" && foreignCashFocused)// focused foreign cash
            {
                GridViewInfo info = viewPY.GetViewInfo() as GridViewInfo;
                GridCellInfo cInfo = info.GetGridCellInfo(e.RowHandle, e.Column);
                if (cInfo != null)
                {
                    if (e.X > cInfo.Bounds.Width - 12)
                    {
                        if (e.Y - cInfo.Bounds.Y < 14)
                        {
                            DataRow drGrid = viewPY.GetDataRow(e.RowHandle);
                            dtPY.Rows.Remove(drGrid);
                            UpdateCashAmount();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The numpad + key, or Shift with the main-keyboard plus key, fills the focused row with
        /// the remaining amount on any row except local cash. Enter on local cash decides whether
        /// the sale can be completed.
        /// </summary>
        private void gridPY_EditorKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Add: // +
                    if (!localCashFocused) // focused local cash
                        FillRemainPayAmount(viewPY.FocusedRowHandle);
                    break;
                case Keys.Oemplus: // shift +
                    if (e.Modifiers == Keys.Shift && !localCashFocused) // focused local cash
                        FillRemainPayAmount(viewPY.FocusedRowHandle);
                    break;
                case Keys.Enter:
                    if (localCashFocused) // focused local cash
                    {
                        // If the typed value fails validation, the editor stays open and nothing
                        // is posted.
                        if (!viewPY.ValidateEditor()) return;
                        int rowHandle = viewPY.FocusedRowHandle;

                        // The previous amount and the total are read before PostEditor, so
                        // sumPayAmount still includes this row's old value. The form can only
                        // close if payments already matched NetNCharge before the tender was
                        // typed.
                        decimal iBeforePayAmount = PxConvert.ToDecimal(viewPY.GetRowCellValue(rowHandle, "PayAmount"));
                        decimal sumPayAmount = Decimal.Round(GetTotalPayAmount(), 2);
                        decimal netNCharge = Decimal.Round(PxConvert.ToDecimal(drPT["NetNCharge"]), 2);
                        viewPY.PostEditor();

                        decimal iAfterPayAmount = PxConvert.ToDecimal(viewPY.GetRowCellValue(rowHandle, "PayAmount"));
                        // The sale is not completed, and amounts are recalculated instead, if the
                        // new cash amount is lower than before or if the total differs from
                        // NetNCharge. The total counts as matching when it is equal after rounding
                        // to 2 decimals, or after PxBasePOS.RoundMoney with the configured type
                        // and method.
                        if (iAfterPayAmount < iBeforePayAmount || (sumPayAmount != netNCharge
                            && PxBasePOS.RoundMoney(sumPayAmount, PxBasePOS.Config.RoundType, PxBasePOS.Config.RoundMethod) !=
                            PxBasePOS.RoundMoney(netNCharge, PxBasePOS.Config.RoundType, PxBasePOS.Config.RoundMethod)))
                        {
                            UpdateCashAmount();
                        }
                        else
                        {
                            // The tender is the extra cash over the old row amount. For example,
                            // NetNCharge 350, old amount 350 and typed 500 give a tender of 150
                            // and a CashReceive of 500.
                            decimal cashTender = iAfterPayAmount - iBeforePayAmount;
                            localCashDataRow["Cash_Tender"] = cashTender;
                            tran.CashReceive = iAfterPayAmount;
                            tran.CashTender = cashTender;
                            drPT["RoundAmt"] = GetCashRoundAmt();
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    break;
            }
        }
        private void gridPY_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion
        #endregion

        #region viewPR
        /// <summary>
        /// DType B shows the value followed by a fixed unit suffix, and DType R shows it followed
        /// by a percent sign. Both use PxFormat.DecimalFormat and trailing spaces for alignment.
        /// Any other type keeps the grid's own text.
        /// </summary>
        private void viewPR_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "DText")
            {
                string discType = PxConvert.ToString(viewPR.GetRowCellValue(e.RowHandle, "DType"));
                decimal discValue = PxConvert.ToDecimal(viewPR.GetRowCellValue(e.RowHandle, "DVal"));
                if (discType == "B")
                {
                    e.DisplayText = discValue.ToString(PxFormat.DecimalFormat) + " บาท ";
                }
                else if (discType == "R")
                {
                    e.DisplayText = discValue.ToString(PxFormat.DecimalFormat) + "%     ";
                }
            }
        }

        private void viewPR_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column == PR_Remove)
            {
                // PX_Id -4 marks loyalty-point rows. Removing one removes every such row, clears
                // dtUsePoint and resets UsePoint to 0, so the point redemption is undone as a
                // whole.
                int px_id = PxConvert.ToInt32(viewPR.GetRowCellValue(e.RowHandle, "PX_Id"));
                //Loyalty point
                if (px_id == -4)
                {
                    DataRow[] drs = dtPR.Select("PX_Id=" + -4);
                    foreach (DataRow dr in drs)
                    {
                        dtPR.Rows.Remove(dr);
                    }
                    this.dtUsePoint = null;
                    this.drPT["UsePoint"] = 0;
                }
                else
                {
                    // Other promotions delete only the grid's selected rows. RefreshPR then runs
                    // in both cases.
                    viewPR.DeleteSelectedRows();
                }

                RefreshPR();
            }
        }
        #endregion

        #region gridPY EventProcess
        /// <summary>
        /// Local cash rows skip this check. Otherwise a negative entry becomes positive (-50
        /// becomes 50), and the value is written to the row before ValidPayAmount runs with only
        /// the row handle.
        /// </summary>
        private void rTextEdit_PayAmount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int rowHandle = viewPY.FocusedRowHandle;
            PxBaseMas.PaymentType payType = GetPayType(rowHandle);
            if (localCashFocused) return; // focused local cash

            decimal payAmount = PxConvert.ToDecimal((sender as DevExpress.XtraEditors.TextEdit).EditValue);
            if (payAmount < 0)
            {
                payAmount = Math.Abs(payAmount);
                viewPY.SetRowCellValue(rowHandle, "PayAmount", payAmount);
                (sender as DevExpress.XtraEditors.TextEdit).EditValue = payAmount;
            }

            viewPY.SetRowCellValue(rowHandle, "PayAmount", payAmount);
            // If ValidPayAmount rejects the amount, the row and editor are reset to 0 and
            // validation is cancelled, which keeps the operator in the editor.
            if (!ValidPayAmount(rowHandle))
            {
                viewPY.SetRowCellValue(rowHandle, "PayAmount", 0);
                (sender as DevExpress.XtraEditors.TextEdit).EditValue = 0;
                e.Cancel = true;
                return;
            }
            // @Card
            if (payType == PxBaseMas.PaymentType.CreditCard)
            {
                GetCreditCardInfo(rowHandle);
            }
            // @ExCode
            else if (payType == PxBaseMas.PaymentType.PrepaidCard)
            {
                GetPrepaidCardInfo(rowHandle);
            }
            // Totals are recalculated after the card steps, because those steps can change or zero
            // PayAmount.
            UpdateCashAmount();
        }

        private void sbCharge_Click(object sender, System.EventArgs e)
        {
            // The charge dialog opens only if the TranCharge function lock passes its check.
            if (!PxBaseMas.POSFunctionLock.Verify(PxBaseMas.POSFunctionLock.Functions.TranCharge))
                return;

            decimal oldChargeRate = PxConvert.ToDecimal(drPT["ChargeRate"]);
            frmTranCharge frm = new frmTranCharge(oldChargeRate);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                drPT["ChargeRate"] = frm.ChargeRate;
                // ChargeAmt is ChargeRate percent of Net, rounded to 2 decimals. For example, 3
                // percent of 333.33 gives 9.9999, which is stored as 10.00.
                drPT["ChargeAmt"] = Decimal.Round((frm.ChargeRate / 100) * PxConvert.ToDecimal(drPT["Net"]), 2);
                UpdateCashAmount();
            }
        }

        /// <summary>
        /// This handler acts only on Refund transactions. The amount comes from the picture's Tag.
        /// If it exceeds the local cash row's PayAmount, focus moves to the last row and the amount
        /// is typed there followed by Enter, as if keyed by the operator.
        /// </summary>
        private void pbBank_Click(object sender, EventArgs e)
        {
            if (tran.AbbType == PxBaseMas.POS_PT_AbbType.Refund)
            {
                this.gridPY.Focus();
                decimal payAmount = Convert.ToDecimal((sender as PictureBox).Tag);
                decimal cashAmount = PxConvert.ToDecimal(localCashDataRow["PayAmount"]);
                if (payAmount > cashAmount)
                {
                    viewPY.MoveLast();
                    SendKeys.Send(payAmount.ToString() + "{Enter}");
                }
            }
        }
        #endregion
    }
}
