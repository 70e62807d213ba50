/*
 * Event handlers for the POS form's function panel and item menu. They cover the touch-panel
 * theme, lookups and reports, edits to the current sale's items and header, holding, recalling and
 * voiding transactions, and building a point-for-gift transaction. All of them work on the shared
 * transaction object abb.Tran, its item list abb.Items and PxBasePOS.CurrentSession. Most check
 * PxBaseMas.POSFunctionLock.Verify first and return quietly when it fails. Handlers that write
 * header fields open a transaction with NewTran when none is open. SetFunctionEnable re-derives
 * which buttons are usable from abb.Tran.Opened and the last item row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Base.Document;
using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.Base.POS
{
    public partial class frmPOS : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lets the user pick a touch-panel theme, rebuilds the touch tabs from it and stores the
        /// chosen ThemeId in the session row. Nothing happens unless the dialog returns OK.
        /// </summary>
        private void nbi_TouchPanelTheme_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            frmGetTouchPanelTheme frm = new frmGetTouchPanelTheme();
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // TouchButton_Click is passed in so every generated button routes its clicks back
                // to this form. A null result means the theme yields no pages, and the panel is
                // then hidden.
                XtraTabPage[] pages = PxBasePOS.GetTouchPages(frm.ThemeId, TouchButton_Click);
                if (pages != null)
                {
                    // Clearing first keeps the previous theme's pages from staying next to the new
                    // ones.
                    xtc_TouchPanel.TabPages.Clear();
                    xtc_TouchPanel.TabPages.AddRange(pages);
                    xtc_TouchPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                    xtc_TouchPanel.Visible = true;
                }
                else
                {
                    xtc_TouchPanel.Visible = false;
                }

                // The ThemeId is saved even when no pages were produced, so the session row still
                // records the choice. PostDataRow writes the changed row back through
                // PxBasePOS.Data.
                DataRow row = PxBasePOS.CurrentSession.DataRowTM;
                row["TouchPanelThemeId"] = frm.ThemeId;
                PxBasePOS.Data.PostDataRow(row);
            }
            // Disposed only after ThemeId has been read from the dialog.
            frm.Dispose();
        }

        private void nbi_StockBalance_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            // Native POS:
            if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.GeneralQueryStockBalance))
                return;

            // Shows stock balance for the session's BH_Id after the lock check passes.
            PxBaseStock.ShowStockBalance(PxBasePOS.CurrentSession.BH_Id);
        }

        private void nbi_PrintReport_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            // Opens the report dialog. SetFunctionEnable keeps this item disabled while a
            // transaction is open.
            frmPrintReport frm = new frmPrintReport();
            frm.ShowDialog();
        }

        private void nbi_SetCT_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            // The flag must be set before ShowCustomers. On the next activation of this form,
            // frmPOS_Activated sees it and brings the customer list's FormItems window to the
            // front.
            showCT = true;
            PxBaseMas.Customer.ShowCustomers(null);
        }

        private void nbi_FullTaxInvoice_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.GeneralFullTaxInvoice))
                return;

            // The invoice dialog is scoped to the session's BH_Id and WorkDate. It is reachable
            // only between transactions, because SetFunctionEnable disables it while one is open.
            frmFullTaxInvoice frm = new frmFullTaxInvoice(
                PxBasePOS.CurrentSession.BH_Id,
                PxBasePOS.CurrentSession.WorkDate
                ); ;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void nbi_CreditNote_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.GeneralCreditNotes))
                return;

            // Same pattern as the full tax invoice: lock check, then a dialog bound to the
            // session's BH_Id and WorkDate.
            frmCreditNote frm = new frmCreditNote(
                PxBasePOS.CurrentSession.BH_Id,
                PxBasePOS.CurrentSession.WorkDate
                ); ;
            frm.ShowDialog();
            frm.Dispose();
        }


        /// <summary>
        /// Recomputes which menu items are enabled. Call it after anything that opens or closes a
        /// transaction or changes the last item row, as the item-void handler does. It finishes
        /// with SetupFunctionPanel.
        /// </summary>
        private void SetFunctionEnable()
        {
            DataRow lastRow = abb.Items.GetLastRow;
            bool enable;

            // Void needs only an open transaction. Its handler can target the focused row, so a
            // voided last row must not disable it.
            blbi_ItemVoid.Enabled = abb.Tran.Opened;


            // The item-edit buttons all act on the last row. They therefore need an open
            // transaction, a last row, and that row not voided. Example: if the transaction is
            // open but its last row has ItemVoided true, all six are disabled.
            enable = this.abb.Tran.Opened && lastRow != null && !PxConvert.ToBoolean(lastRow["ItemVoided"]);
            blbi_ItemQty.Enabled = enable;
            blbi_ItemPrice.Enabled = enable;
            blbi_ItemDiscount.Enabled = enable;
            blbi_ItemWH.Enabled = enable;
            blbi_ItemVatable.Enabled = enable;
            blbi_ItemPriceNo.Enabled = enable;

            // Hold and recall are mutually exclusive. You hold while a transaction is open, and
            // you recall only when none is.
            sbTranHold.Enabled = abb.Tran.Opened;
            sbTranRecall.Enabled = !abb.Tran.Opened;

            // Document-level and drawer functions are offered only between transactions.
            nbi_TranRefund.Enabled = !abb.Tran.Opened;
            nbi_TranCopy.Enabled = !abb.Tran.Opened;
            nbi_FullTaxInvoice.Enabled = !abb.Tran.Opened;
            nbi_CreditNote.Enabled = !abb.Tran.Opened;
            nbi_PrintReport.Enabled = !abb.Tran.Opened;

            // Also unavailable when the license is the Express edition.
            nbi_UsePointForGift.Enabled = !abb.Tran.Opened && !PxLicenseInfo.ProductEdition.IsExpress;

            sb_MemberApplicantOrRenew.Enabled = !abb.Tran.Opened && !PxLicenseInfo.ProductEdition.IsExpress;

            nbi_OpenDrawer.Enabled = !abb.Tran.Opened;
            nbi_MoneyInDrawer.Enabled = !abb.Tran.Opened;

            nbi_DrawerCashIn.Enabled = !abb.Tran.Opened;
            nbi_DrawerCashOut.Enabled = !abb.Tran.Opened;
            
            this.SetupFunctionPanel();
        }


        private void blbi_ItemList_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.ItemShowList))
                return;

            // Shows the barcode picker and uses only the first selected row.
            DataRow[] rows = Elvotor.Base.Master.PxBaseMas.Product.Barcode.GetItems(false, true);
            if (rows != null && rows.Length > 0)
            {
                // A refund with AbbType 'R' that is tied to an invoice number accepts no picked
                // item. The check runs after the picker closes, so the user's choice is dropped.
                if (PxConvert.ToChar(abb.Tran.AbbType) == 'R' && abb.Tran.IsRefundRefInvNo)
                    return;

                // Re-reads the item by its BCCode through GetItemByBCCode. If that returns null,
                // nothing is added and no transaction is opened.
                DataRow rowTemplate = this.GetItemByBCCode(rows[0]["BCCode"].ToString());
                if (rowTemplate != null)
                {
                    // The transaction is opened lazily, on the first item added.
                    if (!abb.Tran.Opened)
                        abb.Tran.NewTran();
                    this.NewItem(rowTemplate);
                }
            }
        }

        private void blbi_ItemVoid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Native POS:
            if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.ItemVoid))
                return;

            // Prefers the row focused in the item grid and falls back to the last row. With
            // neither, there is nothing to void.
            DataRow row = this.GetDataRow_Of_FocusedItem();
            if (row == null)
            {
                row = abb.Items.GetLastRow;
                if (row == null)
                    return;
            }

            // Rows that are already voided are skipped without a message.
            if (!PxConvert.ToBoolean(row["ItemVoided"]))
            {
                string msg = "";
                string capt  = "";
                // The confirmation text follows PxResource.Language and shows the row's ItemNo,
                // BCCode and MPName so the cashier can confirm the right line.
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    msg = "ท่านต้องการยกเลิกรายการที่ " + row["ItemNo"].ToString() +
                        "\nบาร์โค้ด " + row["BCCode"].ToString() + 
                        "\n" + row["MPName"].ToString();
                    capt = "ยกเลิกรายการ";
                }
                else
                {
                    msg = "Do you want to void item on row " + row["ItemNo"].ToString() +
                        "\nBarcode " + row["BCCode"].ToString() +
                        "\n" + row["MPName"].ToString();
                    capt = "Void Items";
                }

                if (MessageBox.Show(msg, capt, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // After a void the last row may now be voided. SetFunctionEnable is re-run so
                    // the item-edit buttons match.
                    abb.Items.Void(row);
                    SetFunctionEnable();
                }
            }
        }

        private void blbi_ItemQty_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Quantity always changes on the last row. The checks run in this order: treatment
            // type, function lock, then serial-number control.
            DataRow row = abb.Items.GetLastRow;
            if (row == null)
                return;

            // รายการทรีทเม้นท์-ไม่สามารถเปลี่ยนจำนวนได้
            if (PxConvert.ToInt32(row["MPType"]) ==  (int)PxBaseMas.Product.MPTypes.TreatmentSingle)  // treatment item
            {
                string msg = Elvotor.Resource.PxResource.SetText_TH_EN("ไม่อนุญาติให้เปลี่ยนจำนวนสำหรับรายการทรีทเม้นท์-คอร์ส", "Not allow to change Qty. for Course Treatment item!");
                MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // Native POS:
            if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.ItemChangeQty))
                return;

            // Items under serial-number control change quantity through GetItemSerialNumber
            // instead of the quantity dialog.
            int itemNo = PxConvert.ToInt32(row["ItemNo"]);
            if (abb.Items.IsControlSN(itemNo))
            {
                GetItemSerialNumber(row);
                return;
            }


            // The direct cast needs the Qty cell to hold a decimal. A DBNull or another numeric
            // type would throw here.
            decimal currentQty = (decimal)row["Qty"];
            frmItemQty frm = new frmItemQty(currentQty);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // The new quantity is checked against stock first. If it is insufficient, the row
                // keeps its old Qty.
                if (!PxBasePOS.StockBalanceIsSufficient(row, row.Table, frm.Qty))
                {
                    return;
                }

                abb.Items.SetQty(row, frm.Qty);
            }
            frm.Dispose();
        }

        private void blbi_ItemPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Native POS:
            if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.ItemChangePrice))
                return;

            // Price changes likewise apply to the last row only, after the lock check.
            DataRow row = abb.Items.GetLastRow;
            if (row == null)
                return;

            // Same cast rule as Qty: the Price cell must hold a decimal.
            decimal currentPrice = (decimal)row["Price"];
            frmItemPrice frm = new frmItemPrice(currentPrice);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                abb.Items.SetPrice(row, frm.Price);
            }
            frm.Dispose();
        }

        private void blbi_ItemDiscount_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Native POS:
            if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.ItemDiscount))
                return;

            DataRow row = abb.Items.GetLastRow;
            if (row == null)
                return;

            // The row's current DiscountStr seeds the dialog. The edited string is passed back
            // unchanged for SetDiscount to apply.
            string currentDiscount = PxConvert.ToString(row["DiscountStr"]);
            frmItemDiscount frm = new frmItemDiscount(currentDiscount);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                abb.Items.SetDiscount(row, frm.DiscountStr);
            }
            frm.Dispose();
        }

        private void blbi_RemoveDiscount_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Removing a discount means passing an empty discount string to SetDiscount. No
            // function-lock check is made here.
            DataRow row = abb.Items.GetLastRow;
            if (row == null)
                return;

            abb.Items.SetDiscount(row, string.Empty);
        }

        private void blbi_ItemVatable_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Native POS:
            if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.ItemChangeVatable))
                return;

            DataRow row = abb.Items.GetLastRow;
            if (row != null)
            {
                // Toggles the flag. Equals(true) counts DBNull and false alike, so either one
                // becomes true, and only a stored true becomes false.
                abb.Items.SetVatable(row, row["Vatable"].Equals(true) ? false : true);
            }
        }

        private void blbi_ItemPriceNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Native POS:
            if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.ItemChangePriceNo))
                return;

            DataRow row = abb.Items.GetLastRow;
            if (row != null)
            {
                // The dialog lists the price numbers for this barcode's BC_Id. SetPriceNo receives
                // both the chosen number and its price from the dialog.
                int BC_Id = (int)row["BC_Id"];
                frmItemPriceNo frm = new frmItemPriceNo(BC_Id);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    abb.Items.SetPriceNo(row, frm.PriceNo, frm.Price);
                }
            }
        }

        private void blbi_ItemWH_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Native POS:
            if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.ItemChangeWarehouse))
                return;

            DataRow row = abb.Items.GetLastRow;
            if (row != null)
            {
                // ToInt32 is used here rather than a cast, so the current WH_Id reaches the dialog
                // as an int whatever the cell holds.
                int WH_Id = PxConvert.ToInt32(row["WH_Id"]);
                frmItemWarehouse frm = new frmItemWarehouse(WH_Id);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    abb.Items.SetWarehouse(row, frm.WH_Id);
                }
            }
        }

        private void bbi_InputRefNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pre-fills the dialog with the open transaction's RefNo, or an empty string when none
            // is open.
            string refNo = string.Empty;
            if (abb.Tran.Opened)
                refNo = abb.Tran.RefNo;

            frmTranRefNo frm = new frmTranRefNo(refNo);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // A transaction is opened only on OK, so cancelling never starts one. The header
                // display is refreshed afterwards.
                if (!abb.Tran.Opened)
                    abb.Tran.NewTran();
                abb.Tran.RefNo = frm.RefNo;

                SetTranHeaderInfo();
            }

            frm.Dispose();
        }

        private void nbi_Passport_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            // Same pattern as the reference number: pre-fill, open on OK, set the field, refresh
            // the header.
            string passportNo = string.Empty;
            if (abb.Tran.Opened)
                passportNo = abb.Tran.PassportNo;

            frmTranPassportNo frm = new frmTranPassportNo(passportNo);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                if (!abb.Tran.Opened)
                    abb.Tran.NewTran();
                abb.Tran.PassportNo = frm.PassportNo;

                SetTranHeaderInfo();
            }

            frm.Dispose();
        }

        private void blbi_TranCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmTranCT frm = new frmTranCT();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // On OK the chosen row is attached. Any other result clears the customer on an
                // open transaction. The header is refreshed in both cases.
                if (!abb.Tran.Opened)
                    abb.Tran.NewTran();
                abb.Tran.SetCT(frm.SelectedRow);
            }
            else if (abb.Tran.Opened)
                abb.Tran.SetCT(null);
            frm.Dispose();

            SetTranHeaderInfo();
        }


        private void sbSelectST_Click(object sender, EventArgs e)
        {
            // fTranST is a form field, reused on every click instead of created here.
            fTranST.ShowDialog();
            if (fTranST.DialogResult == DialogResult.OK)
            {
                // The session's ST_Id is updated on OK, so it persists beyond the current sale. An
                // open transaction also gets it through SetST.
                PxBasePOS.CurrentSession.ST_Id = fTranST.Id;
                if (abb.Tran.Opened)
                    abb.Tran.SetST(fTranST.Id);

                SetTranHeaderInfo();
            }
        }

        private void sbTranVoid_Click(object sender, EventArgs e)
        {
            // Two modes. With an open transaction, the current one is cancelled once frmTranCancel
            // returns Yes. Otherwise a finished transaction is voided through frmTranVoid.
            if (abb.Tran.Opened)
            {
                if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.TranVoid))
                    return;

                frmTranCancel frm = new frmTranCancel();
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.Yes)
                    abb.Tran.CancelTran();
                frm.Dispose();

            }
            else
            {
                // With no open transaction, a null sender does nothing. Code that calls this
                // handler directly with a null sender therefore only ever cancels an in-progress
                // transaction.
                if (sender == null)
                    return;


                int groupId;
                // This overload of Verify also outputs a groupId, which is handed to frmTranVoid.
                if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.TranVoid, true, out groupId))
                    return;

                frmTranVoid frm = new frmTranVoid(groupId);
                frm.ShowDialog();
                if (frm.HasVoided)
                {
                    this.SetTranHeaderInfo();
                }
                frm.Dispose();

                // The hold count is refreshed whether or not anything was voided.
                this.UpdateHoldTranCount();
            }
        }

        private void sbTranHold_Click(object sender, EventArgs e)
        {
            if (abb.Tran.Opened)
            {
                // Only Sale transactions can be held. Any other AbbType is ignored without a
                // message.
                if (abb.Tran.AbbType == PxBaseMas.POS_PT_AbbType.Sale)
                {
                    if (!Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Verify(Elvotor.Base.Master.PxBaseMas.POSFunctionLock.Functions.TranHold))
                        return;

                    // The hold count is refreshed right after the transaction is held.
                    abb.Tran.HoldTran();
                    this.UpdateHoldTranCount();
                }
            }
        }

        private void sbTranRecall_Click(object sender, EventArgs e)
        {
            // Recall works only when no transaction is open. The dialog's AbbNo and AbbDate
            // identify which held transaction to restore.
            if (!abb.Tran.Opened)
            {
                frmTranRecall frm = new frmTranRecall();
                frm.ShowDialog();
                if (frm.HasRecall)
                {
                    abb.Tran.RecallTran(frm.AbbNo, frm.AbbDate);
                    this.UpdateHoldTranCount();
                }
                frm.Dispose();
            }
        }


        private void frmPOS_Activated(object sender, EventArgs e)
        {
            // Runs once per ShowCustomers call from nbi_SetCT_LinkPressed. Any exception from
            // BringToFront is swallowed so activation continues, and the flag is cleared either
            // way.
            if (showCT)
            {
                try
                {
                    PxBaseMas.Customer.FormItems.BringToFront();
                }
                catch
                {
                }
                showCT = false;
            }
        }

        private void frmPOS_Deactivate(object sender, EventArgs e)
        {
        }

        private void nbi_PrepaidCard_New_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            // Delegates to the PrepaidCard helper, with no lock check here.
            PxBasePOS.PrepaidCard.NewCard();
        }

        private void nbi_PrepaidCard_Refill_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            // Delegates to the PrepaidCard helper, with no lock check here.
            PxBasePOS.PrepaidCard.Refill();
        }

        private void nbi_PrepaidCard_Tracking_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
        }

        private void nbi_Treatment_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            // Delegates to the Treatment helper, with no lock check here.
            PxBasePOS.Treatment.Show();
        }

        private void nbi_UsePointForGift_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            // Builds and finishes a whole transaction with no further input. It opens a labelled
            // transaction, attaches the customer, records UsePoint and the current point total,
            // then adds one zero-priced item per positive Qty row and calls EndTran. NewTran is
            // called unconditionally; SetFunctionEnable enables this item only when no transaction
            // is open.
            frmUsePointForGift frm = new frmUsePointForGift();
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                abb.Tran.NewTran("** USE POINT **");
                DataRow ctRow = PxBaseMas.Customer.GetDataRow(frm.CustomerId);
                abb.Tran.SetCT(ctRow);

                abb.Tran.Row["UsePoint"] = frm.UsePoint;
                // Point_Total is read fresh through CRM.GetPointTotal for the chosen customer at
                // this moment.
                abb.Tran.Row["Point_Total"] = PxBaseMas.CRM.GetPointTotal(frm.CustomerId);
                abb.Tran.Remark = "Use Point for Gift";
                int qty;
                int BC_Id;
                string mpName_Expression;
                string advCode;
                DataTable table;
                foreach (DataRow row in frm.TableUsePoint.Rows)
                {
                    // Rows with Qty of zero or less are skipped. Example: a row with Qty 2 becomes
                    // one item line with Qty 2.
                    qty = PxConvert.ToInt32(row["Qty"]);
                    if (qty > 0)
                    {
                        BC_Id = PxConvert.ToInt32(row["BC_Id"]);

                        mpName_Expression = string.Empty;
                        // The name column follows the POS printer's language. TH prefers TMPName
                        // and falls back to EMPName through ISNULL, and EN does the reverse.
                        switch (PxBasePOS.Terminal.PosPrinterLanguage)
                        {
                            case PxBaseDevice.PrintLanguage.TH:
                                mpName_Expression = "ISNULL(MP.TMPName,MP.EMPName) MPName";
                                break;
                            case PxBaseDevice.PrintLanguage.EN:
                                mpName_Expression = "ISNULL(MP.EMPName,MP.TMPName) MPName";
                                break;
                        }



                        // Joins product and barcode on the barcode id. It aliases MP_Id, BC_Id and
                        // BC_DPrice so the row carries the column names NewItem reads.
                        advCode = @" -- ไม่สนใจสถานะสินค้าว่า Active หรือไม่ Active
                            SELECT  MP.*, MP.Id MP_Id, MP.UM_Id_SU, " + mpName_Expression + @", MP.AlertMsg,
                                    BC.*, BC.Id BC_Id, BC.UM_Id, BC.DPrice BC_DPrice 
                            FROM    MAS_MP MP, MAS_MP_BC BC 
                            WHERE   MP.Id = BC.MP_Id AND BC.Id = " + BC_Id;
                        table = this.data.GetDataTable(advCode, "MAS_MP_BC");
                        // Only the first returned row is used.
                        DataRow newRow = table.Rows[0];
                        // Each query returns a new table, so Qty is added to that table on every
                        // pass of the loop.
                        newRow.Table.Columns.Add("Qty", typeof(System.Decimal));
                        newRow["Qty"] = qty;
                        // Price1 through Price10 are all set to zero, so the gift item costs
                        // nothing whichever price number applies. These columns must come from
                        // MP.* or BC.*.
                        for (int poNo = 1; poNo <= 10; poNo++)
                            newRow["Price" + poNo] = 0;
                        abb.Items.NewItem(newRow);
                    }
                }
                // The transaction is finished immediately, with no further input from the cashier.
                abb.Tran.EndTran();
            }
        }

        private void nbi_DrugLabel_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            frmPrintDrugLabel frm = new frmPrintDrugLabel();
            // Opens the drug-label printing dialog.
            frm.ShowDialog();
        }

        private void sb_MemberApplicantOrRenew_Click(object sender, EventArgs e)
        {
            frmTranCT frm = new frmTranCT();
            frm.ShowDialog();
            // Cancelling the customer dialog leaves without opening member-card management.
            if (frm.DialogResult != System.Windows.Forms.DialogResult.OK)
                return;
            DataRow ctRow = frm.SelectedRow;
            // Opens the selected customer's record for managing their member card.
            Elvotor.Base.Master.PxBaseMas.Customer.OpenItemForManageMemberCard(ctRow);
            frm.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only an explicit dispose releases the components container. base.Dispose runs in
            // both cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    }
}
