/*
 * Lists the sales bills for the current session's branch, terminal and work date that can still be
 * voided, and voids the one the user picks. Initialize loads the bills into dtPT and binds them to
 * the grid. TranVoid runs from the grid's void button, or straight from the three-argument
 * constructor, and always acts on the focused row. It blocks the void if treatment use or a refund
 * is recorded, then asks for confirmation and an optional reason. It voids each card payment on an
 * EDC device, then voids the bill and removes its row, setting HasVoided.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Garmenix;
using Elvotor.Util;

using Elvotor.Data;
using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.Base.POS
{
    public partial class frmTranVoid : DevExpress.XtraEditors.XtraForm
    {
        #region Property
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);

            // The void button is an editor button inside a grid repository item, so its caption is
            // set here after the general pass over the form's controls.
            rButtonEdit_Void.Buttons[0].Caption = PxResource.GetStringControls("Cancel");
        }
        #endregion

        #region Variable
        /// <summary>
        /// Created once by Initialize and shown inside pc_ScrollPad.
        /// </summary>
        frmScrollPad fScrollPad;
        /// <summary>
        /// Starts as an empty table so the grid can bind at once. Initialize replaces it with the
        /// query result, and TranVoid removes a row from it after each successful void.
        /// </summary>
        private DataTable dtPT = new DataTable();
        /// <summary>
        /// Becomes true after the first successful void and is never reset, so the caller can check
        /// it once the form closes.
        /// </summary>
        public bool HasVoided = false;
        #endregion

        /// <summary>
        /// Staff id passed through to VoidTran as the person performing the void.
        /// </summary>
        private int st_id_action;

        #region Constructor
        public frmTranVoid(int st_id_action)
        {
            // InitializeComponent must run before Initialize, which uses the designer-created
            // grid, panels and button editor.
            InitializeComponent();
            this.st_id_action = st_id_action;
            Initialize();
        }

        public frmTranVoid(string tmcode, string abbno, int st_id_action)
        {
            InitializeComponent();
            this.st_id_action = st_id_action;
            Initialize();

            // With no loaded bills nothing happens and no message is shown, so the form opens on
            // an empty grid.
            if (dtPT.Rows.Count > 0)
            {
                // The lookup combines the session's BH_Id and WorkDate with the given terminal
                // code and bill number. It assumes dtPT has a four-part primary key in that order.
                DataRow dr = dtPT.Rows.Find(new object[] { PxBasePOS.CurrentSession.BH_Id, tmcode, abbno, PxBasePOS.CurrentSession.WorkDate });

                if (dr != null)
                {
                    // The table index is used as the grid row handle. The two match only while the
                    // view shows rows in table order, which the query's ORDER BY supplies.
                    // TranVoid then runs before the form is shown.
                    gridViewTran.FocusedRowHandle = dtPT.Rows.IndexOf(dr);
                    TranVoid();
                }
                else
                {
                    MessageBox.Show("Record not found!");
                }
            }
        }

        private void Initialize()
        {
            if (fScrollPad == null)
            {
                fScrollPad = new frmScrollPad();
                pc_Bottom.Height = fScrollPad.Height;
                pc_ScrollPad.Width = pc_ScrollPad.Width;
                PxForm.ShowInPanel show = new PxForm.ShowInPanel();
                show.Show(pc_ScrollPad, fScrollPad);
            }

            gridViewTran.RowHeight = 34;
            // The handler is attached here rather than in the designer, so each call to Initialize
            // adds one more subscription. Each constructor calls it once.
            rButtonEdit_Void.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(rButtonEdit_Void_ButtonClick);

            // This first binding shows the empty table. GetDataTable later returns a new table
            // object, which is why the grid is bound again at the end.
            gridControlTran.DataSource = dtPT;
            gridControlTran.RefreshDataSource();

            string prx = PxResource.Prefix;
            // BH_Id is inserted directly as a number. TMCode and WorkDate go through the PxSQL
            // helpers for quoting and date formatting.
            string strAnd = "(PT.BH_Id = " + PxBasePOS.CurrentSession.BH_Id + ") AND (PT.TMCode = " + PxSQL.ToValues(PxBasePOS.CurrentSession.TMCode) + ") AND (PT.AbbDate = " + PxSQL.ToDate(PxBasePOS.CurrentSession.WorkDate) + ")";

            // prx selects which FullName column is read for customer and staff names. Bills with
            // AbbStatus 'V', or with an IV_DocNo or CN_DocNo set, are left out.
            string strSQL = " SELECT  PT.BH_Id, PT.TMCode, PT.AbbNo, PT.AbbDate, PT.CT_Id, PT.Subtotal, PT.DiscountStr, PT.Net, " +
                                    "PT.AbbType, PT.AbbStatus, " +
                                    "CT." + prx + "FullName CTName, " +
                                    "ST." + prx + "FullName STName " +
                            "FROM    POS_PT PT LEFT OUTER JOIN MAS_ST ST ON ST.Id = PT.ST_Id\r\n" +
                                              "LEFT OUTER JOIN MAS_CT CT ON CT.Id = PT.CT_Id\r\n" +
                            "WHERE   " + strAnd + " AND (PT.AbbStatus <> 'V') AND \r\n" +
                                    "(IV_DocNo IS NULL) AND (CN_DocNo IS NULL) \r\n" +
                            "ORDER   BY PT.AbbNo ";
            dtPT = PxBasePOS.Data.GetDataTable(strSQL, "POS_PT");

            // This computed column joins the terminal code and bill number. For example, TMCode
            // "01" and AbbNo "000123" give "01000123", the value shown in the grid's bill-number
            // column.
            dtPT.Columns.Add("BillNo", typeof(string), "TMCode+AbbNo");

            gridControlTran.DataSource = dtPT;
            gridViewTran.RefreshData();
        }
        #endregion

        #region Event
        private void frmSaleSummary_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
            gridControlTran.Focus();
            gridViewTran.Focus();
        }

        private void TranVoid()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridViewSelect = gridViewTran;
            var row = gridViewSelect.GetFocusedRow();
            // Without a focused row, for example when the grid is empty, the method does nothing.
            if (row != null)
            {
                var bh_id = PxConvert.ToInt32(gridViewTran.GetRowCellValue(gridViewSelect.FocusedRowHandle, "BH_Id"));
                var tmcode = gridViewTran.GetRowCellValue(gridViewSelect.FocusedRowHandle, "TMCode").ToString();
                var abbno = gridViewTran.GetRowCellValue(gridViewSelect.FocusedRowHandle, "AbbNo").ToString();
                var abbdate = PxConvert.ToDateTime(gridViewTran.GetRowCellValue(gridViewSelect.FocusedRowHandle, "AbbDate"));

                string sql = string.Empty;
                string txt = string.Empty;

                #region แจ้งเตือนกรณีที่มีการใช้ทรีทเม้นท์แล้ว
                // The treatment check only runs when the license includes that feature. Any use
                // count above zero blocks the void.
                if (PxLicenseInfo.Features.HasTreatment)
                {
                    int k = PxBasePOS.Treatment.GetUseTimes(bh_id, tmcode, abbno, abbdate);
                    if (k > 0)
                    {
                        txt = PxResource.SetText_TH_EN("ไม่สามารถยกเลิกบิลใบนี้ได้ เนื่องจากลูกค้ามีการใช้บริการทรีทเม้นท์ไปแล้วบางส่วน",
                                                      "Cannot void this transaction. Because a customer has using a some treatment.");
                        MessageBox.Show(txt, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                #endregion

                #region แจ้งเตือนกรณีมีการทำรับคืนสินค้า
                // This is the same value as BillNo. Refund bills point back to the sale through
                // CN_IV_DocNo.
                string abbno_cn = string.Concat(tmcode, abbno);

                // A blocking refund must belong to the session's branch and terminal, have
                // AbbStatus 'N' and AbbType 'R', and be dated on or after the sale.
                sql = @"
                SELECT * FROM POS_PT WHERE BH_Id = " + PxBasePOS.CurrentSession.BH_Id + " AND TMCode = " + PxSQL.ToValues(PxBasePOS.CurrentSession.TMCode) + " AND AbbStatus = 'N' AND AbbType = 'R' "
                    + "AND CN_IV_DocNo = " + PxSQL.ToValues(abbno_cn) + " AND AbbDate >= " + PxSQL.ToValues(abbdate);
                DataTable dt2 = PxBasePOS.Data.GetDataTable(sql);
                if (dt2.Rows.Count > 0)
                {
                    txt = PxResource.SetText_TH_EN("ไม่สามารถยกเลิกบิลใบนี้ได้ เนื่องจากมีการทำรับคืนสินค้า", "Cannot void this transaction. Because a transaction has been refunded.");
                    txt += "\n Refunded AbbNo: " + PxConvert.ToStringComma(dt2, "AbbNo");
                    MessageBox.Show(txt, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                #endregion

                txt = PxResource.SetText_TH_EN("ยกเลิกบิลเลขที่: ", "Voided bill no.: ");

                if (MessageBox.Show(txt + abbno_cn, PxResource.GetStringControls("TranVoid"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    string remark = string.Empty;
                    // When reasons are required, closing the reason dialog without OK aborts
                    // before any payment or bill is changed.
                    if (PxBasePOS.Config.RecordVoidReason)
                    {
                        frmTranRemark f = new frmTranRemark(frmTranRemark.ReasonFor.VoidTransaction, false);
                        f.ShowDialog();

                        if (f.DialogResult != DialogResult.OK)
                        {
                            return;
                        }

                        remark = f.Remark;
                    }

                    #region แจ้งข่าวสาร กรณีชำระเงินด้วยบัตร ให้ยกเลิกบิลบนเครื่อง EDC ก่อน
                    // Only payments that carry a card approval code need to be reversed on an EDC
                    // device.
                    sql = "SELECT * FROM POS_PY WHERE CreditCard_ApprovalCode IS NOT NULL AND BH_Id = " + bh_id + " AND TMCode = " + PxSQL.ToValues(tmcode) + " AND "
                          + "AbbNo = " + PxSQL.ToValues(abbno) + " AND AbbDate = " + PxSQL.ToValues(abbdate);
                    var dt = PxBasePOS.Data.GetDataTable(sql);
                    if (dt.Rows.Count > 0)
                    {
                        txt = PxResource.SetText_TH_EN("การยกเลิกบิลบิลที่ชำระด้วยบัตรเครดิต\nโปรแกรมจะต้องทำรายการยกเลิกบนเครื่อง EDC ก่อน\n\n---------------------------------------------------------------------------\nคุณต้องการดำเนินการต่อหรือไม่?",
                                                       "To void bill that payment by credit card. Application must be void transaction on EDC before.\nDo you want to continue?");
                        if (MessageBox.Show(txt, PxShare.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // With one configured EDC its port is used directly. With several, the
                            // user picks one, and cancelling that choice aborts. With none, the
                            // void stops.
                            if (PxBasePOS.Terminal.TableEDC.Rows.Count > 0)
                            {
                                string portName = "";
                                if (PxBasePOS.Terminal.TableEDC.Rows.Count == 1)
                                {
                                    portName = PxConvert.ToString(PxBasePOS.Terminal.TableEDC.Rows[0]["PortName"]);
                                }
                                else
                                {
                                    frmGetEDC form = new frmGetEDC();
                                    form.ShowDialog();
                                    if (form.DialogResult == DialogResult.OK)
                                    {
                                        portName = form.PortName;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }

                                // The count is reported when a reversal fails. For example, with
                                // two card payments where the first is approved and the second
                                // declined, the message reports 1 and the bill stays unvoided.
                                int voidedCount = 0;
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // A new EDC connection is opened and disposed for each
                                    // payment, so the port is released even on the early returns.
                                    using (PxBaseDevice.EDC edc = new PxBaseDevice.EDC(portName, "1"))
                                    {
                                        if (edc.PortOpened)
                                        {
                                            string InvoiceNumber = PxConvert.ToString(dr["CreditCard_InvoiceNumber"]);
                                            decimal PayAmount = PxConvert.ToDecimal(dr["PayAmount"]);

                                            var v = edc.Void(PayAmount, InvoiceNumber);
                                            if (v != null && v.IsApproved)
                                            {
                                                // เงื่อนไขนี้จะทำงานต่อเมื่อตัดจ่ายเรียบร้อยแล้วเท่านั้น
                                                voidedCount++;
                                            }
                                            else
                                            {
                                                MessageBox.Show("EDC void failed. Card payments already voided on EDC: " + voidedCount + ". Bill was not voided.", PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("EDC port could not be opened. Card payments already voided on EDC: " + voidedCount + ". Bill was not voided.", PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("No EDC Installed!");
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    #endregion

                    #region การยกเลิกบิลขาย
                    // This is reached only when there were no card payments or every reversal was
                    // approved. If VoidTran returns false, the row stays and no message is shown
                    // here.
                    if (PxBasePOS.BaseAbb.VoidTran(bh_id, tmcode, abbno, abbdate, remark, this.st_id_action))
                    {
                        // The row is resolved from the handle read before the dialogs. Removing it
                        // from dtPT also removes it from the grid.
                        dtPT.Rows.Remove(gridViewTran.GetDataRow(gridViewSelect.FocusedRowHandle));
                        HasVoided = true;
                    }
                    #endregion
                }
            }
        }

        private void rButtonEdit_Void_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Acts on whichever row is focused, not on a row passed in the event arguments.
            TranVoid();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // sbCancel is also the form's CancelButton, so Escape closes the form the same way.
            this.Close();
        }
        #endregion
    }
}
