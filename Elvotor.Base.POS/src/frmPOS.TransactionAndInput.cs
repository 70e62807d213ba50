/*
 * Handles the sale screen's item entry, lookup and transaction flow. Text typed, scanned or sent
 * by touch and numpad buttons arrives in te_Input. On Enter it is resolved to an item row through
 * a chain of barcode, code, name, weight-scale and dialog lookups, then added with NewItem. An
 * empty Enter runs EndTran, which collects customer, reference, refund reason, promotions and
 * payment. The Tran_ and Items_ handlers react to the transaction and item list objects held in
 * abb. They update the line display, grid look, serial numbers and credit notes. Navigation and
 * keyboard shortcuts open drawer, refund, copy, summary and view functions. Most of these first
 * pass a POSFunctionLock check.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

using static Elvotor.Base.Master.PxBaseMas;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Base.Document;
using static Elvotor.Base.Master.PxBaseMas.Product;

using Microsoft.PointOfService;

using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.Base.POS
{
    using PromotionAccumQty = PxPromo.OfferAccumQty;

    public partial class frmPOS : Form
    {
        #region Class Methods
        /// <summary>
        /// Shows the serial-number dialog for one item row, fed by the row's document keys and the
        /// shared SerialNoDataTable. If the dialog returns a quantity above zero, that becomes the
        /// item quantity. A result of zero or less voids the item and refreshes which functions are
        /// enabled, so an item with serial control cannot stay in the sale without serials.
        /// </summary>
        private void GetItemSerialNumber(DataRow row)
        {
            int BH_Id = Elvotor.Util.PxConvert.ToInt32(row["BH_Id"]);
            string TMCode = row["TMCode"].ToString();
            string AbbNo = row["AbbNo"].ToString();
            DateTime AbbDate = Elvotor.Util.PxConvert.ToDateTime(row["AbbDate"]);
            int ItemNo = Elvotor.Util.PxConvert.ToInt32(row["ItemNo"]);
            int MP_Id = Elvotor.Util.PxConvert.ToInt32(row["MP_Id"]);
            string MPCode = row["MPCode"].ToString();
            string MPName = row["MPName"].ToString();
            Elvotor.Base.Document.frmDocGettSN frmDialog = new
            Elvotor.Base.Document.frmDocGettSN(abb.Items.SerialNoDataTable,
                                                    BH_Id, TMCode, AbbNo, AbbDate, ItemNo,
                                                    MP_Id, true);
            frmDialog.Caption = MPCode + "  " + MPName;
            frmDialog.Title = PxResource.GetStringControls("SerialNumber");
            string desc = PxResource.SetText_TH_EN("ป้อนหมายเลขทะเบียนสินค้า จากนั้นคลิกปุ่มตกลง",
                                                    "Enter a product Serial Number, and then click OK.");
            frmDialog.Description = desc;
            frmDialog.ShowDialog();
            if (frmDialog.Qty > 0)
            {
                abb.Items.SetQty(row, frmDialog.Qty);
            }
            else
            {
                abb.Items.Void(row);
                SetFunctionEnable();
            }
            frmDialog.Dispose();
        }

        /// <summary>
        /// Adds a looked-up product row to the current transaction after product-type checks. A
        /// raw-material product with no formula rows is refused, and so are treatment products when
        /// the treatment add-on is not licensed. A refused item shows a message and leaves the
        /// transaction unchanged.
        /// </summary>
        private void NewItem(DataRow row)
        {
            MPTypes mpType = (MPTypes)Elvotor.Util.PxConvert.ToInt32(row["MPType"]);
            int MP_Id = Elvotor.Util.PxConvert.ToInt32(row["MP_Id"]);
            if (mpType == MPTypes.RawMaterial)
            {
                if (Elvotor.Base.Master.PxBaseMas.Product.RawMaterialFormulas.GetRowCount(MP_Id) == 0)
                {
                    MessageBox.Show(PxResource.SetText_TH_EN("ยังไม่ได้กำหนดรายการวัตถุดิบสำหรับสินค้าปรุงสดตัวนี้!",
                                                            "No raw material items setting in this product!"),
                                    PxResource.GetStringControls("Error"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else if (mpType == MPTypes.TreatmentSingle || mpType == MPTypes.TreatmentCourse)
            {
                if (PxLicenseInfo.Features.HasTreatment == false)
                {
                    MessageBox.Show(PxResource.SetText_TH_EN("ไม่สามารถขายสินค้าประเภททรีทเม้นท์ได้ เนื่องจากเป็นคุณลักษณะที่ไม่ได้เปิดใช้ในระบบ (Add-on Module)!",
                                                             "Cannot selling treatment item because no Activate Add-on Module!"),
                                    PxResource.GetStringControls("Error"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            abb.Items.NewItem(row);
            // Moves the binding source to the row just appended, so the grid's focused row is the
            // new item before the price prompt acts on it.
            bs_PI.MoveLast();
            // Items flagged PriceOnSale open the price entry straight away, so the price is keyed
            // at the time of sale.
            if (row["PriceOnSale"].Equals(true))
            {
                blbi_ItemPrice.PerformClick();
            }
            // AlertMsg is optional in the row's table. Its column is checked first, and a blank or
            // whitespace message shows nothing.
            if (row.Table.Columns.IndexOf("AlertMsg") != -1 && row["AlertMsg"] != DBNull.Value)
            {
                string msg = PxConvert.ToString(row["AlertMsg"]);
                if (msg.Trim() != string.Empty)
                    MessageBox.Show(msg, PxResource.GetStringControls("AlertMsg"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Finishes the open transaction. If every item is voided, the whole transaction is voided
        /// instead. Otherwise the customer, reference number and refund reason are collected,
        /// promotions are applied, and the payment dialog is shown. Item state is backed up before
        /// promotions and restored if payment is not confirmed, so a cancelled payment leaves the
        /// items as they were before EndTran.
        /// </summary>
        private void EndTran()
        {
            if (abb.Items.IsVoidedAllItems)
            {
                sbTranVoid_Click(null, new EventArgs());
                return;
            }
            //-------------------------
            if (abb.Tran.CT_Id == DBNull.Value)
            {
                // Check treatment
                if (PxLicenseInfo.Features.HasTreatment == true)
                {
                    // When treatment items are present a customer is mandatory. The customer
                    // prompt is forced, and the method stops if it closes without a customer.
                    if (PxBasePOS.Treatment.HasTreatmentItems(abb.Items.Table))
                    {
                        blbi_TranCustomer.PerformClick();
                        if (abb.Tran.CT_Id == DBNull.Value) return;
                    }
                    else
                    {
                        if (PxBasePOS.Config.AutoShowGetCT)
                            blbi_TranCustomer.PerformClick();
                    }
                }
                else
                {
                    if (PxBasePOS.Config.AutoShowGetCT)
                        blbi_TranCustomer.PerformClick();
                }
            }
            //-------------------------
            if (abb.Tran.RefNo == string.Empty)
            {
                if (PxBasePOS.Config.AutoShowGetRefNo)
                    blbi_InputRefNo.PerformClick();
            }
            //-------------------------
            if (abb.Tran.AbbType == POS_PT_AbbType.Refund)
            {
                // With refund-reason recording on, cancelling the remark dialog stops the
                // transaction from ending. Otherwise a fixed Thai remark is stored.
                if (PxBasePOS.Config.RecordRefundReason == true)
                {
                    frmTranRemark f = new frmTranRemark(frmTranRemark.ReasonFor.RefundTransaction, true);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                        abb.Tran.Remark = f.Remark;
                    else
                        return;
                }
                else
                {
                    abb.Tran.Remark = "สินค้าไม่ถูกต้อง";
                }
            }
            // Taken before promotions change the items, so Restore can undo any promotion-driven
            // changes when payment is cancelled.
            abb.Items.Backup();
            //-------------------------
            if (PxLicenseInfo.Features.HasPromotion == true && 
                abb.Tran.AbbType != POS_PT_AbbType.Refund)
            {
                // Promotions are not taken for refunds. A false result from TakePromotion ends the
                // method before payment.
                if (abb.Tran.TakePromotion() == false) return;
            }
            //-------------------------
            PromotionAccumQty offerAccumQty = null;
            // The accumulated-quantity offer runs only for sales that have a customer and the
            // database feature turned on. Its Accumulate step waits until payment is confirmed, so
            // the counts only grow for completed sales.
            if (abb.Tran.AbbType == POS_PT_AbbType.Sale)
            {
                if (PxConfigDb.Features.HasPromotionAccumQty)
                {
                    if (abb.Tran.CT_Id != DBNull.Value)
                    {
                        offerAccumQty = new PromotionAccumQty(abb);
                        offerAccumQty.TakeOffer();
                    }
                }
            }
            //-------------------------
            abb.Items.UpdateItemNet();
            // UpdateItemNet runs first so the payment dialog sees net amounts that include any
            // promotion changes.
            fTranPayment.ShowDialog(abb.Tran);
            if (fTranPayment.DialogResult == DialogResult.OK)
            {
                // After a confirmed payment, the order is: record the offer, close the
                // transaction, show the change and wait for the drawer to close. Then ads restart
                // and the drawer money check runs if a drawer is installed.
                if (offerAccumQty != null)
                    offerAccumQty.Accumulate();
                //-------------------------
                abb.Tran.EndTran();
                ShowCashTender();
                ShowWaitForDrawerClosed();
                PxBasePOS.Terminal.DisplayStartAds(PxBasePOS.ConfigAdvertise.LineDisplayLine1,
                                                    PxBasePOS.ConfigAdvertise.LineDisplayLine2);
                if (PxBasePOS.Terminal.CashDrawerInstalled)
                    PxBasePOS.BaseCashDrawer.CheckCurrentMoneyInDrawer();
                //-------------------------
                if (PxBasePOS.Config.AutoShowGetST)
                {
                    sbSelectST_Click(null, new EventArgs());
                }
            }
            else
            {
                // Payment was cancelled, so the item backup taken before promotions is put back.
                abb.Items.Restore();
            }
        }
        #endregion

        #region TranEvent
        /// <summary>
        /// When a transaction opens, the line-display ads and scrolling text stop and the grid's
        /// background image is removed so items are readable.
        /// </summary>
        private void Tran_TranOpened(object sender, PxBasePOS.BasePosTran.TranEventArgs e)
        {
            PxBasePOS.Terminal.DisplayStopAds();
            SetTranHeaderInfo();
            CloseScrollingText();
            gridItems.BackgroundImage = null;
            gridItems.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// Reverses the opening changes once a transaction closes. The background image is brought
        /// back only if one was loaded.
        /// </summary>
        private void Tran_TranClosed(object sender, PxBasePOS.BasePosTran.TranEventArgs e)
        {
            SetTranHeaderInfo();
            ShowScrollingText(PxBasePOS.ConfigAdvertise.ScreenScrollingText);
            if (gridBackgroundImage != null)
            {
                gridItems.BackgroundImage = gridBackgroundImage;
                gridItems.BackColor = Color.White;
            }
        }

        private void Tran_TranPost(object sender, PxBasePOS.BasePosTran.TranEventArgs e)
        {
        }

        /// <summary>
        /// Runs after posting. A failed serial-number posting sets an error message and Cancel on
        /// the event args. A refund that references an invoice number creates a credit note when
        /// the config says Autometic. The frmCreditNote instance is only constructed here and not
        /// kept.
        /// </summary>
        private void Tran_TranAfterPost(object sender, PxBasePOS.BasePosTran.TranEventArgs e)
        {
            if (!abb.Items.SerialNoPosting())
            {
                e.ErrorMessage = "Cannot posting account Serial Number (S/N)!";
                e.Cancel = true;
                return;
            }
            if (abb.Tran.AbbType == POS_PT_AbbType.Refund)
            {
                if (abb.Tran.IsRefundRefInvNo)
                {
                    if (PxBasePOS.Config.CreateCN == POS_Config_CreateCN.Autometic)
                    {
                        new frmCreditNote(abb.Tran.BH_Id, abb.Tran.TMCode, abb.Tran.AbbNo, abb.Tran.AbbDate);
                    }
                }
            }
        }
        /// <summary>
        /// Writes the transaction net to the customer line display with the label "Total". The
        /// items total handler uses first argument 1 and an empty label instead.
        /// </summary>
        private void Tran_TranUpdateTotal(object sender, PxBasePOS.BasePosTran.TranUpdateTotalEventArgs e)
        {
            PxBasePOS.Terminal.DisplayItemPrice(2, 1, "Total", e.Net);
        }
        #endregion

        #region ItemsEvent
        /// <summary>
        /// Keeps the shared serial-number table in step with the item list: it loads when items
        /// load and is emptied when items are cleared.
        /// </summary>
        private void Items_ItemsLoad(object sender, PxBasePOS.BasePosItems.ItemsEventArgs e)
        {
            abb.Items.LoadSerialNoDataTable();
        }

        private void Items_ItemsClear(object sender, PxBasePOS.BasePosItems.ItemsEventArgs e)
        {
            abb.Items.SerialNoDataTable.Rows.Clear();
        }

        private void Items_ItemsNewItemData(object sender, PxBasePOS.BasePosItems.ItemsNewItemEventArgs e)
        {
        }

        /// <summary>
        /// A null ControlSN is stored as false and the item is taken without serials. A true value
        /// opens the serial-number dialog, which may void the new item.
        /// </summary>
        private void Items_ItemsNewItem(object sender, PxBasePOS.BasePosItems.ItemsNewItemEventArgs e)
        {
            DataRow row = e.NewItem;
            if (row != null)
            {
                if (row["ControlSN"] == DBNull.Value)
                {
                    row["ControlSN"] = false;
                    return;
                }
                if (Elvotor.Util.PxConvert.ToBoolean(row["ControlSN"]))
                {
                    GetItemSerialNumber(row);
                }
            }
        }

        private void Items_ItemsUpdateTotal(object sender, PxBasePOS.BasePosItems.ItemsUpdateTotalEventArgs e)
        {
            PxBasePOS.Terminal.DisplayItemPrice(1, 1, "", e.Total);
        }
        #endregion

        #region Grid Events
        /// <summary>
        /// Numbers the grid rows from 1 in the indicator column. Negative row handles show "*"
        /// instead of a number. For example, handle 0 shows "1".
        /// </summary>
        private void viewItems_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                e.Info.State = DevExpress.Utils.Drawing.ObjectState.Normal;
                if (e.RowHandle < 0)
                {
                    e.Info.DisplayText = "*";
                    return;
                }
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            }
        }

        /// <summary>
        /// Voided items stay in the grid but are drawn in grey regular font, so they remain visible
        /// yet marked.
        /// </summary>
        private void viewItems_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gridViewItem.GetRowCellValue(e.RowHandle, "ItemVoided") != DBNull.Value)
            {
                if (PxConvert.ToBoolean(gridViewItem.GetRowCellValue(e.RowHandle, "ItemVoided")))
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Every change in the row count re-evaluates which functions are enabled, since many
        /// depend on whether items exist.
        /// </summary>
        private void viewItems_RowCountChanged(object sender, EventArgs e)
        {
            SetFunctionEnable();
        }

        #endregion

        #region sbNumPad
        /// <summary>
        /// The on-screen keyboard result is put in the input box and then treated as if Enter were
        /// pressed, so it goes through the same lookup as typed input.
        /// </summary>
        private void sbKeyboard_Click(object sender, EventArgs e)
        {
            object obj = Elvotor.Forms.PxForm.Keyboard.GetTextEditValue(te_Input.Properties.NullValuePrompt, te_Input, true);
            if (obj != null)
            {
                te_Input.EditValue = obj;
                te_Input_KeyDown(te_Input, new KeyEventArgs(Keys.Return));
            }
        }

        private void sbClearInputText_Click(object sender, EventArgs e)
        {
            te_Input.EditValue = null;
            te_Input.Focus();
        }

        /// <summary>
        /// Sends the button's Tag text as keystrokes to the focused control. SendKeys treats {, },
        /// +, ^ and % as special, so those characters are wrapped in braces to be sent literally.
        /// </summary>
        private void sbNumPad_Click(object sender, EventArgs e)
        {
            SimpleButton sb = sender as SimpleButton;
            string s = sb.Tag.ToString();
            if (s == "{" || s == "}" || s == "+" || s == "^" || s == "%")
                s = "{" + s + "}";
            SendKeys.Send(s);
        }
        #endregion

        #region Chk Functions
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal built
        /// by the lookup methods. A null value is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a comma-separated list of the table's column names, skipping the names in
        /// excludeColumns with a case-insensitive match. For example, columns Id, Name, Code with
        /// exclude "name" give "Id,Code".
        /// </summary>
        private string GetSelectSQL(string tableName, string prefix, params string[] excludeColumns)
        {
            DataTable dt = PxBasePOS.Data.GetMetaTable(tableName);
            string Sql = string.Empty;
            bool Exclude;
            for (int i = 0; i <= dt.Columns.Count - 1; i++)
            {
                Exclude = false;
                for (int j = 0; j <= excludeColumns.Length - 1; j++)
                {
                    Exclude = excludeColumns[j].ToUpper() == dt.Columns[i].ColumnName.ToUpper();
                    if (Exclude) break;
                }
                if (!Exclude)
                    Sql = Sql + (Sql != string.Empty ? "," : "") + dt.Columns[i].ColumnName;
            }
            return Sql;
        }

        /// <summary>
        /// Final lookup step. Barcode.GetItems receives selling-item and non-service filters, an
        /// exact-match criterion and a LIKE criterion over barcode, code, Thai name and English
        /// name. Its true argument lets it show a choice dialog. The first returned row is used, or
        /// null if none come back.
        /// </summary>
        private DataRow GetItemByDialog(string value)
        {
            string sqlValue = EscapeSqlText(value);
            string searchCriteria1 = @" 
                    (   
                        (BC.BCCode  = '" + sqlValue + "') OR (MP.MPCode  = '" + sqlValue + "') OR " +
                       "(MP.TMPName = '" + sqlValue + "') OR (MP.EMPName = '" + sqlValue + "') " +
                   ")";
            string searchCriteria2 = @" 
                    (   
                        (BC.BCCode  LIKE '%" + sqlValue + "%') OR (MP.MPCode  LIKE '%" + sqlValue + "%') OR " +
                       "(MP.TMPName LIKE '%" + sqlValue + "%') OR (MP.EMPName LIKE '%" + sqlValue + "%') " +
                   ")";
            DataRow[] rs = Barcode.GetItems(false,
                                            PxSQL.CreateAndCriteria(
                                                Barcode.FilterString.SellingItems,
                                                "MP.MPType <> " + (int)MPTypes.Service),
                                            searchCriteria1,
                                            searchCriteria2,
                                            true);
            if (rs != null && rs.Length > 0)
                return rs[0];
            return null;
        }

        /// <summary>
        /// Looks up an item by barcode record id. The result is used only when exactly one row
        /// matches.
        /// </summary>
        private DataRow GetItemByBC_Id(int bc_id)
        {
            string whereCriteria = " AND ( (BC.Id = '" + bc_id + "') )";
            DataTable dt = data.GetDataTable(itemSelectCommand + whereCriteria, "MAS_MP_BC");
            if (dt.Rows.Count == 1)
                return dt.Rows[0];
            else
                return null;
        }

        /// <summary>
        /// Decodes a 13-digit weight-scale barcode that starts with "021". The first six digits
        /// give "021" plus the last three digits of the product barcode, left-padded with zeros.
        /// The next six digits divided by 100 give the Total amount, and Qty is Total divided by
        /// the item's price. Example: "0211230012507" matches a WeightScale product whose padded
        /// BCCode ends in "123". Total is 001250/100 = 12.50, and with a price of 25 the Qty is
        /// 0.5.
        /// </summary>
        private DataRow TryWeightScaleItem(string bccode)
        {
            string Prefix = "0";
            string ItemCode = "21";
            string BarcodeTemplate = "000000";
            string WeightTemplate = "0000.00";
            if (bccode.Length != 13)
                return null;
            if (bccode.StartsWith(Prefix + ItemCode))
            {
                int Split = (Prefix + ItemCode).Length;
                int l1 = BarcodeTemplate.Length;
                string s1 = bccode.Substring(0, l1);
                string whereCriteria = " " +
                    "AND ('" + EscapeSqlText(s1) + "' = '" + Prefix + ItemCode + "'+" +
                                "RIGHT(RIGHT('" + BarcodeTemplate + "'+BCCode," + l1 + ") ," + (l1 - Split) + ") AND " + Environment.NewLine +
                    "  MP.MPType = " + (int)MPTypes.WeightScale + ")";
                // * เอาจำนวนแรกมา Concat กัน เทียบกับ ProductCode 
                DataTable dt = data.GetDataTable(itemSelectCommand + whereCriteria, "MAS_MP_BC");
                if (dt.Rows.Count == 1)
                {
                    DataRow r = dt.Rows[0];
                    // Total and Qty are added to the result table after the row is read. They are
                    // filled below and carried on the returned row.
                    dt.Columns.Add("Total", typeof(decimal));
                    dt.Columns.Add("Qty", typeof(decimal));
                    decimal Total = Elvotor.Util.PxConvert.ToDecimal(bccode.Substring(l1, WeightTemplate.Length - 1)) / 100.0M;
                    decimal Qty = Total / Elvotor.Util.PxConvert.ToDecimal(r[PxBasePOS.PriceX]);
                    r["Total"] = Total;
                    r["Qty"] = Qty;
                    return r;
                }
            }
            return null;
        }

        /// <summary>
        /// Tries an exact barcode match and uses it only when it is unique. Otherwise, when the
        /// weight-scale feature is licensed, it tries the scale-barcode decoding.
        /// </summary>
        private DataRow GetItemByBCCode(string bccode)
        {
            string whereCriteria = " AND ( (BC.BCCode = '" + EscapeSqlText(bccode) + "') )";
            DataTable dt = data.GetDataTable(itemSelectCommand + whereCriteria, "MAS_MP_BC");
            if (dt.Rows.Count == 1)
                return dt.Rows[0];
            if (PxLicenseInfo.Features.HasWeightScale)
            {
                DataRow r = TryWeightScaleItem(bccode);
                if (r != null)
                    return r;
            }
            return null;
        }

        /// <summary>
        /// Resolves input text to an item in widening steps. The first step is an exact barcode
        /// match. Then comes an exact match on barcode, product code or Thai name, then a
        /// weight-scale barcode when licensed. A LIKE search runs next, and the dialog search comes
        /// last. Each query step accepts only a single-row result.
        /// </summary>
        private DataRow GetItemByValue(string value)
        {
            string sqlValue = EscapeSqlText(value);
            string whereCriteria = " AND (BC.BCCode = '" + sqlValue + "') ";
            DataTable dt = data.GetDataTable(itemSelectCommand + whereCriteria, "MAS_MP_BC");
            if (dt.Rows.Count == 1)
                return dt.Rows[0];
            whereCriteria = " AND ( (BC.BCCode = '" + sqlValue + "') OR (MP.MPCode = '" + sqlValue + "') OR " +
                                "(MP.TMPName = '" + sqlValue + "') )";
            dt = data.GetDataTable(itemSelectCommand + whereCriteria, "MAS_MP_BC");
            if (dt.Rows.Count == 1)
                return dt.Rows[0];
            if (PxLicenseInfo.Features.HasWeightScale)
            {
                DataRow r = TryWeightScaleItem(value);
                if (r != null) return r;
            }
            // The LIKE search runs only when the exact code or name query found nothing. If that
            // query found several rows, the lookup goes straight to the dialog.
            if (dt.Rows.Count == 0)
            {
                whereCriteria = " AND ( (BC.BCCode LIKE '%" + sqlValue + "%') OR (MP.MPCode LIKE '%" + sqlValue + "%') OR " +
                                "(MP.TMPName LIKE '%" + sqlValue + "%') )";
                dt = data.GetDataTable(itemSelectCommand + whereCriteria, "MAS_MP_BC");
                if (dt.Rows.Count == 1)
                    return dt.Rows[0];
            }
            return GetItemByDialog(value);
        }
        #endregion

        #region KeyPress and KeyDown Events
        /// <summary>
        /// Typing while focus is outside a text editor sends the key to the input box. Enter and
        /// Escape are forwarded as key events. Any other character replaces the input text with the
        /// caret after it. The key press that follows a handled shortcut is dropped through
        /// pressFunctionShortCut.
        /// </summary>
        private void frmPOS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(this.ActiveControl is DevExpress.XtraEditors.TextBoxMaskBox))
            {
                if (pressFunctionShortCut) return;
                te_Input.Focus();
                if (e.KeyChar == (char)13 || e.KeyChar == (char)27)
                {
                    te_Input.SendKey(sender, e);
                    return;
                }
                te_Input.Text = e.KeyChar.ToString();
                te_Input.SelectionStart = 1;
            }
        }

        private void frmPOS_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Form-level shortcuts. pressFunctionShortCut is reset on every key down and set when a
        /// shortcut fires, so the following KeyPress does not type the key into the input box.
        /// </summary>
        private void frmPOS_KeyDown(object sender, KeyEventArgs e)
        {
            pressFunctionShortCut = false;
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Escape first closes an open navigation pane popup and returns before any
                    // other Escape handling.
                    if (this.navBar.NavPaneForm != null)
                    {
                        MyNavBarNavPaneFormHelper.HideNavPaneForm(navBar);
                        return;
                    }
                    break;
                case Keys.F8:
                    if (e.Shift)
                    {
                        frmTranReprint f = new frmTranReprint(PxBasePOS.CurrentSession.BH_Id, PxBasePOS.CurrentSession.TMCode);
                        f.Show();
                    }
                    break;
                case Keys.F12:
                    if (nbi_TranRefund.Enabled)
                    {
                        pressFunctionShortCut = true;
                        nbi_TranRefund_LinkPressed(sender, new NavBarLinkEventArgs(null));
                        return;
                    }
                    break;
                case Keys.Q:
                    if (e.Control)
                    {
                        if (nbi_TranView.Enabled)
                        {
                            pressFunctionShortCut = true;
                            nbi_TranView_LinkPressed(sender, new NavBarLinkEventArgs(null));
                            return;
                        }
                    }
                    break;
                case Keys.PageUp:
                    if (e.Control)
                    {
                        if (nbi_SaleSummary.Enabled)
                        {
                            pressFunctionShortCut = true;
                            nbi_SaleSummary_LinkPressed(sender, new NavBarLinkEventArgs(null));
                            return;
                        }
                    }
                    break;
                // Keys.Next is the PageDown key, so Ctrl+PageDown selects ST.
                case Keys.Next:     // PageDown
                    if (e.Control)
                    {
                        if (sbSelectST.Enabled)
                        {
                            pressFunctionShortCut = true;
                            sbSelectST.PerformClick();
                            return;
                        }
                    }
                    break;
                case Keys.M:
                    if (e.Control)
                    {
                        if (nbi_SetCT.Enabled)
                        {
                            pressFunctionShortCut = true;
                            Elvotor.Base.Master.PxBaseMas.Customer.ShowCustomers(null);
                        }
                    }
                    break;
                case Keys.W:
                    if (e.Control)
                    {
                        if (nbi_Treatment.Visible)
                        {
                            pressFunctionShortCut = true;
                            nbi_Treatment_LinkPressed(sender, new NavBarLinkEventArgs(null));
                        }
                    }
                    break;
            }
        }
        #endregion

        #region TextEdit/SimpleButton Events
        /// <summary>
        /// The input panel has two heights: 27 hides the message line and 55 shows it.
        /// </summary>
        private void ClearInputMessage()
        {
            pc_Input.Height = 27;
            lc_InputMessage.Text = "";
        }

        private void ShowInputMessage(string msg)
        {
            pc_Input.Height = 55;
            lc_InputMessage.Text = msg;
        }

        private void te_Input_KeyDown(object sender, KeyEventArgs e)
        {
            // The numpad multiply key is swallowed so it never reaches the input text.
            if (e.KeyCode == Keys.Multiply)
            {
                e.SuppressKeyPress = true;
                return;
            }
            //-------------------
            if (e.KeyCode == Keys.Return)
            {
                string value = (sender as TextEdit).Text.Trim();
                if (value != "")
                {
                    // In a refund transaction that references an invoice number, entering items is
                    // blocked and the input is left as it was.
                    if (PxConvert.ToChar(abb.Tran.AbbType) == 'R')
                    {
                        if (abb.Tran.IsRefundRefInvNo) return;
                    }
                    // A found item opens a new transaction if none is open, then adds the item. A
                    // missing item moves focus to the grid and shows a not-found message.
                    DataRow r = GetItemByValue(value);
                    if (r != null)
                    {
                        if (!abb.Tran.Opened)
                        {
                            abb.Tran.NewTran();
                        }
                        NewItem(r);
                    }
                    else
                    {
                        gridItems.Focus();
                    }
                    // The text is cleared before the message is shown. Clearing fires
                    // EditValueChanged, which clears any message, so the new message survives only
                    // because it is set afterwards.
                    te_Input.Text = "";
                    if (r == null)
                        ShowInputMessage(string.Format(PxResource.GetStringMessages("NotExistsInDatabase"), value));
                    InProcessEndTran = false;
                }
                else
                {
                    // An empty Enter ends the open transaction. InProcessEndTran stops a second
                    // Enter from starting EndTran again while its dialogs are open.
                    if (abb.Tran.Opened && !InProcessEndTran)
                    {
                        InProcessEndTran = true;
                        EndTran();
                        InProcessEndTran = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                sbTranVoid_Click(null, new EventArgs());
            }
        }

        private void te_Input_EditValueChanged(object sender, EventArgs e)
        {
            ClearInputMessage();
        }

        /// <summary>
        /// A touch button's Tag holds a DataView of preset items. Each row is fetched fresh by
        /// BC_Id, gets its Qty from the preset, and is added as a new item. A transaction opens on
        /// the first item if needed. Rows whose BC_Id no longer matches are skipped, and
        /// invoice-referenced refunds are blocked as with typed input.
        /// </summary>
        private void TouchButton_Click(object sender, EventArgs e)
        {
            if ((sender as SimpleButton).Tag != null)
            {
                if (PxConvert.ToChar(abb.Tran.AbbType) == 'R')
                {
                    if (abb.Tran.IsRefundRefInvNo) return;
                }
                DataView dv = ((sender as SimpleButton).Tag) as DataView;
                foreach (DataRowView rv in dv)
                {
                    DataRow r = rv.Row;
                    int bc_id = PxConvert.ToInt32(r["BC_Id"]);
                    DataRow r2 = GetItemByBC_Id(bc_id);
                    if (r2 != null)
                    {
                        r2.Table.Columns.Add("Qty", typeof(decimal));
                        r2["Qty"] = rv["Qty"];
                        if (!abb.Tran.Opened)
                        {
                            abb.Tran.NewTran();
                        }
                        NewItem(r2);
                    }
                }
            }
        }
        #endregion

        #region GetDataRow_Of_FocusedItem()
        /// <summary>
        /// Returns the data row of the grid's focused item. A negative handle, meaning no real data
        /// row, gives null.
        /// </summary>
        private DataRow GetDataRow_Of_FocusedItem()
        {
            if (gridViewItem.FocusedRowHandle >= 0)
                return gridViewItem.GetDataRow(gridViewItem.FocusedRowHandle);
            return null;
        }
        #endregion

        #region NavBar Events
        #region nbi_OpenDrawer_LinkPressed
        /// <summary>
        /// Opening the drawer with no sale is refused while a transaction is open, and it needs the
        /// DrawerOpenNoSales lock to pass. Cash in and cash out follow the same rule.
        /// </summary>
        private void nbi_OpenDrawer_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            if (abb.Tran.Opened) return;
            if (Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.DrawerOpenNoSales) == false) return;
            PxBasePOS.BaseCashDrawer.OpenDrawer();
        }
        #endregion
        #region nbi_CountMoneyInDrawer_LinkPressed
        /// <summary>
        /// Counting the drawer money is allowed during a transaction and needs only its lock check.
        /// </summary>
        private void nbi_CountMoneyInDrawer_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            if (Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.DrawerQueryMoney) == false) return;
            PxBasePOS.BaseCashDrawer.CountMoneyInDrawer();
        }
        #endregion
        #region nbi_DrawerCashIn_LinkPressed
        private void nbi_DrawerCashIn_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            if (abb.Tran.Opened) return;
            if (Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.DrawerCashIn) == false) return;
            PxBasePOS.BaseCashDrawer.CashIn();
        }
        #endregion
        #region nbi_DrawerCashOut_LinkPressed
        private void nbi_DrawerCashOut_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            if (abb.Tran.Opened) return;
            if (Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.DrawerCashOut) == false) return;
            PxBasePOS.BaseCashDrawer.CashOut();
        }
        #endregion
        /// <summary>
        /// A drawer status of 0 is taken as closed and closes the wait-for-drawer screen shown
        /// after payment.
        /// </summary>
        private void Device_StatusUpdateEvent(object sender, StatusUpdateEventArgs e)
        {
            const int drawerClosedStatus = 0;
            if (e.Status == drawerClosedStatus) CloseWaitForDrawerClosed();
        }
        #region nbi_TranRefund_LinkPressed
        /// <summary>
        /// The first dialog picks the original receipt. On OK, the refund item dialog loads the
        /// chosen items into the current transaction and the header is refreshed. The input box is
        /// cleared whether the dialog was confirmed or not.
        /// </summary>
        private void nbi_TranRefund_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            if (Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.TranRefund) == false) return;
            frmTranRefund f = new frmTranRefund();
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                frmTranRefundItem f2 = new frmTranRefundItem(abb.Tran, abb.Items, f.TMCode, f.AbbNo, f.AbbDate, f.Val);
                f2.ShowDialog();
                f2.Dispose();
                SetTranHeaderInfo();
            }
            f.Dispose();
            te_Input.Text = string.Empty;
        }
        #endregion
        #region nbi_TranCopy_LinkPressed
        private void nbi_TranCopy_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            if (Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.TranCopy) == false) return;
            frmTranCopy f = new frmTranCopy();
            f.ShowDialog();
            f.Dispose();
        }
        #endregion
        #region nbi_SaleSummary_LinkPressed
        private void nbi_SaleSummary_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            if (Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.GeneralQueryDailyAmountSold) == false) return;
            frmSaleSummary f = new frmSaleSummary();
            f.ShowDialog();
            f.Dispose();
        }
        #endregion
        #region nbi_TranView_LinkPressed
        /// <summary>
        /// Opened modeless with Show, so the transaction list for the current session's branch and
        /// terminal can stay open beside the sale screen.
        /// </summary>
        private void nbi_TranView_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            frmTranView f = new frmTranView(PxBasePOS.CurrentSession.BH_Id, PxBasePOS.CurrentSession.TMCode, false);
            f.Show();
        }
        #endregion
        #region nbi_DisplayAds_LinkPressed
        /// <summary>
        /// After the ad text is edited, the line-display ads restart only when no transaction is
        /// open. The screen scrolling text is shown again, or closed when the text is blank.
        /// </summary>
        private void nbi_DisplayAds_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            if (Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.GeneralEditPublicRelationText) == false) return;
            frmConfigDisplayAds f = new frmConfigDisplayAds();
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                if (abb.Tran.Opened == false)
                {
                    PxBasePOS.Terminal.DisplayStopAds();
                    PxBasePOS.Terminal.DisplayStartAds(PxBasePOS.ConfigAdvertise.LineDisplayLine1,
                                                        PxBasePOS.ConfigAdvertise.LineDisplayLine2);
                }
            }
            f.Dispose();
            if (PxBasePOS.ConfigAdvertise.ScreenScrollingText.Trim() != string.Empty)
            {
                ShowScrollingText(PxBasePOS.ConfigAdvertise.ScreenScrollingText);
            }
            else
            {
                CloseScrollingText();
            }
        }
        #endregion
        #endregion
    }
}
