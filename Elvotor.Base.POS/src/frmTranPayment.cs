/*
 * Collects the payments for a point-of-sale transaction in a modal form. ShowDialog binds the
 * transaction's header row, payment table and promotion table to the grids. It then builds one
 * payment line per configured payment method and applies any customer or member-card discount
 * before showing the form. The Thai-baht cash line is tracked in localCashDataRow and takes up
 * whatever the other lines leave: UpdateCashAmount, FillRemainPayAmount, ValidPayAmount and
 * GetCashRoundAmt all measure lines against the header's NetNCharge rounded to two decimals.
 * Because the payment and promotion tables come from the transaction, edits made here land
 * directly in the transaction's data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using System.Windows.Forms;

namespace Elvotor.Base.POS
{
    public partial class frmTranPayment : XtraForm
    {
        /// <summary>
        /// Set by ShowDialog; its Row, TablePayment and TablePromotion become drPT, dtPY and dtPR,
        /// so writes to those change the transaction itself.
        /// </summary>
        PxBasePOS.BasePosTran tran;
        DataRow drPT;

        /// <summary>
        /// Payment methods from MAS_PM, filtered by configuration and license and ordered by
        /// RowOrder; CreatePaymentOfTransaction turns each row into one payment line.
        /// </summary>
        DataTable dtPM;
        DataTable dtPY;
        DataTable dtCR;
        /// <summary>
        /// The cash line in THB. It is assigned only inside CreatePaymentOfTransaction, when a cash
        /// method exists. It is never cleared, and UpdateCashAmount, GetCashRoundAmt and
        /// FillRemainPayAmount all read it.
        /// </summary>
        DataRow localCashDataRow;

        /// <summary>
        /// Promotion rows of the transaction, bound to gridPR; ClearValue empties it.
        /// </summary>
        DataTable dtPR;
        DataTable dtUsePoint;
        
        /// <summary>
        /// Set only under the custom configuration check in the constructor; when true, the point
        /// panel and label become clickable and open the point editor.
        /// </summary>
        bool allowEditPoint;
        /// <summary>
        /// Upper limit for an edited point and base for recomputing Point_Total in lc_Point_Click;
        /// a value of zero makes that click do nothing.
        /// </summary>
        decimal actualPoint = 0;
        decimal actualPointTotal = 0;

        IContainer components;
        PersistentRepository persistentRepository1;
        RepositoryItemPictureEdit rPictureEdit_Picture;
        ImageCollection imageCollection48;
        PanelControl pc_Top;
        PanelControl panelControl1;
        PanelControl panel_Button;
        PanelControl panelControl2;
        XtraTabControl xtc_Discount;
        XtraTabPage xtp_TranDisc;
        XtraTabPage xtp_ItemDisc;
        VGridControl vGridPT;
        EditorRow er_Summary;
        EditorRow er_ItemDiscount;
        EditorRow er_Subtotal;
        EditorRow er_Subtotal_Norm;
        EditorRow er_DiscountStr;
        EditorRow er_DiscountAmt;
        EditorRow er_Total;
        EditorRow er_VatAmt;
        EditorRow er_Net;
        SimpleButton sbEnter;
        SimpleButton simpleButton77;
        SimpleButton simpleButton79;
        SimpleButton simpleButton74;
        SimpleButton simpleButton75;
        SimpleButton simpleButton76;
        SimpleButton simpleButton56;
        SimpleButton simpleButton59;
        SimpleButton simpleButton60;
        SimpleButton simpleButton10;
        SimpleButton simpleButton14;
        SimpleButton simpleButton15;
        SimpleButton simpleButton45;
        SimpleButton simpleButton69;
        SimpleButton simpleButton71;
        SimpleButton simpleButton66;
        SimpleButton simpleButton67;
        SimpleButton simpleButton63;
        SimpleButton simpleButton64;
        SimpleButton simpleButton65;
        ImageCollection imageCollection2;
        ImageCollection imageCollection1;
        SimpleButton sbEsc;
        PictureBox pb10;
        PictureBox pb20;
        PictureBox b50;
        PictureBox pb100;
        PictureBox pb500;
        PictureBox p1000;
        SimpleButton simpleButton1;
        GridControl gridPY;
        GridView viewPY;
        GridColumn PY_ItemNo;
        GridColumn PY_PayType;
        GridColumn PY_PayAmount;
        GridColumn PY_Cash_Tender;
        GridColumn PY_CreditCard_CR_No;
        GridColumn PY_CreditCard_CR_Id;
        GridColumn PY_CreditCard_CR_Hn;
        GridColumn PY_PrepaidCard_CardNo;
        RepositoryItemImageComboBox rImageComboBox_PayType;
        CategoryRow categoryRow1;
        EditorRow er_NetNCharge;
        MultiEditorRow er_Charge;
        PanelControl panel_PayInfo;
        SimpleButton sbManualDiscount;
        SimpleButton sbCouponNVoucher;
        RepositoryItemTextEdit rTextEdit_PayAmount;
        SimpleButton sbUsePoint;
        SimpleButton sbCharge;
        LabelControl lc_PaymentInfo;
        MultiEditorRowProperties multiEditorRowProperties1;
        MultiEditorRowProperties multiEditorRowProperties2;
        GridControl gridPR;
        GridView viewPR;
        GridColumn PR_PXName;
        GridColumn PR_CVC_No;
        GridColumn PR_DText;
        GridColumn PR_Remove;
        RepositoryItemTextEdit rTextEdit_Remove;
        GridControl gridItemDisc;
        GridView viewItemDisc;
        GridColumn PI_PXName;
        GridColumn PI_MPCode;
        GridColumn PI_ItemNo;
        GridColumn PI_BCCode;
        GridColumn PI_FullName;
        GridColumn PI_DiscountStr;
        PanelControl panelPoint;
        LabelControl lc_Point;
        GridColumn PY_CreditCard_ApprovalText;
        GridColumn PY_CreditCard_ApprovalCode;
        GridColumn PY_CreditCard_InvoiceNumber;
        GridColumn PY_CreditCard_TerminalID;
        GridColumn PY_CreditCard_MerchantNumber;
        GridColumn PY_CreditCard_CardIssuerName;
        GridColumn PY_CreditCard_CardNumber;
        GridColumn PY_CreditCard_CardExpiry;
        GridColumn PY_CreditCard_BatchNumber;
        GridColumn PY_CreditCard_TransactionDate;
        GridColumn PY_CreditCard_TransactionTime;
        GridColumn PY_CreditCard_ReferenceNumber;
        SimpleButton sb_Cash5;
        SimpleButton sb_Cash4;
        SimpleButton sb_Cash3;
        SimpleButton sb_Cash2;
        SimpleButton sb_Cash1;
        SimpleButton sb_Cash15;
        SimpleButton sb_Cash14;
        SimpleButton sb_Cash13;
        SimpleButton sb_Cash12;
        SimpleButton sb_Cash11;
        SimpleButton sb_Cash10;
        SimpleButton sb_Cash9;
        SimpleButton sb_Cash8;
        SimpleButton sb_Cash7;
        SimpleButton sb_Cash6;

        /// <summary>
        /// Applies the generic control-text translation first, then overrides the vGridPT row
        /// captions. Thai returns early, so any other language gets the English captions.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);

            if (PxResource.Language == PxResource.Languages.Thai)
            {
                this.er_Summary.Properties.Caption = "ยอดรวม";
                this.er_ItemDiscount.Properties.Caption = "ส่วนลดรายการสินค้า";
                this.er_Subtotal.Properties.Caption = "ราคาพิเศษ + ราคาปกติ";
                this.er_Subtotal_Norm.Properties.Caption = "ยอดรวมสินค้าราคาปกติ";
                this.er_DiscountStr.Properties.Caption = "ส่วนลด";
                this.er_DiscountAmt.Properties.Caption = "ยอดส่วนลด";
                this.er_Total.Properties.Caption = "ยอดหลังหักส่วนลด";
                this.er_VatAmt.Properties.Caption = "ภาษี";
                this.er_Net.Properties.Caption = "ยอดสุทธิ\t";
                this.er_Charge.Properties.Caption = "ชาร์จ %";
                this.er_NetNCharge.Properties.Caption = "ยอดสุทธิ + ชาร์จ";
                return;
            }
            this.er_Summary.Properties.Caption = "Subtotal";
            this.er_ItemDiscount.Properties.Caption = "Items Discount";
            this.er_Subtotal.Properties.Caption = "Special Price + Normal Price";
            this.er_Subtotal_Norm.Properties.Caption = "Total Normal Price";
            this.er_DiscountStr.Properties.Caption = "Discount";
            this.er_DiscountAmt.Properties.Caption = "Discount Amount";
            this.er_Total.Properties.Caption = "After Discount";
            this.er_VatAmt.Properties.Caption = "Vat";
            this.er_Net.Properties.Caption = "Net Amount";
            this.er_Charge.Properties.Caption = "Charge %";
            this.er_NetNCharge.Properties.Caption = "Net Amount + Charge";
        }

        /// <summary>
        /// True when the focused payment line is cash in THB; it reads the focused row directly, so
        /// it reflects the grid's current focus.
        /// </summary>
        bool localCashFocused
        {
            get
            {
                int rowHandle = viewPY.FocusedRowHandle;
                PxBaseMas.PaymentType paymentType = GetPayType(rowHandle);
                DataRow drPay = viewPY.GetDataRow(rowHandle);
                return paymentType == PxBaseMas.PaymentType.Cash && PxConvert.ToString(drPay["CurFrom"]) == "THB";
            }
        }

        /// <summary>
        /// True for a focused cash line whose CurFrom is anything other than THB, which includes an
        /// empty currency.
        /// </summary>
        bool foreignCashFocused
        {
            get
            {
                int rowHandle = viewPY.FocusedRowHandle;
                PxBaseMas.PaymentType paymentType = GetPayType(rowHandle);
                DataRow drPay = viewPY.GetDataRow(rowHandle);
                return paymentType == PxBaseMas.PaymentType.Cash && PxConvert.ToString(drPay["CurFrom"]) != "THB";
            }
        }

        List<SimpleButton> cashBtns = new List<SimpleButton>();

        /// <summary>
        /// InitializeComponent must run before any control is touched. PrepareLookupTable fills
        /// dtPM here, once per form instance, so every later showing reuses the same method list.
        /// </summary>
        public frmTranPayment()
        {
            InitializeComponent();
            PrepareLookupTable();
            rImageComboBox_PayType.Items.Assign(new PxBaseMas.PaymentTypeItem().ImageComboBoxItemCollection);
            
            if (PxConfigDb.IsCustom_Dradato)
            {
                // Whether points may be edited depends on the session work date, the current time
                // and the session branch.
                allowEditPoint = PxPromo.GetAllowEditPoint(PxBasePOS.CurrentSession.WorkDate, DateTime.Now, PxBasePOS.CurrentSession.BH_Id);
                if (allowEditPoint)
                {
                    panelPoint.LookAndFeel.Style = LookAndFeelStyle.Flat;
                    panelPoint.LookAndFeel.UseDefaultLookAndFeel = false;
                    panelPoint.Appearance.BackColor = Color.PaleGreen;
                    panelPoint.Cursor = Cursors.Hand;
                    panelPoint.Click += lc_Point_Click;
                    lc_Point.Cursor = Cursors.Hand;
                    lc_Point.Click += lc_Point_Click;
                }
            }

            // With the currency feature the form grows to 800 high, the payment grid is enlarged
            // and the pay-info panel moves down before the cash buttons are set up; otherwise the
            // form is 600 high.
            if (PxLicenseInfo.Features.HasCurrency)
            {
                this.Size = new Size(this.Width, 800);
                this.gridPY.Height = 392;
                this.panel_PayInfo.Top = 690;

                InitCashButton();
            }
            else
            {
                this.Size = new Size(this.Width, 600);
            }

            // These handlers are attached once per instance. ValidatingEditor is attached in
            // ShowDialog instead, with a removal first, so repeated showings do not stack it.
            viewPY.FocusedRowChanged += viewPY_FocusedRowChanged;
            viewPY.ShowingEditor += viewPY_ShowingEditor;
            viewPY.CustomDrawCell += viewPY_CustomDrawCell;
            viewPY.CalcRowHeight += viewPY_CalcRowHeight;
            viewPY.RowCellClick += viewPY_RowCellClick;
            Load += frmTranPayment_Load;
        }

        void lc_Point_Click(object sender, System.EventArgs e)
        {
            // Zero means there is no earned point to reduce, so no editor is shown.
            if (actualPoint == 0) return;

            // The dialog starts with the header's current Point; it shows thousands separators but
            // is edited as a plain integer.
            frmGetValue f = new frmGetValue(PxResource.SetText_TH_EN("แก้ไขคะแนนที่ได้ครั้งนี้", "Edit Point"),
                    PxResource.SetText_TH_EN("คะแนนครั้งนี้", "Point"), PxConvert.ToDecimal(drPT["Point"]));
            f.TextEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            f.TextEdit.Properties.DisplayFormat.FormatString = "#,##0";
            f.TextEdit.Properties.EditFormat.FormatType = FormatType.Numeric;
            f.TextEdit.Properties.EditFormat.FormatString = "###0";

            // OK Click
            f.ButtonOK.Click += delegate(object _sender, System.EventArgs _e)
            {
                // Keeps the dialog open on a value that cannot be converted or exceeds
                // actualPoint, by setting ErrorText and refocusing; only an accepted value sets
                // DialogResult to OK.
                decimal point;
                try
                {
                    point = PxConvert.ToDecimal(f.TextEdit.EditValue);
                }
                catch
                {
                    f.TextEdit.ErrorText = "Invalid value!";
                    f.TextEdit.Focus();
                    return;
                }
                if (point > actualPoint)
                {
                    f.TextEdit.ErrorText = "Point cannot be greater than " + actualPoint.ToString();
                    f.TextEdit.Focus();
                    return;
                }
                f.DialogResult = DialogResult.OK;
                f.Close();
            };
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                decimal point = PxConvert.ToDecimal(f.TextEdit.EditValue);
                drPT["Point"] = point;
                // Total points drop by the amount cut from this sale. Example: actualPointTotal
                // 500, actualPoint 40, new value 25 gives 500 - (40 - 25) = 485.
                drPT["Point_Total"] = actualPointTotal - (actualPoint - point);
                UpdatePoint(false);
            }
        }

        void frmTranPayment_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        public void SetCustomerDiscount()
        {
            // Only sales with a customer get an automatic discount.
            if (tran.CT_Id != DBNull.Value && tran.AbbType == PxBaseMas.POS_PT_AbbType.Sale)
            {
                decimal discCustomer = 0;
                decimal discMemberCard = 0;
                DataRow drCT = 
                    Elvotor.Base.Master.PxBaseMas.Customer.GetDataRow(PxConvert.ToInt32(tran.CT_Id));
                if (drCT != null)
                    discCustomer = PxConvert.ToDecimal(drCT["Discount"]);

                // The member-card discount needs both a card-type id and a card number, and it
                // counts only while the card's DateExpire is not before the session work date.
                if (tran.MB_CD_Id != DBNull.Value && tran.Row["MB_CardNo"] != DBNull.Value)
                {
                    DataRow drMC =
                        Elvotor.Base.Master.PxBaseMas.Customer.MemberCard.GetDataRowByCardNo(PxConvert.ToString(tran.Row["MB_CardNo"]));
                    if (drMC != null)
                    {
                        bool expired = PxConvert.ToDateTime(drMC["DateExpire"]) < PxBasePOS.CurrentSession.WorkDate;
                        if (!expired)
                        {
                            discMemberCard =
                                Elvotor.Base.Master.PxBaseMas.Customer.MemberCardTypes.GetCardDiscount(PxConvert.ToInt32(tran.MB_CD_Id));
                        }
                    }
                }

                // หาส่วนลดที่เยอะที่สุดมาใช้
                decimal discount = discCustomer > discMemberCard ? discCustomer : discMemberCard;
                if (discount > 0)
                {
                    if (discCustomer > discMemberCard)
                    {
                        UpdateCustomerDiscount(discount.ToString("##0.00'%'"));
                    }
                    else
                    {
                        UpdateMemberCardDiscount(discount.ToString("##0.00'%'"));
                    }
                    // Totals are recomputed before UpdateCashAmount, so the cash line follows the
                    // discounted NetNCharge.
                    tran.UpdateTotal();
                    UpdateCashAmount();
                }
            }
        }

        // ใช้สำหรับหาว่าชำระด้วย Payment อะไร
        void PrepareLookupTable()
        {
            // "WHERE 1=1" lets each optional filter be appended with AND. Pay type 'D' is dropped
            // when credit-card payment is off, and 'P' when the license has no prepaid card.
            string cmd = " SELECT * FROM MAS_PM WHERE 1=1 ";

            if (PxBasePOS.Config.CreditCardPayment.Equals(false))
                cmd += " AND PayType <> '" + 'D' + "'";

            if (PxLicenseInfo.Features.HasPrepaidCard == false)
                cmd += " AND PayType <> '" + 'P' + "'";

            cmd += " ORDER BY RowOrder ";

            dtPM = PxBasePOS.Data.GetDataTable(cmd, "MAS_PM");
            // An empty method list only shows a message; loading continues, and
            // CreatePaymentOfTransaction will then create no lines.
            if (dtPM.Rows.Count == 0)
            {
                string str = "";

                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    str = "ยังไม่ได้กำหนดประเภทการรับชำระ!\nกรุณาติดต่อผู้ดูแลระบบ";
                }
                else
                {
                    str = "Payment type is not setting!\nPlease contact the system administrator";
                }
                MessageBox.Show(str, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            // Credit-card types are loaded as a lookup keyed by LUCode.
            dtCR = PxBaseMas.GetLookupTable(PxBaseMas.LookupTypes.CreditCardTypes, "LUCode");
        }

        // สร้าง Payment
        void CreatePaymentOfTransaction()
        {
            // Existing lines are discarded, so each showing starts from a fresh set whose ItemNo
            // runs 1, 2, 3… in dtPM order.
            dtPY.Rows.Clear();

            int iii = 1;
            foreach (DataRow dr in dtPM.Rows)
            {
                DataRow newRow = dtPY.NewRow();
                newRow["BH_Id"] = drPT["BH_Id"];
                newRow["TMCode"] = drPT["TMCode"];
                newRow["AbbNo"] = drPT["AbbNo"];
                newRow["AbbDate"] = drPT["AbbDate"];
                newRow["ItemNo"] = iii++;
                newRow["PayType"] = dr["PayType"];

                // The cash line starts with the whole NetNCharge rounded by the configured round
                // type and method; other lines start with no amount. If several cash methods
                // exist, the last one becomes localCashDataRow.
                if (PxConvert.ToChar(dr["PayType"]) == (char)PxBaseMas.PaymentType.Cash)
                {
                    newRow["CurFrom"] = "THB";
                    newRow["PayAmount"] = PxBasePOS.RoundMoney(PxConvert.ToDecimal(drPT["NetNCharge"]),
                        PxBasePOS.Config.RoundType, PxBasePOS.Config.RoundMethod);
                    localCashDataRow = newRow;
                }
                dtPY.Rows.Add(newRow);
            }

            gridPY.DataSource = dtPY;
            gridPY.RefreshDataSource();
        }

        PxBaseMas.PaymentType GetPayType(int rowHandle)
        {
            DataRow draPay = viewPY.GetDataRow(rowHandle);
            // Converts the stored pay-type character to the enum by casting its char value.
            return (PxBaseMas.PaymentType)PxConvert.ToChar(draPay["PayType"]);
        }

        decimal GetTotalPayAmount()
        {
            decimal totalPayAmt = 0;
            foreach (DataRow drPay in dtPY.Rows)
            {
                totalPayAmt += PxConvert.ToDecimal(drPay["PayAmount"]);
            }
            return totalPayAmt;
        }

        void UpdateCashAmount()
        {
            // Every line except THB cash, including foreign cash, counts against the net.
            decimal nonLocalTotal = 0;
            foreach (DataRow drPay in dtPY.Rows)
            {
                if (!(PxConvert.ToChar(drPay["PayType"]) == (char)PxBaseMas.PaymentType.Cash &&
                    PxConvert.ToString(drPay["CurFrom"]) == "THB"))
                {
                    nonLocalTotal += PxConvert.ToDecimal(drPay["PayAmount"]);
                }
            }

            decimal net = decimal.Round(PxConvert.ToDecimal(drPT["NetNCharge"]), 2);
            decimal remain = net - nonLocalTotal;

            // Cash amounnt
            remain = PxBasePOS.RoundMoney(remain, PxBasePOS.Config.RoundType, PxBasePOS.Config.RoundMethod);
            // The row index is mapped to a grid row handle so the correct grid row is set even if
            // the view order differs. The value is then also written to the row itself.
            viewPY.SetRowCellValue(viewPY.GetRowHandle(dtPY.Rows.IndexOf(localCashDataRow)), "PayAmount", remain);
            localCashDataRow["PayAmount"] = remain;
        }

        /// <summary>
        /// A zero cash amount means no rounding applies.
        /// </summary>
        decimal GetCashRoundAmt()
        {
            if (PxConvert.ToDecimal(localCashDataRow["PayAmount"]) == 0)
                return 0;

            decimal cashTender = PxConvert.ToDecimal(localCashDataRow["Cash_Tender"]);
            // All line amounts minus the cash tender, less the net. Example: net 99.75, cash 100
            // after rounding, tender 0 and no other lines gives 100 - 0 - 99.75 = 0.25.
            decimal roundAmt = GetTotalPayAmount() - cashTender;
            decimal net = decimal.Round(PxConvert.ToDecimal(drPT["NetNCharge"]), 2);
            return roundAmt - net;      
        }

        /// <summary>
        /// Sets the given line to whatever non-cash lines other than itself leave of the net.
        /// Example: net 1,000 and a card line of 300 give 700. SendKeys then sends Enter so the
        /// grid's editor handles the new value.
        /// </summary>
        void FillRemainPayAmount(int rowHandle)
        {
            DataRow drPay = viewPY.GetDataRow(rowHandle);
            decimal totalPayAmt = 0;
            foreach (DataRow _drPay in dtPY.Rows)
            {
                if (_drPay != localCashDataRow && _drPay != drPay)
                    totalPayAmt += PxConvert.ToDecimal(_drPay["PayAmount"]);
            }
            decimal net = decimal.Round(PxConvert.ToDecimal(drPT["NetNCharge"]), 2);
            decimal remainAmt = net - totalPayAmt;
            viewPY.SetRowCellValue(rowHandle, "PayAmount", remainAmt);
            SendKeys.Send("{Enter}");
        }

        bool ValidPayAmount(int rowHandle)
        {
            DataRow drPay = viewPY.GetDataRow(rowHandle);
            PxBaseMas.PaymentType paymentType = (PxBaseMas.PaymentType)PxConvert.ToChar(drPay["PayType"]);
            decimal payAmt = PxConvert.ToDecimal(drPay["PayAmount"]);
            // อนุญาทให้คืนเงินเป็นสกุลเงินท้องถิ่น
            if (paymentType == PxBaseMas.PaymentType.Cash && PxConvert.ToString(drPay["CurFrom"]) == "THB" && payAmt < 0 &&
                tran.AbbType == PxBaseMas.POS_PT_AbbType.Sale)
            {
                return false;
            }

            decimal nonLocalTotal = 0;
            foreach (DataRow _drPay in dtPY.Rows)
            {
                if (!(PxConvert.ToChar(_drPay["PayType"]) == (char)PxBaseMas.PaymentType.Cash &&
                    PxConvert.ToString(_drPay["CurFrom"]) == "THB"))
                {
                    nonLocalTotal += PxConvert.ToDecimal(_drPay["PayAmount"]);
                }
            }

            decimal net = decimal.Round(PxConvert.ToDecimal(drPT["NetNCharge"]), 2);
            decimal remain = net - nonLocalTotal;
            // Otherwise the line is valid only while non-cash lines do not exceed the net.
            // Example: net 500, card 300 and voucher 250 give remain -50, so the result is false.
            return remain >= 0;
        }

        /// <summary>
        /// Resets promotions, discount, charge and points on the header without recomputing totals
        /// or the cash line.
        /// </summary>
        void ClearValue()
        {
          dtPR.Rows.Clear();
          drPT["DiscountStr"] = DBNull.Value;
          drPT["DiscountAmt"] = 0;
          drPT["ChargeRate"] = 0;
          drPT["ChargeAmt"] = 0;
          drPT["Point"] = 0;
          drPT["Point_Total"] = 0;
        }

        public void ShowDialog(PxBasePOS.BasePosTran tran)
        {
            this.tran = tran;
            this.drPT = tran.Row;
            this.dtPY = tran.TablePayment;
            this.dtPR = tran.TablePromotion;
            viewPY.ValidatingEditor -= viewPY_ValidatingEditor;
            viewPY.ValidatingEditor += viewPY_ValidatingEditor;

            vGridPT.DataSource = drPT.Table;
            gridPR.DataSource = dtPR;
            gridItemDisc.DataSource = null;
            xtc_Discount.SelectedTabPage = xtp_TranDisc;
            // Pressing Enter validates the pay-amount editor, which is how the value from
            // FillRemainPayAmount is handled.
            rTextEdit_PayAmount.ValidateOnEnterKey = true;
            lc_PaymentInfo.Text = "";

            lc_PaymentInfo.Dock = DockStyle.Fill;
            lc_Point.Text = "";
            dtUsePoint = null;
            // Used points are reset on every showing.
            drPT["UsePoint"] = 0;

            // Manual discount, points and coupons apply to sales only; points also need a
            // non-Express edition, and coupons need the promotion feature.
            sbManualDiscount.Enabled = tran.AbbType == PxBaseMas.POS_PT_AbbType.Sale;
            sbUsePoint.Enabled = tran.AbbType == PxBaseMas.POS_PT_AbbType.Sale && !PxLicenseInfo.ProductEdition.IsExpress;
            sbCouponNVoucher.Enabled = tran.AbbType == PxBaseMas.POS_PT_AbbType.Sale && PxLicenseInfo.Features.HasPromotion;

            // Payment lines must exist before SetCustomerDiscount, because it calls
            // UpdateCashAmount, which writes to localCashDataRow.
            CreatePaymentOfTransaction();
            SetCustomerDiscount();
            RefreshPR();
            base.ShowDialog();
        }

        /// <summary>
        /// Applies to any edited cell in the payment grid: values above 100,000,000 are rejected,
        /// and exactly 100,000,000 passes.
        /// </summary>
        void viewPY_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            decimal value = PxConvert.ToDecimal(e.Value);
            if ( value > 100000000 )
            {
                e.Valid = false;
                e.ErrorText = "Maximum Value is 100,000,000.00";
            }
        }
    }
}
