/*
 * Runs three prepaid card operations in one dialog, chosen by the TransState passed to the
 * constructor: selling a new card, refilling an existing card, or paying with a card. Only the tab
 * page for that state is shown, and the Escape and F8 keys are routed to the Cancel and OK buttons
 * of that state. Leaving a card-number field looks the card up and fills in its balance, net,
 * dates and customer. A new sale or a refill writes its rows in one SQL batch and prints a slip
 * when a POS printer is installed. A card payment writes nothing here; it returns Amount and
 * CardNo with DialogResult.OK for the caller to record.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using static Elvotor.Base.POS.PxBaseDevice;

namespace Elvotor.Base.POS
{
    public partial class frmPrepaidCard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The numeric keypad form is created when the field is initialised, so it already exists
        /// when the constructor embeds it in pc_NumPad.
        /// </summary>
        Forms.frmNumPad fNumPad = new Forms.frmNumPad();
        /// <summary>
        /// Set once in the constructor and read by Shown, KeyDown and the tab visibility, so the
        /// dialog stays in one mode for its whole life.
        /// </summary>
        PxBasePOS.PrepaidCard.TransState status;

        public frmPrepaidCard(PxBasePOS.PrepaidCard.TransState status)
        {
            this.InitializeComponent();

            // fNumPad
            this.pc_NumPad.Size = fNumPad.Size;
            // The panel is first resized to the keypad form's size, so the embedded keypad fits
            // the panel exactly.
            new Forms.PxForm.ShowInPanel().Show(this.pc_NumPad, fNumPad);

            this.status = status;
            // A page is visible only when the state matches it, so a given state shows the one tab
            // whose buttons KeyDown will trigger.
            this.xtraTabPage1.PageVisible = (status == PxBasePOS.PrepaidCard.TransState.New);
            this.xtraTabPage2.PageVisible = (status == PxBasePOS.PrepaidCard.TransState.Refill);
            this.xtraTabPage3.PageVisible = (status == PxBasePOS.PrepaidCard.TransState.UseCard);

            // Only the New and Refill customer editors get a picker handler; the UseCard customer
            // editor is read-only and is filled only by the card lookup.
            this.be_CTName_New.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(be_CTName_New_ButtonClick);
            this.be_CTName_Refill.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(be_CTName_Refill_ButtonClick);
            // Leaving the card field runs the lookup, and each amount edit recomputes net from the
            // balance that lookup loaded.
            this.te_CardNo_Refill.Leave += new EventHandler(te_CardNo_Refill_Leave);
            this.te_Amount_Refill.EditValueChanged += new EventHandler(te_Amount_Refill_EditValueChanged);
            this.te_CardNo_UseCard.Leave += new EventHandler(te_CardNo_UseCard_Leave);
            this.te_Amount_UseCard.EditValueChanged += new EventHandler(te_Amount_UseCard_EditValueChanged);

            // Load applies the language texts, and Shown sets the default dates and the focus once
            // the controls are on screen.
            this.Load += new EventHandler(frmPrepaidCard_Load);
            this.Shown += new EventHandler(frmPrepaidCard_Shown);
        }
        
        /// <summary>
        /// Opens the dialog in UseCard mode with the card and the amount already filled, so the
        /// cashier only has to confirm.
        /// </summary>
        public frmPrepaidCard(decimal useAmount, string cardNo) : this (PxBasePOS.PrepaidCard.TransState.UseCard)
        {            
            // The amount is set before the lookup runs, so the net computed during the lookup
            // already uses it; for example, balance 500 and amount 120 give net 380.
            this.te_CardNo_UseCard.EditValue = cardNo;
            this.te_Amount_UseCard.EditValue = useAmount;
            if (cardNo != String.Empty)
            {
                // This runs the lookup now so balance, net, dates and holder are filled before the
                // cashier touches anything. ValidateAll_UseCard depends on the dates it fills.
                te_CardNo_UseCard_Leave(null, new EventArgs());
            }
        }

        public decimal Amount;
        public String CardNo;

        /// <summary>
        /// ChangeControlText translates the controls that have keys in their Tag first; the labels
        /// set after it have no such key, so they get their text explicitly here.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            this.lc_CardNo_New.Text = PxResource.SetText_TH_EN("หมายเลขบัตรใหม่", "New Card Number");
            this.lc_CardNo_Refill.Text = PxResource.SetText_TH_EN("หมายเลขบัตร", "Card Number");
            this.lc_Amount_Refill.Text = PxResource.SetText_TH_EN("จำนวนเงิน (เติม)", "Amount to Refill");
            this.lc_Amount_UseCard.Text = PxResource.SetText_TH_EN("จำนวนเงินที่ชำระ", "Amount to pay");
            // Copies the refill label, so it must stay after the line that sets lc_CardNo_Refill.
            this.lc_CardNo_UseCard.Text = this.lc_CardNo_Refill.Text;
        }

        private void frmPrepaidCard_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        private void frmPrepaidCard_Shown(object sender, EventArgs e)
        {
            if (this.status == PxBasePOS.PrepaidCard.TransState.New)
            {
                // The issue date editor is read-only, so the issue date is always today, and the
                // expiry comes from GetExpiredDate; ValidateAll_New rejects the sale unless that
                // expiry is later than today.
                this.pxDateEdit_DateIssue_New.EditValue = DateTime.Today;
                this.pxDateEdit_DateExpire_New.EditValue = PxBasePOS.PrepaidCard.GetExpiredDate(DateTime.Today);
                this.te_CardNo_New.Focus();
            }
            else if (this.status == PxBasePOS.PrepaidCard.TransState.Refill)
            {
                this.te_CardNo_Refill.Focus();
            }

            else if (this.status == PxBasePOS.PrepaidCard.TransState.UseCard)
            {
                this.te_CardNo_UseCard.Focus();
            }
        }
        
        /// <summary>
        /// The designer sets KeyPreview to true, so these keys reach the form even while an editor
        /// has focus. PerformClick runs the same handler as a mouse click on the active mode's
        /// button.
        /// </summary>
        private void frmPrepaidCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (this.status == PxBasePOS.PrepaidCard.TransState.New)
                    this.sbCancel_New.PerformClick();
                else if (this.status == PxBasePOS.PrepaidCard.TransState.Refill)
                    this.sbCancel_Refill.PerformClick();
                else if (this.status == PxBasePOS.PrepaidCard.TransState.UseCard)
                    this.sbCancel_UseCard.PerformClick();
            }
            else if (e.KeyCode == Keys.F8)
            {
                if (this.status == PxBasePOS.PrepaidCard.TransState.New)
                    this.sbOK_New.PerformClick();
                else if (this.status == PxBasePOS.PrepaidCard.TransState.Refill)
                    this.sbOK_Refill.PerformClick();
                else if (this.status == PxBasePOS.PrepaidCard.TransState.UseCard)
                    this.sbOK_UseCard.PerformClick();
            }
        }

        /// <summary>
        /// Shows a warning box naming the card number; it is used by the Refill validation and by
        /// both OK handlers when a card lookup returns no row.
        /// </summary>
        void RaiseCardNotExists(String cardNo)
        {
            MessageBox.Show(PxResource.SetText_TH_EN("หมายเลขบัตร '" + cardNo + 
                "' ไม่มีในระบบ!", "Card number '" + cardNo + "' is not found!"), PxShare.ApplicationName, 
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region sbNew
        /// <summary>
        /// The customer picker returns rows; only the first row is used. Its Id goes into Tag,
        /// which sbOK_New_Click writes as CT_Id. When nothing is returned, the previous choice
        /// stays.
        /// </summary>
        private void be_CTName_New_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataRow[] drs = Elvotor.Base.Master.PxBaseMas.Customer.GetItems(false);
            if (drs != null && drs.Length > 0)
            {
                this.be_CTName_New.Tag = drs[0]["Id"];
                this.be_CTName_New.Text = PxConvert.ToString(drs[0]["TFullName"]);
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, which is shown as ErrorText on
        /// that editor. The card number must be non-empty and unused, the amount must be above 0,
        /// and the issue date must come strictly before the expiry; for example, issue and expiry
        /// on the same day are rejected.
        /// </summary>
        private bool ValidateAll_New()
        {
            this.te_CardNo_New.ErrorText = String.Empty;
            string cardNo = this.te_CardNo_New.Text.Trim();
            if (cardNo == String.Empty)
            {
                this.te_CardNo_New.ErrorText = PxResource.GetStringMessages("NotEmpty");
                return false;
            }
            else
            {
                if (PxBasePOS.PrepaidCard.GetDataRow(cardNo) != null)
                {
                    this.te_CardNo_New.ErrorText = String.Format(
                        PxResource.GetStringMessages("IsAlreadyExists"), cardNo + " ");
                    return false;
                }
            }


            this.te_Amount_New.ErrorText = String.Empty;
            decimal amount = PxConvert.ToDecimal(this.te_Amount_New.EditValue);
            if (amount <= 0)
            {
                this.te_Amount_New.ErrorText = PxResource.GetStringMessages("InvalidValue");
                return false;
            }

            this.pxDateEdit_DateExpire_New.ErrorText = String.Empty;
            DateTime dateIssue = this.pxDateEdit_DateIssue_New.DateTime;
            DateTime dateExpire = this.pxDateEdit_DateExpire_New.DateTime;
            if (dateIssue >= dateExpire)
            {
                this.pxDateEdit_DateExpire_New.ErrorText = PxResource.GetStringMessages("InvalidValue");
                return false;
            }

            return true;
        }

        private void sbOK_New_Click(object sender, EventArgs e)
        {
            if (!ValidateAll_New())
                return;

            // Takes a new card Id for the session's branch before building the batch, so the card
            // row and its first transaction row share this Id.
            long PC_Id = Elvotor.Base.Master.PxBaseMas.GetNewId64("MAS_PC", PxBasePOS.CurrentSession.BH_Id);
            string cardNo = this.te_CardNo_New.Text.Trim();
            decimal amount = PxConvert.ToDecimal(this.te_Amount_New.EditValue);
            DateTime dateIssue = this.pxDateEdit_DateIssue_New.DateTime;
            DateTime dateExpire = this.pxDateEdit_DateExpire_New.DateTime;
            int bh_Id = PxBasePOS.CurrentSession.BH_Id;
            // Tag is set only by the customer picker, so this is whatever PxConvert makes of an
            // empty Tag when no customer was chosen.
            int ct_Id = PxConvert.ToInt32(this.be_CTName_New.Tag);

            // Creates the card master row and its opening transaction as item 1 with status 'N'.
            // The issue date is used as the work date here, while a refill uses the session work
            // date.
            String condition = @"
                INSERT  MAS_PC(Id,CardNo,DateIssue,DateExpire,BH_Id,CT_Id)
                VALUES  (" + PxSQL.ToValues(PC_Id, cardNo, dateIssue, dateExpire, bh_Id, ct_Id) + @")

                INSERT  POS_PC(BH_Id,WorkDate,PC_Id,ItemNo,Amount,Status,ST_Id)
                VALUES  (" + PxSQL.ToValues(bh_Id, dateIssue, PC_Id, 1, amount,
                'N', PxBasePOS.CurrentSession.ST_Id) + ")";

            // A non-null result means the batch failed; the error is shown and the form stays
            // open, so nothing is printed.
            PxErrorMsg result = PxBasePOS.Db.ExecQuery(condition);
            if (result != null)
            {
                result.ShowError();
                return;
            }

            // The slip is printed only when a POS printer is installed; after the paper is cut,
            // the ticket header is printed.
            if (PxBasePOS.Terminal.PosPrinterInstalled)
            {
                PosPrinter printDoc = PxBasePOS.Terminal.PosPrinter;
                printDoc.PrintLine();
                printDoc.Print("** Prepaid Card (New Card) **", PrintAlignment.Center);
                printDoc.PrintLine();
                printDoc.Print("Card No.", cardNo);
                printDoc.Print("Card Issued", dateIssue.ToString(PxFormat.ThaiDateFormat));
                printDoc.Print("Card Expired", dateExpire.ToString(PxFormat.ThaiDateFormat));
                printDoc.Print("Balance", amount.ToString(PxFormat.DecimalFormat));
                printDoc.CutPaper();
                PxBasePOS.Terminal.Ticket.PrintHeader();
            }

            // Closes without setting DialogResult to OK, which only the card payment path does.
            this.Close();
        }

        /// <summary>
        /// The designer already gives this button DialogResult.Cancel; the handler sets it again
        /// and closes, so the Escape key gives the same result as a click.
        /// </summary>
        private void sbCancel_New_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        #endregion sbNew

        #region sbRefill
        /// <summary>
        /// Runs the lookup only when the text was edited. Every dependent field is cleared first,
        /// so a failed or empty lookup never leaves the values of an earlier card behind.
        /// </summary>
        private void te_CardNo_Refill_Leave(object sender, EventArgs e)
        {
            if (!this.te_CardNo_Refill.IsModified)
                return;            

            this.te_Balance_Refill.EditValue = 0;
            this.te_Net_Refill.EditValue = 0;
            this.pxDateEdit_DateIssue_Refill.EditValue = null;
            this.pxDateEdit_DateExpire_Refill.EditValue = null;
            this.be_CTName_Refill.Tag = null;
            this.be_CTName_Refill.EditValue = null;

            this.te_CardNo_Refill.ErrorText = String.Empty;
            String cardNo = this.te_CardNo_Refill.Text.Trim();
            if (cardNo != String.Empty)
            {
                DataRow dr = PxBasePOS.PrepaidCard.GetDataRow(cardNo);
                if (dr == null)
                {
                    // For an unknown card the dependent fields stay cleared and focus returns to
                    // the card field.
                    MessageBox.Show(PxResource.SetText_TH_EN("หมายเลขบัตร '" + cardNo + "' ไม่มีในระบบ!", 
                        "Card number '" + cardNo + "' is not found!"), PxShare.ApplicationName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.te_CardNo_Refill.Focus();
                    return;
                }

                decimal balance = PxBasePOS.PrepaidCard.GetBalance(PxConvert.ToInt64(dr["Id"]));
                this.te_Balance_Refill.EditValue = balance;
                // Net here is balance plus the refill amount; for example, balance 250 and amount
                // 100 give 350.
                this.te_Net_Refill.EditValue = balance + PxConvert.ToDecimal(this.te_Amount_Refill.EditValue);
                this.pxDateEdit_DateIssue_Refill.EditValue = PxConvert.ToDateTime(dr["DateIssue"]);
                this.pxDateEdit_DateExpire_Refill.EditValue = PxConvert.ToDateTime(dr["DateExpire"]);

                // The customer is shown only when the card has a CT_Id and that customer row
                // exists; otherwise the cleared values stay.
                if (dr["CT_Id"] != DBNull.Value)
                {
                    DataRow dr_Customer = Elvotor.Base.Master.PxBaseMas.Customer.GetDataRow(PxConvert.ToInt32(dr["CT_Id"]));
                    if (dr_Customer != null)
                    {
                        this.be_CTName_Refill.Tag = dr_Customer["Id"];
                        this.be_CTName_Refill.EditValue = PxConvert.ToString(dr_Customer["TFullName"]);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes net on every amount edit from the balance shown, which is 0 until a card
        /// lookup has set it.
        /// </summary>
        private void te_Amount_Refill_EditValueChanged(object sender, EventArgs e)
        {
            decimal balance = PxConvert.ToDecimal(this.te_Balance_Refill.EditValue);
            this.te_Net_Refill.EditValue = balance + PxConvert.ToDecimal(this.te_Amount_Refill.EditValue);
        }

        private void be_CTName_Refill_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataRow[] drs = Elvotor.Base.Master.PxBaseMas.Customer.GetItems(false);
            if (drs != null && drs.Length > 0)
            {
                this.be_CTName_Refill.Tag = drs[0]["Id"];
                this.be_CTName_Refill.Text = PxConvert.ToString(drs[0]["TFullName"]);
            }
        }

        /// <summary>
        /// Follows the same order as ValidateAll_New, except that the card must already exist, and
        /// an unknown card is reported in a message box rather than as ErrorText. The expiry editor
        /// can be changed on this tab, so the date check applies to the new expiry.
        /// </summary>
        private bool ValidateAll_Refill()
        {
            this.te_CardNo_Refill.ErrorText = String.Empty;
            string cardNo = this.te_CardNo_Refill.Text.Trim();
            if (cardNo == String.Empty)
            {
                this.te_CardNo_Refill.ErrorText = PxResource.GetStringMessages("NotEmpty");
                return false;
            }
            else
            {
                if (PxBasePOS.PrepaidCard.GetDataRow(cardNo) == null)
                {
                    RaiseCardNotExists(cardNo);
                    return false;
                }
            }


            this.te_Amount_Refill.ErrorText = String.Empty;
            decimal amount = PxConvert.ToDecimal(this.te_Amount_Refill.EditValue);
            if (amount <= 0)
            {
                this.te_Amount_Refill.ErrorText = PxResource.GetStringMessages("InvalidValue");
                return false;
            }

            this.pxDateEdit_DateExpire_Refill.ErrorText = String.Empty;
            DateTime dateIssue = this.pxDateEdit_DateIssue_Refill.DateTime;
            DateTime dateExpire = this.pxDateEdit_DateExpire_Refill.DateTime;
            if (dateIssue >= dateExpire)
            {
                this.pxDateEdit_DateExpire_Refill.ErrorText = PxResource.GetStringMessages("InvalidValue");
                return false;
            }

            return true;
        }
        
        private void sbOK_Refill_Click(object sender, EventArgs e)
        {
            if (!ValidateAll_Refill())
                return;

            this.te_CardNo_Refill.ErrorText = String.Empty;
            string cardNo = this.te_CardNo_Refill.Text.Trim();
            // The card is looked up again on OK to get its Id, because the lookup on Leave keeps
            // only the displayed values.
            DataRow dr = PxBasePOS.PrepaidCard.GetDataRow(cardNo);
            if (dr == null)
            {
                RaiseCardNotExists(cardNo);
                this.te_CardNo_Refill.Focus();
                return;
            }

            long PC_Id = PxConvert.ToInt64(dr["Id"]);
            decimal amount = PxConvert.ToDecimal(this.te_Amount_Refill.EditValue);
            // The balance printed on the slip is the balance shown plus the refill; it is not read
            // again after the insert.
            decimal balance = PxConvert.ToDecimal(this.te_Balance_Refill.EditValue) + amount;
            DateTime dateIssue = this.pxDateEdit_DateIssue_Refill.DateTime;
            DateTime dateExpire = this.pxDateEdit_DateExpire_Refill.DateTime;
            int bh_Id = PxBasePOS.CurrentSession.BH_Id;
            int ct_Id = PxConvert.ToInt32(this.be_CTName_Refill.Tag);
            DateTime workDate = PxBasePOS.CurrentSession.WorkDate;

            // Updates the card's expiry and customer, then appends a refill row with status 'R'.
            // Its item number is the highest ItemNo for this branch, work date and card plus 1,
            // and ISNULL makes it 1 when there is none; for example, existing items 1 and 2 give
            // 3.
            String condition = @"
                UPDATE MAS_PC SET DateExpire = " + PxSQL.ToValues(dateExpire) + @",
                                  CT_Id = " + PxSQL.ToValues(ct_Id) + @"
                WHERE  Id = " + PC_Id + @"

                DECLARE @itemNo int = ISNULL((SELECT MAX(ItemNo) FROM POS_PC WHERE 
                    BH_Id = " + bh_Id + @" AND 
                    WorkDate = " + PxSQL.ToValues(workDate) + @" AND 
                    PC_Id = " + PC_Id + @"),0)

                INSERT  POS_PC(BH_Id,WorkDate,PC_Id,ItemNo,Amount,Status,ST_Id)
                VALUES  (" + PxSQL.ToValues(bh_Id, workDate, PC_Id) + @", @itemNo+1,"
                + PxSQL.ToValues(amount, 'R', 
                PxBasePOS.CurrentSession.ST_Id) + ")";

            // On failure the error is shown and the form stays open, so no slip is printed.
            PxErrorMsg result = PxBasePOS.Db.ExecQuery(condition);
            if (result != null)
            {
                result.ShowError();
                return;
            }

            if (PxBasePOS.Terminal.PosPrinterInstalled)
            {
                PosPrinter printDoc = PxBasePOS.Terminal.PosPrinter;
                printDoc.PrintLine();
                printDoc.Print("** Prepaid Card (Refill) **", PrintAlignment.Center);
                printDoc.PrintLine();
                printDoc.Print("Card No.", cardNo);
                printDoc.Print("Card Issued", dateIssue.ToString(PxFormat.ThaiDateFormat));
                printDoc.Print("Card Expired", dateExpire.ToString(PxFormat.ThaiDateFormat));
                printDoc.Print("Refill On", workDate.ToString(PxFormat.ThaiDateFormat));
                printDoc.Print("Amount ", amount.ToString(PxFormat.DecimalFormat));
                printDoc.Print("Balance", balance.ToString(PxFormat.DecimalFormat));
                printDoc.CutPaper();
                PxBasePOS.Terminal.Ticket.PrintHeader();
            }

            this.Close();
        }

        private void sbCancel_Refill_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        #endregion sbRefill

        #region sbUseCard
        /// <summary>
        /// A null sender marks the call from the payment constructor, which has to run the lookup
        /// even though the user has not edited the field.
        /// </summary>
        private void te_CardNo_UseCard_Leave(object sender, EventArgs e)
        {
            if (!this.te_CardNo_UseCard.IsModified && sender != null)
                return;

            this.te_Balance_UseCard.EditValue = 0;
            this.te_Net_UseCard.EditValue = 0;
            this.pxDateEdit_DateIssue_UseCard.EditValue = null;
            this.pxDateEdit_DateExpire_UseCard.EditValue = null;
            this.be_CTName_UseCard.Tag = null;
            this.be_CTName_UseCard.EditValue = null;

            this.te_CardNo_UseCard.ErrorText = String.Empty;
            String cardNo = this.te_CardNo_UseCard.Text.Trim();
            if (cardNo != String.Empty)
            {
                DataRow dr = PxBasePOS.PrepaidCard.GetDataRow(cardNo);
                if (dr == null)
                {
                    RaiseCardNotExists(cardNo);
                    this.te_CardNo_UseCard.Focus();
                    return;
                }

                decimal balance = PxBasePOS.PrepaidCard.GetBalance(PxConvert.ToInt64(dr["Id"]));
                this.te_Balance_UseCard.EditValue = balance;
                // Net here is balance minus the payment; for example, balance 500 and payment 120
                // give 380.
                this.te_Net_UseCard.EditValue = balance - PxConvert.ToDecimal(this.te_Amount_UseCard.EditValue);
                this.pxDateEdit_DateIssue_UseCard.EditValue = PxConvert.ToDateTime(dr["DateIssue"]);
                this.pxDateEdit_DateExpire_UseCard.EditValue = PxConvert.ToDateTime(dr["DateExpire"]);

                if (dr["CT_Id"] != DBNull.Value)
                {
                    DataRow dr_Customer = Elvotor.Base.Master.PxBaseMas.Customer.GetDataRow(PxConvert.ToInt32(dr["CT_Id"]));
                    if (dr_Customer != null)
                    {
                        this.be_CTName_UseCard.Tag = dr_Customer["Id"];
                        this.be_CTName_UseCard.EditValue = PxConvert.ToString(dr_Customer["TFullName"]);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps net equal to the displayed balance minus the payment as the amount is typed.
        /// </summary>
        private void te_Amount_UseCard_EditValueChanged(object sender, EventArgs e)
        {
            decimal balance = PxConvert.ToDecimal(this.te_Balance_UseCard.EditValue);
            this.te_Net_UseCard.EditValue = balance - PxConvert.ToDecimal(this.te_Amount_UseCard.EditValue);
        }

        /// <summary>
        /// Follows the same order as the other validations, but an unknown card is reported as
        /// ErrorText on the card field. The dates on this tab are read-only and come from the card
        /// lookup.
        /// </summary>
        private bool ValidateAll_UseCard()
        {
            this.te_CardNo_UseCard.ErrorText = String.Empty;
            string cardNo = this.te_CardNo_UseCard.Text.Trim();
            if (cardNo == String.Empty)
            {
                this.te_CardNo_UseCard.ErrorText = PxResource.GetStringMessages("NotEmpty");
                return false;
            }
            else
            {
                if (PxBasePOS.PrepaidCard.GetDataRow(cardNo) == null)
                {
                    this.te_CardNo_UseCard.ErrorText = PxResource.SetText_TH_EN("หมายเลขบัตร '" + cardNo + 
                        "' ไม่มีในระบบ!", "Card number '" + cardNo + "' is not found!");
                    return false;
                }
            }


            this.te_Amount_UseCard.ErrorText = String.Empty;
            decimal amount = PxConvert.ToDecimal(this.te_Amount_UseCard.EditValue);
            // The balance is read again from storage for this check rather than taken from the
            // balance field.
            decimal net = PxBasePOS.PrepaidCard.GetBalance(PxConvert.ToInt64(
                PxBasePOS.PrepaidCard.GetDataRow(cardNo)["Id"])) - amount;
            // The net value is the only check against overspending. Example: balance 100 and
            // amount 120 give net -20, which is rejected. Net is computed from the current
            // balance of the card number in the field.
            if (amount <= 0 || net < 0)
            {
                this.te_Amount_UseCard.ErrorText = PxResource.GetStringMessages("InvalidValue");
                return false;
            }

            this.pxDateEdit_DateExpire_UseCard.ErrorText = String.Empty;
            DateTime dateIssue = this.pxDateEdit_DateIssue_UseCard.DateTime;
            DateTime dateExpire = this.pxDateEdit_DateExpire_UseCard.DateTime;
            if (dateIssue >= dateExpire)
            {
                this.pxDateEdit_DateExpire_UseCard.ErrorText = PxResource.GetStringMessages("InvalidValue");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes nothing to the database. It only confirms the card, hands Amount and CardNo to
        /// the caller and returns OK.
        /// </summary>
        private void sbOK_UseCard_Click(object sender, EventArgs e)
        {
            if (!ValidateAll_UseCard())
                return;

            this.te_CardNo_UseCard.ErrorText = String.Empty;
            string cardNo = this.te_CardNo_UseCard.Text.Trim();
            DataRow dr = PxBasePOS.PrepaidCard.GetDataRow(cardNo);
            if (dr == null)
            {
                RaiseCardNotExists(cardNo);
                this.te_CardNo_UseCard.Focus();
                return;
            }

            // Amount and CardNo are set only here, so the caller should read them only after
            // DialogResult.OK.
            Amount = PxConvert.ToDecimal(this.te_Amount_UseCard.EditValue);
            CardNo = this.te_CardNo_UseCard.Text.Trim();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Sets Cancel and closes; Amount and CardNo are left unset.
        /// </summary>
        private void sbCancel_UseCard_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        #endregion sbUseCard
    }
}
