/*
 * Handles barcode entry, the serial-number dialog result and the More Info tab for this document
 * form. A validated barcode fills the current row through SetRowCellValue, then the document
 * totals are recomputed and focus moves to the WH_Id column. Opening the More Info tab fills the
 * paid and unpaid editors and the progress bar from a MoreInfo lookup. For credit documents it
 * also rebuilds the payment grid, which the paymentGrid field tracks between visits.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_HP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Keeps the grid currently in panel_PaymentItems so the next visit to More Info can remove
        /// and dispose it before building a new one.
        /// </summary>
        private Control paymentGrid;
        private void BCCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit editText = (TextEdit)sender;

            string txt = editText.Text.Trim();
            // Doubling single quotes keeps typed text from ending the quoted literals below;
            // O'Neil becomes O''Neil.
            string safeTxt = txt.Replace("'", "''");

            string criteria = PxSQL.CreateAndCriteria(Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.NonServiceItems,
                                                      Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                                                      Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                                                      Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.BuyingItems);

            // Both an exact BCCode filter and a contains filter are passed along with the combined
            // product criteria.
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true,
                                 criteria,
                                 "BCCode = '" + safeTxt + "'", // Exact
                                 "BCCode Like '%" + safeTxt + "%'");

            if (rows == null || rows.Length == 0)
            {
                // Cancelling keeps focus in the editor when no barcode matches.
                e.Cancel = true;
                return;
            }

            SetRowCellValue(rows);

            Doc.UpdateDocTotal();

            View.FocusedColumn = View.Columns["WH_Id"];
        }

        private void docItemsSN_AfterOpenItemsSN(object sender, PxBaseDoc.DocItemsSerialNumber.OpenItemsSNEventArgs e)
        {
            if (e.DialogResult == DialogResult.OK)
            {
                // Runs only on OK: the item total is recalculated and committed before the
                // document total is summed from the rows.
                Doc.UpdateItemTotal(View);
                View.UpdateCurrentRow();
                Doc.UpdateDocTotal();
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == xtraTabPage_MoreInfo)
            {
                ReadMoreInfo();

                if (Doc.IsCredit)
                {
                    if (paymentGrid != null)
                    {
                        panel_PaymentItems.Controls.Remove(paymentGrid);
                        paymentGrid.Dispose();
                    }

                    // A new object is built on every visit, so payments are reloaded each time the
                    // tab opens.
                    PxDocAP.DocumentToPaided docToPaided = new PxDocAP.DocumentToPaided(DocId);
                    paymentGrid = docToPaided.Grid;

                    panel_PaymentItems.Controls.Clear();
                    panel_PaymentItems.Controls.Add(docToPaided.Grid);

                    docToPaided.Grid.Dock = DockStyle.Fill;

                    docToPaided.LoadData();
                }
            }
        }

        private void ReadMoreInfo()
        {
           PxBaseDocAP_HP.MoreInfo info = new PxBaseDocAP_HP.MoreInfo(Doc.DocId);

            if (Doc.IsCredit)
            {
                te_BR_DocNo.EditValue = info.BR_DocNo;
            }

            te_Net1.EditValue = Doc.Net;

            te_PaidAmount.EditValue = info.PaidAmount;
            te_UnpaidAmount.EditValue = info.UnpaidAmount;

            // A net of zero or less would make the percentage meaningless, so the bar shows 0.
            if (Doc.Net > 0)
            {
                // Paid 250 of a net of 1000 gives 25.
                pbc_PaidAmount.EditValue = PxConvert.ToInt32(info.PaidAmount / Doc.Net * 100);

                // Paid 999.6 of 1000 gives 99.96, which may convert to 100. The bar is held at 99
                // while any balance remains.
                if (PxConvert.ToInt32(pbc_PaidAmount.EditValue) == 100 && info.PaidAmount < Doc.Net)
                    pbc_PaidAmount.EditValue = 99;
            }
            else
                pbc_PaidAmount.EditValue = 0;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
